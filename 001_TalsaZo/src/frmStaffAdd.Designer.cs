namespace TalsaZo
{
    partial class frmStaffAdd : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtCellPhone = new System.Windows.Forms.TextBox();
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtBirthDate = new System.Windows.Forms.TextBox();
            this.cboCampusDeployedAt = new System.Windows.Forms.ComboBox();
            this.txtStaffCode = new System.Windows.Forms.TextBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Label5 = new System.Windows.Forms.Label();
            this.txtIdno = new System.Windows.Forms.TextBox();
            this.btnAddLecturer = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.DateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPersonalEmail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(41, 186);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(95, 13);
            this.Label10.TabIndex = 225;
            this.Label10.Text = "College Email";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(142, 182);
            this.txtEmail.MaxLength = 150;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(182, 20);
            this.txtEmail.TabIndex = 224;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(61, 212);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(75, 13);
            this.Label9.TabIndex = 223;
            this.Label9.Text = "Cell Phone";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.Location = new System.Drawing.Point(142, 208);
            this.txtCellPhone.MaxLength = 13;
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.Size = new System.Drawing.Size(90, 20);
            this.txtCellPhone.TabIndex = 222;
            // 
            // cboGender
            // 
            this.cboGender.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "",
            "Male",
            "Female"});
            this.cboGender.Location = new System.Drawing.Point(142, 129);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(72, 21);
            this.cboGender.TabIndex = 212;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(70, 133);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(65, 13);
            this.Label8.TabIndex = 221;
            this.Label8.Text = "Gender";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(70, 107);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(66, 13);
            this.Label6.TabIndex = 220;
            this.Label6.Text = "Birth Date";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.txtBirthDate.Location = new System.Drawing.Point(142, 103);
            this.txtBirthDate.MaxLength = 10;
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(72, 20);
            this.txtBirthDate.TabIndex = 211;
            // 
            // cboCampusDeployedAt
            // 
            this.cboCampusDeployedAt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampusDeployedAt.FormattingEnabled = true;
            this.cboCampusDeployedAt.Items.AddRange(new object[] {
            "",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cboCampusDeployedAt.Location = new System.Drawing.Point(142, 24);
            this.cboCampusDeployedAt.Name = "cboCampusDeployedAt";
            this.cboCampusDeployedAt.Size = new System.Drawing.Size(40, 21);
            this.cboCampusDeployedAt.TabIndex = 206;
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtStaffCode.Location = new System.Drawing.Point(219, 24);
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.ReadOnly = true;
            this.txtStaffCode.Size = new System.Drawing.Size(90, 20);
            this.txtStaffCode.TabIndex = 218;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(70, 160);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(66, 13);
            this.Label5.TabIndex = 219;
            this.Label5.Text = "Id No";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdno
            // 
            this.txtIdno.Location = new System.Drawing.Point(142, 156);
            this.txtIdno.MaxLength = 13;
            this.txtIdno.Name = "txtIdno";
            this.txtIdno.Size = new System.Drawing.Size(128, 20);
            this.txtIdno.TabIndex = 214;
            // 
            // btnAddLecturer
            // 
            this.btnAddLecturer.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnAddLecturer.Location = new System.Drawing.Point(142, 286);
            this.btnAddLecturer.Name = "btnAddLecturer";
            this.btnAddLecturer.Size = new System.Drawing.Size(118, 32);
            this.btnAddLecturer.TabIndex = 217;
            this.btnAddLecturer.Text = "Save";
            this.btnAddLecturer.UseVisualStyleBackColor = false;
            this.btnAddLecturer.Click += new System.EventHandler(this.btnAddLecturer_Click);
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(70, 264);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(66, 13);
            this.Label4.TabIndex = 215;
            this.Label4.Text = "Start Date";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateTimePicker1
            // 
            this.DateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePicker1.Location = new System.Drawing.Point(142, 260);
            this.DateTimePicker1.Name = "DateTimePicker1";
            this.DateTimePicker1.Size = new System.Drawing.Size(81, 20);
            this.DateTimePicker1.TabIndex = 216;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(70, 28);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(66, 13);
            this.Label3.TabIndex = 213;
            this.Label3.Text = "Campus";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(70, 81);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(66, 13);
            this.Label2.TabIndex = 210;
            this.Label2.Text = "Initials";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInitials
            // 
            this.txtInitials.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.txtInitials.Location = new System.Drawing.Point(142, 77);
            this.txtInitials.MaxLength = 5;
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Size = new System.Drawing.Size(32, 20);
            this.txtInitials.TabIndex = 209;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(70, 55);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(66, 13);
            this.Label1.TabIndex = 207;
            this.Label1.Text = "Surname";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSurname
            // 
            this.txtSurname.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.txtSurname.Location = new System.Drawing.Point(142, 51);
            this.txtSurname.MaxLength = 45;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(164, 20);
            this.txtSurname.TabIndex = 208;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(41, 238);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 227;
            this.label7.Text = "Personal Email";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPersonalEmail
            // 
            this.txtPersonalEmail.Location = new System.Drawing.Point(142, 234);
            this.txtPersonalEmail.MaxLength = 150;
            this.txtPersonalEmail.Name = "txtPersonalEmail";
            this.txtPersonalEmail.Size = new System.Drawing.Size(182, 20);
            this.txtPersonalEmail.TabIndex = 226;
            // 
            // frmStaffAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 332);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPersonalEmail);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txtCellPhone);
            this.Controls.Add(this.cboGender);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txtBirthDate);
            this.Controls.Add(this.cboCampusDeployedAt);
            this.Controls.Add(this.txtStaffCode);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtIdno);
            this.Controls.Add(this.btnAddLecturer);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.DateTimePicker1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtInitials);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtSurname);
            this.Name = "frmStaffAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStaffAdd";
            this.Load += new System.EventHandler(this.frmStaffAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox txtEmail;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtCellPhone;
        internal System.Windows.Forms.ComboBox cboGender;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtBirthDate;
        internal System.Windows.Forms.ComboBox cboCampusDeployedAt;
        internal System.Windows.Forms.TextBox txtStaffCode;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtIdno;
        internal System.Windows.Forms.Button btnAddLecturer;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.DateTimePicker DateTimePicker1;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtInitials;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtSurname;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtPersonalEmail;
    }
}
