/*
 * Main MDI window that, once its timer fires, runs the start-up sequence. It loads campus
 * defaults, installs updates, builds the exam-month list and compares the build version stored in
 * the website database with the running build. When the versions differ, it writes two executables
 * from database blobs into C:\Velnovio\ProgramUpdates, closes itself and starts them. Otherwise it
 * clears the user's temporary files, applies menu rights and refreshes student web logins. Results
 * pass between the steps through static fields on clsProgramVariables, and the version check
 * relies on ExtractAndSaveCurrentBuildVersion running just before the comparison.
 */
using DocumentFormat.OpenXml.Drawing.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmMDI : Form
    {
        /// <summary>
        /// Shared connection used by ExtractAndSaveCurrentBuildVersion,
        /// RetrieveNewProgramFromWebsite and RetrieveNewReportsFromWebsite, each of which assigns a
        /// new connection to it before opening. CompileExamMonthList and LoadCollegeNameAndEmail
        /// declare a local variable of the same name that hides this field.
        /// </summary>
        private System.Data.SqlClient.SqlConnection mySqlConnection;
        /// <summary>
        /// Its Tick handler runs the whole start-up sequence and disables the timer as its first
        /// step, so the sequence runs once each time the timer is enabled.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetup;
        internal System.Windows.Forms.ToolStripMenuItem mnuVelnovioUserManual2;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupDefaultSettings;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupDefaultSettingsConfigureIni;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupDefaultSettingsClearTemporaryDatabase;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupCollege;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupCollegeCollegeInformation;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupCollegeCampusInformation;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupClassRooms;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupClassRoomsAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupClassRoomsEdit;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupClassRoomsView;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupDatabaseCategoryCodes;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupUserRights;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupUserRightsAddGroup;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupUserRightsEditGroupRights;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupUserRightsAssignUserToGroup;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupUserRightsResetPassword;
        internal System.Windows.Forms.ToolStripMenuItem mnuDeleteUser;
        internal System.Windows.Forms.ToolStripMenuItem mnuSetupViewPostalCodes;
        internal System.Windows.Forms.ToolStripMenuItem mnuInternetSpeedtest;
        internal System.Windows.Forms.ToolStripMenuItem mnuGetOffice365ForFree;
        internal System.Windows.Forms.ToolStripMenuItem mnuStaff;
        internal System.Windows.Forms.ToolStripMenuItem mnuStaffInformation;
        internal System.Windows.Forms.ToolStripMenuItem mnuStaffInformationAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuStaffInformationEdit;
        internal System.Windows.Forms.ToolStripMenuItem mnuStaffInformationView;
        internal System.Windows.Forms.ToolStripMenuItem mnuStaffInformationResign;
        internal System.Windows.Forms.ToolStripMenuItem mnuStaffInformationReEmploy;
        internal System.Windows.Forms.ToolStripMenuItem mnuCourses;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesSubjects;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesSubjectsImport;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesSubjectsAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesSubjectsEdit;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesSubjectsView;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesSubjectsImportSubjectsFromExcel;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesClassGroup;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesClassGroupAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesClassGroupEdit;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesClassGroupView;
        internal System.Windows.Forms.ToolStripMenuItem mnuImportClassGroupFromPreviousTerm;
        internal System.Windows.Forms.ToolStripMenuItem mnuPrepareMoodleCSVFiles;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesMoveStudents;
        internal System.Windows.Forms.ToolStripMenuItem mnuCoursesUpdateStudSubjWithTestWeighting;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudents;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsSearchStudent;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsStudInfo;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsStudInfoNewStudent;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsStudInfoEditStudent;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsStudInfoView;
        internal System.Windows.Forms.ToolStripMenuItem mnuEditStudentEmployer;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsStudInfoViewOnlineRegisteredUsers;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsStudInfoUploadDocuments;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsStudInfoViewDocuments;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentSubjects;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentSubjectsAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentSubjectsDelete;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentSubjectsView;
        internal System.Windows.Forms.ToolStripMenuItem mnuAddAlternativeExamNumberForSpecificExamMonth;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsEmployers;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsEmployersAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsEmployersEdit;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsEmployersView;
        internal System.Windows.Forms.ToolStripMenuItem mnuBlacklistStudents;
        internal System.Windows.Forms.ToolStripMenuItem mnuBlacklistStudentsAddToList;
        internal System.Windows.Forms.ToolStripMenuItem mnuBlacklistStudentsRemoveFromList;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentCard;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentCardCapturePhoto;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentCardReprint;
        internal System.Windows.Forms.ToolStripMenuItem mnuSmsOrEmailMessagesToStudents;
        internal System.Windows.Forms.ToolStripMenuItem mnuStudentsPreVelnovioResultsView;
        internal System.Windows.Forms.ToolStripMenuItem mnuTests;
        internal System.Windows.Forms.ToolStripMenuItem mnuTestsAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuAddManuallyCalculatedYearMark;
        internal System.Windows.Forms.ToolStripMenuItem mnuAddStudentISATMark;
        internal System.Windows.Forms.ToolStripMenuItem mnuAddTestMarksPerStudent;
        internal System.Windows.Forms.ToolStripMenuItem mnuCaptureProvisionalFinalMarks;
        internal System.Windows.Forms.ToolStripMenuItem mnuProvisionalMarksAssignStudentsToMarksheets;
        internal System.Windows.Forms.ToolStripMenuItem mnuProvisionalFinalMarksCaptureMarks;
        internal System.Windows.Forms.ToolStripMenuItem mnuRemoveDeleteStudentFromMarksheet;
        internal System.Windows.Forms.ToolStripMenuItem mnuProvisionalFinalMarksView;
        internal System.Windows.Forms.ToolStripMenuItem mnuTest_UnitStandards;
        internal System.Windows.Forms.ToolStripMenuItem mnuAttendance;
        internal System.Windows.Forms.ToolStripMenuItem mnuCaptureAttendance;
        internal System.Windows.Forms.ToolStripMenuItem mnuAttendanceReport;
        internal System.Windows.Forms.ToolStripMenuItem mnuAttendanceReportConfirmDataCaptured;
        internal System.Windows.Forms.ToolStripMenuItem mnuReports;
        internal System.Windows.Forms.ToolStripMenuItem mnuVelnovioUserManual1;
        internal System.Windows.Forms.ToolStripMenuItem mnuReportsViewExamDates;
        internal System.Windows.Forms.ToolStripMenuItem mnuReportsClassRegisters;
        internal System.Windows.Forms.ToolStripMenuItem mnuReportsClassListWithMarks;
        internal System.Windows.Forms.ToolStripMenuItem mnuReportsProgressReport;
        internal System.Windows.Forms.ToolStripMenuItem mnuStatistics;
        internal System.Windows.Forms.ToolStripMenuItem mnuStatisticsHeadSubjectCount;
        internal System.Windows.Forms.ToolStripMenuItem mnuSubjectRegistrationControlListPerDay;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartment;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentExamDates;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentImportExamDates;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentEditExamDates;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentAddExamDates;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentSendEnrollments;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentSendYearMarks;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentExamResults;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentImportExamResults;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentManuallyCapExamResults;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentImportPreVelnovioResults;
        internal System.Windows.Forms.ToolStripMenuItem mnuExmInvigilation;
        internal System.Windows.Forms.ToolStripMenuItem mnuExmInvigLoadData;
        internal System.Windows.Forms.ToolStripMenuItem mnuExmInvigAssignInvigilators;
        internal System.Windows.Forms.ToolStripMenuItem mnuExmInvigReports;
        internal System.Windows.Forms.ToolStripMenuItem mnuEduDepartmentQCTOLearnerDataSubmission;
        internal System.Windows.Forms.ToolStripMenuItem mnuFinance;
        internal System.Windows.Forms.ToolStripMenuItem mnuFinanceSubjectFee;
        internal System.Windows.Forms.ToolStripMenuItem mnuFinanceSubjectFeeAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuFinanceSubjectFeeEdit;
        internal System.Windows.Forms.ToolStripMenuItem mnuFinanceSubjectFeeView;
        internal System.Windows.Forms.ToolStripMenuItem mnuImportClassFeesFromPreviousExamMonth;
        internal System.Windows.Forms.ToolStripMenuItem mnuFinancePastel;
        internal System.Windows.Forms.ToolStripMenuItem mnuPastelHelp;
        internal System.Windows.Forms.ToolStripMenuItem mnuImportPastelGLAccountNumbers;
        internal System.Windows.Forms.ToolStripMenuItem mnuChangeGeneralLedgerAccountStatus;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem6;
        internal System.Windows.Forms.ToolStripMenuItem mnuVerifyVelnovioStudentsAreInPastel;
        internal System.Windows.Forms.ToolStripMenuItem mnuExportStudentInformationPastelFormat;
        internal System.Windows.Forms.ToolStripMenuItem mnuFinancePastelExportInvoices;
        internal System.Windows.Forms.ToolStripMenuItem mnuViewSavedPastelDocuments;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5;
        internal System.Windows.Forms.ToolStripMenuItem mnuEditPastelAccountNumber;
        internal System.Windows.Forms.ToolStripMenuItem mnuViewEditPastelAccLogFile;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4;
        internal System.Windows.Forms.ToolStripMenuItem mnuVerifyVelnovioInvoicesAreInPastel;
        internal System.Windows.Forms.ToolStripMenuItem mnuInvoices;
        internal System.Windows.Forms.ToolStripMenuItem mnuInvoicesView;
        internal System.Windows.Forms.ToolStripMenuItem mnuInvoiceAdd;
        internal System.Windows.Forms.ToolStripMenuItem mnuPrintScreen;
        /// <summary>
        /// Made visible by the Tick handler when the website build differs from the running build.
        /// It is refreshed at once so it paints before the downloads block the UI thread.
        /// </summary>
        internal System.Windows.Forms.Label lblProgramOutOfDate;
        /// <summary>
        /// Hidden by the Tick handler only after menu rights have been assigned for a valid login
        /// on a current build; no other path in this code hides it.
        /// </summary>
        internal System.Windows.Forms.Label lblAssignUserRights;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ViewCollegeDocuments;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupCollegeDocuments;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupCollegeDocumentsAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupCollegeDocumentsDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupCollegeDocumentsView;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupOffice365;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupOffice365_GetOffice365ForFree;
        private System.Windows.Forms.ToolStripMenuItem mnuSetupOffice365_UploadStaffAndStudents;
        private System.Windows.Forms.ToolStripMenuItem mnuBlacklistStudentsView;
        private System.Windows.Forms.ToolStripMenuItem mnuStudentCard_TestCamera;
        private System.Windows.Forms.ToolStripMenuItem mnuExamDates_ImportExistingDatesIntoNewTerm;
        private System.Windows.Forms.ToolStripMenuItem mnuQCTOUnitStandardStatementOfResults;
        private System.Windows.Forms.ToolStripMenuItem mnuViewProgramUpdates;
        private System.Windows.Forms.ToolStripMenuItem mnuStudentApplications;
        private System.Windows.Forms.ToolStripMenuItem mnuStudentApplicationsImportData;
        private System.Windows.Forms.ToolStripMenuItem mnuStudentApplicationsValidateData;
        private System.Windows.Forms.ToolStripMenuItem mnuStudentApplicationsMakeOfferToStudent;
        private System.Windows.Forms.ToolStripMenuItem mnuStudentApplicationsUploadOutstandingDocuments;
        private System.Windows.Forms.ToolStripMenuItem mnuStudentApplicationsView;
        /// <summary>
        /// Designer container for the components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region START OF CONSTRUCTOR

        public frmMDI()
        {
            // Only builds the controls; the database and update work is left to timer1_Tick rather
            // than run here.
            InitializeComponent();
        }

        #endregion END OF CONSTRUCTOR

        #region START OF PROGRAM CLOSING   (FOR TEMP CMIS DATABASE)

        /// <summary>
        /// Runs whenever the form closes, including the this.Close() calls in the Tick handler's
        /// update path. The login name is lower-cased before the comparison, so "Admin" or "ADMIN"
        /// also skips the cleanup.
        /// </summary>
        private void frmMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (clsProgramVariables.strUserLoginNaam.ToLower() != "admin")
            {
                DeleteUserTempFiles();
            }
        }

        #endregion END OF PROGRAM CLOSING   (FOR TEMP CMIS DATABASE)

        #region START OF TEMPORARY TIME WASTER

        /// <summary>
        /// Shows frmTimeWaster as a modal dialog, so execution here waits until that dialog is
        /// closed. The download methods call it between writing a file and showing their success
        /// message.
        /// </summary>
        private void Time_Waster(int iTimeDelay)
        {
            Form frmTimeWaste = new frmTimeWaster();
            frmTimeWaste.ShowDialog();
        }

        #endregion END OF TEMPORARY TIME WASTER

        #region START OF INITIAL START UP SEQUENCE

        /// <summary>
        /// Delegates to clsProgramUpdates.InstallNewUpdates. In the Tick handler this runs after
        /// the campus defaults are loaded and before the exam-month list and the version check.
        /// </summary>
        private void InstallUpdates()
        {
            clsProgramUpdates classUpdates = new clsProgramUpdates();
            classUpdates.InstallNewUpdates();
        }


        /// <summary>
        /// Reads the ShowAllExamMonths flag for campus code 10, then builds the exam-month choices
        /// and stores them in clsProgramVariables.cboRememberExamMnthList. When the flag is false,
        /// the month of the server date picks a narrower set; when it is true, every code is
        /// listed. Each list starts with an empty string, and further empty strings sit between
        /// most of the groups of codes that share a final letter.
        /// </summary>
        private void CompileExamMonthList()
        {
            // Stays false if no CampusDefaults row matches or the column cannot be read as a
            // boolean, and false leads to the date-based list.
            bool blShowAllExamMonths = false;

            SqlConnection mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strStudentDetails = "";

            strStudentDetails = "SELECT ShowAllExamMonths "
                              + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults "
                              + "WHERE CampusCode = @CampusCode "
                              + "    ";

            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strStudentDetails;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = CommandType.Text;

            // The campus code is the constant 10, not the logged-in user's campus code.
            myCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = 10;

            SqlDataReader myReader = myCommand.ExecuteReader();
            // If several rows match, the last row read decides the flag.
            while (myReader.Read())
            {
                // A NULL ShowAllExamMonths makes GetBoolean throw. The catch turns that into false
                // instead of stopping start-up.
                try
                {
                    blShowAllExamMonths = myReader.GetBoolean(0);
                }
                catch (Exception e)
                {
                    string strError = e.Message;
                    blShowAllExamMonths = false;
                }
            }
            myReader.Close();
            mySqlConnection.Close();

            int iCurrentMonthNr = -1;
            if (blShowAllExamMonths == false)
            {
                // Formats the server date's month as two digits and converts it back, e.g. a July
                // server date gives "07" and then 7. The result is always 1 to 12, so the -1
                // marker below can only come from the flag.
                iCurrentMonthNr = Convert.ToInt32(clsProgramVariables.dtExtracted_ServerDate.ToString("MM"));
            }
            else
            {
                // -1 means "show everything" and selects the last branch below, since no
                // date-based range includes it.
                iCurrentMonthNr = -1;
            }

            // Built fresh on every call, so earlier entries are never carried over.
            List<string> lstExamMonths = new List<string>();
            // The leading empty entry is added before any branch, so every list starts with it.
            lstExamMonths.Add("");

            // The ranges below are checked in order and do not overlap, so exactly one branch runs
            // for each value of 1 to 12 or -1.
            if (iCurrentMonthNr > 0 && iCurrentMonthNr <= 3)
            {
                // Months 1 to 3.
                lstExamMonths.Add("06B");
                lstExamMonths.Add("11B");
                lstExamMonths.Add("");
                lstExamMonths.Add("04E");
                lstExamMonths.Add("");

                lstExamMonths.Add("03N");
                lstExamMonths.Add("11N");
                lstExamMonths.Add("");

                lstExamMonths.Add("01U");
                lstExamMonths.Add("02U");
                lstExamMonths.Add("03U");

                lstExamMonths.Add("01S");
                lstExamMonths.Add("02S");
                lstExamMonths.Add("03S");
            }
            else if (iCurrentMonthNr > 3 && iCurrentMonthNr <= 4)
            {
                // Only month 4 reaches this branch. Here "04U" is followed directly by the "S"
                // group, with no empty entry between them.
                lstExamMonths.Add("06B");
                lstExamMonths.Add("");
                lstExamMonths.Add("04E");
                lstExamMonths.Add("");

                lstExamMonths.Add("11N");
                lstExamMonths.Add("");

                lstExamMonths.Add("04U");

                lstExamMonths.Add("01S");
                lstExamMonths.Add("02S");
                lstExamMonths.Add("03S");
                lstExamMonths.Add("04S");
            }
            else if (iCurrentMonthNr > 4 && iCurrentMonthNr <= 6)
            {
                // Months 5 and 6.
                lstExamMonths.Add("06B");
                lstExamMonths.Add("");
                lstExamMonths.Add("08E");
                lstExamMonths.Add("");

                lstExamMonths.Add("11N");
                lstExamMonths.Add("");

                lstExamMonths.Add("05U");
                lstExamMonths.Add("06U");
                lstExamMonths.Add("");

                lstExamMonths.Add("05S");
                lstExamMonths.Add("06S");
                lstExamMonths.Add("07S");
                lstExamMonths.Add("08S");
            }
            else if (iCurrentMonthNr > 6 && iCurrentMonthNr <= 8)
            {
                // Months 7 and 8. For example, month 7 gives 14 entries: the leading blank, then
                // "11B", "", "08E", "", "11N", "", "07U", "08U", "", "05S", "06S", "07S", "08S".
                lstExamMonths.Add("11B");
                lstExamMonths.Add("");
                lstExamMonths.Add("08E");
                lstExamMonths.Add("");

                lstExamMonths.Add("11N");
                lstExamMonths.Add("");

                lstExamMonths.Add("07U");
                lstExamMonths.Add("08U");
                lstExamMonths.Add("");

                lstExamMonths.Add("05S");
                lstExamMonths.Add("06S");
                lstExamMonths.Add("07S");
                lstExamMonths.Add("08S");
            }
            else if (iCurrentMonthNr > 8)
            {
                // Months 9 to 12, since the month value never exceeds 12.
                lstExamMonths.Add("11B");
                lstExamMonths.Add("");
                lstExamMonths.Add("11E");
                lstExamMonths.Add("");

                lstExamMonths.Add("11N");
                lstExamMonths.Add("");

                lstExamMonths.Add("09U");
                lstExamMonths.Add("10U");
                lstExamMonths.Add("11U");
                lstExamMonths.Add("");

                lstExamMonths.Add("09S");
                lstExamMonths.Add("10S");
                lstExamMonths.Add("11S");
            }
            else if (iCurrentMonthNr == -1)
            {
                // Reached only when ShowAllExamMonths was true. This list is exactly the union of
                // the codes produced by the five date-based branches above, in the same group
                // order.
                lstExamMonths.Add("06B");
                lstExamMonths.Add("11B");
                lstExamMonths.Add("");

                lstExamMonths.Add("04E");
                lstExamMonths.Add("08E");
                lstExamMonths.Add("11E");
                lstExamMonths.Add("");

                lstExamMonths.Add("03N");
                lstExamMonths.Add("11N");
                lstExamMonths.Add("");

                lstExamMonths.Add("01U");
                lstExamMonths.Add("02U");
                lstExamMonths.Add("03U");
                lstExamMonths.Add("04U");
                lstExamMonths.Add("05U");
                lstExamMonths.Add("06U");
                lstExamMonths.Add("07U");
                lstExamMonths.Add("08U");
                lstExamMonths.Add("09U");
                lstExamMonths.Add("10U");
                lstExamMonths.Add("11U");
                lstExamMonths.Add("");

                lstExamMonths.Add("01S");
                lstExamMonths.Add("02S");
                lstExamMonths.Add("03S");
                lstExamMonths.Add("04S");
                lstExamMonths.Add("05S");
                lstExamMonths.Add("06S");
                lstExamMonths.Add("07S");
                lstExamMonths.Add("08S");
                lstExamMonths.Add("09S");
                lstExamMonths.Add("10S");
                lstExamMonths.Add("11S");
            }

            // Replaces the shared list as a whole; nothing is appended to an earlier list.
            clsProgramVariables.cboRememberExamMnthList = lstExamMonths;
        }

        #endregion END OF INITIAL START UP SEQUENCE

        #region START OF CLICK ON TOOLBAR'S TIMER

        /// <summary>
        /// Runs the start-up work once the form is on screen. The order matters:
        /// ExtractAndSaveCurrentBuildVersion must fill strDatabaseBuildVersion before the
        /// comparison below. The campus name, updates and exam-month list are loaded whether or not
        /// the build turns out to be current.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first because the message boxes and modal dialogs shown further down pump
            // messages. While the timer is still enabled, that would let another Tick start the
            // sequence again while this one is still running.
            timer1.Enabled = false;

            LoadCollegeNameAndEmail();
            InstallUpdates();
            CompileExamMonthList();

            // Fixed local folder stored in the shared variables for report code to read.
            clsProgramVariables.ReportPath = @"C:\Velnovio\LocalReports\";
            this.WindowState = FormWindowState.Maximized;

            ExtractAndSaveCurrentBuildVersion();

            //   CREATES VELNOVIO VELNOVIO INFO (LEFT CORNER)
            this.Text = "CMIS ( " + clsProgramVariables.strProgExeBuildVersion + ": " + clsProgramVariables.strCollExamCentreCodePrefix + " )"
                      + "   User Logged in: " + clsProgramVariables.strUserLoginNaam
                      + "    Campus Code: " + clsProgramVariables.iUserKampusKode;

            // Forces a repaint so the maximised window and new title show before the blocking
            // database and file work that follows.
            this.Refresh();

            // strDatabaseBuildVersion is built as "Build:  " plus the stored version, so
            // strProgExeBuildVersion must use the same prefix and spacing to match. Any
            // difference, not only an older build, takes the update path. If the version lookup
            // failed, the comparison uses whatever value strDatabaseBuildVersion held before.
            if (clsProgramVariables.strDatabaseBuildVersion != clsProgramVariables.strProgExeBuildVersion)
            {
                lblProgramOutOfDate.Visible = true;
                lblProgramOutOfDate.Refresh();

                // The program is fetched first, then the reports. Each method catches and reports
                // its own errors, so a failure in the first does not stop the second.
                RetrieveNewProgramFromWebsite();
                RetrieveNewReportsFromWebsite();

                // Close does not return from this handler, so the folder and executables below are
                // still opened. FormClosing runs during this call and deletes temporary files for
                // non-admin users.
                this.Close();

                string rootFolder = @"C:\Velnovio\ProgramUpdates\";

                // Opens the download folder in Explorer alongside the launched executables.
                System.Diagnostics.Process.Start("explorer.exe", rootFolder);
                // Each executable is started only if its file exists. If a download left no file,
                // that launch is skipped without an error here.
                if (File.Exists(rootFolder + "VelnovioReports.exe"))
                {
                    System.Diagnostics.Process.Start(rootFolder + "VelnovioReports.exe");
                }
                if (File.Exists(rootFolder + "VelnovioUpdate.exe"))
                {
                    System.Diagnostics.Process.Start(rootFolder + "VelnovioUpdate.exe");
                }
                this.Close();
            }
            else
            {
                // Nothing in this branch runs for an invalid login, so rights are not assigned and
                // the label keeps its state.
                if (clsProgramVariables.blUserLogin_Valid == true)
                {
                    // Temporary files are cleared before menu rights are applied and web logins
                    // are updated.
                    DeleteUserTempFiles();

                    AssignMenuRights();

                    UpdateStudentWebLoginDetails();     // UPDATE THE DATABASE WITH ANY CHANGES IN NAMES / SURNAME / IDENTITY NUMBERS

                    lblAssignUserRights.Visible = false;
                }
            }
        }

        #endregion END OF CLICK ON TOOLBAR'S TIMER

        /// <summary>
        /// Reads CollegeName and CampusEmail for campus code 10 into clsProgramVariables. Each
        /// column has its own try, so an error on one still lets the other be assigned, and a NULL
        /// value becomes an empty string through DBNull.ToString. With no matching row, both values
        /// keep whatever they held before. Errors from opening the connection or running the query
        /// are not caught here and pass to the caller.
        /// </summary>
        private void LoadCollegeNameAndEmail()
        {
            SqlConnection mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strStudentDetails = "";

            strStudentDetails = "SELECT CollegeName "
                              + "    ,CampusEmail "
                              + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults "
                              + "WHERE CampusCode = @CampusCode "
                              + "    ";

            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strStudentDetails;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = CommandType.Text;

            myCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = 10;

            SqlDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                try
                { clsProgramVariables.strCollegeName = myReader.GetValue(0).ToString(); }
                catch (Exception e)
                { string strError = e.Message; }

                try
                { clsProgramVariables.strCampusEmail = myReader.GetValue(1).ToString(); }
                catch (Exception e)
                { string strError = e.Message; }
            }
            myReader.Close();
            mySqlConnection.Close();
        }

        /// <summary>
        /// Reads the published version of the "VelnovioUpdate" executable from the website database
        /// and stores it, prefixed with "Build:  ", in strDatabaseBuildVersion. With no matching
        /// row the variable is left unchanged; with several rows the last one wins. Any error is
        /// shown in a message box and not rethrown, so start-up continues to the version
        /// comparison.
        /// </summary>
        private void ExtractAndSaveCurrentBuildVersion()
        {
            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strWebSite_DbConnString);
                mySqlConnection.Open();

                string strStudentDetails = "";

                strStudentDetails = "SELECT DocumentVersion "
                                  + " FROM  elvavel_ChilliWebSite01.dbo.ExeUpdate "
                                  + "WHERE DocCategory = @DocCategory AND DocDescription = @DocDescription "
                                  + "      AND FileExtension = @FileExtension "
                                  + "    ";

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = strStudentDetails;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = CommandType.Text;

                myCommand.Parameters.Add("@DocCategory", SqlDbType.VarChar).Value = "Velnovio Updates";
                myCommand.Parameters.Add("@DocDescription", SqlDbType.VarChar).Value = "VelnovioUpdate";
                myCommand.Parameters.Add("@FileExtension", SqlDbType.VarChar).Value = "exe";

                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    // The value is concatenated to the prefix, so a NULL version yields just
                    // "Build:  ".
                    clsProgramVariables.strDatabaseBuildVersion = "Build:  " + myReader.GetValue(0);
                }
                myReader.Close();

                mySqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: ExtractBuildVersionFromSqlDatabase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the VelnovioUpdate executable stored as a blob in the ExeUpdate table and writes
        /// it to C:\Velnovio\ProgramUpdates\VelnovioUpdate.exe. Connection and query errors are
        /// reported under the "RetrieveVelnovioExeFromSql_1" caption, and errors while writing
        /// under "_2". Neither kind is rethrown.
        /// </summary>
        private void RetrieveNewProgramFromWebsite()
        {
            // This is the same path the Tick handler later checks with File.Exists and starts, so
            // the two must stay identical.
            string strNewExeName = @"C:\Velnovio\ProgramUpdates\VelnovioUpdate.exe";

            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strWebSite_DbConnString);
                mySqlConnection.Open();

                string strReceiptPrinter = "";

                strReceiptPrinter = "SELECT DocImage "
                                  + " FROM  elvavel_ChilliWebSite01.dbo.ExeUpdate "
                                  + "WHERE DocCategory = @DocCategory AND DocDescription = @DocDescription "
                                  + "      AND FileExtension = @FileExtension "
                                  + "    ";

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = strReceiptPrinter;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = CommandType.Text;

                myCommand.Parameters.Add("@DocCategory", SqlDbType.VarChar).Value = "Velnovio Updates";
                myCommand.Parameters.Add("@DocDescription", SqlDbType.VarChar).Value = "VelnovioUpdate";
                myCommand.Parameters.Add("@FileExtension", SqlDbType.VarChar).Value = "exe";

                byte[] data = null;
                SqlDataReader myReader = myCommand.ExecuteReader();
                // Each matching row overwrites the same file, so with several rows the last row's
                // bytes remain. With no row, nothing is written and no message appears.
                while (myReader.Read())
                {
                    // A NULL DocImage cannot be cast to byte[]. That exception is raised outside
                    // the inner try blocks, so it lands in the outer catch and ends the loop.
                    data = (byte[])myReader.GetSqlBinary(0);

                    try
                    {
                        // The file is deleted first because FileMode.OpenOrCreate does not
                        // truncate an existing file. Writing a shorter image over a longer old
                        // file would leave the old file's trailing bytes in place.
                        if (File.Exists(strNewExeName))
                        {
                            try
                            {
                                File.Delete(strNewExeName);
                            }
                            catch (IOException ioExp)
                            {
                                // An IOException, such as the file still being in use, is ignored
                                // here. Other exceptions reach the enclosing catch and show a
                                // message. In both cases the write below is still attempted.
                                string strError = ioExp.ToString();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(strNewExeName + Environment.NewLine + e.Message, "Error deleting existing Velnovio file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    try
                    {
                        // OpenOrCreate creates the file but not the folder. If
                        // C:\Velnovio\ProgramUpdates is missing, FileStream throws and the catch
                        // below reports it.
                        using (FileStream fsNew = new FileStream(strNewExeName, FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            fsNew.Write(data, 0, data.Length);
                            fsNew.Flush();
                            fsNew.Close();
                        }

                        // Blocks on the modal dialog before the success message appears.
                        Time_Waster(6);
                        MessageBox.Show("The new EXE was Downloaded onto your computer. You can install the update from 'C:\\Velnovio\\ProgramUpdates\\VelnovioUpdate.exe'", "Velnovio Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error: RetrieveVelnovioExeFromSql_2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                myReader.Close();

                mySqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: RetrieveVelnovioExeFromSql_1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same steps as RetrieveNewProgramFromWebsite, but selects the row described
        /// as "VelnovioReports" and writes it to VelnovioReports.exe in the same folder. Its error
        /// captions use "RetrieveReportsFromSql" with the same _1 and _2 split for query and write
        /// failures.
        /// </summary>
        private void RetrieveNewReportsFromWebsite()
        {
            string strNewExeName = @"C:\Velnovio\ProgramUpdates\VelnovioReports.exe";

            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strWebSite_DbConnString);
                mySqlConnection.Open();

                string strReceiptPrinter = "";

                strReceiptPrinter = "SELECT DocImage "
                                  + " FROM  elvavel_ChilliWebSite01.dbo.ExeUpdate "
                                  + "WHERE DocCategory = @DocCategory AND DocDescription = @DocDescription "
                                  + "      AND FileExtension = @FileExtension "
                                  + "    ";

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = strReceiptPrinter;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = CommandType.Text;

                myCommand.Parameters.Add("@DocCategory", SqlDbType.VarChar).Value = "Velnovio Updates";
                // This description is the only difference in the query from the program download.
                myCommand.Parameters.Add("@DocDescription", SqlDbType.VarChar).Value = "VelnovioReports";
                myCommand.Parameters.Add("@FileExtension", SqlDbType.VarChar).Value = "exe";

                byte[] data = null;
                SqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    data = (byte[])myReader.GetSqlBinary(0);

                    try
                    {
                        // The existing file is deleted first for the same reason: OpenOrCreate
                        // keeps any old bytes beyond the new length.
                        if (File.Exists(strNewExeName))
                        {
                            try
                            {
                                File.Delete(strNewExeName);
                            }
                            catch (IOException ioExp)
                            {
                                // An IOException is ignored here and other exceptions are reported
                                // by the enclosing catch; either way the write below still runs.
                                string strError = ioExp.ToString();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(strNewExeName + Environment.NewLine + e.Message, "Error deleting existing Velnovio file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    try
                    {
                        using (FileStream fsNew = new FileStream(strNewExeName, FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            fsNew.Write(data, 0, data.Length);
                            fsNew.Flush();
                            fsNew.Close();
                        }

                        Time_Waster(6);
                        // After this message the Tick handler starts VelnovioReports.exe from the
                        // same folder if the file exists.
                        MessageBox.Show("The new reports where copied to your computer. The reports will now be deployed to the local reports folder.", "Velnovio Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error: RetrieveReportsFromSql_2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                myReader.Close();

                mySqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: RetrieveReportsFromSql_1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
