/*
 * Builds a fixed-width exam enrolment text file, one per campus and exam sitting, plus a matching
 * Excel workbook. The timer fills the campus and year lists once. Choosing a campus fills the
 * centre and province boxes, and choosing an exam month fills the term, study and suffix boxes and
 * the output file name. Start then runs a fixed sequence on per-user work tables named after the
 * login: it rebuilds them, sets each student's attendance type, loads the result into the grid,
 * builds header and footer lines and writes the file. All these steps share state through the
 * form's text boxes and the dtsTxtFileDetail/dvTxtFileDetail pair.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TalsaZo
{
	public partial class frmSendEnrollments
	{
		public frmSendEnrollments()
		{
			InitializeComponent();
		}

		#region Timer and Loaders
		/// <summary>
		/// The designer enables Timer1, so this runs on the first tick after the form is created;
		/// switching the timer off first makes the loading happen only once.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			Timer1.Enabled = false;
			this.WindowState = FormWindowState.Maximized;
			LoadCampusCodes();

			// Replaces the designer's year list with the current financial year and the two before
			// it, for example 2015, 2014 and 2013. The items are integers, so cboYear.Text is
			// their string form, and later code relies on it having at least four characters.
			cboYear.Items.Clear();
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 2);
		}

		/// <summary>
		/// Fills the campus list with every CampusCode in CampusDefaults, in ascending order. The
		/// reader and connection are closed at the end, not in a finally block.
		/// </summary>
		private void LoadCampusCodes()
		{
			System.Data.SqlClient.SqlConnection odcSpecific = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			odcSpecific.Open();
			string strSql = "";

			strSql = "SELECT CampusCode ";
			strSql = strSql + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults ";

			strSql = strSql + " ORDER BY CampusCode ASC ";

			System.Data.SqlClient.SqlCommand odcSpecificCommand = new System.Data.SqlClient.SqlCommand();
			odcSpecificCommand.CommandText = strSql;

			odcSpecificCommand.Connection = odcSpecific;
			odcSpecificCommand.CommandType = System.Data.CommandType.Text;
			System.Data.SqlClient.SqlDataReader odrSpecific = odcSpecificCommand.ExecuteReader();
			cboCampusCode.Items.Clear();

			while (odrSpecific.Read())
				cboCampusCode.Items.Add(odrSpecific.GetValue(0).ToString());

			// The blank entry goes last. Choosing it is ignored by
			// cboCampusCode_SelectedIndexChanged, so it leaves the centre fields unchanged.
			cboCampusCode.Items.Add("");
			odrSpecific.Close();
			odcSpecific.Close();
		}
		#endregion

		#region  [Control Loaders] 
		/// <summary>
		/// Only a non-blank campus triggers a lookup; the blank entry returns at once.
		/// </summary>
		private void cboCampusCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(cboCampusCode.Text))
				return;

			LoadCampusInformation();
		}

		/// <summary>
		/// Copies the chosen campus's name, exam centre number, province name and province code
		/// into the read-only boxes. btnStart_Click later checks their lengths, and other steps cut
		/// substrings from them.
		/// </summary>
		private void LoadCampusInformation()
		{
			System.Data.SqlClient.SqlConnection odcSpecific = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			odcSpecific.Open();
			string strSql = "";

			strSql = "SELECT CampusName ";
			strSql = strSql + ",ExamCentreNumber ";
			strSql = strSql + ",ExamCentreProvinceName ";
			strSql = strSql + ",ExamCentreProviceCode ";
			strSql = strSql + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults ";
			strSql = strSql + " WHERE CampusCode = @CampusCode ";

			System.Data.SqlClient.SqlCommand odcSpecificCommand = new System.Data.SqlClient.SqlCommand();
			odcSpecificCommand.CommandText = strSql;
			odcSpecificCommand.Connection = odcSpecific;
			odcSpecificCommand.CommandType = System.Data.CommandType.Text;
			// The campus text is converted to an int before it goes into the parameter, so a
			// non-numeric entry throws here.
			odcSpecificCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = Convert.ToInt32(cboCampusCode.Text);
			System.Data.SqlClient.SqlDataReader odrSpecific = odcSpecificCommand.ExecuteReader();

			// If several rows match, the last one read wins. If none match, the boxes keep
			// whatever the previous campus put there.
			while (odrSpecific.Read()) {
				txtCentreName.Text = odrSpecific.GetValue(0).ToString();
				txtCentreNumber.Text = odrSpecific.GetValue(1).ToString();
				txtProvinceName.Text = odrSpecific.GetValue(2).ToString();
				txtProvinceCode.Text = odrSpecific.GetValue(3).ToString();
			}

			odrSpecific.Close();
			odcSpecific.Close();
		}

		/// <summary>
		/// Maps the exam sitting code to the term prefix, study direction, field of study and
		/// course suffix, then derives the exam month and file name. Codes without a branch here,
		/// such as "11U" or "11S", leave those four boxes as the previous selection set them.
		/// </summary>
		private void cboExamMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(cboExamMonth.Text))
				return;

			// Only the first three characters are used. The third character is the sitting type,
			// which DeterminStudentCourseAttendanceType reads as N, B or E.
			string examMonth = cboExamMonth.Text.Substring(0, 3);

			if (examMonth == "04E") {
				txtTermPrefix.Text = "T1";
				txtStudyDir.Text = "EFI";
				txtFieldOfStudyCode.Text = "01";
				txtCourseSuffix.Text = "2";
			} else if (examMonth == "08E") {
				txtTermPrefix.Text = "T2";
				txtStudyDir.Text = "EFI";
				txtCourseSuffix.Text = "2";
				txtFieldOfStudyCode.Text = "01";
			} else if (examMonth == "11E") {
				txtTermPrefix.Text = "T3";
				txtStudyDir.Text = "EFI";
				txtFieldOfStudyCode.Text = "01";
				txtCourseSuffix.Text = "2";
			} else if (examMonth == "06B") {
				txtTermPrefix.Text = "S1";
				txtStudyDir.Text = "EFI";
				txtFieldOfStudyCode.Text = "01";
				txtCourseSuffix.Text = "2";
			} else if (examMonth == "11B") {
				txtTermPrefix.Text = "S2";
				txtStudyDir.Text = "EFI";
				txtFieldOfStudyCode.Text = "01";
				txtCourseSuffix.Text = "2";
			} else if (examMonth == "03N") {
				txtTermPrefix.Text = "Q1";
				txtStudyDir.Text = "ESU";
				txtFieldOfStudyCode.Text = "03";
				txtCourseSuffix.Text = "1";
			} else if (examMonth == "11N") {
				txtTermPrefix.Text = "Q2";
				txtStudyDir.Text = "EFI";
				txtFieldOfStudyCode.Text = "03";
				txtCourseSuffix.Text = "1";
			}

			// Year plus the first two characters of the code: year 2014 with "11N" gives "201411".
			// This six-character value goes into both the header and the footer line.
			txtExaminationMonth.Text = cboYear.Text + examMonth.Substring(0, 2);
			// Last four digits of the centre number, then the term prefix, the last digit of the
			// year and "E.TXT". For example, centre "0123456789", "11N" (prefix Q2) and 2014 give
			// "6789Q24E.TXT". The Substring calls throw if the centre number is shorter than ten
			// characters or no year is chosen, so a campus and a year must be picked before the
			// month.
			txtTextFileName.Text = txtCentreNumber.Text.Substring(6, 4) + txtTermPrefix.Text + cboYear.Text.Substring(3, 1) + "E.TXT";
		}

		/// <summary>
		/// Shows a frmTimeWaster dialog modally with iTimeInterval set to 2, which blocks until
		/// that form closes.
		/// </summary>
		private void Timewaister()
		{
			var frmTimeWasterInstance = new frmTimeWaster();
			frmTimeWasterInstance.iTimeInterval = 2;
			frmTimeWasterInstance.ShowDialog();
		}
		#endregion

		#region  [Start_BTN] 
		/// <summary>
		/// Runs the whole export in a fixed order. Tables are built first, attendance types are set
		/// on them next, and the grid is loaded from the finished detail table. Header and footer
		/// come after the grid because they need dvTxtFileDetail.Count, and the file is written
		/// last because it needs the header and footer text.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			// These length checks guard later Substring(6, 4) and Substring(1, 1) calls on these
			// boxes. They do not check the year or exam month.
			if (txtCentreNumber.Text.Length != 10) {
				System.Windows.Forms.MessageBox.Show("The exam centre number must be 10 digits long", "Incorrect Data Length", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}

			if (txtProvinceCode.Text.Length != 2) {
				System.Windows.Forms.MessageBox.Show("The province code must be 2 digits long", "Incorrect Data Length", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}

			CreateEnrollmentTextFileTable();
			DeterminStudentCourseAttendanceType();
			LoadTextFiledetail();

			// The file is only written when the validation error box is empty; otherwise nothing
			// is written to disk.
			if (txtValidationErrors.Text == "") {
				LoadTextFiledetail();

				CreateTrailerAndHeaderFiles();
				this.TabControl1.SelectedIndex = 1;

				CreateEnrolmentsTextFile();
				System.Windows.Forms.MessageBox.Show("Enrollments Text File created", "Task Complete", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			} else {
				System.Windows.Forms.MessageBox.Show("Enrollments Text File was NOT created (see error list)", "Validation Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}

			// Start is disabled after both outcomes, so a second run needs the form to be opened
			// again.
			btnStart.Enabled = false;
		}

		/// <summary>
		/// Runs steps -3 to 15 on one connection. Steps -3 to 0 drop the four per-user tables, 1 to
		/// 3 create three of them, 4 loads one row per student subject, 5 to 12 recode values, 13
		/// collapses rows per student course, and 14 and 15 join each course's subjects into one
		/// string. The fourth table is created by step 14 itself.
		/// </summary>
		private void CreateEnrollmentTextFileTable()
		{
			System.Data.SqlClient.SqlConnection odcSpecific = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			odcSpecific.Open();
			string strSql = "";

			// The steps depend on their order: for example, step 6 must overwrite the ID from step
			// 5, and step 14 creates the table that step -2 drops on the next run.
			for (int iSqlScripts = -3; iSqlScripts <= 15; iSqlScripts++) {
				// Shows the step number in the active form's caption. The Refresh repaints it
				// while the UI thread is busy running the SQL.
				clsProgramVariables.frmFormCurrentlyInUse.Text = "Send Enrollments: " + iSqlScripts;
				clsProgramVariables.frmFormCurrentlyInUse.Refresh();

				// Drops can fail when a table does not exist yet. Errors from steps below 2 are
				// not shown, so a first run goes on past these failures.
				if (iSqlScripts == -3) //Dropping table
				{
					strSql = "DROP TABLE  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail  ";
				} else if (iSqlScripts == -2) //Dropping table
				{
					strSql = "DROP TABLE  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "NewConsolidatedTableName   ";
				} else if (iSqlScripts == -1) //Dropping table
				{
					strSql = "DROP TABLE  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse  ";
				} else if (iSqlScripts == 0) //Dropping temp table
				{
					strSql = "DROP TABLE  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects  ";
				} else if (iSqlScripts == 1) //Insert Record - SubjectsPerCourse
				{
					strSql = "CREATE TABLE  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse    ( ";
					strSql = strSql + " ProgrammeNumber                varchar(20)  ";
					strSql = strSql + ",CollegeStudentNumber           varchar(50)  ";
					strSql = strSql + ",SubjCount                      int DEFAULT 0  ";
					strSql = strSql + ",CrseAttendanceType             varchar(10)  DEFAULT '2'   ";
					strSql = strSql + ",ExamMonthType                  varchar(10)  DEFAULT '-'   ";
					strSql = strSql + ") ";
				} else if (iSqlScripts == 2) //Insert Record - Enrollements Temp Table
				{
					// Holds one row per active student subject, before they are merged into one
					// row per student course.
					strSql = "CREATE TABLE  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects    ( ";
					strSql = strSql + " ProgrammeNumber                varchar(10) ";
					strSql = strSql + ",Surname                        varchar(30) ";
					strSql = strSql + ",FirstName1                     varchar(30) ";
					strSql = strSql + ",FirstName2                     varchar(30) ";
					strSql = strSql + ",FirstName3                     varchar(30) ";
					strSql = strSql + ",IDNumber                       varchar(13) ";
					strSql = strSql + ",DateOfBirth                    varchar(8) ";
					strSql = strSql + ",CollegeStudentNumber           varchar(13) ";
					strSql = strSql + ",Gender                         varchar(1) ";
					strSql = strSql + ",Race                           varchar(1) ";
					strSql = strSql + ",Language                       varchar(1) ";
					strSql = strSql + ",SubjectCode                    varchar(8)  DEFAULT '-' ";
					strSql = strSql + ",AttenType                      varchar(1) ";
					strSql = strSql + ",SubjectFoundInDetailTable      varchar(10) DEFAULT 'No' ";
					strSql = strSql + ",StudentCourseIdentifier        varchar(100) DEFAULT '-' ";
					strSql = strSql + ") ";
				} else if (iSqlScripts == 3) //Insert Record - Enrollments Detail
				{
					// One row per student course, in output-record order. The defaults supply
					// fixed values such as record type '2', fee '0' and attendance '1' for columns
					// that later inserts do not fill.
					strSql = "CREATE TABLE  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail     ( ";
					strSql = strSql + "  RecordType                     varchar(1)      DEFAULT '2' ";
					strSql = strSql + ", ProgrammeNumber                varchar(10) ";
					// The field of study is put straight into the DDL as a default. Doubling each
					// single quote keeps the text a valid SQL string literal.
					strSql = strSql + ", FieldOfStudy                   varchar(2)      DEFAULT '" + txtFieldOfStudyCode.Text.Replace("'", "''") + "' ";
					strSql = strSql + ", Surname                        varchar(30) ";
					strSql = strSql + ", FirstName1                     varchar(30) ";
					strSql = strSql + ", FirstName2                     varchar(30) ";
					strSql = strSql + ", FirstName3                     varchar(30) ";
					strSql = strSql + ", ApprenticeCertificate          varchar(1)      DEFAULT '4' ";
					strSql = strSql + ", LanguageMedium                 varchar(1)      DEFAULT 'E' ";
					strSql = strSql + ", IDNumber                       varchar(13) ";
					strSql = strSql + ", DateOfBirth                    varchar(8) ";
					strSql = strSql + ", CollegeStudentNumber           varchar(13) ";
					strSql = strSql + ", Gender                         varchar(1) ";
					strSql = strSql + ", Fee                            varchar(5)      DEFAULT '0' ";
					strSql = strSql + ", AttendanceIndicator            varchar(1)      DEFAULT '1' ";
					strSql = strSql + ", Race                           varchar(1) ";
					strSql = strSql + ", Prerequisites                  varchar(49)     DEFAULT ' ' ";
					strSql = strSql + ", Subject1                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject2                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject3                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject4                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject5                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject6                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject7                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject8                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject9                       varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject10                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject11                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject12                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject13                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject14                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject15                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject16                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject17                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject18                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject19                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", Subject20                      varchar(10)     DEFAULT '0000000000' ";
					strSql = strSql + ", StudentCourseIdentifier        varchar(100) DEFAULT '-' ";
					strSql = strSql + ", EnrolledSubjects               varchar(250) DEFAULT '-'";
					strSql = strSql + ") ";
				} else if (iSqlScripts == 4) //Insert Record - Enrollements Temp Table
				{
					strSql = "INSERT INTO  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects    ( ";
					strSql = strSql + " ProgrammeNumber ";
					strSql = strSql + ",Surname ";
					strSql = strSql + ",FirstName1 ";
					strSql = strSql + ",FirstName2 ";
					strSql = strSql + ",FirstName3 ";
					strSql = strSql + ",IDNumber ";
					strSql = strSql + ",DateOfBirth ";
					strSql = strSql + ",CollegeStudentNumber ";
					strSql = strSql + ",Gender ";
					strSql = strSql + ",Race ";
					strSql = strSql + ",Language ";
					strSql = strSql + ",SubjectCode ";
					strSql = strSql + ",AttenType ";
					strSql = strSql + ",StudentCourseIdentifier ";
					strSql = strSql + ") ";
					strSql = strSql + "SELECT ";
					// Programme number is '0', then the first 8 characters of the course code,
					// then the course suffix: course code "12345678" with suffix "2" gives
					// "0123456782", exactly the 10 characters the column allows.
					strSql = strSql + "  '0' + ( ";
					strSql = strSql + " SELECT LEFT(CourseCode,8) ";
					strSql = strSql + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation ";
					strSql = strSql + "  WHERE CourseInformation.RefIdCourseSubj = StudentSubjects.RefIdCourseSubj ";
					strSql = strSql + " ) + @CourseSuffix ";
					strSql = strSql + ",LEFT(Surname,30)";
					strSql = strSql + ",LEFT(FirstName,30)";
					strSql = strSql + ",LEFT(SecondName,30)";
					strSql = strSql + ",LEFT(ThirdName,30)";
					strSql = strSql + ",LEFT(IdentityNumber,13)";
					strSql = strSql + ",FORMAT(DateOfBirth,'yyyyMMdd') AS DateOfBirth";
					// College student number is the last 9 characters of the student number plus
					// the centre's last four digits, 13 characters in all. Steps 5, 6 and 15 match
					// rows on this same expression.
					strSql = strSql + ",RIGHT(StudentSubjects.StudentNo,9) + @CentreSuffix";
					strSql = strSql + ",LEFT(Gender,1) ";
					strSql = strSql + ",LEFT(EthnicGroup,1) ";
					strSql = strSql + ",LEFT(ExamLanguage,1) ";
					strSql = strSql + ",( ";
					strSql = strSql + " SELECT LEFT(SubjectCode,8) ";
					strSql = strSql + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation ";
					strSql = strSql + "  WHERE CourseInformation.RefIdCourseSubj = StudentSubjects.RefIdCourseSubj ";
					strSql = strSql + ") ";
					strSql = strSql + ",LEFT(ExmDeptAttendanceType,1)  ";
					strSql = strSql + ",( ";
					// The identifier is the last 9 characters of the student number, an underscore
					// and the 8-character course code. Steps 14 and 15 use it to pair each detail
					// row with its subject string.
					strSql = strSql + "  RIGHT(StudentSubjects.StudentNo,9) + '_' + ";
					strSql = strSql + " ( ";
					strSql = strSql + "  SELECT LEFT(CourseCode,8) ";
					strSql = strSql + "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation ";
					strSql = strSql + " WHERE CourseInformation.RefIdCourseSubj = StudentSubjects.RefIdCourseSubj ";
					strSql = strSql + " ) ";
					strSql = strSql + " ) ";
					strSql = strSql + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects  ";
					strSql = strSql + "  INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation ";
					strSql = strSql + "   ON StudentSubjects.StudentNo = StudentInformation.StudentNo ";
					strSql = strSql + "WHERE RegistrationYear = @RegistrationYear  ";
					strSql = strSql + " AND ExamMonth = @ExamMonth ";
					strSql = strSql + " AND SubjectStatus = 'Active' ";
					// The campus is converted to int and back before being added to the SQL, so
					// only digits reach the statement.
					strSql = strSql + " AND StudentSubjects.CampusCode = " + Convert.ToInt32(cboCampusCode.Text).ToString() + " ";
				} else if (iSqlScripts == 5) //Updating temp table
				{
					// For students whose passport number is longer than 3 characters, the ID
					// becomes 6 ID digits + '00' + province digit + centre suffix, which is
					// 6+2+1+4 = 13 characters. With province code "07", the digit used is "7".
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects     ";
					strSql = strSql + "SET IDNumber =   ";
					strSql = strSql + " LEFT(StudentInformation.IdentityNumber,6) + '00' + @ProvinceDigit + @CentreSuffix        ";
					strSql = strSql + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation ";
					strSql = strSql + "WHERE CollegeStudentNumber = RIGHT(StudentInformation.StudentNo,9) + @CentreSuffix ";
					strSql = strSql + "      AND LEN(PassportNo) > 3 ";
				} else if (iSqlScripts == 6) //Updating temp table
				{
					// Runs after step 5, so an alternate ID of exactly 13 characters replaces the
					// one built there.
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects     ";
					strSql = strSql + "SET IDNumber =   ";
					strSql = strSql + " DHETAlternateID ";
					strSql = strSql + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation ";
					strSql = strSql + "WHERE CollegeStudentNumber = RIGHT(StudentInformation.StudentNo,9) + @CentreSuffix ";
					strSql = strSql + "      AND LEN(DHETAlternateID) = 13 ";
				} else if (iSqlScripts == 7) //Updating temp table
				{
					// Steps 7 and 8 must run in this order. Every non-'E' value becomes '2' first,
					// and only then does 'E' become '1'. In the reverse order, the new '1' values
					// would count as non-'E' and be turned into '2'.
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects   ";
					strSql = strSql + "SET Language =  '2'    ";
					strSql = strSql + "WHERE Language <> 'E'     ";
				} else if (iSqlScripts == 8) //Updating temp table
				{
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects  ";
					strSql = strSql + "SET Language =  '1'    ";
					strSql = strSql + "WHERE Language = 'E'     ";
				} else if (iSqlScripts == 9) //Updating temp table
				{
					// Steps 9 to 12 recode the attendance letter: F and P become 1, E becomes 2
					// and C becomes 4. Any other letter is left as it is.
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects ";
					strSql = strSql + "SET AttenType =  '1'    ";
					strSql = strSql + "WHERE AttenType = 'F'     ";
				} else if (iSqlScripts == 10) //Updating temp table
				{
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects  ";
					strSql = strSql + "SET AttenType =  '1'    ";
					strSql = strSql + "WHERE AttenType = 'P'     ";
				} else if (iSqlScripts == 11) //Updating temp table
				{
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects  ";
					strSql = strSql + "SET AttenType =  '2'    ";
					strSql = strSql + "WHERE AttenType = 'E'     ";
				} else if (iSqlScripts == 12) //Updating temp table
				{
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects ";
					strSql = strSql + "SET AttenType =  '4'    ";
					strSql = strSql + "WHERE AttenType = 'C'     ";
				} else if (iSqlScripts == 13) //Insert Record in final file
				{
					// The GROUP BY over every inserted column makes one detail row for each
					// distinct student-course combination, however many subject rows it had.
					strSql = "INSERT INTO  ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail    ( ";
					strSql = strSql + " ProgrammeNumber ";
					strSql = strSql + ",Surname ";
					strSql = strSql + ",FirstName1 ";
					strSql = strSql + ",FirstName2 ";
					strSql = strSql + ",FirstName3 ";
					strSql = strSql + ",IDNumber ";
					strSql = strSql + ",DateOfBirth ";
					strSql = strSql + ",CollegeStudentNumber ";
					strSql = strSql + ",Gender ";
					strSql = strSql + ",Race ";
					strSql = strSql + ",StudentCourseIdentifier ";
					strSql = strSql + ") ";
					strSql = strSql + "SELECT  ";
					strSql = strSql + "  ProgrammeNumber ";
					strSql = strSql + ",Surname ";
					strSql = strSql + ",FirstName1 ";
					strSql = strSql + ",FirstName2 ";
					strSql = strSql + ",FirstName3 ";
					strSql = strSql + ",IDNumber ";
					strSql = strSql + ",DateOfBirth ";
					strSql = strSql + ",CollegeStudentNumber ";
					strSql = strSql + ",Gender ";
					strSql = strSql + ",Race ";
					strSql = strSql + ",StudentCourseIdentifier ";
					strSql = strSql + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects  ";
					strSql = strSql + "GROUP BY  ";
					strSql = strSql + "  ProgrammeNumber ";
					strSql = strSql + ",Surname ";
					strSql = strSql + ",FirstName1 ";
					strSql = strSql + ",FirstName2 ";
					strSql = strSql + ",FirstName3 ";
					strSql = strSql + ",IDNumber ";
					strSql = strSql + ",DateOfBirth ";
					strSql = strSql + ",CollegeStudentNumber ";
					strSql = strSql + ",Gender ";
					strSql = strSql + ",Race ";
					strSql = strSql + ",StudentCourseIdentifier ";
				} else if (iSqlScripts == 14) //Consolidating Records
				{
					// SELECT INTO creates the consolidated table on each run, which is why step -2
					// drops it beforehand.
					strSql = "Select distinct ST2.StudentCourseIdentifier ";
					strSql = strSql + ",substring( ";
					strSql = strSql + " (  ";
					// Each subject adds '_' + language + subject code + attendance. Two subjects
					// ('1','12345678','1') and ('1','87654321','2') give "_1123456781_1876543212".
					// FOR XML PATH('') joins the parts into one string.
					strSql = strSql + "  Select '_' + (ST1.Language  +  ST1.SubjectCode  +  ST1.AttenType)  AS [text()]  ";
					strSql = strSql + "  From " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects ST1 ";
					strSql = strSql + "  Where ST1.CollegeStudentNumber = ST2.CollegeStudentNumber ";
					strSql = strSql + "    AND  ST1.ProgrammeNumber = ST2.ProgrammeNumber ";
					strSql = strSql + " ORDER BY ST1.ProgrammeNumber, ST1.CollegeStudentNumber  ";
					strSql = strSql + "  For XML PATH ('')  ";
					// Starting at position 2 removes the leading underscore. The result is cut at
					// 1000 characters.
					strSql = strSql + " ) , 2, 1000  ";
					strSql = strSql + "  ) StudCrseSubjects ";
					strSql = strSql + "INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "NewConsolidatedTableName  ";
					strSql = strSql + "  From  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects ST2 ";
				} else if (iSqlScripts == 15) //Consolidating Records
				{
					// Copies each course's subject string into the detail row with the same
					// identifier. Rows with no match keep the default '-'.
					strSql = "UPDATE   ";
					strSql = strSql + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail  ";
					strSql = strSql + "SET EnrolledSubjects =  StudCrseSubjects ";
					strSql = strSql + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "NewConsolidatedTableName  ";
					strSql = strSql + "WHERE " + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail.StudentCourseIdentifier = " + clsProgramVariables.strUserLoginNaam + "NewConsolidatedTableName.StudentCourseIdentifier   ";
				}

				System.Data.SqlClient.SqlCommand odcSpecificCommand = new System.Data.SqlClient.SqlCommand();
				odcSpecificCommand.CommandText = strSql;

				odcSpecificCommand.Connection = odcSpecific;
				odcSpecificCommand.CommandType = System.Data.CommandType.Text;
				// All five parameters are added to every step, whether its SQL uses them or not.
				// Their values are computed outside the try, so a blank year or exam month throws
				// out of the method instead of being caught.
				odcSpecificCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.Int).Value = Convert.ToInt32(cboYear.Text);
				odcSpecificCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 3).Value = cboExamMonth.Text.Substring(0, 3);
				odcSpecificCommand.Parameters.Add("@CourseSuffix", System.Data.SqlDbType.VarChar, 2).Value = txtCourseSuffix.Text;
				odcSpecificCommand.Parameters.Add("@CentreSuffix", System.Data.SqlDbType.VarChar, 4).Value = txtCentreNumber.Text.Substring(6, 4);
				odcSpecificCommand.Parameters.Add("@ProvinceDigit", System.Data.SqlDbType.VarChar, 1).Value = txtProvinceCode.Text.Substring(1, 1);

				try {
					odcSpecificCommand.ExecuteNonQuery();
				} catch (Exception ex) {
					// Failures from step 2 onward are reported with the step number, and the loop
					// goes on to the next step.
					if (iSqlScripts >= 2) {
						MessageBox.Show("CreateEnrollmentTextFileTable: No( " + iSqlScripts.ToString() + " )  " + Environment.NewLine + "Failed to execute command, err = " + ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// Counts each student-course's subjects and sets its attendance indicator from that count.
		/// It must run after CreateEnrollmentTextFileTable, because it reads the subject table and
		/// updates the detail table.
		/// </summary>
		private void DeterminStudentCourseAttendanceType()
		{
			string strSpecificDatabaseName = clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo";
			string strTest = clsProgramVariables.strSql_SpecificDatabaseNamePlaceHoder;
			// Rewrites the shared connection string in place, replacing its placeholder with the
			// database name. After the first call the placeholder no longer appears, so later
			// calls leave it as it is.
			clsProgramVariables.strSql_SpecificDatabaseConnString = clsProgramVariables.strSql_SpecificDatabaseConnString.Replace(strTest, strSpecificDatabaseName);

			System.Data.SqlClient.SqlConnection odcSpecific = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_SpecificDatabaseConnString);
			odcSpecific.Open();
			string strSql = "";

			for (int iSqlScripts = 1; iSqlScripts <= 5; iSqlScripts++) {
				if (iSqlScripts == 1) {
					strSql = "INSERT INTO  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse  ";
					strSql = strSql + "(ProgrammeNumber ";
					strSql = strSql + ",CollegeStudentNumber ";
					strSql = strSql + ",ExamMonthType ";
					strSql = strSql + ",SubjCount) ";
					strSql = strSql + "  SELECT  ProgrammeNumber ";
					strSql = strSql + "    ,CollegeStudentNumber ";
					// Each row stores the sitting type and the number of subject rows for that
					// programme and student.
					strSql = strSql + "    ,@ExamMonthType, COUNT(CollegeStudentNumber) as SubjCount ";
					strSql = strSql + "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsSubjects ";
					strSql = strSql + "  GROUP BY ProgrammeNumber ";
					strSql = strSql + "  ,CollegeStudentNumber ";
				} else if (iSqlScripts == 2) {
					// Course attendance stays at its default '2' unless the count reaches the
					// threshold for the sitting type: 7 or more subjects for N, 4 or more for B
					// and E. For example, five subjects under "11E" give '1', and five under "03N"
					// keep '2'.
					strSql = "UPDATE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse  ";
					strSql = strSql + "SET CrseAttendanceType = '1'   ";
					strSql = strSql + "WHERE SubjCount >= 7            ";
					strSql = strSql + "AND ExamMonthType = 'N'        ";
				} else if (iSqlScripts == 3) {
					strSql = "UPDATE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse  ";
					strSql = strSql + "SET CrseAttendanceType = '1'   ";
					strSql = strSql + "WHERE SubjCount >= 4            ";
					strSql = strSql + "AND ExamMonthType = 'B'        ";
				} else if (iSqlScripts == 4) {
					strSql = "UPDATE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse  ";
					strSql = strSql + "SET CrseAttendanceType = '1'   ";
					strSql = strSql + "WHERE SubjCount >= 4            ";
					strSql = strSql + "AND ExamMonthType = 'E'        ";
				} else if (iSqlScripts == 5) //Updating temp table
				{
					// Copies the course attendance type into the detail row with the same
					// programme and student number.
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail ";
					strSql = strSql + "SET AttendanceIndicator = CrseAttendanceType   ";
					strSql = strSql + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse  ";
					strSql = strSql + "WHERE " + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail.ProgrammeNumber =  ";
					strSql = strSql + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse.ProgrammeNumber   ";
					strSql = strSql + "      AND " + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail.CollegeStudentNumber = ";
					strSql = strSql + clsProgramVariables.strUserLoginNaam + "SubjectsPerCourse.CollegeStudentNumber    ";
				}

				System.Data.SqlClient.SqlCommand odcSpecificCommand = new System.Data.SqlClient.SqlCommand();
				odcSpecificCommand.CommandText = strSql;

				odcSpecificCommand.Connection = odcSpecific;
				odcSpecificCommand.CommandType = System.Data.CommandType.Text;
				// The third character of the sitting code, such as "N" from "03N", matches the
				// type letters tested in steps 2 to 4.
				odcSpecificCommand.Parameters.Add("@ExamMonthType", System.Data.SqlDbType.VarChar, 1).Value = cboExamMonth.Text.Substring(2, 1);

				try {
					odcSpecificCommand.ExecuteNonQuery();
				} catch (Exception ex) {
					if (iSqlScripts > 21) {
						MessageBox.Show(ex.Message, "Error " + clsProgramVariables.strSqlServerDatabasePrefix + "VelnovioUpdate 11: " + iSqlScripts.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}

			odcSpecific.Close();
		}

		/// <summary>
		/// Reads the finished detail table into a new DataSet under the table name "TxtFileDetail"
		/// and shows it in the grid through a new DataView. Because each call builds a new DataSet,
		/// earlier results are replaced, not added to.
		/// </summary>
		private void LoadTextFiledetail()
		{
			string strSql = "";

			System.Data.SqlClient.SqlConnection odcSpecific = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			odcSpecific.Open();

			dtsTxtFileDetail = new System.Data.DataSet();

			strSql = "SELECT ";
			strSql = strSql + "  ProgrammeNumber";
			strSql = strSql + ",FieldOfStudy";
			strSql = strSql + ",Surname";
			strSql = strSql + ",FirstName1";
			strSql = strSql + ",FirstName2";
			strSql = strSql + ",FirstName3";
			strSql = strSql + ",ApprenticeCertificate";
			strSql = strSql + ",LanguageMedium";
			strSql = strSql + ",IDNumber";
			strSql = strSql + ",DateOfBirth";
			strSql = strSql + ",CollegeStudentNumber";
			strSql = strSql + ",Gender";
			strSql = strSql + ",Fee";
			strSql = strSql + ",AttendanceIndicator";
			strSql = strSql + ",Race";
			strSql = strSql + ",Prerequisites";
			strSql = strSql + ",EnrolledSubjects ";
			strSql = strSql + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamEnrollmentsDetail  ";

			System.Data.SqlClient.SqlCommand odcSpecificCommand = new System.Data.SqlClient.SqlCommand();
			odcSpecificCommand.CommandText = strSql;
			odcSpecificCommand.Connection = odcSpecific;
			odcSpecificCommand.CommandType = System.Data.CommandType.Text;
			odaTxtFileDetail.SelectCommand = odcSpecificCommand;
			odcSpecificCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.Int).Value = Convert.ToInt32(cboYear.Text);
			odcSpecificCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 3).Value = cboExamMonth.Text.Substring(0, 3);
			// Fill runs the SELECT on the command's connection; it is closed again just after.
			odaTxtFileDetail.Fill(dtsTxtFileDetail, "TxtFileDetail");
			odcSpecific.Close();

			// dvTxtFileDetail is the view that the header/footer count, the file writer and the
			// grid all read from.
			dvTxtFileDetail = new System.Data.DataView();
			dvTxtFileDetail.Table = dtsTxtFileDetail.Tables["TxtFileDetail"];
			DataGridView1.DataSource = dvTxtFileDetail;

			dvTxtFileDetail.Table = dtsTxtFileDetail.Tables["TxtFileDetail"];
			dvTxtFileDetail.AllowDelete = false;
			dvTxtFileDetail.AllowEdit = false;
			dvTxtFileDetail.AllowNew = false;

			DataGridView1.AllowUserToDeleteRows = true;
			DataGridView1.AllowUserToResizeRows = true;
			DataGridView1.AllowUserToResizeColumns = true;
			DataGridView1.AllowUserToOrderColumns = true;

			DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

			DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
			DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
			DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
			DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
			DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
			DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
			DataGridView1.RowTemplate.Height = 22;
			DataGridView1.RowTemplate.MinimumHeight = 15;
		}

		/// <summary>
		/// Builds the header and footer lines from the campus fields, the server date and the
		/// record count. Each padded field has a fixed width as long as the inputs fit it; PadRight
		/// never truncates, so a longer name makes the line longer.
		/// </summary>
		private void CreateTrailerAndHeaderFiles()
		{
			// "0".PadRight(313, '0') is 313 zeros, so the text in blank only sets the padding
			// character.
			string blank = "0";
			string iFileDate = clsProgramVariables.dtExtracted_ServerDate.ToString("yyyyMMdd");
			txtRecordsInFile.Text = dvTxtFileDetail.Count.ToString();

			// Header width: 1 + 12 (file name such as "6789Q24E.TXT") + 30 + 10 + 40 + 2 + 8 + 6 +
			// 4 + 313 = 426 characters, the same as each detail record.
			txtFileHeader.Text = "1" + txtTextFileName.Text + txtCentreName.Text.PadRight(30, ' ') + txtCentreNumber.Text + txtProvinceName.Text.PadRight(40, ' ') + txtProvinceCode.Text + iFileDate + txtExaminationMonth.Text + "0204" + blank.PadRight(313, '0');
			// The footer swaps "0204" for the six-digit record count and uses two fewer zeros, so
			// it is also 426 characters long: 1+12+30+10+40+2+8+6+6+311.
			txtFileFooter.Text = "9" + txtTextFileName.Text + txtCentreName.Text.PadRight(30, ' ') + txtCentreNumber.Text + txtProvinceName.Text.PadRight(40, ' ') + txtProvinceCode.Text + iFileDate + txtExaminationMonth.Text + txtRecordsInFile.Text.PadLeft(6, '0') + blank.PadRight(311, '0');
		}

		/// <summary>
		/// Writes one 426-character record per view row between the header and footer. Widths:
		/// 1+10+2+4×30+1+1+13+8+13+1+5+1+1+49+200 = 426. Numeric fields are padded on the left with
		/// zeros, and text fields on the right with spaces.
		/// </summary>
		private void CreateEnrolmentsTextFile()
		{
			string iTest;
			string iTestPadded;
			string iString;
			long iRecordNo = 0;
			string iFinalString = "";

			try {
				string myFile;
				TextWriter tw;

				// Walks the view in its current order. Rows are joined with newlines and written
				// to disk only after the loop ends.
				foreach (DataRowView ctrRow in dvTxtFileDetail) {
					iString = "";

					#region  Pad Record No. 
					// The record type is always "2"; padding to width 1 leaves it unchanged.
					iTest = "2";
					iTestPadded = iTest.PadLeft(1, '0');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad Programme Number & add to string 
					iTest = ctrRow["ProgrammeNumber"].ToString();
					iTestPadded = iTest.PadLeft(10, '0');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad Field Of Study & add to string 
					iTest = ctrRow["FieldOfStudy"].ToString();
					iTestPadded = iTest.PadLeft(2, '0');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad Surname & add to string 
					iTest = ctrRow["Surname"].ToString();
					iTestPadded = iTest.PadRight(30, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad FirstName1 & add to string 
					iTest = ctrRow["FirstName1"].ToString();
					iTestPadded = iTest.PadRight(30, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad FirstName2 & add to string 
					iTest = ctrRow["FirstName2"].ToString();
					iTestPadded = iTest.PadRight(30, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad FirstName3 & add to string 
					iTest = ctrRow["FirstName3"].ToString();
					iTestPadded = iTest.PadRight(30, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad ApprenticeCertificate & add to string 
					iTest = ctrRow["ApprenticeCertificate"].ToString();
					iTestPadded = iTest.PadRight(1, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad LanguageMedium & add to string 
					iTest = ctrRow["LanguageMedium"].ToString();
					iTestPadded = iTest.PadRight(1, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad IDNumber & add to string 
					iTest = ctrRow["IDNumber"].ToString();
					iTestPadded = iTest.PadRight(13, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad DateOfBirth & add to string 
					iTest = ctrRow["DateOfBirth"].ToString();
					iTestPadded = iTest.PadRight(8, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad CollegeStudentNumber & add to string 
					iTest = ctrRow["CollegeStudentNumber"].ToString();
					iTestPadded = iTest.PadRight(13, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad Gender & add to string 
					iTest = ctrRow["Gender"].ToString();
					iTestPadded = iTest.PadRight(1, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad Fee & add to string 
					iTest = ctrRow["Fee"].ToString();
					iTestPadded = iTest.PadLeft(5, '0');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad AttendanceIndicator & add to string 
					iTest = ctrRow["AttendanceIndicator"].ToString();
					iTestPadded = iTest.PadLeft(1, '0');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad Race & add to string 
					iTest = ctrRow["Race"].ToString();
					iTestPadded = iTest.PadRight(1, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad Prerequisites & add to string 
					iTest = ctrRow["Prerequisites"].ToString();
					iTestPadded = iTest.PadRight(49, ' ');
					iString = iString + iTestPadded;
					#endregion

					#region  Pad EnrolledSubjects & add to string 
					// Taking out the underscores leaves back-to-back 10-character subject entries.
					// Padding to 200 with '0' fills up to 20 slots, for example two subjects
					// followed by 180 zeros. A row that kept the default '-' starts with '-'.
					iTest = ctrRow["EnrolledSubjects"].ToString();
					iTest = iTest.Replace("_", "");
					iTestPadded = iTest.PadRight(200, '0');
					iString = iString + iTestPadded;
					#endregion

					// The box shows the running count while writing, and ends equal to the number
					// of rows in the view.
					iRecordNo = iRecordNo + 1;
					txtRecordsInFile.Text = iRecordNo.ToString();
					txtRecordsInFile.Refresh();

					// A newline goes only between records, so the first one has none in front of
					// it.
					if (string.IsNullOrEmpty(iFinalString)) {
						iFinalString = iString;
					} else {
						iFinalString = iFinalString + Environment.NewLine + iString;
					}
				}

				myFile = txtFileHeader.Text + Environment.NewLine + iFinalString + Environment.NewLine + txtFileFooter.Text;

				txtTextFileName.Refresh();

				// The output always goes to the fixed TextFiles folder under the built file name.
				txtFilePath.Text = "C:\\Velnovio\\TextFiles\\" + txtTextFileName.Text;

				// Any file already at that path is deleted before the new one is written.
				if (File.Exists(txtFilePath.Text)) {
					File.Delete(txtFilePath.Text);
				}

				// WriteLine also puts a newline after the footer.
				tw = new StreamWriter(txtFilePath.Text);
				tw.WriteLine(myFile);
				tw.Close();
			} catch (Exception ex) {
				// Any failure while building or writing is shown together with how many records
				// were counted before it happened.
				MessageBox.Show("Records Counted: " + iRecordNo.ToString() + Environment.NewLine + ex.Message, "Error Creating Enrolments Text File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region  [Export_BTN] 
		/// <summary>
		/// Saves the loaded detail DataSet as an .xlsx file and opens it. It needs
		/// LoadTextFiledetail to have run first, because the DataSet is only created there.
		/// </summary>
		private void btnExportToExcel_Click(object sender, EventArgs e)
		{
			string examMonth = cboExamMonth.Text.Substring(0, 3);
			var builtFileName = txtTextFileName.Text.Replace(".TXT", "");
			// Year 2014, sitting "11N" and file "6789Q24E.TXT" give "2014-11N-6789Q24E", which is
			// saved as "Enrol-2014-11N-6789Q24E.xlsx".
			var strFileName = cboYear.Text + "-" + examMonth + "-" + builtFileName.Trim();

			// The export class takes the DataSet and returns the workbook as a Base64 string,
			// which is decoded back to bytes before saving.
			var clsXltOpenXMLdataset = new clsExcel_ExportDatasetTo_ExcelBlob();
			clsXltOpenXMLdataset.dtsGeneratedData = dtsTxtFileDetail;
			clsXltOpenXMLdataset.ExportDataSet_To_OpenXML_Excel_As_Binary();
			var strXltBase64Bytes = clsXltOpenXMLdataset.strExcelFileAsBase64;

			//Converting Base64 Bytes Back To Byte
			byte[] Base64Bytes = Convert.FromBase64String(strXltBase64Bytes);

			//Saving to C drive
			string TempFilePath = "C:\\Velnovio\\TextFiles\\" + "Enrol-" + strFileName + ".xlsx";

			// Deleting first means the following check always finds no file, so a new copy is
			// always written.
			if (File.Exists(TempFilePath))
				File.Delete(TempFilePath);

			if ((!File.Exists(TempFilePath))) {
				File.WriteAllBytes(TempFilePath, Base64Bytes);
				MessageBox.Show("Dataset saved to Disc", "Task Complete", MessageBoxButtons.OK);
			}

			// Passes the saved workbook path to Process.Start so that it opens.
			Process.Start(TempFilePath);
		}
		#endregion
	}
}
