using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TalsaZo
{
    class clsExcel_ExportDatasetTo_ExcelBlob
    {
        public string strExcelFileAsBase64;
        public DataSet dtsGeneratedData;
        public string strNameOfTableInDataset;
        public DataTable dtImportFromExcel;
        public string WorkSheetHeading;
        public bool blIncludeReportTitle;

        private Stylesheet GenerateCellStylesheet()
        {
            Stylesheet stylesheet = null;

            // Font, fill and border entries are referenced by position from the cell formats
            // below, so their order must not change.
            Fonts fonts = new Fonts(
                    new DocumentFormat.OpenXml.Spreadsheet.Font(                                                // Index 0 - The default font.
                            new FontSize() { Val = 10 }),
                    new DocumentFormat.OpenXml.Spreadsheet.Font(                                                // Index 1 - The bold font.
                            new FontSize() { Val = 10 },
                            new Bold()),
                    new Font(                                                                                      // Index 2 - The Title font.
                            new FontSize() { Val = 12 },
                            new Bold(),
                            new Color() { Rgb = new HexBinaryValue() { Value = "000000" } }),
                    new Font(                                                                                      // Index 3 - The Heading font.
                            new FontSize() { Val = 24 },
                            new Bold(),
                            new Color() { Rgb = new HexBinaryValue() { Value = "000000" } })
            );

            Fills fills = new Fills(
                    new Fill(new PatternFill() { PatternType = PatternValues.None }), // Index 0 - The default fill.
                    new Fill(new PatternFill() { PatternType = PatternValues.LightDown }), // Index 1 - Second fill slot, light down pattern
                    new Fill(new PatternFill(new ForegroundColor { Rgb = new HexBinaryValue() { Value = "A3FFFF" } })
                    { PatternType = PatternValues.Solid }), // Index 2 - The background for column headings, solid light cyan fill.
                    new Fill(new PatternFill(new ForegroundColor { Rgb = new HexBinaryValue() { Value = "FFFF00" } })
                    { PatternType = PatternValues.Solid }), // Index 3 - The background for the title
                    new Fill(new PatternFill(new ForegroundColor { Rgb = new HexBinaryValue() { Value = "ECECEC" } })
                    { PatternType = PatternValues.Solid }), // Index 4 - Light grey background
                    new Fill(new PatternFill(new ForegroundColor { Rgb = new HexBinaryValue() { Value = "BFBFBF" } })
                    { PatternType = PatternValues.Solid }) // Index 5 - Grey background
            );

            Borders borders = new Borders(
                    new Border(),  // Index 0 - The default border.
                    new Border(                             // Index 1 - Border for all cells
                        new LeftBorder(new Color() { Rgb = new HexBinaryValue() { Value = "909090" } })
                                { Style = BorderStyleValues.Thin },
                        new RightBorder(new Color() { Rgb = new HexBinaryValue() { Value = "909090" } })
                                { Style = BorderStyleValues.Thin },
                        new TopBorder(new Color() { Rgb = new HexBinaryValue() { Value = "909090" } })
                                { Style = BorderStyleValues.Thin },
                        new BottomBorder(new Color() { Rgb = new HexBinaryValue() { Value = "909090" } })
                                { Style = BorderStyleValues.Thin },
                        new DiagonalBorder()),
                    new Border(                            // Index 2 - Thick border for heading cells
                        new LeftBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF0066" } })
                                { Style = BorderStyleValues.Thick },
                        new RightBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF0066" } })
                                { Style = BorderStyleValues.Thick },
                        new TopBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF0066" } })
                                { Style = BorderStyleValues.Thick },
                        new BottomBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF0066" } })
                                { Style = BorderStyleValues.Thick },
                        new DiagonalBorder()),
                    new Border(                           // Index 3 - Thick border for column heading cells
                        new LeftBorder(new Color() { Rgb = new HexBinaryValue() { Value = "69F78E" } })
                                { Style = BorderStyleValues.Thick },
                        new RightBorder(new Color() { Rgb = new HexBinaryValue() { Value = "69F78E" } })
                                { Style = BorderStyleValues.Thick },
                        new TopBorder(new Color() { Rgb = new HexBinaryValue() { Value = "69F78E" } })
                                { Style = BorderStyleValues.Thick },
                        new BottomBorder(new Color() { Rgb = new HexBinaryValue() { Value = "69F78E" } })
                                { Style = BorderStyleValues.Thick },
                        new DiagonalBorder()
                    )

            );

            // Cell format indexes are used directly as StyleIndex in the export code. Index 1 is
            // for data cells, 4 for column headings and 5 for the title. Reordering this list
            // changes how every exported cell looks.
            CellFormats cellFormats = new CellFormats(
                    new CellFormat(),                                          // Index 0 - The default cell style.  If a cell does not have a style index applied it will use this style combination instead
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 1, ApplyFill = true,  // Index 1 - Style with Fill and Border applied
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        },
                    },
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 1, ApplyFill = true,  // Index 2 - Style with Fill and Border applied - right justified for numbers
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Right,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = true
                        },
                    },
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 1, ApplyFill = true,  // Index 3 - Style with Fill and Border applied - centred text
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Center,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = true
                        },
                    },
                    new CellFormat() { FontId = 2, FillId = 2, BorderId = 1, ApplyBorder = true,  // Index 4 - Style with Heading Fill and Border applied for column headings
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Center,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = true
                        },
                    },
                    new CellFormat() { FontId = 2, FillId = 3, BorderId = 0, ApplyBorder = false,                // Index 5 - Style with Title Fill, no border
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    }
            );

            // The four collections are passed in the order the stylesheet schema expects: fonts,
            // fills, borders, then cell formats.
            stylesheet = new Stylesheet(fonts, fills, borders, cellFormats);

            return stylesheet;
        }



        /// <summary>
        /// Every table in dtsGeneratedData becomes one worksheet, in table order. Each sheet has an
        /// optional merged title row, a heading row, and one row per data row. The finished
        /// workbook is stored in strExcelFileAsBase64.
        /// </summary>
        public void ExportDataSet_To_OpenXML_Excel_As_Binary()
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Create(memoryStream, SpreadsheetDocumentType.Workbook, true))
                {
                    WorkbookPart workbookPart = spreadsheetDocument.AddWorkbookPart();
                    spreadsheetDocument.WorkbookPart.Workbook = new Workbook();
                    spreadsheetDocument.WorkbookPart.Workbook.Sheets = new Sheets();

                    /* Loop through each table in the passed in dataset */
                    foreach (DataTable dtTableToExport in dtsGeneratedData.Tables)
                    {
                        /*Sheet Level Settings*/
                        WorksheetPart worksheetPart = spreadsheetDocument.WorkbookPart.AddNewPart<WorksheetPart>();
                        SheetData sheetData = new SheetData();
                        worksheetPart.Worksheet = new Worksheet(sheetData);
                        Sheets sheets = spreadsheetDocument.WorkbookPart.Workbook.GetFirstChild<Sheets>();
                        string relationshipId = spreadsheetDocument.WorkbookPart.GetIdOfPart(worksheetPart);

                        /*  Diferentiates Worsheet levels: yields incermental Worksheet # */
                        uint sheetId = 1;
                        if (sheets.Elements<Sheet>().Count() > 0)
                        {
                            // Sheet ids must be unique within the workbook, so each new sheet
                            // takes one more than the highest id already listed. The first sheet
                            // gets 1, and after sheets 1 and 2 the next gets 3.
                            sheetId = sheets.Elements<Sheet>().Select(s => s.SheetId.Value).Max() + 1;
                        }

                        /* Worksheets have names that appear on tabs at bottom of the workbook - set these from table name */
                        Sheet sheet = new Sheet() { Id = relationshipId, SheetId = sheetId, Name = dtTableToExport.TableName };
                        sheets.Append(sheet);

                        /* Add a new CellStyle Stylesheet */
                        if (workbookPart.WorkbookStylesPart == null)
                        {
                            WorkbookStylesPart stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
                            stylesPart.Stylesheet = GenerateCellStylesheet();
                            stylesPart.Stylesheet.Save();
                        }

                        /* Create rows for sheet - each row will contain a set of cells */
                        Row row;

                        /* If a caption has been passed in, place that across A1 and F1.Masks the default header columns A F created on excel sheets. */
                        if (blIncludeReportTitle == true)
                        {
                            Row tblrow = new Row();

                            Cell tbltextCell = new Cell();
                            tbltextCell.DataType = CellValues.String;
                            tbltextCell.CellValue = new CellValue(WorkSheetHeading);
                            // Style 5 is the title format, with bold 12 point font, the yellow
                            // title fill and no border.
                            tbltextCell.StyleIndex = 5;
                            tblrow.AppendChild(tbltextCell);

                            sheetData.AppendChild(tblrow);


                            MergeCells tblmerge;

                            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                                tblmerge = worksheetPart.Worksheet.Elements<MergeCells>().First();
                            else
                            {
                                tblmerge = new MergeCells();
                                // The merge list has to follow SheetData in the worksheet, so it
                                // is inserted straight after it rather than appended at the end.
                                worksheetPart.Worksheet.InsertAfter(tblmerge, worksheetPart.Worksheet.Elements<SheetData>().First());
                            }

                            // Merge the title cells: A1:F1
                            int rowidx = 1;
                            // Row 1 is merged only when a title is written. With rowidx 1 the
                            // reference is "A1:F1", six columns wide whatever the table's column
                            // count.
                            string cellReference = "A" + rowidx + ":F" + rowidx;
                            MergeCell tbltmerge = new MergeCell() { Reference = new StringValue(cellReference) };
                            tblmerge.Append(tbltmerge);
                        }

                        // Write the column headings to the next row in the sheet
                        // This section constructs the first line of items
                        row = new Row();
                        // The column names are kept in this list so that every data row writes its
                        // cells in the same order as the heading row.
                        List<string> lstheadings = new List<string>();
                        foreach (DataColumn dtCol in dtTableToExport.Columns)
                        {
                            lstheadings.Add(dtCol.ColumnName);
                            Cell headingcell = new Cell();
                            headingcell.DataType = CellValues.String;
                            headingcell.CellValue = new CellValue(dtCol.ColumnName);
                            // Style 4 is the column heading format, using the bold title font, the
                            // light cyan fill, a thin border and centred wrapped text.
                            headingcell.StyleIndex = 4;
                            row.AppendChild(headingcell);
                        }

                        sheetData.AppendChild(row);

                        /* Loop through the data table, adding a new row for each Data row - each iteration of the inner most loop will add a new cell to the row */

                        foreach (DataRow dtRow in dtTableToExport.Rows)
                        {
                            row = new Row();

                            foreach (String strColName in lstheadings)
                            {
                                Cell cell = new Cell();
                                cell.DataType = CellValues.String;
                                // Every value, including numbers and dates, is written as a string
                                // cell from ToString(), so the sheet holds text and not numeric
                                // values. A DBNull value becomes an empty string.
                                cell.CellValue = new CellValue(dtRow[strColName].ToString());
                                // Style 1 gives data cells a thin grey border and left alignment
                                // without wrapping.
                                cell.StyleIndex = 1;
                                row.AppendChild(cell);
                            }

                            sheetData.AppendChild(row);
                        }

                        // Each worksheet is saved before the loop moves on to the next table.
                        worksheetPart.Worksheet.Save();
                    }


                    workbookPart.Workbook.Save();
                    /* Save and close the document handle */
                    spreadsheetDocument.Save();
                    spreadsheetDocument.Dispose();
                } //using


                /* Return the workbook held in the memory stream as a base64 encoded string */
                byte[] bytes = memoryStream.ToArray();
                // The bytes are read after the inner using block ends, because the package is only
                // fully written to the stream once the document is closed.
                strExcelFileAsBase64 = Convert.ToBase64String(bytes, 0, bytes.Length);
            } //using
        }




        /// <summary>
        /// Loads one sheet into dtImportFromExcel. An empty sheetName means the first sheet. Cells
        /// from row 1 become the column names, and each later row fills columns by cell reference,
        /// or by position when a cell has no reference. A row that fails shows its error, and
        /// the rows after it still load.
        /// </summary>
        public void Read_Excel_File_To_DataTable(string strFilePath, string sheetName)
        {
            SpreadsheetDocument document = SpreadsheetDocument.Open(strFilePath, false);

            IEnumerable<Row> rows;

            // Retrieve a reference to the workbook part.
            if (sheetName == "")
            {
                Sheet sheet = document.WorkbookPart.Workbook.Sheets.GetFirstChild<Sheet>();
                Worksheet worksheet = (document.WorkbookPart.GetPartById(sheet.Id) as WorksheetPart).Worksheet;
                rows = worksheet.GetFirstChild<SheetData>().Descendants<Row>();
            }
            else
            {
                // Locate the sheet with the supplied name
                string relId = "0";
                IEnumerable<Sheet> sheets = document.WorkbookPart.Workbook.Sheets.Elements<Sheet>().Where(s => s.Name == sheetName);
                // When no sheet has the given name, relId stays "0" and the part lookup below uses
                // that id.
                if ((sheets != null) && (sheets.Count() == 0))
                {
                    relId = "0";
                }
                else
                {
                    relId = sheets.First().Id;
                }

                WorksheetPart wsp = (WorksheetPart)(document.WorkbookPart.GetPartById(relId));
                Worksheet worksheet = wsp.Worksheet;
                rows = worksheet.GetFirstChild<SheetData>().Descendants<Row>();
            }


            dtImportFromExcel = new DataTable();

            foreach (Row row in rows)
            {
                try
                {
                    // Rows without a RowIndex attribute are skipped entirely.
                    if (row.RowIndex != null)
                    {
                        if (row.RowIndex == 1)
                        {
                            foreach (Cell cell in row.Descendants<Cell>())
                            {
                                // Adding two heading cells with the same text makes Columns.Add
                                // throw, and the catch below then shows the error and drops the
                                // rest of that row.
                                dtImportFromExcel.Columns.Add(GetCellValue(document, cell));
                            }
                        }
                        else
                        {
                            dtImportFromExcel.Rows.Add();

                            //
                            // Now, step through each row, constructing the each cell and adding it to a temp 
                            // string array
                            int i = 0;
                            // Cells are matched to columns by their cell reference when one is
                            // given, so a blank cell left out of the file leaves its column empty.
                            foreach (Cell cell in row.Descendants<Cell>())
                            {
                                if (cell.CellReference != null && cell.CellReference.HasValue)
                                    i = frmStudentApplicationsImportData.GetColumnIndex(cell.CellReference.Value) - 1;
                                dtImportFromExcel.Rows[dtImportFromExcel.Rows.Count - 1][i] = GetCellValue(document, cell);
                                i = i + 1;
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error: Read_Excel_File_To_DataTable (row " + row.RowIndex + ")", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            document.Dispose();
        }



        /// <summary>
        /// Shared string cells are looked up by index in the shared string table. Other cells
        /// return their raw text, or "Null" when no value is stored. The starting "Empty" is always
        /// replaced before it is returned.
        /// </summary>
        private string GetCellValue(SpreadsheetDocument doc, Cell cell)
        {
            string value = "Empty";

            if (cell.CellValue != null)
            {
                value = cell.CellValue.InnerText;
                if ((cell.DataType != null) && (cell.DataType.Value == CellValues.SharedString))
                {
                    return doc.WorkbookPart.SharedStringTablePart.SharedStringTable.ChildElements.GetItem(int.Parse(value)).InnerText;
                }
            }
            else
            {
                value = "Null";
            }


            return value;
        }

        /// <summary>
        /// Returns the named sheet's rows as text, one line per row with each cell prefixed by " #
        /// ". When the name matches no sheet, relationshipId stays empty, no part matches, and the
        /// result is an empty string.
        /// </summary>
        public string Read_ExcelFile(string strFilePath, string sheetName)
        {

            string text = "";
            string sheettext = "";

            SpreadsheetDocument spreadSheetDocument = SpreadsheetDocument.Open(strFilePath, false);
            WorkbookPart workbookPart = spreadSheetDocument.WorkbookPart;
            IEnumerable<Sheet> sheets = workbookPart.Workbook.Sheets.Cast<Sheet>().ToList();
            string relationshipId = "";

            sheets.ToList().ForEach(x =>
            {
                // When several sheets share the name, the last one found wins.
                if (x.Name.Value == sheetName)
                    relationshipId = x.Id.Value;
            });


            foreach (WorksheetPart worksheetPart in workbookPart.WorksheetParts)
            {
                string partRelationshipId = workbookPart.GetIdOfPart(worksheetPart);
                if (partRelationshipId == relationshipId)
                {
                    SheetData sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                    foreach (Row r in sheetData.Elements<Row>())
                    {
                        text = "";
                        foreach (Cell c in r.Elements<Cell>())
                        {
                            if (c.CellValue != null)
                            {
                                // The raw value is used, so shared string cells come out as their
                                // index number rather than their text.
                                text = text + " # " + c.CellValue.Text.ToString();
                            }
                            else
                            {
                                text = text + " #  ";
                            }
                        }
                        // The result starts with a line break, because each row's text is added
                        // after a new line.
                        sheettext = sheettext + Environment.NewLine + text;
                    }

                }
            }
            spreadSheetDocument.Dispose();
            return sheettext;
        }
    }
}
