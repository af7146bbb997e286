/*
 * Builds a per-user SQL Server work table of subject registrations for one campus, year, exam
 * month and registration date, then shows it, exports it to Excel and produces a
 * proof-of-registration document per student. A one-shot timer fills the year, campus and date
 * fields once the form is running. Start runs the whole chain: an eight-step SQL batch rebuilds
 * and fills the table, the table is loaded into the grid on the first tab, one row per tagged
 * student is loaded into the grid on the second tab, and the report viewer opens on the loaded
 * data. The proof-of-registration and Excel buttons read the datasets that the last Start left in
 * the fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.IO;

namespace TalsaZo
{
    public partial class frmSubjectRegistrationControlListPerDay : Form
    {
        /// <summary>
        /// Filled by CreateQueryForDataSet with a table named "RegistrationControlList"; the report
        /// viewer and the Excel export both read this same DataSet.
        /// </summary>
        DataSet dtsRegControlList;
        DataView dvRegControlList;

        /// <summary>
        /// One adapter kept for the form; each Start gives it a new SelectCommand before filling.
        /// </summary>
        SqlDataAdapter odaRegControlList = new System.Data.SqlClient.SqlDataAdapter();

        /// <summary>
        /// Filled by ExtractStudentNoAndEmailPerExamMonth with one row per student, under the table
        /// name "PreViewData".
        /// </summary>
        DataSet dtsPreViewData;
        DataView dvPreViewData;
        /// <summary>
        /// Points at the "PreViewData" table inside dtsPreViewData; it stays null until Start has
        /// run, which is what the proof-of-registration button checks before doing anything.
        /// </summary>
        DataTable tblPreViewData;

        SqlDataAdapter odaPreViewData = new System.Data.SqlClient.SqlDataAdapter();

        /// <summary>
        /// Rebuilt for each student in the proof-of-registration loop, so it holds the file path of
        /// the last student processed.
        /// </summary>
        string strStudEmailAttachmentPath;

        /// <summary>
        /// Each data method creates and opens its own connection here and closes it again, so no
        /// connection is shared between methods.
        /// </summary>
        SqlConnection mySqlConnection;

        public frmSubjectRegistrationControlListPerDay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows frmTimeWaster as a modal dialog with the given interval, so the caller does not
        /// continue until that dialog closes.
        /// </summary>
        void Time_Waster(int iTimeDelay)
        {
            frmTimeWaster ftime1 = new frmTimeWaster();
            ftime1.iTimeInterval = iTimeDelay;
            ftime1.ShowDialog();

            return;
        }

        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // Timer1 is enabled in the designer, so it ticks soon after the form starts; switching
            // it off first makes this setup run only once.
            Timer1.Enabled = false;
            txtRegistrationYear.Text    = clsProgramVariables.iFinancial_Year.ToString();
            txtCampusCode.Text          = clsProgramVariables.iUserKampusKode.ToString();
            // The list date starts at this fixed value; the user picks the real date before
            // pressing Start.
            dtpFromDate.Value           = System.Convert.ToDateTime("2017-05-03");
                      
            // Owner drawing is turned on here, so TabControl1_DrawItem only starts painting the
            // tab headers after the first tick.
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;

            foreach (Control c in this.TabControl1.TabPages)
            {
                c.BackColor = Color.White;
            }

            return;
        }

        /// <summary>
        /// Paints one tab header: the selected tab gets a light gray fill, the others a transparent
        /// fill that leaves the normal background, and both get black text centred across the tab.
        /// </summary>
        private void TabControl1_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage tp = TabControl1.TabPages[e.Index];
            Brush headerBrush;
            StringFormat sf = new StringFormat();
            // The text area starts 2 pixels lower and is 2 pixels shorter than the tab bounds,
            // which moves the title down slightly inside the tab.
            RectangleF headerBounds = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);

            sf.Alignment = StringAlignment.Center; // Centered on the title

            string str_TabHeaderText = tp.Text;
            if (TabControl1.SelectedIndex == e.Index)
            {
                headerBrush = new SolidBrush(Color.LightGray); //selected tab colour on the BACKGROUND
                g.FillRectangle(headerBrush, e.Bounds);
                headerBrush = new SolidBrush(Color.Black);
                g.DrawString(str_TabHeaderText, TabControl1.Font, headerBrush, headerBounds, sf); //allows for a custom header
            }
            else
            {
                headerBrush = new SolidBrush(Color.Transparent); //Panel above the BACK colour
                g.FillRectangle(headerBrush, e.Bounds);
                headerBrush = new SolidBrush(Color.Black);
                g.DrawString(str_TabHeaderText, TabControl1.Font, headerBrush, headerBounds, sf); //allows for a custom header
            }

            return;
        }

        /// <summary>
        /// Runs the full refresh in a fixed order: the SQL table must be rebuilt before it is read,
        /// and both grids must be loaded before the report and the other buttons use their data.
        /// </summary>
        private void btnStart_Click(System.Object sender, System.EventArgs e)
        {
            PrepareRegistrationControlListTable();
            CreateQueryForDataSet();
            FormatDataGrid2();

            // Pauses through the modal wait dialog between loading the full list and reading the
            // per-student list.
            Time_Waster(2);

            // Fills tblPreViewData, which the proof-of-registration button needs; until this runs
            // that button does nothing.
            ExtractStudentNoAndEmailPerExamMonth();
            FormatDataGrid1();

            frmReportViewer frmReportToView = new frmReportViewer();
            
                // The viewer is given the whole DataSet plus the table name to bind; that name
                // must match the one used in the Fill inside CreateQueryForDataSet.
                frmReportToView.dtsPreviewReport            = dtsRegControlList;
                frmReportToView.strRDLC_ReportPath          = clsProgramVariables.ReportPath + "rptRegistrationControlList.rdlc";
                frmReportToView.strPreviewReportTableName   = "RegistrationControlList";

                frmReportToView.ShowDialog();
        }

        /// <summary>
        /// Runs eight SQL commands in order on one connection against a table whose name begins
        /// with the login name, so each user gets their own work table. Steps 1 and 2 drop and
        /// recreate it, step 3 copies the matching registrations, steps 4 to 6 copy in subject,
        /// student and lecturer details, step 7 stamps the run time and step 8 tags the active
        /// rows. Each step builds on the rows left by the one before it.
        /// </summary>
        private void PrepareRegistrationControlListTable()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string cmdText = "";
            for (int PassNo = 1; PassNo <= 8; PassNo++)
            {
                // Shows the step number in the caption of the form named in clsProgramVariables;
                // Refresh repaints it now, because the loop holds the UI thread until it is done.
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Student Proof Of Registration: " + PassNo.ToString();
                clsProgramVariables.frmFormCurrentlyInUse.Refresh();

                if (PassNo == 1)
                {
                    // The drop fails when the table does not exist yet, as on the first run; the
                    // catch below stays silent for this step only.
                    cmdText = "DROP TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList ";
                }
                else if (PassNo == 2)
                {
                    cmdText = "CREATE TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList   (                                                                                TagStud                          bit                                        ,CampusCode                       int                                        ,RegistrationYear                 int                                        ,ExamMonth                        varchar(50)         DEFAULT ''             ,StudentNo                        bigint                                     ,IdNo                             varchar(50)         DEFAULT ''             ,StudTitle                        varchar(50)         DEFAULT ''             ,Surname                          varchar(50)         DEFAULT ''             ,Initials                         varchar(10)         DEFAULT ''             ,StudentEmail                     varchar(250)        DEFAULT ''             ,SubjectCode                      varchar(20)         DEFAULT ''             ,SubjectDescription               varchar(100)        DEFAULT ''             ,SubjectStatus                    varchar(250)        DEFAULT ''             ,RefIdCourseSubj                  bigint                                     ,RefIdStudSubj                    varchar(50)         DEFAULT ''             ,RefIdColStaff                    bigint                                     ,Lecturer                         varchar(100)        DEFAULT ''             ,RegistrationDate                 datetime                                   ,ReportCreationDateTime           datetime                                )                                                                            ";
                }
                else if (PassNo == 3)
                {
                    // Copies only the rows that match all four form values. RefIdStudSubj is
                    // rebuilt as '1', then the first six of the last eight characters of the
                    // source value, then '-', then the first letter of SubjectStatus: a source
                    // ending in "12345678" with status "Active" gives "1123456-A". ExamMonth
                    // becomes the first four characters of the year, " / " and the month, so 2017
                    // and "11B" give "2017 / 11B". RegistrationUser is stored in RefIdColStaff.
                    cmdText = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList    (                                                                          StudentNo                                                             ,RefIdStudSubj                                                         ,RefIdCourseSubj                                                       ,RefIdColStaff                                                         ,CampusCode                                                            ,RegistrationYear                                                      ,ExamMonth                                                             ,RegistrationDate                                                      ,SubjectStatus                                                      )                                                                                                                                             SELECT                                                                     StudentNo                                                             ,'1' + LEFT(Right(RefIdStudSubj,8),6) + '-' + left(SubjectStatus,1)    ,RefIdCourseSubj                                                       ,RegistrationUser                                                      ,CampusCode                                                            ,RegistrationYear                                                      ,LEFT(RegistrationYear,4) + ' / ' + ExamMonth                          ,RegistrationDate                                                      ,SubjectStatus                                                      FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects    WHERE CampusCode = @CampusCode                              AND   RegistrationYear = @RegistrationYear                  AND    ExamMonth = @ExamMonth                             AND    RegistrationDate = @RegistrationDate ";
                }
                else if (PassNo == 4)
                {
                    // Matches on RefIdCourseSubj to fill SubjectCode and the first 40 characters
                    // of SubjectDescription; rows with no match keep the empty-string defaults.
                    cmdText = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList  SET                                                                                                                                                       " + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.SubjectCode       =  CourseInformation.SubjectCode                                 ," + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.SubjectDescription=  left(CourseInformation.SubjectDescription,40)                                                                                                                                                                    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation                                                     WHERE " + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.RefIdCourseSubj = CourseInformation.RefIdCourseSubj                          ";
                }
                else if (PassNo == 5)
                {
                    // Matches on StudentNo to copy the identity number (cut to 13 characters),
                    // name, initials, email and title.
                    cmdText = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList  SET                                                                                                                                                      " + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.IdNo                   = LEFT(StudentInformation.IdentityNumber,13)                 ," + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.Surname               = StudentInformation.Surname                                ," + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.Initials              = StudentInformation.Initials                               ," + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.StudentEmail          = StudentInformation.StudEmail                              ," + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.StudTitle          = StudentInformation.StudTitle                                                                                                                                                                                  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                                    WHERE " + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.StudentNo = StudentInformation.StudentNo                                     ";
                }
                else if (PassNo == 6)
                {
                    // Matches RefIdColStaff, which step 3 filled from RegistrationUser, to set
                    // Lecturer to "Surname, Initials".
                    cmdText = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList  SET                                                                                                                                                        " + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.Lecturer  =  StaffInformation.Surname + ', ' + StaffInformation.Initials                                                                                                                                                              FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation                                                      WHERE " + clsProgramVariables.strUserLoginNaam + "RegistrationControlList.RefIdColStaff = StaffInformation.RefIdColStaff                               ";
                }
                else if (PassNo == 7)
                {
                    // Writes the same local time into every row, formatted as text such as
                    // "2017-05-03 14:30:00".
                    cmdText = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList  SET ReportCreationDateTime = '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                }
                else if (PassNo == 8)
                {
                    // Only rows with status 'Active' are tagged; TagStud is left NULL on every
                    // other row.
                    cmdText = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList  SET TagStud = 'true' WHERE SubjectStatus = 'Active' ";
                }

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = cmdText;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = CommandType.Text;

                // Step 3 is the only command with placeholders, so the four form values are bound
                // only for that step.
                if (PassNo == 3)
                {
                    myCommand.Parameters.AddWithValue("@CampusCode", txtCampusCode.Text);
                    myCommand.Parameters.AddWithValue("@RegistrationYear", txtRegistrationYear.Text);
                    myCommand.Parameters.AddWithValue("@ExamMonth", cboExamMonth.Text);
                    myCommand.Parameters.AddWithValue("@RegistrationDate", dtpFromDate.Value.Date);
                }

                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    // A failing step other than the drop shows its step number, and the loop still
                    // goes on to the next step.
                    if (PassNo != 1)
                    {
                        MessageBox.Show("PrepareClassRegisterReportTable: No( " + PassNo.ToString() + " )  " + Environment.NewLine + "Failed to execute command, err = " + err.Message);
                    }
                }
            }

            mySqlConnection.Close();

            return;
        }

        /// <summary>
        /// Reads the whole work table, sorted by RefIdStudSubj, into a new DataSet and binds it to
        /// DataGridView2 through a view. StudTitle and StudentEmail are not in the select list, so
        /// they are not part of this DataSet, the report or the Excel export.
        /// </summary>
        void CreateQueryForDataSet()
        {
            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                // A new DataSet is made on every call, so a second Start replaces the earlier
                // results instead of adding to them.
                this.dtsRegControlList = new DataSet();

                string cmdText = "";
                cmdText = "SELECT                                   TagStud    ,CampusCode            ,RegistrationYear                  ,ExamMonth                         ,StudentNo                         ,IdNo                              ,Surname                           ,Initials                          ,SubjectCode                       ,SubjectDescription                ,SubjectStatus                     ,RefIdCourseSubj                   ,RefIdStudSubj                     ,RefIdColStaff                     ,Lecturer                          ,RegistrationDate                  ,ReportCreationDateTime                                            FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList ORDER BY RefIdStudSubj ";

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = cmdText;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = CommandType.Text;

                this.odaRegControlList.SelectCommand = myCommand;
                this.odaRegControlList.Fill(dtsRegControlList, "RegistrationControlList");                                 //Execute the SELECT Statement

                mySqlConnection.Close();

                // The view lets the user edit cells but not add or remove rows; edits change the
                // rows in dtsRegControlList that the report and the Excel export read.
                this.dvRegControlList = new DataView();                        //Initialize the view object to contain the data in the database
                this.dvRegControlList.Table = dtsRegControlList.Tables["RegistrationControlList"];
                this.dvRegControlList.Table = dtsRegControlList.Tables["RegistrationControlList"];

                this.dvRegControlList.AllowDelete = false;
                this.dvRegControlList.AllowEdit = true;
                this.dvRegControlList.AllowNew = false;

                this.DataGridView2.DataSource = dvRegControlList;
            }
            catch (Exception Fill_Err)
            {
                // Any error is shown in a message box and the method returns without binding
                // anything new.
                MessageBox.Show(Fill_Err.Message, "Error: CreateQueryForDataSet", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Sets grid behaviour and styling: copying to the clipboard always includes the header
        /// row, rows alternate between light yellow and light cyan, and the row template is 22
        /// pixels high with a minimum of 15.
        /// </summary>
        void FormatDataGrid2()
        {
            this.DataGridView2.AllowUserToDeleteRows = true;
            this.DataGridView2.AllowUserToResizeRows = true;
            this.DataGridView2.AllowUserToResizeColumns = true;
            this.DataGridView2.AllowUserToOrderColumns = true;
            this.DataGridView2.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.DataGridView2.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            this.DataGridView2.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            this.DataGridView2.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            this.DataGridView2.RowsDefaultCellStyle.ForeColor = Color.Black;
            this.DataGridView2.RowTemplate.Height = 22;
            this.DataGridView2.RowTemplate.MinimumHeight = 15;

            return;
        }

        /// <summary>
        /// Builds the list of students for the proof-of-registration run from the work table and
        /// binds it read-only to DataGridView1.
        /// </summary>
        void ExtractStudentNoAndEmailPerExamMonth()
        {
            string sql = "";

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            this.dtsPreViewData = new DataSet();
            // Because step 3 appended the first letter of SubjectStatus, the 'A' filter keeps rows
            // whose status starts with 'A'. GROUP BY over the student columns turns a student
            // with, say, three such subjects into one row, while students who differ in any listed
            // column stay separate rows.
            sql = "SELECT TagStud, StudTitle, Surname, Initials, IdNo, StudentEmail, StudentNo ,SubjectStatus    FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "RegistrationControlList     WHERE  Right(RefIdStudSubj,1) = 'A'      GROUP BY TagStud, StudTitle, Surname, Initials, IdNo, StudentEmail, StudentNo ,SubjectStatus    ";

            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = sql;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = CommandType.Text;

            this.odaPreViewData.SelectCommand = myCommand;
            this.odaPreViewData.Fill(dtsPreViewData, "PreViewData");                                      //Execute the SELECT Statement

            mySqlConnection.Close();

            tblPreViewData = new DataTable();
            // tblPreViewData ends up as the table held inside dtsPreViewData; the empty table made
            // on the line above is replaced at once.
            tblPreViewData = dtsPreViewData.Tables["PreViewData"];   //Shorthand for fast datatable access

            this.dvPreViewData = new DataView();                        //Initialize the view object to contain the data in the database
            this.dvPreViewData.Table = dtsPreViewData.Tables["PreViewData"];
            this.DataGridView1.DataSource = dvPreViewData;

            this.dvPreViewData.Table = dtsPreViewData.Tables["PreViewData"];

            this.dvPreViewData.AllowDelete = false;                       //This view is "read only" or is to be used as a "search"
            this.dvPreViewData.AllowEdit = false;
            this.dvPreViewData.AllowNew = false;

            // The number of student rows loaded is shown next to the process button.
            txtDisplay.Text = dvPreViewData.Count.ToString();         //How many loaded
            txtDisplay.Refresh();
        }

        /// <summary>
        /// Gives DataGridView1 the same behaviour and colours that FormatDataGrid2 gives the other
        /// grid.
        /// </summary>
        void FormatDataGrid1()
        {
            this.DataGridView1.AllowUserToDeleteRows = true;
            this.DataGridView1.AllowUserToResizeRows = true;
            this.DataGridView1.AllowUserToResizeColumns = true;
            this.DataGridView1.AllowUserToOrderColumns = true;
            this.DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            this.DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            this.DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            this.DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
            this.DataGridView1.RowTemplate.Height = 22;
            this.DataGridView1.RowTemplate.MinimumHeight = 15;
            return;
        }
        
        /// <summary>
        /// Makes one proof-of-registration document per student row, handled as chosen by the
        /// Report Options radio buttons, and shows "Task Complete" when the loop ends.
        /// </summary>
        private void btnEmailProofOfRegistration_Click(System.Object sender, System.EventArgs e)
        {
            int i = 0;

            // tblPreViewData is null until Start has run, so the button does nothing before that.
            if (tblPreViewData == null) { return; }

            foreach (System.Data.DataRow dr in tblPreViewData.Rows)
            {
                // TagStud comes from step 8 of the SQL batch, where only 'Active' rows were set to
                // true.
                bool bTagStud               = System.Convert.ToBoolean(dr["TagStud"].ToString());
                string strEmailAddress      = dr["StudentEmail"].ToString();
                string strStudSurname       = dr["Surname"].ToString();
                string strStudInitials      = dr["Initials"].ToString();
                string strStudNoForReport   = dr["StudentNo"].ToString();
                string StudTitle            = dr["StudTitle"].ToString();
                string strEmailMessage      = "Dear " + StudTitle + " " + strStudInitials + " " + strStudSurname + ",";

                // A student is handled only if tagged and the stored email is longer than six
                // characters; other rows are skipped without a message.
                if (strEmailAddress.Length > 6 && bTagStud)
                {
                    // Each document is preceded by the modal wait dialog.
                    Time_Waster(1);
                    i++;
                    // One file per student, year and exam month in a fixed folder on drive C; for
                    // student 201712345, year 2017 and month "11B" the name is
                    // "ProofOfRegistration_201712345_2017_11B.pdf".
                    strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\ProofOfRegistration_" + strStudNoForReport + "_" + txtRegistrationYear.Text + "_" + cboExamMonth.Text + ".pdf";

                    clsStudentProofOfRegistration class_PrintProofOfReg         = new clsStudentProofOfRegistration();
                    class_PrintProofOfReg.ExludeNextOfKinOnReport               = true;
                    class_PrintProofOfReg.EkamenJaar                            = System.Convert.ToInt32(txtRegistrationYear.Text);
                    class_PrintProofOfReg.EksamenMaand                          = cboExamMonth.Text;
                    class_PrintProofOfReg.ProofOfRegStudentNo                   = System.Convert.ToInt64(strStudNoForReport);
                    class_PrintProofOfReg.Report_PdfFilePathWithName            = strStudEmailAttachmentPath;

                    // The four radio buttons share GroupBox1, so only one can be checked; the
                    // designer checks "Export as PDF file" at start, and if none is checked the
                    // report falls back to "Preview".
                    if (rbtnPreviewReport.Checked)              { class_PrintProofOfReg.ReportOption = "Preview"; }
                    else if (rbtnExportAsPdf.Checked)           { class_PrintProofOfReg.ReportOption = "ExportWithNoView"; }
                    else if (rbtnPrintToDefaultPrinter.Checked) { class_PrintProofOfReg.ReportOption = "Print"; }
                    else if (rbtnEmailToStudent.Checked)
                    {
                        // Only the email option sets the recipient address, the attachment name,
                        // the subject (which carries the user's reference code) and the message
                        // body.
                        class_PrintProofOfReg.ReportOption          = "Email";
                        class_PrintProofOfReg.StudentEmail          = strEmailAddress;
                        class_PrintProofOfReg.strAttachedReportName = "Proof_Of_Registration.pdf";
                        class_PrintProofOfReg.strEmailSubject       = "Proof of Registration        (UserRef: " + clsProgramVariables.iUserRefIdKode.ToString() + ")";
                        class_PrintProofOfReg.strEmailMessage       = "Dear Student " + Environment.NewLine + Environment.NewLine + "Attached is your proof of registration." + Environment.NewLine + Environment.NewLine + "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
                    }
                    else { class_PrintProofOfReg.ReportOption = "Preview"; }

                    // Called once for each qualifying student, with all options set above.
                    class_PrintProofOfReg.PrintProofOfRegistration();
                }
            }

            MessageBox.Show("Task Complete");
        }

        /// <summary>
        /// Writes dtsRegControlList to an .xlsx file named after the year, exam month and list
        /// date, replacing any file of that name, and then opens it.
        /// </summary>
        private void btnExportToExcel_Click(System.Object sender, System.EventArgs e)
        {
            // Up to the first three characters of the exam month are used. Example result:
            // 2017-11B-20170503.
            string strExcelPersNoSuffix = txtRegistrationYear.Text + "-" + cboExamMonth.Text.Substring(0, Math.Min(3, cboExamMonth.Text.Length)) + "-" + dtpFromDate.Value.ToString("yyyyMMdd");
            // The replacements swap "(", "/" and runs of spaces for "_", drop ")" and then shrink
            // runs of underscores. For example "a (b)" becomes "a _b" and then "a__b", and ends as
            // "a_b". An empty month gives "2017--20170503", because hyphens are left as they are.
            strExcelPersNoSuffix        = strExcelPersNoSuffix.Replace("(", "_");
            strExcelPersNoSuffix        = strExcelPersNoSuffix.Replace(")", "");
            strExcelPersNoSuffix        = strExcelPersNoSuffix.Replace("/", "_");
            strExcelPersNoSuffix        = strExcelPersNoSuffix.Replace("   ", "_");
            strExcelPersNoSuffix        = strExcelPersNoSuffix.Replace("  ", "_");
            strExcelPersNoSuffix        = strExcelPersNoSuffix.Replace(" ", "_");
            strExcelPersNoSuffix        = strExcelPersNoSuffix.Replace("___", "_");
            strExcelPersNoSuffix        = strExcelPersNoSuffix.Replace("__", "_");

            clsExcel_ExportDatasetTo_ExcelBlob class_ExportToExcel = new clsExcel_ExportDatasetTo_ExcelBlob();
            // The export reads the full control list from the last Start, including any edits made
            // in DataGridView2.
            class_ExportToExcel.dtsGeneratedData = this.dtsRegControlList;
            
                class_ExportToExcel.ExportDataSet_To_OpenXML_Excel_As_Binary();
                string Excel_Base64String = class_ExportToExcel.strExcelFileAsBase64;
                // The exporter hands the workbook back as Base64 text; it is decoded to the raw
                // bytes of the .xlsx file.
                byte[] PdfBytes = System.Convert.FromBase64String(Excel_Base64String);                 //Converts base 64 string to bytes().

                string strExcelFileName = "C:\\Velnovio\\TextFiles\\RegistrationControlList-" + strExcelPersNoSuffix + ".xlsx";
                // A file left from an earlier export of the same year, month and date is deleted
                // so the new bytes replace it.
                if (File.Exists(strExcelFileName))
                {
                    File.Delete(strExcelFileName);
                }

                // The success message appears only when the file is absent at this point, which
                // after the delete above is the normal case.
                if (!File.Exists(strExcelFileName))
                {
                    System.IO.File.WriteAllBytes(strExcelFileName, PdfBytes);
                    MessageBox.Show("Dataset saved to Disc", "Task Complete", MessageBoxButtons.OK);
                }

                // Passes the saved workbook to Process.Start to open it.
                Process.Start(strExcelFileName);


        } //btnExportToExcel_Click
    } //CLASS
} //namespace
