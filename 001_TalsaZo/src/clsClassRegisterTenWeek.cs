/*
 * Builds a per-login SQL Server work table of class-register rows and turns it into an RDLC report
 * for preview, PDF export, printing or email. The table has one of two layouts: ten weeks of
 * per-period attendance reasons, or day columns for a 5 day register. PrepareAndPrintClassRegister
 * is the entry point. It picks the layout from blPrint5DayRegister and blPrint10WeekRegister,
 * calls the matching Prepare...ReportTable method to drop, create and fill the table, then the
 * matching CreateQuery... method to load that table into dtsMyMicrosoftReport. Every method reads
 * its inputs from public fields, so callers set those fields before the call. The Prepare step has
 * to finish before the query step, because the query reads the table the Prepare step built.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;


namespace TalsaZo
{
    /// <summary>
    /// Holds the inputs for one register run in public fields, and carries the intermediate state
    /// between the private steps: connection, adapter, DataSet, report path and table name. An
    /// instance can be reused. Each call that selects a register drops and rebuilds the work table
    /// and creates a new DataSet, so changing the fields and calling again gives a fresh report
    /// rather than adding to the old one.
    /// </summary>
    class clsClassRegisterTenWeek
    {

        //============================================================================
        //     CLASS : clsClassRegisterTenWeek                                                         
        // FUNCTION : This class prepares and prints 5 day and 10 week class registers
        //============================================================================


        //=== INITIALISE VARIABLES ===

        DataSet dtsMyMicrosoftReport;
        /// <summary>
        /// Name of the DataTable that SqlDataAdapter.Fill creates inside dtsMyMicrosoftReport. The
        /// same string goes to the viewer or the PDF converter, so they look up the table Fill
        /// created. PrepareAndPrintClassRegister sets it to "ClassRegisters" before either layout
        /// runs. It is separate from the SQL table name, which is built from
        /// strSqlServerDatabasePrefix and strUserLoginNaam in every statement.
        /// </summary>
        string strMyMicrosoftDatasetReportTableName;

        /// <summary>
        /// Full path of the RDLC definition, built as clsProgramVariables.ReportPath plus a file
        /// name by plain string concatenation. ReportPath therefore has to end with a directory
        /// separator for the file name to land inside that folder. The path is chosen in
        /// PrepareAndPrintClassRegister and passed unchanged to the viewer or the PDF converter.
        /// </summary>
        string strPathTo_RDLCreport;

        //--- variable used for programmatic exporting and save file to network or hdd ---
        public string Report_PdfFilePathWithName;         // full path includinf pdf report name

        // EMAIL INFO
        public string strEmailSubject;
        /// <summary>
        /// Subject and body text handed to clsSendEmail when ReportOption is "Email". The Preview,
        /// Export and Print branches do not read them.
        /// </summary>
        public string strEmailMessage;
        /// <summary>
        /// File name under which the PDF bytes are attached to the email. It is independent of
        /// Report_PdfFilePathWithName, and the Email branch writes nothing to disk under either
        /// name.
        /// </summary>
        public string strAttachedReportName;

        /// <summary>
        /// Layout switch read by PrepareAndPrintClassRegister. The 5 day test comes first, so when
        /// both flags are true only the 5 day register is produced. When both are false, a message
        /// box is shown and the method returns without touching the database.
        /// </summary>
        public bool blPrint5DayRegister;
        /// <summary>
        /// Checked only when blPrint5DayRegister is false. When true, it selects
        /// rptClassRegisterTenWeek.rdlc together with PrepareTenWeekReportTable and
        /// CreateQueryForTenWeekDataSet.
        /// </summary>
        public bool blPrint10WeekRegister;

        /// <summary>
        /// One adapter serves both query methods. Each of them assigns a new SelectCommand before
        /// calling Fill, so a command from an earlier run is replaced, not reused. Fill finds the
        /// connection already open and leaves it open, so the explicit Close after Fill is what
        /// releases it.
        /// </summary>
        SqlDataAdapter odaMyMicrosoftReport = new SqlDataAdapter();

        //--------- passed in variables ----------
        public int    Campus_Code;
        public int    Reg_Year;
        public string Exm_Month;
        /// <summary>
        /// When non-zero, restricts the ten-week INSERT to a single student; 0 leaves that clause
        /// out. The number is written into the SQL text with ToString() rather than bound as a
        /// parameter. The one-week path builds no student clause from it.
        /// </summary>
        public Int64  Student_Number;
        /// <summary>
        /// Becomes the single entry in the recipient list built on the Email path; no other address
        /// is added to that list in this class.
        /// </summary>
        public string StudentEmail;
        public string LektorIdNr;     // this id number is usde to query staffinformation - not SubjDepClassSubsections
        public string KlasPeriode;
        /// <summary>
        /// PrepareOneWeekReportTable also reads this field. There it is moved back one day and
        /// every day column adds at least one day to that, so Day01 lands on WeekStart_Date itself.
        /// In the ten-week layout it is Week01's date, and each later week adds seven days.
        /// </summary>
        public DateTime WeekStart_Date;          // only used for 10 week registers
        /// <summary>
        /// Only its first character is examined. "1" gives seventy consecutive day columns, "2"
        /// gives six columns seven days apart, and "3" gives six columns in pairs two days apart
        /// within three weeks. The field must be non-empty when a 5 day register is printed,
        /// because Substring(0, 1) on an empty or null string throws.
        /// </summary>
        public string strSelected5DayDateInterval;
        public bool PrintReport;            // = true;
        /// <summary>
        /// When true, both query methods select StudIDNo under the alias StudentNo. The report's
        /// StudentNo column then shows the identity-number value instead of the shortened student
        /// number. StudIDNo itself is still selected as a separate column.
        /// </summary>
        public bool UseStudId;              // = true;   
        /// <summary>
        /// Compared with exact, case-sensitive string equality. Any value other than "Preview"
        /// still renders the PDF and deletes an existing file at Report_PdfFilePathWithName. A
        /// value matching none of "Export", "Print" or "Email" stops there, without saving,
        /// printing or sending anything.
        /// </summary>
        public string ReportOption;         // = Preview, Print, Export, Email
        public string Report_PdfFileName;   // pdf file name only

        /// <summary>
        /// Shared by the two Prepare methods and the two CreateQuery methods. Each of them assigns
        /// a fresh SqlConnection here, opens it, and closes it before returning on the normal path.
        /// No method depends on a connection left behind by another.
        /// </summary>
        SqlConnection mySqlConnection;

        //-------------------------------------------------
        // the following lines  performs the following
        // wastes time by showing a waiting form
        // pauses for the given interval
        // this is required to allow the dabase / server to finalise
        // ... table creation and data insterts
        //-------------------------------------------------
        void Time_Waster(int iTimeDelay)
        {
            //==== CREATE OBJECT TO PREVENT CODE FAILURE CODE ====
            frmTimeWaster fTimewaster = new frmTimeWaster();
            // iTimeInterval is passed through as given. How the form turns that number into a
            // delay is decided inside frmTimeWaster.
            fTimewaster.iTimeInterval = iTimeDelay;
            // ShowDialog is modal, so Time_Waster returns only once the form has closed. The
            // caller's next step, preview or PDF conversion, waits on it.
            fTimewaster.ShowDialog();
        }

        //=========================================================
        public void PrepareAndPrintClassRegister()
        {   // assuming registration year, to be printed is passed in
            //                             to the various variables


            //=== DETERMINE TO PRINT 5-day / 10 week class registers ================

            strMyMicrosoftDatasetReportTableName = "ClassRegisters";

            // Within each branch the order is fixed. The RDLC path is set, then the work table is
            // rebuilt, then it is loaded. CreateQueryForOneWeekDataSet selects from the table that
            // PrepareOneWeekReportTable has just dropped and re-created, so swapping the two calls
            // would read the previous run's table.
            if (blPrint5DayRegister == true)    // 5 day
            {

                // The 5 day report file name is appended directly to ReportPath. Only the path
                // string is kept; the file is not opened until the viewer or PDF converter uses
                // it.
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptClassRegister5Day.rdlc";
                // Drops, re-creates and fills the per-login table in three numbered steps. Errors
                // in steps 2 and 3 are shown in message boxes but do not stop this method, so the
                // query that follows may read an incomplete or missing table.
                PrepareOneWeekReportTable();
                // Fills dtsMyMicrosoftReport from the table just built. Its own failures are
                // reported in a message box, and the flow here carries on to the pause and output
                // steps regardless.
                CreateQueryForOneWeekDataSet();

            }
            else
            {
                // Reached only when blPrint5DayRegister is false, so this test alone decides
                // between the ten-week register and the no-selection message.
                if (blPrint10WeekRegister == true)
                {
                    // Same pattern as the 5 day branch: the RDLC file name is appended to
                    // ReportPath, and the pairing with the ten-week table methods below is fixed
                    // in code.
                    strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptClassRegisterTenWeek.rdlc";
                    // Runs thirteen SQL steps in order. Drop, create, insert the student rows with
                    // their week dates, then one UPDATE per week copying attendance reasons into
                    // that week's ten period columns.
                    PrepareTenWeekReportTable();
                    // Loads the ten-week table, sorted by lecturer and class period, into a new
                    // DataSet. RefIdStudSubj, used only for the joins during the build, is not
                    // selected.
                    CreateQueryForTenWeekDataSet();
                }
                else
                {   // neither 5day or 10 week were selected

                    // Shown when neither flag is set. Execution reaches the return below without
                    // building anything.
                    MessageBox.Show("Unable to print selected class registers", "No Register Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returns before any connection is opened and before Time_Waster runs. No
                    // table is dropped, and no PDF at Report_PdfFilePathWithName is deleted.
                    return;
                }
            }


            //-------------------------------------------
            //      WASTER TIME toallow data to
            //      finalise loading
            //-------------------------------------------
            Time_Waster(3);

            //--------------------------------------------------
            //       IF PREVIEW WAS SELECTED IN OPTIONS
            //--------------------------------------------------
            if ( ReportOption == "Preview" )
            {
                // The preview path never produces a PDF. The viewer form renders the DataSet
                // directly from the RDLC definition.
                frmReportViewer f2 = new frmReportViewer();

                // The viewer receives the DataSet reference, the RDLC path and the DataTable name.
                // The PDF converter below is given the same three values, so preview and PDF work
                // from identical inputs.
                f2.dtsPreviewReport = dtsMyMicrosoftReport;
                f2.strRDLC_ReportPath = strPathTo_RDLCreport;
                f2.strPreviewReportTableName = strMyMicrosoftDatasetReportTableName;
                // ShowDialog blocks until the viewer is closed. The return that follows then skips
                // every PDF, file and email step, so any file at Report_PdfFilePathWithName is
                // left as it was.
                f2.ShowDialog();
                return;
            }
            else
            {
                //----------------------------------------------------
                //     CONVERTING REPORT TO BLOB PDF
                //----------------------------------------------------
                clsReports_ConvertDatasetToPdf_CreateBlob f2 = new clsReports_ConvertDatasetToPdf_CreateBlob();

                // The converter gets the same DataSet, RDLC path and table name as the viewer
                // would. It therefore renders the rows that the CreateQuery method just loaded.
                f2.dtsPreviewReport = dtsMyMicrosoftReport;
                f2.strRDLC_ReportPath = strPathTo_RDLCreport;
                f2.strPreviewReportTableName = strMyMicrosoftDatasetReportTableName;
                // "PDF" selects the output format. The rendered document comes back through the
                // converter's strPdfAsBase64 property rather than as a return value.
                f2.ExportFileType = "PDF";

                // Performs the render. Afterwards the only route to the bytes is the Base64 string
                // property read on the next line.
                f2.ConvertDataSetToPdfReportAndToBlob();
                // Convert.FromBase64String turns the converter's text back into raw PDF bytes. It
                // throws FormatException for text that is not valid Base64 and
                // ArgumentNullException for null, and neither is caught here. The same byte array
                // feeds the Export, Print and Email branches.
                byte[] bytPdfReportBlob = Convert.FromBase64String(f2.strPdfAsBase64);

                //=== DELETE OLD REPORT ===
                if (File.Exists(Report_PdfFilePathWithName))
                {
                    // Runs for every non-preview option, before the option is tested, so a PDF
                    // left at the path by an earlier run is removed even for Print and Email.
                    // File.Exists returns false for a null or empty path, so an unset
                    // Report_PdfFilePathWithName skips the delete instead of throwing.
                    File.Delete(Report_PdfFilePathWithName);
                }

                //----------------------------------------------------
                //     STORE FILE IF THE SAVE BUTTON WAS SELECTED
                //     IF THIS IS NOT THE CASE THEN REPORT SHOULD BE
                //     PRINTED TO DEFUALT PRINTER OR SEND AS EMAIL
                //----------------------------------------------------
                if (ReportOption == "Export")
                {

                    // The file was normally removed just above, so this check passes unless the
                    // delete did not take place. If a file is still present, it is left untouched
                    // rather than overwritten, but the message and the open below still run.
                    if (!File.Exists(Report_PdfFilePathWithName))
                    {
                        // WriteAllBytes writes the rendered bytes unchanged. The target directory
                        // must already exist; otherwise the call throws
                        // DirectoryNotFoundException, which is not caught here.
                        File.WriteAllBytes(Report_PdfFilePathWithName, bytPdfReportBlob);
                    }

                    // The message names the full path that was just written, so the user can find
                    // the file before it is opened.
                    MessageBox.Show("File saved to Disc:" + Environment.NewLine + Report_PdfFilePathWithName,
                    "Task Complete", MessageBoxButtons.OK);

                    // Process.Start with a document path asks the shell to open the saved PDF with
                    // the application associated with that file type. An exception from this call
                    // is not caught in this method.
                    Process.Start(Report_PdfFilePathWithName);
                }
                else
                {
                    // Print hands both the path and the in-memory bytes to
                    // clsReports_PrintToDefaultPrinter. Which of the two it uses, and whether it
                    // writes the file itself, is decided inside that class.
                    if (ReportOption == "Print")
                    {
                        //=== PRINT REPORT =====
                        clsReports_PrintToDefaultPrinter f3 = new clsReports_PrintToDefaultPrinter();
                        // The same Report_PdfFilePathWithName that Export writes to. The delete
                        // after printing below relies on this being the one path the print class
                        // uses.
                        f3.strPdfReportPathAndName = Report_PdfFilePathWithName;
                        f3.PdfReportBLOB = bytPdfReportBlob;
                        f3.PrintToDefualtPrinter();
                        // Shown once PrintToDefualtPrinter returns. It marks the return from that
                        // call, not any confirmation from the printer.
                        MessageBox.Show("Print Complete");

                        //=== DELETE OLD REPORT ===
                        if (File.Exists(Report_PdfFilePathWithName))
                        {
                            // Removes any file at the path after printing, so the Print option
                            // leaves no PDF behind at Report_PdfFilePathWithName even if the print
                            // class wrote one.
                            File.Delete(Report_PdfFilePathWithName);
                        }

                    }
                    else
                    {
                        // The last recognised option. The PDF is sent straight from memory as an
                        // attachment, and nothing is saved on this path.
                        if (ReportOption == "Email")
                        {
                            //----------------------------------------------------
                            //     EMAIL THE REPORT WITH ATTACTMENT
                            //----------------------------------------------------

                            //=== ADD EMAIL TO EMAIL LIST
                            List<string> myList = new List<string>();
                            // The list is built with exactly one entry, StudentEmail, exactly as
                            // given. This class adds no check on the address before sending.
                            myList.Add(StudentEmail);

                            // clsSendEmail is configured entirely through fields before
                            // SendMailWithAttachment is called, so every field below has to be set
                            // before that call.
                            clsSendEmail MyMailObject = new clsSendEmail();
                            MyMailObject.lstListOfEmailReceivers = myList;
                            MyMailObject.strEmailSubject = strEmailSubject;
                            MyMailObject.strEmailBodyMessage = strEmailMessage;

                            // The PDF bytes rendered above go out as attachment 1, named by
                            // strAttachedReportName, without touching the file system.
                            MyMailObject.bytBLOB_Attachment1 = bytPdfReportBlob;
                            MyMailObject.strAttachment1_FileName = strAttachedReportName;

                            // Attachment 2 is given null bytes and an empty name, so only
                            // attachment 1 carries data supplied by this class.
                            MyMailObject.bytBLOB_Attachment2 = null;
                            MyMailObject.strAttachment2_FileName = "";

                            // Exceptions from SendMailWithAttachment are not caught here. The
                            // confirmation below is shown after the call returns, whatever
                            // clsSendEmail did internally.
                            MyMailObject.SendMailWithAttachment();

                            MessageBox.Show("If you did not see any errors then the email was send successfully", "Task Complete", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the per-login ten-week table in thirteen ordered steps on one connection. Step
        /// 1 drops it, step 2 creates 17 descriptive columns plus ten groups of one header and ten
        /// period columns, and step 3 inserts one row per matching subject with the ten week dates
        /// as headers. Steps 4 to 13 each copy one week's Period01 to Period10 AbsentReason values
        /// from StudAttendance. The UPDATE steps join on the RefIdStudSubj written by step 3, so
        /// the order cannot change.
        /// </summary>
        void PrepareTenWeekReportTable()
        {
            // Uses the connection string that selects no particular database. Every table in the
            // statements below is addressed with a three-part name built from
            // strSqlServerDatabasePrefix, so none of them depends on a default database.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            // Open sits outside any try. A connection failure propagates out of this method and
            // out of PrepareAndPrintClassRegister, which has no handler either.
            mySqlConnection.Open();


            //---------------------------------------
            //     CALCULATE WEEK DATES
            //---------------------------------------
            DateTime datSDate = WeekStart_Date;
            // Week headers are spaced seven days apart: Week02 is WeekStart_Date + 7, and so on up
            // to Week10 at + 63. Whatever weekday WeekStart_Date falls on, all ten headers fall on
            // that same weekday.
            DateTime datSDatePlus1 = WeekStart_Date.AddDays(7);
            DateTime datSDatePlus2 = WeekStart_Date.AddDays(14);
            DateTime datSDatePlus3 = WeekStart_Date.AddDays(21);
            // Each of these values is formatted as yyyy-MM-dd twice: once as header text in step 3
            // and once as the WeekDate match in steps 4 to 13. An attendance record is picked up
            // only when its WeekDate equals one of the ten dates; one dated on any other day of
            // the week is not shown.
            DateTime datSDatePlus4 = WeekStart_Date.AddDays(28);
            DateTime datSDatePlus5 = WeekStart_Date.AddDays(35);
            DateTime datSDatePlus6 = WeekStart_Date.AddDays(42);
            DateTime datSDatePlus7 = WeekStart_Date.AddDays(49);
            DateTime datSDatePlus8 = WeekStart_Date.AddDays(56);
            // datSDatePlus9, 63 days after WeekStart_Date, is the tenth and last week. No column
            // exists for an eleventh week, so a longer span needs new columns in the CREATE, the
            // SELECT and a further UPDATE step.
            DateTime datSDatePlus9 = WeekStart_Date.AddDays(63);

            //---------------------------------------
            //     STRING TO FACILITATAE SEARCH
            //---------------------------------------
            string strLektorAndPeriod = " ";

            // Build Query Selection String
            if ( !string.IsNullOrEmpty( LektorIdNr ) )
            {
                // The string starts as a single space, so with no filter set, step 3 simply ends
                // in whitespace. Each active filter is appended independently, beginning with a
                // newline and AND. That works because the base WHERE in step 3 already has
                // conditions for AND to join onto. Any combination of lecturer, period and student
                // can be active at once.
                strLektorAndPeriod = strLektorAndPeriod
                                    + Environment.NewLine
                                    + " AND RefIdColStaff = @LektorIdNr "
                                    ;
            }

            // Build Query Selection String
            if (!string.IsNullOrEmpty(KlasPeriode))
            {
                // With both lecturer and period set, the text becomes a space, a newline and the
                // RefIdColStaff clause, followed by a newline and the ClassPeriod clause. Both
                // parameters are then referenced by step 3.
                strLektorAndPeriod = strLektorAndPeriod
                                    + Environment.NewLine
                                    + " AND ClassPeriod  = @KlasPeriode "
                                    ;
            }

            // Build Query Selection String
            if (Student_Number != 0 )
            {
                // 0 means no student filter. For Student_Number 12345 the appended clause reads
                // AND StudentNo = 12345. That comparison is made against StudentNo as stored in
                // the source table, before the Right(Left(...)) shortening that step 3 applies to
                // the value it inserts.
                strLektorAndPeriod = strLektorAndPeriod
                                    + Environment.NewLine
                                    + " AND StudentNo = " + Student_Number.ToString() + " "
                                    ;
            }


            //--------------------------------------------------
            //             1.  created table
            //--------------------------------------------------
            string strSQL = "";

            // Steps run in a fixed order: i = 1 DROP, 2 CREATE, 3 INSERT, and 4 to 13 UPDATE weeks
            // 1 to 10, so week k is handled at i = k + 3. Each step gets the same four parameters,
            // whether or not its SQL refers to them.
            for (int i = 01; i < 14; i++)   // Remember - 14 not permitted.  Merely 13
            {
                //=== LET USER KNOW WHAT'S HAPPENING ===
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Class Registers: " + i.ToString();
                // The loop runs on the UI thread, so the form would not repaint on its own between
                // steps. Refresh forces the caption showing the current step number to appear
                // immediately. frmFormCurrentlyInUse must be set, or this line throws outside the
                // try below.
                clsProgramVariables.frmFormCurrentlyInUse.Refresh();           

                //=== HANDLE NICE TABLE DESCRIPTION ====
                if (i == 01)
                {
                    
                    //=== DELETE OLD TABLE FIRST =============
                    strSQL = "DROP TABLE  "
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters "
                             ;}

                // Step 2 runs right after the drop. If the drop failed because the table still
                // exists, this CREATE fails with an error shown as step 2, and the later steps
                // then act on the old table.
                if (i == 02)
                {
                    // The DEFAULT '' clauses mean that a period cell with no matching attendance
                    // record holds an empty string rather than NULL. Columns that step 3 does not
                    // supply, AssesmentScore and every Prd column, start as ''. CollegeLogo has no
                    // default and receives whatever the CampusDefaults lookup returns.
                    // RefIdStudSubj defaults to 0 but is always supplied by step 3.
                    strSQL = "CREATE TABLE " 
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"

                            + " ( "
                            + "                                                                                "
                            + "CollegeLogo                                 varbinary(MAX)             "
                            + "                                                                              ,CollegeName                      varchar(255)    DEFAULT ''                          "
                            + "  ,CampusName                       varchar(255)      DEFAULT ''                                        "
                            + "  ,RefIdStudSubj                    bigint            DEFAULT 0                                         "
                            + "  ,LecturerName                     varchar(255)      DEFAULT ''                                        " 
                            + "  ,ClassPeriod                      varchar(50)       DEFAULT ''                                        "
                            + "  ,ClassGroup                       varchar(50)       DEFAULT ''                                        " 
                            + "  ,CourseCode                       varchar(50)       DEFAULT ''                                        " 
                            + "  ,CourseDescription                varchar(250)      DEFAULT ''                                        "
                            + "  ,SubjectCode                      varchar(50)       DEFAULT ''                                        " 
                            + "  ,SubjectDescription               varchar(250)      DEFAULT ''                                        "
                            + "  ,SubjectLevel                     varchar(50)       DEFAULT ''                                        "
                            + "  ,StudSurname                      varchar(50)       DEFAULT ''                                        "
                            + "  ,StudInitials                     varchar(20)       DEFAULT ''                                        "
                            + "  ,StudentNo                        varchar(50)       DEFAULT ''                                        " 
                            + "  ,StudIDNo                         varchar(50)       DEFAULT ''                                        "
                            + "  ,AssesmentScore                   varchar(20)       DEFAULT ''                                        " 
                            + "                                                                                "
                            + "  ,Week01Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week01Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week02Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week02Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week03Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week03Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week04Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week04Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week05Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week05Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week06Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week06Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week07Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week07Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week08Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week08Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week09Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week09Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + "  ,Week10Header                     varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd1                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd2                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd3                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd4                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd5                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd6                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd7                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd8                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd9                       varchar(20)       DEFAULT ''                                        "
                            + "  ,Week10Prd10                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "
                            + " )                                                                            "
                            ;
                }
                // Step 3 fills each row's descriptive columns through scalar subqueries. College
                // logo and name come from the CampusDefaults row with CampusCode 10, the lecturer
                // is Surname + ', ' + Initials from StaffInformation, the group name comes from
                // ClassGroups, and name and identity number come from StudentInformation. A
                // subquery that finds no row yields NULL. One that finds more than one row makes
                // SQL Server reject the whole INSERT, and that error is shown as step 3.
                if (i == 03)    // -------- Step 1da schools

                {
                    // Values match the column list position by position. StudSurname gets Surname
                    // + ' ' + Initials and StudInitials gets the Initials again. StudentNo gets
                    // Right(Left(StudentNo,13),5), so ABCDEFGHIJKLMNOP becomes ABCDEFGHIJKLM and
                    // then IJKLM. StudIDNo keeps the first 13 characters of IdentityNumber. Rows
                    // are limited to the bound year and month, SubjectStatus 'Active', and an
                    // ExmDeptAttendanceType other than 'Exams Only' (a NULL type fails that test
                    // too), plus the optional filters.
                    strSQL = "INSERT INTO "
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters" 
                            + "                 " 
                            + "( "
                            + "   CollegeLogo                                                                    "
                            + "  ,CollegeName                                                                   "
                            + "  ,CampusName                                                                    "
                            + "  ,RefIdStudSubj                                                                 "
                            + "  ,LecturerName                                                                  "
                            + "  ,ClassPeriod                                                                   "
                            + "  ,ClassGroup                                                                    "
                            + "  ,CourseCode                                                                    "
                            + "  ,CourseDescription                                                             "
                            + "  ,SubjectCode                                                                   "
                            + "  ,SubjectDescription                                                            "
                            + "  ,SubjectLevel                                                                  "
                            + "  ,StudSurname                                                                   "
                            + "  ,StudInitials                                                                  "
                            + "  ,StudentNo                                                                     "
                            + "  ,StudIDNo                                                                      "
                            + "  ,Week01Header                                                                  "
                            + "  ,Week02Header                                                                  "
                            + "  ,Week03Header                                                                  "
                            + "  ,Week04Header                                                                  "
                            + "  ,Week05Header                                                                  "
                            + "  ,Week06Header                                                                  "
                            + "  ,Week07Header                                                                  "
                            + "  ,Week08Header                                                                  "
                            + "  ,Week09Header                                                                  "
                            + "  ,Week10Header                                                                  "
                            + "                                                                                 "
                            + "                                                                                 "
                            + ") "
                            + "  SELECT   "
                            + "                                                                                "
                            + "  (                                                                              "
                            + "    SELECT  CollegeLogo                                                          "
                            + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                       "
                            + "    WHERE CampusCode = 10                                                         "
                            + "  )                                                                              "
                            + "                                                                                 "
                            + "  ,(                                                                             "
                            + "    SELECT  CollegeName                                                          "
                            + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                       "
                            + "    WHERE CampusCode = 10                                                         "
                            + "  )                                                                              "
                            + "                                                                                 "
                            + "  ,''                                                                            "
                            + "                                                                                 "
                            + "  ,RefIdStudSubj                                                                 "
                            + "                                                                                 "
                            + "  ,(                                                                             "
                            + "    SELECT  (Surname + ', ' + Initials )                                         "
                            + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation                                      "
                            + "    WHERE StaffInformation.RefIdColStaff = StudentSubjects.RefIdColStaff         "
                            + "  )                                                                              "
                            + "                                                                                 "
                            + "  ,ClassPeriod                                                                   "
                            + "                                                                                 "
                            + "  ,(                                                                             "
                            + "    SELECT  ClassGroupName  "
                            + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups                                         "
                            + "    WHERE ClassGroups.RefIdClassGroup = StudentSubjects.RefIdClassGroup          "
                            + "  )                                                                              "
                            + "                                                                                 "
                            + "  ,CourseCode                                                                    "
                            + "  ,CourseDescription                                                             "
                            + "  ,SubjectCode                                                                   "
                            + "  ,SubjectDescription                                                            "
                            + "  ,SubjectLevel                                                                  "
                            + "                                                                                 "
                            + "  ,(                                                                             "
                            + "    SELECT  Surname  + ' ' +  Initials                                           "
                            + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                   "
                            + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                            + "  )                                                                              "
                            + "                                                                                 "
                            + "  ,(                                                                             "
                            + "    SELECT  Initials                                                             "
                            + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                   "
                            + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                            + "  )                                                                              "
                            + "                                                                                 "
                            + "  ,Right(Left(StudentNo,13),5)                                                   "
                            + "                                                                                 "
                            + "  ,(                                                                             "
                            + "    SELECT  LEFT(IdentityNumber,13)                                              "
                            + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                   "
                            + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                            + "  )                                                                              "
                            + "                                                                                 "
                            + "  ,'" + datSDate.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus1.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus2.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus3.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus4.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus5.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus6.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus7.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus8.ToString("yyyy-MM-dd") + "'              "
                            + "  ,'" + datSDatePlus9.ToString("yyyy-MM-dd") + "'              "
                            + "                                                                                "
                            + "                                                                                 "
                            + "                                                                                      "
                            + "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo. StudentSubjects"
                            + "  INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  "
                            + "  ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj"
                            + "  WHERE RegistrationYear = @RegistrationYear"
                            + "  AND    ExamMonth = @ExamMonth "                          // (Month to which fess / registration applies)
                            + "  AND    SubjectStatus = 'Active'                           "
                            + "  AND    ExmDeptAttendanceType <> 'Exams Only'              "
                            + "                                                             "
                            + strLektorAndPeriod
                            ;}
                // Step 4 handles Week01 and matches attendance on datSDate, which is
                // WeekStart_Date itself, the same date written into Week01Header.
                if (i == 04)
                {
                    // UPDATE ... FROM joins each work row to StudAttendance on RefIdStudSubj and
                    // this week's WeekDate, copying Period01 to Period10 AbsentReason into
                    // Week01Prd1 to Week01Prd10. Rows with no matching record are not touched and
                    // keep ''. If several attendance rows match one work row, SQL Server applies
                    // only one of them, and which one is not defined. A source value longer than
                    // varchar(20) makes the statement fail.
                    strSQL = "UPDATE "
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            +  " SET   "
                            + "                                                                                  "
                            + "  Week01Prd1     = Period01AbsentReason " 
                            + " ,Week01Prd2     = Period02AbsentReason " 
                            + " ,Week01Prd3     = Period03AbsentReason " 
                            + " ,Week01Prd4     = Period04AbsentReason " 
                            + " ,Week01Prd5     = Period05AbsentReason " 
                            + " ,Week01Prd6     = Period06AbsentReason " 
                            + " ,Week01Prd7     = Period07AbsentReason " 
                            + " ,Week01Prd8     = Period08AbsentReason " 
                            + " ,Week01Prd9     = Period09AbsentReason " 
                            + " ,Week01Prd10    = Period10AbsentReason " 
                            + "                                                                                  "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                                              "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "
                            + " AND    WeekDate = '" + datSDate.ToString("yyyy-MM-dd") + "'                                                        "
                            
                            ;}
                // Step 5 handles Week02 at datSDatePlus1, seven days after WeekStart_Date. If
                // WeekStart_Date is a Monday, this step reads the attendance records dated the
                // following Monday.
                if (i == 05)
                {
                    // The WHERE refers to the target by its bare name, strUserLoginNaam +
                    // "ClassRegisters". SQL Server accepts that because it is the exposed name of
                    // the UPDATE target. Changing the table name in the UPDATE clause without
                    // changing it here would break the join.
                    strSQL = "UPDATE " 
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            +  " SET                                                                 "
                            + "  Week02Prd1     = Period01AbsentReason            "
                            + " ,Week02Prd2     = Period02AbsentReason            "
                            + " ,Week02Prd3     = Period03AbsentReason            "
                            + " ,Week02Prd4     = Period04AbsentReason            "
                            + " ,Week02Prd5     = Period05AbsentReason            "
                            + " ,Week02Prd6     = Period06AbsentReason            "
                            + " ,Week02Prd7     = Period07AbsentReason            "
                            + " ,Week02Prd8     = Period08AbsentReason            "
                            + " ,Week02Prd9     = Period09AbsentReason            "
                            + " ,Week02Prd10    = Period10AbsentReason            "
                            + "                                                    "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "
                            + " AND    WeekDate = '" + datSDatePlus1.ToString("yyyy-MM-dd") + "'   "
                            ;}
                // Step 6 handles Week03 at datSDatePlus2, 14 days after WeekStart_Date, the date
                // already written into Week03Header by step 3.
                if (i == 06)
                {
                    // The UPDATE itself filters only by RefIdStudSubj and date, not by year, month
                    // or lecturer. The scope of the register is fixed by which rows step 3
                    // inserted, so every filter change belongs in step 3.
                    strSQL = "UPDATE " 
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            +  " SET                                                                 "
                            + "  Week03Prd1     = Period01AbsentReason            "
                            + " ,Week03Prd2     = Period02AbsentReason            "
                            + " ,Week03Prd3     = Period03AbsentReason            "
                            + " ,Week03Prd4     = Period04AbsentReason            "
                            + " ,Week03Prd5     = Period05AbsentReason            "
                            + " ,Week03Prd6     = Period06AbsentReason            "
                            + " ,Week03Prd7     = Period07AbsentReason            "
                            + " ,Week03Prd8     = Period08AbsentReason            "
                            + " ,Week03Prd9     = Period09AbsentReason            "
                            + " ,Week03Prd10    = Period10AbsentReason            "
                            + "                                                    "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "
                            + " AND    WeekDate = '" + datSDatePlus2.ToString("yyyy-MM-dd") + "'   "
                            ;}
                // Step 7 handles Week04 at datSDatePlus3, 21 days after WeekStart_Date.
                if (i == 07)
                {
                    // Period numbers map one to one in every week: Period01AbsentReason to Prd1,
                    // and so on up to Period10AbsentReason to Prd10. Changing the number of
                    // periods means editing the CREATE, the query's column list and all ten UPDATE
                    // steps together.
                    strSQL = "UPDATE " 
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            +  " SET                                                                 "
                            + "  Week04Prd1     = Period01AbsentReason            "
                            + " ,Week04Prd2     = Period02AbsentReason            "
                            + " ,Week04Prd3     = Period03AbsentReason            "
                            + " ,Week04Prd4     = Period04AbsentReason            "
                            + " ,Week04Prd5     = Period05AbsentReason            "
                            + " ,Week04Prd6     = Period06AbsentReason            "
                            + " ,Week04Prd7     = Period07AbsentReason            "
                            + " ,Week04Prd8     = Period08AbsentReason            "
                            + " ,Week04Prd9     = Period09AbsentReason            "
                            + " ,Week04Prd10    = Period10AbsentReason            "
                            + "                                                    "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "

                            + " AND    WeekDate = '" + datSDatePlus3.ToString("yyyy-MM-dd") + "'   "
                            ;}
                // Step 8 handles Week05 at datSDatePlus4, 28 days after WeekStart_Date. C# has no
                // octal literals, so the leading zeros in the earlier tests such as 07 are plain
                // decimal, and writing 8 here without one changes nothing.
                if (i == 8)
                {
                    // A failure here is reported as "No( 8 )". That is the loop step, not the
                    // week, and it corresponds to Week05. Subtract three from a reported step of 4
                    // to 13 to find the week.
                    strSQL = "UPDATE "
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            +  " SET                                                                 "
                            + "  Week05Prd1     = Period01AbsentReason            "
                            + " ,Week05Prd2     = Period02AbsentReason            "
                            + " ,Week05Prd3     = Period03AbsentReason            "
                            + " ,Week05Prd4     = Period04AbsentReason            "
                            + " ,Week05Prd5     = Period05AbsentReason            "
                            + " ,Week05Prd6     = Period06AbsentReason            "
                            + " ,Week05Prd7     = Period07AbsentReason            "
                            + " ,Week05Prd8     = Period08AbsentReason            "
                            + " ,Week05Prd9     = Period09AbsentReason            "
                            + " ,Week05Prd10    = Period10AbsentReason            "
                            + "                                                    "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "

                            + " AND    WeekDate = '" + datSDatePlus4.ToString("yyyy-MM-dd") + "'   "
                            ;}
                // Step 9 handles Week06 at datSDatePlus5, 35 days after WeekStart_Date.
                if (i == 9)
                {
                    // Each week's UPDATE is a separate statement in autocommit mode, and no
                    // transaction spans the steps. Weeks updated before a failing step keep their
                    // data, and later weeks still run.
                    strSQL = "UPDATE " 
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            +  " SET                                                                 "
                            + "  Week06Prd1     = Period01AbsentReason            "
                            + " ,Week06Prd2     = Period02AbsentReason            "
                            + " ,Week06Prd3     = Period03AbsentReason            "
                            + " ,Week06Prd4     = Period04AbsentReason            "
                            + " ,Week06Prd5     = Period05AbsentReason            "
                            + " ,Week06Prd6     = Period06AbsentReason            "
                            + " ,Week06Prd7     = Period07AbsentReason            "
                            + " ,Week06Prd8     = Period08AbsentReason            "
                            + " ,Week06Prd9     = Period09AbsentReason            "
                            + " ,Week06Prd10    = Period10AbsentReason            "
                            + "                                                    "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "
                            + " AND    WeekDate = '" + datSDatePlus5.ToString("yyyy-MM-dd") + "'   "
                            ;}
                // Step 10 handles Week07 at datSDatePlus6, 42 days after WeekStart_Date.
                if (i == 10)
                {
                    // An attendance record dated between two week dates, for example
                    // WeekStart_Date + 3, matches none of the ten WeekDate literals and does not
                    // appear in the register.
                    strSQL = "UPDATE " 
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            +  " SET                                                                 "
                            + "  Week07Prd1     = Period01AbsentReason            "
                            + " ,Week07Prd2     = Period02AbsentReason            "
                            + " ,Week07Prd3     = Period03AbsentReason            "
                            + " ,Week07Prd4     = Period04AbsentReason            "
                            + " ,Week07Prd5     = Period05AbsentReason            "
                            + " ,Week07Prd6     = Period06AbsentReason            "
                            + " ,Week07Prd7     = Period07AbsentReason            "
                            + " ,Week07Prd8     = Period08AbsentReason            "
                            + " ,Week07Prd9     = Period09AbsentReason            "
                            + " ,Week07Prd10    = Period10AbsentReason            "
                            + "                                                    "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "

                            + " AND    WeekDate = '" + datSDatePlus6.ToString("yyyy-MM-dd") + "'   "
                            ;}
                // Step 11 handles Week08 at datSDatePlus7, 49 days after WeekStart_Date.
                if (i == 11)
                {
                    // The source AbsentReason text is copied as it is. A NULL in StudAttendance
                    // overwrites the '' default with NULL, while a missing attendance record
                    // leaves ''.
                    strSQL = "UPDATE "
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            + " SET                                                                  "
                            + "  Week08Prd1     = Period01AbsentReason            "
                            + " ,Week08Prd2     = Period02AbsentReason            "
                            + " ,Week08Prd3     = Period03AbsentReason            "
                            + " ,Week08Prd4     = Period04AbsentReason            "
                            + " ,Week08Prd5     = Period05AbsentReason            "
                            + " ,Week08Prd6     = Period06AbsentReason            "
                            + " ,Week08Prd7     = Period07AbsentReason            "
                            + " ,Week08Prd8     = Period08AbsentReason            "
                            + " ,Week08Prd9     = Period09AbsentReason            "
                            + " ,Week08Prd10    = Period10AbsentReason            "
                            + "                                                    "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "
                            + " AND    WeekDate = '" + datSDatePlus7.ToString("yyyy-MM-dd") + "'   "
                            ;}
                // Step 12 handles Week09 at datSDatePlus8, 56 days after WeekStart_Date.
                if (i == 12)
                {
                    // Same statement shape as the other weeks. Only the Week09 column prefix and
                    // the datSDatePlus8 date differ, so both have to change together if this step
                    // is edited.
                    strSQL = "UPDATE " 
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            + " SET                                                                  "
                            + "  Week09Prd1     = Period01AbsentReason            "
                            + " ,Week09Prd2     = Period02AbsentReason            "
                            + " ,Week09Prd3     = Period03AbsentReason            "
                            + " ,Week09Prd4     = Period04AbsentReason            "
                            + " ,Week09Prd5     = Period05AbsentReason            "
                            + " ,Week09Prd6     = Period06AbsentReason            "
                            + " ,Week09Prd7     = Period07AbsentReason            "
                            + " ,Week09Prd8     = Period08AbsentReason            "
                            + " ,Week09Prd9     = Period09AbsentReason            "
                            + " ,Week09Prd10    = Period10AbsentReason            "
                            + "                                                    "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "

                            + " AND    WeekDate = '" + datSDatePlus8.ToString("yyyy-MM-dd") + "'   "
                            ;
                }
                // Step 13 is the final step and handles Week10 at datSDatePlus9, 63 days after
                // WeekStart_Date. The loop condition i < 14 ends the loop after this step.
                if (i == 13)
                {
                    // After this UPDATE the table holds every student row with ten headers and up
                    // to 100 period values. CreateQueryForTenWeekDataSet reads it in that state.
                    strSQL = "UPDATE "
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"
                            
                            +  " SET                                                                 "
                            + "                                                   "
                            + "  Week10Prd1     = Period01AbsentReason            "
                            + " ,Week10Prd2     = Period02AbsentReason            "
                            + " ,Week10Prd3     = Period03AbsentReason            "
                            + " ,Week10Prd4     = Period04AbsentReason            "
                            + " ,Week10Prd5     = Period05AbsentReason            "
                            + " ,Week10Prd6     = Period06AbsentReason            "
                            + " ,Week10Prd7     = Period07AbsentReason            "
                            + " ,Week10Prd8     = Period08AbsentReason            "
                            + " ,Week10Prd9     = Period09AbsentReason            "
                            + " ,Week10Prd10    = Period10AbsentReason            "
                            + "                                                   "
                            + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudAttendance                 "
                            + " WHERE "  + clsProgramVariables.strUserLoginNaam  + "ClassRegisters.RefIdStudSubj = StudAttendance.RefIdStudSubj  "

                            + " AND    WeekDate = '" + datSDatePlus9.ToString("yyyy-MM-dd") + "'    "
                            ;
                }

                // Each step gets a new command with its own four parameters. Only the text and the
                // step number differ between iterations.
                SqlCommand cmdSQL = new SqlCommand();

                // strSQL holds whichever statement this iteration's test assigned. Since the tests
                // cover every i from 1 to 13, each iteration runs its own statement.
                cmdSQL.CommandText = strSQL;
                cmdSQL.Connection = mySqlConnection;
                cmdSQL.CommandType = CommandType.Text;
                // Bound on every step. SQL Server ignores parameters that a statement does not
                // reference, so DROP, CREATE and UPDATE run with them attached.
                cmdSQL.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Reg_Year;
                // Substring(0, 3) is evaluated again on each of the thirteen steps, outside the
                // try. A value such as "March" is sent as "Mar". A value shorter than three
                // characters throws before that step's SQL runs.
                cmdSQL.Parameters.Add("@ExamMonth", SqlDbType.VarChar,3).Value = Exm_Month.Substring(0,3);
                // The ?? "" fallback keeps the parameter value from being null. @LektorIdNr is
                // referenced only when LektorIdNr is non-empty, so the empty fallback only ever
                // fills a parameter the SQL does not use.
                cmdSQL.Parameters.AddWithValue("@LektorIdNr", LektorIdNr ?? "");
                // Same rule as the lecturer parameter: @KlasPeriode appears in the SQL only when
                // KlasPeriode is non-empty.
                cmdSQL.Parameters.AddWithValue("@KlasPeriode", KlasPeriode ?? "");
                // Only the execution is guarded. Building the command text and parameters happens
                // before the try, so exceptions there leave the method.
                try
                {
                    // Runs the step synchronously. Under SQL Server's autocommit mode each
                    // statement commits as soon as it completes.
                    cmdSQL.ExecuteNonQuery();
                }
                catch (Exception err)
                { //=== FILTER ERROR ====
                    // Every exception at step 1 is suppressed, not only a missing table. A DROP
                    // that fails for another reason stays silent, and the following CREATE then
                    // reports the clash as step 2.
                    if (i != 1)     // ignore error then table doesnot exist
                    {
                        //=== CATCH ALL OTHER ERRORS =====
                        MessageBox.Show("PrepareTenWeekReportTable: No( " + i.ToString() +" )  " + Environment.NewLine + "Failed to execute command, err = " + err.Message);
                    }
                }
            }

            // Reached after all thirteen steps, whether or not any of them failed, because the
            // catch shows a message and lets the loop continue.
            mySqlConnection.Close();

        }

 

        /// <summary>
        /// Reads the ten-week table back into a new DataSet table named by
        /// strMyMicrosoftDatasetReportTableName, sorted by LecturerName then ClassPeriod. It only
        /// reads. PrepareTenWeekReportTable has to run first in the same call; otherwise the result
        /// is whatever the last build for this login left in the table.
        /// </summary>
        void CreateQueryForTenWeekDataSet()
        {   // This method determines data selection and recordset / command object
            // Everything, including Open, is inside the try. Any failure is shown in a message box
            // and the method returns normally. dtsMyMicrosoftReport is then either the new,
            // possibly empty, DataSet, or the previous value if the failure came before it was
            // created; on a first run that previous value is null.
            try
            {
                //=== OPEN NEW CONNECTION =====
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                // A new connection is opened here, separate from the one PrepareTenWeekReportTable
                // closed. Both use the same connection string, so the three-part table names
                // resolve the same way.
                mySqlConnection.Open();

                //----------------------------------------
                //       CREATE A NEW DATASET OBJECT
                //----------------------------------------
                dtsMyMicrosoftReport = new DataSet();

                //---------------------------------------------
                //      Dynamic - Include Student ID
                //      or student no into data set
                //---------------------------------------------
                string strSQL = ""; 

                //-----------------------------------
                //     StudIdNumber or StudentNo
                //     2017-09-28
                //-----------------------------------
                string strStudNoOrID = "";

                // UseStudId only changes the SQL text. Both choices keep a result column called
                // StudentNo, so the DataTable's column names are the same either way.
                if (UseStudId)
                {
                    // With the alias, StudentNo carries the 13-character identity value written to
                    // StudIDNo in step 3, and StudIDNo repeats that value.
                    strStudNoOrID = "StudIDNo as StudentNo";
                }
                else
                {
                    // Without the alias, StudentNo is the five-character value that step 3 cut
                    // from the source number with Right(Left(StudentNo,13),5).
                    strStudNoOrID = "StudentNo";
                }


                // Selects 16 descriptive columns, leaving out RefIdStudSubj, which served only the
                // UPDATE joins, then ten headers and 100 period columns. ORDER BY sorts
                // LecturerName and then ClassPeriod as text. Rows that tie on both keep no defined
                // order, so students of one class need not come back in the same sequence each
                // run.
                strSQL = "SELECT "

                + " CollegeLogo                        "             
                + " ,CollegeName                        "
                + " ,CampusName                         "
                + " ,LecturerName                       "
                + " ,ClassPeriod                        "
                + " ,ClassGroup                         "
                + " ,CourseCode                         "
                + " ,CourseDescription                  "
                + " ,SubjectCode                        "
                + " ,SubjectDescription                 "
                + " ,SubjectLevel                       "
                + " ,StudSurname                        "
                + " ,StudInitials                       "
                + " ," + strStudNoOrID + "                  "
                + " ,StudIDNo                           "
                + " ,AssesmentScore                     "

                + "                                                             "
                + " ,Week01Header                       "
                + " ,Week01Prd1                         "
                + " ,Week01Prd2                         "
                + " ,Week01Prd3                         "
                + " ,Week01Prd4                         "
                + " ,Week01Prd5                         "
                + " ,Week01Prd6                         "
                + " ,Week01Prd7                         "
                + " ,Week01Prd8                         "
                + " ,Week01Prd9                         "
                + " ,Week01Prd10                        "

                + "                                                             "
                + " ,Week02Header                       "
                + " ,Week02Prd1                         "
                + " ,Week02Prd2                         "
                + " ,Week02Prd3                         "
                + " ,Week02Prd4                         "
                + " ,Week02Prd5                         "
                + " ,Week02Prd6                         "
                + " ,Week02Prd7                         "
                + " ,Week02Prd8                         "
                + " ,Week02Prd9                         "
                + " ,Week02Prd10                        "

                + "                                                             "
                + " ,Week03Header                       "
                + " ,Week03Prd1                         "
                + " ,Week03Prd2                         "
                + " ,Week03Prd3                         "
                + " ,Week03Prd4                         "
                + " ,Week03Prd5                         "
                + " ,Week03Prd6                         "
                + " ,Week03Prd7                         "
                + " ,Week03Prd8                         "
                + " ,Week03Prd9                         "
                + " ,Week03Prd10                        "

                + "                                                             "
                + " ,Week04Header                       "
                + " ,Week04Prd1                         "
                + " ,Week04Prd2                         "
                + " ,Week04Prd3                         "
                + " ,Week04Prd4                         "
                + " ,Week04Prd5                         "
                + " ,Week04Prd6                         "
                + " ,Week04Prd7                         "
                + " ,Week04Prd8                         "
                + " ,Week04Prd9                         "
                + " ,Week04Prd10                        "

                + "                                                             "
                + " ,Week05Header                       "
                + " ,Week05Prd1                         "
                + " ,Week05Prd2                         "
                + " ,Week05Prd3                         "
                + " ,Week05Prd4                         "
                + " ,Week05Prd5                         "
                + " ,Week05Prd6                         "
                + " ,Week05Prd7                         "
                + " ,Week05Prd8                         "
                + " ,Week05Prd9                         "
                + " ,Week05Prd10                        "

                + "                                                             "
                + " ,Week06Header                       "
                + " ,Week06Prd1                         "
                + " ,Week06Prd2                         "
                + " ,Week06Prd3                         "
                + " ,Week06Prd4                         "
                + " ,Week06Prd5                         "
                + " ,Week06Prd6                         "
                + " ,Week06Prd7                         "
                + " ,Week06Prd8                         "
                + " ,Week06Prd9                         "
                + " ,Week06Prd10                        "

                + "                                                             "
                + " ,Week07Header                       "
                + " ,Week07Prd1                         "
                + " ,Week07Prd2                         "
                + " ,Week07Prd3                         "
                + " ,Week07Prd4                         "
                + " ,Week07Prd5                         "
                + " ,Week07Prd6                         "
                + " ,Week07Prd7                         "
                + " ,Week07Prd8                         "
                + " ,Week07Prd9                         "
                + " ,Week07Prd10                        "

                + "                                                             "
                + " ,Week08Header                       "
                + " ,Week08Prd1                         "
                + " ,Week08Prd2                         "
                + " ,Week08Prd3                         "
                + " ,Week08Prd4                         "
                + " ,Week08Prd5                         "
                + " ,Week08Prd6                         "
                + " ,Week08Prd7                         "
                + " ,Week08Prd8                         "
                + " ,Week08Prd9                         "
                + " ,Week08Prd10                        "

                + "                                                             "
                + " ,Week09Header                       "
                + " ,Week09Prd1                         "
                + " ,Week09Prd2                         "
                + " ,Week09Prd3                         "
                + " ,Week09Prd4                         "
                + " ,Week09Prd5                         "
                + " ,Week09Prd6                         "
                + " ,Week09Prd7                         "
                + " ,Week09Prd8                         "
                + " ,Week09Prd9                         "
                + " ,Week09Prd10                        "

                + "                                                             "
                + " ,Week10Header                       "
                + " ,Week10Prd1                         "
                + " ,Week10Prd2                         "
                + " ,Week10Prd3                         "
                + " ,Week10Prd4                         "
                + " ,Week10Prd5                         "
                + " ,Week10Prd6                         "
                + " ,Week10Prd7                         "
                + " ,Week10Prd8                         "
                + " ,Week10Prd9                         "
                + " ,Week10Prd10                        "

                + " FROM  "
                + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"

                + " ORDER BY  "

                + " LecturerName                "
                + " ,ClassPeriod                "
                ;

                //--------------------------------------
                //       BIND THE SQL Command
                //--------------------------------------
                SqlCommand cmd = new SqlCommand();

                // The text is plain concatenation with no parameters. Nothing in this query
                // depends on the public filter fields, because the filtering was done when the
                // table was filled.
                cmd.CommandText = strSQL;
                cmd.Connection = mySqlConnection;
                // CommandType.Text sends the SELECT as an ad hoc batch.
                cmd.CommandType = CommandType.Text;

                //---------------------------------------------
                //      BIND SELECT COMMAND WITH SQL QUERY
                //---------------------------------------------
                odaMyMicrosoftReport.SelectCommand = cmd;

                //------------------------------------------
                //      RUN SELECT STATEMENT TO FILL
                //      COLUMNS INTO A TABLE
                //------------------------------------------
                odaMyMicrosoftReport.Fill(dtsMyMicrosoftReport, strMyMicrosoftDatasetReportTableName);

                //===== CLOSE DATABASE CONNECTION ======
                mySqlConnection.Close();

            }
            catch (Exception err)
            {
                // The box shows only the exception message, titled with this method's name. The
                // caller continues to the pause and to preview or PDF output with whatever the
                // DataSet holds.
                MessageBox.Show(err.Message, "Error: CreateQueryForTenWeekDataSet", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }



        }

        /// <summary>
        /// Rebuilds the same per-login table name as the ten-week path, but with a different
        /// layout. After the DROP at step 1 and the CREATE at step 2, the table holds 17
        /// descriptive columns, including RowCounter, and seventy Header/Value pairs. Step 3
        /// inserts one row per matching subject, with day names as headers and dates as values; no
        /// attendance data is copied in. Because both layouts share one table name, the step 1 DROP
        /// is what lets either layout follow the other.
        /// </summary>
        void PrepareOneWeekReportTable()
        {
            // Same connection string and three-part naming as the ten-week build, so both layouts
            // address the same per-login table.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            // Open sits outside any try here as well, so a connection failure leaves this method
            // and PrepareAndPrintClassRegister.
            mySqlConnection.Open();


            //--------------------------------------------------
            //           SET WEEK SELECTION DATE(S)
            //--------------------------------------------------
           
            DateTime datSDate = WeekStart_Date;

            //--- Node: WeekStart_Date in this case will be the previous sunday, and as such the data picking week must beign wit monday ---
            datSDate = datSDate.AddDays(-1);

            //---------------------------------------
            //      RELATE TO LECTURER SELECTION 
            //---------------------------------------
            string strLektorAndPeriod = " ";

            //--- Need to filter by teacher if a lecturer was selected ---    
            if (!String.IsNullOrEmpty(LektorIdNr) && String.IsNullOrEmpty(KlasPeriode))
            {
                  // The filter is chosen from four cases. Lecturer only gives the RefIdColStaff
                  // clause, both gives both clauses, and period only gives the ClassPeriod clause.
                  // When neither is set, the initial single space stays. Unlike the ten-week path,
                  // each clause is a single line with no newline, and Student_Number adds nothing.
                  strLektorAndPeriod = " AND RefIdColStaff = @LektorIdNr ";
            }
            else
            {
                 // Lecturer and period both set: both parameters are referenced, so the subject
                 // must match the staff member and the period.
                 if (!String.IsNullOrEmpty(LektorIdNr) && !String.IsNullOrEmpty(KlasPeriode))
                 {
                    // The two conditions sit in one string separated by spaces. Order does not
                    // matter to SQL, but both must follow an existing WHERE condition to be valid.
                    strLektorAndPeriod = " AND RefIdColStaff = @LektorIdNr  AND ClassPeriod  = @KlasPeriode ";
                 }
                 else
                 {
                     // Period only: lecturer is empty, so just @KlasPeriode is referenced. When
                     // both are empty, none of the branches matches and the filter stays " ".
                     if (String.IsNullOrEmpty(LektorIdNr) && !String.IsNullOrEmpty(KlasPeriode))
                     {
                          // Restricts rows to the chosen class period across all lecturers.
                          strLektorAndPeriod               = " AND ClassPeriod  = @KlasPeriode ";
                     }
                 }
            }
  
            

            //-----------------------------------
            //       CREATE NEW TABLE
            //-----------------------------------
            string strSQL = "";

            // Runs three steps: i = 1 DROP, 2 CREATE, 3 INSERT. Unlike the ten-week build, no
            // UPDATE follows, so the day values are exactly what step 3 writes.
            for (int i = 01; i < 4; i = i + 1)
            {
                
                //=== LET USER KNOW WHAT'S HAPPENING ===
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Class Registers: " + i.ToString();
                // Forces the caption to repaint while this loop holds the UI thread. The numbers 1
                // to 3 shown there are the step numbers used in any error message below.
                clsProgramVariables.frmFormCurrentlyInUse.Refresh(); 
                
                //=== HANDLE NICE TABLE DESCRIPTION ====
                if (i == 01)
                {
                    
                    //=== DELETE OLD TABLE FIRST =============
                    strSQL = "DROP TABLE  "
                             + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                             + clsProgramVariables.strUserLoginNaam  + "ClassRegisters "
                             ;} 

                

                // Step 2 creates the one-week layout. If step 1 silently failed to drop an
                // existing table, this CREATE fails and step 3 appends to the old table.
                if (i == 02)
                {

                    // Seventy Header/Value pairs laid out in blocks of ten. A day's header and
                    // value share a number, as in Day07Header and Day07Value, which is how step 3
                    // pairs a day name with its date. Every column defaults to '', so days that an
                    // interval does not fill stay blank. RowCounter is created here, and the
                    // one-week query selects it.
                    strSQL = "CREATE TABLE  "
                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                            + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"

                            + " ( "
                            + "                                                                                "
                            + "CollegeLogo                       varbinary(MAX)            "
                            + "  ,CollegeName                       varchar(255)      DEFAULT ''                                        "
                            + "  ,CampusName                        varchar(255)      DEFAULT ''                                        "
                            + "  ,RowCounter                       varchar(10)      DEFAULT ''                                        "
                            + "  ,LecturerName                     varchar(255)      DEFAULT ''                                        "
                            + "  ,ClassPeriod                      varchar(50)       DEFAULT ''                                        "
                            + "  ,ClassGroup                       varchar(50)       DEFAULT ''                                        "
                            + "  ,CourseCode                       varchar(50)       DEFAULT ''                                        "
                            + "  ,CourseDescription                varchar(250)      DEFAULT ''                                        "
                            + "  ,SubjectCode                      varchar(50)       DEFAULT ''                                        "
                            + "  ,SubjectDescription               varchar(250)      DEFAULT ''                                        "
                            + "  ,SubjectLevel                     varchar(50)       DEFAULT ''                                        "
                            + "  ,StudSurname                      varchar(50)       DEFAULT ''                                        "
                            + "  ,StudInitials                     varchar(20)       DEFAULT ''                                        "
                            + "  ,StudentNo                        varchar(50)       DEFAULT ''                                        "
                            + "  ,StudIDNo                         varchar(50)       DEFAULT ''                                        "
                            + "  ,AssesmentScore                   varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "

                            + "  ,Day01Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day02Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day03Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day04Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day05Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day06Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day07Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day08Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day09Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day10Header                      varchar(20)       DEFAULT ''                                        "

                            + "  ,Day01Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day02Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day03Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day04Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day05Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day06Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day07Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day08Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day09Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day10Value                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "

                            + "  ,Day11Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day12Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day13Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day14Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day15Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day16Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day17Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day18Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day19Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day20Header                      varchar(20)       DEFAULT ''                                        "

                            + "  ,Day11Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day12Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day13Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day14Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day15Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day16Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day17Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day18Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day19Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day20Value                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "

                            + "  ,Day21Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day22Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day23Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day24Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day25Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day26Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day27Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day28Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day29Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day30Header                      varchar(20)       DEFAULT ''                                        "

                            + "  ,Day21Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day22Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day23Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day24Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day25Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day26Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day27Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day28Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day29Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day30Value                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "

                            + "  ,Day31Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day32Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day33Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day34Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day35Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day36Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day37Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day38Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day39Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day40Header                      varchar(20)       DEFAULT ''                                        "

                            + "  ,Day31Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day32Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day33Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day34Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day35Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day36Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day37Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day38Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day39Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day40Value                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "

                            + "  ,Day41Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day42Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day43Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day44Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day45Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day46Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day47Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day48Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day49Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day50Header                      varchar(20)       DEFAULT ''                                        "

                            + "  ,Day41Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day42Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day43Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day44Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day45Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day46Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day47Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day48Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day49Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day50Value                      varchar(20)       DEFAULT ''                                        "
                            + "                                                                                "

                            + "                                                                                "
                            + "  ,Day51Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day52Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day53Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day54Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day55Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day56Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day57Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day58Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day59Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day60Header                      varchar(20)       DEFAULT ''                                        "

                            + "  ,Day51Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day52Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day53Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day54Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day55Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day56Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day57Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day58Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day59Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day60Value                      varchar(20)       DEFAULT ''                                        "

                            + "                                                                                "
                            + "  ,Day61Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day62Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day63Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day64Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day65Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day66Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day67Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day68Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day69Header                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day70Header                      varchar(20)       DEFAULT ''                                        "

                            + "  ,Day61Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day62Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day63Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day64Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day65Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day66Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day67Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day68Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day69Value                      varchar(20)       DEFAULT ''                                        "
                            + "  ,Day70Value                      varchar(20)       DEFAULT ''                                        "

                            + "                                                                                "
                            + " )                                                                            "
                            ;} // ClassRegister


                //===============================================
                //       INSERT (APPEND) NEW DATA - #1
                //===============================================
                if (i == 03)    // -------- Step 1da schools
                {

                    // Interval "1" writes all seventy pairs. DayNN is datSDate plus NN days, that
                    // is WeekStart_Date plus NN minus 1, so Day01 is WeekStart_Date, Day70 is 69
                    // days later, and weekends are included. Headers use the format "ddd", the
                    // current culture's abbreviated day name ("Mon" under an English culture).
                    // Values use yyyy-MM-dd.
                    if (strSelected5DayDateInterval.Substring(0, 1) == "1")
                    {

                        // This variant fills StudSurname with Surname alone and StudInitials with
                        // Initials, unlike intervals 2 and 3. The column list has 16 descriptive
                        // names, without RowCounter, followed by 140 day columns, and the SELECT
                        // supplies them in the same order. Adding a day means editing the CREATE,
                        // this column list and the value list together.
                        strSQL = "INSERT INTO "
                                + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                                + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"

                                + "             "
                                + "( "
                                + "   CollegeLogo                                                                    "
                                + "  ,CollegeName                                                                   "
                                + "  ,CampusName                                                                    "
                                + "  ,LecturerName                                                                  "
                                + "  ,ClassPeriod                                                                   "
                                + "  ,ClassGroup                                                                    "
                                + "  ,CourseCode                                                                    "
                                + "  ,CourseDescription                                                             "
                                + "  ,SubjectCode                                                                   "
                                + "  ,SubjectDescription                                                            "
                                + "  ,SubjectLevel                                                                  "
                                + "  ,StudSurname                                                                   "
                                + "  ,StudInitials                                                                  "
                                + "  ,StudentNo                                                                     "
                                + "  ,StudIDNo                                                                      "
                                + "  ,AssesmentScore                                                                "

                                + "  ,Day01Header                                                                   "
                                + "  ,Day02Header                                                                   "
                                + "  ,Day03Header                                                                   "
                                + "  ,Day04Header                                                                   "
                                + "  ,Day05Header                                                                   "
                                + "  ,Day06Header                                                                   "
                                + "  ,Day07Header                                                                   "
                                + "  ,Day08Header                                                                   "
                                + "  ,Day09Header                                                                   "
                                + "  ,Day10Header                                                                   "

                                + "  ,Day01Value                                                                    "
                                + "  ,Day02Value                                                                    "
                                + "  ,Day03Value                                                                    "
                                + "  ,Day04Value                                                                    "
                                + "  ,Day05Value                                                                    "
                                + "  ,Day06Value                                                                    "
                                + "  ,Day07Value                                                                    "
                                + "  ,Day08Value                                                                    "
                                + "  ,Day09Value                                                                    "
                                + "  ,Day10Value                                                                    "

                                + "                                                                                 " 
                                + "  ,Day11Header                                                                   "
                                + "  ,Day12Header                                                                   "
                                + "  ,Day13Header                                                                   "
                                + "  ,Day14Header                                                                   "
                                + "  ,Day15Header                                                                   "
                                + "  ,Day16Header                                                                   "
                                + "  ,Day17Header                                                                   "
                                + "  ,Day18Header                                                                   "
                                + "  ,Day19Header                                                                   "
                                + "  ,Day20Header                                                                   "

                                + "  ,Day11Value                                                                    "
                                + "  ,Day12Value                                                                    "
                                + "  ,Day13Value                                                                    "
                                + "  ,Day14Value                                                                    "
                                + "  ,Day15Value                                                                    "
                                + "  ,Day16Value                                                                    "
                                + "  ,Day17Value                                                                    "
                                + "  ,Day18Value                                                                    "
                                + "  ,Day19Value                                                                    "
                                + "  ,Day20Value                                                                    "

                                + "                                                                                 " 
                                + "  ,Day21Header                                                                   "
                                + "  ,Day22Header                                                                   "
                                + "  ,Day23Header                                                                   "
                                + "  ,Day24Header                                                                   "
                                + "  ,Day25Header                                                                   "
                                + "  ,Day26Header                                                                   "
                                + "  ,Day27Header                                                                   "
                                + "  ,Day28Header                                                                   "
                                + "  ,Day29Header                                                                   "
                                + "  ,Day30Header                                                                   "

                                + "  ,Day21Value                                                                    "
                                + "  ,Day22Value                                                                    "
                                + "  ,Day23Value                                                                    "
                                + "  ,Day24Value                                                                    "
                                + "  ,Day25Value                                                                    "
                                + "  ,Day26Value                                                                    "
                                + "  ,Day27Value                                                                    "
                                + "  ,Day28Value                                                                    "
                                + "  ,Day29Value                                                                    "
                                + "  ,Day30Value                                                                    "

                                + "                                                                                 " 
                                + "  ,Day31Header                                                                   "
                                + "  ,Day32Header                                                                   "
                                + "  ,Day33Header                                                                   "
                                + "  ,Day34Header                                                                   "
                                + "  ,Day35Header                                                                   "
                                + "  ,Day36Header                                                                   "
                                + "  ,Day37Header                                                                   "
                                + "  ,Day38Header                                                                   "
                                + "  ,Day39Header                                                                   "
                                + "  ,Day40Header                                                                   "

                                + "  ,Day31Value                                                                    "
                                + "  ,Day32Value                                                                    "
                                + "  ,Day33Value                                                                    "
                                + "  ,Day34Value                                                                    "
                                + "  ,Day35Value                                                                    "
                                + "  ,Day36Value                                                                    "
                                + "  ,Day37Value                                                                    "
                                + "  ,Day38Value                                                                    "
                                + "  ,Day39Value                                                                    "
                                + "  ,Day40Value                                                                    "

                                + "                                                                                 " 
                                + "  ,Day41Header                                                                   "
                                + "  ,Day42Header                                                                   "
                                + "  ,Day43Header                                                                   "
                                + "  ,Day44Header                                                                   "
                                + "  ,Day45Header                                                                   "
                                + "  ,Day46Header                                                                   "
                                + "  ,Day47Header                                                                   "
                                + "  ,Day48Header                                                                   "
                                + "  ,Day49Header                                                                   "
                                + "  ,Day50Header                                                                   "

                                + "  ,Day41Value                                                                    "
                                + "  ,Day42Value                                                                    "
                                + "  ,Day43Value                                                                    "
                                + "  ,Day44Value                                                                    "
                                + "  ,Day45Value                                                                    "
                                + "  ,Day46Value                                                                    "
                                + "  ,Day47Value                                                                    "
                                + "  ,Day48Value                                                                    "
                                + "  ,Day49Value                                                                    "
                                + "  ,Day50Value                                                                    "

                                + "                                                                                 " 
                                + "  ,Day51Header                                                                   "
                                + "  ,Day52Header                                                                   "
                                + "  ,Day53Header                                                                   "
                                + "  ,Day54Header                                                                   "
                                + "  ,Day55Header                                                                   "
                                + "  ,Day56Header                                                                   "
                                + "  ,Day57Header                                                                   "
                                + "  ,Day58Header                                                                   "
                                + "  ,Day59Header                                                                   "
                                + "  ,Day60Header                                                                   "

                                + "  ,Day51Value                                                                    "
                                + "  ,Day52Value                                                                    "
                                + "  ,Day53Value                                                                    "
                                + "  ,Day54Value                                                                    "
                                + "  ,Day55Value                                                                    "
                                + "  ,Day56Value                                                                    "
                                + "  ,Day57Value                                                                    "
                                + "  ,Day58Value                                                                    "
                                + "  ,Day59Value                                                                    "
                                + "  ,Day60Value                                                                    "

                                + "                                                                                 " 
                                + "  ,Day61Header                                                                   "
                                + "  ,Day62Header                                                                   "
                                + "  ,Day63Header                                                                   "
                                + "  ,Day64Header                                                                   "
                                + "  ,Day65Header                                                                   "
                                + "  ,Day66Header                                                                   "
                                + "  ,Day67Header                                                                   "
                                + "  ,Day68Header                                                                   "
                                + "  ,Day69Header                                                                   "
                                + "  ,Day70Header                                                                   "

                                + "  ,Day61Value                                                                    "
                                + "  ,Day62Value                                                                    "
                                + "  ,Day63Value                                                                    "
                                + "  ,Day64Value                                                                    "
                                + "  ,Day65Value                                                                    "
                                + "  ,Day66Value                                                                    "
                                + "  ,Day67Value                                                                    "
                                + "  ,Day68Value                                                                    "
                                + "  ,Day69Value                                                                    "
                                + "  ,Day70Value                                                                    "

                                + ") "
                                + "  SELECT   "
                                + "                                                                                "
                                + "  (                                                                              "
                                + "    SELECT  CollegeLogo                                                          "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                       "
                                + "    WHERE CampusCode = 10                                                         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  CollegeName                                                          "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                       "
                                + "    WHERE CampusCode = 10                                                         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,''                                                                            "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  (Surname + ', ' + Initials )                                         "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation                                      "
                                + "    WHERE StaffInformation.RefIdColStaff = StudentSubjects.RefIdColStaff         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,ClassPeriod                                                                   "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  ClassGroupName  "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups                                         "
                                + "    WHERE ClassGroups.RefIdClassGroup = StudentSubjects.RefIdClassGroup          "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,CourseCode                                                                    "
                                + "  ,CourseDescription                                                             "
                                + "  ,SubjectCode                                                                   "
                                + "  ,SubjectDescription                                                            "
                                + "  ,SubjectLevel                                                                  "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  Surname                                                              "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                   "
                                + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  Initials                                                             "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                   "
                                + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,Right(Left(StudentNo,13),5)                                                   "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  LEFT(IdentityNumber,13)                                              "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                   "
                                + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,''                                                                            "
                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(1).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(2).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(3).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(4).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(5).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(6).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(7).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(8).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(9).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(10).ToString("ddd") + "'           "

                                + "  ,'" + datSDate.AddDays(1).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(2).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(3).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(4).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(5).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(6).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(7).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(8).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(9).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(10).ToString("yyyy-MM-dd") + "'    "

                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(11).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(12).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(13).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(14).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(15).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(16).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(17).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(18).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(19).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(20).ToString("ddd") + "'           "

                                + "  ,'" + datSDate.AddDays(11).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(12).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(13).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(14).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(15).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(16).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(17).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(18).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(19).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(20).ToString("yyyy-MM-dd") + "'    "

                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(21).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(22).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(23).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(24).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(25).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(26).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(27).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(28).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(29).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(30).ToString("ddd") + "'           "

                                + "  ,'" + datSDate.AddDays(21).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(22).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(23).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(24).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(25).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(26).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(27).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(28).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(29).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(30).ToString("yyyy-MM-dd") + "'    "

                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(31).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(32).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(33).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(34).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(35).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(36).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(37).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(38).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(39).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(40).ToString("ddd") + "'           "

                                + "  ,'" + datSDate.AddDays(31).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(32).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(33).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(34).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(35).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(36).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(37).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(38).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(39).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(40).ToString("yyyy-MM-dd") + "'    "

                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(41).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(42).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(43).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(44).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(45).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(46).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(47).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(48).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(49).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(50).ToString("ddd") + "'           "

                                + "  ,'" + datSDate.AddDays(41).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(42).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(43).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(44).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(45).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(46).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(47).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(48).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(49).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(50).ToString("yyyy-MM-dd") + "'    "

                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(51).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(52).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(53).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(54).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(55).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(56).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(57).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(58).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(59).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(60).ToString("ddd") + "'           "

                                + "  ,'" + datSDate.AddDays(51).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(52).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(53).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(54).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(55).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(56).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(57).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(58).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(59).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(60).ToString("yyyy-MM-dd") + "'    "

                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(61).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(62).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(63).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(64).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(65).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(66).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(67).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(68).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(69).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(70).ToString("ddd") + "'           "

                                + "  ,'" + datSDate.AddDays(61).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(62).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(63).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(64).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(65).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(66).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(67).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(68).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(69).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(70).ToString("yyyy-MM-dd") + "'    "

                                + "                                                                                 "

                                + "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo. StudentSubjects"
                                + "  INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  "
                                + "  ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj"
                                + "  WHERE RegistrationYear = @RegistrationYear"
                                + "  AND    ExamMonth = @ExamMonth "                          // i.e January month to which the fees / registration applies to
                                + "  AND    SubjectStatus = 'Active'                           "
                                + "  AND    ExmDeptAttendanceType <> 'Exams Only'              "
                                + "                                                             "
                                + strLektorAndPeriod
                                ;
                    }
                    else
                    {
                        // Interval "2" uses offsets 1, 8, 15, 22, 29 and 36, which are
                        // WeekStart_Date plus 0, 7, 14, 21, 28 and 35. That is the same weekday
                        // over six consecutive weeks, written to Day01 to Day06. StudSurname holds
                        // Surname, a space, Initials, a CR LF line break and the first 20
                        // characters of FirstName, so the value spans two lines. StudInitials is
                        // not listed and keeps ''.
                        if (strSelected5DayDateInterval.Substring(0, 1) == "2")
                        {
                            
                            //--- Days 1 / 8 / 15 / 22 / 29 / 36
                            
                            strSQL = "INSERT INTO "
                                + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                                + clsProgramVariables.strUserLoginNaam + "ClassRegisters"

                                + "             "
                                + "( "
                                + "   CollegeLogo                                                                    "
                                + "  ,CollegeName                                                                   "
                                + "  ,CampusName                                                                    "
                                + "  ,LecturerName                                                                  "
                                + "  ,ClassPeriod                                                                   "
                                + "  ,ClassGroup                                                                    "
                                + "  ,CourseCode                                                                    "
                                + "  ,CourseDescription                                                             "
                                + "  ,SubjectCode                                                                   "
                                + "  ,SubjectDescription                                                            "
                                + "  ,SubjectLevel                                                                  "
                                + "  ,StudSurname                                                                   "
                                + "  ,StudentNo                                                                     "
                                + "  ,StudIDNo                                                                      "
                                + "  ,AssesmentScore                                                                "

                                + "  ,Day01Header                                                                   "
                                + "  ,Day02Header                                                                   "
                                + "  ,Day03Header                                                                   "
                                + "  ,Day04Header                                                                   "
                                + "  ,Day05Header                                                                   "
                                + "  ,Day06Header                                                                   "

                                + "  ,Day01Value                                                                    "
                                + "  ,Day02Value                                                                    "
                                + "  ,Day03Value                                                                    "
                                + "  ,Day04Value                                                                    "
                                + "  ,Day05Value                                                                    "
                                + "  ,Day06Value                                                                    "
                                + "                                                                                 "

                                + ") "
                                + "  SELECT   "
                                + "                                                                                "
                                + "  (                                                                              "
                                + "    SELECT  CollegeLogo                                                          "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                       "
                                + "    WHERE CampusCode = 10                                                         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  CollegeName                                                          "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                       "
                                + "    WHERE CampusCode = 10                                                         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,''                                                                            "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  (Surname + ', ' + Initials )                                         "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation                                      "
                                + "    WHERE StaffInformation.RefIdColStaff = StudentSubjects.RefIdColStaff         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,ClassPeriod                                                                   "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  ClassGroupName  "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups                                         "
                                + "    WHERE ClassGroups.RefIdClassGroup = StudentSubjects.RefIdClassGroup          "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,CourseCode                                                                    "
                                + "  ,CourseDescription                                                             "
                                + "  ,SubjectCode                                                                   "
                                + "  ,SubjectDescription                                                            "
                                + "  ,SubjectLevel                                                                  "
                                + "                                                                                 "
                                + "  ,(SELECT (Surname + ' ' + Initials + CHAR(13)+CHAR(10) + LEFT(FirstName,20) )     FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation  "
                                + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,Right(Left(StudentNo,13),5)                                                   "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  LEFT(IdentityNumber,13)                                              "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                   "
                                + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,''                                                                            "
                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(1).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(8).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(15).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(22).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(29).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(36).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(1).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(8).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(15).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(22).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(29).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(36).ToString("yyyy-MM-dd") + "'    "


                                + "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo. StudentSubjects"
                                + "  INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  "
                                + "  ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj"
                                + "  WHERE RegistrationYear = @RegistrationYear"
                                + "  AND    ExamMonth = @ExamMonth "                          // (Month to which fess / registration applies)
                                + "  AND    SubjectStatus = 'Active'                           "
                                + "  AND    ExmDeptAttendanceType <> 'Exams Only'              "
                                + "                                                             "
                                + strLektorAndPeriod
                                ;
                        }
                        else
                        {
                            // Interval "3" uses offsets 1, 3, 8, 10, 15 and 17, which are
                            // WeekStart_Date plus 0, 2, 7, 9, 14 and 16. That gives two days, two
                            // apart, in each of three weeks; from a Monday start, Monday and
                            // Wednesday of three weeks. With any other first character, strSQL
                            // still holds step 2's CREATE text, so step 3 repeats it, fails on the
                            // existing table with an error shown as No( 3 ), and leaves the table
                            // empty.
                            if (strSelected5DayDateInterval.Substring(0, 1) == "3")
                            {
                              
                                //--- Days 1 / 3 / 8 / 10 / 15 / 17
                                
                                strSQL = "INSERT INTO "
                                + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                                + clsProgramVariables.strUserLoginNaam + "ClassRegisters"

                                + "             "
                                + "( "
                                + "   CollegeLogo                                                                    "
                                + "  ,CollegeName                                                                   "
                                + "  ,CampusName                                                                    "
                                + "  ,LecturerName                                                                  "
                                + "  ,ClassPeriod                                                                   "
                                + "  ,ClassGroup                                                                    "
                                + "  ,CourseCode                                                                    "
                                + "  ,CourseDescription                                                             "
                                + "  ,SubjectCode                                                                   "
                                + "  ,SubjectDescription                                                            "
                                + "  ,SubjectLevel                                                                  "
                                + "  ,StudSurname                                                                   "
                                + "  ,StudentNo                                                                     "
                                + "  ,StudIDNo                                                                      "
                                + "  ,AssesmentScore                                                                "

                                + "  ,Day01Header                                                                   "
                                + "  ,Day02Header                                                                   "
                                + "  ,Day03Header                                                                   "
                                + "  ,Day04Header                                                                   "
                                + "  ,Day05Header                                                                   "
                                + "  ,Day06Header                                                                   "

                                + "  ,Day01Value                                                                    "
                                + "  ,Day02Value                                                                    "
                                + "  ,Day03Value                                                                    "
                                + "  ,Day04Value                                                                    "
                                + "  ,Day05Value                                                                    "
                                + "  ,Day06Value                                                                    "
                                + "                                                                                 "

                                + ") "
                                + "  SELECT   "
                                + "                                                                                "
                                + "  (                                                                              "
                                + "    SELECT  CollegeLogo                                                          "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                       "
                                + "    WHERE CampusCode = 10                                                         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  CollegeName                                                          "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults                                       "
                                + "    WHERE CampusCode = 10                                                         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,''                                                                            "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  (Surname + ', ' + Initials )                                         "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation                                      "
                                + "    WHERE StaffInformation.RefIdColStaff = StudentSubjects.RefIdColStaff         "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,ClassPeriod                                                                   "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  ClassGroupName  "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups                                         "
                                + "    WHERE ClassGroups.RefIdClassGroup = StudentSubjects.RefIdClassGroup          "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,CourseCode                                                                    "
                                + "  ,CourseDescription                                                             "
                                + "  ,SubjectCode                                                                   "
                                + "  ,SubjectDescription                                                            "
                                + "  ,SubjectLevel                                                                  "
                                + "                                                                                 "
                                + "  ,(SELECT (Surname + ' ' + Initials + CHAR(13)+CHAR(10) + LEFT(FirstName,20) )     FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation  "
                                + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,Right(Left(StudentNo,13),5)                                                   "
                                + "                                                                                 "
                                + "  ,(                                                                             "
                                + "    SELECT  LEFT(IdentityNumber,13)                                              "
                                + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                   "
                                + "    WHERE StudentInformation.StudentNo = StudentSubjects.StudentNo               "
                                + "  )                                                                              "
                                + "                                                                                 "
                                + "  ,''                                                                            "
                                + "                                                                                 "
                                + "  ,'" + datSDate.AddDays(1).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(3).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(8).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(10).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(15).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(17).ToString("ddd") + "'           "
                                + "  ,'" + datSDate.AddDays(1).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(3).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(8).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(10).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(15).ToString("yyyy-MM-dd") + "'    "
                                + "  ,'" + datSDate.AddDays(17).ToString("yyyy-MM-dd") + "'    "


                                + "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo. StudentSubjects"
                                + "  INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  "
                                + "  ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj"
                                + "  WHERE RegistrationYear = @RegistrationYear"
                                + "  AND    ExamMonth = @ExamMonth "                          // (Month to which fess / registration applies)
                                + "  AND    SubjectStatus = 'Active'                           "
                                + "  AND    ExmDeptAttendanceType <> 'Exams Only'              "
                                + "                                                             "
                                + strLektorAndPeriod
                                ;
                            }
                        }
                    }
                } // --- step i 3


                // A new command per step, built the same way as in the ten-week loop. Only the SQL
                // text changes between the three iterations.
                SqlCommand cmdSQL = new SqlCommand();

                // At step 3, strSQL is whichever INSERT the interval chose. If no interval
                // matched, it is the CREATE text left over from step 2.
                cmdSQL.CommandText = strSQL;
                cmdSQL.Connection = mySqlConnection;
                cmdSQL.CommandType = CommandType.Text;
                // Bound on all three steps. DROP and CREATE ignore it, and only the INSERT
                // compares RegistrationYear with it.
                cmdSQL.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Reg_Year;
                // Exm_Month is passed whole here, without the Substring used by the ten-week path,
                // into a parameter declared VarChar with size 3.
                cmdSQL.Parameters.Add("@ExamMonth", SqlDbType.VarChar,3).Value = Exm_Month;
                // The empty-string fallback only fills a parameter that the chosen filter does not
                // reference, since each clause appears only when its field is non-empty.
                cmdSQL.Parameters.AddWithValue("@LektorIdNr", LektorIdNr ?? "");
                // Same rule as the lecturer parameter, for ClassPeriod.
                cmdSQL.Parameters.AddWithValue("@KlasPeriode", KlasPeriode ?? "");

                // Only ExecuteNonQuery is guarded. Building the text above, including the
                // Substring on strSelected5DayDateInterval, happens outside the try.
                try
                {
                    // Each of the three steps commits on its own. A failed INSERT leaves the
                    // freshly created table empty rather than rolled back.
                    cmdSQL.ExecuteNonQuery();
                }
                catch (Exception err)
                { //=== FILTER ERROR ====
                    // As in the ten-week build, any exception at step 1 is hidden. Errors at steps
                    // 2 and 3 are shown, and the loop still continues.
                    if (i != 1)     // ignore error then table doesnot exist
                    {
                        //=== CATCH ALL OTHER ERRORS =====
                        MessageBox.Show("PrepareOneWeekReportTable: No( " + i.ToString() +" )  " + Environment.NewLine + "Failed to execute command, err = " + err.Message);
                    }
                }
            }

            // Reached after all three steps, whether or not step 2 or 3 failed.
            mySqlConnection.Close();
        }

        /// <summary>
        /// Reads the one-week table into a new DataSet table, sorted by LecturerName then
        /// ClassPeriod. The SELECT names RowCounter, which only the one-week CREATE defines. This
        /// query therefore needs the table built by PrepareOneWeekReportTable; against a ten-week
        /// table it fails and reports through the catch below.
        /// </summary>
        void CreateQueryForOneWeekDataSet()
        {   // This method determines data selection and recordset / command object

            // Open, DataSet creation, SQL building and Fill all sit inside the try. Any failure
            // becomes a message box, and the caller carries on.
            try
            {
                //=== OPEN NEW CONNECTION =====
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                // The connection string is the same one the build used, so the three-part table
                // name below reaches the table that was just built.
                mySqlConnection.Open();

                //----------------------------------------
                //       CREATE A NEW DATASET OBJECT
                //----------------------------------------
                dtsMyMicrosoftReport = new DataSet();

                //---------------------------------------------
                //      Dynamic - Include Student ID
                //      or student no into data set
                //---------------------------------------------
                string strSQL = ""; 

                //-----------------------------------
                //     StudIdNumber or StudentNo
                //     2017-09-28
                //-----------------------------------
                string strStudNoOrID = "";

                // Same choice as in the ten-week query. Either way the result column is named
                // StudentNo, so the report sees the same field names in both modes.
                if (UseStudId)
                {
                    // StudentNo then carries the identity value from StudIDNo, and StudIDNo is
                    // also selected separately, so it appears twice in the row.
                    strStudNoOrID = "StudIDNo as StudentNo";
                }
                else
                {
                    // Without the alias, StudentNo is the five-character value cut from the source
                    // student number in step 3.
                    strStudNoOrID = "StudentNo";
                }


                //=== BUILD SQL EXPRESSION =====
                strSQL = "SELECT "

                + " CollegeLogo                             "
                + " ,CollegeName                            "
                + " ,CampusName                             "
                + " ,LecturerName                           "
                + " ,ClassPeriod                            "
                + " ,RowCounter                             "
                + " ,ClassGroup                             "
                + " ,CourseCode                             "
                + " ,CourseDescription                      "
                + " ,SubjectCode                            "
                + " ,SubjectDescription                     "
                + " ,SubjectLevel                           "
                + " ,StudSurname                            "
                + " ,StudInitials                           "
                + " ," + strStudNoOrID + "                      "
                + " ,StudIDNo                               "
                + " ,AssesmentScore                         "

                + "                                                             "
                + " ,Day01Header                            "
                + " ,Day02Header                            "
                + " ,Day03Header                            "
                + " ,Day04Header                            "
                + " ,Day05Header                            "
                + " ,Day06Header                            "
                + " ,Day07Header                            "
                + " ,Day08Header                            "
                + " ,Day09Header                            "
                + " ,Day10Header                            "

                + " ,Day01Value                             "
                + " ,Day02Value                             "
                + " ,Day03Value                             "
                + " ,Day04Value                             "
                + " ,Day05Value                             "
                + " ,Day06Value                             "
                + " ,Day07Value                             "
                + " ,Day08Value                             "
                + " ,Day09Value                             "
                + " ,Day10Value                             "

                + "                                                             "
                + " ,Day11Header                            "
                + " ,Day12Header                            "
                + " ,Day13Header                            "
                + " ,Day14Header                            "
                + " ,Day15Header                            "
                + " ,Day16Header                            "
                + " ,Day17Header                            "
                + " ,Day18Header                            "
                + " ,Day19Header                            "
                + " ,Day20Header                            "

                + " ,Day11Value                             "
                + " ,Day12Value                             "
                + " ,Day13Value                             "
                + " ,Day14Value                             "
                + " ,Day15Value                             "
                + " ,Day16Value                             "
                + " ,Day17Value                             "
                + " ,Day18Value                             "
                + " ,Day19Value                             "
                + " ,Day20Value                             "

                + "                                                             "
                + " ,Day21Header                            "
                + " ,Day22Header                            "
                + " ,Day23Header                            "
                + " ,Day24Header                            "
                + " ,Day25Header                            "
                + " ,Day26Header                            "
                + " ,Day27Header                            "
                + " ,Day28Header                            "
                + " ,Day29Header                            "
                + " ,Day30Header                            "

                + " ,Day21Value                             "
                + " ,Day22Value                             "
                + " ,Day23Value                             "
                + " ,Day24Value                             "
                + " ,Day25Value                             "
                + " ,Day26Value                             "
                + " ,Day27Value                             "
                + " ,Day28Value                             "
                + " ,Day29Value                             "
                + " ,Day30Value                             "

                + "                                                             "
                + " ,Day31Header                            "
                + " ,Day32Header                            "
                + " ,Day33Header                            "
                + " ,Day34Header                            "
                + " ,Day35Header                            "
                + " ,Day36Header                            "
                + " ,Day37Header                            "
                + " ,Day38Header                            "
                + " ,Day39Header                            "
                + " ,Day40Header                            "

                + " ,Day31Value                             "
                + " ,Day32Value                             "
                + " ,Day33Value                             "
                + " ,Day34Value                             "
                + " ,Day35Value                             "
                + " ,Day36Value                             "
                + " ,Day37Value                             "
                + " ,Day38Value                             "
                + " ,Day39Value                             "
                + " ,Day40Value                             "

                + "                                                             "
                + " ,Day41Header                            "
                + " ,Day42Header                            "
                + " ,Day43Header                            "
                + " ,Day44Header                            "
                + " ,Day45Header                            "
                + " ,Day46Header                            "
                + " ,Day47Header                            "
                + " ,Day48Header                            "
                + " ,Day49Header                            "
                + " ,Day50Header                            "

                + " ,Day41Value                             "
                + " ,Day42Value                             "
                + " ,Day43Value                             "
                + " ,Day44Value                             "
                + " ,Day45Value                             "
                + " ,Day46Value                             "
                + " ,Day47Value                             "
                + " ,Day48Value                             "
                + " ,Day49Value                             "
                + " ,Day50Value                             "

                + "                                                             "
                + " ,Day51Header                            "
                + " ,Day52Header                            "
                + " ,Day53Header                            "
                + " ,Day54Header                            "
                + " ,Day55Header                            "
                + " ,Day56Header                            "
                + " ,Day57Header                            "
                + " ,Day58Header                            "
                + " ,Day59Header                            "
                + " ,Day60Header                            "

                + " ,Day51Value                             "
                + " ,Day52Value                             "
                + " ,Day53Value                             "
                + " ,Day54Value                             "
                + " ,Day55Value                             "
                + " ,Day56Value                             "
                + " ,Day57Value                             "
                + " ,Day58Value                             "
                + " ,Day59Value                             "
                + " ,Day60Value                             "

                + "                                                             "
                + " ,Day61Header                            "
                + " ,Day62Header                            "
                + " ,Day63Header                            "
                + " ,Day64Header                            "
                + " ,Day65Header                            "
                + " ,Day66Header                            "
                + " ,Day67Header                            "
                + " ,Day68Header                            "
                + " ,Day69Header                            "
                + " ,Day70Header                            "

                + " ,Day61Value                             "
                + " ,Day62Value                             "
                + " ,Day63Value                             "
                + " ,Day64Value                             "
                + " ,Day65Value                             "
                + " ,Day66Value                             "
                + " ,Day67Value                             "
                + " ,Day68Value                             "
                + " ,Day69Value                             "
                + " ,Day70Value                             "

                + "                                                             "
                + " FROM  "
                + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." 
                + clsProgramVariables.strUserLoginNaam  + "ClassRegisters"

                + " ORDER BY  "

                + " LecturerName                "
                + " ,ClassPeriod                "
                ;


                //--------------------------------------
                //       BIND THE SQL Command
                //--------------------------------------
                SqlCommand cmd = new SqlCommand();

                // The query has no parameters and no filter. Every row written by step 3 for this
                // login is returned, in LecturerName and ClassPeriod order.
                cmd.CommandText = strSQL;
                cmd.Connection = mySqlConnection;
                // CommandType.Text sends the SELECT as an ad hoc batch, as in the ten-week query.
                cmd.CommandType = CommandType.Text;

                //---------------------------------------------
                //      BIND SELECT COMMAND WITH SQL QUERY
                //---------------------------------------------
                odaMyMicrosoftReport.SelectCommand = cmd;

                //------------------------------------------
                //      RUN SELECT STATEMENT TO FILL
                //      COLUMNS INTO A TABLE
                //------------------------------------------
                odaMyMicrosoftReport.Fill(dtsMyMicrosoftReport, strMyMicrosoftDatasetReportTableName);

                //===== CLOSE DATABASE CONNECTION ======
                mySqlConnection.Close();


            }
            catch (Exception err)
            {
                // On failure, the message box titled "Error: CreateQueryForDataSet" is the only
                // signal. PrepareAndPrintClassRegister still pauses and then previews or converts
                // whatever dtsMyMicrosoftReport holds at that point.
                MessageBox.Show(err.Message, "Error: CreateQueryForDataSet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }



    }
}
