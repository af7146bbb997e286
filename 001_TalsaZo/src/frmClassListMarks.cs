/*
 * Runs a college report screen: the user picks a year, an exam month, an optional lecturer and
 * period, and a report name, and Start then builds a ten-week class register and a progress report
 * for that selection. Setup runs on the first tick of Timer1, which fills the year, exam month and
 * report lists, and the report list depends on clsProgramVariables.guidDataRecordPrimkey. Choosing
 * an exam month loads lecturers from ClassGroups, and choosing a lecturer narrows the period list;
 * both read the lecturer's staff reference back from the last 15 characters of the combo text.
 * Under one record key, Start also loads one row per student from the user's ProgressReport table
 * into a grid, and Process Reports then renders a PDF for each ticked, non-blacklisted student and
 * either saves it or emails it. The query methods share one connection field and open a new
 * connection on it each time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace TalsaZo
{
	public class frmClassListMarks : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Holds the "PreViewData" table read from the user's ProgressReport table; each Start run
		/// under the second record key rebuilds it.
		/// </summary>
		private DataSet dtsPreViewData;
		/// <summary>
		/// The grid's data source over that table; it allows edits so the Tag column can be ticked,
		/// but no new or deleted rows.
		/// </summary>
		private DataView dvPreViewData;
		/// <summary>
		/// The same table object as in dtsPreViewData; the email loop walks its Rows directly, so
		/// sorting the grid does not change the order in which students are processed.
		/// </summary>
		private DataTable tblPreViewData;

		//Student emailing specific attributes
		private DataSet dtsStudentQuery;
		/// <summary>
		/// Table name under which CreateQueryForDataSet fills dtsStudentQuery; the click handler
		/// sets it to "ProgressReport" and hands the same name to the PDF converter, so both uses
		/// must agree.
		/// </summary>
		private string strStudentQueryDatasetReportTableName;
		public string StudentEmail;
		/// <summary>
		/// One PDF path, built from the year and exam month text, that btnStart_Click gives to both
		/// the class register and the progress report.
		/// </summary>
		private string strStudEmailAttachmentPath;

		/// <summary>
		/// Shared by every query method here; each assigns a fresh connection built from the
		/// non-database-specific connection string, which is why all table names are written with
		/// the database prefix in full.
		/// </summary>
		private System.Data.SqlClient.SqlConnection mySqlConnection;
		/// <summary>
		/// Reused for each grid load; ExtractStudentNoAndEmailPerExamMonth replaces its
		/// SelectCommand every time.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter odaPreViewData = new System.Data.SqlClient.SqlDataAdapter();
		/// <summary>
		/// Reused for each student; CreateQueryForDataSet replaces its SelectCommand on every call.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter odaStudentQuery = new System.Data.SqlClient.SqlDataAdapter();





		public frmClassListMarks()
		{
			
		
			// Builds the controls; the designer enables Timer1, so the rest of the setup runs on
			// its first tick once the form is running.
			InitializeComponent();

		}


		private void Timer1_Tick(object sender, EventArgs e)
		{
			//===================
			//EXECUTE JUST ONCE
			//=====================
			Timer1.Enabled = false;

			// Offers the current financial year and the ten before it, newest first: with a
			// financial year of N the list runs N, N-1 down to N-10, eleven entries, replacing the
			// designer's fixed years.
			cboYear.Items.Clear();
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 2);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 3);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 4);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 5);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 6);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 7);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 8);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 9);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 10);

			// Exam months come from the remembered list and replace the designer entries; the
			// handlers below use the first three characters of the chosen text as the exam month
			// code.
			cboExamMonth.Items.Clear();
			cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());
			// Campus is fixed to the user's campus; txtCampusCode is read-only and Start converts
			// its text back to int.
			txtCampusCode.Text = clsProgramVariables.iUserKampusKode.ToString();

			PopulateHelpFile();

			// The report list depends on the current record key, and Guid.ToString() gives
			// lowercase hyphenated text to match the literals. The first key offers class-list
			// reports, hides the tab control and shrinks the form to 150 pixels high; the second
			// offers exam and progress reports with a full-height form. Any other key leaves the
			// list empty, so btnStart stops at its report-name check.
			cboReportName.Items.Clear();
			if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "fe94be25-fbb2-ed11-b97d-2c768ad1ebd4")
			{
				cboReportName.Items.Add("");
				cboReportName.Items.Add("Marks Class List - 2 Tests");
				cboReportName.Items.Add("Marks Class List - 3 Tests");
				cboReportName.Items.Add("Marks Class List");
				cboReportName.Items.Add("");
				cboReportName.Items.Add("Class List Unit Standard");
				TabControl2.Visible = false;
				Size = new System.Drawing.Size(820, 150);
			}
			else if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "e06f9840-fbb2-ed11-b97d-2c768ad1ebd4")
			{
				cboReportName.Items.Add("");
				cboReportName.Items.Add("Exam Results");
				cboReportName.Items.Add("");
				cboReportName.Items.Add("Progress Report by Surname");
				cboReportName.Items.Add("Progress Report With Attendance");
				cboReportName.Items.Add("Progress Report Unit Standard");
				Size = new System.Drawing.Size(820, 668);
			}

			// Owner drawing makes TabControl2 raise DrawItem for each tab, which
			// TabControl2_DrawItem handles; every page also gets a white background.
			TabControl2.DrawMode = TabDrawMode.OwnerDrawFixed;
			foreach (TabPage tp in TabControl2.TabPages)
			{
				tp.BackColor = System.Drawing.Color.White;
			}
		}


		// This event draws the TabPage within the TabControl.
		private void TabControl2_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{

			// Create objects for drawing.

			Graphics graphics = e.Graphics;
			// e.Index is the position of the tab being painted; its Text becomes the caption drawn
			// below.
			TabPage page = TabControl2.TabPages[e.Index];


			System.Drawing.Brush brush;
			System.Drawing.StringFormat StringFormat = new System.Drawing.StringFormat();
			// The text rectangle is moved 2 pixels down and made 2 pixels shorter, so the centred
			// caption sits slightly low inside the tab bounds.
			System.Drawing.RectangleF RectangleF = new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);


			StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			string Title = page.Text;

			// Tab is selected...
			// Display Tab without Selection rectangle
			// Use the familiar system colors.

			if (TabControl2.SelectedIndex == e.Index)
			{
				// The selected tab gets a light gray fill with black centred text. Unselected tabs
				// get a transparent fill, so only their caption is painted over the existing
				// background.
				brush = new System.Drawing.SolidBrush(System.Drawing.Color.LightGray);
				graphics.FillRectangle(brush, e.Bounds);
				brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
				graphics.DrawString(Title, TabControl2.Font, brush, RectangleF, StringFormat);
			}
			// Tab is not selected - Just show it normally
			else
			{
				brush = new System.Drawing.SolidBrush(System.Drawing.Color.Transparent);

				graphics.FillRectangle(brush, e.Bounds);
				brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
				graphics.DrawString(Title, TabControl2.Font, brush, RectangleF, StringFormat);
			}


		}



		/// <summary>
		/// Replaces the designer-loaded text of txtCreateRdlcReport with step-by-step notes on
		/// building an RDLC report, building the database name from strSqlServerDatabasePrefix and
		/// adding strLocalNotes at the end.
		/// </summary>
		private void PopulateHelpFile()
		{
			string strLocalNotes = "Miscrosoft Walkthrough:  http://msdn.microsoft.com/en-us/library/dd338904(v=nav.71).aspx" + Environment.NewLine + "Miscrosoft Walkthrough: http://msdn.microsoft.com/en-us/library/jj551758(v=nav.71).aspx " + Environment.NewLine + "Miscrosoft Walkthrough:  http://msdn.microsoft.com/en-us/library/jj551761(v=nav.71).aspx" + Environment.NewLine + "http://www.codeproject.com/Articles/705248/Generating-RDLC-Dynamically-for-the-Report-Viewer " + Environment.NewLine + "Laod Multiple Tables to datases " + Environment.NewLine + "http://www.dreamincode.net/forums/topic/330740-problem-filling-dataset-with-multiple-tables/ " + Environment.NewLine + "http://stackoverflow.com/questions/7631286/how-to-store-multiple-datatables-into-single-dataset-in-c ";

			txtCreateRdlcReport.Text = "Prepare Dataset to Link to Report " + Environment.NewLine + "================================= " + Environment.NewLine + "01.  Add new Dataset: dtsPreviewReport " + Environment.NewLine + "02.  Select: Toolbox " + Environment.NewLine + "03.  Select: Table Adapter " + Environment.NewLine + "04.  Click button: New Connection " + Environment.NewLine + "05a. Data Source: Microsoft SQL Server " + Environment.NewLine + "  b. Server Name: devpc.example\\SqlExpress " + Environment.NewLine + "  c. Use Windows Authentication " + Environment.NewLine + "  d. Select or Enter Database Name: " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp " + Environment.NewLine + "  e. Click Button: Test Connection " + Environment.NewLine + "  f. Click Button: OK " + Environment.NewLine + "06.  Click Button: Next " + Environment.NewLine + "07.  Use SQL Statements " + Environment.NewLine + "08.  Click Button: Next " + Environment.NewLine + "09.  Click Button: Query Builder " + Environment.NewLine + "10.  Tic: All Columns " + Environment.NewLine + "11.  Click Button: Next " + Environment.NewLine + "12.  Click Button: Finish " + Environment.NewLine + " " + Environment.NewLine + "Create Initial Report " + Environment.NewLine + "===================== " + Environment.NewLine + "01. Create new report: rptStudentcard " + Environment.NewLine + "02. Select: Report " + Environment.NewLine + "03. Datset Properties " + Environment.NewLine + "     Name: StudentCard " + Environment.NewLine + "     Data Sources: dtsPreviewReport " + Environment.NewLine + "     Available datasets: xxxxxStudentCard " + Environment.NewLine + "04.  Arrange fields in the report " + Environment.NewLine + "05.  While having the report open: " + Environment.NewLine + "\tFrom the menu bar select: View > Report Data " + Environment.NewLine + " " + Environment.NewLine + " " + Environment.NewLine + "How to Create a rdlc Report " + Environment.NewLine + "====================== " + Environment.NewLine + " " + Environment.NewLine + "http://msdn.microsoft.com/en-us/library/jj551758(v=nav.71).aspx " + Environment.NewLine + " " + Environment.NewLine + "Page Header " + Environment.NewLine + "--------------------- " + Environment.NewLine + "01. Right-click anywhere outside the report (in the shaded area) " + Environment.NewLine + "02. Choose Add Page Header. " + Environment.NewLine + " " + Environment.NewLine + "Set Page Properties " + Environment.NewLine + "------------------------------- " + Environment.NewLine + "01. Right-click anywhere outside the report (in the shaded area) " + Environment.NewLine + "02. Choose Report Properties. " + Environment.NewLine + "03. In the Report Properties window,  " + Environment.NewLine + "     choose the Page Setup tab.  " + Environment.NewLine + "04. In the Paper size section, under Orientation " + Environment.NewLine + "      choose the Landscape, and then choose the OK button. " + Environment.NewLine + " " + Environment.NewLine + "Add List Control " + Environment.NewLine + "------------------------- " + Environment.NewLine + "01. On the View menu, choose Toolbox to open the Toolbox pane.  " + Environment.NewLine + "02. Select the List control " + Environment.NewLine + "    * Drag the control to the body of the report  " + Environment.NewLine + "    * This control will contain and group all the data. " + Environment.NewLine + " " + Environment.NewLine + "03. Resize the List Control to cover the whole report body. " + Environment.NewLine + "04. Right-click the middle of the List controls, and then choose Rectangle Properties. " + Environment.NewLine + "05. In the Rectangle Properties window, choose the Fill tab, " + Environment.NewLine + "    in the Fill Color list color pallet, select Cornflower Blue from the color pallet " + Environment.NewLine + " " + Environment.NewLine + "- - - - - - - - - - - - - - - - - - - - - - - - -" + Environment.NewLine + "To set the list control properties " + Environment.NewLine + "- - - - - - - - - - - - - - - - - - - - - - - - -" + Environment.NewLine + " " + Environment.NewLine + "Add dataset " + Environment.NewLine + "06. Right-click the shaded border to the left of the List control,  " + Environment.NewLine + "    and then choose Tablix Properties. " + Environment.NewLine + "07. On the General tab, under Dataset name, select Dataset from the drop-down list " + Environment.NewLine + " " + Environment.NewLine + "Add Grouping " + Environment.NewLine + "08. Right-click the shaded border to the left of the list control, choose Row Group -> Group Properties " + Environment.NewLine + "09. In the Group Properties window on the General tab under Group expressions: " + Environment.NewLine + "    * choose the Add button,  " + Environment.NewLine + "    * and then select your groupng Criteria (Example: StudentNo) from the Group on: drop-down list. " + Environment.NewLine + "     This groups all the data in the List control by StudentNo. " + Environment.NewLine + "10. In the Group Properties window on the Advanced  " + Environment.NewLine + "    * choose Document Map (Ex: StudSurname)  " + Environment.NewLine + "    * This will show the student surnames on the left pane for easy navigation. " + Environment.NewLine + "    * Note: The reportviewer DisplayMode must be set to: Normal" + Environment.NewLine + " " + Environment.NewLine + "11. On the Page Breaks tab, select Between each instance of a group. " + Environment.NewLine + " " + Environment.NewLine + "12. You may now drag text fields into the list from the toolbox. " + Environment.NewLine + "13. You may now add a second list to add the subject values in. " + Environment.NewLine + " " + Environment.NewLine + "Adding RowNumbers to a table.  " + Environment.NewLine + "------------------------------------------------- " + Environment.NewLine + "This will return the row number of the record within the given scope. " + Environment.NewLine + "01. Right Click in Column  " + Environment.NewLine + "02. Select: Expression " + Environment.NewLine + "03. Select: Common Functions " + Environment.NewLine + "04. Select: Miscellaneous " + Environment.NewLine + "05. Select: RowNumber " + Environment.NewLine + "06. Type: =RowNumber('Details') " + Environment.NewLine + " " + Environment.NewLine + "07. You can see the existing groups for the report below the designer " + Environment.NewLine + "    under a 'Row Groups' and 'Column Groups' headers. " + Environment.NewLine + "08. Select the column inside the grouping where you want " + Environment.NewLine + "    the row number and view the Row Columns. " + Environment.NewLine + Environment.NewLine + strLocalNotes;
		}



		//==========================
		private void ExtractLecturers()
		{
			// Called from cboExamMonth_SelectedIndexChanged once year and exam month are both set;
			// it rebuilds cboLecturer from the class groups for that campus, year and exam month.
			mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();

			string strSqlProductFeatures = "";
			// Grouping ClassGroups by RefIdColStaff lists each lecturer once, and correlated
			// subqueries pull staff number, surname and initials from StaffInformation; one fixed
			// staff reference and class groups whose name ends in 'Z' are left out.
			strSqlProductFeatures = "SELECT " +
				"                                                                                                 (" +
				"                                                                                                 SELECT  StaffNumber" +
				"                                                                                                   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation" +
				"                                                                                      WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff " +
				"                                                                                                   ) AS StaffNumber " +
				"                                                                                                  ," +
				"                                                                                                 (" +
				"                                                                                                 SELECT  Surname" +
				"                                                                                                   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation" +
				"                                                                                      WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff " +
				"                                                                                                   ) AS Surname" +
				"                                                                                          ," +
				"                                                                                                 (" +
				"                                                                                                 SELECT  Initials" +
				"                                                                                                  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation" +
				"                                                                                      WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff " +
				"                                                                                                   ) AS Initials" +
				"                                                                                         ,RefIdColStaff" +

				"                                                                                   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups" +
				"      WHERE CampusCode = @CampusCode" +
				"                                                                    AND    RegistrationYear = @RegistrationYear" +
				"                                                       AND    ExamMonth = @ExamMonth" +
				"                                                                     AND    RefIdColStaff  <>  141000000000200" +
				"                                                         AND RIGHT(ClassGroupName,1) <> 'Z'" +
				"                                                                Group BY RefIdColStaff" +
				"                                                                ORDER BY Surname, StaffNumber ";

			System.Data.SqlClient.SqlCommand sqlCommandProductFeatures = new System.Data.SqlClient.SqlCommand();
			sqlCommandProductFeatures.CommandText = strSqlProductFeatures;
			sqlCommandProductFeatures.Connection = mySqlConnection;
			sqlCommandProductFeatures.CommandType = CommandType.Text;
			sqlCommandProductFeatures.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
			sqlCommandProductFeatures.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = System.Convert.ToInt32(cboYear.Text);
			// Only the first three characters of the exam month are sent, for example "11E"; a
			// selected text shorter than three characters makes Substring throw.
			sqlCommandProductFeatures.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 3).Value = cboExamMonth.Text.Substring(0, 3);

			cboLecturer.Items.Clear();
			// The blank first entry lets the user clear the lecturer. cboLecturer is Sorted, so
			// items appear ordered by their text, which starts with the staff number, rather than
			// by the SQL ORDER BY.
			cboLecturer.Items.Add("");
			System.Data.SqlClient.SqlDataReader sqlDataReaderProductFeatures = sqlCommandProductFeatures.ExecuteReader();
			while(sqlDataReaderProductFeatures.Read())
			{
				// Rows whose staff number text is empty or one character long, including a NULL
				// from the subquery, are skipped.
				if (sqlDataReaderProductFeatures.GetValue(0).ToString().Length > 1)
				{
					// Item text is "StaffNumber ~ Surname, Initials ~ RefIdColStaff". Other
					// handlers read the staff reference back as the last 15 characters, so that
					// parse works only when RefIdColStaff prints as exactly 15 digits.
					cboLecturer.Items.Add(sqlDataReaderProductFeatures.GetValue(0) + "   ~   " + sqlDataReaderProductFeatures.GetValue(1) + ", " + sqlDataReaderProductFeatures.GetValue(2) + "           ~ " + sqlDataReaderProductFeatures.GetValue(3));
				
				}
			}
			// The reader is closed before the connection it runs on.
			sqlDataReaderProductFeatures.Close();
			mySqlConnection.Close();

		}

		private void btnStart_Click(System.Object sender, System.EventArgs e)
		{
			// Year, exam month and report name are required; lecturer and period are optional and
			// pass through blank when not chosen.
			if (cboYear.Text == "")
			{
				MessageBox.Show("Please select a year");
				return;
			}
			if (cboExamMonth.Text == "")
			{
				MessageBox.Show("Please select the exam month", "No exam month", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}


			if (cboReportName.Text == "")
			{
				MessageBox.Show("Please select a report name", "No report selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			System.DateTime d1;
			//First determine the Default starting date for the input box
			System.DateTime now = System.DateTime.Now;
			// The default prompt date is the Monday of the current week: on a Thursday it steps
			// back three days, and on a Monday it stays put.
			while (!(now.DayOfWeek == System.DayOfWeek.Monday))
				now = now.AddDays(-1);

			//========================================
			//Determine the Start date of the week
			//========================================
			clsInputBox objDateFunctions = new clsInputBox();
			string strInput = now.ToString("yyyy-MM-dd");
			// The user may edit the suggested text, so clsValidateDescription checks it before
			// Convert.ToDateTime runs.
			string strOutputDate = objDateFunctions.InputTextBox("Monday start date", "Please enter the starting date on the week", ref strInput);


			clsValidateDescription objValidateDescription = new clsValidateDescription();
			objValidateDescription.TextToValidate = strOutputDate;
			objValidateDescription.ValidateDate();
			bool blnDateIsValid = objValidateDescription.PassDateValidation;

			if (!blnDateIsValid)
			{
				MessageBox.Show("Please enter a valid expire date", "Invalid Date supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			else
			{
				// After conversion the date is moved back to its week's Monday, so entering a
				// Wednesday still starts the register on that week's Monday.
				d1 = System.Convert.ToDateTime(strOutputDate);
			}
			//For weekstart date Monday
			while (!(d1.DayOfWeek == System.DayOfWeek.Monday))
				d1 = d1.AddDays(-1);

			//CREATE REPORT FOR WHOLE CLASS
			strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\ProgresssReport__" + cboYear.Text + "_" + cboExamMonth.Text + ".pdf";

			// Builds the ten-week class register for the whole selection (Student_Number 0, no
			// five-day register, not printed) and writes it to the shared PDF path.
			clsClassRegisterTenWeek objClassRegister = new clsClassRegisterTenWeek();
			objClassRegister.Campus_Code = System.Convert.ToInt32(txtCampusCode.Text);
			objClassRegister.Reg_Year = System.Convert.ToInt32(cboYear.Text);
			objClassRegister.Exm_Month = cboExamMonth.Text.Substring(0, 3);
			if (cboLecturer.Text != "")
			{
				int strLength = cboLecturer.Text.Length;
				// The lecturer reference is the last 15 characters of the item built in
				// ExtractLecturers; here it is passed as text, and below it is passed to the
				// progress report as Int64.
				objClassRegister.LektorIdNr = cboLecturer.Text.Substring(strLength - 15, 15);
			}
			else
			{
				objClassRegister.LektorIdNr = "";
			}
			objClassRegister.KlasPeriode = cboPeriod.Text;
			objClassRegister.WeekStart_Date = d1;
			objClassRegister.Student_Number = 0;
			objClassRegister.PrintReport = false;
			objClassRegister.Report_PdfFilePathWithName = strStudEmailAttachmentPath;
			objClassRegister.strSelected5DayDateInterval = "0";
			objClassRegister.blPrint5DayRegister = false;
			objClassRegister.blPrint10WeekRegister = true;
			objClassRegister.PrepareAndPrintClassRegister();




			//===========================================
			//CREATE ReportProgressReport
			//===============================
			clsProgressReportStudents objProgressReportStudents;
			// The progress report takes the same filters, plus the report name, which selects its
			// layout, and the "Preview" option.
			objProgressReportStudents = new clsProgressReportStudents();

			objProgressReportStudents.ReportRegistrationYear = System.Convert.ToInt32(cboYear.Text);
			objProgressReportStudents.ReportExamMonth = cboExamMonth.Text.Substring(0, 3);
			if (cboLecturer.Text != "")
			{
				int strLength = cboLecturer.Text.Length;
				objProgressReportStudents.LektorIdNr = System.Convert.ToInt64(cboLecturer.Text.Substring(strLength - 15, 15));
			}
			else
			{
				objProgressReportStudents.LektorIdNr = 0;
			}
			objProgressReportStudents.ReportPeriod = cboPeriod.Text;
			objProgressReportStudents.ReportCampusCode = System.Convert.ToInt32(txtCampusCode.Text);

			objProgressReportStudents.ReportName = cboReportName.Text;
			objProgressReportStudents.Student_Number = 0;
			objProgressReportStudents.PastelAccNumber = "";

			// Attendance is included only for the "Progress Report With Attendance" name.
			if (cboReportName.Text == "Progress Report With Attendance")
			{
				objProgressReportStudents.IncludeAttendance = true;
			}
			else
			{
				objProgressReportStudents.IncludeAttendance = false;
			}

			objProgressReportStudents.Report_PdfFilePathWithName = strStudEmailAttachmentPath;
			objProgressReportStudents.ReportOption = "Preview";
			objProgressReportStudents.PrepareReport();


			// Only under the second record key, the one that lists exam and progress reports, does
			// Start load the batch grid and show Process Reports; otherwise that button stays
			// hidden and disabled.
			if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "e06f9840-fbb2-ed11-b97d-2c768ad1ebd4")
			{

				//COPY THE VALUES TO AN GRIDVIEW
				ExtractStudentNoAndEmailPerExamMonth();

				FormatDataGrid1();

				btnEmailExamResults.Enabled = true;
				btnEmailExamResults.Visible = true;

				// Shows how many distinct student rows were loaded into the grid.
				txtDisplay.Text = dvPreViewData.Count.ToString();
				txtDisplay.Refresh();
			}

		}

		private void cboLecturer_SelectedIndexChanged(object sender, EventArgs e)
		{
			//Gets the lecturer code

			if (cboLecturer.Text == "" || cboExamMonth.Text.Length < 3)
			{
				// A blank lecturer or exam month brings back the fixed period list. Otherwise, only
				// the periods that lecturer has in the chosen year and exam month are offered.
				LoadDefaultPeriods();
			}
			else
			{
				// Periods are read from StudentSubjects for the chosen year, exam month and
				// lecturer, counting only active subjects whose attendance type is not 'Exams
				// Only'.
				mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				mySqlConnection.Open();

				string strSqlGetPeriod = "";
				// Grouping by both period and class group lists a period once per class group, so
				// the same period can appear more than once.
				strSqlGetPeriod = "SELECT StudentSubjects.ClassPeriod, StudentSubjects.RefIdClassGroup " +
					"                                             FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects" +
					"          WHERE StudentSubjects.RegistrationYear = @RegistrationYear" +
					"                                            AND   StudentSubjects.ExamMonth = @ExamMonth" +
					"                                            AND   StudentSubjects.RefIdColStaff = @RefIdColStaff" +
					"                                                  AND    SubjectStatus = 'Active' " +
					"                                                       AND    ExmDeptAttendanceType <> 'Exams Only'" +
					"                                      GROUP BY  StudentSubjects.ClassPeriod, StudentSubjects.RefIdClassGroup ";


				System.Data.SqlClient.SqlCommand sqlCommandGetPeriod = new System.Data.SqlClient.SqlCommand();
				sqlCommandGetPeriod.CommandText = strSqlGetPeriod;
				sqlCommandGetPeriod.Connection = mySqlConnection;
				sqlCommandGetPeriod.CommandType = CommandType.Text;
				sqlCommandGetPeriod.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = System.Convert.ToInt32(cboYear.Text);
				sqlCommandGetPeriod.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 50).Value = cboExamMonth.Text.Substring(0, 3);
				int strLength = cboLecturer.Text.Length;
				// Same 15-character parse as in btnStart_Click; the blank item never reaches this
				// line because blank text takes the default branch.
				sqlCommandGetPeriod.Parameters.Add("@RefIdColStaff", SqlDbType.BigInt).Value = System.Convert.ToInt64(cboLecturer.Text.Substring(strLength - 15, 15));

				cboPeriod.Items.Clear();
				// The blank first entry keeps "no period" selectable; Start passes it on as an
				// empty period.
				cboPeriod.Items.Add("");
				System.Data.SqlClient.SqlDataReader sqlDataReaderGetPeriod = sqlCommandGetPeriod.ExecuteReader();
				while (sqlDataReaderGetPeriod.Read())
					cboPeriod.Items.Add(sqlDataReaderGetPeriod.GetValue(0));

				sqlDataReaderGetPeriod.Close();

				mySqlConnection.Close();


			}
		}

		private void LoadDefaultPeriods()
		{
			// Fixed fallback list of periods 1 to 3, each with letters A to H, with groups
			// separated by blank entries.
			cboPeriod.Items.Clear();
			cboPeriod.Items.Add("");
			cboPeriod.Items.Add("1A");
			cboPeriod.Items.Add("1B");
			cboPeriod.Items.Add("1C");
			cboPeriod.Items.Add("1D");
			cboPeriod.Items.Add("1E");
			cboPeriod.Items.Add("1F");
			cboPeriod.Items.Add("1G");
			cboPeriod.Items.Add("1H");
			cboPeriod.Items.Add("");
			cboPeriod.Items.Add("2A");
			cboPeriod.Items.Add("2B");
			cboPeriod.Items.Add("2C");
			cboPeriod.Items.Add("2D");
			cboPeriod.Items.Add("2E");
			cboPeriod.Items.Add("2F");
			cboPeriod.Items.Add("2G");
			cboPeriod.Items.Add("2H");
			cboPeriod.Items.Add("");
			cboPeriod.Items.Add("3A");
			cboPeriod.Items.Add("3B");
			cboPeriod.Items.Add("3C");
			cboPeriod.Items.Add("3D");
			cboPeriod.Items.Add("3E");
			cboPeriod.Items.Add("3F");
			cboPeriod.Items.Add("3G");
			cboPeriod.Items.Add("3H");
		}

		//=============================
		private void cboExamMonth_SelectedIndexChanged(object sender, EventArgs e)
		{

			// The year must be set before a month, because ExtractLecturers converts cboYear.Text
			// to int. After that the lecturers are reloaded and the periods reset, so a lecturer
			// or period chosen under the old month does not remain.
			if (cboYear.Text == "")
			{
				MessageBox.Show("Please select a year");
				return;
			}
			if (cboExamMonth.Text == "")
			{
				MessageBox.Show("Please select an Exam Month");
				return;
			}
			ExtractLecturers();
			LoadDefaultPeriods();
		}

		//==========================================
		private void ExtractStudentNoAndEmailPerExamMonth()
		{
			string strSqlOrderBy = "";
			// Reads the ProgressReport table in the temp database whose name is prefixed with the
			// login name, so each user works only with their own report rows.
			mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();
			 dtsPreViewData = new DataSet();

			// Grouping by every selected column collapses the report's per-subject rows into one
			// row per student and address; ordering by Blacklisted DESC puts blacklisted students
			// first.
			strSqlOrderBy = "SELECT " +
	           	" Blacklisted, StudIDNo, StudSurname, StudInitials, StudentNo, " +
				" email" +
				" FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " +
				" GROUP BY Blacklisted, StudSurname, StudInitials, StudIDNo, StudentNo,  email ORDER BY Blacklisted DESC, StudSurname, StudInitials, StudIDNo, StudentNo,  email ";

			System.Data.SqlClient.SqlCommand sqlCommandOrderBy = new System.Data.SqlClient.SqlCommand();
			sqlCommandOrderBy.CommandText = strSqlOrderBy;
			sqlCommandOrderBy.Connection = mySqlConnection;
			sqlCommandOrderBy.CommandType = CommandType.Text;
			odaPreViewData.SelectCommand = sqlCommandOrderBy;
			// Fill creates the "PreViewData" table in the new DataSet, and the connection is
			// closed straight afterwards.
			odaPreViewData.Fill(dtsPreViewData, "PreViewData");
			mySqlConnection.Close();


			//=============================
			//LOAD DATAGRIVEW WITH DATASET
			//=============================

			dvPreViewData = new DataView();
			tblPreViewData = new DataTable();
			tblPreViewData = dtsPreViewData.Tables["PreViewData"];

			// The Tag column, false by default, is the tick box the user sets in the grid to pick
			// students for Process Reports.
			DataColumn dc = new DataColumn("Tag", typeof(bool));
			dc.DefaultValue = false;
			tblPreViewData.Columns.Add(dc);

			dvPreViewData.Table = dtsPreViewData.Tables["PreViewData"];
			// Binding the view makes the grid generate a column for every table column, Tag
			// included.
			DataGridView1.DataSource = dvPreViewData;

			// Editing stays on so Tag can be ticked; adding or deleting rows through the view is
			// switched off.
			dvPreViewData.Table = tblPreViewData;
			dvPreViewData.AllowDelete = false;
			dvPreViewData.AllowEdit = true;
			dvPreViewData.AllowNew = false;

		}


		private void FormatDataGrid1()
		{
			//GRID FEATURES
			DataGridView1.AllowUserToDeleteRows = true;
			DataGridView1.AllowUserToResizeRows = true;
			DataGridView1.AllowUserToResizeColumns = true;
			DataGridView1.AllowUserToOrderColumns = true;
			// Copying cells from the grid always includes the header row.
			DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

			//COLORS
			DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
			DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
			// Alternating rows are light cyan and the others light yellow, with light pink for the
			// selection and black text throughout.
			DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
			DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
			DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
			DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
			DataGridView1.RowTemplate.Height = 22;
			DataGridView1.RowTemplate.MinimumHeight = 15;
		}


		//Note:  This is code to email a report to a student
		private void btnEmailExamResults_Click(System.Object sender, System.EventArgs e)
		{
			// Runs from Process Reports after Start has loaded tblPreViewData; each row is handled
			// on its own, and one student's failure does not stop the rest.
			long lngStudentNumber = 0;
			
			// Must be set before CreateQueryForDataSet fills under this name, and it is passed to
			// the converter as strPreviewReportTableName.
			strStudentQueryDatasetReportTableName = "ProgressReport";

			//============================================================
			// Loop through to get the individual students student number
			//============================================================
			foreach (DataRow dRow in tblPreViewData.Rows)
			{
				// Blacklisted and Tag are parsed from their text, "True" or "False", so both
				// columns must hold boolean values.
				bool bBlacklisted = System.Convert.ToBoolean(dRow["Blacklisted"].ToString());
				bool Tag = System.Convert.ToBoolean(dRow["Tag"].ToString());
				string strEmail = dRow["email"].ToString();

				// A ticked blacklisted student gets a message naming them and no report.
				if (Tag && bBlacklisted)
				{
					//BLACKLISTED STUDENTS DO NOT CAN NOT GO OUT
					string strMsgBoxSpecificInformation = dRow["StudSurname"].ToString() + ", " + dRow["StudInitials"].ToString() + " Student No: " + dRow["StudentNo"].ToString();
					MessageBox.Show("This student will not receive an email as he/she is blacklisted", strMsgBoxSpecificInformation, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else if (strEmail.Length < 6)
				{
					// An address shorter than six characters counts as missing; the row gets a
					// message and no report.
					string strMsgBoxSpecificInformation = dRow["StudSurname"].ToString() + ", " + dRow["StudInitials"].ToString() + " Student No: " + dRow["StudentNo"].ToString();
					MessageBox.Show("This student does not have an email address.", strMsgBoxSpecificInformation, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else if (strEmail.Length > 6)
				{
					//IN DATATABLE TICK
					if (Tag && !bBlacklisted)
					{

						// Each ticked, non-blacklisted student with an address gets their own
						// dataset. CreateQueryForDataSet reloads dtsStudentQuery with just that
						// student's rows, and a null result means the query failed and has already
						// been reported.
						lngStudentNumber = System.Convert.ToInt64(dRow["StudentNo"].ToString());
						//Prepare the StudentQuery and the report datasets
						CreateQueryForDataSet(lngStudentNumber);
						if (dtsStudentQuery == null)
						{
							continue;
						}

						string strEmailSubject = "";

				   //Convert Report to PDF
						clsReports_ConvertDatasetToPdf_CreateBlob objReports_ConvertDatasetToPdf_CreateBlob = new clsReports_ConvertDatasetToPdf_CreateBlob();
						objReports_ConvertDatasetToPdf_CreateBlob.dtsPreviewReport = dtsStudentQuery;

						// The report name picks the RDLC layout and the prefix used for both the
						// email subject and the saved file name.
						if (cboReportName.Text == "Progress Report Unit Standard")
						{
							objReports_ConvertDatasetToPdf_CreateBlob.strRDLC_ReportPath = clsProgramVariables.ReportPath + "rptProgressReportUnitStandard.rdlc";
							strEmailSubject = "UnitStandarsProgressReport_";
						}
						else if (cboReportName.Text == "Progress Report With Attendance")
						{
							objReports_ConvertDatasetToPdf_CreateBlob.strRDLC_ReportPath = clsProgramVariables.ReportPath + "rptProgressReportWithAttendance.rdlc";
							strEmailSubject = "ProgressReportWithAttendance_";

						}
						else if (cboReportName.Text == "Progress Report by Surname")
						{
							objReports_ConvertDatasetToPdf_CreateBlob.strRDLC_ReportPath = clsProgramVariables.ReportPath + "rptProgressReportBySurname.rdlc";
							strEmailSubject = "ProgressReport_";

						}
						else if (cboReportName.Text == "Exam Results")
						{
							objReports_ConvertDatasetToPdf_CreateBlob.strRDLC_ReportPath = clsProgramVariables.ReportPath + "rptProgressReportExamResults.rdlc";
							strEmailSubject = "ExamResult_";
						}

						objReports_ConvertDatasetToPdf_CreateBlob.strPreviewReportTableName = strStudentQueryDatasetReportTableName;
						objReports_ConvertDatasetToPdf_CreateBlob.ExportFileType = "PDF";
						// The converter renders dtsStudentQuery through the chosen layout and
						// returns the PDF as base64 text, which the next line decodes into bytes.
						objReports_ConvertDatasetToPdf_CreateBlob.ConvertDataSetToPdfReportAndToBlob();

			//ENCODE STRING INTO BYTES
                        byte[] byPdfAsBase64Bytes = Convert.FromBase64String (objReports_ConvertDatasetToPdf_CreateBlob.strPdfAsBase64);


			//============================================
			//IF WE KNOW THE EMAIL ADDRESS OF THE STUDENT
			//============================================


						//======================================
						//TAGGED SAVE PDF FILE OF ALL STUDENTS
						//======================================

						if (rbtExportAsPdf.Checked == true)
						{
							// One file per student, named prefix + year + "_" + exam month +
							// student number; for example "ExamResult_", month "11E" and student
							// 12345 give "ExamResult_<year>_11E12345.pdf".
							string strTxtFilePathWithName = "C:\\Velnovio\\TextFiles\\" + strEmailSubject + cboYear.Text + "_" + cboExamMonth.Text + lngStudentNumber.ToString() + ".pdf";

							//must check if file exists due to error
							if (File.Exists(strTxtFilePathWithName))
							{
								File.Delete(strTxtFilePathWithName);
							}

							//will not overwrite old file
							if (!File.Exists(strTxtFilePathWithName))
							{
								// Writes the decoded PDF bytes, so the file is a plain PDF and not
								// base64 text.
								File.WriteAllBytes(strTxtFilePathWithName, byPdfAsBase64Bytes);
							}

						}

						//============================
						//SEND EMAIL TO STUDENT
						//============================
						else if (rbtnEmailToStudent.Checked == true)
						{
							// Each email has one receiver. The subject carries the prefix and the
							// student number, for example "ExamResult_       (Student Number:
							// 12345)", and the attachment is named prefix + ".pdf".
							List<string> lstListOfEmailReceivers = new List<string>();
							lstListOfEmailReceivers.Add(strEmail);
							clsSendEmail objSendEmail_StudentReceiptInquiry = new clsSendEmail();
							objSendEmail_StudentReceiptInquiry.lstListOfEmailReceivers = lstListOfEmailReceivers;	
							objSendEmail_StudentReceiptInquiry.strEmailSubject = strEmailSubject + "       (Student Number: " + lngStudentNumber.ToString() + ")";
							objSendEmail_StudentReceiptInquiry.strEmailBodyMessage = "Dear Student " + Environment.NewLine + Environment.NewLine + "Attached is your report." + Environment.NewLine + "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
							objSendEmail_StudentReceiptInquiry.bytBLOB_Attachment1 = byPdfAsBase64Bytes;
							objSendEmail_StudentReceiptInquiry.strAttachment1_FileName = strEmailSubject + ".pdf";
							// The second attachment slot is left empty, so only the report is
							// sent.
							objSendEmail_StudentReceiptInquiry.bytBLOB_Attachment2 = null;
							objSendEmail_StudentReceiptInquiry.strAttachment2_FileName = "";
							objSendEmail_StudentReceiptInquiry.SendMailWithAttachment();
						}



					}

				}

			}
			//============================================================

			MessageBox.Show("If you did not see any errors then the process was successfully completed.", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);

		}


		//==========================================
		//=== CREATE QUERY FOR DATASET
		//==========================================
		//Note: Thsi dataset is the destination dataset and each datarow is table lookup
		private void CreateQueryForDataSet(long iStudentNumber)
		{

			// Errors are shown here and dtsStudentQuery is cleared, so the caller skips this
			// student.
			try
			{

				
				// A fresh DataSet on each call keeps one student's rows from mixing with the
				// previous student's.
				mySqlConnection =  new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				mySqlConnection.Open();
				 dtsStudentQuery = new DataSet();

				string strSql1 = "";
				// Selects the full report rows for one student from the same per-user
				// ProgressReport table the grid reads: college and campus header data, student
				// details, eight assessments plus year mark and IsatMark, the final mark and pass
				// indicator, ten week blocks each with a header and ten period columns, and unit
				// standard fields.
				strSql1 = "SELECT " +
				   "  CollegeName" +
				   " ,CollegeLogo" +
				   " ,CollegeMultiLineAddress" +
				   " ,CollegeTel" +
				   " ,CollegeFax" +
				   " ,CampusCode" +
				   " ,CampusName" +
				   " ,CampusMultiLineAddress" +
				   " ,CampusTel" +
				   " ,CampusFax" +
				   " ,EmployerName" +
				   " ,ClassGroup" +
				   " ,LecturerName" +
				   " ,ClassPeriod" +
				   " ,CourseCode" +
				   " ,CourseDescription" +
				   " ,SubjectCode" +
				   " ,SubjectDescription" +
				   " ,SubjectLevel" +
				   " ,BlackListCode" +
				   " ,StudSurname" +
				   " ,StudInitials" +
				   " ,StudentNo" +
				   " ,PastelAccNo" +
				   " ,StudIDNo" +
				   " ,email" +
				   " ,PostalAddress" +
				   " ,RegistrationYear" +
				   " ,ExamMonth" +
				   " ,Assesment1Capturer" +
				   " ,Assesment1DateTime" +
				   " ,Assesment1Description" +
				   " ,RawAssesment1" +
				   " ,WeightAssesment1" +
				   " ,Assesment1" +
				   " ,Assesment1Note" +
				   " ,Assesment2Capturer" +
				   " ,Assesment2DateTime" +
				   " ,Assesment2Description" +
				   " ,RawAssesment2" +
				   " ,WeightAssesment2" +
				   " ,Assesment2" +
				   " ,Assesment2Note" +
				   " ,Assesment3Capturer" +
				   " ,Assesment3DateTime" +
				   " ,Assesment3Description" +
				   " ,RawAssesment3" +
				   " ,WeightAssesment3" +
				   " ,Assesment3" +
				   " ,Assesment3Note" +
				   " ,Assesment4Capturer" +
				   " ,Assesment4DateTime" +
				   " ,Assesment4Description" +
				   " ,RawAssesment4" +
				   " ,WeightAssesment4" +
				   " ,Assesment4" +
				   " ,Assesment4Note" +
				   " ,Assesment5Capturer" +
				   " ,Assesment5DateTime" +
				   " ,Assesment5Description" +
				   " ,RawAssesment5" +
				   " ,WeightAssesment5" +
				   " ,Assesment5" +
				   " ,Assesment5Note" +
				   " ,Assesment6Capturer" +
				   " ,Assesment6DateTime" +
				   " ,Assesment6Description" +
				   " ,RawAssesment6" +
				   " ,WeightAssesment6" +
				   " ,Assesment6" +
				   " ,Assesment6Note" +
				   " ,Assesment7Capturer" +
				   " ,Assesment7DateTime" +
				   " ,Assesment7Description" +
				   " ,RawAssesment7" +
				   " ,WeightAssesment7" +
				   " ,Assesment7" +
				   " ,Assesment7Note" +
				   " ,Assesment8Capturer" +
				   " ,Assesment8DateTime" +
				   " ,Assesment8Description" +
				   " ,RawAssesment8" +
				   " ,WeightAssesment8" +
				   " ,Assesment8" +
				   " ,Assesment8Note" +
				   " ,YearmarkCapturer" +
				   " ,YearmarkDateTime" +
				   " ,YearmarkDescription" +
				   " ,RawYearmark" +
				   " ,WeightYearmark" +
				   " ,Yearmark" +
				   " ,YearmarkNote" +
				   " ,IsatMarkCapturer" +
				   " ,IsatMarkDateTime" +
				   " ,IsatMarkDescription" +
				   " ,RawIsatMark" +
				   " ,WeightIsatMark" +
				   " ,IsatMark" +
				   " ,IsatMarkNote" +
				   " ,FinalMark" +
                "  ,PassIndicator" +

				" ,Week01Header" +
				" ,Week01Prd1" +
				" ,Week01Prd2" +
				" ,Week01Prd3" +
				" ,Week01Prd4" +
				" ,Week01Prd5" +
				" ,Week01Prd6" +
				" ,Week01Prd7" +
				" ,Week01Prd8" +
				" ,Week01Prd9" +
				" ,Week01Prd10" +

				" ,Week02Header" +
				" ,Week02Prd1" +
				" ,Week02Prd2" +
				" ,Week02Prd3" +
				" ,Week02Prd4" +
				" ,Week02Prd5" +
				" ,Week02Prd6" +
				" ,Week02Prd7" +
				" ,Week02Prd8" +
				" ,Week02Prd9" +
				" ,Week02Prd10" +

				" ,Week03Header" +
				" ,Week03Prd1" +
				" ,Week03Prd2" +
				" ,Week03Prd3" +
				" ,Week03Prd4" +
				" ,Week03Prd5" +
				" ,Week03Prd6" +
				" ,Week03Prd7" +
				" ,Week03Prd8" +
				" ,Week03Prd9" +
				" ,Week03Prd10" +

				" ,Week04Header" +
				" ,Week04Prd1" +
				" ,Week04Prd2" +
				" ,Week04Prd3" +
				" ,Week04Prd4" +
				" ,Week04Prd5" +
				" ,Week04Prd6" +
				" ,Week04Prd7" +
				" ,Week04Prd8" +
				" ,Week04Prd9" +
				" ,Week04Prd10" +

				" ,Week05Header" +
				" ,Week05Prd1" +
				" ,Week05Prd2" +
				" ,Week05Prd3" +
				" ,Week05Prd4" +
				" ,Week05Prd5" +
				" ,Week05Prd6" +
				" ,Week05Prd7" +
				" ,Week05Prd8" +
				" ,Week05Prd9" +
				" ,Week05Prd10" +

				" ,Week06Header" +
				" ,Week06Prd1" +
				" ,Week06Prd2" +
				" ,Week06Prd3" +
				" ,Week06Prd4" +
				" ,Week06Prd5" +
				" ,Week06Prd6" +
				" ,Week06Prd7" +
				" ,Week06Prd8" +
				" ,Week06Prd9" +
				" ,Week06Prd10" +

				" ,Week07Header" +
				" ,Week07Prd1" +
				" ,Week07Prd2" +
				" ,Week07Prd3" +
				" ,Week07Prd4" +
				" ,Week07Prd5" +
				" ,Week07Prd6" +
				" ,Week07Prd7" +
				" ,Week07Prd8" +
				" ,Week07Prd9" +
				" ,Week07Prd10" +

				" ,Week08Header" +
				" ,Week08Prd1" +
				" ,Week08Prd2" +
				" ,Week08Prd3" +
				" ,Week08Prd4" +
				" ,Week08Prd5" +
				" ,Week08Prd6" +
				" ,Week08Prd7" +
				" ,Week08Prd8" +
				" ,Week08Prd9" +
				" ,Week08Prd10" +

				" ,Week09Header" +
				" ,Week09Prd1" +
				" ,Week09Prd2" +
				" ,Week09Prd3" +
				" ,Week09Prd4" +
				" ,Week09Prd5" +
				" ,Week09Prd6" +
				" ,Week09Prd7" +
				" ,Week09Prd8" +
				" ,Week09Prd9" +
				" ,Week09Prd10" +

				" ,Week10Header" +
				" ,Week10Prd1" +
				" ,Week10Prd2" +
				" ,Week10Prd3" +
				" ,Week10Prd4" +
				" ,Week10Prd5" +
				" ,Week10Prd6" +
				" ,Week10Prd7" +
				" ,Week10Prd8" +
				" ,Week10Prd9" +
				" ,Week10Prd10" +
				
				" ,UnitsStandardStartDate" +
				" ,UnitsStandardEstimatedCompletionDate" +
				" ,UnitStandardAssesmentMethod" +
				" ,AchievementStatus" +
				" ,AchievementDate" +
				" ,Assessor" +
				" ,UnitStandardTrainingHours" +
				" ,UnitsStandardNote" +


			   " FROM " +
			   "  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport " +
			   "   WHERE StudentNo = @StudentNo ";

				System.Data.SqlClient.SqlCommand mySqlCommand11 = new System.Data.SqlClient.SqlCommand();
				mySqlCommand11.CommandText = strSql1;
				mySqlCommand11.Connection = mySqlConnection;
				mySqlCommand11.CommandType = CommandType.Text;
				odaStudentQuery.SelectCommand = mySqlCommand11;
				// @StudentNo is BigInt to match the long student number parsed from the grid row.
				mySqlCommand11.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = iStudentNumber;

				// Rows go into the table named by strStudentQueryDatasetReportTableName, so the
				// caller must set that name first.
				odaStudentQuery.Fill(dtsStudentQuery, strStudentQueryDatasetReportTableName);
				mySqlConnection.Close();

			}
			catch (Exception myError)
			{
				// The error is shown once per failing student, so a batch can show several
				// messages and still carry on with the remaining rows.
				MessageBox.Show(myError.Message, "Error: CreateQueryForDataSet", MessageBoxButtons.OK, MessageBoxIcon.Error);
				dtsStudentQuery = null;
			}

		}

		//Overrides Dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Releases the designer components, including Timer1, before the base form is
			// disposed.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Container for the non-visual designer components; Timer1 is created inside it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.TextBox txtCampusCode;
		/// <summary>
		/// The designer seeds it with fixed years; the first timer tick replaces them with the
		/// financial-year range.
		/// </summary>
		internal System.Windows.Forms.ComboBox cboYear;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.ComboBox cboExamMonth;
		internal System.Windows.Forms.TabControl TabControl2;
		internal System.Windows.Forms.Button btnStart;
		internal System.Windows.Forms.ComboBox cboLecturer;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.TextBox txtPastelAccNo;
		internal System.Windows.Forms.ComboBox cboPeriod;
		/// <summary>
		/// The designer list holds every report name; the first timer tick replaces it according to
		/// the record key.
		/// </summary>
		internal System.Windows.Forms.ComboBox cboReportName;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.Panel Panel4;
		internal System.Windows.Forms.DataGridView DataGridView1;
		internal System.Windows.Forms.Panel Panel3;
		internal System.Windows.Forms.TextBox txtDisplay;
		/// <summary>
		/// Hidden and disabled until Start loads the grid under the second record key.
		/// </summary>
		internal System.Windows.Forms.Button btnEmailExamResults;
		private System.Windows.Forms.TabPage tabPage1;
		internal System.Windows.Forms.TextBox txtCreateRdlcReport;
		/// <summary>
		/// Enabled by the designer and switched off on its first tick, so it acts as a one-shot
		/// start-up trigger.
		/// </summary>
		internal System.Windows.Forms.Timer Timer1;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Checked by default, so Process Reports saves files unless email is chosen; both radio
		/// buttons sit in Panel3 and so exclude each other.
		/// </summary>
		internal System.Windows.Forms.RadioButton rbtExportAsPdf;
		internal System.Windows.Forms.RadioButton rbtnEmailToStudent;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		#region " Windows Form Designer generated code "
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClassListMarks));
			this.txtCampusCode = new System.Windows.Forms.TextBox();
			this.cboYear = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.TabControl2 = new System.Windows.Forms.TabControl();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.rbtExportAsPdf = new System.Windows.Forms.RadioButton();
			this.rbtnEmailToStudent = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.txtDisplay = new System.Windows.Forms.TextBox();
			this.btnEmailExamResults = new System.Windows.Forms.Button();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.txtCreateRdlcReport = new System.Windows.Forms.TextBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.cboLecturer = new System.Windows.Forms.ComboBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtPastelAccNo = new System.Windows.Forms.TextBox();
			this.cboPeriod = new System.Windows.Forms.ComboBox();
			this.cboReportName = new System.Windows.Forms.ComboBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.TabControl2.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.Panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
			this.Panel3.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			//
			// txtCampusCode
			//
			this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtCampusCode.ForeColor = System.Drawing.Color.Black;
			this.txtCampusCode.Location = new System.Drawing.Point(86, 12);
			this.txtCampusCode.Name = "txtCampusCode";
			this.txtCampusCode.ReadOnly = true;
			this.txtCampusCode.Size = new System.Drawing.Size(34, 20);
			this.txtCampusCode.TabIndex = 343;
			//
			// cboYear
			//
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Items.AddRange(new object[] { "", "2013", "2014" });
			this.cboYear.Location = new System.Drawing.Point(86, 38);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(55, 21);
			this.cboYear.TabIndex = 347;
			//
			// Label1
			//
			this.Label1.Location = new System.Drawing.Point(10, 67);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(73, 16);
			this.Label1.TabIndex = 346;
			this.Label1.Text = "Exam Month";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// Label6
			//
			this.Label6.Location = new System.Drawing.Point(24, 16);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(57, 13);
			this.Label6.TabIndex = 342;
			this.Label6.Text = "Campus";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// Label2
			//
			this.Label2.Location = new System.Drawing.Point(40, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(41, 16);
			this.Label2.TabIndex = 344;
			this.Label2.Text = "Year";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// cboExamMonth
			//
			this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExamMonth.FormattingEnabled = true;
			this.cboExamMonth.Items.AddRange(new object[] { "06B", "11B", "", "04E", "08E", "11E", "", "03N", "11N", "", "11U", "11S" });
			this.cboExamMonth.Location = new System.Drawing.Point(86, 65);
			this.cboExamMonth.MaxDropDownItems = 20;
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(85, 21);
			this.cboExamMonth.TabIndex = 345;
			this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
			//
			// TabControl2
			//
			this.TabControl2.Controls.Add(this.TabPage4);
			this.TabControl2.Controls.Add(this.tabPage1);
			this.TabControl2.Location = new System.Drawing.Point(8, 107);
			this.TabControl2.Name = "TabControl2";
			this.TabControl2.SelectedIndex = 0;
			this.TabControl2.Size = new System.Drawing.Size(784, 511);
			this.TabControl2.TabIndex = 348;
			this.TabControl2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl2_DrawItem);
			//
			// TabPage4
			//
			this.TabPage4.Controls.Add(this.Panel4);
			this.TabPage4.Controls.Add(this.Panel3);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage4.Size = new System.Drawing.Size(776, 485);
			this.TabPage4.TabIndex = 1;
			this.TabPage4.Text = "Batch Email";
			this.TabPage4.UseVisualStyleBackColor = true;
			//
			// Panel4
			//
			this.Panel4.Controls.Add(this.DataGridView1);
			this.Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel4.Location = new System.Drawing.Point(3, 100);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(770, 382);
			this.Panel4.TabIndex = 1;
			//
			// DataGridView1
			//
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridView1.Location = new System.Drawing.Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(770, 382);
			this.DataGridView1.TabIndex = 0;
			//
			// Panel3
			//
			this.Panel3.Controls.Add(this.rbtExportAsPdf);
			this.Panel3.Controls.Add(this.rbtnEmailToStudent);
			this.Panel3.Controls.Add(this.label5);
			this.Panel3.Controls.Add(this.txtDisplay);
			this.Panel3.Controls.Add(this.btnEmailExamResults);
			this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel3.Location = new System.Drawing.Point(3, 3);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(770, 97);
			this.Panel3.TabIndex = 0;
			//
			// rbtExportAsPdf
			//
			this.rbtExportAsPdf.AutoSize = true;
			this.rbtExportAsPdf.Checked = true;
			this.rbtExportAsPdf.Location = new System.Drawing.Point(14, 40);
			this.rbtExportAsPdf.Name = "rbtExportAsPdf";
			this.rbtExportAsPdf.Size = new System.Drawing.Size(180, 17);
			this.rbtExportAsPdf.TabIndex = 200;
			this.rbtExportAsPdf.TabStop = true;
			this.rbtExportAsPdf.Text = "Export as PDF file (File / student)";
			this.rbtExportAsPdf.UseVisualStyleBackColor = true;
			//
			// rbtnEmailToStudent
			//
			this.rbtnEmailToStudent.AutoSize = true;
			this.rbtnEmailToStudent.Location = new System.Drawing.Point(14, 63);
			this.rbtnEmailToStudent.Name = "rbtnEmailToStudent";
			this.rbtnEmailToStudent.Size = new System.Drawing.Size(106, 17);
			this.rbtnEmailToStudent.TabIndex = 199;
			this.rbtnEmailToStudent.Text = "Email To Student";
			this.rbtnEmailToStudent.UseVisualStyleBackColor = true;
			//
			// label5
			//
			this.label5.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
			this.label5.Dock = System.Windows.Forms.DockStyle.Top;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(770, 20);
			this.label5.TabIndex = 198;
			this.label5.Text = "Emails may only be sent to student who are NOT BLACKLISTED";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// txtDisplay
			//
			this.txtDisplay.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtDisplay.ForeColor = System.Drawing.Color.Black;
			this.txtDisplay.Location = new System.Drawing.Point(476, 48);
			this.txtDisplay.Name = "txtDisplay";
			this.txtDisplay.ReadOnly = true;
			this.txtDisplay.Size = new System.Drawing.Size(67, 20);
			this.txtDisplay.TabIndex = 197;
			//
			// btnEmailExamResults
			//
			this.btnEmailExamResults.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.btnEmailExamResults.Enabled = false;
			this.btnEmailExamResults.Location = new System.Drawing.Point(234, 40);
			this.btnEmailExamResults.Name = "btnEmailExamResults";
			this.btnEmailExamResults.Size = new System.Drawing.Size(192, 34);
			this.btnEmailExamResults.TabIndex = 2;
			this.btnEmailExamResults.Text = "Process Reports";
			this.btnEmailExamResults.UseVisualStyleBackColor = false;
			this.btnEmailExamResults.Visible = false;
			this.btnEmailExamResults.Click += new System.EventHandler(this.btnEmailExamResults_Click);
			//
			// tabPage1
			//
			this.tabPage1.Controls.Add(this.txtCreateRdlcReport);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(776, 485);
			this.tabPage1.TabIndex = 2;
			this.tabPage1.Text = "How To Create A RDLC Report";
			this.tabPage1.UseVisualStyleBackColor = true;
			//
			// txtCreateRdlcReport
			//
			this.txtCreateRdlcReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCreateRdlcReport.Location = new System.Drawing.Point(0, 0);
			this.txtCreateRdlcReport.Multiline = true;
			this.txtCreateRdlcReport.Name = "txtCreateRdlcReport";
			this.txtCreateRdlcReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCreateRdlcReport.Size = new System.Drawing.Size(776, 485);
			this.txtCreateRdlcReport.TabIndex = 214;
			this.txtCreateRdlcReport.Text = resources.GetString("txtCreateRdlcReport.Text");
			this.txtCreateRdlcReport.Visible = false;
			//
			// btnStart
			//
			this.btnStart.BackColor = System.Drawing.Color.Lime;
			this.btnStart.Location = new System.Drawing.Point(608, 41);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(118, 50);
			this.btnStart.TabIndex = 200;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = false;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			//
			// cboLecturer
			//
			this.cboLecturer.BackColor = System.Drawing.Color.White;
			this.cboLecturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLecturer.ForeColor = System.Drawing.Color.Black;
			this.cboLecturer.Location = new System.Drawing.Point(320, 39);
			this.cboLecturer.MaxDropDownItems = 20;
			this.cboLecturer.Name = "cboLecturer";
			this.cboLecturer.Size = new System.Drawing.Size(219, 21);
			this.cboLecturer.Sorted = true;
			this.cboLecturer.TabIndex = 199;
			this.cboLecturer.SelectedIndexChanged += new System.EventHandler(this.cboLecturer_SelectedIndexChanged);
			//
			// Label8
			//
			this.Label8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label8.Location = new System.Drawing.Point(207, 43);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(110, 13);
			this.Label8.TabIndex = 198;
			this.Label8.Text = "(Optional) Lecturer";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// txtPastelAccNo
			//
			this.txtPastelAccNo.ForeColor = System.Drawing.Color.Black;
			this.txtPastelAccNo.Location = new System.Drawing.Point(679, 63);
			this.txtPastelAccNo.MaxLength = 6;
			this.txtPastelAccNo.Name = "txtPastelAccNo";
			this.txtPastelAccNo.Size = new System.Drawing.Size(38, 20);
			this.txtPastelAccNo.TabIndex = 211;
			this.txtPastelAccNo.Visible = false;
			//
			// cboPeriod
			//
			this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeriod.FormattingEnabled = true;
			this.cboPeriod.Location = new System.Drawing.Point(320, 69);
			this.cboPeriod.Name = "cboPeriod";
			this.cboPeriod.Size = new System.Drawing.Size(37, 21);
			this.cboPeriod.TabIndex = 207;
			//
			// cboReportName
			//
			this.cboReportName.BackColor = System.Drawing.Color.White;
			this.cboReportName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReportName.ForeColor = System.Drawing.Color.Black;
			this.cboReportName.Items.AddRange(new object[] { "", "Exam Results", "", "Progress Report by Surname", "Progress Report With Attendance", "Progress Report Unit Standard", "", "Marks Class List - 2 Tests", "Marks Class List - 3 Tests", "Marks Class List", "", "Class List Unit Standard" });
			this.cboReportName.Location = new System.Drawing.Point(320, 8);
			this.cboReportName.MaxDropDownItems = 20;
			this.cboReportName.Name = "cboReportName";
			this.cboReportName.Size = new System.Drawing.Size(219, 21);
			this.cboReportName.TabIndex = 209;
			//
			// Label7
			//
			this.Label7.Location = new System.Drawing.Point(210, 73);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(107, 13);
			this.Label7.TabIndex = 197;
			this.Label7.Text = "(Optional) Period";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// Label3
			//
			this.Label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label3.Location = new System.Drawing.Point(227, 12);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(90, 13);
			this.Label3.TabIndex = 208;
			this.Label3.Text = "Report Name";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// Timer1
			//
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			//
			// frmClassListMarks
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(804, 629);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.TabControl2);
			this.Controls.Add(this.cboLecturer);
			this.Controls.Add(this.txtCampusCode);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.cboYear);
			this.Controls.Add(this.cboPeriod);
			this.Controls.Add(this.txtPastelAccNo);
			this.Controls.Add(this.cboReportName);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.cboExamMonth);
			this.Name = "frmClassListMarks";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmClassListMarks";
			this.TabControl2.ResumeLayout(false);
			this.TabPage4.ResumeLayout(false);
			this.Panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		#endregion


	}
}
