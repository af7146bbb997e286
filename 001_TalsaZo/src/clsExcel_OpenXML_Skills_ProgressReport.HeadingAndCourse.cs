/*
 * Builds two title rows of a skills progress report in an Open XML worksheet: a "PROGRESS REPORT"
 * banner spanning columns A to I, and a course row with a "COURSE:" label and the course code and
 * description. Both methods work on class fields. They step the row counter iSetRowIndex forward,
 * build a Row of cells in rowDataInsert, append it to sheetData, and add merge ranges to the
 * worksheet's single MergeCells element. That element is created the first time it is needed. Call
 * them in the order the rows should appear, because each row goes at the end of sheetData.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Excel = DocumentFormat.OpenXml.Spreadsheet;
using A = DocumentFormat.OpenXml.Drawing;
using XDR = DocumentFormat.OpenXml.Drawing.Spreadsheet;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        void Add_REPORT_HEADING()
        {
            // Adding 2 leaves one empty row between the banner and whatever came before it. Rows
            // are only appended, so the counter must keep rising for the sheet's rows to stay in
            // ascending order.
            iSetRowIndex = iSetRowIndex + 2;
            // CustomHeight marks the 18-point height as set by hand, so spreadsheet programs keep
            // it instead of auto-fitting the row.
            rowDataInsert = new Row() { Height = 18, CustomHeight = true, RowIndex = iSetRowIndex };

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue("PROGRESS REPORT");
            // Style 8 indexes the workbook stylesheet's cell formats, so the stylesheet must
            // define at least nine formats.
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);


            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "B" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "C" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "D" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "E" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "G" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "H" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "I" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 8;
            rowDataInsert.AppendChild(cellHeadingRow);



            // The row must be fully built before it is appended. The cell references inside it use
            // the same iSetRowIndex as the row itself.
            sheetData.AppendChild(rowDataInsert);

            // A worksheet keeps all merges in one MergeCells element, so an existing one is reused
            // rather than a second one being added.
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
            {
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            }
            else
            {
                // The new element goes directly after SheetData, where the worksheet schema
                // expects mergeCells. If the worksheet has no SheetData, First() throws
                // InvalidOperationException.
                mergeColumnCells = new MergeCells();

                // Insert a MergeCells object into the specified position.
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }

            // The range covers only the current row, from column A through column I.
            strMergeRagnge = "A" + iSetRowIndex.ToString() + ":I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
        }
        /// <summary>
        /// Writes the course row: a bold-label area in A:B and a value area in C:I, each merged
        /// separately. With iSetRowIndex at 5 on entry, the row is 7 and the merges are "A7:B7" and
        /// "C7:I7".
        /// </summary>
        void Add_COURSE_DESCRIPTION()
        {
            // The 2-row step again leaves one blank row, here between the banner and the course
            // line when the two methods are called back to back.
            iSetRowIndex = iSetRowIndex + 2;
            rowDataInsert = new Row() { Height = 18, CustomHeight = true, RowIndex = iSetRowIndex };
           
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue("COURSE:");
            cellHeadingRow.StyleIndex = 7;
            rowDataInsert.AppendChild(cellHeadingRow);


            // B is blank but styled like A, because it is the second cell of the A:B label merge.
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "B" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 7;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "C" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            // The code and description are joined with " : ". A code "X" and description "Y" give
            // "X : Y". Neither field is checked here, so an empty value leaves only the separator
            // showing.
            cellHeadingRow.CellValue = new Excel.CellValue(strCouseCode + " : " + strCrseDescript);
            cellHeadingRow.StyleIndex = 6;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "D" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 6;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "E" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 6;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 6;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "G" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 6;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "H" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 6;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "I" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = Excel.CellValues.String;
            cellHeadingRow.CellValue = new Excel.CellValue(" ");
            cellHeadingRow.StyleIndex = 6;
            rowDataInsert.AppendChild(cellHeadingRow);



            // The row is appended at the end of sheetData, so it follows every row added by
            // earlier calls.
            sheetData.AppendChild(rowDataInsert);

            // This is the same lookup-or-create step as in the banner method. A single shared
            // MergeCells element keeps both methods' merges together.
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

            // The label merge covers A and B, so "COURSE:" spans two columns.
            strMergeRagnge = "A" + iSetRowIndex.ToString() + ":B" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);


            // The value merge starts at C, right after the label range, so the two merges share
            // the row without overlapping.
            strMergeRagnge = "C" + iSetRowIndex.ToString() + ":I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);

         
        }
    }
}
