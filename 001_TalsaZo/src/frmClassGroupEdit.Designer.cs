// Designer part of frmClassGroupEdit (the class group edit form opened by frmClassGroupsView).
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TalsaZo
{
    public partial class frmClassGroupEdit : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components = null;

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtClassGroup = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cboLecturer = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cboClassRoom = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtUtilization = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtCapacity = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtPrimkey = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.txtClassGroup.Location = new System.Drawing.Point(116, 29);
            this.txtClassGroup.Name = "txtClassGroup";
            this.txtClassGroup.ReadOnly = true;
            this.txtClassGroup.Size = new System.Drawing.Size(178, 20);
            this.txtClassGroup.TabIndex = 10;
            this.Label1.Location = new System.Drawing.Point(10, 32);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 15);
            this.Label1.TabIndex = 11;
            this.Label1.Text = "Class Group";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.Items.AddRange(new object[] {
            "",
            "1A",
            "1B",
            "1C",
            "1D",
            "1E",
            "1F",
            "1G",
            "1H",
            "2A",
            "2B",
            "2C",
            "2D",
            "2E",
            "2F",
            "2G",
            "2H",
            "3A",
            "3B",
            "3C",
            "3D",
            "3E",
            "3F",
            "3G",
            "3H"
        });
            this.cboPeriod.Location = new System.Drawing.Point(116, 55);
            this.cboPeriod.MaxDropDownItems = 30;
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Size = new System.Drawing.Size(121, 21);
            this.cboPeriod.TabIndex = 1;
            this.Label2.Location = new System.Drawing.Point(10, 58);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 15);
            this.Label2.TabIndex = 12;
            this.Label2.Text = "Period";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cboLecturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLecturer.FormattingEnabled = true;
            this.cboLecturer.Location = new System.Drawing.Point(116, 82);
            this.cboLecturer.MaxDropDownItems = 30;
            this.cboLecturer.Name = "cboLecturer";
            this.cboLecturer.Size = new System.Drawing.Size(279, 21);
            this.cboLecturer.TabIndex = 2;
            this.Label3.Location = new System.Drawing.Point(10, 85);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 15);
            this.Label3.TabIndex = 13;
            this.Label3.Text = "Lecturer";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cboClassRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClassRoom.FormattingEnabled = true;
            this.cboClassRoom.Location = new System.Drawing.Point(116, 109);
            this.cboClassRoom.MaxDropDownItems = 30;
            this.cboClassRoom.Name = "cboClassRoom";
            this.cboClassRoom.Size = new System.Drawing.Size(121, 21);
            this.cboClassRoom.TabIndex = 3;
            this.Label4.Location = new System.Drawing.Point(10, 112);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 15);
            this.Label4.TabIndex = 14;
            this.Label4.Text = "Room No";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtUtilization.Location = new System.Drawing.Point(116, 136);
            this.txtUtilization.MaxLength = 5;
            this.txtUtilization.Name = "txtUtilization";
            this.txtUtilization.Size = new System.Drawing.Size(60, 20);
            this.txtUtilization.TabIndex = 4;
            this.Label5.Location = new System.Drawing.Point(10, 139);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(100, 15);
            this.Label5.TabIndex = 15;
            this.Label5.Text = "Utilization";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtCapacity.Location = new System.Drawing.Point(116, 162);
            this.txtCapacity.MaxLength = 5;
            this.txtCapacity.Name = "txtCapacity";
            this.txtCapacity.Size = new System.Drawing.Size(60, 20);
            this.txtCapacity.TabIndex = 5;
            this.Label6.Location = new System.Drawing.Point(10, 165);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(100, 15);
            this.Label6.TabIndex = 16;
            this.Label6.Text = "Capacity";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.BackColor = System.Drawing.Color.Lime;
            this.btnSave.Location = new System.Drawing.Point(116, 192);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(119, 35);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtPrimkey.Location = new System.Drawing.Point(256, 200);
            this.txtPrimkey.MaxLength = 50;
            this.txtPrimkey.Name = "txtPrimkey";
            this.txtPrimkey.ReadOnly = true;
            this.txtPrimkey.Size = new System.Drawing.Size(84, 20);
            this.txtPrimkey.TabIndex = 24;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 240);
            this.Controls.Add(this.txtClassGroup);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cboPeriod);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cboLecturer);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cboClassRoom);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtUtilization);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtCapacity);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPrimkey);
            this.Name = "frmClassGroupEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Class Group";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.TextBox txtClassGroup;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cboPeriod;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cboLecturer;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cboClassRoom;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtUtilization;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtCapacity;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.TextBox txtPrimkey;
    }
}
