using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmUsersGroupsAdd : Form
    {
        private DataSet dtsClassGroup;
        private DataView dvClassGroup;
        private SqlDataAdapter odaClassGroup = new SqlDataAdapter();
        private SqlConnection mySqlConnection;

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
            this.components = new System.ComponentModel.Container();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtNewUserGroup = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            //
            //Timer1
            //
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            //
            //DataGridView1
            //
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Location = new System.Drawing.Point(12, 12);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(527, 602);
            this.DataGridView1.TabIndex = 3;
            //
            //btnSave
            //
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnSave.Location = new System.Drawing.Point(563, 59);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 37);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            //txtNewUserGroup
            //
            this.txtNewUserGroup.Location = new System.Drawing.Point(563, 24);
            this.txtNewUserGroup.MaxLength = 20;
            this.txtNewUserGroup.Name = "txtNewUserGroup";
            this.txtNewUserGroup.Size = new System.Drawing.Size(161, 20);
            this.txtNewUserGroup.TabIndex = 5;
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(560, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(89, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "New User  Group";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //frmUsersGroupsAdd
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF((float)6, (float)13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 626);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtNewUserGroup);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.DataGridView1);
            this.Name = "frmUsersGroupsAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUsersGroupsAdd";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal Timer Timer1;
        internal DataGridView DataGridView1;
        internal Button btnSave;
        internal TextBox txtNewUserGroup;
        internal Label Label1;
    }
}
