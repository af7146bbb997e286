// Tests of the online student applications jobs (Students > Student Applications): import from a
// workbook, upload outstanding documents, make or decline an offer, view applications.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;
using Control = System.Windows.Forms.Control;

namespace TalsaZo.Tests
{
    /// <summary>
    /// Drives the student application forms through their own menu handlers, buttons and boxes,
    /// then checks what they wrote to the database, to files and to the message list. Each test
    /// first seeds rows or files, acts on a form inside Ui.Run in the order a user would, keeps the
    /// values it needs in locals, and asserts on them after the run returns. Click and
    /// SelectApplicant open the tab page a control sits on before using it. ChooseFileInNextDialog
    /// must be armed before the click that opens a file dialog, because that dialog holds the
    /// thread until it closes. Ui.Messages is cleared before each run so the tests can compare the
    /// messages shown, in order.
    /// </summary>
    public class ApplicationTests
    {
        /// <summary>The columns frmStudentApplicationsImportData reads from each sheet row.</summary>
        private const string ImportColumns =
            "Surname Initials FirstName SecondName ThirdName NickName CellPhone EmailAddress DateOfBirth IdNumber IDDocImage IDImageType "
          + "Title Gender SACitizenStatus Nasionality MaritalStatus MaidenSurname Disability HomeLanguage EthnicGroup StreetAddress "
          + "ResidentialSuburb ResidentialTown ResidentialPostalCode ResidentialProvince ProofOfAddressImage ProofOfAddressImageType "
          + "PostalAddress PostalSuburb PostalTown PostalPostalCode PostBoxProvince NextOfKinSurname NextOfKinInitials NextOfKinCellphone "
          + "NextOfKinID RelationToNextOfKin NextOfKinTitle NextOfKinEmail NextOfKinAddress ShirtSize Accomodation FinancingTuitionFees "
          + "Allergies MedicalAid ServeInLeadershipRole SportsParticipation CulturalActivities Hobbies ReasonForApplingAtThisCollege "
          + "SchoolGradePassed SchoolAttended YearSchoolAttended SchoolSubjectsAndMark SchoolSchoolCertificateImage SchoolCertificateImageType "
          + "Qualification QualificationSubjects QualificationSector QualNameInstitutionAttended YearQualObtained QualificationImage "
          + "QualImageType AdmissionPointScore RegistrationYear ExamMonth1 Course1Subjects ExamMonth2 Course2Subjects";

        /// <summary>
        /// Read once, when the class is first used, so every test and every seeded row shares one
        /// year even if a run crosses into a new year.
        /// </summary>
        private static readonly int Year = DateTime.Now.Year;

