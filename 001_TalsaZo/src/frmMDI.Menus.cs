/*
 * Handles the main window's menu commands, and most of them follow one sequence. Each resets the
 * shared record key in clsProgramVariables to a default GUID and may overwrite it with a GUID for
 * that menu item. It then stores a newly built form in clsProgramVariables.frmFormCurrentlyInUse
 * and calls CloseOpenFormsAndOpenSelectedForm, which closes every open child window and shows that
 * form inside this container. The key and the form travel through static fields rather than
 * arguments, so the key must be set before the form is shown, and each command overwrites what the
 * previous one left there. Several commands are limited to campus code 10, and a few only show a
 * message or fetch a PDF through clsExtractSqlBlobFile without touching the open windows.
 */
using System;
using System.Windows.Forms;
using GemBox.Spreadsheet;
namespace TalsaZo
{
	/// <summary>
	/// Main startup program, and container for all other forms
	/// </summary>
	public partial class frmMDI : System.Windows.Forms.Form
	{

        /// <summary>
        /// Shows the form that the caller has already placed in
        /// clsProgramVariables.frmFormCurrentlyInUse, so that field must be assigned before this
        /// call; every handler in this file does so on the line just above. It takes no arguments
        /// and returns nothing, and it reports failures in message boxes instead of throwing, so
        /// callers never see an exception from it.
        /// </summary>
        private void CloseOpenFormsAndOpenSelectedForm()
		{
			//
			//This routine is a Microsoft process for mdi container forms.
			//There are no forms open to close on first run - and can't close them here as
			//they are MdiChilderen....
			//
            
            if (clsProgramVariables.dtExtracted_ServerDate.Date != DateTime.Now.Date)
                {
                // Only the calendar day is compared, not the time. For example, a stored server
                // value from late one evening, compared with a local clock just after midnight the
                // next day, gives different dates and shows this message.
                MessageBox.Show("Velnovio needs to restart to perform an update", "Program Restart required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Closing the container here means the form the caller just built in
                // frmFormCurrentlyInUse is never shown. The return also skips the loop below, so
                // no child window is closed by this call.
                this.Close();
                return;
            }
            // The outer block covers closing the existing children. If anything there throws,
            // control jumps to the outer catch, and the selected form is neither attached nor
            // shown.
            try
			{
				// Each open child is asked to close before the new one is shown, so normally only
				// the newly selected form remains. A child that cancels its own closing in a
				// FormClosing handler stays open next to the new one.
				foreach(Form frmOpenForms in MdiChildren) 
				{ 
					frmOpenForms.Close(); 
				} 
				try
				{
					// Setting MdiParent before Show makes the form open inside this container
					// rather than as a separate top-level window. If the field is null, the
					// resulting exception is caught by the inner handler below.
					clsProgramVariables.frmFormCurrentlyInUse.MdiParent = this;
					clsProgramVariables.frmFormCurrentlyInUse.Show();
				}
				catch (Exception formException )
				{
                        // Errors from attaching or showing the form stop here and do not
                        // propagate. The children closed above stay closed even though no new
                        // window appears.
                        MessageBox.Show(formException.Message, "Error Detected:", MessageBoxButtons.OK);
                        
				}						
			}
			catch(Exception err1)
			{
                // Only an exception from the closing loop reaches this handler, because the inner
                // block catches everything thrown while attaching and showing the selected form.
                MessageBox.Show(err1.Message , "Error Detected:" , MessageBoxButtons.OK);
			}
		}

        /// <summary>
        /// Writes one fixed GUID into the shared clsProgramVariables.guidDataRecordPrimkey, so a
        /// key left by an earlier menu command does not carry over into the next form. Handlers
        /// that need their own key overwrite it after this call, so the reset must run first or it
        /// would erase their value.
        /// </summary>
        private void ReSetDefaultValues()
        {
            //we have msised some record that we intend to open
            clsProgramVariables.guidDataRecordPrimkey = new Guid("429fe4a0-e01e-e011-a7fb-1cc1de6dfb29");
        }


       

        /// <summary>
        /// Fetches the user manual without changing the child windows. A new clsExtractSqlBlobFile
        /// gets its category, description and extension, then RetrieveNewBlobFromSqlDatabase is
        /// called without arguments, so those three properties are the only inputs passed to it
        /// here.
        /// </summary>
        private void mnuVelnovioUserManual2_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsExtractSqlBlobFile SqlBlobFile = new clsExtractSqlBlobFile();
            SqlBlobFile.strDocCategory = "Velnovio Updates";
            SqlBlobFile.strDocDescription = "VelnovioUserManual";
            SqlBlobFile.strFileExtension = "pdf";
            SqlBlobFile.RetrieveNewBlobFromSqlDatabase();
        }
        /// <summary>
        /// Resets the shared key and shows an information message only. frmFormCurrentlyInUse and
        /// the open child windows stay as they were.
        /// </summary>
        private void mnuSetupDefaultSettingsConfigureIni_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            MessageBox.Show("This function is no longer in use", "",
                             MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        private void mnuSetupDefaultSettingsClearTemporaryDatabase_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            // A new form instance is built on every click, so choosing the same menu item again
            // never reuses a window that was closed earlier.
            clsProgramVariables.frmFormCurrentlyInUse = new frmClearTemporaryDatabaseTables();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuSetupCollegeCollegeInformation_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmEditCollegeInformation();
            CloseOpenFormsAndOpenSelectedForm();
        }

