/*
 * Connects menu items on the main MDI window, covering the education department, finance, program
 * updates and student applications, to the screens they open. Every click handler follows the same
 * three steps. It calls ReSetDefaultValues, stores a newly built form in the static field
 * clsProgramVariables.frmFormCurrentlyInUse, and then calls CloseOpenFormsAndOpenSelectedForm,
 * which takes no arguments and so depends on that shared field. Menu entries without a working
 * screen also write a key string into clsProgramVariables.strMenuOptionUnderConstructionMessage
 * and open frmPageUnderConstruction. The Dispose override releases the designer's component
 * container.
 */
using System;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmMDI : System.Windows.Forms.Form
    {
        #region Menu items associated with educational department  
        
        /// <summary>
        /// Shows how every handler below is built. The reset comes first, then the shared fields
        /// are set, then the form is shown. A new form instance is created on each click, so no
        /// state carries over from an earlier visit to the same screen.
        /// </summary>
        private void mnuEduDepartmentAddExamDates_Click(object sender, EventArgs e)
        {
            // Runs before any shared field is written. Any value a handler sets afterwards is
            // therefore left untouched by the reset.
            ReSetDefaultValues();
            // Only the construction happens here. The form is not shown until the next call picks
            // it up from the shared field.
            clsProgramVariables.frmFormCurrentlyInUse = new frmExamDates_AddSkillsOrUnitStandard();
            // Must come after the assignment above. Because it receives no parameters, calling it
            // earlier would act on whatever form was stored before this click.
            CloseOpenFormsAndOpenSelectedForm();
        }

        /// <summary>
        /// The same pattern as above, with frmSendEnrollments as the selected screen.
        /// </summary>
        private void mnuEduDepartmentSendEnrollments_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmSendEnrollments();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEduDepartmentSendYearMarks_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmSendMarksToExms();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEduDepartmentImportExamResults_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmImportExamResultsFromDHET();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEduDepartmentManuallyCapExamResults_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            // This is the only handler here that sets guidDataRecordPrimkey before opening its
            // form. The fixed key is written after ReSetDefaultValues so that the reset cannot
            // clear it, and it is set before frmStudentSearch is built so that the value is
            // already in shared state when that form is created.
            clsProgramVariables.guidDataRecordPrimkey = new Guid("d73dde7f-b29c-e411-828c-bc5ff4025be0");
            // Manual capture of results goes through the student search screen instead of a
            // dedicated capture form. The key stored above is the only thing that sets this entry
            // apart from a plain search.
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEduDepartmentImportPreVelnovioResults_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmPreVelnovioExamResultsImport();
            CloseOpenFormsAndOpenSelectedForm();
        }

        /// <summary>
        /// The three handlers starting here open the load, assignment and report screens for
        /// invigilation. None of them set any extra shared fields.
        /// </summary>
        private void mnuExmInvigLoadData_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmExmInvigilationLoadData();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuExmInvigAssignInvigilators_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            // The _New suffix is part of the form's class name. Renaming that class means updating
            // this line.
            clsProgramVariables.frmFormCurrentlyInUse = new frmExmInvigilationAssignInvigilators_New();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuExmInvigReports_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmExmInvigilationReports();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEduDepartmentSendEnrollments_New_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            // The key string tells frmPageUnderConstruction which menu entry led to it. It is set
            // after the reset and before the form is constructed, matching the order used for
            // guidDataRecordPrimkey above.
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "EduDepartmentSendEnrollments_New";
            // Every entry with a key string opens the same placeholder form. The string stored
            // just before is the only difference between them.
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEduDepartmentQCTOLearnerDataSubmission_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            // The form class carries its own suffix. Swapping in a newer submission form only
            // needs this constructor call changed.
            clsProgramVariables.frmFormCurrentlyInUse = new frmQCTOLearnerDataSubmission_May2022();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuFinanceSubjectFeeAdd_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            // The finance handlers from here through mnuVerifyVelnovioInvoicesAreInPastel_Click
            // all open the placeholder. Each key matches its handler's name without the mnu prefix
            // and _Click suffix, for example FinanceSubjectFeeAdd here.
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "FinanceSubjectFeeAdd";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuFinanceSubjectFeeEdit_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "FinanceSubjectFeeEdit";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuFinanceSubjectFeeView_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "FinanceSubjectFeeView";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuImportClassFeesFromPreviousExamMonth_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "ImportClassFeesFromPreviousExamMonth";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        /// <summary>
        /// Follows the placeholder pattern. Replacing it with a real screen means dropping the
        /// message assignment and constructing the real form instead.
        /// </summary>
        private void mnuPastelHelp_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "PastelHelp";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuImportPastelGLAccountNumbers_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "ImportPastelGLAccountNumbers";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuChangeGeneralLedgerAccountStatus_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "ChangeGeneralLedgerAccountStatus";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuVerifyVelnovioStudentsAreInPastel_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "VerifyVelnovioStudentsAreInPastel";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuExportStudentInformationPastelFormat_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "ExportStudentInformationPastelFormat";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuFinancePastelExportInvoices_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "FinancePastelExportInvoices";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuViewSavedPastelDocuments_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "ViewSavedPastelDocuments";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEditPastelAccountNumber_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "EditPastelAccountNumber";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuViewEditPastelAccLogFile_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "ViewEditPastelAccLogFile";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuVerifyVelnovioInvoicesAreInPastel_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.strMenuOptionUnderConstructionMessage = "VerifyVelnovioInvoicesAreInPastel";
            clsProgramVariables.frmFormCurrentlyInUse = new frmPageUnderConstruction();
            CloseOpenFormsAndOpenSelectedForm();
        }

        /// <summary>
        /// No extra shared fields are set here, so frmUpdateNotes opens with the defaults left by
        /// ReSetDefaultValues.
        /// </summary>
        private void mnuViewProgramUpdates_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmUpdateNotes();
            CloseOpenFormsAndOpenSelectedForm();
        }

        /// <summary>
        /// The student application handlers from here to the end of the region each open their own
        /// form with no extra shared fields. Any data they need must come from the form itself or
        /// from state left by the reset.
        /// </summary>
        private void mnuStudentApplicationsImportData_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentApplicationsImportData();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuStudentApplicationsValidateData_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentApplicationsValidateData();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuStudentApplicationsUploadOutstandingDocuments_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentApplicationsUploadOutstandingDocuments();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuStudentApplicationsMakeOfferToStudent_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentApplicationsMakeOfferToStudent();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuStudentApplicationsView_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentApplicationsView();
            CloseOpenFormsAndOpenSelectedForm();
        }
        #endregion

        /// <summary>
        /// Follows the standard Windows Forms designer pattern. disposing is true for an explicit
        /// Dispose call and false when called from a finalizer, in which case managed objects must
        /// not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no container components. The null
            // check stops a NullReferenceException in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not the branch above was taken, so the Form base class always
            // releases its own window handle and resources.
            base.Dispose(disposing);
        }
    }
}
