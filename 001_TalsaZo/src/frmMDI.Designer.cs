using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmMDI : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timer1 = new System.Windows.Forms.Timer(components);
            timer1.Enabled = true;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            MenuStrip1 = new System.Windows.Forms.MenuStrip();
            mnuSetup = new System.Windows.Forms.ToolStripMenuItem();
            mnuVelnovioUserManual2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupDefaultSettings = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupDefaultSettingsConfigureIni = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupDefaultSettingsClearTemporaryDatabase = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupCollege = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupCollegeCollegeInformation = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupCollegeCampusInformation = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupCollegeDocuments = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupCollegeDocumentsAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupCollegeDocumentsDelete = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupCollegeDocumentsView = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupClassRooms = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupClassRoomsAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupClassRoomsEdit = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupClassRoomsView = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupUserRights = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupUserRightsAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupUserRightsEditGroupRights = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupUserRightsAssignUserToGroup = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupUserRightsResetPassword = new System.Windows.Forms.ToolStripMenuItem();
            mnuDeleteUser = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupOffice365 = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupOffice365_GetOffice365ForFree = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupOffice365_UploadStaffAndStudents = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupDatabaseCategoryCodes = new System.Windows.Forms.ToolStripMenuItem();
            mnuSetupViewPostalCodes = new System.Windows.Forms.ToolStripMenuItem();
            mnuInternetSpeedtest = new System.Windows.Forms.ToolStripMenuItem();
            mnuGetOffice365ForFree = new System.Windows.Forms.ToolStripMenuItem();
            mnuStaff = new System.Windows.Forms.ToolStripMenuItem();
            mnuStaffInformation = new System.Windows.Forms.ToolStripMenuItem();
            mnuStaffInformationAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuStaffInformationEdit = new System.Windows.Forms.ToolStripMenuItem();
            mnuStaffInformationView = new System.Windows.Forms.ToolStripMenuItem();
            mnuStaffInformationResign = new System.Windows.Forms.ToolStripMenuItem();
            mnuStaffInformationReEmploy = new System.Windows.Forms.ToolStripMenuItem();
            mnuCourses = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesSubjects = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesSubjectsImport = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesSubjectsAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesSubjectsEdit = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesSubjectsView = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesSubjectsImportSubjectsFromExcel = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesClassGroup = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesClassGroupAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesClassGroupEdit = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesClassGroupView = new System.Windows.Forms.ToolStripMenuItem();
            mnuImportClassGroupFromPreviousTerm = new System.Windows.Forms.ToolStripMenuItem();
            mnuPrepareMoodleCSVFiles = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesMoveStudents = new System.Windows.Forms.ToolStripMenuItem();
            mnuCoursesUpdateStudSubjWithTestWeighting = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudents = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsSearchStudent = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsStudInfo = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsStudInfoNewStudent = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsStudInfoEditStudent = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsStudInfoView = new System.Windows.Forms.ToolStripMenuItem();
            mnuEditStudentEmployer = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsStudInfoViewOnlineRegisteredUsers = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsStudInfoUploadDocuments = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsStudInfoViewDocuments = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentSubjects = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentSubjectsAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentSubjectsDelete = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentSubjectsView = new System.Windows.Forms.ToolStripMenuItem();
            mnuAddAlternativeExamNumberForSpecificExamMonth = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsEmployers = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsEmployersAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsEmployersEdit = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsEmployersView = new System.Windows.Forms.ToolStripMenuItem();
            mnuBlacklistStudents = new System.Windows.Forms.ToolStripMenuItem();
            mnuBlacklistStudentsAddToList = new System.Windows.Forms.ToolStripMenuItem();
            mnuBlacklistStudentsRemoveFromList = new System.Windows.Forms.ToolStripMenuItem();
            mnuBlacklistStudentsView = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentCard = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentCardCapturePhoto = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentCardReprint = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentCard_TestCamera = new System.Windows.Forms.ToolStripMenuItem();
            mnuSmsOrEmailMessagesToStudents = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentsPreVelnovioResultsView = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentApplications = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentApplicationsImportData = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentApplicationsValidateData = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentApplicationsUploadOutstandingDocuments = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentApplicationsMakeOfferToStudent = new System.Windows.Forms.ToolStripMenuItem();
            mnuStudentApplicationsView = new System.Windows.Forms.ToolStripMenuItem();
            mnuTests = new System.Windows.Forms.ToolStripMenuItem();
            mnuTestsAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuAddManuallyCalculatedYearMark = new System.Windows.Forms.ToolStripMenuItem();
            mnuAddStudentISATMark = new System.Windows.Forms.ToolStripMenuItem();
            mnuAddTestMarksPerStudent = new System.Windows.Forms.ToolStripMenuItem();
            mnuCaptureProvisionalFinalMarks = new System.Windows.Forms.ToolStripMenuItem();
            mnuProvisionalMarksAssignStudentsToMarksheets = new System.Windows.Forms.ToolStripMenuItem();
            mnuProvisionalFinalMarksCaptureMarks = new System.Windows.Forms.ToolStripMenuItem();
            mnuRemoveDeleteStudentFromMarksheet = new System.Windows.Forms.ToolStripMenuItem();
            mnuProvisionalFinalMarksView = new System.Windows.Forms.ToolStripMenuItem();
            mnuTest_UnitStandards = new System.Windows.Forms.ToolStripMenuItem();
            mnuAttendance = new System.Windows.Forms.ToolStripMenuItem();
            mnuCaptureAttendance = new System.Windows.Forms.ToolStripMenuItem();
            mnuAttendanceReport = new System.Windows.Forms.ToolStripMenuItem();
            mnuAttendanceReportConfirmDataCaptured = new System.Windows.Forms.ToolStripMenuItem();
            mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            mnuVelnovioUserManual1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuReports_ViewCollegeDocuments = new System.Windows.Forms.ToolStripMenuItem();
            mnuReportsViewExamDates = new System.Windows.Forms.ToolStripMenuItem();
            mnuReportsClassRegisters = new System.Windows.Forms.ToolStripMenuItem();
            mnuReportsClassListWithMarks = new System.Windows.Forms.ToolStripMenuItem();
            mnuReportsProgressReport = new System.Windows.Forms.ToolStripMenuItem();
            mnuQCTOUnitStandardStatementOfResults = new System.Windows.Forms.ToolStripMenuItem();
            mnuStatistics = new System.Windows.Forms.ToolStripMenuItem();
            mnuStatisticsHeadSubjectCount = new System.Windows.Forms.ToolStripMenuItem();
            mnuSubjectRegistrationControlListPerDay = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartment = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentExamDates = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentImportExamDates = new System.Windows.Forms.ToolStripMenuItem();
            mnuExamDates_ImportExistingDatesIntoNewTerm = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentEditExamDates = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentAddExamDates = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentSendEnrollments = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentSendYearMarks = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentExamResults = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentImportExamResults = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentManuallyCapExamResults = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentImportPreVelnovioResults = new System.Windows.Forms.ToolStripMenuItem();
            mnuExmInvigilation = new System.Windows.Forms.ToolStripMenuItem();
            mnuExmInvigLoadData = new System.Windows.Forms.ToolStripMenuItem();
            mnuExmInvigAssignInvigilators = new System.Windows.Forms.ToolStripMenuItem();
            mnuExmInvigReports = new System.Windows.Forms.ToolStripMenuItem();
            mnuEduDepartmentQCTOLearnerDataSubmission = new System.Windows.Forms.ToolStripMenuItem();
            mnuFinance = new System.Windows.Forms.ToolStripMenuItem();
            mnuFinanceSubjectFee = new System.Windows.Forms.ToolStripMenuItem();
            mnuFinanceSubjectFeeAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuFinanceSubjectFeeEdit = new System.Windows.Forms.ToolStripMenuItem();
            mnuFinanceSubjectFeeView = new System.Windows.Forms.ToolStripMenuItem();
            mnuImportClassFeesFromPreviousExamMonth = new System.Windows.Forms.ToolStripMenuItem();
            mnuFinancePastel = new System.Windows.Forms.ToolStripMenuItem();
            mnuPastelHelp = new System.Windows.Forms.ToolStripMenuItem();
            mnuImportPastelGLAccountNumbers = new System.Windows.Forms.ToolStripMenuItem();
            mnuChangeGeneralLedgerAccountStatus = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            mnuVerifyVelnovioStudentsAreInPastel = new System.Windows.Forms.ToolStripMenuItem();
            mnuExportStudentInformationPastelFormat = new System.Windows.Forms.ToolStripMenuItem();
            mnuFinancePastelExportInvoices = new System.Windows.Forms.ToolStripMenuItem();
            mnuViewSavedPastelDocuments = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            mnuEditPastelAccountNumber = new System.Windows.Forms.ToolStripMenuItem();
            mnuViewEditPastelAccLogFile = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            mnuVerifyVelnovioInvoicesAreInPastel = new System.Windows.Forms.ToolStripMenuItem();
            mnuInvoices = new System.Windows.Forms.ToolStripMenuItem();
            mnuInvoicesView = new System.Windows.Forms.ToolStripMenuItem();
            mnuInvoiceAdd = new System.Windows.Forms.ToolStripMenuItem();
            mnuPrintScreen = new System.Windows.Forms.ToolStripMenuItem();
            mnuViewProgramUpdates = new System.Windows.Forms.ToolStripMenuItem();
            lblProgramOutOfDate = new System.Windows.Forms.Label();
            lblAssignUserRights = new System.Windows.Forms.Label();
            
            MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip1
            // 
            MenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
            this.mnuSetup,
            this.mnuStaff,
            this.mnuCourses,
            this.mnuStudents,
            this.mnuTests,
            this.mnuAttendance,
            this.mnuReports,
            this.mnuEduDepartment,
            this.mnuFinance,
            this.mnuPrintScreen,
            this.mnuViewProgramUpdates});
            MenuStrip1.Location = new System.Drawing.Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            MenuStrip1.Size = new System.Drawing.Size(1347, 30);
            MenuStrip1.TabIndex = 3;
            MenuStrip1.Text = "MenuStrip1";
            // 
            // mnuSetup
            // 
            this.mnuSetup.AutoSize = false;
            this.mnuSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVelnovioUserManual2,
            this.mnuSetupDefaultSettings,
            this.mnuSetupCollege,
            this.mnuSetupCollegeDocuments,
            this.mnuSetupClassRooms,
            this.mnuSetupUserRights,
            this.mnuSetupOffice365,
            this.mnuSetupDatabaseCategoryCodes,
            this.mnuSetupViewPostalCodes,
            this.mnuInternetSpeedtest,
            this.mnuGetOffice365ForFree});
            this.mnuSetup.Image = global::TalsaZo.Properties.Resources.configuration_toolbox;
            this.mnuSetup.Name = "mnuSetup";
            this.mnuSetup.Size = new System.Drawing.Size(122, 20);
            this.mnuSetup.Text = "Setup";
            this.mnuSetup.Enabled = false;
            // 
            // mnuVelnovioUserManual2
            // 
            this.mnuVelnovioUserManual2.Image = global::TalsaZo.Properties.Resources.book_maual;
            this.mnuVelnovioUserManual2.Name = "mnuVelnovioUserManual2";
            this.mnuVelnovioUserManual2.Size = new System.Drawing.Size(208, 22);
            this.mnuVelnovioUserManual2.Text = "Velnovio User Manual";
            this.mnuVelnovioUserManual2.Click += new System.EventHandler(this.mnuVelnovioUserManual2_Click);
            // 
            // mnuSetupDefaultSettings
            // 
            this.mnuSetupDefaultSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupDefaultSettingsConfigureIni,
            this.mnuSetupDefaultSettingsClearTemporaryDatabase});
            this.mnuSetupDefaultSettings.Image = global::TalsaZo.Properties.Resources.settings;
            this.mnuSetupDefaultSettings.Name = "mnuSetupDefaultSettings";
            this.mnuSetupDefaultSettings.Size = new System.Drawing.Size(208, 22);
            this.mnuSetupDefaultSettings.Text = "Default Settings";
            this.mnuSetupDefaultSettings.Enabled = false;
            // 
            // mnuSetupDefaultSettingsConfigureIni
            // 
            this.mnuSetupDefaultSettingsConfigureIni.Enabled = false;
            this.mnuSetupDefaultSettingsConfigureIni.Name = "mnuSetupDefaultSettingsConfigureIni";
            this.mnuSetupDefaultSettingsConfigureIni.Size = new System.Drawing.Size(246, 22);
            this.mnuSetupDefaultSettingsConfigureIni.Text = "Configure INI file";
            this.mnuSetupDefaultSettingsConfigureIni.Click += new System.EventHandler(this.mnuSetupDefaultSettingsConfigureIni_Click);
            // 
            // mnuSetupDefaultSettingsClearTemporaryDatabase
            // 
            this.mnuSetupDefaultSettingsClearTemporaryDatabase.Enabled = false;
            this.mnuSetupDefaultSettingsClearTemporaryDatabase.Image = global::TalsaZo.Properties.Resources.shrink_compact;
            this.mnuSetupDefaultSettingsClearTemporaryDatabase.Name = "mnuSetupDefaultSettingsClearTemporaryDatabase";
            this.mnuSetupDefaultSettingsClearTemporaryDatabase.Size = new System.Drawing.Size(246, 22);
            this.mnuSetupDefaultSettingsClearTemporaryDatabase.Text = "Clear Temporary Database Tables";
            this.mnuSetupDefaultSettingsClearTemporaryDatabase.Click += new System.EventHandler(this.mnuSetupDefaultSettingsClearTemporaryDatabase_Click);
            // 
            // mnuSetupCollege
            // 
            this.mnuSetupCollege.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupCollegeCollegeInformation,
            this.mnuSetupCollegeCampusInformation});
            this.mnuSetupCollege.Image = global::TalsaZo.Properties.Resources.college_campus;
            this.mnuSetupCollege.Name = "mnuSetupCollege";
            this.mnuSetupCollege.Size = new System.Drawing.Size(208, 22);
            this.mnuSetupCollege.Text = "College";
            this.mnuSetupCollege.Enabled = false;
            // 
            // mnuSetupCollegeCollegeInformation
            // 
            this.mnuSetupCollegeCollegeInformation.Enabled = false;
            this.mnuSetupCollegeCollegeInformation.Name = "mnuSetupCollegeCollegeInformation";
            this.mnuSetupCollegeCollegeInformation.Size = new System.Drawing.Size(184, 22);
            this.mnuSetupCollegeCollegeInformation.Text = "College Information";
            this.mnuSetupCollegeCollegeInformation.Click += new System.EventHandler(this.mnuSetupCollegeCollegeInformation_Click);
            // 
            // mnuSetupCollegeCampusInformation
            // 
            this.mnuSetupCollegeCampusInformation.Image = global::TalsaZo.Properties.Resources.college_campus1;
            this.mnuSetupCollegeCampusInformation.Name = "mnuSetupCollegeCampusInformation";
            this.mnuSetupCollegeCampusInformation.Size = new System.Drawing.Size(184, 22);
            this.mnuSetupCollegeCampusInformation.Text = "Campus Information";
            this.mnuSetupCollegeCampusInformation.Click += new System.EventHandler(this.mnuSetupCollegeCampusInformation_Click);
            // 
            // mnuSetupCollegeDocuments
            // 
            this.mnuSetupCollegeDocuments.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupCollegeDocumentsAdd,
            this.mnuSetupCollegeDocumentsDelete,
            this.mnuSetupCollegeDocumentsView});
            this.mnuSetupCollegeDocuments.Image = global::TalsaZo.Properties.Resources.file_collection;
            this.mnuSetupCollegeDocuments.Name = "mnuSetupCollegeDocuments";
            this.mnuSetupCollegeDocuments.Size = new System.Drawing.Size(208, 22);
            this.mnuSetupCollegeDocuments.Text = "College Documents";
            this.mnuSetupCollegeDocuments.Enabled = false;
            // 
            // mnuSetupCollegeDocumentsAdd
            // 
            this.mnuSetupCollegeDocumentsAdd.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuSetupCollegeDocumentsAdd.Name = "mnuSetupCollegeDocumentsAdd";
            this.mnuSetupCollegeDocumentsAdd.Size = new System.Drawing.Size(107, 22);
            this.mnuSetupCollegeDocumentsAdd.Text = "Add";
            this.mnuSetupCollegeDocumentsAdd.Click += new System.EventHandler(this.mnuSetupCollegeDocumentsAdd_Click);
            // 
            // mnuSetupCollegeDocumentsDelete
            // 
            this.mnuSetupCollegeDocumentsDelete.Image = global::TalsaZo.Properties.Resources.delete;
            this.mnuSetupCollegeDocumentsDelete.Name = "mnuSetupCollegeDocumentsDelete";
            this.mnuSetupCollegeDocumentsDelete.Size = new System.Drawing.Size(107, 22);
            this.mnuSetupCollegeDocumentsDelete.Text = "Delete";
            this.mnuSetupCollegeDocumentsDelete.Click += new System.EventHandler(this.mnuSetupCollegeDocumentsDelete_Click);
            // 
            // mnuSetupCollegeDocumentsView
            // 
            this.mnuSetupCollegeDocumentsView.Image = global::TalsaZo.Properties.Resources.view_document;
            this.mnuSetupCollegeDocumentsView.Name = "mnuSetupCollegeDocumentsView";
            this.mnuSetupCollegeDocumentsView.Size = new System.Drawing.Size(107, 22);
            this.mnuSetupCollegeDocumentsView.Text = "View";
            this.mnuSetupCollegeDocumentsView.Click += new System.EventHandler(this.mnuSetupCollegeDocumentsView_Click);
            // 
            // mnuSetupClassRooms
            // 
            this.mnuSetupClassRooms.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupClassRoomsAdd,
            this.mnuSetupClassRoomsEdit,
            this.mnuSetupClassRoomsView});
            this.mnuSetupClassRooms.Image = global::TalsaZo.Properties.Resources.classroom;
            this.mnuSetupClassRooms.Name = "mnuSetupClassRooms";
            this.mnuSetupClassRooms.Size = new System.Drawing.Size(208, 22);
            this.mnuSetupClassRooms.Text = "Class Rooms";
            this.mnuSetupClassRooms.Enabled = false;
            // 
            // mnuSetupClassRoomsAdd
            // 
            this.mnuSetupClassRoomsAdd.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuSetupClassRoomsAdd.Name = "mnuSetupClassRoomsAdd";
            this.mnuSetupClassRoomsAdd.Size = new System.Drawing.Size(99, 22);
            this.mnuSetupClassRoomsAdd.Text = "Add";
            this.mnuSetupClassRoomsAdd.Enabled = false;
            this.mnuSetupClassRoomsAdd.Click += new System.EventHandler(this.mnuSetupClassRoomsAdd_Click);
            // 
            // mnuSetupClassRoomsEdit
            // 
            this.mnuSetupClassRoomsEdit.Image = global::TalsaZo.Properties.Resources.edit2;
            this.mnuSetupClassRoomsEdit.Name = "mnuSetupClassRoomsEdit";
            this.mnuSetupClassRoomsEdit.Size = new System.Drawing.Size(99, 22);
            this.mnuSetupClassRoomsEdit.Text = "Edit";
            this.mnuSetupClassRoomsEdit.Enabled = false;
            this.mnuSetupClassRoomsEdit.Click += new System.EventHandler(this.mnuSetupClassRoomsEdit_Click);
            // 
            // mnuSetupClassRoomsView
            // 
            this.mnuSetupClassRoomsView.Image = global::TalsaZo.Properties.Resources.view_document;
            this.mnuSetupClassRoomsView.Name = "mnuSetupClassRoomsView";
            this.mnuSetupClassRoomsView.Size = new System.Drawing.Size(99, 22);
            this.mnuSetupClassRoomsView.Text = "View";
            this.mnuSetupClassRoomsView.Enabled = false;
            this.mnuSetupClassRoomsView.Click += new System.EventHandler(this.mnuSetupClassRoomsView_Click);
            // 
            // mnuSetupUserRights
            // 
            this.mnuSetupUserRights.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupUserRightsAddGroup,
            this.mnuSetupUserRightsEditGroupRights,
            this.mnuSetupUserRightsAssignUserToGroup,
            this.mnuSetupUserRightsResetPassword,
            this.mnuDeleteUser});
            this.mnuSetupUserRights.Image = global::TalsaZo.Properties.Resources.assign_user_rights;
            this.mnuSetupUserRights.Name = "mnuSetupUserRights";
            this.mnuSetupUserRights.Size = new System.Drawing.Size(208, 22);
            this.mnuSetupUserRights.Text = "User Rights";
            this.mnuSetupUserRights.Enabled = false;
            // 
            // mnuSetupUserRightsAddGroup
            // 
            this.mnuSetupUserRightsAddGroup.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuSetupUserRightsAddGroup.Name = "mnuSetupUserRightsAddGroup";
            this.mnuSetupUserRightsAddGroup.Size = new System.Drawing.Size(278, 22);
            this.mnuSetupUserRightsAddGroup.Text = "Add Group";
            this.mnuSetupUserRightsAddGroup.Enabled = false;
            this.mnuSetupUserRightsAddGroup.Click += new System.EventHandler(this.mnuSetupUserRightsAddGroup_Click);
            // 
            // mnuSetupUserRightsEditGroupRights
            // 
            this.mnuSetupUserRightsEditGroupRights.Image = global::TalsaZo.Properties.Resources.edit2;
            this.mnuSetupUserRightsEditGroupRights.Name = "mnuSetupUserRightsEditGroupRights";
            this.mnuSetupUserRightsEditGroupRights.Size = new System.Drawing.Size(278, 22);
            this.mnuSetupUserRightsEditGroupRights.Text = "Edit Group Rights";
            this.mnuSetupUserRightsEditGroupRights.Enabled = false;
            this.mnuSetupUserRightsEditGroupRights.Click += new System.EventHandler(this.mnuSetupUserRightsEditGroupRights_Click);
            // 
            // mnuSetupUserRightsAssignUserToGroup
            // 
            this.mnuSetupUserRightsAssignUserToGroup.Image = global::TalsaZo.Properties.Resources.user_group1;
            this.mnuSetupUserRightsAssignUserToGroup.Name = "mnuSetupUserRightsAssignUserToGroup";
            this.mnuSetupUserRightsAssignUserToGroup.Size = new System.Drawing.Size(278, 22);
            this.mnuSetupUserRightsAssignUserToGroup.Text = "Assign User To Group (Reset Password)";
            this.mnuSetupUserRightsAssignUserToGroup.Enabled = false;
            this.mnuSetupUserRightsAssignUserToGroup.Click += new System.EventHandler(this.mnuSetupUserRightsAssignUserToGroup_Click);
            // 
            // mnuSetupUserRightsResetPassword
            // 
            this.mnuSetupUserRightsResetPassword.Image = global::TalsaZo.Properties.Resources.change_password;
            this.mnuSetupUserRightsResetPassword.Name = "mnuSetupUserRightsResetPassword";
            this.mnuSetupUserRightsResetPassword.Size = new System.Drawing.Size(278, 22);
            this.mnuSetupUserRightsResetPassword.Text = "Change User Password";
            this.mnuSetupUserRightsResetPassword.Enabled = false;
            this.mnuSetupUserRightsResetPassword.Click += new System.EventHandler(this.mnuSetupUserRightsResetPassword_Click);


            this.mnuDeleteUser.Image = global::TalsaZo.Properties.Resources.delete;
            this.mnuDeleteUser.Name = "mnuDeleteUser";
            this.mnuDeleteUser.Size = new System.Drawing.Size(278, 22);
            this.mnuDeleteUser.Text = "Delete User";
            this.mnuDeleteUser.Enabled = false;
            this.mnuDeleteUser.Click += new System.EventHandler(this.mnuDeleteUser_Click);
            // 
            // mnuSetupOffice365
            // 
            this.mnuSetupOffice365.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetupOffice365_GetOffice365ForFree,
            this.mnuSetupOffice365_UploadStaffAndStudents});
            this.mnuSetupOffice365.Image = global::TalsaZo.Properties.Resources.office365;
            this.mnuSetupOffice365.Name = "mnuSetupOffice365";
            this.mnuSetupOffice365.Size = new System.Drawing.Size(208, 22);
            this.mnuSetupOffice365.Text = "Office 365";
            this.mnuSetupOffice365.Enabled = false;
            // 
            // mnuSetupOffice365_GetOffice365ForFree
            // 
            this.mnuSetupOffice365_GetOffice365ForFree.Name = "mnuSetupOffice365_GetOffice365ForFree";
            this.mnuSetupOffice365_GetOffice365ForFree.Size = new System.Drawing.Size(211, 22);
            this.mnuSetupOffice365_GetOffice365ForFree.Text = "Get Office 365 for Free";
            this.mnuSetupOffice365_GetOffice365ForFree.Click += new System.EventHandler(this.mnuSetupOffice365_GetOffice365ForFree_Click);
            // 
            // mnuSetupOffice365_UploadStaffAndStudents
            // 
            this.mnuSetupOffice365_UploadStaffAndStudents.Name = "mnuSetupOffice365_UploadStaffAndStudents";
            this.mnuSetupOffice365_UploadStaffAndStudents.Size = new System.Drawing.Size(211, 22);
            this.mnuSetupOffice365_UploadStaffAndStudents.Text = "Upload Staff and Students";
            this.mnuSetupOffice365_UploadStaffAndStudents.Click += new System.EventHandler(this.mnuSetupOffice365_UploadStaffAndStudents_Click);
            // 
            // mnuSetupDatabaseCategoryCodes
            // 
            this.mnuSetupDatabaseCategoryCodes.Name = "mnuSetupDatabaseCategoryCodes";
            this.mnuSetupDatabaseCategoryCodes.Size = new System.Drawing.Size(208, 22);
            this.mnuSetupDatabaseCategoryCodes.Text = "View Database Key Codes";
            this.mnuSetupDatabaseCategoryCodes.Enabled = false;
            this.mnuSetupDatabaseCategoryCodes.Click += new System.EventHandler(this.mnuSetupDatabaseCategoryCodes_Click);
            // 
            // mnuSetupViewPostalCodes
            // 
            this.mnuSetupViewPostalCodes.Name = "mnuSetupViewPostalCodes";
            this.mnuSetupViewPostalCodes.Size = new System.Drawing.Size(208, 22);
            this.mnuSetupViewPostalCodes.Text = "Postal Codes";
            this.mnuSetupViewPostalCodes.Click += new System.EventHandler(this.mnuSetupViewPostalCodes_Click);
            // 
            // mnuInternetSpeedtest
            // 
            this.mnuInternetSpeedtest.Name = "mnuInternetSpeedtest";
            this.mnuInternetSpeedtest.Size = new System.Drawing.Size(208, 22);
            this.mnuInternetSpeedtest.Text = "Internet Speed Test";
            this.mnuInternetSpeedtest.Visible = false;
            this.mnuInternetSpeedtest.Click += new System.EventHandler(this.mnuInternetSpeedtest_Click);
            // 
            // mnuGetOffice365ForFree
            // 
            this.mnuGetOffice365ForFree.Name = "mnuGetOffice365ForFree";
            this.mnuGetOffice365ForFree.Size = new System.Drawing.Size(208, 22);
            this.mnuGetOffice365ForFree.Text = "Get Office 365 for Free";
            // 
            // mnuStaff
            // 
            this.mnuStaff.AutoSize = false;
            this.mnuStaff.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStaffInformation});
            this.mnuStaff.Image = global::TalsaZo.Properties.Resources.college_staff;
            this.mnuStaff.Name = "mnuStaff";
            this.mnuStaff.Size = new System.Drawing.Size(85, 20);
            this.mnuStaff.Text = "Staff";
            this.mnuStaff.BackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.mnuStaff.Enabled = false;
            // 
            // mnuStaffInformation
            // 
            this.mnuStaffInformation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStaffInformationAdd,
            this.mnuStaffInformationEdit,
            this.mnuStaffInformationView,
            this.mnuStaffInformationResign
            ,this.mnuStaffInformationReEmploy});
            this.mnuStaffInformation.Name = "mnuStaffInformation";
            this.mnuStaffInformation.Size = new System.Drawing.Size(185, 22);
            this.mnuStaffInformation.Text = "Personal Information";
            this.mnuStaffInformation.Enabled = false;
            // 
            // mnuStaffInformationAdd
            // 
            this.mnuStaffInformationAdd.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuStaffInformationAdd.Name = "mnuStaffInformationAdd";
            this.mnuStaffInformationAdd.Size = new System.Drawing.Size(132, 22);
            this.mnuStaffInformationAdd.Text = "Add";
            this.mnuStaffInformationAdd.Enabled = false;
            this.mnuStaffInformationAdd.Click += new System.EventHandler(this.mnuStaffInformationAdd_Click);
            // 
            // mnuStaffInformationEdit
            // 
            this.mnuStaffInformationEdit.Image = global::TalsaZo.Properties.Resources.edit3;
            this.mnuStaffInformationEdit.Name = "mnuStaffInformationEdit";
            this.mnuStaffInformationEdit.Size = new System.Drawing.Size(132, 22);
            this.mnuStaffInformationEdit.Text = "Edit";
            this.mnuStaffInformationEdit.Enabled = false;
            this.mnuStaffInformationEdit.Click += new System.EventHandler(this.mnuStaffInformationEdit_Click);
            // 
            // mnuStaffInformationView
            // 
            this.mnuStaffInformationView.Image = global::TalsaZo.Properties.Resources.view_search;
            this.mnuStaffInformationView.Name = "mnuStaffInformationView";
            this.mnuStaffInformationView.Size = new System.Drawing.Size(132, 22);
            this.mnuStaffInformationView.Text = "View";
            this.mnuStaffInformationView.Enabled = false;
            this.mnuStaffInformationView.Click += new System.EventHandler(this.mnuStaffInformationView_Click);
            // 
            // mnuStaffInformationResign
            // 
            this.mnuStaffInformationResign.Image = global::TalsaZo.Properties.Resources.resignation;
            this.mnuStaffInformationResign.Name = "mnuStaffInformationResign";
            this.mnuStaffInformationResign.Size = new System.Drawing.Size(132, 22);
            this.mnuStaffInformationResign.Text = "Resign";
            this.mnuStaffInformationResign.Enabled = false;
            this.mnuStaffInformationResign.Click += new System.EventHandler(this.mnuStaffInformationResign_Click);
            // 
            // mnuStaffInformationReEmploy
            // 
            this.mnuStaffInformationReEmploy.Name = "mnuStaffInformationReEmploy";
            this.mnuStaffInformationReEmploy.Size = new System.Drawing.Size(132, 22);
            this.mnuStaffInformationReEmploy.Text = "Re-employ";
            this.mnuStaffInformationReEmploy.Enabled = false;
            this.mnuStaffInformationReEmploy.Click += new System.EventHandler(this.mnuStaffInformationReEmploy_Click);

            // 
            // mnuCourses
            // 
            this.mnuCourses.AutoSize = false;
            this.mnuCourses.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCoursesSubjects,
            this.mnuCoursesClassGroup,
            this.mnuCoursesMoveStudents,
            this.mnuCoursesUpdateStudSubjWithTestWeighting});
            this.mnuCourses.Image = global::TalsaZo.Properties.Resources.library;
            this.mnuCourses.Name = "mnuCourses";
            this.mnuCourses.Size = new System.Drawing.Size(122, 20);
            this.mnuCourses.Text = "Courses";
            this.mnuCourses.Enabled = false;
            // 
            // mnuCoursesSubjects
            // 
            this.mnuCoursesSubjects.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCoursesSubjectsImport,
            this.mnuCoursesSubjectsAdd,
            this.mnuCoursesSubjectsEdit,
            this.mnuCoursesSubjectsView,
            this.mnuCoursesSubjectsImportSubjectsFromExcel});
            this.mnuCoursesSubjects.Image = global::TalsaZo.Properties.Resources.books;
            this.mnuCoursesSubjects.Name = "mnuCoursesSubjects";
            this.mnuCoursesSubjects.Size = new System.Drawing.Size(310, 22);
            this.mnuCoursesSubjects.Text = "Course Subjects";
            this.mnuCoursesSubjects.Enabled = false;
            // 
            // mnuCoursesSubjectsImport
            // 
            this.mnuCoursesSubjectsImport.Image = global::TalsaZo.Properties.Resources.email_send_Import;
            this.mnuCoursesSubjectsImport.Name = "mnuCoursesSubjectsImport";
            this.mnuCoursesSubjectsImport.Size = new System.Drawing.Size(286, 22);
            this.mnuCoursesSubjectsImport.Text = "Import Subjects From Exam Department";
            this.mnuCoursesSubjectsImport.Enabled = false;
            this.mnuCoursesSubjectsImport.Click += new System.EventHandler(this.mnuCoursesSubjectsImport_Click);
            // 
            // mnuCoursesSubjectsAdd
            // 
            this.mnuCoursesSubjectsAdd.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuCoursesSubjectsAdd.Name = "mnuCoursesSubjectsAdd";
            this.mnuCoursesSubjectsAdd.Size = new System.Drawing.Size(286, 22);
            this.mnuCoursesSubjectsAdd.Text = "Add";
            this.mnuCoursesSubjectsAdd.Enabled = false;
            this.mnuCoursesSubjectsAdd.Click += new System.EventHandler(this.mnuCoursesSubjectsAdd_Click);
            // 
            // mnuCoursesSubjectsEdit
            // 
            this.mnuCoursesSubjectsEdit.Image = global::TalsaZo.Properties.Resources.edit3;
            this.mnuCoursesSubjectsEdit.Name = "mnuCoursesSubjectsEdit";
            this.mnuCoursesSubjectsEdit.Size = new System.Drawing.Size(286, 22);
            this.mnuCoursesSubjectsEdit.Text = "Edit (Test Weightings and Subject Info)";
            this.mnuCoursesSubjectsEdit.Enabled = false;
            this.mnuCoursesSubjectsEdit.Click += new System.EventHandler(this.mnuCoursesSubjectsEdit_Click);
            // 
            // mnuCoursesSubjectsView
            // 
            this.mnuCoursesSubjectsView.Image = global::TalsaZo.Properties.Resources.view_search;
            this.mnuCoursesSubjectsView.Name = "mnuCoursesSubjectsView";
            this.mnuCoursesSubjectsView.Size = new System.Drawing.Size(286, 22);
            this.mnuCoursesSubjectsView.Text = "View";
            this.mnuCoursesSubjectsView.Enabled = false;
            this.mnuCoursesSubjectsView.Click += new System.EventHandler(this.mnuCoursesSubjectsView_Click);
            // 
            // mnuCoursesSubjectsImportSubjectsFromExcel
            // 
            this.mnuCoursesSubjectsImportSubjectsFromExcel.Name = "mnuCoursesSubjectsImportSubjectsFromExcel";
            this.mnuCoursesSubjectsImportSubjectsFromExcel.Size = new System.Drawing.Size(286, 22);
            this.mnuCoursesSubjectsImportSubjectsFromExcel.Text = "Import Subjects From Excel";
            this.mnuCoursesSubjectsImportSubjectsFromExcel.Click += new System.EventHandler(this.mnuCoursesSubjectsImportSubjectsFromExcel_Click);
            // 
            // mnuCoursesClassGroup
            // 
            this.mnuCoursesClassGroup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCoursesClassGroupAdd,
            this.mnuCoursesClassGroupEdit,
            this.mnuCoursesClassGroupView,
            this.mnuImportClassGroupFromPreviousTerm,
            this.mnuPrepareMoodleCSVFiles});
            this.mnuCoursesClassGroup.Image = global::TalsaZo.Properties.Resources.user_group2;
            this.mnuCoursesClassGroup.Name = "mnuCoursesClassGroup";
            this.mnuCoursesClassGroup.Size = new System.Drawing.Size(310, 22);
            this.mnuCoursesClassGroup.Text = "Class Groups";
            this.mnuCoursesClassGroup.Enabled = false;
            // 
            // mnuCoursesClassGroupAdd
            // 
            this.mnuCoursesClassGroupAdd.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuCoursesClassGroupAdd.Name = "mnuCoursesClassGroupAdd";
            this.mnuCoursesClassGroupAdd.Size = new System.Drawing.Size(373, 22);
            this.mnuCoursesClassGroupAdd.Text = "Create new Group / Add subjects to existing group";
            this.mnuCoursesClassGroupAdd.Enabled = false;
            this.mnuCoursesClassGroupAdd.Click += new System.EventHandler(this.mnuCoursesClassGroupAdd_Click);
            // 
            // mnuCoursesClassGroupEdit
            // 
            this.mnuCoursesClassGroupEdit.Image = global::TalsaZo.Properties.Resources.edit3;
            this.mnuCoursesClassGroupEdit.Name = "mnuCoursesClassGroupEdit";
            this.mnuCoursesClassGroupEdit.Size = new System.Drawing.Size(373, 22);
            this.mnuCoursesClassGroupEdit.Text = "Edit (Period / Lecturer / RoomNo / Utilization / Capacity)";
            this.mnuCoursesClassGroupEdit.Enabled = false;
            this.mnuCoursesClassGroupEdit.Click += new System.EventHandler(this.mnuCoursesClassGroupEdit_Click);
            // 
            // mnuCoursesClassGroupView
            // 
            this.mnuCoursesClassGroupView.Image = global::TalsaZo.Properties.Resources.view_search;
            this.mnuCoursesClassGroupView.Name = "mnuCoursesClassGroupView";
            this.mnuCoursesClassGroupView.Size = new System.Drawing.Size(373, 22);
            this.mnuCoursesClassGroupView.Text = "View";
            this.mnuCoursesClassGroupView.Enabled = false;
            this.mnuCoursesClassGroupView.Click += new System.EventHandler(this.mnuCoursesClassGroupView_Click);
            // 
            // mnuImportClassGroupFromPreviousTerm
            // 
            this.mnuImportClassGroupFromPreviousTerm.Image = global::TalsaZo.Properties.Resources.email_send_Import;
            this.mnuImportClassGroupFromPreviousTerm.Name = "mnuImportClassGroupFromPreviousTerm";
            this.mnuImportClassGroupFromPreviousTerm.Size = new System.Drawing.Size(373, 22);
            this.mnuImportClassGroupFromPreviousTerm.Text = "Import Class groups from Previous Exam Month";
            this.mnuImportClassGroupFromPreviousTerm.Enabled = false;
            this.mnuImportClassGroupFromPreviousTerm.Click += new System.EventHandler(this.mnuImportClassGroupFromPreviousTerm_Click);
            // 
            // mnuPrepareMoodleCSVFiles
            // 
            this.mnuPrepareMoodleCSVFiles.Image = global::TalsaZo.Properties.Resources.moodle;
            this.mnuPrepareMoodleCSVFiles.Name = "mnuPrepareMoodleCSVFiles";
            this.mnuPrepareMoodleCSVFiles.Size = new System.Drawing.Size(373, 22);
            this.mnuPrepareMoodleCSVFiles.Text = "Prepare Moodle CSV files";
            this.mnuPrepareMoodleCSVFiles.Click += new System.EventHandler(this.mnuPrepareMoodleCSVFiles_Click);
            // 
            // mnuCoursesMoveStudents
            // 
            this.mnuCoursesMoveStudents.Image = global::TalsaZo.Properties.Resources.next;
            this.mnuCoursesMoveStudents.Name = "mnuCoursesMoveStudents";
            this.mnuCoursesMoveStudents.Size = new System.Drawing.Size(310, 22);
            this.mnuCoursesMoveStudents.Text = "Move Students to new period";
            this.mnuCoursesMoveStudents.Enabled = false;
            this.mnuCoursesMoveStudents.Click += new System.EventHandler(this.mnuCoursesMoveStudents_Click);
            // 
            // mnuCoursesUpdateStudSubjWithTestWeighting
            // 
            this.mnuCoursesUpdateStudSubjWithTestWeighting.Image = global::TalsaZo.Properties.Resources.test_paper;
            this.mnuCoursesUpdateStudSubjWithTestWeighting.Name = "mnuCoursesUpdateStudSubjWithTestWeighting";
            this.mnuCoursesUpdateStudSubjWithTestWeighting.Size = new System.Drawing.Size(310, 22);
            this.mnuCoursesUpdateStudSubjWithTestWeighting.Text = "Update Student Subjects with Test Weighting";
            this.mnuCoursesUpdateStudSubjWithTestWeighting.Enabled = false;
            this.mnuCoursesUpdateStudSubjWithTestWeighting.Click += new System.EventHandler(this.mnuCoursesUpdateStudSubjWithTestWeighting_Click);
            // 
            // mnuStudents
            // 
            this.mnuStudents.AutoSize = false;
            this.mnuStudents.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mnuStudents.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStudentsSearchStudent,
            this.mnuStudentsStudInfo,
            this.mnuStudentSubjects,
            this.mnuStudentsEmployers,
            this.mnuBlacklistStudents,
            this.mnuStudentCard,
            this.mnuSmsOrEmailMessagesToStudents,
            this.mnuStudentsPreVelnovioResultsView,
            this.mnuStudentApplications});
            this.mnuStudents.Image = global::TalsaZo.Properties.Resources.students;
            this.mnuStudents.Name = "mnuStudents";
            this.mnuStudents.Size = new System.Drawing.Size(122, 20);
            this.mnuStudents.Text = "Students";
            this.mnuStudents.Enabled = false;
            // 
            // mnuStudentsSearchStudent
            // 
            this.mnuStudentsSearchStudent.Image = global::TalsaZo.Properties.Resources.view_search;
            this.mnuStudentsSearchStudent.Name = "mnuStudentsSearchStudent";
            this.mnuStudentsSearchStudent.Size = new System.Drawing.Size(263, 30);
            this.mnuStudentsSearchStudent.Text = "Search for a Student";
            this.mnuStudentsSearchStudent.Enabled = false;
            this.mnuStudentsSearchStudent.Click += new System.EventHandler(this.mnuStudentsSearchStudent_Click);
            // 
            // mnuStudentsStudInfo
            // 
            this.mnuStudentsStudInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStudentsStudInfoNewStudent,
            this.mnuStudentsStudInfoEditStudent,
            this.mnuStudentsStudInfoView,
            this.mnuEditStudentEmployer,
            this.mnuStudentsStudInfoViewOnlineRegisteredUsers,
            this.mnuStudentsStudInfoUploadDocuments,
            this.mnuStudentsStudInfoViewDocuments});
            this.mnuStudentsStudInfo.Image = global::TalsaZo.Properties.Resources.students;
            this.mnuStudentsStudInfo.Name = "mnuStudentsStudInfo";
            this.mnuStudentsStudInfo.Size = new System.Drawing.Size(263, 30);
            this.mnuStudentsStudInfo.Text = "Student Information";
            this.mnuStudentsStudInfo.Enabled = false;
            // 
            // mnuStudentsStudInfoNewStudent
            // 
            this.mnuStudentsStudInfoNewStudent.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuStudentsStudInfoNewStudent.Name = "mnuStudentsStudInfoNewStudent";
            this.mnuStudentsStudInfoNewStudent.Size = new System.Drawing.Size(294, 30);
            this.mnuStudentsStudInfoNewStudent.Text = "New Student";
            this.mnuStudentsStudInfoNewStudent.Enabled = false;
            this.mnuStudentsStudInfoNewStudent.Click += new System.EventHandler(this.mnuStudentsStudInfoNewStudent_Click);
            // 
            // mnuStudentsStudInfoEditStudent
            // 
            this.mnuStudentsStudInfoEditStudent.Image = global::TalsaZo.Properties.Resources.edit3;
            this.mnuStudentsStudInfoEditStudent.Name = "mnuStudentsStudInfoEditStudent";
            this.mnuStudentsStudInfoEditStudent.Size = new System.Drawing.Size(294, 30);
            this.mnuStudentsStudInfoEditStudent.Text = "Edit Student";
            this.mnuStudentsStudInfoEditStudent.Enabled = false;
            this.mnuStudentsStudInfoEditStudent.Click += new System.EventHandler(this.mnuStudentsStudInfoEditStudent_Click);
            // 
            // mnuStudentsStudInfoView
            // 
            this.mnuStudentsStudInfoView.Image = global::TalsaZo.Properties.Resources.view_search;
            this.mnuStudentsStudInfoView.Name = "mnuStudentsStudInfoView";
            this.mnuStudentsStudInfoView.Size = new System.Drawing.Size(294, 30);
            this.mnuStudentsStudInfoView.Text = "View Student";
            this.mnuStudentsStudInfoView.Enabled = false;
            this.mnuStudentsStudInfoView.Click += new System.EventHandler(this.mnuStudentsStudInfoView_Click);
            // 
            // mnuEditStudentEmployer
            // 
            this.mnuEditStudentEmployer.Name = "mnuEditStudentEmployer";
            this.mnuEditStudentEmployer.Size = new System.Drawing.Size(294, 30);
            this.mnuEditStudentEmployer.Text = "Edit Student Employer or Pastel Number";
            this.mnuEditStudentEmployer.Enabled = false;
            this.mnuEditStudentEmployer.Click += new System.EventHandler(this.mnuEditStudentEmployer_Click);
            // 
            // mnuStudentsStudInfoViewOnlineRegisteredUsers
            // 
            this.mnuStudentsStudInfoViewOnlineRegisteredUsers.Name = "mnuStudentsStudInfoViewOnlineRegisteredUsers";
            this.mnuStudentsStudInfoViewOnlineRegisteredUsers.Size = new System.Drawing.Size(294, 30);
            this.mnuStudentsStudInfoViewOnlineRegisteredUsers.Text = "View Online Registered Users";
            this.mnuStudentsStudInfoViewOnlineRegisteredUsers.Click += new System.EventHandler(this.mnuStudentsStudInfoViewOnlineRegisteredUsers_Click);
            // 
            // mnuStudentsStudInfoUploadDocuments
            // 
            this.mnuStudentsStudInfoUploadDocuments.Name = "mnuStudentsStudInfoUploadDocuments";
            this.mnuStudentsStudInfoUploadDocuments.Size = new System.Drawing.Size(294, 30);
            this.mnuStudentsStudInfoUploadDocuments.Text = "Upload Documents";
            this.mnuStudentsStudInfoUploadDocuments.Visible = false;
            this.mnuStudentsStudInfoUploadDocuments.Enabled = false;
            this.mnuStudentsStudInfoUploadDocuments.Click += new System.EventHandler(this.mnuStudentsStudInfoUploadDocuments_Click);
            // 
            // mnuStudentsStudInfoViewDocuments
            // 
            this.mnuStudentsStudInfoViewDocuments.Name = "mnuStudentsStudInfoViewDocuments";
            this.mnuStudentsStudInfoViewDocuments.Size = new System.Drawing.Size(294, 30);
            this.mnuStudentsStudInfoViewDocuments.Text = "View Documents";
            this.mnuStudentsStudInfoViewDocuments.Visible = false;
            this.mnuStudentsStudInfoViewDocuments.Enabled = false;
            this.mnuStudentsStudInfoViewDocuments.Click += new System.EventHandler(this.mnuStudentsStudInfoViewDocuments_Click);
            // 
            // mnuStudentSubjects
            // 
            this.mnuStudentSubjects.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStudentSubjectsAdd,
            this.mnuStudentSubjectsDelete,
            this.mnuStudentSubjectsView,
            this.mnuAddAlternativeExamNumberForSpecificExamMonth});
            this.mnuStudentSubjects.Image = global::TalsaZo.Properties.Resources.books;
            this.mnuStudentSubjects.Name = "mnuStudentSubjects";
            this.mnuStudentSubjects.Size = new System.Drawing.Size(263, 30);
            this.mnuStudentSubjects.Text = "Student Subjects";
            this.mnuStudentSubjects.Enabled = false;
            // 
            // mnuStudentSubjectsAdd
            // 
            this.mnuStudentSubjectsAdd.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuStudentSubjectsAdd.Name = "mnuStudentSubjectsAdd";
            this.mnuStudentSubjectsAdd.Size = new System.Drawing.Size(375, 30);
            this.mnuStudentSubjectsAdd.Text = "Add Subjects";
            this.mnuStudentSubjectsAdd.Enabled = false;
            this.mnuStudentSubjectsAdd.Click += new System.EventHandler(this.mnuStudentSubjectsAdd_Click);
            // 
            // mnuStudentSubjectsDelete
            // 
            this.mnuStudentSubjectsDelete.Image = global::TalsaZo.Properties.Resources.delete;
            this.mnuStudentSubjectsDelete.Name = "mnuStudentSubjectsDelete";
            this.mnuStudentSubjectsDelete.Size = new System.Drawing.Size(375, 30);
            this.mnuStudentSubjectsDelete.Text = "Cancel (May only be done ONCE per day)";
            this.mnuStudentSubjectsDelete.Enabled = false;
            this.mnuStudentSubjectsDelete.Click += new System.EventHandler(this.mnuStudentSubjectsDelete_Click);
            // 
            // mnuStudentSubjectsView
            // 
            this.mnuStudentSubjectsView.Image = global::TalsaZo.Properties.Resources.view_search;
            this.mnuStudentSubjectsView.Name = "mnuStudentSubjectsView";
            this.mnuStudentSubjectsView.Size = new System.Drawing.Size(375, 30);
            this.mnuStudentSubjectsView.Text = "View Subjects";
            this.mnuStudentSubjectsView.Enabled = false;
            this.mnuStudentSubjectsView.Click += new System.EventHandler(this.mnuStudentSubjectsView_Click);
            // 
            // mnuAddAlternativeExamNumberForSpecificExamMonth
            // 
            this.mnuAddAlternativeExamNumberForSpecificExamMonth.Name = "mnuAddAlternativeExamNumberForSpecificExamMonth";
            this.mnuAddAlternativeExamNumberForSpecificExamMonth.Size = new System.Drawing.Size(375, 30);
            this.mnuAddAlternativeExamNumberForSpecificExamMonth.Text = "Add Alternative Exam Number for specific Exam Month";
            this.mnuAddAlternativeExamNumberForSpecificExamMonth.Visible = false;
            this.mnuAddAlternativeExamNumberForSpecificExamMonth.Enabled = false;
            this.mnuAddAlternativeExamNumberForSpecificExamMonth.Click += new System.EventHandler(this.mnuAddAlternativeExamNumberForSpecificExamMonth_Click);
            // 
            // mnuStudentsEmployers
            // 
            this.mnuStudentsEmployers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStudentsEmployersAdd,
            this.mnuStudentsEmployersEdit,
            this.mnuStudentsEmployersView});
            this.mnuStudentsEmployers.Image = global::TalsaZo.Properties.Resources.factory_employers;
            this.mnuStudentsEmployers.Name = "mnuStudentsEmployers";
            this.mnuStudentsEmployers.Size = new System.Drawing.Size(263, 30);
            this.mnuStudentsEmployers.Text = "Employers";
            this.mnuStudentsEmployers.Enabled = false;
            // 
            // mnuStudentsEmployersAdd
            // 
            this.mnuStudentsEmployersAdd.Name = "mnuStudentsEmployersAdd";
            this.mnuStudentsEmployersAdd.Size = new System.Drawing.Size(180, 22);
            this.mnuStudentsEmployersAdd.Text = "Add";
            this.mnuStudentsEmployersAdd.Enabled = false;
            this.mnuStudentsEmployersAdd.Click += new System.EventHandler(this.mnuStudentsEmployersAdd_Click);
            // 
            // mnuStudentsEmployersEdit
            // 
            this.mnuStudentsEmployersEdit.Name = "mnuStudentsEmployersEdit";
            this.mnuStudentsEmployersEdit.Size = new System.Drawing.Size(180, 22);
            this.mnuStudentsEmployersEdit.Text = "Edit";
            this.mnuStudentsEmployersEdit.Enabled = false;
            this.mnuStudentsEmployersEdit.Click += new System.EventHandler(this.mnuStudentsEmployersEdit_Click);
            // 
            // mnuStudentsEmployersView
            // 
            this.mnuStudentsEmployersView.Name = "mnuStudentsEmployersView";
            this.mnuStudentsEmployersView.Size = new System.Drawing.Size(180, 22);
            this.mnuStudentsEmployersView.Text = "View";
            this.mnuStudentsEmployersView.Enabled = false;
            this.mnuStudentsEmployersView.Click += new System.EventHandler(this.mnuStudentsEmployersView_Click);
            // 
            // mnuBlacklistStudents
            // 
            this.mnuBlacklistStudents.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBlacklistStudentsAddToList,
            this.mnuBlacklistStudentsRemoveFromList,
            this.mnuBlacklistStudentsView});
            this.mnuBlacklistStudents.Image = global::TalsaZo.Properties.Resources.no_enty_block;
            this.mnuBlacklistStudents.Name = "mnuBlacklistStudents";
            this.mnuBlacklistStudents.Size = new System.Drawing.Size(263, 30);
            this.mnuBlacklistStudents.Text = "Blocked Students";
            this.mnuBlacklistStudents.Enabled = false;
            // 
            // mnuBlacklistStudentsAddToList
            // 
            this.mnuBlacklistStudentsAddToList.Image = global::TalsaZo.Properties.Resources.add;
            this.mnuBlacklistStudentsAddToList.Name = "mnuBlacklistStudentsAddToList";
            this.mnuBlacklistStudentsAddToList.Size = new System.Drawing.Size(201, 30);
            this.mnuBlacklistStudentsAddToList.Text = "Add to list";
            this.mnuBlacklistStudentsAddToList.Enabled = false;
            this.mnuBlacklistStudentsAddToList.Click += new System.EventHandler(this.mnuBlacklistStudentsAddToList_Click);
            // 
            // mnuBlacklistStudentsRemoveFromList
            // 
            this.mnuBlacklistStudentsRemoveFromList.Image = global::TalsaZo.Properties.Resources.edit3;
            this.mnuBlacklistStudentsRemoveFromList.Name = "mnuBlacklistStudentsRemoveFromList";
            this.mnuBlacklistStudentsRemoveFromList.Size = new System.Drawing.Size(201, 30);
            this.mnuBlacklistStudentsRemoveFromList.Text = "Remove Blacklisting";
            this.mnuBlacklistStudentsRemoveFromList.Enabled = false;
            this.mnuBlacklistStudentsRemoveFromList.Click += new System.EventHandler(this.mnuBlacklistStudentsRemoveFromList_Click);
            // 
            // mnuBlacklistStudentsView
            // 
            this.mnuBlacklistStudentsView.Image = global::TalsaZo.Properties.Resources.view_search;
            this.mnuBlacklistStudentsView.Name = "mnuBlacklistStudentsView";
            this.mnuBlacklistStudentsView.Size = new System.Drawing.Size(201, 30);
            this.mnuBlacklistStudentsView.Text = "View Blocked Students";
            this.mnuBlacklistStudentsView.Click += new System.EventHandler(this.mnuBlacklistStudentsView_Click);
            // 
            // mnuStudentCard
            // 
            this.mnuStudentCard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStudentCardCapturePhoto,
            this.mnuStudentCardReprint,
            this.mnuStudentCard_TestCamera});
            this.mnuStudentCard.Image = global::TalsaZo.Properties.Resources.student_card;
            this.mnuStudentCard.Name = "mnuStudentCard";
            this.mnuStudentCard.Size = new System.Drawing.Size(263, 30);
            this.mnuStudentCard.Text = "Student Card";
            this.mnuStudentCard.Enabled = false;
            // 
            // mnuStudentCardCapturePhoto
            // 
            this.mnuStudentCardCapturePhoto.Name = "mnuStudentCardCapturePhoto";
            this.mnuStudentCardCapturePhoto.Size = new System.Drawing.Size(180, 22);
            this.mnuStudentCardCapturePhoto.Text = "Capture Photo";
            this.mnuStudentCardCapturePhoto.Enabled = false;
            this.mnuStudentCardCapturePhoto.Click += new System.EventHandler(this.mnuStudentCardCapturePhoto_Click);
            // 
            // mnuStudentCardReprint
            //                                     
            this.mnuStudentCardReprint.Name = "mnuStudentCardReprint";
            this.mnuStudentCardReprint.Size = new System.Drawing.Size(180, 22);
            this.mnuStudentCardReprint.Text = "Reprint";
            this.mnuStudentCardReprint.Enabled = false;
            this.mnuStudentCardReprint.Click += new System.EventHandler(this.mnuStudentCardReprint_Click);
            // 
            // mnuStudentCard_TestCamera
            //                                        
            this.mnuStudentCard_TestCamera.Name = "mnuStudentCard_TestCamera";
            this.mnuStudentCard_TestCamera.Size = new System.Drawing.Size(180, 22);
            this.mnuStudentCard_TestCamera.Text = "Test Camera";
            this.mnuStudentCard_TestCamera.Click += new System.EventHandler(this.mnuStudentCard_TestCamera_Click);
            // 
            // mnuSmsOrEmailMessagesToStudents
            // 
            this.mnuSmsOrEmailMessagesToStudents.Image = global::TalsaZo.Properties.Resources.sms;
            this.mnuSmsOrEmailMessagesToStudents.Name = "mnuSmsOrEmailMessagesToStudents";
            this.mnuSmsOrEmailMessagesToStudents.Size = new System.Drawing.Size(263, 30);
            this.mnuSmsOrEmailMessagesToStudents.Text = "SMS / Email Messages To Students";
            this.mnuSmsOrEmailMessagesToStudents.Enabled = false;
            this.mnuSmsOrEmailMessagesToStudents.Click += new System.EventHandler(this.mnuSmsOrEmailMessagesToStudents_Click);
            // 
            // mnuStudentsPreVelnovioResultsView
            // 
            this.mnuStudentsPreVelnovioResultsView.Name = "mnuStudentsPreVelnovioResultsView";
            this.mnuStudentsPreVelnovioResultsView.Size = new System.Drawing.Size(263, 30);
            this.mnuStudentsPreVelnovioResultsView.Text = "Pre Velnovio Exam Results View";
            this.mnuStudentsPreVelnovioResultsView.Enabled = false;
            this.mnuStudentsPreVelnovioResultsView.Click += new System.EventHandler(this.mnuStudentsPreVelnovioResultsView_Click);
            // 
            // mnuStudentApplications
            // 
            this.mnuStudentApplications.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
            this.mnuStudentApplicationsImportData,
            this.mnuStudentApplicationsValidateData,
            this.mnuStudentApplicationsUploadOutstandingDocuments,
            this.mnuStudentApplicationsMakeOfferToStudent,
            this.mnuStudentApplicationsView});
            this.mnuStudentApplications.Image = null;
            this.mnuStudentApplications.Name = "mnuStudentApplications";
            this.mnuStudentApplications.Size = new System.Drawing.Size(263, 30);
            this.mnuStudentApplications.Text = "Student Online Applications";
            this.mnuStudentApplications.Enabled = false;
            // 
            // mnuStudentApplicationsImportData
            // 
            this.mnuStudentApplicationsImportData.Name = "mnuStudentApplicationsImportData";
            this.mnuStudentApplicationsImportData.Size = new System.Drawing.Size(283, 22);
            this.mnuStudentApplicationsImportData.Text = "Import Applications";
            this.mnuStudentApplicationsImportData.Enabled = false;
            this.mnuStudentApplicationsImportData.Click += new System.EventHandler(this.mnuStudentApplicationsImportData_Click);
            // 
            // mnuStudentApplicationsValidateData
            // 
            this.mnuStudentApplicationsValidateData.Name = "mnuStudentApplicationsValidateData";
            this.mnuStudentApplicationsValidateData.Size = new System.Drawing.Size(283, 22);
            this.mnuStudentApplicationsValidateData.Text = "Validate Applications (Verify Document)";
            this.mnuStudentApplicationsValidateData.Enabled = false;
            this.mnuStudentApplicationsValidateData.Click += new System.EventHandler(this.mnuStudentApplicationsValidateData_Click);
            // 
            // mnuStudentApplicationsUploadOutstandingDocuments
            // 
            this.mnuStudentApplicationsUploadOutstandingDocuments.Name = "mnuStudentApplicationsUploadOutstandingDocuments";
            this.mnuStudentApplicationsUploadOutstandingDocuments.Size = new System.Drawing.Size(283, 22);
            this.mnuStudentApplicationsUploadOutstandingDocuments.Text = "Upload Outstanding Documents";
            this.mnuStudentApplicationsUploadOutstandingDocuments.Enabled = false;
            this.mnuStudentApplicationsUploadOutstandingDocuments.Click += new System.EventHandler(this.mnuStudentApplicationsUploadOutstandingDocuments_Click);
            // 
            // mnuStudentApplicationsMakeOfferToStudent
            // 
            this.mnuStudentApplicationsMakeOfferToStudent.Name = "mnuStudentApplicationsMakeOfferToStudent";
            this.mnuStudentApplicationsMakeOfferToStudent.Size = new System.Drawing.Size(283, 22);
            this.mnuStudentApplicationsMakeOfferToStudent.Text = "Make Student Offer";
            this.mnuStudentApplicationsMakeOfferToStudent.Enabled = false;
            this.mnuStudentApplicationsMakeOfferToStudent.Click += new System.EventHandler(this.mnuStudentApplicationsMakeOfferToStudent_Click);
            // 
            // mnuStudentApplicationsView
            // 
            this.mnuStudentApplicationsView.Name = "mnuStudentApplicationsView";
            this.mnuStudentApplicationsView.Size = new System.Drawing.Size(283, 22);
            this.mnuStudentApplicationsView.Text = "View";
            this.mnuStudentApplicationsView.Enabled = false;
            this.mnuStudentApplicationsView.Click += new System.EventHandler(this.mnuStudentApplicationsView_Click);
            // 
            // mnuTests
            // 
            this.mnuTests.AutoSize = false;

            this.mnuTests.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTestsAdd, this.mnuAddManuallyCalculatedYearMark, this.mnuAddStudentISATMark, this.mnuAddTestMarksPerStudent, this.mnuCaptureProvisionalFinalMarks, this.mnuTest_UnitStandards });
            this.mnuTests.Image = global::TalsaZo.Properties.Resources.tests;
            this.mnuTests.Name = "mnuTests";
            this.mnuTests.Size = new System.Drawing.Size(122, 20);
            this.mnuTests.Text = "Tests";
            this.mnuTests.Enabled = false;
            // 
            // mnuTestsAdd
            // 
            this.mnuTestsAdd.Image = global::TalsaZo.Properties.Resources.user_group21;
            this.mnuTestsAdd.Name = "mnuTestsAdd";
            this.mnuTestsAdd.Size = new System.Drawing.Size(262, 22);
            this.mnuTestsAdd.Text = "Capture Test Marks";
            this.mnuTestsAdd.Enabled = false;
            this.mnuTestsAdd.Click += new System.EventHandler(this.mnuTestsAdd_Click);
            // 
            // mnuAddManuallyCalculatedYearMark
            // 
            this.mnuAddManuallyCalculatedYearMark.Image = TalsaZo.Properties.Resources.Calculator;
            this.mnuAddManuallyCalculatedYearMark.Name = "mnuAddManuallyCalculatedYearMark";
            this.mnuAddManuallyCalculatedYearMark.Size = new System.Drawing.Size(262, 22);
            this.mnuAddManuallyCalculatedYearMark.Text = "Add Manually Calculated Year Mark";
            this.mnuAddManuallyCalculatedYearMark.Enabled = false;
            this.mnuAddManuallyCalculatedYearMark.Click += new System.EventHandler(this.mnuAddManuallyCalculatedYearMark_Click);
            // 
            // mnuAddStudentISATMark
            // 
            this.mnuAddStudentISATMark.Name = "mnuAddStudentISATMark";
            this.mnuAddStudentISATMark.Size = new System.Drawing.Size(262, 22);
            this.mnuAddStudentISATMark.Text = "Add Student ISAT mark";
            this.mnuAddStudentISATMark.Enabled = false;
            this.mnuAddStudentISATMark.Click += new System.EventHandler(this.mnuAddStudentISATMark_Click);
            // 
            // mnuAddTestMarksPerStudent
            // 
            this.mnuAddTestMarksPerStudent.Image = global::TalsaZo.Properties.Resources.test_paper1;
            this.mnuAddTestMarksPerStudent.Name = "mnuAddTestMarksPerStudent";
            this.mnuAddTestMarksPerStudent.Size = new System.Drawing.Size(262, 22);
            this.mnuAddTestMarksPerStudent.Text = "Add Test Marks per Student Subject";
            this.mnuAddTestMarksPerStudent.Enabled = false;
            this.mnuAddTestMarksPerStudent.Click += new System.EventHandler(this.mnuAddTestMarksPerStudent_Click);
            // 
            // mnuCaptureProvisionalFinalMarks
            // 
            this.mnuCaptureProvisionalFinalMarks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.mnuProvisionalMarksAssignStudentsToMarksheets,
                this.mnuProvisionalFinalMarksCaptureMarks,
                this.mnuRemoveDeleteStudentFromMarksheet,
                this.mnuProvisionalFinalMarksView
            });
            this.mnuCaptureProvisionalFinalMarks.Image = global::TalsaZo.Properties.Resources.CaptureMarks;
            this.mnuCaptureProvisionalFinalMarks.Name = "mnuCaptureProvisionalFinalMarks";
            this.mnuCaptureProvisionalFinalMarks.Size = new System.Drawing.Size(262, 22);
            this.mnuCaptureProvisionalFinalMarks.Text = "Capture Provisional Final Mark";
            this.mnuCaptureProvisionalFinalMarks.Enabled = false;
            // 
            // mnuProvisionalMarksAssignStudentsToMarksheets
            // 
            this.mnuProvisionalMarksAssignStudentsToMarksheets.Name = "mnuProvisionalMarksAssignStudentsToMarksheets";
            this.mnuProvisionalMarksAssignStudentsToMarksheets.Size = new System.Drawing.Size(292, 22);
            this.mnuProvisionalMarksAssignStudentsToMarksheets.Text = "Assign Students To Marksheets";
            this.mnuProvisionalMarksAssignStudentsToMarksheets.Enabled = false;
            this.mnuProvisionalMarksAssignStudentsToMarksheets.Click += new System.EventHandler(this.mnuProvisionalMarksAssignStudentsToMarksheets_Click);
            // 
            // mnuProvisionalFinalMarksCaptureMarks
            // 
            this.mnuProvisionalFinalMarksCaptureMarks.Name = "mnuProvisionalFinalMarksCaptureMarks";
            this.mnuProvisionalFinalMarksCaptureMarks.Size = new System.Drawing.Size(292, 22);
            this.mnuProvisionalFinalMarksCaptureMarks.Text = "Capture Marks";
            this.mnuProvisionalFinalMarksCaptureMarks.Enabled = false;
            this.mnuProvisionalFinalMarksCaptureMarks.Click += new System.EventHandler(this.mnuProvisionalFinalMarksCaptureMarks_Click);
            // 
            // mnuRemoveDeleteStudentFromMarksheet
            // 
            this.mnuRemoveDeleteStudentFromMarksheet.Name = "mnuRemoveDeleteStudentFromMarksheet";
            this.mnuRemoveDeleteStudentFromMarksheet.Size = new System.Drawing.Size(292, 22);
            this.mnuRemoveDeleteStudentFromMarksheet.Text = "Remove / Delete Student from Marksheet";
            this.mnuRemoveDeleteStudentFromMarksheet.Enabled = false;
            this.mnuRemoveDeleteStudentFromMarksheet.Click += new System.EventHandler(this.mnuRemoveDeleteStudentFromMarksheet_Click);
            // 
            // mnuProvisionalFinalMarksView
            // 
            this.mnuProvisionalFinalMarksView.Name = "mnuProvisionalFinalMarksView";
            this.mnuProvisionalFinalMarksView.Size = new System.Drawing.Size(292, 22);
            this.mnuProvisionalFinalMarksView.Text = "View / Reprint Marksheets";
            this.mnuProvisionalFinalMarksView.Click += new System.EventHandler(this.mnuProvisionalFinalMarksView_Click);
            // 
            // mnuTest_UnitStandards
            // 
            this.mnuTest_UnitStandards.Name = "mnuTest_UnitStandards";
            this.mnuTest_UnitStandards.Size = new System.Drawing.Size(262, 22);
            this.mnuTest_UnitStandards.Text = "Unit Standards";
            this.mnuTest_UnitStandards.Click += new System.EventHandler(this.mnuTest_UnitStandards_Click);
            // 
            // mnuAttendance
            // 
            this.mnuAttendance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mnuAttendance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.mnuCaptureAttendance,
                this.mnuAttendanceReport
            });

            this.mnuAttendance.Image = TalsaZo.Properties.Resources.AttendanceCapture;
            this.mnuAttendance.Name = "mnuAttendance";
            this.mnuAttendance.Size = new System.Drawing.Size(104, 28);
            this.mnuAttendance.Text = "Attendance";
            this.mnuAttendance.Enabled = false;
            // 
            // mnuCaptureAttendance
            // 
            this.mnuCaptureAttendance.Image = TalsaZo.Properties.Resources.AttendanceCapture;
            this.mnuCaptureAttendance.Name = "mnuCaptureAttendance";
            this.mnuCaptureAttendance.Size = new System.Drawing.Size(180, 22);
            this.mnuCaptureAttendance.Text = "Capture Attendance";
            this.mnuCaptureAttendance.Enabled = false;
            this.mnuCaptureAttendance.Click += new System.EventHandler(this.mnuCaptureAttendance_Click);
            // 
            // mnuAttendanceReport
            // 
            this.mnuAttendanceReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {this.mnuAttendanceReportConfirmDataCaptured});
            this.mnuAttendanceReport.Image = null;
            this.mnuAttendanceReport.Name = "mnuAttendanceReport";
            this.mnuAttendanceReport.Size = new System.Drawing.Size(180, 22);
            this.mnuAttendanceReport.Text = "Reports";
            this.mnuAttendanceReport.Enabled = false;
            // 
            // mnuAttendanceReportConfirmDataCaptured
            // 
            this.mnuAttendanceReportConfirmDataCaptured.Name = "mnuAttendanceReportConfirmDataCaptured";
            this.mnuAttendanceReportConfirmDataCaptured.Size = new System.Drawing.Size(210, 22);
            this.mnuAttendanceReportConfirmDataCaptured.Text = "Show Data Capture Status";
            this.mnuAttendanceReportConfirmDataCaptured.Enabled = false;
            this.mnuAttendanceReportConfirmDataCaptured.Click += new System.EventHandler(this.mnuAttendanceReportConfirmDataCaptured_Click);

            // 
            // mnuReports
            // 
            this.mnuReports.AutoSize = false;

            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVelnovioUserManual1,
            this.mnuReports_ViewCollegeDocuments,
            this.mnuReportsViewExamDates,
            this.mnuReportsClassRegisters,
            this.mnuReportsClassListWithMarks,
            this.mnuReportsProgressReport,
            this.mnuQCTOUnitStandardStatementOfResults,
            this.mnuStatistics,
            this.mnuSubjectRegistrationControlListPerDay});
            this.mnuReports.Image = global::TalsaZo.Properties.Resources.reports;
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Size = new System.Drawing.Size(122, 20);
            this.mnuReports.Text = "Reports";
            this.mnuReports.Enabled = false;
            // 
            // mnuVelnovioUserManual1
            // 
            this.mnuVelnovioUserManual1.Image = global::TalsaZo.Properties.Resources.book_maual;
            this.mnuVelnovioUserManual1.Name = "mnuVelnovioUserManual1";
            this.mnuVelnovioUserManual1.Size = new System.Drawing.Size(291, 22);
            this.mnuVelnovioUserManual1.Text = "Velnovio User Manual";
            this.mnuVelnovioUserManual1.Click += new System.EventHandler(this.mnuVelnovioUserManual1_Click);


            // 
            // mnuReports_ViewCollegeDocuments
            // 
            this.mnuReports_ViewCollegeDocuments.Image = global::TalsaZo.Properties.Resources.file_collection;
            this.mnuReports_ViewCollegeDocuments.Name = "mnuReports_ViewCollegeDocuments";
            this.mnuReports_ViewCollegeDocuments.Size = new System.Drawing.Size(291, 22);
            this.mnuReports_ViewCollegeDocuments.Text = "View College Documents";
            this.mnuReports_ViewCollegeDocuments.Enabled = false;            
            this.mnuReports_ViewCollegeDocuments.Click += new System.EventHandler(this.mnuReports_ViewCollegeDocuments_Click);
            // 
            // mnuReportsViewExamDates
            // 
            this.mnuReportsViewExamDates.Name = "mnuReportsViewExamDates";
            this.mnuReportsViewExamDates.Size = new System.Drawing.Size(291, 22);
            this.mnuReportsViewExamDates.Text = "View Examination Dates";
            this.mnuReportsViewExamDates.Enabled = false;
            this.mnuReportsViewExamDates.Click += new System.EventHandler(this.mnuReportsViewExamDates_Click);
            // 
            // mnuReportsClassRegisters
            // 
            this.mnuReportsClassRegisters.Image = global::TalsaZo.Properties.Resources.class_register;
            this.mnuReportsClassRegisters.Name = "mnuReportsClassRegisters";
            this.mnuReportsClassRegisters.Size = new System.Drawing.Size(291, 22);
            this.mnuReportsClassRegisters.Text = "Class Registers and Absentees";
            this.mnuReportsClassRegisters.Enabled = false;
            this.mnuReportsClassRegisters.Click += new System.EventHandler(this.mnuReportsClassRegisters_Click);
            // 
            // mnuReportsClassListWithMarks
            // 
            this.mnuReportsClassListWithMarks.Image = global::TalsaZo.Properties.Resources.test_paper;
            this.mnuReportsClassListWithMarks.Name = "mnuReportsClassListWithMarks";
            this.mnuReportsClassListWithMarks.Size = new System.Drawing.Size(291, 22);
            this.mnuReportsClassListWithMarks.Text = "Class Lists with Student Marks";
            this.mnuReportsClassListWithMarks.Enabled = false;
            this.mnuReportsClassListWithMarks.Click += new System.EventHandler(this.mnuReportsClassListWithMarks_Click);
            // 
            // mnuReportsProgressReport
            // 
            this.mnuReportsProgressReport.Image = global::TalsaZo.Properties.Resources.progress_report;
            this.mnuReportsProgressReport.Name = "mnuReportsProgressReport";
            this.mnuReportsProgressReport.Size = new System.Drawing.Size(291, 22);
            this.mnuReportsProgressReport.Text = "Student Progress Report / Exam Results";
            this.mnuReportsProgressReport.Enabled = false;
            this.mnuReportsProgressReport.Click += new System.EventHandler(this.mnuReportsProgressReport_Click);
            // 
            // mnuQCTOUnitStandardStatementOfResults
            // 
            this.mnuQCTOUnitStandardStatementOfResults.Name = "mnuQCTOUnitStandardStatementOfResults";
            this.mnuQCTOUnitStandardStatementOfResults.Size = new System.Drawing.Size(291, 22);
            this.mnuQCTOUnitStandardStatementOfResults.Text = "QCTO Unit Standard Statement of Results";
            this.mnuQCTOUnitStandardStatementOfResults.Enabled = false;
            this.mnuQCTOUnitStandardStatementOfResults.Click += new System.EventHandler(this.mnuQCTOUnitStandardStatementOfResults_Click);
            // 
            // mnuStatistics
            // 
            this.mnuStatistics.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatisticsHeadSubjectCount});
            this.mnuStatistics.Image = global::TalsaZo.Properties.Resources.Histogram;
            this.mnuStatistics.Name = "mnuStatistics";
            this.mnuStatistics.Size = new System.Drawing.Size(291, 22);
            this.mnuStatistics.Text = "Statistics";
            this.mnuStatistics.Enabled = false;
            // 
            // mnuStatisticsHeadSubjectCount
            // 
            this.mnuStatisticsHeadSubjectCount.Name = "mnuStatisticsHeadSubjectCount";
            this.mnuStatisticsHeadSubjectCount.Size = new System.Drawing.Size(277, 22);
            this.mnuStatisticsHeadSubjectCount.Text = "Head / Subject Count / Exam Statistics";
            this.mnuStatisticsHeadSubjectCount.Enabled = false;
            this.mnuStatisticsHeadSubjectCount.Click += new System.EventHandler(this.mnuStatisticsHeadSubjectCount_Click);
            // 
            // mnuSubjectRegistrationControlListPerDay
            // 
            this.mnuSubjectRegistrationControlListPerDay.Name = "mnuSubjectRegistrationControlListPerDay";
            this.mnuSubjectRegistrationControlListPerDay.Size = new System.Drawing.Size(291, 22);
            this.mnuSubjectRegistrationControlListPerDay.Text = "Subject Registration Control List per Day";
            this.mnuSubjectRegistrationControlListPerDay.Click += new System.EventHandler(this.mnuSubjectRegistrationControlListPerDay_Click);
            // 
            // mnuEduDepartment
            // 
            this.mnuEduDepartment.AutoSize = false;
            this.mnuEduDepartment.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mnuEduDepartment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEduDepartmentExamDates,
            this.mnuEduDepartmentSendEnrollments,
            this.mnuEduDepartmentSendYearMarks,
            this.mnuEduDepartmentExamResults,
            this.mnuExmInvigilation
            ,this.mnuEduDepartmentQCTOLearnerDataSubmission});
            this.mnuEduDepartment.Image = global::TalsaZo.Properties.Resources.education_department;
            this.mnuEduDepartment.Name = "mnuEduDepartment";
            this.mnuEduDepartment.Size = new System.Drawing.Size(122, 20);
            this.mnuEduDepartment.Text = "EduDepmnt";
            this.mnuEduDepartment.Enabled = false;
            // 
            // mnuEduDepartmentExamDates
            // 
            this.mnuEduDepartmentExamDates.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEduDepartmentImportExamDates,
            this.mnuExamDates_ImportExistingDatesIntoNewTerm,
            this.mnuEduDepartmentEditExamDates,
            this.mnuEduDepartmentAddExamDates});
            this.mnuEduDepartmentExamDates.Name = "mnuEduDepartmentExamDates";
            this.mnuEduDepartmentExamDates.Size = new System.Drawing.Size(239, 22);
            this.mnuEduDepartmentExamDates.Text = "Exam Dates";
            this.mnuEduDepartmentExamDates.Enabled = false;
            // 
            // mnuEduDepartmentImportExamDates
            // 
            this.mnuEduDepartmentImportExamDates.Name = "mnuEduDepartmentImportExamDates";
            this.mnuEduDepartmentImportExamDates.Size = new System.Drawing.Size(266, 22);
            this.mnuEduDepartmentImportExamDates.Text = "Import Exam Dates (DHET txt File)";
            this.mnuEduDepartmentImportExamDates.Enabled = false;
            this.mnuEduDepartmentImportExamDates.Click += new System.EventHandler(this.mnuEduDepartmentImportExamDates_Click);
            // 
            // mnuExamDates_ImportExistingDatesIntoNewTerm
            // 
            this.mnuExamDates_ImportExistingDatesIntoNewTerm.Name = "mnuExamDates_ImportExistingDatesIntoNewTerm";
            this.mnuExamDates_ImportExistingDatesIntoNewTerm.Size = new System.Drawing.Size(266, 22);
            this.mnuExamDates_ImportExistingDatesIntoNewTerm.Text = "Import Existing Dates Into New Term";
            this.mnuExamDates_ImportExistingDatesIntoNewTerm.Click += new System.EventHandler(this.mnuExamDates_ImportExistingDatesIntoNewTerm_Click);
            // 
            // mnuEduDepartmentEditExamDates
            // 
            this.mnuEduDepartmentEditExamDates.Name = "mnuEduDepartmentEditExamDates";
            this.mnuEduDepartmentEditExamDates.Size = new System.Drawing.Size(266, 22);
            this.mnuEduDepartmentEditExamDates.Text = "Edit Exam Dates";
            this.mnuEduDepartmentEditExamDates.Enabled = false;
            this.mnuEduDepartmentEditExamDates.Click += new System.EventHandler(this.mnuEduDepartmentEditExamDates_Click);
            // 
            // mnuEduDepartmentAddExamDates
            // 
            this.mnuEduDepartmentAddExamDates.Name = "mnuEduDepartmentAddExamDates";
            this.mnuEduDepartmentAddExamDates.Size = new System.Drawing.Size(266, 22);
            this.mnuEduDepartmentAddExamDates.Text = "Add Exam Dates";
            this.mnuEduDepartmentAddExamDates.Enabled = false;
            this.mnuEduDepartmentAddExamDates.Click += new System.EventHandler(this.mnuEduDepartmentAddExamDates_Click);
            // 
            // mnuEduDepartmentSendEnrollments
            // 
            this.mnuEduDepartmentSendEnrollments.Name = "mnuEduDepartmentSendEnrollments";
            this.mnuEduDepartmentSendEnrollments.Size = new System.Drawing.Size(239, 22);
            this.mnuEduDepartmentSendEnrollments.Text = "Send Enrolments";
            this.mnuEduDepartmentSendEnrollments.Enabled = false;
            this.mnuEduDepartmentSendEnrollments.Click += new System.EventHandler(this.mnuEduDepartmentSendEnrollments_Click);
            // 
            // mnuEduDepartmentSendYearMarks
            // 
            this.mnuEduDepartmentSendYearMarks.Name = "mnuEduDepartmentSendYearMarks";
            this.mnuEduDepartmentSendYearMarks.Size = new System.Drawing.Size(239, 22);
            this.mnuEduDepartmentSendYearMarks.Text = "Send Term / Year / ICASS Marks";
            this.mnuEduDepartmentSendYearMarks.Enabled = false;
            this.mnuEduDepartmentSendYearMarks.Click += new System.EventHandler(this.mnuEduDepartmentSendYearMarks_Click);
            // 
            // mnuEduDepartmentExamResults
            // 
            this.mnuEduDepartmentExamResults.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEduDepartmentImportExamResults,
            this.mnuEduDepartmentManuallyCapExamResults,
            this.mnuEduDepartmentImportPreVelnovioResults});
            this.mnuEduDepartmentExamResults.Name = "mnuEduDepartmentExamResults";
            this.mnuEduDepartmentExamResults.Size = new System.Drawing.Size(239, 22);
            this.mnuEduDepartmentExamResults.Text = "Exam Results";
            this.mnuEduDepartmentExamResults.Enabled = false;
            // 
            // mnuEduDepartmentImportExamResults
            // 
            this.mnuEduDepartmentImportExamResults.Name = "mnuEduDepartmentImportExamResults";
            this.mnuEduDepartmentImportExamResults.Size = new System.Drawing.Size(259, 22);
            this.mnuEduDepartmentImportExamResults.Text = "Import Exam Results";
            this.mnuEduDepartmentImportExamResults.Enabled = false;
            this.mnuEduDepartmentImportExamResults.Click += new System.EventHandler(this.mnuEduDepartmentImportExamResults_Click);
            // 
            // mnuEduDepartmentManuallyCapExamResults
            // 
            this.mnuEduDepartmentManuallyCapExamResults.Name = "mnuEduDepartmentManuallyCapExamResults";
            this.mnuEduDepartmentManuallyCapExamResults.Size = new System.Drawing.Size(259, 22);
            this.mnuEduDepartmentManuallyCapExamResults.Text = "Manually Capture Final Mark";
            this.mnuEduDepartmentManuallyCapExamResults.Enabled = false;
            this.mnuEduDepartmentManuallyCapExamResults.Click += new System.EventHandler(this.mnuEduDepartmentManuallyCapExamResults_Click);
            // 
            // mnuEduDepartmentImportPreVelnovioResults
            // 
            this.mnuEduDepartmentImportPreVelnovioResults.Name = "mnuEduDepartmentImportPreVelnovioResults";
            this.mnuEduDepartmentImportPreVelnovioResults.Size = new System.Drawing.Size(259, 22);
            this.mnuEduDepartmentImportPreVelnovioResults.Text = "Import Pre Velnovio Exam Results";
            this.mnuEduDepartmentImportPreVelnovioResults.Enabled = false;
            this.mnuEduDepartmentImportPreVelnovioResults.Click += new System.EventHandler(this.mnuEduDepartmentImportPreVelnovioResults_Click);
            // 
            // mnuExmInvigilation (Exam Invigilation Timetable)
            // 
            this.mnuExmInvigilation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExmInvigLoadData,
            this.mnuExmInvigAssignInvigilators,
            this.mnuExmInvigReports});
            this.mnuExmInvigilation.Name = "mnuExmInvigilation";
            this.mnuExmInvigilation.Size = new System.Drawing.Size(239, 22);
            this.mnuExmInvigilation.Text = "Exam Invigilation Timetable";
            this.mnuExmInvigilation.Enabled = false;
            //
            // mnuExmInvigLoadData
            //
            this.mnuExmInvigLoadData.Name = "mnuExmInvigLoadData";
            this.mnuExmInvigLoadData.Size = new System.Drawing.Size(170, 22);
            this.mnuExmInvigLoadData.Text = "Load Data";
            this.mnuExmInvigLoadData.Enabled = false;
            this.mnuExmInvigLoadData.Click += new System.EventHandler(this.mnuExmInvigLoadData_Click);
            //
            // mnuExmInvigAssignInvigilators
            //
            this.mnuExmInvigAssignInvigilators.Name = "mnuExmInvigAssignInvigilators";
            this.mnuExmInvigAssignInvigilators.Size = new System.Drawing.Size(170, 22);
            this.mnuExmInvigAssignInvigilators.Text = "Assign Invigilators";
            this.mnuExmInvigAssignInvigilators.Enabled = false;
            this.mnuExmInvigAssignInvigilators.Click += new System.EventHandler(this.mnuExmInvigAssignInvigilators_Click);
            //
            // mnuExmInvigReports
            //
            this.mnuExmInvigReports.Name = "mnuExmInvigReports";
            this.mnuExmInvigReports.Size = new System.Drawing.Size(170, 22);
            this.mnuExmInvigReports.Text = "Reports";
            this.mnuExmInvigReports.Enabled = false;
            this.mnuExmInvigReports.Click += new System.EventHandler(this.mnuExmInvigReports_Click);
            // 
            // mnuEduDepartmentQCTOLearnerDataSubmission
            // 
            this.mnuEduDepartmentQCTOLearnerDataSubmission.Name = "mnuEduDepartmentQCTOLearnerDataSubmission";
            this.mnuEduDepartmentQCTOLearnerDataSubmission.Size = new System.Drawing.Size(239, 22);
            this.mnuEduDepartmentQCTOLearnerDataSubmission.Text = "QCTO Learner Data Submission";
            this.mnuEduDepartmentQCTOLearnerDataSubmission.Enabled = false;
            this.mnuEduDepartmentQCTOLearnerDataSubmission.Click += new System.EventHandler(this.mnuEduDepartmentQCTOLearnerDataSubmission_Click);
            // 
            // mnuFinance
            // 
            this.mnuFinance.AutoSize = false;
            this.mnuFinance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFinanceSubjectFee,
            this.mnuFinancePastel,
            this.mnuInvoices});
            this.mnuFinance.Image = global::TalsaZo.Properties.Resources.coins;
            this.mnuFinance.Name = "mnuFinance";
            this.mnuFinance.Size = new System.Drawing.Size(94, 20);
            this.mnuFinance.Text = "Finance";
            this.mnuFinance.Enabled = false;
            // 
            // mnuFinanceSubjectFee
            // 
            this.mnuFinanceSubjectFee.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFinanceSubjectFeeAdd,
            this.mnuFinanceSubjectFeeEdit,
            this.mnuFinanceSubjectFeeView
            ,this.mnuImportClassFeesFromPreviousExamMonth});
            this.mnuFinanceSubjectFee.Name = "mnuFinanceSubjectFee";
            this.mnuFinanceSubjectFee.Size = new System.Drawing.Size(134, 22);
            this.mnuFinanceSubjectFee.Text = "Subject Fee";
            this.mnuFinanceSubjectFee.Enabled = false;
            // 
            // mnuFinanceSubjectFeeAdd
            // 
            this.mnuFinanceSubjectFeeAdd.Name = "mnuFinanceSubjectFeeAdd";
            this.mnuFinanceSubjectFeeAdd.Size = new System.Drawing.Size(314, 22);
            this.mnuFinanceSubjectFeeAdd.Text = "Add";
            this.mnuFinanceSubjectFeeAdd.Enabled = false;
            this.mnuFinanceSubjectFeeAdd.Click += new System.EventHandler(this.mnuFinanceSubjectFeeAdd_Click);
            // 
            // mnuFinanceSubjectFeeEdit
            // 
            this.mnuFinanceSubjectFeeEdit.Name = "mnuFinanceSubjectFeeEdit";
            this.mnuFinanceSubjectFeeEdit.Size = new System.Drawing.Size(314, 22);
            this.mnuFinanceSubjectFeeEdit.Text = "Edit (Change Status)";
            this.mnuFinanceSubjectFeeEdit.Enabled = false;
            this.mnuFinanceSubjectFeeEdit.Click += new System.EventHandler(this.mnuFinanceSubjectFeeEdit_Click);
            // 
            // mnuFinanceSubjectFeeView
            // 
            this.mnuFinanceSubjectFeeView.Name = "mnuFinanceSubjectFeeView";
            this.mnuFinanceSubjectFeeView.Size = new System.Drawing.Size(314, 22);
            this.mnuFinanceSubjectFeeView.Text = "View";
            this.mnuFinanceSubjectFeeView.Enabled = false;
            this.mnuFinanceSubjectFeeView.Click += new System.EventHandler(this.mnuFinanceSubjectFeeView_Click);
            // 
            // mnuImportClassFeesFromPreviousExamMonth
            //
            this.mnuImportClassFeesFromPreviousExamMonth.Name = "mnuImportClassFeesFromPreviousExamMonth";
            this.mnuImportClassFeesFromPreviousExamMonth.Size = new System.Drawing.Size(314, 22);
            this.mnuImportClassFeesFromPreviousExamMonth.Text = "Import Class Fees from Previous Exam Month";
            this.mnuImportClassFeesFromPreviousExamMonth.Enabled = false;
            this.mnuImportClassFeesFromPreviousExamMonth.Click += new System.EventHandler(this.mnuImportClassFeesFromPreviousExamMonth_Click);
            // 
            // mnuFinancePastel
            // 
            this.mnuFinancePastel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.mnuPastelHelp,
                this.mnuImportPastelGLAccountNumbers,
                this.mnuChangeGeneralLedgerAccountStatus,
                this.ToolStripMenuItem6,
                this.mnuVerifyVelnovioStudentsAreInPastel,
                this.mnuExportStudentInformationPastelFormat,
                this.mnuFinancePastelExportInvoices,
                this.mnuViewSavedPastelDocuments,
                this.ToolStripMenuItem5,
                this.mnuEditPastelAccountNumber,
                this.mnuViewEditPastelAccLogFile,
                this.ToolStripMenuItem4,
                this.mnuVerifyVelnovioInvoicesAreInPastel
            });
            this.mnuFinancePastel.Name = "mnuFinancePastel";
            this.mnuFinancePastel.Size = new System.Drawing.Size(134, 22);
            this.mnuFinancePastel.Text = "Pastel";
            this.mnuFinancePastel.Enabled = false;
            // 
            // mnuPastelHelp
            // 
            this.mnuPastelHelp.Name = "mnuPastelHelp";
            this.mnuPastelHelp.Size = new System.Drawing.Size(319, 22);
            this.mnuPastelHelp.Text = "Pastel Help";
            this.mnuPastelHelp.Click += new System.EventHandler(this.mnuPastelHelp_Click);
            // 
            // mnuImportPastelGLAccountNumbers
            // 
            this.mnuImportPastelGLAccountNumbers.Name = "mnuImportPastelGLAccountNumbers";
            this.mnuImportPastelGLAccountNumbers.Size = new System.Drawing.Size(319, 22);            
            this.mnuImportPastelGLAccountNumbers.Text = "Import General Ledger Accounts";
            this.mnuImportPastelGLAccountNumbers.Enabled = false;
            this.mnuImportPastelGLAccountNumbers.Click += new System.EventHandler(this.mnuImportPastelGLAccountNumbers_Click);
            // 
            // mnuChangeGeneralLedgerAccountStatus
            // 
            this.mnuChangeGeneralLedgerAccountStatus.Name = "mnuChangeGeneralLedgerAccountStatus";
            this.mnuChangeGeneralLedgerAccountStatus.Size = new System.Drawing.Size(319, 22);
            this.mnuChangeGeneralLedgerAccountStatus.Text = "Change General Ledger Account Status";
            this.mnuChangeGeneralLedgerAccountStatus.Enabled = false;
            this.mnuChangeGeneralLedgerAccountStatus.Click += new System.EventHandler(this.mnuChangeGeneralLedgerAccountStatus_Click);
            // 
            // ToolStripMenuItem6
            // 
            this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            this.ToolStripMenuItem6.Size = new System.Drawing.Size(319, 22);
            this.ToolStripMenuItem6.Text = "   ";
            // 
            // mnuVerifyVelnovioStudentsAreInPastel
            // 
            this.mnuVerifyVelnovioStudentsAreInPastel.Name = "mnuVerifyVelnovioStudentsAreInPastel";
            this.mnuVerifyVelnovioStudentsAreInPastel.Size = new System.Drawing.Size(319, 22);
            this.mnuVerifyVelnovioStudentsAreInPastel.Text = "Verify Velnovio Students /Employers in Pastel";
            this.mnuVerifyVelnovioStudentsAreInPastel.Enabled = false;
            this.mnuVerifyVelnovioStudentsAreInPastel.Click += new System.EventHandler(this.mnuVerifyVelnovioStudentsAreInPastel_Click);
            // 
            // mnuExportStudentInformationPastelFormat
            // 
            this.mnuExportStudentInformationPastelFormat.Name = "mnuExportStudentInformationPastelFormat";
            this.mnuExportStudentInformationPastelFormat.Size = new System.Drawing.Size(319, 22);
            this.mnuExportStudentInformationPastelFormat.Text = "Export Student Information - Pastel Format";
            this.mnuExportStudentInformationPastelFormat.Enabled = false;
            this.mnuExportStudentInformationPastelFormat.Click += new System.EventHandler(this.mnuExportStudentInformationPastelFormat_Click);
            // 
            // mnuFinancePastelExportInvoices
            // 
            this.mnuFinancePastelExportInvoices.Name = "mnuFinancePastelExportInvoices";
            this.mnuFinancePastelExportInvoices.Size = new System.Drawing.Size(319, 22);
            this.mnuFinancePastelExportInvoices.Text = "Export Invoices";
            this.mnuFinancePastelExportInvoices.Enabled = false;
            this.mnuFinancePastelExportInvoices.Click += new System.EventHandler(this.mnuFinancePastelExportInvoices_Click);
            // 
            // mnuViewSavedPastelDocuments
            // 
            this.mnuViewSavedPastelDocuments.Name = "mnuViewSavedPastelDocuments";
            this.mnuViewSavedPastelDocuments.Size = new System.Drawing.Size(319, 22);
            this.mnuViewSavedPastelDocuments.Text = "View Saved Documents";
            this.mnuViewSavedPastelDocuments.Enabled = false;
            this.mnuViewSavedPastelDocuments.Click += new System.EventHandler(this.mnuViewSavedPastelDocuments_Click);
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(319, 22);
            this.ToolStripMenuItem5.Text = "    ";
            // 
            // mnuEditPastelAccountNumber
            // 
            this.mnuEditPastelAccountNumber.Name = "mnuEditPastelAccountNumber";
            this.mnuEditPastelAccountNumber.Size = new System.Drawing.Size(319, 22);
            this.mnuEditPastelAccountNumber.Text = "Edit Pastel Account (and Employer) Number";
            this.mnuEditPastelAccountNumber.Enabled = false;
            this.mnuEditPastelAccountNumber.Click += new System.EventHandler(this.mnuEditPastelAccountNumber_Click);
            // 
            // mnuViewEditPastelAccLogFile
            // 
            this.mnuViewEditPastelAccLogFile.Name = "mnuViewEditPastelAccLogFile";
            this.mnuViewEditPastelAccLogFile.Size = new System.Drawing.Size(319, 22);
            this.mnuViewEditPastelAccLogFile.Text = "View Edit Pastel Account Log File";
            this.mnuViewEditPastelAccLogFile.Enabled = false;
            this.mnuViewEditPastelAccLogFile.Click += new System.EventHandler(this.mnuViewEditPastelAccLogFile_Click);
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(319, 22);
            this.ToolStripMenuItem4.Text = "   ";
            // 
            // mnuVerifyVelnovioInvoicesAreInPastel
            // 
            this.mnuVerifyVelnovioInvoicesAreInPastel.Name = "mnuVerifyVelnovioInvoicesAreInPastel";
            this.mnuVerifyVelnovioInvoicesAreInPastel.Size = new System.Drawing.Size(319, 22);
            this.mnuVerifyVelnovioInvoicesAreInPastel.Text = "Verify Velnovio Invoices are in Pastel";
            this.mnuVerifyVelnovioInvoicesAreInPastel.Enabled = false;
            this.mnuVerifyVelnovioInvoicesAreInPastel.Click += new System.EventHandler(this.mnuVerifyVelnovioInvoicesAreInPastel_Click);
            // 
            // mnuInvoices
            // 
            this.mnuInvoices.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInvoicesView,
            this.mnuInvoiceAdd});
            this.mnuInvoices.Name = "mnuInvoices";
            this.mnuInvoices.Size = new System.Drawing.Size(134, 22);
            this.mnuInvoices.Text = "Invoices";
            this.mnuInvoices.Enabled = false;
            // 
            // mnuInvoicesView
            // 
            this.mnuInvoicesView.Name = "mnuInvoicesView";
            this.mnuInvoicesView.Size = new System.Drawing.Size(99, 22);
            this.mnuInvoicesView.Text = "View";
            this.mnuInvoicesView.Enabled = false;
            // 
            // mnuInvoiceAdd
            // 
            this.mnuInvoiceAdd.Name = "mnuInvoiceAdd";
            this.mnuInvoiceAdd.Size = new System.Drawing.Size(99, 22);
            this.mnuInvoiceAdd.Text = "Add";
            this.mnuInvoiceAdd.Enabled = false;
            // 
            // mnuPrintScreen
            // 
            this.mnuPrintScreen.Name = "mnuPrintScreen";
            this.mnuPrintScreen.Size = new System.Drawing.Size(82, 28);
            this.mnuPrintScreen.Text = "Print Screen";
            this.mnuPrintScreen.Visible = false;
            this.mnuPrintScreen.Enabled = false;
            // 
            // mnuViewProgramUpdates
            // 
            this.mnuViewProgramUpdates.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.mnuViewProgramUpdates.Image = global::TalsaZo.Properties.Resources.update;
            this.mnuViewProgramUpdates.Name = "mnuViewProgramUpdates";
            this.mnuViewProgramUpdates.Size = new System.Drawing.Size(163, 28);
            this.mnuViewProgramUpdates.Text = "View Program Updates";
            this.mnuViewProgramUpdates.Click += new System.EventHandler(this.mnuViewProgramUpdates_Click);

            // 
            // lblProgramOutOfDate
            // 
            this.lblProgramOutOfDate.AutoSize = true;
            this.lblProgramOutOfDate.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.lblProgramOutOfDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.lblProgramOutOfDate.Location = new System.Drawing.Point(24, 92);
            this.lblProgramOutOfDate.Name = "lblProgramOutOfDate";
            this.lblProgramOutOfDate.Size = new System.Drawing.Size(497, 175);
            this.lblProgramOutOfDate.TabIndex = 7;
            this.lblProgramOutOfDate.Text = "Program Out of Date\r\n--------------------------\r\n\r\nBusy downloading newer v" +
                "ersion from website\r\n\r\nUpate Location: \r\nC:\\Velnovio\\ProgramUpdates\\";
            this.lblProgramOutOfDate.Visible = false;
            // 
            // lblAssignUserRights
            // 
            this.lblAssignUserRights.AutoSize = true;
            this.lblAssignUserRights.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lblAssignUserRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F,
            System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.lblAssignUserRights.Location = new System.Drawing.Point(24, 51);
            this.lblAssignUserRights.Name = "lblAssignUserRights";
            this.lblAssignUserRights.Size = new System.Drawing.Size(245, 25);
            this.lblAssignUserRights.TabIndex = 6;
            this.lblAssignUserRights.Text = "Assigning User Rights";
            // 
            // frmMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1347, 450);
            
            this.Controls.Add(this.lblProgramOutOfDate);
            this.Controls.Add(this.lblAssignUserRights);
            this.Controls.Add(MenuStrip1);
            this.IsMdiContainer = true;
            this.Name = "frmMDI";
            this.Text = "frmMDI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMDI_FormClosing);

            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
