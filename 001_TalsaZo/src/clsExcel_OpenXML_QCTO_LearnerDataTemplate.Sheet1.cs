using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_QCTO_LearnerDataTemplate
    {
        /// <summary>
        /// Builds the first worksheet, "1 - Instructions". It runs before CreateSpreadsheet02, so it
        /// also creates the workbook's Sheets element and keeps it in workSheets for the second
        /// sheet to append to.
        /// </summary>
        private void CreateSpreadsheet01()
        {
            // The workbook holds a single Sheets element; both sheets are listed in it.
            workSheets = workbookPart.Workbook.AppendChild(new Sheets());

            worksheetPart1 = workbookPart.AddNewPart<WorksheetPart>();
            worksheetPart1.Worksheet = new Worksheet();
            // SheetId 1 and this part's relationship id tie the sheet entry to worksheetPart1.
            sheet1 = new Sheet() { Id = workbookPart.GetIdOfPart(worksheetPart1), SheetId = 1, Name = strExcelSpreadsheet01Name };
            workSheets.Append(sheet1);

            // One wide column A holds the instruction text and the labels, column B the values.
            // Columns must come before SheetData.
            Columns columnsSheet01 = new Columns(new Column() { Min = 1, Max = 1, Width = 80, CustomWidth = true }, //col A
                                                 new Column() { Min = 2, Max = 2, Width = 50, CustomWidth = true }); //col B
            worksheetPart1.Worksheet.AppendChild(columnsSheet01);

            sheetData1 = worksheetPart1.Worksheet.AppendChild(new SheetData());

            // ----------- title row
            iSetRowIndex = 1;
            rowDataInsert = new Row { Height = 24D, CustomHeight = true, RowIndex = iSetRowIndex };
            cellHeadingRow = new Cell { DataType = CellValues.String, CellValue = new CellValue("QCTO Learner Data Template"), StyleIndex = 10 }; // SchoolHeadingStyle
            rowDataInsert.AppendChild(cellHeadingRow);
            sheetData1.AppendChild(rowDataInsert);

            // ----------- instruction rows, one line of text each, after a blank row
            string[] strInstructions = new string[]
            {
                "This workbook is a learner data template.",
                "Sheet \"" + strExcelSpreadsheet02Name + "\" holds the learner data.",
                "It starts with a heading row of column names, followed by one row per learner.",
                "Each value sits in the column under its heading.",
                "Headings after the 36th column are shown in red: they are outside the expected set of 36 columns."
            };

            iSetRowIndex += 1;
            foreach (string strInstruction in strInstructions)
            {
                iSetRowIndex += 1;

                rowDataInsert = new Row { Height = 16D, CustomHeight = true, RowIndex = iSetRowIndex };
                cellHeadingRow = new Cell { DataType = CellValues.String, CellValue = new CellValue(strInstruction), StyleIndex = 3 }; // instructionStyle
                rowDataInsert.AppendChild(cellHeadingRow);

                sheetData1.AppendChild(rowDataInsert);
            }

            // ----------- the compiler's and the provider's details, one label and its value a row,
            // after a blank row
            string[,] strDetails = new string[,]
            {
                { "Compiler Name Surname", CompilerNameSurname },
                { "Email Address", EmailAddress },
                { "Contact No", CompilerContactNo },
                { "Institution Contact No", InstitutionContactNo },
                { "Qualification Name", QualificationName },
                { "Start Date", StartDate },
                { "Expected Completion Date", ExpectedCompletionDate },
                { "SDP Name", SDP_Name },
                { "SDP Address", SDP_Address },
                { "Province", CollegeProvince }
            };

            iSetRowIndex += 1;
            for (int i = 0; i < strDetails.GetLength(0); i++)
            {
                iSetRowIndex += 1;

                rowDataInsert = new Row { Height = 16D, CustomHeight = true, RowIndex = iSetRowIndex };
                rowDataInsert.AppendChild(new Cell { DataType = CellValues.String, CellValue = new CellValue(strDetails[i, 0]), StyleIndex = 3 }); // instructionStyle
                rowDataInsert.AppendChild(new Cell { DataType = CellValues.String, CellValue = new CellValue(strDetails[i, 1]), StyleIndex = 3 });

                sheetData1.AppendChild(rowDataInsert);
            }
        }


        /// <summary>
        /// Builds the stylesheet shared by both sheets. The sheet code sets StyleIndex directly, so
        /// the CellFormats order below must not change:
        ///  0 - default
        ///  1 - headingStyle: sheet 2 column heading, bold, grey fill, thin border, centred, wrapped
        ///  2 - sheet 2 data cell: thin border, left
        ///  3 - instructionStyle: sheet 1 instruction text, left
        ///  4, 5, 6, 8, 9 - not used by the sheet code; kept the same as the default so the used
        ///      indexes stay in place
        ///  7 - headingStyleRedFont: as 1, with a red font, for headings past the 36th column
        /// 10 - SchoolHeadingStyle: bold 14 point title, left, no border
        /// </summary>
        private Stylesheet GenerateCellStylesheet()
        {
            Stylesheet stylesheet = null;

            // Font, fill and border entries are referenced by position from the cell formats
            // below, so their order must not change.
            Fonts fonts = new Fonts(
                    new Font(                                                                      // Index 0 - The default font.
                            new FontSize() { Val = 10 },
                            new FontName() { Val = "Calibri" }),
                    new Font(                                                                      // Index 1 - The bold heading font.
                            new Bold(),
                            new FontSize() { Val = 10 },
                            new FontName() { Val = "Calibri" }),
                    new Font(                                                                      // Index 2 - The bold red heading font.
                            new Bold(),
                            new FontSize() { Val = 10 },
                            new Color() { Rgb = new HexBinaryValue() { Value = "FFFF0000" } },
                            new FontName() { Val = "Calibri" }),
                    new Font(                                                                      // Index 3 - The title font.
                            new Bold(),
                            new FontSize() { Val = 14 },
                            new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } },
                            new FontName() { Val = "Calibri" })
            );

            // Fills 0 and 1 are the two entries Excel expects first (none and gray125); the
            // heading fill starts at index 2.
            Fills fills = new Fills(
                    new Fill(new PatternFill() { PatternType = PatternValues.None }),       // Index 0 - The default fill.
                    new Fill(new PatternFill() { PatternType = PatternValues.Gray125 }),    // Index 1 - Reserved gray125 fill.
                    new Fill(new PatternFill(new ForegroundColor { Rgb = new HexBinaryValue() { Value = "FFD9D9D9" } })
                    { PatternType = PatternValues.Solid })                                  // Index 2 - Light grey for the column headings.
            );

            Borders borders = new Borders(
                    new Border(                                                             // Index 0 - The default border, none.
                        new LeftBorder(),
                        new RightBorder(),
                        new TopBorder(),
                        new BottomBorder(),
                        new DiagonalBorder()),
                    new Border(                                                             // Index 1 - Thin border on all four sides.
                        new LeftBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF909090" } })
                                { Style = BorderStyleValues.Thin },
                        new RightBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF909090" } })
                                { Style = BorderStyleValues.Thin },
                        new TopBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF909090" } })
                                { Style = BorderStyleValues.Thin },
                        new BottomBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF909090" } })
                                { Style = BorderStyleValues.Thin },
                        new DiagonalBorder())
            );

            CellFormats cellFormats = new CellFormats(
                    new CellFormat(),                                                       // Index 0 - The default cell style.
                    new CellFormat() { FontId = 1, FillId = 2, BorderId = 1, ApplyFont = true, ApplyFill = true, ApplyBorder = true, ApplyAlignment = true,   // Index 1 - headingStyle
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Center,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = true
                        }
                    },
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true,   // Index 2 - data cell
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 0, ApplyAlignment = true,   // Index 3 - instructionStyle
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat(),                                                       // Index 4 - Not used, same as the default.
                    new CellFormat(),                                                       // Index 5 - Not used, same as the default.
                    new CellFormat(),                                                       // Index 6 - Not used, same as the default.
                    new CellFormat() { FontId = 2, FillId = 2, BorderId = 1, ApplyFont = true, ApplyFill = true, ApplyBorder = true, ApplyAlignment = true,   // Index 7 - headingStyleRedFont
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Center,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = true
                        }
                    },
                    new CellFormat(),                                                       // Index 8 - Not used, same as the default.
                    new CellFormat(),                                                       // Index 9 - Not used, same as the default.
                    new CellFormat() { FontId = 3, FillId = 0, BorderId = 0, ApplyFont = true, ApplyAlignment = true,   // Index 10 - SchoolHeadingStyle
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
    }
}
