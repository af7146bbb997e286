namespace TalsaZo
{
	partial class frmStaffSearch
	{
		private System.ComponentModel.IContainer components = null;

		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox TextBox1;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.TextBox txtSmsCellPhoneNumber;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.TextBox txtSmsMessage;
		internal System.Windows.Forms.Button btnSendSms;
		internal System.Windows.Forms.Button btnViewStaff;
		internal System.Windows.Forms.Button btnReEmployStaff;
		internal System.Windows.Forms.Button btnResignStaff;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.ComboBox cboEmplymentStatus;
		internal System.Windows.Forms.TabPage TabPage5;
		internal System.Windows.Forms.TextBox txtSearchStaffNo;
		internal System.Windows.Forms.TabPage TabPage3;
		internal System.Windows.Forms.TextBox txtSearchSurname;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TextBox txtPrimkey;
		internal System.Windows.Forms.Timer Timer1;
		internal System.Windows.Forms.Button btnEditStaff;
		internal System.Windows.Forms.TextBox txtStaffNumber;
		internal System.Windows.Forms.DataGridView DataGridView1;
		internal System.Windows.Forms.TextBox txtInitials;
		internal System.Windows.Forms.TextBox txtSurname;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Label9 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtSmsCellPhoneNumber = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtSmsMessage = new System.Windows.Forms.TextBox();
			this.btnSendSms = new System.Windows.Forms.Button();
			this.btnViewStaff = new System.Windows.Forms.Button();
			this.btnReEmployStaff = new System.Windows.Forms.Button();
			this.btnResignStaff = new System.Windows.Forms.Button();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.cboEmplymentStatus = new System.Windows.Forms.ComboBox();
			this.TabPage5 = new System.Windows.Forms.TabPage();
			this.txtSearchStaffNo = new System.Windows.Forms.TextBox();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.txtSearchSurname = new System.Windows.Forms.TextBox();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.txtPrimkey = new System.Windows.Forms.TextBox();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnEditStaff = new System.Windows.Forms.Button();
			this.txtStaffNumber = new System.Windows.Forms.TextBox();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.txtInitials = new System.Windows.Forms.TextBox();
			this.txtSurname = new System.Windows.Forms.TextBox();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.TabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
			this.SuspendLayout();
			//
			// Label9
			//
			this.Label9.Location = new System.Drawing.Point(530, 477);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(74, 13);
			this.Label9.TabIndex = 224;
			this.Label9.Text = "Credits Used";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// TextBox1
			//
			this.TextBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.TextBox1.Location = new System.Drawing.Point(612, 473);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.Size = new System.Drawing.Size(23, 20);
			this.TextBox1.TabIndex = 223;
			//
			// Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Location = new System.Drawing.Point(439, 309);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(98, 13);
			this.Label8.TabIndex = 222;
			this.Label8.Text = "Cell Phone Number";
			//
			// txtSmsCellPhoneNumber
			//
			this.txtSmsCellPhoneNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtSmsCellPhoneNumber.Location = new System.Drawing.Point(439, 325);
			this.txtSmsCellPhoneNumber.MaxLength = 10;
			this.txtSmsCellPhoneNumber.Name = "txtSmsCellPhoneNumber";
			this.txtSmsCellPhoneNumber.ReadOnly = true;
			this.txtSmsCellPhoneNumber.Size = new System.Drawing.Size(95, 20);
			this.txtSmsCellPhoneNumber.TabIndex = 221;
			//
			// Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(439, 358);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(180, 13);
			this.Label7.TabIndex = 220;
			this.Label7.Text = "SMS Message (160 Characters Max)";
			//
			// txtSmsMessage
			//
			this.txtSmsMessage.Location = new System.Drawing.Point(439, 374);
			this.txtSmsMessage.MaxLength = 160;
			this.txtSmsMessage.Multiline = true;
			this.txtSmsMessage.Name = "txtSmsMessage";
			this.txtSmsMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSmsMessage.Size = new System.Drawing.Size(196, 85);
			this.txtSmsMessage.TabIndex = 219;
			//
			// btnSendSms
			//
			this.btnSendSms.BackColor = System.Drawing.Color.Aqua;
			this.btnSendSms.Location = new System.Drawing.Point(439, 465);
			this.btnSendSms.Name = "btnSendSms";
			this.btnSendSms.Size = new System.Drawing.Size(85, 35);
			this.btnSendSms.TabIndex = 214;
			this.btnSendSms.Text = "Send SMS";
			this.btnSendSms.UseVisualStyleBackColor = false;
			this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
			//
			// btnViewStaff
			//
			this.btnViewStaff.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
			this.btnViewStaff.Location = new System.Drawing.Point(461, 146);
			this.btnViewStaff.Name = "btnViewStaff";
			this.btnViewStaff.Size = new System.Drawing.Size(121, 49);
			this.btnViewStaff.TabIndex = 213;
			this.btnViewStaff.Text = "View Staff Details";
			this.btnViewStaff.UseVisualStyleBackColor = false;
			this.btnViewStaff.Visible = false;
			this.btnViewStaff.Click += new System.EventHandler(this.btnViewStaff_Click);
			//
			// btnReEmployStaff
			//
			this.btnReEmployStaff.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
			this.btnReEmployStaff.Enabled = false;
			this.btnReEmployStaff.Location = new System.Drawing.Point(461, 146);
			this.btnReEmployStaff.Name = "btnReEmployStaff";
			this.btnReEmployStaff.Size = new System.Drawing.Size(121, 49);
			this.btnReEmployStaff.TabIndex = 212;
			this.btnReEmployStaff.Text = "ReEmploy Staff Member";
			this.btnReEmployStaff.UseVisualStyleBackColor = false;
			this.btnReEmployStaff.Visible = false;
			this.btnReEmployStaff.Click += new System.EventHandler(this.btnReEmployStaff_Click);
			//
			// btnResignStaff
			//
			this.btnResignStaff.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.btnResignStaff.Enabled = false;
			this.btnResignStaff.Location = new System.Drawing.Point(461, 146);
			this.btnResignStaff.Name = "btnResignStaff";
			this.btnResignStaff.Size = new System.Drawing.Size(121, 49);
			this.btnResignStaff.TabIndex = 211;
			this.btnResignStaff.Text = "Resign Staff Member";
			this.btnResignStaff.UseVisualStyleBackColor = false;
			this.btnResignStaff.Visible = false;
			this.btnResignStaff.Click += new System.EventHandler(this.btnResignStaff_Click);
			//
			// Label4
			//
			this.Label4.Location = new System.Drawing.Point(434, 112);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(80, 13);
			this.Label4.TabIndex = 210;
			this.Label4.Text = "Staff Number";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// Label3
			//
			this.Label3.Location = new System.Drawing.Point(455, 88);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(59, 13);
			this.Label3.TabIndex = 209;
			this.Label3.Text = "Initials";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// Label2
			//
			this.Label2.Location = new System.Drawing.Point(458, 64);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(59, 13);
			this.Label2.TabIndex = 208;
			this.Label2.Text = "Surname";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(13, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(97, 13);
			this.Label1.TabIndex = 206;
			this.Label1.Text = "Employment Status";
			//
			// cboEmplymentStatus
			//
			this.cboEmplymentStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEmplymentStatus.FormattingEnabled = true;
			this.cboEmplymentStatus.Items.AddRange(new object[] {
			"Active",
			"Resigned"});
			this.cboEmplymentStatus.Location = new System.Drawing.Point(16, 32);
			this.cboEmplymentStatus.Name = "cboEmplymentStatus";
			this.cboEmplymentStatus.Size = new System.Drawing.Size(121, 21);
			this.cboEmplymentStatus.TabIndex = 205;
			this.cboEmplymentStatus.SelectedIndexChanged += new System.EventHandler(this.cboEmplymentStatus_SelectedIndexChanged);
			//
			// TabPage5
			//
			this.TabPage5.Location = new System.Drawing.Point(4, 22);
			this.TabPage5.Name = "TabPage5";
			this.TabPage5.Size = new System.Drawing.Size(212, 21);
			this.TabPage5.TabIndex = 4;
			this.TabPage5.Text = "Clear";
			this.TabPage5.UseVisualStyleBackColor = true;
			//
			// txtSearchStaffNo
			//
			this.txtSearchStaffNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchStaffNo.Location = new System.Drawing.Point(0, 0);
			this.txtSearchStaffNo.Multiline = true;
			this.txtSearchStaffNo.Name = "txtSearchStaffNo";
			this.txtSearchStaffNo.Size = new System.Drawing.Size(212, 21);
			this.txtSearchStaffNo.TabIndex = 174;
			this.txtSearchStaffNo.TextChanged += new System.EventHandler(this.txtSearchStaffNo_TextChanged);
			//
			// TabPage3
			//
			this.TabPage3.Controls.Add(this.txtSearchSurname);
			this.TabPage3.Location = new System.Drawing.Point(4, 22);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Size = new System.Drawing.Size(212, 21);
			this.TabPage3.TabIndex = 2;
			this.TabPage3.Text = "Surname";
			this.TabPage3.UseVisualStyleBackColor = true;
			//
			// txtSearchSurname
			//
			this.txtSearchSurname.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchSurname.Location = new System.Drawing.Point(0, 0);
			this.txtSearchSurname.Multiline = true;
			this.txtSearchSurname.Name = "txtSearchSurname";
			this.txtSearchSurname.Size = new System.Drawing.Size(212, 21);
			this.txtSearchSurname.TabIndex = 173;
			this.txtSearchSurname.TextChanged += new System.EventHandler(this.txtSearchSurname_TextChanged);
			//
			// TabPage4
			//
			this.TabPage4.Controls.Add(this.txtSearchStaffNo);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(212, 21);
			this.TabPage4.TabIndex = 3;
			this.TabPage4.Text = "Staff No";
			this.TabPage4.UseVisualStyleBackColor = true;
			//
			// TabControl1
			//
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Controls.Add(this.TabPage5);
			this.TabControl1.Location = new System.Drawing.Point(207, 6);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(220, 47);
			this.TabControl1.TabIndex = 204;
			this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
			this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
			//
			// txtPrimkey
			//
			this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtPrimkey.Location = new System.Drawing.Point(233, 146);
			this.txtPrimkey.Name = "txtPrimkey";
			this.txtPrimkey.ReadOnly = true;
			this.txtPrimkey.Size = new System.Drawing.Size(115, 20);
			this.txtPrimkey.TabIndex = 203;
			//
			// Timer1
			//
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			//
			// btnEditStaff
			//
			this.btnEditStaff.BackColor = System.Drawing.Color.Cyan;
			this.btnEditStaff.Enabled = false;
			this.btnEditStaff.Location = new System.Drawing.Point(461, 146);
			this.btnEditStaff.Name = "btnEditStaff";
			this.btnEditStaff.Size = new System.Drawing.Size(121, 49);
			this.btnEditStaff.TabIndex = 207;
			this.btnEditStaff.Text = "Edit Staff Member";
			this.btnEditStaff.UseVisualStyleBackColor = false;
			this.btnEditStaff.Visible = false;
			this.btnEditStaff.Click += new System.EventHandler(this.btnEditStaff_Click);
			//
			// txtStaffNumber
			//
			this.txtStaffNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtStaffNumber.Location = new System.Drawing.Point(523, 108);
			this.txtStaffNumber.Name = "txtStaffNumber";
			this.txtStaffNumber.ReadOnly = true;
			this.txtStaffNumber.Size = new System.Drawing.Size(56, 20);
			this.txtStaffNumber.TabIndex = 201;
			//
			// DataGridView1
			//
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Location = new System.Drawing.Point(12, 59);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(415, 441);
			this.DataGridView1.TabIndex = 202;
			//
			// txtInitials
			//
			this.txtInitials.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtInitials.Location = new System.Drawing.Point(523, 84);
			this.txtInitials.Name = "txtInitials";
			this.txtInitials.ReadOnly = true;
			this.txtInitials.Size = new System.Drawing.Size(37, 20);
			this.txtInitials.TabIndex = 199;
			//
			// txtSurname
			//
			this.txtSurname.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtSurname.Location = new System.Drawing.Point(523, 60);
			this.txtSurname.Name = "txtSurname";
			this.txtSurname.ReadOnly = true;
			this.txtSurname.Size = new System.Drawing.Size(115, 20);
			this.txtSurname.TabIndex = 200;
			//
			// frmStaffSearch
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(659, 532);
			this.Controls.Add(this.DataGridView1);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.txtSmsCellPhoneNumber);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.txtSmsMessage);
			this.Controls.Add(this.btnSendSms);
			this.Controls.Add(this.btnViewStaff);
			this.Controls.Add(this.btnReEmployStaff);
			this.Controls.Add(this.btnResignStaff);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.cboEmplymentStatus);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.txtPrimkey);
			this.Controls.Add(this.btnEditStaff);
			this.Controls.Add(this.txtStaffNumber);
			this.Controls.Add(this.txtInitials);
			this.Controls.Add(this.txtSurname);
			this.Name = "frmStaffSearch";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmStaffSearch";
			this.TabPage3.ResumeLayout(false);
			this.TabPage3.PerformLayout();
			this.TabPage4.ResumeLayout(false);
			this.TabPage4.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
