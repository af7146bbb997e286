using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TalsaZo
{
    public class frmStaffResign :Form
    {
        System.Data.SqlClient.SqlConnection mySqlConnection;

        internal System.Windows.Forms.TextBox txtResignDate;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtResignReason;
        internal System.Windows.Forms.ComboBox cboResignReason;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Button bntSave;
        internal System.Windows.Forms.TextBox txtPrimkey;
        internal System.Windows.Forms.TextBox txtRefIdColStaff;
        internal System.Windows.Forms.TextBox txtGender;
        internal System.Windows.Forms.TextBox txtEmploymentDate;
        internal System.Windows.Forms.TextBox txtCampusCode;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtPersonalEmail;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox txtEmail;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtCellPhone;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtBirthDate;
        internal System.Windows.Forms.TextBox txtStaffCode;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtIdno;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtInitials;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox txtSurname;
        internal System.Windows.Forms.Timer Timer1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public frmStaffResign()
        {
            InitializeComponent();
        }
        void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;

            ExtractStaffInformation();
        }
        void ExtractStaffInformation()
        {
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            DateTime myDate;

            string strSQL = "";
            strSQL = "SELECT Surname " +
                "        ,Initials " +
                "        ,StaffNumber " +
                "        ,RefIdColStaff " +
                "        ,Primkey  " +
                "        ,IdentityNumber " +
                "        ,DateOfBirth " +
                "        ,Gender " +
                "        ,PersonalEmail " +
                "        ,EmploymentStartDate  " +
                "        ,StaffEmail " +
                "        ,CampusDeployedAt " +
                "        ,StaffCell " +
                " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                "           WHERE Primkey = @Primkey" +
                "            " +


                "";

            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();

            myCommand.CommandText = strSQL;

            myCommand.Connection = mySqlConnection;

            myCommand.CommandType = System.Data.CommandType.Text;

            myCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;


            // Execute the command

            System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                txtSurname.Text = myReader.GetValue(0).ToString();
                txtInitials.Text = myReader.GetValue(1).ToString();
                txtStaffCode.Text = myReader.GetValue(2).ToString();
                txtRefIdColStaff.Text = myReader.GetValue(3).ToString();
                txtPrimkey.Text = myReader.GetValue(4).ToString();

                string strIdNumber = myReader.GetValue(5).ToString();
                txtIdno.Text = strIdNumber.Length > 13 ? strIdNumber.Substring(0, 13) : strIdNumber;


                try
                {
                    myDate = myReader.GetDateTime(6);
                    txtBirthDate.Text = myDate.ToString("yyyy-MM-dd");
                }
                catch (Exception eSy)
                {
                    string ErrorCode = eSy.Message;
                    txtBirthDate.Text = "";
                }
                try
                { txtGender.Text = myReader.GetValue(7).ToString(); }
                catch (Exception eSy)
                {
                    string ErrorCode = eSy.Message;
                }
                try
                { txtPersonalEmail.Text = myReader.GetValue(8).ToString(); }
                catch (Exception eSy)
                {
                    string ErrorCode = eSy.Message;
                }
                try
                {
                    myDate = myReader.GetDateTime(9);
                    txtEmploymentDate.Text = myDate.ToString("yyyy-MM-dd");
                }
                catch (Exception eSy)
                {
                    string ErrorCode = eSy.Message;
                    txtEmploymentDate.Text = "";
                }
                try
                { txtEmail.Text = myReader.GetValue(10).ToString(); }
                catch (Exception eSy)
                {
                    string ErrorCode = eSy.Message;
                }
                try
                { txtCampusCode.Text = myReader.GetValue(11).ToString(); }
                catch (Exception eSy)
                {
                    string ErrorCode = eSy.Message;
                }
                try
                { txtCellPhone.Text = myReader.GetValue(12).ToString(); }
                catch (Exception eSy)
                {
                    string ErrorCode = eSy.Message;
                }
            }
            myReader.Close();
            mySqlConnection.Close();
        }

        private void bntSave_Click(object sender, EventArgs e)
        {
           if (txtResignReason.Text.Length < 3)
            {
                MessageBox.Show("Please enter a reason why the employee is resigning", "No Resign Reason", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtResignReason.Focus();
                return;
            }
            if (txtResignDate.Text == "")
            {
                MessageBox.Show("Please enter a date when the employee is resigned", "No Resign Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtResignDate.Focus();
                return;
            }
            if (txtResignDate.Text.Length != 10)
            {
                MessageBox.Show("Please enter a date when the employee is resigned", "No Resign Date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtResignDate.Focus();
                return;
            }
            //-----------------------------
            //Value to validate
            clsValidateDescription myValidation = new clsValidateDescription();

            myValidation.TextToValidate = txtResignDate.Text;
            myValidation.ValidateDate();

            bool isDate = myValidation.PassDateValidation;
            if (!isDate)
            {
                MessageBox.Show("You have entered an invalid Resign Date. ", "Invalid Date!", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                return;
            }
            DateTime myResignDate;
            DateTime myEmploymentDate;

            DateTime myDate = Convert.ToDateTime(txtResignDate.Text);
            txtResignDate.Text = myDate.ToString("yyyy-MM-dd");
            myResignDate = Convert.ToDateTime(txtResignDate.Text);
            myEmploymentDate = txtEmploymentDate.Text == "" ? DateTime.MinValue : Convert.ToDateTime(txtEmploymentDate.Text);
            if (myResignDate <= myEmploymentDate)
            {
                MessageBox.Show("The resign date may not be older than the appointment date","Invalid date",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                txtResignDate.Focus();
                return;
            }
            //-----------------------------

            UpdateCurrentRecordData();

        }
        void UpdateCurrentRecordData()
        {
            //-----------------------------------------------------------
            // UPDATE STAFF MEMBER'S RECORD WITH RESIGNATION DETAILS
            //-----------------------------------------------------------
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strSQL = "";

            strSQL = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                "      SET EmploymentEndDate = @EmploymentEndDate" +
                "        ,EmploymentStatus = @EmploymentStatus  " +
                "        ,ResignReason = @ResignReason          " +
                "        ,ResignUser = @ResignUser              " +
                "        ,ResignSpoorDate = @ResignSpoorDate    " +
                "        " +
                " WHERE Primkey = @Primkey            " +
                "      " +
                "      ";

            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();

            myCommand.CommandText = strSQL;

            myCommand.Connection = mySqlConnection;

            myCommand.CommandType = System.Data.CommandType.Text;

            myCommand.Parameters.Add("@EmploymentEndDate", System.Data.SqlDbType.DateTime).Value = Convert.ToDateTime(txtResignDate.Text);
            myCommand.Parameters.Add("@EmploymentStatus", System.Data.SqlDbType.VarChar, 10).Value = "Resigned";
            myCommand.Parameters.Add("@ResignReason",System.Data.SqlDbType.VarChar,50).Value = txtResignReason.Text;
            myCommand.Parameters.Add("@ResignUser", System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iUserRefIdKode;

            clsSqlConnectionString myTsqlDateTime = new clsSqlConnectionString();
            myTsqlDateTime.GetServerDateTime();
            myCommand.Parameters.Add("@ResignSpoorDate",System.Data.SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;

            Guid myPrimKeyGuid = new Guid(txtPrimkey.Text);
            myCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = myPrimKeyGuid;
            // Execute the command
            try
            {
                myCommand.ExecuteNonQuery();
                MessageBox.Show("Staff Resigned", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception eSy)
            {
                string ErrorCode = eSy.Message;
                MessageBox.Show(Convert.ToString(" "), "Error Saving Resign Date", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            mySqlConnection.Close();
        }

        private void cboResignReason_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtResignReason.Text = cboResignReason.Text;
        }
        //-----------------------------------------------------------
        //              Designer Script
        //-----------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtResignDate = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtResignReason = new System.Windows.Forms.TextBox();
            this.cboResignReason = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.bntSave = new System.Windows.Forms.Button();
            this.txtPrimkey = new System.Windows.Forms.TextBox();
            this.txtRefIdColStaff = new System.Windows.Forms.TextBox();
            this.txtGender = new System.Windows.Forms.TextBox();
            this.txtEmploymentDate = new System.Windows.Forms.TextBox();
            this.txtCampusCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPersonalEmail = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCellPhone = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtBirthDate = new System.Windows.Forms.TextBox();
            this.txtStaffCode = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtIdno = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // txtResignDate
            // 
            this.txtResignDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtResignDate.Location = new System.Drawing.Point(249, 352);
            this.txtResignDate.MaxLength = 10;
            this.txtResignDate.Name = "txtResignDate";
            this.txtResignDate.Size = new System.Drawing.Size(80, 20);
            this.txtResignDate.TabIndex = 260;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(147, 381);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(93, 13);
            this.Label9.TabIndex = 259;
            this.Label9.Text = "Resign Reason";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtResignReason
            // 
            this.txtResignReason.Location = new System.Drawing.Point(249, 378);
            this.txtResignReason.Multiline = true;
            this.txtResignReason.Name = "txtResignReason";
            this.txtResignReason.Size = new System.Drawing.Size(271, 44);
            this.txtResignReason.TabIndex = 257;
            // 
            // cboResignReason
            // 
            this.cboResignReason.Items.AddRange(new object[] {
            "Absconded",
            "Death",
            "Ill-health",
            "Misconduct",
            "Other",
            "Resignation",
            "Resignation: Completion of internship",
            "Resignation: Contract Ended",
            "Resignation: New Employer",
            "Retirement",
            "Retirement: Early",
            "Retirement: Ill health",
            "Transfered to another College",
            "Unhappiness with the college as employer"});
            this.cboResignReason.Location = new System.Drawing.Point(249, 378);
            this.cboResignReason.Name = "cboResignReason";
            this.cboResignReason.Size = new System.Drawing.Size(290, 21);
            this.cboResignReason.Sorted = true;
            this.cboResignReason.TabIndex = 258;
            this.cboResignReason.Text = "ComboBox2";
            this.cboResignReason.SelectedIndexChanged += new System.EventHandler(this.cboResignReason_SelectedIndexChanged);
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(147, 356);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(93, 13);
            this.Label8.TabIndex = 256;
            this.Label8.Text = "Resign Date";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bntSave
            // 
            this.bntSave.BackColor = System.Drawing.Color.Lime;
            this.bntSave.Location = new System.Drawing.Point(249, 430);
            this.bntSave.Name = "bntSave";
            this.bntSave.Size = new System.Drawing.Size(170, 64);
            this.bntSave.TabIndex = 251;
            this.bntSave.Text = "Resign Staff Member";
            this.bntSave.UseVisualStyleBackColor = false;
            this.bntSave.Click += new System.EventHandler(this.bntSave_Click);
            // 
            // txtPrimkey
            // 
            this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrimkey.Location = new System.Drawing.Point(263, 430);
            this.txtPrimkey.Name = "txtPrimkey";
            this.txtPrimkey.ReadOnly = true;
            this.txtPrimkey.Size = new System.Drawing.Size(46, 20);
            this.txtPrimkey.TabIndex = 284;
            // 
            // txtRefIdColStaff
            // 
            this.txtRefIdColStaff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRefIdColStaff.Location = new System.Drawing.Point(315, 430);
            this.txtRefIdColStaff.Name = "txtRefIdColStaff";
            this.txtRefIdColStaff.ReadOnly = true;
            this.txtRefIdColStaff.Size = new System.Drawing.Size(36, 20);
            this.txtRefIdColStaff.TabIndex = 283;
            // 
            // txtGender
            // 
            this.txtGender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGender.Location = new System.Drawing.Point(249, 193);
            this.txtGender.Name = "txtGender";
            this.txtGender.ReadOnly = true;
            this.txtGender.Size = new System.Drawing.Size(60, 20);
            this.txtGender.TabIndex = 282;
            // 
            // txtEmploymentDate
            // 
            this.txtEmploymentDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEmploymentDate.Location = new System.Drawing.Point(249, 324);
            this.txtEmploymentDate.Name = "txtEmploymentDate";
            this.txtEmploymentDate.ReadOnly = true;
            this.txtEmploymentDate.Size = new System.Drawing.Size(90, 20);
            this.txtEmploymentDate.TabIndex = 281;
            // 
            // txtCampusCode
            // 
            this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCampusCode.Location = new System.Drawing.Point(249, 88);
            this.txtCampusCode.Name = "txtCampusCode";
            this.txtCampusCode.ReadOnly = true;
            this.txtCampusCode.Size = new System.Drawing.Size(60, 20);
            this.txtCampusCode.TabIndex = 280;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(148, 301);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 279;
            this.label7.Text = "Personal Email";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPersonalEmail
            // 
            this.txtPersonalEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPersonalEmail.Location = new System.Drawing.Point(249, 297);
            this.txtPersonalEmail.MaxLength = 150;
            this.txtPersonalEmail.Name = "txtPersonalEmail";
            this.txtPersonalEmail.ReadOnly = true;
            this.txtPersonalEmail.Size = new System.Drawing.Size(182, 20);
            this.txtPersonalEmail.TabIndex = 278;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(148, 249);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(95, 13);
            this.Label10.TabIndex = 277;
            this.Label10.Text = "College Email";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEmail.Location = new System.Drawing.Point(249, 245);
            this.txtEmail.MaxLength = 150;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(182, 20);
            this.txtEmail.TabIndex = 276;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(168, 275);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 275;
            this.label1.Text = "Cell Phone";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCellPhone.Location = new System.Drawing.Point(249, 271);
            this.txtCellPhone.MaxLength = 13;
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.ReadOnly = true;
            this.txtCellPhone.Size = new System.Drawing.Size(90, 20);
            this.txtCellPhone.TabIndex = 274;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(177, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 273;
            this.label2.Text = "Gender";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(177, 170);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(66, 13);
            this.Label6.TabIndex = 272;
            this.Label6.Text = "Birth Date";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBirthDate.Location = new System.Drawing.Point(249, 166);
            this.txtBirthDate.MaxLength = 10;
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.ReadOnly = true;
            this.txtBirthDate.Size = new System.Drawing.Size(72, 20);
            this.txtBirthDate.TabIndex = 265;
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStaffCode.Location = new System.Drawing.Point(326, 87);
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.ReadOnly = true;
            this.txtStaffCode.Size = new System.Drawing.Size(90, 20);
            this.txtStaffCode.TabIndex = 270;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(177, 223);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(66, 13);
            this.Label5.TabIndex = 271;
            this.Label5.Text = "Id No";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdno
            // 
            this.txtIdno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdno.Location = new System.Drawing.Point(249, 219);
            this.txtIdno.MaxLength = 13;
            this.txtIdno.Name = "txtIdno";
            this.txtIdno.ReadOnly = true;
            this.txtIdno.Size = new System.Drawing.Size(128, 20);
            this.txtIdno.TabIndex = 267;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(177, 327);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(66, 13);
            this.Label4.TabIndex = 268;
            this.Label4.Text = "Start Date";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(177, 91);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(66, 13);
            this.Label3.TabIndex = 266;
            this.Label3.Text = "Campus";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(177, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 264;
            this.label11.Text = "Initials";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInitials
            // 
            this.txtInitials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInitials.Location = new System.Drawing.Point(249, 140);
            this.txtInitials.MaxLength = 5;
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.ReadOnly = true;
            this.txtInitials.Size = new System.Drawing.Size(32, 20);
            this.txtInitials.TabIndex = 263;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(177, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 261;
            this.label12.Text = "Surname";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSurname
            // 
            this.txtSurname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSurname.Location = new System.Drawing.Point(249, 114);
            this.txtSurname.MaxLength = 45;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.ReadOnly = true;
            this.txtSurname.Size = new System.Drawing.Size(164, 20);
            this.txtSurname.TabIndex = 262;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmStaffResign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 580);
            this.Controls.Add(this.bntSave);
            this.Controls.Add(this.txtPrimkey);
            this.Controls.Add(this.txtRefIdColStaff);
            this.Controls.Add(this.txtGender);
            this.Controls.Add(this.txtEmploymentDate);
            this.Controls.Add(this.txtCampusCode);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPersonalEmail);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCellPhone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txtBirthDate);
            this.Controls.Add(this.txtStaffCode);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtIdno);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtInitials);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.txtResignDate);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txtResignReason);
            this.Controls.Add(this.cboResignReason);
            this.Controls.Add(this.Label8);
            this.Name = "frmStaffResign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStaffResign";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
