/*
 * Writes a knowledge-module section into the open worksheet from the "TheorySubjects" table of
 * dtsAcademicHistory, and does nothing when that table has no rows. It adds a full-width heading
 * row merged across A:I, then a column-header row, then one row per subject. Rows are placed by
 * the shared iSetRowIndex field, and merge ranges go into the worksheet's single MergeCells
 * element, which is found or created each time it is needed. Before the call, sheetData and
 * worksheetPart must be set up and iSetRowIndex must hold the last row written. Afterwards
 * iSetRowIndex holds the last subject row, so later sections continue below it.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        private void MARK_THEORY_SECTION()
        {
            if (dtsAcademicHistory.Tables["TheorySubjects"].Rows.Count > 0)
            {
                // Skipping two rows leaves one blank row before the heading; for example, if the
                // last row written was 10, the heading goes on 12, the column headers on 13 and
                // the first subject on 14.
                iSetRowIndex = iSetRowIndex + 2;
                // RowIndex must be higher than any row already in sheetData, because appended rows
                // are expected in ascending order.
                rowDataInsert = new Row() { Height = 20, CustomHeight = true, RowIndex = iSetRowIndex };
                // The StyleIndex values in this method point into the workbook stylesheet: 5 for
                // the heading, 4 for column headers, and 3 or 1 for data cells.
                cellHeadingRow = new Cell() { CellReference = "A" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("KNOWLEDGE MODULES"), StyleIndex = 5 };
                rowDataInsert.AppendChild(cellHeadingRow);
                sheetData.AppendChild(rowDataInsert);
                // The worksheet schema allows only one mergeCells element, and it must come after
                // sheetData, so an existing one is reused; otherwise a new one is inserted
                // directly after sheetData.
                if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                {
                    mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                }
                else
                {
                    mergeColumnCells = new MergeCells();
                    worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                }
                // For heading row 12 this gives "A12:I12", so the title spans all nine report
                // columns.
                strMergeRagnge = ("A" + (iSetRowIndex.ToString() + (":I" + iSetRowIndex.ToString())));
                mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                mergeColumnCells.Append(new OpenXmlElement[] { mergeMyCellrange });
                // Moves to the column-header row, which sits directly under the heading.
                iSetRowIndex++;

                rowDataInsert = new Row() { Height = 18, CustomHeight = true, RowIndex = iSetRowIndex };
                // The header cells are appended in column order A to I, because cells inside a row
                // are expected in that order.
                cellHeadingRow = (new Cell() { CellReference = "A" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Year"), StyleIndex = 4 });
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "B" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Exm"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "C" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Description"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                // Cells D and E get a single space, which keeps them present and styled inside the
                // C:E merge below.
                cellHeadingRow = new Cell() { CellReference = "D" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "E" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "F" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(""), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "G" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Code"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "H" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Mark"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "I" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Res. Ind"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                sheetData.AppendChild(rowDataInsert);

                // This repeats the find-or-create step, so the merge is added to the same element
                // the heading merge used.
                if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                {
                    mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                }
                else
                {
                    mergeColumnCells = new MergeCells();
                    worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                }
                // In the header row the "Description" caption spans C:E.
                strMergeRagnge = ("C" + (iSetRowIndex.ToString() + (":E" + iSetRowIndex.ToString())));
                mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                mergeColumnCells.Append(new OpenXmlElement[] { mergeMyCellrange });
                //************* Table iner Rows and Loop Data Set Start ***********************
                double iRowCalculateHeight = 26;
                int iRowCharacterCount = 50;
                // The columns are read by position: 0 goes to Year in A, 1 to Exm in B, 2 to the
                // description in C, 3 to G, 4 to H and 5 to I. The table must have at least six
                // columns.
                foreach (System.Data.DataRow row in dtsAcademicHistory.Tables["TheorySubjects"].Rows)
                {
                    iSetRowIndex++;
                    // The row height comes only from the length of the description text in column
                    // 2.
                    iRowCharacterCount = row[2].ToString().Length;
                    // Descriptions under 160 characters get a 26-point row, and longer ones get 40
                    // points; for example, a 200-character description gives a 40-point row.
                    if (iRowCharacterCount < 160)
                    {
                        iRowCalculateHeight = 26;
                    }
                    else
                    {
                        iRowCalculateHeight = 40;
                    }
                    // CustomHeight makes the sheet keep the computed height instead of sizing the
                    // row automatically.
                    rowDataInsert = new Row() { Height = iRowCalculateHeight, CustomHeight = true, RowIndex = iSetRowIndex };
                    //--------------- Inner data Row loop start -------------------
                    datasetTableData = row[0].ToString();
                    cellHeadingRow = new Cell() { CellReference = "A" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 3 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    datasetTableData = row[1].ToString();
                    cellHeadingRow = new Cell() { CellReference = "B" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 3 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    datasetTableData = row[2].ToString();
                    // The description cell uses style 1, the same as the blank D to F cells it
                    // merges with, while the other data cells use style 3.
                    cellHeadingRow = new Cell() { CellReference = "C" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 1 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    // D, E and F are written as single spaces, so the merged description area has
                    // a cell at every position.
                    cellHeadingRow = new Cell() { CellReference = "D" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 1 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    cellHeadingRow = new Cell() { CellReference = "E" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 1 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    cellHeadingRow = new Cell() { CellReference = "F" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 1 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    datasetTableData = row[3].ToString();
                    cellHeadingRow = new Cell() { CellReference = "G" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 3 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    datasetTableData = row[4].ToString();
                    cellHeadingRow = new Cell() { CellReference = "H" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 3 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    datasetTableData = row[5].ToString();
                    cellHeadingRow = new Cell() { CellReference = "I" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 3 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    // Each subject row is appended straight after the previous one, so the rows
                    // need no sorting.
                    sheetData.AppendChild(rowDataInsert);
                    // This is checked again for every subject, so all the merges go to the one
                    // existing MergeCells element.
                    if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                    {
                        mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                    }
                    else
                    {
                        mergeColumnCells = new MergeCells();
                        worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                    }
                    // For subject rows the description spans C:F, one column wider than the C:E
                    // header caption; for row 14 the range is "C14:F14".
                    strMergeRagnge = ("C" + (iSetRowIndex.ToString() + (":F" + iSetRowIndex.ToString())));
                    mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                    mergeColumnCells.Append(new OpenXmlElement[] { mergeMyCellrange });
                }
            }
        }

    }
}
