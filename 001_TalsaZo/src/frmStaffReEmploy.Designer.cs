using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
	public partial class frmStaffReEmploy : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Timer Timer1;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.TextBox txtResignUser;
		internal System.Windows.Forms.TextBox txtResignCaptureDate;
		internal System.Windows.Forms.TextBox txtLastAppointmentDate;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.TextBox txtLastResignReason;
		internal System.Windows.Forms.TextBox txtLastResignDate;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox txtEmploymentHistory;
		internal System.Windows.Forms.TextBox txtNewEmployDate;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.TextBox txtPrimkey;
		internal System.Windows.Forms.TextBox txtRefIdColStaff;
		internal System.Windows.Forms.Button bntSave;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox txtIdNo;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.TextBox txtStaffNumber;
		internal System.Windows.Forms.TextBox txtInitials;
		internal System.Windows.Forms.TextBox txtSurname;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			this.Label13 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.txtResignUser = new System.Windows.Forms.TextBox();
			this.txtResignCaptureDate = new System.Windows.Forms.TextBox();
			this.txtLastAppointmentDate = new System.Windows.Forms.TextBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtLastResignReason = new System.Windows.Forms.TextBox();
			this.txtLastResignDate = new System.Windows.Forms.TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtEmploymentHistory = new System.Windows.Forms.TextBox();
			this.txtNewEmployDate = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtPrimkey = new System.Windows.Forms.TextBox();
			this.txtRefIdColStaff = new System.Windows.Forms.TextBox();
			this.bntSave = new System.Windows.Forms.Button();
			this.bntSave.Click += new System.EventHandler(this.bntSave_Click);
			this.Label2 = new System.Windows.Forms.Label();
			this.txtIdNo = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtStaffNumber = new System.Windows.Forms.TextBox();
			this.txtInitials = new System.Windows.Forms.TextBox();
			this.txtSurname = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//	'Timer1
			//	'
			this.Timer1.Enabled = true;
			//	'Label13
			//	'
			this.Label13.Location = new System.Drawing.Point(418, 217);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(87, 13);
			this.Label13.TabIndex = 269;
			this.Label13.Text = "User Spoor";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'Label14
			//	'
			this.Label14.Location = new System.Drawing.Point(421, 243);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(84, 13);
			this.Label14.TabIndex = 268;
			this.Label14.Text = "Spoor Date";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'txtResignUser
			//	'
			this.txtResignUser.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtResignUser.Location = new System.Drawing.Point(511, 210);
			this.txtResignUser.MaxLength = 10;
			this.txtResignUser.Name = "txtResignUser";
			this.txtResignUser.ReadOnly = true;
			this.txtResignUser.Size = new System.Drawing.Size(80, 20);
			this.txtResignUser.TabIndex = 267;
			//	'txtResignCaptureDate
			//	'
			this.txtResignCaptureDate.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtResignCaptureDate.Location = new System.Drawing.Point(511, 236);
			this.txtResignCaptureDate.MaxLength = 10;
			this.txtResignCaptureDate.Name = "txtResignCaptureDate";
			this.txtResignCaptureDate.ReadOnly = true;
			this.txtResignCaptureDate.Size = new System.Drawing.Size(80, 20);
			this.txtResignCaptureDate.TabIndex = 266;
			//	'txtLastAppointmentDate
			//	'
			this.txtLastAppointmentDate.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtLastAppointmentDate.Location = new System.Drawing.Point(308, 213);
			this.txtLastAppointmentDate.MaxLength = 10;
			this.txtLastAppointmentDate.Name = "txtLastAppointmentDate";
			this.txtLastAppointmentDate.ReadOnly = true;
			this.txtLastAppointmentDate.Size = new System.Drawing.Size(80, 20);
			this.txtLastAppointmentDate.TabIndex = 265;
			//	'Label12
			//	'
			this.Label12.Location = new System.Drawing.Point(166, 217);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(133, 13);
			this.Label12.TabIndex = 264;
			this.Label12.Text = "Last Appointment Date";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'Label11
			//	'
			this.Label11.Location = new System.Drawing.Point(166, 67);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(133, 13);
			this.Label11.TabIndex = 263;
			this.Label11.Text = "Resign History";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'Label10
			//	'
			this.Label10.Location = new System.Drawing.Point(169, 268);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(133, 13);
			this.Label10.TabIndex = 262;
			this.Label10.Text = "Last Resign Reason";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'txtLastResignReason
			//	'
			this.txtLastResignReason.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtLastResignReason.Location = new System.Drawing.Point(308, 265);
			this.txtLastResignReason.Multiline = true;
			this.txtLastResignReason.Name = "txtLastResignReason";
			this.txtLastResignReason.ReadOnly = true;
			this.txtLastResignReason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtLastResignReason.Size = new System.Drawing.Size(283, 73);
			this.txtLastResignReason.TabIndex = 261;
			//	'txtLastResignDate
			//	'
			this.txtLastResignDate.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtLastResignDate.Location = new System.Drawing.Point(308, 239);
			this.txtLastResignDate.MaxLength = 10;
			this.txtLastResignDate.Name = "txtLastResignDate";
			this.txtLastResignDate.ReadOnly = true;
			this.txtLastResignDate.Size = new System.Drawing.Size(80, 20);
			this.txtLastResignDate.TabIndex = 260;
			//	'Label9
			//	'
			this.Label9.Location = new System.Drawing.Point(166, 243);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(133, 13);
			this.Label9.TabIndex = 259;
			this.Label9.Text = "Last Resign Date";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'txtEmploymentHistory
			//	'
			this.txtEmploymentHistory.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtEmploymentHistory.Location = new System.Drawing.Point(308, 64);
			this.txtEmploymentHistory.Multiline = true;
			this.txtEmploymentHistory.Name = "txtEmploymentHistory";
			this.txtEmploymentHistory.ReadOnly = true;
			this.txtEmploymentHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtEmploymentHistory.Size = new System.Drawing.Size(283, 140);
			this.txtEmploymentHistory.TabIndex = 258;
			//	'txtNewEmployDate
			//	'
			this.txtNewEmployDate.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtNewEmployDate.Location = new System.Drawing.Point(308, 447);
			this.txtNewEmployDate.MaxLength = 10;
			this.txtNewEmployDate.Name = "txtNewEmployDate";
			this.txtNewEmployDate.Size = new System.Drawing.Size(80, 20);
			this.txtNewEmployDate.TabIndex = 257;
			//	'Label8
			//	'
			this.Label8.Location = new System.Drawing.Point(166, 451);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(133, 13);
			this.Label8.TabIndex = 256;
			this.Label8.Text = "New Appointment Date";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'txtPrimkey
			//	'
			this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtPrimkey.Location = new System.Drawing.Point(458, 151);
			this.txtPrimkey.Name = "txtPrimkey";
			this.txtPrimkey.ReadOnly = true;
			this.txtPrimkey.Size = new System.Drawing.Size(56, 20);
			this.txtPrimkey.TabIndex = 255;
			//	'txtRefIdColStaff
			//	'
			this.txtRefIdColStaff.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtRefIdColStaff.Location = new System.Drawing.Point(449, 164);
			this.txtRefIdColStaff.Name = "txtRefIdColStaff";
			this.txtRefIdColStaff.ReadOnly = true;
			this.txtRefIdColStaff.Size = new System.Drawing.Size(115, 20);
			this.txtRefIdColStaff.TabIndex = 254;
			//	'bntSave
			//	'
			this.bntSave.BackColor = System.Drawing.Color.Lime;
			this.bntSave.Location = new System.Drawing.Point(308, 473);
			this.bntSave.Name = "bntSave";
			this.bntSave.Size = new System.Drawing.Size(115, 37);
			this.bntSave.TabIndex = 253;
			this.bntSave.Text = "Resign Staff Member";
			this.bntSave.UseVisualStyleBackColor = false;
			//	'Label2
			//	'
			this.Label2.Location = new System.Drawing.Point(240, 426);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(59, 13);
			this.Label2.TabIndex = 252;
			this.Label2.Text = "Id No";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'txtIdNo
			//	'
			this.txtIdNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtIdNo.Location = new System.Drawing.Point(308, 422);
			this.txtIdNo.MaxLength = 13;
			this.txtIdNo.Name = "txtIdNo";
			this.txtIdNo.ReadOnly = true;
			this.txtIdNo.Size = new System.Drawing.Size(90, 20);
			this.txtIdNo.TabIndex = 251;
			//	'Label4
			//	'
			this.Label4.Location = new System.Drawing.Point(219, 350);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(80, 13);
			this.Label4.TabIndex = 250;
			this.Label4.Text = "Staff Number";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'Label3
			//	'
			this.Label3.Location = new System.Drawing.Point(240, 400);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(59, 13);
			this.Label3.TabIndex = 249;
			this.Label3.Text = "Initials";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'Label7
			//	'
			this.Label7.Location = new System.Drawing.Point(240, 376);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(59, 13);
			this.Label7.TabIndex = 248;
			this.Label7.Text = "Surname";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//	'txtStaffNumber
			//	'
			this.txtStaffNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtStaffNumber.Location = new System.Drawing.Point(308, 346);
			this.txtStaffNumber.Name = "txtStaffNumber";
			this.txtStaffNumber.ReadOnly = true;
			this.txtStaffNumber.Size = new System.Drawing.Size(56, 20);
			this.txtStaffNumber.TabIndex = 247;
			//	'txtInitials
			//	'
			this.txtInitials.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtInitials.Location = new System.Drawing.Point(308, 396);
			this.txtInitials.MaxLength = 5;
			this.txtInitials.Name = "txtInitials";
			this.txtInitials.ReadOnly = true;
			this.txtInitials.Size = new System.Drawing.Size(37, 20);
			this.txtInitials.TabIndex = 245;
			//	'txtSurname
			//	'
			this.txtSurname.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtSurname.Location = new System.Drawing.Point(308, 372);
			this.txtSurname.MaxLength = 45;
			this.txtSurname.Name = "txtSurname";
			this.txtSurname.ReadOnly = true;
			this.txtSurname.Size = new System.Drawing.Size(115, 20);
			this.txtSurname.TabIndex = 246;
			//	'frmStaffReEmploy
			//	'
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 568);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.txtResignUser);
			this.Controls.Add(this.txtResignCaptureDate);
			this.Controls.Add(this.txtLastAppointmentDate);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.Label11);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.txtLastResignReason);
			this.Controls.Add(this.txtLastResignDate);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.txtEmploymentHistory);
			this.Controls.Add(this.txtNewEmployDate);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.txtPrimkey);
			this.Controls.Add(this.txtRefIdColStaff);
			this.Controls.Add(this.bntSave);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtIdNo);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.txtStaffNumber);
			this.Controls.Add(this.txtInitials);
			this.Controls.Add(this.txtSurname);
			this.Name = "frmStaffReEmploy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmStaffReEmploy";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
