/*
 * Lets a user pick a course type, course level and exam month, loads the matching rows from the
 * ExamDates table into a grid, and copies the rows the user tags into the CourseInformation table.
 * Choosing a course type fills the level and month lists. Choosing an exam month runs
 * ExtractCourseSubjects, FormatDataGrid1 and DetagAllRecords in that order; these rebuild the
 * shared DataSet and DataView fields, bind the detail boxes and clear every tag. The search tabs
 * narrow that DataView through SearchFilter, and both tagging and import walk the filtered view.
 * Import keys come from ExtractLastRefIdCourseSubjused, which leaves the next key in
 * ExtractedRefIdCourseSubj for SaveExtractedCoursSubjectData to advance per row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace TalsaZo
{
	/// <summary>
	/// Windows Forms screen whose controls are built in InitializeComponent; the loaded exam-date
	/// rows live in fields that the event handlers below share.
	/// </summary>
	public class frmCoursesViewExamDates: System.Windows.Forms.Form
	{

#region " Windows Form Designer generated code "

		/// <summary>
		/// InitializeComponent creates every control, wires all the event handlers and starts
		/// timer1, whose first tick finishes the setup.
		/// </summary>
		public frmCoursesViewExamDates()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}



		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Components such as timer1 are disposed only on an explicit Dispose, not when the
			// object is finalized.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base Form disposal also disposes the child controls held in its Controls
			// collection.
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Top panel holding the selection combo boxes, the read-only detail boxes, the search tabs
		/// and the buttons; the grid fills the area below it.
		/// </summary>
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Button btnTagAll;
		/// <summary>
		/// Bound to SubjectType after a load and set to Theory for both Nated types.
		/// btnImportSubjects_Click checks the text in this box, but the insert reads SubjectType
		/// from the row itself.
		/// </summary>
		internal System.Windows.Forms.ComboBox cboSubjectType;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.TextBox txtCourseEntryRequirements;
		internal System.Windows.Forms.TextBox txtCondonedSubjectMark;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.TextBox txtCourseCode;
		internal System.Windows.Forms.TextBox txtSubjectLevel;
		internal System.Windows.Forms.ComboBox cboCompulsarySubject;
		internal System.Windows.Forms.Label Label9;
		/// <summary>
		/// Only editable input here that is written to CourseInformation: each inserted row gets
		/// its text, upper-cased, as ShortDescription.
		/// </summary>
		internal System.Windows.Forms.TextBox txtShortDescription;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox txtSubjectsRequiredForCertification;
		internal System.Windows.Forms.TextBox txtCourseDescription;
		internal System.Windows.Forms.Label Label28;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.TextBox txtPassMark;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label20;
		internal System.Windows.Forms.TextBox txtSubjectDescription;
		internal System.Windows.Forms.Label Label19;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.TextBox txtCourseLevel;
		internal System.Windows.Forms.TextBox txtSubjectCode;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.TextBox txtSubjectExpireDate;
		internal System.Windows.Forms.TextBox txtCourseType;
		internal System.Windows.Forms.Label Label23;
		internal System.Windows.Forms.Label Label21;
		/// <summary>
		/// Its text sets what the level and month lists offer, whether the Nated defaults apply,
		/// and the apprenticeship and DhetIsat values that are stored on insert.
		/// </summary>
		internal System.Windows.Forms.ComboBox cboCourseType;
		internal System.Windows.Forms.Label Label7;
		/// <summary>
		/// Holds six-character year-month strings such as 202411. It starts disabled and is enabled
		/// once a course level is chosen.
		/// </summary>
		internal System.Windows.Forms.ComboBox cboExamMonth;
		/// <summary>
		/// Hidden and disabled in the designer; timer1_Tick is the only code here that turns it on.
		/// </summary>
		internal System.Windows.Forms.Button btnImportSubjects;
		/// <summary>
		/// Each tab holds one search box feeding SearchFilter, and the last tab, captioned Clear,
		/// resets them all.
		/// </summary>
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage6;
		internal System.Windows.Forms.Button btnFilterCourseCode;
		internal System.Windows.Forms.TextBox txtSearchCrseCode;
		internal System.Windows.Forms.TabPage TabPage7;
		internal System.Windows.Forms.TextBox txtSearchCrseDescript;
		internal System.Windows.Forms.TabPage TabPage3;
		internal System.Windows.Forms.TextBox txtSearchSubjCode;
		internal System.Windows.Forms.TextBox TextBox37;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.TextBox txtSearchSubjLev;
		internal System.Windows.Forms.TabPage TabPage5;
		internal System.Windows.Forms.TextBox txtSearchSubjDescript;
		internal System.Windows.Forms.TabPage TabPage8;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label4;
		/// <summary>
		/// Starts disabled and opens after a course type is chosen; All Levels drops the level
		/// condition from the query.
		/// </summary>
		internal System.Windows.Forms.ComboBox cboCourseLevel;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Its columns are generated from dvCourseSubjects on each load, and FormatDataGrid1 then
		/// adjusts them by name.
		/// </summary>
		internal System.Windows.Forms.DataGridView DataGridView1;
		/// <summary>
		/// Created anew by every load in ExtractCourseSubjects, with one table named CourseSubjects
		/// plus the added TagItem column. It stays null until the first exam month is loaded.
		/// </summary>
		private DataSet dtsCourseSubjects;
		/// <summary>
		/// View over CourseSubjects that the grid and the detail boxes are bound to. SearchFilter
		/// changes its RowFilter, and a foreach over it yields only the rows that pass that filter.
		/// </summary>
		private DataView dvCourseSubjects;
		/// <summary>
		/// A single adapter is reused for every load; ExtractCourseSubjects replaces its
		/// SelectCommand each time.
		/// </summary>
		private SqlDataAdapter odaCourseSubjects = new System.Data.SqlClient.SqlDataAdapter();

		/// <summary>
		/// Next key to insert into CourseInformation. ExtractLastRefIdCourseSubjused sets it, and
		/// SaveExtractedCoursSubjectData advances it in place for every tagged row after the first.
		/// </summary>
		private Int64 ExtractedRefIdCourseSubj;

		/// <summary>
		/// Shared by the load and key-lookup methods; each of them assigns a new connection here,
		/// opens it and closes it when done. SaveExtractedCoursSubjectData uses a local connection
		/// instead.
		/// </summary>
		private SqlConnection mySqlConnection;

		/// <summary>
		/// The designer enables it with the default interval, so it ticks once soon after the form
		/// is created and then turns itself off.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		#endregion
		/// <summary>
		/// Setup that waits for the first timer tick instead of running in the constructor.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Disabling the timer first keeps this setup from running again on later ticks.
			timer1.Enabled = false;

			// The import button is shown and enabled only when the record key in
			// clsProgramVariables equals this fixed GUID string. Otherwise it stays hidden and
			// disabled as the designer left it, and nothing can be imported from this form.
			if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "45320f5a-edae-df11-ad88-00226476f278")
			{
				btnImportSubjects.Enabled = true;
				btnImportSubjects.Visible = true;
			}

			// Owner drawing makes TabControl1 raise DrawItem for each tab header, and
			// TabControl1_DrawItem paints it. Without this line that handler is never called.
			this.TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
			// Set back gound color for all tabpages
			foreach (TabPage _tp in TabControl1.TabPages)
			{
				// White pages match the owner-drawn headers; this runs once, so pages added later
				// would keep their own colour.
				_tp.BackColor = Color.White;
			}
		}







		#region " Control Event Handelers "

		/// <summary>
		/// Paints one tab header per call, using e.Index to find the page. The selected tab gets a
		/// light gray fill and the others a transparent one; every caption is drawn centred in
		/// black with the control's font.
		/// </summary>
		private void TabControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// Get the TabControl's Graphics object using e.Graphics
			Graphics G = e.Graphics;
			//Get each page of the tab control and assign the Tab page into TabPage object
			TabPage Current_TabPage = this.TabControl1.TabPages[e.Index];
			Brush default_brush;

			StringFormat string_Format = new StringFormat();
			// Moves the text rectangle down by 2 pixels and makes it 2 pixels shorter, so the
			// caption sits slightly lower than the tab's full bounds.
			RectangleF tabtext_recangle = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);
			//Align the toaster
			string_Format.Alignment = StringAlignment.Center;
			//TabText contains the Name of the tab
			string TabText = Current_TabPage.Text;
			//Color is applicable only to the selected Tab
			if ((TabControl1.SelectedIndex == e.Index))
			{
				// Comparing SelectedIndex with e.Index is how the selected tab is recognised; each
				// redraw picks its colours anew.
				default_brush = new SolidBrush(Color.LightGray);
				G.FillRectangle(default_brush, e.Bounds);
				default_brush = new SolidBrush(Color.Black);
				G.DrawString(TabText, TabControl1.Font, default_brush, tabtext_recangle, string_Format);
			}
			else
			{
				// A transparent fill leaves whatever is already drawn behind an unselected tab in
				// place.
				default_brush = new SolidBrush(Color.Transparent);
				G.FillRectangle(default_brush, e.Bounds);

				//Make the toaster of the remaining tab pages
				default_brush = new SolidBrush(Color.Black);
				G.DrawString(TabText, this.TabControl1.Font, default_brush, tabtext_recangle, string_Format);
			}
		}



		// 2020/02/16 - Processingof CourseSubjects for the imports
		private void cboCourseType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Both lists are cleared first so that changing the course type does not pile items
			// from the earlier type onto the new ones.
			cboCourseLevel.Items.Clear();
			cboExamMonth.Items.Clear();
			// The year comes from the server date in clsProgramVariables, not from the local
			// clock; for example, a server date in 2024 gives 2024.
			int iCalendarYear = Convert.ToInt32(clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy"));

			// Each month entry is the year followed by a two-digit month, joined as text: with
			// 2024, 2024 + "11" gives "202411". Engineering offers levels 1 to 6 and the months
			// 11, 08 and 04 for the current year and the six years before it, which makes 21
			// entries, newest year first.
			if (cboCourseType.Text == "Nated-Engineering")
			{
				cboCourseLevel.Items.Add("1");
				cboCourseLevel.Items.Add("2");
				cboCourseLevel.Items.Add("3");
				cboCourseLevel.Items.Add("4");
				cboCourseLevel.Items.Add("5");
				cboCourseLevel.Items.Add("6");

				// Early Nov year's data
				cboExamMonth.Items.Add((iCalendarYear + "11"));
				cboExamMonth.Items.Add((iCalendarYear + "08"));
				cboExamMonth.Items.Add((iCalendarYear + "04"));
				// Prev 1 November year data
				cboExamMonth.Items.Add(((iCalendarYear - 1) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 1) + "08"));
				cboExamMonth.Items.Add(((iCalendarYear - 1) + "04"));
				// Prev prev November year data
				cboExamMonth.Items.Add(((iCalendarYear - 2) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 2) + "08"));
				cboExamMonth.Items.Add(((iCalendarYear - 2) + "04"));
				// Prev prev prev November year data
				cboExamMonth.Items.Add(((iCalendarYear - 3) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 3) + "08"));
				cboExamMonth.Items.Add(((iCalendarYear - 3) + "04"));
				// Prev prev prev prev November year data
				cboExamMonth.Items.Add(((iCalendarYear - 4) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 4) + "08"));
				cboExamMonth.Items.Add(((iCalendarYear - 4) + "04"));
				// Prev prev prev prev prev November year data
				cboExamMonth.Items.Add(((iCalendarYear - 5) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 5) + "08"));
				cboExamMonth.Items.Add(((iCalendarYear - 5) + "04"));
				// Prev prev prev prev prev prev November year data
				cboExamMonth.Items.Add(((iCalendarYear - 6) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 6) + "08"));
				cboExamMonth.Items.Add(((iCalendarYear - 6) + "04"));
			}
			else if (cboCourseType.Text == "Nated-Business")
			{
				// Business offers levels 4 to 6 and the months 06 and 11 for seven years, 14
				// entries, with June listed before November within each year.
				cboCourseLevel.Items.Add("4");
				cboCourseLevel.Items.Add("5");
				cboCourseLevel.Items.Add("6");

				cboExamMonth.Items.Add((iCalendarYear + "06"));
				cboExamMonth.Items.Add((iCalendarYear + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 1) + "06"));
				cboExamMonth.Items.Add(((iCalendarYear - 1) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 2) + "06"));
				cboExamMonth.Items.Add(((iCalendarYear - 2) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 3) + "06"));
				cboExamMonth.Items.Add(((iCalendarYear - 3) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 4) + "06"));
				cboExamMonth.Items.Add(((iCalendarYear - 4) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 5) + "06"));
				cboExamMonth.Items.Add(((iCalendarYear - 5) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 6) + "06"));
				cboExamMonth.Items.Add(((iCalendarYear - 6) + "11"));
			}
			else if (cboCourseType.Text == "NCV")
			{
				// NCV offers levels 2 to 4 and only November for seven years, 7 entries.
				cboCourseLevel.Items.Add("2");
				cboCourseLevel.Items.Add("3");
				cboCourseLevel.Items.Add("4");
				cboExamMonth.Items.Add((iCalendarYear + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 1) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 2) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 3) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 4) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 5) + "11"));
				cboExamMonth.Items.Add(((iCalendarYear - 6) + "11"));
			}

			// Every course type ends its level list with All Levels and a blank entry, including a
			// blank type or any text not matched above. A blank level makes
			// cboExamMonth_SelectedIndexChanged skip the load, and All Levels makes
			// ExtractCourseSubjects drop the level condition.
			cboCourseLevel.Items.Add("All Levels");
			cboCourseLevel.Items.Add("");
			// The level list starts disabled in the designer, and this line opens it once a type
			// has been picked.
			cboCourseLevel.Enabled = true;
		}


		/// <summary>
		/// A new level requires a new exam month choice before anything reloads.
		/// </summary>
		private void cboCourseLevel_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// If clearing the text raises the month's SelectedIndexChanged, that handler's check
			// for empty text stops a load from running.
			cboExamMonth.Text = "";
			cboExamMonth.Enabled = true;
		}

		/// <summary>
		/// Starts the load sequence once both a level and an exam month have text.
		/// </summary>
		private void cboExamMonth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Select the Subject data and load in DataGridView
			if (cboExamMonth.Text != "" && cboCourseLevel.Text != "")
			{
				// The order matters. ExtractCourseSubjects creates the table and, through binding,
				// the grid columns; FormatDataGrid1 then finds those columns by name;
				// DetagAllRecords needs the TagItem column, which exists only after the load.
				ExtractCourseSubjects();
				FormatDataGrid1();
				DetagAllRecords();

				// For both Nated types a blank short description becomes x and the subject type is
				// set to Theory, so btnImportSubjects_Click passes its checks without any typing.
				// NCV gets no defaults.
				if (cboCourseType.Text == "Nated-Business")
				{
					if (txtShortDescription.Text == "") txtShortDescription.Text = "x";
					cboSubjectType.Text = "Theory";
				}
				else if (cboCourseType.Text == "Nated-Engineering")
				{
					if (txtShortDescription.Text == "") txtShortDescription.Text = "x";
					cboSubjectType.Text = "Theory";
				}
			}
		}


		/// <summary>
		/// Queries ExamDates for the chosen course type and exam month, and the level unless All
		/// Levels is chosen, keeping only subjects whose expiry date is on or after the server
		/// date. It then rebinds the grid and the detail boxes to the result.
		/// </summary>
		private void ExtractCourseSubjects()
		{
			string strSql = "";
			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

			mySqlConnection.Open();

			// A new DataSet for each load throws away the earlier rows and their tags, so tags
			// never carry over from one exam month to the next.
			dtsCourseSubjects = new DataSet();

			string strLevelQuery = "";
			// All Levels leaves out both the CourseLevel condition and, further down, its
			// parameter; any other level text adds both.
			if (cboCourseLevel.Text == "All Levels")
			{
				strLevelQuery = "    AND ExamMonth = @ExamMonth"
						 + "   AND CourseType = @CourseType ";
			}
			else
			{
				strLevelQuery = "    AND ExamMonth = @ExamMonth"
						 + "   AND CourseType = @CourseType"
						 + "   AND CourseLevel = @CourseLevel  ";
			}

			// The prefix from clsProgramVariables goes in front of the database name, while the
			// user's choices are passed as parameters. Rows come back sorted by course description
			// and then subject description.
			strSql = "SELECT "
							 + "    ExamMonth " +
							 ",CourseType " +
							 ",CourseCode " +
							 ",CourseDescription " +
							 ",CourseLevel " +
							 ",SubjectsRequiredForCertification " +
							 ",SubjectCode " +
							 ",SubjectDescription " +
							 ",SubjectLevel " +
							 ",CompulsarySubject " +
							 ",SubjectType " +
							 ",SubjectExpireDate " +
							 ",SubjectCondoneMark " +
							 ",SubjectPassMark " +
							 ",NrOfPapersInSubject " +
							 ",PaperNames1 " +
							 ",PaperCodes1 " +
							 ",PaperNames2 " +
							 ",PaperCodes2 " +
							 ",PaperNames3 " +
							 ",PaperCodes3 " +
							 ",PaperNames4 " +
							 ",PaperCodes4 " +
							 ",PaperNames5 " +
							 ",PaperCodes5 " +
							 ",ExamDate1 " +
							 ",ExamTime1 " +
							 ",ExamDuration1 " +
							 ",ExamDate2 " +
							 ",ExamTime2 " +
							 ",ExamDuration2 " +
							 ",ExamDate3 " +
							 ",ExamTime3 " +
							 ",ExamDuration3 " +
							 ",CourseEntryRequirement " +
							 "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates " +
							 "WHERE SubjectExpireDate >= @SubjectExpireDate "
							 + strLevelQuery +
							 "ORDER BY CourseDescription " +
							 ",SubjectDescription "; ;

			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText = strSql;
			cmdToExecute.Connection = mySqlConnection;
			cmdToExecute.CommandType = System.Data.CommandType.Text;

			// Replacing the adapter's SelectCommand makes the Fill below run this query.
			odaCourseSubjects.SelectCommand = cmdToExecute;
			cmdToExecute.Parameters.Add("@SubjectExpireDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
			// Only the first six characters are sent, for example "202411"; a typed exam month
			// shorter than six characters makes Substring throw.
			cmdToExecute.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 6).Value = cboExamMonth.Text.Substring(0, 6);
			cmdToExecute.Parameters.Add("@CourseType", SqlDbType.VarChar, 40).Value = cboCourseType.Text;
			if (cboCourseLevel.Text != "All Levels")
			{
				// The level text, for example "4", goes into an Int parameter and is converted
				// when the command runs.
				cmdToExecute.Parameters.Add("@CourseLevel", SqlDbType.Int).Value = cboCourseLevel.Text;
			}

			// The connection is already open, so Fill leaves it open and the Close below is what
			// ends it. The resulting table is named CourseSubjects, and every later lookup uses
			// that name.
			odaCourseSubjects.Fill(dtsCourseSubjects, "CourseSubjects");

			mySqlConnection.Close();

			// Add Tag columns to CourseSubjects
			DataColumn dtcTagItem = new DataColumn("TagItem", typeof(bool));
			// TagItem is added after Fill, so it is not a database column and starts as DBNull in
			// every row until DetagAllRecords sets it to false. SaveExtractedCoursSubjectData
			// reads it to choose which rows to insert.
			dtsCourseSubjects.Tables["CourseSubjects"].Columns.Add(dtcTagItem);

			// Create new DataView using the table in DataSet
			dvCourseSubjects = new DataView();

			dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

			// Setting the view as DataSource generates one grid column per table column, named
			// after it, and FormatDataGrid1 depends on those names.
			DataGridView1.DataSource = dvCourseSubjects;

			dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

			// Rows can be edited, which lets the TagItem check boxes change, but the view allows
			// no new or deleted rows.
			dvCourseSubjects.AllowDelete = false;

			dvCourseSubjects.AllowEdit = true;

			dvCourseSubjects.AllowNew = false;

			// Each detail box is bound to a column of the same view the grid uses, so they share
			// one position and show the grid's current row. Old bindings are cleared first because
			// adding a second binding to the same property throws. Each binding has its own try,
			// so a failure on one column still lets the others bind.
			try
			{
				txtCourseType.DataBindings.Clear();
				txtCourseType.DataBindings.Add("Text", dvCourseSubjects, "CourseType");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//Add Coursecode
			try
			{
				txtCourseCode.DataBindings.Clear();
				txtCourseCode.DataBindings.Add("Text", dvCourseSubjects, "CourseCode");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			// Add course Description
			try
			{
				txtCourseDescription.DataBindings.Clear();
				txtCourseDescription.DataBindings.Add("Text", dvCourseSubjects, "CourseDescription");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			try
			{
				txtCourseLevel.DataBindings.Clear();
				txtCourseLevel.DataBindings.Add("Text", dvCourseSubjects, "CourseLevel");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//Add Sbjecs Required For Certifcation
			try
			{
				txtSubjectsRequiredForCertification.DataBindings.Clear();
				txtSubjectsRequiredForCertification.DataBindings.Add("Text", dvCourseSubjects, "SubjectsRequiredForCertification");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//Add Subject Type
			try
			{
				cboSubjectType.DataBindings.Clear();
				// Once bound, the combo's text follows the SubjectType of the current row, and the
				// Nated defaults set after the load replace what it shows.
				cboSubjectType.DataBindings.Add("Text", dvCourseSubjects, "SubjectType");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//Add Subject Code
			try
			{
				txtSubjectCode.DataBindings.Clear();
				txtSubjectCode.DataBindings.Add("Text", dvCourseSubjects, "SubjectCode");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			// Add Subject Description
			try
			{
				txtSubjectDescription.DataBindings.Clear();
				txtSubjectDescription.DataBindings.Add("Text", dvCourseSubjects, "SubjectDescription");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//Add Subject level
			try
			{
				txtSubjectLevel.DataBindings.Clear();
				txtSubjectLevel.DataBindings.Add("Text", dvCourseSubjects, "SubjectLevel");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//Add Subject Pass Mark
			try
			{
				txtPassMark.DataBindings.Clear();
				txtPassMark.DataBindings.Add("Text", dvCourseSubjects, "SubjectPassMark");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//Add Subject Condone mark
			try
			{
				txtCondonedSubjectMark.DataBindings.Clear();
				txtCondonedSubjectMark.DataBindings.Add("Text", dvCourseSubjects, "SubjectCondoneMark");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//   Add Subject ExpireDate
			try
			{
				txtSubjectExpireDate.DataBindings.Clear();
				txtSubjectExpireDate.DataBindings.Add("Text", dvCourseSubjects, "SubjectExpireDate");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			//Add Compulsary paper 
			try
			{
				cboCompulsarySubject.DataBindings.Clear();
				cboCompulsarySubject.DataBindings.Add("Text", dvCourseSubjects, "CompulsarySubject");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}

			try
			{
				txtCourseEntryRequirements.DataBindings.Clear();
				// The CourseEntryRequirement column feeds both this box and, on insert, the
				// CourseEntryRequirement parameter.
				txtCourseEntryRequirements.DataBindings.Add("Text", dvCourseSubjects, "CourseEntryRequirement");
			}
			catch (Exception ex)
			{
				string str = ex.Message;
			}
		}

		/// <summary>
		/// Sets grid-wide behaviour and colours, then looks up each generated column by name to set
		/// its position, header, width, visibility and read-only state.
		/// </summary>
		private void FormatDataGrid1()
		{
			//Format Datagrid2
			//.........Properties   Alignment
			//BackColor & ForeColor

			DataGridView1.AllowUserToDeleteRows = true;

			DataGridView1.AllowUserToResizeRows = true;

			DataGridView1.AllowUserToResizeColumns = true;

			DataGridView1.AllowUserToOrderColumns = true;

			// Copying from the grid to the clipboard always includes the header row.
			DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

			DataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightPink;

			DataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

			DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;

			DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.Color.Black;


			DataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;

			DataGridView1.RowsDefaultCellStyle.ForeColor = System.Drawing.Color.Black;

			// Row template settings apply to rows created afterwards; rows already generated by
			// the load keep their height.
			DataGridView1.RowTemplate.Height = 22;

			DataGridView1.RowTemplate.MinimumHeight = 15;

			// All columns are configured inside one try. A name the query did not return makes the
			// indexer give null, and the resulting exception skips every setting after it, leaving
			// those columns at their generated defaults.
			try
			{
				// DisplayIndex values run from 0 upward in the order of the query's select list,
				// except that TagItem is placed at 7, between SubjectCode and SubjectDescription.
				DataGridView1.Columns["ExamMonth"].DisplayIndex = 0;
				DataGridView1.Columns["ExamMonth"].DataPropertyName = "ExamMonth";
				DataGridView1.Columns["ExamMonth"].HeaderText = "ExamMonth";
				DataGridView1.Columns["ExamMonth"].Width = 90;
				// ExamMonth and CourseType are hidden because every loaded row has the values
				// already chosen in the combo boxes.
				DataGridView1.Columns["ExamMonth"].Visible = false;
				DataGridView1.Columns["ExamMonth"].Frozen = false;
				DataGridView1.Columns["ExamMonth"].ReadOnly = true;
				DataGridView1.Columns["ExamMonth"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamMonth"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

				DataGridView1.Columns["CourseType"].DisplayIndex = 1;
				DataGridView1.Columns["CourseType"].DataPropertyName = "CourseType";
				DataGridView1.Columns["CourseType"].HeaderText = "CourseType";
				DataGridView1.Columns["CourseType"].Width = 90;
				DataGridView1.Columns["CourseType"].Visible = false;
				DataGridView1.Columns["CourseType"].Frozen = false;
				DataGridView1.Columns["CourseType"].ReadOnly = true;
				DataGridView1.Columns["CourseType"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["CourseType"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

				DataGridView1.Columns["CourseCode"].DisplayIndex = 2;
				DataGridView1.Columns["CourseCode"].DataPropertyName = "CourseCode";
				DataGridView1.Columns["CourseCode"].HeaderText = "CourseCode";
				DataGridView1.Columns["CourseCode"].Width = 80;
				DataGridView1.Columns["CourseCode"].Visible = true;
				DataGridView1.Columns["CourseCode"].Frozen = false;
				DataGridView1.Columns["CourseCode"].ReadOnly = true;
				DataGridView1.Columns["CourseCode"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["CourseCode"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["CourseDescription"].DisplayIndex = 3;
				DataGridView1.Columns["CourseDescription"].DataPropertyName = "CourseDescription";
				DataGridView1.Columns["CourseDescription"].HeaderText = "CourseDescription";
				DataGridView1.Columns["CourseDescription"].Width = 150;
				DataGridView1.Columns["CourseDescription"].Visible = true;
				DataGridView1.Columns["CourseDescription"].Frozen = false;
				DataGridView1.Columns["CourseDescription"].ReadOnly = true;
				DataGridView1.Columns["CourseDescription"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["CourseDescription"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

				DataGridView1.Columns["CourseLevel"].DisplayIndex = 4;
				DataGridView1.Columns["CourseLevel"].DataPropertyName = "CourseLevel";
				DataGridView1.Columns["CourseLevel"].HeaderText = "CrseLev";
				DataGridView1.Columns["CourseLevel"].Width = 60;
				DataGridView1.Columns["CourseLevel"].Visible = true;
				DataGridView1.Columns["CourseLevel"].Frozen = false;
				DataGridView1.Columns["CourseLevel"].ReadOnly = true;
				DataGridView1.Columns["CourseLevel"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["CourseLevel"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				// The certification count, compulsory flag, subject type, expiry date and marks
				// are hidden in the grid but still appear in the detail boxes bound in
				// ExtractCourseSubjects.
				DataGridView1.Columns["SubjectsRequiredForCertification"].DisplayIndex = 5;
				DataGridView1.Columns["SubjectsRequiredForCertification"].DataPropertyName = "SubjectsRequiredForCertification";
				DataGridView1.Columns["SubjectsRequiredForCertification"].HeaderText = "SubjectsRequiredForCertification";
				DataGridView1.Columns["SubjectsRequiredForCertification"].Width = 60;
				DataGridView1.Columns["SubjectsRequiredForCertification"].Visible = false;
				DataGridView1.Columns["SubjectsRequiredForCertification"].Frozen = false;
				DataGridView1.Columns["SubjectsRequiredForCertification"].ReadOnly = true;
				DataGridView1.Columns["SubjectsRequiredForCertification"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["SubjectsRequiredForCertification"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

				DataGridView1.Columns["SubjectCode"].DisplayIndex = 6;
				DataGridView1.Columns["SubjectCode"].DataPropertyName = "SubjectCode";
				DataGridView1.Columns["SubjectCode"].HeaderText = "SubjectCode";
				DataGridView1.Columns["SubjectCode"].Width = 80;
				DataGridView1.Columns["SubjectCode"].Visible = true;
				DataGridView1.Columns["SubjectCode"].Frozen = false;
				DataGridView1.Columns["SubjectCode"].ReadOnly = true;
				DataGridView1.Columns["SubjectCode"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["SubjectCode"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				// TagItem is the only column left editable. As a bool column it is generated as a
				// check box, and ticking it marks a single row for import. Visible is not set
				// here, so it keeps its generated default.
				DataGridView1.Columns["TagItem"].DisplayIndex = 7;
				DataGridView1.Columns["TagItem"].DataPropertyName = "TagItem";
				DataGridView1.Columns["TagItem"].HeaderText = "TagItem";
				DataGridView1.Columns["TagItem"].Width = 60;
				DataGridView1.Columns["TagItem"].Frozen = false;
				DataGridView1.Columns["TagItem"].ReadOnly = false;
				DataGridView1.Columns["TagItem"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["TagItem"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["SubjectDescription"].DisplayIndex = 8;
				DataGridView1.Columns["SubjectDescription"].DataPropertyName = "SubjectDescription";
				DataGridView1.Columns["SubjectDescription"].HeaderText = "SubjectDescription";
				DataGridView1.Columns["SubjectDescription"].Width = 180;
				DataGridView1.Columns["SubjectDescription"].Visible = true;
				DataGridView1.Columns["SubjectDescription"].Frozen = false;
				DataGridView1.Columns["SubjectDescription"].ReadOnly = true;
				DataGridView1.Columns["SubjectDescription"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["SubjectDescription"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

				DataGridView1.Columns["SubjectLevel"].DisplayIndex = 9;
				DataGridView1.Columns["SubjectLevel"].DataPropertyName = "SubjectLevel";
				DataGridView1.Columns["SubjectLevel"].HeaderText = "SubjectLevel";
				DataGridView1.Columns["SubjectLevel"].Width = 70;
				DataGridView1.Columns["SubjectLevel"].Visible = true;
				DataGridView1.Columns["SubjectLevel"].Frozen = false;
				DataGridView1.Columns["SubjectLevel"].ReadOnly = true;
				DataGridView1.Columns["SubjectLevel"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["SubjectLevel"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["CompulsarySubject"].DisplayIndex = 10;
				DataGridView1.Columns["CompulsarySubject"].DataPropertyName = "CompulsarySubject";
				DataGridView1.Columns["CompulsarySubject"].HeaderText = "CompulsarySubject";
				DataGridView1.Columns["CompulsarySubject"].Width = 70;
				DataGridView1.Columns["CompulsarySubject"].Visible = false;
				DataGridView1.Columns["CompulsarySubject"].Frozen = false;
				DataGridView1.Columns["CompulsarySubject"].ReadOnly = true;
				DataGridView1.Columns["CompulsarySubject"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["CompulsarySubject"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["SubjectType"].DisplayIndex = 11;
				DataGridView1.Columns["SubjectType"].DataPropertyName = "SubjectType";
				DataGridView1.Columns["SubjectType"].HeaderText = "SubjectType";
				DataGridView1.Columns["SubjectType"].Width = 70;
				DataGridView1.Columns["SubjectType"].Visible = false;
				DataGridView1.Columns["SubjectType"].Frozen = false;
				DataGridView1.Columns["SubjectType"].ReadOnly = true;
				DataGridView1.Columns["SubjectType"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["SubjectType"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["SubjectExpireDate"].DisplayIndex = 12;
				DataGridView1.Columns["SubjectExpireDate"].DataPropertyName = "SubjectExpireDate";
				DataGridView1.Columns["SubjectExpireDate"].HeaderText = "SubjectExpireDate";
				DataGridView1.Columns["SubjectExpireDate"].Width = 70;
				DataGridView1.Columns["SubjectExpireDate"].Visible = false;
				DataGridView1.Columns["SubjectExpireDate"].Frozen = false;
				DataGridView1.Columns["SubjectExpireDate"].ReadOnly = true;
				DataGridView1.Columns["SubjectExpireDate"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["SubjectExpireDate"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["SubjectCondoneMark"].DisplayIndex = 13;
				DataGridView1.Columns["SubjectCondoneMark"].DataPropertyName = "SubjectCondoneMark";
				DataGridView1.Columns["SubjectCondoneMark"].HeaderText = "SubjectCondoneMark";
				DataGridView1.Columns["SubjectCondoneMark"].Width = 70;
				DataGridView1.Columns["SubjectCondoneMark"].Visible = false;
				DataGridView1.Columns["SubjectCondoneMark"].Frozen = false;
				DataGridView1.Columns["SubjectCondoneMark"].ReadOnly = true;
				DataGridView1.Columns["SubjectCondoneMark"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["SubjectCondoneMark"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["SubjectPassMark"].DisplayIndex = 14;
				DataGridView1.Columns["SubjectPassMark"].DataPropertyName = "SubjectPassMark";
				DataGridView1.Columns["SubjectPassMark"].HeaderText = "SubjectPassMark";
				DataGridView1.Columns["SubjectPassMark"].Width = 70;
				DataGridView1.Columns["SubjectPassMark"].Visible = false;
				DataGridView1.Columns["SubjectPassMark"].Frozen = false;
				DataGridView1.Columns["SubjectPassMark"].ReadOnly = true;
				DataGridView1.Columns["SubjectPassMark"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["SubjectPassMark"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["NrOfPapersInSubject"].DisplayIndex = 15;
				DataGridView1.Columns["NrOfPapersInSubject"].DataPropertyName = "NrOfPapersInSubject";
				DataGridView1.Columns["NrOfPapersInSubject"].HeaderText = "NrOfPapersInSubject";
				DataGridView1.Columns["NrOfPapersInSubject"].Width = 70;
				DataGridView1.Columns["NrOfPapersInSubject"].Visible = false;
				DataGridView1.Columns["NrOfPapersInSubject"].Frozen = false;
				DataGridView1.Columns["NrOfPapersInSubject"].ReadOnly = true;
				DataGridView1.Columns["NrOfPapersInSubject"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["NrOfPapersInSubject"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				// Paper name and code pairs 1 to 3 are shown and pairs 4 and 5 are hidden,
				// although SaveExtractedCoursSubjectData still checks pair 4 for a term mark.
				DataGridView1.Columns["PaperNames1"].DisplayIndex = 16;
				DataGridView1.Columns["PaperNames1"].DataPropertyName = "PaperNames1";
				DataGridView1.Columns["PaperNames1"].HeaderText = "PaperNames1";
				DataGridView1.Columns["PaperNames1"].Width = 70;
				DataGridView1.Columns["PaperNames1"].Visible = true;
				DataGridView1.Columns["PaperNames1"].Frozen = false;
				DataGridView1.Columns["PaperNames1"].ReadOnly = true;
				DataGridView1.Columns["PaperNames1"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperNames1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperCodes1"].DisplayIndex = 17;
				DataGridView1.Columns["PaperCodes1"].DataPropertyName = "PaperCodes1";
				DataGridView1.Columns["PaperCodes1"].HeaderText = "PaperCodes1";
				DataGridView1.Columns["PaperCodes1"].Width = 70;
				DataGridView1.Columns["PaperCodes1"].Visible = true;
				DataGridView1.Columns["PaperCodes1"].Frozen = false;
				DataGridView1.Columns["PaperCodes1"].ReadOnly = true;
				DataGridView1.Columns["PaperCodes1"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperCodes1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperNames2"].DisplayIndex = 18;
				DataGridView1.Columns["PaperNames2"].DataPropertyName = "PaperNames2";
				DataGridView1.Columns["PaperNames2"].HeaderText = "PaperNames2";
				DataGridView1.Columns["PaperNames2"].Width = 70;
				DataGridView1.Columns["PaperNames2"].Visible = true;
				DataGridView1.Columns["PaperNames2"].Frozen = false;
				DataGridView1.Columns["PaperNames2"].ReadOnly = true;
				DataGridView1.Columns["PaperNames2"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperNames2"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperCodes2"].DisplayIndex = 19;
				DataGridView1.Columns["PaperCodes2"].DataPropertyName = "PaperCodes2";
				DataGridView1.Columns["PaperCodes2"].HeaderText = "PaperCodes2";
				DataGridView1.Columns["PaperCodes2"].Width = 70;
				DataGridView1.Columns["PaperCodes2"].Visible = true;
				DataGridView1.Columns["PaperCodes2"].Frozen = false;
				DataGridView1.Columns["PaperCodes2"].ReadOnly = true;
				DataGridView1.Columns["PaperCodes2"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperCodes2"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperNames3"].DisplayIndex = 20;
				DataGridView1.Columns["PaperNames3"].DataPropertyName = "PaperNames3";
				DataGridView1.Columns["PaperNames3"].HeaderText = "PaperNames3";
				DataGridView1.Columns["PaperNames3"].Width = 70;
				DataGridView1.Columns["PaperNames3"].Visible = true;
				DataGridView1.Columns["PaperNames3"].Frozen = false;
				DataGridView1.Columns["PaperNames3"].ReadOnly = true;
				DataGridView1.Columns["PaperNames3"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperNames3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperCodes3"].DisplayIndex = 21;
				DataGridView1.Columns["PaperCodes3"].DataPropertyName = "PaperCodes3";
				DataGridView1.Columns["PaperCodes3"].HeaderText = "PaperCodes3";
				DataGridView1.Columns["PaperCodes3"].Width = 70;
				DataGridView1.Columns["PaperCodes3"].Visible = true;
				DataGridView1.Columns["PaperCodes3"].Frozen = false;
				DataGridView1.Columns["PaperCodes3"].ReadOnly = true;
				DataGridView1.Columns["PaperCodes3"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperCodes3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperNames4"].DisplayIndex = 22;
				DataGridView1.Columns["PaperNames4"].DataPropertyName = "PaperNames4";
				DataGridView1.Columns["PaperNames4"].HeaderText = "PaperNames4";
				DataGridView1.Columns["PaperNames4"].Width = 70;
				DataGridView1.Columns["PaperNames4"].Visible = false;
				DataGridView1.Columns["PaperNames4"].Frozen = false;
				DataGridView1.Columns["PaperNames4"].ReadOnly = true;
				DataGridView1.Columns["PaperNames4"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperNames4"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperCodes4"].DisplayIndex = 23;
				DataGridView1.Columns["PaperCodes4"].DataPropertyName = "PaperCodes4";
				DataGridView1.Columns["PaperCodes4"].HeaderText = "PaperCodes4";
				DataGridView1.Columns["PaperCodes4"].Width = 70;
				DataGridView1.Columns["PaperCodes4"].Visible = false;
				DataGridView1.Columns["PaperCodes4"].Frozen = false;
				DataGridView1.Columns["PaperCodes4"].ReadOnly = true;
				DataGridView1.Columns["PaperCodes4"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperCodes4"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperNames5"].DisplayIndex = 24;
				DataGridView1.Columns["PaperNames5"].DataPropertyName = "PaperNames5";
				DataGridView1.Columns["PaperNames5"].HeaderText = "PaperNames5";
				DataGridView1.Columns["PaperNames5"].Width = 70;
				DataGridView1.Columns["PaperNames5"].Visible = false;
				DataGridView1.Columns["PaperNames5"].Frozen = false;
				DataGridView1.Columns["PaperNames5"].ReadOnly = true;
				DataGridView1.Columns["PaperNames5"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperNames5"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["PaperCodes5"].DisplayIndex = 25;
				DataGridView1.Columns["PaperCodes5"].DataPropertyName = "PaperCodes5";
				DataGridView1.Columns["PaperCodes5"].HeaderText = "PaperCodes5";
				DataGridView1.Columns["PaperCodes5"].Width = 70;
				DataGridView1.Columns["PaperCodes5"].Visible = false;
				DataGridView1.Columns["PaperCodes5"].Frozen = false;
				DataGridView1.Columns["PaperCodes5"].ReadOnly = true;
				DataGridView1.Columns["PaperCodes5"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["PaperCodes5"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				// Date, time and duration are shown for each of the three exam sittings.
				DataGridView1.Columns["ExamDate1"].DisplayIndex = 26;
				DataGridView1.Columns["ExamDate1"].DataPropertyName = "ExamDate1";
				DataGridView1.Columns["ExamDate1"].HeaderText = "ExamDate1";
				DataGridView1.Columns["ExamDate1"].Width = 70;
				DataGridView1.Columns["ExamDate1"].Visible = true;
				DataGridView1.Columns["ExamDate1"].Frozen = false;
				DataGridView1.Columns["ExamDate1"].ReadOnly = true;
				DataGridView1.Columns["ExamDate1"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamDate1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamTime1"].DisplayIndex = 27;
				DataGridView1.Columns["ExamTime1"].DataPropertyName = "ExamTime1";
				DataGridView1.Columns["ExamTime1"].HeaderText = "ExamTime1";
				DataGridView1.Columns["ExamTime1"].Width = 70;
				DataGridView1.Columns["ExamTime1"].Visible = true;
				DataGridView1.Columns["ExamTime1"].Frozen = false;
				DataGridView1.Columns["ExamTime1"].ReadOnly = true;
				DataGridView1.Columns["ExamTime1"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamTime1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamDuration1"].DisplayIndex = 28;
				DataGridView1.Columns["ExamDuration1"].DataPropertyName = "ExamDuration1";
				DataGridView1.Columns["ExamDuration1"].HeaderText = "ExamDuration1";
				DataGridView1.Columns["ExamDuration1"].Width = 70;
				DataGridView1.Columns["ExamDuration1"].Visible = true;
				DataGridView1.Columns["ExamDuration1"].Frozen = false;
				DataGridView1.Columns["ExamDuration1"].ReadOnly = true;
				DataGridView1.Columns["ExamDuration1"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamDuration1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamDate2"].DisplayIndex = 29;
				DataGridView1.Columns["ExamDate2"].DataPropertyName = "ExamDate2";
				DataGridView1.Columns["ExamDate2"].HeaderText = "ExamDate2";
				DataGridView1.Columns["ExamDate2"].Width = 70;
				DataGridView1.Columns["ExamDate2"].Visible = true;
				DataGridView1.Columns["ExamDate2"].Frozen = false;
				DataGridView1.Columns["ExamDate2"].ReadOnly = true;
				DataGridView1.Columns["ExamDate2"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamDate2"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamTime2"].DisplayIndex = 30;
				DataGridView1.Columns["ExamTime2"].DataPropertyName = "ExamTime2";
				DataGridView1.Columns["ExamTime2"].HeaderText = "ExamTime2";
				DataGridView1.Columns["ExamTime2"].Width = 70;
				DataGridView1.Columns["ExamTime2"].Visible = true;
				DataGridView1.Columns["ExamTime2"].Frozen = false;
				DataGridView1.Columns["ExamTime2"].ReadOnly = true;
				DataGridView1.Columns["ExamTime2"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamTime2"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamDuration2"].DisplayIndex = 31;
				DataGridView1.Columns["ExamDuration2"].DataPropertyName = "ExamDuration2";
				DataGridView1.Columns["ExamDuration2"].HeaderText = "ExamDuration2";
				DataGridView1.Columns["ExamDuration2"].Width = 70;
				DataGridView1.Columns["ExamDuration2"].Visible = true;
				DataGridView1.Columns["ExamDuration2"].Frozen = false;
				DataGridView1.Columns["ExamDuration2"].ReadOnly = true;
				DataGridView1.Columns["ExamDuration2"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamDuration2"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamDate3"].DisplayIndex = 32;
				DataGridView1.Columns["ExamDate3"].DataPropertyName = "ExamDate3";
				DataGridView1.Columns["ExamDate3"].HeaderText = "ExamDate3";
				DataGridView1.Columns["ExamDate3"].Width = 70;
				DataGridView1.Columns["ExamDate3"].Visible = true;
				DataGridView1.Columns["ExamDate3"].Frozen = false;
				DataGridView1.Columns["ExamDate3"].ReadOnly = true;
				DataGridView1.Columns["ExamDate3"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamDate3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamTime3"].DisplayIndex = 33;
				DataGridView1.Columns["ExamTime3"].DataPropertyName = "ExamTime3";
				DataGridView1.Columns["ExamTime3"].HeaderText = "ExamTime3";
				DataGridView1.Columns["ExamTime3"].Width = 70;
				DataGridView1.Columns["ExamTime3"].Visible = true;
				DataGridView1.Columns["ExamTime3"].Frozen = false;
				DataGridView1.Columns["ExamTime3"].ReadOnly = true;
				DataGridView1.Columns["ExamTime3"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamTime3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamDuration3"].DisplayIndex = 34;
				DataGridView1.Columns["ExamDuration3"].DataPropertyName = "ExamDuration3";
				DataGridView1.Columns["ExamDuration3"].HeaderText = "ExamDuration3";
				DataGridView1.Columns["ExamDuration3"].Width = 70;
				DataGridView1.Columns["ExamDuration3"].Visible = true;
				DataGridView1.Columns["ExamDuration3"].Frozen = false;
				DataGridView1.Columns["ExamDuration3"].ReadOnly = true;
				DataGridView1.Columns["ExamDuration3"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamDuration3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["ExamDuration3"].DisplayIndex = 35;
				DataGridView1.Columns["ExamDuration3"].DataPropertyName = "CourseEntryRequirement";
				DataGridView1.Columns["ExamDuration3"].HeaderText = "CourseEntryRequirement";
				DataGridView1.Columns["ExamDuration3"].Width = 200;
				DataGridView1.Columns["ExamDuration3"].Visible = true;
				DataGridView1.Columns["ExamDuration3"].Frozen = false;
				DataGridView1.Columns["ExamDuration3"].ReadOnly = true;
				DataGridView1.Columns["ExamDuration3"].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["ExamDuration3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			}
			catch (Exception ex)
			{
				// A failure while configuring columns ends here, and the grid keeps whatever
				// settings were applied before it.
				string str = ex.Message;
			}
		}




		/// <summary>
		/// Sets TagItem to false on each row that passes the view's filter. Right after a load the
		/// new view has no filter, so every row is cleared.
		/// </summary>
		private void DetagAllRecords()
		{
			foreach (DataRowView drwView in dvCourseSubjects)
			{
				drwView["TagItem"] = false;
			}

			// Refresh repaints the grid so the cleared check boxes appear at once.
			DataGridView1.Refresh();
		}


		/// <summary>
		/// Tags only the rows visible under the current search filter, so filtering first and then
		/// pressing Tag All limits an import to that subset.
		/// </summary>
		private void btnTagAll_Click(System.Object sender, System.EventArgs e)
		{
			// Tag all active records to apply the DIRECT & condition & concurrency
			ExtractLastRefIdCourseSubjused();

			foreach (DataRowView drwView in dvCourseSubjects)
			{
				// Writing through the DataRowView changes the underlying row, and the grid's check
				// box column shows the change.
				drwView["TagItem"] = true;
			}
		}


		/// <summary>
		/// Copies the course code of the grid's current row into the course code search box. Its
		/// TextChanged then reruns SearchFilter and narrows the grid to codes containing that text.
		/// </summary>
		private void btnFilterCourseCode_Click(System.Object sender, System.EventArgs e)
		{
			txtSearchCrseCode.Text = txtCourseCode.Text;
		}

		/// <summary>
		/// The last tab, captioned Clear, acts as a reset. Emptying each search box fires its
		/// TextChanged and reruns SearchFilter, and then the first tab is selected again. The
		/// course code box is left alone when it is read-only.
		/// </summary>
		private void TabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (this.TabControl1.SelectedTab.Text == "Clear")
			{
				if (!txtSearchCrseCode.ReadOnly)
				{
					txtSearchCrseCode.Text = "";
				}
				txtSearchSubjDescript.Text = "";
				txtSearchSubjLev.Text = "";
				txtSearchSubjCode.Text = "";
				txtSearchCrseDescript.Text = "";
				// Moving back to tab 0 keeps Clear from staying selected, so choosing it again
				// raises this event again.
				TabControl1.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Each search box reruns the whole filter, so the five criteria combine instead of
		/// replacing one another.
		/// </summary>
		private void txtSearchCrseCode_TextChanged(object sender, EventArgs e)
		{
			SearchFilter();
		}


		private void txtSearchCrseDescript_TextChanged(object sender, EventArgs e)
		{
			SearchFilter();
		}


		private void txtSearchSubjCode_TextChanged(object sender, EventArgs e)
		{
			SearchFilter();
		}

		private void txtSearchSubjLev_TextChanged(object sender, EventArgs e)
		{
			SearchFilter();
		}

		private void txtSearchSubjDescript_TextChanged(object sender, EventArgs e)
		{
			SearchFilter();
		}

		/// <summary>
		/// Rebuilds the view's RowFilter from the five search boxes. Each non-empty box adds an AND
		/// condition: the text fields use Like with * at both ends to match anywhere in the value,
		/// and the level field uses equality.
		/// </summary>
		private void SearchFilter()
		{
			//.........Selection.................


			try
			{
				//search on all items
				string strCourseCodeSearchFilter;
				if (txtSearchCrseCode.Text != "")
				{
					strCourseCodeSearchFilter = " AND CourseCode  Like '*" + txtSearchCrseCode.Text + "*'  ";
				}
				else
				{
					strCourseCodeSearchFilter = " ";
				}

				string strCourseDesriptionSearchFilter;
				if (txtSearchCrseDescript.Text != "")
				{
					strCourseDesriptionSearchFilter = " AND CourseDescription Like '*" + txtSearchCrseDescript.Text + "*'  ";
				}
				else
				{
					strCourseDesriptionSearchFilter = " ";
				}

				string strSubjectCodeSearchFilter;
				if (txtSearchSubjCode.Text != "")
				{
					strSubjectCodeSearchFilter = " AND SubjectCode  Like '*" + txtSearchSubjCode.Text + "*'  ";
				}
				else
				{
					strSubjectCodeSearchFilter = " ";
				}

				string strSubjectDescriptionSearchFilter;
				if (txtSearchSubjDescript.Text != "")
				{
					strSubjectDescriptionSearchFilter = " AND SubjectDescription  Like '*" + txtSearchSubjDescript.Text + "*'  ";
				}
				else
				{
					strSubjectDescriptionSearchFilter = " ";
				}

				string strSubjectLevelSearchFilter;
				if (txtSearchSubjLev.Text != "")
				{
					// The level text goes in unquoted, so it is compared as a number. A
					// non-numeric entry makes the filter expression fail, and the catch below
					// handles that.
					strSubjectLevelSearchFilter = " AND  SubjectLevel  = " + txtSearchSubjLev.Text + " ";
				}
				else
				{
					strSubjectLevelSearchFilter = " ";
				}


				// The first condition is always present, so every optional part can begin with
				// AND. Example: course code N4 and subject level 2 give CourseCode <> 'XxXxXxX'
				// AND CourseCode Like '*N4*' AND SubjectLevel = 2, and the blank parts add only
				// spaces.
				string strFilter = " CourseCode <> 'XxXxXxX'   "
														+ strCourseCodeSearchFilter
														+ strCourseDesriptionSearchFilter
														+ strSubjectCodeSearchFilter
														+ strSubjectDescriptionSearchFilter
														+ strSubjectLevelSearchFilter;

				dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

				dvCourseSubjects.AllowDelete = false;

				dvCourseSubjects.AllowEdit = true;

				dvCourseSubjects.AllowNew = false;

				// Setting RowFilter applies the filter to the view at once, and the grid and the
				// bound boxes follow it.
				dvCourseSubjects.RowFilter = strFilter;

				// CurrentRows keeps unchanged, added and modified rows and leaves out deleted
				// ones.
				dvCourseSubjects.RowStateFilter = DataViewRowState.CurrentRows;
			}
			catch (Exception ex)
			{
				// Errors, including a search typed before any exam month has been loaded while the
				// DataSet is still null, are shown with the exception type as the caption.
				MessageBox.Show(ex.Message, ex.GetType().ToString());
			}
		}



		// 2020/02/19 - Save the tagged Item
		private void btnImportSubjects_Click(System.Object sender, System.EventArgs e)
		{
			// The Nated defaults are applied here as they are after a load, so for both Nated
			// types the two checks below pass.
			if (cboCourseType.Text == "Nated-Business")
			{
				if (txtShortDescription.Text == "") txtShortDescription.Text = "x";
				cboSubjectType.Text = "Theory";
			}
			else if (cboCourseType.Text == "Nated-Engineering")
			{
				if (txtShortDescription.Text == "") txtShortDescription.Text = "x";
				cboSubjectType.Text = "Theory";
			}

			// An NCV import needs a typed short description and a subject type; if either is
			// blank, a message is shown and nothing is saved.
			if (txtShortDescription.Text == "")
			{
				MessageBox.Show("Please supply a short description for this subjects." + Environment.NewLine
												+ Environment.NewLine + "(The same Subject from different courses and levels " +
												"should share the same short description)", "No short description supplied", MessageBoxButtons.OK, MessageBoxIcon.Information);

				// Show only makes the control visible; it does not move focus to it.
				txtShortDescription.Show();
			}
			else if (cboSubjectType.Text == "")
			{
				MessageBox.Show("Please select the subject type as it appears not to be captured in the Exam dates database.", "No short description supplied", MessageBoxButtons.OK, MessageBoxIcon.Information);

				cboSubjectType.Show();
			}

			else
				SaveExtractedCoursSubjectData();
		}


		// 2020/02/19 - Save the tagged Item
		private void ExtractLastRefIdCourseSubjused()
		{
			// Opens a new connection in the shared field; it is closed at the end of this method.
			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

			mySqlConnection.Open();
			string strSql = "";
			// TOP(1) with a descending sort returns the highest RefIdCourseSubj in
			// CourseInformation, or no row when the table is empty.
			strSql = "SELECT  TOP(1) RefIdCourseSubj "
							 + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation "
							 + "ORDER BY RefIdCourseSubj DESC ";

			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText = strSql;
			cmdToExecute.Connection = mySqlConnection;
			cmdToExecute.CommandType = System.Data.CommandType.Text;

			SqlDataReader dtrGetRecord;
			dtrGetRecord = cmdToExecute.ExecuteReader();

			// This seed string is used as it stands when the query returns no row.
			string strNextRefIdCourseSubj = "104000000000000";

			// The break means at most one row is read, which is all TOP(1) can return anyway.
			while (dtrGetRecord.Read())
			{
				strNextRefIdCourseSubj = dtrGetRecord.GetValue(0).ToString();

				break;
			}


			// The last two digits of the key are dropped by taking its first 13 characters, so the
			// key string must be at least 13 characters long. Example: 123456789012345 gives
			// 1234567890123.
			Int64 iCurrentRefIdCourseSubj = Convert.ToInt64(strNextRefIdCourseSubj.Substring(0, 13));

			// Continuing the example, the increment gives 1234567890124, and multiplying by 100
			// gives 123456789012400.
			iCurrentRefIdCourseSubj++;

			iCurrentRefIdCourseSubj = iCurrentRefIdCourseSubj * 100;

			// The campus code fills the two low digits; with iUserKampusKode 7 the result is
			// 123456789012407. This layout holds only while the code is between 0 and 99, since a
			// larger code would carry into the counter digits.
			ExtractedRefIdCourseSubj = iCurrentRefIdCourseSubj + clsProgramVariables.iUserKampusKode;

			// The reader is closed before its connection.
			dtrGetRecord.Close();

			mySqlConnection.Close();
		}


		// 2020/02/19 - Save the tagged Item
		private void SaveExtractedCoursSubjectData()
		{
			// A local connection, separate from the field, stays open through the whole loop and
			// is shared by every insert.
			SqlConnection mySqlConnection;
			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

			mySqlConnection.Open();

			string strPaperNames1, strPaperCodes1, strPaperNames2, strPaperCodes2, strPaperNames3, strPaperCodes3, strPaperNames4, strPaperCodes4;
			string strSql = "";

			// Starts at -1 so the first tagged row raises it to 0 and uses the key just computed;
			// only rows after that advance the key.
			int iExtractRecords = -1;

			//Increment 
			ExtractLastRefIdCourseSubjused();

			// Visits only the rows that pass the current search filter, and inserts only those
			// whose TagItem reads as TRUE. A DBNull tag turns into an empty string, so rows that
			// were never tagged are skipped.
			foreach (DataRowView drwView in dvCourseSubjects)
			{
				// The outer try covers building the command from row values; the inner try further
				// down covers only ExecuteNonQuery.
				try
				{
					//Tag all Course Subj records and run scan until all processed with Direct and statment and data concurrency
					if (drwView["TagItem"].ToString().ToUpper() == "TRUE")
					{

						iExtractRecords++;

						// 2019/02/26 - Changed to cater for the Tag column feature only [definition option]... 
						strSql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation "
						+ "    (  RefIdCourseSubj "
						+ ",CourseType "
						+ ",CourseCode "
						+ ",CourseDescription "
						+ ",CourseLevel "
						+ ",SubjectsRequiredForCertification"
						+ ", CourseEntryRequirement "
						+ ",SubjectType "
						+ ",SubjectCode "
						+ ",SubjectDescription "
						+ ",SubjectLevel "
						+ ",SubjectPassMark "
						+ ",SubjectCondoneMark "
						+ ",SubjectExpireDate "
						+ ",CompulsarySubject"
						+ ",ShortDescription "
						+ ",MayEnrollForApprenticeship "
						+ ",DhetYearmarkPaperNo "
						+ ",DhetYearmarkPaperCode "
						+ ",DhetIsatPaperNo "
						+ ",DhetIsatPaperCode "
						+ "    )  "
						+ "                                 "
						+ "VALUES "
						+ "                                 "
						+ "   (   @RefIdCourseSubj "
						+ ",@CourseType "
						+ ",@CourseCode "
						+ ",@CourseDescription "
						+ ",@CourseLevel "
						+ ",@SubjectsRequiredForCertification"
						+ ", @CourseEntryRequirement "
						+ ",@SubjectType "
						+ ",@SubjectCode "
						+ ",@SubjectDescription "
						+ ",@SubjectLevel "
						+ ",@SubjectPassMark "
						+ ",@SubjectCondoneMark "
						+ ",@SubjectExpireDate "
						+ ",@CompulsarySubject"
						+ ",@ShortDescription "
						+ ",@MayEnrollForApprenticeship "
						+ ",@DhetYearmarkPaperNo "
						+ ",@DhetYearmarkPaperCode "
						+ ",@DhetIsatPaperNo "
						+ ",@DhetIsatPaperCode "
						+ "   )                                 "
						+ "                                 "
						+ "" +

						"";

						// A new command for each row keeps each insert's parameters separate.
						SqlCommand cmdToExecute = new SqlCommand();

						cmdToExecute.CommandText = strSql;

						cmdToExecute.Connection = mySqlConnection;

						cmdToExecute.CommandType = System.Data.CommandType.Text;


						// Increment and allocate new key RefId record When there is more than 1 record to be allocated
						//  Once Increment the RefId we can write this record into the RefId field
						if (iExtractRecords > 0)
						{
							// This repeats the step from ExtractLastRefIdCourseSubjused on the
							// stored key: 123456789012407 becomes 1234567890124, then
							// 1234567890125, then 123456789012500, and 123456789012507 with campus
							// code 7. The key advances whether or not the previous insert
							// succeeded.
							ExtractedRefIdCourseSubj = Convert.ToInt64(ExtractedRefIdCourseSubj.ToString().Substring(0, 13));

							ExtractedRefIdCourseSubj++;

							ExtractedRefIdCourseSubj = ExtractedRefIdCourseSubj * 100;

							ExtractedRefIdCourseSubj = ExtractedRefIdCourseSubj + clsProgramVariables.iUserKampusKode;
						}


						// Values come from the DataRowView, and so from the ExamDates query,
						// except ShortDescription, which is the text box upper-cased; for example,
						// x becomes X.
						cmdToExecute.Parameters.Add("@RefIdCourseSubj", SqlDbType.BigInt).Value = ExtractedRefIdCourseSubj;
						cmdToExecute.Parameters.Add("@CourseType", SqlDbType.VarChar, 40).Value = drwView["CourseType"].ToString();
						cmdToExecute.Parameters.Add("@CourseCode", SqlDbType.VarChar, 8).Value = (drwView["CourseCode"].ToString());
						cmdToExecute.Parameters.Add("@CourseDescription", SqlDbType.VarChar, 245).Value = drwView["CourseDescription"];
						cmdToExecute.Parameters.Add("@CourseLevel", SqlDbType.Int).Value = drwView["CourseLevel"].ToString();
						// These Convert.ToInt32 calls throw on a NULL or non-numeric value. The
						// outer catch then shows the message and the loop moves on to the next
						// row.
						cmdToExecute.Parameters.Add("@SubjectsRequiredForCertification", SqlDbType.Int).Value = Convert.ToInt32(drwView["SubjectsRequiredForCertification"].ToString());
						cmdToExecute.Parameters.Add("@CourseEntryRequirement", SqlDbType.VarChar, 50).Value = (drwView["CourseEntryRequirement"].ToString());
						cmdToExecute.Parameters.Add("@SubjectType", SqlDbType.VarChar, 10).Value = drwView["SubjectType"].ToString();
						cmdToExecute.Parameters.Add("@SubjectCode", SqlDbType.VarChar, 8).Value = (drwView["SubjectCode"].ToString());
						cmdToExecute.Parameters.Add("@SubjectDescription", SqlDbType.VarChar, 245).Value = (drwView["SubjectDescription"].ToString());
						cmdToExecute.Parameters.Add("@SubjectLevel", SqlDbType.Int).Value = Convert.ToInt32(drwView["SubjectLevel"].ToString());
						cmdToExecute.Parameters.Add("@SubjectPassMark", SqlDbType.Int).Value = Convert.ToInt32(drwView["SubjectPassMark"]);
						cmdToExecute.Parameters.Add("@SubjectCondoneMark", SqlDbType.Int).Value = Convert.ToInt32(drwView["SubjectCondoneMark"].ToString());
						// The expiry date is passed as the row value's text and converted to
						// DateTime when the command runs.
						cmdToExecute.Parameters.Add("@SubjectExpireDate", SqlDbType.DateTime).Value = drwView["SubjectExpireDate"].ToString();
						cmdToExecute.Parameters.Add("@CompulsarySubject", SqlDbType.VarChar, 50).Value = (drwView["CompulsarySubject"].ToString());
						cmdToExecute.Parameters.Add("@ShortDescription", SqlDbType.VarChar, 10).Value = txtShortDescription.Text.ToUpper();

						// Only Nated-Engineering rows are stored with MayEnrollForApprenticeship
						// set to true.
						if (cboCourseType.Text == "Nated-Engineering")
						{
							cmdToExecute.Parameters.Add("@MayEnrollForApprenticeship", SqlDbType.Bit).Value = true;
						}
						else
						{
							cmdToExecute.Parameters.Add("@MayEnrollForApprenticeship", SqlDbType.Bit).Value = false;
						}

						// Pick up YearMark Paper information                                                
						strPaperNames1 = (drwView["PaperNames1"].ToString());
						strPaperCodes1 = (drwView["PaperCodes1"].ToString());
						strPaperNames2 = drwView["PaperNames2"].ToString();
						strPaperCodes2 = drwView["PaperCodes2"].ToString();
						strPaperNames3 = drwView["PaperNames3"].ToString();
						strPaperCodes3 = drwView["PaperCodes3"].ToString();
						strPaperNames4 = drwView["PaperNames4"].ToString();
						strPaperCodes4 = drwView["PaperCodes4"].ToString();

						//Check Yearmark 
						if (strPaperNames1.ToUpper() == "TERM MARK")
						{
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperNo", SqlDbType.VarChar, 10).Value = "01";
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperCode", SqlDbType.VarChar, 10).Value = strPaperCodes1;
						}
						else if (strPaperNames2.ToUpper() == "TERM MARK")
						{
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperNo", SqlDbType.VarChar, 10).Value = "02";
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperCode", SqlDbType.VarChar, 10).Value = strPaperCodes2;
						}
						else if (strPaperNames3.ToUpper() == "TERM MARK")
						{
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperNo", SqlDbType.VarChar, 10).Value = "03";
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperCode", SqlDbType.VarChar, 10).Value = strPaperCodes3;
						}
						else if (strPaperNames4.ToUpper() == "TERM MARK")
						{
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperNo", SqlDbType.VarChar, 10).Value = "04";
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperCode", SqlDbType.VarChar, 10).Value = strPaperCodes4;
						}
						else //Single Yearmark
						{
							// When no paper is named TERM MARK, the fixed values 02 and EB are
							// stored.
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperNo", SqlDbType.VarChar, 10).Value = "02";
							cmdToExecute.Parameters.Add("@DhetYearmarkPaperCode", SqlDbType.VarChar, 10).Value = "EB";
						}


						// Both Nated types store the text No Mark Required in the two DhetIsat
						// fields; every other course type, NCV included, gets the fixed values 03
						// and CC.
						if (cboCourseType.Text.StartsWith("Nated"))
						{
							cmdToExecute.Parameters.Add("@DhetIsatPaperNo", SqlDbType.VarChar, 10).Value = "No Mark Required";
							cmdToExecute.Parameters.Add("@DhetIsatPaperCode", SqlDbType.VarChar, 10).Value = "No Mark Required";
						}
						else
						{
							cmdToExecute.Parameters.Add("@DhetIsatPaperNo", SqlDbType.VarChar, 10).Value = "03";
							cmdToExecute.Parameters.Add("@DhetIsatPaperCode", SqlDbType.VarChar, 10).Value = "CC";
						}


						// A failed insert is shown in a message and the loop continues, so rows
						// tagged later are still tried.
						try
						{
							// Execute the data upload
							cmdToExecute.ExecuteNonQuery();

							// This reset runs inside the loop after each successful insert, so the
							// next tagged row reads the reset short description.
							if (cboCourseType.Text == "Nated-Business")
							{
								txtShortDescription.Text = "x";
								cboSubjectType.Text = "Theory";
							}
							else if (cboCourseType.Text == "Nated-Engineering")
							{
								txtShortDescription.Text = "x";
								cboSubjectType.Text = "Theory";
							}
							else
							{
								txtShortDescription.Text = "";
							}
						}
						catch (System.Exception ex)
						{
							MessageBox.Show(ex.Message, "Error SaveExtractedCoursSubjectData", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Error SaveExtractedCoursSubjectData2", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// The connection is closed once, after all rows have been processed.
			mySqlConnection.Close();

			// The completion message appears after the loop whether or not any row was tagged or
			// inserted.
			MessageBox.Show("Subject Imported", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		#region " Windows Form Designer generated code "

		//This method is required by the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnTagAll = new System.Windows.Forms.Button();
			this.cboSubjectType = new System.Windows.Forms.ComboBox();
			this.Label13 = new System.Windows.Forms.Label();
			this.txtCourseEntryRequirements = new System.Windows.Forms.TextBox();
			this.txtCondonedSubjectMark = new System.Windows.Forms.TextBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.txtCourseCode = new System.Windows.Forms.TextBox();
			this.txtSubjectLevel = new System.Windows.Forms.TextBox();
			this.cboCompulsarySubject = new System.Windows.Forms.ComboBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtShortDescription = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtSubjectsRequiredForCertification = new System.Windows.Forms.TextBox();
			this.txtCourseDescription = new System.Windows.Forms.TextBox();
			this.Label28 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtPassMark = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.txtSubjectDescription = new System.Windows.Forms.TextBox();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtCourseLevel = new System.Windows.Forms.TextBox();
			this.txtSubjectCode = new System.Windows.Forms.TextBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.txtSubjectExpireDate = new System.Windows.Forms.TextBox();
			this.txtCourseType = new System.Windows.Forms.TextBox();
			this.Label23 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.cboCourseType = new System.Windows.Forms.ComboBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.btnImportSubjects = new System.Windows.Forms.Button();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage6 = new System.Windows.Forms.TabPage();
			this.btnFilterCourseCode = new System.Windows.Forms.Button();
			this.txtSearchCrseCode = new System.Windows.Forms.TextBox();
			this.TabPage7 = new System.Windows.Forms.TabPage();
			this.txtSearchCrseDescript = new System.Windows.Forms.TextBox();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.txtSearchSubjCode = new System.Windows.Forms.TextBox();
			this.TextBox37 = new System.Windows.Forms.TextBox();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.txtSearchSubjLev = new System.Windows.Forms.TextBox();
			this.TabPage5 = new System.Windows.Forms.TabPage();
			this.txtSearchSubjDescript = new System.Windows.Forms.TextBox();
			this.TabPage8 = new System.Windows.Forms.TabPage();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.cboCourseLevel = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.Panel1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage6.SuspendLayout();
			this.TabPage7.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.TabPage5.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.btnTagAll);
			this.Panel1.Controls.Add(this.cboSubjectType);
			this.Panel1.Controls.Add(this.Label13);
			this.Panel1.Controls.Add(this.txtCourseEntryRequirements);
			this.Panel1.Controls.Add(this.txtCondonedSubjectMark);
			this.Panel1.Controls.Add(this.Label12);
			this.Panel1.Controls.Add(this.txtCourseCode);
			this.Panel1.Controls.Add(this.txtSubjectLevel);
			this.Panel1.Controls.Add(this.cboCompulsarySubject);
			this.Panel1.Controls.Add(this.Label9);
			this.Panel1.Controls.Add(this.txtShortDescription);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.txtSubjectsRequiredForCertification);
			this.Panel1.Controls.Add(this.txtCourseDescription);
			this.Panel1.Controls.Add(this.Label28);
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Controls.Add(this.txtPassMark);
			this.Panel1.Controls.Add(this.Label5);
			this.Panel1.Controls.Add(this.Label20);
			this.Panel1.Controls.Add(this.txtSubjectDescription);
			this.Panel1.Controls.Add(this.Label19);
			this.Panel1.Controls.Add(this.Label6);
			this.Panel1.Controls.Add(this.Label10);
			this.Panel1.Controls.Add(this.txtCourseLevel);
			this.Panel1.Controls.Add(this.txtSubjectCode);
			this.Panel1.Controls.Add(this.Label11);
			this.Panel1.Controls.Add(this.txtSubjectExpireDate);
			this.Panel1.Controls.Add(this.txtCourseType);
			this.Panel1.Controls.Add(this.Label23);
			this.Panel1.Controls.Add(this.Label21);
			this.Panel1.Controls.Add(this.cboCourseType);
			this.Panel1.Controls.Add(this.Label7);
			this.Panel1.Controls.Add(this.cboExamMonth);
			this.Panel1.Controls.Add(this.btnImportSubjects);
			this.Panel1.Controls.Add(this.TabControl1);
			this.Panel1.Controls.Add(this.Label8);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Controls.Add(this.cboCourseLevel);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(1128, 245);
			this.Panel1.TabIndex = 1;
			// 
			// btnTagAll
			// 
			this.btnTagAll.Location = new System.Drawing.Point(474, 194);
			this.btnTagAll.Name = "btnTagAll";
			this.btnTagAll.Size = new System.Drawing.Size(106, 43);
			this.btnTagAll.TabIndex = 170;
			this.btnTagAll.Text = "Tag All";
			this.btnTagAll.UseVisualStyleBackColor = true;
			this.btnTagAll.Click += new System.EventHandler(this.btnTagAll_Click);
			// 
			// cboSubjectType
			// 
			this.cboSubjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSubjectType.FormattingEnabled = true;
			this.cboSubjectType.Items.AddRange(new object[] {
            "",
            "Theory",
            "Practical",
            "Fundamantal",
            "Vocational"});
			this.cboSubjectType.Location = new System.Drawing.Point(751, 12);
			this.cboSubjectType.Name = "cboSubjectType";
			this.cboSubjectType.Size = new System.Drawing.Size(173, 21);
			this.cboSubjectType.TabIndex = 169;
			// 
			// Label13
			// 
			this.Label13.Location = new System.Drawing.Point(195, 146);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(173, 13);
			this.Label13.TabIndex = 167;
			this.Label13.Text = "Course Entry Requirements";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCourseEntryRequirements
			// 
			this.txtCourseEntryRequirements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseEntryRequirements.Location = new System.Drawing.Point(374, 142);
			this.txtCourseEntryRequirements.MaxLength = 100;
			this.txtCourseEntryRequirements.Name = "txtCourseEntryRequirements";
			this.txtCourseEntryRequirements.ReadOnly = true;
			this.txtCourseEntryRequirements.Size = new System.Drawing.Size(260, 20);
			this.txtCourseEntryRequirements.TabIndex = 168;
			// 
			// txtCondonedSubjectMark
			// 
			this.txtCondonedSubjectMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCondonedSubjectMark.Location = new System.Drawing.Point(751, 142);
			this.txtCondonedSubjectMark.MaxLength = 2;
			this.txtCondonedSubjectMark.Name = "txtCondonedSubjectMark";
			this.txtCondonedSubjectMark.ReadOnly = true;
			this.txtCondonedSubjectMark.Size = new System.Drawing.Size(38, 20);
			this.txtCondonedSubjectMark.TabIndex = 166;
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(637, 146);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(108, 13);
			this.Label12.TabIndex = 165;
			this.Label12.Text = "Subject Condone Mark";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCourseCode
			// 
			this.txtCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseCode.Location = new System.Drawing.Point(374, 38);
			this.txtCourseCode.MaxLength = 8;
			this.txtCourseCode.Name = "txtCourseCode";
			this.txtCourseCode.ReadOnly = true;
			this.txtCourseCode.Size = new System.Drawing.Size(100, 20);
			this.txtCourseCode.TabIndex = 140;
			// 
			// txtSubjectLevel
			// 
			this.txtSubjectLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtSubjectLevel.Location = new System.Drawing.Point(751, 90);
			this.txtSubjectLevel.MaxLength = 1;
			this.txtSubjectLevel.Name = "txtSubjectLevel";
			this.txtSubjectLevel.ReadOnly = true;
			this.txtSubjectLevel.Size = new System.Drawing.Size(38, 20);
			this.txtSubjectLevel.TabIndex = 148;
			// 
			// cboCompulsarySubject
			// 
			this.cboCompulsarySubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCompulsarySubject.FormattingEnabled = true;
			this.cboCompulsarySubject.Items.AddRange(new object[] {
            "",
            "Compulsary",
            "Optional"});
			this.cboCompulsarySubject.Location = new System.Drawing.Point(751, 194);
			this.cboCompulsarySubject.Name = "cboCompulsarySubject";
			this.cboCompulsarySubject.Size = new System.Drawing.Size(173, 21);
			this.cboCompulsarySubject.TabIndex = 164;
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(617, 225);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(128, 13);
			this.Label9.TabIndex = 137;
			this.Label9.Text = "Short Description";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtShortDescription
			// 
			this.txtShortDescription.Location = new System.Drawing.Point(751, 221);
			this.txtShortDescription.MaxLength = 6;
			this.txtShortDescription.Name = "txtShortDescription";
			this.txtShortDescription.Size = new System.Drawing.Size(38, 20);
			this.txtShortDescription.TabIndex = 138;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(240, 42);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(128, 13);
			this.Label1.TabIndex = 139;
			this.Label1.Text = "Course Code";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(263, 68);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(105, 13);
			this.Label2.TabIndex = 141;
			this.Label2.Text = "Course Description";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSubjectsRequiredForCertification
			// 
			this.txtSubjectsRequiredForCertification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtSubjectsRequiredForCertification.Location = new System.Drawing.Point(374, 116);
			this.txtSubjectsRequiredForCertification.MaxLength = 1;
			this.txtSubjectsRequiredForCertification.Name = "txtSubjectsRequiredForCertification";
			this.txtSubjectsRequiredForCertification.ReadOnly = true;
			this.txtSubjectsRequiredForCertification.Size = new System.Drawing.Size(38, 20);
			this.txtSubjectsRequiredForCertification.TabIndex = 163;
			// 
			// txtCourseDescription
			// 
			this.txtCourseDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseDescription.Location = new System.Drawing.Point(374, 64);
			this.txtCourseDescription.MaxLength = 100;
			this.txtCourseDescription.Name = "txtCourseDescription";
			this.txtCourseDescription.ReadOnly = true;
			this.txtCourseDescription.Size = new System.Drawing.Size(260, 20);
			this.txtCourseDescription.TabIndex = 142;
			// 
			// Label28
			// 
			this.Label28.Location = new System.Drawing.Point(258, 120);
			this.Label28.Name = "Label28";
			this.Label28.Size = new System.Drawing.Size(110, 13);
			this.Label28.TabIndex = 162;
			this.Label28.Text = "Subjects in Course";
			this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(617, 42);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(128, 13);
			this.Label3.TabIndex = 143;
			this.Label3.Text = "Subject Code";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtPassMark
			// 
			this.txtPassMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtPassMark.Location = new System.Drawing.Point(751, 116);
			this.txtPassMark.MaxLength = 2;
			this.txtPassMark.Name = "txtPassMark";
			this.txtPassMark.ReadOnly = true;
			this.txtPassMark.Size = new System.Drawing.Size(38, 20);
			this.txtPassMark.TabIndex = 161;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(640, 68);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(105, 13);
			this.Label5.TabIndex = 145;
			this.Label5.Text = "Subject Description";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label20
			// 
			this.Label20.Location = new System.Drawing.Point(637, 120);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(108, 13);
			this.Label20.TabIndex = 160;
			this.Label20.Text = "Subject Pass Mark";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSubjectDescription
			// 
			this.txtSubjectDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtSubjectDescription.Location = new System.Drawing.Point(751, 64);
			this.txtSubjectDescription.MaxLength = 100;
			this.txtSubjectDescription.Name = "txtSubjectDescription";
			this.txtSubjectDescription.ReadOnly = true;
			this.txtSubjectDescription.Size = new System.Drawing.Size(294, 20);
			this.txtSubjectDescription.TabIndex = 146;
			// 
			// Label19
			// 
			this.Label19.Location = new System.Drawing.Point(630, 202);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(115, 13);
			this.Label19.TabIndex = 159;
			this.Label19.Text = "Subject Compulsary";
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(647, 94);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(98, 13);
			this.Label6.TabIndex = 147;
			this.Label6.Text = "Subject Level";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(240, 94);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(128, 13);
			this.Label10.TabIndex = 149;
			this.Label10.Text = "Course Level";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCourseLevel
			// 
			this.txtCourseLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseLevel.Location = new System.Drawing.Point(374, 90);
			this.txtCourseLevel.MaxLength = 1;
			this.txtCourseLevel.Name = "txtCourseLevel";
			this.txtCourseLevel.ReadOnly = true;
			this.txtCourseLevel.Size = new System.Drawing.Size(38, 20);
			this.txtCourseLevel.TabIndex = 150;
			// 
			// txtSubjectCode
			// 
			this.txtSubjectCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtSubjectCode.Location = new System.Drawing.Point(751, 38);
			this.txtSubjectCode.MaxLength = 8;
			this.txtSubjectCode.Name = "txtSubjectCode";
			this.txtSubjectCode.ReadOnly = true;
			this.txtSubjectCode.Size = new System.Drawing.Size(100, 20);
			this.txtSubjectCode.TabIndex = 144;
			// 
			// Label11
			// 
			this.Label11.Location = new System.Drawing.Point(263, 16);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(105, 13);
			this.Label11.TabIndex = 151;
			this.Label11.Text = "Course Type";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSubjectExpireDate
			// 
			this.txtSubjectExpireDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtSubjectExpireDate.Location = new System.Drawing.Point(751, 168);
			this.txtSubjectExpireDate.MaxLength = 10;
			this.txtSubjectExpireDate.Name = "txtSubjectExpireDate";
			this.txtSubjectExpireDate.ReadOnly = true;
			this.txtSubjectExpireDate.Size = new System.Drawing.Size(64, 20);
			this.txtSubjectExpireDate.TabIndex = 158;
			// 
			// txtCourseType
			// 
			this.txtCourseType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseType.Location = new System.Drawing.Point(374, 12);
			this.txtCourseType.MaxLength = 100;
			this.txtCourseType.Name = "txtCourseType";
			this.txtCourseType.ReadOnly = true;
			this.txtCourseType.Size = new System.Drawing.Size(206, 20);
			this.txtCourseType.TabIndex = 152;
			// 
			// Label23
			// 
			this.Label23.Location = new System.Drawing.Point(630, 175);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(115, 13);
			this.Label23.TabIndex = 157;
			this.Label23.Text = "Subject Expire Date";
			this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label21
			// 
			this.Label21.Location = new System.Drawing.Point(662, 16);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(83, 13);
			this.Label21.TabIndex = 155;
			this.Label21.Text = "Subject Type";
			this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCourseType
			// 
			this.cboCourseType.FormattingEnabled = true;
			this.cboCourseType.Items.AddRange(new object[] {
            "",
            "Nated-Business",
            "Nated-Engineering",
            "NCV"});
			this.cboCourseType.Location = new System.Drawing.Point(113, 22);
			this.cboCourseType.Name = "cboCourseType";
			this.cboCourseType.Size = new System.Drawing.Size(112, 21);
			this.cboCourseType.TabIndex = 121;
			this.cboCourseType.SelectedIndexChanged += new System.EventHandler(this.cboCourseType_SelectedIndexChanged);
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(33, 80);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(74, 16);
			this.Label7.TabIndex = 136;
			this.Label7.Text = "Exam Month";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboExamMonth
			// 
			this.cboExamMonth.Enabled = false;
			this.cboExamMonth.FormattingEnabled = true;
			this.cboExamMonth.Location = new System.Drawing.Point(113, 77);
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(81, 21);
			this.cboExamMonth.TabIndex = 135;
			this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
			// 
			// btnImportSubjects
			// 
			this.btnImportSubjects.BackColor = System.Drawing.Color.Cyan;
			this.btnImportSubjects.Enabled = false;
			this.btnImportSubjects.Location = new System.Drawing.Point(981, 191);
			this.btnImportSubjects.Name = "btnImportSubjects";
			this.btnImportSubjects.Size = new System.Drawing.Size(130, 47);
			this.btnImportSubjects.TabIndex = 118;
			this.btnImportSubjects.Text = "Import Subject";
			this.btnImportSubjects.UseVisualStyleBackColor = false;
			this.btnImportSubjects.Visible = false;
			this.btnImportSubjects.Click += new System.EventHandler(this.btnImportSubjects_Click);
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.TabPage6);
			this.TabControl1.Controls.Add(this.TabPage7);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Controls.Add(this.TabPage5);
			this.TabControl1.Controls.Add(this.TabPage8);
			this.TabControl1.Location = new System.Drawing.Point(12, 193);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(430, 49);
			this.TabControl1.TabIndex = 115;
			this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
			this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
			// 
			// TabPage6
			// 
			this.TabPage6.Controls.Add(this.btnFilterCourseCode);
			this.TabPage6.Controls.Add(this.txtSearchCrseCode);
			this.TabPage6.Location = new System.Drawing.Point(4, 22);
			this.TabPage6.Name = "TabPage6";
			this.TabPage6.Size = new System.Drawing.Size(422, 23);
			this.TabPage6.TabIndex = 5;
			this.TabPage6.Text = "Course Code";
			this.TabPage6.UseVisualStyleBackColor = true;
			// 
			// btnFilterCourseCode
			// 
			this.btnFilterCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.btnFilterCourseCode.Location = new System.Drawing.Point(235, 0);
			this.btnFilterCourseCode.Name = "btnFilterCourseCode";
			this.btnFilterCourseCode.Size = new System.Drawing.Size(184, 22);
			this.btnFilterCourseCode.TabIndex = 4;
			this.btnFilterCourseCode.Text = "Filter on Course Code";
			this.btnFilterCourseCode.UseVisualStyleBackColor = false;
			this.btnFilterCourseCode.Click += new System.EventHandler(this.btnFilterCourseCode_Click);
			// 
			// txtSearchCrseCode
			// 
			this.txtSearchCrseCode.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtSearchCrseCode.Location = new System.Drawing.Point(0, 0);
			this.txtSearchCrseCode.Multiline = true;
			this.txtSearchCrseCode.Name = "txtSearchCrseCode";
			this.txtSearchCrseCode.Size = new System.Drawing.Size(239, 23);
			this.txtSearchCrseCode.TabIndex = 3;
			this.txtSearchCrseCode.TextChanged += new System.EventHandler(this.txtSearchCrseCode_TextChanged);
			// 
			// TabPage7
			// 
			this.TabPage7.Controls.Add(this.txtSearchCrseDescript);
			this.TabPage7.Location = new System.Drawing.Point(4, 22);
			this.TabPage7.Name = "TabPage7";
			this.TabPage7.Size = new System.Drawing.Size(422, 23);
			this.TabPage7.TabIndex = 6;
			this.TabPage7.Text = "Course";
			this.TabPage7.UseVisualStyleBackColor = true;
			// 
			// txtSearchCrseDescript
			// 
			this.txtSearchCrseDescript.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchCrseDescript.Location = new System.Drawing.Point(0, 0);
			this.txtSearchCrseDescript.Multiline = true;
			this.txtSearchCrseDescript.Name = "txtSearchCrseDescript";
			this.txtSearchCrseDescript.Size = new System.Drawing.Size(422, 23);
			this.txtSearchCrseDescript.TabIndex = 2;
			this.txtSearchCrseDescript.TextChanged += new System.EventHandler(this.txtSearchCrseDescript_TextChanged);
			// 
			// TabPage3
			// 
			this.TabPage3.Controls.Add(this.txtSearchSubjCode);
			this.TabPage3.Controls.Add(this.TextBox37);
			this.TabPage3.Location = new System.Drawing.Point(4, 22);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Size = new System.Drawing.Size(422, 23);
			this.TabPage3.TabIndex = 2;
			this.TabPage3.Text = "Subject Code";
			this.TabPage3.UseVisualStyleBackColor = true;
			// 
			// txtSearchSubjCode
			// 
			this.txtSearchSubjCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchSubjCode.Location = new System.Drawing.Point(0, 0);
			this.txtSearchSubjCode.Multiline = true;
			this.txtSearchSubjCode.Name = "txtSearchSubjCode";
			this.txtSearchSubjCode.Size = new System.Drawing.Size(422, 23);
			this.txtSearchSubjCode.TabIndex = 2;
			this.txtSearchSubjCode.TextChanged += new System.EventHandler(this.txtSearchSubjCode_TextChanged);
			// 
			// TextBox37
			// 
			this.TextBox37.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBox37.Location = new System.Drawing.Point(0, 0);
			this.TextBox37.Multiline = true;
			this.TextBox37.Name = "TextBox37";
			this.TextBox37.Size = new System.Drawing.Size(422, 23);
			this.TextBox37.TabIndex = 1;
			// 
			// TabPage4
			// 
			this.TabPage4.Controls.Add(this.txtSearchSubjLev);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(422, 23);
			this.TabPage4.TabIndex = 3;
			this.TabPage4.Text = "Subj Level";
			this.TabPage4.UseVisualStyleBackColor = true;
			// 
			// txtSearchSubjLev
			// 
			this.txtSearchSubjLev.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchSubjLev.Location = new System.Drawing.Point(0, 0);
			this.txtSearchSubjLev.Multiline = true;
			this.txtSearchSubjLev.Name = "txtSearchSubjLev";
			this.txtSearchSubjLev.Size = new System.Drawing.Size(422, 23);
			this.txtSearchSubjLev.TabIndex = 1;
			this.txtSearchSubjLev.TextChanged += new System.EventHandler(this.txtSearchSubjLev_TextChanged);
			// 
			// TabPage5
			// 
			this.TabPage5.Controls.Add(this.txtSearchSubjDescript);
			this.TabPage5.Location = new System.Drawing.Point(4, 22);
			this.TabPage5.Name = "TabPage5";
			this.TabPage5.Size = new System.Drawing.Size(422, 23);
			this.TabPage5.TabIndex = 4;
			this.TabPage5.Text = "Subject";
			this.TabPage5.UseVisualStyleBackColor = true;
			// 
			// txtSearchSubjDescript
			// 
			this.txtSearchSubjDescript.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchSubjDescript.Location = new System.Drawing.Point(0, 0);
			this.txtSearchSubjDescript.Multiline = true;
			this.txtSearchSubjDescript.Name = "txtSearchSubjDescript";
			this.txtSearchSubjDescript.Size = new System.Drawing.Size(422, 23);
			this.txtSearchSubjDescript.TabIndex = 1;
			this.txtSearchSubjDescript.TextChanged += new System.EventHandler(this.txtSearchSubjDescript_TextChanged);
			// 
			// TabPage8
			// 
			this.TabPage8.Location = new System.Drawing.Point(4, 22);
			this.TabPage8.Name = "TabPage8";
			this.TabPage8.Size = new System.Drawing.Size(422, 23);
			this.TabPage8.TabIndex = 7;
			this.TabPage8.Text = "Clear";
			this.TabPage8.UseVisualStyleBackColor = true;
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(33, 23);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(74, 16);
			this.Label8.TabIndex = 122;
			this.Label8.Text = "Course Type";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(33, 52);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(74, 16);
			this.Label4.TabIndex = 120;
			this.Label4.Text = "Course Level";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCourseLevel
			// 
			this.cboCourseLevel.Enabled = false;
			this.cboCourseLevel.FormattingEnabled = true;
			this.cboCourseLevel.Location = new System.Drawing.Point(113, 50);
			this.cboCourseLevel.Name = "cboCourseLevel";
			this.cboCourseLevel.Size = new System.Drawing.Size(81, 21);
			this.cboCourseLevel.TabIndex = 119;
			this.cboCourseLevel.SelectedIndexChanged += new System.EventHandler(this.cboCourseLevel_SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.DataGridView1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 245);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1128, 424);
			this.panel2.TabIndex = 2;
			// 
			// DataGridView1
			// 
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridView1.Location = new System.Drawing.Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(1128, 424);
			this.DataGridView1.TabIndex = 3;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmCoursesViewExamDates
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1128, 669);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Panel1);
			this.Name = "frmCoursesViewExamDates";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmCoursesViewExamDates";
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			this.TabPage6.ResumeLayout(false);
			this.TabPage6.PerformLayout();
			this.TabPage7.ResumeLayout(false);
			this.TabPage7.PerformLayout();
			this.TabPage3.ResumeLayout(false);
			this.TabPage3.PerformLayout();
			this.TabPage4.ResumeLayout(false);
			this.TabPage4.PerformLayout();
			this.TabPage5.ResumeLayout(false);
			this.TabPage5.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}

}
