// Tests of the staff jobs from the main window's Staff > Personal Information menu: add a staff
// member, the staff search with each menu's action and its Send SMS, and view, edit, resign and
// re-employ from the search.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalsaZo.Tests
{
    /// <summary>
    /// Each test logs in as admin on a UI thread from Ui.Run, opens a form through the main
    /// window's menu handler, drives its controls by field name, and then checks the message boxes
    /// that Ui recorded and the StaffInformation rows that Program.Sql or Row read back.
    /// </summary>
    public class StaffTests
    {
        /// <summary>Put in place of the date read at log-in: a save that asks the server again writes today.</summary>
        private static readonly DateTime StaleDate = DateTime.Today.AddDays(-3);

        [Fact]
        public void AddStaffSavesEachMemberWithTheNextStaffNumberAndTheServerDate()
        {
            // The highest existing reference number anchors the expected keys, so the test holds
            // whatever rows earlier tests left behind.
            long lHighest = Convert.ToInt64(Program.Sql("SELECT MAX(RefIdColStaff) FROM ChilliCollegeInfo.dbo.StaffInformation"));
            // The test expects a new member's reference to be the next multiple of 100 above the
            // highest one, plus the campus code 10 that FillStaffAdd picks: a highest of
            // 141000000009910 gives 1410000000099 + 1, times 100, plus 10, which is
            // 141000000010010.
            long lFirst = (lHighest / 100 + 1) * 100 + 10;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenFromMenu(mainWindow, "mnuStaffInformationAdd_Click");
                // The stale date is set after the form has loaded. The assertion that
                // AppointmentSpoorDate is today then shows that the save fetches the date from the
                // server again.
                clsProgramVariables.dtExtracted_ServerDate = StaleDate;
                // Surname and initials are typed in lower case; the stored row is expected as
                // "Mokoena" and "TJ".
                FillStaffAdd(form, "mokoena", "tj", "1985-03-07", "8503075123088", "Male", "0821110001");
                Ui.Field<TextBox>(form, "txtEmail").Text = "tj.mokoena@velnovio-college.example";
                Ui.Field<Button>(form, "btnAddLecturer").PerformClick();
                // A second Mokoena whose first initial is also T gives the same four-letter
                // prefix, so the number is expected to go from 001 to 002.
                FillStaffAdd(form, "Mokoena", "T", "1990-01-15", "9001150123080", "Female", "0821110002");
                Ui.Field<Button>(form, "btnAddLecturer").PerformClick();
                // An empty surname box shows that the form clears its fields after a successful
                // save, ready for the next member.
                Assert.Equal("", Ui.Field<TextBox>(form, "txtSurname").Text);
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Task Completed: AddStaffInfo", "Task Completed: AddStaffInfo" }, Ui.Messages);
            object[] first = Row("SELECT StaffNumber, Surname, Initials, IdentityNumber, DateOfBirth, Gender, StaffCell, StaffEmail, CampusDeployedAt, EmploymentStatus, AppointmentSpoorDate "
                               + "FROM ChilliCollegeInfo.dbo.StaffInformation WHERE RefIdColStaff = @p0", lFirst);
            // Only the first ten columns are compared exactly; the eleventh, the spoor date,
            // carries a time of day and is checked by date alone on the next line.
            Assert.Equal(new object[] { "MOKT001", "Mokoena", "TJ", "8503075123088", new DateTime(1985, 3, 7), "Male", "0821110001",
                                        "tj.mokoena@velnovio-college.example", 10, "Active" }, first.Take(10));
            Assert.Equal(DateTime.Today, ((DateTime)first[10]).Date);
            // The second member's reference is expected one hundred above the first:
            // 141000000010010 + 100 = 141000000010110.
            Assert.Equal("MOKT002", Program.Sql("SELECT StaffNumber FROM ChilliCollegeInfo.dbo.StaffInformation WHERE RefIdColStaff = @p0", lFirst + 100));
        }

        [Fact]
        public void AddStaffRefusesMissingOrMismatchedFieldsAndStoresAnUncorrectedIdAsZeros()
        {
            long lHighest = Convert.ToInt64(Program.Sql("SELECT MAX(RefIdColStaff) FROM ChilliCollegeInfo.dbo.StaffInformation"));
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenFromMenu(mainWindow, "mnuStaffInformationAdd_Click");
                Button save = Ui.Field<Button>(form, "btnAddLecturer");
                // The two-letter surname "Ng" is expected to be refused with the no-surname
                // message, so nothing is saved for it.
                FillStaffAdd(form, "Ng", "K", "1978-06-22", "7806225800088", "Male", "0821110003");
                save.PerformClick();
                // The birth date is one day later than the 780622 at the start of the ID number,
                // which should give the DOB mismatch message.
                FillStaffAdd(form, "Naidoo", "K", "1978-06-23", "7806225800088", "Male", "0821110003");
                save.PerformClick();
                // The date now matches, but Female is chosen for an ID number that the form takes
                // as male.
                FillStaffAdd(form, "Naidoo", "K", "1978-06-22", "7806225800088", "Female", "0821110003");
                save.PerformClick();
                // The invalid-ID question is answered with other than Yes: the number is not corrected.
                FillStaffAdd(form, "Naidoo", "K", "1978-06-22", "7806225800089", "Male", "0821110003");
                // This save goes through despite the invalid number, because the recording closer
                // answers the question with OK rather than Yes.
                save.PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] {
                "No Surname Supplied: Please enter the surname",
                "DOB Mismatch!!: The DOB on the IDNo does not match the DOB supplied",
                "Gender Validation Failed !!: You have selected the wrong gender according to your ID Number.",
                "Invalid SA Id Number: You have entered an invalid South African Identity Number. Do you want to correct it?",
                "Task Completed: AddStaffInfo" }, Ui.Messages);
            // None of the three refused attempts takes a reference, so the saved Naidoo gets the
            // first key above the highest, computed as in the add test.
            long lRefId = (lHighest / 100 + 1) * 100 + 10;
            // When it is not corrected, the ID is expected to be stored as thirteen zeros, a
            // hyphen and the new reference number.
            Assert.Equal("0000000000000-" + lRefId, Program.Sql("SELECT IdentityNumber FROM ChilliCollegeInfo.dbo.StaffInformation WHERE Surname = 'Naidoo'"));
            // Four clicks leave exactly one row between the two surnames, so each refused attempt
            // wrote nothing.
            Assert.Equal(1, Convert.ToInt32(Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.StaffInformation WHERE Surname IN ('Ng', 'Naidoo')")));
        }

        [Fact]
        public void EachStaffMenuOpensTheSearchWithItsOwnActionOnStaffOfItsStatus()
        {
            // Two members share the surname but differ in status, so the initials in each grid
            // show which status each menu lists.
            AddStaff("Searle", "AB", "0822220001", "Active");
            AddStaff("Searle", "CD", "0822220002", "Resigned");
            string strShown = "";
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // All four handlers open the same search form. It is the visible action button and
                // the number of status choices that set them apart.
                foreach (string strMenu in new[] { "mnuStaffInformationEdit_Click", "mnuStaffInformationView_Click", "mnuStaffInformationResign_Click", "mnuStaffInformationReEmploy_Click" })
                {
                    Form search = OpenFromMenu(mainWindow, strMenu);
                    // The grid is expected to fill from the surname text alone, without any search
                    // button being pressed.
                    Ui.Field<TextBox>(search, "txtSearchSurname").Text = "Searle";
                    string[] buttons = new[] { "btnEditStaff", "btnViewStaff", "btnResignStaff", "btnReEmployStaff" }
                        .Where(name => Ui.Field<Button>(search, name).Visible).ToArray();
                    DataGridView grid = Ui.Field<DataGridView>(search, "DataGridView1");
                    // Each menu adds "visible buttons, count of status items, initials in the
                    // grid; " to the record.
                    strShown += string.Join("+", buttons) + " " + Ui.Field<ComboBox>(search, "cboEmplymentStatus").Items.Count
                              + " " + string.Join("+", grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Initials"].Value)) + "; ";
                }
                mainWindow.Dispose();
            });
            // Only View offers two status choices. Edit, View and Resign list the active AB, and
            // Re-employ lists only the resigned CD.
            Assert.Equal("btnEditStaff 1 AB; btnViewStaff 2 AB; btnResignStaff 1 AB; btnReEmployStaff 1 CD; ", strShown);
        }

        [Fact]
        public void SendSmsTextsTheChosenStaffMemberThroughTheGatewayAndShowsTheGatewaysError()
        {
            AddStaff("Smit", "SM", "0823330001", "Active");
            // A member with no cell number, so that the gateway is sent an empty number.
            AddStaff("Smuts", "NC", "", "Active");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenFromMenu(mainWindow, "mnuStaffInformationView_Click");
                Ui.Field<TextBox>(search, "txtSearchSurname").Text = "Smit";
                Ui.Field<TextBox>(search, "txtSmsMessage").Text = "Staff meeting at 14:00 & bring the register";
                // The SMS goes to the member the surname search selects; the message holds a colon
                // and an ampersand to show that it reaches the log unchanged.
                Ui.Field<Button>(search, "btnSendSms").PerformClick();
                Ui.Field<TextBox>(search, "txtSearchSurname").Text = "Smuts";
                Ui.Field<Button>(search, "btnSendSms").PerformClick();
                mainWindow.Dispose();
            });
            // The first send succeeds, and the gateway's error text for the empty number is shown
            // as the second message box.
            Assert.Equal(new[] { "SMS Send Status: SMS Sent", "Error Sending SMS: ERR: a number and a message are required" }, Ui.Messages);
            // The gateway's log is in the folder the run started in (the runner moves the current
            // directory to the test assembly's folder).
            string strLog = Path.Combine(Environment.GetEnvironmentVariable("PWD"), "sms.log");
            // The log line is the cell number, a tab, and then the message exactly as typed.
            Assert.Contains("0823330001\tStaff meeting at 14:00 & bring the register", File.ReadAllLines(strLog));
        }

        [Fact]
        public void ViewStaffShowsTheChosenMembersRecord()
        {
            // Two members, so the view must show the one the search chose and not simply the first
            // row.
            AddStaff("Venter", "VW", "0824440001", "Active");
            AddStaff("Vilakazi", "LM", "0824440002", "Active");
            string strShown = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenFromMenu(mainWindow, "mnuStaffInformationView_Click");
                Ui.Field<TextBox>(search, "txtSearchSurname").Text = "Vilakazi";
                // The dialog's text boxes are read in a fixed order and joined with spaces. The
                // ID, birth date, gender, campus and employment date all come from the values
                // AddStaff fixes.
                ClickForDialog<frmStaffView>(search, "btnViewStaff", view => strShown = string.Join(" ", new[] { "txtSurname", "txtInitials", "txtIdno", "txtBirthDate", "txtGender", "txtCampusCode", "txtCellPhone", "txtEmploymentDate" }
                    .Select(name => Ui.Field<TextBox>(view, name).Text)));
                mainWindow.Dispose();
            });
            Assert.Equal("Vilakazi LM 8804120001083 1988-04-12 Female 10 0824440002 2020-02-01", strShown);
        }

        [Fact]
        public void EditStaffUpdatesTheMemberAndRefusesAnEmptyBirthDate()
        {
            AddStaff("Erasmus", "EJ", "0825550001", "Active");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenFromMenu(mainWindow, "mnuStaffInformationEdit_Click");
                Ui.Field<TextBox>(search, "txtSearchSurname").Text = "Erasmus";
                // Both saves run inside one open edit dialog: the first is refused, and the second
                // goes through once the date is back.
                ClickForDialog<frmStaffEdit>(search, "btnEditStaff", edit =>
                {
                    edit.txtBirthDate.Text = "";
                    edit.btnAddLecturer.PerformClick();
                    edit.txtBirthDate.Text = "1988-04-12";
                    // A lower-case, hyphenated surname is expected to be stored as
                    // "Erasmus-Botha", with each part capitalised.
                    edit.txtSurname.Text = "erasmus-botha";
                    edit.txtCellPhone.Text = "0825550009";
                    edit.txtPersonalEmail.Text = "ej@mail.example";
                    edit.btnAddLecturer.PerformClick();
                });
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "No DOB Supplied: Please enter the date of birth", "Task Completed: Staff Member Info Updated" }, Ui.Messages);
            // IdentityNumber is checked to show that editing leaves fields that were not touched
            // as they were.
            Assert.Equal(new object[] { "Erasmus-Botha", "0825550009", "ej@mail.example", "8804120001083" },
                         Row("SELECT Surname, StaffCell, PersonalEmail, IdentityNumber FROM ChilliCollegeInfo.dbo.StaffInformation WHERE StaffNumber = 'ERAE001'"));
        }

        [Fact]
        public void ResignStaffMarksTheMemberResignedWithTheServerDateAndRefusesADateBeforeTheAppointment()
        {
            AddStaff("Rossouw", "RR", "0826660001", "Active");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenFromMenu(mainWindow, "mnuStaffInformationResign_Click");
                Ui.Field<TextBox>(search, "txtSearchSurname").Text = "Rossouw";
                // As in the add test, a stale date that the save must not use for ResignSpoorDate.
                clsProgramVariables.dtExtracted_ServerDate = StaleDate;
                ClickForDialog<frmStaffResign>(search, "btnResignStaff", resign =>
                {
                    resign.cboResignReason.Text = "Retirement";
                    // This date falls before the 2020-02-01 appointment that AddStaff writes, so
                    // it must be refused.
                    resign.txtResignDate.Text = "2019-12-31";
                    resign.bntSave.PerformClick();
                    resign.txtResignDate.Text = "2024-06-30";
                    resign.bntSave.PerformClick();
                });
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Invalid date: The resign date may not be older than the appointment date", "Task Completed: Staff Resigned" }, Ui.Messages);
            object[] row = Row("SELECT EmploymentStatus, EmploymentEndDate, ResignReason, ResignUser, ResignSpoorDate FROM ChilliCollegeInfo.dbo.StaffInformation WHERE StaffNumber = 'ROSR001'");
            // The end date is the date typed in, not the server date; the resign user is expected
            // to be 141000000000010.
            Assert.Equal(new object[] { "Resigned", new DateTime(2024, 6, 30), "Retirement", "141000000000010" }, row.Take(4));
            Assert.Equal(DateTime.Today, ((DateTime)row[4]).Date);
        }

        [Fact]
        public void ReEmployStaffMakesTheMemberActiveAndKeepsTheLastStintInTheHistory()
        {
            AddStaff("Radebe", "PR", "0827770001", "Resigned");
            // Sets up a finished stint, with its end date, reason, user and spoor date, for
            // re-employment to move into the history.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StaffInformation SET EmploymentEndDate = '2023-03-31', ResignReason = 'Resignation: New Employer', "
                      + "ResignUser = '141000000000010', ResignSpoorDate = '2023-03-15' WHERE StaffNumber = 'RADP001'");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenFromMenu(mainWindow, "mnuStaffInformationReEmploy_Click");
                Ui.Field<TextBox>(search, "txtSearchSurname").Text = "Radebe";
                clsProgramVariables.dtExtracted_ServerDate = StaleDate;
                ClickForDialog<frmStaffReEmploy>(search, "btnReEmployStaff", reEmploy =>
                {
                    // A date equal to the last resign date is refused too, even though the message
                    // speaks only of an older date.
                    reEmploy.txtNewEmployDate.Text = "2023-03-31";
                    reEmploy.bntSave.PerformClick();
                    reEmploy.txtNewEmployDate.Text = "2024-01-15";
                    reEmploy.bntSave.PerformClick();
                });
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Invalid date: The new appointment date may not be older than the last resign date", "Task Completed: Staff re-appointed" }, Ui.Messages);
            object[] row = Row("SELECT EmploymentStatus, EmploymentEndDate, ResignReason, EmploymentStartDate, EmploymentHistory, AppointmentSpoorDate FROM ChilliCollegeInfo.dbo.StaffInformation WHERE StaffNumber = 'RADP001'");
            // Re-employment clears the end date and resign reason to NULL and sets the new start
            // date.
            Assert.Equal(new object[] { "Active", DBNull.Value, DBNull.Value, new DateTime(2024, 1, 15) }, row.Take(4));
            // The history text is expected to begin with the last stint, one "label: value" line
            // per field. StartsWith allows more text after the spoor date.
            Assert.StartsWith("Employ date: 2020-02-01" + Environment.NewLine + "Resign date: 2023-03-31" + Environment.NewLine
                            + "Resign reason: Resignation: New Employer" + Environment.NewLine + "Spoor User: 141000000000010" + Environment.NewLine
                            + "Spoor date: 2023-03-15", (string)row[4]);
            Assert.Equal(DateTime.Today, ((DateTime)row[5]).Date);
        }

        /// <summary>Calls a main-window menu handler and returns the form it opened, loaded as its timer loads it.</summary>
        private static Form OpenFromMenu(frmMDI mainWindow, string strHandler)
        {
            // The handler is private, so it is called by name with a null sender.
            Program.Invoke(mainWindow, strHandler, null, EventArgs.Empty);
            // Single throws unless the main window has exactly one MDI child. The menu loop
            // therefore relies on each menu leaving only its own form open.
            Form form = mainWindow.MdiChildren.Single();
            // Calling the form's Timer1_Tick directly does its loading at once, instead of waiting
            // for the timer to fire.
            Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
            return form;
        }

        private static void FillStaffAdd(Form form, string strSurname, string strInitials, string strBirthDate, string strIdNo, string strGender, string strCell)
        {
            // Campus 10 is chosen on every fill. Email is left alone, so it is set only where a
            // test types it.
            Ui.Field<ComboBox>(form, "cboCampusDeployedAt").Text = "10";
            Ui.Field<TextBox>(form, "txtSurname").Text = strSurname;
            Ui.Field<TextBox>(form, "txtInitials").Text = strInitials;
            Ui.Field<TextBox>(form, "txtBirthDate").Text = strBirthDate;
            Ui.Field<TextBox>(form, "txtIdno").Text = strIdNo;
            Ui.Field<ComboBox>(form, "cboGender").Text = strGender;
            Ui.Field<TextBox>(form, "txtCellPhone").Text = strCell;
        }

        /// <summary>A staff member as Add Staff writes one (staff number: three surname letters, first initial, 001).</summary>
        private static void AddStaff(string strSurname, string strInitials, string strCell, string strStatus)
        {
            // Every row made here shares the same reference number, ID number, birth date, gender
            // and start date. Only the staff number, name, cell and status differ. "Radebe" with
            // "PR" gives RAD + P, which is RADP001. The surname needs at least three letters and
            // the initials at least one, or Substring throws.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StaffInformation (RefIdColStaff, CampusDeployedAt, StaffNumber, IdentityNumber, Surname, Initials, "
                      + "DateOfBirth, Gender, StaffCell, StaffEmail, PersonalEmail, EmploymentStartDate, EmploymentStatus) "
                      + "VALUES (141000000009910, 10, @p0, '8804120001083', @p1, @p2, '1988-04-12', 'Female', @p3, '', '-', '2020-02-01', @p4)",
                        (strSurname.Substring(0, 3) + strInitials.Substring(0, 1)).ToUpper() + "001", strSurname, strInitials, strCell, strStatus);
        }

        /// <summary>
        /// Clicks a button that opens a dialog with ShowDialog: a timer waits for the dialog to load
        /// (its Timer1 has ticked), acts on it and closes it if it is still open; the dialog is then
        /// disposed, as the code that opened it does not.
        /// </summary>
        private static void ClickForDialog<T>(Form form, string strButton, Action<T> act) where T : Form
        {
            // The dialog is kept outside the tick handler so that it can be disposed once the
            // click returns.
            T dialog = null;
            Timer timer = new Timer { Interval = 100 };
            // PerformClick does not return until ShowDialog ends. This timer ticks inside the
            // dialog's modal loop, and that is how the test reaches the dialog at all.
            timer.Tick += (sender, e) =>
            {
                dialog = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault();
                // The action waits until the dialog's own Timer1 has stopped, so the fields it
                // reads or changes already hold their loaded values.
                if (dialog == null || Ui.Field<Timer>(dialog, "Timer1").Enabled) return;
                // Stopped before acting, because message boxes opened by act run their own modal
                // loops, where this timer would fire again and re-enter.
                timer.Stop();
                act(dialog);
                // Closing ends ShowDialog, so PerformClick returns. A dialog that closed itself on
                // saving is left as it is.
                if (dialog.Visible) dialog.Close();
            };
            timer.Start();
            Ui.Field<Button>(form, strButton).PerformClick();
            timer.Dispose();
            if (dialog != null) dialog.Dispose();
        }

        private static object[] Row(string strSql, params object[] parameters)
        {
            // The connection string names no database, so every query names its table in full, as
            // ChilliCollegeInfo.dbo.StaffInformation.
            using (SqlConnection connection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(strSql, connection);
                // AddWithValue takes each parameter's SQL type from the .NET value passed in.
                for (int i = 0; i < parameters.Length; i++) command.Parameters.AddWithValue("@p" + i, parameters[i]);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    reader.Read();
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    return values;
                }
            }
        }
    }
}
