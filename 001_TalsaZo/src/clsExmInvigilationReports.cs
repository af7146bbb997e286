/*
 * Builds and shows one of several exam timetable reports. PrepareReport maps ExamReportName to an
 * RDLC layout and a query option, then calls PrepareReportTable, Timewaister and
 * CreateQueryForDataSet in that order. It then hands the filled dataset, the layout path and the
 * table name to frmReportViewer. PrepareReportTable rebuilds a per-login work table from the
 * Invigilation source rows, filtered by Reg_Year, Exm_Month and the From_Date to To_Date range.
 * CreateQueryForDataSet reads that table back, except for the clash report, which reads its own
 * source table with the same filters. The public fields must be set before PrepareReport, because
 * every step reads them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Resources;

using System.Windows.Forms;

namespace TalsaZo
{
    class clsExmInvigilationReports
    {
        /// <summary>
        /// Created afresh by CreateQueryForDataSet once its connection opens, filled there, and
        /// passed to the viewer by PrepareReport.
        /// </summary>
        DataSet dtsMyMicrosoftReport;
        /// <summary>
        /// One adapter per instance; its SelectCommand is replaced on every run before Fill.
        /// </summary>
        SqlDataAdapter odaMyMicrosoftReport = new SqlDataAdapter();
        /// <summary>
        /// Name of the DataTable inside the dataset; the viewer receives the same string, so both
        /// sides refer to the same table.
        /// </summary>
        string strMyMicrosoftDatasetReportTableName;
        /// <summary>
        /// Set to 1, 2 or 3 in PrepareReport; it chooses which INSERT fills the work table in step
        /// 3 and which DELETE filter runs in step 4.
        /// </summary>
        int ReportQueryOption;

        public long Student_Number;
        /// <summary>
        /// Compared by exact, case-sensitive string match in PrepareReport and
        /// CreateQueryForDataSet.
        /// </summary>
        public string ExamReportName;
        public int Reg_Year;
        public string Exm_Month;
        /// <summary>
        /// From_Date and To_Date bound both ends inclusively (&gt;= and &lt;=) in every filtered
        /// query, and are sent as SqlDbType.Date values.
        /// </summary>
        public DateTime From_Date;
        public DateTime To_Date;

        /// <summary>
        /// Built by appending a file name directly to clsProgramVariables.ReportPath, so ReportPath
        /// must already end with a path separator.
        /// </summary>
        string strPathTo_RDLCreport;

        public void PrepareReport()
        {
            // Exam Dates and Exam Dates with Enrollments both use option 1 and so get the same
            // data; only the layout file differs.
            if ((ExamReportName == "Exam Dates"))
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExmTimeTableExmDatesWithOutEnrollments.rdlc";
                ReportQueryOption = 1;
            }
            else if ((ExamReportName == "Exam Dates with Enrollments"))
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExmTimeTableExmDatesWithEnrollments.rdlc";
                ReportQueryOption = 1;
            }
            else if ((ExamReportName == "Exam Venues"))
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExmTimeTableExmVenues.rdlc";
                ReportQueryOption = 2;
            }
            else if ((ExamReportName == "Invigilator Matrix"))
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExmTimeTableInvigilatorMatrix.rdlc";
                ReportQueryOption = 2;
            }
            else if ((ExamReportName == "Invigilator Timetable"))
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExmTimeTablePerInvigilator.rdlc";
                ReportQueryOption = 2;
            }
            else if ((ExamReportName == "Invigilator Attendance Register"))
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExmTimeTableAttendanceRegister.rdlc";
                // Option 3 is used only by the attendance register and gives one row per
                // invigilator, venue and session.
                ReportQueryOption = 3;
            }
            else if ((ExamReportName == "Student Subject Exam Date Clashes"))
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExmTimeStudentExamDateClashes.rdlc";
                ReportQueryOption = 2;
            }
            else
            {
                // Any unmatched name, including null, falls back to the Exam Dates layout with
                // option 1.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExmTimeTableExmDatesWithOutEnrollments.rdlc";
                ReportQueryOption = 1;
            }

            strMyMicrosoftDatasetReportTableName = "ExmTimeTable";

            // The work table must be rebuilt before the dataset query, because every report except
            // the clash report reads from that table.
            PrepareReportTable();

            // Shows frmTimeWaster modally with an interval of 2, so the dataset query below starts
            // only after that form closes.
            Timewaister();

            CreateQueryForDataSet();

            // ShowDialog blocks until the viewer closes; the viewer opens even if
            // CreateQueryForDataSet has just reported an error.
            frmReportViewer frmReportViewer = new frmReportViewer();
            frmReportViewer.dtsPreviewReport = dtsMyMicrosoftReport;
            frmReportViewer.strRDLC_ReportPath = strPathTo_RDLCreport;
            frmReportViewer.strPreviewReportTableName = strMyMicrosoftDatasetReportTableName;
            frmReportViewer.ShowDialog();
        }

        void Timewaister()
        {
            frmTimeWaster frmTimeWaster = new frmTimeWaster();
            frmTimeWaster.iTimeInterval = 2;
            frmTimeWaster.ShowDialog();
        }

        /// <summary>
        /// Runs four statements in order on one connection: drop the per-login work table, recreate
        /// it, fill it from the source table, then delete rows by duration text. Each statement has
        /// its own try, so a failure in one step does not stop the later steps.
        /// </summary>
        void PrepareReportTable()
        {
            // The connection string names no database, so every table is addressed by a three-part
            // name whose database part is strSqlServerDatabasePrefix joined to a fixed suffix.
            SqlConnection myConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            myConnection.Open();

            string strExecuteSQLStatement = "";

            for (int x = 1; x <= 4; x++)
            {
                // The step number shows in the current form's title, and Refresh repaints it
                // immediately while the statements run.
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Progress Report: " + x.ToString();
                clsProgramVariables.frmFormCurrentlyInUse.Refresh();

                if ((x == 1))
                {
                    // The table name is the login name followed by Invigilation; for example,
                    // login abc gives abcInvigilation. On a first run the table does not exist, so
                    // this DROP fails, and failures in this step are not reported.
                    strExecuteSQLStatement = "DROP TABLE  "
                      + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "Invigilation ";
                }
                else if ((x == 2))
                {
                    // Columns cover everything the three INSERT forms write. Omitted columns take
                    // these defaults, and StudEnrolled has no default and so stays NULL. PrimKey
                    // gets a new sequential GUID unless the INSERT supplies one, which only the
                    // option 2 form does.
                    strExecuteSQLStatement = "CREATE TABLE  "
                      + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "Invigilation  "
                      + "(PrimKey       uniqueidentifier    NOT NULL  ROWGUIDCOL  DEFAULT newsequentialid()        "

                      + ",CampusCode             int                 DEFAULT -1                                 "
                      + ",RegYear                int                 DEFAULT 0                                  "
                      + ",ExamMonth              varchar(10)         DEFAULT '000'                              "
                      + ",ExamPeiod              varchar(50)         DEFAULT '000'                              "
                      + ",SubjectCode            varchar(20)         DEFAULT '0'                                "
                      + ",SubjDescription        varchar(250)        DEFAULT '0'                                "
                      + ",SubjLevel              varchar(10)         DEFAULT '0'                                "
                      + ",ExmDate                date                DEFAULT '2000-01-01'                       "
                      + ",ExmTime                varchar(10)         DEFAULT '00:00'                            "
                      + ",ExmDuration            varchar(10)         DEFAULT '00:00'                            "
                      + ",StudEnrolled           int                                                            "

                      + ",ExmVenue               varchar(50)         DEFAULT ''                                 "
                      + ",InvigilatorCode        bigint              DEFAULT 0                                  "
                      + ",InvigilatorName        varchar(250)        DEFAULT ''                                 "
                      + ",DataImporter           bigint              DEFAULT 0                               )";
                }
                else if ((x == 3))
                {
                    if ((ReportQueryOption == 1))
                    {
                        // Option 1 collapses rows that share campus, year, month, period, subject,
                        // description, level, date, time and duration into one row with
                        // StudEnrolled summed; for example, rows of 30 and 45 students become one
                        // row of 75. Venue and invigilator columns keep their defaults.
                        strExecuteSQLStatement = "INSERT INTO "
                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "Invigilation  "
                          + "(                                                                                         "
                          + "CampusCode, RegYear, ExamMonth, ExamPeiod, SubjectCode                                "

                          + ",SubjDescription, SubjLevel, ExmDate, ExmTime, ExmDuration, StudEnrolled            "
                          + ")                                                                                     "

                          + "SELECT                                                                                     "
                          + " CampusCode, RegYear, ExamMonth, ExamPeiod, SubjectCode                                "

                          + ",SubjDescription, SubjLevel, ExmDate, ExmTime, ExmDuration                             "
                          + ",SUM(StudEnrolled)                                                                                                                                                                      "

                          + "FROM  "
                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation   "
                          + "WHERE RegYear = @RegYear                                                               "
                          + "AND ExamMonth = @ExamMonth                                                             "
                          + "AND ExmDate >= @FromDate                                                               "
                          + "AND ExmDate <= @ToDate                                                                 "

                          + "GROUP BY CampusCode, RegYear, ExamMonth, ExamPeiod, SubjectCode                             "
                          + ",SubjDescription, SubjLevel, ExmDate, ExmTime, ExmDuration                                 ";
                    }
                    else if ((ReportQueryOption == 3))
                    {
                        // Option 3 keeps one row per distinct campus, year, month, date, time,
                        // invigilator and venue, with the name cut to 20 characters; subject and
                        // duration columns take their defaults.
                        strExecuteSQLStatement = "INSERT INTO "
                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "Invigilation   "
                          + "(CampusCode, RegYear, ExamMonth, ExmDate, ExmTime, InvigilatorName, ExmVenue ) "
                          + "SELECT                                                                         "
                          + "CampusCode, RegYear, ExamMonth, ExmDate, ExmTime, Left(InvigilatorName,20), ExmVenue  "
                          + "FROM  "
                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation "
                          + "WHERE RegYear = @RegYear                                                           "
                          + "AND ExamMonth = @ExamMonth                                                         "
                          + "AND ExmDate >= @FromDate                                                                                                   "
                          + "AND ExmDate <= @ToDate                                                                                                     "
                          + "GROUP BY CampusCode, RegYear, ExamMonth, ExmDate, ExmTime, InvigilatorName, ExmVenue"; 

                    }
                    else
                    {
                        // Option 2 copies every matching row field for field, including its
                        // PrimKey, and only cuts InvigilatorName to 20 characters. It serves the
                        // venue, matrix, per-invigilator and clash reports.
                        strExecuteSQLStatement = "INSERT INTO "
                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "Invigilation   "
                          + "(PrimKey, CampusCode, RegYear, ExamMonth, ExamPeiod, SubjectCode                                  "

                          + ", SubjDescription, SubjLevel, ExmDate, ExmTime, ExmDuration, StudEnrolled                         "
                          + ", ExmVenue, InvigilatorCode, InvigilatorName,  DataImporter )                                     "
                          + "SELECT                                                                                             "
                          + "PrimKey, CampusCode, RegYear, ExamMonth, ExamPeiod, SubjectCode                                  "

                          + ", SubjDescription, SubjLevel, ExmDate, ExmTime, ExmDuration, StudEnrolled                         "
                          + ", ExmVenue, InvigilatorCode, Left(InvigilatorName,20),  DataImporter                              "
                          + "FROM  "
                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Invigilation    "
                          + "WHERE RegYear = @RegYear                                                                          "
                          + "AND ExamMonth = @ExamMonth                                                                        "
                          + "AND ExmDate >= @FromDate                                                                          "
                          + "AND ExmDate <= @ToDate                                                                            "
                          ;
                    }

                }
                else if ((x == 4))
                {
                    // Option 1 deletes rows whose ExmDuration contains a hyphen, and the other
                    // options delete rows containing four asterisks. In LIKE, * is a literal
                    // character, not a wildcard.
                    if ((ReportQueryOption == 1))
                    {
                        strExecuteSQLStatement = "DELETE FROM "
                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "Invigilation      "
                          + "WHERE ExmDuration LIKE '%-%'"
                          ;
                    }
                    else
                    {
                        strExecuteSQLStatement = "DELETE FROM "
                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "Invigilation      "
                          + "WHERE ExmDuration LIKE '%****%'"
                        ;
                    }
                }

                // A new command for each step on the shared connection, with no transaction, so
                // steps already run stay in effect if a later step fails.
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = strExecuteSQLStatement;
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;

                // All four parameters are added to every step, but only the INSERT text references
                // them; the DROP, CREATE and DELETE texts use none.
                myCommand.Parameters.Add("@RegYear", SqlDbType.Int).Value = Reg_Year;
                myCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 200).Value = Exm_Month;
                myCommand.Parameters.Add("@FromDate", SqlDbType.Date).Value = From_Date;
                myCommand.Parameters.Add("@ToDate", SqlDbType.Date).Value = To_Date;

                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch (System.Exception excep)
                {
                    // From step 2 onward the message names the failing step; for example, a failed
                    // INSERT shows No( 3 ).
                    if ((x >= 2))
                    {
                        System.Windows.Forms.MessageBox.Show("Prepare_Invigilator_Timetable: No( " + x.ToString() + " )  " + System.Environment.NewLine +
                          "Failed to execute command, err = " + excep.Message);
                    }
                }
            }

            myConnection.Close();
        }

        /// <summary>
        /// Loads the report rows into dtsMyMicrosoftReport under
        /// strMyMicrosoftDatasetReportTableName. Any exception from opening, building or filling is
        /// shown in a message box and not rethrown, so PrepareReport still goes on to the viewer.
        /// </summary>
        void CreateQueryForDataSet()
        {
            try
            {
                SqlConnection myConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                myConnection.Open();

                // A fresh DataSet for each run, so rows from an earlier report on the same
                // instance do not accumulate in the table.
                dtsMyMicrosoftReport = new DataSet();

                string strQuery = "";

                // The clash report reads the InvigilationClashes source table directly, with the
                // same four filters, instead of the work table.
                if (ExamReportName == "Student Subject Exam Date Clashes")
                {
                    strQuery = "SELECT  PrimKey, CampusCode, RegYear, ExamMonth, ExamPeiod"
                      + "          ,ExmDate, ExmTime "

                      + ",("
                      + "SELECT left(IdentityNumber,13) + ' ' +  right(StudentNo,9) "
                      + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation "
                      + "WHERE StudentInformation.StudentNo = InvigilationClashes.StudentNo "
                      + ") AS StudentNo "
                      
                      + ", StudentName ,SubjectCode, SubjDescription, SubjLevel "

                      + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.InvigilationClashes  "
                      + "WHERE RegYear = @RegYear "
                      + "AND ExamMonth = @ExamMonth "
                      + "AND ExmDate >= @FromDate "
                      + "AND ExmDate <= @ToDate "
                      ;
                }
                else             
                {
                    // Other reports read every row of the per-login work table; filtering already
                    // happened when that table was filled, so this text has no placeholders.
                    strQuery = "SELECT  PrimKey, CampusCode, RegYear, ExamMonth, ExamPeiod, SubjectCode "

                        + " , SubjDescription, SubjLevel, ExmDate, ExmTime, ExmDuration, StudEnrolled     "
                        + ", ExmVenue, InvigilatorCode, InvigilatorName,  DataImporter                     "

                        + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "Invigilation "
                        ;
                }

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = strQuery;
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    odaMyMicrosoftReport.SelectCommand = myCommand;

                // Parameters are added only here because the clash query is the only text with
                // placeholders.
                if (ExamReportName == "Student Subject Exam Date Clashes")
                {
                    myCommand.Parameters.Add("@RegYear", SqlDbType.Int).Value = Reg_Year;
                    myCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 200).Value = Exm_Month;
                    myCommand.Parameters.Add("@FromDate", SqlDbType.Date).Value = From_Date;
                    myCommand.Parameters.Add("@ToDate", SqlDbType.Date).Value = To_Date;
                }

                   // Fill finds the connection already open and leaves it open, so it is closed
                   // explicitly on the next line.
                   odaMyMicrosoftReport.Fill(dtsMyMicrosoftReport, strMyMicrosoftDatasetReportTableName);

                 myConnection.Close();
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message,
                                "Error: CreateQueryForDataSet",
                                MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

    }
}
