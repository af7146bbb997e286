/*
 * Saves a new student from the form's two tabs as one row in the StudentInformation table. The
 * save button checks each tab's compulsory fields. AddStudentInfo then reads employer reference
 * IDs from the two employer boxes and calls ExtractStudentNumber, which sets the shared
 * clsProgramVariables.iCurrentStudentNumber from the highest existing number for the user's
 * campus. It builds an ID for students whose nationality is not "South African", binds every
 * control to a parameter of a single INSERT, and on success clears the whole form. The student
 * number must be set before the ID, StudentNo and AlternateIdNo values are built, because all
 * three read it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TalsaZo;

namespace TalsaZo
{
	public partial class frmStudentAdd : Form
	{
		/// <summary>
		/// Runs tab 1's compulsory check before tab 2's, so when both fail the user is taken to tab
		/// 1 first. Nothing is written until both pass.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (Tab1_CompulsaryFieldsPassValidation() == false)
			{
				// Switches the tab control to the failing tab so the user can see which fields are
				// missing.
				TabControl1.SelectedIndex = 0;
				return;
			}
			if (Tab2_CompulsaryFieldsPassValidation() == false)
			{
				TabControl1.SelectedIndex = 1;
				return;
			}
			// With the false after the call, the flag is true only from the point where
			// AddStudentInfo starts clearing fields after a successful insert until that method
			// returns.
			blResetAfterSave = false;
			AddStudentInfo();
			blResetAfterSave = false;
		}

		/// <summary>
		/// Sets clsProgramVariables.iCurrentStudentNumber to one more than the highest student
		/// number already stored for the user's campus above this year's base, with the campus code
		/// in the last two digits. It reads the shared server date and campus code, and it opens
		/// and closes its own connection. Exceptions raised here are not inside AddStudentInfo's
		/// try block.
		/// </summary>
		private void ExtractStudentNumber()
		{
			string textFromField = "";
			// Builds a 15-digit base from "1010", the four-digit server year and seven zeros. This
			// is both the lower bound for the search and the starting value when no row is found.
			textFromField = "1010" + clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy") + "0000000";
			long iNextStudentNumber;
			SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			conn.Open();
			string sqlQry = "";
			// The strict > comparison and the descending order with TOP(1) return the single
			// largest StudentNo for this campus above the base, or no row at all.
			sqlQry = "SELECT TOP(1) StudentNo FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " + " WHERE CampusCode = @CampusCode AND StudentNo > @StudentNoFrom ORDER BY StudentNo DESC ";
			SqlCommand myCommandSQL = new SqlCommand();
			myCommandSQL.CommandText = sqlQry;
			myCommandSQL.Connection = conn;
			myCommandSQL.CommandType = CommandType.Text;
			// The same campus code is used to filter the search here and is added into the new
			// number further down.
			myCommandSQL.Parameters.Add("@CampusCode", SqlDbType.BigInt).Value = clsProgramVariables.iUserKampusKode;
			myCommandSQL.Parameters.Add("@StudentNoFrom", SqlDbType.BigInt).Value = Convert.ToInt64(textFromField);
			SqlDataReader myReader = myCommandSQL.ExecuteReader();
			// Reads at most one row. With no row, textFromField keeps the base, so the first
			// student of a year starts from sequence one.
			while (myReader.Read())
			{
				textFromField = myReader.GetValue(0).ToString();
				break;
			}
			// Keeps the first 13 digits, which drops the two campus digits. Example with no row:
			// the prefix is "1010", the year and "00000". The increment makes the last digit 1,
			// and * 100 appends "00". The result has four fixed digits, four year digits, five
			// sequence digits and two zero digits. Substring throws if the stored value has fewer
			// than 13 characters. After 99999 the increment carries into the year digits.
			iNextStudentNumber = Convert.ToInt64(textFromField.ToString().Substring(0, 13));
			iNextStudentNumber++;
			iNextStudentNumber *= 100;
			// Adding the campus code fills the two trailing zero digits when the code is below
			// 100. A larger code spills into the sequence digits.
			clsProgramVariables.iCurrentStudentNumber = iNextStudentNumber + clsProgramVariables.iUserKampusKode;
			// The reader is closed before the connection, and both are closed only on the normal
			// path.
			myReader.Close();
			conn.Close();
		}

		/// <summary>
		/// Inserts one StudentInformation row built from every form control, plus values derived
		/// here: the employer reference IDs, the student number, an ID for non-South African
		/// students and the Pastel account values. It then clears the form. It uses the
		/// mySqlConnection field, which is opened only inside the try just before the insert.
		/// </summary>
		private void AddStudentInfo()
		{
			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			string sqlQry = "";
			// Each @name in the VALUES list needs a matching Parameters.Add below, or the insert
			// fails when it runs. SqlClient matches the parameters by name, so the order they are
			// added in does not matter.
			sqlQry = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " + "   (   CampusCode ,StudentNo ,IdentityNumber ,AlternateIdNo  " + "                            ,PastelAccountNo ,PastelAccountDec ,PastelAccountBase36 " + "                       " + "                       ,StudTitle ,Surname  ,Initials ,FirstName ,SecondName " + " \t                           ,ThirdName ,NickName ,DateOfBirth ,StudTel ,StudCell  " + " \t                           ,StudEmail ,StudFax ,Gender ,EthnicGroup ,HomeLanguage  " + "                       ,CitizenStatus ,Nasionality ,Disability ,MaritalStatus  " + "                       ,MaidenSurname ,CountryIdNrOnPassport, PassportNo ,PassportCountryOfIssue  " + "       ,PassportExpireDate ,StudyPermitNo ,StudyPermitExpireDate " + "                       ,ResStreetAddress ,ResSuburb ,ResTown ,ResProvince     " + "                           ,ResPostalCode ,PostStreetAddress ,PostSuburb ,PostTown " + "                       ,PostProvince ,PostPostalCode ,StudyStreetAddress  " + "                               ,StudySuburb ,StudyTown ,StudyProvince ,StudyPostalCode " + "                       ,RefIdStudentEmployer ,NextOfKinTitle            " + "                               ,NextOfKinSurname ,NextOfKinInitials ,NextOfKinIdNo  " + "                           ,RefIdNextOfKinEmployer ,NextOfKinRelationship   " + "                               ,NextOfKinTel ,NextOfKinCell ,NextOfKinEmail     " + "                               ,NextOfKinAddress ,NextOfKinSuburb ,NextOfKinTown   " + "                           ,NextOfKinProvince ,NextOfKinPostalCode ,FirstRegistrationDate                     " + ",QualificationWithFirstRegistration     " + "                                       ,InstitutionWhereQualificationWasObtained  " + "                                       ,YearInWhichInstitutionWasAttended     " + "                                           ,HighestSchoolQualification ,SchoolWhereQualWasObtained " + "                       ,YearInWhichSchoolQualWasObtained ,UserSpoor ,SpoorDate " + "                           )                                                                               VALUES   " + "                                                                           (    @CampusCode ,@StudentNo ,@IdentityNumber ,@AlternateIdNo " + "                           ,@PastelAccountNo ,@PastelAccountDec ,@PastelAccountBase36 " + " \t                       ,@StudTitle ,@Surname  ,@Initials ,@FirstName ,@SecondName " + " \t                       ,@ThirdName ,@NickName ,@DateOfBirth ,@StudTel ,@StudCell  " + " \t                       ,@StudEmail ,@StudFax ,@Gender ,@EthnicGroup ,@HomeLanguage  " + " \t                   ,@CitizenStatus ,@Nasionality ,@Disability ,@MaritalStatus  " + " \t                   ,@MaidenSurname ,@CountryIdNrOnPassport ,@PassportNo ,@PassportCountryOfIssue      " + ",@PassportExpireDate ,@StudyPermitNo ,@StudyPermitExpireDate " + " \t                   ,@ResStreetAddress ,@ResSuburb ,@ResTown ,@ResProvince     " + " \t                       ,@ResPostalCode ,@PostStreetAddress ,@PostSuburb ,@PostTown " + " \t                   ,@PostProvince ,@PostPostalCode ,@StudyStreetAddress  " + " \t                           ,@StudySuburb ,@StudyTown ,@StudyProvince ,@StudyPostalCode " + " \t                   ,@RefIdStudentEmployer ,@NextOfKinTitle            " + " \t                               ,@NextOfKinSurname ,@NextOfKinInitials ,@NextOfKinIdNo  " + " \t                       ,@RefIdNextOfKinEmployer ,@NextOfKinRelationship   " + " \t                               ,@NextOfKinTel ,@NextOfKinCell ,@NextOfKinEmail     " + " \t                           ,@NextOfKinAddress ,@NextOfKinSuburb ,@NextOfKinTown   " + " \t                           ,@NextOfKinProvince ,@NextOfKinPostalCode ,@FirstRegistrationDate                  " + ",@QualificationWithFirstRegistration     " + " \t                                       ,@InstitutionWhereQualificationWasObtained  " + " \t                                   ,@YearInWhichInstitutionWasAttended     " + " \t                                       ,@HighestSchoolQualification ,@SchoolWhereQualWasObtained " + " \t                       ,@YearInWhichSchoolQualWasObtained ,@UserSpoor  ,@SpoorDate " + "                    )                                                                                  ";
			SqlCommand myCommandSQL = new SqlCommand();
			myCommandSQL.CommandText = sqlQry;
			myCommandSQL.Connection = mySqlConnection;
			myCommandSQL.CommandType = CommandType.Text;
			long iStudentEmployerRefId = 0L;
			long iNextOfKinEmployerRefId;
			clsConvertDecimalToBaseX myConverter;
			try
			{
				// Expects the employer text in the form "name # number". For example, "Name # 42"
				// splits on '#', and the second part trims and parses to 42. Text with no '#' or
				// with a non-numeric second part throws, and the catch stores 0 instead.
				string[] strArrayEmployerAreaCode = cboEmployer.Text.Split(new char[1]
				{
					'#'
				});
				iStudentEmployerRefId = Convert.ToInt64(strArrayEmployerAreaCode[1].Trim());
			}
			catch (Exception)
			{
				iStudentEmployerRefId = 0L;
			}
			// Gets the same parsing and the same fallback to 0 as the student's employer, applied
			// to the next-of-kin employer box.
			iNextOfKinEmployerRefId = 0L;
			try
			{
				string[] strArrayEmployerAreaCode = cboNextOfKinEmployer.Text.Split(new char[1]
				{
					'#'
				});
				iNextOfKinEmployerRefId = Convert.ToInt64(strArrayEmployerAreaCode[1].Trim());
			}
			catch (Exception)
			{
				iNextOfKinEmployerRefId = 0L;
			}
			// Must run before the ID block and the parameter binding, since both read
			// iCurrentStudentNumber. Because it runs on every save, a save after a successful
			// insert picks up the row just written and gets the next number.
			ExtractStudentNumber();
			// For any nationality text other than exactly "South African", the ID box is
			// overwritten with a built value and the citizen status box is set to "Non South
			// African". Convert.ToDateTime throws if the birth date text is not a date, and that
			// throw is outside the try.
			if (cboNasionality.Text != "South African")
			{
				DateTime dtGeboorte = Convert.ToDateTime(txtDateOfBirth.Text);
				string strNewIdNumber = dtGeboorte.ToString("yyMMdd");
				// Appends "5000000" for "Male" and "0000000" for "Female" after the six yyMMdd
				// digits. Any other gender text adds nothing, leaving only six digits before the
				// dash.
				if (cboGender.Text == "Male")
				{
					strNewIdNumber += "5000000";
				}
				else if (cboGender.Text == "Female")
				{
					strNewIdNumber += "0000000";
				}
				// Produces, for a male, the yyMMdd digits, then 5000000, a dash and the 15-digit
				// student number. The built value is written into the text box, which is what the
				// @IdentityNumber parameter reads.
				txtIdNo.Text = strNewIdNumber + "-" + clsProgramVariables.iCurrentStudentNumber;
				txtSaCitizenStatus.Text = "Non South African";
			}
			// CalculatePastelNumber must run before PastelCode and PastelNumber are read below.
			myConverter = new clsConvertDecimalToBaseX();
			myConverter.CalculatePastelNumber();
			myCommandSQL.Parameters.Add("@CampusCode", SqlDbType.VarChar, 50).Value = clsProgramVariables.iUserKampusKode;
			myCommandSQL.Parameters.Add("@StudentNo", SqlDbType.VarChar, 50).Value = clsProgramVariables.iCurrentStudentNumber;
			myCommandSQL.Parameters.Add("@IdentityNumber", SqlDbType.VarChar, 50).Value = txtIdNo.Text;
			// Characters at index 6 to 14 of the 15-digit student number are the last two year
			// digits, the five sequence digits and the two campus digits. Substring throws if the
			// number has fewer than 15 digits.
			myCommandSQL.Parameters.Add("@AlternateIdNo", SqlDbType.VarChar, 50).Value = clsProgramVariables.iCurrentStudentNumber.ToString().Substring(6, 9);
			// A Pastel account typed by the user is used as the account number. An empty box falls
			// back to the computed code. The computed code and number are stored in the Dec and
			// Base36 columns either way.
			if (txtPastelAccount.Text != "")
			{
				myCommandSQL.Parameters.Add("@PastelAccountNo", SqlDbType.VarChar, 50).Value = txtPastelAccount.Text;
			}
			else
			{
				myCommandSQL.Parameters.Add("@PastelAccountNo", SqlDbType.VarChar, 50).Value = myConverter.PastelCode;
			}
			myCommandSQL.Parameters.Add("@PastelAccountDec", SqlDbType.VarChar, 50).Value = myConverter.PastelNumber;
			myCommandSQL.Parameters.Add("@PastelAccountBase36", SqlDbType.VarChar, 50).Value = myConverter.PastelCode;
			myCommandSQL.Parameters.Add("@StudTitle", SqlDbType.VarChar, 50).Value = cboStudTitle.Text;
			myCommandSQL.Parameters.Add("@Surname", SqlDbType.VarChar, 50).Value = txtSurname.Text;
			myCommandSQL.Parameters.Add("@Initials", SqlDbType.VarChar, 5).Value = txtInitials.Text;
			myCommandSQL.Parameters.Add("@FirstName", SqlDbType.VarChar, 50).Value = txtFirstName.Text;
			myCommandSQL.Parameters.Add("@SecondName", SqlDbType.VarChar, 50).Value = txtSecondName.Text;
			myCommandSQL.Parameters.Add("@ThirdName", SqlDbType.VarChar, 50).Value = txtThirdName.Text;
			myCommandSQL.Parameters.Add("@NickName", SqlDbType.VarChar, 50).Value = txtNickName.Text;
			// The date is passed as the text from the box, so it is converted when the command
			// runs. Text that does not convert makes ExecuteNonQuery fail, and the catch reports
			// it.
			myCommandSQL.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = txtDateOfBirth.Text;
			myCommandSQL.Parameters.Add("@StudTel", SqlDbType.VarChar, 50).Value = txtTel.Text;
			myCommandSQL.Parameters.Add("@StudCell", SqlDbType.VarChar, 50).Value = txtCellphone.Text;
			myCommandSQL.Parameters.Add("@StudEmail", SqlDbType.VarChar, 50).Value = txtEmail.Text;
			// The fax column is always written as an empty string, since no control feeds it.
			myCommandSQL.Parameters.Add("@StudFax", SqlDbType.VarChar, 50).Value = "";
			myCommandSQL.Parameters.Add("@Gender", SqlDbType.VarChar, 50).Value = cboGender.Text;
			myCommandSQL.Parameters.Add("@EthnicGroup", SqlDbType.VarChar, 50).Value = cboEthnicGroup.Text;
			myCommandSQL.Parameters.Add("@HomeLanguage", SqlDbType.VarChar, 50).Value = cboHomeLanguage.Text;
			myCommandSQL.Parameters.Add("@CitizenStatus", SqlDbType.VarChar, 50).Value = txtSaCitizenStatus.Text;
			myCommandSQL.Parameters.Add("@Nasionality", SqlDbType.VarChar, 50).Value = cboNasionality.Text;
			myCommandSQL.Parameters.Add("@Disability", SqlDbType.VarChar, 50).Value = cboDisability.Text;
			myCommandSQL.Parameters.Add("@MaritalStatus", SqlDbType.VarChar, 50).Value = cboMaritalStatus.Text;
			myCommandSQL.Parameters.Add("@MaidenSurname", SqlDbType.VarChar, 50).Value = txtMaidenSurname.Text;
			myCommandSQL.Parameters.Add("@CountryIdNrOnPassport", SqlDbType.VarChar, 50).Value = txtCountryIdNrOnPassport.Text;
			myCommandSQL.Parameters.Add("@PassportNo", SqlDbType.VarChar, 50).Value = txtPassportNo.Text;
			myCommandSQL.Parameters.Add("@PassportCountryOfIssue", SqlDbType.VarChar, 50).Value = cboPassportCountryOfIssue.Text;
			// An empty expiry box is sent as a fixed default date rather than as empty text, which
			// would not convert to DateTime. The study permit expiry below is handled the same
			// way.
			if (txtPassportExpireDate.Text == "")
			{
				myCommandSQL.Parameters.Add("@PassportExpireDate", SqlDbType.DateTime).Value = "2000-01-01";
			}
			else
			{
				myCommandSQL.Parameters.Add("@PassportExpireDate", SqlDbType.DateTime).Value = txtPassportExpireDate.Text;
			}
			myCommandSQL.Parameters.Add("@StudyPermitNo", SqlDbType.VarChar, 50).Value = txtStudyPermitNo.Text;
			if (txtStudyPermitExpireDate.Text == "")
			{
				myCommandSQL.Parameters.Add("@StudyPermitExpireDate", SqlDbType.DateTime).Value = "2000-01-01";
			}
			else
			{
				myCommandSQL.Parameters.Add("@StudyPermitExpireDate", SqlDbType.DateTime).Value = txtStudyPermitExpireDate.Text;
			}
			myCommandSQL.Parameters.Add("@ResStreetAddress", SqlDbType.VarChar, 50).Value = txtStudResAddress.Text;
			myCommandSQL.Parameters.Add("@ResSuburb", SqlDbType.VarChar, 50).Value = txtStudResSuburb.Text;
			myCommandSQL.Parameters.Add("@ResTown", SqlDbType.VarChar, 50).Value = cboStudResTown.Text;
			myCommandSQL.Parameters.Add("@ResProvince", SqlDbType.VarChar, 50).Value = cboResidentialProvince.Text;
			myCommandSQL.Parameters.Add("@ResPostalCode", SqlDbType.VarChar, 50).Value = txtStudResPostalCode.Text;
			myCommandSQL.Parameters.Add("@PostStreetAddress", SqlDbType.VarChar, 50).Value = txtPostalAddress.Text;
			myCommandSQL.Parameters.Add("@PostSuburb", SqlDbType.VarChar, 50).Value = txtPostalSuburb.Text;
			myCommandSQL.Parameters.Add("@PostTown", SqlDbType.VarChar, 50).Value = cboPostalTown.Text;
			myCommandSQL.Parameters.Add("@PostProvince", SqlDbType.VarChar, 50).Value = cboPostalProvince.Text;
			myCommandSQL.Parameters.Add("@PostPostalCode", SqlDbType.VarChar, 50).Value = txtPostalPostalCode.Text;
			myCommandSQL.Parameters.Add("@StudyStreetAddress", SqlDbType.VarChar, 50).Value = txtStudyStreetAddress.Text;
			myCommandSQL.Parameters.Add("@StudySuburb", SqlDbType.VarChar, 50).Value = txtStudySuburb.Text;
			myCommandSQL.Parameters.Add("@StudyTown", SqlDbType.VarChar, 50).Value = cboStudyTown.Text;
			myCommandSQL.Parameters.Add("@StudyProvince", SqlDbType.VarChar, 50).Value = cboStudyProvince.Text;
			myCommandSQL.Parameters.Add("@StudyPostalCode", SqlDbType.VarChar, 50).Value = txtStudyPostalCode.Text;
			// Holds the parsed employer reference, which is 0 when the box had no usable "#
			// number" part.
			myCommandSQL.Parameters.Add("@RefIdStudentEmployer", SqlDbType.VarChar, 50).Value = iStudentEmployerRefId;
			myCommandSQL.Parameters.Add("@NextOfKinTitle", SqlDbType.VarChar, 50).Value = cboNextOfKinTitle.Text;
			myCommandSQL.Parameters.Add("@NextOfKinSurname", SqlDbType.VarChar, 50).Value = txtNextOfKinSurname.Text;
			// Only the next-of-kin initials are upper-cased. The student's own initials are passed
			// as typed, under a 5-character parameter size.
			myCommandSQL.Parameters.Add("@NextOfKinInitials", SqlDbType.VarChar, 50).Value = txtNextOfKinInitials.Text.ToUpper();
			myCommandSQL.Parameters.Add("@NextOfKinIdNo", SqlDbType.VarChar, 50).Value = txtNextOfKinId.Text;
			myCommandSQL.Parameters.Add("@RefIdNextOfKinEmployer", SqlDbType.VarChar, 50).Value = iNextOfKinEmployerRefId;
			myCommandSQL.Parameters.Add("@NextOfKinRelationship", SqlDbType.VarChar, 50).Value = cboNextOfKinRelationship.Text;
			myCommandSQL.Parameters.Add("@NextOfKinTel", SqlDbType.VarChar, 50).Value = txtNextOfKinTel.Text;
			myCommandSQL.Parameters.Add("@NextOfKinCell", SqlDbType.VarChar, 50).Value = txtNextOfKinCell.Text;
			myCommandSQL.Parameters.Add("@NextOfKinEmail", SqlDbType.VarChar, 50).Value = txtNextOfKinEmail.Text;
			myCommandSQL.Parameters.Add("@NextOfKinAddress", SqlDbType.VarChar, 50).Value = txtNextOfKinAddress.Text;
			myCommandSQL.Parameters.Add("@NextOfKinSuburb", SqlDbType.VarChar, 50).Value = txtNextOfKinSuburb.Text;
			myCommandSQL.Parameters.Add("@NextOfKinTown", SqlDbType.VarChar, 50).Value = cboNextOfKinTown.Text;
			myCommandSQL.Parameters.Add("@NextOfKinProvince", SqlDbType.VarChar, 50).Value = txtNextOfKinProvince.Text;
			myCommandSQL.Parameters.Add("@NextOfKinPostalCode", SqlDbType.VarChar, 50).Value = txtNextOfKinPostalCode.Text;
			// The registration date comes from the shared server date, not the local clock. It is
			// the same value that fixed the year in the student number.
			myCommandSQL.Parameters.Add("@FirstRegistrationDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
			myCommandSQL.Parameters.Add("@QualificationWithFirstRegistration", SqlDbType.VarChar, 50).Value = cboQualificationWithFirstRegistration.Text;
			myCommandSQL.Parameters.Add("@InstitutionWhereQualificationWasObtained", SqlDbType.VarChar, 50).Value = cboInstitutionWhereQualificationWasObtained.Text;
			// The years, the connection and the insert are guarded, and so is the clearing. A
			// failure shows the error and leaves every field filled, including any derived ID, so
			// the user can correct it and save again.
			try
			{
				// A blank year is written back into the text box as "0" so Convert.ToInt32 has a
				// number to parse. Non-numeric text throws into the catch, and nothing is inserted.
				if (txtYearInWhichInstitutionWasAttended.Text == "")
				{
					txtYearInWhichInstitutionWasAttended.Text = "0";
				}
				myCommandSQL.Parameters.Add("@YearInWhichInstitutionWasAttended", SqlDbType.VarChar, 50).Value = Convert.ToInt32(txtYearInWhichInstitutionWasAttended.Text);
				myCommandSQL.Parameters.Add("@HighestSchoolQualification", SqlDbType.VarChar, 50).Value = cboHighestSchoolQualification.Text;
				myCommandSQL.Parameters.Add("@SchoolWhereQualWasObtained", SqlDbType.VarChar, 50).Value = txtSchoolWhereQualWasObtained.Text;
				if (txtYearInWhichSchoolQualWasObtained.Text == "")
				{
					txtYearInWhichSchoolQualWasObtained.Text = "0";
				}
				myCommandSQL.Parameters.Add("@YearInWhichSchoolQualWasObtained", SqlDbType.VarChar, 50).Value = Convert.ToInt32(txtYearInWhichSchoolQualWasObtained.Text);
				// Stores the logged-in user's reference code together with the server date from
				// the program variables.
				myCommandSQL.Parameters.Add("@UserSpoor", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
				myCommandSQL.Parameters.Add("@SpoorDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
				// The connection opens only after every parameter is bound, so a parse failure
				// above never opens it.
				mySqlConnection.Open();
				myCommandSQL.ExecuteNonQuery();
				MessageBox.Show("Student Saved", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The flag is set before the fields are emptied, so anything checking it while the
				// boxes change sees true.
				blResetAfterSave = true;
				// Each control bound above is emptied, including the derived ID, the Pastel
				// account and both employer boxes. A following save starts from a blank form and
				// gets a freshly computed student number.
				txtIdNo.Text = "";
				txtPastelAccount.Text = "";
				cboStudTitle.Text = "";
				txtSurname.Text = "";
				txtInitials.Text = "";
				txtFirstName.Text = "";
				txtSecondName.Text = "";
				txtThirdName.Text = "";
				txtNickName.Text = "";
				txtDateOfBirth.Text = "";
				txtTel.Text = "";
				txtCellphone.Text = "";
				txtEmail.Text = "";
				cboGender.Text = "";
				cboEthnicGroup.Text = "";
				cboHomeLanguage.Text = "";
				txtSaCitizenStatus.Text = "";
				cboNasionality.Text = "";
				cboDisability.Text = "";
				cboMaritalStatus.Text = "";
				txtMaidenSurname.Text = "";
				txtPassportNo.Text = "";
				cboPassportCountryOfIssue.Text = "";
				txtPassportExpireDate.Text = "";
				txtStudyPermitNo.Text = "";
				txtStudyPermitExpireDate.Text = "";
				txtStudResAddress.Text = "";
				txtStudResSuburb.Text = "";
				cboStudResTown.Text = "";
				cboResidentialProvince.Text = "";
				txtStudResPostalCode.Text = "";
				txtPostalAddress.Text = "";
				txtPostalSuburb.Text = "";
				cboPostalTown.Text = "";
				cboPostalProvince.Text = "";
				txtPostalPostalCode.Text = "";
				txtStudyStreetAddress.Text = "";
				txtStudySuburb.Text = "";
				cboStudyTown.Text = "";
				cboStudyProvince.Text = "";
				txtStudyPostalCode.Text = "";
				txtCountryIdNrOnPassport.Text = "";
				cboEmployer.Text = "";
				cboNextOfKinTitle.Text = "";
				txtNextOfKinSurname.Text = "";
				txtNextOfKinInitials.Text = "";
				txtNextOfKinId.Text = "";
				cboNextOfKinEmployer.Text = "";
				cboNextOfKinRelationship.Text = "";
				txtNextOfKinTel.Text = "";
				txtNextOfKinCell.Text = "";
				txtNextOfKinEmail.Text = "";
				txtNextOfKinAddress.Text = "";
				txtNextOfKinSuburb.Text = "";
				cboNextOfKinTown.Text = "";
				txtNextOfKinProvince.Text = "";
				txtNextOfKinPostalCode.Text = "";
				cboQualificationWithFirstRegistration.Text = "";
				cboInstitutionWhereQualificationWasObtained.Text = "";
				txtYearInWhichInstitutionWasAttended.Text = "";
				cboHighestSchoolQualification.Text = "";
				txtSchoolWhereQualWasObtained.Text = "";
				txtYearInWhichSchoolQualWasObtained.Text = "";
			}
			catch (Exception err)
			{
				// Shows the exception message and leaves blResetAfterSave false. The student
				// number computed for this attempt is not kept, and the next save computes it
				// again.
				MessageBox.Show(err.Message, "Error AddStudentInfo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// This close is reached after both success and a caught error.
			mySqlConnection.Close();
		}
	}
}
