// Tests of the course jobs of the Courses menu: course subjects, exam dates, class groups,
// Moodle files and test weightings, each run from the main window as a user reaches it.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalsaZo.Tests
{
    /// <summary>
    /// Drives the program's course forms through the main window, the way a user reaches them, and
    /// checks the message boxes and database rows they leave behind. Each test seeds rows with
    /// Program.Sql, clears Ui.Messages, and does its UI work inside Ui.Run. Within that work it
    /// logs in, opens a form by invoking the menu handler, and fills controls fetched by field name
    /// with Ui.Field. It presses buttons with PerformClick and then disposes the main window. A
    /// dialog that a click opens with ShowDialog is handled by WhenShown, which must be armed
    /// before that click. Assertions run after Ui.Run and compare Ui.Messages with "Title: text"
    /// strings and query the rows the forms wrote.
    /// </summary>
    public class CourseTests
    {
        /// <summary>Opens the form that a menu item of the main window opens.</summary>
        private static Form OpenFromMenu(frmMDI mainWindow, string strMenuHandler)
        {
            // The private handler is invoked as if the menu item were clicked. Single throws
            // unless exactly one MDI child is open at that point.
            Program.Invoke(mainWindow, strMenuHandler, null, EventArgs.Empty);
            Form form = mainWindow.MdiChildren.Single();
            // Firing the start-up timer now makes the form do its first-tick loading before the
            // test sets any control.
            Tick(form);
            return form;
        }

        /// <summary>Runs a form's start-up timer now (if it has one), as its first tick would.</summary>
        private static void Tick(Form form)
        {
            // Both spellings are tried because the field name varies between forms. A form that
            // has neither is left untouched, and a form with both has both handlers run.
            foreach (string strTimer in new[] { "timer1", "Timer1" })
            {
                // GetField returns null when the form's type declares no private instance field of
                // that name, so the loop moves on.
                if (form.GetType().GetField(strTimer, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null) continue;
                // Disabling the timer before invoking its handler keeps the real timer from
                // running the same start-up work a second time.
                Ui.Field<Timer>(form, strTimer).Enabled = false;
                Program.Invoke(form, strTimer + "_Tick", null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Acts on the first open form of type T once it is shown, from a timer, then closes it if
        /// the action left it open, so that a test gets past the ShowDialog that opened it.
        /// </summary>
        private static void WhenShown<T>(Action<T> action) where T : Form
        {
            // A WinForms timer ticks on the UI message loop, which keeps running while ShowDialog
            // blocks. This lets the lambda reach the dialog that a click has opened. It polls
            // every 300 ms until such a form appears.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                // The Visible filter skips a form of type T that exists but is not yet shown, so
                // the action never runs on a form still being set up.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopping first means the action runs once, even though later ticks would find
                // the same form.
                timer.Stop();
                // The finally block ends the dialog even when the action throws, so the test does
                // not wait forever on ShowDialog. A form already disposed is left alone.
                try { action(form); }
                finally { if (!form.IsDisposed) { form.DialogResult = DialogResult.Cancel; form.Close(); } }
            };
            timer.Start();
        }

        /// <summary>
        /// IndexOf matches by Equals, so the item's type matters. The int iYear matches only a
        /// boxed int item, not a string of the same digits. An item not in the list gives -1, which
        /// clears the selection instead of throwing.
        /// </summary>
        private static void Choose(ComboBox comboBox, object item)
        {
            comboBox.SelectedIndex = comboBox.Items.IndexOf(item);
        }

        /// <summary>
        /// xUnit makes a new instance of the class for each test, so the constructor runs every
        /// time. This static flag keeps the base subject to one insert per test process.
        /// </summary>
        private static bool blBaseKeyAdded;

        /// <summary>
        /// The program makes each new subject key from the highest one, which has its 15-digit
        /// shape; other tests' data may use shorter keys, so one such key is there first.
        /// </summary>
        public CourseTests()
        {
            if (!blBaseKeyAdded)
            {
                // The key 104000000151010 has 15 digits and ends in 10, the same ending the
                // add-subject test expects of new keys.
                AddSubject(104000000151010, "BASE15", "Z9915", "Base Subject", 4);
                blBaseKeyAdded = true;
            }
        }

        private static void AddSubject(long lRefIdCourseSubj, string strCourseCode, string strSubjectCode, string strSubjectDescription, int iSubjectLevel)
        {
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseType, CourseCode, CourseDescription, CourseLevel, "
                + "SubjectsRequiredForCertification, SubjectType, SubjectCode, SubjectDescription, ShortDescription, SubjectLevel, CompulsarySubject, "
                + "SubjectPassMark, SubjectExpireDate, FteCredits, UnitStandardCredits, UnitStandardHours, UnitStandardDays, YearMarkWeight, IsatMarkWeight, Assesment1Weight, Assesment2Weight, Assesment3Weight, Assesment4Weight, Assesment5Weight, Assesment6Weight, Assesment7Weight) "
                + "VALUES (@p0, 'Skills', @p1, 'Office Administration', 3, '4', 'Core', @p2, @p3, 'OFFAD', @p4, 'Optional', '50', '2099-12-31', 1, 0, 0, 0, '40', '60', '20', '20', '0', '0', '0', '0', '0')",
                lRefIdCourseSubj, strCourseCode, strSubjectCode, strSubjectDescription, iSubjectLevel);
        }

        [Fact]
        public void AddCourseSubjectSavesEachSubjectOfACourse()
        {
            // Ui.Messages is shared, so it is cleared before each run and the assertion sees only
            // this test's message boxes.
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenFromMenu(mainWindow, "mnuCoursesSubjectsAdd_Click");
                Choose(Ui.Field<ComboBox>(form, "cboCourseType"), "Skills");
                Ui.Field<TextBox>(form, "txtCourseCode").Text = "ADD15";
                Ui.Field<TextBox>(form, "txtCourseDescription").Text = "hospitality management";
                Ui.Field<TextBox>(form, "txtCourseLevel").Text = "4";
                Ui.Field<TextBox>(form, "txtSubjectsRequiredForCertification").Text = "3";
                // With this option only the subject fields are cleared after a save, so the loop
                // refills just those fields for the second subject.
                Ui.Field<RadioButton>(form, "rbtnClearSubjectDataOnly").Checked = true;
                // Two subjects of the one course are saved, and each save adds a "Subject Saved"
                // message.
                foreach (string strSubject in new[] { "A15", "B15" })
                {
                    Ui.Field<TextBox>(form, "txtSubjCode").Text = strSubject;
                    Ui.Field<TextBox>(form, "txtSubDescription").Text = "kitchen practice " + strSubject;
                    Ui.Field<TextBox>(form, "txtSubjLevel").Text = "4";
                    Ui.Field<TextBox>(form, "txtShortDescription").Text = "kit" + strSubject;
                    Ui.Field<TextBox>(form, "txtFteCredits").Text = "12";
                    Ui.Field<TextBox>(form, "txtSubjectExpireDate").Text = "2030-12-31";
                    Choose(Ui.Field<ComboBox>(form, "cboSubjectType"), "Practical");
                    Choose(Ui.Field<ComboBox>(form, "cboCompulsarySubject"), "Compulsary");
                    Ui.Field<TextBox>(form, "txtPassMark").Text = "50";
                    Ui.Field<Button>(form, "btnSaveData").PerformClick();
                }
                // The course stays on the form; an empty subject code is refused.
                Ui.Field<Button>(form, "btnSaveData").PerformClick();
                // Disposing the main window also disposes its MDI children, so no form stays open
                // for the next test.
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Task Completed: Subject Saved", "Task Completed: Subject Saved", "No Subject Code: Please enter a Subject code" }, Ui.Messages);
            // The course description was typed in lower case but is looked up as "Hospitality
            // Management", so the save title-cases it. Both new keys must end in 10, like the base
            // key.
            Assert.Equal(2L, Convert.ToInt64(Program.Sql("SELECT COUNT(DISTINCT RefIdCourseSubj) FROM ChilliCollegeInfo.dbo.CourseInformation WHERE CourseCode = 'ADD15' AND CourseDescription = 'Hospitality Management' AND RefIdCourseSubj % 100 = 10")));
            // The expected "KITB15" shows the short description "kitB15" saved in upper case,
            // while the description is title-cased.
            Assert.Equal("Kitchen Practice B15|KITB15", Program.Sql("SELECT SubjectDescription + '|' + ShortDescription FROM ChilliCollegeInfo.dbo.CourseInformation WHERE SubjectCode = 'B15'"));
        }

        [Fact]
        public void EditSubjectSavesTestWeightingsThatMakeUpTheYearMark()
        {
            // Two subjects of course EDT16 are added, and only B16 is searched and edited. A16 is
            // the control row that must keep its weighting.
            AddSubject(104000000161010, "EDT16", "A16", "Business Communication", 3);
            AddSubject(104000000161110, "EDT16", "B16", "Business Calculations", 3);
            // Setting FTE credits to NULL makes the edit form load an empty credits box. That
            // empty box triggers the number-validation message.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.CourseInformation SET FteCredits = NULL WHERE SubjectCode = 'B16'");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form view = OpenFromMenu(mainWindow, "mnuCoursesSubjectsEdit_Click");
                Choose(Ui.Field<ComboBox>(view, "cboCourseType"), "Skills");
                Choose(Ui.Field<ComboBox>(view, "cboCourseLevel"), "3");
                Ui.Field<TextBox>(view, "txtSearchSubjCode").Text = "B16";
                // Armed before the click at btnEditSubject, because that click does not return
                // until frmCoursesEdit is closed.
                WhenShown<frmCoursesEdit>(edit =>
                {
                    // The dialog's own start-up timer loads the selected subject into its fields.
                    Tick(edit);
                    // Test 1 becomes 10 while test 2 stays at 20, giving 10 + 20 = 30 against a
                    // year mark of 40. This save is refused with "Invalid Weighting".
                    Ui.Field<TextBox>(edit, "txtWeight1").Text = "10";
                    Ui.Field<Button>(edit, "btnSaveChangesToThisRecord").PerformClick();
                    // Test 2 now becomes 30, so 10 + 30 = 40 matches the year mark and the save
                    // succeeds.
                    Ui.Field<TextBox>(edit, "txtWeight2").Text = "30";
                    Ui.Field<TextBox>(edit, "txtAssesDescription2").Text = "Project";
                    Ui.Field<Button>(edit, "btnSaveChangesToThisRecord").PerformClick();
                });
                Ui.Field<Button>(view, "btnEditSubject").PerformClick();
                mainWindow.Dispose();
            });
            // The empty FTE credits are refused and saved as 0.
            Assert.Equal(new[] { "Fail Number Validation: " + Environment.NewLine + "The string does not only contain numbers",
                                 "Invalid Weighting: Your test (1-7) weights do not match the yearmark weighting", "Task Completed: Course Subject Data Saved" }, Ui.Messages);
            Assert.Equal(0.0, Program.Sql("SELECT FteCredits FROM ChilliCollegeInfo.dbo.CourseInformation WHERE SubjectCode = 'B16'"));
            // The expected values are test 1 at 10, test 2 at 30 with its new description, and 40
            // in the eighth weight field.
            Assert.Equal("10|30|Project|40", Program.Sql("SELECT Assesment1Weight + '|' + Assesment2Weight + '|' + Assesment2Description + '|' + Assesment8Weight FROM ChilliCollegeInfo.dbo.CourseInformation WHERE SubjectCode = 'B16'"));
            // A16 still has the 20 that AddSubject gave it, so the save touched only B16.
            Assert.Equal("20", Program.Sql("SELECT Assesment1Weight FROM ChilliCollegeInfo.dbo.CourseInformation WHERE SubjectCode = 'A16'"));
        }

        [Fact]
        public void ImportSubjectsCopiesTheTaggedExamDatesIntoCourseSubjects()
        {
            // The exam month is the current year followed by "06"; in 2025 that gives "202506".
            string strExamMonth = DateTime.Now.Year + "06";
            // Two Nated-Business level 6 subjects share this exam month, and both are imported by
            // one tag-all.
            foreach (string strSubject in new[] { "E17A", "E17B" })
            {
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ExamDates (ExamMonth, CourseType, CourseCode, CourseDescription, CourseLevel, SubjectsRequiredForCertification, "
                    + "SubjectType, SubjectCode, SubjectDescription, SubjectLevel, CompulsarySubject, SubjectPassMark, SubjectCondoneMark, SubjectExpireDate, PaperNames1, PaperCodes1) "
                    + "VALUES (@p0, 'Nated-Business', 'N17', 'Marketing Management N6', 6, '4', 'Theory', @p1, @p2, 6, 'Optional', '40', 38, '2099-12-31', 'Term Mark', 'TM')",
                    strExamMonth, strSubject, "Marketing Subject " + strSubject);
            }
            // One NCV level 4 subject goes in the November month of the same year, so it shows up
            // only once the form is switched to NCV, level 4 and that month.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ExamDates (ExamMonth, CourseType, CourseCode, CourseDescription, CourseLevel, SubjectsRequiredForCertification, "
                + "SubjectType, SubjectCode, SubjectDescription, SubjectLevel, CompulsarySubject, SubjectPassMark, SubjectCondoneMark, SubjectExpireDate, PaperNames1, PaperCodes1) "
                + "VALUES (@p0, 'NCV', 'V17', 'Office Administration L4', 4, '7', 'Vocational', 'E17V', 'Office Practice', 4, 'Compulsary', '50', 48, '2099-12-31', 'Term Mark', 'TM')",
                DateTime.Now.Year + "11");
            Ui.Messages.Clear();
            // It starts as true so that the assertion it feeds fails if the lambda never reads the
            // button.
            bool blImportShownInReport = true;
            int iRowsInReport = 0;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // The exam-dates report is opened first. It should list the two Nated subjects but
                // hide the import button.
                Form form = OpenFromMenu(mainWindow, "mnuReportsViewExamDates_Click");
                Choose(Ui.Field<ComboBox>(form, "cboCourseType"), "Nated-Business");
                Choose(Ui.Field<ComboBox>(form, "cboCourseLevel"), "6");
                Choose(Ui.Field<ComboBox>(form, "cboExamMonth"), strExamMonth);
                blImportShownInReport = Ui.Field<Button>(form, "btnImportSubjects").Visible;
                iRowsInReport = Ui.Field<DataGridView>(form, "DataGridView1").Rows.Count;

                form = OpenFromMenu(mainWindow, "mnuCoursesSubjectsImport_Click");
                Choose(Ui.Field<ComboBox>(form, "cboCourseType"), "Nated-Business");
                Choose(Ui.Field<ComboBox>(form, "cboCourseLevel"), "6");
                Choose(Ui.Field<ComboBox>(form, "cboExamMonth"), strExamMonth);
                // Tag-all then import gives the first "Subject Imported" message.
                Ui.Field<Button>(form, "btnTagAll").PerformClick();
                Ui.Field<Button>(form, "btnImportSubjects").PerformClick();

                // An NCV subject needs a short description typed in first.
                Choose(Ui.Field<ComboBox>(form, "cboCourseType"), "NCV");
                // An empty short description with NCV selected gives the "No short description
                // supplied" message. That message is checked with StartsWith because it carries
                // more text.
                Ui.Field<TextBox>(form, "txtShortDescription").Text = "";
                Ui.Field<Button>(form, "btnImportSubjects").PerformClick();
                Choose(Ui.Field<ComboBox>(form, "cboCourseLevel"), "4");
                Choose(Ui.Field<ComboBox>(form, "cboExamMonth"), DateTime.Now.Year + "11");
                Ui.Field<Button>(form, "btnTagAll").PerformClick();
                // Typed in lower case; the saved row is expected to hold "OFFPR".
                Ui.Field<TextBox>(form, "txtShortDescription").Text = "offpr";
                Ui.Field<Button>(form, "btnImportSubjects").PerformClick();
                mainWindow.Dispose();
            });
            Assert.False(blImportShownInReport);
            Assert.Equal(2, iRowsInReport);
            Assert.Equal("Task Complete: Subject Imported", Ui.Messages[0]);
            Assert.StartsWith("No short description supplied: Please supply a short description", Ui.Messages[1]);
            Assert.Equal("Task Complete: Subject Imported", Ui.Messages[2]);
            // The expected "03" and "CC" do not appear in the ExamDates row inserted above, so
            // they come from the import itself for this NCV subject.
            Assert.Equal("NCV|Vocational|OFFPR|03|CC", Program.Sql("SELECT CourseType + '|' + SubjectType + '|' + ShortDescription + '|' + DhetIsatPaperNo + '|' + DhetIsatPaperCode FROM ChilliCollegeInfo.dbo.CourseInformation WHERE SubjectCode = 'E17V'"));
            // The Nated subjects are expected with short description "X" and year-mark paper code
            // "TM", which is the PaperCodes1 value given in ExamDates.
            Assert.Equal(2L, Convert.ToInt64(Program.Sql("SELECT COUNT(DISTINCT RefIdCourseSubj) FROM ChilliCollegeInfo.dbo.CourseInformation WHERE CourseCode = 'N17' AND SubjectLevel = 6 AND ShortDescription = 'X' AND DhetYearmarkPaperCode = 'TM'")));
        }

        /// <summary>A lecturer, a room, two classes of one group for subject S18 and a student in one of them.</summary>
        private static void AddClassGroupData(int iYear)
        {
            // Staff 1801 and 1802 and rooms 1801 and 1802 are added on campus 10, so the edit
            // dialog can switch both lecturer and room.
            for (int i = 1; i <= 2; i++)
            {
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StaffInformation (RefIdColStaff, CampusDeployedAt, StaffNumber, Surname) VALUES (@p0, 10, @p1, 'Lecturer')", 1800 + i, "L18-" + i);
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Classrooms (RefIdClassRoom, CampusCode, RoomNo) VALUES (@p0, 10, @p1)", 1800 + i, "R18-" + i);
            }
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseType, CourseCode, CourseDescription, CourseLevel, SubjectCode, SubjectDescription, SubjectLevel, SubjectExpireDate) "
                + "VALUES (104000000181810, 'Nated-Business', 'N18', 'Public Management N5', 5, 'S18', 'Public Administration', 5, '2099-12-31')");
            // Both rows belong to group PUB18 with lecturer 1801 and room 1801. Period 1A gets key
            // 105000000180010 and period 1B gets key 105000000180110.
            foreach (string strPeriod in new[] { "1A", "1B" })
            {
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassGroups (RefIdClassGroup, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjectCode, ClassGroupName, ClassPeriod, RefIdColStaff, RefIdClassRoom, ClassCapacity, ClassUtilization) "
                    + "VALUES (@p0, 10, @p1, '06B', 104000000181810, 'S18', 'PUB18', @p2, 1801, 1801, '40', '40')", strPeriod == "1A" ? 105000000180010 : 105000000180110, iYear, strPeriod);
            }
            // The student is in the 1A group but is given period 3H, which no group uses. A period
            // of 1A after the restore therefore shows it was copied from the group.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (StudentNo, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjCode, RefIdClassGroup, RefIdColStaff, ClassPeriod, SubjectStatus) "
                + "VALUES (1800001, 10, @p0, '06B', 104000000181810, 'S18', 105000000180010, 1802, '3H', 'Active')", iYear);
        }

        [Fact]
        public void ClassGroupEditSavesTheGroupAndRestoreGivesItsStudentsThatPeriodAndLecturer()
        {
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                AddClassGroupData(clsProgramVariables.iFinancial_Year);
                Form view = OpenFromMenu(mainWindow, "mnuCoursesClassGroupEdit_Click");
                Choose(Ui.Field<ComboBox>(view, "cboCourseType"), "Nated-Business");
                Choose(Ui.Field<ComboBox>(view, "cboCourseLevel"), "5");
                Choose(Ui.Field<ComboBox>(view, "cboRegistrationYear"), clsProgramVariables.iFinancial_Year);
                Choose(Ui.Field<ComboBox>(view, "cboExamMonth"), "06B");
                DataGridView grid = Ui.Field<DataGridView>(view, "DataGridView1");
                // Moving the binding position to the 1A row makes that group the current record,
                // which the edit button then opens.
                view.BindingContext[grid.DataSource].Position = grid.Rows.Cast<DataGridViewRow>().First(row => row.Cells["ClassPeriod"].Value.ToString() == "1A").Index;
                WhenShown<frmClassGroupEdit>(edit =>
                {
                    Tick(edit);
                    // Period 1B already belongs to the other PUB18 group with a lecturer, so this
                    // save gives the "Period Already Assigned" message.
                    Choose(Ui.Field<ComboBox>(edit, "cboPeriod"), "1B");
                    Ui.Field<Button>(edit, "btnSave").PerformClick();
                    // Its own period is no clash.
                    Choose(Ui.Field<ComboBox>(edit, "cboPeriod"), "1A");
                    // 1802L selects the second lecturer and room added by AddClassGroupData.
                    Ui.Field<ComboBox>(edit, "cboLecturer").SelectedValue = 1802L;
                    Ui.Field<ComboBox>(edit, "cboClassRoom").SelectedValue = 1802L;
                    Ui.Field<TextBox>(edit, "txtCapacity").Text = "30";
                    Ui.Field<TextBox>(edit, "txtUtilization").Text = "25";
                    Ui.Field<Button>(edit, "btnSave").PerformClick();
                });
                Ui.Field<Button>(view, "btnEditClassGroup").PerformClick();
                // Restoring copies the edited group's period and lecturer onto the student, as
                // checked against StudentSubjects.
                Ui.Field<Button>(view, "btnRestoreStudentsToOriginalGroup").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Period Already Assigned: Class group PUB18 already has a lecturer in period 1B", "Task Completed: Class Group Updated", "Task Complete: Students restored to Original groups" }, Ui.Messages);
            Assert.Equal("1A|1802|1802|30|25", Program.Sql("SELECT ClassPeriod + '|' + CAST(RefIdColStaff AS varchar(10)) + '|' + CAST(RefIdClassRoom AS varchar(10)) + '|' + ClassCapacity + '|' + ClassUtilization FROM ChilliCollegeInfo.dbo.ClassGroups WHERE RefIdClassGroup = 105000000180010"));
            Assert.Equal("1A|1802", Program.Sql("SELECT ClassPeriod + '|' + CAST(RefIdColStaff AS varchar(10)) FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE StudentNo = 1800001"));
        }

        [Fact]
        public void ImportClassGroupsCopiesTheTaggedGroupsIntoTheNewExamMonth()
        {
            bool blTagColumn = false;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                int iYear = clsProgramVariables.iFinancial_Year;
                // The three groups share subject S19, period 2B, lecturer 1901, room 1901 and
                // capacity 35. Their keys step by 100: ...190010, ...190110 and ...190210.
                string[] strGroups = { "ENG19A", "ENG19Z", "EXMS19" };
                for (int i = 0; i < strGroups.Length; i++)
                {
                    Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassGroups (RefIdClassGroup, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjectCode, ClassGroupName, ClassPeriod, RefIdColStaff, RefIdClassRoom, ClassCapacity, ClassUtilization) "
                        + "VALUES (@p0, 10, @p1, '11E', 104000000191910, 'S19', @p2, '2B', 1901, 1901, '35', '30')", 105000000190010 + i * 100, iYear, strGroups[i]);
                }
                Form form = OpenFromMenu(mainWindow, "mnuImportClassGroupFromPreviousTerm_Click");
                Choose(Ui.Field<ComboBox>(form, "cboYear"), iYear);
                Choose(Ui.Field<ComboBox>(form, "cboExamMonth"), "11E");
                // Whether the source grid has a TagItem column is recorded here and asserted
                // outside Ui.Run.
                blTagColumn = Ui.Field<DataGridView>(form, "DataGridView2").Columns.Contains("TagItem");
                Choose(Ui.Field<ComboBox>(form, "cboImportYear"), iYear + 1);
                // Nothing is imported while the target exam month is a separator.
                Choose(Ui.Field<ComboBox>(form, "cboImportExamMonth"), "");
                Ui.Field<Button>(form, "btnImportData").PerformClick();
                // The combo item holds a code and a description, but the copies are looked up by
                // the code alone, ExamMonth = '04E'.
                Choose(Ui.Field<ComboBox>(form, "cboImportExamMonth"), "04E - Nated Engineering Studies");
                // The two tagging buttons each give a "Task Complete" message, and the import
                // after them gives the third.
                Ui.Field<Button>(form, "btnTagCreatedGroups").PerformClick();
                Ui.Field<Button>(form, "btnTagMasterGroup").PerformClick();
                Ui.Field<Button>(form, "btnImportData").PerformClick();
                mainWindow.Dispose();
            });
            Assert.True(blTagColumn);
            // The exact text, with an empty title, must not appear among the messages.
            Assert.DoesNotContain(": Columns do not belong to dataset", Ui.Messages);
            // Only "Task Complete" messages are compared, so any other message, such as one from
            // the empty target month, does not affect the check.
            Assert.Equal(new[] { "Task Complete: User Groups have been tagged", "Task Complete: Master subjects have been tagged", "Task Complete: Class Groups Imported to new Exam Month" },
                Ui.Messages.Where(strMessage => strMessage.StartsWith("Task Complete")));
            // The lecturer of a class group is reset (master groups keep theirs); the exam group was not tagged.
            string strCopies = "SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.ClassGroups WHERE ExamMonth = '04E' AND SubjectCode = 'S19' AND ClassPeriod = '2B' AND RefIdClassRoom = 1901 AND ClassCapacity = '35' ";
            // ENG19A's copy is expected with the fixed staff key 141000000000105 instead of 1901.
            Assert.Equal(1L, Convert.ToInt64(Program.Sql(strCopies + "AND ClassGroupName = 'ENG19A' AND RefIdColStaff = 141000000000105")));
            Assert.Equal(1L, Convert.ToInt64(Program.Sql(strCopies + "AND ClassGroupName = 'ENG19Z' AND RefIdColStaff = 1901")));
            // Exactly two copies exist in 04E, so EXMS19 was not copied.
            Assert.Equal(2L, Convert.ToInt64(Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.ClassGroups WHERE ExamMonth = '04E' AND SubjectCode = 'S19'")));
        }

        [Fact]
        public void MoodleFilesListEachClassGroupOnceAndEachStudentWithTheirGroups()
        {
            Ui.Messages.Clear();
            string strSuffix = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                int iYear = clsProgramVariables.iFinancial_Year;
                // The file suffix joins campus, year and exam month; in 2025 it is
                // "10_2025_05S.csv".
                strSuffix = "10_" + iYear + "_05S.csv";
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseType, CourseCode, SubjectCode, SubjectDescription, SubjectExpireDate) VALUES (104000000202010, 'Skills', 'K20', 'S20', 'Welding Practice', '2099-12-31')");
                // Two rows share the name MDL20A, with periods 1A, 1B and 1C taken from "ABC"[i].
                // The courses file must list MDL20A only once.
                string[] strGroups = { "MDL20A", "MDL20A", "MDL20B" };
                for (int i = 0; i < strGroups.Length; i++)
                {
                    Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassGroups (RefIdClassGroup, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjectCode, ClassGroupName, ClassPeriod) "
                        + "VALUES (@p0, 10, @p1, '05S', 104000000202010, 'S20', @p2, @p3)", 105000000200010 + i * 100, iYear, strGroups[i], "1" + "ABC"[i]);
                }
                // The second surname contains double quotes, and the users file must write them
                // doubled inside the quoted field.
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentInformation (StudentNo, FirstName, Surname, StudEmail) VALUES (2000001, 'Thandi', 'Mokoena', 't@example.org'), (2000002, 'Piet', 'van \"Wyk\"', 'p@example.org')");
                // The first student is active in all three groups, which resolve to MDL20A twice
                // and MDL20B once, so the file lists MDL20A and MDL20B. The second student is
                // active in MDL20A only, because the MDL20B row is cancelled.
                object[,] subjects = { { 2000001, 105000000200010, "Active" }, { 2000001, 105000000200110, "Active" }, { 2000001, 105000000200210, "Active" }, { 2000002, 105000000200110, "Active" }, { 2000002, 105000000200210, "Cancelled" } };
                for (int i = 0; i < subjects.GetLength(0); i++)
                {
                    Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (StudentNo, CampusCode, RegistrationYear, ExamMonth, RefIdClassGroup, SubjectStatus) VALUES (@p0, 10, @p1, '05S', @p2, @p3)",
                        subjects[i, 0], iYear, subjects[i, 1], subjects[i, 2]);
                }
                Form form = OpenFromMenu(mainWindow, "mnuPrepareMoodleCSVFiles_Click");
                Choose(Ui.Field<ComboBox>(form, "cboExamMonth"), "05S");
                // The first click, made before a category index is given, gives the "No Category
                // Index" message.
                Ui.Field<Button>(form, "btnCreateFiles").PerformClick();
                // The index 7 then appears as the category column of every course line.
                Ui.Field<TextBox>(form, "txtCategoryIndex").Text = "7";
                Ui.Field<Button>(form, "btnCreateFiles").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "No Category Index: Please supply a Moodle Category Index", ": Task Complete" }, Ui.Messages);
            Assert.Equal(new[] { "shortname,fullname,category", "\"MDL20A\",\"Welding Practice (MDL20A)\",7", "\"MDL20B\",\"Welding Practice (MDL20B)\",7" },
                File.ReadAllLines(@"C:\Velnovio\TextFiles\MoodleCourses_" + strSuffix));
            Assert.Equal(new[] { "username,firstname,lastname,email,course1,course2", "\"2000001\",\"Thandi\",\"Mokoena\",\"t@example.org\",\"MDL20A\",\"MDL20B\"", "\"2000002\",\"Piet\",\"van \"\"Wyk\"\"\",\"p@example.org\",\"MDL20A\"" },
                File.ReadAllLines(@"C:\Velnovio\TextFiles\MoodleUsers_" + strSuffix));
        }

        [Fact]
        public void UpdateStudentSubjectsCopiesTheSubjectsTestWeightingsToActiveSubjectsOfTheExamMonth()
        {
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                int iYear = clsProgramVariables.iFinancial_Year;
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseType, CourseCode, SubjectCode, SubjectDescription, SubjectExpireDate, "
                    + "Assesment1Description, Assesment1Weight, Assesment2Description, Assesment2Weight, YearMarkDescription, YearMarkWeight, IsatMarkDescription, IsatMarkWeight, CrseSubjWeightPerSubjectType) "
                    + "VALUES (104000000212110, 'Skills', 'K21', 'S21', 'Plumbing Theory', '2099-12-31', 'Test 1', '15', 'Assignment', '25', 'Year Mark', '40', 'ISAT', '60', 0.5)");
                // Two students are active in 08S, one is cancelled in 08S, and one is active in
                // 09S. Only the first two should receive the weightings.
                object[,] subjects = { { 2100001, "08S", "Active" }, { 2100002, "08S", "Active" }, { 2100003, "08S", "Cancelled" }, { 2100004, "09S", "Active" } };
                for (int i = 0; i < subjects.GetLength(0); i++)
                {
                    Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (StudentNo, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjCode, SubjectStatus) VALUES (@p0, 10, @p1, @p2, 104000000212110, 'S21', @p3)",
                        subjects[i, 0], iYear, subjects[i, 1], subjects[i, 2]);
                }
                Form form = OpenFromMenu(mainWindow, "mnuCoursesUpdateStudSubjWithTestWeighting_Click");
                // Clicking before an exam month is chosen gives the "No Data" message.
                Ui.Field<Button>(form, "btnSaveTaggedSubjects").PerformClick();
                Choose(Ui.Field<ComboBox>(form, "cboExamMonth"), "08S");
                Ui.Field<Button>(form, "btnSaveTaggedSubjects").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "No Data: No data to Process", ": Task complete" }, Ui.Messages);
            // The expected values are the ones inserted into CourseInformation above: tests 15 and
            // 25, year mark 40, ISAT 60 and 0.5 per subject type.
            string strWeighted = "SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE SubjCode = 'S21' AND Assesment1Description = 'Test 1' AND WeightAssesment1 = 15 "
                + "AND Assesment2Description = 'Assignment' AND WeightAssesment2 = 25 AND WeightYearmark = 40 AND IsatMarkDescription = 'ISAT' AND WeightIsatMark = 60 AND CrseSubjWeightPerSubjectType = 0.5 ";
            // A total of two means neither the cancelled subject nor the 09S one was updated.
            Assert.Equal(2L, Convert.ToInt64(Program.Sql(strWeighted)));
            // The two updated rows are exactly the active 08S students.
            Assert.Equal(2L, Convert.ToInt64(Program.Sql(strWeighted + "AND StudentNo IN (2100001, 2100002)")));
        }
    }
}
