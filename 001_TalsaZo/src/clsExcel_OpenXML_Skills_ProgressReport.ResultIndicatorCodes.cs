/*
 * Appends a legend block to the worksheet being built: a heading row followed by five rows of
 * result-indicator texts, each text placed in column A or F. The method reads and updates class
 * members rather than locals: iSetRowIndex is the running row number, sheetData receives the rows,
 * and worksheetPart's worksheet receives the merge ranges. sheetData and worksheetPart must
 * already be set, and iSetRowIndex must hold the last row used. Each row is built cell by cell,
 * appended to sheetData, and then its merge ranges are added to the worksheet's single MergeCells
 * element, which is created on first need.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Linq;
using System.Windows.Forms;
namespace TalsaZo
{
    internal partial class clsExcel_OpenXML_Skills_ProgressReport
    {
#region RESULT_INDICATOR_CODES
        /// <summary>
        /// Leaves iSetRowIndex on the last legend row, not the row after it. For example, with
        /// iSetRowIndex at 20 on entry, the heading goes to row 22, the legend rows go to rows 23
        /// through 27, and the method returns with 27.
        /// </summary>
        private void RESULT_INDICATOR_CODES()
        {
            #region Result Indicator heading
            // The two increments leave one blank row between the previous content and the heading,
            // because no Row is ever written for the skipped index.
            iSetRowIndex++;
            iSetRowIndex++;
            // Spreadsheet readers apply Height only as a manual row height when CustomHeight is
            // true, so both properties are set together. The heading row is 15 high and the legend
            // rows are 14.
            rowDataInsert = new Row() { Height = 15, CustomHeight = true, RowIndex = iSetRowIndex };
            cellHeadingRow = new Cell();
            // CellReference must name the same row as RowIndex, so every reference is built from
            // the current iSetRowIndex, such as "A22" in the worked example.
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // With DataType String, the cell value is literal text, so the legend heading and
            // texts are written as they are.
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegendHeading);
            // Style index 12 is a position in the workbook's cell-format list, so the stylesheet
            // must define at least that many formats.
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);
            //Underline column cells to spread out
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "B" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // These filler cells hold a plain string, so the single space is literal text and is
            // not read as an index into the shared string table.
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "C" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "D" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "E" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "G" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);
            
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "H" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "I" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 12U;
            rowDataInsert.AppendChild(cellHeadingRow);

           
            // Rows are appended in increasing RowIndex order. SpreadsheetML expects rows within
            // sheetData to be in ascending order.
            sheetData.AppendChild(rowDataInsert);

            // A worksheet may hold only one MergeCells element. The first merge in the sheet
            // creates it, and every later merge reuses it. The same check is repeated before each
            // row's merges.
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            else
            {
                mergeColumnCells = new MergeCells();
                // The new MergeCells is placed directly after SheetData because the worksheet
                // schema requires the mergeCells element to come after sheetData.
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            // A single range covers the whole heading row, giving "A22:I22" for row 22. In the
            // merged area only the A cell's text is shown.
            strMergeRagnge = "A" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            #endregion
            // Each legend row takes the next row number with no gap, so the five legend rows
            // follow the heading directly.
            iSetRowIndex++;
            # region Lagend - first line o f rsult indicators
            // Each legend row holds two entries: one merged across A to E and one across F to I.
            rowDataInsert = new Row() { Height = 14, CustomHeight = true, RowIndex = iSetRowIndex };
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend01);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            // The second text of the row starts at column F, which is the first column of the
            // right-hand merge range.
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend02);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            sheetData.AppendChild(rowDataInsert);
            // The lookup finds the element created or found for the heading, so from here on this
            // branch and the one for an empty sheet give the same MergeCells.
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            else
            {
                mergeColumnCells = new MergeCells();
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            // In the worked example these ranges become "A23:E23" and "F23:I23". The two ranges
            // touch but do not overlap, and overlapping merge ranges in one sheet would make the
            // file invalid.
            strMergeRagnge = "A" + iSetRowIndex.ToString() + ":" + "E" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            strMergeRagnge = "F" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            #endregion
            // Second legend row, row 24 in the worked example. It uses the same two-column layout
            // with the third and fourth legend texts.
            iSetRowIndex++;
            # region Lagend 2nd line o f rsult indicators
            rowDataInsert = new Row() { Height = 14, CustomHeight = true, RowIndex = iSetRowIndex };
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // Legend texts go in pairs in reading order: odd-numbered texts go in column A and
            // even-numbered texts go in column F.
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend03);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend04);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            sheetData.AppendChild(rowDataInsert);
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            else
            {
                mergeColumnCells = new MergeCells();
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            strMergeRagnge = "A" + iSetRowIndex.ToString() + ":" + "E" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            strMergeRagnge = "F" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            #endregion
            // Third legend row, row 25 in the worked example.
            iSetRowIndex++;

            # region Lagend 3rd line o f rsult indicators
            rowDataInsert = new Row() { Height = 14, CustomHeight = true, RowIndex = iSetRowIndex };
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend05);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend06);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            sheetData.AppendChild(rowDataInsert);
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            else
            {
                mergeColumnCells = new MergeCells();
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            strMergeRagnge = "A" + iSetRowIndex.ToString() + ":" + "E" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            strMergeRagnge = "F" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            #endregion
            // Fourth legend row, row 26 in the worked example.
            iSetRowIndex++;
            # region Lagend 4th line o f rsult indicators
            rowDataInsert = new Row() { Height = 14, CustomHeight = true, RowIndex = iSetRowIndex };
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend07);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // This row has only one legend text, so the F cell holds a blank value. It keeps style
            // 10 and its merge so the row looks like the other legend rows.
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            sheetData.AppendChild(rowDataInsert);
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            else
            {
                mergeColumnCells = new MergeCells();
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            strMergeRagnge = "A" + iSetRowIndex.ToString() + ":" + "E" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            strMergeRagnge = "F" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            #endregion
            // Last increment in the method. The fifth legend row takes row 27 in the worked
            // example, and iSetRowIndex keeps that value on return.
            iSetRowIndex++;

            # region Lagend 5th line o f rsult indicators
            rowDataInsert = new Row() { Height = 14, CustomHeight = true, RowIndex = iSetRowIndex };
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            // The eighth legend text follows the blank slot of the fourth row, so the numbering
            // continues in column A here.
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend08);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex.ToString();
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(strResultIndicatorLegend09);
            cellHeadingRow.StyleIndex = 10U;
            rowDataInsert.AppendChild(cellHeadingRow);
            sheetData.AppendChild(rowDataInsert);
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            else
            {
                mergeColumnCells = new MergeCells();
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }
            // These are the last merge ranges added. The method adds eleven ranges in total: one
            // for the heading and two for each of the five legend rows.
            strMergeRagnge = "A" + iSetRowIndex.ToString() + ":" + "E" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            strMergeRagnge = "F" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString();
            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
            #endregion

        }
        #endregion
    }
}
