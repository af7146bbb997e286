/*
 * Builds a placeholder window whose whole client area is one centred label saying that a page is
 * under construction. The page name is chosen at run time in the base constructor. An exact
 * frmPageUnderConstruction instance takes its name from a shared program variable. Each empty
 * subclass below takes the runtime name of its own class instead. None of the subclasses has a
 * constructor of its own, so their implicit constructors all run this one.
 */
using System.Windows.Forms;

namespace TalsaZo
{
    /// <summary>
    /// Says that the menu option named by strMenuOptionUnderConstructionMessage is under
    /// construction. The forms declared below it are not in this source tree; each opens as this
    /// page and names itself.
    /// </summary>
    public class frmPageUnderConstruction : Form
    {
        public frmPageUnderConstruction()
        {
            // GetType() returns the most-derived type even inside the base constructor. For
            // example, new frmStudentEdit() gives "frmStudentEdit" as the window title and
            // "frmStudentEdit is under construction" as the label. The shared message is read only
            // for the plain base type, so it must be set before that form is constructed. Renaming
            // a subclass changes what the user sees.
            string strPageName = GetType() == typeof(frmPageUnderConstruction) ? clsProgramVariables.strMenuOptionUnderConstructionMessage : GetType().Name;
            Label lblUnderConstruction = new Label();
            lblUnderConstruction.Name = "lblUnderConstruction";
            // Fill docking together with MiddleCenter alignment keeps the text centred when the
            // window is resized.
            lblUnderConstruction.Dock = DockStyle.Fill;
            lblUnderConstruction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblUnderConstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            lblUnderConstruction.Text = strPageName + " is under construction";
            Controls.Add(lblUnderConstruction);
            Text = strPageName;
            // ClientSize sets the area inside the borders and title bar, not the outer window
            // size.
            ClientSize = new System.Drawing.Size(600, 200);
        }
    }

    /// <summary>
    /// The body is empty, so the compiler-supplied parameterless constructor calls the base
    /// constructor, which takes the name from this class.
    /// </summary>
    public class frmClearTemporaryDatabaseTables : frmPageUnderConstruction { }
    public class frmEditCollegeInformation : frmPageUnderConstruction { }
    public class frmEditCampusInformation : frmPageUnderConstruction { }
    public class frmCollegeDocumentsAdd : frmPageUnderConstruction { }
    public class frmUsersGroupsEdit : frmPageUnderConstruction { }
    public class frmUsersGroupsAddUser : frmPageUnderConstruction { }
    public class frmMicrosoftOffice365Account : frmPageUnderConstruction { }
    public class frmMicrosoftOffice365StudentEmailAccounts : frmPageUnderConstruction { }
    public class frmPostalCodesView : frmPageUnderConstruction { }
    public class frmInternetSpeedTest : frmPageUnderConstruction { }
    public class frmCoursesImportFromExcel : frmPageUnderConstruction { }
    public class frmClassGroupsAdd : frmPageUnderConstruction { }
    public class frmMoveStudents : frmPageUnderConstruction { }
    public class frmViewBlacklistedStudents : frmPageUnderConstruction { }
    public class frmStudentCardTestCamera : frmPageUnderConstruction { }
    public class frmTestAdd : frmPageUnderConstruction { }
    public class frmAssignStudentsToMarksheets : frmPageUnderConstruction { }
    public class frmCaptureProvisionalFinalPerSubject : frmPageUnderConstruction { }
    public class frmDeleteStudentFromProvisionalMarksheet : frmPageUnderConstruction { }
    public class frmUnitStandardsAssesmentsUpdateAssesments : frmPageUnderConstruction { }
    public class frmStudAttendance : frmPageUnderConstruction { }
    public class frmProgressReport_StudentSkills : frmPageUnderConstruction { }
    public class frmSendMarksToExms : frmPageUnderConstruction { }
    public class frmPreVelnovioExamResultsImport : frmPageUnderConstruction { }
    public class frmExmInvigilationAssignInvigilators_New : frmPageUnderConstruction { }
    public class frmStudentApplicationsValidateData : frmPageUnderConstruction { }
    public class frmStudentEdit : frmPageUnderConstruction { }
    public class frmEditPastelAccountNumber : frmPageUnderConstruction { }
    public class frmTestAddMarkPerStudent : frmPageUnderConstruction { }
    public class frmTestsAddYearMark : frmPageUnderConstruction { }
    public class frmManuallyCaptureISATMark : frmPageUnderConstruction { }
    public class frmManuallyCaptureFinalMark : frmPageUnderConstruction { }
    public class frmAddAlternativeExamIdNo : frmPageUnderConstruction { }
    public class frmStudentDocumentsUpload : frmPageUnderConstruction { }
}
