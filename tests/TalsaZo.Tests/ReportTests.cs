/*
 * The tests reach the report, statistics and student card screens through the main window's menu
 * handlers, as a user would. Each test first writes its own rows with Program.Sql, using a number
 * n (39 to 46) that keeps its lecturer, course, class group and students apart from those of the
 * other tests. WatchReports runs the clicks while a timer records every report viewer that opens
 * and then closes it, and it fills in input boxes and the student search on the way. The tests
 * then compare the captured rows with the expected values, the messages gathered in Ui.Messages,
 * the mails in the SMTP server's maildir, and the workbooks that were written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalsaZo.Tests
{
    /// <summary>
    /// The reports and statistics jobs of the main window, and the student card form.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The marksheet report adds up the marks of a marksheet: 55 + 70 gives 125 as
        /// MarkSheetTotal on both rows. A student with no Marksheet_IDNo is shown with the
        /// DHETAlternateID from StudentInformation.
        /// </summary>
        [Fact]
        public void ProvisionalMarkSheetIsShownWithItsMarks()
        {
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseCode, CourseDescription, SubjectCode, SubjectDescription, SubjectLevel) VALUES (390001, '3901', 'Engineering Studies', '39011', 'Maths N1', 1)");
            // RegYear is the current year as a string, so the form's selection for this year finds
            // the two mark rows.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ProvisionalMarks (CampusCode, RegYear, ExamMonth, MarksheetNumber, ExamPaperNumber, RefIdCourseSubj, StudentNo, Marksheet_IDNo, ExamMark, CaptureDate, DataCapturer) VALUES (10, @p0, '11B', 'MS39A', '1', 390001, '3900000000001', '0001015800081', 55, '2026-11-20', 'ADMIN')", DateTime.Now.Year.ToString());
            // The empty Marksheet_IDNo makes the report take the ID from this student's
            // StudentInformation row, which the next insert adds.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ProvisionalMarks (CampusCode, RegYear, ExamMonth, MarksheetNumber, ExamPaperNumber, RefIdCourseSubj, StudentNo, Marksheet_IDNo, ExamMark, CaptureDate, DataCapturer) VALUES (10, @p0, '11B', 'MS39A', '1', 390001, '3900000000002', '', 70, '2026-11-20', 'ADMIN')", DateTime.Now.Year.ToString());
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentInformation (StudentNo, CampusCode, Surname, Initials, CitizenStatus, DHETAlternateID) VALUES (3900000000002, 10, 'Abroad', 'B', 'Non South African', 'X123456789012')");
            // Ui.Messages is emptied so that the assertions see only this test's messages.
            Ui.Messages.Clear();
            List<ShownReport> reports = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // The handler opens its form as the main window's only MDI child, which is why
                // MdiChildren.Single() below finds it.
                Program.Invoke(mainWindow, "mnuProvisionalFinalMarksView_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                // Calling the form's timer handler directly runs its loading step at once instead
                // of waiting for the timer.
                Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
                ComboBox cboExamMonth = Ui.Field<ComboBox>(form, "cboExamMonth");
                // The blank item is chosen before 11B, so the month selection changes twice; the
                // test expects exactly one message starting with "Error Extracting Marksheets: ".
                cboExamMonth.SelectedIndex = cboExamMonth.Items.IndexOf("");
                cboExamMonth.SelectedItem = "11B";
                reports = WatchReports(() => Ui.Field<Button>(form, "btnPrintReport").PerformClick());
                // Disposing the main window closes its child forms before Ui.Run returns.
                mainWindow.Dispose();
            });
            Assert.StartsWith("Error Extracting Marksheets: ", Ui.Messages.Single());
            ShownReport report = reports.Single();
            Assert.Equal(@"C:\Velnovio\LocalReports\rptExamMarkSheet.rdlc", report.Path);
            // The rows are joined into strings and sorted, so the order of rows in the report's
            // table does not matter.
            Assert.Equal(new[] { "3900000000001 0001015800081 55 125", "3900000000002 X123456789012 70 125" },
                report.Rows.Select(r => r["StudentID"] + " " + r["MarksheetID"] + " " + r["ProvExamMark"] + " " + r["MarkSheetTotal"]).OrderBy(s => s));
        }

        /// <summary>
        /// The status screen shows no report. It only writes text into txtDisplay that tells the
        /// user where the register capture status can be found.
        /// </summary>
        [Fact]
        public void DataCaptureStatusTellsWhereTheLecturersCaptureStatusIsShown()
        {
            string strText = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuAttendanceReportConfirmDataCaptured_Click", null, EventArgs.Empty);
                strText = Ui.Field<TextBox>(mainWindow.MdiChildren.Single(), "txtDisplay").Text;
                mainWindow.Dispose();
            });
            // Environment.NewLine is used because the text box lines are joined with the
            // platform's line break.
            Assert.Contains("   > Class Registers and Absentees" + Environment.NewLine + "   > Report Type: 0 = Ten-week register", strText);
            Assert.Contains("to view the capture status of each lecturer.", strText);
        }

        /// <summary>
        /// The register is built for a start date, and the attendance row falls one week later, so
        /// it shows in the second week's columns. The first week's period column stays empty for
        /// both students.
        /// </summary>
        [Fact]
        public void ClassRegistersShowTheLecturersStudentsWithTheirAbsencesOrDays()
        {
            AddClass(41, "Register", "41011", 410001);
            AddStudent(StudNo(41, 1), "Absent", 41, 410001);
            AddStudent(StudNo(41, 2), "Present", 41, 410001);
            // AddStudent makes RefIdStudSubj equal to the student number, so StudNo(41, 1) ties
            // this attendance row to the student "Absent".
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudAttendance (RefIdStudSubj, WeekDate, Period01AbsentReason, Period02AbsentReason) VALUES (@p0, '2026-02-09', 'Sick', 'Sick')", StudNo(41, 1));
            Ui.Messages.Clear();
            List<ShownReport> tenWeek = null, fiveDay = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuReportsClassRegisters_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "11B";
                ComboBox cboLecturer = Ui.Field<ComboBox>(form, "cboLecturer");
                // The lecturer's entry ends with its RefIdColStaff, which is 141000000000000 + 41
                // as set by AddClass.
                string strLecturer = cboLecturer.Items.Cast<string>().Single(s => s.EndsWith("141000000000041"));
                // The blank separator month keeps the lecturers, and a lecturer chosen then offers every period.
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "";
                cboLecturer.SelectedItem = strLecturer;
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "11B";
                cboLecturer.SelectedItem = strLecturer;
                Ui.Field<DateTimePicker>(form, "dtpStartDate").Value = new DateTime(2026, 2, 2);
                ComboBox cboRegisterType = Ui.Field<ComboBox>(form, "cboRegisterType");
                // This first click has no register type selected yet. It produces the one expected
                // "No Register Selected" message, and its result is replaced on the next line.
                tenWeek = WatchReports(() => Ui.Field<Button>(form, "btnStart").PerformClick());
                cboRegisterType.SelectedItem = "0 = Ten-week register";
                tenWeek = WatchReports(() => Ui.Field<Button>(form, "btnStart").PerformClick());
                cboRegisterType.SelectedItem = "1 = One week register: Daily Dates";
                fiveDay = WatchReports(() => Ui.Field<Button>(form, "btnStart").PerformClick());
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "No Register Selected: Please select Register Type" }, Ui.Messages);
            ShownReport report = tenWeek.Single();
            Assert.Equal(@"C:\Velnovio\LocalReports\rptClassRegisterTenWeek.rdlc", report.Path);
            // Each register row is expected to carry the surname with its initials ("Absent A").
            // Only the student with the attendance row has the two "Sick" reasons, and the other
            // has empty period cells.
            Assert.Equal(new[] { "Absent A: 2026-02-09 Sick Sick", "Present A: 2026-02-09  " },
                report.Rows.Select(r => r["StudSurname"] + ":" + r["Week01Prd1"] + " " + r["Week02Header"] + " " + r["Week02Prd1"] + " " + r["Week02Prd2"]).OrderBy(s => s));
            report = fiveDay.Single();
            Assert.Equal(@"C:\Velnovio\LocalReports\rptClassRegister5Day.rdlc", report.Path);
            // The five-day register has one row per student, here 2. Its Day01Value is the chosen
            // start date.
            Assert.Equal(2, report.Rows.Count);
            Assert.Equal("2026-02-02", report.Rows[0]["Day01Value"]);
        }

        /// <summary>
        /// The two expected assessments are the raw marks scaled by their weights: 80 × 50 / 100 =
        /// 40 and 60 × 50 / 100 = 30. "Baker" has no marks, so both cells are empty.
        /// </summary>
        [Fact]
        public void ClassListWithMarksShowsEachStudentsMarks()
        {
            AddClass(42, "Marker", "42011", 420001);
            AddStudent(StudNo(42, 1), "Able", 42, 420001);
            AddStudent(StudNo(42, 2), "Baker", 42, 420001);
            // The WHERE clause uses the student number because AddStudent gives RefIdStudSubj that
            // same value.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentSubjects SET RawAssesment1 = 80, WeightAssesment1 = 50, RawAssesment2 = 60, WeightAssesment2 = 50 WHERE RefIdStudSubj = @p0", StudNo(42, 1));
            Ui.Messages.Clear();
            List<ShownReport> reports = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenClassList(mainWindow, "mnuReportsClassListWithMarks_Click", 42);
                // The blank separator month keeps the lecturers, and a lecturer chosen then offers every period.
                ComboBox cboLecturer = Ui.Field<ComboBox>(form, "cboLecturer");
                object lecturer = cboLecturer.SelectedItem;
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "";
                // The selection is cleared first because setting SelectedItem to the item already
                // selected raises no change, and the lecturer's handling would then not run again.
                cboLecturer.SelectedIndex = -1;
                cboLecturer.SelectedItem = lecturer;
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "11B";
                cboLecturer.SelectedItem = lecturer;
                // No report name has been chosen yet, so this click only adds the "No report
                // selected" message. Its result is overwritten once the name is set.
                reports = WatchReports(() => Ui.Field<Button>(form, "btnStart").PerformClick());
                Ui.Field<ComboBox>(form, "cboReportName").SelectedItem = "Marks Class List - 2 Tests";
                reports = WatchReports(() => Ui.Field<Button>(form, "btnStart").PerformClick());
                mainWindow.Dispose();
            });
            // The two messages are expected in this order: the one about the exam month comes from
            // the month changes above, and the one about the report name from the first Start
            // click.
            Assert.Equal(new[] { ": Please select an Exam Month", "No report selected: Please select a report name" }, Ui.Messages);
            ShownReport report = reports.Single();
            Assert.Equal(@"C:\Velnovio\LocalReports\rptClassListMarks_02Tests.rdlc", report.Path);
            Assert.Equal(new[] { "Able 40 30", "Baker  " },
                report.Rows.Select(r => r["StudSurname"] + " " + r["Assesment1"] + " " + r["Assesment2"]).OrderBy(s => s));
        }

        /// <summary>
        /// The results report lists all three students. The mailing step then leaves out the
        /// untagged student without a message, and leaves out the blacklisted one with a message,
        /// so only "Mailed" gets a mail with a PDF.
        /// </summary>
        [Fact]
        public void ExamResultsAreMailedAsPdfToEachTaggedStudentWhoIsNotBlacklisted()
        {
            AddClass(43, "Mailer", "43011", 430001);
            AddStudent(StudNo(43, 1), "Mailed", 43, 430001);
            AddStudent(StudNo(43, 2), "Listed", 43, 430001);
            AddStudent(StudNo(43, 3), "Untagged", 43, 430001);
            // The blacklisted flag is set on the second student only, so the mailing step must
            // skip "Listed".
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentInformation SET Blacklisted = 'true' WHERE StudentNo = @p0", StudNo(43, 2));
            // The note is checked later on the PDF page, which shows that the last column of the
            // report is printed.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentSubjects SET UnitsStandardNote = 'Noted43' WHERE StudentNo = @p0", StudNo(43, 1));
            Ui.Messages.Clear();
            List<ShownReport> reports = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenClassList(mainWindow, "mnuReportsProgressReport_Click", 43);
                Ui.Field<ComboBox>(form, "cboReportName").SelectedItem = "Exam Results";
                // The Start click shows the report and fills the grid whose rows are tagged below.
                reports = WatchReports(() => Ui.Field<Button>(form, "btnStart").PerformClick());
                DataGridView grid = Ui.Field<DataGridView>(form, "DataGridView1");
                foreach (DataRowView row in (DataView)grid.DataSource)
                {
                    // Rows are tagged through the grid's DataView, so the mailing step reads the
                    // tags from the same table the grid shows.
                    row["Tag"] = !row["StudSurname"].ToString().StartsWith("Untagged");
                }
                Ui.Field<RadioButton>(form, "rbtnEmailToStudent").Checked = true;
                Ui.Field<Button>(form, "btnEmailExamResults").PerformClick();
                mainWindow.Dispose();
            });
            // The report is made before any tagging, so it holds all three students. The mailbox
            // name is the lower-cased surname that AddStudent gives each student.
            Assert.Equal(new[] { "listed", "mailed", "untagged" }, reports.Single().Rows.Select(r => r["email"].ToString().Split('@')[0]).OrderBy(s => s));
            // Only the blacklisted student gets a message; the untagged student is skipped without
            // one.
            Assert.Equal(new[] { "Listed, A Student No: " + StudNo(43, 2) + ": This student will not receive an email as he/she is blacklisted",
                                 "Task Complete: If you did not see any errors then the process was successfully completed." }, Ui.Messages);
            string mail = Mails().Single(m => m.Contains("To: mailed@student.example"));
            // The subject line is compared with its run of spaces as it stands.
            Assert.Contains("Subject: ExamResult_       (Student Number: " + StudNo(43, 1) + ")", mail);
            byte[] pdf = Attachment(mail, "ExamResult_.pdf");
            AssertWholePdf(pdf);
            // The report's columns, up to its last one (UnitsStandardNote), are on the page.
            System.IO.File.WriteAllBytes("ExamResult_43.pdf", pdf);
            string strText = Program.PdfText("ExamResult_43.pdf");
            // The regular expressions allow any number of spaces, because pdftotext -layout pads
            // the gap between a column name and its value.
            Assert.Matches(@"StudSurname +Mailed", strText);
            Assert.Matches(@"UnitsStandardNote +Noted43", strText);
            Assert.DoesNotContain(Mails(), m => m.Contains("listed@") || m.Contains("untagged@"));
        }

        /// <summary>
        /// The statistics tables are filled for exam month 04E when the month is chosen. Each
        /// report name then loads into the grid, and the grid can be exported to a workbook or
        /// copied to the clipboard. The export of the blank month must be refused with a message.
        /// </summary>
        [Fact]
        public void StatisticsShowEachReportExportItToExcelAndCopyIt()
        {
            AddClass(44, "Counter", "44011", 440001, "04E");
            AddStudent(StudNo(44, 1), "Passer", 44, 440001, "04E");
            AddStudent(StudNo(44, 2), "Absentee", 44, 440001, "04E");
            // The pass indicator '01' with mark 65 and the indicator '07' give one passer and one
            // other student, which the certificate count of 1 checks.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentSubjects SET FinalMark = 65, PassIndicator = '01' WHERE RefIdStudSubj = @p0", StudNo(44, 1));
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentSubjects SET PassIndicator = '07' WHERE RefIdStudSubj = @p0", StudNo(44, 2));
            // The expected file name is built from the current year, exam month 04E, and the
            // report name "Head Count / Course" written with underscores.
            string strWorkbook = "C:\\Velnovio\\TextFiles\\StudStats-" + DateTime.Now.Year + "-04E-Head_Count_Course.xlsx";
            Ui.Messages.Clear();
            Dictionary<string, List<string>> reports = new Dictionary<string, List<string>>();
            string strClipboard = null, strIcassColumns = null;
            Exception openWorkbook = null;
            // The log's length is taken before the run, so WaitForStandInLog reads only the lines
            // written during this test.
            long iStandInLog = StandInLogLength();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStatisticsHeadSubjectCount_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
                // The year box holds numbers, so the year is chosen as an int and not as a string.
                Ui.Field<ComboBox>(form, "cboYear").SelectedItem = DateTime.Now.Year;
                // Choosing the month fills the statistics tables. This gives the first two
                // expected messages: the question about exam-only subjects and "Statistics Tables
                // have been populated".
                WatchReports(() => Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "04E - Nated Engineering Studies");
                ComboBox cboReportName = Ui.Field<ComboBox>(form, "cboReportName");
                DataGridView grid = Ui.Field<DataGridView>(form, "DataGridView1");
                foreach (string strReport in cboReportName.Items.Cast<string>().Where(r => r != ""))
                {
                    WatchReports(() => cboReportName.SelectedItem = strReport);
                    // Byte-array columns are dropped, and the current year followed by ",04E" is
                    // rewritten to the fixed year of the assertions, so they hold in any year.
                    reports[strReport] = ((DataView)grid.DataSource).Table.Rows.Cast<DataRow>()
                        .Select(r => string.Join(",", r.ItemArray.Where(v => !(v is byte[]))).Replace(DateTime.Now.Year + ",04E", "2026,04E")).ToList();
                }
                WatchReports(() => cboReportName.SelectedItem = "ICASS Semester MarkSheet (Tests1-4)");
                strIcassColumns = string.Join(",", ((DataView)grid.DataSource).Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // The non-numeric answer "one" is given first, so the "Fail Number Validation" and
                // "Invalid Numeric" messages are expected for this report.
                Answers["Certificate Subject Count"] = "one";
                WatchReports(() => cboReportName.SelectedItem = "Certificates / Course");
                // Answers is static and shared by every test, so the numeric answer is put back
                // right after use.
                Answers["Certificate Subject Count"] = "1";
                cboReportName.SelectedItem = "Head Count / Course";
                try { Ui.Field<Button>(form, "btnExportToExcel").PerformClick(); }
                catch (Exception ex) { openWorkbook = ex; }
                // The clipboard is read right after the copy; it must hold the column name
                // CourseCount and the course description.
                Ui.Field<Button>(form, "btnCopyToClipBoard").PerformClick();
                strClipboard = Clipboard.GetText();
                // The blank separator is no exam month to name the file by.
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "";
                // With the blank month chosen, the export is expected to stop with the "No exam
                // month" message and write no file.
                Ui.Field<Button>(form, "btnExportToExcel").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Exam only subjects: Must exam only subjects be included?",
                                 "Task Complete: Statistics Tables have been populated.\r\nYou may now extract your queries".Replace("\r\n", Environment.NewLine),
                                 "Fail Number Validation: one" + Environment.NewLine + "The string does not only contain numbers",
                                 "Invalid Numeric: Please indicate how many subjects (numeric value) are required to obtain a certificate",
                                 "Task Complete: Dataset saved to Disc", "No exam month: Please select the exam month" }, Ui.Messages);
            Assert.Contains(",Assesment3Description,Assesment3Weight,RawAssesment3,Assesment3,Assesment4Description,Assesment4Weight,RawAssesment4,", strIcassColumns);
            Assert.All(reports, report => Assert.NotEmpty(report.Value));
            // The last value, 2, is the head count of course 44, made up of its two students.
            Assert.Contains("2026,04E,1,44,Course 44,2", reports["Head Count / Course"]);
            Assert.Contains("2026,04E,1,44,Course 44,Female,2", reports["Gender Count ONCE"]);
            // Only the student with pass indicator '01' counts toward a certificate when one
            // subject is required, so the count is 1.
            Assert.Contains("2026,04E,1,44,Course 44,1", reports["Certificates / Course"]);
            Assert.Contains("2026,04E,1,44011,Subject 44011,2,1,1,1,", reports["Subject Pass Rate"]);
            // The workbook is written; opening it (Process.Start of the .xlsx) is left to the desktop.
            Assert.IsType<System.ComponentModel.Win32Exception>(openWorkbook);
            // The workbook is read back from disk, which shows that it was written before the open
            // step failed.
            Assert.Contains("Course 44", SheetText(strWorkbook));
            Assert.Contains("CourseCount", strClipboard);
            Assert.Contains("Course 44", strClipboard);
            // The log written during the run must begin with the EXCEL.EXE entry.
            Assert.StartsWith("EXCEL.EXE", WaitForStandInLog(iStandInLog));
        }

        /// <summary>
        /// The control list shows every student registered on the chosen day, and the cancelled
        /// student is not tagged. Proof of registration is mailed only to the tagged student who
        /// has a real address, and the list is exported to a workbook named by year, month and day.
        /// </summary>
        [Fact]
        public void RegistrationControlListOfADayIsShownMailedAsProofOfRegistrationAndExported()
        {
            AddClass(45, "Registrar", "45011", 450001, "06B");
            AddStudent(StudNo(45, 1), "Enrolled", 45, 450001, "06B");
            AddStudent(StudNo(45, 2), "Nomail", 45, 450001, "06B");
            AddStudent(StudNo(45, 3), "Cancelled", 45, 450001, "06B");
            // The registration date is set for every student of course subject 450001, so all
            // three students fall on the chosen day.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentSubjects SET RegistrationDate = '2026-03-02' WHERE RefIdCourseSubj = 450001");
            // The address '-' leaves "Nomail" tagged on the list but gives it no mail.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentInformation SET StudEmail = '-' WHERE StudentNo = @p0", StudNo(45, 2));
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentSubjects SET SubjectStatus = 'Cancelled' WHERE StudentNo = @p0", StudNo(45, 3));
            string strWorkbook = "C:\\Velnovio\\TextFiles\\RegistrationControlList-" + DateTime.Now.Year + "-06B-20260302.xlsx";
            Ui.Messages.Clear();
            List<ShownReport> reports = null, proofs = null;
            Exception openWorkbook = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuSubjectRegistrationControlListPerDay_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "06B";
                Ui.Field<DateTimePicker>(form, "dtpFromDate").Value = new DateTime(2026, 3, 2);
                // The list's report is captured here; the dataset built for it also feeds the
                // email and export steps that follow.
                reports = WatchReports(() => Ui.Field<Button>(form, "btnStart").PerformClick());
                TabControl tabs = Ui.Field<TabControl>(form, "TabControl1");
                // Tab 1 is selected for the email step and tab 0 again for the export.
                tabs.SelectedIndex = 1;
                Ui.Field<RadioButton>(form, "rbtnEmailToStudent").Checked = true;
                // Mailing the proofs is expected to show no report viewer, so proofs stays empty.
                proofs = WatchReports(() => Ui.Field<Button>(form, "btnEmailProofOfRegistration").PerformClick());
                tabs.SelectedIndex = 0;
                try { Ui.Field<Button>(form, "btnExportToExcel").PerformClick(); }
                catch (Exception ex) { openWorkbook = ex; }
                mainWindow.Dispose();
            });
            ShownReport report = reports.Single();
            Assert.Equal(@"C:\Velnovio\LocalReports\rptRegistrationControlList.rdlc", report.Path);
            // A DBNull TagStud counts as False, which is what the cancelled student's row holds.
            Assert.Equal(new[] { "Cancelled Cancelled False", "Enrolled Active True", "Nomail Active True" },
                report.Rows.Select(r => r["Surname"] + " " + r["SubjectStatus"] + " " + (r["TagStud"] is DBNull ? false : r["TagStud"])).OrderBy(s => s));
            Assert.Empty(proofs);
            Assert.Equal(new[] { "Task Complete: If you did not see any errors then the email was send successfully", ": Task Complete", "Task Complete: Dataset saved to Disc" }, Ui.Messages);
            // Exactly one proof row exists, for the enrolled student, and the next query checks
            // that there is no row for anyone else.
            Assert.Equal(1, Program.Sql("SELECT COUNT(*) FROM ChilliTemp.dbo.ADMINProofOfRegistration WHERE StudentNo = @p0", StudNo(45, 1)));
            Assert.Equal(0, Program.Sql("SELECT COUNT(*) FROM ChilliTemp.dbo.ADMINProofOfRegistration WHERE StudentNo <> @p0", StudNo(45, 1)));
            string mail = Mails().Single(m => m.Contains("To: enrolled@student.example"));
            AssertWholePdf(Attachment(mail, "Proof_Of_Registration.pdf"));
            // "nomail" is matched anywhere in the mail, because that student has no mail address
            // to match on.
            Assert.DoesNotContain(Mails(), m => m.Contains("nomail") || m.Contains("cancelled@"));
            Assert.IsType<System.ComponentModel.Win32Exception>(openWorkbook);
            Assert.Contains("Subject 45011", SheetText(strWorkbook));
        }

        /// <summary>
        /// The card form refuses to print without a student and then without a photo. It then takes
        /// a picture file as the photo and shows the card. The reprint form prints the cards of a
        /// capture date on A4 paper.
        /// </summary>
        [Fact]
        public void StudentCardCapturesAPictureFileAsPhotoAndReprintsTheCardsOfACaptureDate()
        {
            AddClass(46, "Photographer", "46011", 460001);
            AddStudent(StudNo(46, 1), "Pictured", 46, 460001);
            // A new GUID in the file name keeps the picture's path unique in the temp folder.
            string strPicture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "student-card-" + Guid.NewGuid().ToString("N") + ".jpg");
            // The 600 × 800 picture is expected back as a 300 × 400 photo on the card, half its
            // size in each direction.
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(600, 800))
            {
                picture.Save(strPicture, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            Ui.Messages.Clear();
            List<ShownReport> captured = null, reprinted = null;
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStudentCardCapturePhoto_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
                Button btnPrintCard = Ui.Field<Button>(form, "btnPrintCard");
                // No student is selected yet, which gives the "No Student Selected" message.
                btnPrintCard.PerformClick();
                // FindStudent is read by the WatchReports timer, which types the number into the
                // student search and then clears it.
                FindStudent = StudNo(46, 1).ToString();
                // The search runs inside WatchReports so that the timer can fill in the search
                // form while it is open.
                WatchReports(() => Ui.Field<Button>(form, "btnSearchStudent").PerformClick());
                // Now a student is selected but has no photo, which gives the "No Photo" message.
                btnPrintCard.PerformClick();
                Ui.Field<TextBox>(form, "txtFilePath").Text = strPicture;
                captured = WatchReports(() => btnPrintCard.PerformClick());

                Program.Invoke(mainWindow, "mnuStudentCardReprint_Click", null, EventArgs.Empty);
                form = mainWindow.MdiChildren.Single();
                Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
                Ui.Field<RadioButton>(form, "rbtnCaptureDate").Checked = true;
                Ui.Field<ComboBox>(form, "cboCardType").SelectedItem = "A4-Paper";
                reprinted = WatchReports(() => Ui.Field<Button>(form, "btnPrintCard").PerformClick());
                mainWindow.Dispose();
            });
            // The picture file is deleted after Ui.Run has finished with it.
            System.IO.File.Delete(strPicture);
            Assert.Equal(new[] { "No Student Selected: Please select a student", "No Photo: The student has no photo yet: pick a picture file" }, Ui.Messages);
            ShownReport card = captured.Single();
            Assert.Equal(@"C:\Velnovio\LocalReports\rptStudentCard.rdlc", card.Path);
            DataRow row = card.Rows.Single();
            // The card shows the surname and initials joined by a comma.
            Assert.Equal("Pictured, A", row["StudSurname"]);
            Assert.Equal("Velnovio College", row["CollegeName"]);
            using (System.Drawing.Image photo = System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])row["StudPhoto"])))
            {
                Assert.Equal(new System.Drawing.Size(300, 400), photo.Size);
            }
            card = reprinted.Single();
            Assert.Equal(@"C:\Velnovio\LocalReports\rptStudentCard_A4page.rdlc", card.Path);
            Assert.Contains(card.Rows, r => r["StudSurname"].Equals("Pictured, A"));
        }

        // ---- helpers ----

        /// <summary>A 15-digit student number of campus 10, as the program issues them: 1010, year, counter, campus.</summary>
        static long StudNo(int n, int i)
        {
            // n fills the first three digits of a five-digit counter and i its last two. For n =
            // 41 and i = 1 the counter is 4101, written as "04101", so the number is
            // 101020260410110. i must stay below 100 so that the numbers of neighbouring n do not
            // meet.
            return long.Parse("10102026" + (n * 100 + i).ToString("00000") + "10");
        }

        /// <summary>The class-list form of the menu, for this year, exam month 11B and the lecturer of AddClass(n).</summary>
        static Form OpenClassList(frmMDI mainWindow, string strMenuClick, int n)
        {
            // The form needs its loading step (Timer1_Tick) before its combo boxes hold any items.
            Program.Invoke(mainWindow, strMenuClick, null, EventArgs.Empty);
            Form form = mainWindow.MdiChildren.Single();
            Program.Invoke(form, "Timer1_Tick", null, EventArgs.Empty);
            Ui.Field<ComboBox>(form, "cboYear").SelectedIndex = 0;
            Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "11B";
            ComboBox cboLecturer = Ui.Field<ComboBox>(form, "cboLecturer");
            // Single requires exactly one lecturer entry ending with the staff ID of AddClass(n).
            cboLecturer.SelectedItem = cboLecturer.Items.Cast<string>().Single(s => s.EndsWith((141000000000000 + n).ToString()));
            return form;
        }

        /// <summary>A subject of course 3-digit n with its lecturer 1410000000000nn and class group.</summary>
        static void AddClass(int n, string strLecturer, string strSubjectCode, long iRefIdCourseSubj, string strExamMonth = "11B")
        {
            // The staff ID 141000000000000 + n is the value that OpenClassList and AddStudent use
            // to find this lecturer again.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StaffInformation (RefIdColStaff, CampusDeployedAt, StaffNumber, Surname, Initials, EmploymentStatus) VALUES (@p0, 10, @p1, @p2, 'L', 'Active')",
                141000000000000 + n, "S" + n, strLecturer);
            // The course code is n as text, so the reports show "Course 44" or "Subject 45011".
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseCode, CourseDescription, CourseLevel, SubjectCode, SubjectDescription, SubjectLevel, SubjectPassMark) VALUES (@p0, @p1, 'Course ' + @p1, 1, @p2, 'Subject ' + @p2, 1, '40')",
                iRefIdCourseSubj, n.ToString(), strSubjectCode);
            // The class group ID reuses iRefIdCourseSubj, so @p0 and @p2 get the same value; the
            // exam month is passed as @p6.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassGroups (RefIdClassGroup, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjectCode, ClassGroupName, ClassPeriod, RefIdColStaff) VALUES (@p0, 10, @p1, @p6, @p2, @p3, @p4, '1A', @p5)",
                iRefIdCourseSubj, DateTime.Now.Year, iRefIdCourseSubj, strSubjectCode, "G" + n, 141000000000000 + n, strExamMonth);
        }

        /// <summary>A student enrolled (active) in the subject of AddClass.</summary>
        static void AddStudent(long iStudentNo, string strSurname, int n, long iRefIdCourseSubj, string strExamMonth = "11B")
        {
            // The identity number ends with the student number modulo 1000: for 101020260410110
            // this is 110, giving 9201015800110. The mail address uses the lower-cased surname,
            // which the mail tests look for.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentInformation (StudentNo, CampusCode, IdentityNumber, Surname, Initials, Gender, StudEmail) VALUES (@p0, 10, @p1, @p2, 'A', 'Female', @p3)",
                iStudentNo, "9201015800" + (iStudentNo % 1000).ToString("000"), strSurname, strSurname.ToLower() + "@student.example");
            // The row is copied from CourseInformation, so it is inserted only after AddClass has
            // added the course. RefIdStudSubj and StudentNo both get the student number.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (RefIdStudSubj, StudentNo, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, CrseCode, SubjCode, RefIdClassGroup, RefIdColStaff, ClassPeriod, CollegeAttendanceType, ExmDeptAttendanceType, SubjectStatus, RegistrationDate) "
                      + "SELECT @p0, @p0, 10, @p1, @p4, RefIdCourseSubj, CourseCode, SubjectCode, @p2, @p3, '1A', 'Full Time', 'Full Time', 'Active', GETDATE() FROM ChilliCollegeInfo.dbo.CourseInformation WHERE RefIdCourseSubj = @p2",
                iStudentNo, DateTime.Now.Year, iRefIdCourseSubj, 141000000000000 + n, strExamMonth);
        }



        /// <summary>
        /// The messages the SMTP server has kept: its maildir is under the folder that tests/run
        /// starts the runner in (PWD; the runner itself moves to the test assembly's folder).
        /// </summary>
        static List<string> Mails()
        {
            // If PWD is not set, Path.Combine throws because it receives null.
            string folder = System.IO.Path.Combine(Environment.GetEnvironmentVariable("PWD"), "mail", "new");
            // A missing folder means no mail has arrived yet, and an empty list is returned.
            return System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder).Select(System.IO.File.ReadAllText).ToList() : new List<string>();
        }

        /// <summary>The bytes of a mail's attachment of that name (base64, as System.Net.Mail sends it).</summary>
        static byte[] Attachment(string strMail, string strFileName)
        {
            // Lines are split on LF after CRLF has been turned into LF, so the header and
            // blank-line checks below see bare lines.
            string[] lines = strMail.Replace("\r\n", "\n").Split('\n');
            // The match is case-sensitive and expects the header in lower case, followed by the
            // file name.
            int i = Array.FindIndex(lines, l => l.StartsWith("content-disposition: attachment; filename=" + strFileName));
            Assert.True(i > 0, strFileName + " is not attached");
            while (lines[i] != "") i++;
            // The base64 lines are taken until the next empty line and joined before they are
            // decoded.
            return Convert.FromBase64String(string.Concat(lines.Skip(i + 1).TakeWhile(l => l != "")));
        }

        static void AssertWholePdf(byte[] pdf)
        {
            // ASCII is enough here because only the PDF's opening and closing markers are checked.
            string strPdf = System.Text.Encoding.ASCII.GetString(pdf);
            Assert.StartsWith("%PDF-", strPdf);
            // TrimEnd removes the line break that may follow the final %%EOF marker.
            Assert.EndsWith("%%EOF", strPdf.TrimEnd());
        }

        /// <summary>The text of every cell of a workbook's first sheet.</summary>
        static string SheetText(string strPath)
        {
            // The workbook is opened read-only, and the using block closes it before the text is
            // returned.
            using (var workbook = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(strPath, false))
            {
                return string.Join("|", workbook.WorkbookPart.WorksheetParts.First().Worksheet
                    .Descendants<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText));
            }
        }

        /// <summary>
        /// The log is looked up in the current directory, which is the folder the test runner runs
        /// in.
        /// </summary>
        static string StandInLog { get { return System.IO.Path.Combine(Environment.CurrentDirectory, "StandInPrograms.log"); } }

        static long StandInLogLength()
        {
            // A missing log counts as length 0, so any later entries count as new.
            return System.IO.File.Exists(StandInLog) ? new System.IO.FileInfo(StandInLog).Length : 0;
        }

        /// <summary>What the EXCEL.EXE and explorer.exe stand-ins recorded after the given length (they run on their own).</summary>
        static string WaitForStandInLog(long iFrom)
        {
            // The log is checked up to 50 times, 100 ms apart, so the wait lasts about five
            // seconds at most.
            for (int i = 0; i < 50 && StandInLogLength() <= iFrom; i++) System.Threading.Thread.Sleep(100);
            // If nothing was written in time, an empty string is returned; otherwise only the text
            // after the earlier length.
            return StandInLogLength() <= iFrom ? "" : System.IO.File.ReadAllText(StandInLog).Substring((int)iFrom);
        }

        /// <summary>
        /// ShownReport records one report viewer as it was opened: its RDLC path and the rows of
        /// its preview table.
        /// </summary>
        class ShownReport
        {
            public string Path;
            public List<DataRow> Rows;
        }

        /// <summary>The student number that WatchReports looks up in the student search, once.</summary>
        static string FindStudent;

        /// <summary>What WatchReports types into the program's input boxes, by their title.</summary>
        static readonly Dictionary<string, string> Answers = new Dictionary<string, string>
        {
            { "Monday start date", "2026-02-02" },
            { "Certificate Subject Count", "1" },
        };

        /// <summary>
        /// Runs the action (on the UI thread) while a timer records and closes every report viewer
        /// that opens, and answers the input boxes.
        /// </summary>
        static List<ShownReport> WatchReports(Action action)
        {
            List<ShownReport> reports = new List<ShownReport>();
            // A Windows Forms timer ticks on the UI thread. It fires during the action only while
            // a modal dialog or message box keeps the message loop running.
            Timer watcher = new Timer { Interval = 100 };
            watcher.Tick += (sender, e) =>
            {
                // The list of open forms is copied first, because closing a viewer changes
                // Application.OpenForms while it is being read.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (Answers.ContainsKey(form.Text) && form.Visible)
                    {
                        form.Controls.OfType<TextBox>().Single().Text = Answers[form.Text];
                        // Setting DialogResult closes the modal input box with OK, so the
                        // program's call goes on with the typed answer.
                        form.DialogResult = DialogResult.OK;
                    }
                    frmStudentSearch search = form as frmStudentSearch;
                    // The search form's own Timer1 must be stopped first, so that its loading has
                    // finished. FindStudent is cleared so the search is done only once.
                    if (search != null && search.Visible && FindStudent != null && !Ui.Field<Timer>(search, "Timer1").Enabled)
                    {
                        Ui.Field<TextBox>(search, "txtStudNoQuickLoad").Text = FindStudent;
                        FindStudent = null;
                        Program.Invoke(search, "btnNext_Click", null, EventArgs.Empty);
                    }
                    frmReportViewer viewer = form as frmReportViewer;
                    if (viewer != null && viewer.Visible)
                    {
                        // The rows are read before Close, while the viewer's dataset is still
                        // there.
                        DataTable table = viewer.dtsPreviewReport.Tables[viewer.strPreviewReportTableName];
                        reports.Add(new ShownReport { Path = viewer.strRDLC_ReportPath, Rows = table.Rows.Cast<DataRow>().ToList() });
                        viewer.Close();
                    }
                }
            };
            watcher.Start();
            // The timer is stopped in finally, so it is stopped even when the action throws.
            try { action(); }
            finally { watcher.Stop(); }
            return reports;
        }
    }
}
