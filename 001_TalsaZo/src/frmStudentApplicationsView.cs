/*
 * Lets staff browse online applications held in the OnlineApplicationToRegister table, open one in
 * detail and save its uploaded documents to disk. On its first tick, a one-shot timer fills the
 * registration year, exam month and status filter lists. Choosing a status filter runs a
 * parameterised query and binds the grid and four summary text boxes to one sorted DataView, so
 * selecting a grid row moves them all together. The view button reads the selected row's key from
 * one of those bound boxes, reloads the full record into the detail tabs and decodes up to four
 * document images. Two lookup helpers turn course and subject codes into descriptions, each on its
 * own connection. The download buttons re-read one document blob by the same key, write it under a
 * fixed folder with a cleaned, time-stamped name, and then either open it or show it in Explorer.
 */
using Microsoft.SqlServer.Server;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmStudentApplicationsView : Form
    {
        /// <summary>
        /// Builds every tab and control, wires the event handlers and enables timer1. The list
        /// setup in timer1_Tick therefore runs only once the form's message loop is running.
        /// </summary>
        public frmStudentApplicationsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared connection field. cboFilter_SelectedIndexChanged, ViewOption1 and RetrieveImage
        /// each replace it with a brand new connection rather than reusing the previous one. The
        /// two description helpers declare a local connection of the same name, so they never
        /// overwrite this field while ViewOption1 still has a reader open on it.
        /// </summary>
        private SqlConnection mySqlConnection;

        /// <summary>
        /// One-shot initialisation of the three selection lists. It replaces the items the designer
        /// put into cboExamMonth and cboFilter.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {            
            // The timer is switched off first so the lists are built only once. Otherwise it would
            // tick again at its interval and rebuild the lists, wiping whatever the user had
            // selected.
            timer1.Enabled = false;

            cboRegYear.Items.Clear();
            // The year list offers the next year first, then the current one, then a blank entry.
            // For example, if iFinancial_Year holds N, the list shows N+1, N and an empty line.
            // The combo's Text, not the item object, is later sent as @RegYear, so choosing the
            // blank entry sends an empty string.
            cboRegYear.Items.Add(clsProgramVariables.iFinancial_Year + 1);
            cboRegYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboRegYear.Items.Add("");

            cboExamMonth.Items.Clear();
            // These entries must equal the stored ExamMonth1/ExamMonth2 values exactly, because
            // the combo text is sent unchanged as @ExamMonth. The blank entries, when chosen, send
            // an empty string.
            cboExamMonth.Items.Add("06B");
            cboExamMonth.Items.Add("11B");
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("04E");
            cboExamMonth.Items.Add("08E");
            cboExamMonth.Items.Add("11E");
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
            // Unlike the other entries this is a phrase, not a code, and it is compared verbatim
            // against the exam month columns.
            cboExamMonth.Items.Add("Skills Courses");

            cboFilter.Items.Clear();
            // cboFilter_SelectedIndexChanged compares cboFilter.Text against these exact strings.
            // An item renamed here without changing those comparisons falls through to the final
            // registration-year-only query.
            cboFilter.Items.Add("Not Verified");
            cboFilter.Items.Add("Fail Verification");
            cboFilter.Items.Add("Verified But No Offer");
            cboFilter.Items.Add("Offer Made");
            cboFilter.Items.Add("Rejected");
            cboFilter.Items.Add("Exam Month: View All");
            cboFilter.Items.Add("Reg Year: View All");
        }

        /// <summary>
        /// Rebuilds the grid whenever the status filter changes. Only this combo has a change
        /// handler, so picking a different year or exam month does nothing until a filter item is
        /// chosen again. Reselecting the same item does not raise the event either.
        /// </summary>
        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A fresh adapter and DataSet are made on each change, so earlier results are never
            // merged into the new table.
            SqlDataAdapter mySelectCommand = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataSet myDataSet = new System.Data.DataSet();

            try
            {
                // The connection is opened explicitly. Fill leaves an already-open connection
                // open, which is why it is closed by hand after filling.
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                DataView myDataView;

                // Takes the current text of the other two combos. Nothing selected yields an empty
                // string, so the year and exam month need to be chosen before the filter.
                String strRegYear = cboRegYear.Text;
                String strExamMonth = cboExamMonth.Text;
                String strSQL = "";
                // AND binds tighter than OR in SQL, so this WHERE clause reads as (status AND year
                // AND ExamMonth1 = month) OR (status AND year AND ExamMonth2 = month). An
                // applicant therefore appears when the chosen month is either their first or
                // second option. Here both status columns must hold a single dash.
                if (cboFilter.Text == "Not Verified")
                {
                    strSQL = "SELECT "
                     + " PrimkeyNA, RegistrationYear ,ExamMonth1 ,ExamMonth2, Surname ,Initials "
                     + " ,FirstName "
                     + " ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress "
                     + " ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus "
                     + " ,AdmissionPointScore ,Qualification ,QualificationSubjects "
                     + " ,Course1Code, Course1Level, Course1Subjects, Course2Code, Course2Level, Course2Subjects "
                     + " ,AlternateExamMonth, AlternateCourseCode, AlternateCourseLevel, AlternateCourseSubjects "
                     + " ,VerificationStatus, ApplicationStatusOption ,ApplicationStatusUser "
                     + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                     + " WHERE "

                     + "   VerificationStatus = '-' "
                     + "   AND ApplicationStatusOption = '-' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth1 = @ExamMonth "

                     + "OR "

                     + "   VerificationStatus = '-' "
                     + "   AND ApplicationStatusOption = '-' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth2 = @ExamMonth "
                     ;
                }
                else if (cboFilter.Text == "Fail Verification")
                {
                    // Matches any verification status whose first four characters are Fail,
                    // whatever text follows, as long as no option has been recorded yet.
                    strSQL = "SELECT "
                     + " PrimkeyNA, RegistrationYear ,ExamMonth1 ,ExamMonth2, Surname ,Initials "
                     + " ,FirstName "
                     + " ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress "
                     + " ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus "
                     + " ,AdmissionPointScore ,Qualification ,QualificationSubjects "
                     + " ,Course1Code, Course1Level, Course1Subjects, Course2Code, Course2Level, Course2Subjects "
                     + " ,AlternateExamMonth, AlternateCourseCode, AlternateCourseLevel, AlternateCourseSubjects "
                     + " ,VerificationStatus, ApplicationStatusOption ,ApplicationStatusUser "
                     + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                     + " WHERE "

                     + "   Left(VerificationStatus,4) = 'Fail' "
                     + "   AND ApplicationStatusOption = '-' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth1 = @ExamMonth "

                     + "OR "

                     + "   Left(VerificationStatus,4) = 'Fail' "
                     + "   AND ApplicationStatusOption = '-' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth2 = @ExamMonth "
                     ;
                }
                else if (cboFilter.Text == "Verified But No Offer")
                {
                    // Same shape as the failure filter, but selecting statuses that begin with
                    // Pass and still have the dash in ApplicationStatusOption.
                    strSQL = "SELECT "
                     + " PrimkeyNA, RegistrationYear ,ExamMonth1 ,ExamMonth2, Surname ,Initials "
                     + " ,FirstName "
                     + " ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress "
                     + " ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus "
                     + " ,AdmissionPointScore ,Qualification ,QualificationSubjects "
                     + " ,Course1Code, Course1Level, Course1Subjects, Course2Code, Course2Level, Course2Subjects "
                     + " ,AlternateExamMonth, AlternateCourseCode, AlternateCourseLevel, AlternateCourseSubjects "
                     + " ,VerificationStatus, ApplicationStatusOption ,ApplicationStatusUser "
                     + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                     + " WHERE "

                     + "   Left(VerificationStatus,4) = 'Pass' "
                     + "   AND ApplicationStatusOption = '-' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth1 = @ExamMonth "

                     + "OR "

                     + "   Left(VerificationStatus,4) = 'Pass' "
                     + "   AND ApplicationStatusOption = '-' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth2 = @ExamMonth "
                     ;
                }
                else if (cboFilter.Text == "Rejected")
                {
                    // Passed verification but marked with this exact option text. Any other
                    // wording in ApplicationStatusOption is not treated as a rejection here.
                    strSQL = "SELECT "
                     + " PrimkeyNA, RegistrationYear ,ExamMonth1 ,ExamMonth2, Surname ,Initials "
                     + " ,FirstName "
                     + " ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress "
                     + " ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus "
                     + " ,AdmissionPointScore ,Qualification ,QualificationSubjects "
                     + " ,Course1Code, Course1Level, Course1Subjects, Course2Code, Course2Level, Course2Subjects "
                     + " ,AlternateExamMonth, AlternateCourseCode, AlternateCourseLevel, AlternateCourseSubjects "
                     + " ,VerificationStatus, ApplicationStatusOption ,ApplicationStatusUser "
                     + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                     + " WHERE "

                     + "   Left(VerificationStatus,4) = 'Pass' "
                     + "   AND ApplicationStatusOption = 'Does Not Meet Entry Requirements' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth1 = @ExamMonth "

                     + "OR "

                     + "   Left(VerificationStatus,4) = 'Pass' "
                     + "   AND ApplicationStatusOption = 'Does Not Meet Entry Requirements' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth2 = @ExamMonth "
                     ;
                }
                else if (cboFilter.Text == "Offer Made")
                {
                    // Passed verification and an option other than the dash or the rejection text.
                    // Rows with a NULL ApplicationStatusOption are left out, because a <>
                    // comparison with NULL is never true.
                    strSQL = "SELECT "
                     + " PrimkeyNA, RegistrationYear ,ExamMonth1 ,ExamMonth2, Surname ,Initials "
                     + " ,FirstName "
                     + " ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress "
                     + " ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus "
                     + " ,AdmissionPointScore ,Qualification ,QualificationSubjects "
                     + " ,Course1Code, Course1Level, Course1Subjects, Course2Code, Course2Level, Course2Subjects "
                     + " ,AlternateExamMonth, AlternateCourseCode, AlternateCourseLevel, AlternateCourseSubjects "
                     + " ,VerificationStatus, ApplicationStatusOption ,ApplicationStatusUser "
                     + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                     + " WHERE "

                     + "   Left(VerificationStatus,4) = 'Pass' "
                     + "   AND ApplicationStatusOption <> 'Does Not Meet Entry Requirements' "
                     + "   AND ApplicationStatusOption <> '-' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth1 = @ExamMonth "

                     + "OR "

                     + "   Left(VerificationStatus,4) = 'Pass' "
                     + "   AND ApplicationStatusOption <> 'Does Not Meet Entry Requirements' "
                     + "   AND ApplicationStatusOption <> '-' "
                     + "   AND RegistrationYear = @RegYear "
                     + "   AND ExamMonth2 = @ExamMonth "
                     ;
                }
                else if (cboFilter.Text == "Exam Month: View All")
                {
                    // Ignores both status columns and keeps only the year and either-exam-month
                    // match.
                    strSQL = "SELECT "
                     + " PrimkeyNA, RegistrationYear ,ExamMonth1 ,ExamMonth2, Surname ,Initials "
                     + " ,FirstName "
                     + " ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress "
                     + " ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus "
                     + " ,AdmissionPointScore ,Qualification ,QualificationSubjects "
                     + " ,Course1Code, Course1Level, Course1Subjects, Course2Code, Course2Level, Course2Subjects "
                     + " ,AlternateExamMonth, AlternateCourseCode, AlternateCourseLevel, AlternateCourseSubjects "
                     + " ,VerificationStatus, ApplicationStatusOption ,ApplicationStatusUser "
                     + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                     + " WHERE "

                     + "  RegistrationYear = @RegYear "
                     + "   AND ExamMonth1 = @ExamMonth "

                     + "OR "

                     + "  RegistrationYear = @RegYear "
                     + "   AND ExamMonth2 = @ExamMonth "
                     ;
                }
                else
                {
                    // Covers Reg Year: View All and any filter text not matched above. Only the
                    // registration year restricts the rows, whatever exam month is selected.
                    strSQL = "SELECT "
                     + " PrimkeyNA, RegistrationYear ,ExamMonth1 ,ExamMonth2, Surname ,Initials "
                     + " ,FirstName "
                     + " ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress "
                     + " ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus "
                     + " ,AdmissionPointScore ,Qualification ,QualificationSubjects "
                     + " ,Course1Code, Course1Level, Course1Subjects, Course2Code, Course2Level, Course2Subjects "
                     + " ,AlternateExamMonth, AlternateCourseCode, AlternateCourseLevel, AlternateCourseSubjects "
                     + " ,VerificationStatus, ApplicationStatusOption ,ApplicationStatusUser "
                     + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                     + " WHERE "

                     + "  RegistrationYear = @RegYear "
                     ;
                }

                SqlCommand mySelectQuery = new System.Data.SqlClient.SqlCommand();
                mySelectQuery.CommandText = strSQL;
                mySelectQuery.Connection = mySqlConnection;
                mySelectQuery.CommandType = CommandType.Text;
                // Both values go in as VarChar parameters, not spliced into the SQL. An empty
                // selection is sent as an empty string, not as NULL.
                mySelectQuery.Parameters.Add("@RegYear", SqlDbType.VarChar).Value = strRegYear;
                mySelectQuery.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = strExamMonth;

                mySelectCommand.SelectCommand = mySelectQuery;
                // The results land in a table named Student. The view over it refuses adds, edits
                // and deletes, and shows only current rows.
                mySelectCommand.Fill(myDataSet, "Student");
                myDataView = new DataView();
                myDataView.Table = myDataSet.Tables["Student"];
                myDataView.AllowDelete = false;
                myDataView.AllowEdit = false;
                myDataView.AllowNew = false;
                myDataView.RowStateFilter = DataViewRowState.CurrentRows;
                // The initial order is by surname, then initials, whatever order the server
                // returned. Automatic column sort modes still let the user re-sort by clicking
                // headers.
                myDataView.Sort = "Surname ASC,Initials ASC ";
                mySqlConnection.Close();

                // The grid and the four text boxes below all bind to this same DataView instance,
                // so they share one position from the form's BindingContext. Selecting a grid row
                // updates the boxes, and ViewOption1 and RetrieveImage rely on that link.
                DataGridView1.DataSource = myDataView;

                // Binding the Text property a second time throws. Clearing first lets the filter
                // be changed repeatedly.
                txtOnlineIdNumber.DataBindings.Clear();
                txtOnlineIdNumber.DataBindings.Add("Text", myDataView, "IdNumber");

                txtSelectedRowPrimkey.DataBindings.Clear();
                // Holds the selected row's key as text. ViewOption1 and RetrieveImage parse it
                // back into a Guid.
                txtSelectedRowPrimkey.DataBindings.Add("Text", myDataView, "PrimkeyNA");

                txtVerificationStatus.DataBindings.Clear();
                txtVerificationStatus.DataBindings.Add("Text", myDataView, "VerificationStatus");

                txtOptionOffered.DataBindings.Clear();
                txtOptionOffered.DataBindings.Add("Text", myDataView, "ApplicationStatusOption");

                FormatDataGrid1();
            }
            catch (Exception Ex)
            {
                // Any failure while connecting, querying or binding lands here. The grid keeps
                // whatever it showed before.
                MessageBox.Show(Ex.Message, "Error: ImportData", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies colours and row sizing, then orders, sizes and labels the columns generated from
        /// the query. It hides the key and registration year columns.
        /// </summary>
        private void FormatDataGrid1()
        {
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;

            // Copying grid cells to the clipboard always includes the column header text.
            DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;

            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;

            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;

            DataGridView1.RowTemplate.Height = 22;
            DataGridView1.RowTemplate.MinimumHeight = 15;

            // The name indexer returns null for a column that does not exist, so a missing column
            // throws here and the catch below shows a generic notice. Settings applied before that
            // point stay in effect. Every filter query selects all the columns named in this
            // block.
            try
            {
                DataGridView1.Columns["PrimkeyNA"].DisplayIndex = 0;
                DataGridView1.Columns["PrimkeyNA"].DataPropertyName = "PrimkeyNA";
                DataGridView1.Columns["PrimkeyNA"].HeaderText = "PrimkeyNA";
                DataGridView1.Columns["PrimkeyNA"].Width = 80;
                DataGridView1.Columns["PrimkeyNA"].Frozen = false;
                DataGridView1.Columns["PrimkeyNA"].ReadOnly = true;
                // The key column is hidden but stays in the data. txtSelectedRowPrimkey reads the
                // key from the view, not from this column.
                DataGridView1.Columns["PrimkeyNA"].Visible = false;
                DataGridView1.Columns["PrimkeyNA"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["PrimkeyNA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // The DisplayIndex values run from 0 to 11 in the order set below. Columns not
                // named here keep their generated settings and are pushed around by these
                // assignments.
                DataGridView1.Columns["RegistrationYear"].DisplayIndex = 1;
                DataGridView1.Columns["RegistrationYear"].DataPropertyName = "RegistrationYear";
                DataGridView1.Columns["RegistrationYear"].HeaderText = "RegistrationYear";
                DataGridView1.Columns["RegistrationYear"].Width = 90;
                DataGridView1.Columns["RegistrationYear"].Frozen = false;
                DataGridView1.Columns["RegistrationYear"].ReadOnly = true;
                DataGridView1.Columns["RegistrationYear"].Visible = false;
                DataGridView1.Columns["RegistrationYear"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["RegistrationYear"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["ExamMonth1"].DisplayIndex = 2;
                DataGridView1.Columns["ExamMonth1"].DataPropertyName = "ExamMonth1";
                DataGridView1.Columns["ExamMonth1"].HeaderText = "ExamMonth1";
                DataGridView1.Columns["ExamMonth1"].Width = 50;
                DataGridView1.Columns["ExamMonth1"].Frozen = false;
                DataGridView1.Columns["ExamMonth1"].ReadOnly = false;
                DataGridView1.Columns["ExamMonth1"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["ExamMonth1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                DataGridView1.Columns["Course1Subjects"].DisplayIndex = 3;
                DataGridView1.Columns["Course1Subjects"].DataPropertyName = "Course1Subjects";
                DataGridView1.Columns["Course1Subjects"].HeaderText = "Course1Subjects";
                DataGridView1.Columns["Course1Subjects"].Width = 150;
                DataGridView1.Columns["Course1Subjects"].Frozen = false;
                DataGridView1.Columns["Course1Subjects"].ReadOnly = true;
                DataGridView1.Columns["Course1Subjects"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course1Subjects"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["ExamMonth2"].DisplayIndex = 4;
                DataGridView1.Columns["ExamMonth2"].DataPropertyName = "ExamMonth2";
                DataGridView1.Columns["ExamMonth2"].HeaderText = "ExamMonth2";
                DataGridView1.Columns["ExamMonth2"].Width = 50;
                DataGridView1.Columns["ExamMonth2"].Frozen = false;
                DataGridView1.Columns["ExamMonth2"].ReadOnly = true;
                DataGridView1.Columns["ExamMonth2"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["ExamMonth2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Course2Subjects"].DisplayIndex = 5;
                DataGridView1.Columns["Course2Subjects"].DataPropertyName = "Course2Subjects";
                DataGridView1.Columns["Course2Subjects"].HeaderText = "Course2Subjects";
                DataGridView1.Columns["Course2Subjects"].Width = 150;
                DataGridView1.Columns["Course2Subjects"].Frozen = false;
                DataGridView1.Columns["Course2Subjects"].ReadOnly = true;
                DataGridView1.Columns["Course2Subjects"].Visible = true;
                DataGridView1.Columns["Course2Subjects"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course2Subjects"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Qualification"].DisplayIndex = 6;
                DataGridView1.Columns["Qualification"].DataPropertyName = "Qualification";
                DataGridView1.Columns["Qualification"].HeaderText = "Qualification";
                DataGridView1.Columns["Qualification"].Width = 140;
                DataGridView1.Columns["Qualification"].Frozen = false;
                DataGridView1.Columns["Qualification"].ReadOnly = true;
                DataGridView1.Columns["Qualification"].Visible = true;
                DataGridView1.Columns["Qualification"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Qualification"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["AdmissionPointScore"].DisplayIndex = 7;
                DataGridView1.Columns["AdmissionPointScore"].DataPropertyName = "AdmissionPointScore";
                // Only the header changes. The column and its data property keep the full name
                // AdmissionPointScore.
                DataGridView1.Columns["AdmissionPointScore"].HeaderText = "APS";
                DataGridView1.Columns["AdmissionPointScore"].Width = 80;
                DataGridView1.Columns["AdmissionPointScore"].Frozen = false;
                DataGridView1.Columns["AdmissionPointScore"].ReadOnly = true;
                DataGridView1.Columns["AdmissionPointScore"].Visible = true;
                DataGridView1.Columns["AdmissionPointScore"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["AdmissionPointScore"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Surname"].DisplayIndex = 8;
                DataGridView1.Columns["Surname"].DataPropertyName = "Surname";
                DataGridView1.Columns["Surname"].HeaderText = "Surname";
                DataGridView1.Columns["Surname"].Width = 80;
                DataGridView1.Columns["Surname"].Frozen = false;
                DataGridView1.Columns["Surname"].ReadOnly = true;
                DataGridView1.Columns["Surname"].Visible = true;
                DataGridView1.Columns["Surname"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Surname"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Initials"].DisplayIndex = 9;
                DataGridView1.Columns["Initials"].DataPropertyName = "Initials";
                DataGridView1.Columns["Initials"].HeaderText = "Initials";
                DataGridView1.Columns["Initials"].Width = 80;
                DataGridView1.Columns["Initials"].Frozen = false;
                DataGridView1.Columns["Initials"].ReadOnly = true;
                DataGridView1.Columns["Initials"].Visible = true;
                DataGridView1.Columns["Initials"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Initials"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["FirstName"].DisplayIndex = 10;
                DataGridView1.Columns["FirstName"].DataPropertyName = "FirstName";
                DataGridView1.Columns["FirstName"].HeaderText = "FirstName";
                DataGridView1.Columns["FirstName"].Width = 80;
                DataGridView1.Columns["FirstName"].Frozen = false;
                DataGridView1.Columns["FirstName"].ReadOnly = true;
                DataGridView1.Columns["FirstName"].Visible = true;
                DataGridView1.Columns["FirstName"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["FirstName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["IdNumber"].DisplayIndex = 11;
                DataGridView1.Columns["IdNumber"].DataPropertyName = "IdNumber";
                DataGridView1.Columns["IdNumber"].HeaderText = "IdNumber";
                DataGridView1.Columns["IdNumber"].Width = 80;
                DataGridView1.Columns["IdNumber"].Frozen = false;
                DataGridView1.Columns["IdNumber"].ReadOnly = true;
                DataGridView1.Columns["IdNumber"].Visible = true;
                DataGridView1.Columns["IdNumber"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["IdNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            }
            catch (Exception Ex)
            {
                string strEx = Ex.Message.ToString();
                // The exception text is kept only in a local. The user sees this fixed message
                // instead.
                MessageBox.Show("Columns do not belong to dataset");
            }
        }

        /// <summary>
        /// Blanks the pictures and the main text fields, loads the selected application's full
        /// record, and then switches to the Candidate Details tab.
        /// </summary>
        private void btnViewApplicationDetails_Click(object sender, EventArgs e)
        {
            // picEmpty receives no image anywhere in this form's code. Copying its Image therefore
            // blanks all four document views, so a failed decode later does not leave the previous
            // applicant's picture showing.
            picStudyPermit.Image = picEmpty.Image;
            picIdImage.Image = picEmpty.Image;
            picAddressImage.Image = picEmpty.Image;
            picQualificationImage.Image = picEmpty.Image;

            // Only these fields are cleared. The other detail boxes are overwritten only when
            // ViewOption1 finds the row, so if it finds none they keep the previous applicant's
            // values.
            txtFirstName.Text = "";
            txtInitials.Text = "";
            txtSurname.Text = "";
            txtCellphone.Text = "";
            txtEmail.Text = "";

            txtExamMonth1.Text = "";
            txtCourse01.Text = "";
            txtCrse01Subjects.Text = "";

            txtExamMonth2.Text = "";
            txtCourse02.Text = "";
            txtCrse02Subjects.Text = "";

            // Clearing the alternate fields matters because ViewOption1 fills the alternate
            // subjects only when the alternate exam month has at least three characters.
            txtAlternativeOptionExamMonth.Text = "";
            txtAlternativeOptionCourse.Text = "";
            txtAlternativeOptionSubjects.Text = "";

            ViewOption1();



            // Moves to the Candidate Details tab even when ViewOption1 has just shown a warning or
            // error.
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Loads one application by its key and fills the detail, address, general, option and
        /// image tabs. Course and subject codes are resolved to descriptions through the lookup
        /// helpers.
        /// </summary>
        private void ViewOption1()
        {
            // The bound ID box is empty when no filter has been run or the result has no rows.
            // That serves as the "nothing selected" test, even though the key itself is read from
            // txtSelectedRowPrimkey.
            if(txtOnlineIdNumber.Text == "")
            {
                MessageBox.Show("You have not selected an application", "Error:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                    mySqlConnection.Open();

                    String strRegYear = cboRegYear.Text;
                    String strExamMonth = cboExamMonth.Text;

                    String strSQL;

                    // Column order in this SELECT matters. The four image blobs must stay at
                    // ordinals 0, 2, 4 and 6, because they are read by position below. Inserting a
                    // column ahead of them shifts those reads.
                    strSQL = "SELECT "
+ " IDDocImage "
+ " ,IDImageType  "
+ " ,QualificationImage  "
+ " ,QualImageType   "
+ " ,ProofOfAddressImage  "
+ " ,ProofOfAddressImageType  "
+ " ,StudyPermitImage "
+ " ,StudyPermitImageType   "

+ " ,Surname ,Initials  "
+ " ,FirstName "
+ " ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress  "
+ " ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus  "
+ " ,Nasionality ,MaritalStatus ,MaidenSurname ,Disability ,HomeLanguage ,EthnicGroup  "

+ " ,StreetAddress ,ResidentialSuburb ,ResidentialTown ,ResidentialPostalCode ,ResidentialProvince   "
+ " ,PostalAddress ,PostalSuburb ,PostalTown ,PostalPostalCode ,PostBoxProvince   "

+ " ,NextOfKinSurname ,NextOfKinInitials ,NextOfKinCellphone ,NextOfKinID ,RelationToNextOfKin    "
+ " ,NextOfKinTitle ,NextOfKinEmail ,NextOfKinAddress  "

+ " ,ShirtSize, Accomodation, FinancingTuitionFees, MedicalAid,Allergies, ServeInLeadershipRole, SportsParticipation, CulturalActivities, Hobbies, GeneralInformation, ReasonForApplingAtThisCollege  "
+ " ,Qualification ,QualificationSubjects ,QualificationSector ,YearQualObtained ,QualNameInstitutionAttended  "
+ " ,RegistrationYear  "

+ " ,ExamMonth1, Course1Code, Course1Level, Course1Subjects, ExamMonth2, Course2Code, Course2Level, Course2Subjects "
+ " ,AlternateExamMonth, AlternateCourseCode, AlternateCourseLevel, AlternateCourseSubjects "
+ " ,VerificationStatus, ApplicationStatusOption ,ApplicationStatusUser "
                    + " ,TrackApplicationProgress "

                        + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                        + " WHERE PrimkeyNA = @PrimkeyNA "
                        ;

                    SqlCommand mySelectQuery = new System.Data.SqlClient.SqlCommand();
                    mySelectQuery.CommandText = strSQL;
                    mySelectQuery.Connection = mySqlConnection;
                    mySelectQuery.CommandType = CommandType.Text;
                    // new Guid throws FormatException if the bound text is not a GUID. The outer
                    // catch then reports it.
                    mySelectQuery.Parameters.Add("@PrimkeyNA", SqlDbType.UniqueIdentifier).Value = new Guid(txtSelectedRowPrimkey.Text);
                    mySelectQuery.Parameters.Add("@ExamMonth1", SqlDbType.VarChar).Value = cboExamMonth.Text;

                    SqlDataReader myDataReader;
                    // The reader keeps this connection busy until it is closed. While it is open,
                    // a connection cannot normally run another command, so the lookup helpers open
                    // their own.
                    myDataReader = mySelectQuery.ExecuteReader();

                    // With several matching rows, the last row's values win. With none, nothing
                    // below runs and the form keeps what the button left.
                    while (myDataReader.Read())
                    {
                        cboStudTitle.Text = myDataReader["Title"].ToString();
                        txtFirstName.Text = myDataReader["FirstName"].ToString();
                        txtSecondName.Text = myDataReader["SecondName"].ToString();
                        txtThirdName.Text = myDataReader["ThirdName"].ToString();
                        txtInitials.Text = myDataReader["Initials"].ToString();
                        txtSurname.Text = myDataReader["Surname"].ToString();
                        // Only the date part is shown, as yyyy-MM-dd. An empty or unparseable
                        // value throws here, which stops filling the remaining fields and shows
                        // the outer error message.
                        DateTime dtDob = Convert.ToDateTime(myDataReader["DateOfBirth"].ToString());
                        txtDateOfBirth.Text = dtDob.ToString("yyyy-MM-dd");
                        String strIdNrOrPassport = myDataReader["IdNumber"].ToString();
                        // A value of exactly 13 characters is shown as an identity number. Any
                        // other length, for example nine characters, goes to the passport ID box
                        // instead, and the other box is blanked.
                        if (strIdNrOrPassport.Length == 13)
                        {
                            txtIdNo.Text = strIdNrOrPassport;
                            txtCountryIdNrOnPassport.Text = "";
                        }
                        else
                        {
                            txtIdNo.Text = "";
                            txtCountryIdNrOnPassport.Text = strIdNrOrPassport;
                        }
                        // These passport and permit boxes are blanked because the query reads no
                        // columns for them.
                        txtPassportNo.Text = "";
                        txtNickName.Text = myDataReader["NickName"].ToString();
                        cboPassportCountryOfIssue.Text = "";
                        txtPassportExpireDate.Text = "";
                        txtStudyPermitNo.Text = "";
                        txtStudyPermitExpireDate.Text = "";
                        cboGender.Text = myDataReader["Gender"].ToString();
                        cboMaritalStatus.Text = myDataReader["MaritalStatus"].ToString();
                        cboHomeLanguage.Text = myDataReader["HomeLanguage"].ToString();
                        cboDisability.Text = myDataReader["Disability"].ToString();
                        cboEthnicGroup.Text = myDataReader["EthnicGroup"].ToString();
                        txtSaCitizenStatus.Text = myDataReader["SACitizenStatus"].ToString();

                        String strNationality = myDataReader["Nasionality"].ToString();
                        cboNasionality.Text = strNationality;

                        txtCellphone.Text = myDataReader["CellPhone"].ToString();
                        txtEmail.Text = myDataReader["EmailAddress"].ToString();

                        String strResidentialProvince = myDataReader["ResidentialProvince"].ToString();
                        cboResidentialProvince.Text = strResidentialProvince;

                        String strResidentialPostalCode = myDataReader["ResidentialPostalCode"].ToString();
                        txtStudResPostalCode.Text = strResidentialPostalCode;

                        String strResidentialTown = myDataReader["ResidentialTown"].ToString();
                        cboStudResTown.Text = strResidentialTown;

                        String strResidentialSuburb = myDataReader["ResidentialSuburb"].ToString();
                        txtStudResSuburb.Text = strResidentialSuburb;

                        txtStudResAddress.Text = myDataReader["StreetAddress"].ToString();


                        String strPostalProvince = myDataReader["PostBoxProvince"].ToString();
                        cboPostalProvince.Text = strPostalProvince;

                        String strPostalPostalCode = myDataReader["PostalPostalCode"].ToString();
                        txtPostalPostalCode.Text = strPostalPostalCode;

                        String strPostalTown = myDataReader["PostalTown"].ToString();
                        cboPostalTown.Text = strPostalTown;

                        String strPostalSuburb = myDataReader["PostalSuburb"].ToString();
                        txtPostalSuburb.Text = strPostalSuburb;

                        txtPostalAddress.Text = myDataReader["PostalAddress"].ToString();

                        txtNextOfKinId.Text = myDataReader["NextOfKinID"].ToString();
                        txtNextOfKinInitials.Text = myDataReader["NextOfKinInitials"].ToString();
                        txtNextOfKinSurname.Text = myDataReader["NextOfKinSurname"].ToString();
                        cboNextOfKinTitle.Text = myDataReader["NextOfKinTitle"].ToString();
                        cboNextOfKinRelationship.Text = myDataReader["RelationToNextOfKin"].ToString();
                        // Blanked because no next-of-kin telephone column is read.
                        txtNextOfKinTel.Text = "";
                        txtNextOfKinCell.Text = myDataReader["NextOfKinCellphone"].ToString();
                        txtNextOfKinEmail.Text = myDataReader["NextOfKinEmail"].ToString();

                        String strNextOfKinAddress = myDataReader["NextOfKinAddress"].ToString();
                        // The stored next-of-kin address is one comma-separated string. For
                        // example, "A, B, C, D, E" fills the street, suburb, town, postal code and
                        // province boxes in that order, each part trimmed.
                        String[] arrNextOfKinAddress = strNextOfKinAddress.Split(',');
                        long iNextOfKinAddressLength = arrNextOfKinAddress.Length - 1;
                        // Parts beyond the fifth are ignored. With fewer than five parts, the
                        // later boxes are not touched and keep earlier values. An empty string
                        // gives one empty part, which only blanks the street box.
                        for (int k = 0; k <= iNextOfKinAddressLength; k++)
                        {
                            if (k == 0)
                            {
                                txtNextOfKinAddress.Text = arrNextOfKinAddress[k].Trim();
                            }

                            if (k == 1)
                            {
                                txtNextOfKinSuburb.Text = arrNextOfKinAddress[k].Trim();
                            }

                            if (k == 2)
                            {
                                cboNextOfKinTown.Text = arrNextOfKinAddress[k].Trim();
                            }

                            if (k == 3)
                            {
                                txtNextOfKinPostalCode.Text = arrNextOfKinAddress[k].Trim();
                            }

                            if (k == 4)
                            {
                                txtNextOfKinProvince.Text = arrNextOfKinAddress[k].Trim();
                            }
                        }

                        // The year obtained is shown twice, on the General Info tab and again on
                        // the Candidate Details tab.
                        txtQualificationWithFirstRegistration.Text = myDataReader["Qualification"].ToString();
                        txtQualificationSector.Text = myDataReader["QualificationSector"].ToString(); ;
                        txtInstitutionWhereQualificationWasObtained.Text = myDataReader["QualNameInstitutionAttended"].ToString();
                        txtYearInWhichInstitutionWasAttended.Text = myDataReader["YearQualObtained"].ToString();
                        txtHighestQualSubjects.Text = myDataReader["QualificationSubjects"].ToString();
                        txtQualYear.Text = myDataReader["YearQualObtained"].ToString();

                        txtShirtSize.Text = myDataReader["ShirtSize"].ToString();
                        txtAccomodation.Text = myDataReader["Accomodation"].ToString();
                        txtFinancingTuitionFees.Text = myDataReader["FinancingTuitionFees"].ToString();
                        txtMedicalAid.Text = myDataReader["MedicalAid"].ToString();
                        txtAllergies.Text = myDataReader["Allergies"].ToString();
                        txtServeInLeadershipRole.Text = myDataReader["ServeInLeadershipRole"].ToString();
                        txtSportsParticipation.Text = myDataReader["SportsParticipation"].ToString();
                        txtCulturalActivities.Text = myDataReader["CulturalActivities"].ToString();
                        txtHobbies.Text = myDataReader["Hobbies"].ToString();
                        txtGeneralInformation.Text = myDataReader["GeneralInformation"].ToString();
                        txtReasonForApplingAtThisCollege.Text = myDataReader["ReasonForApplingAtThisCollege"].ToString();

                        cboQualificationWithFirstRegistration.Text = myDataReader["Qualification"].ToString();
                        cboInstitutionWhereQualificationWasObtained.Text = myDataReader["QualificationSector"].ToString();
                        txtYearInWhichInstitutionWasAttended.Text = myDataReader["YearQualObtained"].ToString();

                        // Besides showing each recorded document type, these boxes decide below
                        // whether an image decode is attempted.
                        txtIDImageType.Text = myDataReader["IDImageType"].ToString();
                        txtAddressImageType.Text = myDataReader["ProofOfAddressImageType"].ToString();
                        txtQualificationImageType.Text = myDataReader["QualImageType"].ToString();
                        txtStudyPermitImageType.Text = myDataReader["StudyPermitImageType"].ToString();

                        // An image is decoded only when a type is recorded. Ordinal 0 is
                        // IDDocImage in the SELECT.
                        if(txtIDImageType.Text != "")
                        {
                            try
                            {
                                // Casting a NULL SqlBinary to byte[] throws. This catch swallows
                                // that and any decode failure, so the remaining fields still load
                                // and the picture stays blank.
                                byte[] bytImage = (byte[])(myDataReader.GetSqlBinary(0));

                                // The stream is left undisposed. An image made with
                                // Image.FromStream needs its stream to stay open for as long as
                                // the image is used.
                                MemoryStream ms = new MemoryStream(bytImage);

                                picIdImage.Image = System.Drawing.Image.FromStream(ms);
                            }
                            catch (System.Exception exhhh)
                            {
                                String strEx = exhhh.Message;
                            }
                        }

                        if (txtQualificationImageType.Text != "")
                        {
                            try
                            {
                                // Ordinal 2 is QualificationImage.
                                byte[] bytImage = (byte[])(myDataReader.GetSqlBinary(2));

                                MemoryStream ms = new MemoryStream(bytImage);

                                picQualificationImage.Image = System.Drawing.Image.FromStream(ms);
                            }
                            catch (System.Exception exhhh)
                            {
                                String strEx = exhhh.Message;
                            }
                        }

                        if (txtAddressImageType.Text != "")
                        {
                            try
                            {
                                // Ordinal 4 is ProofOfAddressImage.
                                byte[] bytImage = (byte[])(myDataReader.GetSqlBinary(4));

                                MemoryStream ms = new MemoryStream(bytImage);

                                picAddressImage.Image = System.Drawing.Image.FromStream(ms);
                            }
                            catch (System.Exception exhhh)
                            {
                                String strEx = exhhh.Message;
                            }
                        }

                        if (txtStudyPermitImageType.Text != "")
                        {
                            try
                            {
                                // Ordinal 6 is StudyPermitImage.
                                byte[] bytImage = (byte[])(myDataReader.GetSqlBinary(6));

                                MemoryStream ms = new MemoryStream(bytImage);

                                picStudyPermit.Image = System.Drawing.Image.FromStream(ms);
                            }
                            catch (System.Exception exhhh)
                            {
                                String strEx = exhhh.Message;
                            }
                        }
                        txtTrackApplicationProgress.Text = myDataReader["TrackApplicationProgress"].ToString();

                        txtExamMonth1.Text = myDataReader["ExamMonth1"].ToString();
                        txtExamMonth2.Text = myDataReader["ExamMonth2"].ToString();
                        txtAlternativeOptionExamMonth.Text = myDataReader["AlternateExamMonth"].ToString();

                        // Each course box shows the code, a colon, and the description from
                        // FindSCourseDescription. Every call is a separate query. An empty code
                        // still produces the " : " separator followed by whatever the lookup
                        // returns for an empty code.
                        txtCourse01.Text = myDataReader["Course1Code"].ToString().Trim() + " : " + FindSCourseDescription(myDataReader["Course1Code"].ToString().Trim());
                        txtCourse02.Text = myDataReader["Course2Code"].ToString().Trim() + " : " + FindSCourseDescription(myDataReader["Course2Code"].ToString().Trim());
                        txtAlternativeOptionCourse.Text = myDataReader["AlternateCourseCode"].ToString().Trim() + " : " + FindSCourseDescription(myDataReader["AlternateCourseCode"].ToString().Trim());


                        String strCrse1Subjs;
                        String strSubjs = "";

                        strCrse1Subjs = myDataReader["Course1Subjects"].ToString();
                        strSubjs = "";
                        String strSbj = "";

                        // Subjects are stored as a star-separated list. For example, "*ABC*DEF"
                        // splits into "", "ABC" and "DEF".
                        String[] arrSubjs = strCrse1Subjs.Split('*');
                        long iSubjsLength = arrSubjs.Length - 1;
                        string strSbjDesc = "";
                        short sRow = 0;

                        // The loop starts at index 1, skipping whatever precedes the first star. A
                        // list with no star yields no lines, and a trailing star adds a line for
                        // an empty code.
                        for (long ic = 1; ic <= iSubjsLength; ic++)
                        {
                            strSbj = arrSubjs[ic].Trim();
                            // Each subject costs one database round trip through
                            // FindSubjDescription.
                            strSbjDesc = FindSubjDescription(strSbj);
                            sRow = (short)(sRow + 1);

                            // The first line carries no leading newline. Later lines are joined
                            // with Environment.NewLine, giving one "* code : description" per
                            // line.
                            if (strSubjs == "")
                            {
                                strSubjs = "* " + strSbj + " : " + strSbjDesc;
                            }
                            else
                            {
                                strSubjs = strSubjs + System.Environment.NewLine + "* " + strSbj + " : " + strSbjDesc;
                            }
                        }

                        txtCrse01Subjects.Text = strSubjs;

                        String strCrse2Subjs;
                        String strCrse2Subjs2 = "";

                        strCrse2Subjs = myDataReader["Course2Subjects"].ToString();
                        strCrse2Subjs2 = "";
                        String strSbj2 = "";

                        // Same star-splitting and formatting as option 1, applied to the second
                        // course's subjects.
                        String[] arrSubjs2 = strCrse2Subjs.Split('*');
                        long iSubjsLength2 = arrSubjs2.Length - 1;
                        string strSbjDesc2 = "";

                        for (long ic = 1; ic <= iSubjsLength2; ic++)
                        {
                            strSbj2 = arrSubjs2[ic].Trim();
                            strSbjDesc2 = FindSubjDescription(strSbj2);
                            sRow = (short)(sRow + 1);

                            if (strCrse2Subjs2 == "")
                            {
                                strCrse2Subjs2 = "* " + strSbj2 + " : " + strSbjDesc2;
                            }
                            else
                            {
                                strCrse2Subjs2 = strCrse2Subjs2 + System.Environment.NewLine + "* " + strSbj2 + " : " + strSbjDesc2;
                            }
                        }

                        txtCrse02Subjects.Text = strCrse2Subjs2;


                        //Alternate Option
                        if (!(txtAlternativeOptionExamMonth.Text.Length < 3))
                        {
                            // Runs only when the alternate exam month has at least three
                            // characters. Otherwise the alternate subjects box stays as the button
                            // cleared it.
                            String strCrse3Subjs;
                            String strSubjs3 = "";

                            strCrse3Subjs = myDataReader["AlternateCourseSubjects"].ToString();
                            strSubjs3 = "";
                            String strSbj3 = "";

                            String[] arrSubjs3 = strCrse3Subjs.Split('*');
                            long iSubjsLength3 = arrSubjs3.Length - 1;
                            string strSbjDesc3 = "";
                            for (long ic = 1; ic <= iSubjsLength3; ic++)
                            {
                                strSbj3 = arrSubjs3[ic].Trim();
                                strSbjDesc3 = FindSubjDescription(strSbj3);
                                sRow = (short)(sRow + 1);

                                if (strSubjs3 == "")
                                {
                                    strSubjs3 = "* " + strSbj3 + " : " + strSbjDesc3;
                                }
                                else
                                {
                                    strSubjs3 = strSubjs3 + System.Environment.NewLine + "* " + strSbj3 + " : " + strSbjDesc3;
                                }
                            }

                            txtAlternativeOptionSubjects.Text = strSubjs3;
                        }
                    }

                    // Closing the reader before the connection releases the connection for its own
                    // close.
                    myDataReader.Close();
                    mySqlConnection.Close();
                }
                catch (Exception Ex)
                {
                    // Any failure ends the load at that point and leaves the fields filled so far.
                    MessageBox.Show(Ex.Message, "Error: Import Option 1 Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Returns the description of the first row the server gives for the course code. It
        /// returns an empty string when there is no match, and also after showing an error message.
        /// </summary>
        private String FindSCourseDescription(String crseCode)
        {
            String strResult = "";

            try
            {
                // This local connection is separate from the field of the same name. ViewOption1
                // calls this helper while its own reader is still open on that field's connection.
                SqlConnection mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                String strSQL;

                // TOP(1) guarantees at most one row even if several rows of CourseInformation
                // carry the same course code.
                strSQL = "SELECT TOP(1) CourseDescription "
                    + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation "
                    + " WHERE CourseCode = @CourseCode "
                    ;

                SqlCommand mySelectQuery = new System.Data.SqlClient.SqlCommand();
                mySelectQuery.CommandText = strSQL;
                mySelectQuery.Connection = mySqlConnection;
                mySelectQuery.CommandType = CommandType.Text;
                mySelectQuery.Parameters.Add("@CourseCode", SqlDbType.VarChar).Value = crseCode;

                var myDataReader = mySelectQuery.ExecuteReader();
                // Because of TOP(1), this loop runs at most once.
                while (myDataReader.Read())
                {
                    strResult = myDataReader["CourseDescription"].ToString();
                }

                myDataReader.Close();
                mySqlConnection.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error: Search Subj Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return strResult;
        }

        /// <summary>
        /// Same pattern as FindSCourseDescription, but matched on SubjectCode. It is called once
        /// per listed subject, so for example four subjects in option 1 and three in option 2 mean
        /// seven separate queries.
        /// </summary>
        private String FindSubjDescription(String subjCode)
        {
            String strResult = "";

            try
            {
                // Local connection for the same reason as in FindSCourseDescription.
                SqlConnection mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                String strSQL;

                strSQL = "SELECT TOP(1) SubjectDescription "
                    + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation "
                    + " WHERE SubjectCode = @SubjCode "
                    ;

                SqlCommand mySelectQuery = new System.Data.SqlClient.SqlCommand();
                mySelectQuery.CommandText = strSQL;
                mySelectQuery.Connection = mySqlConnection;
                mySelectQuery.CommandType = CommandType.Text;
                mySelectQuery.Parameters.Add("@SubjCode", SqlDbType.VarChar).Value = subjCode;

                var myDataReader = mySelectQuery.ExecuteReader();
                while (myDataReader.Read())
                {
                    strResult = myDataReader["SubjectDescription"].ToString();
                }

                myDataReader.Close();
                mySqlConnection.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error: Search Subj Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return strResult;
        }

        private void btnDownloadIdImage_Click(object sender, EventArgs e)
        {
            // Any name not matched in RetrieveImage is treated as the ID document, so this value
            // works through the final else branch.
            RetrieveImage("IdDoc");
        }

        private void btnDownloadAddressImage_Click(object sender, EventArgs e)
        {
            RetrieveImage("Address");
        }

        private void btnDownloadQualificationImage_Click(object sender, EventArgs e)
        {
            // This spelling must match the comparison in RetrieveImage character for character, or
            // the ID document would be fetched instead.
            RetrieveImage("Qualicication");
        }

        private void btnDownloadStudyPermit_Click(object sender, EventArgs e)
        {
            RetrieveImage("StudyPermit");
        }

        /// <summary>
        /// Fetches one document blob and its stored type for the selected application. It writes
        /// the blob to a file and opens it, or shows it in Explorer.
        /// </summary>
        private void RetrieveImage(String strDocumentName)
        {
            Guid guidPrimkey;
            // TryParse rejects an empty or malformed key without throwing, so the user gets the
            // same warning as in ViewOption1.
            if (!Guid.TryParse(txtSelectedRowPrimkey.Text, out guidPrimkey))
            {
                MessageBox.Show("You have not selected an application", "Error:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

            mySqlConnection.Open();


            String strSQL = "";

            // The document name picks which blob and type columns to read. Each query returns the
            // blob at ordinal 0 and its type at ordinal 1.
            if(strDocumentName == "Qualicication")
            {
                strSQL = "SELECT " 
                    + " QualificationImage, QualImageType"
                    + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                    + " WHERE PrimkeyNA = @PrimkeyNA "
                    ;
            }
            else if (strDocumentName == "Address")
            {
                strSQL = "SELECT " 
                    + " ProofOfAddressImage, ProofOfAddressImageType "
                    + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                    + " WHERE PrimkeyNA = @PrimkeyNA "
                    ;
            }
            else if (strDocumentName == "StudyPermit")
            {
                strSQL = "SELECT "
                    + " StudyPermitImage ,StudyPermitImageType "
                    + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                    + " WHERE PrimkeyNA = @PrimkeyNA "
                    ;
            }
            else
            {
                strSQL = "SELECT " 
                    + " IDDocImage, IDImageType "
                    + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister "
                    + " WHERE PrimkeyNA = @PrimkeyNA "
                    ;
            }


            SqlCommand mySelectQuery = new System.Data.SqlClient.SqlCommand();
            mySelectQuery.CommandText = strSQL;
            mySelectQuery.Connection = mySqlConnection;
            mySelectQuery.CommandType = CommandType.Text;
            mySelectQuery.Parameters.Add("@PrimkeyNA", SqlDbType.UniqueIdentifier).Value = guidPrimkey;

            byte[] bytImage = null;
            String strImageType = "";

            var myDataReader = mySelectQuery.ExecuteReader();
            while (myDataReader.Read())
            {
                try
                {
                    // A NULL blob makes this cast throw. The catch leaves bytImage as it was,
                    // which is null on the first row.
                    bytImage = (byte[])(myDataReader.GetSqlBinary(0));

                    MemoryStream ms = new MemoryStream(bytImage);

                    // Only the address picture is refreshed here. The other documents are only
                    // written to file.
                    if (strDocumentName == "Address")
                    {
                        picAddressImage.Image = System.Drawing.Image.FromStream(ms);
                    }
                }
                catch (System.Exception exhhh)
                {
                    String strEx = exhhh.Message;
                }

                // The type is read outside the try, so it is taken even when the blob could not be
                // read.
                strImageType = myDataReader[1].ToString();
            }

            myDataReader.Close();
            mySqlConnection.Close();

            // The file name is built from the cleaned ID number and the current time to the
            // second. For example, ID "AB/12" with type ".png" gives Stud_AB12_ followed by the
            // timestamp and ".png".
            String filePath = "Stud_" + ToFileNamePart(txtOnlineIdNumber.Text);
            filePath = filePath + "_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
            String strExtension = ToFileNamePart(strImageType);
            // The folder is fixed and is not created here. If it is missing, the FileStream below
            // throws and that error is shown.
            String strPath = "C:\\Velnovio\\" + filePath + "." + strExtension;



            try
            {
                // FileMode.OpenOrCreate does not truncate. Deleting a file already at this path
                // stops a longer old file from leaving trailing bytes, which can only happen when
                // two downloads fall in the same second.
                if (File.Exists(strPath))
                {
                    try
                    {
                        File.Delete(strPath);
                    }
                    catch (System.IO.IOException e)
                    {
                        String strEx = e.ToString();
                    }
                }
            }
            catch (Exception Ex)
            {
                String strEx = Ex.Message;
                MessageBox.Show(strPath, "Error: Extracting File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                using (System.IO.FileStream fsNewDocument = new System.IO.FileStream(strPath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                {
                    // If no blob was read, bytImage is null and this line throws. The catch below
                    // then shows the error.
                    fsNewDocument.Write(bytImage, 0, bytImage.Length);
                    fsNewDocument.Flush();
                    fsNewDocument.Close();
                }

                // Extensions that a GDI+ decoder recognises are opened directly. Anything else,
                // such as a PDF, is shown selected in an Explorer window.
                if (IsImageExtension(strExtension))
                {
                    System.Diagnostics.Process.Start(strPath);
                }
                else
                {
                    // The path is quoted so a space in it does not split the /select argument.
                    System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + strPath + "\"");
                }
            }
            catch (Exception ExImage)
            {
                String strEx = ExImage.Message;
                MessageBox.Show(ExImage.Message, "Error: Extracting Student Document", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Trims the value and drops every dot and every character the file system forbids in
        /// names. Null becomes an empty string. For example, " .PDF " becomes "PDF". Dropping dots
        /// stops the ID or type from adding extra extension separators.
        /// </summary>
        private static String ToFileNamePart(String strValue)
        {
            // The invalid set comes from the running platform, so on Windows characters such as
            // slashes and colons are removed.
            char[] arrInvalid = Path.GetInvalidFileNameChars();
            StringBuilder sb = new StringBuilder();
            foreach (char c in (strValue ?? "").Trim())
            {
                if (c != '.' && Array.IndexOf(arrInvalid, c) < 0)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns true when any installed GDI+ decoder lists the extension. Each codec's
        /// FilenameExtension is a semicolon list such as "*.JPG;*.JPEG". Every pattern is trimmed
        /// of spaces, stars and leading dots, then compared case-insensitively, so "jpg" matches
        /// "*.JPG".
        /// </summary>
        private static bool IsImageExtension(String strExtension)
        {
            foreach (System.Drawing.Imaging.ImageCodecInfo codec in System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders())
            {
                // A codec with no extension list is treated as an empty one and matches nothing.
                foreach (String strPattern in (codec.FilenameExtension ?? "").Split(';'))
                {
                    if (String.Equals(strPattern.Trim().TrimStart('*', '.'), strExtension, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }


    }
}
