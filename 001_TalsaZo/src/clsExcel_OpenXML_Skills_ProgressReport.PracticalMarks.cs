/*
 * Adds a practical-modules block to an OpenXML worksheet that is being built, using the rows of
 * the dataset's "PracticalSubjects" table. The block has a merged title row, then a column header
 * row, then one bordered row per data row. Rows are appended to the shared sheetData and placed by
 * the class field iSetRowIndex, which must hold the last row already written when the method is
 * called. It is left on the last row this section adds, so later sections can continue below it.
 * Merged ranges go into the worksheet's single MergeCells element, which is created on first use.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Data;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        #region For Practical marks Report

        /// <summary>
        /// Writes nothing and leaves iSetRowIndex unchanged when the table has no rows. The dataset
        /// must contain a table with this exact name, because the DataSet indexer returns null for
        /// an unknown name and reading Rows would then throw.
        /// </summary>
        private void MARK_PRACTICAL_SECTION()
        {
            if (dtsAcademicHistory.Tables["PracticalSubjects"].Rows.Count > 0)
            {
                // Skipping two rows leaves one empty row before the section, so if the last
                // written row is 14 the title goes in row 16.
                iSetRowIndex = iSetRowIndex + 2;
                // Start heading text
                rowDataInsert = new Row() { Height = 20, CustomHeight = true, RowIndex = iSetRowIndex };
                cellHeadingRow = new Cell()
                {
                    CellReference = "A" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue("PRACTICAL MODULES"),
                    StyleIndex = 5  //  Merge Heading one bold Italic 14 point 
                };
                rowDataInsert.AppendChild(cellHeadingRow);
                sheetData.AppendChild(rowDataInsert);
                /*  Merging Cells   */
                if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                {
                    // An existing MergeCells element is reused, so ranges from earlier sections
                    // stay in the same list.
                    mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                }
                else
                {
                    mergeColumnCells = new MergeCells();
                    // The new element goes directly after SheetData, the position the worksheet
                    // schema expects for merged cell ranges.
                    worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                }
                // For row 16 this builds "A16:I16".
                strMergeRagnge = "A" + @iSetRowIndex.ToString() + ":I" + @iSetRowIndex.ToString();
                mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                mergeColumnCells.Append(mergeMyCellrange);

                //  Done practical module subjects heading , and merging cells

                iSetRowIndex = iSetRowIndex + 1;
                // Start heading text
                rowDataInsert = new Row() { Height = 18, CustomHeight = true, RowIndex = iSetRowIndex };
                cellHeadingRow = new Cell()
                {
                    CellReference = "A" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue("Year"),  // Year
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell()
                {
                    CellReference = "B" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue("Exm"),
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell()
                {
                    CellReference = "C" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue("Description"),
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell()
                {
                    CellReference = "D" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue(" "),
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell()
                {
                    CellReference = "E" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue(" "),
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell()
                {
                    CellReference = "F" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue(" "),
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell()
                {
                    CellReference = "G" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue("Code"),
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell()
                {
                    CellReference = "H" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue("Status"),
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell()
                {
                    CellReference = "I" + @iSetRowIndex.ToString(),
                    DataType = CellValues.String,
                    CellValue = new CellValue(" "),
                    StyleIndex = 4  // table heading
                };
                rowDataInsert.AppendChild(cellHeadingRow);

                //  Heading text inserted
                sheetData.AppendChild(rowDataInsert);
                /*  Merging Cells   */
                if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                {
                    mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                }
                else
                {
                    mergeColumnCells = new MergeCells();
                    worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                }
                strMergeRagnge = "C" + @iSetRowIndex.ToString() + ":F" + @iSetRowIndex.ToString();
                mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                mergeColumnCells.Append(mergeMyCellrange);

                strMergeRagnge = "H" + @iSetRowIndex.ToString() + ":I" + @iSetRowIndex.ToString();
                mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                mergeColumnCells.Append(mergeMyCellrange);

                //  done headings of practical modules
                //  ************************************


                double dRowHeight = 26;
                // These starting values are overwritten for every row before they are used.
                int iRowTitleCharCount = 50;
                foreach (DataRow dr in dtsAcademicHistory.Tables["PracticalSubjects"].Rows)
                {
                    iSetRowIndex = iSetRowIndex + 1;  //  Increasing current row index

                    // The height depends on the length of the description in column 2, not on the
                    // text's rendered width. For example, 120 characters gives 26 points and 200
                    // characters gives 40. A DBNull value converts to an empty string, which
                    // counts as short.
                    iRowTitleCharCount = dr[2].ToString().Length;
                    if (iRowTitleCharCount < 160) { dRowHeight = 26; } else { dRowHeight = 40; }

                    rowDataInsert = new Row() { Height = dRowHeight, CustomHeight = true, RowIndex = iSetRowIndex };

                    // Values are read by column position (0, 1, 2, 3 and 6), so the table's
                    // columns must stay in that order for each value to land under the right
                    // heading.
                    datasetTableData = dr[0].ToString();  //  Year

                    cellHeadingRow = new Cell()
                    {
                        CellReference = "A" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(datasetTableData),
                        StyleIndex = 3  //  Data Style with single line border
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    datasetTableData = dr[1].ToString();  //  Exam
                    cellHeadingRow = new Cell()
                    {
                        CellReference = "B" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(datasetTableData),
                        StyleIndex = 3  //  Data Style with single line border
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    datasetTableData = dr[2].ToString();  //  Description 
                    cellHeadingRow = new Cell()
                    {
                        CellReference = "C" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(datasetTableData),
                        StyleIndex = 1  //  Data Style with Top border
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    // Writing styled space cells into the merged area keeps the border drawn
                    // across all of C to F rather than only on C.
                    cellHeadingRow = new Cell()
                    {
                        CellReference = "D" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(" "),  //  blank cell
                        StyleIndex = 1  //  Data Style with Top border
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    cellHeadingRow = new Cell()
                    {
                        CellReference = "E" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(" "),  //  blank cell
                        StyleIndex = 1  //  Data Style with Top border
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    cellHeadingRow = new Cell()
                    {
                        CellReference = "F" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(" "),  //  blank cell
                        StyleIndex = 1  //  Data Style with Top border
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    datasetTableData = dr[3].ToString(); //  Code
                    cellHeadingRow = new Cell()
                    {
                        CellReference = "G" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(datasetTableData),
                        StyleIndex = 3  //  Data Style with single line border
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    datasetTableData = dr[6].ToString();   //  Status
                    cellHeadingRow = new Cell()
                    {
                        CellReference = "H" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(datasetTableData),
                        StyleIndex = 2
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    cellHeadingRow = new Cell()
                    {
                        CellReference = "I" + @iSetRowIndex.ToString(),
                        DataType = CellValues.String,
                        CellValue = new CellValue(" "),  //  blank cell
                        StyleIndex = 2
                    };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    // The row is complete before it is appended. Because each row has a higher
                    // RowIndex than the previous one, SheetData stays in ascending row order.
                    sheetData.AppendChild(rowDataInsert);



                    /*  Merging Cells   */
                    if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                    {
                        mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                    }
                    else
                    {
                        mergeColumnCells = new MergeCells();
                        worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                    }
                    // Each data row repeats the header's two merges, for example "C18:F18" and
                    // "H18:I18" for row 18.
                    strMergeRagnge = "C" + @iSetRowIndex.ToString() + ":F" + @iSetRowIndex.ToString();
                    mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                    mergeColumnCells.Append(mergeMyCellrange);

                    strMergeRagnge = "H" + @iSetRowIndex.ToString() + ":I" + @iSetRowIndex.ToString();
                    mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                    mergeColumnCells.Append(mergeMyCellrange);

                }
            }
        }
        #endregion
    }
}
