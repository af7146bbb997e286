/*
 * Imports invigilation planning data for the user's campus, a chosen registration year and an exam
 * month into the Invigilation and InvigilationClashes tables, and can delete that data again. The
 * import button runs a fixed chain: stop if rows already exist, count active enrolments per
 * subject, split each count into invigilator-sized rows for three possible sittings, fill in real
 * dates from ExamDates and drop sittings that do not exist, add one dashed header row per distinct
 * date and time, then rebuild per-user tables in ChilliTemp to find students with two exams in one
 * slot. Each step opens and closes its own connection. The subject and date steps pass data to
 * each other through the shared dtsExmSubj and dvExmSubj fields, so the calls must keep this
 * order. Campus, user and database prefix come from clsProgramVariables, and year and month come
 * from the two combo boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalsaZo
{
	/// <summary>
	/// Window holding the year and exam-month pickers, the students-per-invigilator limit and the
	/// delete password that every import and delete step reads.
	/// </summary>
	public class frmExmInvigilationLoadData : System.Windows.Forms.Form
	{
		/// <summary>
		/// One adapter shared by LoadSubjectData and ExtractMainInvigilatorDates; each of them sets
		/// a new SelectCommand before filling.
		/// </summary>
		private SqlDataAdapter odaExmSubj = new SqlDataAdapter();
		/// <summary>
		/// Replaced by each loader: first with per-subject enrolment counts, later with distinct
		/// exam dates and times.
		/// </summary>
		private DataSet dtsExmSubj;
		/// <summary>
		/// Read-only view over the current "ExmSubj" table; SaveSubjectData and
		/// SaveMainInvigilatorDates iterate it, so it must be loaded by the matching loader first.
		/// </summary>
		private DataView dvExmSubj;
		internal System.Windows.Forms.Button btnDeleteOldData;
		internal System.Windows.Forms.ComboBox cboYear;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.ComboBox cboExamMonth;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Button btnImportData;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox txtMaxStudPerInvigilator;
		private TextBox txtDeletePassword;
		private Label label4;
		/// <summary>
		/// Designer container released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmExmInvigilationLoadData()
		{
			InitializeComponent();
		}

		private void frmExmInvigilationLoadData_Load(object sender, EventArgs e)
		{
			cboYear.Items.Clear();
			// Replaces the designer's fixed year items with the financial year plus one, that
			// year, and the two before it, followed by a blank entry.
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year + 1);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 2);
			cboYear.Items.Add("");

			cboExamMonth.Items.Clear();
			// Exam month entries come from the shared remembered list; later code reads the first
			// three characters as the month code, for example "11E", and the first two as the
			// month digits.
			cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());
			
			return;
		}

		private void btnDeleteOldData_Click(System.Object sender, System.EventArgs e)
		{
			// The delete password must equal this fixed string; any other text shows the warning
			// and nothing is deleted.
			if (txtDeletePassword.Text != "DELETE_PASSWORD_PLACEHOLDER")
			{
				MessageBox.Show("Please note:" + Environment.NewLine + Environment.NewLine + "You may only delete data that YOU have imported!!", "Invalid Delete password.", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Blank month entries are rejected here because Substring(0, 3) below needs at least
			// three characters; the year is not checked in this handler.
			if (cboExamMonth.Text.Length < 3)
			{
				MessageBox.Show("Please select an exam month.", "Remove old data", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			SqlConnection GetConn;

			string strChilliCollege = clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo";
			string strCWtempPlaceHolder = clsProgramVariables.strSql_SpecificDatabaseNamePlaceHoder;
			
			// Rewrites the shared connection string itself, putting the college database name
			// where the placeholder was, so every later user of that string sees the substituted
			// name.
			clsProgramVariables.strSql_SpecificDatabaseConnString = clsProgramVariables.strSql_SpecificDatabaseConnString.Replace(strCWtempPlaceHolder, strChilliCollege);
			GetConn = new SqlConnection(clsProgramVariables.strSql_SpecificDatabaseConnString);
			GetConn.Open();

			int i;
			string sql = "";
			// Two passes: pass 1 clears Invigilation and pass 2 clears InvigilationClashes for the
			// same campus, year and month. A failure in pass 1 is shown but pass 2 still runs, and
			// each successful pass shows its own message box.
			for (i = 1; i <= 2; i++)
			{
				if (i == 1)
				{
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " + "WHERE CampusCode = @CampusCode AND  RegYear = @RegYear AND ExamMonth = @ExamMonth ";
				}

				else if (i == 2)
				{
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.InvigilationClashes " + "WHERE CampusCode = @CampusCode AND  RegYear = @RegYear AND ExamMonth = @ExamMonth ";
				}

				SqlCommand studentCommand = new SqlCommand();
				studentCommand.CommandText = sql;
				studentCommand.Connection = GetConn;
				studentCommand.CommandType = CommandType.Text;
				studentCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
				studentCommand.Parameters.Add("@RegYear", SqlDbType.Int).Value = cboYear.Text;
				// Only the three-character month code is stored, e.g. "11E" from "11E - Nated
				// Engineering Studies".
				studentCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = cboExamMonth.Text.Substring(0, 3);
				studentCommand.Parameters.Add("@DataImporter", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
				{
					try
					{
						studentCommand.ExecuteNonQuery();

						MessageBox.Show("Old Data Deleted", "Remove old data", MessageBoxButtons.OK, MessageBoxIcon.Information);

					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "Remove old data", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

			}
			// The connection is closed only after both passes.
			GetConn.Close();
			return;

		}

		private void btnImportData_Click(System.Object sender, System.EventArgs e)
		{
			int iSelectedYear;
			// Import needs a usable month code and a year that parses as an integer; the blank
			// year entry fails here.
			if (cboExamMonth.Text.Length < 3 || !int.TryParse(cboYear.Text, out iSelectedYear))
			{
				MessageBox.Show("Please select a registration year and an exam month.", "Import data", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Stops a second import of the same campus, year and month, which would duplicate
			// every row.
			if (ExamMonthDataDoesExist())
			{
				MessageBox.Show("The data has already been loaded");
				return;
			}
			
			// LoadSubjectData must run first because SaveSubjectData reads the enrolment view it
			// builds.
			LoadSubjectData();
			//main invigilator entries
			SaveSubjectData("Time_01");
			// Every subject gets rows for all three sittings up front; AddExamDates then keeps
			// only the sittings that ExamDates actually has.
			SaveSubjectData("Time_02");
			SaveSubjectData("Time_03");
			// Relies on the 'Time_01'..'Time_03' markers written just above.
			AddExamDates();

			//extract date entries
			ExtractMainInvigilatorDates();
			// ExtractMainInvigilatorDates replaces the subject view with distinct dates, which
			// SaveMainInvigilatorDates then turns into header rows.
			SaveMainInvigilatorDates();
			//load student clashes
			IdentifyStudentClashes();

			MessageBox.Show("Data for selected exam period has been imported.", "Task complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Returns true as soon as the query yields one row for the user's campus and the selected
		/// year and month, and false when it yields none.
		/// </summary>
		private bool ExamMonthDataDoesExist()
		{
			bool returnValue = false;
			
			returnValue = false;
			SqlConnection GetConn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			GetConn.Open();

			string sql = "";
			sql = "SELECT  CampusCode, RegYear, ExamMonth" + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation WHERE CampusCode = @CampusCode AND  RegYear = @RegYear AND ExamMonth = @ExamMonth ";

			SqlCommand studentCommand = new SqlCommand();
			studentCommand.CommandText = sql;
			studentCommand.Connection = GetConn;
			studentCommand.CommandType = CommandType.Text;
			studentCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
			studentCommand.Parameters.Add("@RegYear", SqlDbType.Int).Value = cboYear.Text;
			studentCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = cboExamMonth.Text.Substring(0, 3);

			SqlDataReader drRslt;
			drRslt = studentCommand.ExecuteReader();
			// Reaching the loop body means at least one row matched, so the reader and connection
			// are closed and true is returned immediately.
			while (drRslt.Read())
			{
				returnValue = true;
				drRslt.Close();
				GetConn.Close();
				return returnValue;
			}

			drRslt.Close();

			GetConn.Close();

			return returnValue;
		}
		//subjects
		private void LoadSubjectData()
		{
			string sql = "";

			SqlConnection GetConn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			GetConn.Open();

			dtsExmSubj = new DataSet();

			// One row per subject code with the number of active enrolments for the year, month
			// and campus; subjects with no active students do not appear.
			sql = "SELECT SubjectCode, Count(StudentNo) as Enrolled " +
										"FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
										"INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  " +
										"ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj " +
										"WHERE RegistrationYear = @RegistrationYear " +
										"AND    ExamMonth = @ExamMonth " +
										"AND    CampusCode = @CampusCode " +
										"AND    SubjectStatus = 'Active' " +
										"GROUP BY SubjectCode " +
										"";

			SqlCommand studentCommand = new SqlCommand();
			studentCommand.CommandText = sql;
			studentCommand.Connection = GetConn;
			studentCommand.CommandType = CommandType.Text;

			odaExmSubj.SelectCommand = studentCommand;
			studentCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = cboYear.Text;
			string test = cboExamMonth.Text.Substring(0, 3);
			studentCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 3).Value = cboExamMonth.Text.Substring(0, 3);
			studentCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

			{
				odaExmSubj.Fill(dtsExmSubj, "ExmSubj");

			}

			GetConn.Close();

			// argdv is the same object as dvExmSubj, so the settings below make the shared view
			// read-only.
			dvExmSubj = new DataView();
			dvExmSubj.Table = dtsExmSubj.Tables["ExmSubj"];
			DataView argdv = dvExmSubj;
			argdv.Table = dtsExmSubj.Tables["ExmSubj"];
			argdv.AllowDelete = false;
			argdv.AllowEdit = false;
			argdv.AllowNew = false;

		}
		/// <summary>
		/// Writes Invigilation rows for one sitting marker (ImportCycleTime), splitting each
		/// subject's enrolment into groups no larger than the limit typed on the form.
		/// </summary>
		private void SaveSubjectData(string ImportCycleTime)
		{
			try
			{
				SqlConnection GetConn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				GetConn.Open();

				string sql = "";

				long StudentsEnrolled = 0;
				long NumberOfInvigilatorAllocatedForSubject = 0;
				long Reminder;
				long StudentsAllocated = 0;
				// A non-numeric or zero limit throws here or at the modulo below; the outer catch
				// then shows the error and no rows are written for this sitting.
				long intMaxStudentsPerInvigilator = Convert.ToInt32(txtMaxStudPerInvigilator.Text);

				foreach (DataRowView drSubj in dvExmSubj)
				{
					StudentsEnrolled = Convert.ToInt32(drSubj["Enrolled"].ToString());

					// The remainder group is handled first, then full groups. Example with 60
					// enrolled and a limit of 25: Reminder = 10 and (60 - 10) / 25 = 2 full
					// groups.
					Reminder = StudentsEnrolled % intMaxStudentsPerInvigilator;
					NumberOfInvigilatorAllocatedForSubject = (long)(Math.Round((StudentsEnrolled - Reminder) / (double)intMaxStudentsPerInvigilator));


					// Runs from 0 to the number of full groups inclusive. With 60 and 25 it writes
					// rows of 10, 25 and 25; with 50 the first pass is skipped and it writes 25
					// and 25; with 7 it writes a single row of 7.
					for (long intCounter = 0, loopTo = NumberOfInvigilatorAllocatedForSubject; intCounter <= loopTo; intCounter++)
					{
						if (intCounter == 0)
						{
							if (Reminder == 0L)
							{
								continue;
							}
							StudentsAllocated = Reminder;
						}
						else
						{
							StudentsAllocated = intMaxStudentsPerInvigilator;
						}

						sql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " + "    (    CampusCode, RegYear, ExamMonth, ExamPeiod, SubjectCode, StudEnrolled ,ExmTime, DataImporter )" + "        VALUES                                                                              " + "   (   @CampusCode, @RegYear, @ExamMonth, @ExamPeiod, @SubjectCode, @StudEnrolled ,@ExmTime, @DataImporter )" + "";

						SqlCommand studentCommand = new SqlCommand();
						studentCommand.CommandText = sql;
						studentCommand.Connection = GetConn;
						studentCommand.CommandType = CommandType.Text;

						studentCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
						studentCommand.Parameters.Add("@RegYear", SqlDbType.Int).Value = cboYear.Text;
						studentCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = cboExamMonth.Text.Substring(0, 3);
						// Period key is the year followed by the two month digits, e.g. "2014" +
						// "11" = "201411"; AddExamDates matches it against ExamDates.ExamMonth.
						studentCommand.Parameters.Add("@ExamPeiod", SqlDbType.VarChar).Value = cboYear.Text + cboExamMonth.Text.Substring(0, 2);
						studentCommand.Parameters.Add("@SubjectCode", SqlDbType.VarChar).Value = drSubj["SubjectCode"];
						studentCommand.Parameters.Add("@StudEnrolled", SqlDbType.Int).Value = StudentsAllocated;
						studentCommand.Parameters.Add("@ExmTime", SqlDbType.VarChar).Value = ImportCycleTime; 
						studentCommand.Parameters.Add("@DataImporter", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
						{
							try
							{
								// An insert failure is shown and the loop moves on to the next
								// row.
								studentCommand.ExecuteNonQuery();
							}
							catch (Exception ex)
							{
								MessageBox.Show(ex.Message, "Error SaveLecturers", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}

					}

				}
				GetConn.Close();

			}

			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error: Save Subject Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Five statements in order: three updates copy date, time, duration, description and level
		/// from ExamDates into rows still marked Time_01, Time_02 or Time_03, then two deletes
		/// remove the Time_02 and Time_03 rows that stayed marked.
		/// </summary>
		private void AddExamDates()
		{
			SqlConnection GetConn;

			string strChilliCollege = clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo";
			string strCWtempPlaceHolder = clsProgramVariables.strSql_SpecificDatabaseNamePlaceHoder;

			clsProgramVariables.strSql_SpecificDatabaseConnString = clsProgramVariables.strSql_SpecificDatabaseConnString.Replace(strCWtempPlaceHolder, strChilliCollege);
			GetConn = new SqlConnection(clsProgramVariables.strSql_SpecificDatabaseConnString);
			GetConn.Open();

			string sql = "";
			for (int intCounter = 1; intCounter <= 5; intCounter++)
			{
				if (intCounter == 1)
				{
					// An update writes the real exam time over the marker, so only sittings with
					// no matching ExamDates row, or with a duration of '0', keep their marker. The
					// update matches on period, subject code and marker.
					sql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " + "               SET ExmDate =  ExamDate1                                  " + "               ,ExmTime = ExamTime1                                   " + "               ,ExmDuration = ExamDuration1                           " + "               ,SubjDescription =  SubjectDescription                 " + "               ,SubjLevel = SubjectLevel                           " + "           FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates                       " + "           WHERE Invigilation.ExamPeiod =  ExamDates.ExamMonth    " + "           AND Invigilation.SubjectCode = ExamDates.SubjectCode   " + "           AND  ExamDates.ExamDuration1 <> '0'                    " + "           AND Invigilation.ExmTime = 'Time_01'                   " + "";
				}
				else if (intCounter == 2)
				{
					sql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " + "               SET ExmDate =  ExamDate2                                  " + "               ,ExmTime = ExamTime2                                   " + "               ,ExmDuration = ExamDuration2                           " + "               ,SubjDescription =  SubjectDescription                 " + "               ,SubjLevel = SubjectLevel                           " + "           FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates                       " + "           WHERE Invigilation.ExamPeiod =  ExamDates.ExamMonth    " + "           AND Invigilation.SubjectCode = ExamDates.SubjectCode   " + "           AND  ExamDates.ExamDuration2 <> '0'                    " + "           AND Invigilation.ExmTime = 'Time_02'                   " + "";
				}
				else if (intCounter == 3)
				{
					sql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " + "               SET ExmDate =  ExamDate3                                  " + "               ,ExmTime = ExamTime3                                   " + "               ,ExmDuration = ExamDuration3                           " + "               ,SubjDescription =  SubjectDescription                 " + "               ,SubjLevel = SubjectLevel                           " + "           FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates                       " + "           WHERE Invigilation.ExamPeiod =  ExamDates.ExamMonth    " + "           AND Invigilation.SubjectCode = ExamDates.SubjectCode   " + "           AND  ExamDates.ExamDuration3 <> '0'                    " + "           AND Invigilation.ExmTime = 'Time_03'                   " + "";
				}
				else if (intCounter == 4)
				{
					// Leftover Time_02 rows are subjects without a second sitting. Time_01 rows
					// that stayed marked are not deleted by this method.
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " + "  WHERE ExmTime = 'Time_02'                                   " + "  AND   CampusCode = @CampusCode                              " + "  AND   RegYear = @RegistrationYear                           " + "  AND   ExamMonth = @ExamMonth                                " + "";
				}
				else if (intCounter == 5)
				{
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " + "  WHERE ExmTime = 'Time_03'                                   " + "  AND   CampusCode = @CampusCode                              " + "  AND   RegYear = @RegistrationYear                           " + "  AND   ExamMonth = @ExamMonth                                " + "";
				}

				SqlCommand studentCommand = new SqlCommand();
				studentCommand.CommandText = sql;
				studentCommand.Connection = GetConn;
				studentCommand.CommandType = CommandType.Text;
				// All three parameters are added to every statement; only the two deletes
				// reference them.
				studentCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
				studentCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = cboYear.Text;
				studentCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = cboExamMonth.Text.Substring(0, 3);

				{
					try
					{
						studentCommand.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "Error: Add Exam Dates", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			GetConn.Close();
		}

		//Main Invigilator
		private void ExtractMainInvigilatorDates()
		{
			string sql = "";

			SqlConnection GetConn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			GetConn.Open();

			// Discards the subject counts, so SaveSubjectData must not run after this call.
			dtsExmSubj = new DataSet();

			// One row per distinct date and time in the imported data for this campus, year and
			// month, after AddExamDates has filled in the real values.
			sql = "SELECT  ExmDate, ExmTime " +
						"FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " +
						"WHERE RegYear = @RegistrationYear " +
						"AND    ExamMonth = @ExamMonth " +
						"AND    CampusCode = @CampusCode " +
						"GROUP BY  ExmDate, ExmTime " +
										"";

			SqlCommand studentCommand = new SqlCommand();
			studentCommand.CommandText = sql;
			studentCommand.Connection = GetConn;
			studentCommand.CommandType = CommandType.Text;

			odaExmSubj.SelectCommand = studentCommand;

			studentCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = cboYear.Text;
			studentCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 3).Value = cboExamMonth.Text.Substring(0, 3);
			studentCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
			{
				odaExmSubj.Fill(dtsExmSubj, "ExmSubj");

			}

			GetConn.Close();

			dvExmSubj = new DataView();
			dvExmSubj.Table = dtsExmSubj.Tables["ExmSubj"];
			DataView argdv = dvExmSubj;
			argdv.Table = dtsExmSubj.Tables["ExmSubj"];
			argdv.AllowDelete = false;
			argdv.AllowEdit = false;
			argdv.AllowNew = false;
		}
		/// <summary>
		/// Adds one Invigilation row per distinct exam date and time, with dashes in the subject,
		/// duration, description, level, venue and invigilator fields.
		/// </summary>
		private void SaveMainInvigilatorDates()
		{
			try
			{
				SqlConnection conn;
				conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				conn.Open();

				string sql = "";
				foreach (DataRowView drSubj in dvExmSubj)
				{
					sql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation " + "(CampusCode, RegYear, ExamMonth, ExamPeiod, SubjectCode, ExmDuration ,ExmDate, ExmTime " + ",SubjDescription , SubjLevel, ExmVenue, InvigilatorName, DataImporter )" + "VALUES" + "(@CampusCode, @RegYear, @ExamMonth, @ExamPeiod, @SubjectCode, @ExmDuration ,@ExmDate, @ExmTime " + ", @SubjDescription, @SubjLevel, @ExmVenue, @InvigilatorName, @DataImporter )" + "";

					SqlCommand studentCommand = new SqlCommand();
					studentCommand.CommandText = sql;
					studentCommand.Connection = conn;
					studentCommand.CommandType = CommandType.Text;

					studentCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
					studentCommand.Parameters.Add("@RegYear", SqlDbType.Int).Value = cboYear.Text;
					studentCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = cboExamMonth.Text.Substring(0, 3);
					studentCommand.Parameters.Add("@ExamPeiod", SqlDbType.VarChar).Value = cboYear.Text + cboExamMonth.Text.Substring(0, 2);
					// Dash strings fill the columns that have no value for these date-and-time
					// rows.
					studentCommand.Parameters.Add("@SubjectCode", SqlDbType.VarChar).Value = "----------";
					studentCommand.Parameters.Add("@ExmDuration", SqlDbType.VarChar).Value = "----------";
					studentCommand.Parameters.Add("@ExmDate", SqlDbType.VarChar).Value = drSubj["ExmDate"];
					studentCommand.Parameters.Add("@ExmTime", SqlDbType.VarChar).Value = drSubj["ExmTime"];
					studentCommand.Parameters.Add("@SubjDescription", SqlDbType.VarChar).Value = "----------------------------------------";
					studentCommand.Parameters.Add("@SubjLevel", SqlDbType.VarChar).Value = "----------";
					studentCommand.Parameters.Add("@ExmVenue", SqlDbType.VarChar).Value = "----------";
					studentCommand.Parameters.Add("@InvigilatorName", SqlDbType.VarChar).Value = "----------";
					studentCommand.Parameters.Add("@DataImporter", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
					{
						try
						{
							studentCommand.ExecuteNonQuery();
						}
						catch (Exception ex)
						{
							// A failed insert is reported and the loop continues with the next
							// date.
							MessageBox.Show(ex.Message, "Error SaveMainInvigilatorDates", MessageBoxButtons.OK);
						}
					}
				}
				conn.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error: Save Main Invigilator Dates", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Keeps only letters, digits and underscores so the login name can be joined into a table
		/// name; null becomes an empty string. Example: "j.smith-2" becomes "jsmith2".
		/// </summary>
		private static string SafeSqlNamePart(string value)
		{
			return new string((value ?? "").Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
		}

		//Student Clashes
		private void IdentifyStudentClashes()
		{
			// Builds per-user work tables in ChilliTemp and copies every enrolment whose student
			// sits two or more exams at the same date and time into InvigilationClashes.
			SqlConnection GetConn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			GetConn.Open();

			string sql = "";
			// Prefix for the per-user tables, e.g. "jsmith2StudSubj" and "jsmith2ExamDoubles".
			string strUserLoginNaam = SafeSqlNamePart(clsProgramVariables.strUserLoginNaam);

			// Eighteen steps run in order on one connection; later steps depend on the tables and
			// markers created by earlier ones.
			for (int intCounter = 0; intCounter <= 17; intCounter++)
			{
				if (intCounter == 0)
				{
					// Steps 0 and 1 drop the previous run's work tables; their errors are not
					// shown (see the catch) because the tables may not exist yet.
					sql = "DROP TABLE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj "; //get rid of old table
				}
				else if (intCounter == 1)
				{
					sql = "DROP TABLE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "ExamDoubles "; //get rid of old table
				}
				else if (intCounter == 2)
				{
					// SubjNote defaults to '0'; step 14 sets it to 'Keep' and step 15 deletes
					// every row still at '0'.
					sql = "CREATE TABLE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "(PrimKey       uniqueidentifier    NOT NULL  ROWGUIDCOL  DEFAULT newsequentialid()        " + ",CampusCode             int                 DEFAULT -1                 " + ",RegYear                int                 DEFAULT 0                  " + ",ExamMonth              varchar(10)         DEFAULT '000'              " + ",ExamPeiod              varchar(50)         DEFAULT '000'              " + ",ExmDate                date                DEFAULT '2000-01-01'       " + ",ExmTime                varchar(10)         DEFAULT '00:00'            " + ",StudentNo              bigint              DEFAULT 0                  " + ",StudentName            varchar(250)        DEFAULT ''                 " + ",SubjectCode            varchar(20)         DEFAULT '0'                " + ",SubjDescription        varchar(250)        DEFAULT '0'                " + ",SubjLevel              varchar(10)         DEFAULT '0'                " + ",SubjNote               varchar(100)        DEFAULT '0'             )" + "";
				}
				else if (intCounter == 3)
				{
					// Steps 3 to 5 insert each active enrolment three times, marked Time_01,
					// Time_02 and Time_03, with the same year-plus-month-digits period key used in
					// Invigilation.
					sql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + " (CampusCode,RegYear,ExamMonth,ExamPeiod,StudentNo,SubjectCode,ExmTime) " + "  SELECT CampusCode,RegistrationYear,ExamMonth,(Left(RegistrationYear,4) + Left(ExamMonth,2)) as ExamPeiod,StudentNo,SubjectCode,'Time_01'" + "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " + "  INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  " + "  ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj  " + "  WHERE RegistrationYear = @RegistrationYear  " + "  AND    ExamMonth = @ExamMonth " + "  AND    CampusCode = @CampusCode " + "  AND    SubjectStatus = 'Active' " + "";
				}
				else if (intCounter == 4)
				{
					sql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + " (CampusCode,RegYear,ExamMonth,ExamPeiod,StudentNo,SubjectCode,ExmTime) " + "  SELECT CampusCode,RegistrationYear,ExamMonth,(Left(RegistrationYear,4) + Left(ExamMonth,2)) as ExamPeiod,StudentNo,SubjectCode,'Time_02'" + "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " + "  INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  " + "  ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj  " + "  WHERE RegistrationYear = @RegistrationYear  " + "  AND    ExamMonth = @ExamMonth " + "  AND    CampusCode = @CampusCode " + "  AND    SubjectStatus = 'Active' " + "";
				}
				else if (intCounter == 5)
				{
					sql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + " (CampusCode,RegYear,ExamMonth,ExamPeiod,StudentNo,SubjectCode,ExmTime) " + "  SELECT CampusCode,RegistrationYear,ExamMonth,(Left(RegistrationYear,4) + Left(ExamMonth,2)) as ExamPeiod,StudentNo,SubjectCode,'Time_03'" + "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " + "  INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  " + "  ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj  " + "  WHERE RegistrationYear = @RegistrationYear  " + "  AND    ExamMonth = @ExamMonth " + "  AND    CampusCode = @CampusCode " + "  AND    SubjectStatus = 'Active' " + "";
				}
				else if (intCounter == 6)
				{
					// Steps 6 to 8 give each marked row its real date and time from ExamDates when
					// that sitting has a duration other than '0', replacing the marker.
					sql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "               SET ExmDate =  ExamDate1   " + "               ,ExmTime = ExamTime1 " + "               ,SubjDescription =  SubjectDescription " + "               ,SubjLevel = SubjectLevel " + "           FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates " + "           WHERE " + strUserLoginNaam + "StudSubj.ExamPeiod =  ExamDates.ExamMonth " + "           AND " + strUserLoginNaam + "StudSubj.SubjectCode = ExamDates.SubjectCode" + "           AND  ExamDates.ExamDuration1 <> '0' " + "           AND " + strUserLoginNaam + "StudSubj.ExmTime = 'Time_01' " + "";
				}
				else if (intCounter == 7)
				{
					sql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "               SET ExmDate =  ExamDate2   " + "               ,ExmTime = ExamTime2 " + "               ,SubjDescription =  SubjectDescription " + "               ,SubjLevel = SubjectLevel " + "           FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates " + "           WHERE " + strUserLoginNaam + "StudSubj.ExamPeiod =  ExamDates.ExamMonth " + "           AND " + strUserLoginNaam + "StudSubj.SubjectCode = ExamDates.SubjectCode" + "           AND  ExamDates.ExamDuration2 <> '0' " + "           AND " + strUserLoginNaam + "StudSubj.ExmTime = 'Time_02' " + "";
				}
				else if (intCounter == 8)
				{
					sql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "           SET ExmDate =  ExamDate3   " + "               ,ExmTime = ExamTime3 " + "               ,SubjDescription =  SubjectDescription " + "               ,SubjLevel = SubjectLevel " + "           FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates " + "           WHERE " + strUserLoginNaam + "StudSubj.ExamPeiod =  ExamDates.ExamMonth " + "           AND " + strUserLoginNaam + "StudSubj.SubjectCode = ExamDates.SubjectCode" + "           AND  ExamDates.ExamDuration3 <> '0' " + "           AND " + strUserLoginNaam + "StudSubj.ExmTime = 'Time_03' " + "";
				}
				else if (intCounter == 9)
				{
					// Steps 9 to 11 remove rows whose marker was not replaced, i.e. sittings that
					// do not exist.
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "  WHERE ExmTime = 'Time_01' " + "";
				}
				else if (intCounter == 10)
				{
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "  WHERE ExmTime = 'Time_02' " + "";
				}
				else if (intCounter == 11)
				{
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "  WHERE ExmTime = 'Time_03' " + "";
				}
				else if (intCounter == 12)
				{
					// Step 12 counts enrolments per student, date and time into a new table.
					// Example: student 123 with two subjects both on one date at 09:00 gets a
					// count of 2.
					sql = "SELECT  StudentNo,ExmDate,ExmTime,COUNT(StudentNo) as Enrollments " + "   INTO   " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "ExamDoubles " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "GROUP BY StudentNo,ExmDate,ExmTime " + "";
				}
				else if (intCounter == 13)
				{
					// Keeps only slots where a student has more than one exam.
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "ExamDoubles " + "   WHERE Enrollments = 1 " + "";
				}
				else if (intCounter == 14)
				{
					// Marks every work row that falls in one of those clash slots.
					sql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "           SET SubjNote = 'Keep' " + "			FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "ExamDoubles " + "           WHERE " + strUserLoginNaam + "StudSubj.StudentNo = " + strUserLoginNaam + "ExamDoubles.StudentNo " + "           AND  " + strUserLoginNaam + "StudSubj.ExmDate = " + strUserLoginNaam + "ExamDoubles.ExmDate " + "           AND  " + strUserLoginNaam + "StudSubj.ExmTime = " + strUserLoginNaam + "ExamDoubles.ExmTime " + "";
				}
				else if (intCounter == 15)
				{
					// Removes every enrolment that does not clash.
					sql = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "   WHERE SubjNote = '0' " + "";
				}
				else if (intCounter == 16)
				{
					// Appends the clash rows; StudentName keeps its column default until step 17.
					sql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.InvigilationClashes " + "(CampusCode ,RegYear ,ExamMonth ,ExamPeiod ,StudentNo ,ExmDate ,ExmTime ,SubjectCode ,SubjDescription  ,SubjLevel)" + "SELECT CampusCode ,RegYear ,ExamMonth ,ExamPeiod ,StudentNo ,ExmDate ,ExmTime ,SubjectCode ,SubjDescription  ,SubjLevel " + "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + strUserLoginNaam + "StudSubj " + "";
				}
				else if (intCounter == 17)
				{
					// Sets names as "Surname, Initials" on every InvigilationClashes row whose
					// student number matches, not only the rows just added.
					sql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.InvigilationClashes " + "SET StudentName = Surname + ', ' +  Initials  " + "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " + "  WHERE InvigilationClashes.StudentNo = StudentInformation.StudentNo " + "";
				}


				SqlCommand studentCommand = new SqlCommand();
				studentCommand.CommandText = sql;
				studentCommand.Connection = GetConn;
				studentCommand.CommandType = CommandType.Text;

				studentCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = cboYear.Text;
				studentCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 3).Value = cboExamMonth.Text.Substring(0, 3);
				studentCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
				{
					try
					{
						studentCommand.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						// Errors from steps 0 and 1 are silent; any later step's error is shown
						// with its step number and the loop carries on with the next step.
						if (intCounter > 1)
						{
							MessageBox.Show(ex.Message, "Error IdentifyStudentClashes: " + intCounter.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
			}
			// Both work tables are left in place; the next run drops them in steps 0 and 1.
			GetConn.Close();
		}

		/// <summary>
		/// Releases the designer components, then lets the base form dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: places the controls, sets the limit box to "25" with at most two
		/// characters, and hooks up the two button handlers and the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnDeleteOldData = new System.Windows.Forms.Button();
			this.cboYear = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.btnImportData = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtMaxStudPerInvigilator = new System.Windows.Forms.TextBox();
			this.txtDeletePassword = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnDeleteOldData
			// 
			this.btnDeleteOldData.BackColor = System.Drawing.Color.Red;
			this.btnDeleteOldData.Location = new System.Drawing.Point(341, 84);
			this.btnDeleteOldData.Name = "btnDeleteOldData";
			this.btnDeleteOldData.Size = new System.Drawing.Size(102, 38);
			this.btnDeleteOldData.TabIndex = 17;
			this.btnDeleteOldData.Text = "Delete Old Data";
			this.btnDeleteOldData.UseVisualStyleBackColor = false;
			this.btnDeleteOldData.Click += new System.EventHandler(this.btnDeleteOldData_Click);
			// 
			// cboYear
			// 
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Items.AddRange(new object[] {
			"",
			"2013",
			"2014"});
			this.cboYear.Location = new System.Drawing.Point(191, 32);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(55, 21);
			this.cboYear.TabIndex = 13;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(107, 61);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(78, 13);
			this.Label2.TabIndex = 16;
			this.Label2.Text = "Exam Month";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboExamMonth
			// 
			this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExamMonth.FormattingEnabled = true;
			this.cboExamMonth.Items.AddRange(new object[] {
			"06B - Nated Business Studies",
			"11B - Nated Business Studies",
			"",
			"04E - Nated Engineering Studies",
			"08E - Nated Engineering Studies",
			"11E - Nated Engineering Studies",
			"",
			"03N - Ncv Supplementary Exam",
			"11N - NCV",
			"",
			"11U - Learnerships / Unit Standard Based Courses",
			"11S - Skills Courses"});
			this.cboExamMonth.Location = new System.Drawing.Point(191, 57);
			this.cboExamMonth.MaxDropDownItems = 20;
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(57, 21);
			this.cboExamMonth.TabIndex = 14;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(86, 36);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(99, 13);
			this.Label3.TabIndex = 15;
			this.Label3.Text = "Registration Year";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnImportData
			// 
			this.btnImportData.BackColor = System.Drawing.Color.Lime;
			this.btnImportData.Location = new System.Drawing.Point(191, 84);
			this.btnImportData.Name = "btnImportData";
			this.btnImportData.Size = new System.Drawing.Size(102, 38);
			this.btnImportData.TabIndex = 12;
			this.btnImportData.Text = "Import Data";
			this.btnImportData.UseVisualStyleBackColor = false;
			this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(23, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(162, 13);
			this.Label1.TabIndex = 11;
			this.Label1.Text = "Maximum Students per Invigilator";
			// 
			// txtMaxStudPerInvigilator
			// 
			this.txtMaxStudPerInvigilator.Location = new System.Drawing.Point(191, 6);
			this.txtMaxStudPerInvigilator.MaxLength = 2;
			this.txtMaxStudPerInvigilator.Name = "txtMaxStudPerInvigilator";
			this.txtMaxStudPerInvigilator.Size = new System.Drawing.Size(25, 20);
			this.txtMaxStudPerInvigilator.TabIndex = 10;
			this.txtMaxStudPerInvigilator.Text = "25";
			// 
			// txtDeletePassword
			// 
			this.txtDeletePassword.Location = new System.Drawing.Point(345, 57);
			this.txtDeletePassword.Name = "txtDeletePassword";
			this.txtDeletePassword.PasswordChar = 'x';
			this.txtDeletePassword.Size = new System.Drawing.Size(98, 20);
			this.txtDeletePassword.TabIndex = 18;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(342, 41);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(87, 13);
			this.label4.TabIndex = 19;
			this.label4.Text = "Delete Password";
			// 
			// frmExmInvigilationLoadData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(454, 132);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtDeletePassword);
			this.Controls.Add(this.btnDeleteOldData);
			this.Controls.Add(this.cboYear);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.cboExamMonth);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.btnImportData);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txtMaxStudPerInvigilator);
			this.Name = "frmExmInvigilationLoadData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmExmInvigilationLoadData";
			this.Load += new System.EventHandler(this.frmExmInvigilationLoadData_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
