using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        /// <summary>
        /// Builds the stylesheet for the progress report. The report code sets StyleIndex 1 to 12
        /// directly, so the CellFormats list below holds exactly 13 entries (0 to 12) and their
        /// order must not change:
        ///  0 - default
        ///  1 - table description cell (C:F merged): thin border, left, wrapped
        ///  2 - table status cell (H:I merged): thin border, centred, wrapped
        ///  3 - table data cell (year, exam, code, mark, result indicator): thin border, centred
        ///  4 - table column heading: bold, grey fill, thin border, centred
        ///  5 - section heading (KNOWLEDGE / PRACTICAL / WORK EXPERIENCE MODULES): bold italic 14
        ///  6 - course value: 11 point, left
        ///  7 - course label ("COURSE:"): bold 11 point, left
        ///  8 - report title ("PROGRESS REPORT"): bold 12, grey fill, thin border, centred
        ///  9 - student information label: bold, left
        /// 10 - plain text: college details beside the logo, student values, legend lines, End line
        /// 11 - college name on row 1, right of the logo: bold 16, left
        /// 12 - result indicator legend heading: bold, left, thin bottom border (the underline)
        /// Every value the report writes is a string cell, so no number or date formats are used.
        /// Styles 10 and 11 have no fill or border, so the logo at A1 sits on a plain background.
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
                    new Font(                                                                      // Index 1 - The bold font.
                            new Bold(),
                            new FontSize() { Val = 10 },
                            new FontName() { Val = "Calibri" }),
                    new Font(                                                                      // Index 2 - The report title font.
                            new Bold(),
                            new FontSize() { Val = 12 },
                            new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } },
                            new FontName() { Val = "Calibri" }),
                    new Font(                                                                      // Index 3 - The section heading font, bold italic 14 point.
                            new Bold(),
                            new Italic(),
                            new FontSize() { Val = 14 },
                            new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } },
                            new FontName() { Val = "Calibri" }),
                    new Font(                                                                      // Index 4 - The college name font.
                            new Bold(),
                            new FontSize() { Val = 16 },
                            new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } },
                            new FontName() { Val = "Calibri" }),
                    new Font(                                                                      // Index 5 - The course value font.
                            new FontSize() { Val = 11 },
                            new FontName() { Val = "Calibri" }),
                    new Font(                                                                      // Index 6 - The course label font.
                            new Bold(),
                            new FontSize() { Val = 11 },
                            new FontName() { Val = "Calibri" })
            );

            // Fills 0 and 1 are the two entries Excel expects first (none and gray125); the
            // report's own fill starts at index 2.
            Fills fills = new Fills(
                    new Fill(new PatternFill() { PatternType = PatternValues.None }),       // Index 0 - The default fill.
                    new Fill(new PatternFill() { PatternType = PatternValues.Gray125 }),    // Index 1 - Reserved gray125 fill.
                    new Fill(new PatternFill(new ForegroundColor { Rgb = new HexBinaryValue() { Value = "FFD9D9D9" } })
                    { PatternType = PatternValues.Solid })                                  // Index 2 - Light grey for the title and table headings.
            );

            Borders borders = new Borders(
                    new Border(                                                             // Index 0 - The default border, none.
                        new LeftBorder(),
                        new RightBorder(),
                        new TopBorder(),
                        new BottomBorder(),
                        new DiagonalBorder()),
                    new Border(                                                             // Index 1 - Thin border on all four sides, for table cells.
                        new LeftBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } })
                                { Style = BorderStyleValues.Thin },
                        new RightBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } })
                                { Style = BorderStyleValues.Thin },
                        new TopBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } })
                                { Style = BorderStyleValues.Thin },
                        new BottomBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } })
                                { Style = BorderStyleValues.Thin },
                        new DiagonalBorder()),
                    new Border(                                                             // Index 2 - Thin bottom border only, the legend heading underline.
                        new LeftBorder(),
                        new RightBorder(),
                        new TopBorder(),
                        new BottomBorder(new Color() { Rgb = new HexBinaryValue() { Value = "FF000000" } })
                                { Style = BorderStyleValues.Thin },
                        new DiagonalBorder())
            );

            // Cell format indexes are used directly as StyleIndex in the report code. The filler
            // cells of a merged range carry the same index as its first cell, so borders and fills
            // run across the whole merged width.
            CellFormats cellFormats = new CellFormats(
                    new CellFormat(),                                                       // Index 0 - The default cell style.
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true,   // Index 1 - Table description, wrapped for long text
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = true
                        }
                    },
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true,   // Index 2 - Table status, centred and wrapped
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Center,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = true
                        }
                    },
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 1, ApplyBorder = true, ApplyAlignment = true,   // Index 3 - Table data (year, exam, code, mark, result indicator), centred
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Center,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 1, FillId = 2, BorderId = 1, ApplyFont = true, ApplyFill = true, ApplyBorder = true, ApplyAlignment = true,   // Index 4 - Table column heading
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Center,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 3, FillId = 0, BorderId = 0, ApplyFont = true, ApplyAlignment = true,   // Index 5 - Section heading, bold italic 14 point
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 5, FillId = 0, BorderId = 0, ApplyFont = true, ApplyAlignment = true,   // Index 6 - Course value
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 6, FillId = 0, BorderId = 0, ApplyFont = true, ApplyAlignment = true,   // Index 7 - Course label
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 2, FillId = 2, BorderId = 1, ApplyFont = true, ApplyFill = true, ApplyBorder = true, ApplyAlignment = true,   // Index 8 - Report title
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Center,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 1, FillId = 0, BorderId = 0, ApplyFont = true, ApplyAlignment = true,   // Index 9 - Student information label
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 0, ApplyAlignment = true,   // Index 10 - Plain text
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 4, FillId = 0, BorderId = 0, ApplyFont = true, ApplyAlignment = true,   // Index 11 - College name
                        Alignment = new Alignment()
                        {
                            Horizontal = HorizontalAlignmentValues.Left,
                            Vertical = VerticalAlignmentValues.Center,
                            WrapText = false
                        }
                    },
                    new CellFormat() { FontId = 1, FillId = 0, BorderId = 2, ApplyFont = true, ApplyBorder = true, ApplyAlignment = true,   // Index 12 - Legend heading, underlined by the bottom border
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