        [Fact]
        public void ImportApplicationsShowsTheSheetSavesItsRowsInEnglishAndDeletesThem()
        {
            // SpreadsheetDocument.Create replaces any workbook left at this path by an earlier
            // run.
            string strWorkbook = Path.Combine(Environment.CurrentDirectory, "applications.xlsx");
            // Splitting on single spaces gives 70 column names, so the sheet runs from column A to
            // BR. A double space in the constant would add an empty header.
            string[] headers = ImportColumns.Split(' ');
            // Cells left out are not stored, as Excel writes them; "#" marks a number cell.
            WriteWorkbook(strWorkbook, headers,
                SheetRow(headers, "Surname=Importer", "Initials=AB", "Title=Mnr", "Gender=Man", "IdNumber=0001015000081",
                         "DateOfBirth=#36526", "ResidentialProvince=Vrystaat", "AdmissionPointScore=#30"),
                SheetRow(headers, "Surname=Importova", "Initials=CD", "Title=Mej", "IdNumber=0102035000082",
                         "DateOfBirth=2001-02-03", "RegistrationYear=#2027", "ExamMonth1=11B"),
                SheetRow(headers, "Surname=Pastlast", "IdNumber=0203045000083", "RegistrationYear=#2027"));
            int iShown = 0;
            // Cleared so the assertions below see only this run's messages.
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                // Opens the form as a logged-in administrator would, from the main window's menu;
                // Single then fails unless exactly one child window opened.
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStudentApplicationsImportData_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                // Runs the form's timer handler at once instead of waiting for the timer, so
                // whatever it fills is ready before the boxes are set.
                Program.Invoke(form, "timer1_Tick", null, EventArgs.Empty);
                // Armed before the click, since the modal dialog that click opens blocks this
                // thread until it is answered.
                ChooseFileInNextDialog(strWorkbook);
                Click(form, "btnMapFilePath");
                // Sheet rows 2 and 3 only: the row after the last one given is left out.
                Ui.Field<TextBox>(form, "txtLastRowInSpreadsheet").Text = "3";
                // Sheet1 is the only sheet WriteWorkbook creates.
                Ui.Field<ComboBox>(form, "cboImportSpreadsheetName").Text = "Sheet1";
                Click(form, "btnShowDataOnScreen");
                // Only the chosen range reaches the grid: sheet rows 2 and 3, so the Pastlast row
                // on sheet row 4 is neither shown nor saved.
                iShown = ((DataTable)Ui.Field<DataGridView>(form, "dataGridView1").DataSource).Rows.Count;
                // With this box ticked the saved rows are marked Pass, which the
                // VerificationStatus check below expects.
                Ui.Field<CheckBox>(form, "chkPassValidation").Checked = true;
                // The first row has no year of its own and the Registration Year box is blank.
                Click(form, "btnSaveImportedData");
                // For the second save these boxes supply the year and exam month of the row that
                // has none, while the second row keeps its own 2027 and 11B.
                Ui.Field<ComboBox>(form, "cboYear").SelectedItem = Year;
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "06B";
                Click(form, "btnSaveImportedData");
                // Disposing the main window closes the form with it before the run ends.
                mainWindow.Dispose();
            });
            Assert.Equal(2, iShown);
            // Both saved rows get a Course3Subjects value 36 characters long, though the sheet has
            // no such column.
            Assert.Equal(2, Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE LEN(Course3Subjects) = 36"));
            Assert.Contains("No registration year: Please select the registration year", Ui.Messages);
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Error"));
            // The first save is refused and imports nothing; the second imports both rows.
            Assert.Equal(new[] { "Task Complete: Rows Imported: 0", "Task Complete: Rows Imported: 2" },
                         Ui.Messages.Where(m => m.StartsWith("Task Complete")));
            // The sheet values Mnr, Man and Vrystaat are stored in their English forms, and the
            // year and exam month come from the boxes.
            Assert.Equal("Mr.|Male|Free State|" + Year + "|06B|30|Pass",
                         Program.Sql("SELECT Title + '|' + Gender + '|' + ResidentialProvince + '|' + CAST(RegistrationYear AS varchar(4)) + '|' + ExamMonth1 + '|' + CAST(AdmissionPointScore AS varchar(4)) + '|' + VerificationStatus "
                                   + "FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE IdNumber = '0001015000081'"));
            Assert.Equal("Miss.|2027|11B",
                         Program.Sql("SELECT Title + '|' + CAST(RegistrationYear AS varchar(4)) + '|' + ExamMonth1 "
                                   + "FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE IdNumber = '0102035000082'"));
            // The number cell and the text cell of DateOfBirth both end up as dates.
            Assert.Equal(new DateTime(2000, 1, 1), Program.Sql("SELECT DateOfBirth FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE IdNumber = '0001015000081'"));
            Assert.Equal(new DateTime(2001, 2, 3), Program.Sql("SELECT DateOfBirth FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE IdNumber = '0102035000082'"));

            // The delete button is hidden in the form; its handler removes every imported batch.
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                // A new form outside the main window is enough for this handler; it is disposed
                // before the run ends.
                Form form = new frmStudentApplicationsImportData();
                Program.Invoke(form, "btnDeleteImportedData_Click", null, EventArgs.Empty);
                form.Dispose();
            });
            Assert.Equal(new[] { "Data Deleted: All Imported data was deleted" }, Ui.Messages);
            // None of the three IDs remain, the never-imported row included.
            Assert.Equal(0, Program.Sql("SELECT COUNT(*) FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE IdNumber IN ('0001015000081', '0102035000082', '0203045000083')"));
        }

        [Fact]
        public void UploadOutstandingDocumentsStoresSmallFilesShrinksLargeImagesAndRefusesHugeFiles()
        {
            // A fresh key per run keeps this row apart from rows earlier runs left behind; every
            // check below selects by it.
            Guid key = Guid.NewGuid();
            // The tracking text starts with one entry, so the test can check that uploads append
            // to it rather than replace it.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.OnlineApplicationToRegister (PrimkeyNA, IdNumber, RegistrationYear, ExamMonth1, Title, Surname, Initials, FirstName, TrackApplicationProgress) "
                      + "VALUES (@p0, '9001015000083', @p1, '11B', 'Ms.', 'Uploader', 'EF', 'Eve', '2026-01-05: Application received')", key, Year);
            string strSmall = WriteNoiseImage(Path.Combine(Environment.CurrentDirectory, "id-scan.png"), 40, 20);
            // The 40 by 20 image stays under the size limit and the 800 by 600 one goes over it.
            string strLarge = WriteNoiseImage(Path.Combine(Environment.CurrentDirectory, "address-scan.png"), 800, 600);
            string strHuge = Path.Combine(Environment.CurrentDirectory, "huge-scan.jpg");
            // About 3.2 million zero bytes, over three times the 1048576-byte limit the error
            // names, and not a valid image.
            File.WriteAllBytes(strHuge, new byte[3200000]);
            string strSurname = null;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStudentApplicationsUploadOutstandingDocuments_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                Program.Invoke(form, "timer1_Tick", null, EventArgs.Empty);
                // Pressed before any applicant or file is chosen, which gives the first expected
                // message.
                Click(form, "btnUploadFile");
                Ui.Field<TextBox>(form, "txtApplicantID").Text = "9001015000083";
                Ui.Field<ComboBox>(form, "cboRegYear").SelectedItem = Year;
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "11B";
                // Loads the applicant by ID, year and exam month; the surname read next shows the
                // right row was found.
                Click(form, "btnLoadApplicantDetails");
                strSurname = Ui.Field<TextBox>(form, "txtSurname").Text;
                // Each pass picks the document type, arms the file dialog, browses to the file,
                // then uploads it.
                foreach (string[] upload in new[] { new[] { "ID Document", strSmall }, new[] { "Proof Of Address", strLarge }, new[] { "Study Permit", strHuge } })
                {
                    Ui.Field<ComboBox>(form, "cboUploadDocType").SelectedItem = upload[0];
                    ChooseFileInNextDialog(upload[1]);
                    Click(form, "btnBrowseToImage");
                    Click(form, "btnUploadFile");
                }
                mainWindow.Dispose();
            });
            Assert.Equal("Uploader", strSurname);
            Assert.Equal(new[] { "Error: No File selected: You have not selected a file to upload", "Task Complete: New Ducument Uploaded",
                                 "Task Complete: New Ducument Uploaded", "Error: File to Large: Your File exceed the File Size limit of: 1048576 bytes." }, Ui.Messages);
            // The small PNG is stored byte for byte.
            Assert.Equal(File.ReadAllBytes(strSmall), Program.Sql("SELECT IDDocImage FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE PrimkeyNA = @p0", key));
            byte[] stored = (byte[])Program.Sql("SELECT ProofOfAddressImage FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE PrimkeyNA = @p0", key);
            // The large PNG is stored smaller than its file, as a JPEG 720 pixels wide, down from
            // 800.
            Assert.True(stored.Length < new FileInfo(strLarge).Length);
            using (Image image = Image.FromStream(new MemoryStream(stored)))
            {
                Assert.Equal(ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                Assert.Equal(720, image.Width);
            }
            // The shrunk image keeps the type png, and the refused study permit leaves its type
            // NULL, read here as empty.
            Assert.Equal("png|png|", Program.Sql("SELECT IDImageType + '|' + ProofOfAddressImageType + '|' + ISNULL(StudyPermitImageType, '') FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE PrimkeyNA = @p0", key));
            string strTrack = (string)Program.Sql("SELECT TrackApplicationProgress FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE PrimkeyNA = @p0", key);
            // Each replacement is appended after the first entry and names the user's reference;
            // the refused upload appends nothing, so the address entry is last.
            Assert.StartsWith("2026-01-05: Application received", strTrack);
            Assert.Contains(": Invalid ID Document Replaced (" + clsProgramVariables.iUserRefIdKode + ")", strTrack);
            Assert.EndsWith(": Invalid Proof Of Address Replaced (" + clsProgramVariables.iUserRefIdKode + ")", strTrack);
        }

        [Fact]
        public void MakeOfferFromAClassGroupAndDeclineAnotherSendsLettersBySmsEmailAndPdf()
        {
            // Gives the fee option box the Full Payment entry chosen below.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassFeePaymentOptions (ClassFeePaymentOption, PaymentOptionInUse) VALUES ('Full Payment', 'true')");
            string[][] subjects = { new[] { "990001", "EL4", "Electrotechnics N4" }, new[] { "990002", "MA4", "Mathematics N4" } };
            // Two subjects of one level 4 course, each with a row in class group ENG4A for this
            // year and exam month 08E.
            foreach (string[] subject in subjects)
            {
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.CourseInformation (RefIdCourseSubj, CourseType, CourseCode, CourseDescription, CourseLevel, SubjectCode, SubjectDescription, SubjectLevel) "
                          + "VALUES (@p0, 'Nated-Engineering', 'ENG4', 'N4 : Electrical Engineering', 4, @p1, @p2, 4)", long.Parse(subject[0]), subject[1], subject[2]);
                Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.ClassGroups (CampusCode, RegistrationYear, ExamMonth, RefIdCourseSubj, SubjectCode, ClassGroupName, RefIdColStaff) "
                          + "VALUES (10, @p0, '08E', @p1, @p2, 'ENG4A', 141000000000110)", Year, long.Parse(subject[0]), subject[1]);
            }
            // Both applicants ask for ENG4 level 4 in 08E, so the search lists both; their home
            // languages differ, and the checks below expect the decline letter in the second one.
            Guid offered = AddVerifiedApplication("Offerman", "IJ", "0821110001", "ida@mail.example", "English");
            Guid declined = AddVerifiedApplication("Declinova", "KL", "0821110002", "kim@mail.example", "Afrikaans");
            string[] letters = { @"C:\Velnovio\TextFiles\OnlineOffer_Offerman_IJ.pdf", @"C:\Velnovio\TextFiles\OnlineOffer_Declinova_KL.pdf" };
            // Deleted first so the PDF check at the end sees only this run's letters; File.Delete
            // does nothing for a missing file.
            Array.ForEach(letters, File.Delete);
            // iRelisted starts at -1 so a run that never reaches the second search fails the check
            // for zero.
            int iListed = 0, iRelisted = -1;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStudentApplicationsMakeOfferToStudent_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                Program.Invoke(form, "timer1_Tick", null, EventArgs.Empty);
                Ui.Field<ComboBox>(form, "cboRegYear").SelectedItem = Year;
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "08E";
                Ui.Field<ComboBox>(form, "cboFilterCourseLevel").SelectedItem = "4";
                Ui.Field<ComboBox>(form, "cboCourseCodeFilter").SelectedItem = "ENG4";
                // Lists applications matching the year, exam month, course level and course code
                // set above.
                Click(form, "btnSearchStudents");
                iListed = ((DataView)Ui.Field<DataGridView>(form, "DataGridView1").DataSource).Count;

                // An offer of the class group's course and the subjects tagged in it.
                SelectApplicant(form, "Offerman");
                Click(form, "btnViewApplicationDetails");
                Ui.Field<ComboBox>(form, "cboQueryYear").SelectedItem = Year;
                Ui.Field<ComboBox>(form, "cboCourseLevel").SelectedItem = "4";
                Ui.Field<ComboBox>(form, "cboClassGroup").SelectedItem = "ENG4A";
                // The first course description in the filtered list.
                Ui.Field<ComboBox>(form, "txtFilterCourseDescription").SelectedIndex = 0;
                Ui.Field<ComboBox>(form, "cboClassFeeEnrolmentOption").SelectedItem = "Full Payment";
                // Tags every subject of the class group; these become the offered subjects.
                Click(form, "btnTagAllSubjects");
                Ui.Field<ComboBox>(form, "cboAcceptedOption").SelectedItem = "Alternative Option";
                // This first save has no acceptance date and is refused with the message checked
                // first below; the save after the date and fee makes the offer.
                Click(form, "btnSaveVerificationStatus");
                Ui.Field<TextBox>(form, "txtAcceptanceDate").Text = "2026-12-31";
                Ui.Field<TextBox>(form, "txtTuitionFee").Text = "R 12 500";
                Click(form, "btnSaveVerificationStatus");

                // A letter of regret, in the applicant's home language.
                SelectApplicant(form, "Declinova");
                Click(form, "btnViewApplicationDetails");
                // A decline needs no course, date or fee, so one save sends the letter.
                Ui.Field<ComboBox>(form, "cboAcceptedOption").SelectedItem = "Does Not Meet Entry Requirements (Option 1)";
                Click(form, "btnSaveVerificationStatus");
                // Processed applications leave the search list.
                Click(form, "btnSearchStudents");
                iRelisted = ((DataView)Ui.Field<DataGridView>(form, "DataGridView1").DataSource).Count;
                mainWindow.Dispose();
            });
            Assert.Equal(2, iListed);
            Assert.Equal(0, iRelisted);
            Assert.Equal("No Date supplied: Please indicate the Acceptance date.", Ui.Messages.First());
            // One SMS and one PDF letter per applicant.
            Assert.Equal(2, Ui.Messages.Count(m => m == "SMS Send Status: SMS Sent"));
            Assert.Equal(2, Ui.Messages.Count(m => m == ": Task Complete: File Saved To Disc"));
            // The offer keeps the class group's course and the tagged subject codes. The decline's
            // offer fields are empty text, since one NULL would turn the whole joined string into
            // NULL.
            Assert.Equal("Alternative Option|08E|ENG4|4| * EL4* MA4", ApplicationOutcome(offered));
            Assert.Equal("Does Not Meet Entry Requirements (Option 1)|08E|||", ApplicationOutcome(declined));
            Assert.EndsWith("Emailed sent to applicant with course offered.", (string)Program.Sql("SELECT TrackApplicationProgress FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE PrimkeyNA = @p0", offered));

            // Two folders up from the configuration file, where the SMS log and the mail folder
            // are read.
            string strWork = Path.GetDirectoryName(Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            string strSms = File.ReadAllText(Path.Combine(strWork, "sms.log"));
            Assert.Contains("0821110001", strSms);
            Assert.Contains("0821110002", strSms);
            // Each file in mail/new is one stored message.
            string[] mails = Directory.GetFiles(Path.Combine(strWork, "mail", "new")).Select(File.ReadAllText).ToArray();
            // The offer mail, in English, names the subject in its decoded body; the decline mail
            // carries the Afrikaans subject line.
            Assert.Contains(mails, m => m.Contains("To: ida@mail.example") && m.Contains("Subject: Application to study at College") && MailBody(m).Contains("Electrotechnics N4"));
            Assert.Contains(mails, m => m.Contains("To: kim@mail.example") && m.Contains("Subject: Aansoek om by Kollege te studeer"));
            foreach (string strPdf in letters)
            {
                // Each letter starts with the PDF signature.
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(strPdf), 0, 4));
            }
        }

        /// <summary>An application that passed verification and waits for an offer.</summary>
        private static Guid AddVerifiedApplication(string strSurname, string strInitials, string strCell, string strEmail, string strLanguage)
        {
            Guid key = Guid.NewGuid();
            // Every application added here shares one IdNumber, so rows are told apart by
            // PrimkeyNA. The Pass status and requested course put it in the offer search.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.OnlineApplicationToRegister (PrimkeyNA, IdNumber, RegistrationYear, ExamMonth1, Course1Code, Course1Level, Course1Subjects, "
                      + "Title, Surname, Initials, FirstName, CellPhone, EmailAddress, HomeLanguage, Qualification, QualificationSubjects, AdmissionPointScore, VerificationStatus, TrackApplicationProgress) "
                      + "VALUES (@p0, '7001015000085', @p1, '08E', 'ENG4', '4', '* EL4 * MA4', 'Ms.', @p2, @p3, 'Ida', @p4, @p5, @p6, 'Grade 12', 'Mathematics', 30, 'Pass', 'Application received')",
                        key, Year, strSurname, strInitials, strCell, strEmail, strLanguage);
            return key;
        }

        private static string ApplicationOutcome(Guid key)
        {
            // Joins the outcome columns with '|' so one string comparison checks them all.
            return (string)Program.Sql("SELECT ApplicationStatusOption + '|' + OfferExamMonth + '|' + OfferCourseCode + '|' + OfferCourseLevel + '|' + OfferCourseSubjects "
                                     + "FROM ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE PrimkeyNA = @p0", key);
        }

        /// <summary>The decoded text of a message that aiosmtpd's Mailbox stored.</summary>
        private static string MailBody(string strMessage)
        {
            // Headers end at the first blank line. This needs LF line endings and a single base64
            // body, whose line breaks are removed before it is decoded as UTF-8.
            string strBody = strMessage.Substring(strMessage.IndexOf("\n\n") + 2);
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(strBody.Replace("\n", "")));
        }

        /// <summary>Clicks the applicant's row in the search grid, which the detail boxes follow.</summary>
        private static void SelectApplicant(Form form, string strSurname)
        {
            DataGridView grid = Ui.Field<DataGridView>(form, "DataGridView1");
            ShowTabOf(grid);
            // First throws if no row has this surname.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Surname"].Value == strSurname);
            grid.CurrentCell = row.Cells["Surname"];
        }

        [Fact]
        public void ViewApplicationsListsThemShowsOneAndDownloadsItsDocuments()
        {
            // A random file name in the temp folder; only its bytes are kept, for the insert and
            // the checks.
            byte[] idImage = File.ReadAllBytes(WriteNoiseImage(Path.Combine(Path.GetTempPath(), "id-" + Guid.NewGuid() + ".png"), 40, 20));
            // A minimal PDF, stored as the proof of address.
            byte[] addressPdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n% proof of address\n%%EOF\n");
            // No VerificationStatus is given, and the Not Verified filter below is expected to
            // list this row.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.OnlineApplicationToRegister (IdNumber, RegistrationYear, ExamMonth1, Title, Surname, Initials, FirstName, DateOfBirth, IDDocImage, IDImageType, ProofOfAddressImage, ProofOfAddressImageType) "
                      + "VALUES ('8001015000084', @p0, '04E', 'Mr.', 'Viewer', 'GH', 'Gus', '1980-01-01', @p1, 'png', @p2, 'pdf')", Year, idImage, addressPdf);
            // The working folder outlives the run: downloads of an earlier run are removed first.
            Directory.GetFiles(Environment.CurrentDirectory, "*Stud_8001015000084_*").ToList().ForEach(File.Delete);
            int iListed = 0;
            string strSurname = null;
            Size idPictureSize = Size.Empty;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                frmMDI mainWindow = Program.LogInAsAdmin();
                Program.Invoke(mainWindow, "mnuStudentApplicationsView_Click", null, EventArgs.Empty);
                Form form = mainWindow.MdiChildren.Single();
                Program.Invoke(form, "timer1_Tick", null, EventArgs.Empty);
                // Pressed before any row is selected, which gives the first expected error.
                Click(form, "btnViewApplicationDetails");
                Ui.Field<ComboBox>(form, "cboRegYear").SelectedItem = Year;
                Ui.Field<ComboBox>(form, "cboExamMonth").SelectedItem = "04E";
                Ui.Field<ComboBox>(form, "cboFilter").SelectedItem = "Not Verified";
                // Year, exam month and filter leave only this applicant.
                iListed = ((DataView)Ui.Field<DataGridView>(form, "DataGridView1").DataSource).Count;
                // Pressed again, now with a row selected, it fills the details.
                Click(form, "btnViewApplicationDetails");
                strSurname = Ui.Field<TextBox>(form, "txtSurname").Text;
                // The picture box shows the stored ID image at its 40 by 20 size.
                idPictureSize = Ui.Field<PictureBox>(form, "picIdImage").Image.Size;
                Click(form, "btnDownloadIdImage");
                Click(form, "btnDownloadAddressImage");
                mainWindow.Dispose();
            });
            Assert.Equal(1, iListed);
            Assert.Equal("Viewer", strSurname);
            Assert.Equal(new Size(40, 20), idPictureSize);
            // Opening the downloaded image by its path fails under Mono; the file is written first.
            Assert.Equal(new[] { "Error:: You have not selected an application", "Error: Extracting Student Document: Cannot find the specified file" }, Ui.Messages);
            // The kept names begin with the Windows folder text itself, so each download is one
            // file in the working folder whose name holds that path. Sorting by extension puts the
            // PDF first.
            string[] downloads = Directory.GetFiles(Environment.CurrentDirectory).Select(Path.GetFileName)
                .Where(f => f.StartsWith(@"C:\Velnovio\Stud_8001015000084_")).OrderBy(f => Path.GetExtension(f)).ToArray();
            Assert.Equal(new[] { ".pdf", ".png" }, downloads.Select(Path.GetExtension));
            Assert.Equal(addressPdf, File.ReadAllBytes(downloads[0]));
            Assert.Equal(idImage, File.ReadAllBytes(downloads[1]));
            // explorer.exe is asked to show the PDF.
            Assert.Contains("explorer.exe\t/select,C:\\Velnovio\\Stud_8001015000084_", WaitForStandInLog("Stud_8001015000084_"));
        }

        /// <summary>Clicks a button as a user does: first brings up the tab page it is on.</summary>
        private static void Click(Form form, string strButton)
        {
            Button button = Ui.Field<Button>(form, strButton);
            ShowTabOf(button);
            // PerformClick does nothing for a button that cannot be selected, such as one on a
            // hidden tab page, so the tab is brought up first.
            button.PerformClick();
        }

        private static void ShowTabOf(Control control)
        {
            // Walks all ancestors, so a control inside nested tab controls has every enclosing
            // page selected.
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            }
        }

        /// <summary>
        /// Answers the next file dialog that opens on this thread as a user would: types the path
        /// into its file name box and presses its Open button.
        /// </summary>
        private static void ChooseFileInNextDialog(string strPath)
        {
            // A Forms timer ticks on this thread, and it still does while the modal dialog runs
            // its own message loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Nothing to do until the dialog's window is up; the tick simply returns and waits
                // for the next.
                Form dialogForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (dialogForm == null) return;
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                // Reads non-public members of the framework's file dialog, so this depends on
                // those member names.
                object dialog = dialogForm.GetType().GetField("owner", flags).GetValue(dialogForm);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = strPath;
                // A press that fails leaves the timer running to try again on the next tick.
                if (!Ui.PressDialogButton((FileDialog)dialog, "openSaveButton")) return;
                // A click before the dialog is ready does nothing: the next tick answers again.
                if (dialogForm.DialogResult != DialogResult.None || !dialogForm.Visible) timer.Stop();
            };
            // The timer is stopped only once a press closes the dialog; if no dialog ever opens it
            // keeps ticking.
            timer.Start();
        }

        /// <summary>The cells of one sheet row in header order, from "Column=value" pairs.</summary>
        private static string[] SheetRow(string[] headers, params string[] values)
        {
            // Unset cells stay null, and WriteWorkbook writes no cell for them.
            string[] row = new string[headers.Length];
            foreach (string value in values)
            {
                // Splits only at the first '=', so a value may itself hold '='.
                string[] pair = value.Split(new[] { '=' }, 2);
                // A name missing from the headers gives index -1 and throws, as does a pair with
                // no '='.
                row[Array.IndexOf(headers, pair[0])] = pair[1];
            }
            return row;
        }

        /// <summary>
        /// An .xlsx with one sheet "Sheet1": the header row, then the rows. Text goes into the
        /// shared string table as Excel stores it; a value "#n" is a number cell; null is no cell.
        /// </summary>
        private static void WriteWorkbook(string strPath, string[] headers, params string[][] rows)
        {
            // Create replaces any file at this path.
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(strPath, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();
                SharedStringTablePart strings = workbookPart.AddNewPart<SharedStringTablePart>();
                strings.SharedStringTable = new SharedStringTable();
                WorksheetPart sheetPart = workbookPart.AddNewPart<WorksheetPart>();
                SheetData sheetData = new SheetData();
                List<string[]> allRows = new List<string[]> { headers };
                allRows.AddRange(rows);
                for (int r = 0; r < allRows.Count; r++)
                {
                    // Sheet rows count from 1, so the header is row 1 and the first data row is
                    // row 2.
                    Row row = new Row { RowIndex = (uint)(r + 1) };
                    for (int c = 0; c < allRows[r].Length; c++)
                    {
                        string value = allRows[r][c];
                        if (value == null) continue;
                        Cell cell = new Cell { CellReference = ColumnName(c) + (r + 1) };
                        // A cell with no DataType is read as a number, so "#30" becomes the number
                        // 30.
                        if (value.StartsWith("#"))
                        {
                            cell.CellValue = new CellValue(value.Substring(1));
                        }
                        else
                        {
                            // Strings are not shared between equal texts: each cell appends its
                            // own entry, and its index is the table's count less one.
                            strings.SharedStringTable.AppendChild(new SharedStringItem(new Text(value)));
                            cell.DataType = CellValues.SharedString;
                            cell.CellValue = new CellValue((strings.SharedStringTable.ChildElements.Count - 1).ToString());
                        }
                        row.AppendChild(cell);
                    }
                    sheetData.AppendChild(row);
                }
                sheetPart.Worksheet = new Worksheet(sheetData);
                // One sheet, id 1, linked to the worksheet part by its relationship id.
                workbookPart.Workbook.AppendChild(new Sheets(new Sheet { Id = workbookPart.GetIdOfPart(sheetPart), SheetId = 1, Name = "Sheet1" }));
            }
        }

        private static string ColumnName(int iIndex)
        {
            string strName = "";
            // Base-26 with no zero digit: index 0 gives n = 1, so "A"; index 69 gives n = 70, so
            // 69 % 26 = 17 is "R", then n = 69 / 26 = 2 is "B", making "BR".
            for (int n = iIndex + 1; n > 0; n = (n - 1) / 26)
            {
                strName = (char)('A' + (n - 1) % 26) + strName;
            }
            return strName;
        }

        /// <summary>A PNG of random pixels, which hardly compresses: 800x600 is over 1 MB.</summary>
        private static string WriteNoiseImage(string strPath, int iWidth, int iHeight)
        {
            // Seeded with the width, so each size gives the same pixels on every run.
            Random random = new Random(iWidth);
            using (Bitmap bitmap = new Bitmap(iWidth, iHeight))
            {
                for (int x = 0; x < iWidth; x++)
                    for (int y = 0; y < iHeight; y++)
                        bitmap.SetPixel(x, y, System.Drawing.Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                bitmap.Save(strPath, ImageFormat.Png);
            }
            return strPath;
        }

        /// <summary>StandInPrograms.log once it holds the text (the stand-ins run on their own).</summary>
        private static string WaitForStandInLog(string strText)
        {
            string strLog = "";
            // Up to 50 reads 100 ms apart, about five seconds; if the text never appears the last
            // read is returned and the caller's Contains fails.
            for (int i = 0; i < 50 && !strLog.Contains(strText); i++)
            {
                Thread.Sleep(100);
                // A relative path, read from the current directory.
                strLog = File.Exists("StandInPrograms.log") ? File.ReadAllText("StandInPrograms.log") : "";
            }
            return strLog;
        }
    }
}
