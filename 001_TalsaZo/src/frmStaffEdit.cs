/*
 * Shows one staff record from StaffInformation for editing, checks the edits, and writes them back
 * with a parameterized UPDATE. The record to load is chosen by
 * clsProgramVariables.guidDataRecordPrimkey, which must be set before the form opens. A one-shot
 * timer tick fills the campus list from CampusDefaults, then reads the record into the controls.
 * The Save button runs the checks in a fixed order and, only when all of them pass, calls
 * UpdateCurrentRecordData. That method keys the UPDATE on the Primkey read back into txtPrimkey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace TalsaZo
{
	public class frmStaffEdit : Form
	{
		/// <summary>
		/// Shared by the three database methods; each one opens a fresh connection, stores it here,
		/// and closes it when it finishes.
		/// </summary>
		SqlConnection mySqlConnection;

		/// <summary>
		/// Enabled in the designer so the data loads after the form is created; its handler turns
		/// it off on the first tick so the load runs only once.
		/// </summary>
		internal System.Windows.Forms.Timer Timer1;
		internal System.Windows.Forms.Label label7;
		internal System.Windows.Forms.TextBox txtPersonalEmail;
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
		/// <summary>
		/// Read-only; holds the loaded record's Primkey as text, and UpdateCurrentRecordData parses
		/// it back into the Guid that the UPDATE's WHERE clause uses.
		/// </summary>
		internal System.Windows.Forms.TextBox txtPrimkey;
		internal System.Windows.Forms.TextBox txtRefIdColStaff;
		private System.ComponentModel.IContainer components = null;

		public frmStaffEdit()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Loads the form's data once, on the first timer tick.
		/// </summary>
		private void Timer1_Tick(System.Object sender, System.EventArgs e)
		{
				// Disabled first so later ticks cannot reload the data and overwrite what the user
				// has typed.
				Timer1.Enabled = false;
			// Sets the start date to the server date as a default; if the record's
			// EmploymentStartDate cannot be read as a date, this value stays.
			DateTimePicker1.Value =clsProgramVariables.dtExtracted_ServerDate;



				// Must run before ExtractStaffInformation: it clears the campus items, which would
				// drop any campus already selected, and the stored campus code can only be
				// selected once it is in the list.
				LoadCampusCodes();
				ExtractStaffInformation();
				
		}

		/// <summary>
		/// Replaces the campus codes set in the designer with the CampusCode values from
		/// CampusDefaults, in ascending order.
		/// </summary>
		private void LoadCampusCodes()
		{
			mySqlConnection =new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();
			string SQLQuery="";
			SQLQuery = "SELECT CampusCode FROM " +
				     	clsProgramVariables.strSqlServerDatabasePrefix+ "ChilliCollegeInfo.dbo.CampusDefaults " + 
				         " ORDER BY CampusCode ASC ";
				     

			SqlCommand mySqlCommand=new SqlCommand();
			mySqlCommand.CommandText = SQLQuery;
			mySqlCommand.Connection=mySqlConnection;
			
			mySqlCommand.CommandType=System.Data.CommandType.Text;
			
			cboCampusDeployedAt.Items.Clear();

			//append data from database to DataCombobox
			SqlDataReader myReader = mySqlCommand.ExecuteReader();
			while (myReader.Read())
				cboCampusDeployedAt.Items.Add(myReader.GetValue(0).ToString());
			// An empty entry is added after the codes so the list has a blank choice; the Save
			// handler rejects a blank campus.
			cboCampusDeployedAt.Items.Add("");

			myReader.Close();
			mySqlConnection.Close();
		}

		/// <summary>
		/// Reads the record whose Primkey equals guidDataRecordPrimkey into the controls; the
		/// numbered comments in the query give each column's ordinal as used by GetValue below.
		/// </summary>
		private void ExtractStaffInformation()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
			System.DateTime recordDateFromReader;
			string SQLQuery="";
                    SQLQuery = "SELECT Surname "   + //0 
                                   "         ,Initials "  +  //1
                                   "         ,StaffNumber "  + //2
                                   "         ,RefIdColStaff "  +  //3       
                                   "         ,Primkey " +  //4
                                   "         ,IdentityNumber " +  //5  
                                   "         ,DateOfBirth " +  //6
                                   "         ,Gender " +  //7
							   	   "         ,PersonalEmail " +  //8
                                   "         ,EmploymentStartDate " +  //9
							   	   "         ,StaffEmail " +  //10
							   	   "         ,CampusDeployedAt " +  //11
							   	   "         ,StaffCell " +  //12
									
									" FROM " +
                                   clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation  " +
										"         WHERE Primkey = @Primkey " +
									" ";
				
            SqlCommand mySqlCommand = new SqlCommand();
            mySqlCommand.CommandText = SQLQuery;
            mySqlCommand.Connection = mySqlConnection;
            mySqlCommand.CommandType = System.Data.CommandType.Text;
			
			// Passed as a UniqueIdentifier parameter, so the key is never spliced into the SQL
			// text.
			mySqlCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;

            SqlDataReader myReader = mySqlCommand.ExecuteReader();
            // The key selects at most one row in practice; if several came back, the last one read
            // would fill the controls, and if none did, they stay as they were.
            while (myReader.Read())
            {
				txtSurname.Text = myReader.GetValue(0).ToString();
				txtInitials.Text = myReader.GetValue(1).ToString();
				txtStaffCode.Text = myReader.GetValue(2).ToString();
				txtRefIdColStaff.Text = myReader.GetValue(3).ToString();
				txtPrimkey.Text = myReader.GetValue(4).ToString();
				string identityNumber = myReader.GetValue(5).ToString();
				// Cuts the ID number to its first 13 characters to fit txtIdno (MaxLength 13); for
				// example, a 15-character value keeps characters 0–12.
				txtIdno.Text = identityNumber.Length > 13 ? identityNumber.Substring(0, 13) : identityNumber;
				try
                {
                    // GetDateTime throws on a NULL or non-date value; the catch then leaves the
                    // birth date blank, which makes Save stop until one is entered.
                    recordDateFromReader = myReader.GetDateTime(6);
					txtBirthDate.Text = recordDateFromReader.ToString("yyyy-MM-dd");
                }
                catch(Exception arg)
				{
				 string myE = arg.Message;
				 txtBirthDate.Text = "";
				}
				// Each later column is read in its own try block, so a failure on one field does
				// not stop the fields after it from loading.
				try
				{
					// cboGender is a DropDownList holding "", "Male" and "Female", so a stored
					// value outside these does not select anything.
					cboGender.Text = myReader.GetValue(7).ToString();
				}
				catch(Exception arg)
				{
				 string myE = arg.Message;
				}

				try
				{
					txtPersonalEmail.Text = myReader.GetValue(8).ToString();
				}
				catch(Exception arg)
				{
				 string myE = arg.Message;
				}

				try
                {
					// On failure, the server date from Timer1_Tick stays in the picker.
					recordDateFromReader = myReader.GetDateTime(9);
					DateTimePicker1.Value = recordDateFromReader;
                }
                catch(Exception arg)
				{
				 string myE = arg.Message;
				}				

				try
				{
					txtEmail.Text = myReader.GetValue(10).ToString();
				}
				catch(Exception arg)
				{
				 string myE = arg.Message;
				}

				try
				{
					cboCampusDeployedAt.Text = myReader.GetValue(11).ToString();
				}
				catch(Exception arg)
				{
				 string myE = arg.Message;
				}

				try
				{
					txtCellPhone.Text = myReader.GetValue(12).ToString();
				}
				catch(Exception arg)
				{
				 string myE = arg.Message;
				}

			}
			myReader.Close();
            mySqlConnection.Close();
        }

        /// <summary>
        /// Save handler: each check shows a message and returns on failure, so the update runs only
        /// after every check passes.
        /// </summary>
        private void btnAddLecturer_Click(System.Object sender, System.EventArgs e)
		{
			// Only a user whose iUserKampusKode is 10 may save changes.
			if(clsProgramVariables.iUserKampusKode !=10)
			{
				MessageBox.Show("Only staff from Central Office (Campus Code 10) may capture staff","No campus Code",
					MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				cboCampusDeployedAt.Focus();
				return;	
			}
			
			if(cboCampusDeployedAt.Text == "")
			{
				MessageBox.Show("Please select a campus code","No campus Code",
					MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				cboCampusDeployedAt.Focus();
				return;	
			}

			// Requires at least three characters; the surname is then re-cased with the first
			// letter of each word capitalized before the next check.
			if(txtSurname.Text.Length<3 || txtSurname.Text=="   ")
			{
				MessageBox.Show("Please enter the surname","No Surname Supplied",
					MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				txtSurname.Focus();
				return;				
			}
			clsValidateDescription objValidateData_surname = new clsValidateDescription();		
			
            objValidateData_surname.TextToValidate = txtSurname.Text;
			objValidateData_surname.CapitalizeFirstLetterOfEveryWord();

            txtSurname.Text = objValidateData_surname.FormattedSentence;

			if(txtInitials.Text.Length<1 || txtInitials.Text==" ")
			{
				MessageBox.Show("Please enter the initials","No Initials Supplied",
					MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				txtInitials.Focus();
				return;				
			}
			txtInitials.Text = txtInitials.Text.ToUpper();

			// Needs exactly 10 characters, which matches the yyyy-MM-dd form that
			// ExtractStaffInformation writes.
			if(txtBirthDate.Text.Length != 10)
			{
				MessageBox.Show("Please enter the date of birth","No DOB Supplied",
					MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				txtBirthDate.Focus();
				return;				
			}	

//***************************
// VALIDATE ALL THE DATE VALUES
//***************************	

			string dateOfBirth="";

			clsValidateDescription objValidateDate = new clsValidateDescription();		
			objValidateDate.TextToValidate = txtBirthDate.Text;
			objValidateDate.ValidateDate();
            bool passDateValidation = objValidateDate.PassDateValidation;
            if(!passDateValidation)
            {
             	MessageBox.Show("You have entered an invalid Date of Birth","Invalid DOB!",
						MessageBoxButtons.YesNo,MessageBoxIcon.Error);
				return;
            }										
			
			// Reparsed so the box is normalized to yyyy-MM-dd, and a yyMMdd form is kept for the
			// ID check; e.g. 1985-03-07 gives "850307".
			System.DateTime recordDateFromReader = System.Convert.ToDateTime(txtBirthDate.Text);
			txtBirthDate.Text= recordDateFromReader.ToString("yyyy-MM-dd");
			dateOfBirth =recordDateFromReader.ToString("yyMMdd");
//*******************************
// END OF DATE VALIDATION

        //*******************************
        // VALIDATE THE SA ID NUMBER
        //*******************************

			clsValidateIdentityNumber objValidateIdentityNumber = new clsValidateIdentityNumber();
			objValidateIdentityNumber.PersonIdNumber = txtIdno.Text;
			objValidateIdentityNumber.PersonGender = cboGender.Text;
			objValidateIdentityNumber.ValidateIdNo();

			string passedIdValidation  = objValidateIdentityNumber.IdNumberStatus;
			string passedGenderValidation =objValidateIdentityNumber.PersonGenStatus;
			string passedCitizenValidation =objValidateIdentityNumber.PersonCitizenStatus;
			
			// Status strings from clsValidateIdentityNumber are compared as exact text.
			if(passedIdValidation == "Fail ID Validation")
			{
					DialogResult dlr_validated_idnumber = MessageBox.Show("You have entered an invalid South African Identity Number. Do you want to correct it?",
							"Invalid SA Id Number",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
					// Yes returns so the user can fix the number; No stores thirteen zeros and
					// skips the birth-date and gender cross-checks below.
					if(dlr_validated_idnumber== DialogResult.Yes)
					{
						return;
					}		
					txtIdno.Text ="0000000000000";
			}
			else
			{
			
				//*****************************
			// cross check the birthdate in the
			// IDNo to the selected birthdate
			//*****************************
				if(txtIdno.Text.Substring(0,6) != dateOfBirth)
				{
					MessageBox.Show("The DOB on the IDNo does not match the DOB supplied","DOB Mismatch!!",
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}


				if(passedGenderValidation == "Gender failed IDNo Validation")			
				{
					MessageBox.Show("You have selected the wrong gender according to your ID Number.","Gender Validation Failed !!",
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}	
			}
			// Reached only when every check above has passed.
			this.UpdateCurrentRecordData();			
		}


        /// <summary>
        /// Writes the form's values back to the StaffInformation row whose Primkey matches
        /// txtPrimkey.
        /// </summary>
        private void UpdateCurrentRecordData()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

			string SQLQuery="";

			SQLQuery = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
			    	 "     SET Surname = @Surname " +
			    	 "         ,Initials = @Initials " +
			    	 "         ,IdentityNumber = @IdentityNumber " +
			    	 "         ,DateOfBirth = @DateOfBirth " +
			    	 "         ,Gender = @Gender " + " " +

			    	 "         ,StaffCell = @StaffCell " +
			    	 "         ,StaffEmail = @StaffEmail " +
			    	 "         ,PersonalEmail = @PersonalEmail " +
			    	 "         ,EmploymentStartDate = @EmploymentStartDate " + 
			    	 "         ,CampusDeployedAt = @CampusDeployedAt " +
			    	 "      WHERE Primkey = @Primkey " +		    	 
			    	 "     ";
				        
			
			SqlCommand mySqlCommand = new SqlCommand();
			mySqlCommand.CommandText = SQLQuery;
			mySqlCommand.Connection = mySqlConnection;
			mySqlCommand.CommandType = System.Data.CommandType.Text;
			
			clsSqlConnectionString objClassSQLConnString = new clsSqlConnectionString();
			objClassSQLConnString.GetServerDateTime(); //get the server system time 		
			
			mySqlCommand.Parameters.Add("@Surname", System.Data.SqlDbType.VarChar,50).Value = txtSurname.Text;
			mySqlCommand.Parameters.Add("@Initials", System.Data.SqlDbType.VarChar,10).Value = txtInitials.Text;
			mySqlCommand.Parameters.Add("@IdentityNumber", System.Data.SqlDbType.VarChar,50).Value = txtIdno.Text;
			// The text was normalized to yyyy-MM-dd by the Save handler before this method is
			// called.
			mySqlCommand.Parameters.Add("@DateOfBirth", System.Data.SqlDbType.DateTime).Value = txtBirthDate.Text;
			mySqlCommand.Parameters.Add("@Gender", System.Data.SqlDbType.VarChar,50).Value= cboGender.Text;	

			mySqlCommand.Parameters.Add("@StaffCell", System.Data.SqlDbType.VarChar,13).Value= txtCellPhone.Text;

			mySqlCommand.Parameters.Add("@StaffEmail", System.Data.SqlDbType.VarChar,250).Value= txtEmail.Text;
			mySqlCommand.Parameters.Add("@PersonalEmail ", System.Data.SqlDbType.VarChar,50).Value = txtPersonalEmail.Text;
			mySqlCommand.Parameters.Add("@EmploymentStartDate", System.Data.SqlDbType.DateTime).Value = DateTimePicker1.Value;		
			// The campus text is converted to a number; the Save handler has already rejected a
			// blank campus.
			mySqlCommand.Parameters.Add("@CampusDeployedAt", System.Data.SqlDbType.VarChar,50).Value= Convert.ToInt32(cboCampusDeployedAt.Text);		

			// The record's key is read back from the form, so the row updated is the one
			// ExtractStaffInformation loaded.
			Guid guidRecordPrimkey2Update = new Guid(txtPrimkey.Text);		
			mySqlCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = guidRecordPrimkey2Update;
										
            
            // On success the form closes; on any error the message is shown and the form stays
            // open with the user's edits, so they can try again.
            try
            {           
                mySqlCommand.ExecuteNonQuery();
            		
				MessageBox.Show("Staff Member Info Updated", "Task Completed", 
									MessageBoxButtons.OK,MessageBoxIcon.Information);
		    		
				this.Close();
    		}
    		
    		catch(Exception arg)
    		{
				 string myE = arg.Message;
				 MessageBox.Show(myE,"Error UpdateCurrentRecordData",
					MessageBoxButtons.OK,MessageBoxIcon.Error);
    		}			
			
            mySqlConnection.Close();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns Timer1, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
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
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtPersonalEmail = new System.Windows.Forms.TextBox();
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
            this.txtPrimkey = new System.Windows.Forms.TextBox();
            this.txtRefIdColStaff = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(190, 351);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 249;
            this.label7.Text = "Personal Email";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPersonalEmail
            // 
            this.txtPersonalEmail.Location = new System.Drawing.Point(291, 347);
            this.txtPersonalEmail.MaxLength = 150;
            this.txtPersonalEmail.Name = "txtPersonalEmail";
            this.txtPersonalEmail.Size = new System.Drawing.Size(182, 20);
            this.txtPersonalEmail.TabIndex = 248;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(190, 299);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(95, 13);
            this.Label10.TabIndex = 247;
            this.Label10.Text = "College Email";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(291, 295);
            this.txtEmail.MaxLength = 150;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(182, 20);
            this.txtEmail.TabIndex = 246;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(210, 325);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(75, 13);
            this.Label9.TabIndex = 245;
            this.Label9.Text = "Cell Phone";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.Location = new System.Drawing.Point(291, 321);
            this.txtCellPhone.MaxLength = 13;
            this.txtCellPhone.Name = "txtCellPhone";
            this.txtCellPhone.Size = new System.Drawing.Size(90, 20);
            this.txtCellPhone.TabIndex = 244;
            // 
            // cboGender
            // 
            this.cboGender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "",
            "Male",
            "Female"});
            this.cboGender.Location = new System.Drawing.Point(291, 242);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(72, 21);
            this.cboGender.TabIndex = 234;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(219, 246);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(65, 13);
            this.Label8.TabIndex = 243;
            this.Label8.Text = "Gender";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(219, 220);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(66, 13);
            this.Label6.TabIndex = 242;
            this.Label6.Text = "Birth Date";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBirthDate.Location = new System.Drawing.Point(291, 216);
            this.txtBirthDate.MaxLength = 10;
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(72, 20);
            this.txtBirthDate.TabIndex = 233;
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
            this.cboCampusDeployedAt.Location = new System.Drawing.Point(291, 137);
            this.cboCampusDeployedAt.Name = "cboCampusDeployedAt";
            this.cboCampusDeployedAt.Size = new System.Drawing.Size(40, 21);
            this.cboCampusDeployedAt.TabIndex = 228;
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtStaffCode.Location = new System.Drawing.Point(368, 137);
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.ReadOnly = true;
            this.txtStaffCode.Size = new System.Drawing.Size(90, 20);
            this.txtStaffCode.TabIndex = 240;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(219, 273);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(66, 13);
            this.Label5.TabIndex = 241;
            this.Label5.Text = "Id No";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdno
            // 
            this.txtIdno.Location = new System.Drawing.Point(291, 269);
            this.txtIdno.MaxLength = 13;
            this.txtIdno.Name = "txtIdno";
            this.txtIdno.Size = new System.Drawing.Size(128, 20);
            this.txtIdno.TabIndex = 236;
            // 
            // btnAddLecturer
            // 
            this.btnAddLecturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddLecturer.Location = new System.Drawing.Point(291, 399);
            this.btnAddLecturer.Name = "btnAddLecturer";
            this.btnAddLecturer.Size = new System.Drawing.Size(128, 44);
            this.btnAddLecturer.TabIndex = 239;
            this.btnAddLecturer.Text = "Save";
            this.btnAddLecturer.UseVisualStyleBackColor = false;
            this.btnAddLecturer.Click += new System.EventHandler(this.btnAddLecturer_Click);
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(219, 377);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(66, 13);
            this.Label4.TabIndex = 237;
            this.Label4.Text = "Start Date";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateTimePicker1
            // 
            this.DateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePicker1.Location = new System.Drawing.Point(291, 373);
            this.DateTimePicker1.Name = "DateTimePicker1";
            this.DateTimePicker1.Size = new System.Drawing.Size(81, 20);
            this.DateTimePicker1.TabIndex = 238;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(219, 141);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(66, 13);
            this.Label3.TabIndex = 235;
            this.Label3.Text = "Campus";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(219, 194);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(66, 13);
            this.Label2.TabIndex = 232;
            this.Label2.Text = "Initials";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInitials
            // 
            this.txtInitials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtInitials.Location = new System.Drawing.Point(291, 190);
            this.txtInitials.MaxLength = 5;
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Size = new System.Drawing.Size(32, 20);
            this.txtInitials.TabIndex = 231;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(219, 168);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(66, 13);
            this.Label1.TabIndex = 229;
            this.Label1.Text = "Surname";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSurname
            // 
            this.txtSurname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSurname.Location = new System.Drawing.Point(291, 164);
            this.txtSurname.MaxLength = 45;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(164, 20);
            this.txtSurname.TabIndex = 230;
            // 
            // txtPrimkey
            // 
            this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrimkey.Location = new System.Drawing.Point(300, 400);
            this.txtPrimkey.Name = "txtPrimkey";
            this.txtPrimkey.ReadOnly = true;
            this.txtPrimkey.Size = new System.Drawing.Size(34, 20);
            this.txtPrimkey.TabIndex = 256;
            // 
            // txtRefIdColStaff
            // 
            this.txtRefIdColStaff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRefIdColStaff.Location = new System.Drawing.Point(368, 400);
            this.txtRefIdColStaff.Name = "txtRefIdColStaff";
            this.txtRefIdColStaff.ReadOnly = true;
            this.txtRefIdColStaff.Size = new System.Drawing.Size(38, 20);
            this.txtRefIdColStaff.TabIndex = 255;
            // 
            // frmStaffEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 580);
            this.Controls.Add(this.btnAddLecturer);
            this.Controls.Add(this.txtPrimkey);
            this.Controls.Add(this.txtRefIdColStaff);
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
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.DateTimePicker1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtInitials);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtSurname);
            this.Name = "frmStaffEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStaffEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		
	}
}
