/*
 * Adds a work-experience block to the worksheet being built, but only when the VocationalSubjects
 * table has rows. The block is a merged title row, then a column-heading row, then one data row
 * for each table row. The method shares the rest of the partial class's state: the running row
 * counter iSetRowIndex, sheetData, worksheetPart and the scratch fields for rows, cells, merge
 * ranges and cell text. Every row written moves iSetRowIndex forward, so whatever is written next
 * starts below this block. All merge ranges go into the worksheet's MergeCells element, which is
 * created just after SheetData if it does not exist yet.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using A = DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Spreadsheet;
using Ap = DocumentFormat.OpenXml.ExtendedProperties;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        private void MARK_VOCATIONAL_SECTION()
        {
            // An empty table writes nothing and leaves iSetRowIndex unchanged. A table with this
            // name must exist in dtsAcademicHistory.
            if (dtsAcademicHistory.Tables["VocationalSubjects"].Rows.Count > 0)
            {
                // Adding 2 leaves one empty row before the title. For example, if iSetRowIndex is
                // 12 on entry, the title goes on row 14 and row 13 stays blank.
                iSetRowIndex = iSetRowIndex + 2;
                // Rows are appended in rising RowIndex order, which spreadsheet rows in SheetData
                // must follow. This is why each new row takes the next value of iSetRowIndex.
                rowDataInsert = new Row() { Height = 20, CustomHeight = true, RowIndex = iSetRowIndex };
                cellHeadingRow = new Cell() { CellReference = "A" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("WORK EXPERIENCE MODULES"), StyleIndex = 5 };
                rowDataInsert.AppendChild(cellHeadingRow);
                sheetData.AppendChild(rowDataInsert);

                // An existing MergeCells element is reused, so merges from earlier sections and
                // from this one all end up in the same element.
                if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                {
                    mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                }
                else
                {
                    mergeColumnCells = new MergeCells();
                    worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                }

                // With the title on row 14, this builds "A14:I14".
                strMergeRagnge = "A" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString() + "";
                mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                mergeColumnCells.Append(mergeMyCellrange);

                // The heading row goes directly under the title, with no gap.
                iSetRowIndex++;
                rowDataInsert = new Row() { Height = 18, CustomHeight = true, RowIndex = iSetRowIndex };
                cellHeadingRow = new Cell() { CellReference = "A" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Year"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell() { CellReference = "B" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Exm"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "C" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Description"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);

                // D to F hold a single space with the heading style. The whole area that is merged
                // into C:F below then carries the same style as C.
                cellHeadingRow = new Cell() { CellReference = "D" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "E" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "F" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);

                cellHeadingRow = new Cell() { CellReference = "G" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Code"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "H" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue("Status"), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);
                cellHeadingRow = new Cell() { CellReference = "I" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 4 };
                rowDataInsert.AppendChild(cellHeadingRow);

                sheetData.AppendChild(rowDataInsert);

                // The lookup is repeated at every merge point. After the first pass it always
                // finds the element that was created or found above.
                if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                {
                    mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                }
                else
                {
                    mergeColumnCells = new MergeCells();
                    worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                }

                // "Description" covers C:F and "Status" covers H:I. The data rows repeat these
                // exact merges so their values line up under the headings.
                strMergeRagnge = "C" + iSetRowIndex.ToString() + ":" + "F" + iSetRowIndex.ToString() + "";
                mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                mergeColumnCells.Append(mergeMyCellrange);

                strMergeRagnge = "H" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString() + "";
                mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                mergeColumnCells.Append(mergeMyCellrange);


                // Both starting values are replaced on every pass of the loop. They only matter as
                // initializers.
                double dHeight = 26;
                int iStrLen = 50;
                foreach (DataRow drwToRead in dtsAcademicHistory.Tables["VocationalSubjects"].Rows)
                {
                    iSetRowIndex++;

                    // Column 2 is the description text, and its length sets the row height. For
                    // example, 170 characters is not below 160, so the row is 40 high. A
                    // 90-character text gives 26.
                    iStrLen = drwToRead[2].ToString().Length;
                    if (iStrLen < 160)
                    {
                        dHeight = 26;
                    }
                    else
                    {
                        dHeight = 40;
                    }

                    rowDataInsert = new Row() { Height = dHeight, CustomHeight = true, RowIndex = iSetRowIndex };

                    // Values are read by column position, not by name: 0 goes to A, 1 to B, 2 to
                    // C, 3 to G and 6 to H. Columns 4 and 5 are never read. The table therefore
                    // needs at least seven columns.
                    datasetTableData = drwToRead[0].ToString();
                    cellHeadingRow = new Cell() { CellReference = "A" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 3 };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    datasetTableData = drwToRead[1].ToString();
                    cellHeadingRow = new Cell() { CellReference = "B" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 3 };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    datasetTableData = drwToRead[2].ToString();
                    // The description cell and its blank D–F fillers use style 1, while the other
                    // text cells here use style 3.
                    cellHeadingRow = new Cell() { CellReference = "C" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 1 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    cellHeadingRow = new Cell() { CellReference = "D" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 1 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    cellHeadingRow = new Cell() { CellReference = "E" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 1 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    cellHeadingRow = new Cell() { CellReference = "F" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 1 };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    datasetTableData = drwToRead[3].ToString();
                    cellHeadingRow = new Cell() { CellReference = "G" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 3 };
                    rowDataInsert.AppendChild(cellHeadingRow);

                    datasetTableData = drwToRead[6].ToString();
                    cellHeadingRow = new Cell() { CellReference = "H" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(datasetTableData), StyleIndex = 2 };
                    rowDataInsert.AppendChild(cellHeadingRow);
                    cellHeadingRow = new Cell() { CellReference = "I" + iSetRowIndex.ToString(), DataType = CellValues.String, CellValue = new CellValue(" "), StyleIndex = 2 };
                    rowDataInsert.AppendChild(cellHeadingRow);


                    // The row is attached before its merges are recorded. Merges only point to
                    // cells by reference, so this order does not affect the result.
                    sheetData.AppendChild(rowDataInsert);

                    if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                    {
                        mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
                    }
                    else
                    {
                        mergeColumnCells = new MergeCells();
                        worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
                    }

                    strMergeRagnge = "C" + iSetRowIndex.ToString() + ":" + "F" + iSetRowIndex.ToString() + "";
                    mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                    mergeColumnCells.Append(mergeMyCellrange);

                    strMergeRagnge = "H" + iSetRowIndex.ToString() + ":" + "I" + iSetRowIndex.ToString() + "";
                    mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
                    mergeColumnCells.Append(mergeMyCellrange);

                }

            }

        }


    }
}
