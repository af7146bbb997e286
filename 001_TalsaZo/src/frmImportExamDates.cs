/*
 * Imports a fixed-width exam-date text file into the ExamDates table. The user first picks a
 * course type, then the browse button opens the file dialog and runs the import, and the chosen
 * course type is written into every inserted row. Each line starting with "05" is cut into values
 * at fixed character positions, and the values are kept in instance fields from one line to the
 * next. A course record loads the course, a "04" record loads a subject of that course, a "06"
 * record loads paper names, and an "08" record loads exam dates and inserts one row. Records must
 * therefore arrive in that order, because later records are used only when their course code (and
 * subject code) match the ones stored earlier.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace TalsaZo
{
	public partial class frmImportExamDates : Form
	{
		/// <summary>
		/// These fields carry values across lines. Course values set by a "02" record stay in place
		/// for every later subject, paper and date record until the next "02" record replaces them.
		/// </summary>
		string ExamMonth;
		string SubjectsInCourse;
		string CourseDescription;
		string CourseCode;
		string CourseLevel;
		string CourseStartDate;
		string CourseEndDate;
		string EntryQualification;
		string SubjectDescription;
		string SubjectCode;
		string SubjectLevel;
		string CompulsaryIndicator;
		string MarkRequiredToPass;
		string CondoneMark;
		string NumberOfPapersInSubject;
		string PaperTypeNames1;
		string PaperTypeCodes1;
		string PaperTypeNames2;
		string PaperTypeCodes2;
		string PaperTypeNames3;
		string PaperTypeCodes3;
		string PaperTypeNames4;
		string PaperTypeCodes4;
		string PaperTypeNames5;
		string PaperTypeCodes5;
		string ExamDate1;
		string ExamTime1;
		string ExamDuration1;
		string ExamDate2;
		string ExamTime2;
		string ExamDuration2;
		string ExamDate3;
		string ExamTime3;
		string ExamDuration3;
		/// <summary>
		/// Counts every "05" line passed to ExtractDataFields, whether or not a block acts on it.
		/// It is never reset, so a second import on the same form continues the count.
		/// </summary>
		long RowCounter = 0;
		public frmImportExamDates()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The text box contents are passed unchanged to Process.Start, which opens them with the
		/// shell's default handler.
		/// </summary>
		private void btnOpenURL_Click(object sender, EventArgs e)
		{
			var url = txtExamDatesURL.Text;
			System.Diagnostics.Process.Start(url);
		}

		/// <summary>
		/// Enables the browse button for any non-empty course type. Choosing the blank entry again
		/// does not disable it.
		/// </summary>
		private void cboCourseType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboCourseType.Text != "")
			{
				btnMapFilePath.Enabled = true;
			}
		}

		/// <summary>
		/// The course type is checked first because it is stored in every inserted row. If the file
		/// dialog is cancelled, txtFilePath keeps any earlier path, and the import then runs on
		/// that earlier file.
		/// </summary>
		private void btnMapFilePath_Click(object sender, EventArgs e)
		{
            if (cboCourseType.Text == "")
            {
                MessageBox.Show("Please select a course type");
            }
            else
            {
                MapPathToFile();
                #region
                if (txtFilePath.Text == "")
                {
                    MessageBox.Show("Please select the file that must be imported");
                }
                else
                {
                    // The button stays disabled after an import until
                    // cboCourseType_SelectedIndexChanged re-enables it when a non-empty type is
                    // picked.
                    btnMapFilePath.Enabled = false;
                    // Runs synchronously on the UI thread, so the completion message appears only
                    // after every line has been read and inserted.
                    ImportDataFromTextFile();
                    MessageBox.Show("Data Extraction from text-File complete");
                }

            #endregion
            }
		}

		/// <summary>
		/// Configures the shared OpenFileDialog on each call and, on OK, copies the chosen path
		/// into txtFilePath. Exceptions are shown in a message box titled with the form caption and
		/// are not passed on.
		/// </summary>
		private void MapPathToFile()
		{
			try
			{
				var x = OpenFileDialog1;

				x.CheckFileExists = true;
				x.CheckPathExists = true;

				x.DefaultExt = "txt";
				x.DereferenceLinks = true;

				x.Filter = "Text File - Comma Seperated Values (*.txt)|*.txt";

				x.Multiselect = false;
				x.RestoreDirectory = true;

				x.ShowHelp = true;
				x.ShowReadOnly = false;

				x.Title = "Select a file to open";
				x.ValidateNames = true;

				if (x.ShowDialog() == DialogResult.OK)
				{
					string strSelectedItem;

					// The file is read by the name the dialog gave, as file names are
					// case-sensitive under Mono.
					strSelectedItem = x.FileName;
					txtFilePath.Text = strSelectedItem;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text);
			}
		}

		/// <summary>
		/// Empty lines are skipped and only lines beginning with "05" are parsed. There is no catch
		/// here, so an exception from opening the file or from parsing a record leaves this method
		/// and ends the import at that line.
		/// </summary>
		private void ImportDataFromTextFile()
		{
			string strTextFileName = txtFilePath.Text;
			string line;
			// The using block closes the reader even when a record throws part way through the
			// file.
			using (System.IO.StreamReader file = System.IO.File.OpenText(strTextFileName))
			{
				while ((line = file.ReadLine()) != null)
				{
					if (line != "")
					{
						if (line.Substring(0, 2) == "05")
						{
							ExtractDataFields(line);
						}
					}


				}
			}
		}


		private void ExtractDataFields(string strDataRecord)
		{

			string strDataFieldIdentifier = "";

			// Two-character codes at fixed offsets: positions 26-27 give the record kind, and
			// positions 36-37 qualify kind "00". Every "05" line must be at least 38 characters
			// long, or Substring throws.
			string gstrFieldIdentifier = strDataRecord.Substring(26, 2);
			string gstrRecordIdentifier = strDataRecord.Substring(36, 2);


			if (gstrFieldIdentifier == "00" & gstrRecordIdentifier == "02")
			{
				//https://www.tvetcolleges.co.za/data-dictionaries

				strDataFieldIdentifier = "02";
			}
			else if (gstrFieldIdentifier == "03")
			{
				strDataFieldIdentifier = "03";
			}
			else if (gstrFieldIdentifier == "04")
			{
				strDataFieldIdentifier = "04";
			}
			else if (gstrFieldIdentifier == "05")
			{
				strDataFieldIdentifier = "05";
			}
			else if (gstrFieldIdentifier == "06")
			{
				strDataFieldIdentifier = "06";
			}
			else if (gstrFieldIdentifier == "07")
			{
				strDataFieldIdentifier = "07";
			}
			else if (gstrFieldIdentifier == "08")
			{
				strDataFieldIdentifier = "08";
				//Date Extraction FIELD
			}


			//'Extract data for one course and its subjects offered during this exam month
			if (strDataFieldIdentifier == "02")
			{
				// Course header record: the course fields are cleared and then refilled from fixed
				// offsets. This record must be at least 183 characters long for the description
				// slice at 136-182.
				ExamMonth = "";
				SubjectsInCourse = "";
				CourseCode = "";
				CourseLevel = "";
				EntryQualification = "";
				CourseStartDate = "";
				CourseEndDate = "";
				CourseDescription = "";

				ExamMonth = strDataRecord.Substring(20, 6).Trim();
				SubjectsInCourse = strDataRecord.Substring(56, 2).Trim();
				CourseCode = strDataRecord.Substring(1, 8).Trim();
				// The level is the third character of the trimmed course code.
				CourseLevel = CourseCode.Substring(2, 1).Trim();

				EntryQualification = strDataRecord.Substring(70, 50).Trim();
				CourseStartDate = strDataRecord.Substring(120, 6).Trim();
				CourseEndDate = strDataRecord.Substring(126, 6).Trim();
				CourseDescription = strDataRecord.Substring(136, 47).Trim();
				//============ Course Start and End Date 
				if (CourseStartDate == "999999")
				{
					// "999999" marks an open-ended course. The start becomes 1980-12-31 and the
					// end becomes 2080-12-31.
					CourseStartDate = "1980-12-31";
				}
				else
				{
					// A yyyyMM value gets day 01, for example "202301" becomes "2023-01-01", and
					// TryParse then re-formats it to yyyy-MM-dd.
					CourseStartDate = CourseStartDate.Substring(0, 4) + "-" + CourseStartDate.Substring(4, 2) + "-01";
				}
				DateTime dtmTemp;
				if (DateTime.TryParse(CourseStartDate, out dtmTemp))
				{
					CourseStartDate = dtmTemp.ToString("yyyy-MM-dd");
				}
				else
				{
					// If the built string does not parse, for example with month "13", the start
					// date falls back to 1900-12-31.
					CourseStartDate = "1900-12-31";
				}

				//Format StartDate and Enddate
				if (CourseEndDate == "999999")
				{
					CourseEndDate = "2080-12-31";
				}
				else
				{
					// The day is fixed at 28 so that every month parses, for example "202302"
					// becomes "2023-02-28". If parsing fails, the end date falls back to
					// 2080-12-31.
					CourseEndDate = CourseEndDate.Substring(0, 4) + "-" + CourseEndDate.Substring(4, 2) + "-28";
				}
				DateTime dtmTemp2;
				if (DateTime.TryParse(CourseEndDate, out dtmTemp2))
				{
					CourseEndDate = dtmTemp2.ToString("yyyy-MM-dd");
				}
				else
				{
					CourseEndDate = "2080-12-31";
				}
			}
			// CourseCode was trimmed, while the slice it is compared with is not. A subject
			// therefore matches only when the raw 8 characters equal the stored code exactly.
			if (strDataFieldIdentifier == "04" & CourseCode == strDataRecord.Substring(1, 8))
			{
				SubjectDescription = "";
				SubjectCode = "";
				SubjectLevel = "";
				CompulsaryIndicator = "";
				NumberOfPapersInSubject = "";
				MarkRequiredToPass = "";
				CondoneMark = "";

				// The trimmed length decides how much of the description to take from position
				// 134. For example, a length of 160 takes characters 134-159, and a length of 184
				// or more takes 50 characters.
				int lngTemp = strDataRecord.Trim().Length;
				if (lngTemp < 184)
				{
					SubjectDescription = strDataRecord.Substring(134, lngTemp - 134).Trim();
				}
				else
				{
					SubjectDescription = strDataRecord.Substring(134, 50).Trim();
				}
				// SubjectCode is kept untrimmed so that the "06" and "08" comparisons against
				// Substring(18, 8) are exact. Its eighth character becomes SubjectLevel, which is
				// later converted with Convert.ToInt32.
				SubjectCode = strDataRecord.Substring(18, 8);
				SubjectLevel = SubjectCode.Substring(7, 1);

				CompulsaryIndicator = strDataRecord.Substring(76, 1);
				NumberOfPapersInSubject = strDataRecord.Substring(77, 2);
				MarkRequiredToPass = strDataRecord.Substring(84, 2);
				CondoneMark = strDataRecord.Substring(92, 2);
				// "1" becomes "Compulsary". Any other value, including a blank, becomes
				// "Optional".
				if (CompulsaryIndicator == "1")
				{
					CompulsaryIndicator = "Compulsary";
				}
				else
				{
					CompulsaryIndicator = "Optional";
				}
			}
			RowCounter++;
			// Refresh repaints the text box at once, because the import loop holds the UI thread
			// and would otherwise block repainting.
			txtDisplay.Text = RowCounter + "   " + CourseCode + "    " + strDataFieldIdentifier + "    " + SubjectDescription;
			txtDisplay.Refresh();


			// On every 100th record (100, 200, …) frmTimeWaster is shown modally with
			// iTimeInterval set to 2. Parsing resumes only after that dialog closes.
			if (RowCounter % 100 == 0)
			{
				frmTimeWaster objForm = new frmTimeWaster();
				objForm.iTimeInterval = 2;
				objForm.ShowDialog();
			}

			//07 is a repeat record for multiple paper subjects & not important
			if (strDataFieldIdentifier == "06" & CourseCode == strDataRecord.Substring(1, 8) & SubjectCode == strDataRecord.Substring(18, 8))
			{
				// Paper names sit in five 30-character slots starting at 28, 58, 88, 118 and 148.
				// A slot is taken in full if the trimmed length passes its end, in part if the
				// length ends inside it, and otherwise left empty. For example, a length of 100
				// fills slots 1 and 2, gives slot 3 characters 88-99, and leaves slots 4 and 5
				// empty.
				PaperTypeNames1 = "";
				PaperTypeNames2 = "";
				PaperTypeNames3 = "";
				PaperTypeNames4 = "";
				PaperTypeNames5 = "";

				int lngTemp = strDataRecord.Trim().Length;

				if (lngTemp > 58)
				{
					PaperTypeNames1 = strDataRecord.Substring(28, 30).Trim();
				}
				else
				{
					if (lngTemp > 28)
					{
						PaperTypeNames1 = strDataRecord.Substring(28, lngTemp - 28).Trim();
					}
				}

				lngTemp = strDataRecord.Trim().Length;
				if (lngTemp > 88)
				{
					PaperTypeNames2 = strDataRecord.Substring(58, 30).Trim();
				}
				else
				{
					if (lngTemp > 58)
					{
						PaperTypeNames2 = strDataRecord.Substring(58, lngTemp - 58).Trim();
					}
				}

				lngTemp = strDataRecord.Trim().Length;
				if (lngTemp > 118)
				{
					PaperTypeNames3 = strDataRecord.Substring(88, 30).Trim();
				}
				else
				{
					if (lngTemp > 88)
					{
						PaperTypeNames3 = strDataRecord.Substring(88, lngTemp - 88).Trim();
					}
				}


				lngTemp = strDataRecord.Trim().Length;
				if (lngTemp > 148)
				{
					PaperTypeNames4 = strDataRecord.Substring(118, 30).Trim();
				}
				else
				{
					if (lngTemp > 118)
					{
						PaperTypeNames4 = strDataRecord.Substring(118, lngTemp - 118).Trim();
					}
				}

				lngTemp = strDataRecord.Trim().Length;
				if (lngTemp > 178)
				{
					PaperTypeNames5 = strDataRecord.Substring(148, 30).Trim();
				}
				else
				{
					if (lngTemp > 148)
					{
						PaperTypeNames5 = strDataRecord.Substring(148, lngTemp - 148).Trim();
					}
				}

			}
			if (strDataFieldIdentifier == "07" & CourseCode == strDataRecord.Substring(1, 8) & SubjectCode == strDataRecord.Substring(18, 8))
			{

			}

			if (strDataFieldIdentifier == "08" & CourseCode == strDataRecord.Substring(1, 8) & SubjectCode == strDataRecord.Substring(18, 8))
			{

				// Date record: three date/time/duration triples are read, with dates at 28, 36 and
				// 44 (8 characters each), times at 68, 73 and 78 (5 each), and durations at 93, 98
				// and 103 (5 each). Five 2-character paper codes follow every 10 characters from
				// 118, so the record must be at least 160 characters long.
				ExamDate1 = "";
				ExamTime1 = "";
				ExamDuration1 = "0";

				ExamDate2 = "";
				ExamTime2 = "";
				ExamDuration2 = "0";

				ExamDate3 = "";
				ExamTime3 = "";
				ExamDuration3 = "0";

				PaperTypeCodes1 = "";
				PaperTypeCodes2 = "";
				PaperTypeCodes3 = "";
				PaperTypeCodes4 = "";
				PaperTypeCodes5 = "";



				ExamDate1 = strDataRecord.Substring(28, 8);
				ExamTime1 = strDataRecord.Substring(68, 5);
				ExamDuration1 = strDataRecord.Substring(93, 5);

				ExamDate2 = strDataRecord.Substring(36, 8);
				ExamTime2 = strDataRecord.Substring(73, 5);
				ExamDuration2 = strDataRecord.Substring(98, 5);

				ExamDate3 = strDataRecord.Substring(44, 8);
				ExamTime3 = strDataRecord.Substring(78, 5);
				ExamDuration3 = strDataRecord.Substring(103, 5);

				PaperTypeCodes1 = strDataRecord.Substring(118, 2);
				PaperTypeCodes2 = strDataRecord.Substring(128, 2);
				PaperTypeCodes3 = strDataRecord.Substring(138, 2);
				PaperTypeCodes4 = strDataRecord.Substring(148, 2);
				PaperTypeCodes5 = strDataRecord.Substring(158, 2);

				// A yyyyMMdd value gets hyphens, for example "20231025" becomes "2023-10-25".
				// "00000000" blanks that paper's date and time and sets its duration to "0".
				if (ExamDate1 != "00000000")
				{
					ExamDate1 = ExamDate1.Substring(0, 4) + "-" + ExamDate1.Substring(4, 2) + "-" + ExamDate1.Substring(6, 2);
				}
				else
				{
					ExamDate1 = "";
					ExamTime1 = "";
					ExamDuration1 = "0";
				}


				if (ExamDate2 != "00000000")
				{
					ExamDate2 = ExamDate2.Substring(0, 4) + "-" + ExamDate2.Substring(4, 2) + "-" + ExamDate2.Substring(6, 2);
				}
				else
				{
					ExamDate2 = "";
					ExamTime2 = "";
					ExamDuration2 = "0";
				}

				if (ExamDate3 != "00000000")
				{
					ExamDate3 = ExamDate3.Substring(0, 4) + "-" + ExamDate3.Substring(4, 2) + "-" + ExamDate3.Substring(6, 2);
				}
				else
				{
					ExamDate3 = "";
					ExamTime3 = "";
					ExamDuration3 = "0";
				}

				// One row is inserted per matching "08" record, using the latest course, subject
				// and paper-name values. Paper names are reset only by a "06" record, so a subject
				// without one reuses the names already held in the fields.
				SaveExtractedCoursSubjectData();
			}

		}

		/// <summary>
		/// Title-cases the three descriptions, opens a fresh connection per row, and inserts one
		/// row into the ExamDates table of the database named by strSqlServerDatabasePrefix plus
		/// "ChilliCollegeInfo". A failure to open the connection is not caught here.
		/// </summary>
		private void SaveExtractedCoursSubjectData()
		{

			clsValidateDescription objValidateDes = new clsValidateDescription();

			objValidateDes.TextToValidate = CourseDescription;
			objValidateDes.CapitalizeFirstLetterOfEveryWord();
			CourseDescription = objValidateDes.FormattedSentence;

			objValidateDes = new clsValidateDescription();
			objValidateDes.TextToValidate = SubjectDescription;
			objValidateDes.CapitalizeFirstLetterOfEveryWord();
			SubjectDescription = objValidateDes.FormattedSentence;

			objValidateDes = new clsValidateDescription();
			objValidateDes.TextToValidate = EntryQualification;
			objValidateDes.CapitalizeFirstLetterOfEveryWord();
			EntryQualification = objValidateDes.FormattedSentence;

			// Only EntryQualification is replaced with an empty string if the formatted result is
			// null.
			if (EntryQualification == null)
			{
				EntryQualification = "";
			}

			SqlConnection localSql_ServerConnection = new SqlConnection();
			localSql_ServerConnection.ConnectionString = clsProgramVariables.strSql_NoneDatabaseSpecificConnString;

			localSql_ServerConnection.Open();
			string strSQL = "";
			strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates " + "   (   CourseType ,CourseCode ,CourseDescription " + "                                ,CourseLevel ,SubjectCode ,SubjectDescription ,SubjectLevel " + "               ,SubjectType ,CompulsarySubject " + "                                           ,SubjectPassMark ,SubjectsRequiredForCertification " + "                        ,CourseEntryRequirement ,SubjectCondoneMark ,NrOfPapersInSubject " + "           ,PaperNames1 ,PaperCodes1 ,PaperNames2 ,PaperCodes2 ,PaperNames3 " + "           ,PaperCodes3 ,PaperNames4 ,PaperCodes4 ,PaperNames5 ,PaperCodes5 " + "          ,ExamDuration1 ,ExamDuration2 ,ExamDuration3 ,SubjectExpireDate " + "           ,SubjectStartDate ,ExamDate1  ,ExamTime1 ,ExamDate2 ,ExamTime2 " + "            ,ExamDate3  ,ExamTime3 ,ExamMonth " + "                                      )" + "    " + "                                                                           VALUES" + "    " + "                                                                      " + "(      @CourseType ,@CourseCode ,@CourseDescription " + "                          ,@CourseLevel ,@SubjectCode ,@SubjectDescription ,@SubjectLevel " + "            ,@SubjectType ,@CompulsarySubject " + "                                         ,@SubjectPassMark ,@SubjectsRequiredForCertification " + "                      ,@CourseEntryRequirement ,@SubjectCondoneMark ,@NrOfPapersInSubject " + "        ,@PaperNames1 ,@PaperCodes1 ,@PaperNames2 ,@PaperCodes2 ,@PaperNames3 " + "      ,@PaperCodes3 ,@PaperNames4 ,@PaperCodes4 ,@PaperNames5 ,@PaperCodes5 " + "     ,@ExamDuration1 ,@ExamDuration2 ,@ExamDuration3 ,@SubjectExpireDate " + "       ,@SubjectStartDate ,@ExamDate1 ,@ExamTime1 ,@ExamDate2 ,@ExamTime2 " + "        ,@ExamDate3 ,@ExamTime3 ,@ExamMonth " + "                                    " + " )";

			SqlCommand cmdSql_InsertNewRecord = new SqlCommand();
			cmdSql_InsertNewRecord.CommandText = strSQL;
			cmdSql_InsertNewRecord.Connection = localSql_ServerConnection;
			cmdSql_InsertNewRecord.CommandType = CommandType.Text;

			cmdSql_InsertNewRecord.Parameters.Add("@CourseType", SqlDbType.VarChar, 40).Value = cboCourseType.Text;
			cmdSql_InsertNewRecord.Parameters.Add("@CourseCode", SqlDbType.VarChar, 8).Value = CourseCode;
			cmdSql_InsertNewRecord.Parameters.Add("@CourseDescription", SqlDbType.VarChar, 245).Value = CourseDescription;
			cmdSql_InsertNewRecord.Parameters.Add("@CourseLevel", SqlDbType.Int).Value = CourseLevel;
			cmdSql_InsertNewRecord.Parameters.Add("@SubjectCode", SqlDbType.VarChar, 8).Value = SubjectCode;
			cmdSql_InsertNewRecord.Parameters.Add("@SubjectDescription", SqlDbType.VarChar, 245).Value = SubjectDescription;
			// Convert.ToInt32 runs outside the try below. A blank or non-numeric level, pass mark,
			// subject count, condone mark or paper count throws FormatException, which leaves this
			// method with the connection still open.
			cmdSql_InsertNewRecord.Parameters.Add("@SubjectLevel", SqlDbType.Int).Value = Convert.ToInt32(SubjectLevel);
			cmdSql_InsertNewRecord.Parameters.Add("@SubjectType", SqlDbType.VarChar, 10).Value = "";
			cmdSql_InsertNewRecord.Parameters.Add("@CompulsarySubject", SqlDbType.VarChar, 10).Value = CompulsaryIndicator;

			cmdSql_InsertNewRecord.Parameters.Add("@SubjectPassMark", SqlDbType.VarChar, 10).Value = Convert.ToInt32(MarkRequiredToPass);
			cmdSql_InsertNewRecord.Parameters.Add("@SubjectsRequiredForCertification", SqlDbType.VarChar, 10).Value = Convert.ToInt32(SubjectsInCourse);
			cmdSql_InsertNewRecord.Parameters.Add("@CourseEntryRequirement", SqlDbType.VarChar, 50).Value = EntryQualification;
			cmdSql_InsertNewRecord.Parameters.Add("@SubjectCondoneMark", SqlDbType.Int).Value = Convert.ToInt32(CondoneMark);
			cmdSql_InsertNewRecord.Parameters.Add("@NrOfPapersInSubject", SqlDbType.Int).Value = Convert.ToInt32(NumberOfPapersInSubject);
			cmdSql_InsertNewRecord.Parameters.Add("@PaperNames1", SqlDbType.VarChar, 50).Value = PaperTypeNames1;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperCodes1", SqlDbType.VarChar, 10).Value = PaperTypeCodes1;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperNames2", SqlDbType.VarChar, 50).Value = PaperTypeNames2;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperCodes2", SqlDbType.VarChar, 10).Value = PaperTypeCodes2;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperNames3", SqlDbType.VarChar, 50).Value = PaperTypeNames3;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperCodes3", SqlDbType.VarChar, 10).Value = PaperTypeCodes3;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperNames4", SqlDbType.VarChar, 50).Value = PaperTypeNames4;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperCodes4", SqlDbType.VarChar, 10).Value = PaperTypeCodes4;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperNames5", SqlDbType.VarChar, 50).Value = PaperTypeNames5;
			cmdSql_InsertNewRecord.Parameters.Add("@PaperCodes5", SqlDbType.VarChar, 10).Value = PaperTypeCodes5;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamDuration1", SqlDbType.VarChar, 10).Value = ExamDuration1;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamDuration2", SqlDbType.VarChar, 10).Value = ExamDuration2;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamDuration3", SqlDbType.VarChar, 10).Value = ExamDuration3;
			// The dates are yyyy-MM-dd strings, and SqlClient converts them to DateTime when the
			// command runs.
			cmdSql_InsertNewRecord.Parameters.Add("@SubjectExpireDate", SqlDbType.DateTime).Value = CourseEndDate;
			cmdSql_InsertNewRecord.Parameters.Add("@SubjectStartDate", SqlDbType.DateTime).Value = CourseStartDate;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamDate1", SqlDbType.VarChar, 10).Value = ExamDate1;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamTime1", SqlDbType.VarChar, 10).Value = ExamTime1;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamDate2", SqlDbType.VarChar, 10).Value = ExamDate2;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamTime2", SqlDbType.VarChar, 10).Value = ExamTime2;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamDate3", SqlDbType.VarChar, 10).Value = ExamDate3;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamTime3", SqlDbType.VarChar, 10).Value = ExamTime3;
			cmdSql_InsertNewRecord.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 10).Value = ExamMonth;


			try
			{
				// An insert error is shown with the course and subject codes. The connection is
				// then closed and the import moves on to the next line.
				cmdSql_InsertNewRecord.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				MessageBox.Show(CourseCode + " " + SubjectCode + ": " + ex.Message, this.Text);
			}
			localSql_ServerConnection.Close();

		}
	}
}
