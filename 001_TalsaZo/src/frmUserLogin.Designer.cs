using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmUserLogin : Form
    {
        private string UserLink_ShaValue;
        private string PasswordShaValue;
        private System.Data.SqlClient.SqlConnection mySqlConnection;

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtCollegeCode = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.btnViewEula = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtUserPassword = new System.Windows.Forms.TextBox();
            this.txtExamCenterCode = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            //
            //PictureBox1
            //
            this.PictureBox1.Image = global::TalsaZo.Properties.Resources.CW_Large_Student;
            this.PictureBox1.Location = new System.Drawing.Point(88, 122);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(131, 120);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 38;
            this.PictureBox1.TabStop = false;
            //
            //txtCollegeCode
            //
            this.txtCollegeCode.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtCollegeCode.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCollegeCode.Location = new System.Drawing.Point(261, 138);
            this.txtCollegeCode.Name = "txtCollegeCode";
            this.txtCollegeCode.PasswordChar = Convert.ToChar(7461);
            this.txtCollegeCode.Size = new System.Drawing.Size(118, 23);
            this.txtCollegeCode.TabIndex = 31;
            this.txtCollegeCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Label4
            //
            this.Label4.BackColor = System.Drawing.Color.White;
            this.Label4.Font = new System.Drawing.Font("Arial Black", (float)14, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label4.ForeColor = System.Drawing.Color.Red;
            this.Label4.Location = new System.Drawing.Point(181, 47);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(158, 61);
            this.Label4.TabIndex = 39;
            this.Label4.Text = "VELNOVIO STUDENTS";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //btnViewEula
            //
            this.btnViewEula.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnViewEula.Location = new System.Drawing.Point(127, 251);
            this.btnViewEula.Name = "btnViewEula";
            this.btnViewEula.Size = new System.Drawing.Size(118, 36);
            this.btnViewEula.TabIndex = 37;
            this.btnViewEula.Text = "View EULA\r\n(License Agreement)";
            this.btnViewEula.UseVisualStyleBackColor = false;
            //
            //btnLogin
            //
            this.btnLogin.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnLogin.Location = new System.Drawing.Point(261, 251);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(118, 36);
            this.btnLogin.TabIndex = 35;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            //
            //txtLoginName
            //
            this.txtLoginName.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtLoginName.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtLoginName.Location = new System.Drawing.Point(261, 180);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.PasswordChar = Convert.ToChar(7461);
            this.txtLoginName.Size = new System.Drawing.Size(118, 23);
            this.txtLoginName.TabIndex = 32;
            this.txtLoginName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Label1
            //
            this.Label1.BackColor = System.Drawing.Color.White;
            this.Label1.Location = new System.Drawing.Point(261, 164);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(152, 13);
            this.Label1.TabIndex = 33;
            this.Label1.Text = "Login Name  (Case Sensitive)";
            //
            //Label2
            //
            this.Label2.BackColor = System.Drawing.Color.White;
            this.Label2.Location = new System.Drawing.Point(261, 206);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(140, 13);
            this.Label2.TabIndex = 36;
            this.Label2.Text = "Password  (Case Sensitive)";
            //
            //txtUserPassword
            //
            this.txtUserPassword.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtUserPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUserPassword.Location = new System.Drawing.Point(261, 222);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.PasswordChar = Convert.ToChar(1130);
            this.txtUserPassword.Size = new System.Drawing.Size(118, 23);
            this.txtUserPassword.TabIndex = 34;
            this.txtUserPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //txtExamCenterCode
            //
            this.txtExamCenterCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtExamCenterCode.Location = new System.Drawing.Point(261, 122);
            this.txtExamCenterCode.Name = "txtExamCenterCode";
            this.txtExamCenterCode.Size = new System.Drawing.Size(118, 13);
            this.txtExamCenterCode.TabIndex = 41;
            this.txtExamCenterCode.Text = "Exam Centre Code";

            //
            //frmUserLogin
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF((float)6, (float)13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 489);


            this.Controls.Add(this.txtExamCenterCode);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.txtCollegeCode);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.btnViewEula);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtUserPassword);
            this.Name = "frmUserLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUserLogin";
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);

            PerformLayout();
        }
        internal PictureBox PictureBox1;
        internal TextBox txtCollegeCode;
        internal Label Label4;
        internal Button btnViewEula;
        internal Button btnLogin;
        internal TextBox txtLoginName;
        internal Label Label1;
        internal Label Label2;
        internal TextBox txtUserPassword;
        private TextBox txtExamCenterCode;
    }
}
