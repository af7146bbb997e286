/*
 * Builds the second worksheet of a spreadsheet package from every DataTable in dtsGeneratedData,
 * then saves the package and turns its bytes into a base64 string. Each table becomes a heading
 * row of its column names followed by one text row per DataRow, with the tables stacked down the
 * sheet under the shared row counter iSetRowIndex. workbookPart, workSheets, memStream and
 * spreadsheetDocument are set up elsewhere in the class and must exist first.
 * CloseSpreadsheetAndConvertTobase64 also saves worksheetPart1, so both sheets must be built
 * before it runs.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Data;
using System.Linq;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_QCTO_LearnerDataTemplate
    {
        /// <summary>
        /// Shared 1-based row number, so each table's heading lands right after the previous
        /// table's last data row; e.g. a first table with 3 rows fills rows 1–4 and the next
        /// heading goes on row 5.
        /// </summary>
        uint iSetRowIndex = 0;


        private void CreateSpreadsheet02()
        {
            worksheetPart2 = workbookPart.AddNewPart<WorksheetPart>();
            worksheetPart2.Worksheet = new Worksheet();
            // SheetId 2 and the relationship id from GetIdOfPart tie this sheet entry to
            // worksheetPart2.
            sheet2 = new Sheet() { Id = workbookPart.GetIdOfPart(worksheetPart2), SheetId = 2, Name = strExcelSpreadsheet02Name };
            workSheets.Append(sheet2);

            columns = new Columns(new Column() { Min = 1, Max = 45, Width = 33, CustomWidth = true }); //col A through to col AS
            worksheetPart2.Worksheet.AppendChild(columns);

            // Columns is appended before SheetData because the spreadsheet schema requires cols to
            // come before sheetData in a worksheet.
            sheetData2 = worksheetPart2.Worksheet.AppendChild(new SheetData());

            // Reset so each call numbers rows from 1 again.
            iSetRowIndex = 0;
            foreach (DataTable dt in dtsGeneratedData.Tables)
            {
                int iCell = 0;
                // Holds the column names in heading order so every data row writes its cells in
                // that same order.
                var myListColumnNames = new System.Collections.Generic.List<string>();

                // =========== write heading row
                iSetRowIndex += 1;

                rowDataInsert = new Row { Height = 24D, CustomHeight = true, RowIndex = iSetRowIndex };

                foreach (DataColumn dc in dt.Columns)
                {
                    iCell += 1;

                    string strDataColumn = dc.ColumnName;

                    myListColumnNames.Add(strDataColumn);

                    // Cells carry no cell reference, so their position comes from append order,
                    // starting at column A.
                    cellHeadingRow = new Cell { DataType = CellValues.String, CellValue = new CellValue(strDataColumn) };

                    // The first 36 columns get style 1 and any later ones style 7; a table with 40
                    // columns gets style 7 on its last 4 headings.
                    if (iCell <= 36)
                    {
                        cellHeadingRow.StyleIndex = 1; // headingStyle
                    }
                    else
                    {
                        cellHeadingRow.StyleIndex = 7; // headingStyleRedFont
                    }

                    rowDataInsert.AppendChild(cellHeadingRow);
                }

                sheetData2.AppendChild(rowDataInsert);

                // ----------- write data row(s)
                foreach (DataRow dtr in dt.Rows)
                {
                    iSetRowIndex += 1;

                    rowDataInsert = new Row { Height = 16D, CustomHeight = true, RowIndex = iSetRowIndex };

                    foreach (string strColumnName in myListColumnNames)
                    {
                        // Every name comes from this table's own columns, so the lookup always
                        // finds a column; DBNull becomes an empty string.
                        string strColumValue = Convert.ToString(dtr[strColumnName]);

                        // All values are written as text with style 2, so numbers and dates are
                        // not stored as numeric cells.
                        cellHeadingRow = new Cell { DataType = CellValues.String, CellValue = new CellValue(strColumValue), StyleIndex = 2 };

                        rowDataInsert.AppendChild(cellHeadingRow);
                    }

                    sheetData2.AppendChild(rowDataInsert);
                }
            }

        }


        /// <summary>
        /// Builds sheet 2 with nine separately sized columns and a single heading row of three
        /// fixed text cells in style 10.
        /// </summary>
        private void CreateSpreadsheet02_____Original()
        {
            worksheetPart2 = workbookPart.AddNewPart<WorksheetPart>();
            worksheetPart2.Worksheet = new Worksheet();
            sheet2 = new Sheet() { Id = workbookPart.GetIdOfPart(worksheetPart2), SheetId = 2, Name = strExcelSpreadsheet02Name };
            workSheets.Append(sheet2);

            columns = new Columns(
                            new Column() { Min = 1, Max = 1, Width = 6, CustomWidth = true }, //colA
                            new Column() { Min = 2, Max = 2, Width = 5.6, CustomWidth = true }, //colB
                            new Column() { Min = 3, Max = 3, Width = 10, CustomWidth = true }, //colC
                            new Column() { Min = 4, Max = 4, Width = 6, CustomWidth = true }, //colD
                            new Column() { Min = 5, Max = 5, Width = 37, CustomWidth = true }, //colE
                            new Column() { Min = 6, Max = 6, Width = 17, CustomWidth = true }, //colF
                            new Column() { Min = 7, Max = 7, Width = 16.5, CustomWidth = true }, //colG
                            new Column() { Min = 8, Max = 8, Width = 8, CustomWidth = true }, //colH
                            new Column() { Min = 9, Max = 9, Width = 10.67, CustomWidth = true } //colI
                            );
            worksheetPart2.Worksheet.AppendChild(columns);

            sheetData2 = worksheetPart2.Worksheet.AppendChild(new SheetData());

            // Starting at 1 and adding 1 before the row puts the heading on row 2, leaving row 1
            // empty.
            iSetRowIndex = 1;

            // Row #2

            iSetRowIndex += 1;
            // ------------ heading row
            rowDataInsert = new Row { Height = 18D, CustomHeight = true, RowIndex = iSetRowIndex };

            cellHeadingRow = new Cell { DataType = CellValues.String, CellValue = new CellValue("Alex"), StyleIndex = 10 }; // SchoolHeadingStyle
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell { DataType = CellValues.String, CellValue = new CellValue("Morgan"), StyleIndex = 10 }; // SchoolHeadingStyle
            rowDataInsert.AppendChild(cellHeadingRow);

            cellHeadingRow = new Cell { DataType = CellValues.String, CellValue = new CellValue("Here is a heading"), StyleIndex = 10 }; // SchoolHeadingStyle
            rowDataInsert.AppendChild(cellHeadingRow);

            sheetData2.AppendChild(rowDataInsert);
        }


        private void CloseSpreadsheetAndConvertTobase64()
        {
            // Each part is saved before the package itself is saved and disposed.
            worksheetPart1.Worksheet.Save();
            worksheetPart2.Worksheet.Save();
            workbookPart.Workbook.Save();
            spreadsheetDocument.Save();  //THIS IS NEEDED...

            spreadsheetDocument.Dispose();

            // If memStream is null, strExcelFileAsBase64 keeps whatever value it already had.
            if (memStream != null)
            {
                Byte[] mBArray = memStream.ToArray();
                strExcelFileAsBase64 = System.Convert.ToBase64String(mBArray, 0, mBArray.Length);
            }
        }
    }
}
