// Tests of the student-record jobs reached from the main window: cancelling a subject (through
// frmStudentSearch and frmStudentSubjectsViewToDelete), employers, blacklisting, SMS / e-mail
// messages to students and the pre-Velnovio exam results view.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TalsaZo.Tests
{
    /// <summary>
    /// Each test seeds its rows with Program.Sql, drives the forms inside Ui.Run, then checks the
    /// collected messages and the rows written. One shared counter supplies the keys and name tags,
    /// so seeded rows from different tests in a run do not clash.
    /// </summary>
    public class StudentRecordTests
    {
        /// <summary>
        /// Runs each step on its form once that form is the topmost one the program shows (and
        /// its own load timer has run), in order, while the code under test waits in ShowDialog.
        /// Mono does not tick a timer again while its Tick runs, so each step gets a new timer.
        /// </summary>
        private class DialogScript
        {
            /// <summary>
            /// Expected form type and action pairs, run strictly in the order they were added. The
            /// same type may appear twice, as the cancel test does with the subject list shown
            /// before and after the cancel.
            /// </summary>
            private readonly List<KeyValuePair<Type, Action<Form>>> steps = new List<KeyValuePair<Type, Action<Form>>>();
            /// <summary>
            /// Index of the next step. It is advanced before the step runs, so a step that throws
            /// is not tried again on a later tick.
            /// </summary>
            private int next;

            /// <summary>
            /// Wraps the typed action in one that takes a Form and casts it at run time, and
            /// returns the script so calls can be chained.
            /// </summary>
            public DialogScript On<T>(Action<T> step) where T : Form
            {
                steps.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form => step((T)form)));
                return this;
            }

            public DialogScript Start()
            {
                // Each Start makes its own timer and its own tick count, so the 30 s limit counts
                // from the start of the current step, not from the first.
                Timer timer = new Timer { Interval = 100 };
                int iTicks = 0;
                timer.Tick += (sender, e) =>
                {
                    // Once every step has run, this timer stops and no new one is made.
                    if (next >= steps.Count) { timer.Stop(); return; }
                    // Takes the last visible open form. Message boxes are skipped, so a message
                    // raised by a step does not hide the dialog behind it.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.GetType().Name != "MessageBoxForm" && form.Visible);
                    // A step that never comes within 30 s: say so and close the dialog that waits.
                    if (++iTicks > 300 && top != null && top.Modal)
                    {
                        // The note lands in Ui.Messages, so the tests' exact message lists fail.
                        // Closing the modal form lets the waiting ShowDialog return instead of
                        // hanging the run.
                        lock (Ui.Messages) Ui.Messages.Add("Script: no " + steps[next].Key.Name + " but " + top.GetType().Name);
                        top.Close();
                        return;
                    }
                    // Not yet the expected form: nothing happens, and a later tick tries again.
                    if (top == null || top.GetType() != steps[next].Key) return;
                    // A form whose Timer1 field is still enabled has not finished loading. The
                    // step waits until that timer is no longer enabled; forms without such a field
                    // run at once.
                    System.Reflection.FieldInfo loadTimer = top.GetType().GetField("Timer1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                    if (loadTimer != null && ((Timer)loadTimer.GetValue(top)).Enabled) return;
                    // The step is taken and a fresh timer started before the step runs. The step
                    // may itself block in ShowDialog while the next dialog still has to be
                    // scripted.
                    Action<Form> step = steps[next++].Value;
                    timer.Stop();
                    Start();
                    // On failure the exception text goes to the message list, and a modal form is
                    // closed so the code under test can continue.
                    try { step(top); }
                    catch (Exception ex)
                    {
                        lock (Ui.Messages) Ui.Messages.Add("Script: " + ex);
                        if (top.Modal) top.Close();
                    }
                };
                timer.Start();
                return this;
            }
        }

        /// <summary>
        /// Shared key source for students, subjects and enrolment bases, raised by one per use. The
        /// start is offset by Ticks mod 100000 times 10. For ticks ending in 12345, the first key
        /// is the base plus 123450, so runs against the same database start at different points.
        /// </summary>
        private static long iStudentCounter = 101020119000000 + (DateTime.Now.Ticks % 100000) * 10;

        /// <summary>A student of campus 10 with cell and e-mail; returns the student number.</summary>
        private static long AddStudent(string strSurname, string strCell, string strEmail)
        {
            // The identity and Pastel numbers take the last five digits of the student number.
            // Each student in a run therefore gets its own values, until the counter has moved
            // 100000 on.
            long iStudentNo = ++iStudentCounter;
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentInformation (StudentNo,CampusCode,IdentityNumber,PastelAccountNo,StudTitle,Surname,Initials,FirstName,StudCell,StudEmail,Blacklisted) "
                + "VALUES (@p0,10,@p1,@p2,'Mr',@p3,'T','Tom',@p4,@p5,0)",
                iStudentNo, "91010150" + (iStudentNo % 100000).ToString("00000"), "P" + (iStudentNo % 100000).ToString("00000"), strSurname, strCell, strEmail);
            return iStudentNo;
        }

        /// <summary>A subject with a class fee of 1500 on ledger 4000 / cost centre 07.</summary>
        private static long AddSubject(string strCourseCode, string strSubjectCode)
        {
            // One key serves as the course, ledger and class-fee id, which is why ClassFees uses
            // @p0 for all three columns.
            long iRefIdCourseSubj = ++iStudentCounter;
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj,CourseType,CourseCode,CourseDescription,CourseLevel,SubjectCode,SubjectDescription,SubjectLevel) "
                + "VALUES (@p0,'NATED',@p1,'Course ' + @p1,4,@p2,'Subject ' + @p2,4)", iRefIdCourseSubj, strCourseCode, strSubjectCode);
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Ledgers (RefIdLedgerNumbers,LedgerNumber,CostCampus,CostCentre) VALUES (@p0,'4000','10','07')", iRefIdCourseSubj);
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassFees (RefIdClassFees,RefIdCourseSubj,Amount,RefIdLedgerNumbers) VALUES (@p0,@p0,1500,@p0)", iRefIdCourseSubj);
            return iRefIdCourseSubj;
        }

        private static void Enrol(long iStudentNo, long iRefIdCourseSubj, long iRefIdStudSubj)
        {
            // Every enrolment is for campus 10, exam month 11N and the current year, active and
            // invoiced once at the subject's class fee. Callers that need another month update
            // ExamMonth afterwards.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (RefIdStudSubj,StudentNo,CampusCode,RegistrationYear,ExamMonth,ExamLanguage,RefIdCourseSubj,RefIdClassGroup,RefIdColStaff,ClassPeriod,RefIdClassFees,InvoiceQuantity,InvoiceCreated,ExmDeptAttendanceType,SpecializationField,SubjectStatus,SubjectAdmissionNote) "
                + "VALUES (@p0,@p1,10,@p2,'11N','English',@p3,0,0,'1A',@p3,1,1,'Full Time','','Active','')",
                iRefIdStudSubj, iStudentNo, DateTime.Now.Year, iRefIdCourseSubj);
        }

        /// <summary>Opens frmStudentSearch from a menu item and loads the student as a user types the number.</summary>
        private static frmStudentSearch SearchFromMenu(frmMDI mainWindow, string strMenuHandler, long iStudentNo)
        {
            // The menu handler is called by name. Single fails the test if no frmStudentSearch, or
            // more than one, was opened.
            Program.Invoke(mainWindow, strMenuHandler, null, EventArgs.Empty);
            frmStudentSearch search = mainWindow.MdiChildren.OfType<frmStudentSearch>().Single();
            // Timer1_Tick is run by hand in place of the form's own load timer, so the search form
            // is loaded before the number is typed.
            Program.Invoke(search, "Timer1_Tick", null, EventArgs.Empty);
            Ui.Field<TextBox>(search, "txtStudNoQuickLoad").Text = iStudentNo.ToString();
            return search;
        }

        [Fact]
        public void CancellingASubjectMarksItCancelledWritesTheReversalAndTheCreditNote()
        {
            long iStudentNo = AddStudent("Cancelman", "0820000001", "");
            long iKeep = AddSubject("CX01", "CS1"), iCancel = AddSubject("CX01", "CS2");
            // Enrolment keys come from the last three digits of the student number. A student
            // ending in 345 gives 119000000034510 and 119000000034610 for the two enrolments, both
            // keeping the tail 10.
            long iRefIdStudSubj = 119000000000010 + iStudentNo % 1000 * 100;
            Enrol(iStudentNo, iKeep, iRefIdStudSubj);
            Enrol(iStudentNo, iCancel, iRefIdStudSubj + 100);
            int iListed = 0, iListedAfter = 0;
            string strShownCode = null;
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // Set after LogInAsAdmin and before the cancel is started from the search form.
                clsProgramVariables.blTuitionFeesRequiredForInvoicing = true;
                frmStudentSearch search = SearchFromMenu(mainWindow, "mnuStudentSubjectsDelete_Click", iStudentNo);
                // The script is started before btnNext, because that click only returns once the
                // list dialog it opens is closed.
                new DialogScript()
                    .On<frmStudentSubjectsViewToDelete>(list =>
                    {
                        DataGridView grid = Ui.Field<DataGridView>(list, "DataGridView1");
                        iListed = grid.Rows.Count;
                        // The CS2 row is picked by its code, not its position, so the order of the
                        // listed subjects does not matter.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(row => row.Cells["SubjectCode"].Value.ToString() == "CS2").Cells["SubjectCode"];
                        Ui.Field<Button>(list, "btnCancelSubject").PerformClick();
                    })
                    .On<frmStudentSubjectsDelete>(cancel =>
                    {
                        // Captures the code the cancel form shows, to prove it took the row
                        // selected in the list.
                        strShownCode = Ui.Field<TextBox>(cancel, "txtSubjectCode").Text;
                        // "Too late" is expected to be refused with the no-reason message, so the
                        // first click must leave the form open for the second.
                        Ui.Field<TextBox>(cancel, "txtSubjectDeleteReason").Text = "Too late";
                        Ui.Field<Button>(cancel, "btnCancelSubject").PerformClick();
                        Ui.Field<TextBox>(cancel, "txtSubjectDeleteReason").Text = "Student moved to another town";
                        Ui.Field<Button>(cancel, "btnCancelSubject").PerformClick();
                    })
                    .On<frmStudentSubjectsViewToDelete>(list =>
                    {
                        // The list is expected to show again after the cancel with only the kept
                        // subject. Closing it ends the dialog, and btnNext returns.
                        iListedAfter = Ui.Field<DataGridView>(list, "DataGridView1").Rows.Count;
                        list.Close();
                    })
                    .Start();
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            // Both subjects are listed before the cancel and one after it.
            Assert.Equal(2, iListed);
            Assert.Equal(1, iListedAfter);
            Assert.Equal("CS2", strShownCode);
            // Exact list: the short reason's refusal and then one completion. Any script timeout
            // or error would add entries and fail here.
            Assert.Equal(new[] { "No Reason Supplied: Please supply a reason why you need to cancel this subject.", "Task Complete: Subject Deleted" }, Ui.Messages.ToArray());
            // The cancelled row keeps its reason after a " : " separator, and its status gets a
            // "Cancelled: " prefix.
            Assert.StartsWith("Cancelled: ", (string)Program.Sql("SELECT SubjectStatus FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE RefIdStudSubj = @p0", iRefIdStudSubj + 100));
            Assert.EndsWith(" : Student moved to another town", (string)Program.Sql("SELECT SubjectDeleteReason FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE RefIdStudSubj = @p0", iRefIdStudSubj + 100));
            Assert.Equal("Active", Program.Sql("SELECT SubjectStatus FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE RefIdStudSubj = @p0", iRefIdStudSubj));
            // The reversal is a separate StudentSubjects row with InvoiceQuantity -1 that points
            // to the cancelled row. The cancelled row's CrossReference points back to it.
            object reversal = Program.Sql("SELECT RefIdStudSubj FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE CrossReference_RefIdStudSubj = @p0 AND InvoiceQuantity = -1", iRefIdStudSubj + 100);
            Assert.Equal(reversal, Program.Sql("SELECT CrossReference_RefIdStudSubj FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE RefIdStudSubj = @p0", iRefIdStudSubj + 100));
            // The credit note line is read back as quantity x unit price and description. Quantity
            // is cast to int, so -1 prints without decimals.
            Assert.Equal("-1 x 1500 Exm: 11  Crse: CX01  Subj: CS2", Program.Sql("SELECT CAST(CAST(Quantity AS int) AS varchar(10)) + ' x ' + CAST(UnitSellingPrice AS varchar(20)) + ' ' + ItemDescription FROM ChilliCollegeInfo.dbo.StudInvoice WHERE RefIdStudSubj_InvNo = @p0", reversal));
        }

        [Fact]
        public void AnEmployerIsAddedWithTheNextNumberAndANameTooShortIsRefused()
        {
            // A tag from the counter's last five digits keeps the company names unique to this
            // run. Substring(1) keeps four of its digits, so tag 12345 gives AC2345 and BW2345,
            // six characters like AC0001.
            string strTag = (iStudentCounter % 100000).ToString("00000");
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStudentsEmployersAdd_Click", null, EventArgs.Empty);
                frmEmployersAdd add = mainWindow.MdiChildren.OfType<frmEmployersAdd>().Single();
                // "Acme" comes first and is expected to be refused as too short. The other two are
                // expected to be added in the order given.
                foreach (string[] employer in new[] { new[] { "Acme", "AC0001" }, new[] { "Acme Holdings " + strTag, "AC" + strTag.Substring(1) }, new[] { "Bolt Works " + strTag, "BW" + strTag.Substring(1) } })
                {
                    Ui.Field<TextBox>(add, "txtEmployerName").Text = employer[0];
                    Ui.Field<TextBox>(add, "txtPastelAccountNo").Text = employer[1];
                    Ui.Field<Button>(add, "btnAddLecturer").PerformClick();
                }
                mainWindow.Dispose();
            });
            // Exact list of the expected messages, in order.
            Assert.Equal(new[] { "Invalid company: Please enter a company name", "Task Completed: Company Added", "Task Completed: Company Added" }, Ui.Messages.ToArray());
            long iFirst = Convert.ToInt64(Program.Sql("SELECT RefIdStudentEmployerNo FROM ChilliCollegeInfo.dbo.EmployerInformation WHERE CompanyName = @p0", "Acme Holdings " + strTag));
            long iSecond = Convert.ToInt64(Program.Sql("SELECT RefIdStudentEmployerNo FROM ChilliCollegeInfo.dbo.EmployerInformation WHERE CompanyName = @p0 AND PastelAccountNo = @p1", "Bolt Works " + strTag, "BW" + strTag.Substring(1)));
            // Employers added one after another are expected to get numbers 100 apart, each ending
            // in 10.
            Assert.Equal(iFirst + 100, iSecond);
            Assert.Equal(10, iSecond % 100);
        }

        [Fact]
        public void EmployersAreListedByStatusAndTheChosenOneIsEdited()
        {
            // The name tag makes this run's employers distinct from those of earlier runs.
            string strName = "Crane Hire " + (iStudentCounter % 100000).ToString("00000");
            // Two active employers whose names both contain strName. Only the first has a postal
            // address, which the edit must keep.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.EmployerInformation (RefIdStudentEmployerNo,CompanyName,PastelAccountNo,EmployerSatus,MultiLinePostalAdress) VALUES (171000000900010,@p0,'CR0001','Active','PO Box 17')", strName);
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.EmployerInformation (RefIdStudentEmployerNo,CompanyName,PastelAccountNo,EmployerSatus) VALUES (171000000900110,@p0,'CR0002','Active')", strName + " Two");
            string strShownName = null;
            int iFiltered = 0;
            bool blEditOnView = true;
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStudentsEmployersView_Click", null, EventArgs.Empty);
                frmEmployersView viewOnly = mainWindow.MdiChildren.OfType<frmEmployersView>().Single();
                Program.Invoke(viewOnly, "Timer1_Tick", null, EventArgs.Empty);
                // The view opened from the view menu is expected to hide its edit button.
                blEditOnView = Ui.Field<Button>(viewOnly, "btnEditEmployer").Visible;
                // The edit menu opens frmEmployersView again, this time with editing offered.
                Program.Invoke(mainWindow, "mnuStudentsEmployersEdit_Click", null, EventArgs.Empty);
                frmEmployersView view = mainWindow.MdiChildren.OfType<frmEmployersView>().Single();
                Program.Invoke(view, "Timer1_Tick", null, EventArgs.Empty);
                // Status plus name filter should leave exactly the two seeded rows, since the
                // second name starts with the first.
                Ui.Field<ComboBox>(view, "cboEmployerStatus").SelectedItem = "Active";
                Ui.Field<TextBox>(view, "txtSearchCompany").Text = strName;
                DataGridView grid = Ui.Field<DataGridView>(view, "DataGridView1");
                iFiltered = grid.Rows.Count;
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(row => row.Cells["CompanyName"].Value.ToString() == strName).Cells["CompanyName"];
                new DialogScript()
                    .On<frmEmployersEdit>(edit =>
                    {
                        strShownName = Ui.Field<TextBox>(edit, "txtCompanyName").Text;
                        // A blank Pastel account number is expected to be refused before the real
                        // save, with the form left open.
                        Ui.Field<TextBox>(edit, "txtPastelAccountNo").Text = "";
                        Ui.Field<Button>(edit, "bntSave").PerformClick();
                        Ui.Field<TextBox>(edit, "txtPastelAccountNo").Text = "CR0009";
                        Ui.Field<ComboBox>(edit, "cboEmployerSatus").SelectedItem = "Inactive";
                        Ui.Field<TextBox>(edit, "txtCompanyTel").Text = "0215550000";
                        Ui.Field<Button>(edit, "bntSave").PerformClick();
                    })
                    .Start();
                Ui.Field<Button>(view, "btnEditEmployer").PerformClick();
                mainWindow.Dispose();
            });
            Assert.False(blEditOnView);
            Assert.Equal(2, iFiltered);
            Assert.Equal(strName, strShownName);
            Assert.Equal(new[] { "No Pastel Account: Please enter the Pastel Account No", "Task Completed: Employer Updated" }, Ui.Messages.ToArray());
            // The read-only postal address box keeps the stored address.
            Assert.Equal("CR0009 Inactive 0215550000 PO Box 17", Program.Sql("SELECT PastelAccountNo + ' ' + EmployerSatus + ' ' + CompanyTel + ' ' + MultiLinePostalAdress FROM ChilliCollegeInfo.dbo.EmployerInformation WHERE CompanyName = @p0", strName));
            // The second employer, whose name extends the first, must be untouched by the edit.
            Assert.Equal("CR0002 Active", Program.Sql("SELECT PastelAccountNo + ' ' + EmployerSatus FROM ChilliCollegeInfo.dbo.EmployerInformation WHERE CompanyName = @p0", strName + " Two"));
        }

        [Fact]
        public void BlacklistingNeedsACategoryAndAReasonAndFlagsTheStudentWithANote()
        {
            long iStudentNo = AddStudent("Blackman", "0820000002", "");
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                frmStudentSearch search = SearchFromMenu(mainWindow, "mnuBlacklistStudentsAddToList_Click", iStudentNo);
                new DialogScript()
                    .On<frmBlacklistStudent>(blacklist =>
                    {
                        // Three clicks check the rules in order. First a reason but no category,
                        // then a category with the reason "Unpaid", which is expected to be
                        // refused, then both accepted.
                        Ui.Field<TextBox>(blacklist, "txtBlackListReason").Text = "Fees for 2025 unpaid after three letters";
                        Ui.Field<Button>(blacklist, "btnCancelSubject").PerformClick();
                        Ui.Field<ComboBox>(blacklist, "cboBlacklistCategory").SelectedItem = "Outstanding Fees";
                        Ui.Field<TextBox>(blacklist, "txtBlackListReason").Text = "Unpaid";
                        Ui.Field<Button>(blacklist, "btnCancelSubject").PerformClick();
                        Ui.Field<TextBox>(blacklist, "txtBlackListReason").Text = "Fees for 2025 unpaid after three letters";
                        Ui.Field<Button>(blacklist, "btnCancelSubject").PerformClick();
                    })
                    .Start();
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "No Category Selected: Please select a blackilst category to show on the student subjects screen.", "No reason supplied: Please motivate why student must be blacklisted.", "Task Complete: Student Blacklisted" }, Ui.Messages.ToArray());
            // The flag is compared with the boolean true, so the Blacklisted column reads back as
            // a bit.
            Assert.Equal(true, Program.Sql("SELECT Blacklisted FROM ChilliCollegeInfo.dbo.StudentInformation WHERE StudentNo = @p0", iStudentNo));
            Assert.Equal("Outstanding Fees", Program.Sql("SELECT NoteCategory FROM ChilliCollegeInfo.dbo.StudentNotes WHERE StudentNo = @p0", iStudentNo));
            // Only the start is checked, after the "Blacklist Reason:" label with its two spaces;
            // other text may follow the reason.
            Assert.StartsWith("Blacklist Reason:  Fees for 2025 unpaid after three letters", (string)Program.Sql("SELECT StudNote FROM ChilliCollegeInfo.dbo.StudentNotes WHERE StudentNo = @p0", iStudentNo));
        }

        [Fact]
        public void RemovingTheBlacklistingClearsTheFlagAndPutsTheReasonAboveTheOldNote()
        {
            long iStudentNo = AddStudent("Whiteman", "0820000003", "");
            // Seeds a blacklisted student with an earlier blacklist note that the removal must
            // keep.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentInformation SET Blacklisted = 'true' WHERE StudentNo = @p0", iStudentNo);
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentNotes (StudentNo,NoteCategory,StudNote) VALUES (@p0,'Debt Review','Blacklist Reason:  old debt')", iStudentNo);
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                frmStudentSearch search = SearchFromMenu(mainWindow, "mnuBlacklistStudentsRemoveFromList_Click", iStudentNo);
                new DialogScript()
                    .On<frmBlacklistStudentRemoval>(removal =>
                    {
                        // "Paid" is expected to be refused, and then the longer reason accepted.
                        Ui.Field<TextBox>(removal, "txtBlackListReason").Text = "Paid";
                        Ui.Field<Button>(removal, "btnCancelStudentBlacklisting").PerformClick();
                        Ui.Field<TextBox>(removal, "txtBlackListReason").Text = "Debt settled in full";
                        Ui.Field<Button>(removal, "btnCancelStudentBlacklisting").PerformClick();
                    })
                    .Start();
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "No reason supplied: Please motivate why student must be blacklisted.", "Task Complete: Student Blacklisting Removed" }, Ui.Messages.ToArray());
            Assert.Equal(false, Program.Sql("SELECT Blacklisted FROM ChilliCollegeInfo.dbo.StudentInformation WHERE StudentNo = @p0", iStudentNo));
            string strNote = (string)Program.Sql("SELECT StudNote FROM ChilliCollegeInfo.dbo.StudentNotes WHERE StudentNo = @p0", iStudentNo);
            // The removal reason is expected to come first in the stored note.
            Assert.StartsWith("Reason For Removal Of Blacklisting:  Debt settled in full", strNote);
            // The old note follows after a blank line, built from two Environment.NewLine.
            Assert.EndsWith(Environment.NewLine + Environment.NewLine + "Blacklist Reason:  old debt", strNote);
        }

        [Fact]
        public void MessagesToStudentsListTheTermsStudentsAndSendSmsEmailWithAttachmentExcelAndClipboard()
        {
            int iYear = DateTime.Now.Year;
            long iRefIdCourseSubj = AddSubject("SM01", "SS1");
            // Alpha and beta have a usable cell number and e-mail address.
            long iFirst = AddStudent("Smsalpha", "0821110001", "alpha@students.example");
            long iSecond = AddStudent("Smsbeta", "0821110002", "beta@students.example");
            // The third student's cell and e-mail are too short to use. The sent counts of 2 and
            // the missing 08211 line in the gateway log check that this student is passed over.
            long iThird = AddStudent("Smsgamma", "08211", "x@y");
            // Each loop adds 100 before Enrol, so the three rows get the base plus 100, 200 and
            // 300. A first student ending in 345 gives 118000000345110, 118000000345210 and
            // 118000000345310.
            long iRefIdStudSubj = 118000000000010 + iFirst % 1000 * 1000;
            foreach (long iStudentNo in new[] { iFirst, iSecond, iThird })
            {
                Enrol(iStudentNo, iRefIdCourseSubj, iRefIdStudSubj += 100);
                Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentSubjects SET ExamMonth = '07U' WHERE RefIdStudSubj = @p0", iRefIdStudSubj);
            }
            // A fresh Guid in the content makes only this run's file decode to the expected bytes.
            byte[] attachment = Encoding.ASCII.GetBytes("%PDF-1.4 timetable " + Guid.NewGuid());
            string strAttachmentPath = Path.Combine(Path.GetTempPath(), "Timetable_July.pdf");
            File.WriteAllBytes(strAttachmentPath, attachment);
            int iListed = 0;
            string strClipboard = null;
            Exception excelOpen = null;
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuSmsOrEmailMessagesToStudents_Click", null, EventArgs.Empty);
                frmSmsOrEmailStudents messages = mainWindow.MdiChildren.OfType<frmSmsOrEmailStudents>().Single();
                Program.Invoke(messages, "Timer1_Tick", null, EventArgs.Empty);
                Ui.Field<ComboBox>(messages, "cboYear").SelectedItem = iYear;
                Ui.Field<ComboBox>(messages, "cboExamMonth").SelectedItem = "07U";
                // The blank separator month keeps the lecturers, and a lecturer chosen then offers every period.
                Ui.Field<ComboBox>(messages, "cboExamMonth").SelectedItem = "";
                ComboBox cboLecturer = Ui.Field<ComboBox>(messages, "cboLecturer");
                // Chooses the last lecturer offered while the blank month is selected.
                cboLecturer.SelectedIndex = cboLecturer.Items.Count - 1;
                Ui.Field<ComboBox>(messages, "cboExamMonth").SelectedItem = "07U";
                Ui.Field<Button>(messages, "btnStart").PerformClick();
                DataGridView grid = Ui.Field<DataGridView>(messages, "DataGridView1");
                iListed = grid.Rows.Count;
                // Tag is set on the bound row of every student, so all three are selected for
                // sending.
                foreach (DataGridViewRow row in grid.Rows)
                {
                    ((DataRowView)row.DataBoundItem)["Tag"] = true;
                }
                Ui.Field<TextBox>(messages, "txtSmsMessage").Text = "Classes resume on Monday";
                Ui.Field<Button>(messages, "btnSendSms").PerformClick();

                Ui.Field<TabControl>(messages, "tabControl1").SelectedIndex = 1;
                Ui.Field<TextBox>(messages, "txtEmailSubject").Text = "Timetable";
                // "Timetable" has nine characters and is expected to be refused as too short a
                // subject.
                Ui.Field<Button>(messages, "btnSendEmail").PerformClick();
                // What btnMapFilePath_Click fills from the file the user picks.
                Ui.Field<TextBox>(messages, "txtFilePath").Text = strAttachmentPath;
                Ui.Field<TextBox>(messages, "txtFileName").Text = "Timetable_July.pdf";
                // Size in whole thousands of bytes; integer division drops the remainder.
                Ui.Field<TextBox>(messages, "txtFileSize").Text = (attachment.Length / 1000).ToString();
                Ui.Field<TextBox>(messages, "txtEmailSubject").Text = "Timetable July";
                Ui.Field<TextBox>(messages, "txtEmailMessage").Text = "Please find the July timetable attached.";
                Ui.Field<Button>(messages, "btnSendEmail").PerformClick();

                Ui.Field<Button>(messages, "btnCopyToClipBoard").PerformClick();
                // Reads back the copied grid as plain text.
                strClipboard = (string)Clipboard.GetDataObject().GetData(DataFormats.Text);
                // The export ends with Process.Start of the workbook, which Mono can't open.
                try { Ui.Field<Button>(messages, "btnExportToExcel").PerformClick(); }
                catch (Exception ex) { excelOpen = ex; }
                mainWindow.Dispose();
            });
            Assert.Equal(3, iListed);
            // Exact messages in order. The exam-month prompt comes first, then the two sends, the
            // refused subject, and the save from the export.
            Assert.Equal(new[] {
                ": Please select an Exam Month",
                "Task Complete: SMSs sent: 2" + Environment.NewLine + "If you did not see any errors then the process was successfully completed.",
                "No Email Subject: Email subject must have more than 10 characters.",
                "Task Complete: Emails sent: 2" + Environment.NewLine + "If you did not see any errors then the process was successfully completed.",
                "Task Complete: Dataset saved to Disc" }, Ui.Messages.ToArray());
            // The SMS gateway and the SMTP server write into the run's folder, the parent of the
            // runner whose config file the program reads.
            string strRunFolder = Path.GetDirectoryName(Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            // Each gateway log line is the cell number, a tab and the message text.
            string[] sms = File.ReadAllLines(Path.Combine(strRunFolder, "sms.log"));
            Assert.Contains("0821110001\tClasses resume on Monday", sms);
            Assert.Contains("0821110002\tClasses resume on Monday", sms);
            Assert.DoesNotContain(sms, line => line.StartsWith("08211\t"));

            // Line endings are normalised, and the single mail is picked whose subject holds the
            // second student's number followed by the new subject. Single fails if there are none
            // or several.
            string strMail = Directory.GetFiles(Path.Combine(strRunFolder, "mail", "new")).Select(file => File.ReadAllText(file).Replace("\r\n", "\n")).Single(text => text.Contains("Subject: " + iSecond + "  Timetable July"));
            Assert.Contains("beta@students.example", strMail);
            // The attachment's base64 body starts at the first blank line after its file name and
            // ends before the next MIME boundary, which begins with "--".
            int iPart = strMail.IndexOf("Timetable_July.pdf", StringComparison.Ordinal);
            int iBody = strMail.IndexOf("\n\n", iPart, StringComparison.Ordinal);
            string strBase64 = strMail.Substring(iBody, strMail.IndexOf("--", iBody, StringComparison.Ordinal) - iBody);
            Assert.Equal(attachment, Convert.FromBase64String(strBase64.Replace("\n", "").Replace("\r", "").Trim()));

            // The clipboard text must contain at least the first student's surname.
            Assert.Contains("Smsalpha", strClipboard);
            // The export must have logged an EXCEL.EXE launch and written a non-empty workbook,
            // and the failing open of that workbook must have been caught.
            Assert.Contains("EXCEL.EXE\t", File.ReadAllText("StandInPrograms.log"));
            Assert.True(File.ReadAllBytes(@"C:\Velnovio\TextFiles\StudentSMSList.xlsx").Length > 0);
            Assert.NotNull(excelOpen);
        }

        [Fact]
        public void PreVelnovioExamResultsAreListedWithTheirSubjectAndFilteredBySurname()
        {
            long iRefIdCourseSubj = AddSubject("PV01", "PS1");
            // Two old results for the same course and subject; only the Oldhand row should survive
            // the surname filter.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.PreVelnovioExmResults (RegistrationYear,ExamMonth,ID_Number,College_Student_Number,Surname_Initials,Course_Number,Subject_Code,Pass_Mark,Pass_Mark_Indicator) "
                + "VALUES ('2009','11N','8001015000081','101020090000011','Oldtimer A','PV01','PS1','62','P')");
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.PreVelnovioExmResults (RegistrationYear,ExamMonth,ID_Number,College_Student_Number,Surname_Initials,Course_Number,Subject_Code,Pass_Mark,Pass_Mark_Indicator) "
                + "VALUES ('2010','04N','8102025000082','101020100000012','Oldhand B','PV01','PS1','38','F')");
            int iAll = 0;
            string strFound = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStudentsPreVelnovioResultsView_Click", null, EventArgs.Empty);
                frmPreVelnovioExamResultsView view = mainWindow.MdiChildren.OfType<frmPreVelnovioExamResultsView>().Single();
                // Timer1_Tick is run by hand, so the grid is loaded before it is read.
                Program.Invoke(view, "Timer1_Tick", null, EventArgs.Empty);
                DataGridView grid = Ui.Field<DataGridView>(view, "DataGridView1");
                // Counts only PV01 rows, since the table may hold results seeded elsewhere.
                iAll = grid.Rows.Cast<DataGridViewRow>().Count(row => row.Cells["Course_Number"].Value.ToString() == "PV01");
                Ui.Field<TextBox>(view, "txtSearchSurname").Text = "Oldhand";
                // Each shown row is joined as surname, subject description and pass mark. The
                // description "Subject PS1" comes from the CourseInformation row written by
                // AddSubject.
                strFound = string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Surname_Initials"].Value + " " + row.Cells["SubjectDescription"].Value + " " + row.Cells["Pass_Mark"].Value));
                mainWindow.Dispose();
            });
            Assert.Equal(2, iAll);
            Assert.Equal("Oldhand B Subject PS1 38", strFound);
        }
    }
}
