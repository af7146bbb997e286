/*
 * Lets a user pick a registration year and exam period, run a preparation step for that pair, then
 * choose a named report whose SQL is built here, run against statistics tables named after the
 * logged-in user, and shown in a grid. A one-shot timer tick fills the year and exam-period lists
 * after the form appears. Picking an exam period hands the year and a three-character period code
 * to clsSubjectStatistics. Picking a report writes its SELECT into the read-only query box, and
 * ExtractData reads that box back, fills a fresh DataSet and binds it to the grid through a
 * DataView. The export button writes that same DataSet to a spreadsheet file, and the copy button
 * puts the grid, with headers, on the clipboard.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TalsaZo
{
	public partial class frmStatsHeadAndSubjectCount : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitializeComponent builds the controls and enables Timer1, so the timer's first tick
		/// later replaces the design-time year and exam-period lists.
		/// </summary>
		public frmStatsHeadAndSubjectCount()
		{
			InitializeComponent();
		}

		/// <summary>
		/// One adapter serves the whole life of the form; each ExtractData call gives it a new
		/// SelectCommand instead of creating a new adapter.
		/// </summary>
		System.Data.SqlClient.SqlDataAdapter odaStudStats = new System.Data.SqlClient.SqlDataAdapter();
		/// <summary>
		/// Replaced by a new DataSet on every ExtractData call. The export button reads whichever
		/// DataSet the last call filled, so it stays null until a report has been chosen.
		/// </summary>
		System.Data.DataSet dtsStudStats;
		/// <summary>
		/// View bound to the grid. ExtractData empties the rows of its old table before building a
		/// new view over the new result.
		/// </summary>
		System.Data.DataView dvStudStats;
		/// <summary>
		/// Replaced on every ExtractData call by a new connection built from the shared connection
		/// string in clsProgramVariables.
		/// </summary>
		private System.Data.SqlClient.SqlConnection mySqlConnection;

		private void Timer1_Tick(System.Object sender, System.EventArgs e)
		{
			// The designer enables the timer, and this line turns it off, so the rest of the body
			// runs only once, on the first tick after the form starts.
			Timer1.Enabled = false;
			// The year list runs newest first, from next year down to twelve years back, fourteen
			// entries in all. The items are ints, while the handlers read cboYear.Text and convert
			// it.
			int lngCalendarYear = DateTime.Now.Year;
			cboYear.Items.Clear();
			cboYear.Items.Add(lngCalendarYear + 1);
			cboYear.Items.Add(lngCalendarYear);
			cboYear.Items.Add(lngCalendarYear - 1);
			cboYear.Items.Add(lngCalendarYear - 2);
			cboYear.Items.Add(lngCalendarYear - 3);
			cboYear.Items.Add(lngCalendarYear - 4);
			cboYear.Items.Add(lngCalendarYear - 5);
			cboYear.Items.Add(lngCalendarYear - 6);
			cboYear.Items.Add(lngCalendarYear - 7);
			cboYear.Items.Add(lngCalendarYear - 8);
			cboYear.Items.Add(lngCalendarYear - 9);
			cboYear.Items.Add(lngCalendarYear - 10);
			cboYear.Items.Add(lngCalendarYear - 11);
			cboYear.Items.Add(lngCalendarYear - 12);
			// Replaces the design-time exam-period list with one that adds every month for the U
			// and S groups. The handlers take the first three characters of an entry as its code,
			// so "06B - Nated Business Studies" yields "06B" and "FULL YEAR" yields "FUL". The
			// empty entries are separators, and their zero length makes both the exam-period
			// handler and the export button stop.
			cboExamMonth.Items.Clear();
			cboExamMonth.Items.Add("FULL YEAR");
			cboExamMonth.Items.Add("");
			cboExamMonth.Items.Add("06B - Nated Business Studies");
			cboExamMonth.Items.Add("11B - Nated Business Studies");
			cboExamMonth.Items.Add("");
			cboExamMonth.Items.Add("04E - Nated Engineering Studies");
			cboExamMonth.Items.Add("08E - Nated Engineering Studies");
			cboExamMonth.Items.Add("11E - Nated Engineering Studies");
			cboExamMonth.Items.Add("");
			cboExamMonth.Items.Add("03N - Ncv Supplementary Exam");
			cboExamMonth.Items.Add("11N - NCV");
			cboExamMonth.Items.Add("");
			cboExamMonth.Items.Add("01U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("02U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("03U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("04U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("05U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("06U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("07U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("08U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("09U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("10U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("11U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("12U - Learnerships / Unit Standard Based Courses");
			cboExamMonth.Items.Add("");
			cboExamMonth.Items.Add("01S - Skills Courses");
			cboExamMonth.Items.Add("02S - Skills Courses");
			cboExamMonth.Items.Add("03S - Skills Courses");
			cboExamMonth.Items.Add("04S - Skills Courses");
			cboExamMonth.Items.Add("05S - Skills Courses");
			cboExamMonth.Items.Add("06S - Skills Courses");
			cboExamMonth.Items.Add("07S - Skills Courses");
			cboExamMonth.Items.Add("08S - Skills Courses");
			cboExamMonth.Items.Add("09S - Skills Courses");
			cboExamMonth.Items.Add("10S - Skills Courses");
			cboExamMonth.Items.Add("11S - Skills Courses");
			cboExamMonth.Items.Add("12S - Skills Courses");
			// The form is maximized here, after the lists are filled, rather than at construction.
			WindowState = FormWindowState.Maximized;
		}

		private void cboExamMonth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Returns when no year is chosen or a blank separator is picked (length 0), because
			// the next lines need a numeric year and at least three characters. Since cboYear is a
			// drop-down list, any non-empty text is one of the int items, so the conversion has
			// numeric text to work on.
			if (string.IsNullOrEmpty(cboYear.Text) || cboExamMonth.Text.Length < 3)
			{
				return;
			}
			// Only a change of exam period runs this step. Choosing a different year afterwards
			// does not, so the exam period must be picked again for the new year to be passed on.
			clsSubjectStatistics objPopulateSubjects = new clsSubjectStatistics();
			objPopulateSubjects.EkamenJaar = Convert.ToInt32(cboYear.Text);
			// Passes only the code, e.g. "11N" from "11N - NCV"; the rest of the entry is display
			// text.
			objPopulateSubjects.EksamenMaand = cboExamMonth.Text.Substring(0, 3);
			objPopulateSubjects.PrepareStatisticalData();
		}

		private void cboReportName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Starts empty, so a report name that matches no branch below reaches ExtractData as
			// an empty query. That covers a blank separator or text typed into the editable combo.
			// ExtractData then falls back to a SELECT * over the subject table.
			string strSqlSelectString = "";
			if (cboReportName.Text == "Yearmarks")
			{
				// Every query names its table in three parts: the configured database prefix
				// joined to the temporary database name, the dbo schema, and the login name placed
				// in front of the table name. The table that is read therefore depends on the
				// logged-in user. The runs of spaces inside the strings only pad the SQL text.
				strSqlSelectString = "SELECT " + " StudentNo " + ",Surname " + ",Initials " + "                        " + ",CourseCode " + ",CourseDescription " + ",CourseLevel " + "           " + ",SubjectCode " + ",SubjectDescription " + ",SubjectLevel " + "        " + ",IdentityNumber " + ",AlternateIdNo " + ",Yearmark " + "         " + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject " + "  ORDER BY CourseLevel,CourseDescription,CourseCode            " + ",SubjectDescription,SubjectCode,IdentityNumber         ";
			}
			else if (cboReportName.Text == "Show RAW Subject Data")
			{
				// The raw subject report lists its columns one by one, so a column added to the
				// table does not appear until it is added here. The raw course and head-count
				// reports use SELECT * and show every column.
				strSqlSelectString = "SELECT  " + " CampusCode " + ",StudentNo " + ",IdentityNumber " + ",AlternateIdNo " + ",PastelAccountNo " + ",Employer                            " + ",StudTitle " + ",Surname " + ",Initials " + ",FirstName " + ",SecondName " + ",ThirdName " + ",NickName " + ",DateOfBirth " + ",StudentAge                    " + ",AgeRange " + ",StudTel " + ",StudCell " + ",StudEmail " + ",StudFax " + ",Gender " + ",EthnicGroup " + ",HomeLanguage " + ",CitizenStatus                    " + ",Nasionality " + ",Disability " + ",MaritalStatus " + ",MaidenSurname " + ",PassportNo " + ",PassportCountryOfIssue                            " + ",PassportExpireDate " + ",StudyPermitNo " + ",StudyPermitExpireDate " + ",ResStreetAddress " + ",ResSuburb " + ",ResTown                       " + ",ResProvince " + ",ResPostalCode " + ",PostStreetAddress " + ",PostSuburb " + ",PostTown " + ",PostProvince " + ",PostPostalCode                    " + ",RegistrationYear " + ",ExamMonth " + ",CourseCode " + ",CourseDescription " + ",CourseLevel " + ",SubjectCode                                 " + ",SubjectDescription " + ",SubjectLevel " + ",ClassGroup " + ",ClassPeriod " + ",LecturerSurname " + ",LecturerInitials                         " + ",SpecializationField " + ",CollegeAttendanceType " + ",ExmDeptAttendanceType " + ",Assesment1Description " + ",Assesment1                                        " + ",Assesment2Description " + ",Assesment2 " + ",Assesment3Description " + ",Assesment3 " + ",Assesment4Description                          " + ",Assesment4 " + ",Assesment5Description " + ",Assesment5 " + ",Assesment6Description " + ",Assesment6                                     " + ",Assesment7Description " + ",Assesment7 " + ",Assesment8Description " + ",Assesment8 " + ",YearmarkDescription " + ",Yearmark                  " + ",IsatMarkDescription " + ",IsatMark " + ",FinalMark " + ",PassIndicator " + ",SubjectPassed " + ",DestinctionIndicator    " + ",RefIdStudSubj " + ",RefIdCourseSubj " + ",RefIdClassGroup " + ",RefIdColStaff " + ",RefIdStudentEmployer                                    " + ",UnitsStandardStartDate              " + ",UnitsStandardEstimatedCompletionDate           " + ",UnitStandardAssesmentMethod         " + ",AchievementStatus                              " + ",AchievementDate                                               " + ",UnitStandardTrainingHours           " + ",UnitsStandardNote                           " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject      ";
			}
			else if (cboReportName.Text == "Show RAW Course Data / Certification")
			{
				strSqlSelectString = "SELECT  " + " *                                                  " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses      ";
			}
			else if (cboReportName.Text == "Show RAW Head Count Data")
			{
				strSqlSelectString = "SELECT  " + " *                                                  " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount    ";
			}
			else if (cboReportName.Text == "Head Count ONCE")
			{
				// The "ONCE" reports read the head-count table, while the "/ Course" and "/
				// Subject" reports read the course or subject tables. Each COUNT(StudentNo) counts
				// rows of its own table and leaves out rows whose StudentNo is null.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + "                             " + ",COUNT(StudentNo) as HeadCountOnce" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount " + "GROUP BY RegistrationYear ,ExamMonth                       ";
			}
			else if (cboReportName.Text == "Head Count ONCE / Employer")
			{
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",Employer                   " + ",COUNT(StudentNo) as HeadCountOnce" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount " + "GROUP BY RegistrationYear ,ExamMonth ,Employer             ";
			}
			else if (cboReportName.Text == "Head Count ONCE / Enrolment Type")
			{
				// Splits the same count by ExmDeptAttendanceType. GROUP BY puts all rows with a
				// null type together in one group of their own.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",ExmDeptAttendanceType          " + ",COUNT(StudentNo) as HeadCountOnce" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount " + "GROUP BY RegistrationYear ,ExamMonth ,ExmDeptAttendanceType     ";
			}
			else if (cboReportName.Text == "Gender Count ONCE")
			{
				// Groups by course level, code and description as well as gender, so each gender
				// appears once per course rather than once overall.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",CourseLevel " + ",CourseCode       " + ",CourseDescription " + ",Gender                 " + ",COUNT(StudentNo) as HeadCountOnce" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount " + "GROUP BY RegistrationYear ,ExamMonth ,CourseLevel ,CourseCode         " + ",CourseDescription ,Gender                          ";
			}
			else if (cboReportName.Text == "Age Range and Gender Count / Course")
			{
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",CourseLevel " + ",CourseCode         " + ",CourseDescription " + ",AgeRange " + ",Gender                   " + ",COUNT(StudentNo) as HeadCountOnce" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount " + "GROUP BY RegistrationYear ,ExamMonth ,CourseLevel ,CourseCode         " + ",CourseDescription ,AgeRange ,Gender                 ";
			}
			else if (cboReportName.Text == "Age Range and Gender Count / Course Level")
			{
				// Course code and description are dropped from the grouping, so all courses at one
				// level are added together for each age range and gender.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",CourseLevel ,AgeRange ,Gender " + ",COUNT(StudentNo) as HeadCountOnce" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount " + "GROUP BY RegistrationYear ,ExamMonth ,CourseLevel ,AgeRange ,Gender";
			}
			else if (cboReportName.Text == "Certificates / Course")
			{
				string strCertSubjectCount;
				clsInputBox objInputBox = new clsInputBox();
				// ReceivedValue goes in by ref holding "4". The entered text is taken from the
				// return value, not from ReceivedValue.
				string ReceivedValue = "4";
				strCertSubjectCount = objInputBox.InputTextBox("Certificate Subject Count", "Please indicate how many subjects are required to obtain a certificate", ref ReceivedValue);
				clsValidateDescription objValidateNumeric = new clsValidateDescription();
				objValidateNumeric.TextToValidate = strCertSubjectCount;
				objValidateNumeric.ValidateNumericValue();
				bool blnNumericPassed = objValidateNumeric.PassNumberValidation;
				int intCertSubjectCount;
				// Both the validator's numeric check and int.TryParse must pass, so the query only
				// ever gets the parsed int. On failure the handler returns before the query box is
				// written, and the box and grid keep the previous report.
				if (! blnNumericPassed || ! int.TryParse(strCertSubjectCount, out intCertSubjectCount))
				{
					MessageBox.Show("Please indicate how many subjects (numeric value) are required to obtain a certificate", "Invalid Numeric", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				// Counts only rows whose TotalSubjectsPassed equals the number exactly. With 4, a
				// row with 4 passes is counted and rows with 3 or 5 are not.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",CourseLevel " + ",CourseCode       " + ",CourseDescription " + "                          " + ",COUNT(StudentNo) as Certificates" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses " + "WHERE TotalSubjectsPassed = " + intCertSubjectCount + " " + "GROUP BY RegistrationYear ,ExamMonth ,CourseLevel ,CourseCode         " + ",CourseDescription                    ";
			}
			else if (cboReportName.Text == "Gender Count / Course")
			{
				// Reads the course table, so a student counts once per course row rather than once
				// per subject.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",CourseLevel " + ",CourseCode       " + ",CourseDescription " + ",Gender                 " + ",COUNT(StudentNo) as CourseCount" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses " + "GROUP BY RegistrationYear ,ExamMonth ,CourseLevel ,CourseCode         " + ",CourseDescription ,Gender                          ";
			}
			else if (cboReportName.Text == "Head Count / Course")
			{
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",CourseLevel " + ",CourseCode        " + ",CourseDescription " + "                          " + ",COUNT(StudentNo) as CourseCount" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses " + "GROUP BY RegistrationYear ,ExamMonth ,CourseLevel ,CourseCode        " + ",CourseDescription                    ";
			}
			else if (cboReportName.Text == "Head Count / Course and Subject")
			{
				// Produces one row per course and subject pair, so a subject offered in two
				// courses shows twice, once under each course.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",CourseLevel " + ",CourseCode       " + ",CourseDescription " + ",SubjectLevel " + ",SubjectCode" + ",SubjectDescription" + ",COUNT(StudentNo) as SubjectCount" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject " + "GROUP BY RegistrationYear ,ExamMonth ,CourseLevel ,CourseCode         " + ",CourseDescription ,SubjectLevel ,SubjectCode ,SubjectDescription   ";
			}
			else if (cboReportName.Text == "Head Count / Subject")
			{
				// With no course columns, the rows for a subject from all courses merge into one
				// count per subject level and code.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",SubjectLevel " + ",SubjectCode        " + ",SubjectDescription " + "                          " + ",COUNT(StudentNo) as SubjectCount" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject " + "GROUP BY RegistrationYear ,ExamMonth ,SubjectLevel ,SubjectCode        " + ",SubjectDescription                   ";
			}
			else if (cboReportName.Text == "Subject / Period / Group / Lecturer")
			{
				// The aliases shorten the headers shown in the grid and carried into the clipboard
				// copy. Counts are split by class group, period and lecturer.
				strSqlSelectString = "SELECT RegistrationYear as Year " + ",ExamMonth as Exam " + ",SubjectLevel as Lev " + ",SubjectCode        " + ",SubjectDescription " + ",ClassGroup as ClsGrp " + ",ClassPeriod as Period " + "                      " + ",LecturerSurname as Surname " + ",LecturerInitials  as Init " + "                               " + ",COUNT(StudentNo) as SubjectCount" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject " + "GROUP BY RegistrationYear ,ExamMonth ,SubjectLevel ,SubjectCode " + "                                  ,SubjectDescription ,ClassGroup ,ClassPeriod ,LecturerSurname ,LecturerInitials ";
			}
			else if (cboReportName.Text == "Gender Count / Subject")
			{
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",SubjectLevel " + ",SubjectCode          " + ",SubjectDescription " + ",Gender                      " + ",COUNT(StudentNo) as SubjectCount" + "                                                                        " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject " + "GROUP BY RegistrationYear ,ExamMonth ,SubjectLevel ,SubjectCode         " + ",SubjectDescription ,Gender                   ";
			}
			else if (cboReportName.Text == "Subject Pass Rate")
			{
				// Each extra column is a correlated subquery that re-reads the subject table for
				// the outer row's year, exam period and subject code. Rows with PassIndicator '07'
				// go to Absent and all others to WroteExam; Passed needs SubjectPassed 'true', and
				// Failed needs 'false' and not '07'. Example: 10 enrolled, 2 with '07' and
				// 'false', 6 'true' and 2 other 'false' give Absent 2, WroteExam 8, Passed 6,
				// Failed 2. Because each subquery has a GROUP BY, a subject with no matching rows
				// shows null, not 0.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",SubjectLevel " + ",SubjectCode                 " + ",SubjectDescription " + ",COUNT(TotSubj.StudentNo) as Enrolled" + "                                                                            " + ",(" + "SELECT COUNT(SbjAbs.StudentNo)" + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as SbjAbs " + "WHERE SbjAbs.PassIndicator = '07' " + "AND SbjAbs.RegistrationYear = TotSubj.RegistrationYear " + "AND SbjAbs.ExamMonth = TotSubj.ExamMonth " + "AND SbjAbs.SubjectCode = TotSubj.SubjectCode " + "GROUP BY SbjAbs.RegistrationYear ,SbjAbs.ExamMonth ,SbjAbs.SubjectCode " + ") as Absent" + "                                    " + ",(" + "SELECT COUNT(SbjWrote.StudentNo)" + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as SbjWrote " + "WHERE SbjWrote.PassIndicator <> '07' " + "AND SbjWrote.RegistrationYear = TotSubj.RegistrationYear " + "AND SbjWrote.ExamMonth = TotSubj.ExamMonth " + "AND SbjWrote.SubjectCode = TotSubj.SubjectCode " + "GROUP BY SbjWrote.RegistrationYear ,SbjWrote.ExamMonth ,SbjWrote.SubjectCode " + ") as WroteExam" + "                           " + ",(" + "SELECT COUNT(SbjPass.StudentNo)" + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as SbjPass " + "WHERE SbjPass.SubjectPassed = 'true' " + "AND SbjPass.RegistrationYear = TotSubj.RegistrationYear " + "AND SbjPass.ExamMonth = TotSubj.ExamMonth " + "AND SbjPass.SubjectCode = TotSubj.SubjectCode " + "GROUP BY SbjPass.RegistrationYear ,SbjPass.ExamMonth ,SbjPass.SubjectCode" + ") as Passed" + "                                " + ",(" + "SELECT COUNT(SbjFail.StudentNo)" + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as SbjFail " + "WHERE SbjFail.SubjectPassed = 'false' " + "AND SbjFail.PassIndicator <> '07' " + "AND SbjFail.RegistrationYear = TotSubj.RegistrationYear " + "AND SbjFail.ExamMonth = TotSubj.ExamMonth " + "AND SbjFail.SubjectCode = TotSubj.SubjectCode " + "GROUP BY SbjFail.RegistrationYear ,SbjFail.ExamMonth ,SbjFail.SubjectCode" + ") as Failed" + "                              " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as TotSubj " + "GROUP BY RegistrationYear ,ExamMonth ,SubjectLevel ,SubjectCode              " + "      ,SubjectDescription                          " + "ORDER BY RegistrationYear ,ExamMonth ,SubjectLevel ,SubjectDescription ,SubjectCode  ";

			}
			else if (cboReportName.Text == "Lecturer Subject Pass Rate")
			{
				// Computes the same four counts, with each subquery also matched on lecturer
				// surname, initials and class period, so each lecturer's class for a subject gets
				// its own figures. Unqualified names in a subquery's GROUP BY resolve to that
				// subquery's own table.
				strSqlSelectString = "SELECT RegistrationYear " + ",ExamMonth " + ",LecturerSurname " + ",LecturerInitials " + ",ClassPeriod            " + ",SubjectLevel " + ",SubjectCode " + ",SubjectDescription " + ",COUNT(TotSubj.StudentNo) as Enrolled" + "                                                                            " + ",(" + "SELECT COUNT(SbjAbs.StudentNo)" + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as SbjAbs " + "WHERE SbjAbs.PassIndicator = '07' " + "AND SbjAbs.RegistrationYear = TotSubj.RegistrationYear " + "AND SbjAbs.ExamMonth = TotSubj.ExamMonth " + "AND SbjAbs.SubjectCode = TotSubj.SubjectCode " + "AND SbjAbs.LecturerSurname = TotSubj.LecturerSurname " + "AND SbjAbs.LecturerInitials = TotSubj.LecturerInitials " + "AND SbjAbs.ClassPeriod = TotSubj.ClassPeriod " + "GROUP BY RegistrationYear ,ExamMonth ,LecturerSurname ,LecturerInitials " + "         ,ClassPeriod ,SubjectLevel ,SubjectDescription ,SubjectCode" + ") as Absent" + "                                    " + ",(" + "SELECT COUNT(SbjWrote.StudentNo)" + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as SbjWrote " + "WHERE SbjWrote.PassIndicator <> '07' " + "AND SbjWrote.RegistrationYear = TotSubj.RegistrationYear " + "AND SbjWrote.ExamMonth = TotSubj.ExamMonth " + "AND SbjWrote.SubjectCode = TotSubj.SubjectCode " + "AND SbjWrote.LecturerSurname = TotSubj.LecturerSurname " + "AND SbjWrote.LecturerInitials = TotSubj.LecturerInitials " + "AND SbjWrote.ClassPeriod = TotSubj.ClassPeriod " + "GROUP BY RegistrationYear ,ExamMonth ,LecturerSurname ,LecturerInitials " + "         ,ClassPeriod ,SubjectLevel ,SubjectDescription ,SubjectCode" + ") as WroteExam" + "                           " + ",(" + "SELECT COUNT(SbjPass.StudentNo)" + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as SbjPass " + "WHERE SbjPass.SubjectPassed = 'true' " + "AND SbjPass.RegistrationYear = TotSubj.RegistrationYear " + "AND SbjPass.ExamMonth = TotSubj.ExamMonth " + "AND SbjPass.SubjectCode = TotSubj.SubjectCode " + "AND SbjPass.LecturerSurname = TotSubj.LecturerSurname " + "AND SbjPass.LecturerInitials = TotSubj.LecturerInitials " + "AND SbjPass.ClassPeriod = TotSubj.ClassPeriod " + "GROUP BY RegistrationYear ,ExamMonth ,LecturerSurname ,LecturerInitials " + "         ,ClassPeriod ,SubjectLevel ,SubjectDescription ,SubjectCode" + ") as Passed" + "                                " + ",(" + "SELECT COUNT(SbjFail.StudentNo)" + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as SbjFail " + "WHERE SbjFail.SubjectPassed = 'false' " + "AND SbjFail.PassIndicator <> '07' " + "AND SbjFail.RegistrationYear = TotSubj.RegistrationYear " + "AND SbjFail.ExamMonth = TotSubj.ExamMonth " + "AND SbjFail.SubjectCode = TotSubj.SubjectCode " + "AND SbjFail.LecturerSurname = TotSubj.LecturerSurname " + "AND SbjFail.LecturerInitials = TotSubj.LecturerInitials " + "AND SbjFail.ClassPeriod = TotSubj.ClassPeriod " + "GROUP BY RegistrationYear ,ExamMonth ,LecturerSurname ,LecturerInitials " + "         ,ClassPeriod ,SubjectLevel ,SubjectDescription ,SubjectCode" + ") as Failed" + "                              " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject as TotSubj " + "GROUP BY RegistrationYear ,ExamMonth ,LecturerSurname ,LecturerInitials ,ClassPeriod " + "      ,SubjectLevel ,SubjectDescription ,SubjectCode                      " + "ORDER BY RegistrationYear ,ExamMonth ,LecturerSurname ,LecturerInitials ,ClassPeriod " + "      ,SubjectLevel ,SubjectDescription ,SubjectCode       ";

			}
			else if (cboReportName.Text == "Class Lists")
			{
				// Lists one row per student per subject, without marks. Student surname and
				// initials, and lecturer surname and initials, are each joined with a space into
				// one column. There is no ORDER BY, so rows come in whatever order the server
				// returns.
				strSqlSelectString = "SELECT " + " CampusCode " + ", RegistrationYear " + ",ExamMonth " + ",ExmDeptAttendanceType " + ",StudentNo           " + ",IdentityNumber " + ",(Surname + ' ' + Initials) as Surname_Initials " + ",FirstName                    " + ",CourseCode " + ",CourseDescription " + ",CourseLevel " + ",SubjectCode                               " + ",SubjectDescription " + ",SubjectLevel " + ",ClassGroup " + ",ClassPeriod " + ",(LecturerSurname + ' ' + LecturerInitials) As Lecturer     " + ",SpecializationField                                                                                                                                                                               " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject      ";
			}
			else if (cboReportName.Text == "Class Lists (With 3 Test Marks)")
			{
				// Adds the marks for assessments 1 to 3, the description of assessment 4 without
				// its mark, the year mark, final mark, pass fields and the unit standard fields.
				strSqlSelectString = "SELECT " + " CampusCode " + ", RegistrationYear " + ",ExamMonth " + ",ExmDeptAttendanceType " + ",StudentNo           " + ",IdentityNumber " + ",(Surname + ' ' + Initials) as Surname_Initials " + ",FirstName                    " + ",CourseCode " + ",CourseDescription " + ",CourseLevel " + ",SubjectCode                               " + ",SubjectDescription " + ",SubjectLevel " + ",ClassGroup " + ",ClassPeriod " + ",(LecturerSurname + ' ' + LecturerInitials) As Lecturer     " + ",SpecializationField " + ",Assesment1Description " + ",Assesment1                                         " + ",Assesment2Description " + ",Assesment2 " + ",Assesment3Description " + ",Assesment3 " + ",Assesment4Description        " + ",YearmarkDescription " + ",Yearmark                                                                        " + ",FinalMark " + ",PassIndicator " + ",SubjectPassed " + ",DestinctionIndicator                                        " + ",UnitsStandardStartDate              " + ",UnitsStandardEstimatedCompletionDate           " + ",UnitStandardAssesmentMethod         " + ",AchievementStatus                              " + ",AchievementDate                                               " + ",UnitStandardTrainingHours           " + ",UnitsStandardNote                                                                                                                                                 " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject      ";
			}
			else if (cboReportName.Text == "Class Lists (With All Marks)")
			{
				// Shows all eight assessments with their descriptions, plus the ISAT and year
				// marks, the final result fields and the unit standard fields.
				strSqlSelectString = "SELECT " + " CampusCode " + ", RegistrationYear " + ",ExamMonth " + ",ExmDeptAttendanceType " + ",StudentNo           " + ",IdentityNumber " + ",(Surname + ' ' + Initials) as Surname_Initials " + ",FirstName                    " + ",CourseCode " + ",CourseDescription " + ",CourseLevel " + ",SubjectCode                               " + ",SubjectDescription " + ",SubjectLevel " + ",ClassGroup " + ",ClassPeriod " + ",(LecturerSurname + ' ' + LecturerInitials) As Lecturer     " + ",SpecializationField " + ",Assesment1Description " + ",Assesment1                                         " + ",Assesment2Description " + ",Assesment2 " + ",Assesment3Description " + ",Assesment3 " + ",Assesment4Description        " + ",Assesment4 " + ",Assesment5Description " + ",Assesment5 " + ",Assesment6Description " + ",Assesment6                       " + ",Assesment7Description " + ",Assesment7 " + ",Assesment8Description " + ",Assesment8 " + ",YearmarkDescription " + ",Yearmark    " + ",IsatMarkDescription " + ",IsatMark " + ",FinalMark " + ",PassIndicator " + ",SubjectPassed " + ",DestinctionIndicator         " + ",UnitsStandardStartDate              " + ",UnitsStandardEstimatedCompletionDate           " + ",UnitStandardAssesmentMethod         " + ",AchievementStatus                              " + ",AchievementDate                                               " + ",UnitStandardTrainingHours           " + ",UnitsStandardNote                                 " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject      ";
			}
			else if (cboReportName.Text == "ICASS Semester MarkSheet (Tests1-4)")
			{
				// Adds the weight, raw mark and mark for four assessments. Rows are sorted so
				// that, within each campus, period, course, subject, group and lecturer, students
				// appear by surname and initials.
				strSqlSelectString = "SELECT CampusCode " + ",RegistrationYear " + ",ExamMonth " + ",CourseLevel " + ",CourseCode " + ",CourseDescription " + "              " + ",SubjectCode " + ",SubjectDescription " + ",SubjectLevel " + ",ClassGroup " + ",ClassPeriod " + ",LecturerSurname " + ",LecturerInitials              " + ",Surname " + ",Initials " + ",StudentNo " + ",IdentityNumber " + ",StudTitle " + ",ExmDeptAttendanceType         " + ",Assesment1Description " + ",Assesment1Weight " + ",RawAssesment1 " + ",Assesment1 " + ",Assesment2Description " + ",Assesment2Weight" + ",RawAssesment2 " + ",Assesment2               " + ",Assesment3Description " + ",Assesment3Weight " + ",RawAssesment3 " + ",Assesment3 " + ",Assesment4Description " + ",Assesment4Weight" + ",RawAssesment4 " + ",Assesment4               " + ",YearmarkDescription " + ",YearmarkWeight " + ",Yearmark " + ",FinalMark " + ",PassIndicator                           " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject      " + "ORDER BY CampusCode ,RegistrationYear ,ExamMonth ,CourseLevel ,CourseCode ,CourseDescription             " + ",SubjectCode ,SubjectDescription ,SubjectLevel ,ClassGroup ,ClassPeriod ,LecturerSurname ,LecturerInitials              " + ",Surname ,Initials ";

			}
			else if (cboReportName.Text == "QCTO Subject Format")
			{
				// WeightedMark scales the final mark by a percentage weight: FinalMark 70 with
				// CrseSubjWeightPerSubjectType 40 gives 70 × 40 × 0.01 = 28. A null in either
				// column makes the product null.
				strSqlSelectString = "SELECT  " + " CampusCode " + ", RegistrationYear " + ",ExamMonth " + ",ExmDeptAttendanceType " + ",StudentNo           " + ",IdentityNumber " + ",(Surname + ' ' + Initials) as Surname_Initials " + ",FirstName                    " + ",CourseCode " + ",CourseDescription " + ",CourseLevel " + ",SubjectCode                               " + ",SubjectDescription " + ",SubjectLevel " + ",ClassGroup " + ",ClassPeriod " + ",(LecturerSurname + ' ' + LecturerInitials) As Lecturer     " + ",SpecializationField " + ",FinalMark " + ",PassIndicator " + ", CrseSubjWeightPerSubjectType         " + ", (FinalMark * CrseSubjWeightPerSubjectType *0.01) WeightedMark " + ",SubjectType                                                                                                                               " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject      ";
			}

			// The read-only query box carries the SQL from this handler to ExtractData, which
			// reads it back from the box.
			txtSelectQuery.Text = strSqlSelectString;
			ExtractData();
		}

		/// <summary>
		/// Runs whatever SQL is in the query box and rebinds the grid to the result. The only
		/// caller is the report handler, right after it writes the box.
		/// </summary>
		private void ExtractData()
		{
			try
			{
				// Drops the previous report's columns so the grid builds new ones from the new
				// table. Any exception here is caught, and only its message is kept.
				DataGridView1.Columns.Clear();
			}
			catch (Exception ex)
			{
				string exceptionMessage = ex.Message;
			}
			try
			{
				// dvStudStats is null before the first extraction. After that, its old table's
				// rows are emptied before a new DataSet takes its place.
				if (dvStudStats != null)
				{
					dvStudStats.Table.Clear();
				}
			}
			catch (Exception exDataTable)
			{
				string exceptionDataTableMessage = exDataTable.Message;
			}
			// A new connection is opened on each call. Errors from opening it or running the query
			// are not caught in this method.
			mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();
			dtsStudStats = new DataSet();
			string strSqlSelectString = txtSelectQuery.Text;
			// A blank box, as left by an unmatched report name, falls back to every column of the
			// current user's subject table.
			if (string.IsNullOrEmpty(strSqlSelectString))
			{
				strSqlSelectString = "SELECT  " + " *                                  " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject ";
			}
			SqlCommand myOleDbCommand = new SqlCommand();
			myOleDbCommand.CommandText = strSqlSelectString;
			myOleDbCommand.Connection = mySqlConnection;
			myOleDbCommand.CommandType = CommandType.Text;
			odaStudStats.SelectCommand = myOleDbCommand;
			// Fill stores every report's result under the table name "CourseSubjects", and the
			// view below looks the table up by that name.
			odaStudStats.Fill(dtsStudStats, "CourseSubjects");
			// Closing here is possible because the grid, the export and the clipboard copy all
			// work from the in-memory DataSet.
			mySqlConnection.Close();
			dvStudStats = new DataView();
			dvStudStats.Table = dtsStudStats.Tables["CourseSubjects"];
			// Grid edits go through the view into the DataTable, so the export writes the rows as
			// edited. Nothing in this form sends those edits back to the database.
			DataGridView1.DataSource = dvStudStats;
			dvStudStats.Table = dtsStudStats.Tables["CourseSubjects"];
			// AllowNew false on the view keeps the grid from offering a new-row line.
			dvStudStats.AllowDelete = false;
			dvStudStats.AllowEdit = true;
			dvStudStats.AllowNew = false;
			DataGridView1.AllowUserToDeleteRows = true;
			DataGridView1.AllowUserToResizeRows = true;
			DataGridView1.AllowUserToResizeColumns = true;
			DataGridView1.AllowUserToOrderColumns = true;
			// Makes GetClipboardContent include the column headers, so data pasted from the copy
			// button keeps its titles.
			DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
			this.DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
			this.DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
			this.DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
			this.DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
			this.DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
			// Sets a fixed starting row height and a lower limit used when rows are resized.
			this.DataGridView1.RowTemplate.Height = 22;
			this.DataGridView1.RowTemplate.MinimumHeight = 15;

		}

		/// <summary>
		/// Saves the DataSet from the last extraction as a spreadsheet in a fixed folder and opens
		/// it. The file name is built from the combo texts at the time of the click, not the ones
		/// in force when the data was extracted.
		/// </summary>
		private void btnExportToExcel_Click(object sender, System.EventArgs e)
		{
			// The file name needs the first three characters of the exam month, so no exam month
			// or a blank separator entry stops the export here.
			if (cboExamMonth.Text.Length < 3)
			{
				MessageBox.Show("Please select the exam month", "No exam month", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Builds the file name from the year, the first three characters of the exam month and
			// the report name. "Class Lists (With 3 Test Marks)" becomes
			// "Class_Lists_With_3_Test_Marks".
			string strFilenameExpression = cboYear.Text + "-" + cboExamMonth.Text.Substring(0, 3) + "-" + cboReportName.Text.Trim();
			strFilenameExpression = strFilenameExpression.Replace("(", "_");
			strFilenameExpression = strFilenameExpression.Replace(")", "");
			strFilenameExpression = strFilenameExpression.Replace("/", "_");
			// Runs of three or two spaces are replaced before single spaces, so each run collapses
			// to one underscore.
			strFilenameExpression = strFilenameExpression.Replace("   ", "_");
			strFilenameExpression = strFilenameExpression.Replace("  ", "_");
			strFilenameExpression = strFilenameExpression.Replace(" ", "_");
			// "Head Count / Course" becomes "Head Count _ Course", then "Head_Count___Course"
			// after the space step, and this step turns "___" into "_", giving
			// "Head_Count_Course".
			strFilenameExpression = strFilenameExpression.Replace("___", "_");
			strFilenameExpression = strFilenameExpression.Replace("__", "_");
			// Export data to MS Excel
			clsExcel_ExportDatasetTo_ExcelBlob objBlob = new clsExcel_ExportDatasetTo_ExcelBlob();
			// Passes the DataSet the grid is bound to, so any edits made in the grid are exported
			// too.
			objBlob.dtsGeneratedData = dtsStudStats;
			objBlob.ExportDataSet_To_OpenXML_Excel_As_Binary();

			// The exporter returns the workbook as base64 text, which is decoded here into the
			// bytes written to disk.
			string strFileAsBase64String = objBlob.strExcelFileAsBase64;
			Byte[] bytesBinaryData = Convert.FromBase64String(strFileAsBase64String);
			// The folder is fixed and must already exist, because WriteAllBytes does not create
			// directories. Year, period code and report name keep different reports apart, while
			// repeating the same choice replaces the earlier file.
			string strFilename2BSaved = "C:\\Velnovio\\TextFiles\\StudStats-" + strFilenameExpression + ".xlsx";
			if (System.IO.File.Exists(strFilename2BSaved))
			{
				// An older file of the same name is deleted first. File.Delete throws if another
				// program has that file open.
				System.IO.File.Delete(strFilename2BSaved);
			}
			if (! System.IO.File.Exists(strFilename2BSaved))
			{
				System.IO.File.WriteAllBytes(strFilename2BSaved, bytesBinaryData);
				MessageBox.Show("Dataset saved to Disc", "Task Complete", MessageBoxButtons.OK);
			}
			// Hands the saved path to Process.Start so the file opens in the program associated
			// with it.
			Process.Start(strFilename2BSaved);
		}

		/// <summary>
		/// Selects every cell, puts the cells and headers on the clipboard, and launches the
		/// spreadsheet program so the user can paste.
		/// </summary>
		private void btnCopyToClipBoard_Click(object sender, System.EventArgs e)
		{
			DataGridView1.SelectAll();
			DataGridView1.Refresh();

			// An empty grid has no selected cells, so nothing is copied and no program is started.
			if (DataGridView1.GetCellCount(DataGridViewElementStates.Selected) > 0)
			{
				try
				{
					// Copy to clipboard
					Clipboard.SetDataObject(DataGridView1.GetClipboardContent());
					// Open Excel
					try
					{
						Process.Start("EXCEL.EXE");
					}
					catch (Exception exStart)
					{
						// A failure to start the program is caught and dropped, and the data stays
						// on the clipboard for pasting elsewhere.
						string exceptionMessage = exStart.Message;
					}
				}
				catch (ExternalException exExcel)
				{
					// Clipboard.SetDataObject throws ExternalException when it cannot get the
					// clipboard, and the user is asked to try again.
					string exceptionMessage = exExcel.Message;
					MessageBox.Show("The Clipboard could not be accessed. Please try again.", "Copy Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}
}