		private void mnuSetupCollegeCampusInformation_Click(object sender, EventArgs e)
		{
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmEditCampusInformation();
            CloseOpenFormsAndOpenSelectedForm();
		}

        /// <summary>
        /// The add, delete and view items for college documents each open a different form, and all
        /// of them rely on the default key from the reset.
        /// </summary>
        private void mnuSetupCollegeDocumentsAdd_Click(object sender, EventArgs e)
		{
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmCollegeDocumentsAdd();
			CloseOpenFormsAndOpenSelectedForm();
		}

        private void mnuSetupCollegeDocumentsDelete_Click(object sender, EventArgs e)
		{            
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmCollegeDocumentsDelete();
			CloseOpenFormsAndOpenSelectedForm();
		}

        private void mnuSetupCollegeDocumentsView_Click(object sender, EventArgs e)
		{
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmCollegeDocumentsView();
			CloseOpenFormsAndOpenSelectedForm();
		}

        /// <summary>
        /// Opens the same form type as the Setup documents View item, also with the default key, so
        /// both menu paths lead to identical behaviour.
        /// </summary>
        private void mnuReports_ViewCollegeDocuments_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmCollegeDocumentsView();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuSetupClassRoomsAdd_Click(object sender, EventArgs e)
		{
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmClassRoomsAdd();
			CloseOpenFormsAndOpenSelectedForm();
		}

        private void mnuSetupClassRoomsEdit_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            // Replaces the default key set on the line above with a value for this item. The View
            // item below opens the same frmClassRoomsView with only the default key, so the two
            // commands differ solely in this value.
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("d07c835b-5a5a-e211-a7f7-0022195360d8");

