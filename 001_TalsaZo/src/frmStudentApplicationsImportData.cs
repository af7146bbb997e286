/*
 * Imports student applications from a spreadsheet workbook into the OnlineApplicationToRegister
 * table in SQL Server, with an on-screen preview between reading and saving. The browse button
 * keeps the picked file in memory as base64. The preview button decodes it, turns one sheet into a
 * DataTable whose columns are named by the header row, and binds that table to the grid. The save
 * button inserts every previewed row, filling gaps from the year and exam-month boxes, and tags
 * the batch with a new GUID in Course3Subjects so that the optional status updates can find it.
 * The steps must run in that order, and a hidden button inserts rows built in code through a
 * second insert routine.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TalsaZo
{
	public class frmStudentApplicationsImportData : Form
	{
		/// <summary>
		/// Preview table built by btnShowDataOnScreen_Click and read row by row by
		/// SaveImportedData. It is null until a preview first creates it. Picking another file does
		/// not change it; only a new preview replaces it, so a save writes the last previewed
		/// sheet.
		/// </summary>
		private DataTable dtExcelImport;

		/// <summary>
		/// Table of in-code rows filled by ImportAPIdata and written by SaveExtractedData. The two
		/// calls share it through this field and must run in that order.
		/// </summary>
		private DataTable table1;

		/// <summary>
		/// Batch tag: a new GUID string made on each save click. It is written into Course3Subjects
		/// of every inserted row and is the WHERE value of the verification and offer updates. Its
		/// 36 characters are what let the delete button find tagged rows with LEN(Course3Subjects)
		/// &gt; 23.
		/// </summary>
		private string strCrseSubj3Prim;

		private int CurrentYear;

		private int CurrentMonth;

		/// <summary>
		/// The whole picked file as base64 text, set by the browse button and decoded afresh by
		/// each preview. It is null until a file is picked, and the preview checks for that before
		/// it starts.
		/// </summary>
		private string strBase64Excel;

		/// <summary>
		/// Number of rows whose INSERT succeeded in the current save. SaveImportedData resets it at
		/// the start, txtSaveCounter shows it as it changes, and the final message reports it.
		/// </summary>
		private int iSaveCounter = 0;

		/// <summary>
		/// Row number named in per-row error messages. It restarts at 1 and goes up before each
		/// row, so the first data row is reported as 2. That matches the sheet when the header is
		/// row 1 and no empty rows sit in between.
		/// </summary>
		private int iRecordCount = 1;

		private System.ComponentModel.IContainer components = null;

		private Button btnImportData;

		internal Label Label2;

		/// <summary>
		/// Fallback exam month for rows whose ExamMonth1 or ExamMonth2 cell is blank. It is a
		/// drop-down list, so its Text is the chosen item, or empty when nothing is chosen.
		/// </summary>
		internal ComboBox cboExamMonth;

		private Timer timer1;

		/// <summary>
		/// Fallback registration year for rows without a four-character year. timer1_Tick fills it,
		/// and the save reads it through Convert.ToInt32, so only the numeric items can serve as a
		/// year.
		/// </summary>
		internal ComboBox cboYear;

		internal Label label1;

		internal Button btnMapFilePath;

		internal TextBox txtFilePath;

		internal Label Label4;

		internal OpenFileDialog OpenFileDialog1;

		/// <summary>
		/// Name of the sheet to preview. The box is editable, so any name can be typed. A blank box
		/// means the first sheet, and a name that matches no sheet ends up selecting the last one.
		/// </summary>
		internal ComboBox cboImportSpreadsheetName;

		internal Label label3;

		private Panel panel1;

		private Panel panel2;

		private DataGridView dataGridView1;

		internal Label label5;

		/// <summary>
		/// Last stored row to load, counting the header as row 1. It must parse as an integer
		/// before the preview runs.
		/// </summary>
		private TextBox txtLastRowInSpreadsheet;

		private Button btnShowDataOnScreen;

		private Button btnSaveImportedData;

		internal Label label6;

		/// <summary>
		/// Live count of inserted rows, rewritten after each successful INSERT.
		/// </summary>
		internal TextBox txtSaveCounter;

		/// <summary>
		/// When checked, the save also marks the new batch as passed verification through
		/// SaveVerificationStatus.
		/// </summary>
		private CheckBox chkPassValidation;

		/// <summary>
		/// When checked, the save also sets the new batch's application status through
		/// SaveSelectedOptionOffered.
		/// </summary>
		private CheckBox chkMakeOffer;

		/// <summary>
		/// Removes every tagged imported row. InitializeComponent creates it disabled and hidden.
		/// </summary>
		private Button btnDeleteImportedData;

		/// <summary>
		/// Builds the controls. InitializeComponent enables timer1, so the one-time filling of the
		/// lists happens later, in timer1_Tick.
		/// </summary>
		public frmStudentApplicationsImportData()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once, shortly after the form is created. It offers the next and the current
		/// financial year, then appends the semester, trimester and course texts to the exam-month
		/// list.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Switching the timer off before anything else keeps this a one-shot setup, even if a
			// later line throws.
			timer1.Enabled = false;
			// Only the year list is cleared. The exam-month list keeps the codes that
			// InitializeComponent added, and the texts below are appended after them.
			cboYear.Items.Clear();
			// The next financial year is listed before the current one. Items are ints, and the
			// save reads them back through Text.
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year + 1);
			cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
			// The blank entries act as separators. With the blank year chosen, the save stops
			// when a row has no four-character year of its own.
			cboYear.Items.Add("");
			cboExamMonth.Items.Add("Semester 1: June Examination");
			cboExamMonth.Items.Add("Semester 2: December Examination");
			cboExamMonth.Items.Add("");
			cboExamMonth.Items.Add("Trimester 1: April Examination");
			cboExamMonth.Items.Add("Trimester 2: August Examination");
			cboExamMonth.Items.Add("Trimester 3: November Examination");
			cboExamMonth.Items.Add("");
			cboExamMonth.Items.Add("NQF Courses");
			cboExamMonth.Items.Add("Skills Courses");
		}

		/// <summary>
		/// Lets the user pick one .xlsx file and loads all of it into memory as base64. Cancelling
		/// the dialog keeps the file loaded before. If reading fails, the message is shown and
		/// strBase64Excel keeps its old value, but the path box already shows the new name.
		/// </summary>
		private void btnMapFilePath_Click(object sender, EventArgs e)
		{
			try
			{
				// With these settings the dialog refuses missing files and folders and lists only
				// .xlsx files.
				OpenFileDialog1.CheckFileExists = true;
				OpenFileDialog1.CheckPathExists = true;
				OpenFileDialog1.DefaultExt = "xlsx";
				OpenFileDialog1.DereferenceLinks = true;
				OpenFileDialog1.Filter = "Microsoft Excel (*.xlsx)|*.xlsx";
				OpenFileDialog1.Multiselect = false;
				OpenFileDialog1.RestoreDirectory = true;
				OpenFileDialog1.ShowHelp = true;
				OpenFileDialog1.ShowReadOnly = false;
				OpenFileDialog1.Title = "Select a file to open";
				OpenFileDialog1.ValidateNames = true;
				if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// Lower-casing changes only the displayed path; the file is read by the name
					// the dialog gave, as file names are case-sensitive under Mono.
					string strFilePath = OpenFileDialog1.FileName.ToLower();
					txtFilePath.Text = strFilePath;
					byte[] fileBytes = File.ReadAllBytes(OpenFileDialog1.FileName);
					// Keeping the bytes means the preview never reopens the file on disk. A later
					// change to the file is not seen until the file is browsed again.
					strBase64Excel = Convert.ToBase64String(fileBytes, 0, fileBytes.Length);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Text);
			}
		}

		/// <summary>
		/// Builds the preview. It decodes the stored file, picks a sheet, names the columns from
		/// the header row, loads data rows up to the chosen last row into dtExcelImport, and binds
		/// that table to the grid. Any exception inside the workbook work ends the preview with its
		/// message.
		/// </summary>
		private void btnShowDataOnScreen_Click(object sender, EventArgs e)
		{
			// The box must hold an integer, and a file must already have been picked. Bad
			// input shows a message and the preview is not built.
			int iRow;
			if (!int.TryParse(txtLastRowInSpreadsheet.Text, out iRow) || strBase64Excel == null)
			{
				MessageBox.Show("Enter the last row number and choose a file first.", Text);
				return;
			}
			// iStoredRow counts Row elements as they are met. The column counters are shared by
			// the header pass and each data row.
			long iStoredRow = 0L;
			string strCellReference = "";
			string strCellValue = "";
			int iColumn = 0;
			int iPreviousColumn = 0;
			int iSkippedColumns = 0;
			// A fresh memory copy is made for each preview. The package is opened editable, but
			// only on this copy, so the file on disk is never written.
			byte[] buffer = Convert.FromBase64String(strBase64Excel);
			MemoryStream memoryStream = new MemoryStream();
			memoryStream.Write(buffer, 0, buffer.Length);
			memoryStream.Position = 0L;
			try
			{
				using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(memoryStream, true))
				{
					WorkbookPart workbookPart = spreadsheetDocument.WorkbookPart;
					// Sheets come in workbook order. A sheet's Id is the relationship id that
					// leads to its worksheet part.
					IEnumerable<Sheet> sheets = spreadsheetDocument.WorkbookPart.Workbook.GetFirstChild<Sheets>().Elements<Sheet>();
					string relationshipId = "";
					if (cboImportSpreadsheetName.Text == "")
					{
						// First() throws on a workbook with no sheets, and the catch below reports
						// it.
						relationshipId = sheets.First().Id.Value;
					}
					else
					{
						foreach (Sheet sheet in sheets)
						{
							// relationshipId is set before the name test. After a full pass with
							// no match it still holds the last sheet's id, so that sheet is
							// previewed.
							relationshipId = sheet.Id.Value;
							string strSheetName = (string)sheet.Name;
							if (strSheetName == cboImportSpreadsheetName.Text)
							{
								break;
							}
						}
					}
					// GetPartById resolves the relationship id to the worksheet part that holds
					// the cells.
					WorksheetPart worksheetPart = (WorksheetPart)spreadsheetDocument.WorkbookPart.GetPartById(relationshipId);
					Worksheet worksheet = worksheetPart.Worksheet;
					SheetData sheetData = worksheet.GetFirstChild<SheetData>();
					// Descendants enumerates lazily, so each later use of rows, ElementAt(0)
					// included, walks the sheet again from the start. The first stored row is
					// taken as the header, even when rows above it are empty and so not stored.
					IEnumerable<Row> rows = sheetData.Descendants<Row>();
					int iHeaderColumns = 0;
					foreach (Row firstRow in rows)
					{
						// Only stored cells are counted, so a header row with a gap counts fewer
						// cells than its last column letter suggests.
						iHeaderColumns = firstRow.Descendants<Cell>().Count();
						break;
					}
					// A new table each time, so a second preview fully replaces the first. Its
					// columns take the default string type.
					dtExcelImport = new DataTable();
					// Header texts become the DataTable column names. SaveImportedData reads
					// columns by these exact names, so the sheet headers must spell them the same
					// way. A repeated header throws DuplicateNameException, and the catch below
					// reports it.
					foreach (OpenXmlElement headerElement in rows.ElementAt(0))
					{
						Cell cell = (Cell)headerElement;
						// iColumn still holds its starting 0 when the header pass begins.
						iColumn++;
						if (iColumn <= iHeaderColumns)
						{
							// A blank header cell gives an empty name, which DataTable replaces
							// with a default name such as Column3. The blank-filling pass below
							// then looks the column up by the empty text and fails, so every
							// header cell needs text.
							strCellValue = GetCellValue(spreadsheetDocument, cell);
							dtExcelImport.Columns.Add(strCellValue);
						}
					}
					foreach (Row sheetRow in rows)
					{
						// The count goes up before the skip test, so the header and the rows past
						// the limit still advance it.
						iStoredRow++;
						// iPreviousColumn restarts at -1 for every row. A row whose first stored cell is C
						// therefore counts A and B as skipped: 2 - (-1) - 1 = 2.
						iPreviousColumn = -1;
						// Reset per row together with iPreviousColumn, so gaps are measured within
						// this row only.
						iSkippedColumns = 0;
						// iStoredRow counts stored Row elements from 1, and row 1 is the header, so only
						// rows 2..iRow are loaded. Example: 11 in the "last row" box loads ten
						// data rows. Excel does not store fully empty rows, so iStoredRow follows stored
						// rows, not sheet row numbers.
						if (sheetRow == null || iStoredRow <= 1 || iStoredRow > iRow)
						{
							continue;
						}
						// NewRow starts every column as DBNull. Cells absent from the sheet stay
						// that way until the blank-filling pass.
						DataRow dataRow = dtExcelImport.NewRow();
						foreach (Cell rowCell in sheetRow.Elements<Cell>())
						{
							// CellReference is the A1-style address, such as D2. Its letters give
							// the cell's true column, whatever gaps come before it.
							strCellReference = rowCell.CellReference;
							iColumn = GetColumnIndex(strCellReference.ToString());
							// GetColumnIndex is 1-based, and the decrement makes it a 0-based
							// DataTable index: D2 gives 4, then 3.
							iColumn--;
							// Excel leaves empty cells out of a row, so the Nth Cell element is
							// not always column N. iSkippedColumns counts the columns skipped so far in this
							// row, which turns the column index back into an element position.
							// Example: a row with cells A2, B2 and D2. At D2, iColumn = 3 and iPreviousColumn =
							// 1, so one column was skipped and iSkippedColumns becomes 1. The value is then
							// read from element 3 - 1 = 2.
							if (iColumn - iPreviousColumn != 1)
							{
								// Added to the running total, so two separate gaps in one row both
								// count. Example: cells A, C and F give totals of 1 at C and 3 at
								// F.
								iSkippedColumns += iColumn - iPreviousColumn - 1;
							}
							// iColumn - iSkippedColumns is the position of the current cell among the stored
							// cells of this row, so this reads the same cell as rowCell.
							strCellValue = GetCellValue(spreadsheetDocument, sheetRow.Descendants<Cell>().ElementAt(iColumn - iSkippedColumns)).ToString();
							// The value is stored by column position, not by header name. A cell
							// to the right of the header's last column throws here, and the catch
							// ends the preview with a message.
							dataRow[iColumn] = strCellValue;
							// Remembered so the gap before the next cell can be measured from this
							// one.
							iPreviousColumn = iColumn;
						}
						// The row is added even when all its cells are empty, as long as the Row
						// element is stored.
						dtExcelImport.Rows.Add(dataRow);
					}
					// Second pass over the header: each cell still DBNull is set to an empty
					// string, so the grid and the save see "" instead of DBNull. It finds columns
					// by header text, which is why those texts must match the names created above.
					iColumn = 0;
					{
						foreach (OpenXmlElement headerElement in rows.ElementAt(0))
						{
							Cell headerCell = (Cell)headerElement;
							iColumn++;
							// Same width limit as the first header pass.
							if (iColumn > iHeaderColumns)
							{
								continue;
							}
							strCellValue = GetCellValue(spreadsheetDocument, headerCell);
							foreach (DataRow row in dtExcelImport.Rows)
							{
								// DBNull.ToString() gives an empty string, so this test catches
								// both missing cells and cells read as empty.
								if (row[strCellValue].ToString() == null || row[strCellValue].ToString() == string.Empty)
								{
									row[strCellValue] = "";
								}
							}
						}
						// Binding happens only after every row is in. An exception anywhere above
						// leaves the grid on its previous data source.
						dataGridView1.DataSource = dtExcelImport;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Text);
			}
		}

		/// <summary>
		/// Turns an A1-style reference into a 1-based column number by reading its letters as
		/// base-26 digits from the right. Example: AB12 becomes AB, read as B then A: -1 + 1×2 = 1,
		/// the place value becomes 26, 1 + 26×1 = 27, and 28 is returned. Digits anywhere are
		/// removed, and ToUpper makes lower-case letters count the same.
		/// </summary>
		internal static int GetColumnIndex(string cellReference)
		{
			if (string.IsNullOrEmpty(cellReference))
			{
				// 0 for a missing reference, which the caller's decrement turns into -1.
				return 0;
			}
			string input = Regex.Replace(cellReference.ToUpper(), "[\\d]", string.Empty);
			int iColumn = -1;
			int iPlaceValue = 1;
			// Reversing puts the rightmost, least significant letter first.
			IEnumerable<char> letters = input.ToCharArray().Reverse();
			foreach (char letter in letters)
			{
				// letter - 64 maps 'A' (65) to 1 and 'Z' to 26. iColumn starts at -1 and 1 is added back
				// on return, so the result is the usual 1-based number.
				iColumn += iPlaceValue * (letter - 64);
				// Each step to the left multiplies the place value by 26: 1, 26, 676.
				iPlaceValue *= 26;
			}
			return iColumn + 1;
		}

		/// <summary>
		/// Returns a cell's text. That is empty when the cell has no CellValue, the shared string
		/// table entry when the cell type is SharedString, and the raw stored text otherwise, such
		/// as a number or a date kept as its serial. Only a SqlException becomes "error"; any other
		/// exception goes on to the caller's catch.
		/// </summary>
		private static string GetCellValue(SpreadsheetDocument document, Cell cellWaarde)
		{
			try
			{
				SharedStringTablePart sharedStringTablePart = document.WorkbookPart.SharedStringTablePart;
				string innerXml = "";
				if (cellWaarde.CellValue == null)
				{
					return innerXml;
				}
				innerXml = cellWaarde.CellValue.InnerXml;
				// For shared strings the stored value is an index into the workbook's string
				// table. Example: a value of 5 returns the sixth entry, whose runs InnerText joins
				// into one string.
				if (cellWaarde.DataType != null && cellWaarde.DataType.Value == CellValues.SharedString)
				{
					return sharedStringTablePart.SharedStringTable.ChildElements[int.Parse(innerXml)].InnerText;
				}
				return innerXml;
			}
			catch (SqlException)
			{
				return "error";
			}
		}

		/// <summary>
		/// Runs one save batch. SaveImportedData stamps the new GUID on each insert and the two
		/// optional updates select rows by it, so they touch only the rows that got in. The
		/// conversion and the chosen updates run even when the insert step stops early, and the
		/// closing message then reports 0 if no row was saved.
		/// </summary>
		private void btnSaveImportedData_Click(object sender, EventArgs e)
		{
			// A fresh tag per click: pressing save twice inserts the same rows twice, under two
			// different tags.
			strCrseSubj3Prim = Guid.NewGuid().ToString();
			SaveImportedData();
			// The conversion runs between the inserts and the status updates. Its statements cover
			// the whole table, not only this batch.
			ConvertAfrikaansValuesToEnglish();
			if (chkPassValidation.Checked)
			{
				SaveVerificationStatus();
			}
			if (chkMakeOffer.Checked)
			{
				SaveSelectedOptionOffered();
			}
			MessageBox.Show("Rows Imported: " + iSaveCounter, "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Inserts each previewed row with a parameterised INSERT over one connection, reading
		/// every listed column by name from dtExcelImport. A column missing from the sheet, image
		/// text that is not valid base64, or a number that will not convert throws outside the
		/// per-row try. The outer catch then ends the save at that row, and rows already inserted
		/// stay.
		/// </summary>
		private void SaveImportedData()
		{
			// Reset so that a second save click counts from zero.
			iSaveCounter = 0;
			iRecordCount = 1;
			// All the work, the year check included, is inside this try, so a null dtExcelImport
			// or a missing RegistrationYear column ends in the second error message. In the check,
			// ISNULL covers DBNull and TRIM mirrors the per-row Trim, so both agree on which rows
			// need the box: " 2024 " passes both, and "24" fails both.
			try
			{
				// Rows without a four-character year take the Registration Year box, so that box
				// must be chosen before any row is saved.
				if (cboYear.Text == "" && dtExcelImport.Select("LEN(TRIM(ISNULL(RegistrationYear, ''))) <> 4").Length > 0)
				{
					MessageBox.Show("Please select the registration year", "No registration year", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// The connection string names no database, so the INSERT names its table in full,
				// built from the configured prefix.
				SqlConnection sqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				sqlConnection.Open();
				string strSql = "";
				foreach (DataRow row in dtExcelImport.Rows)
				{
					iRecordCount++;
					strSql = "INSERT INTO  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  (   Surname ,Initials ,FirstName ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress  ,DateOfBirth ,IdNumber ,IDDocImage ,IDImageType ,Title ,Gender ,SACitizenStatus  ,Nasionality ,MaritalStatus ,MaidenSurname ,Disability ,HomeLanguage ,EthnicGroup  ,StreetAddress ,ResidentialSuburb ,ResidentialTown ,ResidentialPostalCode ,ResidentialProvince   ,ProofOfAddressImage ,ProofOfAddressImageType  ,PostalAddress ,PostalSuburb ,PostalTown ,PostalPostalCode ,PostBoxProvince   ,NextOfKinSurname ,NextOfKinInitials ,NextOfKinCellphone ,NextOfKinID ,RelationToNextOfKin ,NextOfKinTitle ,NextOfKinEmail ,NextOfKinAddress   ,ShirtSize, Accomodation, FinancingTuitionFees, Allergies, MedicalAid, ServeInLeadershipRole, SportsParticipation, CulturalActivities, Hobbies, ReasonForApplingAtThisCollege ,SchoolGradePassed, SchoolAttended, YearSchoolAttended, SchoolSubjectsAndMark, SchoolSchoolCertificateImage, SchoolCertificateImageType  ,Qualification ,QualificationSubjects ,QualificationSector, QualNameInstitutionAttended, YearQualObtained ,QualificationImage ,QualImageType  ,AdmissionPointScore, RegistrationYear ,ExamMonth1 ,Course1Subjects ,ExamMonth2 ,Course2Subjects ,Course3Subjects )    VALUES (   @Surname ,@Initials ,@FirstName ,@SecondName ,@ThirdName ,@NickName ,@CellPhone ,@EmailAddress  ,@DateOfBirth ,@IdNumber ,@IDDocImage ,@IDImageType ,@Title ,@Gender ,@SACitizenStatus  ,@Nasionality ,@MaritalStatus ,@MaidenSurname ,@Disability ,@HomeLanguage ,@EthnicGroup  ,@StreetAddress ,@ResidentialSuburb ,@ResidentialTown ,@ResidentialPostalCode ,@ResidentialProvince   ,@ProofOfAddressImage ,@ProofOfAddressImageType  ,@PostalAddress ,@PostalSuburb ,@PostalTown ,@PostalPostalCode ,@PostBoxProvince   ,@NextOfKinSurname ,@NextOfKinInitials ,@NextOfKinCellphone ,@NextOfKinID ,@RelationToNextOfKin ,@NextOfKinTitle ,@NextOfKinEmail ,@NextOfKinAddress  ,@ShirtSize, @Accomodation, @FinancingTuitionFees, @Allergies, @MedicalAid, @ServeInLeadershipRole, @SportsParticipation, @CulturalActivities, @Hobbies, @ReasonForApplingAtThisCollege  ,@SchoolGradePassed, @SchoolAttended, @YearSchoolAttended, @SchoolSubjectsAndMark, @SchoolSchoolCertificateImage, @SchoolCertificateImageType  ,@Qualification ,@QualificationSubjects ,@QualificationSector ,@QualNameInstitutionAttended, @YearQualObtained ,@QualificationImage ,@QualImageType  ,@AdmissionPointScore, @RegistrationYear ,@ExamMonth1 ,@Course1Subjects ,@ExamMonth2 ,@Course2Subjects ,@Course3Subjects ) ";
					// A new command for each row. Parameters are matched by name, so the order
					// they are added in need not follow the column list.
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.CommandText = strSql;
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					// Text values are trimmed before insert. VarChar parameters given no size take
					// their size from the value.
					sqlCommand.Parameters.Add("@Surname", SqlDbType.VarChar).Value = row["Surname"].ToString().Trim();
					sqlCommand.Parameters.Add("@Initials", SqlDbType.VarChar).Value = row["Initials"].ToString().Trim();
					sqlCommand.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = row["FirstName"].ToString().Trim();
					sqlCommand.Parameters.Add("@SecondName", SqlDbType.VarChar).Value = row["SecondName"].ToString().Trim();
					sqlCommand.Parameters.Add("@ThirdName", SqlDbType.VarChar).Value = row["ThirdName"].ToString().Trim();
					sqlCommand.Parameters.Add("@NickName", SqlDbType.VarChar).Value = row["NickName"].ToString().Trim();
					sqlCommand.Parameters.Add("@CellPhone", SqlDbType.VarChar).Value = row["CellPhone"].ToString().Trim();
					sqlCommand.Parameters.Add("@EmailAddress", SqlDbType.VarChar).Value = row["EmailAddress"].ToString().Trim();
					// Date of birth: a 10-character text such as 1960-01-01 is parsed as a date in
					// the current culture, so day and month order follow the machine's settings,
					// and any other 10-character text becomes 1900-01-01. A whole number is read
					// as a spreadsheet date serial, since date cells arrive as their stored
					// number: 21916 becomes 1960-01-01. Anything else, blank or 21916.5 included,
					// becomes 1900-01-01.
					string strDateOfBirth = row["DateOfBirth"].ToString().Trim();
					if (strDateOfBirth.Length == 10)
					{
						if (DateTime.TryParse(strDateOfBirth, out var _))
						{
							sqlCommand.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = Convert.ToDateTime(strDateOfBirth);
						}
						else
						{
							sqlCommand.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = Convert.ToDateTime("1900-01-01");
						}
					}
					else
					{
						// The catch below handles a serial outside the range FromOADate accepts,
						// such as 99999999, which also falls back to 1900-01-01.
						try
						{
							if (int.TryParse(strDateOfBirth, out var _))
							{
								strDateOfBirth = DateTime.FromOADate(Convert.ToInt32(strDateOfBirth)).ToString().Trim();
								sqlCommand.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = Convert.ToDateTime(strDateOfBirth);
							}
							else
							{
								sqlCommand.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = Convert.ToDateTime("1900-01-01");
							}
						}
						catch (Exception)
						{
							sqlCommand.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = Convert.ToDateTime("1900-01-01");
						}
					}
					sqlCommand.Parameters.Add("@IdNumber", SqlDbType.VarChar).Value = row["IdNumber"].ToString().Trim();
					// Image cells hold base64 text. Anything shorter than 10 characters, blank
					// included, is stored as NULL. Longer text is decoded, and text that is not
					// valid base64 throws and ends the save through the outer catch.
					if (row["IDDocImage"].ToString().Length < 10)
					{
						sqlCommand.Parameters.Add("@IDDocImage", SqlDbType.VarBinary).Value = DBNull.Value;
					}
					else
					{
						sqlCommand.Parameters.Add("@IDDocImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(row["IDDocImage"].ToString());
					}
					sqlCommand.Parameters.Add("@IDImageType", SqlDbType.VarChar).Value = row["IDImageType"].ToString().Trim();
					sqlCommand.Parameters.Add("@Title", SqlDbType.VarChar).Value = row["Title"].ToString().Trim();
					sqlCommand.Parameters.Add("@Gender", SqlDbType.VarChar).Value = row["Gender"].ToString().Trim();
					sqlCommand.Parameters.Add("@SACitizenStatus", SqlDbType.VarChar).Value = row["SACitizenStatus"].ToString().Trim();
					sqlCommand.Parameters.Add("@Nasionality", SqlDbType.VarChar).Value = row["Nasionality"].ToString().Trim();
					sqlCommand.Parameters.Add("@MaritalStatus", SqlDbType.VarChar).Value = row["MaritalStatus"].ToString().Trim();
					sqlCommand.Parameters.Add("@MaidenSurname", SqlDbType.VarChar).Value = row["MaidenSurname"].ToString().Trim();
					sqlCommand.Parameters.Add("@Disability", SqlDbType.VarChar).Value = row["Disability"].ToString().Trim();
					sqlCommand.Parameters.Add("@HomeLanguage", SqlDbType.VarChar).Value = row["HomeLanguage"].ToString().Trim();
					sqlCommand.Parameters.Add("@EthnicGroup", SqlDbType.VarChar).Value = row["EthnicGroup"].ToString().Trim();
					sqlCommand.Parameters.Add("@StreetAddress", SqlDbType.VarChar).Value = row["StreetAddress"].ToString().Trim();
					sqlCommand.Parameters.Add("@ResidentialSuburb", SqlDbType.VarChar).Value = row["ResidentialSuburb"].ToString().Trim();
					// Town values are upper-cased but not trimmed.
					sqlCommand.Parameters.Add("@ResidentialTown", SqlDbType.VarChar).Value = row["ResidentialTown"].ToString().ToUpper();
					sqlCommand.Parameters.Add("@ResidentialPostalCode", SqlDbType.VarChar).Value = row["ResidentialPostalCode"].ToString().Trim();
					sqlCommand.Parameters.Add("@ResidentialProvince", SqlDbType.VarChar).Value = row["ResidentialProvince"].ToString().Trim();
					// Same image rule as IDDocImage: under 10 characters gives NULL, longer text
					// is decoded from base64.
					if (row["ProofOfAddressImage"].ToString().Length < 10)
					{
						sqlCommand.Parameters.Add("@ProofOfAddressImage", SqlDbType.VarBinary).Value = DBNull.Value;
					}
					else
					{
						sqlCommand.Parameters.Add("@ProofOfAddressImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(row["ProofOfAddressImage"].ToString());
					}
					sqlCommand.Parameters.Add("@ProofOfAddressImageType", SqlDbType.VarChar).Value = row["ProofOfAddressImageType"].ToString().Trim();
					sqlCommand.Parameters.Add("@PostalAddress", SqlDbType.VarChar).Value = row["PostalAddress"].ToString().Trim();
					sqlCommand.Parameters.Add("@PostalSuburb", SqlDbType.VarChar).Value = row["PostalSuburb"].ToString().Trim();
					sqlCommand.Parameters.Add("@PostalTown", SqlDbType.VarChar).Value = row["PostalTown"].ToString().ToUpper();
					sqlCommand.Parameters.Add("@PostalPostalCode", SqlDbType.VarChar).Value = row["PostalPostalCode"].ToString().Trim();
					sqlCommand.Parameters.Add("@PostBoxProvince", SqlDbType.VarChar).Value = row["PostBoxProvince"].ToString().Trim();
					sqlCommand.Parameters.Add("@NextOfKinSurname", SqlDbType.VarChar).Value = row["NextOfKinSurname"].ToString().Trim();
					sqlCommand.Parameters.Add("@NextOfKinInitials", SqlDbType.VarChar).Value = row["NextOfKinInitials"].ToString().Trim();
					sqlCommand.Parameters.Add("@NextOfKinCellphone", SqlDbType.VarChar).Value = row["NextOfKinCellphone"].ToString().Trim();
					sqlCommand.Parameters.Add("@NextOfKinID", SqlDbType.VarChar).Value = row["NextOfKinID"].ToString().Trim();
					sqlCommand.Parameters.Add("@RelationToNextOfKin", SqlDbType.VarChar).Value = row["RelationToNextOfKin"].ToString().Trim();
					sqlCommand.Parameters.Add("@NextOfKinTitle", SqlDbType.VarChar).Value = row["NextOfKinTitle"].ToString().Trim();
					sqlCommand.Parameters.Add("@NextOfKinEmail", SqlDbType.VarChar).Value = row["NextOfKinEmail"].ToString().Trim();
					sqlCommand.Parameters.Add("@NextOfKinAddress", SqlDbType.VarChar).Value = row["NextOfKinAddress"].ToString().Trim();
					// From here the parameters carry fixed sizes. SqlClient cuts a longer value to
					// that size when sending, so 20231 in YearSchoolAttended goes out as 2023.
					sqlCommand.Parameters.Add("@ShirtSize", SqlDbType.VarChar, 50).Value = row["ShirtSize"].ToString().Trim();
					sqlCommand.Parameters.Add("@Accomodation", SqlDbType.VarChar, 100).Value = row["Accomodation"].ToString().Trim();
					sqlCommand.Parameters.Add("@FinancingTuitionFees", SqlDbType.VarChar, 100).Value = row["FinancingTuitionFees"].ToString().Trim();
					sqlCommand.Parameters.Add("@Allergies", SqlDbType.VarChar, 250).Value = row["Allergies"].ToString().Trim();
					sqlCommand.Parameters.Add("@MedicalAid", SqlDbType.VarChar, 250).Value = row["MedicalAid"].ToString().Trim();
					sqlCommand.Parameters.Add("@ServeInLeadershipRole", SqlDbType.VarChar, 250).Value = row["ServeInLeadershipRole"].ToString().Trim();
					sqlCommand.Parameters.Add("@SportsParticipation", SqlDbType.VarChar, 250).Value = row["SportsParticipation"].ToString().Trim();
					sqlCommand.Parameters.Add("@CulturalActivities", SqlDbType.VarChar, 250).Value = row["CulturalActivities"].ToString().Trim();
					sqlCommand.Parameters.Add("@Hobbies", SqlDbType.VarChar, 250).Value = row["Hobbies"].ToString().Trim();
					sqlCommand.Parameters.Add("@ReasonForApplingAtThisCollege", SqlDbType.VarChar, 250).Value = row["ReasonForApplingAtThisCollege"].ToString().Trim();
					sqlCommand.Parameters.Add("@SchoolGradePassed", SqlDbType.VarChar, 50).Value = row["SchoolGradePassed"].ToString().Trim();
					sqlCommand.Parameters.Add("@SchoolAttended", SqlDbType.VarChar, 100).Value = row["SchoolAttended"].ToString().Trim();
					sqlCommand.Parameters.Add("@YearSchoolAttended", SqlDbType.VarChar, 4).Value = row["YearSchoolAttended"].ToString().Trim();
					sqlCommand.Parameters.Add("@SchoolSubjectsAndMark", SqlDbType.VarChar, 500).Value = row["SchoolSubjectsAndMark"].ToString().Trim();
					// Same image rule as IDDocImage.
					if (row["SchoolSchoolCertificateImage"].ToString().Length < 10)
					{
						sqlCommand.Parameters.Add("@SchoolSchoolCertificateImage", SqlDbType.VarBinary).Value = DBNull.Value;
					}
					else
					{
						sqlCommand.Parameters.Add("@SchoolSchoolCertificateImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(row["SchoolSchoolCertificateImage"].ToString());
					}
					sqlCommand.Parameters.Add("@SchoolCertificateImageType", SqlDbType.VarChar, 20).Value = row["SchoolCertificateImageType"].ToString().Trim();
					sqlCommand.Parameters.Add("@Qualification", SqlDbType.VarChar, 100).Value = row["Qualification"].ToString().Trim();
					sqlCommand.Parameters.Add("@QualificationSubjects", SqlDbType.VarChar, 1500).Value = row["QualificationSubjects"].ToString().Trim();
					sqlCommand.Parameters.Add("@QualificationSector", SqlDbType.VarChar, 100).Value = row["QualificationSector"].ToString().Trim();
					sqlCommand.Parameters.Add("@QualNameInstitutionAttended", SqlDbType.VarChar, 150).Value = row["QualNameInstitutionAttended"].ToString().Trim();
					// Exactly four characters are converted, and any other length stores 1. Four
					// characters that are not digits, such as n/a., throw and end the save.
					string strYearQualObtained = row["YearQualObtained"].ToString().Trim();
					if (strYearQualObtained.Length != 4)
					{
						sqlCommand.Parameters.Add("@YearQualObtained", SqlDbType.Int).Value = 1;
					}
					else
					{
						sqlCommand.Parameters.Add("@YearQualObtained", SqlDbType.Int).Value = Convert.ToInt32(strYearQualObtained);
					}
					// Same image rule as IDDocImage.
					if (row["QualificationImage"].ToString().Length < 10)
					{
						sqlCommand.Parameters.Add("@QualificationImage", SqlDbType.VarBinary).Value = DBNull.Value;
					}
					else
					{
						sqlCommand.Parameters.Add("@QualificationImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(row["QualificationImage"].ToString());
					}
					sqlCommand.Parameters.Add("@QualImageType", SqlDbType.VarChar, 20).Value = row["QualImageType"].ToString().Trim();
					// A blank score stores 0. Other text must be a whole number; 35.5 would throw
					// and end the save.
					string strAdmissionPointScore = row["AdmissionPointScore"].ToString().Trim();
					if (strAdmissionPointScore != "")
					{
						sqlCommand.Parameters.Add("@AdmissionPointScore", SqlDbType.Int).Value = Convert.ToInt32(strAdmissionPointScore);
					}
					else
					{
						sqlCommand.Parameters.Add("@AdmissionPointScore", SqlDbType.Int).Value = 0;
					}
					// A sheet value of four characters wins. Otherwise the Registration Year box
					// is used, which is checked above before the first row.
					string strRegistrationYear = row["RegistrationYear"].ToString().Trim();
					if (strRegistrationYear.Length == 4)
					{
						sqlCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(strRegistrationYear);
					}
					else
					{
						sqlCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(cboYear.Text);
					}
					// A blank exam month takes the Exam Month box text, which is empty when
					// nothing is chosen.
					string strExamMonth1 = row["ExamMonth1"].ToString().Trim();
					if (strExamMonth1 != "")
					{
						sqlCommand.Parameters.Add("@ExamMonth1", SqlDbType.VarChar, 50).Value = row["ExamMonth1"].ToString().Trim();
					}
					else
					{
						sqlCommand.Parameters.Add("@ExamMonth1", SqlDbType.VarChar, 50).Value = cboExamMonth.Text;
					}
					sqlCommand.Parameters.Add("@Course1Subjects", SqlDbType.VarChar, 1000).Value = row["Course1Subjects"].ToString().Trim();
					// Same fallback as ExamMonth1, from the same box.
					string strExamMonth2 = row["ExamMonth2"].ToString().Trim();
					if (strExamMonth2 != "")
					{
						sqlCommand.Parameters.Add("@ExamMonth2", SqlDbType.VarChar, 50).Value = row["ExamMonth2"].ToString().Trim();
					}
					else
					{
						sqlCommand.Parameters.Add("@ExamMonth2", SqlDbType.VarChar, 50).Value = cboExamMonth.Text;
					}
					sqlCommand.Parameters.Add("@Course2Subjects", SqlDbType.VarChar, 1000).Value = row["Course2Subjects"].ToString().Trim();
					// Course3Subjects gets the batch GUID, not the sheet's value. The follow-up
					// updates and the delete button rely on that.
					sqlCommand.Parameters.Add("@Course3Subjects", SqlDbType.VarChar, 1000).Value = strCrseSubj3Prim;
					// Only the execute sits in this try: a database refusal is shown for that row,
					// and the loop moves on to the next.
					try
					{
						sqlCommand.ExecuteNonQuery();
						iSaveCounter++;
						txtSaveCounter.Text = iSaveCounter.ToString().Trim();
						// Refresh repaints the counter during the loop, which holds the UI thread
						// until every row is done.
						txtSaveCounter.Refresh();
					}
					catch (Exception ex)
					{
						string message = ex.Message;
						MessageBox.Show(message, "Error:  Unable to save Data from row " + iRecordCount, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				sqlConnection.Close();
			}
			catch (Exception ex2)
			{
				string message2 = ex2.Message;
				MessageBox.Show(message2, "Error: Unable to save test Data: 2", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Rewrites Afrikaans values to their English forms with 25 fixed UPDATE statements, run in
		/// turn on one connection. They cover every row in the table. Cases 1 to 15 need an exact
		/// match, so Title Mnr becomes Mr. Cases 16 to 25 match anywhere in the text, so a province
		/// value containing Vrystaat becomes Free State. Each statement's error is caught and
		/// dropped, so one failure does not stop the rest.
		/// </summary>
		private void ConvertAfrikaansValuesToEnglish()
		{
			SqlConnection sqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			sqlConnection.Open();
			string strSql = "";
			// The loop bound must equal the number of cases. A number with no case would leave
			// strSql holding the previous statement and run it again.
			for (int iStatement = 1; iStatement <= 25; iStatement++)
			{
				switch (iStatement)
				{
				case 1:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  Title = 'Mr.'  WHERE Title = 'Mnr' ";
					break;
				case 2:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  Title = 'Mrs.'  WHERE Title = 'Mev' ";
					break;
				case 3:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  Title = 'Miss.'  WHERE Title = 'Mej' ";
					break;
				case 4:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  Gender = 'Male'  WHERE Gender = 'Man' ";
					break;
				case 5:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  Gender = 'Female'  WHERE Gender = 'Vrou' ";
					break;
				case 6:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  SACitizenStatus = 'South African'  WHERE SACitizenStatus = 'SA' ";
					break;
				case 7:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  Nasionality = 'South African'  WHERE Nasionality = 'SA' ";
					break;
				case 8:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  MaritalStatus = 'Single'  WHERE MaritalStatus = 'Ongetroud' ";
					break;
				case 9:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  MaritalStatus = 'Married'  WHERE MaritalStatus = 'Getroud' ";
					break;
				case 10:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  MaritalStatus = 'Widowed'  WHERE MaritalStatus = 'Weduwee' ";
					break;
				case 11:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  MaritalStatus = 'Widowed'  WHERE MaritalStatus = 'Wewenaar' ";
					break;
				case 12:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  MaritalStatus = 'Divorced'  WHERE MaritalStatus = 'Geskei' ";
					break;
				case 13:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET  Disability = 'None'  WHERE Disability = 'Nee' ";
					break;
				case 14:
					// Two source values both map to White, so this case and the next are both
					// needed.
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET EthnicGroup = 'White'  WHERE EthnicGroup = 'Blank' ";
					break;
				case 15:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET EthnicGroup = 'White'  WHERE EthnicGroup = 'Wit' ";
					break;
				case 16:
					// From here LIKE with % on both sides replaces the whole value when the
					// Afrikaans name appears anywhere in it. ResidentialProvince and
					// PostBoxProvince get the same five mappings.
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET ResidentialProvince = 'Free State'  WHERE ResidentialProvince Like '%Vrystaat%' ";
					break;
				case 17:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET ResidentialProvince = 'Northern Cape'  WHERE ResidentialProvince Like '%Noord-Kaap%' ";
					break;
				case 18:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET ResidentialProvince = 'North West'  WHERE ResidentialProvince Like '%Noordwes%' ";
					break;
				case 19:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET ResidentialProvince = 'Western Cape'  WHERE ResidentialProvince Like '%Wes-Kaap%' ";
					break;
				case 20:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET ResidentialProvince = 'Eastern Cape'  WHERE ResidentialProvince Like '%Oos-Kaap%' ";
					break;
				case 21:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET PostBoxProvince = 'Free State'  WHERE PostBoxProvince Like '%Vrystaat%' ";
					break;
				case 22:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET PostBoxProvince = 'Northern Cape'  WHERE PostBoxProvince Like '%Noord-Kaap%' ";
					break;
				case 23:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET PostBoxProvince = 'North West'  WHERE PostBoxProvince Like '%Noordwes%' ";
					break;
				case 24:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET PostBoxProvince = 'Western Cape'  WHERE PostBoxProvince Like '%Wes-Kaap%' ";
					break;
				case 25:
					strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET PostBoxProvince = 'Eastern Cape'  WHERE PostBoxProvince Like '%Oos-Kaap%' ";
					break;
				}
				// A new command for each statement, over the shared connection.
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = strSql;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandType = CommandType.Text;
				try
				{
					sqlCommand.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					string message = ex.Message;
				}
			}
			sqlConnection.Close();
		}

		/// <summary>
		/// Marks every row of the current batch as passed: VerificationStatus becomes Pass, and
		/// VerificationUser holds the user reference and server date joined by " * ". Rows are
		/// found by the GUID in Course3Subjects, so this must run after SaveImportedData in the
		/// same click. A database error is shown in a message box.
		/// </summary>
		private void SaveVerificationStatus()
		{
			SqlConnection sqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			sqlConnection.Open();
			string strSql = "";
			strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister SET VerificationStatus  = @VerificationStatus                 ,VerificationUser = @VerificationUser                      WHERE Course3Subjects = @Course3Subjects                ";
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = strSql;
			sqlCommand.Connection = sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Parameters.Add("@VerificationStatus", SqlDbType.VarChar, 50).Value = "Pass";
			sqlCommand.Parameters.Add("@VerificationUser", SqlDbType.VarChar, 50).Value = clsProgramVariables.iUserRefIdKode + " * " + clsProgramVariables.dtExtracted_ServerDate;
			// strCrseSubj3Prim is the tag set at the start of the save click; the 50-character
			// size fits its 36 characters.
			sqlCommand.Parameters.Add("@Course3Subjects", SqlDbType.VarChar, 50).Value = strCrseSubj3Prim;
			try
			{
				sqlCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error SaveVerificationStatus", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			sqlConnection.Close();
		}

		/// <summary>
		/// Sets the current batch's ApplicationStatusOption to No Offer Assigned,
		/// ApplicationStatusEmail to a single space, and ApplicationStatusUser to the same user and
		/// date stamp. Rows are found by the batch GUID. Errors are caught and dropped.
		/// </summary>
		private void SaveSelectedOptionOffered()
		{
			SqlConnection sqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			sqlConnection.Open();
			string strSql = "";
			strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  SET ApplicationStatusOption = @ApplicationStatusOption   ,ApplicationStatusEmail = @ApplicationStatusEmail       ,ApplicationStatusUser = @ApplicationStatusUser           WHERE Course3Subjects = @Course3Subjects             ";
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = strSql;
			sqlCommand.Connection = sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Parameters.Add("@ApplicationStatusOption", SqlDbType.VarChar, 500).Value = "No Offer Assigned";
			sqlCommand.Parameters.Add("@ApplicationStatusEmail", SqlDbType.VarChar, 500).Value = " ";
			sqlCommand.Parameters.Add("@ApplicationStatusUser", SqlDbType.VarChar, 500).Value = clsProgramVariables.iUserRefIdKode + " * " + clsProgramVariables.dtExtracted_ServerDate;
			sqlCommand.Parameters.Add("@Course3Subjects", SqlDbType.VarChar, 50).Value = strCrseSubj3Prim;
			try
			{
				sqlCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				string message = ex.Message;
			}
			sqlConnection.Close();
		}

		/// <summary>
		/// Deletes every row whose Course3Subjects is longer than 23 characters. Save batches put a
		/// 36-character GUID there, so this removes the imported rows of every batch, not just the
		/// last. The success message appears whenever the DELETE runs, whatever number of rows it
		/// removed. An error is caught and dropped.
		/// </summary>
		private void btnDeleteImportedData_Click(object sender, EventArgs e)
		{
			SqlConnection sqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			sqlConnection.Open();
			string strSql = "";
			strSql = "DELETE FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  WHERE LEN(Course3Subjects) > 23 ";
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = strSql;
			sqlCommand.Connection = sqlConnection;
			sqlCommand.CommandType = CommandType.Text;
			try
			{
				sqlCommand.ExecuteNonQuery();
				MessageBox.Show("All Imported data was deleted", "Data Deleted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			catch (Exception ex)
			{
				string message = ex.Message;
			}
		}

		/// <summary>
		/// Runs the in-code import: builds table1, then inserts its rows. InitializeComponent hides
		/// this button.
		/// </summary>
		private void btnImportData_Click(object sender, EventArgs e)
		{
			ImportAPIdata();
			SaveExtractedData();
		}

		/// <summary>
		/// Builds table1 with a fixed list of string columns and one row of sample values. Any
		/// exception while the row is filled is shown in a message box, and the row is then not
		/// added.
		/// </summary>
		private void ImportAPIdata()
		{
			table1 = new DataTable("ApiApplicationData");
			table1.Columns.Add("Surname", typeof(string));
			table1.Columns.Add("Initials", typeof(string));
			table1.Columns.Add("FirstName", typeof(string));
			table1.Columns.Add("SecondName", typeof(string));
			table1.Columns.Add("ThirdName", typeof(string));
			table1.Columns.Add("NickName", typeof(string));
			table1.Columns.Add("CellPhone", typeof(string));
			table1.Columns.Add("EmailAddress", typeof(string));
			table1.Columns.Add("DateOfBirth", typeof(string));
			table1.Columns.Add("IdNumber", typeof(string));
			table1.Columns.Add("IDDocImage", typeof(string));
			table1.Columns.Add("IDImageType", typeof(string));
			table1.Columns.Add("StudyPermitImage", typeof(string));
			table1.Columns.Add("StudyPermitImageType", typeof(string));
			table1.Columns.Add("Title", typeof(string));
			table1.Columns.Add("Gender", typeof(string));
			table1.Columns.Add("SACitizenStatus", typeof(string));
			table1.Columns.Add("Nasionality", typeof(string));
			table1.Columns.Add("MaritalStatus", typeof(string));
			table1.Columns.Add("MaidenSurname", typeof(string));
			table1.Columns.Add("Disability", typeof(string));
			table1.Columns.Add("HomeLanguage", typeof(string));
			table1.Columns.Add("EthnicGroup", typeof(string));
			table1.Columns.Add("StreetAddress", typeof(string));
			table1.Columns.Add("ResidentialSuburb", typeof(string));
			table1.Columns.Add("ResidentialTown", typeof(string));
			table1.Columns.Add("ResidentialPostalCode", typeof(string));
			table1.Columns.Add("ResidentialProvince", typeof(string));
			table1.Columns.Add("ProofOfAddressImage", typeof(string));
			table1.Columns.Add("ProofOfAddressImageType", typeof(string));
			table1.Columns.Add("PostalAddress", typeof(string));
			table1.Columns.Add("PostalSuburb", typeof(string));
			table1.Columns.Add("PostalTown", typeof(string));
			table1.Columns.Add("PostalPostalCode", typeof(string));
			table1.Columns.Add("PostBoxProvince", typeof(string));
			table1.Columns.Add("RelationToNextOfKin", typeof(string));
			table1.Columns.Add("NextOfKinSurname", typeof(string));
			table1.Columns.Add("NextOfKinInitials", typeof(string));
			table1.Columns.Add("NextOfKinID", typeof(string));
			table1.Columns.Add("NextOfKinTitle", typeof(string));
			table1.Columns.Add("NextOfKinAddress", typeof(string));
			table1.Columns.Add("NextOfKinCellphone", typeof(string));
			table1.Columns.Add("NextOfKinEmail", typeof(string));
			table1.Columns.Add("ShirtSize", typeof(string));
			table1.Columns.Add("Accomodation", typeof(string));
			table1.Columns.Add("FinancingTuitionFees", typeof(string));
			table1.Columns.Add("Allergies", typeof(string));
			table1.Columns.Add("MedicalAid", typeof(string));
			table1.Columns.Add("ServeInLeadershipRole", typeof(string));
			table1.Columns.Add("SportsParticipation", typeof(string));
			table1.Columns.Add("CulturalActivities", typeof(string));
			table1.Columns.Add("Hobbies", typeof(string));
			table1.Columns.Add("GeneralInformation", typeof(string));
			table1.Columns.Add("ReasonForApplingAtThisCollege", typeof(string));
			table1.Columns.Add("SchoolGradePassed", typeof(string));
			table1.Columns.Add("SchoolAttended", typeof(string));
			table1.Columns.Add("YearSchoolAttended", typeof(string));
			table1.Columns.Add("SchoolSubjectsAndMark", typeof(string));
			table1.Columns.Add("SchoolSchoolCertificateImage", typeof(string));
			table1.Columns.Add("SchoolCertificateImageType", typeof(string));
			table1.Columns.Add("Qualification", typeof(string));
			table1.Columns.Add("QualificationSubjects", typeof(string));
			table1.Columns.Add("QualificationSector", typeof(string));
			table1.Columns.Add("QualNameInstitutionAttended", typeof(string));
			table1.Columns.Add("YearQualObtained", typeof(string));
			table1.Columns.Add("QualificationImage", typeof(string));
			table1.Columns.Add("QualImageType", typeof(string));
			table1.Columns.Add("AdmissionPointScore", typeof(string));
			table1.Columns.Add("RegistrationYear", typeof(string));
			table1.Columns.Add("ExamMonth1", typeof(string));
			table1.Columns.Add("Course1Subjects", typeof(string));
			table1.Columns.Add("ExamMonth2", typeof(string));
			table1.Columns.Add("Course2Subjects", typeof(string));
			table1.Columns.Add("ExamMonth3", typeof(string));
			table1.Columns.Add("Course3Subjects", typeof(string));
			// The sort applies only to the default view. SaveExtractedData walks table1.Rows,
			// which keep insert order.
			table1.DefaultView.Sort = "[Surname] DESC, [Initials] ASC";
			try
			{
				// Columns not set here stay DBNull. Where SaveExtractedData reads them through
				// ToString, they become empty text.
				DataRow dataRow = table1.NewRow();
				dataRow["Surname"] = "Sampleton";
				dataRow["Initials"] = "SA";
				dataRow["FirstName"] = "Sam";
				dataRow["SecondName"] = "Alex";
				dataRow["ThirdName"] = "";
				dataRow["NickName"] = "Sam";
				dataRow["CellPhone"] = "0820000000";
				dataRow["EmailAddress"] = "applicant@mail.example";
				dataRow["DateOfBirth"] = "1960-01-01";
				dataRow["IdNumber"] = "6001015000088";
				dataRow["IDDocImage"] = "iVBORw0KGgoAAAANSUhEUgAAAC4AAAATCAYAAADvXT9EAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsIAAA7CARUoSoAAAAGZSURBVEhL7ZYxkoIwFIZ/9ixg4XiC5ARKY8URoJTGznI7m1CuR7DaRjiBnMCxEO6C70lYCIsz0dllxhm/mcAjCe/9SV4ycSoCL8iHfr8cb+Fj86TwEol04DgSSamrRuaO8AyRw8Iish6l+dcs8o9H+H+pIhQKOrD40CqUQB57cKLHp+Ee9sKzqJ1BucVZV9vgro5IQzJ2C7Ta+yvTS7sygey098dsKZyCLHbtLG5IQ66bLPGm4vY+XVgdi15ghxDpbVUKKJEj9hrx1O7FyH9WLQU+E9pZLXbCs28KQroDHy5/z9cUiA173MlMW0TjT60xv1W48AN2mGN/IHn9eNTr67jSdo2V8PJy0tbzdH0M+esOrGmfTbpSTayEG7P1JMWZc0sg8N1Bf0Ni67Qaxi5VvCmFpIXcH+o8y7aIH8jxMpHgLYJwgxXrmi8puzv+6HnYs8MQS8od1w/MeJzz0sxxPq4GSCtyTJevkCxNGvJlrC5CVakSZItK0e4xaf41i+h3LFRF4jp9OrEYo/13nPftcGzewsfmRYUDV5axB2e9tS3TAAAAAElFTkSuQmCC";
				dataRow["IDImageType"] = "jpg";
				dataRow["Title"] = "Mr.";
				dataRow["Gender"] = "Male";
				dataRow["SACitizenStatus"] = "South African";
				dataRow["Nasionality"] = "South African";
				dataRow["MaritalStatus"] = "Single";
				dataRow["MaidenSurname"] = "";
				dataRow["Disability"] = "None";
				dataRow["HomeLanguage"] = "Afrikaans";
				dataRow["EthnicGroup"] = "White";
				// Postal code values join a four-digit code and a town as code, space, hyphen,
				// space, town. SaveExtractedData splits them by position.
				dataRow["ResidentialPostalCode"] = "0081 - GLENWOOD";
				dataRow["StreetAddress"] = "1 Sample str";
				dataRow["ResidentialSuburb"] = "se5";
				dataRow["ResidentialProvince"] = "Mpumalanga";
				dataRow["ProofOfAddressImage"] = "iVBORw0KGgoAAAANSUhEUgAAAD4AAAAUCAIAAABalBlDAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAAGGSURBVEhL7ZY9coMwEIWlnAVcZHwCOAF2k8pHwK0PkDIdDZTQpXXlxnADTuBxEbgL2V0Jgf7SJBPsGb7CSE+76Fm78pgPw8Cekxf5fEJW60vwG+t9EXPO46KX8xGf/sf8YF04AI6NVB4Lv/X+em5ZFEWMVZeH9O61Ts7T98+D6b05ilrwOLtLiXDqVLm4KGhNVE8VE5iaSmWrGtuKCfyuu6hTWEvrYehy8E6jSY/ybhxqE1sX2VO+9ja1xzy7y1N82oqFx7qWibuJ8VzXVny6ljxO9XPAGQ2mMMBWLNwN01wqyDvsAxgHe+yZ9nyF2vZfNxFg4NMl2w2+COjuLXxWO9kJO9iFSEq02p5CVKk/bMXCaZ2cj3k8POF+5D3YbCnAxKc7MY6yTFBMShxTVaoPugG2YuCyLs58tgHlk/fwVVWANRl9J8KnGyRvdJSZcYpwc8WFVUdgKw6kuxl6exKiR2dXConyGuUx0qkbzY2oOIFYkxsgMthWTNZ/jkuwWl+C1fr/w9g33pj2+6IqvpgAAAAASUVORK5CYII=";
				dataRow["ProofOfAddressImageType"] = "png";
				dataRow["PostBoxPostalCode"] = "0081 - GLENWOOD";
				dataRow["PostBoxAddress"] = "1 Sample str";
				dataRow["PostBoxSuburb"] = "se5";
				dataRow["PostBoxProvince"] = "Mpumalanga";
				dataRow["NextOfKinSurname"] = "Sampleton";
				dataRow["NextOfKinInitials"] = "SK";
				dataRow["NextOfKinID"] = "";
				dataRow["NextOfKinCellphone"] = "0620000000";
				dataRow["RelationToNextOfKin"] = "Mother";
				dataRow["NextOfKinTitle"] = "Mrs.";
				dataRow["NextOfKinEmail"] = "kin@mail.example";
				dataRow["NextOfKinAddress"] = "2 Sample ave~Sampleville~Sampletown~0000";
				dataRow["Qualification"] = "Grade 12";
				dataRow["QualificationSubjects"] = "";
				dataRow["QualificationSector"] = "School: Outside SA";
				dataRow["YearQualObtained"] = "2000";
				dataRow["QualificationImage"] = "iVBORw0KGgoAAAANSUhEUgAAACkAAAASCAIAAABJv2DPAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAAE6SURBVEhL7ZUxloIwEIbBs4AFzxPEE2jlDbYLJTR2W25ngy2nsCInMCfwUQh3wZlMAgnLvg1vdWn8ipAJif+fmeEZdl0XLMRKP5fgRdrteRuGYSp0OM03bZHCoZ7tudXrL8DRRrf7khUNNAHQFEzm8W/u/wDJKCqOC7zSIUArygwYGV5SYEzSLoVZcnb/hHVvcSlh5IcdhcjugD8r64bCKSBXX4kSRD2Zn/yzNGi395uezSLKrtcsUrP1Bsbb3btDBm066uLlp+/OPeZtBlbO4wRr5PhuagmjU4YRkHKQpMJadffC0o6yTzgs8w/zXYkUb8KKI0pTWsoLllOccvTUw5IYRuqXOaBhC2pQF9Ou/b1YUeE2aurhtpzDlBa9+nysPcJYMd/OU7FyPgV08ewyevP+H/t/ltMOggd/uWeqdpjl4wAAAABJRU5ErkJggg==";
				dataRow["QualImageType"] = "png";
				dataRow["RegistrationYear"] = "2023";
				dataRow["ExamMonth1"] = "Semester 1: June Examination";
				dataRow["Course1Subjects"] = "50401000 * 04090454 * 04090484 * 04090524 * 04090544";
				dataRow["Course2Subjects"] = "";
				dataRow["Course3Subjects"] = "";
				table1.Rows.Add(dataRow);
			}
			catch (Exception ex)
			{
				string message = ex.Message;
				MessageBox.Show(message, "Error: Unable to save test Data: 1", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Inserts each row of table1 with the same column list as SaveImportedData. The table name
		/// has no database prefix, so it resolves in the connection's current database. Values are
		/// converted directly, with no fallback for blank or malformed text, and a conversion that
		/// throws ends the loop through the outer catch. Each successful insert shows its own
		/// message box.
		/// </summary>
		private void SaveExtractedData()
		{
			string s = Guid.NewGuid().ToString();
			try
			{
				SqlConnection sqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				sqlConnection.Open();
				string strSql = "";
				foreach (DataRow row in table1.Rows)
				{
					strSql = "INSERT INTO OnlineApplicationToRegister  (   Surname ,Initials ,FirstName ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress  ,DateOfBirth ,IdNumber ,IDDocImage ,IDImageType ,Title ,Gender ,SACitizenStatus  ,Nasionality ,MaritalStatus ,MaidenSurname ,Disability ,HomeLanguage ,EthnicGroup  ,StreetAddress ,ResidentialSuburb ,ResidentialTown ,ResidentialPostalCode ,ResidentialProvince   ,ProofOfAddressImage ,ProofOfAddressImageType  ,PostalAddress ,PostalSuburb ,PostalTown ,PostalPostalCode ,PostBoxProvince   ,NextOfKinSurname ,NextOfKinInitials ,NextOfKinCellphone ,NextOfKinID ,RelationToNextOfKin ,NextOfKinTitle ,NextOfKinEmail ,NextOfKinAddress   ,ShirtSize, Accomodation, FinancingTuitionFees, Allergies, MedicalAid, ServeInLeadershipRole, SportsParticipation, CulturalActivities, Hobbies, ReasonForApplingAtThisCollege ,SchoolGradePassed, SchoolAttended, YearSchoolAttended, SchoolSubjectsAndMark, SchoolSchoolCertificateImage, SchoolCertificateImageType  ,Qualification ,QualificationSubjects ,QualificationSector, QualNameInstitutionAttended, YearQualObtained ,QualificationImage ,QualImageType  ,AdmissionPointScore, RegistrationYear ,ExamMonth1 ,Course1Subjects ,ExamMonth2 ,Course2Subjects ,Course3Subjects )    VALUES (   @Surname ,@Initials ,@FirstName ,@SecondName ,@ThirdName ,@NickName ,@CellPhone ,@EmailAddress  ,@DateOfBirth ,@IdNumber ,@IDDocImage ,@IDImageType ,@Title ,@Gender ,@SACitizenStatus  ,@Nasionality ,@MaritalStatus ,@MaidenSurname ,@Disability ,@HomeLanguage ,@EthnicGroup  ,@StreetAddress ,@ResidentialSuburb ,@ResidentialTown ,@ResidentialPostalCode ,@ResidentialProvince   ,@ProofOfAddressImage ,@ProofOfAddressImageType  ,@PostalAddress ,@PostalSuburb ,@PostalTown ,@PostalPostalCode ,@PostBoxProvince   ,@NextOfKinSurname ,@NextOfKinInitials ,@NextOfKinCellphone ,@NextOfKinID ,@RelationToNextOfKin ,@NextOfKinTitle ,@NextOfKinEmail ,@NextOfKinAddress  ,@ShirtSize, @Accomodation, @FinancingTuitionFees, @Allergies, @MedicalAid, @ServeInLeadershipRole, @SportsParticipation, @CulturalActivities, @Hobbies, @ReasonForApplingAtThisCollege  ,@SchoolGradePassed, @SchoolAttended, @YearSchoolAttended, @SchoolSubjectsAndMark, @SchoolSchoolCertificateImage, @SchoolCertificateImageType  ,@Qualification ,@QualificationSubjects ,@QualificationSector ,@QualNameInstitutionAttended, @YearQualObtained ,@QualificationImage ,@QualImageType  ,@AdmissionPointScore, @RegistrationYear ,@ExamMonth1 ,@Course1Subjects ,@ExamMonth2 ,@Course2Subjects ,@Course3Subjects ) ";
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.CommandText = strSql;
					sqlCommand.Connection = sqlConnection;
					sqlCommand.CommandType = CommandType.Text;
					sqlCommand.Parameters.Add("@PrimkeyNA", SqlDbType.UniqueIdentifier).Value = new Guid(s);
					sqlCommand.Parameters.Add("@Surname", SqlDbType.VarChar).Value = row["Surname"].ToString();
					sqlCommand.Parameters.Add("@Initials", SqlDbType.VarChar).Value = row["Initials"].ToString();
					sqlCommand.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = row["FirstName"].ToString();
					sqlCommand.Parameters.Add("@SecondName", SqlDbType.VarChar).Value = row["SecondName"].ToString();
					sqlCommand.Parameters.Add("@ThirdName", SqlDbType.VarChar).Value = row["ThirdName"].ToString();
					sqlCommand.Parameters.Add("@NickName", SqlDbType.VarChar).Value = row["NickName"].ToString();
					sqlCommand.Parameters.Add("@CellPhone", SqlDbType.VarChar).Value = row["CellPhone"].ToString();
					sqlCommand.Parameters.Add("@EmailAddress", SqlDbType.VarChar).Value = row["EmailAddress"].ToString();
					// Convert.ToDateTime uses the current culture. The sample's ISO form,
					// 1960-01-01, parses under it.
					sqlCommand.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = Convert.ToDateTime(row["DateOfBirth"].ToString());
					sqlCommand.Parameters.Add("@IdNumber", SqlDbType.VarChar).Value = row["IdNumber"].ToString();
					if (row["IDDocImage"].ToString().Length < 10)
					{
						sqlCommand.Parameters.Add("@IDDocImage", SqlDbType.VarBinary).Value = DBNull.Value;
					}
					else
					{
						sqlCommand.Parameters.Add("@IDDocImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(row["IDDocImage"].ToString());
					}
					sqlCommand.Parameters.Add("@IDImageType", SqlDbType.VarChar).Value = row["IDImageType"].ToString();
					sqlCommand.Parameters.Add("@Title", SqlDbType.VarChar).Value = row["Title"].ToString();
					sqlCommand.Parameters.Add("@Gender", SqlDbType.VarChar).Value = row["Gender"].ToString();
					sqlCommand.Parameters.Add("@SACitizenStatus", SqlDbType.VarChar).Value = row["SACitizenStatus"].ToString();
					sqlCommand.Parameters.Add("@Nasionality", SqlDbType.VarChar).Value = row["Nasionality"].ToString();
					sqlCommand.Parameters.Add("@MaritalStatus", SqlDbType.VarChar).Value = row["MaritalStatus"].ToString();
					sqlCommand.Parameters.Add("@MaidenSurname", SqlDbType.VarChar).Value = row["MaidenSurname"].ToString();
					sqlCommand.Parameters.Add("@Disability", SqlDbType.VarChar).Value = row["Disability"].ToString();
					sqlCommand.Parameters.Add("@HomeLanguage", SqlDbType.VarChar).Value = row["HomeLanguage"].ToString();
					sqlCommand.Parameters.Add("@EthnicGroup", SqlDbType.VarChar).Value = row["EthnicGroup"].ToString();
					sqlCommand.Parameters.Add("@StreetAddress", SqlDbType.VarChar).Value = row["StreetAddress"].ToString();
					sqlCommand.Parameters.Add("@ResidentialSuburb", SqlDbType.VarChar).Value = row["ResidentialSuburb"].ToString();
					sqlCommand.Parameters.Add("@ResidentialTown", SqlDbType.VarChar).Value = row["ResidentialTown"].ToString().ToUpper();
					// The first four characters are the postal code: 0081 - GLENWOOD gives 0081.
					// Text shorter than four characters throws.
					sqlCommand.Parameters.Add("@ResidentialPostalCode", SqlDbType.VarChar).Value = row["ResidentialPostalCode"].ToString().Substring(0, 4);
					sqlCommand.Parameters.Add("@ResidentialProvince", SqlDbType.VarChar).Value = row["ResidentialProvince"].ToString();
					if (row["ProofOfAddressImage"].ToString().Length < 10)
					{
						sqlCommand.Parameters.Add("@ProofOfAddressImage", SqlDbType.VarBinary).Value = DBNull.Value;
					}
					else
					{
						sqlCommand.Parameters.Add("@ProofOfAddressImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(row["ProofOfAddressImage"].ToString());
					}
					sqlCommand.Parameters.Add("@ProofOfAddressImageType", SqlDbType.VarChar).Value = row["ProofOfAddressImageType"].ToString();
					sqlCommand.Parameters.Add("@PostalAddress", SqlDbType.VarChar).Value = row["PostBoxAddress"].ToString();
					sqlCommand.Parameters.Add("@PostalSuburb", SqlDbType.VarChar).Value = row["PostBoxSuburb"].ToString();
					// The town is everything from index 7 on, upper-cased. In 0081 - GLENWOOD,
					// indexes 0 to 3 hold the code and 4 to 6 hold space, hyphen and space, which
					// leaves GLENWOOD. Text shorter than seven characters throws.
					sqlCommand.Parameters.Add("@PostalTown", SqlDbType.VarChar).Value = row["PostBoxPostalCode"].ToString().Substring(7, row["PostBoxPostalCode"].ToString().Length - 7).ToUpper();
					sqlCommand.Parameters.Add("@PostalPostalCode", SqlDbType.VarChar).Value = row["PostBoxPostalCode"].ToString().Substring(0, 4);
					sqlCommand.Parameters.Add("@PostBoxProvince", SqlDbType.VarChar).Value = row["PostBoxProvince"].ToString();
					sqlCommand.Parameters.Add("@NextOfKinSurname", SqlDbType.VarChar).Value = row["NextOfKinSurname"].ToString();
					sqlCommand.Parameters.Add("@NextOfKinInitials", SqlDbType.VarChar).Value = row["NextOfKinInitials"].ToString();
					sqlCommand.Parameters.Add("@NextOfKinCellphone", SqlDbType.VarChar).Value = row["NextOfKinCellphone"].ToString();
					sqlCommand.Parameters.Add("@NextOfKinID", SqlDbType.VarChar).Value = row["NextOfKinID"].ToString();
					sqlCommand.Parameters.Add("@RelationToNextOfKin", SqlDbType.VarChar).Value = row["RelationToNextOfKin"].ToString();
					sqlCommand.Parameters.Add("@NextOfKinTitle", SqlDbType.VarChar).Value = row["NextOfKinTitle"].ToString();
					sqlCommand.Parameters.Add("@NextOfKinEmail", SqlDbType.VarChar).Value = row["NextOfKinEmail"].ToString();
					sqlCommand.Parameters.Add("@NextOfKinAddress", SqlDbType.VarChar).Value = row["NextOfKinAddress"].ToString();
					sqlCommand.Parameters.Add("@ShirtSize", SqlDbType.VarChar, 50).Value = row["ShirtSize"].ToString();
					sqlCommand.Parameters.Add("@Accomodation", SqlDbType.VarChar, 100).Value = row["Accomodation"].ToString();
					sqlCommand.Parameters.Add("@FinancingTuitionFees", SqlDbType.VarChar, 100).Value = row["FinancingTuitionFees"].ToString();
					sqlCommand.Parameters.Add("@Allergies", SqlDbType.VarChar, 250).Value = row["Allergies"].ToString();
					sqlCommand.Parameters.Add("@MedicalAid", SqlDbType.VarChar, 250).Value = row["MedicalAid"].ToString();
					sqlCommand.Parameters.Add("@ServeInLeadershipRole", SqlDbType.VarChar, 250).Value = row["ServeInLeadershipRole"].ToString();
					sqlCommand.Parameters.Add("@SportsParticipation", SqlDbType.VarChar, 250).Value = row["SportsParticipation"].ToString();
					sqlCommand.Parameters.Add("@CulturalActivities", SqlDbType.VarChar, 250).Value = row["CulturalActivities"].ToString();
					sqlCommand.Parameters.Add("@Hobbies", SqlDbType.VarChar, 250).Value = row["Hobbies"].ToString();
					sqlCommand.Parameters.Add("@ReasonForApplingAtThisCollege", SqlDbType.VarChar, 250).Value = row["ReasonForApplingAtThisCollege"].ToString();
					sqlCommand.Parameters.Add("@SchoolGradePassed", SqlDbType.VarChar, 50).Value = row["SchoolGradePassed"].ToString();
					sqlCommand.Parameters.Add("@SchoolAttended", SqlDbType.VarChar, 100).Value = row["SchoolAttended"].ToString();
					sqlCommand.Parameters.Add("@YearSchoolAttended", SqlDbType.VarChar, 4).Value = row["YearSchoolAttended"].ToString();
					sqlCommand.Parameters.Add("@SchoolSubjectsAndMark", SqlDbType.VarChar, 500).Value = row["SchoolSubjectsAndMark"].ToString();
					if (row["SchoolSchoolCertificateImage"].ToString().Length < 10)
					{
						sqlCommand.Parameters.Add("@SchoolSchoolCertificateImage", SqlDbType.VarBinary).Value = DBNull.Value;
					}
					else
					{
						sqlCommand.Parameters.Add("@SchoolSchoolCertificateImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(row["SchoolSchoolCertificateImage"].ToString());
					}
					sqlCommand.Parameters.Add("@SchoolCertificateImageType", SqlDbType.VarChar, 20).Value = row["SchoolCertificateImageType"].ToString();
					sqlCommand.Parameters.Add("@Qualification", SqlDbType.VarChar, 100).Value = row["Qualification"].ToString();
					sqlCommand.Parameters.Add("@QualificationSubjects", SqlDbType.VarChar, 1500).Value = row["QualificationSubjects"].ToString();
					sqlCommand.Parameters.Add("@QualificationSector", SqlDbType.VarChar, 100).Value = row["QualificationSector"].ToString();
					sqlCommand.Parameters.Add("@QualNameInstitutionAttended", SqlDbType.VarChar, 150).Value = row["QualNameInstitutionAttended"].ToString();
					sqlCommand.Parameters.Add("@YearQualObtained", SqlDbType.Int).Value = Convert.ToInt32(row["YearQualObtained"].ToString());
					if (row["QualificationImage"].ToString().Length < 10)
					{
						sqlCommand.Parameters.Add("@QualificationImage", SqlDbType.VarBinary).Value = DBNull.Value;
					}
					else
					{
						sqlCommand.Parameters.Add("@QualificationImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(row["QualificationImage"].ToString());
					}
					sqlCommand.Parameters.Add("@QualImageType", SqlDbType.VarChar, 20).Value = row["QualImageType"].ToString();
					// The stored object is converted directly, not its text, so a DBNull value
					// cannot convert and throws.
					sqlCommand.Parameters.Add("@AdmissionPointScore", SqlDbType.Int).Value = Convert.ToInt32(row["AdmissionPointScore"]);
					sqlCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(row["RegistrationYear"].ToString());
					sqlCommand.Parameters.Add("@ExamMonth1", SqlDbType.VarChar, 50).Value = row["ExamMonth1"].ToString();
					sqlCommand.Parameters.Add("@Course1Subjects", SqlDbType.VarChar, 1000).Value = row["Course1Subjects"].ToString();
					sqlCommand.Parameters.Add("@ExamMonth2", SqlDbType.VarChar, 50).Value = row["ExamMonth2"].ToString();
					sqlCommand.Parameters.Add("@Course2Subjects", SqlDbType.VarChar, 1000).Value = row["Course2Subjects"].ToString();
					// Course3Subjects takes the row's own value here, not a batch GUID. These rows
					// are found by the tag-based updates or the delete only if that value happens
					// to match their condition.
					sqlCommand.Parameters.Add("@Course3Subjects", SqlDbType.VarChar, 1000).Value = row["Course3Subjects"].ToString();
					try
					{
						sqlCommand.ExecuteNonQuery();
						MessageBox.Show("New Data saved", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					catch (Exception ex)
					{
						string message = ex.Message;
						MessageBox.Show(message, "Error: Unable to save test Data: 1", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				sqlConnection.Close();
			}
			catch (Exception ex2)
			{
				string message2 = ex2.Message;
				MessageBox.Show(message2, "Error: Unable to save test Data: 2", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Disposes the designer container, which owns timer1, before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. It switches timer1 on, which runs the list setup in timer1_Tick, and
		/// hides the import and delete buttons. The year and exam-month boxes become drop-down
		/// lists, so their Text is always one of their items or empty. The exam-month list starts
		/// with short codes, which timer1_Tick follows with longer texts, and the editable
		/// sheet-name box offers Sheet1 and Sheet2.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnImportData = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.cboYear = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnMapFilePath = new System.Windows.Forms.Button();
			this.txtFilePath = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.cboImportSpreadsheetName = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnDeleteImportedData = new System.Windows.Forms.Button();
			this.chkMakeOffer = new System.Windows.Forms.CheckBox();
			this.chkPassValidation = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtSaveCounter = new System.Windows.Forms.TextBox();
			this.btnSaveImportedData = new System.Windows.Forms.Button();
			this.btnShowDataOnScreen = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.txtLastRowInSpreadsheet = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			this.btnImportData.Location = new System.Drawing.Point(13, 575);
			this.btnImportData.Name = "btnImportData";
			this.btnImportData.Size = new System.Drawing.Size(195, 51);
			this.btnImportData.TabIndex = 0;
			this.btnImportData.Text = "Import Data";
			this.btnImportData.UseVisualStyleBackColor = true;
			this.btnImportData.Visible = false;
			this.btnImportData.Click += new System.EventHandler(btnImportData_Click);
			this.Label2.Location = new System.Drawing.Point(9, 70);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(97, 16);
			this.Label2.TabIndex = 47;
			this.Label2.Text = "Exam Month";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExamMonth.FormattingEnabled = true;
			this.cboExamMonth.Items.AddRange(new object[30]
			{
				"06B",
				"11B",
				"",
				"04E",
				"08E",
				"11E",
				"",
				"01U",
				"02U",
				"03U",
				"04U",
				"05U",
				"06U",
				"07U",
				"08U",
				"09U",
				"10U",
				"11U",
				"",
				"01S",
				"02S",
				"03S",
				"04S",
				"05S",
				"06S",
				"07S",
				"08S",
				"09S",
				"10S",
				"11S"
			});
			this.cboExamMonth.Location = new System.Drawing.Point(12, 89);
			this.cboExamMonth.MaxDropDownItems = 20;
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(77, 21);
			this.cboExamMonth.TabIndex = 46;
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(timer1_Tick);
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Location = new System.Drawing.Point(12, 36);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(53, 21);
			this.cboYear.TabIndex = 156;
			this.label1.Location = new System.Drawing.Point(9, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 13);
			this.label1.TabIndex = 157;
			this.label1.Text = "Registration Year";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMapFilePath.BackColor = System.Drawing.Color.Lime;
			this.btnMapFilePath.Location = new System.Drawing.Point(12, 116);
			this.btnMapFilePath.Name = "btnMapFilePath";
			this.btnMapFilePath.Size = new System.Drawing.Size(195, 41);
			this.btnMapFilePath.TabIndex = 158;
			this.btnMapFilePath.Text = "Browse Path to csv-text file";
			this.btnMapFilePath.UseVisualStyleBackColor = false;
			this.btnMapFilePath.Click += new System.EventHandler(btnMapFilePath_Click);
			this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFilePath.Location = new System.Drawing.Point(12, 192);
			this.txtFilePath.Multiline = true;
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.ReadOnly = true;
			this.txtFilePath.Size = new System.Drawing.Size(196, 67);
			this.txtFilePath.TabIndex = 159;
			this.Label4.Location = new System.Drawing.Point(9, 173);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(288, 16);
			this.Label4.TabIndex = 160;
			this.Label4.Text = "Path To Excel File";
			this.cboImportSpreadsheetName.FormattingEnabled = true;
			this.cboImportSpreadsheetName.Items.AddRange(new object[2]
			{
				"Sheet1",
				"Sheet2"
			});
			this.cboImportSpreadsheetName.Location = new System.Drawing.Point(12, 341);
			this.cboImportSpreadsheetName.MaxDropDownItems = 20;
			this.cboImportSpreadsheetName.Name = "cboImportSpreadsheetName";
			this.cboImportSpreadsheetName.Size = new System.Drawing.Size(196, 21);
			this.cboImportSpreadsheetName.TabIndex = 162;
			this.label3.Location = new System.Drawing.Point(9, 322);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(167, 16);
			this.label3.TabIndex = 163;
			this.label3.Text = "Import Sheet Name";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.panel1.Controls.Add(this.btnDeleteImportedData);
			this.panel1.Controls.Add(this.chkMakeOffer);
			this.panel1.Controls.Add(this.chkPassValidation);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.txtSaveCounter);
			this.panel1.Controls.Add(this.btnSaveImportedData);
			this.panel1.Controls.Add(this.btnShowDataOnScreen);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.txtLastRowInSpreadsheet);
			this.panel1.Controls.Add(this.btnMapFilePath);
			this.panel1.Controls.Add(this.btnImportData);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.cboExamMonth);
			this.panel1.Controls.Add(this.cboImportSpreadsheetName);
			this.panel1.Controls.Add(this.Label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtFilePath);
			this.panel1.Controls.Add(this.cboYear);
			this.panel1.Controls.Add(this.Label4);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(233, 629);
			this.panel1.TabIndex = 164;
			this.btnDeleteImportedData.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.btnDeleteImportedData.Enabled = false;
			this.btnDeleteImportedData.Location = new System.Drawing.Point(13, 523);
			this.btnDeleteImportedData.Name = "btnDeleteImportedData";
			this.btnDeleteImportedData.Size = new System.Drawing.Size(194, 46);
			this.btnDeleteImportedData.TabIndex = 172;
			this.btnDeleteImportedData.Text = "Delete Imported data";
			this.btnDeleteImportedData.UseVisualStyleBackColor = false;
			this.btnDeleteImportedData.Visible = false;
			this.btnDeleteImportedData.Click += new System.EventHandler(btnDeleteImportedData_Click);
			this.chkMakeOffer.AutoSize = true;
			this.chkMakeOffer.Location = new System.Drawing.Point(110, 59);
			this.chkMakeOffer.Name = "chkMakeOffer";
			this.chkMakeOffer.Size = new System.Drawing.Size(112, 17);
			this.chkMakeOffer.TabIndex = 171;
			this.chkMakeOffer.Text = "No Offer Assigned";
			this.chkMakeOffer.UseVisualStyleBackColor = true;
			this.chkPassValidation.AutoSize = true;
			this.chkPassValidation.Location = new System.Drawing.Point(110, 36);
			this.chkPassValidation.Name = "chkPassValidation";
			this.chkPassValidation.Size = new System.Drawing.Size(98, 17);
			this.chkPassValidation.TabIndex = 170;
			this.chkPassValidation.Text = "Pass Validation";
			this.chkPassValidation.UseVisualStyleBackColor = true;
			this.label6.Location = new System.Drawing.Point(12, 431);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(77, 13);
			this.label6.TabIndex = 169;
			this.label6.Text = "Save Counter";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtSaveCounter.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtSaveCounter.Location = new System.Drawing.Point(95, 428);
			this.txtSaveCounter.Name = "txtSaveCounter";
			this.txtSaveCounter.ReadOnly = true;
			this.txtSaveCounter.Size = new System.Drawing.Size(69, 20);
			this.txtSaveCounter.TabIndex = 168;
			this.btnSaveImportedData.Location = new System.Drawing.Point(12, 464);
			this.btnSaveImportedData.Name = "btnSaveImportedData";
			this.btnSaveImportedData.Size = new System.Drawing.Size(196, 51);
			this.btnSaveImportedData.TabIndex = 167;
			this.btnSaveImportedData.Text = "Save Imported Data";
			this.btnSaveImportedData.UseVisualStyleBackColor = true;
			this.btnSaveImportedData.Click += new System.EventHandler(btnSaveImportedData_Click);
			this.btnShowDataOnScreen.Location = new System.Drawing.Point(12, 379);
			this.btnShowDataOnScreen.Name = "btnShowDataOnScreen";
			this.btnShowDataOnScreen.Size = new System.Drawing.Size(196, 43);
			this.btnShowDataOnScreen.TabIndex = 166;
			this.btnShowDataOnScreen.Text = "Show Data On Screen";
			this.btnShowDataOnScreen.UseVisualStyleBackColor = true;
			this.btnShowDataOnScreen.Click += new System.EventHandler(btnShowDataOnScreen_Click);
			this.label5.Location = new System.Drawing.Point(10, 269);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(166, 16);
			this.label5.TabIndex = 165;
			this.label5.Text = "Last row In spreadsheet";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLastRowInSpreadsheet.Location = new System.Drawing.Point(13, 288);
			this.txtLastRowInSpreadsheet.Name = "txtLastRowInSpreadsheet";
			this.txtLastRowInSpreadsheet.Size = new System.Drawing.Size(100, 20);
			this.txtLastRowInSpreadsheet.TabIndex = 164;
			this.panel2.Controls.Add(this.dataGridView1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(233, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(882, 629);
			this.panel2.TabIndex = 165;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(882, 629);
			this.dataGridView1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1115, 629);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Name = "frmStudentApplicationsImportData";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmStudentApplicationsImportData";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
