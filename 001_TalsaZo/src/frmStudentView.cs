/*
 * Shows one student record read from SQL Server in a two-tab form. Timer1 is switched on by the
 * designer code, and its first tick runs the whole load. LoadStudentInformation fills the text and
 * combo boxes from one SELECT keyed by clsProgramVariables.guidDataRecordPrimkey. ExtractPhoto
 * then runs a second query for the picture. Both methods open a fresh connection into the shared
 * mySqlConnection field and show any exception in a message box instead of passing it up. After
 * loading, the tick blanks placeholder expiry dates and switches the tab control to owner drawing,
 * which TabControl1_DrawItem then handles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace TalsaZo
{
	/// <summary>
	/// The controls stay empty, apart from designer defaults such as the placeholder photo, until
	/// the timer's first tick has run both load methods.
	/// </summary>
	public class frmStudentView : Form
	{
		#region variables
		/// <summary>
		/// Each load method assigns a new connection to this field, so it ends up holding the one
		/// opened last. It is opened and closed inside the same method, and no other member reads
		/// it.
		/// </summary>
		System.Data.SqlClient.SqlConnection mySqlConnection;
		#endregion//Variables
		
		/// <summary>
		/// Only builds the controls. Data is not read here but on the first Timer1 tick, after the
		/// form has been created and its message loop is running.
		/// </summary>
		public frmStudentView()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Runs the one-time load sequence and the display adjustments that depend on the loaded
		/// values.
		/// </summary>
		void Timer1_Tick(object sender, System.EventArgs e)
		{
			// Disabling the timer first makes this handler run once. Interval is never set, so the
			// WinForms default of 100 ms would otherwise re-query the database and reset every
			// field about ten times a second.
			Timer1.Enabled = false;
			// The text fields must be loaded before the date checks below, because those checks
			// compare the formatted text that this call writes.
			LoadStudentInformation();
			// The photo comes from its own query, so a failure here cannot undo the text fields
			// already filled.
			ExtractPhoto();
			
			// Don't display default dates
			if(txtStudyPermitExpireDate.Text == "2000-01-01")
			{
				// LoadStudentInformation has already formatted the value as yyyy-MM-dd. A stored
				// 2000-01-01 00:00:00 becomes the text "2000-01-01" and is cleared here.
				txtStudyPermitExpireDate.Text = "";
			}
			
			if(txtPassportExpireDate.Text == "2000-01-01")
			{
				txtPassportExpireDate.Text = "";
			}
			
			// From now on the tab headers are not painted by the system; each one raises DrawItem
			// and is painted by TabControl1_DrawItem.
			TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
			foreach (TabPage TC in TabControl1.TabPages)
			{
				// Gives every page a white background to match the owner-drawn headers.
				TC.BackColor = Color.White;
			}
		}
		
		/// <summary>
		/// Paints one tab header. The selected tab gets a light-gray fill, and the others get a
		/// transparent fill that leaves the background showing. In both cases the page title is
		/// drawn in black, centred horizontally.
		/// </summary>
		void TabControl1_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			TabPage Page = TabControl1.TabPages[e.Index];
			Brush br;
			var sf = new StringFormat();
			// Moves the text box down 2 pixels and shortens it by 2, so its bottom edge stays put.
			// For example, bounds (4, 2, 100, 18) become (4, 4, 100, 16).
			RectangleF rt = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);
			sf.Alignment = StringAlignment.Center;
			string strTitle = Page.Text;
			// e.Index identifies the header being painted, so only the header matching
			// SelectedIndex takes the highlighted branch.
			if (TabControl1.SelectedIndex == e.Index)
			{
				br = new SolidBrush(Color.LightGray);
				g.FillRectangle(br, e.Bounds);
				br = new SolidBrush(Color.Black);
				g.DrawString(strTitle, TabControl1.Font, br, rt, sf);
			}
			else
			{
				br = new SolidBrush(Color.Transparent);
				g.FillRectangle(br, e.Bounds);
				br = new SolidBrush(Color.Black);
				g.DrawString(strTitle, TabControl1.Font, br, rt, sf);
			}
			
		}
		
		#region load information
		/// <summary>
		/// Copies one StudentInformation row into the form's controls, reading most columns by
		/// position in the SELECT list. Errors are reported in a message box, not thrown.
		/// </summary>
		void LoadStudentInformation()
		{
			try
			{
				mySqlConnection = new System.Data.SqlClient.SqlConnection( clsProgramVariables.strSql_NoneDatabaseSpecificConnString );
				mySqlConnection.Open();
				// Shared by the three date conversions below; each one overwrites it before use.
				DateTime datConvertedDate; // Used for date conversions that might fail
				string strSelectCmd = "";
				// The column order here is a contract with the GetValue calls below. CampusCode is
				// index 0, ResPostalCode 32, StudentNo 65. Inserting or removing a column shifts
				// every later index and puts values in the wrong boxes, except for the last two
				// columns, which are read by name.
				strSelectCmd = "SELECT " +
					" CampusCode " +
					" ,IdentityNumber " +
					" ,PastelAccountNo " +
					
					" ,StudTitle " +
					" ,Surname " +
					" ,Initials " +
					" ,FirstName " +
					" ,SecondName " +
					
					" ,ThirdName " +
					" ,NickName " +
					" ,DateOfBirth " +
					" ,StudTel " +
					" ,StudCell " +
					
					" ,StudEmail " +
					" ,StudFax " +
					" ,Gender " +
					" ,EthnicGroup " +
					" ,HomeLanguage " +
					
					" ,CitizenStatus " +
					" ,Nasionality " +
					" ,Disability " +
					" ,MaritalStatus " +
					
					" ,MaidenSurname " +
					" ,PassportNo " +
					" ,PassportCountryOfIssue " +
					
					" ,PassportExpireDate " +
					" ,StudyPermitNo " +
					" ,StudyPermitExpireDate " +
					
					" ,ResStreetAddress " +
					" ,ResSuburb " +
					" ,ResTown " +
					" ,ResProvince     " +
					
					" ,ResPostalCode " +
					" ,PostStreetAddress " +
					" ,PostSuburb " +
					" ,PostTown " +
					
					" ,PostProvince " +
					" ,PostPostalCode " +
					" ,StudyStreetAddress  " +
					
					" ,StudySuburb " +
					" ,StudyTown " +
					" ,StudyProvince " +
					" ,StudyPostalCode " +
					
					" ,RefIdStudentEmployer " +
					" ,NextOfKinTitle            " +
					
					" ,NextOfKinSurname " +
					" ,NextOfKinInitials " +
					" ,NextOfKinIdNo  " +
					
					" ,RefIdNextOfKinEmployer " +
					" ,NextOfKinRelationship   " +
					
					" ,NextOfKinTel " +
					" ,NextOfKinCell " +
					" ,NextOfKinEmail     " +
					
					" ,NextOfKinAddress " +
					" ,NextOfKinSuburb " +
					" ,NextOfKinTown   " +
					
					" ,NextOfKinProvince " +
					" ,NextOfKinPostalCode " +
					" ,FirstRegistrationDate" +
					
					" ,QualificationWithFirstRegistration     " +
					" ,InstitutionWhereQualificationWasObtained  " +
					" ,YearInWhichInstitutionWasAttended     "+
					
					" ,HighestSchoolQualification " +
					" ,SchoolWhereQualWasObtained " +
					" ,YearInWhichSchoolQualWasObtained " +
					" ,StudentNo" +
					" ,CountryIdNrOnPassport " +
					" ,DHETAlternateID " +
					
					" FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation  " +
					"  WHERE Primkey = @Primkey " +
					"  ";
				// The record key is sent as a typed UniqueIdentifier parameter; it is not pasted
				// into the SQL text.
				System.Data.SqlClient.SqlCommand cmdSelectCmd = new System.Data.SqlClient.SqlCommand();
				cmdSelectCmd.CommandText = strSelectCmd;
				cmdSelectCmd.Connection = mySqlConnection;
				cmdSelectCmd.CommandType = CommandType.Text;
				cmdSelectCmd.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;
				
				// The database name is built at run time from strSqlServerDatabasePrefix, so the
				// connection string itself does not need to name a database.
				System.Data.SqlClient.SqlDataReader myDataReader = cmdSelectCmd.ExecuteReader();
				
				// If no row matches, the loop body never runs and the controls keep their designer
				// values. If several rows matched, the last one would win.
				while(myDataReader.Read())
				{
					// Indexes 32, 37, 42 and 57 are the postal-code columns of the residential,
					// postal, study and next-of-kin addresses.
					txtStudResPostalCode.Text = myDataReader.GetValue(32).ToString();
					txtPostalPostalCode.Text = myDataReader.GetValue(37).ToString();
					txtStudyPostalCode.Text = myDataReader.GetValue(42).ToString();
					txtNextOfKinPostalCode.Text = myDataReader.GetValue(57).ToString();

					txtCampusCode.Text = myDataReader.GetValue(0).ToString();
					string strIdNo = myDataReader.GetValue(1).ToString();
					// Cuts the stored value to 13 characters, the same limit as the box's
					// MaxLength, which only restricts typing. A 15-character value shows its first
					// 13 characters.
					txtIdNo.Text = strIdNo.Length > 13 ? strIdNo.Substring(0,13) : strIdNo;
					txtPastelAccount.Text = myDataReader.GetValue(2).ToString();
					txtStudTitle.Text = myDataReader.GetValue(3).ToString();
					txtSurname.Text = myDataReader.GetValue(4).ToString();
					txtInitials.Text = myDataReader.GetValue(5).ToString();
					txtFirstName.Text = myDataReader.GetValue(6).ToString();
					txtSecondName.Text = myDataReader.GetValue(7).ToString();
					txtThirdName.Text = myDataReader.GetValue(8).ToString();
					txtNickName.Text = myDataReader.GetValue(9).ToString();
					try
					{
						// GetDateTime throws when the column is NULL or not a date, and the catch
						// then leaves the box empty. The value is turned into text and parsed back
						// with the current culture before being formatted as yyyy-MM-dd.
						datConvertedDate = Convert.ToDateTime( myDataReader.GetDateTime(10).ToString() );
						txtDateOfBirth.Text = datConvertedDate.ToString("yyyy-MM-dd");
					}
					catch (Exception)
					{
						txtDateOfBirth.Text = "";
					}
					
					txtTel.Text = myDataReader.GetValue(11).ToString();
					txtCellphone.Text = myDataReader.GetValue(12).ToString();
					txtEmail.Text = myDataReader.GetValue(13).ToString();
					// Index 14 (StudFax) has no control on this form, so the reads jump from 13 to
					// 15.
					txtGender.Text = myDataReader.GetValue(15).ToString();
					txtEthnicGroup.Text = myDataReader.GetValue(16).ToString();
					txtHomeLanguage.Text = myDataReader.GetValue(17).ToString();
					txtSaCitizenStatus.Text = myDataReader.GetValue(18).ToString();

					txtNasionality.Text = myDataReader.GetValue(19).ToString();
					txtDisability.Text = myDataReader.GetValue(20).ToString();
					txtMaritalStatus.Text = myDataReader.GetValue(21).ToString();
					txtMaidenSurname.Text = myDataReader.GetValue(22).ToString();
					txtPassportNo.Text = myDataReader.GetValue(23).ToString();
					txtPassportCountryOfIssue.Text = myDataReader.GetValue(24).ToString();

					try
					{
						// A NULL column turns into an empty string here. Convert.ToDateTime("")
						// throws, so the catch blanks the box.
						string strDate = myDataReader.GetValue(25).ToString();
						datConvertedDate = Convert.ToDateTime( strDate );
						txtPassportExpireDate.Text = datConvertedDate.ToString("yyyy-MM-dd");
					}
					catch (Exception)
					{
						txtPassportExpireDate.Text = "";
					}
					
					txtStudyPermitNo.Text = myDataReader.GetValue(26).ToString();

					try
					{
						// Handled the same way as the passport date: NULL or unparsable values
						// leave the box blank.
						string strDate = myDataReader.GetValue(27).ToString();
						datConvertedDate = Convert.ToDateTime( strDate );
						txtStudyPermitExpireDate.Text = datConvertedDate.ToString("yyyy-MM-dd");
					}
					catch (Exception)
					{
						txtStudyPermitExpireDate.Text = "";
					}
					
					txtStudResAddress.Text = myDataReader.GetValue(28).ToString();
					txtStudResSuburb.Text = myDataReader.GetValue(29).ToString();
					txtStudResTown.Text = myDataReader.GetValue(30).ToString();
					cboResidentialProvince.Text = myDataReader.GetValue(31).ToString();

					txtPostalAddress.Text = myDataReader.GetValue(33).ToString();
					txtPostalSuburb.Text = myDataReader.GetValue(34).ToString();
					txtPostalTown.Text = myDataReader.GetValue(35).ToString();
					cboPostalProvince.Text = myDataReader.GetValue(36).ToString();

					txtStudyStreetAddress.Text = myDataReader.GetValue(38).ToString();
					txtStudySuburb.Text = myDataReader.GetValue(39).ToString();
					txtStudyTown.Text = myDataReader.GetValue(40).ToString();
					cboStudyProvince.Text = myDataReader.GetValue(41).ToString();
					
					// Shows the stored employer reference value (RefIdStudentEmployer) as it is,
					// without looking anything up.
					txtStudEmployer.Text = myDataReader.GetValue(43).ToString();

					cboNextOfKinTitle.Text = myDataReader.GetValue(44).ToString();
					txtNextOfKinSurname.Text = myDataReader.GetValue(45).ToString();
					txtNextOfKinInitials.Text = myDataReader.GetValue(46).ToString();
					txtNextOfKinId.Text = myDataReader.GetValue(47).ToString();

					txtNextOfKinEmployer.Text = myDataReader.GetValue(48).ToString();

					cboNextOfKinRelationship.Text = myDataReader.GetValue(49).ToString();
					txtNextOfKinTel.Text = myDataReader.GetValue(50).ToString();
					txtNextOfKinCell.Text = myDataReader.GetValue(51).ToString();
					txtNextOfKinEmail.Text = myDataReader.GetValue(52).ToString();

					txtNextOfKinAddress.Text = myDataReader.GetValue(53).ToString();
					txtNextOfKinSuburb.Text = myDataReader.GetValue(54).ToString();
					cboNextOfKinTown.Text = myDataReader.GetValue(55).ToString();
					
					txtNextOfKinProvince.Text = myDataReader.GetValue(56).ToString();
					// Unlike the other dates, this one is shown in the ToString form the reader
					// returns; it is not reformatted.
					txtFirstRegistrationDate.Text = myDataReader.GetValue(58).ToString();
					
					txtQualificationWithFirstRegistration.Text = myDataReader.GetValue(59).ToString();
					txtInstitutionWhereQualificationWasObtained.Text = myDataReader.GetValue(60).ToString();
					txtYearInWhichInstitutionWasAttended.Text = myDataReader.GetValue(61).ToString();

					txtHighestSchoolQualification.Text = myDataReader.GetValue(62).ToString();
					txtSchoolWhereQualWasObtained.Text = myDataReader.GetValue(63).ToString();
					txtYearInWhichSchoolQualWasObtained.Text = myDataReader.GetValue(64).ToString();

					txtStudentNumber.Text = myDataReader.GetValue(65).ToString();
					// These two are read by column name, so they do not depend on their position
					// in the SELECT list.
					txtCountryIdNrOnPassport.Text = myDataReader["CountryIdNrOnPassport"].ToString();
					txtDHETAlternateID.Text = myDataReader["DHETAlternateID"].ToString();
				}
				
				// The reader is closed before its connection, and both are closed only on the
				// success path.
				myDataReader.Close();
				mySqlConnection.Close();
			}
			catch (Exception exc)
			{
				MessageBox.Show (exc.Message, "Error: Load Student Information", MessageBoxButtons.OK, MessageBoxIcon.Error).ToString();
			}
		}
		
		/// <summary>
		/// Loads the student's photo from the StudPhoto column with its own query, keyed by the
		/// same record key as the text load.
		/// </summary>
		void ExtractPhoto()
		{
			try
			{
				mySqlConnection = new System.Data.SqlClient.SqlConnection( clsProgramVariables.strSql_NoneDatabaseSpecificConnString );
				mySqlConnection.Open();
				string strSelectCmd = "";
				
				strSelectCmd = "SELECT StudPhoto " +
					"FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation  " +
					"  WHERE  Primkey = @Primkey  " +
					"";
				
				System.Data.SqlClient.SqlCommand cmdSelectCmd = new System.Data.SqlClient.SqlCommand();
				cmdSelectCmd.CommandText = strSelectCmd;
				cmdSelectCmd.Connection = mySqlConnection;
				cmdSelectCmd.CommandType = CommandType.Text;
				cmdSelectCmd.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;
				
				System.Data.SqlClient.SqlDataReader myDataReader = cmdSelectCmd.ExecuteReader();
				
				while(myDataReader.Read())
				{
					try
					{
						// Converting a NULL SqlBinary to byte[] throws, and Image.FromStream
						// throws on data that is not an image. Either way the inner catch keeps
						// the current picture.
						byte[] MyData = (byte[])myDataReader.GetSqlBinary(0);
						// The stream is not closed, because an Image made by Image.FromStream
						// needs its source stream for as long as the image is in use.
						MemoryStream stream = new MemoryStream(MyData);
						picCurrentPhoto.Image = Image.FromStream(stream);
					}
					catch (Exception exc)
					{
						string strTest = exc.Message;
						// Leaves the image unchanged, so the placeholder loaded from the form's
						// resources stays visible when there is no usable photo.
						picCurrentPhoto.Image = picCurrentPhoto.Image;
					}
				}
				
				myDataReader.Close();
				mySqlConnection.Close();
			}
			catch (Exception exc)
			{
				// Only connection or query failures reach here; problems decoding the picture are
				// absorbed by the inner catch.
				MessageBox.Show (exc.Message, "Error: Load Employees", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion//Load information
		
		#region Designer
		/// <summary>
		/// The components container owns Timer1, so disposing the form also stops and disposes the
		/// timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Created in InitializeComponent and passed to the Timer constructor, so Dispose can
		/// release the timer with it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.Label label37;
		internal System.Windows.Forms.TextBox txtStudEmployer;
		internal System.Windows.Forms.Label Label50;
		internal System.Windows.Forms.TextBox txtCampusCode;
		internal System.Windows.Forms.TextBox txtStudentNumber;
		internal System.Windows.Forms.Label label54;
		/// <summary>
		/// Uses CenterImage mode in a 95 by 115 box, so a larger photo is shown centred and cropped
		/// rather than scaled.
		/// </summary>
		internal System.Windows.Forms.PictureBox picCurrentPhoto;
		private System.Windows.Forms.GroupBox gboxForeignStudent;
		internal System.Windows.Forms.TextBox txtDHETAlternateID;
		internal System.Windows.Forms.Label label15;
		internal System.Windows.Forms.TextBox txtCountryIdNrOnPassport;
		internal System.Windows.Forms.Label Label28;
		internal System.Windows.Forms.Label Label29;
		internal System.Windows.Forms.TextBox txtPassportNo;
		internal System.Windows.Forms.TextBox txtStudyPermitNo;
		internal System.Windows.Forms.TextBox txtPassportExpireDate;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label Label31;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.TextBox txtStudyPermitExpireDate;
		internal System.Windows.Forms.TextBox txtSaCitizenStatus;
		internal System.Windows.Forms.Label Label55;
		internal System.Windows.Forms.TextBox txtNickName;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox txtPastelAccount;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label53;
		/// <summary>
		/// Enabled at design time with no Interval set. Its Tick handler disables it on the first
		/// call, which gives a single delayed load.
		/// </summary>
		internal System.Windows.Forms.Timer Timer1;
		internal System.Windows.Forms.Label Label22;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label23;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label25;
		internal System.Windows.Forms.TextBox txtYearInWhichSchoolQualWasObtained;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label48;
		internal System.Windows.Forms.Label Label26;
		internal System.Windows.Forms.TextBox txtSchoolWhereQualWasObtained;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Label Label49;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label43;
		internal System.Windows.Forms.Label Label44;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label Label45;
		internal System.Windows.Forms.TextBox txtYearInWhichInstitutionWasAttended;
		internal System.Windows.Forms.TextBox txtIdNo;
		internal System.Windows.Forms.TextBox txtFirstRegistrationDate;
		internal System.Windows.Forms.Label Label46;
		internal System.Windows.Forms.TextBox txtDateOfBirth;
		internal System.Windows.Forms.Label Label47;
		internal System.Windows.Forms.TextBox txtCellphone;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.TextBox txtSurname;
		internal System.Windows.Forms.TextBox txtTel;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.TextBox txtInitials;
		internal System.Windows.Forms.TextBox txtEmail;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.TextBox txtFirstName;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.TextBox txtSecondName;
		internal System.Windows.Forms.Label Label30;
		internal System.Windows.Forms.TextBox txtThirdName;
		internal System.Windows.Forms.Label Label18;
		internal System.Windows.Forms.TextBox txtMaidenSurname;
		internal System.Windows.Forms.Label Label98;
		internal System.Windows.Forms.Label Label132;
		internal System.Windows.Forms.TextBox txtNextOfKinEmployer;
		/// <summary>
		/// Despite its prefix, this is a plain TextBox; the load code writes column 55 into its
		/// Text.
		/// </summary>
		internal System.Windows.Forms.TextBox cboNextOfKinTown;
		internal System.Windows.Forms.Label Label63;
		internal System.Windows.Forms.Label Label62;
		internal System.Windows.Forms.Label Label61;
		internal System.Windows.Forms.TextBox txtStudyStreetAddress;
		internal System.Windows.Forms.ComboBox cboStudyProvince;
		internal System.Windows.Forms.TextBox txtStudySuburb;
		internal System.Windows.Forms.TextBox txtStudyPostalCode;
		internal System.Windows.Forms.Label Label56;
		internal System.Windows.Forms.Label Label57;
		internal System.Windows.Forms.Label Label58;
		internal System.Windows.Forms.Label Label59;
		internal System.Windows.Forms.Label Label60;
		internal System.Windows.Forms.TextBox txtPostalPostalCode;
		internal System.Windows.Forms.ComboBox cboResidentialProvince;
		internal System.Windows.Forms.TextBox txtStudResAddress;
		internal System.Windows.Forms.TextBox txtStudResSuburb;
		internal System.Windows.Forms.TextBox txtStudResPostalCode;
		internal System.Windows.Forms.Label Label85;
		internal System.Windows.Forms.Label Label84;
		internal System.Windows.Forms.Label Label83;
		internal System.Windows.Forms.Label Label52;
		internal System.Windows.Forms.Label Label82;
		internal System.Windows.Forms.ComboBox cboNextOfKinRelationship;
		internal System.Windows.Forms.Label Label16;
		internal System.Windows.Forms.TextBox txtNextOfKinId;
		internal System.Windows.Forms.ComboBox cboPostalProvince;
		/// <summary>
		/// Docked to fill the form. Its DrawItem handler is wired up at design time but only fires
		/// once the tick switches DrawMode to OwnerDrawFixed.
		/// </summary>
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.Label Label51;
		internal System.Windows.Forms.TextBox txtPostalAddress;
		internal System.Windows.Forms.TextBox txtPostalSuburb;
		internal System.Windows.Forms.Label Label21;
		internal System.Windows.Forms.Label Label20;
		internal System.Windows.Forms.Label Label19;
		internal System.Windows.Forms.Label Label17;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label33;
		internal System.Windows.Forms.TextBox txtNextOfKinInitials;
		internal System.Windows.Forms.Label Label32;
		internal System.Windows.Forms.Label Label27;
		internal System.Windows.Forms.Label Label24;
		internal System.Windows.Forms.TextBox txtNextOfKinSurname;
		internal System.Windows.Forms.Label Label36;
		internal System.Windows.Forms.TextBox txtNextOfKinEmail;
		internal System.Windows.Forms.Label Label38;
		internal System.Windows.Forms.Label Label35;
		internal System.Windows.Forms.Label Label39;
		internal System.Windows.Forms.TextBox txtNextOfKinTel;
		internal System.Windows.Forms.Label Label40;
		internal System.Windows.Forms.Label Label34;
		internal System.Windows.Forms.Label Label41;
		internal System.Windows.Forms.TextBox txtNextOfKinCell;
		internal System.Windows.Forms.Label Label42;
		internal System.Windows.Forms.ComboBox cboNextOfKinTitle;
		internal System.Windows.Forms.TextBox txtNextOfKinPostalCode;
		/// <summary>
		/// Despite its prefix, this is a DropDownList ComboBox holding the province list, and
		/// column 56 is assigned to its Text.
		/// </summary>
		internal System.Windows.Forms.ComboBox txtNextOfKinProvince;
		internal System.Windows.Forms.TextBox txtNextOfKinSuburb;
		internal System.Windows.Forms.TextBox txtNextOfKinAddress;
		internal System.Windows.Forms.TextBox txtGender;
		internal System.Windows.Forms.TextBox txtHomeLanguage;
		internal System.Windows.Forms.TextBox txtDisability;
		internal System.Windows.Forms.TextBox txtMaritalStatus;
		internal System.Windows.Forms.TextBox txtStudTitle;
		internal System.Windows.Forms.TextBox txtNasionality;
		internal System.Windows.Forms.TextBox txtEthnicGroup;
		internal System.Windows.Forms.TextBox txtQualificationWithFirstRegistration;
		internal System.Windows.Forms.TextBox txtInstitutionWhereQualificationWasObtained;
		internal System.Windows.Forms.TextBox txtHighestSchoolQualification;
		internal System.Windows.Forms.TextBox txtPassportCountryOfIssue;
		internal System.Windows.Forms.TextBox txtStudResTown;
		internal System.Windows.Forms.TextBox txtStudyTown;
		internal System.Windows.Forms.TextBox txtPostalTown;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalsaZo.frmStudentView));
			this.label37 = new System.Windows.Forms.Label();
			this.txtStudEmployer = new System.Windows.Forms.TextBox();
			this.Label50 = new System.Windows.Forms.Label();
			this.txtCampusCode = new System.Windows.Forms.TextBox();
			this.txtStudentNumber = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.gboxForeignStudent = new System.Windows.Forms.GroupBox();
			this.txtDHETAlternateID = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtCountryIdNrOnPassport = new System.Windows.Forms.TextBox();
			this.Label28 = new System.Windows.Forms.Label();
			this.Label29 = new System.Windows.Forms.Label();
			this.txtPassportNo = new System.Windows.Forms.TextBox();
			this.txtStudyPermitNo = new System.Windows.Forms.TextBox();
			this.txtPassportExpireDate = new System.Windows.Forms.TextBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label31 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.txtStudyPermitExpireDate = new System.Windows.Forms.TextBox();
			this.txtSaCitizenStatus = new System.Windows.Forms.TextBox();
			this.Label55 = new System.Windows.Forms.Label();
			this.txtNickName = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtPastelAccount = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label53 = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Label22 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label23 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label25 = new System.Windows.Forms.Label();
			this.txtYearInWhichSchoolQualWasObtained = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label48 = new System.Windows.Forms.Label();
			this.Label26 = new System.Windows.Forms.Label();
			this.txtSchoolWhereQualWasObtained = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label49 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label43 = new System.Windows.Forms.Label();
			this.Label44 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label45 = new System.Windows.Forms.Label();
			this.txtYearInWhichInstitutionWasAttended = new System.Windows.Forms.TextBox();
			this.txtIdNo = new System.Windows.Forms.TextBox();
			this.txtFirstRegistrationDate = new System.Windows.Forms.TextBox();
			this.Label46 = new System.Windows.Forms.Label();
			this.txtDateOfBirth = new System.Windows.Forms.TextBox();
			this.Label47 = new System.Windows.Forms.Label();
			this.txtCellphone = new System.Windows.Forms.TextBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtSurname = new System.Windows.Forms.TextBox();
			this.txtTel = new System.Windows.Forms.TextBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.txtInitials = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.txtFirstName = new System.Windows.Forms.TextBox();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.txtSecondName = new System.Windows.Forms.TextBox();
			this.Label30 = new System.Windows.Forms.Label();
			this.txtThirdName = new System.Windows.Forms.TextBox();
			this.Label18 = new System.Windows.Forms.Label();
			this.txtMaidenSurname = new System.Windows.Forms.TextBox();
			this.Label98 = new System.Windows.Forms.Label();
			this.Label132 = new System.Windows.Forms.Label();
			this.txtNextOfKinEmployer = new System.Windows.Forms.TextBox();
			this.cboNextOfKinTown = new System.Windows.Forms.TextBox();
			this.Label63 = new System.Windows.Forms.Label();
			this.Label62 = new System.Windows.Forms.Label();
			this.Label61 = new System.Windows.Forms.Label();
			this.txtStudyStreetAddress = new System.Windows.Forms.TextBox();
			this.cboStudyProvince = new System.Windows.Forms.ComboBox();
			this.txtStudySuburb = new System.Windows.Forms.TextBox();
			this.txtStudyPostalCode = new System.Windows.Forms.TextBox();
			this.Label56 = new System.Windows.Forms.Label();
			this.Label57 = new System.Windows.Forms.Label();
			this.Label58 = new System.Windows.Forms.Label();
			this.Label59 = new System.Windows.Forms.Label();
			this.Label60 = new System.Windows.Forms.Label();
			this.txtPostalPostalCode = new System.Windows.Forms.TextBox();
			this.cboResidentialProvince = new System.Windows.Forms.ComboBox();
			this.txtStudResAddress = new System.Windows.Forms.TextBox();
			this.txtStudResSuburb = new System.Windows.Forms.TextBox();
			this.txtStudResPostalCode = new System.Windows.Forms.TextBox();
			this.Label85 = new System.Windows.Forms.Label();
			this.Label84 = new System.Windows.Forms.Label();
			this.Label83 = new System.Windows.Forms.Label();
			this.Label52 = new System.Windows.Forms.Label();
			this.Label82 = new System.Windows.Forms.Label();
			this.cboNextOfKinRelationship = new System.Windows.Forms.ComboBox();
			this.Label16 = new System.Windows.Forms.Label();
			this.txtNextOfKinId = new System.Windows.Forms.TextBox();
			this.cboPostalProvince = new System.Windows.Forms.ComboBox();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.Label51 = new System.Windows.Forms.Label();
			this.txtPostalAddress = new System.Windows.Forms.TextBox();
			this.txtPostalSuburb = new System.Windows.Forms.TextBox();
			this.Label21 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label33 = new System.Windows.Forms.Label();
			this.txtNextOfKinInitials = new System.Windows.Forms.TextBox();
			this.Label32 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.txtNextOfKinSurname = new System.Windows.Forms.TextBox();
			this.Label36 = new System.Windows.Forms.Label();
			this.txtNextOfKinEmail = new System.Windows.Forms.TextBox();
			this.Label38 = new System.Windows.Forms.Label();
			this.Label35 = new System.Windows.Forms.Label();
			this.Label39 = new System.Windows.Forms.Label();
			this.txtNextOfKinTel = new System.Windows.Forms.TextBox();
			this.Label40 = new System.Windows.Forms.Label();
			this.Label34 = new System.Windows.Forms.Label();
			this.Label41 = new System.Windows.Forms.Label();
			this.txtNextOfKinCell = new System.Windows.Forms.TextBox();
			this.Label42 = new System.Windows.Forms.Label();
			this.cboNextOfKinTitle = new System.Windows.Forms.ComboBox();
			this.txtNextOfKinPostalCode = new System.Windows.Forms.TextBox();
			this.txtNextOfKinProvince = new System.Windows.Forms.ComboBox();
			this.txtNextOfKinSuburb = new System.Windows.Forms.TextBox();
			this.txtNextOfKinAddress = new System.Windows.Forms.TextBox();
			this.picCurrentPhoto = new System.Windows.Forms.PictureBox();
			this.txtPassportCountryOfIssue = new System.Windows.Forms.TextBox();
			this.txtHighestSchoolQualification = new System.Windows.Forms.TextBox();
			this.txtInstitutionWhereQualificationWasObtained = new System.Windows.Forms.TextBox();
			this.txtQualificationWithFirstRegistration = new System.Windows.Forms.TextBox();
			this.txtEthnicGroup = new System.Windows.Forms.TextBox();
			this.txtGender = new System.Windows.Forms.TextBox();
			this.txtHomeLanguage = new System.Windows.Forms.TextBox();
			this.txtDisability = new System.Windows.Forms.TextBox();
			this.txtMaritalStatus = new System.Windows.Forms.TextBox();
			this.txtStudTitle = new System.Windows.Forms.TextBox();
			this.txtNasionality = new System.Windows.Forms.TextBox();
			this.txtPostalTown = new System.Windows.Forms.TextBox();
			this.txtStudyTown = new System.Windows.Forms.TextBox();
			this.txtStudResTown = new System.Windows.Forms.TextBox();
			this.gboxForeignStudent.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCurrentPhoto)).BeginInit();
			this.SuspendLayout();
			//
			//label37
			//
			this.label37.Location = new System.Drawing.Point(87, 174);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(136, 16);
			this.label37.TabIndex = 504;
			this.label37.Text = "DHET Alternate IDNo";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtStudEmployer
			//
			this.txtStudEmployer.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtStudEmployer.Location = new System.Drawing.Point(140, 48);
			this.txtStudEmployer.MaxLength = 15;
			this.txtStudEmployer.Name = "txtStudEmployer";
			this.txtStudEmployer.ReadOnly = true;
			this.txtStudEmployer.Size = new System.Drawing.Size(100, 20);
			this.txtStudEmployer.TabIndex = 510;
			//
			//Label50
			//
			this.Label50.Location = new System.Drawing.Point(29, 49);
			this.Label50.Name = "Label50";
			this.Label50.Size = new System.Drawing.Size(105, 16);
			this.Label50.TabIndex = 509;
			this.Label50.Text = "Employer Code";
			this.Label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtCampusCode
			//
			this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.txtCampusCode.Location = new System.Drawing.Point(242, 24);
			this.txtCampusCode.MaxLength = 15;
			this.txtCampusCode.Name = "txtCampusCode";
			this.txtCampusCode.ReadOnly = true;
			this.txtCampusCode.Size = new System.Drawing.Size(25, 20);
			this.txtCampusCode.TabIndex = 508;
			//
			//txtStudentNumber
			//
			this.txtStudentNumber.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.txtStudentNumber.Location = new System.Drawing.Point(140, 24);
			this.txtStudentNumber.MaxLength = 15;
			this.txtStudentNumber.Name = "txtStudentNumber";
			this.txtStudentNumber.ReadOnly = true;
			this.txtStudentNumber.Size = new System.Drawing.Size(100, 20);
			this.txtStudentNumber.TabIndex = 506;
			//
			//label54
			//
			this.label54.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
			this.label54.Location = new System.Drawing.Point(23, 26);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(109, 16);
			this.label54.TabIndex = 507;
			this.label54.Text = "StudentNo / Campus";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//gboxForeignStudent
			//
			this.gboxForeignStudent.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gboxForeignStudent.Controls.Add(this.label37);
			this.gboxForeignStudent.Controls.Add(this.txtDHETAlternateID);
			this.gboxForeignStudent.Controls.Add(this.label15);
			this.gboxForeignStudent.Controls.Add(this.txtCountryIdNrOnPassport);
			this.gboxForeignStudent.Controls.Add(this.Label28);
			this.gboxForeignStudent.Controls.Add(this.Label29);
			this.gboxForeignStudent.Controls.Add(this.txtPassportNo);
			this.gboxForeignStudent.Controls.Add(this.txtStudyPermitNo);
			this.gboxForeignStudent.Controls.Add(this.txtPassportExpireDate);
			this.gboxForeignStudent.Controls.Add(this.Label12);
			this.gboxForeignStudent.Controls.Add(this.txtPassportCountryOfIssue);
			this.gboxForeignStudent.Controls.Add(this.Label31);
			this.gboxForeignStudent.Controls.Add(this.Label13);
			this.gboxForeignStudent.Controls.Add(this.txtStudyPermitExpireDate);
			this.gboxForeignStudent.Location = new System.Drawing.Point(466, 315);
			this.gboxForeignStudent.Name = "gboxForeignStudent";
			this.gboxForeignStudent.Size = new System.Drawing.Size(443, 228);
			this.gboxForeignStudent.TabIndex = 504;
			this.gboxForeignStudent.TabStop = false;
			this.gboxForeignStudent.Text = "Foreign Student Details";
			//
			//txtDHETAlternateID
			//
			this.txtDHETAlternateID.Location = new System.Drawing.Point(231, 172);
			this.txtDHETAlternateID.MaxLength = 13;
			this.txtDHETAlternateID.Name = "txtDHETAlternateID";
			this.txtDHETAlternateID.Size = new System.Drawing.Size(112, 20);
			this.txtDHETAlternateID.TabIndex = 503;
			//
			//label15
			//
			this.label15.Location = new System.Drawing.Point(64, 27);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(159, 16);
			this.label15.TabIndex = 502;
			this.label15.Text = "Country ID No on Passport";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtCountryIdNrOnPassport
			//
			this.txtCountryIdNrOnPassport.Location = new System.Drawing.Point(231, 25);
			this.txtCountryIdNrOnPassport.MaxLength = 15;
			this.txtCountryIdNrOnPassport.Name = "txtCountryIdNrOnPassport";
			this.txtCountryIdNrOnPassport.Size = new System.Drawing.Size(131, 20);
			this.txtCountryIdNrOnPassport.TabIndex = 26;
			//
			//Label28
			//
			this.Label28.Location = new System.Drawing.Point(87, 51);
			this.Label28.Name = "Label28";
			this.Label28.Size = new System.Drawing.Size(136, 16);
			this.Label28.TabIndex = 62;
			this.Label28.Text = "Passport No";
			this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label29
			//
			this.Label29.Location = new System.Drawing.Point(87, 124);
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.Size(136, 16);
			this.Label29.TabIndex = 69;
			this.Label29.Text = "Study Permit No";
			this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtPassportNo
			//
			this.txtPassportNo.Location = new System.Drawing.Point(231, 49);
			this.txtPassportNo.MaxLength = 15;
			this.txtPassportNo.Name = "txtPassportNo";
			this.txtPassportNo.Size = new System.Drawing.Size(112, 20);
			this.txtPassportNo.TabIndex = 27;
			//
			//txtStudyPermitNo
			//
			this.txtStudyPermitNo.Location = new System.Drawing.Point(231, 122);
			this.txtStudyPermitNo.MaxLength = 15;
			this.txtStudyPermitNo.Name = "txtStudyPermitNo";
			this.txtStudyPermitNo.Size = new System.Drawing.Size(112, 20);
			this.txtStudyPermitNo.TabIndex = 30;
			//
			//txtPassportExpireDate
			//
			this.txtPassportExpireDate.Location = new System.Drawing.Point(231, 98);
			this.txtPassportExpireDate.MaxLength = 10;
			this.txtPassportExpireDate.Name = "txtPassportExpireDate";
			this.txtPassportExpireDate.Size = new System.Drawing.Size(92, 20);
			this.txtPassportExpireDate.TabIndex = 29;
			//
			//Label12
			//
			this.Label12.Location = new System.Drawing.Point(87, 100);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(136, 16);
			this.Label12.TabIndex = 92;
			this.Label12.Text = "Passport Expire Date";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label31
			//
			this.Label31.Location = new System.Drawing.Point(87, 148);
			this.Label31.Name = "Label31";
			this.Label31.Size = new System.Drawing.Size(136, 16);
			this.Label31.TabIndex = 74;
			this.Label31.Text = "Study Permit Expire Date";
			this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label13
			//
			this.Label13.Location = new System.Drawing.Point(87, 76);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(136, 16);
			this.Label13.TabIndex = 90;
			this.Label13.Text = "Passport Country of Issue";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtStudyPermitExpireDate
			//
			this.txtStudyPermitExpireDate.Location = new System.Drawing.Point(231, 146);
			this.txtStudyPermitExpireDate.MaxLength = 10;
			this.txtStudyPermitExpireDate.Name = "txtStudyPermitExpireDate";
			this.txtStudyPermitExpireDate.Size = new System.Drawing.Size(92, 20);
			this.txtStudyPermitExpireDate.TabIndex = 31;
			//
			//txtSaCitizenStatus
			//
			this.txtSaCitizenStatus.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtSaCitizenStatus.Location = new System.Drawing.Point(697, 98);
			this.txtSaCitizenStatus.MaxLength = 15;
			this.txtSaCitizenStatus.Name = "txtSaCitizenStatus";
			this.txtSaCitizenStatus.ReadOnly = true;
			this.txtSaCitizenStatus.Size = new System.Drawing.Size(143, 20);
			this.txtSaCitizenStatus.TabIndex = 200;
			//
			//Label55
			//
			this.Label55.Location = new System.Drawing.Point(32, 347);
			this.Label55.Name = "Label55";
			this.Label55.Size = new System.Drawing.Size(102, 13);
			this.Label55.TabIndex = 198;
			this.Label55.Text = "Nickname";
			this.Label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtNickName
			//
			this.txtNickName.Location = new System.Drawing.Point(140, 343);
			this.txtNickName.MaxLength = 45;
			this.txtNickName.Name = "txtNickName";
			this.txtNickName.Size = new System.Drawing.Size(100, 20);
			this.txtNickName.TabIndex = 199;
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(32, 177);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(102, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Identity Number";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtPastelAccount
			//
			this.txtPastelAccount.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtPastelAccount.Location = new System.Drawing.Point(140, 73);
			this.txtPastelAccount.MaxLength = 6;
			this.txtPastelAccount.Name = "txtPastelAccount";
			this.txtPastelAccount.ReadOnly = true;
			this.txtPastelAccount.Size = new System.Drawing.Size(100, 20);
			this.txtPastelAccount.TabIndex = 0;
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(32, 226);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(102, 13);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "Surname";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label53
			//
			this.Label53.Location = new System.Drawing.Point(26, 75);
			this.Label53.Name = "Label53";
			this.Label53.Size = new System.Drawing.Size(108, 16);
			this.Label53.TabIndex = 196;
			this.Label53.Text = "Pastel Account No";
			this.Label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Timer1
			//
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(Timer1_Tick);
			//
			//Label22
			//
			this.Label22.Location = new System.Drawing.Point(599, 48);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(92, 16);
			this.Label22.TabIndex = 56;
			this.Label22.Text = "HomeLanguage";
			this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label3
			//
			this.Label3.Location = new System.Drawing.Point(32, 322);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(102, 13);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "Initials";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label23
			//
			this.Label23.Location = new System.Drawing.Point(599, 75);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(92, 16);
			this.Label23.TabIndex = 57;
			this.Label23.Text = "Ethnic Group";
			this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label4
			//
			this.Label4.Location = new System.Drawing.Point(32, 250);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(102, 13);
			this.Label4.TabIndex = 3;
			this.Label4.Text = "First Name";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label25
			//
			this.Label25.Location = new System.Drawing.Point(42, 153);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(92, 16);
			this.Label25.TabIndex = 59;
			this.Label25.Text = "Nasionality";
			this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtYearInWhichSchoolQualWasObtained
			//
			this.txtYearInWhichSchoolQualWasObtained.Location = new System.Drawing.Point(697, 276);
			this.txtYearInWhichSchoolQualWasObtained.MaxLength = 4;
			this.txtYearInWhichSchoolQualWasObtained.Name = "txtYearInWhichSchoolQualWasObtained";
			this.txtYearInWhichSchoolQualWasObtained.Size = new System.Drawing.Size(42, 20);
			this.txtYearInWhichSchoolQualWasObtained.TabIndex = 25;
			//
			//Label5
			//
			this.Label5.Location = new System.Drawing.Point(32, 274);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(102, 13);
			this.Label5.TabIndex = 4;
			this.Label5.Text = "Second Name";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label48
			//
			this.Label48.Location = new System.Drawing.Point(480, 278);
			this.Label48.Name = "Label48";
			this.Label48.Size = new System.Drawing.Size(209, 16);
			this.Label48.TabIndex = 185;
			this.Label48.Text = "Year When School Qual Was Obtained";
			this.Label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label26
			//
			this.Label26.Location = new System.Drawing.Point(597, 100);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(92, 16);
			this.Label26.TabIndex = 60;
			this.Label26.Text = "SA Citizen Status";
			this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtSchoolWhereQualWasObtained
			//
			this.txtSchoolWhereQualWasObtained.Location = new System.Drawing.Point(697, 249);
			this.txtSchoolWhereQualWasObtained.MaxLength = 49;
			this.txtSchoolWhereQualWasObtained.Name = "txtSchoolWhereQualWasObtained";
			this.txtSchoolWhereQualWasObtained.Size = new System.Drawing.Size(188, 20);
			this.txtSchoolWhereQualWasObtained.TabIndex = 24;
			//
			//Label6
			//
			this.Label6.Location = new System.Drawing.Point(32, 298);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(102, 13);
			this.Label6.TabIndex = 5;
			this.Label6.Text = "Third Name";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label49
			//
			this.Label49.Location = new System.Drawing.Point(483, 251);
			this.Label49.Name = "Label49";
			this.Label49.Size = new System.Drawing.Size(206, 16);
			this.Label49.TabIndex = 184;
			this.Label49.Text = "School Where Qual Was Obtained";
			this.Label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label8
			//
			this.Label8.Location = new System.Drawing.Point(32, 104);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(102, 13);
			this.Label8.TabIndex = 7;
			this.Label8.Text = "Gender";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label43
			//
			this.Label43.Location = new System.Drawing.Point(458, 177);
			this.Label43.Name = "Label43";
			this.Label43.Size = new System.Drawing.Size(231, 16);
			this.Label43.TabIndex = 180;
			this.Label43.Text = "Institution Where Qualification Was Obtained";
			this.Label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label44
			//
			this.Label44.Location = new System.Drawing.Point(508, 152);
			this.Label44.Name = "Label44";
			this.Label44.Size = new System.Drawing.Size(183, 16);
			this.Label44.TabIndex = 179;
			this.Label44.Text = "Qualification With First Registration";
			this.Label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label9
			//
			this.Label9.Location = new System.Drawing.Point(32, 129);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(102, 13);
			this.Label9.TabIndex = 8;
			this.Label9.Text = "Date of Birth";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label45
			//
			this.Label45.Location = new System.Drawing.Point(480, 227);
			this.Label45.Name = "Label45";
			this.Label45.Size = new System.Drawing.Size(209, 16);
			this.Label45.TabIndex = 178;
			this.Label45.Text = "Highest School Qualification";
			this.Label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtYearInWhichInstitutionWasAttended
			//
			this.txtYearInWhichInstitutionWasAttended.Location = new System.Drawing.Point(697, 201);
			this.txtYearInWhichInstitutionWasAttended.MaxLength = 4;
			this.txtYearInWhichInstitutionWasAttended.Name = "txtYearInWhichInstitutionWasAttended";
			this.txtYearInWhichInstitutionWasAttended.Size = new System.Drawing.Size(42, 20);
			this.txtYearInWhichInstitutionWasAttended.TabIndex = 22;
			//
			//txtIdNo
			//
			this.txtIdNo.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtIdNo.Location = new System.Drawing.Point(140, 173);
			this.txtIdNo.MaxLength = 13;
			this.txtIdNo.Name = "txtIdNo";
			this.txtIdNo.Size = new System.Drawing.Size(89, 20);
			this.txtIdNo.TabIndex = 4;
			//
			//txtFirstRegistrationDate
			//
			this.txtFirstRegistrationDate.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFirstRegistrationDate.Location = new System.Drawing.Point(697, 124);
			this.txtFirstRegistrationDate.MaxLength = 15;
			this.txtFirstRegistrationDate.Name = "txtFirstRegistrationDate";
			this.txtFirstRegistrationDate.ReadOnly = true;
			this.txtFirstRegistrationDate.Size = new System.Drawing.Size(64, 20);
			this.txtFirstRegistrationDate.TabIndex = 172;
			//
			//Label46
			//
			this.Label46.Location = new System.Drawing.Point(461, 203);
			this.Label46.Name = "Label46";
			this.Label46.Size = new System.Drawing.Size(228, 16);
			this.Label46.TabIndex = 177;
			this.Label46.Text = "Year In Which Qualification Was Obtained";
			this.Label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtDateOfBirth
			//
			this.txtDateOfBirth.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtDateOfBirth.Location = new System.Drawing.Point(140, 125);
			this.txtDateOfBirth.MaxLength = 10;
			this.txtDateOfBirth.Name = "txtDateOfBirth";
			this.txtDateOfBirth.Size = new System.Drawing.Size(80, 20);
			this.txtDateOfBirth.TabIndex = 2;
			//
			//Label47
			//
			this.Label47.Location = new System.Drawing.Point(553, 126);
			this.Label47.Name = "Label47";
			this.Label47.Size = new System.Drawing.Size(136, 16);
			this.Label47.TabIndex = 176;
			this.Label47.Text = "First Registration Date";
			this.Label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtCellphone
			//
			this.txtCellphone.Location = new System.Drawing.Point(140, 442);
			this.txtCellphone.MaxLength = 10;
			this.txtCellphone.Name = "txtCellphone";
			this.txtCellphone.Size = new System.Drawing.Size(72, 20);
			this.txtCellphone.TabIndex = 14;
			//
			//Label10
			//
			this.Label10.Location = new System.Drawing.Point(39, 444);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(95, 16);
			this.Label10.TabIndex = 119;
			this.Label10.Text = "Student Cell";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtSurname
			//
			this.txtSurname.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtSurname.Location = new System.Drawing.Point(140, 222);
			this.txtSurname.MaxLength = 40;
			this.txtSurname.Name = "txtSurname";
			this.txtSurname.Size = new System.Drawing.Size(113, 20);
			this.txtSurname.TabIndex = 6;
			//
			//txtTel
			//
			this.txtTel.Location = new System.Drawing.Point(140, 418);
			this.txtTel.MaxLength = 10;
			this.txtTel.Name = "txtTel";
			this.txtTel.Size = new System.Drawing.Size(72, 20);
			this.txtTel.TabIndex = 13;
			//
			//Label11
			//
			this.Label11.Location = new System.Drawing.Point(33, 420);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(101, 16);
			this.Label11.TabIndex = 117;
			this.Label11.Text = "Student Tel";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtInitials
			//
			this.txtInitials.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtInitials.Location = new System.Drawing.Point(140, 318);
			this.txtInitials.MaxLength = 5;
			this.txtInitials.Name = "txtInitials";
			this.txtInitials.Size = new System.Drawing.Size(48, 20);
			this.txtInitials.TabIndex = 10;
			//
			//txtEmail
			//
			this.txtEmail.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtEmail.Location = new System.Drawing.Point(140, 469);
			this.txtEmail.MaxLength = 100;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(182, 20);
			this.txtEmail.TabIndex = 16;
			//
			//Label14
			//
			this.Label14.Location = new System.Drawing.Point(62, 471);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(72, 16);
			this.Label14.TabIndex = 115;
			this.Label14.Text = "Email";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtFirstName
			//
			this.txtFirstName.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtFirstName.Location = new System.Drawing.Point(140, 246);
			this.txtFirstName.MaxLength = 45;
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(100, 20);
			this.txtFirstName.TabIndex = 7;
			//
			//TabPage1
			//
			this.TabPage1.Controls.Add(this.txtGender);
			this.TabPage1.Controls.Add(this.txtHomeLanguage);
			this.TabPage1.Controls.Add(this.txtDisability);
			this.TabPage1.Controls.Add(this.txtMaritalStatus);
			this.TabPage1.Controls.Add(this.txtStudTitle);
			this.TabPage1.Controls.Add(this.txtNasionality);
			this.TabPage1.Controls.Add(this.txtEthnicGroup);
			this.TabPage1.Controls.Add(this.txtQualificationWithFirstRegistration);
			this.TabPage1.Controls.Add(this.txtInstitutionWhereQualificationWasObtained);
			this.TabPage1.Controls.Add(this.txtHighestSchoolQualification);
			this.TabPage1.Controls.Add(this.txtStudEmployer);
			this.TabPage1.Controls.Add(this.Label50);
			this.TabPage1.Controls.Add(this.txtCampusCode);
			this.TabPage1.Controls.Add(this.txtStudentNumber);
			this.TabPage1.Controls.Add(this.label54);
			this.TabPage1.Controls.Add(this.picCurrentPhoto);
			this.TabPage1.Controls.Add(this.gboxForeignStudent);
			this.TabPage1.Controls.Add(this.txtSaCitizenStatus);
			this.TabPage1.Controls.Add(this.Label55);
			this.TabPage1.Controls.Add(this.txtNickName);
			this.TabPage1.Controls.Add(this.Label1);
			this.TabPage1.Controls.Add(this.txtPastelAccount);
			this.TabPage1.Controls.Add(this.Label2);
			this.TabPage1.Controls.Add(this.Label53);
			this.TabPage1.Controls.Add(this.Label22);
			this.TabPage1.Controls.Add(this.Label3);
			this.TabPage1.Controls.Add(this.Label23);
			this.TabPage1.Controls.Add(this.Label4);
			this.TabPage1.Controls.Add(this.Label25);
			this.TabPage1.Controls.Add(this.txtYearInWhichSchoolQualWasObtained);
			this.TabPage1.Controls.Add(this.Label5);
			this.TabPage1.Controls.Add(this.Label48);
			this.TabPage1.Controls.Add(this.Label26);
			this.TabPage1.Controls.Add(this.txtSchoolWhereQualWasObtained);
			this.TabPage1.Controls.Add(this.Label6);
			this.TabPage1.Controls.Add(this.Label49);
			this.TabPage1.Controls.Add(this.Label8);
			this.TabPage1.Controls.Add(this.Label43);
			this.TabPage1.Controls.Add(this.Label44);
			this.TabPage1.Controls.Add(this.Label9);
			this.TabPage1.Controls.Add(this.Label45);
			this.TabPage1.Controls.Add(this.txtYearInWhichInstitutionWasAttended);
			this.TabPage1.Controls.Add(this.txtIdNo);
			this.TabPage1.Controls.Add(this.txtFirstRegistrationDate);
			this.TabPage1.Controls.Add(this.Label46);
			this.TabPage1.Controls.Add(this.txtDateOfBirth);
			this.TabPage1.Controls.Add(this.Label47);
			this.TabPage1.Controls.Add(this.txtCellphone);
			this.TabPage1.Controls.Add(this.Label10);
			this.TabPage1.Controls.Add(this.txtSurname);
			this.TabPage1.Controls.Add(this.txtTel);
			this.TabPage1.Controls.Add(this.Label11);
			this.TabPage1.Controls.Add(this.txtInitials);
			this.TabPage1.Controls.Add(this.txtEmail);
			this.TabPage1.Controls.Add(this.Label14);
			this.TabPage1.Controls.Add(this.txtFirstName);
			this.TabPage1.Controls.Add(this.txtSecondName);
			this.TabPage1.Controls.Add(this.Label30);
			this.TabPage1.Controls.Add(this.txtThirdName);
			this.TabPage1.Controls.Add(this.Label18);
			this.TabPage1.Controls.Add(this.txtMaidenSurname);
			this.TabPage1.Controls.Add(this.Label98);
			this.TabPage1.Controls.Add(this.Label132);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage1.Size = new System.Drawing.Size(976, 585);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Personal Information";
			this.TabPage1.UseVisualStyleBackColor = true;
			//
			//txtSecondName
			//
			this.txtSecondName.Location = new System.Drawing.Point(140, 270);
			this.txtSecondName.MaxLength = 45;
			this.txtSecondName.Name = "txtSecondName";
			this.txtSecondName.Size = new System.Drawing.Size(100, 20);
			this.txtSecondName.TabIndex = 8;
			//
			//Label30
			//
			this.Label30.Location = new System.Drawing.Point(599, 23);
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.Size(92, 16);
			this.Label30.TabIndex = 73;
			this.Label30.Text = "Disability";
			this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtThirdName
			//
			this.txtThirdName.Location = new System.Drawing.Point(140, 294);
			this.txtThirdName.MaxLength = 45;
			this.txtThirdName.Name = "txtThirdName";
			this.txtThirdName.Size = new System.Drawing.Size(100, 20);
			this.txtThirdName.TabIndex = 9;
			//
			//Label18
			//
			this.Label18.Location = new System.Drawing.Point(86, 199);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(48, 16);
			this.Label18.TabIndex = 107;
			this.Label18.Text = "Title";
			this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtMaidenSurname
			//
			this.txtMaidenSurname.Location = new System.Drawing.Point(140, 394);
			this.txtMaidenSurname.MaxLength = 45;
			this.txtMaidenSurname.Name = "txtMaidenSurname";
			this.txtMaidenSurname.Size = new System.Drawing.Size(113, 20);
			this.txtMaidenSurname.TabIndex = 12;
			//
			//Label98
			//
			this.Label98.Location = new System.Drawing.Point(42, 371);
			this.Label98.Name = "Label98";
			this.Label98.Size = new System.Drawing.Size(92, 16);
			this.Label98.TabIndex = 102;
			this.Label98.Text = "Marital Status";
			this.Label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label132
			//
			this.Label132.Location = new System.Drawing.Point(39, 396);
			this.Label132.Name = "Label132";
			this.Label132.Size = new System.Drawing.Size(95, 16);
			this.Label132.TabIndex = 105;
			this.Label132.Text = "Maiden Surname";
			this.Label132.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtNextOfKinEmployer
			//
			this.txtNextOfKinEmployer.BackColor = System.Drawing.Color.White;
			this.txtNextOfKinEmployer.Location = new System.Drawing.Point(719, 255);
			this.txtNextOfKinEmployer.MaxLength = 15;
			this.txtNextOfKinEmployer.Name = "txtNextOfKinEmployer";
			this.txtNextOfKinEmployer.ReadOnly = true;
			this.txtNextOfKinEmployer.Size = new System.Drawing.Size(162, 20);
			this.txtNextOfKinEmployer.TabIndex = 349;
			//
			//cboNextOfKinTown
			//
			this.cboNextOfKinTown.Location = new System.Drawing.Point(719, 356);
			this.cboNextOfKinTown.MaxLength = 49;
			this.cboNextOfKinTown.Name = "cboNextOfKinTown";
			this.cboNextOfKinTown.Size = new System.Drawing.Size(144, 20);
			this.cboNextOfKinTown.TabIndex = 57;
			//
			//Label63
			//
			this.Label63.BackColor = System.Drawing.Color.Yellow;
			this.Label63.Location = new System.Drawing.Point(37, 14);
			this.Label63.Name = "Label63";
			this.Label63.Size = new System.Drawing.Size(226, 16);
			this.Label63.TabIndex = 348;
			this.Label63.Text = "Residential Address";
			this.Label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label62
			//
			this.Label62.BackColor = System.Drawing.Color.Yellow;
			this.Label62.Location = new System.Drawing.Point(37, 192);
			this.Label62.Name = "Label62";
			this.Label62.Size = new System.Drawing.Size(226, 16);
			this.Label62.TabIndex = 347;
			this.Label62.Text = "Postal Address";
			this.Label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label61
			//
			this.Label61.BackColor = System.Drawing.Color.Yellow;
			this.Label61.Location = new System.Drawing.Point(37, 373);
			this.Label61.Name = "Label61";
			this.Label61.Size = new System.Drawing.Size(226, 16);
			this.Label61.TabIndex = 346;
			this.Label61.Text = "Address While Studying";
			this.Label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txtStudyStreetAddress
			//
			this.txtStudyStreetAddress.Location = new System.Drawing.Point(157, 416);
			this.txtStudyStreetAddress.MaxLength = 49;
			this.txtStudyStreetAddress.Name = "txtStudyStreetAddress";
			this.txtStudyStreetAddress.Size = new System.Drawing.Size(177, 20);
			this.txtStudyStreetAddress.TabIndex = 42;
			//
			//cboStudyProvince
			//
			this.cboStudyProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStudyProvince.Items.AddRange(new object[] {"", "Eastern Cape", "Free State", "Gauteng", "Kwazulu/Natal", "Limpopo", "Mpumalanga", "North West", "Northern Cape", "Outside SA", "Undefined", "Western Cape"});
			this.cboStudyProvince.Location = new System.Drawing.Point(157, 489);
			this.cboStudyProvince.MaxDropDownItems = 10;
			this.cboStudyProvince.Name = "cboStudyProvince";
			this.cboStudyProvince.Size = new System.Drawing.Size(127, 21);
			this.cboStudyProvince.Sorted = true;
			this.cboStudyProvince.TabIndex = 45;
			//
			//txtStudySuburb
			//
			this.txtStudySuburb.Location = new System.Drawing.Point(157, 440);
			this.txtStudySuburb.MaxLength = 49;
			this.txtStudySuburb.Name = "txtStudySuburb";
			this.txtStudySuburb.Size = new System.Drawing.Size(177, 20);
			this.txtStudySuburb.TabIndex = 43;
			//
			//txtStudyPostalCode
			//
			this.txtStudyPostalCode.Location = new System.Drawing.Point(157, 392);
			this.txtStudyPostalCode.MaxLength = 4;
			this.txtStudyPostalCode.Name = "txtStudyPostalCode";
			this.txtStudyPostalCode.Size = new System.Drawing.Size(64, 20);
			this.txtStudyPostalCode.TabIndex = 41;
			//
			//Label56
			//
			this.Label56.Location = new System.Drawing.Point(37, 491);
			this.Label56.Name = "Label56";
			this.Label56.Size = new System.Drawing.Size(112, 16);
			this.Label56.TabIndex = 344;
			this.Label56.Text = "Province";
			this.Label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label57
			//
			this.Label57.Location = new System.Drawing.Point(69, 418);
			this.Label57.Name = "Label57";
			this.Label57.Size = new System.Drawing.Size(80, 16);
			this.Label57.TabIndex = 340;
			this.Label57.Text = "Postal Address";
			this.Label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label58
			//
			this.Label58.Location = new System.Drawing.Point(77, 466);
			this.Label58.Name = "Label58";
			this.Label58.Size = new System.Drawing.Size(72, 16);
			this.Label58.TabIndex = 341;
			this.Label58.Text = "City / Town";
			this.Label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label59
			//
			this.Label59.Location = new System.Drawing.Point(80, 442);
			this.Label59.Name = "Label59";
			this.Label59.Size = new System.Drawing.Size(69, 16);
			this.Label59.TabIndex = 343;
			this.Label59.Text = "Suburb";
			this.Label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label60
			//
			this.Label60.Location = new System.Drawing.Point(77, 394);
			this.Label60.Name = "Label60";
			this.Label60.Size = new System.Drawing.Size(72, 16);
			this.Label60.TabIndex = 342;
			this.Label60.Text = "Postal Code";
			this.Label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtPostalPostalCode
			//
			this.txtPostalPostalCode.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtPostalPostalCode.Location = new System.Drawing.Point(157, 214);
			this.txtPostalPostalCode.MaxLength = 4;
			this.txtPostalPostalCode.Name = "txtPostalPostalCode";
			this.txtPostalPostalCode.Size = new System.Drawing.Size(64, 20);
			this.txtPostalPostalCode.TabIndex = 37;
			//
			//cboResidentialProvince
			//
			this.cboResidentialProvince.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.cboResidentialProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResidentialProvince.Items.AddRange(new object[] {"", "Eastern Cape", "Free State", "Gauteng", "Kwazulu/Natal", "Limpopo", "Mpumalanga", "North West", "Northern Cape", "Outside SA", "Undefined", "Western Cape"});
			this.cboResidentialProvince.Location = new System.Drawing.Point(166, 132);
			this.cboResidentialProvince.MaxDropDownItems = 10;
			this.cboResidentialProvince.Name = "cboResidentialProvince";
			this.cboResidentialProvince.Size = new System.Drawing.Size(127, 21);
			this.cboResidentialProvince.Sorted = true;
			this.cboResidentialProvince.TabIndex = 36;
			//
			//txtStudResAddress
			//
			this.txtStudResAddress.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtStudResAddress.Location = new System.Drawing.Point(166, 60);
			this.txtStudResAddress.MaxLength = 49;
			this.txtStudResAddress.Name = "txtStudResAddress";
			this.txtStudResAddress.Size = new System.Drawing.Size(177, 20);
			this.txtStudResAddress.TabIndex = 33;
			//
			//txtStudResSuburb
			//
			this.txtStudResSuburb.Location = new System.Drawing.Point(166, 84);
			this.txtStudResSuburb.MaxLength = 49;
			this.txtStudResSuburb.Name = "txtStudResSuburb";
			this.txtStudResSuburb.Size = new System.Drawing.Size(177, 20);
			this.txtStudResSuburb.TabIndex = 34;
			//
			//txtStudResPostalCode
			//
			this.txtStudResPostalCode.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtStudResPostalCode.Location = new System.Drawing.Point(166, 36);
			this.txtStudResPostalCode.MaxLength = 4;
			this.txtStudResPostalCode.Name = "txtStudResPostalCode";
			this.txtStudResPostalCode.Size = new System.Drawing.Size(64, 20);
			this.txtStudResPostalCode.TabIndex = 32;
			//
			//Label85
			//
			this.Label85.Location = new System.Drawing.Point(74, 62);
			this.Label85.Name = "Label85";
			this.Label85.Size = new System.Drawing.Size(84, 16);
			this.Label85.TabIndex = 125;
			this.Label85.Text = "Street Address";
			this.Label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label84
			//
			this.Label84.Location = new System.Drawing.Point(86, 110);
			this.Label84.Name = "Label84";
			this.Label84.Size = new System.Drawing.Size(72, 16);
			this.Label84.TabIndex = 126;
			this.Label84.Text = "City / Town";
			this.Label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label83
			//
			this.Label83.Location = new System.Drawing.Point(60, 38);
			this.Label83.Name = "Label83";
			this.Label83.Size = new System.Drawing.Size(98, 16);
			this.Label83.TabIndex = 127;
			this.Label83.Text = "Postal Code";
			this.Label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label52
			//
			this.Label52.Location = new System.Drawing.Point(575, 257);
			this.Label52.Name = "Label52";
			this.Label52.Size = new System.Drawing.Size(136, 16);
			this.Label52.TabIndex = 192;
			this.Label52.Text = "Next Of Kin: Employer";
			this.Label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label82
			//
			this.Label82.Location = new System.Drawing.Point(89, 86);
			this.Label82.Name = "Label82";
			this.Label82.Size = new System.Drawing.Size(69, 16);
			this.Label82.TabIndex = 128;
			this.Label82.Text = "Suburb";
			this.Label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//cboNextOfKinRelationship
			//
			this.cboNextOfKinRelationship.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNextOfKinRelationship.Items.AddRange(new object[] {"", "Father", "Mother", "Grand Father", "Grand Mother", "Husband", "Wife", "Brother", "Sister", "Uncle", "Aunt", "Foster Mother", "Foster Father"});
			this.cboNextOfKinRelationship.Location = new System.Drawing.Point(719, 134);
			this.cboNextOfKinRelationship.MaxDropDownItems = 30;
			this.cboNextOfKinRelationship.Name = "cboNextOfKinRelationship";
			this.cboNextOfKinRelationship.Size = new System.Drawing.Size(131, 21);
			this.cboNextOfKinRelationship.TabIndex = 50;
			//
			//Label16
			//
			this.Label16.Location = new System.Drawing.Point(46, 134);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(112, 16);
			this.Label16.TabIndex = 132;
			this.Label16.Text = "Province";
			this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtNextOfKinId
			//
			this.txtNextOfKinId.Location = new System.Drawing.Point(719, 110);
			this.txtNextOfKinId.MaxLength = 13;
			this.txtNextOfKinId.Name = "txtNextOfKinId";
			this.txtNextOfKinId.Size = new System.Drawing.Size(89, 20);
			this.txtNextOfKinId.TabIndex = 49;
			//
			//cboPostalProvince
			//
			this.cboPostalProvince.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.cboPostalProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPostalProvince.Items.AddRange(new object[] {"", "Eastern Cape", "Free State", "Gauteng", "Kwazulu/Natal", "Limpopo", "Mpumalanga", "North West", "Northern Cape", "Outside SA", "Undefined", "Western Cape"});
			this.cboPostalProvince.Location = new System.Drawing.Point(157, 311);
			this.cboPostalProvince.MaxDropDownItems = 10;
			this.cboPostalProvince.Name = "cboPostalProvince";
			this.cboPostalProvince.Size = new System.Drawing.Size(127, 21);
			this.cboPostalProvince.Sorted = true;
			this.cboPostalProvince.TabIndex = 40;
			//
			//TabControl1
			//
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new System.Drawing.Point(0, 0);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(984, 611);
			this.TabControl1.TabIndex = 201;
			this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(TabControl1_DrawItem);
			//
			//TabPage2
			//
			this.TabPage2.Controls.Add(this.txtStudResTown);
			this.TabPage2.Controls.Add(this.txtStudyTown);
			this.TabPage2.Controls.Add(this.txtPostalTown);
			this.TabPage2.Controls.Add(this.txtNextOfKinEmployer);
			this.TabPage2.Controls.Add(this.cboNextOfKinTown);
			this.TabPage2.Controls.Add(this.Label63);
			this.TabPage2.Controls.Add(this.Label62);
			this.TabPage2.Controls.Add(this.Label61);
			this.TabPage2.Controls.Add(this.txtStudyStreetAddress);
			this.TabPage2.Controls.Add(this.cboStudyProvince);
			this.TabPage2.Controls.Add(this.txtStudySuburb);
			this.TabPage2.Controls.Add(this.txtStudyPostalCode);
			this.TabPage2.Controls.Add(this.Label56);
			this.TabPage2.Controls.Add(this.Label57);
			this.TabPage2.Controls.Add(this.Label58);
			this.TabPage2.Controls.Add(this.Label59);
			this.TabPage2.Controls.Add(this.Label60);
			this.TabPage2.Controls.Add(this.txtPostalPostalCode);
			this.TabPage2.Controls.Add(this.cboResidentialProvince);
			this.TabPage2.Controls.Add(this.txtStudResAddress);
			this.TabPage2.Controls.Add(this.txtStudResSuburb);
			this.TabPage2.Controls.Add(this.txtStudResPostalCode);
			this.TabPage2.Controls.Add(this.Label85);
			this.TabPage2.Controls.Add(this.Label84);
			this.TabPage2.Controls.Add(this.Label83);
			this.TabPage2.Controls.Add(this.Label52);
			this.TabPage2.Controls.Add(this.Label82);
			this.TabPage2.Controls.Add(this.cboNextOfKinRelationship);
			this.TabPage2.Controls.Add(this.Label16);
			this.TabPage2.Controls.Add(this.txtNextOfKinId);
			this.TabPage2.Controls.Add(this.cboPostalProvince);
			this.TabPage2.Controls.Add(this.Label51);
			this.TabPage2.Controls.Add(this.txtPostalAddress);
			this.TabPage2.Controls.Add(this.txtPostalSuburb);
			this.TabPage2.Controls.Add(this.Label21);
			this.TabPage2.Controls.Add(this.Label20);
			this.TabPage2.Controls.Add(this.Label19);
			this.TabPage2.Controls.Add(this.Label17);
			this.TabPage2.Controls.Add(this.Label7);
			this.TabPage2.Controls.Add(this.Label33);
			this.TabPage2.Controls.Add(this.txtNextOfKinInitials);
			this.TabPage2.Controls.Add(this.Label32);
			this.TabPage2.Controls.Add(this.Label27);
			this.TabPage2.Controls.Add(this.Label24);
			this.TabPage2.Controls.Add(this.txtNextOfKinSurname);
			this.TabPage2.Controls.Add(this.Label36);
			this.TabPage2.Controls.Add(this.txtNextOfKinEmail);
			this.TabPage2.Controls.Add(this.Label38);
			this.TabPage2.Controls.Add(this.Label35);
			this.TabPage2.Controls.Add(this.Label39);
			this.TabPage2.Controls.Add(this.txtNextOfKinTel);
			this.TabPage2.Controls.Add(this.Label40);
			this.TabPage2.Controls.Add(this.Label34);
			this.TabPage2.Controls.Add(this.Label41);
			this.TabPage2.Controls.Add(this.txtNextOfKinCell);
			this.TabPage2.Controls.Add(this.Label42);
			this.TabPage2.Controls.Add(this.cboNextOfKinTitle);
			this.TabPage2.Controls.Add(this.txtNextOfKinPostalCode);
			this.TabPage2.Controls.Add(this.txtNextOfKinProvince);
			this.TabPage2.Controls.Add(this.txtNextOfKinSuburb);
			this.TabPage2.Controls.Add(this.txtNextOfKinAddress);
			this.TabPage2.Location = new System.Drawing.Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage2.Size = new System.Drawing.Size(976, 585);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Adress / Next of Kin Info";
			this.TabPage2.UseVisualStyleBackColor = true;
			//
			//Label51
			//
			this.Label51.Location = new System.Drawing.Point(581, 112);
			this.Label51.Name = "Label51";
			this.Label51.Size = new System.Drawing.Size(130, 16);
			this.Label51.TabIndex = 190;
			this.Label51.Text = "Next Of Kin: Id No";
			this.Label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtPostalAddress
			//
			this.txtPostalAddress.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtPostalAddress.Location = new System.Drawing.Point(157, 238);
			this.txtPostalAddress.MaxLength = 49;
			this.txtPostalAddress.Name = "txtPostalAddress";
			this.txtPostalAddress.Size = new System.Drawing.Size(177, 20);
			this.txtPostalAddress.TabIndex = 38;
			//
			//txtPostalSuburb
			//
			this.txtPostalSuburb.Location = new System.Drawing.Point(157, 262);
			this.txtPostalSuburb.MaxLength = 49;
			this.txtPostalSuburb.Name = "txtPostalSuburb";
			this.txtPostalSuburb.Size = new System.Drawing.Size(177, 20);
			this.txtPostalSuburb.TabIndex = 39;
			//
			//Label21
			//
			this.Label21.BackColor = System.Drawing.Color.Yellow;
			this.Label21.Location = new System.Drawing.Point(69, 240);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(80, 16);
			this.Label21.TabIndex = 138;
			this.Label21.Text = "Postal Address";
			this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label20
			//
			this.Label20.Location = new System.Drawing.Point(77, 288);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(72, 16);
			this.Label20.TabIndex = 139;
			this.Label20.Text = "City / Town";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label19
			//
			this.Label19.Location = new System.Drawing.Point(77, 216);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(72, 16);
			this.Label19.TabIndex = 140;
			this.Label19.Text = "Postal Code";
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label17
			//
			this.Label17.Location = new System.Drawing.Point(80, 264);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(69, 16);
			this.Label17.TabIndex = 141;
			this.Label17.Text = "Suburb";
			this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label7
			//
			this.Label7.Location = new System.Drawing.Point(37, 313);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(112, 16);
			this.Label7.TabIndex = 143;
			this.Label7.Text = "Province";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label33
			//
			this.Label33.Location = new System.Drawing.Point(581, 88);
			this.Label33.Name = "Label33";
			this.Label33.Size = new System.Drawing.Size(130, 16);
			this.Label33.TabIndex = 149;
			this.Label33.Text = "Next Of Kin: Initials";
			this.Label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtNextOfKinInitials
			//
			this.txtNextOfKinInitials.Location = new System.Drawing.Point(719, 86);
			this.txtNextOfKinInitials.MaxLength = 5;
			this.txtNextOfKinInitials.Name = "txtNextOfKinInitials";
			this.txtNextOfKinInitials.Size = new System.Drawing.Size(33, 20);
			this.txtNextOfKinInitials.TabIndex = 48;
			//
			//Label32
			//
			this.Label32.Location = new System.Drawing.Point(578, 136);
			this.Label32.Name = "Label32";
			this.Label32.Size = new System.Drawing.Size(133, 16);
			this.Label32.TabIndex = 150;
			this.Label32.Text = "Next Of Kin: Relationship";
			this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label27
			//
			this.Label27.BackColor = System.Drawing.Color.Yellow;
			this.Label27.Location = new System.Drawing.Point(610, 40);
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.Size(101, 16);
			this.Label27.TabIndex = 151;
			this.Label27.Text = "Next Of Kin: Title";
			this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label24
			//
			this.Label24.Location = new System.Drawing.Point(578, 64);
			this.Label24.Name = "Label24";
			this.Label24.Size = new System.Drawing.Size(133, 16);
			this.Label24.TabIndex = 152;
			this.Label24.Text = "Next Of Kin: Surname";
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtNextOfKinSurname
			//
			this.txtNextOfKinSurname.Location = new System.Drawing.Point(719, 62);
			this.txtNextOfKinSurname.MaxLength = 49;
			this.txtNextOfKinSurname.Name = "txtNextOfKinSurname";
			this.txtNextOfKinSurname.Size = new System.Drawing.Size(113, 20);
			this.txtNextOfKinSurname.TabIndex = 47;
			//
			//Label36
			//
			this.Label36.Location = new System.Drawing.Point(584, 235);
			this.Label36.Name = "Label36";
			this.Label36.Size = new System.Drawing.Size(127, 16);
			this.Label36.TabIndex = 158;
			this.Label36.Text = "Next Of Kin: Email";
			this.Label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtNextOfKinEmail
			//
			this.txtNextOfKinEmail.BackColor = System.Drawing.Color.White;
			this.txtNextOfKinEmail.Location = new System.Drawing.Point(719, 231);
			this.txtNextOfKinEmail.MaxLength = 100;
			this.txtNextOfKinEmail.Name = "txtNextOfKinEmail";
			this.txtNextOfKinEmail.Size = new System.Drawing.Size(162, 20);
			this.txtNextOfKinEmail.TabIndex = 53;
			//
			//Label38
			//
			this.Label38.Location = new System.Drawing.Point(599, 406);
			this.Label38.Name = "Label38";
			this.Label38.Size = new System.Drawing.Size(112, 16);
			this.Label38.TabIndex = 171;
			this.Label38.Text = "Province";
			this.Label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label35
			//
			this.Label35.Location = new System.Drawing.Point(610, 161);
			this.Label35.Name = "Label35";
			this.Label35.Size = new System.Drawing.Size(101, 16);
			this.Label35.TabIndex = 159;
			this.Label35.Text = "Next Of Kin: Tel";
			this.Label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label39
			//
			this.Label39.Location = new System.Drawing.Point(642, 331);
			this.Label39.Name = "Label39";
			this.Label39.Size = new System.Drawing.Size(69, 16);
			this.Label39.TabIndex = 169;
			this.Label39.Text = "Suburb";
			this.Label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtNextOfKinTel
			//
			this.txtNextOfKinTel.BackColor = System.Drawing.Color.White;
			this.txtNextOfKinTel.Location = new System.Drawing.Point(719, 159);
			this.txtNextOfKinTel.MaxLength = 10;
			this.txtNextOfKinTel.Name = "txtNextOfKinTel";
			this.txtNextOfKinTel.Size = new System.Drawing.Size(72, 20);
			this.txtNextOfKinTel.TabIndex = 51;
			//
			//Label40
			//
			this.Label40.Location = new System.Drawing.Point(639, 380);
			this.Label40.Name = "Label40";
			this.Label40.Size = new System.Drawing.Size(72, 16);
			this.Label40.TabIndex = 168;
			this.Label40.Text = "Postal Code";
			this.Label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label34
			//
			this.Label34.Location = new System.Drawing.Point(616, 185);
			this.Label34.Name = "Label34";
			this.Label34.Size = new System.Drawing.Size(95, 16);
			this.Label34.TabIndex = 160;
			this.Label34.Text = "Next Of Kin: Cell";
			this.Label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label41
			//
			this.Label41.Location = new System.Drawing.Point(639, 356);
			this.Label41.Name = "Label41";
			this.Label41.Size = new System.Drawing.Size(72, 16);
			this.Label41.TabIndex = 167;
			this.Label41.Text = "City / Town";
			this.Label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtNextOfKinCell
			//
			this.txtNextOfKinCell.BackColor = System.Drawing.Color.White;
			this.txtNextOfKinCell.Location = new System.Drawing.Point(719, 183);
			this.txtNextOfKinCell.MaxLength = 10;
			this.txtNextOfKinCell.Name = "txtNextOfKinCell";
			this.txtNextOfKinCell.Size = new System.Drawing.Size(72, 20);
			this.txtNextOfKinCell.TabIndex = 52;
			//
			//Label42
			//
			this.Label42.BackColor = System.Drawing.Color.Yellow;
			this.Label42.Location = new System.Drawing.Point(587, 306);
			this.Label42.Name = "Label42";
			this.Label42.Size = new System.Drawing.Size(124, 16);
			this.Label42.TabIndex = 166;
			this.Label42.Text = "Next Of Kin: Address";
			this.Label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//cboNextOfKinTitle
			//
			this.cboNextOfKinTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNextOfKinTitle.Items.AddRange(new object[] {"", "Mr.", "Miss.", "Mrs.", "Prof.", "Dr."});
			this.cboNextOfKinTitle.Location = new System.Drawing.Point(719, 38);
			this.cboNextOfKinTitle.MaxDropDownItems = 30;
			this.cboNextOfKinTitle.Name = "cboNextOfKinTitle";
			this.cboNextOfKinTitle.Size = new System.Drawing.Size(72, 21);
			this.cboNextOfKinTitle.TabIndex = 46;
			//
			//txtNextOfKinPostalCode
			//
			this.txtNextOfKinPostalCode.Location = new System.Drawing.Point(719, 378);
			this.txtNextOfKinPostalCode.MaxLength = 4;
			this.txtNextOfKinPostalCode.Name = "txtNextOfKinPostalCode";
			this.txtNextOfKinPostalCode.Size = new System.Drawing.Size(64, 20);
			this.txtNextOfKinPostalCode.TabIndex = 58;
			//
			//txtNextOfKinProvince
			//
			this.txtNextOfKinProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtNextOfKinProvince.Items.AddRange(new object[] {"", "Eastern Cape", "Free State", "Gauteng", "Kwazulu/Natal", "Limpopo", "Mpumalanga", "North West", "Northern Cape", "Outside SA", "Undefined", "Western Cape"});
			this.txtNextOfKinProvince.Location = new System.Drawing.Point(719, 404);
			this.txtNextOfKinProvince.MaxDropDownItems = 10;
			this.txtNextOfKinProvince.Name = "txtNextOfKinProvince";
			this.txtNextOfKinProvince.Size = new System.Drawing.Size(112, 21);
			this.txtNextOfKinProvince.Sorted = true;
			this.txtNextOfKinProvince.TabIndex = 59;
			//
			//txtNextOfKinSuburb
			//
			this.txtNextOfKinSuburb.Location = new System.Drawing.Point(719, 329);
			this.txtNextOfKinSuburb.MaxLength = 49;
			this.txtNextOfKinSuburb.Name = "txtNextOfKinSuburb";
			this.txtNextOfKinSuburb.Size = new System.Drawing.Size(144, 20);
			this.txtNextOfKinSuburb.TabIndex = 56;
			//
			//txtNextOfKinAddress
			//
			this.txtNextOfKinAddress.Location = new System.Drawing.Point(719, 304);
			this.txtNextOfKinAddress.MaxLength = 49;
			this.txtNextOfKinAddress.Name = "txtNextOfKinAddress";
			this.txtNextOfKinAddress.Size = new System.Drawing.Size(144, 20);
			this.txtNextOfKinAddress.TabIndex = 55;
			//
			//picCurrentPhoto
			//
			this.picCurrentPhoto.AccessibleDescription = "PictureBox to display images";
			this.picCurrentPhoto.AccessibleName = "PictureBox";
			this.picCurrentPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picCurrentPhoto.Image = (System.Drawing.Image)(resources.GetObject("picCurrentPhoto.Image"));
			this.picCurrentPhoto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.picCurrentPhoto.Location = new System.Drawing.Point(293, 30);
			this.picCurrentPhoto.Name = "picCurrentPhoto";
			this.picCurrentPhoto.Size = new System.Drawing.Size(95, 115);
			this.picCurrentPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picCurrentPhoto.TabIndex = 505;
			this.picCurrentPhoto.TabStop = false;
			//
			//txtPassportCountryOfIssue
			//
			this.txtPassportCountryOfIssue.Location = new System.Drawing.Point(231, 74);
			this.txtPassportCountryOfIssue.MaxLength = 45;
			this.txtPassportCountryOfIssue.Name = "txtPassportCountryOfIssue";
			this.txtPassportCountryOfIssue.Size = new System.Drawing.Size(100, 20);
			this.txtPassportCountryOfIssue.TabIndex = 511;
			//
			//txtHighestSchoolQualification
			//
			this.txtHighestSchoolQualification.Location = new System.Drawing.Point(697, 225);
			this.txtHighestSchoolQualification.MaxLength = 45;
			this.txtHighestSchoolQualification.Name = "txtHighestSchoolQualification";
			this.txtHighestSchoolQualification.Size = new System.Drawing.Size(188, 20);
			this.txtHighestSchoolQualification.TabIndex = 512;
			//
			//txtInstitutionWhereQualificationWasObtained
			//
			this.txtInstitutionWhereQualificationWasObtained.Location = new System.Drawing.Point(697, 175);
			this.txtInstitutionWhereQualificationWasObtained.MaxLength = 45;
			this.txtInstitutionWhereQualificationWasObtained.Name = "txtInstitutionWhereQualificationWasObtained";
			this.txtInstitutionWhereQualificationWasObtained.Size = new System.Drawing.Size(169, 20);
			this.txtInstitutionWhereQualificationWasObtained.TabIndex = 513;
			//
			//txtQualificationWithFirstRegistration
			//
			this.txtQualificationWithFirstRegistration.Location = new System.Drawing.Point(697, 150);
			this.txtQualificationWithFirstRegistration.MaxLength = 45;
			this.txtQualificationWithFirstRegistration.Name = "txtQualificationWithFirstRegistration";
			this.txtQualificationWithFirstRegistration.Size = new System.Drawing.Size(188, 20);
			this.txtQualificationWithFirstRegistration.TabIndex = 514;
			//
			//txtEthnicGroup
			//
			this.txtEthnicGroup.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtEthnicGroup.Location = new System.Drawing.Point(697, 73);
			this.txtEthnicGroup.MaxLength = 45;
			this.txtEthnicGroup.Name = "txtEthnicGroup";
			this.txtEthnicGroup.Size = new System.Drawing.Size(100, 20);
			this.txtEthnicGroup.TabIndex = 515;
			//
			//txtGender
			//
			this.txtGender.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtGender.Location = new System.Drawing.Point(140, 100);
			this.txtGender.MaxLength = 45;
			this.txtGender.Name = "txtGender";
			this.txtGender.Size = new System.Drawing.Size(100, 20);
			this.txtGender.TabIndex = 522;
			//
			//txtHomeLanguage
			//
			this.txtHomeLanguage.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtHomeLanguage.Location = new System.Drawing.Point(697, 46);
			this.txtHomeLanguage.MaxLength = 45;
			this.txtHomeLanguage.Name = "txtHomeLanguage";
			this.txtHomeLanguage.Size = new System.Drawing.Size(143, 20);
			this.txtHomeLanguage.TabIndex = 521;
			//
			//txtDisability
			//
			this.txtDisability.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtDisability.Location = new System.Drawing.Point(697, 21);
			this.txtDisability.MaxLength = 45;
			this.txtDisability.Name = "txtDisability";
			this.txtDisability.Size = new System.Drawing.Size(233, 20);
			this.txtDisability.TabIndex = 520;
			//
			//txtMaritalStatus
			//
			this.txtMaritalStatus.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtMaritalStatus.Location = new System.Drawing.Point(140, 369);
			this.txtMaritalStatus.MaxLength = 45;
			this.txtMaritalStatus.Name = "txtMaritalStatus";
			this.txtMaritalStatus.Size = new System.Drawing.Size(100, 20);
			this.txtMaritalStatus.TabIndex = 519;
			//
			//txtStudTitle
			//
			this.txtStudTitle.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtStudTitle.Location = new System.Drawing.Point(140, 198);
			this.txtStudTitle.MaxLength = 45;
			this.txtStudTitle.Name = "txtStudTitle";
			this.txtStudTitle.Size = new System.Drawing.Size(48, 20);
			this.txtStudTitle.TabIndex = 518;
			//
			//txtNasionality
			//
			this.txtNasionality.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtNasionality.Location = new System.Drawing.Point(140, 151);
			this.txtNasionality.MaxLength = 45;
			this.txtNasionality.Name = "txtNasionality";
			this.txtNasionality.Size = new System.Drawing.Size(100, 20);
			this.txtNasionality.TabIndex = 517;
			//
			//txtPostalTown
			//
			this.txtPostalTown.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtPostalTown.Location = new System.Drawing.Point(157, 286);
			this.txtPostalTown.MaxLength = 49;
			this.txtPostalTown.Name = "txtPostalTown";
			this.txtPostalTown.Size = new System.Drawing.Size(177, 20);
			this.txtPostalTown.TabIndex = 351;
			//
			//txtStudyTown
			//
			this.txtStudyTown.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtStudyTown.Location = new System.Drawing.Point(157, 464);
			this.txtStudyTown.MaxLength = 49;
			this.txtStudyTown.Name = "txtStudyTown";
			this.txtStudyTown.Size = new System.Drawing.Size(177, 20);
			this.txtStudyTown.TabIndex = 352;
			//
			//txtStudResTown
			//
			this.txtStudResTown.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.txtStudResTown.Location = new System.Drawing.Point(166, 108);
			this.txtStudResTown.MaxLength = 49;
			this.txtStudResTown.Name = "txtStudResTown";
			this.txtStudResTown.Size = new System.Drawing.Size(177, 20);
			this.txtStudResTown.TabIndex = 353;
			//
			//frmStudentView
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 611);
			this.Controls.Add(this.TabControl1);
			this.Name = "frmStudentView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmStudentView";
			this.gboxForeignStudent.ResumeLayout(false);
			this.gboxForeignStudent.PerformLayout();
			this.TabPage1.ResumeLayout(false);
			this.TabPage1.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.TabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCurrentPhoto)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion //Designer
	}
}
