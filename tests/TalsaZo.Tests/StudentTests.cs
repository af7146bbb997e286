// Tests of the student jobs as a user reaches them from the main window: the student search, a new
// student, view student, view student documents, add subjects and view subjects with the student's
// reports.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalsaZo.Tests
{
    public class StudentTests
    {
        /// <summary>
        /// Exceptions thrown inside WhenOpen checks land here rather than in the test, because
        /// those checks run in a timer tick inside a dialog's loop. The list is static and shared
        /// by every test in the class, so AssertNoErrors empties it each time it reads it. The lock
        /// guards it because the ticks and the asserting test need not run on the same thread.
        /// </summary>
        private static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>
        /// Both filters work on the same DataView, so its Count after the second filter shows that
        /// the filters combine rather than replace each other.
        /// </summary>
        [Fact]
        public void TheSearchFiltersByItsFieldsAndByDhetNumberAndOpensTheFormOfTheMenu()
        {
            // Both surnames start with "zw", so both match the surname filter typed later. Only
            // the second student gets a registration year and a DHET number below.
            AddStudent(101020990000210, "Zwane", "TK", "8807205123086");
            AddStudent(101020990000220, "Zwelithini", "MB", "9505050123081");
            // Only the second student can pass the 2025 year filter or be found by DHET220, so
            // each count and lookup below has exactly one expected winner.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentInformation SET LastRegistrationYear = 2025, DHETAlternateID = 'DHET220' WHERE StudentNo = 101020990000220");
            int iBySurname = 0, iBySurnameAndYear = 0;
            string strMatch = null, strNoMatch = null, strViewed = null;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                // Each test logs in afresh, so the main window starts with no MDI children and
                // OpenSearch's Single() finds exactly the form just opened.
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenSearch(mainWindow, "mnuStudentsStudInfoView_Click");
                Ui.Field<TabControl>(search, "TabControl2").SelectedIndex = 1;
                // Lower-case "zw" is expected to match "Zwane" and "Zwelithini", so the filter
                // does not depend on case.
                Ui.Field<TextBox>(search, "txtSearchSurname").Text = "zw";
                iBySurname = Ui.Field<System.Data.DataView>(search, "dvStudentView").Count;
                Ui.Field<TextBox>(search, "txtSearchLastRegYear").Text = "2025";
                iBySurnameAndYear = Ui.Field<System.Data.DataView>(search, "dvStudentView").Count;

                // Tab 2 holds the DHET exam number lookup. Its button writes the matching student
                // number, or "No Match Found", into a text box that is read back at once.
                Ui.Field<TabControl>(search, "TabControl2").SelectedIndex = 2;
                Ui.Field<TextBox>(search, "txtDHETexamNumber").Text = "NOSUCH";
                Ui.Field<Button>(search, "btnDhetExamNumber").PerformClick();
                strNoMatch = Ui.Field<TextBox>(search, "txtMatchingStudNoForDhetExamNo").Text;
                // The tab is chosen again so that the second lookup starts from the same tab state
                // as the first.
                Ui.Field<TabControl>(search, "TabControl2").SelectedIndex = 2;
                Ui.Field<TextBox>(search, "txtDHETexamNumber").Text = "DHET220";
                Ui.Field<Button>(search, "btnDhetExamNumber").PerformClick();
                strMatch = Ui.Field<TextBox>(search, "txtMatchingStudNoForDhetExamNo").Text;

                // The watcher has to be armed before btnNext is clicked. The view opens with
                // ShowDialog, so the click does not return until the watcher closes the dialog.
                WhenOpen<frmStudentView>(view => strViewed = Ui.Field<TextBox>(view, "txtSurname").Text);
                // btnNext opens the last matching student, Zwelithini, after the DHET lookup. The
                // surname read back from the view shows which row was carried over.
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(2, iBySurname);
            Assert.Equal(1, iBySurnameAndYear);
            Assert.Equal("No Match Found", strNoMatch);
            Assert.Equal("101020990000220", strMatch);
            Assert.Equal("Zwelithini", strViewed);
            AssertNoErrors();
        }

        /// <summary>
        /// Two clicks on btnNext give two different refusals: first with no student chosen, then
        /// with one typed into the quick-load box while the form was opened from the plain Student
        /// Search menu.
        /// </summary>
        [Fact]
        public void TheSearchSaysSoWhenNoStudentIsChosenOrOnlyTheSearchMenuWasUsed()
        {
            // A real student number is typed below, so the second refusal comes from the menu
            // route and not from a missing student.
            AddStudent(101020990000230, "Radebe", "NL", "9303030123086");
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenSearch(mainWindow, "mnuStudentsSearchStudent_Click");
                // This first click comes before any student number is typed, which gives ": No
                // student selected".
                Ui.Field<Button>(search, "btnNext").PerformClick();
                Ui.Field<TextBox>(search, "txtStudNoQuickLoad").Text = "101020990000230";
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal(new[] { ": No student selected", "Incorrect menu option: You only selected the 'Student Search' option on the menu" }, Ui.Messages);
        }

        /// <summary>
        /// Two students are saved through the form after four refused saves. The test then checks
        /// their numbers, their stored fields and how View Student shows them.
        /// </summary>
        [Fact]
        public void ANewStudentIsCheckedAndSavedWithTheNextStudentNumber()
        {
            // The postal code 4001 and town Glenwood give the address fields typed by
            // FillNewStudent something to match.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.PostalCodes (Town, StreetCode, PostBoxCode) VALUES ('Glenwood', '4001', '4000')");
            // Students the program saved have a Pastel number; other tests' students may not.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentInformation (StudentNo, CampusCode, Surname, PastelAccountDec) VALUES (100000000007610, 10, 'Numbered', '60311952')");
            // This is assigned inside the UI run and asserted after Ui.Run returns.
            string strViewedProvince = null;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // OpenNewStudent stops the form's start-up timer before any field is filled.
                Form form = OpenNewStudent(mainWindow);
                // An ID number whose first six digits are no date does not match the date of birth.
                FillNewStudent(form, "9001015800088", "van der merwe", "pieter", "jan", "pj");
                // Month 13 in this ID number gives two messages in a row: the date of birth
                // mismatch and then the invalid ID number.
                Set(form, "txtIdNo", "9013015800083");
                Ui.Field<Button>(form, "btnSave").PerformClick();
                FillNewStudent(form, "9001015800088", "van der merwe", "pieter", "jan", "pj");
                // A single "p" for "pieter jan" gives the initials message that the first-name
                // check produces.
                Set(form, "txtInitials", "p");
                Ui.Field<Button>(form, "btnSave").PerformClick();
                // The save went back to the first tab: correct the initials there, then save on the second.
                Set(form, "txtInitials", "pj");
                // The same form's save is then pressed from tab 1. This stores the first student,
                // "van der merwe" with initials "pj".
                Ui.Field<TabControl>(form, "TabControl1").SelectedIndex = 1;
                Ui.Field<Button>(form, "btnSave").PerformClick();
                // An empty second name goes with the single initial "s". Only the later year field
                // makes this save fail.
                FillNewStudent(form, "8709095123087", "mthembu", "sipho", "", "s");
                // A year that is no number is refused, and the form keeps the student to save again.
                Set(form, "txtYearInWhichSchoolQualWasObtained", "19x9");
                Ui.Field<Button>(form, "btnSave").PerformClick();
                Set(form, "txtYearInWhichSchoolQualWasObtained", "2005");
                // The same filled form is saved again after the year is corrected, with no need to
                // refill it. This gives the second "Student Saved".
                Ui.Field<Button>(form, "btnSave").PerformClick();
                // View Student shows the province chosen in New Student.
                form.Close();
                Form search = OpenSearch(mainWindow, "mnuStudentsStudInfoView_Click");
                Ui.Field<TextBox>(search, "txtIdNoQuickLoad").Text = "8709095123087";
                WhenOpen<frmStudentView>(view => strViewedProvince = Ui.Field<ComboBox>(view, "cboResidentialProvince").Text);
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            // There are six messages in the order of the six save clicks: two for the bad ID
            // number, one for the initials, a save, the year format error and a second save.
            Assert.Equal(new[] { "DOB Mismatch!!: The DOB on the IDNo does not match the DOB supplied", "Invalid Id No: Please enter a valid Identity Number",
                                 "Inalid Initials: The Student's Initials does not match his first names", "Task Completed: Student Saved",
                                 "Error AddStudentInfo: Input string was not in a correct format.", "Task Completed: Student Saved" }, Ui.Messages);
            Assert.Equal("Kwazulu/Natal", strViewedProvince);
            // StudentNo is read back as a long, and the identity number picks each saved row, so
            // this does not depend on the order of saving.
            long iFirst = (long)Program.Sql("SELECT StudentNo FROM ChilliCollegeInfo.dbo.StudentInformation WHERE IdentityNumber = '9001015800088'");
            long iSecond = (long)Program.Sql("SELECT StudentNo FROM ChilliCollegeInfo.dbo.StudentInformation WHERE IdentityNumber = '8709095123087'");
            // The second save is expected 100 above the first, with both ending in 10. For
            // example, a first number of …7710 would make the second …7810.
            Assert.Equal(iFirst + 100, iSecond);
            Assert.Equal(10, iFirst % 100);
            // The stored row shows the surname words capitalised, the initials upper-cased and the
            // citizen status from the nationality. The only town FillNewStudent typed was the
            // residential GLENWOOD, so this PostTown is the one the copy button carried over.
            Assert.Equal("Van Der Merwe PJ South African GLENWOOD", Program.Sql("SELECT Surname + ' ' + Initials + ' ' + CitizenStatus + ' ' + PostTown FROM ChilliCollegeInfo.dbo.StudentInformation WHERE StudentNo = @p0", iFirst));
        }

        /// <summary>
        /// An applicant is loaded from the online list into the form's fields, and the applicant's
        /// ID image is then downloaded to a file.
        /// </summary>
        [Fact]
        public void ANewStudentIsFilledFromTheTestApplicantWhoseImageDownloads()
        {
            // Images left from an earlier run are deleted so that the Single() further down sees
            // only the file written by this run.
            foreach (string strOld in Directory.GetFiles(".", "C:\\Velnovio\\Stud_9001015000080_*")) File.Delete(strOld);
            string strFilled = null;
            int iApplications = 0;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form form = OpenNewStudent(mainWindow);
                // Tab 6 holds the online list. The test applicant is inserted first and the list
                // refreshed after, so the grid has at least the one applicant.
                Ui.Field<TabControl>(form, "TabControl1").SelectedIndex = 6;
                Ui.Field<Button>(form, "btnInsertTestData").PerformClick();
                Ui.Field<Button>(form, "btnRefreshOnlineList").PerformClick();
                iApplications = Ui.Field<DataGridView>(form, "DataGridView1").RowCount;
                Ui.Field<TabControl>(form, "TabControl1").SelectedIndex = 0;
                // The capturer types the ID number of the applicant found in the list.
                Set(form, "txtOnlineApplicationIdNumber", "9001015000080");
                // The import fills the form from the applicant whose ID number was typed. The
                // joined text of seven controls is then compared in one assert.
                Ui.Field<Button>(form, "btnImportData").PerformClick();
                strFilled = string.Join("|", new[] { "txtSurname", "txtFirstName", "txtIdNo", "txtDateOfBirth", "cboStudResTown", "txtNextOfKinSuburb", "txtCourse01" }.Select(c => Ui.Field<Control>(form, c).Text));
                // The image download button is on tab 2.
                Ui.Field<TabControl>(form, "TabControl1").SelectedIndex = 2;
                Ui.Field<Button>(form, "btnDownloadIdImage").PerformClick();
                mainWindow.Dispose();
            });
            Assert.True(iApplications >= 1);
            Assert.Equal("Testerson|Pieter|9001015000080|1990-01-01|GLENWOOD|Riebeeckstad|50401000", strFilled);
            Assert.Equal("Task Complete: New Data saved", Ui.Messages.First());
            // The applicant's postal code 0081 is not in PostalCodes.
            Assert.Contains("Invalid postal code: Invalid postal code", Ui.Messages);
            // The image is written, then opening it with Process.Start fails under Mono: the code's own message says so.
            Assert.StartsWith("Error: Extracting Student Document: ", Ui.Messages.Last());
            // Single() fails if the download wrote no file or more than one. The file is deleted
            // right after it is read, so the next run starts clean.
            string strImage = Directory.GetFiles(".", "C:\\Velnovio\\Stud_9001015000080_*.jpg").Single();
            byte[] image = File.ReadAllBytes(strImage);
            File.Delete(strImage);
            // Only the first four bytes are compared with a fixed signature, which tells whether
            // an image file was written and not something else.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, image.Take(4));
        }

        [Fact]
        public void ViewStudentShowsTheStudentFoundByIdNumber()
        {
            // The birth date and passport expiry date set next are what the view's date boxes
            // show.
            AddStudent(101020990000240, "Pillay", "RD", "8001015009087");
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentInformation SET DateOfBirth = '1980-01-01', PassportExpireDate = '2000-01-01' WHERE StudentNo = 101020990000240");
            string strViewed = null;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenSearch(mainWindow, "mnuStudentsStudInfoView_Click");
                Ui.Field<TextBox>(search, "txtIdNoQuickLoad").Text = "8001015009087";
                // Five text boxes are joined with "|". The expected string ends in an empty field
                // because the passport expiry box shows nothing, even though the row holds a date.
                WhenOpen<frmStudentView>(view => strViewed = string.Join("|", new[] { "txtStudentNumber", "txtSurname", "txtIdNo", "txtDateOfBirth", "txtPassportExpireDate" }.Select(c => Ui.Field<TextBox>(view, c).Text)));
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            Assert.Equal("101020990000240|Pillay|8001015009087|1980-01-01|", strViewed);
            // A clean load of the view raises no message box at all, so any message would fail
            // this assert.
            Assert.Empty(Ui.Messages);
            AssertNoErrors();
        }

        /// <summary>
        /// The first student has two stored documents and the second has none. This shows both the
        /// written file and the error for a student with nothing to view.
        /// </summary>
        [Fact]
        public void ViewDocumentsWritesTheChosenDocumentAndSaysWhenNoneIsChosen()
        {
            AddStudent(101020990000250, "Botha", "AC", "9001015000085");
            AddStudent(101020990000260, "Cele", "ZZ", "9102020123084");
            // The document bytes are sent as a query parameter. The second row's bytes are what
            // the written Matric.txt is compared with.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentDocuments (StudentNo, DocCategory, DocDescription, FileExtension, DocImage, SpoorDate) VALUES (101020990000250, 'IdCopy', 'ID copy', 'txt', @p0, GETDATE())", new byte[] { 73, 68 });
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentDocuments (StudentNo, DocCategory, DocDescription, FileExtension, DocImage, SpoorDate) VALUES (101020990000250, 'Matric', 'School certificate', 'txt', @p0, GETDATE())", new byte[] { 77, 65, 84 });
            int iDocuments = 0;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                // Both watchers below are armed just before their own btnNext click. The first one
                // closes its dialog before the second is set up, so they never match the same
                // form.
                Form search = OpenSearch(mainWindow, "mnuStudentsStudInfoViewDocuments_Click");
                WhenOpen<frmStudentDocumentsView>(documents =>
                {
                    DataGridView grid = Ui.Field<DataGridView>(documents, "DataGridView1");
                    iDocuments = grid.RowCount;
                    // Setting CurrentCell on row 1 selects the second document, "School
                    // certificate" in category Matric. That category and extension "txt" give the
                    // file name Matric.txt.
                    grid.CurrentCell = grid.Rows[1].Cells["DocDescription"];
                    Ui.Field<Button>(documents, "btnViewDocument").PerformClick();
                });
                Ui.Field<TextBox>(search, "txtStudNoQuickLoad").Text = "101020990000250";
                Ui.Field<Button>(search, "btnNext").PerformClick();
                // For the student with no documents, View is clicked with nothing to choose, which
                // gives the "Error 2" message checked below.
                WhenOpen<frmStudentDocumentsView>(documents => Ui.Field<Button>(documents, "btnViewDocument").PerformClick());
                Ui.Field<TextBox>(search, "txtStudNoQuickLoad").Text = "101020990000260";
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            // Under Mono the Windows path is one file name in the working folder.
            string strFile = Path.GetFullPath("C:\\Velnovio\\TextFiles\\Matric.txt");
            string strText = File.ReadAllText(strFile);
            File.Delete(strFile);
            // The student has exactly two StudentDocuments rows, so the grid shows two.
            Assert.Equal(2, iDocuments);
            Assert.Equal("MAT", strText);
            Assert.Equal("File Downloaded: The file was Downloaded onto your computer. You can open the file from " + strFile, Ui.Messages[0]);
            Assert.StartsWith("Error 2: Downloading File: ", Ui.Messages[1]);
            AssertNoErrors();
        }

        /// <summary>
        /// Of the two subjects in the class group, one has a fee and one does not. Only the one
        /// with a fee is enrolled and invoiced, and the proof of registration is previewed.
        /// </summary>
        [Fact]
        public void AddSubjectsEnrolsTheTaggedSubjectsInvoicesTheirFeesAndPreviewsTheProofOfRegistration()
        {
            // The current year is used so that the course, class groups and fee are in the year
            // the capture form offers.
            int iYear = DateTime.Now.Year;
            AddStudent(101020990000310, "Khumalo", "SB", "8506125123081");
            // Seed 310 gives course subjects 110000000000310 and 110000000000410, class group
            // BUSM310 and room B310, which the fee row and the report filter refer to.
            AddCourse(310, iYear);
            // The option name "Full Payment" must match both the fee row's PaymentOptionName and
            // the combo item chosen below.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassFeePaymentOptions (ClassFeePaymentOption, PaymentOptionInUse) VALUES ('Full Payment', 'true')");
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Ledgers (RefIdLedgerNumbers, LedgerNumber, CostCampus, CostCentre) VALUES (161000000000310, '1000/010', '10', 'C10')");
            // A fee for the first subject only, with a book.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassFees (RefIdClassFees, RefIdCourseSubj, RegistrationYear, ExamMonth, PaymentOptionName, Amount, ClassFeeSatus, RefIdLedgerNumbers, RefIDBookLegder, BookDescription, BookAmount, SundaryAmount) "
                      + "VALUES (171000000000310, 110000000000310, @p0, '06B', 'Full Payment', 1450, 'Active', 161000000000310, 161000000000310, 'Textbook', 320, 0)", iYear);
            int iGridRows = 0, iReportRows = 0;
            Ui.Messages.Clear();
            // Nothing in the program sets this flag (its source, the college defaults, is not in the tree): a college that invoices.
            clsProgramVariables.blTuitionFeesRequiredForInvoicing = true;
            try
            {
                Ui.Run(() =>
                {
                    frmMDI mainWindow = Program.LogInAsAdmin();
                    Form search = OpenSearch(mainWindow, "mnuStudentSubjectsAdd_Click");
                    // This watcher is armed before the capture form's save opens the preview. It
                    // counts only preview rows with this student and room B310, so other tests'
                    // rows don't change the count.
                    WhenOpen<frmReportViewer>(viewer => iReportRows = viewer.dtsPreviewReport.Tables[viewer.strPreviewReportTableName].Select("Surname = 'Khumalo' AND ClassRoomNr = 'B310'").Length, 200);
                    WhenOpen<frmStudentSubjectsCapture>(capture =>
                    {
                        // The combos are set in order from course type down to the payment option.
                        // Each step narrows the next list, so that the grid finally lists this
                        // class group's two subjects.
                        Select(capture, "cboCourseType", "Nated-Business");
                        Select(capture, "cboExamMonth", "06B");
                        Select(capture, "cboCourseLevel", "4");
                        Select(capture, "cboClassGroup", "BUSM310");
                        Select(capture, "txtFilterCourseDescription", "N4BM ~ Business Management N4");
                        Select(capture, "cboClassFeeEnrolmentOption", "Full Payment");
                        iGridRows = Ui.Field<DataGridView>(capture, "DataGridView1").RowCount;
                        Ui.Field<Button>(capture, "btnTagAllSubjects").PerformClick();
                        Ui.Field<Button>(capture, "btnSaveTaggedSubjects").PerformClick();
                    }, 500, false);
                    Ui.Field<TextBox>(search, "txtStudNoQuickLoad").Text = "101020990000310";
                    Ui.Field<Button>(search, "btnNext").PerformClick();
                    mainWindow.Dispose();
                });
            }
            finally
            {
                clsProgramVariables.blTuitionFeesRequiredForInvoicing = false;
            }
            // The grid listed both subjects before tagging, but only one is refused for having no
            // fee.
            Assert.Equal(2, iGridRows);
            // The only message names the subject that has no ClassFees row.
            Assert.Equal(new[] { ": The following subject has no fees and will not be added: Management Communication N4" }, Ui.Messages);
            // The single enrolled row is Entrepreneurship, code 4090474, with attendance type
            // Part-Time and exam month 06B.
            Assert.Equal("4090474 Part-Time 06B", Program.Sql("SELECT SubjCode + ' ' + ExmDeptAttendanceType + ' ' + ExamMonth FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE StudentNo = 101020990000310"));
            Assert.Equal(1L * 1, Convert.ToInt64(Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.StudentSubjects WHERE StudentNo = 101020990000310")));
            // Two invoice lines for one subject: the class fee and the book, 1450 + 320 = 1770.
            Assert.Equal(2L, Convert.ToInt64(Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.StudInvoice WHERE StudentNo = 101020990000310")));
            Assert.Equal(1770L, Convert.ToInt64(Program.Sql("SELECT SUM(UnitSellingPrice) FROM ChilliCollegeInfo.dbo.StudInvoice WHERE StudentNo = 101020990000310")));
            // Saving the subjects also writes the exam month into the student's LastExamMonth.
            Assert.Equal("06B", Program.Sql("SELECT LastExamMonth FROM ChilliCollegeInfo.dbo.StudentInformation WHERE StudentNo = 101020990000310"));
            Assert.Equal(1, iReportRows);
            AssertNoErrors();
        }

        /// <summary>
        /// Five report buttons each open a preview that is checked in turn. Then one report is
        /// exported, one emailed and one statement made, and the student card data is updated.
        /// </summary>
        [Fact]
        public void ViewSubjectsPreviewsExportsAndEmailsTheStudentsReports()
        {
            int iYear = DateTime.Now.Year;
            AddStudent(101020990000510, "Ngcobo", "LM", "9203150124080");
            // Seed 510 gives the class group, lecturer and room that the two StudentSubjects rows
            // below point to.
            AddCourse(510, iYear);
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (RefIdStudSubj, StudentNo, CampusCode, RegistrationYear, ExamMonth, ExamLanguage, RefIdCourseSubj, CrseCode, SubjCode, RefIdClassGroup, RefIdColStaff, ClassPeriod, ExmDeptAttendanceType, SubjectStatus, Assesment1, FinalMark, PassIndicator, RegistrationDate) "
                      + "VALUES (113000000000510, 101020990000510, 10, @p0, '06B', 'E - English', 110000000000510, 'N4BM', '4090474', 115000000000510, 141000000000510, 'P1', 'Full-Time', 'Active', 65, 72, 'Pass', GETDATE())", iYear);
            // The second subject is marked Deleted and has no marks. The reports expect one row
            // each, although the student has two subject rows.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (RefIdStudSubj, StudentNo, CampusCode, RegistrationYear, ExamMonth, ExamLanguage, RefIdCourseSubj, CrseCode, SubjCode, RefIdClassGroup, RefIdColStaff, ClassPeriod, ExmDeptAttendanceType, SubjectStatus, RegistrationDate) "
                      + "VALUES (113000000000610, 101020990000510, 10, @p0, '06B', 'E - English', 110000000000610, 'N4BM', '4090484', 115000000000610, 141000000000510, 'P1', 'Full-Time', 'Deleted', GETDATE())", iYear);
            DateTime dtMonday = DateTime.Today;
            while (dtMonday.DayOfWeek != DayOfWeek.Monday) dtMonday = dtMonday.AddDays(-1);
            // The absence reason 'Sick' in period 1 of that week is what the absentee register
            // shows in Week01Prd1.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudAttendance (RefIdStudSubj, WeekDate, Period01AbsentReason) VALUES (113000000000510, @p0, 'Sick')", dtMonday);
            var reports = new List<string>();
            string strExport = null, strUnitStandard = null;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenSearch(mainWindow, "mnuStudentSubjectsView_Click");
                WhenOpen<frmStudentSubjectsView>(view =>
                {
                    foreach (string strButton in new[] { "btnProofOfRegistration", "btnProgressReport", "btnAcademicHistory", "btnViewAbsentees", "btnProgressReportWithAbsentees" })
                    {
                        // A new viewer watcher is armed for each button, and only after the
                        // previous preview was closed. Each one records the report file name and
                        // row count, plus the period-1 cell for the absentee register.
                        WhenOpen<frmReportViewer>(viewer =>
                        {
                            System.Data.DataTable table = viewer.dtsPreviewReport.Tables[viewer.strPreviewReportTableName];
                            reports.Add(Path.GetFileName(viewer.strRDLC_ReportPath.Replace('\\', '/')) + " " + table.Rows.Count
                                        + (strButton == "btnViewAbsentees" ? " " + table.Rows[0]["Week01Prd1"] : ""));
                        }, 200);
                        if (strButton.Contains("Absentees"))
                        {
                            // The two absentee buttons first show a box titled "Monday start
                            // date". This watcher presses its OK and leaves the closing to the
                            // box, so the report that follows can open.
                            WhenOpen<Form>(box => box.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(), 100, false, "Monday start date");
                        }
                        Ui.Field<Button>(view, strButton).PerformClick();
                    }
                    Ui.Field<RadioButton>(view, "rbtnExportAsPdf").Checked = true;
                    // Click returns the exception's type name. Export is expected to end in
                    // Win32Exception after the PDF was written.
                    strExport = Click(view, "btnProgressReport");
                    Ui.Field<RadioButton>(view, "rbtnEmailToStudent").Checked = true;
                    // With email chosen, the exam results go to the student's address. The mail
                    // file is looked for in MailFolder below.
                    Ui.Field<Button>(view, "btnPrintExamResults").PerformClick();
                    strUnitStandard = Click(view, "btnUnitStandard_2");
                    Ui.Field<RadioButton>(view, "rbtnPreviewReport").Checked = true;
                    // The card data update sets StudPhotoExpireDate, which is checked against 30
                    // June of this year.
                    Ui.Field<Button>(view, "btnUpdateStudCardData").PerformClick();
                }, 800);
                Ui.Field<TextBox>(search, "txtStudNoQuickLoad").Text = "101020990000510";
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            // There are five entries in button order. Each preview has one row, and only the class
            // register carries the reason "Sick".
            Assert.Equal(new[] { "rptProofOfRegistration.rdlc 1", "rptProgressReportBySurname.rdlc 1", "rptProgressReportAcademicHistory.rdlc 1",
                                 "rptClassRegisterTenWeek.rdlc 1 Sick", "rptProgressReportWithAttendance.rdlc 1" }, reports);
            // Export writes the PDF, then opening it with Process.Start fails under Mono (not caught).
            string strPdf = "C:\\Velnovio\\TextFiles\\ProgresssReport_101020990000510_" + iYear + "_06B.pdf";
            Assert.Equal("Win32Exception", strExport);
            // Only the first four characters are read, which is enough to tell a PDF from any
            // other file.
            Assert.Equal("%PDF", File.ReadAllText(strPdf).Substring(0, 4));
            File.Delete(strPdf);
            // Any file in the mailbox will do if it is addressed to the student and names the
            // attached results PDF. Both come from the student's seeded email and the emailed
            // report.
            Assert.Contains(Directory.GetFiles(MailFolder(), "*", SearchOption.AllDirectories), f => File.ReadAllText(f).Contains("To: ngcobo@mail.example") && File.ReadAllText(f).Contains("Prov_Exam_Results.pdf"));
            // The statement of results is made as a PDF; opening its folder afterwards fails under Mono (not caught).
            string strStatement = "C:\\Velnovio\\Reports\\SoR_Ngcobo_9203150124080.pdf";
            Assert.Equal("Win32Exception", strUnitStandard);
            Assert.Equal("%PDF", File.ReadAllText(strStatement).Substring(0, 4));
            // The legend below the results is text in the workbook, so it shows on the page.
            string strStatementText = Program.PdfText(strStatement);
            Assert.Contains("Result Indicator Codes", strStatementText);
            Assert.Contains("01 - Pass with Destinction", strStatementText);
            File.Delete(strStatement);
            // The four messages come in action order: export, email, statement and card update.
            // The unit-standard click gives "Done: Process Completed".
            Assert.Equal(new[] { "Task Complete: File saved to Disc:" + Environment.NewLine + strPdf,
                                 "Task Complete: If you did not see any errors then the email was send successfully",
                                 "Done: Process Completed", "Update Data: Student Card Data Updated" }, Ui.Messages);
            Assert.Equal(new DateTime(iYear, 6, 30), Program.Sql("SELECT StudPhotoExpireDate FROM ChilliCollegeInfo.dbo.StudentInformation WHERE StudentNo = 101020990000510"));
            AssertNoErrors();
        }

        /// <summary>
        /// With the email address emptied, the email choice is refused, and so is emailing the
        /// progress report.
        /// </summary>
        [Fact]
        public void AReportIsNotEmailedToAStudentWithoutAnAddress()
        {
            AddStudent(101020990000520, "Dube", "PT", "8606065123081");
            AddCourse(520, DateTime.Now.Year);
            // AddStudent always sets an address, so it is blanked here for this one student.
            Program.Sql("UPDATE ChilliCollegeInfo.dbo.StudentInformation SET StudEmail = '' WHERE StudentNo = 101020990000520");
            // This one active subject row carries only the fields the view needs to load.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentSubjects (RefIdStudSubj, StudentNo, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjectStatus) VALUES (113000000000520, 101020990000520, 10, @p0, '06B', 110000000000520, 'Active')", DateTime.Now.Year);
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Form search = OpenSearch(mainWindow, "mnuStudentSubjectsView_Click");
                WhenOpen<frmStudentSubjectsView>(view =>
                {
                    Ui.Field<RadioButton>(view, "rbtnEmailToStudent").Checked = true;
                    Ui.Field<Button>(view, "btnProgressReport").PerformClick();
                    Ui.Field<Button>(view, "btnUpdateStudCardData").PerformClick();
                }, 800);
                Ui.Field<TextBox>(search, "txtStudNoQuickLoad").Text = "101020990000520";
                Ui.Field<Button>(search, "btnNext").PerformClick();
                mainWindow.Dispose();
            });
            // One message comes from choosing the email option and one from the report click.
            Assert.Equal(new[] { ": You may not select this option because the student does not have an email address", ": This report cannot be emailed to the student" }, Ui.Messages);
            AssertNoErrors();
        }

        /// <summary>A student row with the fields the search and the reports show.</summary>
        private static void AddStudent(long iStudentNo, string strSurname, string strInitials, string strIdNo)
        {
            // The surname is used again as the first name and in the email address. The account
            // number is "P" plus the last five digits of the student number: 101020990000210 %
            // 100000 = 210, giving "P00210".
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StudentInformation (StudentNo, CampusCode, IdentityNumber, Surname, Initials, FirstName, StudEmail, PastelAccountNo) "
                      + "VALUES (@p0, 10, @p1, @p2, @p3, @p2, @p4, @p5)",
                        iStudentNo, strIdNo, strSurname, strInitials, strSurname.ToLower() + "@mail.example", "P" + (iStudentNo % 100000).ToString("00000"));
        }

        /// <summary>
        /// Course N4BM with two subjects in class group BUSM&lt;seed&gt; for exam month 06B, with a
        /// lecturer and a room; the seed keeps each test's keys apart.
        /// </summary>
        private static void AddCourse(int iSeed, int iYear)
        {
            // The lecturer and room keys are 141000000000000 and 151000000000000 plus the seed.
            // For seed 310 that is 141000000000310 and room "B310".
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StaffInformation (RefIdColStaff, CampusDeployedAt, StaffNumber, Surname) VALUES (@p0, 10, @p1, 'Lecturer')", 141000000000000 + iSeed, "LECT" + iSeed);
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.Classrooms (RefIdClassRoom, CampusCode, RoomNo) VALUES (@p0, 10, @p1)", 151000000000000 + iSeed, "B" + iSeed);
            string[][] subjects = { new[] { "4090474", "Entrepreneurship N4" }, new[] { "4090484", "Management Communication N4" } };
            // The course subject keys are 110000000000000 + seed + i*100. Class group keys add
            // 5000000000000 to that, so seed 510 gives 110000000000510 and 115000000000510, the
            // keys the ViewSubjects rows use.
            for (int i = 0; i < 2; i++)
            {
                long iRefIdCourseSubj = 110000000000000 + iSeed + i * 100;
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseType, CourseCode, CourseDescription, CourseLevel, SubjectsRequiredForCertification, SubjectCode, SubjectDescription, SubjectLevel, SubjectType) "
                          + "VALUES (@p0, 'Nated-Business', 'N4BM', 'Business Management N4', 4, '4', @p1, @p2, 4, 'Theory')", iRefIdCourseSubj, subjects[i][0], subjects[i][1]);
                // Both subjects share the class group name BUSM plus the seed, so choosing that
                // one group in the capture form lists both subjects.
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassGroups (RefIdClassGroup, CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjectCode, ClassGroupName, ClassPeriod, RefIdColStaff, RefIdClassRoom, ClassCapacity) "
                          + "VALUES (@p0, 10, @p1, '06B', @p2, @p3, @p6, 'P1', @p4, @p5, '30')", iRefIdCourseSubj + 5000000000000, iYear, iRefIdCourseSubj, subjects[i][0], 141000000000000 + iSeed, 151000000000000 + iSeed, "BUSM" + iSeed);
            }
        }

        /// <summary>
        /// Opens Students > New Student. Its start-up timer is stopped: it reads the site host from
        /// the database prefix, which is empty here, and would throw (see the report).
        /// </summary>
        private static Form OpenNewStudent(frmMDI mainWindow)
        {
            // The menu handler is reached by name, as a menu click would reach it. The form it
            // opens is then the main window's only MDI child.
            Program.Invoke(mainWindow, "mnuStudentsStudInfoNewStudent_Click", null, EventArgs.Empty);
            Form form = mainWindow.MdiChildren.Single();
            // The timer is turned off before any control is read or set, so its tick never runs
            // during the test.
            Ui.Field<System.Windows.Forms.Timer>(form, "Timer1").Enabled = false;
            return form;
        }

        /// <summary>Fills both tabs of the new-student form for a South African student, as a user would.</summary>
        private static void FillNewStudent(Form form, string strIdNo, string strSurname, string strFirstName, string strSecondName, string strInitials)
        {
            // Tab 0 holds the personal fields and tab 1 the address. Each tab is selected before
            // its fields are set, as a user would do.
            Ui.Field<TabControl>(form, "TabControl1").SelectedIndex = 0;
            Set(form, "cboGender", "Male");
            // The date of birth is "19" plus the first six ID digits. For 9001015800088 that is
            // "19900101", which the ID check compares with.
            Set(form, "txtDateOfBirth", "19" + strIdNo.Substring(0, 6));
            Set(form, "cboNasionality", "South African");
            Set(form, "txtIdNo", strIdNo);
            Set(form, "txtSurname", strSurname);
            Set(form, "txtFirstName", strFirstName);
            Set(form, "txtSecondName", strSecondName);
            Set(form, "txtInitials", strInitials);
            Set(form, "cboStudTitle", "Mr.");
            Set(form, "txtEmail", strFirstName + "@mail.example");
            Set(form, "cboMaritalStatus", "Single");
            Set(form, "cboDisability", "None");
            Set(form, "cboHomeLanguage", "isiZulu");
            Set(form, "cboEthnicGroup", "African");
            Ui.Field<TabControl>(form, "TabControl1").SelectedIndex = 1;
            Set(form, "txtStudResPostalCode", "4001");
            Set(form, "cboStudResTown", "GLENWOOD");
            Set(form, "txtStudResAddress", "1 main road");
            // Province goes through Select and not Set, so it becomes a real list choice, and View
            // Student reads it back later.
            Select(form, "cboResidentialProvince", "Kwazulu/Natal");
            // The copy button fills the postal address from the residential one typed above.
            Ui.Field<Button>(form, "btnSameAsResAddress").PerformClick();
        }

        private static void Set(Form form, string strControl, string strText)
        {
            // Setting Text on a ComboBox only types into it, whether or not the text is one of its
            // items. Select is used where a real list choice is needed.
            Ui.Field<Control>(form, strControl).Text = strText;
        }

        private static void Select(Form form, string strControl, string strItem)
        {
            ComboBox box = Ui.Field<ComboBox>(form, strControl);
            // IndexOf gives -1 when the item is missing, and SelectedIndex -1 just clears the
            // selection. A mistyped item therefore shows up only in later asserts.
            box.SelectedIndex = box.Items.IndexOf(strItem);
        }

        /// <summary>Clicks a button whose handler may end in an exception; returns the exception's type name.</summary>
        private static string Click(Form form, string strButton)
        {
            // "ok" means the handler returned normally. Otherwise the caller compares the
            // exception's type name, such as "Win32Exception".
            try { Ui.Field<Button>(form, strButton).PerformClick(); return "ok"; }
            catch (Exception ex) { return ex.GetType().Name; }
        }

        /// <summary>The SMTP server's mailbox: "mail" beside the runner's folder (tests/run).</summary>
        private static string MailFolder()
        {
            // The runner's configuration file lies in its folder, for example tests/run. The
            // parent of that folder, tests, is where "mail" is looked for.
            string strRunner = Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            return Path.Combine(Path.GetDirectoryName(strRunner), "mail");
        }

        /// <summary>Opens the student search through a menu item and lets its start-up timer run.</summary>
        private static Form OpenSearch(frmMDI mainWindow, string strMenuHandler)
        {
            Program.Invoke(mainWindow, strMenuHandler, null, EventArgs.Empty);
            // Single() throws unless the handler opened exactly one child. Pump then gives the
            // search's start-up timer 300 ms to fill its lists.
            Form search = mainWindow.MdiChildren.Single();
            Pump(300);
            return search;
        }

        /// <summary>
        /// When a form of type T (and title, if given) opens, lets its timers load it, runs the
        /// check on it and closes it. The program shows these forms with ShowDialog, so this runs
        /// on a timer inside the dialog's loop; errors in the check are kept in Errors.
        /// </summary>
        private static void WhenOpen<T>(Action<T> check, int iLoadMilliseconds = 500, bool blClose = true, string strTitle = null) where T : Form
        {
            // The 50 ms timer keeps polling while the program sits in another form's ShowDialog
            // loop, because that loop still dispatches timer messages.
            System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };
            watcher.Tick += (sender, e) =>
            {
                // Only a visible form counts. When a title is given it must match exactly, so a
                // box and a report viewer of the same type are told apart.
                T form = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.Visible && (strTitle == null || f.Text == strTitle));
                if (form == null) return;
                // The timer is stopped before Pump, so DoEvents cannot fire a second tick on the
                // same form while the check runs.
                watcher.Stop();
                Pump(iLoadMilliseconds);
                try { check(form); }
                catch (Exception ex) { lock (Errors) Errors.Add(ex); }
                // Mono: after nested dialogs, Close alone leaves a modal form's loop running.
                if (blClose) { form.DialogResult = DialogResult.Cancel; form.Close(); }
                // Disposing frees this one-shot watcher. Each WhenOpen call catches at most one
                // form.
                watcher.Dispose();
            };
            watcher.Start();
        }

        /// <summary>
        /// Called at the end of a test, it fails on any exception collected from the checks since
        /// the list was last emptied.
        /// </summary>
        private static void AssertNoErrors()
        {
            lock (Errors)
            {
                // The list is copied and cleared before the assert, so a failure here does not
                // carry its errors into the next test.
                Exception[] errors = Errors.ToArray();
                Errors.Clear();
                Assert.Empty(errors);
            }
        }

        /// <summary>Lets the forms' timers and queued events run.</summary>
        private static void Pump(int iMilliseconds)
        {
            // The wait is measured against the clock, so DoEvents runs about every 10 ms until the
            // deadline. A zero or negative wait returns at once.
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
