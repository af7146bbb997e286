/*
 * Builds one student progress or marks report from SQL Server data, then either shows it on screen
 * or renders it to PDF to save, print or email. The caller sets the public fields and calls
 * PrepareReport. PrepareReport picks an RDLC layout from ReportName and runs PrepareReportTable,
 * which rebuilds a work table for the current login through a fixed sequence of SQL steps. It then
 * runs CreateQueryForDataSet, which reads that table into a DataSet. The DataSet, layout path and
 * table name go to a viewer form or to a PDF converter, whose Base64 output drives the save, print
 * or email branch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.IO;
using GemBox.Spreadsheet;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;


namespace TalsaZo
{
    /// <summary>
    /// Holds the request as public fields that must be set before PrepareReport is called. Apart
    /// from the language defaults of zero, false and null, none of them has a starting value. The
    /// private fields carry state between the steps of one PrepareReport call: the layout path and
    /// DataSet table name are set first, the DataSet is created by the last database step, and each
    /// database method assigns its own new connection to the shared connection field. A null
    /// ReportPeriod throws in PrepareReportTable before any SQL command runs. A null ReportName
    /// gets through the table steps and only fails inside CreateQueryForDataSet's try block.
    /// </summary>
    class clsProgressReportStudents
    {

        //Data
        private DataSet dtsMyMicrosoftReport;
        /// <summary>
        /// Name of the DataSet table that CreateQueryForDataSet fills. PrepareReport sets it to
        /// "ProgressReport" before any database work and passes the same string to the viewer or
        /// the PDF converter along with the DataSet. Those receivers therefore look the table up
        /// under the name it was filled under, and the two uses must stay in step if the name is
        /// changed.
        /// </summary>
        private String strMyMicrosoftDatasetReportTableName;
        /// <summary>
        /// Full path of the .rdlc layout, built by appending a file name to
        /// clsProgramVariables.ReportPath according to ReportName. Nothing here checks that the
        /// file exists. The viewer form or the PDF converter that receives the path is the first
        /// code to use it.
        /// </summary>
        private String strPathTo_RDLCreport;
        /// <summary>
        /// One adapter is created with each instance and reused. CreateQueryForDataSet gives it a
        /// new SelectCommand on every call, so only the latest query matters.
        /// </summary>
        private SqlDataAdapter odaMyMicrosoftReport = new SqlDataAdapter();



        /// <summary>
        /// Target path of the PDF for the Export and Print options. For every option except
        /// Preview, any existing file at this path is deleted as soon as the PDF bytes exist,
        /// before the option is even checked. An Email run therefore also removes a file left at
        /// this path, so the caller must not point it at a file that should be kept.
        /// </summary>
        public String Report_PdfFilePathWithName;
        /// <summary>
        /// Subject line for the Email option, passed unchanged to clsSendEmail. The other options
        /// never read it.
        /// </summary>
        public String strEmailSubject;
        /// <summary>
        /// Body text for the Email option, passed to clsSendEmail as strEmailBodyMessage. Like the
        /// subject, it is read only in the Email branch.
        /// </summary>
        public String strEmailMessage;
        /// <summary>
        /// File name given to the attached PDF in the Email option. It is independent of
        /// Report_PdfFilePathWithName, because the attachment is sent from the in-memory bytes and
        /// not read from disk.
        /// </summary>
        public string strAttachedReportName;

        /// <summary>
        /// Written as a literal number into the CampusCode column of every row the INSERT step
        /// copies. Step 6 later uses that column to join CampusDefaults and fill the college and
        /// campus header fields. The INSERT's WHERE clause does not test this value, so it does not
        /// narrow which student subject rows are read. It only decides which campus header they all
        /// receive.
        /// </summary>
        public int ReportCampusCode;
        /// <summary>
        /// Staff id used to filter the copied subject rows, where zero means no staff filter. A
        /// non-zero value is placed into the SQL text as a number through ToString rather than
        /// bound as a parameter. For example, 57 adds " AND RefIdColStaff = 57 " to the INSERT's
        /// WHERE clause.
        /// </summary>
        public long LektorIdNr;
        public int ReportRegistrationYear;
        public String ReportExamMonth;
        /// <summary>
        /// Only the last two characters are used, as the class period filter. A string shorter than
        /// two characters means no period filter, and null throws when its Length is read. For
        /// example, "Group 07" filters on ClassPeriod = '07'.
        /// </summary>
        public String ReportPeriod;
        /// <summary>
        /// Decides the layout file in PrepareReport, the sort and row filter in
        /// CreateQueryForDataSet, and whether the INSERT filters by year and exam month. The exact
        /// name "Marks Class List" also changes which rows step 3 moves from assessment 8 into slot
        /// 1. Matching is exact and case-sensitive, so a name with no branch of its own falls back
        /// to the attendance layout without any warning.
        /// </summary>
        public String ReportName;
        /// <summary>
        /// Account filter applied after the INSERT: an empty string means no filter, and any other
        /// value deletes rows whose PastelAccNo differs. Null is not equal to "" in C#, so null
        /// takes the filtering branches. The ?? operator then binds "" as the parameter, and the
        /// DELETE removes every row whose PastelAccNo is non-empty.
        /// </summary>
        public String PastelAccNumber;
        /// <summary>
        /// Student number filter, combined with PastelAccNumber in step 2, where zero means no
        /// filter. A non-zero value is written into the SQL text inside quotes, so it is compared
        /// with the varchar StudentNo column as text. For example, 12345 becomes '12345', which
        /// does not match a stored '012345'.
        /// </summary>
        public long Student_Number;
        /// <summary>
        /// The single recipient for the Email option. It goes into a one-item list for clsSendEmail
        /// and is not checked for null or format here.
        /// </summary>
        public String StudentEmail;
        /// <summary>
        /// When true, the step loop runs to 18 instead of 17. Step 18 copies the week headers and
        /// period columns from the login's ClassRegisters table. When false, those columns keep the
        /// '' defaults from the CREATE TABLE step.
        /// </summary>
        public Boolean IncludeAttendance;
        /// <summary>
        /// Chooses the output: "Preview" shows the report in a dialog, while "Export", "Print" and
        /// "Email" first render a PDF. Any other value, including null, also renders the PDF and
        /// deletes an existing file at Report_PdfFilePathWithName, then matches no branch and does
        /// nothing more.
        /// </summary>
        public String ReportOption;
        public String Report_PdfFileName;

        //SqlServerConnection
        SqlConnection mySqlConnection;




        /// <summary>
        /// Shows frmTimeWaster as a modal dialog after setting its iTimeInterval to the given
        /// value. ShowDialog blocks until that form closes, so the caller cannot continue before
        /// then. PrepareReport uses this as a pause between building the work table and reading it
        /// back.
        /// </summary>
        private void Time_Waster(int iTimeDelay)
        {
            // A new form instance is created for each call, so no interval or state carries over
            // from one pause to the next.
            frmTimeWaster mypage2 = new frmTimeWaster();
            mypage2.iTimeInterval = iTimeDelay;
            mypage2.ShowDialog();
        }



        /// <summary>
        /// Entry point, running a fixed order: choose the layout, rebuild the work table, pause
        /// through Time_Waster, read the table into the DataSet, then produce the output. Both
        /// database methods report their own errors in message boxes and return normally, so this
        /// method goes on to the output stage even when a step failed. The preview or PDF then
        /// shows whatever the work table and DataSet hold at that moment. Exceptions from the
        /// output stage itself, such as file access or decoding errors, are not caught here and
        /// leave the method.
        /// </summary>
        public          void                    PrepareReport()
        {
            // Assigned before the database calls, because CreateQueryForDataSet uses it as the
            // DataSet table name and both output paths pass it on.
            strMyMicrosoftDatasetReportTableName = "ProgressReport";

            // Exact string comparisons map each known ReportName to its layout, and because the
            // names are all different the order of the tests does not matter. A name without its
            // own branch falls to the final else and gets the attendance layout. That includes
            // "Progress Report by Class Group", which CreateQueryForDataSet does give its own
            // sort.
            if (this.ReportName == "Progress Report Unit Standard")
            {
                // Unit standard layout. CreateQueryForDataSet also limits this report to rows with
                // a non-NULL UnitsStandardStartDate and sorts the newest start date first.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptProgressReportUnitStandard.rdlc";
            }
            else if (this.ReportName == "Class List Unit Standard")
            {
                // This name is 24 characters long, so CreateQueryForDataSet reaches its
                // 16-character prefix test. The first sixteen characters, "Class List Unit ", are
                // not "Marks Class List", so the read is done with no ORDER BY.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptClassListUnitStandardPlus3Tests.rdlc";
            }
            else if (this.ReportName == "Marks Class List")
            {
                // Besides this layout, the exact name "Marks Class List" makes step 3 move only
                // rows with RawAssesment8 = 999 into slot 1. In the read, rows are sorted by
                // lecturer, period, surname, initials and student number.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptClassListMarks.rdlc";
            }
            else if (this.ReportName == "Marks Class List - 2 Tests")
            {
                // The first 16 characters of this name match "Marks Class List", so the read uses
                // the same lecturer-based sort as the plain marks list. Step 3 compares the whole
                // name, however, so here it moves every row with a non-zero RawAssesment8.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptClassListMarks_02Tests.rdlc";
            }
            else if (this.ReportName == "Marks Class List - 3 Tests")
            {
                // Three-test marks list, handled like the two-test one: lecturer-based sort in the
                // read, and the RawAssesment8 <> 0 rule in step 3.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptClassListMarks_03Tests.rdlc";
            }
            else if (ReportName == "Progress Report by Surname")
            {
                // Surname layout. CreateQueryForDataSet sorts it by surname and initials only,
                // with no grouping by class.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptProgressReportBySurname.rdlc";
            }
            else if (ReportName == "Exam Results")
            {
                // "Exam Results" is 12 characters long, under the 16-character prefix test. The
                // read therefore falls through to the default surname and initials sort.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptProgressReportExamResults.rdlc";
            }
            else if (ReportName == "Academic History")
            {
                // This name removes the year and exam month conditions from the INSERT, so every
                // year of active subjects is copied, newest first by the INSERT's ORDER BY. At
                // exactly 16 characters it also reaches the prefix test in CreateQueryForDataSet,
                // fails it, and is read with no ORDER BY.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptProgressReportAcademicHistory.rdlc";
            }
            else
            {
                // Fallback for every other name, including an empty one. The file name mentions
                // attendance, but IncludeAttendance is read separately, so the week columns are
                // filled only when that flag is true.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptProgressReportWithAttendance.rdlc";
            }

            // Must run before CreateQueryForDataSet, which only reads the work table that this
            // call drops and rebuilds.
            PrepareReportTable();
            // Blocks in the modal frmTimeWaster, with interval 2, between building the table and
            // reading it back.
            Time_Waster(2);
            // Replaces dtsMyMicrosoftReport with a new DataSet filled from the work table. After
            // this, PrepareReport makes no further database calls.
            CreateQueryForDataSet();


            // Preview needs no file: the DataSet, layout path and table name go straight to the
            // viewer form. Every other option goes through the PDF converter in the else branch.
            if (ReportOption == "Preview")
            {
                // The viewer receives the same three values the converter gets below. ShowDialog
                // keeps PrepareReport waiting until the user closes the preview, and then the
                // method returns without writing any file.
                frmReportViewer PreviewReport = new frmReportViewer();
                PreviewReport.dtsPreviewReport = dtsMyMicrosoftReport;
                PreviewReport.strRDLC_ReportPath = strPathTo_RDLCreport;
                PreviewReport.strPreviewReportTableName = strMyMicrosoftDatasetReportTableName;
                PreviewReport.ShowDialog();
            }
            else 
            {
                // The converter receives the DataSet, layout path, table name and the export type
                // "PDF", all assigned before ConvertDataSetToPdfReportAndToBlob is called. It
                // exposes the rendered result as Base64 text in strPdfAsBase64.
                clsReports_ConvertDatasetToPdf_CreateBlob ConvertExportAndEmailThisReport = new clsReports_ConvertDatasetToPdf_CreateBlob();
                ConvertExportAndEmailThisReport.dtsPreviewReport = dtsMyMicrosoftReport;
                ConvertExportAndEmailThisReport.strRDLC_ReportPath = strPathTo_RDLCreport;
                ConvertExportAndEmailThisReport.strPreviewReportTableName = strMyMicrosoftDatasetReportTableName;
                ConvertExportAndEmailThisReport.ExportFileType = "PDF";
                ConvertExportAndEmailThisReport.ConvertDataSetToPdfReportAndToBlob();

                // Decodes the Base64 text back into raw PDF bytes, which Export writes to disk,
                // Print hands to the print class and Email attaches. Convert.FromBase64String
                // throws FormatException for text that is not valid Base64 and
                // ArgumentNullException for null, and neither is caught in this method.
                byte[] bytes = Convert.FromBase64String(ConvertExportAndEmailThisReport.strPdfAsBase64);

                // Removes any earlier file at the target path for every non-Preview option, before
                // the option is checked. File.Exists returns false for a null or malformed path
                // instead of throwing, so options that leave the path unset pass this step
                // untouched.
                if (System.IO.File.Exists(Report_PdfFilePathWithName) == true)
                {
                    System.IO.File.Delete(Report_PdfFilePathWithName);
                }

                // Export writes the bytes to Report_PdfFilePathWithName, confirms with a message
                // box and then opens the new file.
                if (ReportOption == "Export")
                {
                    // File.Delete above throws if it cannot remove the file, so on reaching this
                    // check the path is normally free and the write goes ahead.
                    if (System.IO.File.Exists(Report_PdfFilePathWithName) == false)
                    {
                        System.IO.File.WriteAllBytes(Report_PdfFilePathWithName, bytes);
                    }

                    // The message box is modal, so the file is opened only after the user
                    // dismisses it.
                    System.Windows.Forms.MessageBox.Show("File saved to Disc:" + System.Environment.NewLine + Report_PdfFilePathWithName,
                                                    "Task Complete", System.Windows.Forms.MessageBoxButtons.OK);
                 
                    // Process.Start is handed the PDF path itself rather than a program name. Any
                    // exception it raises is not caught in this method.
                    Process.Start(Report_PdfFilePathWithName);

                }
                else if (ReportOption == "Print")
                {
                    // Printing is handed off with both the path and the PDF bytes. The "Print
                    // Complete" message appears whenever PrintToDefualtPrinter returns without
                    // throwing.
                    clsReports_PrintToDefaultPrinter PrintThisReport = new clsReports_PrintToDefaultPrinter();
                    PrintThisReport.strPdfReportPathAndName = Report_PdfFilePathWithName;
                    PrintThisReport.PdfReportBLOB = bytes;
                    PrintThisReport.PrintToDefualtPrinter();
                    System.Windows.Forms.MessageBox.Show("Print Complete");

                    // Delete File
                    if (System.IO.File.Exists(Report_PdfFilePathWithName) == true)
                    {
                        // Afterwards, any file at the target path is removed, so a Print run
                        // leaves no PDF there whether or not the print class wrote one.
                        System.IO.File.Delete(Report_PdfFilePathWithName);
                    }
                }
                else if (ReportOption == "Email")
                {
                    // The recipient list always holds exactly one entry, StudentEmail. A null or
                    // empty address is still added and passed on.
                    List<string> lstListOfEmailReceivers = new List<string>();
                    lstListOfEmailReceivers.Add(StudentEmail);

                    // clsSendEmail takes two attachment slots. This call fills the first with the
                    // PDF bytes under strAttachedReportName and sets the second to null with an
                    // empty file name.
                    clsSendEmail SendMailToLecturer = new clsSendEmail();
                    SendMailToLecturer.lstListOfEmailReceivers = lstListOfEmailReceivers;
                    SendMailToLecturer.strEmailSubject = strEmailSubject;
                    SendMailToLecturer.strEmailBodyMessage = strEmailMessage;
                    SendMailToLecturer.bytBLOB_Attachment1 = bytes;
                    SendMailToLecturer.strAttachment1_FileName = strAttachedReportName;
                    SendMailToLecturer.bytBLOB_Attachment2 = null;
                    SendMailToLecturer.strAttachment2_FileName = "";
                    SendMailToLecturer.SendMailWithAttachment();
                    // The confirmation appears once SendMailWithAttachment returns normally,
                    // whatever the send did. An exception from that call skips the message and
                    // leaves PrepareReport.
                    System.Windows.Forms.MessageBox.Show("If you did not see any errors then the email was send successfully", "Task Complete", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }


        /// <summary>
        /// Rebuilds the current login's ProgressReport work table in ChilliTemp, running one SQL
        /// command per loop step on a single open connection. The order is: -1 drop, 0 create, 1
        /// copy subject rows, 2 student filter, 3 move assessment 8 into slot 1, 4 to 6 fill
        /// employer, class group and campus data, 7 blank blacklisted rows, 8 to 17 null unused
        /// mark blocks, and 18 the optional attendance copy. Later steps read values written by
        /// earlier ones, for example step 8 tests weights that steps 3 and 7 have changed.
        /// Reordering the steps therefore changes the result.
        /// </summary>
        private         void                    PrepareReportTable()
        {

            // Overwritten on each pass. The single SqlCommand set-up after the if chain runs
            // whatever text the matching branch left here.
            String strSQLCommand = "";
            // The connection string names no specific database, so every table in the commands is
            // fully qualified with the prefix, database and dbo schema. The connection stays open
            // for every step and is closed after the loop.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            // Extra WHERE text appended to the INSERT, where a single space means no staff or
            // period filter. It starts and ends with a space so it can sit between Condition4 and
            // ORDER BY without running into either.
            String strsearch_STRING = " ";


            // Two-character class period taken from the end of ReportPeriod, where empty means no
            // period filter. It is bound to @ClassPeriod on every step, including the steps that
            // do not use it.
            String strExamMonthDescr_SearchExpPlusClassPeriod = "";


            // Only strings of two or more characters are cut. Shorter ones leave the period filter
            // off instead of making Substring throw.
            if (ReportPeriod.Length >= 2)
            {
                int Victor = ReportPeriod.Length;
                // Substring(length - 2, 2) takes the last two characters. "Evening 12" has length
                // 10, so reading starts at index 8 and yields "12".
                strExamMonthDescr_SearchExpPlusClassPeriod = ReportPeriod.Substring(Victor - 2, 2);
            }


            // Covers the staff id and period combinations: staff only, staff and period, or period
            // only. When both are absent, strsearch_STRING keeps its single space. The staff id
            // goes in as literal text, while the period is bound through @ClassPeriod.
            if (LektorIdNr != 0 && String.IsNullOrEmpty(strExamMonthDescr_SearchExpPlusClassPeriod) == true)
            {
                strsearch_STRING = " AND RefIdColStaff = " + LektorIdNr.ToString() + " ";
            }
            else if (LektorIdNr != 0 && String.IsNullOrEmpty(strExamMonthDescr_SearchExpPlusClassPeriod) == false)
            {
                // Environment.NewLine between the two conditions only splits the SQL text over two
                // lines; both conditions are still joined with AND.
                strsearch_STRING = " AND RefIdColStaff = " + LektorIdNr.ToString() + " " + Environment.NewLine +
                                   " AND ClassPeriod  = @ClassPeriod ";
            }
            else if (LektorIdNr == 0 && String.IsNullOrEmpty(strExamMonthDescr_SearchExpPlusClassPeriod) == false)
            {
                // No staff id, so only the period condition is added. It is compared against the
                // full ClassPeriod column of StudentSubjects, while the INSERT stores only the
                // left two characters of that column.
                strsearch_STRING = " AND ClassPeriod  = @ClassPeriod ";
            }


            String Condition4;
            // The history report spans all years, so its Condition4 is only blank spaces. Every
            // other report restricts the INSERT to the requested RegistrationYear and ExamMonth
            // through parameters.
            if (ReportName == "Academic History")
	        {
                // Blank spaces keep the INSERT text well formed, since 'Active' is followed
                // directly by this text and then by strsearch_STRING.
                Condition4 = "   ";
	        }
	        else
	        {
                // Starts with AND because the INSERT's WHERE clause already holds SubjectStatus =
                // 'Active' before it. It ends with spaces so the staff or period text can follow
                // directly.
                Condition4 = "AND    RegistrationYear = @RegistrationYear AND    ExamMonth = @ExamMonth                       ";
	        }

            // Last step number for the loop. A value of 18 includes the ClassRegisters attendance
            // copy, while 17 stops after the step that nulls the Isat block.
            int iStop = 0;
            if (IncludeAttendance)
            {
                iStop = 18;
            }
            else
            {
                iStop = 17;
            }


            // Starts at -1 so the DROP runs first. With IncludeAttendance false the loop makes 19
            // passes (-1 to 17), otherwise 20. Each pass builds one command and runs it at once,
            // so every step sees the changes made by all the steps before it.
            for (int iReportLoop = -1; iReportLoop <= iStop; iReportLoop++)
            {
                // Shows the current step number in the caption of the form in use. Refresh
                // repaints it at once, so the number is visible while this loop still holds the UI
                // thread.
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Progress Report: " + iReportLoop.ToString();
                clsProgramVariables.frmFormCurrentlyInUse.Refresh();


                // Each branch below only assigns the command text. Execution happens once, after
                // the if chain, for whichever branch matched.
                if (iReportLoop == -1)
                {
                    // The work table is named per login: with an empty prefix and the login "abc",
                    // this is ChilliTemp.dbo.abcProgressReport. Dropping it first clears whatever
                    // an earlier run under the same login left behind. If the table does not exist
                    // the DROP fails, and the catch below stays silent for this step only.
                    strSQLCommand = "DROP TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport ";
                }
                else if (iReportLoop == 0)
                {
                    // Creates the table with every column any layout reads: college and campus
                    // header fields, employer and class group, student details, and eight
                    // assessment blocks plus Yearmark and Isat blocks of seven columns each. It
                    // also holds the final mark, ten weeks each with a header and ten periods, and
                    // the unit standard fields. Text columns default to '' and mark columns to 0,
                    // so columns the INSERT leaves out start with those values. The Capturer and
                    // DateTime columns and CollegeLogo have no default and are not in the INSERT
                    // list, so they start as NULL.
                    strSQLCommand = "CREATE TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport              " +
                                    "(                                                                                " +
                                    "CollegeName                      varchar(255)        DEFAULT ''             " + Environment.NewLine +
                                    ",CollegeLogo                      varbinary(MAX)                             " + Environment.NewLine +
                                    ",CollegeMultiLineAddress          varchar(250)        DEFAULT ''             " + Environment.NewLine +
                                    ",CollegeTel                       varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",CollegeFax                       varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",CampusCode                       int                                        " + Environment.NewLine +
                                    ",CampusName                       varchar(255)        DEFAULT ''             " + Environment.NewLine +
                                    ",CampusMultiLineAddress           varchar(250)        DEFAULT ''             " + Environment.NewLine +
                                    ",CampusTel                        varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",CampusFax                        varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",RefIdStudentEmployer           bigint                                       " + Environment.NewLine +
                                    ",EmployerName                   varchar(250)        DEFAULT ''               " + Environment.NewLine +
                                    ",EmployerPostalAddress          varchar(250)        DEFAULT ''               " + Environment.NewLine +
                                    ",RefIdClassGroup                bigint                                       " + Environment.NewLine +
                                    ",ClassGroup                       varchar(50)         DEFAULT ''             " + Environment.NewLine +
                                    ",LecturerName                     varchar(255)        DEFAULT ''             " + Environment.NewLine +
                                    ",ClassPeriod                      varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",CourseCode                       varchar(50)         DEFAULT ''             " + Environment.NewLine +
                                    ",CourseDescription                varchar(250)        DEFAULT ''             " + Environment.NewLine +
                                    ",SubjectCode                      varchar(50)         DEFAULT ''             " + Environment.NewLine +
                                    ",SubjectDescription               varchar(250)        DEFAULT ''             " + Environment.NewLine +
                                    ",SubjectLevel                     varchar(50)         DEFAULT ''             " + Environment.NewLine +
                                    ",RefIdStudSubj                    bigint                                     " + Environment.NewLine +
                                    ",Blacklisted                      bit                 DEFAULT 'false'        " + Environment.NewLine +
                                    ",BlackListCode                    varchar(250)        DEFAULT ''             " + Environment.NewLine +
                                    ",StudSurname                      varchar(50)         DEFAULT ''             " + Environment.NewLine +
                                    ",StudInitials                     varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",StudentNo                        varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",PastelAccNo                      varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",StudIDNo                         varchar(20)         DEFAULT ''             " + Environment.NewLine +
                                    ",email                          varchar(250)        DEFAULT ''             " + Environment.NewLine +
                                    ",StudCellPhone                  varchar(20)        DEFAULT ''             " + Environment.NewLine +
                                    ",PostalAddress                  varchar(250)        DEFAULT ''             " + Environment.NewLine +
                                    ",RegistrationYear               varchar(50)         DEFAULT ''             " + Environment.NewLine +
                                    ",ExamMonth                      varchar(50)         DEFAULT ''             " + Environment.NewLine +

                                    ",Assesment1Capturer             varchar(50)                                " + Environment.NewLine +
                                    ",Assesment1DateTime             datetime                                   " + Environment.NewLine +
                                    ",Assesment1Description          varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawAssesment1                  float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightAssesment1               float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment1                     float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment1Note                 varchar(50)                                " + Environment.NewLine +

                                    ",Assesment2Capturer             varchar(50)                                " + Environment.NewLine +
                                    ",Assesment2DateTime             datetime                                   " + Environment.NewLine +
                                    ",Assesment2Description          varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawAssesment2                  float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightAssesment2               float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment2                     float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment2Note                 varchar(50)                                " + Environment.NewLine +

                                    ",Assesment3Capturer             varchar(50)                                " + Environment.NewLine +
                                    ",Assesment3DateTime             datetime                                   " + Environment.NewLine +
                                    ",Assesment3Description          varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawAssesment3                  float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightAssesment3               float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment3                     float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment3Note                 varchar(50)                                " + Environment.NewLine +

                                    ",Assesment4Capturer             varchar(50)                                " + Environment.NewLine +
                                    ",Assesment4DateTime             datetime                                   " + Environment.NewLine +
                                    ",Assesment4Description          varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawAssesment4                  float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightAssesment4               float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment4                     float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment4Note                 varchar(50)                                " + Environment.NewLine +

                                    ",Assesment5Capturer             varchar(50)                                " + Environment.NewLine +
                                    ",Assesment5DateTime             datetime                                   " + Environment.NewLine +
                                    ",Assesment5Description          varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawAssesment5                  float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightAssesment5               float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment5                     float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment5Note                 varchar(50)                                " + Environment.NewLine +

                                    ",Assesment6Capturer             varchar(50)                                " + Environment.NewLine +
                                    ",Assesment6DateTime             datetime                                   " + Environment.NewLine +
                                    ",Assesment6Description          varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawAssesment6                  float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightAssesment6               float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment6                     float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment6Note                 varchar(50)                                " + Environment.NewLine +

                                    ",Assesment7Capturer             varchar(50)                                " + Environment.NewLine +
                                    ",Assesment7DateTime             datetime                                   " + Environment.NewLine +
                                    ",Assesment7Description          varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawAssesment7                  float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightAssesment7               float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment7                     float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment7Note                 varchar(50)                                " + Environment.NewLine +

                                    ",Assesment8Capturer             varchar(50)                                " + Environment.NewLine +
                                    ",Assesment8DateTime             datetime                                   " + Environment.NewLine +
                                    ",Assesment8Description          varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawAssesment8                  float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightAssesment8               float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment8                     float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Assesment8Note                 varchar(50)                                " + Environment.NewLine +

                                    ",YearmarkCapturer               varchar(50)                                " + Environment.NewLine +
                                    ",YearmarkDateTime               datetime                                   " + Environment.NewLine +
                                    ",YearmarkDescription            varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawYearmark                    float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightYearmark                 float           DEFAULT 0                  " + Environment.NewLine +
                                    ",Yearmark                       float           DEFAULT 0                  " + Environment.NewLine +
                                    ",YearmarkNote                   varchar(50)                                " + Environment.NewLine +

                                    ",IsatMarkCapturer               varchar(50)                                " + Environment.NewLine +
                                    ",IsatMarkDateTime               datetime                                   " + Environment.NewLine +
                                    ",IsatMarkDescription            varchar(50)     DEFAULT ''                 " + Environment.NewLine +
                                    ",RawIsatMark                    float           DEFAULT 0                  " + Environment.NewLine +
                                    ",WeightIsatMark                 float           DEFAULT 0                  " + Environment.NewLine +
                                    ",IsatMark                       float           DEFAULT 0                  " + Environment.NewLine +
                                    ",IsatMarkNote                   varchar(50)                                " + Environment.NewLine +

                                    ",FinalMark                      float           DEFAULT 0                  " + Environment.NewLine +
                                    ",PassIndicator                  varchar(50)                                " + Environment.NewLine +

                                    ",Week01Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week01Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +
            


                                    ",Week02Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week02Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +

                                    ",Week03Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week03Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +

                                    ",Week04Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week04Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +

                                    ",Week05Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week05Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +

                                    ",Week06Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week06Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +

                                    ",Week07Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week07Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +

                                    ",Week08Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week08Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +

                                    ",Week09Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week09Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +

                                    ",Week10Header                     varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd1                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd2                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd3                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd4                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd5                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd6                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd7                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd8                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd9                       varchar(20)         DEFAULT ''           " + Environment.NewLine +
                                    ",Week10Prd10                      varchar(20)         DEFAULT ''           " + Environment.NewLine +
                           

                                    ",UnitsStandardStartDate                 datetime                " + Environment.NewLine +
	                                ",UnitsStandardEstimatedCompletionDate   datetime                " + Environment.NewLine +
	                                ",UnitStandardAssesmentMethod            varchar(20)   DEFAULT ''" + Environment.NewLine +
	                                ",AchievementStatus                      varchar(20)   DEFAULT ''" + Environment.NewLine +
	                                ",AchievementDate                        datetime                " + Environment.NewLine +
	                                ",Assessor                               varchar(20)   DEFAULT ''" + Environment.NewLine +
	                                ",UnitStandardTrainingHours              varchar(20)   DEFAULT ''" + Environment.NewLine +
	                                ",UnitsStandardNote                      varchar(20)   DEFAULT ''" + Environment.NewLine +

                                    ")                                                                          " + Environment.NewLine;
                }
                else if (iReportLoop == 1)
                {
                    // Copies the matching active subject rows from StudentSubjects joined to
                    // CourseInformation. Values map to the column list by position, not by alias,
                    // so aliases such as Surname or PastelAccountNo have no effect, and a change
                    // to one list must be made at the same place in the other. Student details
                    // come from correlated subqueries on StudentInformation keyed by StudentNo. No
                    // match gives NULL, and more than one match makes SQL Server reject the whole
                    // INSERT. ClassPeriod is stored as its left two characters, and source
                    // UnitStandardHours fills UnitStandardTrainingHours.
                    strSQLCommand = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport    " +
                                    "(                                  " +
                                    "CampusCode                    " + System.Environment.NewLine +
                                    ",LecturerName                  " + System.Environment.NewLine +
                                    ",ClassPeriod                   " + System.Environment.NewLine +
                                    ",CourseCode                    " + System.Environment.NewLine +
                                    ",CourseDescription             " + System.Environment.NewLine +
                                    ",RefIdStudSubj                 " + System.Environment.NewLine +
                                    ",SubjectCode                   " + System.Environment.NewLine +
                                    ",SubjectDescription            " + System.Environment.NewLine +
                                    ",SubjectLevel                  " + System.Environment.NewLine +
                                    ",Blacklisted                   " + System.Environment.NewLine +
                                    ",StudSurname                   " + System.Environment.NewLine +
                                    ",StudInitials                  " + System.Environment.NewLine +
                                    ",StudentNo                     " + System.Environment.NewLine +
                                    ",PastelAccNo                   " + System.Environment.NewLine +
                                    ",StudIDNo                      " + System.Environment.NewLine +
                                    ",email                         " + System.Environment.NewLine +
                                    ",StudCellPhone                 " + System.Environment.NewLine +
                                    ",PostalAddress                 " + System.Environment.NewLine +
                                    ",RefIdStudentEmployer          " + System.Environment.NewLine +
                                    ",RefIdClassGroup               " + System.Environment.NewLine +
                                    ",RegistrationYear              " + System.Environment.NewLine +
                                    ",ExamMonth                     " + System.Environment.NewLine +

                                    ",Assesment1Description " +
                                    ",RawAssesment1 " +
                                    ",WeightAssesment1 " +
                                    ",Assesment1 " +
                                    ",Assesment1Note    " +

                                    ",Assesment2Description " +
                                    ",RawAssesment2 " +
                                    ",WeightAssesment2 " +
                                    ",Assesment2 " +
                                    ",Assesment2Note    " +

                                    ",Assesment3Description " +
                                    ",RawAssesment3 " +
                                    ",WeightAssesment3 " +
                                    ",Assesment3 " +
                                    ",Assesment3Note    " +

                                    ",Assesment4Description " +
                                    ",RawAssesment4 " +
                                    ",WeightAssesment4 " +
                                    ",Assesment4 " +
                                    ",Assesment4Note    " +

                                    ",Assesment5Description " +
                                    ",RawAssesment5 " +
                                    ",WeightAssesment5 " +
                                    ",Assesment5 " +
                                    ",Assesment5Note    " +

                                    ",Assesment6Description " +
                                    ",RawAssesment6 " +
                                    ",WeightAssesment6 " +
                                    ",Assesment6 " +
                                    ",Assesment6Note    " +

                                    ",Assesment7Description " +
                                    ",RawAssesment7 " +
                                    ",WeightAssesment7 " +
                                    ",Assesment7 " +
                                    ",Assesment7Note    " +

                                    ",Assesment8Description " +
                                    ",RawAssesment8 " +
                                    ",WeightAssesment8 " +
                                    ",Assesment8 " +
                                    ",Assesment8Note    " +

                                    ",YearmarkDescription " +
                                    ",RawYearmark " +
                                    ",WeightYearmark " +
                                    ",Yearmark " +
                                    ",YearmarkNote      " +

                                    ",IsatMarkDescription " +
                                    ",RawIsatMark " +
                                    ",WeightIsatMark " +
                                    ",IsatMark " +
                                    ",IsatMarkNote      " +

                                    ",FinalMark " +
                                    ",PassIndicator                                  " +

                                    ",UnitsStandardStartDate " +
                                    ",UnitsStandardEstimatedCompletionDate " +
                                    ",UnitStandardAssesmentMethod " +
                                    ",AchievementStatus " +
                                    ",AchievementDate " +
                                    ",Assessor " +
                                    ",UnitStandardTrainingHours " +
                                    ",UnitsStandardNote " +


                                    ")                                                " +
                                    "SELECT                             " + ReportCampusCode.ToString() + "                                     " + System.Environment.NewLine +
                                    ",(                                                                                         " + System.Environment.NewLine +
                                    "SELECT  (StaffNumber + ': ' + Surname + ', ' + Initials )                                  " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation                                                      " + System.Environment.NewLine +
                                    "WHERE StaffInformation.RefIdColStaff = StudentSubjects.RefIdColStaff                       " + System.Environment.NewLine +
                                    ") AS LecturerName                                                                                             " + System.Environment.NewLine + System.Environment.NewLine +
                                    ",left(ClassPeriod,2)                                                                       " + System.Environment.NewLine +
                                    ",CourseCode                                                                                " + System.Environment.NewLine +
                                    ",CourseDescription                                                                         " + System.Environment.NewLine +
                                    ",RefIdStudSubj                                                                                " + System.Environment.NewLine +
                                    ",SubjectCode                                                                            " + System.Environment.NewLine +
                                    ",SubjectDescription                                                                    " + System.Environment.NewLine +
                                    ",SubjectLevel                                                                              " + System.Environment.NewLine + System.Environment.NewLine +
                                    ",(                                                                             " + System.Environment.NewLine +
                                    "SELECT  Blacklisted                                                            " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS Blacklisted                                                                           " + System.Environment.NewLine + System.Environment.NewLine +

                                    ",(                                                                             " + System.Environment.NewLine +
                                    "SELECT  Surname                                                            " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS Surname                                                               " + System.Environment.NewLine +
                                    ",(                                                                     " + System.Environment.NewLine +
                                    "SELECT  Initials                                                       " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS Initials                                                              " + System.Environment.NewLine +
                                    ",StudentNo                                                                 " + System.Environment.NewLine +
                                    ",(                                                                     " + System.Environment.NewLine +
                                    "SELECT  PastelAccountNo                                                " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS PastelAccountNo                                                       " + System.Environment.NewLine +
                                    ",(                                                                     " + System.Environment.NewLine +
                                    "SELECT  LEFT(IdentityNumber,13)                                        " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS IdentityNumber                                                        " + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                                    ",(                                                                     " + System.Environment.NewLine +
                                    "SELECT  LEFT(StudEmail,200)                                            " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS StudEmail                                                             " + System.Environment.NewLine +

                                    System.Environment.NewLine +

                                    ",(                                                                     " + System.Environment.NewLine +
                                    "SELECT  LEFT(StudCell,20)                                              " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS StudCellPhone                                                         " + System.Environment.NewLine +

                                    System.Environment.NewLine +

                                    ",(                                                                     " + System.Environment.NewLine +
                                    "SELECT  MultiLinePostalAdress                                          " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS PostalAddress                                                         " + System.Environment.NewLine + System.Environment.NewLine +

                                    ",(                                                                     " + System.Environment.NewLine +
                                    "SELECT  RefIdStudentEmployer                                           " + System.Environment.NewLine +
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                             " + System.Environment.NewLine +
                                    "WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo         " + System.Environment.NewLine +
                                    ") AS RefIdStudentEmployer                                                  " + System.Environment.NewLine +
                                    ",RefIdClassGroup                                                           " + System.Environment.NewLine +
                                    ",RegistrationYear                                                      " + System.Environment.NewLine +
                                    ",ExamMonth                                                             " + System.Environment.NewLine +


                                    ",StudentSubjects.Assesment1Description " +
                                    ",StudentSubjects.RawAssesment1 " +
                                    ",StudentSubjects.WeightAssesment1 " +
                                    ",ROUND((convert(float,StudentSubjects.RawAssesment1)*convert(float,StudentSubjects.WeightAssesment1)/100),0) as Assesment1 " +
                                    ",StudentSubjects.Assesment1Note    " +
                                    ",StudentSubjects.Assesment2Description " +
                                    ",StudentSubjects.RawAssesment2 " +
                                    ",StudentSubjects.WeightAssesment2 " +
                                    ",ROUND((convert(float,StudentSubjects.RawAssesment2)*convert(float,StudentSubjects.WeightAssesment2)/100),0) as Assesment2 " +
                                    ",StudentSubjects.Assesment2Note    " +
                                    ",StudentSubjects.Assesment3Description " +
                                    ",StudentSubjects.RawAssesment3 " +
                                    ",StudentSubjects.WeightAssesment3 " +
                                    ",ROUND((convert(float,StudentSubjects.RawAssesment3)*convert(float,StudentSubjects.WeightAssesment3)/100),0) as Assesment3 " +
                                    ",StudentSubjects.Assesment3Note    " +
                                    ",StudentSubjects.Assesment4Description " +
                                    ",StudentSubjects.RawAssesment4 " +
                                    ",StudentSubjects.WeightAssesment4 " +
                                    ",ROUND((convert(float,StudentSubjects.RawAssesment4)*convert(float,StudentSubjects.WeightAssesment4)/100),0) as Assesment4 " +
                                    ",StudentSubjects.Assesment4Note    " +
                                    ",StudentSubjects.Assesment5Description " +
                                    ",StudentSubjects.RawAssesment5 " +
                                    ",StudentSubjects.WeightAssesment5 " +
                                    ",ROUND((convert(float,StudentSubjects.RawAssesment5)*convert(float,StudentSubjects.WeightAssesment5)/100),0) as Assesment5 " +
                                    ",StudentSubjects.Assesment5Note    " +
                                    ",StudentSubjects.Assesment6Description " +
                                    ",StudentSubjects.RawAssesment6 " +
                                    ",StudentSubjects.WeightAssesment6 " +
                                    ",ROUND((convert(float,StudentSubjects.RawAssesment6)*convert(float,StudentSubjects.WeightAssesment6)/100),0) as Assesment6 " +
                                    ",StudentSubjects.Assesment6Note    " +
                                    ",StudentSubjects.Assesment7Description " +
                                    ",StudentSubjects.RawAssesment7 " +
                                    ",StudentSubjects.WeightAssesment7 " +
                                    ",ROUND((convert(float,StudentSubjects.RawAssesment7)*convert(float,StudentSubjects.WeightAssesment7)/100),0) as Assesment7 " +
                                    ",StudentSubjects.Assesment7Note    " +
                                    ",StudentSubjects.Assesment8Description " +
                                    ",StudentSubjects.RawAssesment8 " +
                                    ",StudentSubjects.WeightAssesment8 " +
                                    ",ROUND((convert(float,StudentSubjects.RawAssesment8)*convert(float,StudentSubjects.WeightAssesment8)/100),0) as Assesment8 " +
                                    ",StudentSubjects.Assesment8Note    " +
                                    ",StudentSubjects.YearmarkDescription " +


                                    ",ROUND(((convert(float,StudentSubjects.RawAssesment1)*convert(float,StudentSubjects.WeightAssesment1)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment2)*convert(float,StudentSubjects.WeightAssesment2)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment3)*convert(float,StudentSubjects.WeightAssesment3)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment4)*convert(float,StudentSubjects.WeightAssesment4)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment5)*convert(float,StudentSubjects.WeightAssesment5)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment6)*convert(float,StudentSubjects.WeightAssesment6)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment7)*convert(float,StudentSubjects.WeightAssesment7)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment8)*convert(float,StudentSubjects.WeightAssesment8)/100)),0) as " +
                                        " RawYearmark " +
                                    ",StudentSubjects.WeightYearmark " +

                                    ",ROUND((((convert(float,StudentSubjects.RawAssesment1)*convert(float,StudentSubjects.WeightAssesment1)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment2)*convert(float,StudentSubjects.WeightAssesment2)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment3)*convert(float,StudentSubjects.WeightAssesment3)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment4)*convert(float,StudentSubjects.WeightAssesment4)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment5)*convert(float,StudentSubjects.WeightAssesment5)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment6)*convert(float,StudentSubjects.WeightAssesment6)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment7)*convert(float,StudentSubjects.WeightAssesment7)/100)+" +
                                                "(convert(float,StudentSubjects.RawAssesment8)*convert(float,StudentSubjects.WeightAssesment8)/100))* " +
                                                "convert(float,StudentSubjects.WeightYearmark)/100),0) as " +
                                        " Yearmark " +
                                    ",StudentSubjects.YearmarkNote   " +
                                        
                                    ",StudentSubjects.IsatMarkDescription " +
                                    ",StudentSubjects.RawIsatMark" +
                                    ",StudentSubjects.WeightIsatMark " +
                                    ",ROUND((convert(float,StudentSubjects.RawIsatMark)*convert(float,StudentSubjects.WeightIsatMark)/100),0) as IsatMark " +
                                    ",StudentSubjects.IsatMarkNote    " +

                                    ",FinalMark " +
                                    ",PassIndicator                                  " +

                                    ",UnitsStandardStartDate " +
                                    ",UnitsStandardEstimatedCompletionDate " +
                                    ",UnitStandardAssesmentMethod " +
                                    ",AchievementStatus " +
                                    ",AchievementDate " +
                                    ",Assessor " +
                                    ",UnitStandardHours " +
                                    ",UnitsStandardNote " +

                                    
                                    
                                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects                                                               " + System.Environment.NewLine +
                                    "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation                                                       " + System.Environment.NewLine +
                                    "ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj                                   " + System.Environment.NewLine +
                                    "WHERE SubjectStatus = 'Active' " + Condition4 + strsearch_STRING +
                                    "ORDER BY RegistrationYear DESC ,ExamMonth DESC ";
                }
                else if (iReportLoop == 2)
                {
                    // Student filter, applied after the copy by deleting every row that does not
                    // match. With both filters blank, the DELETE matches only rows whose
                    // PastelAccNo equals the fixed literal it holds. With an account only, rows
                    // with another account are removed; with a number only, rows with another
                    // StudentNo are removed. With both, a row is removed if either differs, so
                    // only rows matching both remain. A NULL PastelAccNo or StudentNo never
                    // satisfies <>, so such rows survive the filter.
                    if (PastelAccNumber == "" && Student_Number == 0)
                    {
                        strSQLCommand = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport      " +
                                        "WHERE PastelAccNo = '-XxX~~'  " + System.Environment.NewLine;
                    }
                    else if (PastelAccNumber != "" && Student_Number == 0)
                    {
                        strSQLCommand = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport      " +
                                        "WHERE PastelAccNo <> @PastelAccNo  " + System.Environment.NewLine;
                    }
                    else if (PastelAccNumber == "" && Student_Number != 0)
                    {
                        strSQLCommand = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport      " +
                                        "WHERE StudentNo <> '" + Student_Number + "'  " + System.Environment.NewLine;
                    }
                    else
                    {
                        strSQLCommand = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport      " +
                                        "WHERE PastelAccNo <> @PastelAccNo OR StudentNo <> '" + Student_Number + "'  " + System.Environment.NewLine;
                    }
                }
                else if (iReportLoop == 3)
                {

                    // Moves the assessment 8 block into the assessment 1 columns. For the exact
                    // name "Marks Class List", only rows with RawAssesment8 = 999 are moved; for
                    // every other report, any non-zero RawAssesment8 is moved. Slot 8 itself is
                    // left unchanged. This must run before step 8, which nulls assessment 1 when
                    // its weight is 0, so the weight copied here from slot 8 decides whether the
                    // moved block survives.
                    if (ReportName == "Marks Class List")
                    {
                        strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport      " + System.Environment.NewLine +
                                    "SET Assesment1Capturer = Assesment8Capturer                       " + Environment.NewLine +
                                    ",Assesment1DateTime = Assesment8DateTime                       " + Environment.NewLine +
                                    ",Assesment1Description = Assesment8Description                 " + Environment.NewLine +
                                    ",RawAssesment1  = RawAssesment8                                " + Environment.NewLine +
                                    ",WeightAssesment1 = WeightAssesment8                           " + Environment.NewLine +
                                    ",Assesment1  = Assesment8                                      " + Environment.NewLine +
                                    ",Assesment1Note = Assesment8Note                            " +
                                    "WHERE RawAssesment8 = 999                                      ";
                    }
                    else
                    {
                        // Same column copy as the branch above, with only the WHERE test
                        // differing. A row whose RawAssesment8 is NULL matches neither test and
                        // keeps its own slot 1.
                        strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport      " + System.Environment.NewLine +
                                    "SET Assesment1Capturer = Assesment8Capturer                       " + Environment.NewLine +
                                    ",Assesment1DateTime = Assesment8DateTime                       " + Environment.NewLine +
                                    ",Assesment1Description = Assesment8Description                 " + Environment.NewLine +
                                    ",RawAssesment1  = RawAssesment8                                " + Environment.NewLine +
                                    ",WeightAssesment1 = WeightAssesment8                           " + Environment.NewLine +
                                    ",Assesment1  = Assesment8                                      " + Environment.NewLine +
                                    ",Assesment1Note = Assesment8Note                            " +
                                    "WHERE RawAssesment8 <> 0               ";
                    }

                }
                else if (iReportLoop == 4)
                {
                    // Fills EmployerName and EmployerPostalAddress by matching
                    // RefIdStudentEmployer against EmployerInformation. Rows with no matching
                    // employer, including those whose employer id is NULL, keep the '' defaults
                    // from the CREATE step.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport   " + System.Environment.NewLine +
                            "SET                                                                                                                                                " + clsProgramVariables.strUserLoginNaam + "ProgressReport.EmployerName        " +
                            "=  EmployerInformation.CompanyName                              " + Environment.NewLine +
                            "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.EmployerPostalAddress " +
                            "=  EmployerInformation.MultiLinePostalAdress             " +
                            "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.EmployerInformation                                           " + System.Environment.NewLine +
                            "WHERE " + clsProgramVariables.strUserLoginNaam + "ProgressReport.RefIdStudentEmployer = EmployerInformation.RefIdStudentEmployerNo             ";
                }
                else if (iReportLoop == 5)
                {
                    // Replaces the numeric RefIdClassGroup with the group name from ClassGroups,
                    // and unmatched rows keep ''. ClassGroup is the first sort key for the unit
                    // standard and class group reports, so rows left at '' come before every named
                    // group there.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport   " + System.Environment.NewLine +
                        "SET                                                                                                                                                " + clsProgramVariables.strUserLoginNaam + "ProgressReport.ClassGroup        =  ClassGroups.ClassGroupName                                                                                                                                                                                 " +
                        "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups                                                   " + System.Environment.NewLine +
                        "WHERE " + clsProgramVariables.strUserLoginNaam + "ProgressReport.RefIdClassGroup = ClassGroups.RefIdClassGroup                                 ";
                }
                else if (iReportLoop == 6)
                {
                    // Copies college and campus header details, including the logo, from
                    // CampusDefaults for the row's CampusCode. The INSERT wrote ReportCampusCode
                    // into every row, so all rows receive the same header. The campus address
                    // comes from CampusStreetAddress, while the college address comes from the
                    // college postal address column.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                        "SET                                                                                                                                             " + clsProgramVariables.strUserLoginNaam + "ProgressReport.CollegeName     =  CampusDefaults.CollegeName                                    " +
                                        "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.CollegeLogo     =  CampusDefaults. CollegeLogo                                  " +
                                        "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.CollegeMultiLineAddress     =  CampusDefaults.CollegeMultiLinePostAddress       " +
                                        "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.CollegeTel      =  CampusDefaults.CollegeTel                                    " +
                                        "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.CollegeFax      =  CampusDefaults.CollegeFax                                    " +
                                        "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.CampusName      =  CampusDefaults.CampusName                                    " +
                                        "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.CampusMultiLineAddress      =  CampusDefaults.CampusStreetAddress               " +
                                        "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.CampusTel       =  CampusDefaults.CampusTel                                     " +
                                        "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.CampusFax       =  CampusDefaults.CampusFax                                                                                                                                                                              " +
                                        "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                             " + System.Environment.NewLine +
                                        "WHERE " + clsProgramVariables.strUserLoginNaam + "ProgressReport.CampusCode = CampusDefaults.CampusCode                                     ";
                }
                else if (iReportLoop == 7)
                {
                    // Blacklisted rows keep their student and subject details but lose every mark,
                    // the pass indicator and the college and campus text, and BlackListCode is set
                    // to "BLACK LISTED". This step runs after step 6, so the header text it clears
                    // has already been filled. It runs before steps 8 to 17, so the weights it
                    // zeroes then cause those blocks to be nulled. CollegeLogo is not cleared.
                    // Blacklisted is a bit column, and SQL Server converts the string 'true' to 1
                    // for the comparison.
                    String BlackListCode = "BLACK LISTED";
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport " +
                        "SET " +
                        "BlackListCode = '" + BlackListCode + "'                             " +
                        ",RawAssesment1 = 0 ,WeightAssesment1 = 0  ,Assesment1 = 0      " +
                        ",RawAssesment2 = 0 ,WeightAssesment2 = 0  ,Assesment2 = 0      " +
                        ",RawAssesment3 = 0 ,WeightAssesment3 = 0  ,Assesment3 = 0      " +
                        ",RawAssesment4 = 0 ,WeightAssesment4 = 0  ,Assesment4 = 0      " +
                        ",RawAssesment5 = 0 ,WeightAssesment5 = 0  ,Assesment5 = 0      " +
                        ",RawAssesment6 = 0 ,WeightAssesment6 = 0  ,Assesment6 = 0      " +
                        ",RawAssesment7 = 0 ,WeightAssesment7 = 0  ,Assesment7 = 0      " +
                        ",RawAssesment8 = 0 ,WeightAssesment8 = 0  ,Assesment8 = 0      " +
                        ",RawYearmark = 0   ,WeightYearmark = 0    ,Yearmark = 0        " +
                        ",RawIsatMark = 0   ,WeightIsatMark = 0    ,IsatMark = 0        " +
                        ",FinalMark = 0     ,PassIndicator = ''                         " +

                        ",CollegeName             = ''                                  " +
                        ",CollegeMultiLineAddress = ''                                  " +
                        ",CollegeTel              =  ''                                 " +
                        ",CollegeFax              =  ''                                 " +
                        ",CampusName              =  ''                                 " +
                        ",CampusMultiLineAddress  =  ''                                 " +
                        ",CampusTel               =  ''                                 " +
                        ",CampusFax               =  ''                              " +

                        "WHERE Blacklisted = 'true'                                     ";
                }
                else if (iReportLoop == 8)
                {
                    // Steps 8 to 14 each null one assessment block whose weight is 0, so the block
                    // reads as NULL instead of 0. The INSERT computed each Assesment value as
                    // ROUND(raw × weight / 100, 0). For example, raw 80 at weight 25 gives 20,
                    // while raw 80 at weight 0 gives 0, which this step then turns into NULL. A
                    // NULL weight is not equal to 0, so such a block is left as it is.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET Assesment1Capturer = null                                 " + Environment.NewLine +
                                    ",Assesment1DateTime = null                                 " + Environment.NewLine +
                                    ",Assesment1Description = null                              " + Environment.NewLine +
                                    ",RawAssesment1  = null                                     " + Environment.NewLine +
                                    ",WeightAssesment1 = null                                   " + Environment.NewLine +
                                    ",Assesment1  = null                                        " + Environment.NewLine +
                                    ",Assesment1Note = null                                  " +
                                    "WHERE WeightAssesment1 = 0                                 ";
                }
                else if (iReportLoop == 9)
                {
                    // Same rule for assessment 2. The weight is tested as it stands after step 7,
                    // so a blacklisted row, whose weights were all set to 0, always loses this
                    // block here.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET Assesment2Capturer = null                                 " + Environment.NewLine +
                                    ",Assesment2DateTime = null                                 " + Environment.NewLine +
                                    ",Assesment2Description = null                              " + Environment.NewLine +
                                    ",RawAssesment2  = null                                     " + Environment.NewLine +
                                    ",WeightAssesment2 = null                                   " + Environment.NewLine +
                                    ",Assesment2  = null                                        " + Environment.NewLine +
                                    ",Assesment2Note = null                                  " +
                                    "WHERE WeightAssesment2 = 0                                 ";
                }
                else if (iReportLoop == 10)
                {
                    // Assessment 3. Like the other null-out steps, it also sets Capturer and
                    // DateTime, which are already NULL because the INSERT does not fill them.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET Assesment3Capturer = null                                 " + Environment.NewLine +
                                    ",Assesment3DateTime = null                                 " + Environment.NewLine +
                                    ",Assesment3Description = null                              " + Environment.NewLine +
                                    ",RawAssesment3  = null                                     " + Environment.NewLine +
                                    ",WeightAssesment3 = null                                   " + Environment.NewLine +
                                    ",Assesment3  = null                                        " + Environment.NewLine +
                                    ",Assesment3Note = null                                  " +
                                    "WHERE WeightAssesment3 = 0                                 ";
                }
                else if (iReportLoop == 11)
                {
                    // Assessment 4. Each null-out is its own statement, so if one fails, the catch
                    // reports its step number and the loop carries on with the next.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET Assesment4Capturer = null                                 " + Environment.NewLine +
                                    ",Assesment4DateTime = null                                 " + Environment.NewLine +
                                    ",Assesment4Description = null                              " + Environment.NewLine +
                                    ",RawAssesment4  = null                                     " + Environment.NewLine +
                                    ",WeightAssesment4 = null                                   " + Environment.NewLine +
                                    ",Assesment4  = null                                        " + Environment.NewLine +
                                    ",Assesment4Note = null                                  " +
                                    "WHERE WeightAssesment4 = 0                                 ";
                }
                else if (iReportLoop == 12)
                {
                    // Assessment 5. A row with a raw mark but weight 0 loses the raw mark as well,
                    // because the whole block is set to NULL, not just the weighted value.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET Assesment5Capturer = null                                 " + Environment.NewLine +
                                    ",Assesment5DateTime = null                                 " + Environment.NewLine +
                                    ",Assesment5Description = null                              " + Environment.NewLine +
                                    ",RawAssesment5  = null                                     " + Environment.NewLine +
                                    ",WeightAssesment5 = null                                   " + Environment.NewLine +
                                    ",Assesment5  = null                                        " + Environment.NewLine +
                                    ",Assesment5Note = null                                  " +
                                    "WHERE WeightAssesment5 = 0                                 ";
                }
                else if (iReportLoop == 13)
                {
                    // Assessment 6. These null-outs run after the INSERT computed RawYearmark and
                    // Yearmark, so nulling a block here does not change those totals.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET Assesment6Capturer = null                                 " + Environment.NewLine +
                                    ",Assesment6DateTime = null                                 " + Environment.NewLine +
                                    ",Assesment6Description = null                              " + Environment.NewLine +
                                    ",RawAssesment6  = null                                     " + Environment.NewLine +
                                    ",WeightAssesment6 = null                                   " + Environment.NewLine +
                                    ",Assesment6  = null                                        " + Environment.NewLine +
                                    ",Assesment6Note = null                                  " +
                                    "WHERE WeightAssesment6 = 0                                 ";
                }
                else if (iReportLoop == 14)
                {
                    // Assessment 7, the last block cleared by the weight test. Slot 8 is handled
                    // under a different rule in the next step.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET Assesment7Capturer = null                                 " + Environment.NewLine +
                                    ",Assesment7DateTime = null                                 " + Environment.NewLine +
                                    ",Assesment7Description = null                              " + Environment.NewLine +
                                    ",RawAssesment7  = null                                     " + Environment.NewLine +
                                    ",WeightAssesment7 = null                                   " + Environment.NewLine +
                                    ",Assesment7  = null                                        " + Environment.NewLine +
                                    ",Assesment7Note = null                                  " +
                                    "WHERE WeightAssesment7 = 0                                 ";
                }
                else if (iReportLoop == 15)
                {
                    // Slot 8 is nulled on a different test: RawAssesment8 = 0 together with an
                    // empty note, whatever its weight. A NULL note does not equal '', so a row
                    // with a NULL note keeps its zeros. For a blacklisted row, step 7 has already
                    // set RawAssesment8 to 0, so its slot 8 is nulled only when the note is ''.
                    // The slot 8 block stays in place even when step 3 has copied it into slot 1.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport      " + System.Environment.NewLine +
                                    "SET Assesment8Capturer = null                                     " + Environment.NewLine +
                                    ",Assesment8DateTime = null                                     " + Environment.NewLine +
                                    ",Assesment8Description = null                                  " + Environment.NewLine +
                                    ",RawAssesment8  = null                                         " + Environment.NewLine +
                                    ",WeightAssesment8 = null                                       " + Environment.NewLine +
                                    ",Assesment8  = null                                            " + Environment.NewLine +
                                    ",Assesment8Note = null                                      " +
                                    "WHERE " + clsProgramVariables.strUserLoginNaam + "ProgressReport.RawAssesment8 = 0      AND Assesment8Note =  ''                                       ";
                }
                else if (iReportLoop == 16)
                {
                    // Nulls the year mark values when WeightYearmark is 0; YearmarkDescription is
                    // left as copied. The INSERT built RawYearmark as the rounded sum of the eight
                    // unrounded raw × weight / 100 terms, and Yearmark as that sum ×
                    // WeightYearmark / 100, rounded. For example, 41 at weight 40 plus 39 at
                    // weight 60 gives 16.4 + 23.4 = 39.8, so RawYearmark is 40 while Assesment1
                    // and Assesment2 show 16 and 23. With WeightYearmark 50, Yearmark is
                    // ROUND(19.9) = 20. A NULL in any of the sixteen inputs makes both totals
                    // NULL.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET RawYearmark  = null                                     " + Environment.NewLine +
                                    ",WeightYearmark = null                                   " + Environment.NewLine +
                                    ",Yearmark  = null                                        " + Environment.NewLine +
                                    ",YearmarkNote = null                                  " +
                                    "WHERE WeightYearmark = 0                                 ";
                }
                else if (iReportLoop == 17)
                {
                    // Nulls the Isat block when WeightIsatMark is 0. The INSERT computed IsatMark
                    // as ROUND(RawIsatMark × WeightIsatMark / 100, 0), so 70 at weight 60 gives
                    // 42. FinalMark and PassIndicator are copied from StudentSubjects unchanged;
                    // nothing in this method recalculates them from Yearmark or IsatMark.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport  " + System.Environment.NewLine +
                                    "SET IsatMarkCapturer = null                                 " + Environment.NewLine +
                                    ",IsatMarkDateTime = null                                 " + Environment.NewLine +
                                    ",IsatMarkDescription = null                              " + Environment.NewLine +
                                    ",RawIsatMark  = null                                     " + Environment.NewLine +
                                    ",WeightIsatMark = null                                   " + Environment.NewLine +
                                    ",IsatMark  = null                                        " + Environment.NewLine +
                                    ",IsatMarkNote = null                                  " +
                                    "WHERE WeightIsatMark = 0                                 ";
                }
                else if (iReportLoop == 18)
                {
                    // Attendance step, run only when IncludeAttendance is true. It copies each
                    // week's header and ten period values from the login's ClassRegisters table in
                    // ChilliTemp, matching rows on RefIdStudSubj. That table must already exist
                    // with these columns; if it does not, the UPDATE fails and the catch reports
                    // step 18. Rows with no register entry keep the '' defaults.
                    strSQLCommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport            " + System.Environment.NewLine +
                                    "SET                                                                                                                                                      " + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week01Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week01Prd10                                                                                                                                                                   " + System.Environment.NewLine +
    

                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week02Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week02Prd10                                                                                                                                                                   " + System.Environment.NewLine +
	                

                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week03Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week03Prd10                                                                                                                                                                   " + System.Environment.NewLine +

                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week04Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week04Prd10                                                                                                                                                                    " + System.Environment.NewLine +

                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week05Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week05Prd10                                                                                                                                                                   " + System.Environment.NewLine +
 
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week06Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week06Prd10                                                                                                                                                                   " + System.Environment.NewLine +
	                
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week07Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week07Prd10                                                                                                                                                                   " + System.Environment.NewLine +
	                
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week08Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week08Prd10                                                                                                                                                                   " + System.Environment.NewLine +

                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Header      " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd1        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd2        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd3        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd4        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd5        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd6        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd7        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd8        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd9        " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week09Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week09Prd10                                                                                                                                                                      " + System.Environment.NewLine +
	                
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Header = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Header         " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd1   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd1           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd2   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd2           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd3   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd3           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd4   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd4           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd5   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd5           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd6   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd6           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd7   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd7           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd8   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd8           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd9   = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd9           " + System.Environment.NewLine +
                                    "," + clsProgramVariables.strUserLoginNaam + "ProgressReport.Week10Prd10  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.Week10Prd10                                                                                                                                                                   " + System.Environment.NewLine +

                                    "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ClassRegisters                      " + System.Environment.NewLine +
                                    "WHERE " + clsProgramVariables.strUserLoginNaam + "ProgressReport.RefIdStudSubj  = " + clsProgramVariables.strUserLoginNaam + "ClassRegisters.RefIdStudSubj ";
                }

                // PrepareTable:
                SqlCommand sSQLCmdPrepareTable = new SqlCommand();
                // A new command is built for each step on the shared open connection. All four
                // parameters are added every time, whether or not the current text refers to them,
                // and their values are the same on every pass.
                sSQLCmdPrepareTable.CommandText = strSQLCommand;
                sSQLCmdPrepareTable.Connection = mySqlConnection;
                sSQLCmdPrepareTable.CommandType = CommandType.Text;
                // @RegistrationYear as an int, used only in the INSERT's Condition4.
                sSQLCmdPrepareTable.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = ReportRegistrationYear;
                // @ExamMonth with size 3. SqlParameter sends at most Size characters of a
                // variable-length value, so a longer ReportExamMonth reaches the server as its
                // first three characters.
                sSQLCmdPrepareTable.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 3).Value = ReportExamMonth;
                // The derived two-character period, which may be empty. Only the INSERT refers to
                // it, and only when strsearch_STRING contains the ClassPeriod condition.
                sSQLCmdPrepareTable.Parameters.Add("@ClassPeriod", SqlDbType.VarChar).Value = strExamMonthDescr_SearchExpPlusClassPeriod;
                // ?? turns a null PastelAccNumber into "". A parameter whose Value is null is not
                // sent, and any command text that refers to @PastelAccNo would then fail.
                sSQLCmdPrepareTable.Parameters.Add("@PastelAccNo", SqlDbType.VarChar).Value = PastelAccNumber ?? "";

                try
                {
                    // The affected-row count is ignored, so a step that matches no rows, such as a
                    // null-out when no weight is 0, counts the same as one that changed rows.
                    sSQLCmdPrepareTable.ExecuteNonQuery();
                }
                catch (Exception eas)
                {
                    // Errors from step -1 are ignored, so a run with no table to drop continues
                    // quietly. Any other failing step shows its number and the server's message,
                    // and the loop still goes on to the next step, which then works on the table
                    // as the failed step left it.
                    if (iReportLoop >= 0)
                    {

                        // The caption names this class and method, and the step number points to
                        // the branch above that failed. For example, 4 is the employer update and
                        // 18 is the attendance copy.
                        System.Windows.Forms.MessageBox.Show("clsProgressReportStudents (PrepareReportTable) No( "
                            + iReportLoop.ToString() + " )  " +
                            System.Environment.NewLine + "Failed to execute command, err = " + eas.Message);
                    }
                }




            }
            // Closed after all the steps. CreateQueryForDataSet then opens its own new connection
            // into the same field.
            mySqlConnection.Close();
        }

        /// <summary>
        /// Reads the finished work table into a new DataSet under the table name set by
        /// PrepareReport, choosing the row filter and sort from ReportName. Everything runs inside
        /// one try block. Any failure, including a null ReportName or a missing table, shows an
        /// error box and returns normally, leaving dtsMyMicrosoftReport as it stood at that point.
        /// If the failure came before the new DataSet was created, it is still null on the first
        /// run.
        /// </summary>
        private         void                    CreateQueryForDataSet()
        {
            try
            {
                // Same connection string as PrepareReportTable. The fully qualified table name in
                // the query is what directs the read to ChilliTemp.
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                // Created before the query is built, so a failure later in the try leaves a new,
                // empty DataSet instead of the one from an earlier call.
                dtsMyMicrosoftReport = new DataSet();

                // Text appended after the FROM clause. It can carry a WHERE clause as well as
                // ORDER BY, and the trailing spaces of the FROM line keep the table name and this
                // text apart.
                string OrderByString = "";
                // The length is read before any comparison, so a null ReportName throws here and
                // goes to the catch.
                int iLengthReportName = ReportName.Length;

                // The first three names are matched exactly, and only then does the 16-character
                // prefix test run. "Marks Class List - 2 Tests" and "Marks Class List - 3 Tests"
                // therefore share the marks sort. Any other name of 16 or more characters, such as
                // "Academic History" at exactly 16 or "Class List Unit Standard", passes the
                // length test, fails the prefix and keeps an empty OrderByString. Its rows then
                // come back in no defined order. Only names under 16 characters reach the surname
                // sort.
                if (ReportName == "Progress Report Unit Standard")
                {
                    // Unit standard rows without a start date are dropped by this read, not by the
                    // table build. Within each class group and student, the newest start date
                    // comes first, then the subject description.
                    OrderByString = " WHERE UnitsStandardStartDate IS NOT NULL ORDER BY ClassGroup ,StudSurname ,StudInitials ,UnitsStandardStartDate DESC, SubjectDescription  ";
                }
                else if (ReportName == "Progress Report by Class Group")
                {
                    // Groups students by class group, each group ordered by surname and then
                    // initials.
                    OrderByString = "ORDER BY ClassGroup ,StudSurname ,StudInitials  ";
                }
                else if (ReportName == "Progress Report by Surname")
                {
                    // Plain alphabetical order by surname, with initials as the tie-breaker.
                    OrderByString = "ORDER BY StudSurname ,StudInitials ";
                }
                else if (iLengthReportName >= 16)
                {
                    if (ReportName.Substring(0, 16) == "Marks Class List")
                    {
                        // LecturerName was built in the INSERT as StaffNumber + ': ' + Surname +
                        // ', ' + Initials, so lecturers sort by the text of their staff number,
                        // not by surname. If any of those three parts is NULL, the concatenation
                        // and the sort key are NULL.
                        OrderByString = "ORDER BY LecturerName ,ClassPeriod ,StudSurname ,StudInitials ,StudentNo ";
                    }
                }
                else
                {
                    // Default for names shorter than 16 characters that match none of the branches
                    // above, such as "Exam Results".
                    OrderByString = "ORDER BY StudSurname ,StudInitials  ";
                }


                // Holds the complete SELECT text for the read. Its column list is narrower than
                // the table: the RefId columns, StudCellPhone and EmployerPostalAddress are not
                // read, so the layouts can only see the columns listed here.
                string strOptionalWhereCondition1 = "";
                strOptionalWhereCondition1 =
                         "SELECT  " + Environment.NewLine +
                         "CollegeName " + Environment.NewLine +
                         ",CollegeLogo " + Environment.NewLine +
                         ",CollegeMultiLineAddress " + Environment.NewLine +
                         ",CollegeTel " + Environment.NewLine +
                         ",CollegeFax " + Environment.NewLine +
                         ",CampusCode " + Environment.NewLine +
                         ",CampusName " + Environment.NewLine +
                         ",CampusMultiLineAddress " + Environment.NewLine +
                         ",CampusTel " + Environment.NewLine +
                         ",CampusFax " + Environment.NewLine +
                         ",EmployerName " + Environment.NewLine +
                         ",ClassGroup " + Environment.NewLine +
                         ",LecturerName " + Environment.NewLine +
                         ",ClassPeriod " + Environment.NewLine +
                         ",CourseCode " + Environment.NewLine +
                         ",CourseDescription " + Environment.NewLine +
                         ",SubjectCode " + Environment.NewLine +
                         ",SubjectDescription " + Environment.NewLine +
                         ",SubjectLevel " + Environment.NewLine +
                         ",BlackListCode " + Environment.NewLine +
                         ",StudSurname " + Environment.NewLine +
                         ",StudInitials " + Environment.NewLine +
                         ",StudentNo " + Environment.NewLine +
                         ",PastelAccNo " + Environment.NewLine +
                         ",StudIDNo " + Environment.NewLine +

                         ",email " + Environment.NewLine +


                         ",PostalAddress " + Environment.NewLine +
                         ",RegistrationYear " + Environment.NewLine +
                         ",ExamMonth " + Environment.NewLine +

                         ",Assesment1Capturer " + Environment.NewLine +
                         ",Assesment1DateTime " + Environment.NewLine +
                         ",Assesment1Description " + Environment.NewLine +
                         ",RawAssesment1 " + Environment.NewLine +
                         ",WeightAssesment1 " + Environment.NewLine +
                         ",Assesment1 " + Environment.NewLine +
                         ",Assesment1Note " + Environment.NewLine +

                         ",Assesment2Capturer " + Environment.NewLine +
                         ",Assesment2DateTime " + Environment.NewLine +
                         ",Assesment2Description " + Environment.NewLine +
                         ",RawAssesment2 " + Environment.NewLine +
                         ",WeightAssesment2 " + Environment.NewLine +
                         ",Assesment2 " + Environment.NewLine +
                         ",Assesment2Note " + Environment.NewLine +

                         ",Assesment3Capturer " + Environment.NewLine +
                         ",Assesment3DateTime " + Environment.NewLine +
                         ",Assesment3Description " + Environment.NewLine +
                         ",RawAssesment3 " + Environment.NewLine +
                         ",WeightAssesment3 " + Environment.NewLine +
                         ",Assesment3 " + Environment.NewLine +
                         ",Assesment3Note " + Environment.NewLine +

                         ",Assesment4Capturer " + Environment.NewLine +
                         ",Assesment4DateTime " + Environment.NewLine +
                         ",Assesment4Description " + Environment.NewLine +
                         ",RawAssesment4 " + Environment.NewLine +
                         ",WeightAssesment4 " + Environment.NewLine +
                         ",Assesment4 " + Environment.NewLine +
                         ",Assesment4Note " + Environment.NewLine +

                         ",Assesment5Capturer " + Environment.NewLine +
                         ",Assesment5DateTime " + Environment.NewLine +
                         ",Assesment5Description " + Environment.NewLine +
                         ",RawAssesment5 " + Environment.NewLine +
                         ",WeightAssesment5 " + Environment.NewLine +
                         ",Assesment5 " + Environment.NewLine +
                         ",Assesment5Note " + Environment.NewLine +

                         ",Assesment6Capturer " + Environment.NewLine +
                         ",Assesment6DateTime " + Environment.NewLine +
                         ",Assesment6Description " + Environment.NewLine +
                         ",RawAssesment6 " + Environment.NewLine +
                         ",WeightAssesment6 " + Environment.NewLine +
                         ",Assesment6 " + Environment.NewLine +
                         ",Assesment6Note " + Environment.NewLine +

                         ",Assesment7Capturer " + Environment.NewLine +
                         ",Assesment7DateTime " + Environment.NewLine +
                         ",Assesment7Description " + Environment.NewLine +
                         ",RawAssesment7 " + Environment.NewLine +
                         ",WeightAssesment7 " + Environment.NewLine +
                         ",Assesment7 " + Environment.NewLine +
                         ",Assesment7Note " + Environment.NewLine +

                         ",Assesment8Capturer " + Environment.NewLine +
                         ",Assesment8DateTime " + Environment.NewLine +
                         ",Assesment8Description " + Environment.NewLine +
                         ",RawAssesment8 " + Environment.NewLine +
                         ",WeightAssesment8 " + Environment.NewLine +
                         ",Assesment8 " + Environment.NewLine +
                         ",Assesment8Note " + Environment.NewLine +

                         ",YearmarkCapturer " + Environment.NewLine +
                         ",YearmarkDateTime " + Environment.NewLine +
                         ",YearmarkDescription " + Environment.NewLine +
                         ",RawYearmark " + Environment.NewLine +
                         ",WeightYearmark " + Environment.NewLine +
                         ",Yearmark " + Environment.NewLine +
                         ",YearmarkNote " + Environment.NewLine +

                         ",IsatMarkCapturer " + Environment.NewLine +
                         ",IsatMarkDateTime " + Environment.NewLine +
                         ",IsatMarkDescription " + Environment.NewLine +
                         ",RawIsatMark " + Environment.NewLine +
                         ",WeightIsatMark " + Environment.NewLine +
                         ",IsatMark " + Environment.NewLine +
                         ",IsatMarkNote " + Environment.NewLine +

                         ",FinalMark " + Environment.NewLine +
                         ",PassIndicator " + Environment.NewLine +

                         ",Week01Header " + Environment.NewLine +
                         ",Week01Prd1 " + Environment.NewLine +
                         ",Week01Prd2 " + Environment.NewLine +
                         ",Week01Prd3 " + Environment.NewLine +
                         ",Week01Prd4 " + Environment.NewLine +
                         ",Week01Prd5 " + Environment.NewLine +
                         ",Week01Prd6 " + Environment.NewLine +
                         ",Week01Prd7 " + Environment.NewLine +
                         ",Week01Prd8 " + Environment.NewLine +
                         ",Week01Prd9 " + Environment.NewLine +
                         ",Week01Prd10 " + Environment.NewLine +

                         ",Week02Header " + Environment.NewLine +
                         ",Week02Prd1 " + Environment.NewLine +
                         ",Week02Prd2 " + Environment.NewLine +
                         ",Week02Prd3 " + Environment.NewLine +
                         ",Week02Prd4 " + Environment.NewLine +
                         ",Week02Prd5 " + Environment.NewLine +
                         ",Week02Prd6 " + Environment.NewLine +
                         ",Week02Prd7 " + Environment.NewLine +
                         ",Week02Prd8 " + Environment.NewLine +
                         ",Week02Prd9 " + Environment.NewLine +
                         ",Week02Prd10 " + Environment.NewLine +

                         ",Week03Header " + Environment.NewLine +
                         ",Week03Prd1 " + Environment.NewLine +
                         ",Week03Prd2 " + Environment.NewLine +
                         ",Week03Prd3 " + Environment.NewLine +
                         ",Week03Prd4 " + Environment.NewLine +
                         ",Week03Prd5 " + Environment.NewLine +
                         ",Week03Prd6 " + Environment.NewLine +
                         ",Week03Prd7 " + Environment.NewLine +
                         ",Week03Prd8 " + Environment.NewLine +
                         ",Week03Prd9 " + Environment.NewLine +
                         ",Week03Prd10 " + Environment.NewLine +

                         ",Week04Header " + Environment.NewLine +
                         ",Week04Prd1 " + Environment.NewLine +
                         ",Week04Prd2 " + Environment.NewLine +
                         ",Week04Prd3 " + Environment.NewLine +
                         ",Week04Prd4 " + Environment.NewLine +
                         ",Week04Prd5 " + Environment.NewLine +
                         ",Week04Prd6 " + Environment.NewLine +
                         ",Week04Prd7 " + Environment.NewLine +
                         ",Week04Prd8 " + Environment.NewLine +
                         ",Week04Prd9 " + Environment.NewLine +
                         ",Week04Prd10 " + Environment.NewLine +

                         ",Week05Header " + Environment.NewLine +
                         ",Week05Prd1 " + Environment.NewLine +
                         ",Week05Prd2 " + Environment.NewLine +
                         ",Week05Prd3 " + Environment.NewLine +
                         ",Week05Prd4 " + Environment.NewLine +
                         ",Week05Prd5 " + Environment.NewLine +
                         ",Week05Prd6 " + Environment.NewLine +
                         ",Week05Prd7 " + Environment.NewLine +
                         ",Week05Prd8 " + Environment.NewLine +
                         ",Week05Prd9 " + Environment.NewLine +
                         ",Week05Prd10 " + Environment.NewLine +

                         ",Week06Header " + Environment.NewLine +
                         ",Week06Prd1 " + Environment.NewLine +
                         ",Week06Prd2 " + Environment.NewLine +
                         ",Week06Prd3 " + Environment.NewLine +
                         ",Week06Prd4 " + Environment.NewLine +
                         ",Week06Prd5 " + Environment.NewLine +
                         ",Week06Prd6 " + Environment.NewLine +
                         ",Week06Prd7 " + Environment.NewLine +
                         ",Week06Prd8 " + Environment.NewLine +
                         ",Week06Prd9 " + Environment.NewLine +
                         ",Week06Prd10 " + Environment.NewLine +

                         ",Week07Header " + Environment.NewLine +
                         ",Week07Prd1 " + Environment.NewLine +
                         ",Week07Prd2 " + Environment.NewLine +
                         ",Week07Prd3 " + Environment.NewLine +
                         ",Week07Prd4 " + Environment.NewLine +
                         ",Week07Prd5 " + Environment.NewLine +
                         ",Week07Prd6 " + Environment.NewLine +
                         ",Week07Prd7 " + Environment.NewLine +
                         ",Week07Prd8 " + Environment.NewLine +
                         ",Week07Prd9 " + Environment.NewLine +
                         ",Week07Prd10 " + Environment.NewLine +

                         ",Week08Header " + Environment.NewLine +
                         ",Week08Prd1 " + Environment.NewLine +
                         ",Week08Prd2 " + Environment.NewLine +
                         ",Week08Prd3 " + Environment.NewLine +
                         ",Week08Prd4 " + Environment.NewLine +
                         ",Week08Prd5 " + Environment.NewLine +
                         ",Week08Prd6 " + Environment.NewLine +
                         ",Week08Prd7 " + Environment.NewLine +
                         ",Week08Prd8 " + Environment.NewLine +
                         ",Week08Prd9 " + Environment.NewLine +
                         ",Week08Prd10 " + Environment.NewLine +

                         ",Week09Header " + Environment.NewLine +
                         ",Week09Prd1 " + Environment.NewLine +
                         ",Week09Prd2 " + Environment.NewLine +
                         ",Week09Prd3 " + Environment.NewLine +
                         ",Week09Prd4 " + Environment.NewLine +
                         ",Week09Prd5 " + Environment.NewLine +
                         ",Week09Prd6 " + Environment.NewLine +
                         ",Week09Prd7 " + Environment.NewLine +
                         ",Week09Prd8 " + Environment.NewLine +
                         ",Week09Prd9 " + Environment.NewLine +
                         ",Week09Prd10 " + Environment.NewLine +

                         ",Week10Header " + Environment.NewLine +
                         ",Week10Prd1 " + Environment.NewLine +
                         ",Week10Prd2 " + Environment.NewLine +
                         ",Week10Prd3 " + Environment.NewLine +
                         ",Week10Prd4 " + Environment.NewLine +
                         ",Week10Prd5 " + Environment.NewLine +
                         ",Week10Prd6 " + Environment.NewLine +
                         ",Week10Prd7 " + Environment.NewLine +
                         ",Week10Prd8 " + Environment.NewLine +
                         ",Week10Prd9 " + Environment.NewLine +
                         ",Week10Prd10 " + Environment.NewLine +


                                       ",UnitsStandardStartDate " +
	                                    ",UnitsStandardEstimatedCompletionDate " +
	                                    ",UnitStandardAssesmentMethod " +
	                                    ",AchievementStatus " +
	                                    ",AchievementDate " +
	                                    ",Assessor " +
	                                    ",UnitStandardTrainingHours " +
	                                    ",UnitsStandardNote " +

                                    "FROM   " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ProgressReport    " +
                                    OrderByString;

                // The command runs on the connection opened above. SqlDataAdapter.Fill leaves an
                // already open connection open, so it is closed explicitly after the fill.
                SqlCommand sSQLCmdPrepareQueryForDataSet = new SqlCommand();
                sSQLCmdPrepareQueryForDataSet.CommandText = strOptionalWhereCondition1;
                sSQLCmdPrepareQueryForDataSet.Connection = mySqlConnection;
                sSQLCmdPrepareQueryForDataSet.CommandType = CommandType.Text;

                // The adapter field takes this query as its SelectCommand on each call.
                odaMyMicrosoftReport.SelectCommand = sSQLCmdPrepareQueryForDataSet;
                // Fill adds a table under strMyMicrosoftDatasetReportTableName with one DataRow
                // per result row. When no rows match, the table still gets its columns but holds
                // no rows, and the layout renders with no data.
                odaMyMicrosoftReport.Fill(dtsMyMicrosoftReport, strMyMicrosoftDatasetReportTableName);

                // Reached only when the fill succeeded. On an exception, control jumps to the
                // catch below.
                mySqlConnection.Close();
            }

            catch (Exception er)
            {
                // Shows the exception text in an error box and returns normally. PrepareReport
                // then goes on to preview or render whatever the DataSet holds.
                System.Windows.Forms.MessageBox.Show(er.Message, "Error: CreateQueryForDataSet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
