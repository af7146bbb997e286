using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace TalsaZo
{
    public partial class frmClassRoomsEdit : System.Windows.Forms.Form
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
            txtBuildingName = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            cboFunction = new System.Windows.Forms.ComboBox();
            Label1 = new System.Windows.Forms.Label();
            btnSave = new System.Windows.Forms.Button();
            txtClassroom = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            txtPrimkey = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            txtBuildingName.Location = new System.Drawing.Point(116, 29);
            this.txtBuildingName.MaxLength = 50;
            this.txtBuildingName.Name = "txtBuildingName";
            this.txtBuildingName.Size = new System.Drawing.Size(279, 20);
            this.txtBuildingName.TabIndex = 22;
            Label3.Location = new System.Drawing.Point(32, 32);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(78, 15);
            this.Label3.TabIndex = 23;
            this.Label3.Text = "Building No";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cboFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFunction.FormattingEnabled = true;
            this.cboFunction.ItemHeight = 13;
            cboFunction.Items.AddRange(new object[] {
            "",
            "Lecture Room",
            "Drawing Class",
            "Workshop",
            "Computer Lab",
            "Office",
            "Hall",
            "Library",
            "Cafeteria",
            "Store Room",
            "Staff Room",
            "Ablusion"
        });
            this.cboFunction.Location = new System.Drawing.Point(116, 81);
            this.cboFunction.MaxDropDownItems = 30;
            this.cboFunction.Name = "cboFunction";
            this.cboFunction.Size = new System.Drawing.Size(121, 21);
            this.cboFunction.TabIndex = 21;
            Label1.Location = new System.Drawing.Point(10, 83);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 15);
            this.Label1.TabIndex = 20;
            this.Label1.Text = "Function";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.BackColor = System.Drawing.Color.Lime;
            this.btnSave.Location = new System.Drawing.Point(116, 108);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(119, 35);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            txtClassroom.Location = new System.Drawing.Point(116, 55);
            this.txtClassroom.MaxLength = 50;
            this.txtClassroom.Name = "txtClassroom";
            this.txtClassroom.Size = new System.Drawing.Size(178, 20);
            this.txtClassroom.TabIndex = 17;
            Label2.Location = new System.Drawing.Point(32, 58);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 15);
            this.Label2.TabIndex = 19;
            this.Label2.Text = "Room No";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtPrimkey.Location = new System.Drawing.Point(136, 116);
            this.txtPrimkey.MaxLength = 50;
            this.txtPrimkey.Name = "txtPrimkey";
            this.txtPrimkey.ReadOnly = true;
            this.txtPrimkey.Size = new System.Drawing.Size(84, 20);
            this.txtPrimkey.TabIndex = 24;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 153);
            this.Controls.Add(this.txtBuildingName);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cboFunction);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtClassroom);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtPrimkey);
            this.Name = "frmClassRoomsEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmClassRoomsEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.TextBox txtBuildingName;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cboFunction;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.TextBox txtClassroom;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.TextBox txtPrimkey;
    }
}
