/*
 * Drives the exam department's screens end to end from the main window. Each test seeds rows in
 * the ChilliCollegeInfo tables through Program.Sql and the Add helpers. Inside Ui.Run it then
 * opens a form by invoking its menu handler, sets combo boxes, text boxes and grid cells as a user
 * would, and clicks buttons. Message boxes collect in Ui.Messages, which each test clears first
 * and compares afterwards, and results are read back with SQL, from the written text files or from
 * .xlsx files opened with the Open XML SDK. File dialogs and report viewers are handled by polling
 * timers armed before the click that opens them, because that click does not return while the
 * modal form is up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

namespace TalsaZo.Tests
{
    /// <summary>
    /// The exam department's jobs (EduDepmnt and Exam Invigilation menus), each run from the main
    /// window on data made here: exam dates imported from a DHET text file, copied into a new term,
    /// edited and added; the DHET enrolment file and its Excel export; DHET exam results imported;
    /// invigilation data loaded and its seven reports; the QCTO learner data workbook.
    /// </summary>
    public class ExamDepartmentTests
    {
        /// <summary>
        /// Read once from the clock; every exam month or period below is built from it. For
        /// example, in 2030 the target month of the copy test is "203011", and Year - 1 or Year - 2
        /// put other tests' seeded rows in earlier periods.
        /// </summary>
        private static readonly int Year = DateTime.Now.Year;

        /// <summary>
        /// The two subjects each contribute one ExamDates row. Their description records (type 04
        /// at offset 26) give the subject name, the compulsory flag and the pass mark, and their 08
        /// records give the dates and times. The course's 02 record and the 06 record supply the
        /// course description and the paper names, as the asserted columns show.
        /// </summary>
        [Fact]
        public void ImportExamDatesReadsTheDhetTextFileIntoExamDates()
        {
            // A folder and file name with capitals: file names are case-sensitive here.
            string strFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "DHET_" + Guid.NewGuid().ToString("N"))).FullName;
            string strFile = Path.Combine(strFolder, "ExamDates.txt");
            // Line pads each record to a fixed width and writes each text at its column. The first
            // line is the only one that does not start with "05" and adds no row.
            File.WriteAllLines(strFile, new[]
            {
                "01 a line that is not an 05 record",
                Line(183, 0, "05N4I13A01", 20, "203011", 26, "00", 36, "02", 56, "02", 70, "n3 certificate", 120, "203001", 126, "999999", 136, "management assistant n4"),
                Line(160, 0, "05N4I13A01", 18, "1304I134", 26, "04", 76, "1", 77, "01", 84, "40", 92, "38", 134, "computer practice"),
                Line(160, 0, "05N4I13A01", 18, "1304I134", 26, "06", 28, "WRITTEN PAPER", 58, "PRACTICAL PAPER", 88, "THEORY AND APPLIED PRACTICE", 118, "ORAL"),
                Line(160, 0, "05N4I13A01", 18, "1304I134", 26, "08", 28, "20301105", 36, "00000000", 44, "00000000", 68, "09:00", 93, "03:00", 118, "01"),
                Line(160, 0, "05N4I13A01", 18, "1305I135", 26, "04", 76, "0", 77, "01", 84, "50", 92, "45", 134, "entrepreneurship"),
                Line(160, 0, "05N4I13A01", 18, "1305I135", 26, "08", 28, "20301112", 36, "00000000", 44, "00000000", 68, "13:30", 93, "02:00", 118, "01"),
            });
            // Cleared so that the equality check below sees only the prompts raised by this test.
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuEduDepartmentImportExamDates_Click");
                // The course type is chosen before any file, so the imported rows carry
                // "Nated-Business".
                Choose(Ui.Field<ComboBox>(screen, "cboCourseType"), "Nated-Business");
                // The first pick is armed as Cancel, so the first click finds no file and shows
                // the "Please select the file" prompt. The second pick, armed just before the
                // second click, opens strFile.
                PickFile(Ui.Field<OpenFileDialog>(screen, "OpenFileDialog1"), null);
                Ui.Field<Button>(screen, "btnMapFilePath").PerformClick();
                PickFile(Ui.Field<OpenFileDialog>(screen, "OpenFileDialog1"), strFile);
                Ui.Field<Button>(screen, "btnMapFilePath").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { ": Please select the file that must be imported", ": Data Extraction from text-File complete" }, Ui.Messages);
            // Two rows, one for each subject whose 04 and 08 records are present.
            Assert.Equal(2, Convert.ToInt32(Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.ExamDates WHERE CourseCode = '5N4I13A0'")));
            // The flag "1" becomes Compulsary and the 08 record's "20301105" becomes 2030-11-05.
            // Its all-zero second date leaves ExamDate2 empty with duration 0, and the 06 record's
            // first and fourth texts fill PaperNames1 and PaperNames4.
            Assert.Equal("Nated-Business|Management Assistant N4|4|Computer Practice|Compulsary|40|2030-11-05|09:00|03:00||0|WRITTEN PAPER|ORAL",
                Program.Sql("SELECT CourseType + '|' + CourseDescription + '|' + CAST(CourseLevel AS varchar(5)) + '|' + SubjectDescription + '|' + CompulsarySubject + '|' + SubjectPassMark "
                          + "+ '|' + ExamDate1 + '|' + ExamTime1 + '|' + ExamDuration1 + '|' + ExamDate2 + '|' + ExamDuration2 + '|' + PaperNames1 + '|' + PaperNames4 "
                          + "FROM ChilliCollegeInfo.dbo.ExamDates WHERE SubjectCode = '1304I134' AND ExamMonth = '203011'"));
            // The start date is stored as a date, 2030-01-01, from the course's start month.
            Assert.Equal(new DateTime(2030, 1, 1), Program.Sql("SELECT SubjectStartDate FROM ChilliCollegeInfo.dbo.ExamDates WHERE SubjectCode = '1304I134'"));
            // The flag "0" in the second subject's 04 record turns into Optional.
            Assert.Equal("2030-11-12|Optional", Program.Sql("SELECT ExamDate1 + '|' + CompulsarySubject FROM ChilliCollegeInfo.dbo.ExamDates WHERE SubjectCode = '1305I135'"));
            Directory.Delete(strFolder, true);
        }

        /// <summary>
        /// Seeds two subjects in last year's "06" period and copies only the one ticked in the grid
        /// into this year's "11B" month.
        /// </summary>
        [Fact]
        public void ExistingExamDatesAreCopiedIntoANewTerm()
        {
            // The month key is year and month, e.g. "2029" + "06", while the form's combos show
            // the same period as "06B".
            AddExamDate(Year - 1 + "06", "Nated-Business", "1306N4", "1306I13A", "2099-01-01");
            AddExamDate(Year - 1 + "06", "Nated-Business", "1306N4", "1306I13B", "2099-01-01");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuExamDates_ImportExistingDatesIntoNewTerm_Click");
                // Run by hand so that the work the form's timer does, such as filling the combo
                // boxes, happens before they are used.
                Program.Invoke(screen, "Timer1_Tick", null, EventArgs.Empty);
                // The first pair of combos picks the source period and the second pair the target
                // period.
                Choose(Ui.Field<ComboBox>(screen, "cboYear"), (Year - 1).ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "06B");
                Choose(Ui.Field<ComboBox>(screen, "cboImportYear"), Year.ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboImportExamMonth"), "11B");
                // The user ticks one subject's Tag box.
                DataGridView grid = Ui.Field<DataGridView>(screen, "DataGridView2");
                // Single fails the test if the grid shows the subject zero times or more than
                // once; only this row's TagItem cell is set.
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["SubjectCode"].Value.ToString() == "1306I13B").Cells["TagItem"].Value = true;
                Ui.Field<Button>(screen, "btnImportData").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Task Complete: Exam Dates Imported To New Exam Month" }, Ui.Messages);
            // Only the ticked subject appears under the new month, so the untagged 1306I13A was
            // not copied.
            Assert.Equal("1306I13B 2080-12-31 09:00",
                Column("SELECT SubjectCode + ' ' + ExamDate1 + ' ' + ExamTime1 FROM ChilliCollegeInfo.dbo.ExamDates "
                     + "WHERE CourseCode = '1306N4' AND ExamMonth = @p0 ORDER BY SubjectCode", Year + "11"));
        }

        /// <summary>
        /// Tries an update with nothing loaded, then loads one subject's row, retypes its first
        /// exam slot and saves. Last, it triggers a load with a blank month, and both failures must
        /// each leave one error message.
        /// </summary>
        [Fact]
        public void EditExamDatesWritesTheChosenSubjectsDates()
        {
            AddExamDate(Year + "06", "Nated-Business", "1307N5", "1307I13A", "2099-01-01");
            AddExamDate(Year + "06", "Nated-Business", "1307N5", "1307I13B", "2099-01-01");
            // AddExamDate always stores level 4; raising it to 5 lets the level combo's "5" find
            // these two rows.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.ExamDates SET CourseLevel = 5 WHERE CourseCode = '1307N5'");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuEduDepartmentEditExamDates_Click");
                Program.Invoke(screen, "Timer1_Tick", null, EventArgs.Empty);
                // Before any subject is loaded, the update has no key and is refused.
                Ui.Field<Button>(screen, "btnUpdateSelectedSubject").PerformClick();
                // Clicked before any row is loaded; the message count below shows this click adds
                // no prompt.
                Ui.Field<Button>(screen, "btnEditSubject").PerformClick();
                Choose(Ui.Field<ComboBox>(screen, "cboRegYear"), Year.ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboCourseType"), "Nated-Business");
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "06B");
                Choose(Ui.Field<ComboBox>(screen, "cboCourseLevel"), "5");
                DataGridView grid = Ui.Field<DataGridView>(screen, "DataGridView1");
                // Picks the row by subject code rather than position, since the grid's order is
                // not fixed here.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["SubjectCode"].Value.ToString() == "1307I13B");
                // Making this the current cell tells the update button which subject to load into
                // the text boxes.
                grid.CurrentCell = row.Cells["SubjectCode"];
                Ui.Field<Button>(screen, "btnUpdateSelectedSubject").PerformClick();
                Ui.Field<TextBox>(screen, "txtExamDate1").Text = Year + "-06-17";
                Ui.Field<TextBox>(screen, "txtExamTime1").Text = "13:30";
                Ui.Field<TextBox>(screen, "txtExamDuration1").Text = "02:00";
                // Writes the three typed values back to the row loaded from the current cell.
                Ui.Field<Button>(screen, "btnEditSubject").PerformClick();
                // A level chosen with the blank exam month loads nothing.
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "");
                Choose(Ui.Field<ComboBox>(screen, "cboCourseLevel"), "5");
                mainWindow.Dispose();
            });
            // Exactly two prompts: the update with no key and the load with the blank month.
            Assert.Equal(2, Ui.Messages.Count);
            Assert.StartsWith("Error UpdateCurrentRecordData: ", Ui.Messages[0]);
            Assert.StartsWith("Error: Extracting ExamDates: ", Ui.Messages[1]);
            // The untouched 1307I13A still holds the seeded 09:00 and 03:00, so only the chosen
            // subject was written.
            Assert.Equal("1307I13A 2099-01-01 09:00 03:00|1307I13B " + Year + "-06-17 13:30 02:00",
                Column("SELECT SubjectCode + ' ' + ExamDate1 + ' ' + ExamTime1 + ' ' + ExamDuration1 FROM ChilliCollegeInfo.dbo.ExamDates "
                     + "WHERE CourseCode = '1307N5' ORDER BY SubjectCode"));
        }

        /// <summary>
        /// Adds an exam date for a Skills subject read from CourseInformation. The first save has
        /// no exam month and is refused with a prompt, and the second save writes the row.
        /// </summary>
        [Fact]
        public void AddExamDatesSavesASkillsSubjectsDateAndAsksForTheExamMonth()
        {
            // AddCourseSubject stores SubjectLevel 3 and SubjectType Theory. These make up the
            // tail of the combo text "... # 3 # Theory" chosen below.
            AddCourseSubject(13081, "Skills", "1308SK", "1308I13A", "Welding Basics");
            AddCourseSubject(13082, "Skills", "1308SK", "1308I13B", "Welding Safety");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuEduDepartmentAddExamDates_Click");
                Choose(Ui.Field<ComboBox>(screen, "cboRegYear"), Year.ToString());
                Ui.Field<TextBox>(screen, "txtCourseCode").Text = "1308SK";
                Ui.Field<Button>(screen, "btnLoadCourseSubjects").PerformClick();
                ComboBox subjects = Ui.Field<ComboBox>(screen, "cboCourseSubjects");
                Choose(subjects, "1308I13B # Welding Safety # 3 # Theory");
                Choose(Ui.Field<ComboBox>(screen, "cboNoOfExamPapers"), "1");
                Ui.Field<DateTimePicker>(screen, "dtpExamDate1").Value = new DateTime(Year, 10, 14);
                // The time is stored as typed in the combo, with a dot: "09.30".
                Choose(Ui.Field<ComboBox>(screen, "cboEcamTime1"), "09.30");
                Ui.Field<TextBox>(screen, "txtExamDuration1").Text = "90";
                Ui.Field<Button>(screen, "btnSave").PerformClick();
                // Moving off the subject to the blank item and back after the month is set selects
                // the subject again with a month in place.
                Choose(subjects, " ");
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "10S");
                Choose(subjects, "1308I13B # Welding Safety # 3 # Theory");
                Ui.Field<Button>(screen, "btnSave").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Outstanding Data: Please select the exam month", "Task Completed: Exam Date Added" }, Ui.Messages);
            // The date picker's value is saved as yyyy-MM-dd and the duration "90" as typed. The
            // second paper is left empty with duration 0 and paper name INTERNAL EXAMINATION,
            // under ExamMonth Year + "10".
            Assert.Equal("Skills|Welding Safety|3|" + Year + "-10-14|09.30|90||0|INTERNAL EXAMINATION",
                Program.Sql("SELECT CourseType + '|' + SubjectDescription + '|' + CAST(SubjectLevel AS varchar(5)) + '|' + ExamDate1 + '|' + ExamTime1 + '|' + ExamDuration1 "
                          + "+ '|' + ExamDate2 + '|' + ExamDuration2 + '|' + PaperNames1 FROM ChilliCollegeInfo.dbo.ExamDates WHERE CourseCode = '1308SK' AND ExamMonth = @p0", Year + "10"));
        }

        /// <summary>
        /// Builds the enrolment text file for campus 13's "11B" month and its Excel copy. It checks
        /// the fixed-width header, one line per student and the trailer, and that a student with
        /// four subjects gets attendance "1" while one with two gets "2".
        /// </summary>
        [Fact]
        public void SendEnrolmentsWritesTheDhetFileWithHeaderAndTrailerAndTheExcelExport()
        {
            // AddCampus returns early if campus 13 already exists, so several tests can each call
            // it.
            AddCampus(13, "1234567890", "03");
            AddCourseSubject(13091, "Nated-Business", "1309N4AB", "1309I13A", "Office Practice");
            AddCourseSubject(13092, "Nated-Business", "1309N4AB", "1309I13B", "Typing");
            // The date of birth is taken from the ID's first six digits: "800101" gives
            // 1980-01-01.
            AddStudent(101020013090001, 13, "8001015009087", "Mokoena", "Thabo");
            AddStudent(101020013090002, 13, "8102025009088", "Naidoo", "Priya");
            AddStudentSubject(101020013090001, 13, Year, "11B", 13091, null);
            AddStudentSubject(101020013090001, 13, Year, "11B", 13092, null);
            AddStudentSubject(101020013090002, 13, Year, "11B", 13091, null);
            // Four subjects in one course make a B-term student full-time (attendance 1).
            AddCourseSubject(13093, "Nated-Business", "1309N4AB", "1309I13C", "Communication");
            AddCourseSubject(13094, "Nated-Business", "1309N4AB", "1309I13D", "Accounting");
            // The second student ends with all four subjects of the course: 13091 above and these
            // three.
            foreach (int iCourseSubject in new[] { 13092, 13093, 13094 }) AddStudentSubject(101020013090002, 13, Year, "11B", iCourseSubject, null);
            // Substring(3, 1) is the year's last digit, so in 2030 the expected name is
            // "7890S20E.TXT".
            string strFileName = "7890S2" + Year.ToString().Substring(3, 1) + "E.TXT";
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuEduDepartmentSendEnrollments_Click");
                // Fills the form's lists before the campus, year and month are chosen.
                Program.Invoke(screen, "Timer1_Tick", null, EventArgs.Empty);
                Choose(Ui.Field<ComboBox>(screen, "cboCampusCode"), "13");
                Choose(Ui.Field<ComboBox>(screen, "cboYear"), Year.ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "11B");
                Ui.Field<Button>(screen, "btnStart").PerformClick();
                try { Ui.Field<Button>(screen, "btnExportToExcel").PerformClick(); }
                catch (System.ComponentModel.Win32Exception) { } // Process.Start of the .xlsx, after it is written (Mono runs the file itself)
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Task Complete: Enrollments Text File created", "Task Complete: Dataset saved to Disc" }, Ui.Messages);
            // The same folder string the app writes to is read back here.
            string[] lines = File.ReadAllLines("C:\\Velnovio\\TextFiles\\" + strFileName);
            // Header, one line for each of the two students, and the trailer.
            Assert.Equal(4, lines.Length);
            // Every record, header and trailer included, is padded to the same fixed width of 426.
            Assert.All(lines, line => Assert.Equal(426, line.Length));
            // The header starts with "1" and the file name, then the campus name padded to 30, the
            // centre number, the province name padded to 40 and the province code, all from
            // AddCampus.
            Assert.StartsWith("1" + strFileName + "Main Campus 13".PadRight(30) + "1234567890" + "Province 13".PadRight(40) + "03", lines[0]);
            // Header and trailer end in the year and month, a few digits and then zero padding,
            // 313 zeros in the header and 311 in the trailer.
            Assert.EndsWith(Year + "110204" + new string('0', 313), lines[0]);
            Assert.EndsWith(Year + "11000002" + new string('0', 311), lines[3]);
            string strThabo = lines.Single(line => line.Contains("Mokoena"));
            Assert.StartsWith("201309N4AB201" + "Mokoena".PadRight(30) + "Thabo".PadRight(30), strThabo);
            // The birth date 19800101 comes from the seeded DateOfBirth, and the "2" before "B" is
            // this two-subject student's attendance.
            Assert.Contains("8001015009087" + "19800101" + "0130900017890" + "M" + "00000" + "2" + "B", strThabo);
            // The two enrolled subjects fill the first slots and the unused slots are padded with
            // 180 zeros.
            Assert.EndsWith("11309I13A1" + "11309I13B1" + new string('0', 180), strThabo);
            Assert.Contains("8102025009088" + "19810202", lines.Single(line => line.Contains("Naidoo")));
            // Four subjects in the course give this student attendance "1".
            Assert.Contains("M" + "00000" + "1" + "B", lines.Single(line => line.Contains("Naidoo")));
            // The workbook name is built from the year, the month and the text file's name without
            // ".TXT".
            using (SpreadsheetDocument workbook = SpreadsheetDocument.Open("C:\\Velnovio\\TextFiles\\Enrol-" + Year + "-11B-" + strFileName.Replace(".TXT", "") + ".xlsx", false))
            {
                Assert.Contains("Naidoo", CellTexts(workbook));
            }
        }

        /// <summary>
        /// Campus 10 is not seeded here. Switching to it after the year and month are set makes
        /// Start refuse its centre number, and nothing else is prompted.
        /// </summary>
        [Fact]
        public void SendEnrolmentsRefusesACentreNumberThatIsNotTenDigits()
        {
            AddCampus(13, "1234567890", "03");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuEduDepartmentSendEnrollments_Click");
                Program.Invoke(screen, "Timer1_Tick", null, EventArgs.Empty);
                Choose(Ui.Field<ComboBox>(screen, "cboCampusCode"), "13");
                Choose(Ui.Field<ComboBox>(screen, "cboYear"), Year.ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "06B");
                Choose(Ui.Field<ComboBox>(screen, "cboCampusCode"), "10");
                Ui.Field<Button>(screen, "btnStart").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Incorrect Data Length: The exam centre number must be 10 digits long" }, Ui.Messages);
        }

        /// <summary>
        /// Imports a results file for campus 13's "06B" month. FinalMark must be set from each
        /// result slot, and the changes file must record the one mark that replaced a different
        /// earlier mark.
        /// </summary>
        [Fact]
        public void ImportExamResultsUpdatesFinalMarksAndWritesTheChangesFile()
        {
            AddCampus(13, "1234567890", "03");
            AddCourseSubject(13101, "Nated-Business", "1310N5AB", "1310I13A", "Marketing");
            AddCourseSubject(13102, "Nated-Business", "1310N5AB", "1310I13B", "Sales");
            AddStudent(101020013100001, 13, "8203035009089", "Botha", "Anna");
            AddStudent(101020013100002, 13, "8304045009080", "Dlamini", "Sipho");
            AddStudentSubject(101020013100001, 13, Year, "06B", 13101, 45);
            AddStudentSubject(101020013100001, 13, Year, "06B", 13102, 60);
            AddStudentSubject(101020013100002, 13, Year, "06B", 13101, null);
            // The changes file name starts with this text and ends with a part not known here, so
            // it is matched by Contains.
            string strChangesKey = "C:\\Velnovio\\TextFiles\\ExamMarkChanges_13" + Year + "06B_";
            // Names are matched in the working directory with the whole backslash path inside
            // them, which finds the file where backslashes are plain name characters, as under
            // Mono. Old copies are deleted so that Single below sees only this run's file.
            foreach (string strOld in Directory.GetFiles(".").Where(name => name.Contains(strChangesKey))) File.Delete(strOld);
            // A unique name keeps parallel or repeated runs from sharing the results file.
            string strFile = Path.Combine(Path.GetTempPath(), "i13examresults_" + Guid.NewGuid().ToString("N") + ".txt");
            // The 400-wide first line is a header; the two ResultLine records follow it.
            File.WriteAllLines(strFile, new[]
            {
                Line(400, 0, "1 header line"),
                ResultLine("8203035009089", "013100001", "1310N5AB", "1310I13A", "072", "1310I13B", "060"),
                ResultLine("8304045009080", "013100002", "1310N5AB", "1310I13A", "055", "00000000", "000"),
            });
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuEduDepartmentImportExamResults_Click");
                // Clicked before a campus is chosen, giving the "Please select the campus code"
                // prompt checked first below.
                Ui.Field<Button>(screen, "btnImportNatExamResults").PerformClick();
                Choose(Ui.Field<ComboBox>(screen, "cboCampusCode"), "13");
                Choose(Ui.Field<ComboBox>(screen, "cboYear"), Year.ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "06B");
                PickFile(Ui.Field<OpenFileDialog>(screen, "OpenFileDialog1"), strFile);
                Ui.Field<Button>(screen, "btnImportFileName").PerformClick();
                Ui.Field<Button>(screen, "btnImportNatExamResults").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(": Please select the campus code", Ui.Messages[0]);
            // Ordered by student then subject: 72 replaces 45, 60 stays 60 and 55 fills the empty
            // mark. The three-digit "072" is stored as 72.
            Assert.Equal("72|60|55", Column("SELECT FinalMark FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE RefIdCourseSubj IN (13101, 13102) ORDER BY StudentNo, RefIdCourseSubj"));
            string strChanges = Directory.GetFiles(".").Single(name => name.Contains(strChangesKey));
            string[] lines = File.ReadAllLines(strChanges);
            // lines[1] is the only change: 45 became 72. The unchanged 60 and the formerly empty
            // mark add no line.
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("13, " + Year + ", 06B, 8203035009089, 101020013100001, 13101, 1310N5AB, 1310I13A, 72, P , ", lines[1]);
            Assert.Contains(", 45, ", lines[1]);
            File.Delete(strFile);
        }

        /// <summary>
        /// Loads invigilation rows for last year's "11S" month with at most two students per
        /// invigilator. It then repeats the load and tries a delete with a wrong password, and the
        /// two subjects share a date, so the student taking both is a clash.
        /// </summary>
        [Fact]
        public void LoadInvigilationDataSplitsSubjectsIntoGroupsAndFindsClashes()
        {
            string strMonth = "11S";
            string strPeriod = (Year - 1) + "11";
            AddCourseSubject(13111, "Skills", "1311SK", "1311I13A", "Plumbing");
            AddCourseSubject(13112, "Skills", "1311SK", "1311I13B", "Drawing");
            AddExamDate(strPeriod, "Skills", "1311SK", "1311I13A", (Year - 1) + "-11-03");
            AddExamDate(strPeriod, "Skills", "1311SK", "1311I13B", (Year - 1) + "-11-03");
            // Three students in 1311I13A with a limit of 2 per invigilator must split that subject
            // into groups of 2 and 1.
            for (long n = 1; n <= 3; n++)
            {
                AddStudent(101020013110000 + n, 10, "850101500908" + n, "Student" + n, "Learner");
                AddStudentSubject(101020013110000 + n, 10, Year - 1, strMonth, 13111, null);
            }
            // The first student also takes 1311I13B on the same date, which gives one clash row
            // for each subject.
            AddStudentSubject(101020013110001, 10, Year - 1, strMonth, 13112, null);
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuExmInvigLoadData_Click");
                Choose(Ui.Field<ComboBox>(screen, "cboYear"), (Year - 1).ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), strMonth);
                Ui.Field<TextBox>(screen, "txtMaxStudPerInvigilator").Text = "2";
                Ui.Field<Button>(screen, "btnImportData").PerformClick();
                // The second load of the same period is refused with "already been loaded".
                Ui.Field<Button>(screen, "btnImportData").PerformClick();
                Ui.Field<TextBox>(screen, "txtDeletePassword").Text = "not the password";
                Ui.Field<Button>(screen, "btnDeleteOldData").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { "Task complete: Data for selected exam period has been imported.", ": The data has already been loaded",
                                 "Invalid Delete password.: Please note:" + Environment.NewLine + Environment.NewLine + "You may only delete data that YOU have imported!!" }, Ui.Messages);
            // The groups appear as separate rows with 2 and 1 enrolled, next to 1311I13B's single
            // student, plus one dashed row at 09:00 with no count.
            Assert.Equal("---------- 09:00 |1311I13A 09:00 1|1311I13A 09:00 2|1311I13B 09:00 1",
                Column("SELECT SubjectCode + ' ' + ExmTime + ' ' + ISNULL(CAST(StudEnrolled AS varchar(5)), '') FROM ChilliCollegeInfo.dbo.Invigilation "
                     + "WHERE CampusCode = 10 AND RegYear = @p0 AND ExamMonth = @p1 ORDER BY SubjectCode, StudEnrolled", Year - 1, strMonth));
            // Clash rows store the name as surname, comma and initial, one row per clashing
            // subject.
            Assert.Equal("1311I13A Student1, L|1311I13B Student1, L",
                Column("SELECT SubjectCode + ' ' + StudentName FROM ChilliCollegeInfo.dbo.InvigilationClashes WHERE RegYear = @p0 AND ExamMonth = @p1 ORDER BY SubjectCode", Year - 1, strMonth));
        }

        /// <summary>
        /// Seeds invigilation data straight into the tables for a month two years back, so no load
        /// is run. It then prints every report in the combo and counts the rows its viewer's grids
        /// show.
        /// </summary>
        [Fact]
        public void EachOfTheSevenInvigilationReportsShowsItsRows()
        {
            int iYear = Year - 2;
            foreach (string strSubject in new[] { "1312I13A", "1312I13B" })
            {
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Invigilation (CampusCode, RegYear, ExamMonth, ExmDate, ExmTime, ExmDuration, ExamPeiod, ExmVenue, "
                          + "SubjectCode, SubjDescription, SubjLevel, StudEnrolled, InvigilatorCode, InvigilatorName, DataImporter) "
                          + "VALUES (10, @p0, '09U', @p1, '09:00', '03:00', @p2, 'Hall 13', @p3, 'Report Subject', '4', 12, 7, 'Invigilator Thirteen', 1)",
                            iYear, new DateTime(iYear, 9, 10), iYear + "09", strSubject);
            }
            // A row with dashes in every text column and no enrolment or invigilator code, stored
            // next to the two subject rows.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Invigilation (CampusCode, RegYear, ExamMonth, ExmDate, ExmTime, ExmDuration, ExamPeiod, SubjectCode, "
                      + "SubjDescription, SubjLevel, ExmVenue, InvigilatorName) VALUES (10, @p0, '09U', @p1, '09:00', '----------', @p2, '----------', '----', '----', '----', '----')",
                        iYear, new DateTime(iYear, 9, 10), iYear + "09");
            AddStudent(101020013120001, 10, "8601015009081", "Clash", "Carla");
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.InvigilationClashes (CampusCode, RegYear, ExamMonth, ExmDate, ExmTime, ExamPeiod, SubjectCode, SubjDescription, SubjLevel, StudentNo, StudentName) "
                      + "VALUES (10, @p0, '09U', @p1, '09:00', @p2, '1312I13A', 'Report Subject', '4', 101020013120001, 'Clash, C')", iYear, new DateTime(iYear, 9, 10), iYear + "09");
            // Filled from inside the viewer callbacks, keyed by report name.
            var shown = new Dictionary<string, int>();
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuExmInvigReports_Click");
                Choose(Ui.Field<ComboBox>(screen, "cboYear"), iYear.ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "09U");
                ComboBox reports = Ui.Field<ComboBox>(screen, "cboReportNames");
                // The blank entry is skipped, and the names are copied into a list before the loop
                // starts choosing them.
                foreach (string strReport in reports.Items.Cast<object>().Select(o => o.ToString()).Where(s => s != "").ToList())
                {
                    Choose(reports, strReport);
                    // Armed before the print click, because the click does not return until the
                    // viewer is closed.
                    WhenShown<frmReportViewer>(viewer =>
                    {
                        // Rows are summed over every grid found anywhere inside the viewer.
                        shown[strReport] = Grids(viewer).Sum(grid => grid.Rows.Count);
                        viewer.Close();
                    });
                    Ui.Field<Button>(screen, "btnPrintReport").PerformClick();
                }
                mainWindow.Dispose();
            });
            Assert.Empty(Ui.Messages);
            // Seven distinct report names were each shown once, and each count below is the total
            // over that report's grids.
            Assert.Equal(7, shown.Count);
            Assert.Equal(2, shown["Exam Dates"]);
            Assert.Equal(2, shown["Exam Dates with Enrollments"]);
            Assert.Equal(1, shown["Student Subject Exam Date Clashes"]);
            Assert.Equal(3, shown["Exam Venues"]);
            Assert.Equal(3, shown["Invigilator Matrix"]);
            Assert.Equal(3, shown["Invigilator Timetable"]);
            Assert.Equal(2, shown["Invigilator Attendance Register"]);
        }

        /// <summary>
        /// Writes the QCTO learner workbook for this year's "08S" month. A learner registered in an
        /// earlier year must be left out, and the compiler's name must land on the instructions
        /// sheet.
        /// </summary>
        [Fact]
        public void QctoLearnerDataSubmissionSavesTheLearnersWorkbook()
        {
            AddCourseSubject(13131, "Skills", "1313QC", "1313I13A", "Occupational Safety");
            AddStudent(101020013130001, 10, "8701015009082", "Van Wyk", "Lerato");
            AddStudent(101020013130002, 10, "8702015009083", "Pillay", "Ravi");
            AddStudentSubject(101020013130001, 10, Year, "08S", 13131, null);
            // Registered last year, so the check below expects this learner to be missing from the
            // sheet.
            AddStudentSubject(101020013130002, 10, Year - 1, "08S", 13131, null);
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form screen = Open(mainWindow, "mnuEduDepartmentQCTOLearnerDataSubmission_Click");
                // Clicked before the year and month are chosen, so the first prompt asks for them.
                Ui.Field<Button>(screen, "btnCreateWorkbook").PerformClick();
                Choose(Ui.Field<ComboBox>(screen, "cboYear"), Year.ToString());
                Choose(Ui.Field<ComboBox>(screen, "cboExamMonth"), "08S");
                Ui.Field<TextBox>(screen, "txtCompilerNameSurname").Text = "Exam Officer";
                Ui.Field<Button>(screen, "btnCreateWorkbook").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal("Outstanding Data: Please select the registration year and exam month", Ui.Messages[0]);
            // The file name is built from the campus code 10, the year and the month.
            string strFile = "C:\\Velnovio\\TextFiles\\QCTO_LearnerData_10_" + Year + "08S.xlsx";
            Assert.Equal("Task Complete: QCTO learner data saved to " + strFile, Ui.Messages[1]);
            using (SpreadsheetDocument workbook = SpreadsheetDocument.Open(strFile, false))
            {
                WorkbookPart part = workbook.WorkbookPart;
                Sheet sheet = part.Workbook.Descendants<Sheet>().Single(s => s.Name == "2 - Learner Enrolment and EISA.");
                // Each row becomes a list of its cells' CellValue text, with no shared-string
                // lookup, so these cells must carry their text in CellValue.
                var rows = ((WorksheetPart)part.GetPartById(sheet.Id)).Worksheet.Descendants<Row>()
                    .Select(r => r.Elements<Cell>().Select(c => c.CellValue.Text).ToList()).ToList();
                // Columns are found by header name in the first row rather than by fixed position.
                int iSurname = rows[0].IndexOf("LearnerLastName");
                List<string> learner = rows.Single(r => r[iSurname] == "Van Wyk");
                Assert.Equal("8701015009082", learner[rows[0].IndexOf("NationalId")]);
                Assert.Equal("1313QC", learner[rows[0].IndexOf("QualificationCode")]);
                // The birth date is written as yyyyMMdd from the date AddStudent derives from the
                // ID.
                Assert.Equal("19870101", learner[rows[0].IndexOf("LearnerBirthDate")]);
                Assert.DoesNotContain(rows, r => r[iSurname] == "Pillay");
                // The compiler's details typed in the form stand on the instructions sheet.
                Sheet instructions = part.Workbook.Descendants<Sheet>().Single(s => s.Name == "1 - Instructions");
                Assert.Contains(((WorksheetPart)part.GetPartById(instructions.Id)).Worksheet.Descendants<Row>(),
                    r => string.Join("|", r.Elements<Cell>().Select(c => c.CellValue.Text)) == "Compiler Name Surname|Exam Officer");
            }
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>Opens a menu item's form from the main window and returns it.</summary>
        private static Form Open(frmMDI mainWindow, string strHandler)
        {
            // The handler is private, so it is called through Program.Invoke. Single then fails
            // unless exactly one child form is open, and the tests dispose each main window at the
            // end to keep that true.
            Program.Invoke(mainWindow, strHandler, null, EventArgs.Empty);
            return mainWindow.MdiChildren.Single();
        }

        /// <summary>Selects the item whose text is strText, as a user picks it from the list.</summary>
        private static void Choose(ComboBox box, string strText)
        {
            // Items match only on exact text, so " " and "" are different items. Setting
            // SelectedIndex raises the box's change events just as a user's pick would.
            int i = box.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == strText);
            Assert.True(i >= 0, box.Name + " has no item " + strText);
            box.SelectedIndex = i;
        }

        /// <summary>
        /// When the file dialog opens next, types strPath into its file name box and clicks Open
        /// (or clicks Cancel when strPath is null).
        /// </summary>
        private static void PickFile(FileDialog dialog, string strPath)
        {
            // Only a visible form whose type is named DialogForm is taken, so other forms open at
            // the time are ignored.
            WhenShown<Form>(form =>
            {
                if (strPath != null)
                {
                    // The path is typed into the dialog's own private name box, read by
                    // reflection.
                    DialogField<ComboBox>(dialog, "fileNameComboBox").Text = strPath;
                }
                // While the dialog's thumbnail thread holds its lock, the next tick tries again.
                if (!Ui.PressDialogButton(dialog, strPath == null ? "cancelButton" : "openSaveButton"))
                {
                    // Arms a fresh watcher, because WhenShown has already stopped and disposed the
                    // timer that ran this callback.
                    PickFile(dialog, strPath);
                }
            }, form => form.GetType().Name == "DialogForm" && form.Visible);
        }

        /// <summary>
        /// Reads a private instance field of FileDialog by name. An unknown name makes GetField
        /// return null and the call then throws.
        /// </summary>
        private static T DialogField<T>(FileDialog dialog, string strName)
        {
            return (T)typeof(FileDialog).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        /// <summary>Runs act on the next form of type T that is shown (a modal dialog).</summary>
        private static void WhenShown<T>(Action<T> act, Func<Form, bool> match = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // form's loop runs inside a click.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is T && form.Visible && (match == null || match(form)))
                    {
                        // Stopped and disposed before act runs, so a slow or re-arming act cannot
                        // be entered twice by the same timer. With no matching form the timer
                        // keeps polling every 100 ms.
                        timer.Stop();
                        timer.Dispose();
                        act((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Walks the control tree depth first and yields grids at any depth, including grids placed
        /// inside panels or other grids.
        /// </summary>
        private static IEnumerable<DataGridView> Grids(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control control in parent.Controls)
            {
                if (control is DataGridView) yield return (DataGridView)control;
                foreach (DataGridView grid in Grids(control)) yield return grid;
            }
        }

        /// <summary>A fixed-width line of spaces with each text placed at its position.</summary>
        private static string Line(int iLength, params object[] placements)
        {
            // placements alternate offset and text; later texts overwrite earlier ones where they
            // overlap. A text that runs past iLength makes CopyTo throw. For example, offset 18
            // with "1304I134" fills columns 18 to 25.
            char[] line = new string(' ', iLength).ToCharArray();
            for (int i = 0; i < placements.Length; i += 2)
            {
                string strText = (string)placements[i + 1];
                strText.CopyTo(0, line, (int)placements[i], strText.Length);
            }
            return new string(line);
        }

        /// <summary>A DHET results record: ID, alternate number, course, then subject/mark slots.</summary>
        private static string ResultLine(string strId, string strAlternate, string strCourse, params string[] subjectsAndMarks)
        {
            // Fixed fields come first: "2" at 0, the ID at 1, the alternate number plus "0000" at
            // 14, the course at 28 and "VALID" at 37. Twelve 20-column slots then start at 119.
            var placements = new List<object> { 0, "2", 1, strId, 14, strAlternate + "0000", 28, strCourse, 37, "VALID" };
            for (int i = 0; i < 12; i++)
            {
                string strSubject = i * 2 < subjectsAndMarks.Length ? subjectsAndMarks[i * 2] : "00000000";
                string strMark = i * 2 < subjectsAndMarks.Length ? subjectsAndMarks[i * 2 + 1] : "000";
                // In slot i the subject is at 119 + 20i, the mark at 131 + 20i and the result at
                // 134 + 20i. Slot 1 uses columns 139, 151 and 154, and the last slot ends inside
                // the 360 width. Unused slots get "00000000", "000" and two spaces.
                placements.AddRange(new object[] { 119 + 20 * i, strSubject, 131 + 20 * i, strMark, 134 + 20 * i, strSubject == "00000000" ? "  " : "P " });
            }
            return Line(360, placements.ToArray());
        }

        /// <summary>The first column of every row of a query, joined by "|".</summary>
        private static string Column(string strSql, params object[] parameters)
        {
            // Run first so that clsProgramVariables holds the connection string used next.
            new clsSqlConnectionString().ExtractCollegeDefaults();
            var values = new List<string>();
            using (var connection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString))
            {
                connection.Open();
                var command = new System.Data.SqlClient.SqlCommand(strSql, connection);
                // Parameters are bound in order as @p0, @p1 and so on, matching the names in the
                // queries above.
                for (int i = 0; i < parameters.Length; i++) command.Parameters.AddWithValue("@p" + i, parameters[i]);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read()) values.Add(Convert.ToString(reader.GetValue(0)));
                }
            }
            // A query with no rows returns "". DBNull values come back as empty strings, so a null
            // column leaves an empty field between the bars.
            return string.Join("|", values);
        }

        /// <summary>
        /// Collects every cell's text across all sheets. Shared-string cells are looked up in the
        /// shared table, and a cell with neither a value nor an inline string adds null.
        /// </summary>
        private static List<string> CellTexts(SpreadsheetDocument workbook)
        {
            var texts = new List<string>();
            SharedStringTablePart shared = workbook.WorkbookPart.SharedStringTablePart;
            foreach (WorksheetPart sheet in workbook.WorkbookPart.WorksheetParts)
            {
                foreach (Cell cell in sheet.Worksheet.Descendants<Cell>())
                {
                    string strValue = cell.CellValue?.Text ?? cell.InlineString?.InnerText;
                    if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString && shared != null)
                    {
                        // A shared-string cell holds an index into the table, not the text itself.
                        strValue = shared.SharedStringTable.ElementAt(int.Parse(strValue)).InnerText;
                    }
                    texts.Add(strValue);
                }
            }
            return texts;
        }

        /// <summary>
        /// Inserts the campus only when it is missing, so repeat calls across tests are harmless.
        /// Names are built from the code, e.g. "Main Campus 13" and "Province 13", which the
        /// enrolment header test expects.
        /// </summary>
        private static void AddCampus(int iCampus, string strCentreNumber, string strProvinceCode)
        {
            if (Convert.ToInt32(Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.CampusDefaults WHERE CampusCode = @p0", iCampus)) > 0) return;
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CampusDefaults (CampusCode, CollegeName, CampusName, ExamCentreNumber, ExamCentreProviceCode, ExamCentreProvinceName) "
                      + "VALUES (@p0, 'Velnovio College', @p1, @p2, @p3, @p4)", iCampus, "Main Campus " + iCampus, strCentreNumber, strProvinceCode, "Province " + iCampus);
        }

        /// <summary>
        /// Every seeded row gets level 4, pass mark 40, one paper "WRITTEN PAPER" at 09:00 for
        /// 03:00, an empty second and third paper with duration 0, and expiry 2080-12-31. Only the
        /// month, course type, codes and first exam date vary.
        /// </summary>
        private static void AddExamDate(string strExamMonth, string strCourseType, string strCourse, string strSubject, string strDate)
        {
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ExamDates (ExamMonth, CourseType, CourseCode, CourseDescription, CourseLevel, SubjectCode, SubjectDescription, SubjectLevel, "
                      + "CompulsarySubject, SubjectPassMark, SubjectsRequiredForCertification, CourseEntryRequirement, SubjectCondoneMark, NrOfPapersInSubject, SubjectStartDate, SubjectExpireDate, "
                      + "ExamDate1, ExamTime1, ExamDuration1, ExamDate2, ExamTime2, ExamDuration2, ExamDate3, ExamTime3, ExamDuration3, PaperNames1, PaperCodes1) "
                      + "VALUES (@p0, @p1, @p2, 'Course ' + @p2, 4, @p3, 'Subject ' + @p3, 4, 'Compulsary', '40', '2', '', 38, 1, '2000-01-01', '2080-12-31', "
                      + "@p4, '09:00', '03:00', '', '', '0', '', '', '0', 'WRITTEN PAPER', '01')", strExamMonth, strCourseType, strCourse, strSubject, strDate);
        }

        /// <summary>
        /// Course descriptions are "Course " plus the code, with CourseLevel 4, SubjectLevel 3 and
        /// SubjectType Theory.
        /// </summary>
        private static void AddCourseSubject(long lngRefId, string strCourseType, string strCourse, string strSubject, string strDescription)
        {
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseType, CourseCode, CourseDescription, CourseLevel, SubjectCode, SubjectDescription, SubjectLevel, SubjectType) "
                      + "VALUES (@p0, @p1, @p2, 'Course ' + @p2, 4, @p3, @p4, 3, 'Theory')", lngRefId, strCourseType, strCourse, strSubject, strDescription);
        }

        /// <summary>
        /// The ID's first six digits are read as yyMMdd with 1900 added to the year, so
        /// "8702015009083" gives 1987-02-01. The initials are the first name's first letter, and
        /// every student is stored as gender M.
        /// </summary>
        private static void AddStudent(long lngStudentNo, int iCampus, string strId, string strSurname, string strFirstName)
        {
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentInformation (StudentNo, CampusCode, IdentityNumber, Surname, Initials, FirstName, SecondName, ThirdName, DateOfBirth, Gender, EthnicGroup) "
                      + "VALUES (@p0, @p1, @p2, @p3, LEFT(@p4, 1), @p4, '', '', @p5, 'M', 'B')",
                        lngStudentNo, iCampus, strId, strSurname, strFirstName, new DateTime(1900 + int.Parse(strId.Substring(0, 2)), int.Parse(strId.Substring(2, 2)), int.Parse(strId.Substring(4, 2))));
        }

        /// <summary>
        /// A null mark stores DBNull in both FinalMark and PassIndicator. Any mark, passing or not,
        /// stores PassIndicator "P".
        /// </summary>
        private static void AddStudentSubject(long lngStudentNo, int iCampus, int iYear, string strExamMonth, long lngRefId, int? iFinalMark)
        {
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (StudentNo, CampusCode, RegistrationYear, ExamMonth, ExamLanguage, RefIdCourseSubj, ExmDeptAttendanceType, SubjectStatus, FinalMark, PassIndicator) "
                      + "VALUES (@p0, @p1, @p2, @p3, 'E', @p4, 'F', 'Active', @p5, @p6)",
                        lngStudentNo, iCampus, iYear, strExamMonth, lngRefId, (object)iFinalMark ?? DBNull.Value, iFinalMark == null ? (object)DBNull.Value : "P");
        }
    }
}