            clsProgramVariables.frmFormCurrentlyInUse = new frmClassRoomsView();
            CloseOpenFormsAndOpenSelectedForm(); 
        }

        
        private void mnuSetupClassRoomsView_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmClassRoomsView();
			CloseOpenFormsAndOpenSelectedForm();
		}

        /// <summary>
        /// The user-rights items each open their own form on the default key, with no campus
        /// restriction.
        /// </summary>
        private void mnuSetupUserRightsAddGroup_Click(object sender, EventArgs e)
		{
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmUsersGroupsAdd();
			CloseOpenFormsAndOpenSelectedForm();
		}

        private void mnuSetupUserRightsEditGroupRights_Click(object sender, EventArgs e)
		{
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmUsersGroupsEdit();
			CloseOpenFormsAndOpenSelectedForm();
		}
        
        private void mnuSetupUserRightsAssignUserToGroup_Click(object sender, EventArgs e)
		{
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmUsersGroupsAddUser();
			CloseOpenFormsAndOpenSelectedForm();
		}
        
        private void mnuSetupUserRightsResetPassword_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmUsersGroupsResetPassword();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuDeleteUser_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmDeleteUser();
            CloseOpenFormsAndOpenSelectedForm();
        }
        
        private void mnuSetupOffice365_GetOffice365ForFree_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
              
            clsProgramVariables.frmFormCurrentlyInUse = new frmMicrosoftOffice365Account();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuSetupOffice365_UploadStaffAndStudents_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmMicrosoftOffice365StudentEmailAccounts();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuSetupDatabaseCategoryCodes_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmDatabaseKeyCode();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuSetupViewPostalCodes_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmPostalCodesView();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuInternetSpeedtest_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

             clsProgramVariables.frmFormCurrentlyInUse = new frmInternetSpeedTest();
            CloseOpenFormsAndOpenSelectedForm();    
        }

        /// <summary>
        /// Staff add is gated by campus code.
        /// </summary>
        private void mnuStaffInformationAdd_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            // Only campus code 10 passes. With any other value, for example 7, the warning is
            // shown, no form is built and the open child windows stay as they are, although the
            // shared key has already been reset above.
            if (clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("This function may only be performed at central Office (Campus Code 10)", "Invalid campus code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                clsProgramVariables.frmFormCurrentlyInUse = new frmStaffAdd();
                CloseOpenFormsAndOpenSelectedForm();
            }
        }

        private void mnuStaffInformationEdit_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            if (clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("This function may only be performed at central Office (Campus Code 10)", "Invalid campus code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Staff edit, view, resign and re-employ all open frmStaffSearch. They differ only
                // in the GUID stored here and in whether the campus check applies.
                clsProgramVariables.guidDataRecordPrimkey = new System.Guid("f0d08b22-0b4e-e011-a91f-0022195360d8");

                clsProgramVariables.frmFormCurrentlyInUse = new frmStaffSearch();
                CloseOpenFormsAndOpenSelectedForm();            
            }
        }
        private void mnuStaffInformationView_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            // This item has no campus check, so a user at any campus reaches frmStaffSearch here,
            // with a key different from the edit, resign and re-employ items.
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("3fa1539f-87ab-e011-b207-1cc1de6d0b75");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStaffSearch();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuStaffInformationResign_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            if (clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("This function may only be performed at central Office (Campus Code 10)", "Invalid campus code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {

                // The key is set only inside the permitted branch, so a rejected click leaves the
                // default key from the reset in place.
                clsProgramVariables.guidDataRecordPrimkey = new System.Guid("a030a889-ce1f-e011-a246-1cc1de6d0b75");

                clsProgramVariables.frmFormCurrentlyInUse = new frmStaffSearch();
                CloseOpenFormsAndOpenSelectedForm();
            }
        }

        private void mnuStaffInformationReEmploy_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

            if (clsProgramVariables.iUserKampusKode != 10 )
            {
                MessageBox.Show("This function may only be performed at central Office (Campus Code 10)", "Invalid campus code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                clsProgramVariables.guidDataRecordPrimkey = new System.Guid("31c44d16-2abb-df11-98e6-0022195360d8");

                clsProgramVariables.frmFormCurrentlyInUse = new frmStaffSearch();
                CloseOpenFormsAndOpenSelectedForm();
            }
		}

        private void mnuCoursesSubjectsImport_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            // A user at any campus other than 10 gets only the warning, and no import form opens.
            if (clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("This function may only be performed at central Office (Campus Code 10)", "Invalid campus code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // This item opens frmCoursesViewExamDates, the same form type as the exam-dates
                // report item further down. Here it sits behind the campus check and carries its
                // own key instead of the default.
                clsProgramVariables.guidDataRecordPrimkey = new System.Guid("45320f5a-edae-df11-ad88-00226476f278");

                clsProgramVariables.frmFormCurrentlyInUse = new frmCoursesViewExamDates();
                CloseOpenFormsAndOpenSelectedForm(); 
            }
        }
        
        /// <summary>
        /// Courses add is gated the same way as staff add, and because it sets no key the form
        /// opens with the default.
        /// </summary>
        private void mnuCoursesSubjectsAdd_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

            if (clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("This function may only be performed at central Office (Campus Code 10)", "Invalid campus code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                clsProgramVariables.frmFormCurrentlyInUse = new frmCoursesAdd();
                CloseOpenFormsAndOpenSelectedForm();
            }
		}

		private void mnuCoursesSubjectsEdit_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

            // Courses edit and view both open frmCoursesView. Edit sets this key, while view keeps
            // the default from the reset.
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("40feab7c-4134-e011-a042-1cc1de6dda6a");

            clsProgramVariables.frmFormCurrentlyInUse = new frmCoursesView();
			CloseOpenFormsAndOpenSelectedForm();		
		}
		
		private void mnuCoursesSubjectsView_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmCoursesView();
			CloseOpenFormsAndOpenSelectedForm();
		}
        /// <summary>
        /// Opens the Excel import form on the default key. Unlike the add item, it has no campus
        /// check.
        /// </summary>
        private void mnuCoursesSubjectsImportSubjectsFromExcel_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmCoursesImportFromExcel();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuCoursesClassGroupAdd_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmClassGroupsAdd();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuCoursesClassGroupEdit_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            // Class-group edit and view share frmClassGroupsView and differ only in this key.
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("4c33ecac-ddea-e211-93f0-1cc1de6d4e2d"); 

            clsProgramVariables.frmFormCurrentlyInUse = new frmClassGroupsView();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuCoursesClassGroupView_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmClassGroupsView();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuImportClassGroupFromPreviousTerm_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmImportGroupsFromPreviousTerm();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuPrepareMoodleCSVFiles_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmPrepareMoodleCSVFiles();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuCoursesMoveStudents_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmMoveStudents();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuCoursesUpdateStudSubjWithTestWeighting_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmUpdateStudSubjWithTestWeighting();
            CloseOpenFormsAndOpenSelectedForm();
        }

		private void mnuStudentsSearchStudent_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

			//
			//Open New Student search form
			//
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
			CloseOpenFormsAndOpenSelectedForm();		
		}

        private void mnuStudentsStudInfoNewStudent_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentAdd();
			CloseOpenFormsAndOpenSelectedForm();		
		}
			
		private void mnuStudentsStudInfoEditStudent_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();
            
			// Overwrites the default key with this item's value before frmStudentSearch is stored.
			// If the form were stored and shown first, it would be built while the key still held
			// the default value.
			clsProgramVariables.guidDataRecordPrimkey=new System.Guid("50f47a4e-174e-e011-a91f-0022195360d8");

			clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
			CloseOpenFormsAndOpenSelectedForm();	
		}

		private void mnuStudentsStudInfoView_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();
			
			clsProgramVariables.guidDataRecordPrimkey=new System.Guid("70f980ea-2602-e211-a40d-1cc1de6d4e2d");

			clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
			CloseOpenFormsAndOpenSelectedForm();			
		}


        private void mnuEditStudentEmployer_Click(object sender, EventArgs e)
        {
            // This message appears on every click, before the campus check. Users at other
            // campuses therefore see it followed by the second message and get no form.
            MessageBox.Show("Please use the following menu options to edit the student employer:" + Environment.NewLine +
                            "Finance -> Pastel -> Edit Pastel Account (and Employer) Number");
            
            // Unlike most handlers, the shared key is reset only inside the permitted branch. On a
            // rejected click it keeps whatever value the previous command left.
            if (clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("The importing of Pastel GL Account codes may only be done from the Main Campus");
            }
            else
            {
                ReSetDefaultValues();

                clsProgramVariables.guidDataRecordPrimkey = new System.Guid("fa15d842-1143-de11-be1d-0016e6418ba3");

                clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
                CloseOpenFormsAndOpenSelectedForm();
            }
        }

        private void mnuStudentsStudInfoViewOnlineRegisteredUsers_Click(object sender, EventArgs e)
        {
            // Only shows a message. The shared key, frmFormCurrentlyInUse and the open windows are
            // left untouched.
            MessageBox.Show("See: frmStudentApplicationsView", "See: frmStudentApplicationsView", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuStudentsStudInfoUploadDocuments_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            // Uploading and viewing student documents both go through frmStudentSearch, each with
            // its own key.
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("66859a82-1e4e-de11-9daf-0016e6418ba3");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
            CloseOpenFormsAndOpenSelectedForm();        
        }
        private void mnuStudentsStudInfoViewDocuments_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("ff9913ad-28b4-de11-bf3b-001517ac9410");
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
            CloseOpenFormsAndOpenSelectedForm();        
        }
		private void mnuStudentSubjectsAdd_Click(object sender, EventArgs e)
		{
            ReSetDefaultValues();

            // The student-subject add, delete and view items all open frmStudentSearch and differ
            // only in the key assigned here and in the two handlers below.
            clsProgramVariables.guidDataRecordPrimkey = new Guid("befac3f5-cd33-e211-85a9-0022195360d8"); 
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
			CloseOpenFormsAndOpenSelectedForm();	
	    }

        private void mnuStudentSubjectsDelete_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

            clsProgramVariables.guidDataRecordPrimkey = new Guid("cd44a354-d156-e311-be6a-a0b3cc482e1d");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
			CloseOpenFormsAndOpenSelectedForm();
		}

        private void mnuStudentSubjectsView_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();
            clsProgramVariables.guidDataRecordPrimkey = new Guid("1ffbc3f5-cd33-e211-85a9-0022195360d8"); 
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();

			CloseOpenFormsAndOpenSelectedForm();		
		}

        private void mnuAddAlternativeExamNumberForSpecificExamMonth_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            // The reset runs, but only a message follows, so the open child windows stay as they
            // are.
            MessageBox.Show("Please use the student edit option to perform this task", "Option no longer in use",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuStudentsEmployersAdd_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            // Employer add follows the same campus-code-10 rule as the staff and course items, and
            // no form is built on a rejected click.
            if (clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("This function may only be performed at central Office (Campus Code 10)", "Invalid campus code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                clsProgramVariables.frmFormCurrentlyInUse = new frmEmployersAdd();
                CloseOpenFormsAndOpenSelectedForm();
            }
        }

        private void mnuStudentsEmployersEdit_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            if (clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("This function may only be performed at central Office (Campus Code 10)", "Invalid campus code",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Employer edit and view both open frmEmployersView. Edit sets this key behind the
                // campus check, while view keeps the default key and has no check.
                clsProgramVariables.guidDataRecordPrimkey = new System.Guid("ac5b6ca6-931c-e011-a595-1cc1de6dfb29");

                clsProgramVariables.frmFormCurrentlyInUse = new frmEmployersView();
                CloseOpenFormsAndOpenSelectedForm();
            }
        }

        private void mnuStudentsEmployersView_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmEmployersView();
            CloseOpenFormsAndOpenSelectedForm();
        }                

        private void mnuBlacklistStudentsAddToList_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            //
            //We are blacklisting a student
            //
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("10b32f0a-1343-de11-be1d-0016e6418ba3");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuBlacklistStudentsRemoveFromList_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("12b32f0a-1343-de11-be1d-0016e6418ba3");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuBlacklistStudentsView_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            //
            //We are viewing a blacklisted student
            //
            clsProgramVariables.frmFormCurrentlyInUse = new frmViewBlacklistedStudents();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuStudentCardCapturePhoto_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();
            // Photo capture and card reprint open the same frmStudentCardCapturePhoto and differ
            // only in the key placed here and in the next handler.
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("a2174dd9-fb88-df11-b013-0021861ed524"); 

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentCardCapturePhoto();
            CloseOpenFormsAndOpenSelectedForm();
		}
        private void mnuStudentCardReprint_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("1a163ed5-fc88-df11-b013-0021861ed524");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentCardCapturePhoto();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuStudentCard_TestCamera_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            // The camera test opens its form on the default key.
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentCardTestCamera();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuSmsOrEmailMessagesToStudents_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            
            // The message form opens on the default key, and the open child windows are closed
            // first like every other form command.
            clsProgramVariables.frmFormCurrentlyInUse = new frmSmsOrEmailStudents();
            
            CloseOpenFormsAndOpenSelectedForm();
		}

        private void mnuStudentsPreVelnovioResultsView_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmPreVelnovioExamResultsView();
            CloseOpenFormsAndOpenSelectedForm();		
        }

        private void mnuTestsAdd_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            // The test-add item opens its form on the default key, with no campus restriction.
            clsProgramVariables.frmFormCurrentlyInUse = new frmTestAdd();
             CloseOpenFormsAndOpenSelectedForm();	
        }

        private void mnuAddManuallyCalculatedYearMark_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

            //
            //Open the student search form
            //
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("239a13ad-28b4-de11-bf3b-001517ac9410");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
            CloseOpenFormsAndOpenSelectedForm();		
		}        

        private void mnuAddStudentISATMark_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();
            //
            //Open the student search form
            //
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("33f93cfa-1043-de11-be1d-0016e6418ba3");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
			CloseOpenFormsAndOpenSelectedForm();		
		}

        private void mnuAddTestMarksPerStudent_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            //
            //Open the student search form
            //
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("50042d3b-1d76-e011-9736-001517ac9410");

            clsProgramVariables.frmFormCurrentlyInUse = new frmStudentSearch();
            CloseOpenFormsAndOpenSelectedForm();
        }


        private void mnuProvisionalMarksAssignStudentsToMarksheets_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            // The provisional-marks items, including assigning students, capturing, removing from
            // a marksheet and viewing, each open a separate form on the default key.
            clsProgramVariables.frmFormCurrentlyInUse = new frmAssignStudentsToMarksheets();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuProvisionalFinalMarksCaptureMarks_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmCaptureProvisionalFinalPerSubject();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuRemoveDeleteStudentFromMarksheet_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmDeleteStudentFromProvisionalMarksheet();
             CloseOpenFormsAndOpenSelectedForm();	
        }

        private void mnuProvisionalFinalMarksView_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            clsProgramVariables.frmFormCurrentlyInUse = new frmViewCapturedProvisionalFinalMarkSheets();
            CloseOpenFormsAndOpenSelectedForm();
        }     

        private void mnuTest_UnitStandards_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            
            // Unit-standard assessment updates open their form on the default key.
            clsProgramVariables.frmFormCurrentlyInUse = new frmUnitStandardsAssesmentsUpdateAssesments();
            CloseOpenFormsAndOpenSelectedForm();
        }

		private void mnuCaptureAttendance_Click(object sender, System.EventArgs e)
		{
            ReSetDefaultValues();

            // Attendance capture and the captured-status report open different forms, and both use
            // the default key.
            clsProgramVariables.frmFormCurrentlyInUse = new frmStudAttendance();
             CloseOpenFormsAndOpenSelectedForm();	
		}        

        private void mnuAttendanceReportConfirmDataCaptured_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            
            clsProgramVariables.frmFormCurrentlyInUse = new frmAttendanceReport_ShowCapturedStatus();
            CloseOpenFormsAndOpenSelectedForm();
        }

        /// <summary>
        /// Same document lookup as mnuVelnovioUserManual2. The open child windows are left in
        /// place.
        /// </summary>
        private void mnuVelnovioUserManual1_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            ReSetDefaultValues();
            // A fresh clsExtractSqlBlobFile is created on each click, so settings from an earlier
            // retrieval do not carry over. The three properties are assigned before the retrieval
            // call, in the same way as in the second manual handler.
            clsExtractSqlBlobFile SqlBlobFile = new clsExtractSqlBlobFile();
            SqlBlobFile.strDocCategory = "Velnovio Updates";
            SqlBlobFile.strDocDescription = "VelnovioUserManual";
            SqlBlobFile.strFileExtension = "pdf";
            SqlBlobFile.RetrieveNewBlobFromSqlDatabase();
        }

        private void mnuReportsViewExamDates_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            // Opens frmCoursesViewExamDates with the default key and no campus check. The courses
            // import item opens the same form type with its own key.
            clsProgramVariables.frmFormCurrentlyInUse = new frmCoursesViewExamDates();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuReportsClassRegisters_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            //
            //No reports on form - open form for the class group on Open-> group-edit-class group
            //
            clsProgramVariables.frmFormCurrentlyInUse = new frmClassRegisters();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuReportsClassListWithMarks_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            //
            //No reports on form - open form for the class group on Open-> group-edit-class group
            //
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("fe94be25-fbb2-ed11-b97d-2c768ad1ebd4");  

            clsProgramVariables.frmFormCurrentlyInUse = new frmClassListMarks();
            CloseOpenFormsAndOpenSelectedForm();
        }
        private void mnuReportsProgressReport_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            //
            //No reports on form - open form for the class group on Open-> group-edit-class group
            //
            clsProgramVariables.guidDataRecordPrimkey = new System.Guid("e06f9840-fbb2-ed11-b97d-2c768ad1ebd4");  

            clsProgramVariables.frmFormCurrentlyInUse = new frmClassListMarks();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuQCTOUnitStandardStatementOfResults_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();

            // This item opens the skills progress form on the default key.
            clsProgramVariables.frmFormCurrentlyInUse = new frmProgressReport_StudentSkills();
            CloseOpenFormsAndOpenSelectedForm();
        }        
                

        private void mnuStatisticsHeadSubjectCount_Click(object sender, System.EventArgs e)
        {
            ReSetDefaultValues();
            // The statistics and registration-control items each open their own form on the
            // default key.
            clsProgramVariables.frmFormCurrentlyInUse = new frmStatsHeadAndSubjectCount();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuSubjectRegistrationControlListPerDay_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmSubjectRegistrationControlListPerDay();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEduDepartmentImportExamDates_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            // The exam-date import, copy into a new term, and edit items each open a separate form
            // on the default key, with no campus check.
            clsProgramVariables.frmFormCurrentlyInUse = new frmImportExamDates();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuExamDates_ImportExistingDatesIntoNewTerm_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            
            clsProgramVariables.frmFormCurrentlyInUse = new frmExamDates_ImportIntoNewTerm();
            CloseOpenFormsAndOpenSelectedForm();
        }

        private void mnuEduDepartmentEditExamDates_Click(object sender, EventArgs e)
        {
            ReSetDefaultValues();
            clsProgramVariables.frmFormCurrentlyInUse = new frmExamDatesEdit();
            CloseOpenFormsAndOpenSelectedForm();
        }
    }
}
