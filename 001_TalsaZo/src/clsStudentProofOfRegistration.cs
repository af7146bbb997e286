/*
 * Builds a proof-of-registration report for students and then previews, saves, prints or emails
 * it. PrintProofOfRegistration drives the work. It first calls PrepareProofOfRegistrationTable,
 * which rebuilds a per-user work table on SQL Server in eleven steps run in sequence. It then
 * calls CreateQueryForDataSet, which reads that table into a DataSet under a fixed table name. The
 * DataSet and an RDLC report path go either to a modal viewer or to a converter that returns
 * base64 PDF text, and the decoded bytes are written, printed or attached to an email. The public
 * fields act as input and must be set before PrintProofOfRegistration is called, because both
 * private methods read them.
 */
using NReco.PdfGenerator;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace TalsaZo
{

    /// <summary>
    /// Holds the report inputs as public fields and the SQL and report state as private fields. One
    /// instance is set up and then PrintProofOfRegistration is called on it.
    /// </summary>
    class clsStudentProofOfRegistration
    {
        /// <summary>
        /// Shared by both private methods. Each one assigns a new connection here, opens it and
        /// closes it again, so no connection stays open between calls.
        /// </summary>
        SqlConnection mySqlConnection;

        /// <summary>
        /// Created once per instance. CreateQueryForDataSet gives it a new SelectCommand on each
        /// call before filling.
        /// </summary>
        SqlDataAdapter odaMyMicrosoftReport = new SqlDataAdapter();
        /// <summary>
        /// Replaced with a new DataSet on each CreateQueryForDataSet call. PrintProofOfRegistration
        /// then hands it to the viewer or the PDF converter.
        /// </summary>
        DataSet dtsMyMicrosoftReport;
        /// <summary>
        /// Used as the DataTable name in Fill and passed unchanged to the viewer and the converter,
        /// so the table they look up by this name is the one that was filled.
        /// </summary>
        string strMyMicrosoftDatasetReportTableName;
        /// <summary>
        /// Built from clsProgramVariables.ReportPath plus one of two .rdlc file names, chosen by
        /// ExludeNextOfKinOnReport.
        /// </summary>
        string strPathTo_RDLCreport;

        /// <summary>
        /// Full path of the PDF. Export and ExportWithNoView write the file here, Print uses it and
        /// then deletes it, and every PDF option deletes an existing file at this path first.
        /// </summary>
        public string Report_PdfFilePathWithName;

        /// <summary>
        /// Used only by the Email option, as the subject of the message.
        /// </summary>
        public string strEmailSubject;
        /// <summary>
        /// Used only by the Email option, as the message body.
        /// </summary>
        public string strEmailMessage;
        /// <summary>
        /// File name given to the single attachment when ReportOption is "Email".
        /// </summary>
        public string strAttachedReportName;
        /// <summary>
        /// The only recipient of the email. The Email option places it alone in the receiver list.
        /// </summary>
        public string StudentEmail;

        /// <summary>
        /// Zero means no lecturer filter. Any other value restricts rows to that RefIdColStaff,
        /// unless ProofOfRegStudentNo has exactly 15 digits.
        /// </summary>
        public long LektorIdNr;
        public string ClassPeriod;
        /// <summary>
        /// Used as a filter only when its decimal text is exactly 15 characters long. In that case
        /// it overrides the LektorIdNr and ClassPeriod filters.
        /// </summary>
        public long ProofOfRegStudentNo;
        /// <summary>
        /// Put directly into the insert step as the RegistrationYear value to match, and later
        /// copied into the work table's RegistrationYear column.
        /// </summary>
        public int EkamenJaar;
        public string EksamenMaand;
        /// <summary>
        /// Chooses what happens after the data is built. The recognised values are
        /// "OnlyCreate_DB_Table", "Preview", "Export", "ExportWithNoView", "Print" and "Email". Any
        /// other value still creates the PDF bytes and deletes an existing file at
        /// Report_PdfFilePathWithName, but does nothing more.
        /// </summary>
        public string ReportOption;
        /// <summary>
        /// True selects rptProofOfRegistration_NoNextOfKin.rdlc. The data query still returns the
        /// next-of-kin columns either way.
        /// </summary>
        public bool ExludeNextOfKinOnReport;

         
        /// <summary>
        /// Shows frmTimeWaster modally with iTimeDelay as its interval. ShowDialog blocks the
        /// calling code until that form closes, so the next step of the caller waits for it.
        /// </summary>
        private void Time_Waster(int iTimeDelay)
        {
            //-----------------------------------------------------------
            //Timer Delay to slow down the program while the report data settles.
            //   
            frmTimeWaster _TimeWaster = new frmTimeWaster();
            // The form reads this interval, so it must be set before ShowDialog is called.
            _TimeWaster.iTimeInterval = iTimeDelay;
            // Returns only when the form closes itself or is closed by the user.
            _TimeWaster.ShowDialog();
        }

        /// <summary>
        /// Runs the whole report in a fixed order. It sets the table name and report path, rebuilds
        /// the work table, fills the DataSet from it, pauses, and then branches on ReportOption.
        /// The work table must be complete before CreateQueryForDataSet reads it, so these calls
        /// can't be reordered.
        /// </summary>
        public void PrintProofOfRegistration()
        {
            // CreateQueryForDataSet fills the DataTable under this name, and the viewer and
            // converter look it up under the same name, so it must be set before either call
            // below.
            this.strMyMicrosoftDatasetReportTableName = "ProofOfRegistration";
            // The flag changes only which RDLC layout is loaded. The data fetched is the same in
            // both cases.
            if (this.ExludeNextOfKinOnReport)
            {
                // ReportPath is joined directly to the file name, so it needs its own trailing
                // separator for the path to be valid.
                this.strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptProofOfRegistration_NoNextOfKin.rdlc";
            }
            else
            {
                // Same join as above, with the full layout that includes next of kin.
                this.strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptProofOfRegistration.rdlc";
            }
          
            // Drops, recreates and fills the per-user work table. Step failures are shown as
            // messages and do not stop this method.
            PrepareProofOfRegistrationTable();

            // Reads the finished work table into dtsMyMicrosoftReport. On a failure an error box
            // is shown and execution still returns here.
            CreateQueryForDataSet();

            // Passes 2 as the interval to the modal pause form before any output is produced.
            Time_Waster(2);

            // For "OnlyCreate_DB_Table" the work table and DataSet are built and nothing else
            // happens. The table stays in the temp database for other readers.
            if (this.ReportOption == "OnlyCreate_DB_Table")
            {
                
            }
            else if (this.ReportOption == "Preview")
            {
                // "Preview" shows the report in a modal viewer. No PDF is produced and no file on
                // disk is touched.
                frmReportViewer _ReportViewer = new frmReportViewer();

                // The viewer gets the same DataSet, RDLC path and table name that the PDF path
                // would use, so preview and export render the same data.
                _ReportViewer.dtsPreviewReport = this.dtsMyMicrosoftReport;
                _ReportViewer.strRDLC_ReportPath = this.strPathTo_RDLCreport;
                _ReportViewer.strPreviewReportTableName = this.strMyMicrosoftDatasetReportTableName;
                // Blocks until the viewer is closed.
                _ReportViewer.ShowDialog();
            }
            else 
            {              
                // Every option other than the two above renders the report to PDF first. The
                // converter returns the PDF as base64 text.
                clsReports_ConvertDatasetToPdf_CreateBlob MyPdfReportAsBase64 = new clsReports_ConvertDatasetToPdf_CreateBlob();
                MyPdfReportAsBase64.dtsPreviewReport = this.dtsMyMicrosoftReport;
                MyPdfReportAsBase64.strRDLC_ReportPath = this.strPathTo_RDLCreport;
                MyPdfReportAsBase64.strPreviewReportTableName = this.strMyMicrosoftDatasetReportTableName;
                // Requests PDF output. The bytes decoded below are then written, printed or
                // attached unchanged.
                MyPdfReportAsBase64.ExportFileType = "PDF";
                // Must run before strPdfAsBase64 is read on the next line, because that property
                // is only set by this call.
                MyPdfReportAsBase64.ConvertDataSetToPdfReportAndToBlob();

                // Decodes the base64 text into raw PDF bytes. FromBase64String throws a
                // FormatException on text that isn't valid base64, which is not caught here.
                byte[] byteBuffer = Convert.FromBase64String(MyPdfReportAsBase64.strPdfAsBase64);

                //------------------------------------------------------------------------------------------------------
                if (File.Exists(this.Report_PdfFilePathWithName)) { File.Delete(this.Report_PdfFilePathWithName); }
                
                // The existing file was deleted just above, so the write below normally creates a
                // new file rather than keeping an old one.
                if (this.ReportOption == "Export")
                {
                    // After the delete this check is normally true. If the delete had left a file
                    // in place, the old contents would remain and no error would be raised.
                    if (!File.Exists(this.Report_PdfFilePathWithName))
                    {
                        // WriteAllBytes creates the file, or overwrites it, with exactly the
                        // decoded PDF bytes.
                        File.WriteAllBytes(this.Report_PdfFilePathWithName, byteBuffer);
                    }

                    // Shown before the file is opened, so the PDF opens only after the user
                    // presses OK.
                    MessageBox.Show("File saved to Disc in folder: " + this.Report_PdfFilePathWithName, "Task Complete", MessageBoxButtons.OK);
                    // Hands the saved file path to Process.Start so the file is opened for
                    // viewing.
                    Process.Start(this.Report_PdfFilePathWithName);
                }
                else if (this.ReportOption == "ExportWithNoView")
                {
                    // Same write as the "Export" option, but there is no message and nothing is
                    // opened, so a caller can produce files without any UI.
                    if (!File.Exists(this.Report_PdfFilePathWithName))
                    {
                        File.WriteAllBytes(this.Report_PdfFilePathWithName, byteBuffer);
                    }
                }

                else if (ReportOption == "Print")
                {
                    // "Print" gives both the path and the bytes to the print helper, which uses
                    // them to send the PDF to the default printer.
                    clsReports_PrintToDefaultPrinter _Print = new clsReports_PrintToDefaultPrinter();

                    // The helper gets this path to work with. The file at it is deleted again once
                    // printing returns.
                    _Print.strPdfReportPathAndName = this.Report_PdfFilePathWithName;
                    // Passes the decoded PDF bytes to the helper.
                    _Print.PdfReportBLOB = byteBuffer;
                    // Sends the PDF to the default printer. Any exception from here is not caught
                    // in this method.
                    _Print.PrintToDefualtPrinter();
                    MessageBox.Show("Print Complete");

                    // Removes the PDF that printing used, so the Print option leaves no file
                    // behind at this path.
                    if (File.Exists(this.Report_PdfFilePathWithName)) { File.Delete(this.Report_PdfFilePathWithName); }
                }

                else if (this.ReportOption == "Email")
                {
                    // The list holds exactly one address, StudentEmail, so each call emails one
                    // student.
                    List<string> lstListOfEmailReceivers = new List<string>();
                    // A null or empty StudentEmail is still added. What then happens depends on
                    // clsSendEmail.
                    lstListOfEmailReceivers.Add(this.StudentEmail);
                    //---------------------------------------------------
                    clsSendEmail _Email = new clsSendEmail();

                    // The helper receives the list, subject, body and two attachment slots.
                    _Email.lstListOfEmailReceivers = lstListOfEmailReceivers;
                    _Email.strEmailSubject = this.strEmailSubject;
                    _Email.strEmailBodyMessage = this.strEmailMessage;
                    _Email.bytBLOB_Attachment1 = byteBuffer;
                    _Email.strAttachment1_FileName = strAttachedReportName;
                    // The second attachment slot is set to null with an empty name, so only the
                    // report PDF is sent.
                    _Email.bytBLOB_Attachment2 = null;
                    _Email.strAttachment2_FileName = "";
                    // Sends one message with the PDF attached under strAttachedReportName.
                    _Email.SendMailWithAttachment();

                    // Shown in every case once SendMailWithAttachment returns. It does not check
                    // any result from the send.
                    MessageBox.Show("If you did not see any errors then the email was send successfully", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// Rebuilds the per-user work table in eleven SQL statements run in order on one
        /// connection. The first two drop and recreate the table. The third copies active
        /// StudentSubjects rows for the chosen year and month, narrowed by strWhere. The remaining
        /// eight fill descriptive columns through UPDATE ... FROM joins on the reference ids.
        /// </summary>
        private void PrepareProofOfRegistrationTable()
        {
            // The single space means "no extra filter". It stays that way when there is no
            // 15-digit student number, LektorIdNr is 0 and ClassPeriod is empty, so the insert
            // then takes every active registration for the year and month.
            string strWhere = " ";




            // Counts characters in the number's decimal text. For example, a value of
            // 123456789012345 gives 15 and filters on that StudentNo alone. A value of 0 gives
            // "0", length 1, which falls through to the lecturer and period checks.
            if (this.ProofOfRegStudentNo.ToString().Length == 15)
            {
                // When the student filter applies, both the lecturer and the period filter are
                // skipped entirely.
                strWhere = " AND  StudentNo = " + this.ProofOfRegStudentNo.ToString() + " ";
            }
            else
            {
                // The three branches below cover every non-empty combination of lecturer and
                // period. The fourth case, no lecturer and no period, keeps the blank strWhere.
                if (this.LektorIdNr != 0 && string.IsNullOrEmpty(this.ClassPeriod))
                {
                    //-----------------------------------------------------------------
                    // Filter only on Lecturer
                    strWhere = " AND RefIdColStaff = " + this.LektorIdNr.ToString() + " ";
                }
                else if (this.LektorIdNr != 0 && !string.IsNullOrEmpty(this.ClassPeriod))
                {
                    //-----------------------------------------------------------------
                    // Filter on Lecturer and ClassPeriod
                    strWhere = " AND RefIdColStaff = " + this.LektorIdNr.ToString() + " " + Environment.NewLine +
                               " AND ClassPeriod  = @ClassPeriod ";

                }
                else if (this.LektorIdNr == 0 && !string.IsNullOrEmpty(this.ClassPeriod))
                {
                    //-----------------------------------------------------------------
                    // Filter on all lecturers and only ClassPeriod
                    strWhere = " AND ClassPeriod  = @ClassPeriod ";
                }
            }

            // This connection is closed after the loop, before CreateQueryForDataSet replaces the
            // field with a new connection.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            //-----------------------------------------------------------
            mySqlConnection.Open();
            //-----------------------------------------------------------

            //Drop and create work table 
            string strTemp_TableName = "";

            // Step order matters. Step 1 drops the table, 2 creates it, 3 inserts the base rows, 4
            // adds course data, 5 the lecturer, 6 student details, 7 exam dates, 8 the employer, 9
            // the class group and room id, 10 the room number and 11 the college and campus data.
            // Step 7 matches on CourseCode and SubjectCode, which step 4 fills. Step 8 joins on
            // RefIdStudentEmployer from step 6. Step 10 joins on RefIdClassRoom from step 9.
            for (int i = 1; i <= 11; ++i)
            {
                // The current form's caption shows the step number, for example "Student Proof Of
                // Registration: 7" while exam dates are being filled.
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Student Proof Of Registration: " + i.ToString();
                // Repaints the caption straight away, so the step number is visible while this
                // method is still running.
                clsProgramVariables.frmFormCurrentlyInUse.Refresh();

                // Each i selects exactly one statement. Step 5 builds Lecturer as Surname + ', ' +
                // Initials, so "X" and "AB" give "X, AB". Step 6 cuts IdentityNumber to its first
                // 13 characters, writes DateOfBirth as 'yyyy-MM-dd' text, and joins five address
                // parts with ', '. In SQL Server, any NULL part makes the whole joined address
                // NULL under the default setting.
                if (i == 1)
                {
                    // The name is the database prefix, the temp database and schema, the user
                    // login name and "ProofOfRegistration". Each login therefore gets its own work
                    // table, and two users running the report do not overwrite each other's rows.
                    strTemp_TableName = "DROP TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration ";
                }

                else if (i == 2)
                {
                    // Almost every text column defaults to an empty string. Numeric columns and
                    // CollegeLogo have no default and are NULL. Columns that step 3 doesn't insert
                    // therefore read as '' or NULL until a later update fills them.
                    strTemp_TableName = "CREATE TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  ("  +
                                                                                "CollegeName                      varchar(255)        DEFAULT ''             ," +
                                                                                "CollegeLogo                      varbinary(MAX)                             ," +
                                                                                "CollegeMultiLineAddress          varchar(250)        DEFAULT ''             ," +
                                                                                "CollegeTel                       varchar(20)         DEFAULT ''             ," +
                                                                                "CollegeFax                       varchar(20)         DEFAULT ''             ," +
                                                                                "CollegeEmail                     varchar(250)         DEFAULT ''            ," +
                                                                                "CollegeWebsite                     varchar(250)         DEFAULT ''          ," +
                                                                                "CampusCode                       int                                        ," +
                                                                                "CampusName                       varchar(255)        DEFAULT ''             ," +
                                                                                "CampusMultiLineAddress           varchar(250)        DEFAULT ''             ," +
                                                                                "CampusTel                        varchar(20)         DEFAULT ''             ," +
                                                                                "CampusFax                        varchar(20)         DEFAULT ''             ," +
                                                                                "EmployerName                     varchar(250)         DEFAULT ''            ," +
                                                                                "RegistrationYear                 int                                        ," +
                                                                                "ExamMonth                        varchar(50)         DEFAULT ''             ," +
                                                                                "StudentNo                        bigint                                     ," +
                                                                                "IdNo                             varchar(50)         DEFAULT ''             ," +
                                                                                "PastelAcc                        varchar(50)         DEFAULT ''             ," +
                                                                                "StudTitle                        varchar(50)         DEFAULT ''             ," +
                                                                                "Surname                          varchar(50)         DEFAULT ''             ," +
                                                                                "FirstName                        varchar(50)         DEFAULT ''             ," +
                                                                                "SecondName                       varchar(50)         DEFAULT ''             ," +
                                                                                "ThirdName                        varchar(50)         DEFAULT ''             ," +
                                                                                "Initials                         varchar(10)         DEFAULT ''             ," +
                                                                                "BirthDate                        varchar(20)         DEFAULT ''             ," +
                                                                                "Tel                              varchar(20)         DEFAULT ''             ," +
                                                                                "Cell                             varchar(20)         DEFAULT ''             ," +
                                                                                "email                            varchar(200)         DEFAULT ''            ," +
                                                                                "MaritalStatus                    varchar(50)         DEFAULT ''             ," +
                                                                                "EthnicGroup                      varchar(50)         DEFAULT ''             ," +
                                                                                "Gender                           varchar(20)         DEFAULT ''             ," +
                                                                                "HomeLanguage                     varchar(50)         DEFAULT ''             ," +
                                                                                "ResidentialAddress               varchar(150)         DEFAULT ''            ," +
                                                                                "PostalAddress                    varchar(150)         DEFAULT ''            ," +
                                                                                "NextOfKinSurname                 varchar(50)         DEFAULT ''             ," +
                                                                                "NextOfKinInitials                varchar(50)         DEFAULT ''             ," +
                                                                                "NextOfKinRelationship            varchar(50)         DEFAULT ''             ," +
                                                                                "NextOfKinTel                     varchar(50)         DEFAULT ''             ," +
                                                                                "NextOfKinCell                    varchar(50)         DEFAULT ''             ," +
                                                                                "NextOfKinEmail                   varchar(50)         DEFAULT ''             ," +
                                                                                "ClassRoomNr                      varchar(100)        DEFAULT ''             ," +
                                                                                "Class_Group                      varchar(100)        DEFAULT ''             ," +
                                                                                "CourseCode                       varchar(20)         DEFAULT ''             ," +
                                                                                "CourseDescription                varchar(250)        DEFAULT ''             ," +
                                                                                "ExmLanguage                      varchar(20)         DEFAULT ''             ," +
                                                                                "AttendType                       varchar(20)         DEFAULT ''             ," +
                                                                                "SubjectCode                      varchar(20)         DEFAULT ''             ," +
                                                                                "SubjectDescription               varchar(250)        DEFAULT ''             ," +
                                                                                "SubjectLevel                     varchar(5)          DEFAULT ''             ," +
                                                                                "SubjectPeriod                    varchar(20)         DEFAULT ''             ," +
                                                                                "Lecturer                         varchar(50)         DEFAULT ''             ," +
                                                                                "ExamDate1                        varchar(20)         DEFAULT ''             ," +
                                                                                "ExamTime1                        varchar(20)         DEFAULT ''             ," +
                                                                                "Examdate2                        varchar(20)         DEFAULT ''             ," +
                                                                                "Examtime2                        varchar(20)         DEFAULT ''             ," +
                                                                                "RefIdStudSubj                    bigint                                     ," +
                                                                                "RefIdCourseSubj                  bigint                                     ," +
                                                                                "RefIdClassGroup                  bigint                                     ," +
                                                                                "RefIdColStaff                    bigint                                     ," +
                                                                                "RefIdStudentEmployer             bigint                                     ," +
                                                                                "RefIdClassRoom                   bigint                                  )";
                }

                else if (i == 3)
                {
                    // Copies only StudentSubjects rows marked 'Active' for EkamenJaar and
                    // @ExamMonth, plus strWhere. Three values are shortened on the way in:
                    // ClassPeriod to its first 2 characters, ExamLanguage to 1, and
                    // ExmDeptAttendanceType to 1. For example, "ABCD" is stored as "AB" in
                    // SubjectPeriod. Because strWhere starts with AND, it must follow a WHERE
                    // clause.
                    strTemp_TableName = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration    ("  +
                                                                                                    "StudentNo                                                             ," +
                                                                                                    "RefIdStudSubj                                                         ," +
                                                                                                    "RefIdCourseSubj                                                       ," +
                                                                                                    "RefIdClassGroup                                                       ," +
                                                                                                    "RefIdColStaff                                                         ," +
                                                                                                    "SubjectPeriod                                                         ," +
                                                                                                    "ExmLanguage                                                           ," +
                                                                                                    "CampusCode                                                            ," +
                                                                                                    "RegistrationYear                                                      ," +
                                                                                                    "ExamMonth                                                             ," +
                                                                                                    "AttendType                                                         )" +
                                                                            "SELECT                                                                     " +
                                                                                                    "StudentNo                                                             ," +
                                                                                                    "RefIdStudSubj                                                         ," +
                                                                                                    "RefIdCourseSubj                                                       ," +
                                                                                                    "RefIdClassGroup                                                       ," +
                                                                                                    "RefIdColStaff                                                         ," +
                                                                                                    "LEFT(ClassPeriod,2)                                                   ," +
                                                                                                    "LEFT(ExamLanguage,1)                                                  ," +
                                                                                                    "CampusCode                                                            ," +
                                                                                                    "RegistrationYear                                                      ," +
                                                                                                    "ExamMonth                                                             ," +
                                                                                                    "LEFT(ExmDeptAttendanceType,1)                                        " +
                                                                            "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                                                                            "WHERE SubjectStatus = 'Active'                              " +
                                                                            "AND    RegistrationYear = " + this.EkamenJaar.ToString() + "                               " +
                                                                            "AND    ExamMonth = @ExamMonth                                  " +
                                                                                   strWhere;
                }

                else if (i == 4)
                {
                    //Update CourseInformation
                    strTemp_TableName = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  SET " +
                                                                                                                                                                                                
                                                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CourseCode        =  CourseInformation.CourseCode                                 ," +
                                                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CourseDescription =  CourseInformation.CourseDescription                          ," +
                                                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.SubjectCode       =  CourseInformation.SubjectCode                                ," +
                                                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.SubjectDescription=  CourseInformation.SubjectDescription                         ," +
                                                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.SubjectLevel      =  CourseInformation.SubjectLevel                               " +
                                                                                        "                                                                              " +
                                                                                "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  " +
                                                                                "WHERE " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.RefIdCourseSubj = CourseInformation.RefIdCourseSubj ";
                }

                else if (i == 5)
                {
                    //Update College Staff Information
                    strTemp_TableName = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  SET " +
                                                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Lecturer        =  StaffInformation.Surname + ', ' + StaffInformation.Initials " +

                                                                                "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                                                                                "WHERE " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.RefIdColStaff = StaffInformation.RefIdColStaff ";
                }

                else if (i == 6)
                {
                    //Update StudentInformation
                    strTemp_TableName = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  SET " +
                                                                      
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.RefIdStudentEmployer   = StudentInformation.RefIdStudentEmployer ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.IdNo                   = LEFT(StudentInformation.IdentityNumber,13) ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.PastelAcc             = StudentInformation.PastelAccountNo ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.StudTitle             = StudentInformation.StudTitle ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Surname               = StudentInformation.Surname ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.FirstName             = StudentInformation.FirstName ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.SecondName            = StudentInformation.SecondName ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.ThirdName             = StudentInformation.ThirdName ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Initials              = StudentInformation.Initials ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.BirthDate             = FORMAT(StudentInformation.DateOfBirth,'yyyy-MM-dd') ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Tel                   = StudentInformation.StudTel ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Cell                  = StudentInformation.StudCell ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.email                 = StudentInformation.StudEmail ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.MaritalStatus         = StudentInformation.MaritalStatus ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.EthnicGroup           = StudentInformation.EthnicGroup ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Gender                = StudentInformation.Gender ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.HomeLanguage          = StudentInformation.HomeLanguage ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.ResidentialAddress    = ResStreetAddress + ', ' + ResSuburb + ', ' + ResTown + ', ' + ResProvince + ', ' + ResPostalCode ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.PostalAddress         = PostStreetAddress + ', ' + PostSuburb + ', ' + PostTown + ', ' + PostProvince + ', ' + PostPostalCode ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.NextOfKinSurname      = StudentInformation.NextOfKinSurname ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.NextOfKinInitials     = StudentInformation.NextOfKinInitials ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.NextOfKinRelationship = StudentInformation.NextOfKinRelationship ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.NextOfKinTel          = StudentInformation.NextOfKinTel ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.NextOfKinCell         = StudentInformation.NextOfKinCell ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.NextOfKinEmail        = StudentInformation.NextOfKinEmail " +
                                                                                                                        "                                                  " +
                                                "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation     " +
                                                "WHERE " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.StudentNo = StudentInformation.StudentNo ";
                }

                else if (i == 7)
                {
                    //Update ExamDates
                    strTemp_TableName = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  SET " +                                                                         
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.ExamDate1   = ExamDates.ExamDate1 ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.ExamTime1   = ExamDates.ExamTime1 ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Examdate2   = ExamDates.ExamDate2 ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Examtime2   = ExamDates.ExamTime2 " +
                                                                                                                                          "" +
                                                " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates                                    " +
                                                " WHERE LEFT(" + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.RegistrationYear,4) + LEFT(" + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.ExamMonth,2)   COLLATE DATABASE_DEFAULT = ExamDates.ExamMonth  COLLATE DATABASE_DEFAULT " +
                                                " AND " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CourseCode  COLLATE DATABASE_DEFAULT = ExamDates.CourseCode  COLLATE DATABASE_DEFAULT" +
                                                " AND " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.SubjectCode  COLLATE DATABASE_DEFAULT  = ExamDates.SubjectCode  COLLATE DATABASE_DEFAULT" +
                                                "                         ";
                }

                else if (i == 8)
                {
                    //Update Employers
                    strTemp_TableName = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  SET " +
                                                       clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.EmployerName        =  EmployerInformation.CompanyName " +
                                                                                                                 "                                              " +
                                                "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.EmployerInformation " +
                                                "WHERE " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.RefIdStudentEmployer = EmployerInformation.RefIdStudentEmployerNo ";
                }

                else if (i == 9)
                {
                    //Update Student Class Group
                    strTemp_TableName = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  SET " +                                           
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.Class_Group        =  ClassGroups.ClassGroupName ," +
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.RefIdClassRoom    =  ClassGroups.RefIdClassRoom " +
                                                                                                                "                                             " +
                                                "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                                                "WHERE " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.RefIdClassGroup = ClassGroups.RefIdClassGroup ";
                }

                else if (i == 10)
                {
                    //Update ClassRoom Number
                    strTemp_TableName = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  SET " +                                                                         
                                                        clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.ClassRoomNr     = Classrooms.RoomNo " +
                                                                                                                                              "" +
                                                "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms " +
                                                "WHERE " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.RefIdClassRoom = Classrooms.RefIdClassRoom ";
                }

                else if (i == 11)
                {
                    //Update College and Campus Information
                    strTemp_TableName = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration  SET " +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CollegeName     =  CampusDefaults.CollegeName ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CollegeLogo     =  CampusDefaults. CollegeLogo ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CollegeMultiLineAddress     =  CampusDefaults.CollegeMultiLinePostAddress ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CollegeTel      =  CampusDefaults.CollegeTel ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CollegeFax      =  CampusDefaults.CollegeFax ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CollegeEmail    =  CampusDefaults.CollegeEmail ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CollegeWebsite  =  CampusDefaults.WebsiteAddress ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CampusName      =  CampusDefaults.CampusName ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CampusMultiLineAddress      =  CampusDefaults.CampusStreetAddress ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CampusTel       =  CampusDefaults.CampusTel ," +
                                                         clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CampusFax       =  CampusDefaults.CampusFax " +
                                                                                                                                                     "" +
                                                "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults " +
                                                "WHERE " + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration.CampusCode = CampusDefaults.CampusCode ";
                }

                // Step 7 builds its key as LEFT(RegistrationYear,4) + LEFT(ExamMonth,2). The
                // integer year is converted to text, so 1234 with '06' gives '123406', which is
                // compared with ExamDates.ExamMonth. COLLATE DATABASE_DEFAULT on both sides of
                // each comparison avoids a collation conflict error when the temp and info
                // databases have different collations.
                SqlCommand myCmd = new SqlCommand();
                myCmd.CommandText = strTemp_TableName;
                myCmd.Connection = mySqlConnection;
                // In every UPDATE ... FROM step, rows with no matching source row keep their
                // default '' or NULL. When several source rows match one work row, SQL Server uses
                // one of them without a defined choice.
                myCmd.CommandType = CommandType.Text;

                // Only the insert step has parameters. @ClassPeriod is added whether or not
                // strWhere refers to it, so each of the three filter forms finds the parameter it
                // needs.
                if (i == 3)
                {
                    // A null month is sent as ''. AddWithValue infers the parameter type from the
                    // string value.
                    myCmd.Parameters.AddWithValue("@ExamMonth", this.EksamenMaand ?? "");
                    // A null period becomes '' here. When ClassPeriod is null or empty, strWhere
                    // contains no @ClassPeriod test, so this value has no effect on the result.
                    myCmd.Parameters.AddWithValue("@ClassPeriod", this.ClassPeriod ?? "");
                }

                // Each step is caught on its own, so the loop always reaches step 11 and then
                // closes the connection.
                try
                {
                    // Each statement commits on its own. A failed step does not undo earlier ones,
                    // and later steps run against whatever the table then holds.
                    myCmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // A failure at step 1, such as when the table doesn't yet exist on a first
                    // run, passes silently so that step 2 can create it.
                    if (i != 1)
                    {
                        // The message gives the step number so the failing statement can be
                        // matched to its i branch. The title text names a different report than
                        // this one.
                        MessageBox.Show("PrepareClassRegisterReportTable: No( " + i.ToString() + " )  " + Environment.NewLine +
                                        "Failed to execute command, err = " + ex.Message);
                    }
                }
            }
            // Closes the connection that all eleven steps used. CreateQueryForDataSet opens a new
            // one afterwards.
            mySqlConnection.Close();
        }

        /// <summary>
        /// Reads every row of the per-user work table into a new DataSet, under the DataTable name
        /// that PrintProofOfRegistration set. The work table must already exist and be filled, so
        /// this runs only after PrepareProofOfRegistrationTable.
        /// </summary>
        private void CreateQueryForDataSet()
        {
            // Any failure, from connecting through filling, is shown in an error box and not
            // rethrown. The caller goes on with whatever dtsMyMicrosoftReport then holds.
            try
            {
                //-----------------------------------------------------------
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                //-----------------------------------------------------------
                mySqlConnection.Open();

                // A new DataSet is made on each call, so rows from an earlier run never remain in
                // it.
                this.dtsMyMicrosoftReport = new DataSet();
                //-------------------------------------
                string strSqlStatement = "";

                //<---------------------------------------Query For Datatable------------------------------------------->
                strSqlStatement = "SELECT " +
                                  "CollegeName                               ," +
                                  "CollegeLogo                               ," +
                                  "CollegeMultiLineAddress                   ," +
                                  "CollegeTel                                ," +
                                  "CollegeFax                                ," +
                                  "CollegeEmail                              ," +
                                  "CollegeWebsite                            ," +
                                  "CampusCode                                ," +
                                  "CampusName                                ," +
                                  "CampusMultiLineAddress                    ," +
                                  "CampusTel                                 ," +
                                  "CampusFax                                 ," +
                                  "EmployerName                              ," +
                                  "RegistrationYear                          ," +
                                  "ExamMonth                                 ," +
                                  "StudentNo                                 ," +
                                  "IdNo                                      ," +
                                  "PastelAcc                                 ," +
                                  "StudTitle                                 ," +
                                  "Surname                                   ," +
                                  "FirstName                                 ," +
                                  "SecondName                                ," +
                                  "ThirdName                                 ," +
                                  "Initials                                  ," +
                                  "BirthDate                                 ," +
                                  "Tel                                       ," +
                                  "Cell                                      ," +
                                  "email                                     ," +
                                  "MaritalStatus                             ," +
                                  "EthnicGroup                               ," +
                                  "Gender                                    ," +
                                  "HomeLanguage                              ," +
                                  "ResidentialAddress                        ," +
                                  "PostalAddress                             ," +
                                  "NextOfKinSurname                          ," +
                                  "NextOfKinInitials                         ," +
                                  "NextOfKinRelationship                     ," +
                                  "NextOfKinTel                              ," +
                                  "NextOfKinCell                             ," +
                                  "NextOfKinEmail                            ," +   
                                  "ClassRoomNr                               ," +
                                  "Class_Group                               ," +
                                  "CourseCode                                ," +
                                  "CourseDescription                         ," +
                                  "ExmLanguage                               ," +
                                  "AttendType                                ," +
                                  "Right(SubjectCode,10) as SubjectCode      ," +
                                  "SubjectDescription                        ," +
                                  "SubjectLevel                              ," +
                                  "SubjectPeriod                             ," +
                                  "LEFT(Lecturer,10) AS Lecturer             ," +
                                  "ExamDate1                                 ," +
                                  "ExamTime1                                 ," +
                                  "Examdate2                                 ," +
                                  "Examtime2                                 ," +
                                  "RefIdStudSubj                             ," +
                                  "RefIdCourseSubj                           ," +
                                  "RefIdClassGroup                           ," +
                                  "RefIdColStaff                             ," +
                                  "RefIdStudentEmployer                      ," +
                                  "RefIdClassRoom                            " +
                                  "" +
                                  "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProofOfRegistration " +
                                  "      ";


                // The select returns the work table's columns with two cut to length. SubjectCode
                // keeps its last 10 characters and Lecturer its first 10. For example, a
                // 13-character lecturer value such as "ABCDEFGHIJ, K" becomes "ABCDEFGHIJ".
                SqlCommand myCmd = new SqlCommand();
                myCmd.CommandText = strSqlStatement;
                myCmd.Connection = mySqlConnection;
                myCmd.CommandType = CommandType.Text;
                // Replaces the adapter's earlier SelectCommand so Fill runs this query on the
                // connection just opened.
                odaMyMicrosoftReport.SelectCommand = myCmd;
                // Fill creates the DataTable named strMyMicrosoftDatasetReportTableName inside the
                // DataSet and loads one row per work-table row. An empty work table gives an empty
                // DataTable, not an error.
                odaMyMicrosoftReport.Fill(dtsMyMicrosoftReport, this.strMyMicrosoftDatasetReportTableName);

                //-----------------------------------------------------------
                mySqlConnection.Close();
            }
            catch (System.Exception ex)
            {
                // The caption names this method so the message can be told apart from the step
                // errors raised in PrepareProofOfRegistrationTable.
                MessageBox.Show(ex.Message, "Error: CreateQueryForDataSet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
