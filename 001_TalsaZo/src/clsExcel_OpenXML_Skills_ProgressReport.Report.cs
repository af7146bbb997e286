/*
 * Builds one student's academic progress report as an Excel workbook held in memory.
 * CreateExcelReport first sets the legend texts and resets the row counter. It then loads the
 * student's personal details and the subject results for one registration year, exam month and
 * course into three DataTables, split by subject type. Next it calls the sheet-building steps in a
 * fixed order and ends by closing the workbook and converting it to base64. The steps share class
 * fields rather than passing values: StudNo, strRegYear, strExamMonth and strCouseCode as inputs,
 * iSetRowIndex as the running row number, and memStream, sheetData and mergeColumnCells as the
 * open document.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using A = DocumentFormat.OpenXml.Drawing;
using XDR = DocumentFormat.OpenXml.Drawing.Spreadsheet;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        #region === CREATE EXCEL SPREADSHEET STUDENT ACADEMIC PROGRESS REPORT METHOD ===
        /// <summary>
        /// Runs the whole report build as one fixed sequence and returns nothing. Both loaders
        /// catch their own exceptions and show a message box, so the build carries on even when
        /// loading fails, using whatever the fields already held.
        /// </summary>
        public void CreateExcelReport()
        {
            #region === 01 - INITIALISE VALUES OF VARIABLES ===
            // Heading for the legend block; the trailing space is part of the stored text.
            strResultIndicatorLegendHeading = "Result Indicator Codes ";
            //
            strResultIndicatorLegend01 = "01 - Pass with Destinction";
            // The number at the start of each legend entry is the code stored in PassIndicator;
            // the practical and vocational status logic in LoadStudentCrseHistory tests for "111".
            strResultIndicatorLegend02 = "02 - First Class Pass";
            strResultIndicatorLegend03 = "03 - Pass";
            strResultIndicatorLegend04 = "04 - Subject Condoned";
            // The numeric suffix of each variable is its position in the legend, not the result
            // code, so legend 05 carries code 07.
            strResultIndicatorLegend05 = "07 - Student Absent from Exam";
            strResultIndicatorLegend06 = "08 - Fail";
            strResultIndicatorLegend07 = "09 - Result Pending";
            strResultIndicatorLegend08 = "111 - Competent (QCTO Practical Subject Status)";
            strResultIndicatorLegend09 = "222 - Not Competent (QCTO Practical Subject Status)";
            //
            datasetTableData = "";
            //
            iSetRowIndex = 00;
            #endregion === END - INITIALISE VALUES OF VARIABLES =========================================

            #region === 02 - FETCH STUDENT RESULTS FROM THE DATABASE ===
            // Must run before CreateSpreadsheetDocument, because it sets strExcelSpreadsheetName,
            // which becomes the worksheet name.
            LoadStudentsInfo();
            // Fills dtsAcademicHistory and strCrseDescript, which are read by the steps that
            // follow.
            LoadStudentCrseHistory();
            #endregion === END - FETCH STUDENT RESULTS FROM THE DATABASE =========================================

            #region === 03 - MERGE XML MARK DATA WITH FORMAT TEMPLATE ===
            // Must be the first sheet step: it creates memStream, the workbook, sheetData and the
            // merge-cell list, and it writes row 1.
            CreateSpreadsheetDocument();
            AddCollegeInformation();
            Add_STUDENT_INFORMATION();
            Add_REPORT_HEADING();
            Add_COURSE_DESCRIPTION();
            // The three mark sections are called in theory, practical, vocational order, matching
            // the three tables filled by LoadStudentCrseHistory.
            MARK_THEORY_SECTION();
            MARK_PRACTICAL_SECTION();
            MARK_VOCATIONAL_SECTION();
            RESULT_INDICATOR_CODES();
            End_Of_Page();
            Set_Print_Area_And_RepeatTableRow();
            Set_PageSize_Orientation_Footer();
            Add_Company_Logo();
            // Last step before the document is closed and converted.
            PasswordProtectSpreadsheet();
            #endregion === END - MERGE XML MARK DATA WITH FORMAT TEMPLATE ===
            //
            //
            // ===============================================================
            //
            #region === 03 - CLOSE THE EXCEL SPREADSHEET DOCUMENTS AND CONVERT TO A BASE64 FILE ===
            CloseSpreadsheetAndConvertTobase64();
            #endregion === END -  03 - CLOSE THE EXCEL SPREADSHEET DOCUMENTS AND CONVERT TO A BASE64 FILE ===

        } ///// === End CreateExcelReport() Method #################################################
        #endregion === CREATE EXCEL SPREADSHEET STUDENT ACADEMIC PROGRESS REPORT METHOD ===

        #region === LOAD STUDENT INFORMATION FROM THE DATABASE ===
        /// <summary>
        /// Reads the student row whose StudentNo equals StudNo and copies the name, ID number and
        /// email into fields. If several rows match, the last one read wins. If none match, the
        /// fields keep their earlier values, including the sheet name.
        /// </summary>
        private void LoadStudentsInfo()
        {
            try
            {
                SqlConnection myConnection;
                // The connection string names no database, so the query uses fully qualified names
                // with strSqlServerDatabasePrefix placed in front of the database name.
                myConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                myConnection.Open();
                string SqlRetrieveData;
                //
                SqlRetrieveData = "SELECT  IdentityNumber, Surname, FirstName, SecondName, ThirdName, StudEmail   "
                                  + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation "
                                  + "WHERE StudentNo = @StudentNo  ";
                //
                SqlCommand iCommand = new SqlCommand();
                // Only the database prefix is joined into the text; the student number goes in as
                // a parameter.
                iCommand.CommandText = SqlRetrieveData;
                iCommand.Connection = myConnection;
                iCommand.CommandType = CommandType.Text;
                //
                iCommand.Parameters.Add("@StudentNo", SqlDbType.VarChar).Value = StudNo;
                //
                SqlDataReader myReader = iCommand.ExecuteReader();
                // Each matching row overwrites the same fields.
                while (myReader.Read())
                {
                    //
                    strExcelSpreadsheetName = StudNo;
                    //
                    StudSurname = myReader["Surname"].ToString();
                    // Name parts are joined with two spaces each, so missing second and third
                    // names leave trailing blanks, for example "Ann" + "  " + "" + "  " + "" gives
                    // "Ann    ".
                    StudFirstNames = myReader["FirstName"].ToString() + "  " + myReader["SecondName"].ToString() + "  " + myReader["ThirdName"].ToString();
                    // Trim removes only outer blanks: surname "Smith" with "Ann    " gives "Smith,
                    // Ann", and the inner double spaces stay.
                    SurnameInitials = (StudSurname + ",  " + StudFirstNames).Trim();
                    StudIDNo = myReader["IdentityNumber"].ToString();
                    StudEmail = myReader["StudEmail"].ToString();
                    // The cell number is not read from the database; it is set to a single space.
                    StudCell = " ";
                    //
                } ///// === *** End: While *** === 
                // Reached only when no exception occurred.
                myConnection.Close();
            }
            catch (Exception fileError)
            {
                // Shows the error and returns normally, so CreateExcelReport goes on to build the
                // sheet.
                MessageBox.Show(fileError.Message, "Error saving data to Sql Database:", MessageBoxButtons.OK);
            }
        } ///// === END ==> LoadStudentsInfo() =================================================
        #endregion === END ==> LOAD STUDENT INFORMATION FROM THE DATABASE ===

        #region === LOAD STUDENT COURSE ACADEMIC HISTORY FROM THE DATABASE ===
        /// <summary>
        /// Builds a new dataset on each call with three tables that share the same seven string
        /// columns. It reads the active subjects for the student, year, exam month and course,
        /// ordered by SubjCode ascending, and routes each row by SubjectType. Rows whose type is
        /// not theory, practical or vocational are dropped.
        /// </summary>
        private void LoadStudentCrseHistory()
        {
            //
            // === CREATE THE CrseAcademicHistory DATASET TO STROE THE STUDENT COURSE ACADEMIC HSITORY ===
            dtsAcademicHistory = new DataSet("CrseAcademicHistory");
            // Tables are added by name; later code can fetch them through Tables["..."] as well as
            // through these locals.
            DataTable TheorySubjects = dtsAcademicHistory.Tables.Add("TheorySubjects");
            DataTable PracticalSubjects = dtsAcademicHistory.Tables.Add("PracticalSubjects");
            DataTable VocationalSubjects = dtsAcademicHistory.Tables.Add("VocationalSubjects");
            //
            TheorySubjects.Columns.Add("RegYear", Type.GetType("System.String"));
            TheorySubjects.Columns.Add("ExamMonth", Type.GetType("System.String"));
            TheorySubjects.Columns.Add("SubjDescription", Type.GetType("System.String"));
            TheorySubjects.Columns.Add("SubjCode", Type.GetType("System.String"));
            TheorySubjects.Columns.Add("FinalMark", Type.GetType("System.String"));
            TheorySubjects.Columns.Add("PassIndicator", Type.GetType("System.String"));
            TheorySubjects.Columns.Add("SubjectStatus", Type.GetType("System.String"));
            //
            PracticalSubjects.Columns.Add("RegYear", Type.GetType("System.String"));
            PracticalSubjects.Columns.Add("ExamMonth", Type.GetType("System.String"));
            PracticalSubjects.Columns.Add("SubjDescription", Type.GetType("System.String"));
            PracticalSubjects.Columns.Add("SubjCode", Type.GetType("System.String"));
            PracticalSubjects.Columns.Add("FinalMark", Type.GetType("System.String"));
            PracticalSubjects.Columns.Add("PassIndicator", Type.GetType("System.String"));
            PracticalSubjects.Columns.Add("SubjectStatus", Type.GetType("System.String"));
            //
            VocationalSubjects.Columns.Add("RegYear", Type.GetType("System.String"));
            VocationalSubjects.Columns.Add("ExamMonth", Type.GetType("System.String"));
            VocationalSubjects.Columns.Add("SubjDescription", Type.GetType("System.String"));
            VocationalSubjects.Columns.Add("SubjCode", Type.GetType("System.String"));
            VocationalSubjects.Columns.Add("FinalMark", Type.GetType("System.String"));
            VocationalSubjects.Columns.Add("PassIndicator", Type.GetType("System.String"));
            VocationalSubjects.Columns.Add("SubjectStatus", Type.GetType("System.String"));
            //
            //
            // === INITIALISE THE TABLE VALUES WITH NO RECORDS ===
            dtsAcademicHistory.Tables["TheorySubjects"].Clear();
            dtsAcademicHistory.Tables["PracticalSubjects"].Clear();
            dtsAcademicHistory.Tables["VocationalSubjects"].Clear();
            //
            string SubjectType = "";
            string RegYear = "";
            string ExamMonth = "";
            string SubjDescription = "";
            string SubjCode = "";
            string FinalMark = "";
            string PassIndicator = "";
            // SubjectStatus keeps its value between rows, but each practical and vocational branch
            // assigns it before use; theory rows never set that column.
            string SubjectStatus = "";
            //
            try
            {
                SqlConnection myConnection;
                myConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                myConnection.Open();
                string SqlRetrieveData;
                //
                SqlRetrieveData = "SELECT  StudentNo, RegistrationYear, ExamMonth, CrseCode, SubjCode, UnitStandardCredits, FinalMark, PassIndicator, AchievementStatus, AchievementDate "
                                  + " ,CourseDescription ,CourseLevel, SubjectType, SubjectDescription, SubjectLevel "
                                  + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                                  + "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  "
                                  + " ON StudentSubjects.RefIdCourseSubj  = CourseInformation.RefIdCourseSubj "
                                  + "WHERE  StudentNo = @StudentNo  "
                                  + " AND  RegistrationYear = @RegistrationYear  "
                                  + " AND ExamMonth = @ExamMonth "
                                  + "AND SubjectStatus = 'Active' "
                                  + "AND CrseCode = @CrseCode "
                                  + "ORDER BY SubjCode ASC";
                //
                //
                SqlCommand iCommand = new SqlCommand();
                iCommand.CommandText = SqlRetrieveData;
                iCommand.Connection = myConnection;
                iCommand.CommandType = CommandType.Text;
                //
                iCommand.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = Convert.ToInt64(StudNo);
                // Convert.ToInt64 and Convert.ToInt32 throw when StudNo or strRegYear is not
                // numeric. The catch then runs and the tables stay empty. LoadStudentsInfo sends
                // the same StudNo as VarChar.
                iCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(strRegYear);
                iCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = strExamMonth;
                iCommand.Parameters.Add("@CrseCode", SqlDbType.VarChar).Value = strCouseCode;
                //
                SqlDataReader myReader = iCommand.ExecuteReader();
                while (myReader.Read())
                {
                    // Overwritten on every row, so the description from the last row read is the
                    // one kept.
                    strCrseDescript = myReader["CourseDescription"].ToString();
                    //
                    SubjectType = myReader["SubjectType"].ToString();
                    RegYear = myReader["RegistrationYear"].ToString();
                    ExamMonth = myReader["ExamMonth"].ToString();
                    SubjDescription = myReader["SubjectDescription"].ToString();
                    SubjCode = myReader["SubjCode"].ToString();
                    FinalMark = myReader["FinalMark"].ToString();
                    PassIndicator = myReader["PassIndicator"].ToString();
                    //
                    //
                    if (SubjectType.ToUpper() == "THEORY")
                    {
                        //
                        DataRow newRow_UndiagnosedAreas = TheorySubjects.NewRow();
                        newRow_UndiagnosedAreas["RegYear"] = RegYear;
                        newRow_UndiagnosedAreas["ExamMonth"] = ExamMonth;
                        newRow_UndiagnosedAreas["SubjDescription"] = SubjDescription;
                        newRow_UndiagnosedAreas["SubjCode"] = SubjCode;
                        newRow_UndiagnosedAreas["FinalMark"] = FinalMark;
                        newRow_UndiagnosedAreas["PassIndicator"] = PassIndicator;
                        // Theory rows leave SubjectStatus unset.
                        TheorySubjects.Rows.Add(newRow_UndiagnosedAreas);
                    }
                    else if (SubjectType.ToUpper() == "PRACTICAL")
                    {
                        //
                        if (FinalMark != "")
                        {
                            if (PassIndicator == "111")
                            {
                                SubjectStatus = "Competent";
                            }
                            else
                            {
                                SubjectStatus = "Not Yet Competent";
                            }
                        }
                        else
                        {
                            SubjectStatus = "--";
                        }
                        //
                        DataRow newRow_UndiagnosedAreas = PracticalSubjects.NewRow();
                        newRow_UndiagnosedAreas["RegYear"] = RegYear;
                        newRow_UndiagnosedAreas["ExamMonth"] = ExamMonth;
                        newRow_UndiagnosedAreas["SubjDescription"] = SubjDescription;
                        newRow_UndiagnosedAreas["SubjCode"] = SubjCode;
                        newRow_UndiagnosedAreas["FinalMark"] = FinalMark;
                        newRow_UndiagnosedAreas["PassIndicator"] = PassIndicator;
                        newRow_UndiagnosedAreas["SubjectStatus"] = SubjectStatus;
                        PracticalSubjects.Rows.Add(newRow_UndiagnosedAreas);
                    }
                    else if (SubjectType.ToUpper() == "VOCATIONAL")
                    {
                        //
                        if (FinalMark != "")
                        {
                            if (PassIndicator == "111")
                            {
                                SubjectStatus = "Competent";
                            }
                            else
                            {
                                SubjectStatus = "Not Yet Competent";
                            }
                        }
                        else
                        {
                            SubjectStatus = "--";
                        }
                        //
                        DataRow newRow_UndiagnosedAreas = PracticalSubjects.NewRow();
                        // The row is created from VocationalSubjects so it has that table's schema
                        // when Rows.Add is called.
                        newRow_UndiagnosedAreas = VocationalSubjects.NewRow();
                        newRow_UndiagnosedAreas["RegYear"] = RegYear;
                        newRow_UndiagnosedAreas["ExamMonth"] = ExamMonth;
                        newRow_UndiagnosedAreas["SubjDescription"] = SubjDescription;
                        newRow_UndiagnosedAreas["SubjCode"] = SubjCode;
                        newRow_UndiagnosedAreas["FinalMark"] = FinalMark;
                        newRow_UndiagnosedAreas["PassIndicator"] = PassIndicator;
                        newRow_UndiagnosedAreas["SubjectStatus"] = SubjectStatus;
                        VocationalSubjects.Rows.Add(newRow_UndiagnosedAreas);
                    }
                }
                // Reached only when every row was read without an exception.
                myConnection.Close();
            }
            catch (Exception fileError)
            {
                string s = SubjDescription + " + " + SubjCode + " * " + FinalMark + " * " + PassIndicator;
                // Rows added before the failure stay in the tables, so the report can show a
                // partial subject list.
                MessageBox.Show(fileError.Message, "Error saving data to Sql Database:", MessageBoxButtons.OK);
            }

        } ///// === *** End: LoadStudentCrseHistory Sub-Method *** ===
        #endregion === END ==> LOAD STUDENT COURSE ACADEMIC HISTORY FROM THE DATABASE ===

        #region === CREATE THE EXCEL SPREADSHEET TEMPLATE ===
        /// <summary>
        /// Creates the in-memory workbook with one worksheet, a stylesheet from
        /// GenerateCellStylesheet and widths for columns A to I. It then writes row 1: the college
        /// name in D, merged across D to I. The package, sheetData and mergeColumnCells are kept in
        /// fields for the later steps.
        /// </summary>
        private void CreateSpreadsheetDocument()
        {
            //
            memStream = new MemoryStream();
            // The package is written to memStream and stays open in a field until
            // CloseSpreadsheetAndConvertTobase64 runs.
            spreadsheetDocument = SpreadsheetDocument.Create(memStream, SpreadsheetDocumentType.Workbook);
            workbookPart = spreadsheetDocument.AddWorkbookPart();
            workbookPart.Workbook = new Workbook();
            worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
            worksheetPart.Worksheet = new Worksheet();
            sheets = workbookPart.Workbook.AppendChild(new Sheets());
            // The Id is the relationship id that links this sheet entry to worksheetPart. The Name
            // comes from LoadStudentsInfo, so it is the student number when the student was found.
            sheet = new Sheet()
            {
                Id = workbookPart.GetIdOfPart(worksheetPart),
                SheetId = 1,
                Name = strExcelSpreadsheetName
            };
            sheets.Append(sheet);
            // StyleIndex values on cells, such as 11 below, are positions in the cell formats
            // defined by GenerateCellStylesheet, counted from zero.
            stylePart = workbookPart.AddNewPart<WorkbookStylesPart>();
            stylePart.Stylesheet = this.GenerateCellStylesheet();
            stylePart.Stylesheet.Save();
            //
            // == Add Format and Coloumn Information ==
            columns = new Columns(new Column[]
            {
                new Column { Min = 1, Max = 1, Width = 6, CustomWidth = true },
                new Column { Min = 2, Max = 2, Width = 5.6, CustomWidth = true },
                new Column { Min = 3, Max = 3, Width = 10, CustomWidth = true },
                new Column { Min = 4, Max = 4, Width = 6, CustomWidth = true },
                new Column { Min = 5, Max = 5, Width = 37, CustomWidth = true },
                new Column { Min = 6, Max = 6, Width = 17, CustomWidth = true },
                new Column { Min = 7, Max = 7, Width = 16.50, CustomWidth = true },
                new Column { Min = 8, Max = 8, Width = 8, CustomWidth = true },
                new Column { Min = 9, Max = 9, Width = 10.67, CustomWidth = true },
            });
            // Columns is appended before SheetData because the worksheet schema requires cols to
            // come before sheetData.
            worksheetPart.Worksheet.AppendChild(columns);
            sheetData = worksheetPart.Worksheet.AppendChild(new SheetData());
            //
            // == Add the College Name Heading Row ==
            iSetRowIndex = iSetRowIndex + 1;
            // CustomHeight must be true for the 26-point height to apply.
            rowDataInsert = new Row { Height = 26.00, CustomHeight = true, RowIndex = iSetRowIndex };
            cellHeadingRow = new Cell()
            {
                CellReference = "A" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(" "),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            cellHeadingRow = new Cell()
            {
                CellReference = "B" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(" "),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            cellHeadingRow = new Cell()
            {
                CellReference = "C" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(" "),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            cellHeadingRow = new Cell()
            {
                CellReference = "D" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(strCollegeName),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            cellHeadingRow = new Cell()
            {
                CellReference = "E" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(" "),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            cellHeadingRow = new Cell()
            {
                CellReference = "F" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(" "),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            cellHeadingRow = new Cell()
            {
                CellReference = "G" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(" "),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            cellHeadingRow = new Cell()
            {
                CellReference = "H" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(" "),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            cellHeadingRow = new Cell()
            {
                CellReference = "I" + iSetRowIndex.ToString(),
                //
                DataType = CellValues.String,
                CellValue = new CellValue(" "),
                StyleIndex = 11
            };
            rowDataInsert.AppendChild(cellHeadingRow);
            // =================================================
            sheetData.AppendChild(rowDataInsert);
            //
            // =============================================================================
            //  === MERGE COLUMNS DETAILS ===
            bool mergeCellExists = worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0;
            if (mergeCellExists)
            {
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            }
            else
            {
                mergeColumnCells = new MergeCells();
                // Inserted directly after SheetData because the schema places mergeCells after
                // sheetData.
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            //
            //
            // Merge the cells D to I
            strMergeRagnge = "D" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            // Later merges can be added to the same mergeColumnCells field.
            mergeColumnCells.Append(mergeMyCellrange);
            //
            // ==============================================================

        }
        #endregion
    }
}
