/*
 * Writes three contact rows (address, website and telephone) into a worksheet that is being built
 * with the Open XML SDK. The rows go below whatever the rest of the class has already written. The
 * method reads and updates fields shared across the partial class: iSetRowIndex, the current
 * sheetData, worksheetPart and the reusable row, cell and merge variables. Each row carries one
 * value in column E. Merge ranges then join E with the columns to its right, so that the value
 * spans the right-hand part of the sheet. sheetData and worksheetPart must be set before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using A = DocumentFormat.OpenXml.Drawing;
using C = DocumentFormat.OpenXml.Drawing.Charts;
using System.Data.SqlClient;

namespace TalsaZo
{
    internal partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        #region User Defined Functions
        /// <summary>
        /// Adds three rows in a fixed order, and each step first increments iSetRowIndex, so the
        /// field must hold the last row already written. For example, if iSetRowIndex is 4 on
        /// entry, rows 5, 6 and 7 are written with merges E5:G5, E6:I6, E7:G7 and H7:I7, and
        /// iSetRowIndex is left at 7. Excel expects rows in ascending RowIndex order within
        /// sheetData, so iSetRowIndex must be past every row already appended.
        /// </summary>
        private void AddCollegeInformation()
        {
            //College Information
            iSetRowIndex++;
            // Sets a fixed height of 18 points. CustomHeight tells Excel to use that height
            // instead of sizing the row to its content.
            rowDataInsert = new Row() { Height = 18D, CustomHeight = true, RowIndex = iSetRowIndex };

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            // CellValues.String stores the text directly in the cell element instead of in the
            // shared string table, so no shared strings part is needed for these values.
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "B" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "C" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "D" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // D holds an empty string rather than the single space used in the other filler cells
            // of this row. It is still styled the same way.
            cellHeadingRow.CellValue = new CellValue("");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "E" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // The address goes into E, the top-left cell of the E:G merge below. In a merged area
            // Excel shows only the top-left value, so the spaces in F and G are hidden.
            cellHeadingRow.CellValue = new CellValue(strCollegeAddress);
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "G" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "H" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // H holds an empty string in this row, like D.
            cellHeadingRow.CellValue = new CellValue("");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "I" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            // The row is attached to sheetData only after all nine cells are built.
            sheetData.AppendChild(rowDataInsert);

            // Reuses the worksheet's existing MergeCells container when there is one, so all merge
            // ranges end up in a single element.
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
            {
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            }
            else
            {
                // With no container yet, a new one is created. The schema places mergeCells after
                // sheetData, so it is inserted right after the first SheetData. That call needs a
                // SheetData child in the worksheet, or First() throws.
                mergeColumnCells = new MergeCells();
                // Insert a MergeCells object into the specified position.
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            strMergeRagnge = "E" + iSetRowIndex.ToString() + ":G" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);

            //College Information
            iSetRowIndex++;
            // The second row follows the same layout but holds the website value.
            rowDataInsert = new Row() { Height = 18D, CustomHeight = true, RowIndex = iSetRowIndex };

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "B" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "C" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "D" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "E" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // The website is written into E, and the merge for this row covers E to I.
            cellHeadingRow.CellValue = new CellValue(strCollegeWebsite);
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "G" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "H" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "I" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            sheetData.AppendChild(rowDataInsert);

            // By now the first step has found or created the MergeCells element, so this lookup
            // returns that same container.
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
            {
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            }
            else
            {
                mergeColumnCells = new MergeCells();
                // Insert a MergeCells object into the specified position.
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            strMergeRagnge = "E" + iSetRowIndex.ToString() + ":I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);

            //College Information
            iSetRowIndex++;
            // The third row holds the telephone value and gets two separate merges instead of one.
            rowDataInsert = new Row() { Height = 18D, CustomHeight = true, RowIndex = iSetRowIndex };

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "B" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "C" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "D" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "E" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // The telephone value sits in E, the top-left cell of the E:G merge.
            cellHeadingRow.CellValue = new CellValue(strCollegeTel);
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "G" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "H" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "I" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            sheetData.AppendChild(rowDataInsert);

            // The same container lookup runs a third time and again finds the existing MergeCells
            // element.
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
            {
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            }
            else
            {
                mergeColumnCells = new MergeCells();
                // Insert a MergeCells object into the specified position.
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            // Merges E to G of the telephone row, matching the width of the address row above.
            strMergeRagnge = "E" + iSetRowIndex.ToString() + ":G" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            strMergeRagnge = "H" + iSetRowIndex.ToString() + ":I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
        }
        #endregion
    }
}
