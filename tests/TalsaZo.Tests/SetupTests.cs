// Tests of the Setup jobs reached from the main window: the user manual, user logins and groups,
// the fixed help texts, college documents, classrooms and the menu items that only show a message.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalsaZo.Tests
{
    /// <summary>
    /// Most tests log in as ADMIN, open one Setup window through its menu handler, work its
    /// controls as a user would, and then check the recorded messages and the database rows through
    /// Program.Sql.
    /// </summary>
    public class SetupTests
    {
        [Fact]
        public void TheUserManualIsWrittenFromSavedDocuments()
        {
            byte[] bytManual = Encoding.ASCII.GetBytes("%PDF-1.4 the user manual");
            // Deleting the file first means the later read can only pass if this run wrote it.
            File.Delete(@"C:\Velnovio\VelnovioUserManual.pdf");
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.SavedDocuments (DocCategory, DocDescription, FileName, FileExtension, DocImage) "
                      + "VALUES ('Velnovio Updates', 'VelnovioUserManual', 'VelnovioUserManual', 'pdf', @p0)", bytManual);
            // Cleared so the Contains check below matches only messages from this run.
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // A null sender and EventArgs.Empty are passed, as a menu click would pass them.
                Program.Invoke(mainWindow, "mnuVelnovioUserManual2_Click", null, EventArgs.Empty);
                mainWindow.Dispose();
            });
            Assert.Equal(bytManual, File.ReadAllBytes(@"C:\Velnovio\VelnovioUserManual.pdf"));
            Assert.Contains(@"File Downloaded: The file was Downloaded onto your computer. You can install the update from C:\Velnovio\VelnovioUserManual.pdf", Ui.Messages);
        }

        [Fact]
        public void DeleteUserRemovesTheChosenLoginOnly()
        {
            // The first staff member by surname is the row that the form's boxes show first.
            AddLogin("DEL1", "Del#2026", "CLERKS", "Aadeleteme");
            // DEL2 shares the DEL prefix, so the search for "DEL" lists it too, and it must
            // survive the delete of DEL1.
            AddLogin("DEL2", "Del#2026", "CLERKS", "Keepme");
            // A staff member without a login is not listed, also not when searched for.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StaffInformation (StaffNumber, Surname, Initials, CampusDeployedAt, RefIdColStaff) VALUES ('DEL3', 'Nologin', 'T', 10, 141000000000110)");
            // Set inside the UI action and asserted only after it returns.
            string strGroupAfterLoad = null;
            string[] strListed = null, strSearched = null;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenChild(mainWindow, "mnuDeleteUser_Click");
                // Read right after the form's first tick; the test expects the logged-in group to
                // still be ADMIN.
                strGroupAfterLoad = clsProgramVariables.strUserGroupNaam;
                // Re-reads the grid's rows on each call, so the second call sees the filter that
                // the search text applied.
                Func<string[]> listedStaffNumbers = () => Ui.Field<DataGridView>(form, "DataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StaffNumber"].Value.ToString()).ToArray();
                strListed = listedStaffNumbers();
                // Setting Text raises TextChanged; the test expects the grid to narrow to DEL1 and
                // DEL2, while DEL3 stays out because it has no login.
                Ui.Field<TextBox>(form, "txtSearchStaffNo").Text = "DEL";
                strSearched = listedStaffNumbers();
                // Narrowing to DEL1 makes its row the one that btnSave deletes.
                Ui.Field<TextBox>(form, "txtSearchStaffNo").Text = "DEL1";
                Ui.Field<Button>(form, "btnSave").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Contains("DEL1", strListed);
            Assert.Contains("DEL2", strListed);
            Assert.DoesNotContain("DEL3", strListed);
            // The order of the search results is not fixed, so they are sorted before comparing.
            Assert.Equal(new[] { "DEL1", "DEL2" }, strSearched.OrderBy(s => s));
            Assert.Contains("Task Complete: User Deleted", Ui.Messages);
            // LoginCount searches by the hash of the login name, so 0 means DEL1's
            // UserAccessRights row is gone.
            Assert.Equal(0, LoginCount("DEL1"));
            Assert.Equal(1, LoginCount("DEL2"));
            Assert.Equal("ADMIN", strGroupAfterLoad);
        }

        [Fact]
        public void ANewGroupGetsARowPerMenuAndItsLoginSeesOnlyTheTaggedMenus()
        {
            // The unboxing cast to long only succeeds if the column comes back as a 64-bit
            // integer.
            long lnStaffMenu = (long)Program.Sql("SELECT RefIdProgramMenu FROM ChilliCollegeInfo.dbo.ProgramMenuOptions WHERE MenuName = 'mnuStaff'");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenChild(mainWindow, "mnuSetupUserRightsAddGroup_Click");
                // "TUTR" has 4 characters, one short of the 5 the form requires, so this save only
                // shows the length message.
                Ui.Field<TextBox>(form, "txtNewUserGroup").Text = "TUTR";
                Ui.Field<Button>(form, "btnSave").PerformClick();
                // One row per program menu; only the mnuStaff row is tagged, each other row is set
                // to false.
                foreach (DataRowView drv in Ui.Field<DataView>(form, "dvClassGroup"))
                {
                    drv["TagItem"] = (long)drv["RefIdProgramMenu"] == lnStaffMenu;
                }
                // "TUTORS" has 6 characters, so this save goes through.
                Ui.Field<TextBox>(form, "txtNewUserGroup").Text = "TUTORS";
                Ui.Field<Button>(form, "btnSave").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { ": The group name must be at least 5 charcaters long.", "Task Complete: Users Added" }, Ui.Messages);
            // The new group gets a row for every menu, tagged or not; both counts come back boxed
            // and are compared with Equals.
            Assert.Equal(Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.ProgramMenuOptions"),
                         Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.UserGroupsMenuOptions WHERE UserGroup = 'TUTORS'"));

            AddLogin("TUTOR1", "Tutor#2026", "TUTORS", "Tutor");
            // Each starts opposite to its expected value, so an action that never sets them fails
            // the asserts.
            bool blStaffMenu = false, blCoursesMenu = true;
            Ui.Run(() =>
            {
                // The name is typed in lower case although AddLogin stored "TUTOR1"; the asserts
                // rely on the log-in accepting it.
                Program.LogIn("tutor1", "Tutor#2026");
                frmMDI mainWindow = Program.OpenMainWindow();
                blStaffMenu = mainWindow.mnuStaff.Enabled;
                blCoursesMenu = mainWindow.mnuCourses.Enabled;
                mainWindow.Dispose();
            });
            Assert.True(blStaffMenu);
            // mnuCourses was not tagged for TUTORS, so that login sees it disabled.
            Assert.False(blCoursesMenu);
        }

        [Fact]
        public void TheKeyCodesAndProgramUpdatesShowTheirTexts()
        {
            string strKeyCodes = null, strUpdates = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                strKeyCodes = Ui.Field<TextBox>(OpenChild(mainWindow, "mnuSetupDatabaseCategoryCodes_Click"), "txtDescription").Text;
                // OpenChild takes MdiChildren.Single(), so this second call only succeeds if the
                // key-codes window is no longer an MDI child by then.
                strUpdates = Ui.Field<TextBox>(OpenChild(mainWindow, "mnuViewProgramUpdates_Click"), "txtSystemUpdates").Text;
                mainWindow.Dispose();
            });
            Assert.Contains("Logic For Database Id Key Codes", strKeyCodes);
            Assert.Contains("* 162 =  Classrooms", strKeyCodes);
            Assert.Contains("WHAT IS NEW IN THE SYSTEM", strUpdates);
            Assert.Contains("Version: 2024-08-12a", strUpdates);
        }

        [Fact]
        public void ViewCollegeDocumentsFiltersByCategoryAndWritesTheChosenDocument()
        {
            // Two categories, so the Academic filter must hide the fee list.
            AddDocument("Academic", "Timetable", "Timetable2026", "Academic timetable");
            AddDocument("Financial", "Fee list", "Fees2026", "Fees");
            // Deleted first, so the file's existence proves this run wrote it.
            File.Delete(@"C:\Velnovio\Timetable2026.txt");
            int iShown = 0;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenChild(mainWindow, "mnuReports_ViewCollegeDocuments_Click");
                Ui.Field<ComboBox>(form, "cboFileCategory").SelectedItem = "Academic";
                iShown = Ui.Field<DataView>(form, "dvCustomerItems").Count;
                // The test expects the shown document to be written as C:\Velnovio plus its
                // FileName and FileExtension, so Timetable2026 becomes Timetable2026.txt.
                Ui.Field<Button>(form, "btnViewDoc").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(1, iShown);
            Assert.Equal("Academic timetable", File.ReadAllText(@"C:\Velnovio\Timetable2026.txt"));
            // Only the chosen document is written; the filtered-out fee list is not.
            Assert.False(File.Exists(@"C:\Velnovio\Fees2026.txt"));
            Assert.Contains(Ui.Messages, m => m.StartsWith("File Downloaded: "));
        }

        [Fact]
        public void DeleteCollegeDocumentsRemovesTheChosenDocumentOnYesOnly()
        {
            AddDocument("Safety", "Fire drill", "FireDrill", "drill");
            // Both rows share a category; the "Fire" search must leave only the fire drill to
            // delete.
            AddDocument("Safety", "Evacuation plan", "Evacuation", "plan");
            Ui.Messages.Clear();
            int iAfterNo = -1;
            // The first delete confirmation is answered No, so the document must still be there
            // afterwards.
            RunAnswering(DialogResult.No, () =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenChild(mainWindow, "mnuSetupCollegeDocumentsDelete_Click");
                Ui.Field<TextBox>(form, "txtSearchDocDescription").Text = "Fire";
                Ui.Field<Button>(form, "btnDeleteFile").PerformClick();
                // Counted inside the action, between the No and the Yes answers.
                iAfterNo = DocumentCount("Fire drill");
                // The answerer reads this static field on each tick, so confirmations from here on
                // get Yes.
                dlgAnswer = DialogResult.Yes;
                // Text only raises TextChanged when the value changes, so it is cleared and then
                // set again to run the search anew.
                Ui.Field<TextBox>(form, "txtSearchDocDescription").Text = "";
                Ui.Field<TextBox>(form, "txtSearchDocDescription").Text = "Fire";
                Ui.Field<Button>(form, "btnDeleteFile").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(1, iAfterNo);
            Assert.Contains("Task Completed: Selected Document Deleted", Ui.Messages);
            Assert.Equal(0, DocumentCount("Fire drill"));
            // The other Safety document is untouched by the delete.
            Assert.Equal(1, DocumentCount("Evacuation plan"));
        }

        [Fact]
        public void AddClassroomSavesEachRoomForTheCampusWithTheNextRefId()
        {
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenChild(mainWindow, "mnuSetupClassRoomsAdd_Click");
                // Saving with empty boxes first must show the missing-building message and save
                // nothing.
                Ui.Field<Button>(form, "btnSave").PerformClick();
                // Each room is saved in turn, so the two saves produce the two "Classroom Saved"
                // messages.
                foreach (string[] room in new[] { new[] { "x-block", "x12", "Lecture Room" }, new[] { "y-block", "y1", "Workshop" } })
                {
                    Ui.Field<TextBox>(form, "txtBuildingName").Text = room[0];
                    Ui.Field<TextBox>(form, "txtClassroom").Text = room[1];
                    Ui.Field<ComboBox>(form, "cboFunction").SelectedItem = room[2];
                    Ui.Field<Button>(form, "btnSave").PerformClick();
                }
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "No Building Name: Please enter the Building in which the classes are located (eg: B-Block)",
                                 "Task Completed: Classroom Saved", "Task Completed: Classroom Saved" }, Ui.Messages);
            long lnFirst = (long)Program.Sql("SELECT RefIdClassRoom FROM ChilliCollegeInfo.dbo.Classrooms WHERE RoomNo = 'X12' AND CampusCode = 10 AND RoomFunction = 'Lecture Room'");
            long lnSecond = (long)Program.Sql("SELECT RefIdClassRoom FROM ChilliCollegeInfo.dbo.Classrooms WHERE RoomNo = 'Y1' AND CampusCode = 10 AND RoomFunction = 'Workshop'");
            // The test expects each id's last two digits to be the campus code, so with campus 10
            // the id modulo 100 is 10; the next room's id is 100 higher.
            Assert.Equal(10, lnFirst % 100);
            Assert.Equal(lnFirst + 100, lnSecond);
        }

        [Fact]
        public void ClassRoomsViewListsTheCampusRoomsAndEditOpensTheChosenOne()
        {
            // E1 and E2 are on campus 10 and E3 on campus 7; only the log-in campus's rooms should
            // be listed.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Classrooms (RefIdClassRoom, CampusCode, BuildingName, RoomNo, RoomFunction) VALUES (162000000090010, 10, 'Old Block', 'E1', 'Office')");
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Classrooms (RefIdClassRoom, CampusCode, BuildingName, RoomNo, RoomFunction) VALUES (162000000090110, 10, 'Old Block', 'E2', 'Office')");
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Classrooms (RefIdClassRoom, CampusCode, BuildingName, RoomNo, RoomFunction) VALUES (162000000090007, 7, 'Far Block', 'E3', 'Office')");
            // Each starts opposite to its expected value, so an action that never sets them fails.
            bool blEditOnView = true, blEditOnEdit = false;
            string[] strRooms = null;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // The View handler opens the same grid with its edit button hidden; the Edit
                // handler shows it.
                blEditOnView = Ui.Field<Button>(OpenChild(mainWindow, "mnuSetupClassRoomsView_Click"), "btnEditClassroom").Visible;
                Form form = OpenChild(mainWindow, "mnuSetupClassRoomsEdit_Click");
                blEditOnEdit = Ui.Field<Button>(form, "btnEditClassroom").Visible;
                DataView dvRooms = (DataView)Ui.Field<DataGridView>(form, "DataGridView1").DataSource;
                strRooms = dvRooms.Cast<DataRowView>().Select(r => r["RoomNo"].ToString()).ToArray();
                // Moving the binding position makes E2 the current row, which the edit dialog then
                // loads.
                form.BindingContext[dvRooms].Position = Array.IndexOf(strRooms, "E2");
                // Set up before the click because ShowDialog blocks until the dialog closes; the
                // watcher's ticks run inside the dialog's message loop.
                WhenDialogOpens("frmClassRoomsEdit", edit =>
                {
                    // An empty building name must be refused before the valid save.
                    Ui.Field<TextBox>(edit, "txtBuildingName").Text = "";
                    Ui.Field<Button>(edit, "btnSave").PerformClick();
                    Ui.Field<TextBox>(edit, "txtBuildingName").Text = "new block";
                    Ui.Field<ComboBox>(edit, "cboFunction").SelectedItem = "Hall";
                    Ui.Field<Button>(edit, "btnSave").PerformClick();
                });
                Ui.Field<Button>(form, "btnEditClassroom").PerformClick();
                mainWindow.Dispose();
            });
            Assert.False(blEditOnView);
            Assert.True(blEditOnEdit);
            Assert.Contains("E1", strRooms);
            Assert.DoesNotContain("E3", strRooms);
            Assert.Equal(new[] { "No Building Name Supplied: Please enter a valid Building Name", "Task Completed: Classroom Updated" }, Ui.Messages);
            // The typed "new block" is expected back as "New Block", so the save title-cases it;
            // this is a case-sensitive C# comparison.
            Assert.Equal("New Block Hall", Program.Sql("SELECT BuildingName + ' ' + RoomFunction FROM ChilliCollegeInfo.dbo.Classrooms WHERE RoomNo = 'E2'"));
            Assert.Equal("Old Block Office", Program.Sql("SELECT BuildingName + ' ' + RoomFunction FROM ChilliCollegeInfo.dbo.Classrooms WHERE RoomNo = 'E1'"));
        }

        [Fact]
        public void ChangeUserPasswordLetsTheLoginInWithTheNewPasswordOnly()
        {
            AddLogin("RESET1", "Old#2026", "CLERKS", "Resetme");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenChild(mainWindow, "mnuSetupUserRightsResetPassword_Click");
                DataView dvLogins = (DataView)Ui.Field<DataGridView>(form, "DataGridView1").DataSource;
                // FindIndex locates RESET1's row and makes it the current row that the password
                // change applies to.
                form.BindingContext[dvLogins].Position = dvLogins.Cast<DataRowView>().ToList().FindIndex(r => (string)r["StaffNumber"] == "RESET1");
                Ui.Field<TextBox>(form, "txtNewPassword").Text = "New#2026";
                // The two boxes differ, so this save must only show the mismatch message.
                Ui.Field<TextBox>(form, "txtConfirmPassword").Text = "New#2025";
                Ui.Field<Button>(form, "btnSave").PerformClick();
                Ui.Field<TextBox>(form, "txtConfirmPassword").Text = "New#2026";
                Ui.Field<Button>(form, "btnSave").PerformClick();
                mainWindow.Dispose();
            });
            // Only the second save, with matching boxes, changes the password.
            Assert.Equal(new[] { "Passwords differ: The two passwords are not the same", "Task Complete: Password Changed" }, Ui.Messages);

            bool blOldPassword = true, blNewPassword = false;
            Ui.Run(() =>
            {
                // blUserLogin_Valid is read after each attempt, so each flag reflects only that
                // one log-in.
                Program.LogIn("reset1", "Old#2026");
                blOldPassword = clsProgramVariables.blUserLogin_Valid;
                Program.LogIn("reset1", "New#2026");
                blNewPassword = clsProgramVariables.blUserLogin_Valid;
            });
            Assert.False(blOldPassword);
            Assert.True(blNewPassword);
        }

        [Fact]
        public void TheMenuItemsThatOnlyShowAMessageShowIt()
        {
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // The three handlers run in this order, and the expected messages follow the same
                // order.
                Program.Invoke(mainWindow, "mnuSetupDefaultSettingsConfigureIni_Click", null, EventArgs.Empty);
                Program.Invoke(mainWindow, "mnuStudentsStudInfoViewOnlineRegisteredUsers_Click", null, EventArgs.Empty);
                Program.Invoke(mainWindow, "mnuAddAlternativeExamNumberForSpecificExamMonth_Click", null, EventArgs.Empty);
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { ": This function is no longer in use",
                                 "See: frmStudentApplicationsView: See: frmStudentApplicationsView",
                                 "Option no longer in use: Please use the student edit option to perform this task" }, Ui.Messages);
        }

        /// <summary>Calls a menu handler and returns the child window it opened, loaded by its timer's first tick.</summary>
        private static Form OpenChild(frmMDI mainWindow, string strHandler)
        {
            // Menu handlers take a sender and EventArgs, so null and EventArgs.Empty are passed.
            Program.Invoke(mainWindow, strHandler, null, EventArgs.Empty);
            // Single() throws unless exactly one MDI child is open.
            Form form = mainWindow.MdiChildren.Single();
            // The child windows name their handler Timer1_Tick, unlike frmMDI's timer1_Tick;
            // reflection matches names by case.
            Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
            return form;
        }

        /// <summary>When a dialog of the named form opens (ShowDialog), loads it and hands it to the action.</summary>
        private static void WhenDialogOpens(string strFormName, Action<Form> action)
        {
            // A WinForms timer ticks through the message loop, so it keeps polling while a modal
            // dialog runs its own loop.
            System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };
            watcher.Tick += (sender, e) =>
            {
                // Matched by type name and Visible, so a form that exists but is not yet shown is
                // skipped until a later tick.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == strFormName && f.Visible);
                if (dialog == null) return;
                // Stopped before acting, so the action runs once even though its clicks pump
                // messages and let the timer tick again.
                watcher.Stop();
                Program.Invoke(dialog, "Timer1_Tick", null, EventArgs.Empty);
                action(dialog);
            };
            watcher.Start();
        }

        /// <summary>
        /// Shared between RunAnswering and the tests, and read on every answerer tick, so a test
        /// may change it mid-action.
        /// </summary>
        private static DialogResult dlgAnswer;

        /// <summary>
        /// As Ui.Run, but a Yes/No message box is answered with dlgAnswer (Ui.Run answers OK, which
        /// is neither). Every message is recorded in Ui.Messages.
        /// </summary>
        private static void RunAnswering(DialogResult answer, Action action)
        {
            dlgAnswer = answer;
            Exception error = null;
            // Forms need an STA thread; the action runs there and the test thread waits for it.
            Thread uiThread = new Thread(() =>
            {
                // Created on the UI thread so its ticks run there, also while a message box's
                // modal loop is running.
                System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
                answerer.Tick += (sender, e) =>
                {
                    // ToArray takes a snapshot, because closing a box changes the open-forms
                    // collection being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        // The box's text is read from its private msgbox_text field by reflection.
                        string strText = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        // Recorded as title, a colon and the text, such as "Task Completed:
                        // Selected Document Deleted".
                        lock (Ui.Messages) { Ui.Messages.Add(box.Text + ": " + strText); }
                        // Only a box whose title starts with "Confirm" gets dlgAnswer; any other
                        // box is answered OK.
                        box.DialogResult = box.Text.StartsWith("Confirm") ? dlgAnswer : DialogResult.OK;
                        box.Close();
                    }
                };
                answerer.Start();
                // An exception is kept and thrown again on the test thread after Join, with the
                // original as its inner exception.
                try { action(); }
                catch (Exception ex) { error = ex; }
                answerer.Stop();
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            uiThread.Join();
            if (error != null) throw new Exception("UI action failed", error);
        }

        private static void AddDocument(string strCategory, string strDescription, string strFileName, string strContent)
        {
            // Every added document gets the extension 'txt', and its content is stored as ASCII
            // bytes.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.SavedDocuments (DocCategory, DocDescription, FileName, FileExtension, DocImage) VALUES (@p0, @p1, @p2, 'txt', @p3)",
                        strCategory, strDescription, strFileName, Encoding.ASCII.GetBytes(strContent));
        }

        private static int DocumentCount(string strDescription)
        {
            // COUNT(*) comes back as an int, so the unboxing cast holds.
            return (int)Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.SavedDocuments WHERE DocDescription = @p0", strDescription);
        }

        /// <summary>
        /// Login rows are keyed by the hash of the login name in PasswordLink, so rows are found by
        /// this hash.
        /// </summary>
        private static string LoginHash(string strLoginName)
        {
            clsUserNameEncryption name = new clsUserNameEncryption { strTextValue = strLoginName };
            name.ConvertUserNameToHash();
            return name.Sha1_HashValue;
        }

        private static int LoginCount(string strLoginName)
        {
            return (int)Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.UserAccessRights WHERE PasswordLink = @p0", LoginHash(strLoginName));
        }

        /// <summary>A login hashed the way frmUserLogin checks it, with its staff row.</summary>
        private static void AddLogin(string strLoginName, string strPassword, string strGroup, string strSurname)
        {
            // The password hash is stored as the ASCII bytes of its hash string.
            clsUserPasswordEncryption password = new clsUserPasswordEncryption { strTextValue = strPassword };
            password.ConvertPasswordToHash();
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.UserAccessRights (PasswordLink, UserGroup, UserPassword) VALUES (@p0, @p1, @p2)",
                        LoginHash(strLoginName), strGroup, Encoding.ASCII.GetBytes(password.Sha1_HashValue));
            // The login name doubles as the staff number, so a grid row can be matched to its
            // login by StaffNumber.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StaffInformation (StaffNumber, Surname, Initials, CampusDeployedAt, RefIdColStaff) VALUES (@p0, @p1, 'T', 10, 141000000000110)",
                        strLoginName, strSurname);
        }
    }
}
