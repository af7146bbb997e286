/*
 * Copies selected class group rows from one registration year and exam month into another, for the
 * current user's campus. Timer1 fires once after start-up and fills the year and exam-month lists.
 * Choosing a source exam month loads the matching ClassGroups rows into DataGridView2 through
 * dvCourseSubjects, with an in-memory TagItem checkbox per row. The tag buttons set TagItem by
 * group-name pattern. Import Data then tries one INSERT per tagged row into the target year and
 * month, and asks the database for a fresh RefIdClassGroup before each one. The tag and import
 * handlers return early until dvCourseSubjects has been loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;



namespace TalsaZo
{


	

	
/// <summary>
/// Screen for choosing and copying class groups; all database work uses short-lived connections
/// opened and closed inside each method.
/// </summary>
public class frmImportGroupsFromPreviousTerm : System.Windows.Forms.Form
{

	/// <summary>
	/// Holds the single table "CourseSubjects"; ExtractCourseSubjects replaces it with a new
	/// DataSet on every source selection.
	/// </summary>
	private DataSet dtsCourseSubjects;
	/// <summary>
	/// Grid data source and the shared row set that every tag button and SaveClassGroup iterate;
	/// null until the first successful load.
	/// </summary>
	private DataView dvCourseSubjects;
	/// <summary>
	/// Written by ExtractRefIdClassGroup and read straight after it in SaveClassGroup, so it only
	/// ever holds the id for the insert in progress.
	/// </summary>
	private long RefIdClassGroup;
	/// <summary>
	/// Set from rbtnRestLectuererNames on each import click and read for every row inside
	/// SaveClassGroup.
	/// </summary>
	private bool ResetClassGroupLecturer;

	/// <summary>
	/// Reassigned to a new connection by both ExtractCourseSubjects and SaveClassGroup; each method
	/// opens it and closes it itself.
	/// </summary>
	private SqlConnection mySqlConnection;
	/// <summary>
	/// Reused across loads; its SelectCommand is replaced each time a source exam month is chosen.
	/// </summary>
	private SqlDataAdapter odaCourseSubjects = new System.Data.SqlClient.SqlDataAdapter();
	private System.ComponentModel.IContainer components = null;

	public frmImportGroupsFromPreviousTerm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Timer1 is enabled in InitializeComponent, so this runs shortly after the form starts;
	/// disabling it first makes the set-up run only once. The lists built here replace the items
	/// the designer added.
	/// </summary>
	private void Timer1_Tick(System.Object sender, EventArgs e)
	{
		Timer1.Enabled = false;

		// Source years are the previous and current financial year; target years are the current
		// and next one.
		cboYear.Items.Clear();
		cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
		cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
		cboImportYear.Items.Clear();
		cboImportYear.Items.Add(clsProgramVariables.iFinancial_Year);
		cboImportYear.Items.Add(clsProgramVariables.iFinancial_Year + 1);
		cboImportYear.Items.Add("");

		// Blank entries act as group separators. Selecting one gives text shorter than three
		// characters, which both the load handler and the import handler ignore.
		cboExamMonth.Items.Clear();
		cboExamMonth.Items.Add("06B");
		cboExamMonth.Items.Add("11B");
		cboExamMonth.Items.Add("");
		cboExamMonth.Items.Add("04E");
		cboExamMonth.Items.Add("08E");
		cboExamMonth.Items.Add("11E");
		cboExamMonth.Items.Add("");
		cboExamMonth.Items.Add("03N");
		cboExamMonth.Items.Add("11N");
		cboExamMonth.Items.Add("");
		cboExamMonth.Items.Add("01U");
		cboExamMonth.Items.Add("02U");
		cboExamMonth.Items.Add("03U");
		cboExamMonth.Items.Add("04U");
		cboExamMonth.Items.Add("05U");
		cboExamMonth.Items.Add("06U");
		cboExamMonth.Items.Add("07U");
		cboExamMonth.Items.Add("08U");
		cboExamMonth.Items.Add("09U");
		cboExamMonth.Items.Add("10U");
		cboExamMonth.Items.Add("11U");
		cboExamMonth.Items.Add("12U");
		cboExamMonth.Items.Add("");
		cboExamMonth.Items.Add("01S");
		cboExamMonth.Items.Add("02S");
		cboExamMonth.Items.Add("03S");
		cboExamMonth.Items.Add("04S");
		cboExamMonth.Items.Add("05S");
		cboExamMonth.Items.Add("06S");
		cboExamMonth.Items.Add("07S");
		cboExamMonth.Items.Add("08S");
		cboExamMonth.Items.Add("09S");
		cboExamMonth.Items.Add("10S");
		cboExamMonth.Items.Add("11S");
		cboExamMonth.Items.Add("12S");

		// Each target entry starts with the same three-character code as the source list; only
		// those first three characters are saved, e.g. "11N - NCV" becomes "11N".
		cboImportExamMonth.Items.Clear();
		cboImportExamMonth.Items.Add("06B - Nated Business Studies");
		cboImportExamMonth.Items.Add("11B - Nated Business Studies");
		cboImportExamMonth.Items.Add("");
		cboImportExamMonth.Items.Add("04E - Nated Engineering Studies");
		cboImportExamMonth.Items.Add("08E - Nated Engineering Studies");
		cboImportExamMonth.Items.Add("11E - Nated Engineering Studies");
		cboImportExamMonth.Items.Add("");
		cboImportExamMonth.Items.Add("03N - Ncv Supplementary Exam");
		cboImportExamMonth.Items.Add("11N - NCV");
		cboImportExamMonth.Items.Add("");
		cboImportExamMonth.Items.Add("01U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("02U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("03U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("04U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("05U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("06U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("07U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("08U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("09U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("10U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("11U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("12U - Learnerships / Unit Standard Based Courses");
		cboImportExamMonth.Items.Add("");
		cboImportExamMonth.Items.Add("01S - Skills Courses");
		cboImportExamMonth.Items.Add("02S - Skills Courses");
		cboImportExamMonth.Items.Add("03S - Skills Courses");
		cboImportExamMonth.Items.Add("04S - Skills Courses");
		cboImportExamMonth.Items.Add("05S - Skills Courses");
		cboImportExamMonth.Items.Add("06S - Skills Courses");
		cboImportExamMonth.Items.Add("07S - Skills Courses");
		cboImportExamMonth.Items.Add("08S - Skills Courses");
		cboImportExamMonth.Items.Add("09S - Skills Courses");
		cboImportExamMonth.Items.Add("10S - Skills Courses");
		cboImportExamMonth.Items.Add("11S - Skills Courses");
		cboImportExamMonth.Items.Add("12S - Skills Courses");

		WindowState = FormWindowState.Maximized;

	}

	/// <summary>
	/// Loads only when a year is chosen and the exam-month text is a real code; separators fail the
	/// length test. Formatting must come after extraction, because the grid columns exist only once
	/// the table is bound.
	/// </summary>
	private void cboExamMonth_SelectedIndexChanged(System.Object sender, EventArgs e)
	{

		if (cboYear.Text == "" || cboExamMonth.Text.Length < 3) {
			return;
		}

		ExtractCourseSubjects();
		FormatDataGrid1();

	}

	/// <summary>
	/// Queries the user's campus groups for the chosen year and exam month, binds them to the grid
	/// and adds the TagItem column. Every earlier tag is lost on reload.
	/// </summary>
	private void ExtractCourseSubjects()
	{
		string strSql = "";

		mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
		mySqlConnection.Open();

		dtsCourseSubjects = new DataSet();

		// SubjectDescription comes from a correlated subquery on CourseInformation matched by
		// RefIdCourseSubj. Both database names carry strSqlServerDatabasePrefix. Rows sort by
		// group name, then description.
		strSql = "SELECT " + " ClassGroupName " 
		+ ",ClassPeriod " 
		+ ",(" 
		+ " SELECT SubjectDescription " 
		+ " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " 
		+ " WHERE CourseInformation.RefIdCourseSubj = ClassGroups.RefIdCourseSubj " 
		+ " ) As SubjectDescription " 
		+ " ,SubjectCode,ClassUtilization,ClassCapacity,CampusCode,RefIdClassGroup,RefIdClassRoom,RefIdCourseSubj,RefIdColStaff " 
		+ " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " 
		+ " WHERE " 
		+ " RegistrationYear = @RegistrationYear " 
		+ " AND ExamMonth = @ExamMonth " 
		+ " AND CampusCode = @CampusCode "
		+ " ORDER BY ClassGroupName,SubjectDescription " ;

		SqlCommand objCommand = new SqlCommand();
		objCommand.CommandText = strSql;
		objCommand.Connection = mySqlConnection;
		objCommand.CommandType = System.Data.CommandType.Text;

		odaCourseSubjects.SelectCommand = objCommand;

		//'-- Add Parameters to SELECT statement 
		objCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.Int).Value = cboYear.Text;
		// Only the three-character code is sent, e.g. "04E".
		objCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 50).Value = cboExamMonth.Text.Substring(0, 3);
		// Filtering on the user's campus code means only that campus's groups are shown and can be
		// imported.
		objCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

		// The connection is already open, so Fill leaves it open; it is closed on the next line.
		odaCourseSubjects.Fill(dtsCourseSubjects, "CourseSubjects");

		mySqlConnection.Close();

		// TagItem is added after the fill because it is not a database column. It exists only in
		// memory and is lost on each reload. It is added before the grid is bound, so that the
		// grid makes a column for it.
		DataColumn dtcEdit = new DataColumn("TagItem", typeof(bool));
		dtsCourseSubjects.Tables["CourseSubjects"].Columns.Add(dtcEdit);

		dvCourseSubjects = new DataView();

		dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

		this.DataGridView2.DataSource = dvCourseSubjects;
		dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];


		// Edits are allowed so the TagItem checkboxes can be toggled; rows cannot be added or
		// removed through the view.
		dvCourseSubjects.AllowDelete = false;
		dvCourseSubjects.AllowEdit = true;
		dvCourseSubjects.AllowNew = false;

		// Every row starts with a definite false. A DBNull tag would in any case be read as false
		// by the catch in SaveClassGroup.
		foreach (DataRowView objRow in dvCourseSubjects)
		{
			objRow["TagItem"] = false;
		}

	}

	private void FormatDataGrid1()
	{

		DataGridView2.AllowUserToDeleteRows = true;
		DataGridView2.AllowUserToResizeRows = true;
		DataGridView2.AllowUserToResizeColumns = true;
		DataGridView2.AllowUserToOrderColumns = true;
		DataGridView2.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
		DataGridView2.DefaultCellStyle.SelectionBackColor = Color.LightPink;
		DataGridView2.DefaultCellStyle.SelectionForeColor = Color.Black;

		DataGridView2.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
		DataGridView2.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;

		DataGridView2.RowsDefaultCellStyle.BackColor = Color.LightYellow;
		DataGridView2.RowsDefaultCellStyle.ForeColor = Color.Black;

		DataGridView2.RowTemplate.Height = 22;
		DataGridView2.RowTemplate.MinimumHeight = 15;

		// Display order puts group, period and the Tag checkbox first, followed by subject and
		// reference columns.
		try {
			DataGridView2.Columns["ClassGroupName"].DisplayIndex = 0;
			DataGridView2.Columns["ClassGroupName"].DataPropertyName = "ClassGroupName";
			DataGridView2.Columns["ClassGroupName"].HeaderText = "Group";
			DataGridView2.Columns["ClassGroupName"].Width = 70;
			DataGridView2.Columns["ClassGroupName"].Frozen = false;
			DataGridView2.Columns["ClassGroupName"].ReadOnly = true;
			DataGridView2.Columns["ClassGroupName"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["ClassGroupName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			DataGridView2.Columns["ClassPeriod"].DisplayIndex = 1;
			DataGridView2.Columns["ClassPeriod"].DataPropertyName = "ClassPeriod";
			DataGridView2.Columns["ClassPeriod"].HeaderText = "Period";
			DataGridView2.Columns["ClassPeriod"].Width = 50;
			DataGridView2.Columns["ClassPeriod"].Frozen = false;
			DataGridView2.Columns["ClassPeriod"].ReadOnly = true;
			DataGridView2.Columns["ClassPeriod"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["ClassPeriod"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// TagItem is the only column left editable, so the tag checkbox is the one thing a
			// user can change in the grid.
			DataGridView2.Columns["TagItem"].DisplayIndex = 2;
			DataGridView2.Columns["TagItem"].DataPropertyName = "TagItem";
			DataGridView2.Columns["TagItem"].HeaderText = "Tag";
			DataGridView2.Columns["TagItem"].Width = 53;
			DataGridView2.Columns["TagItem"].Frozen = false;
			DataGridView2.Columns["TagItem"].ReadOnly = false;
			DataGridView2.Columns["TagItem"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["TagItem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			DataGridView2.Columns["SubjectDescription"].DisplayIndex = 3;
			DataGridView2.Columns["SubjectDescription"].DataPropertyName = "SubjectDescription";
			DataGridView2.Columns["SubjectDescription"].HeaderText = "Subject";
			DataGridView2.Columns["SubjectDescription"].Width = 160;
			DataGridView2.Columns["SubjectDescription"].Frozen = false;
			DataGridView2.Columns["SubjectDescription"].ReadOnly = true;
			DataGridView2.Columns["SubjectDescription"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["SubjectDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			DataGridView2.Columns["SubjectCode"].DisplayIndex = 4;
			DataGridView2.Columns["SubjectCode"].DefaultCellStyle.BackColor = Color.Black;
			DataGridView2.Columns["SubjectCode"].DataPropertyName = "SubjectCode";
			DataGridView2.Columns["SubjectCode"].HeaderText = "SubjCode";
			DataGridView2.Columns["SubjectCode"].Width = 75;
			DataGridView2.Columns["SubjectCode"].Frozen = false;
			DataGridView2.Columns["SubjectCode"].ReadOnly = true;
			DataGridView2.Columns["SubjectCode"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["SubjectCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			DataGridView2.Columns["ClassUtilization"].DisplayIndex = 5;
			DataGridView2.Columns["ClassUtilization"].DataPropertyName = "ClassUtilization";
			DataGridView2.Columns["ClassUtilization"].HeaderText = "Utilization";
			DataGridView2.Columns["ClassUtilization"].Width = 80;
			DataGridView2.Columns["ClassUtilization"].Frozen = false;
			DataGridView2.Columns["ClassUtilization"].ReadOnly = true;
			DataGridView2.Columns["ClassUtilization"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["ClassUtilization"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			DataGridView2.Columns["ClassCapacity"].DisplayIndex = 6;
			DataGridView2.Columns["ClassCapacity"].DataPropertyName = "ClassCapacity";
			DataGridView2.Columns["ClassCapacity"].HeaderText = "ClassCapacity";
			DataGridView2.Columns["ClassCapacity"].Width = 80;
			DataGridView2.Columns["ClassCapacity"].Frozen = false;
			DataGridView2.Columns["ClassCapacity"].ReadOnly = true;
			DataGridView2.Columns["ClassCapacity"].Visible = true;
			DataGridView2.Columns["ClassCapacity"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["ClassCapacity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			DataGridView2.Columns["CampusCode"].DisplayIndex = 7;
			DataGridView2.Columns["CampusCode"].DataPropertyName = "CampusCode";
			DataGridView2.Columns["CampusCode"].HeaderText = "CampusCode";
			DataGridView2.Columns["CampusCode"].Width = 80;
			DataGridView2.Columns["CampusCode"].Frozen = false;
			DataGridView2.Columns["CampusCode"].ReadOnly = true;
			DataGridView2.Columns["CampusCode"].Visible = true;
			DataGridView2.Columns["CampusCode"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["CampusCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			DataGridView2.Columns["RefIdClassGroup"].DisplayIndex = 8;
			DataGridView2.Columns["RefIdClassGroup"].DataPropertyName = "RefIdClassGroup";
			DataGridView2.Columns["RefIdClassGroup"].HeaderText = "RefIdClassGroup";
			DataGridView2.Columns["RefIdClassGroup"].Width = 80;
			DataGridView2.Columns["RefIdClassGroup"].Frozen = false;
			DataGridView2.Columns["RefIdClassGroup"].ReadOnly = true;
			DataGridView2.Columns["RefIdClassGroup"].Visible = true;
			DataGridView2.Columns["RefIdClassGroup"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["RefIdClassGroup"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			DataGridView2.Columns["RefIdClassRoom"].DisplayIndex = 9;
			DataGridView2.Columns["RefIdClassRoom"].DataPropertyName = "RefIdClassRoom";
			DataGridView2.Columns["RefIdClassRoom"].HeaderText = "RefIdClassRoom";
			DataGridView2.Columns["RefIdClassRoom"].Width = 110;
			DataGridView2.Columns["RefIdClassRoom"].Frozen = false;
			DataGridView2.Columns["RefIdClassRoom"].ReadOnly = true;
			DataGridView2.Columns["RefIdClassRoom"].Visible = true;
			DataGridView2.Columns["RefIdClassRoom"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["RefIdClassRoom"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			DataGridView2.Columns["RefIdCourseSubj"].DisplayIndex = 10;
			DataGridView2.Columns["RefIdCourseSubj"].DataPropertyName = "RefIdCourseSubj";
			DataGridView2.Columns["RefIdCourseSubj"].HeaderText = "RefIdCourseSubj";
			DataGridView2.Columns["RefIdCourseSubj"].Width = 110;
			DataGridView2.Columns["RefIdCourseSubj"].Frozen = false;
			DataGridView2.Columns["RefIdCourseSubj"].ReadOnly = true;
			DataGridView2.Columns["RefIdCourseSubj"].Visible = true;
			DataGridView2.Columns["RefIdCourseSubj"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["RefIdCourseSubj"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			DataGridView2.Columns["RefIdColStaff"].DisplayIndex = 11;
			DataGridView2.Columns["RefIdColStaff"].DataPropertyName = "RefIdColStaff";
			DataGridView2.Columns["RefIdColStaff"].HeaderText = "RefIdColStaff";
			DataGridView2.Columns["RefIdColStaff"].Width = 110;
			DataGridView2.Columns["RefIdColStaff"].Frozen = false;
			DataGridView2.Columns["RefIdColStaff"].ReadOnly = true;
			DataGridView2.Columns["RefIdColStaff"].Visible = true;
			DataGridView2.Columns["RefIdColStaff"].SortMode = DataGridViewColumnSortMode.Automatic;
			DataGridView2.Columns["RefIdColStaff"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

		} catch (Exception ex) {
			string strError = ex.Message;
			MessageBox.Show("Columns do not belong to dataset");
		}

	}

	/// <summary>
	/// Tags ordinary groups, meaning names that neither end in "Z" nor start with "EXMS"; e.g.
	/// "N4A1" is tagged, "N4AZ" and "EXMS01" are not. Tags are only ever set to true, so earlier
	/// tags remain.
	/// </summary>
	private void btnTagCreatedGroups_Click(System.Object sender, EventArgs e)
	{
		if (dvCourseSubjects == null) return;
		foreach (DataRowView objRow in dvCourseSubjects)
		{
			int len = objRow["ClassGroupName"].ToString().Length;
			// The last-character test needs a non-empty name, and the prefix test below needs at
			// least four characters.
			if (objRow["ClassGroupName"].ToString().Substring(len - 1, 1) == "Z") {
				//don't tag master groups
			} else if (objRow["ClassGroupName"].ToString().Substring(0, 4) == "EXMS") {
				//don't tag exam subjects
			} else {
				objRow["TagItem"] = true;
			}
		}

		MessageBox.Show("User Groups have been tagged", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	/// <summary>
	/// Tags only rows whose group name starts with "EXMS", adding to any tags already set.
	/// </summary>
	private void btnTagExamsOnly_Click(System.Object sender, EventArgs e)
	{
		if (dvCourseSubjects == null) return;
		foreach (DataRowView objRow in dvCourseSubjects)
		{
			if (objRow["ClassGroupName"].ToString().Substring(0, 4) == "EXMS") {
				objRow["TagItem"] = true;
			}
		}

		MessageBox.Show("Exam subjects have been tagged", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	/// <summary>
	/// Tags only rows whose group name ends in "Z", adding to any tags already set.
	/// </summary>
	private void btnTagMasterGroup_Click(System.Object sender, EventArgs e)
	{
		if (dvCourseSubjects == null) return;
		foreach (DataRowView objRow in dvCourseSubjects)
		{
			int len = objRow["ClassGroupName"].ToString().Length;
			if (objRow["ClassGroupName"].ToString().Substring(len - 1, 1) == "Z") {
				objRow["TagItem"] = true;
			}
		}

		MessageBox.Show("Master subjects have been tagged", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	/// <summary>
	/// Sets TagItem on every row currently in the view; no button clears tags, so unchecking is
	/// done in the grid.
	/// </summary>
	private void btnTagAllSubjects_Click(System.Object sender, EventArgs e)
	{
		if (dvCourseSubjects == null) return;
		foreach (DataRowView objRow in dvCourseSubjects)
		{
			objRow["TagItem"] = true;
		}

		MessageBox.Show("All subjects have been tagged", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	/// <summary>
	/// Requires loaded rows and a real target exam-month code; the target year is not checked here.
	/// </summary>
	private void btnImportData_Click(System.Object sender, EventArgs e)
	{
		if (dvCourseSubjects == null || cboImportExamMonth.Text.Length < 3) {
			return;
		}

		// The checked radio button decides, for this whole import, whether ordinary groups lose
		// their lecturer.
		if (rbtnRestLectuererNames.Checked) {
			ResetClassGroupLecturer = true;
		} else {
			ResetClassGroupLecturer = false;
		}

		SaveClassGroup();

		MessageBox.Show("Class Groups Imported to new Exam Month", "Task Complete");

	}

	/// <summary>
	/// Uses one connection for all inserts. If a single insert fails, its message is shown and the
	/// loop goes on to the next row, so an import can finish partly done.
	/// </summary>
	private void SaveClassGroup()
	{
		mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
		mySqlConnection.Open();
		//'-- Define SQL INSERT statement and populate command object
		string strSql = "";
		string ClassGroupName = "";
		bool YesTag = false;

		foreach (DataRowView objRow in dvCourseSubjects)
		{

			// DBNull or any text that is not "True"/"False" fails the conversion and counts as
			// untagged.
			try {
				YesTag =Convert.ToBoolean(objRow["TagItem"].ToString());
			} catch (Exception ex) {
				string strError = ex.Message;
				YesTag = false;
			}

			if (YesTag) {

			// TagItem and SubjectDescription are display-only and are not inserted. Every other
			// fetched column is copied, apart from the new id and the target year and month.
			strSql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " 
			+ " ( " 
			+ "  RefIdClassGroup,CampusCode,RegistrationYear " 
			+ ",ExamMonth,ClassGroupName,RefIdCourseSubj" 
			+ ",SubjectCode" 
			+ ",RefIdColStaff,ClassPeriod,RefIdClassRoom " 
			+ ",ClassCapacity" 
			+ ",ClassUtilization" 
			+ ",UserSpoor,SpoorDate" 
			+ " ) " 
			+ " VALUES" 
			+ " ( " 
			+ "  @RefIdClassGroup,@CampusCode,@RegistrationYear" 
			+ ",@ExamMonth,@ClassGroupName,@RefIdCourseSubj" 
			+ ",@SubjectCode" 
			+ ",@RefIdColStaff,@ClassPeriod,@RefIdClassRoom" 
			+ ",@ClassCapacity" 
			+ ",@ClassUtilization" 
			+ ",@UserSpoor,@SpoorDate " 
			+ " ) ";

			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = strSql;
			objCommand.Connection = mySqlConnection;
			objCommand.CommandType = System.Data.CommandType.Text; 

			ClassGroupName = objRow["ClassGroupName"].ToString();

			// The id is fetched fresh for each row rather than counted locally. This works because
			// the previous row's insert has already run on this connection before the next lookup.
			// If an insert fails, the next row gets the same id again.
			ExtractRefIdClassGroup();
			// The loop blocks the UI thread, so Refresh is needed to paint the current id as
			// progress.
			txtDisplay.Text = (RefIdClassGroup).ToString();
			txtDisplay.Refresh();


			objCommand.Parameters.Add("@RefIdClassGroup", System.Data.SqlDbType.BigInt).Value = RefIdClassGroup;
			objCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = Convert.ToInt32(objRow["CampusCode"].ToString());
			// Target year comes from cboImportYear and target month from the first three
			// characters of cboImportExamMonth; the source row's own year and month are not
			// copied.
			objCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.Int).Value = cboImportYear.Text;
			objCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 5).Value = cboImportExamMonth.Text.Substring(0, 3);
			objCommand.Parameters.Add("@ClassGroupName", System.Data.SqlDbType.VarChar, 50).Value = objRow["ClassGroupName"].ToString();
			objCommand.Parameters.Add("@RefIdCourseSubj", System.Data.SqlDbType.BigInt).Value = Convert.ToInt64(objRow["RefIdCourseSubj"].ToString());
			objCommand.Parameters.Add("@SubjectCode", System.Data.SqlDbType.VarChar, 50).Value = objRow["SubjectCode"].ToString();
			// With the reset option, master groups (ending "Z") and exam groups ("EXMS" prefix)
			// keep their staff reference. Every other group gets the fixed staff reference below.
			if (ResetClassGroupLecturer) {
				int len = ClassGroupName.Length;
				if (ClassGroupName.Substring(len - 1, 1) == "Z") {
					objCommand.Parameters.Add("@RefIdColStaff", System.Data.SqlDbType.BigInt).Value = Convert.ToInt64(objRow["RefIdColStaff"]);
				} else if (ClassGroupName.Substring(0, 4) == "EXMS") {
					objCommand.Parameters.Add("@RefIdColStaff", System.Data.SqlDbType.BigInt).Value = Convert.ToInt64(objRow["RefIdColStaff"]);
				} else {
					objCommand.Parameters.Add("@RefIdColStaff", System.Data.SqlDbType.BigInt).Value = 141000000000105;
				}
			} else {
				objCommand.Parameters.Add("@RefIdColStaff", System.Data.SqlDbType.BigInt).Value = Convert.ToInt64(objRow["RefIdColStaff"].ToString());
			}
			// ClassPeriod is passed as the raw cell object; ClassCapacity and ClassUtilization are
			// passed as strings.
			objCommand.Parameters.Add("@ClassPeriod", System.Data.SqlDbType.VarChar, 50).Value = objRow["ClassPeriod"];
			objCommand.Parameters.Add("@RefIdClassRoom", System.Data.SqlDbType.BigInt).Value = Convert.ToInt64(objRow["RefIdClassRoom"].ToString());
			objCommand.Parameters.Add("@ClassCapacity", System.Data.SqlDbType.VarChar, 50).Value = objRow["ClassCapacity"].ToString();
			objCommand.Parameters.Add("@ClassUtilization", System.Data.SqlDbType.VarChar, 50).Value = objRow["ClassUtilization"].ToString();
			// Each inserted row records iUserRefIdKode and dtExtracted_ServerDate from the shared
			// program variables.
			objCommand.Parameters.Add("@UserSpoor", System.Data.SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
			objCommand.Parameters.Add("@SpoorDate", System.Data.SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;


			// A failed insert is reported and skipped; the remaining tagged rows are still
			// attempted.
			try {
				objCommand.ExecuteNonQuery();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "Error SaveClassGroup");
			}

			}


		}
		//'-- Close command connection
		mySqlConnection.Close();

	}

	/// <summary>
	/// Builds the next RefIdClassGroup for the user's campus from the highest one stored. The first
	/// 13 digits of that id are taken, increased by one, multiplied by 100, and the campus code is
	/// added. Example: 105000000001207 with campus 7 gives 1050000000012, then 1050000000013, then
	/// 105000000001300, and finally 105000000001307.
	/// </summary>
	private void ExtractRefIdClassGroup()
	{
		// Uses its own connection so the lookup does not share the insert connection held by
		// SaveClassGroup.
		SqlConnection GetRefId = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
		GetRefId.Open();
		string strRefId = "";

		strRefId = "SELECT " 
		+ " TOP(1) RefIdClassGroup " 
		+ " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " 
		+ " WHERE CampusCode = @CampusCode " 
		+ " ORDER BY RefIdClassGroup DESC ";

		SqlCommand objCommand = new SqlCommand();
		objCommand.CommandText = strRefId;
		objCommand.Connection = GetRefId;
		objCommand.CommandType = System.Data.CommandType.Text;

		objCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

		SqlDataReader objReader = objCommand.ExecuteReader();

		//Max int is 2147483647 and this number is more.
		string strCounter = "105000000000000";

		// At most one row is read because of TOP(1). With no rows for the campus, the default is
		// used, giving 105000000000100 plus the campus code.
		while (objReader.Read()) {
			strCounter = objReader.GetValue(0).ToString();
			break;
		}
		// Relies on the stored id having at least 13 digits; a shorter value makes Substring
		// throw.
		long iCounter = Convert.ToInt64(strCounter.Substring(0, 13));
		iCounter++;
		iCounter *= 100;
		// Adding the campus code after multiplying by 100 puts it in the last two digits when it
		// is below 100.
		RefIdClassGroup = iCounter + clsProgramVariables.iUserKampusKode;
		objReader.Close();
		GetRefId.Close();

	}


		/// <summary>
		/// Disposes the designer container, which owns Timer1, before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal System.Windows.Forms.Label Label15;
		/// <summary>
		/// Controls created by InitializeComponent; the code above reads the combo text, radio
		/// state and grid through these fields.
		/// </summary>
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.RadioButton RadioButton2;
		/// <summary>
		/// Checked by default, so an import resets ordinary groups' lecturers unless RadioButton2
		/// is chosen.
		/// </summary>
		internal System.Windows.Forms.RadioButton rbtnRestLectuererNames;
		internal System.Windows.Forms.Button btnTagAllSubjects;
		internal System.Windows.Forms.Button btnTagMasterGroup;
		internal System.Windows.Forms.Button btnTagExamsOnly;
		internal System.Windows.Forms.Timer Timer1;

		internal System.Windows.Forms.Button btnTagCreatedGroups;
		internal System.Windows.Forms.Button btnImportData;
		internal System.Windows.Forms.DataGridView DataGridView2;
		internal System.Windows.Forms.ComboBox cboImportYear;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.ComboBox cboImportExamMonth;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.ComboBox cboYear;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.ComboBox cboExamMonth;
		internal System.Windows.Forms.Label Label2;
		private System.Windows.Forms.TextBox txtDisplay;
		

		/// <summary>
		/// Creates and lays out the controls and wires the Click, Tick and SelectedIndexChanged
		/// handlers. The combo items added here are replaced when Timer1_Tick runs.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.rbtnRestLectuererNames = new System.Windows.Forms.RadioButton();
			this.btnTagAllSubjects = new System.Windows.Forms.Button();
			this.btnTagMasterGroup = new System.Windows.Forms.Button();
			this.btnTagExamsOnly = new System.Windows.Forms.Button();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnTagCreatedGroups = new System.Windows.Forms.Button();
			this.btnImportData = new System.Windows.Forms.Button();
			this.DataGridView2 = new System.Windows.Forms.DataGridView();
			this.cboImportYear = new System.Windows.Forms.ComboBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.cboImportExamMonth = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.cboYear = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtDisplay = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).BeginInit();
			this.SuspendLayout();
			//
			//Label15
			//
			this.Label15.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
			this.Label15.Location = new System.Drawing.Point(47, 313);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(395, 27);
			this.Label15.TabIndex = 172;
			this.Label15.Text = "With Skills and Unit standard courses use the Month in which the course starts";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label7
			//
			this.Label7.Location = new System.Drawing.Point(145, 397);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(124, 35);
			this.Label7.TabIndex = 170;
			this.Label7.Text = "Keep Lectueres already assigned to groups";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label6
			//
			this.Label6.Location = new System.Drawing.Point(64, 358);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(206, 28);
			this.Label6.TabIndex = 169;
			this.Label6.Text = "Remove Lectures Assigned to Groups\r\n(Will assign new Lecturers later)";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//RadioButton2
			//
			this.RadioButton2.AutoSize = true;
			this.RadioButton2.Location = new System.Drawing.Point(275, 408);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(14, 13);
			this.RadioButton2.TabIndex = 168;
			this.RadioButton2.UseVisualStyleBackColor = true;
			//
			//rbtnRestLectuererNames
			//
			this.rbtnRestLectuererNames.Checked = true;
			this.rbtnRestLectuererNames.Location = new System.Drawing.Point(275, 361);
			this.rbtnRestLectuererNames.Name = "rbtnRestLectuererNames";
			this.rbtnRestLectuererNames.Size = new System.Drawing.Size(32, 22);
			this.rbtnRestLectuererNames.TabIndex = 167;
			this.rbtnRestLectuererNames.TabStop = true;
			this.rbtnRestLectuererNames.UseVisualStyleBackColor = true;
			//
			//btnTagAllSubjects
			//
			this.btnTagAllSubjects.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.btnTagAllSubjects.Location = new System.Drawing.Point(271, 201);
			this.btnTagAllSubjects.Name = "btnTagAllSubjects";
			this.btnTagAllSubjects.Size = new System.Drawing.Size(135, 23);
			this.btnTagAllSubjects.TabIndex = 166;
			this.btnTagAllSubjects.Text = "Tag All Subjects";
			this.btnTagAllSubjects.UseVisualStyleBackColor = false;
			this.btnTagAllSubjects.Click += new System.EventHandler(this.btnTagAllSubjects_Click);
			//
			//btnTagMasterGroup
			//
			this.btnTagMasterGroup.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.btnTagMasterGroup.Location = new System.Drawing.Point(271, 172);
			this.btnTagMasterGroup.Name = "btnTagMasterGroup";
			this.btnTagMasterGroup.Size = new System.Drawing.Size(135, 23);
			this.btnTagMasterGroup.TabIndex = 165;
			this.btnTagMasterGroup.Text = "Tag Master Groups";
			this.btnTagMasterGroup.UseVisualStyleBackColor = false;
			this.btnTagMasterGroup.Click += new System.EventHandler(this.btnTagMasterGroup_Click);
			//
			//btnTagExamsOnly
			//
			this.btnTagExamsOnly.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.btnTagExamsOnly.Location = new System.Drawing.Point(271, 143);
			this.btnTagExamsOnly.Name = "btnTagExamsOnly";
			this.btnTagExamsOnly.Size = new System.Drawing.Size(135, 23);
			this.btnTagExamsOnly.TabIndex = 164;
			this.btnTagExamsOnly.Text = "Tag Exams Only";
			this.btnTagExamsOnly.UseVisualStyleBackColor = false;
			this.btnTagExamsOnly.Click += new System.EventHandler(this.btnTagExamsOnly_Click);
			//
			//Timer1
			//
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			//
			//btnTagCreatedGroups
			//
			this.btnTagCreatedGroups.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.btnTagCreatedGroups.Location = new System.Drawing.Point(271, 114);
			this.btnTagCreatedGroups.Name = "btnTagCreatedGroups";
			this.btnTagCreatedGroups.Size = new System.Drawing.Size(135, 23);
			this.btnTagCreatedGroups.TabIndex = 171;
			this.btnTagCreatedGroups.Text = "Tag Created Groups";
			this.btnTagCreatedGroups.UseVisualStyleBackColor = false;
			this.btnTagCreatedGroups.Click += new System.EventHandler(this.btnTagCreatedGroups_Click);
			//
			//btnImportData
			//
			this.btnImportData.BackColor = System.Drawing.Color.Lime;
			this.btnImportData.Location = new System.Drawing.Point(267, 486);
			this.btnImportData.Name = "btnImportData";
			this.btnImportData.Size = new System.Drawing.Size(147, 62);
			this.btnImportData.TabIndex = 163;
			this.btnImportData.Text = "Import Data";
			this.btnImportData.UseVisualStyleBackColor = false;
			this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
			//
			//DataGridView2
			//
			this.DataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView2.Location = new System.Drawing.Point(562, 52);
			this.DataGridView2.Name = "DataGridView2";
			this.DataGridView2.Size = new System.Drawing.Size(613, 630);
			this.DataGridView2.TabIndex = 162;
			//
			//cboImportYear
			//
			this.cboImportYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboImportYear.FormattingEnabled = true;
			this.cboImportYear.Location = new System.Drawing.Point(271, 262);
			this.cboImportYear.Name = "cboImportYear";
			this.cboImportYear.Size = new System.Drawing.Size(53, 21);
			this.cboImportYear.TabIndex = 158;
			//
			//Label4
			//
			this.Label4.Location = new System.Drawing.Point(106, 291);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(160, 13);
			this.Label4.TabIndex = 161;
			this.Label4.Text = "Import To Exam Month";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//cboImportExamMonth
			//
			this.cboImportExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboImportExamMonth.FormattingEnabled = true;
			this.cboImportExamMonth.Items.AddRange(new object[] {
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
			this.cboImportExamMonth.Location = new System.Drawing.Point(271, 287);
			this.cboImportExamMonth.MaxDropDownItems = 20;
			this.cboImportExamMonth.Name = "cboImportExamMonth";
			this.cboImportExamMonth.Size = new System.Drawing.Size(271, 21);
			this.cboImportExamMonth.TabIndex = 159;
			//
			//Label5
			//
			this.Label5.Location = new System.Drawing.Point(91, 266);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(175, 13);
			this.Label5.TabIndex = 160;
			this.Label5.Text = "Import To Registration Year";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label3
			//
			this.Label3.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Label3.Location = new System.Drawing.Point(559, 20);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(616, 29);
			this.Label3.TabIndex = 157;
			this.Label3.Text = "Tag the subjects you WANT to import";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cboYear
			//
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Location = new System.Drawing.Point(271, 43);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(53, 21);
			this.cboYear.TabIndex = 153;
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(106, 72);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(160, 13);
			this.Label1.TabIndex = 156;
			this.Label1.Text = "Export From Exam Month";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//cboExamMonth
			//
			this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExamMonth.FormattingEnabled = true;
			this.cboExamMonth.Items.AddRange(new object[] {
			"06B",
			"11B",
			"",
			"04E",
			"08E",
			"11E",
			"",
			"03N",
			"11N",
			"",
			"01U",
			"02U",
			"03U",
			"04U",
			"05U",
			"06U",
			"07U",
			"08U",
			"09U",
			"10U",
			"11U",
			" ",
			"01S",
			"02S",
			"03S",
			"04S",
			"05S",
			"06S",
			"07S",
			"08S",
			"09S",
			"10S",
			"11S"});
			this.cboExamMonth.Location = new System.Drawing.Point(271, 68);
			this.cboExamMonth.MaxDropDownItems = 20;
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(53, 21);
			this.cboExamMonth.TabIndex = 154;
			this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
			//
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(91, 47);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(175, 13);
			this.Label2.TabIndex = 155;
			this.Label2.Text = "Export From Registration Year";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtDisplay
			//
			this.txtDisplay.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtDisplay.Location = new System.Drawing.Point(271, 460);
			this.txtDisplay.Name = "txtDisplay";
			this.txtDisplay.ReadOnly = true;
			this.txtDisplay.Size = new System.Drawing.Size(143, 20);
			this.txtDisplay.TabIndex = 173;
			this.txtDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//frmImportGroupsFromPreviousTerm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1209, 688);
			this.Controls.Add(this.txtDisplay);
			this.Controls.Add(this.Label15);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.RadioButton2);
			this.Controls.Add(this.rbtnRestLectuererNames);
			this.Controls.Add(this.btnTagAllSubjects);
			this.Controls.Add(this.btnTagMasterGroup);
			this.Controls.Add(this.btnTagExamsOnly);
			this.Controls.Add(this.btnTagCreatedGroups);
			this.Controls.Add(this.btnImportData);
			this.Controls.Add(this.DataGridView2);
			this.Controls.Add(this.cboImportYear);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.cboImportExamMonth);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.cboYear);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.cboExamMonth);
			this.Controls.Add(this.Label2);
			this.Name = "frmImportGroupsFromPreviousTerm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmImportGroupsFromPreviousTerm";
			((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
	}
