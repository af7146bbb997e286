/*
 * Writes a two-row student details block into a worksheet being built with the Open XML SDK: name
 * and ID number on the first row, email and student number on the second. It works entirely
 * through fields shared with the rest of the partial class. It reads and advances the row counter
 * `iSetRowIndex`, appends rows to `sheetData`, and records merged ranges in the worksheet's
 * `MergeCells` element. It creates that element if the worksheet has none yet. Each row uses the
 * same column pattern: a label in A merged across A:B, a value in C merged across C:E, an unmerged
 * label in F, and a value in G merged across G:I.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Office.CustomUI;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using SkiaSharp;
using System;
using System.Linq;
using static System.Collections.Specialized.BitVector32;


namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        /// <summary>
        /// On return, `iSetRowIndex` holds the index of the second row written. For example,
        /// entering with 5 writes rows 7 and 8, leaves row 6 empty and returns with 8.
        /// </summary>
        void Add_STUDENT_INFORMATION()
        {
            // Adding 2 rather than 1 leaves one empty row between the previous content and this
            // block.
            iSetRowIndex = iSetRowIndex + 2;
            // `CustomHeight` must be true for the fixed 18-point `Height` to take effect instead
            // of an automatic height.
            rowDataInsert = new Row()
            {
                Height = 18D,
                CustomHeight = true,
                RowIndex = iSetRowIndex
            };

            // Label cells use style index 9 and value cells use style index 10, so the two kinds
            // can be formatted differently.
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex;           
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue("Student:");
            cellHeadingRow.StyleIndex = 9;
            rowDataInsert.AppendChild(cellHeadingRow);


            // B holds only a space, but it carries the label style. The cells covered by the A:B
            // merge then share the label's formatting.
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "B" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 9;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "C" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            // The value in C becomes the visible text of the merged C:E range.
            cellHeadingRow.CellValue = new CellValue(SurnameInitials);
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            // D and E are placeholder cells inside the C:E merge and use the value style.
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "D" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "E" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            // F is the one column left unmerged, so the "ID no:" label occupies a single cell.
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue("ID no:");
            cellHeadingRow.StyleIndex = 9;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "G" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(StudIDNo);
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "H" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "I" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);


                        
            // Appending works because rows in `sheetData` must appear in ascending `RowIndex`
            // order, and this method only ever moves the index forward.
            sheetData.AppendChild(rowDataInsert);

            //Merging the new row cells
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
            {
                // An existing `MergeCells` element is reused so that merges added elsewhere in the
                // sheet stay in one collection.
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            }
            else
            {
                // The spreadsheet schema puts `mergeCells` after `sheetData`. The new element is
                // therefore inserted directly after the first `SheetData` rather than appended at
                // the end of the worksheet.
                mergeColumnCells = new MergeCells();
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }

            // Entering with 5 gives "A7:B7" here, then "C7:E7" and "G7:I7" below.
            strMergeRagnge = "A" + iSetRowIndex + ":" + "B" + iSetRowIndex;

            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);

            strMergeRagnge = "C" + iSetRowIndex + ":" + "E" + iSetRowIndex;

            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);

            strMergeRagnge = "G" + iSetRowIndex + ":" + "I" + iSetRowIndex;

            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);


            // The second row sits directly under the first, with no gap.
            iSetRowIndex = iSetRowIndex + 1;

            rowDataInsert = new Row()
            {
                Height = 18D,
                CustomHeight = true,
                RowIndex = iSetRowIndex
            };


            // The email row repeats the first row's layout cell by cell, so the same three merges
            // apply to it.
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "A" + iSetRowIndex; 
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue("Email:");
            cellHeadingRow.StyleIndex = 9;
            rowDataInsert.AppendChild(cellHeadingRow);


            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "B" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 9;
            rowDataInsert.AppendChild(cellHeadingRow);

             
            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "C" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            // `StudEmail` fills C and is shown across C:E.
            cellHeadingRow.CellValue = new CellValue(StudEmail);
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "D" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "E" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);


            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "F" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            // This label sits in the unmerged F column, matching "ID no:" on the row above.
            cellHeadingRow.CellValue = new CellValue("Student No:");
            cellHeadingRow.StyleIndex = 9;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "G" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(StudNo);
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "H" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell();
            cellHeadingRow.CellReference = "I" + iSetRowIndex;
            cellHeadingRow.DataType = CellValues.String;
            cellHeadingRow.CellValue = new CellValue(" ");
            cellHeadingRow.StyleIndex = 10;
            rowDataInsert.AppendChild(cellHeadingRow);


            // The row is appended after the first one, so its higher index keeps the ascending
            // order.
            sheetData.AppendChild(rowDataInsert);

            //Merging the new row cells
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
            {
                // By this point the first block has already found or created a `MergeCells`
                // element, so this lookup finds it and the creation branch is not taken.
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            }
            else
            {
                mergeColumnCells = new MergeCells();
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }

            strMergeRagnge = "A" + iSetRowIndex + ":" + "B" + iSetRowIndex;

            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);

            strMergeRagnge = "C" + iSetRowIndex + ":" + "E" + iSetRowIndex;

            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);



            // After this last merge the method leaves `iSetRowIndex` on the email row, and any
            // caller adding further rows must advance it first.
            strMergeRagnge = "G" + iSetRowIndex + ":" + "I" + iSetRowIndex;

            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
        }

    }
}
