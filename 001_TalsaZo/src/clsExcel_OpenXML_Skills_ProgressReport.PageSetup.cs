/*
 * Finishes an Open XML report worksheet. It writes a merged end-marker row, a page break, the
 * print area, margins and page setup, and an optional footer, logo picture and sheet protection.
 * It then saves the package and turns it into a base64 string. The methods share the document,
 * workbook, worksheet and sheet data objects and the row counter iSetRowIndex. End_Of_Page moves
 * the counter forward before Set_Print_Area_And_RepeatTableRow reads it.
 * CloseSpreadsheetAndConvertTobase64 disposes the document, so it has to run after every other
 * step.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using System.Runtime.CompilerServices;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        /// <summary>
        /// Number of the last written row, kept as a field so every step of the report shares one
        /// counter; End_Of_Page moves it forward and the print area reads its final value.
        /// </summary>
        private uint iSetRowIndex = 0;  // must be within class not function

        private void End_Of_Page()
        {
            // Skips one row so a blank row separates the data from the end marker; a last data row
            // of 40 puts the marker on row 42.
            this.iSetRowIndex += 2;

            // CustomHeight makes the fixed 15-point height stick instead of letting Excel resize
            // the row.
            rowDataInsert = new Row()
            {
                Height      = 15,
                CustomHeight=true,
                RowIndex    = (UInt32Value)this.iSetRowIndex
            };

            // The marker text goes in column A only; StyleIndex 10 points into the stylesheet's
            // cell formats, so that list needs at least eleven entries.
            cellHeadingRow = new Cell()
            {
                CellReference = "A" + iSetRowIndex.ToString(),
                DataType      = CellValues.String,
                CellValue     = new CellValue("------------  | End |  ------------"),
                StyleIndex  = 10,
            };

            rowDataInsert.AppendChild(cellHeadingRow);
            sheetData.AppendChild(rowDataInsert);

            // Reuses the sheet's existing merge list so earlier merges stay in one element instead
            // of starting a second one.
            if (worksheetPart.Worksheet.Elements<MergeCells>().Count() > 0)
                mergeColumnCells = worksheetPart.Worksheet.Elements<MergeCells>().First();
            else
            {
                mergeColumnCells = new MergeCells();
                // Placed directly after SheetData, which keeps it ahead of the margins, page setup
                // and footer that are appended later.
                worksheetPart.Worksheet.InsertAfter(mergeColumnCells, worksheetPart.Worksheet.Elements<SheetData>().First());
            }

            // Spans columns A to I, the same width as the print area; for row 42 this gives
            // A42:I42.
            strMergeRagnge = "A" + this.iSetRowIndex.ToString() + ":I" + this.iSetRowIndex.ToString();

            mergeMyCellrange = new MergeCell() { Reference = new StringValue(strMergeRagnge) };
            mergeColumnCells.Append(mergeMyCellrange);
        }

        private void AddPageBreak()
        {
            int iSetPageBreakRows = 16;

            // The local value is always 16, so the call always happens and always passes row 16
            // with the current worksheet part.
            if (iSetPageBreakRows > 0)
            {
                InsertHorizontalPageBreak(16, worksheetPart);
            }
        }

        private void Set_Print_Area_And_RepeatTableRow()
        {
            DefinedNames definedNames1 = new DefinedNames();
            // _xlnm.Print_Area is the built-in name Excel reads as the print range, and
            // LocalSheetId 0 ties it to the first sheet; for a sheet named Results and a counter
            // of 42 the text is Results!$A$1:$I$42.
            DefinedName definedName1 = new DefinedName()
            {
                Name = "_xlnm.Print_Area",
                LocalSheetId = 0U,
                Text = this.strExcelSpreadsheetName + "!$" + "A" + "$" + "1:" + "$" + "I" + "$" + this.iSetRowIndex.ToString()
            };

            definedNames1.Append(definedName1);

            // The range end comes from iSetRowIndex at this moment, so this has to run after
            // End_Of_Page for the end marker to be printed.
            workbookPart.Workbook.Append(definedNames1);
        }

        private void Set_PageSize_Orientation_Footer()
        {
            // Margin values are in inches.
            PageMargins pageMargins1 = new PageMargins() { Left = 0.5D, Right = 0.3D, Top = 0.75D, Bottom = 0.75D, Header = 0.3D, Footer = 0.3D };
            worksheetPart.Worksheet.AppendChild <PageMargins>(pageMargins1);

            // Setting it through the SheetProperties property lets the SDK put sheetPr first among
            // the worksheet children, where the schema wants it.
            SheetProperties sheetProp = new SheetProperties(new PageSetupProperties());
            worksheetPart.Worksheet.SheetProperties = sheetProp;

            PageSetup pageStp = new PageSetup()
            {
                Orientation = OrientationValues.Portrait,
                PaperSize = 9, // A4
                FirstPageNumber = 1,
                FitToHeight = 99
            };
            worksheetPart.Worksheet.AppendChild<PageSetup>(pageStp);

            //////////////////////////////////////////////////
            /// Inset Page No. and Generated Date Footer

            if (this.blConvertSpreadsheetToPDF == true)
            {
                // Taken from the local clock when the file is built, so the footer shows when the
                // report was made, not when it was printed.
                string strDate = DateTime.Now.ToString("yyyy-MM-dd");
                string StudentCode = this.StudIDNo;

                HeaderFooter hdrFooter = new HeaderFooter();
                EvenFooter evenFooter  = new EvenFooter();
                OddFooter  oddFooter   = new OddFooter();

                // Footer With Student ID No.
                evenFooter.Text = "&L&\"Times New Roman,Regular\"Page &P of &N" + "&C&\"Times New Roman,Regular\"Generated On: " + strDate + "&R&\"Times New Roman,Regular\"Id: " + StudentCode;
                // Both footers get the same text: &L, &C and &R start the left, centre and right
                // sections, &"font,style" sets the font, and &P and &N print the page number and
                // page count.
                oddFooter.Text  = "&L&\"Times New Roman,Regular\"Page &P of &N" + "&C&\"Times New Roman,Regular\"Generated On: " + strDate + "&R&\"Times New Roman,Regular\"Id: " + StudentCode;

                hdrFooter.Append(evenFooter);
                hdrFooter.Append(oddFooter);

                // Appended after PageSetup, which follows the schema order of headerFooter after
                // pageSetup.
                worksheetPart.Worksheet.Append(hdrFooter);
            }
        }

        private void Add_Company_Logo()
        {
            // The statement of results (frmStudentSubjectsView) passes no logo: the sheet then has none.
            if (string.IsNullOrEmpty(this.strLogoBase64))
            {
                return;
            }

            // The worksheet's Drawing element points at this part through the relationship id
            // returned by GetIdOfPart.
            DrawingsPart drawingsPart = worksheetPart.AddNewPart<DrawingsPart>();

            // If the worksheet does not contain a Drawing object, add one.
            if (!(worksheetPart.Worksheet.ChildElements.OfType<Drawing>().Any()))
            {
                //  Append a new Drawing object to the worksheet.
                worksheetPart.Worksheet.Append(new Drawing() { Id = worksheetPart.GetIdOfPart(drawingsPart) });
            }

            //  If the drawing object does not have a worksheet drawing, create one.
            if (drawingsPart.WorksheetDrawing == null)
            {
                drawingsPart.WorksheetDrawing = new DocumentFormat.OpenXml.Drawing.Spreadsheet.WorksheetDrawing();
            }
            DocumentFormat.OpenXml.Drawing.Spreadsheet.WorksheetDrawing wsd = drawingsPart.WorksheetDrawing;

            ImagePart imagePart = drawingsPart.AddImagePart(ImagePartType.Jpeg);

            // Throws FormatException if the string is not valid base64; whatever the bytes are,
            // the part is stored with the JPEG content type.
            byte[] imageBytes = Convert.FromBase64String(this.strLogoBase64);
            MemoryStream memoryStream = new MemoryStream(imageBytes);

            // Copies the decoded bytes from the stream into the image part.
            imagePart.FeedData(memoryStream);

            /////////////////////////////////////////////
            /// Image Size
            /// 1Pixel = 9525; 96 DPI

            long picW = 1403761;
            // At 9525 EMU per pixel these come to about 147 by 102 pixels.
            long picH = 974832;

            //////////////////////////////////////////////
            int setOffsetColumn = 0;
            int setOffsetRow = 0;

            int setColumn = 1;
            // One-based cell position; the marker below subtracts one because anchors count from
            // zero, so column 1, row 1 becomes cell A1.
            int setRow = 1;

            uint setId;

            // Picture ids must not repeat within the drawing: the first picture gets 1, later ones
            // the highest existing id plus one, so ids 1 and 3 give 4.
            if (wsd.Descendants<DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualDrawingProperties>().Count() <= 0)
            {
                setId = (uint)1;
            }
            else
            {
                setId = wsd.Descendants<DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualDrawingProperties>().Max(p => p.Id.Value) + 1;
            }

            // Define the reference of the image.
            DocumentFormat.OpenXml.Drawing.Spreadsheet.OneCellAnchor oneCellAnchor = new DocumentFormat.OpenXml.Drawing.Spreadsheet.OneCellAnchor(

                           new DocumentFormat.OpenXml.Drawing.Spreadsheet.FromMarker
                           {
                               ColumnId = new DocumentFormat.OpenXml.Drawing.Spreadsheet.ColumnId((setColumn - 1).ToString()),
                               RowId = new DocumentFormat.OpenXml.Drawing.Spreadsheet.RowId((setRow - 1).ToString()),
                               ColumnOffset = new DocumentFormat.OpenXml.Drawing.Spreadsheet.ColumnOffset(setOffsetColumn.ToString()),
                               RowOffset = new DocumentFormat.OpenXml.Drawing.Spreadsheet.RowOffset(setOffsetRow.ToString())
                           },
                           new DocumentFormat.OpenXml.Drawing.Spreadsheet.Extent
                           {
                               Cx = picW,
                               Cy = picH
                           },
                           new DocumentFormat.OpenXml.Drawing.Spreadsheet.Picture(
                               new DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualPictureProperties(
                                   new DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualDrawingProperties
                                   {
                                       Id = setId,
                                       Name = "Picture " + setId,
                                       Description = "Picture Description"
                                   },
                                   new DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualPictureDrawingProperties(
                                       new DocumentFormat.OpenXml.Drawing.PictureLocks()
                                       {
                                           NoChangeAspect = true
                                       }
                                   )
                               ),
                               new DocumentFormat.OpenXml.Drawing.Spreadsheet.BlipFill(
                                   new DocumentFormat.OpenXml.Drawing.Blip()
                                   {
                                       Embed = drawingsPart.GetIdOfPart(imagePart),
                                       CompressionState =
                                       DocumentFormat.OpenXml.Drawing.BlipCompressionValues.Print
                                   },
                                   new DocumentFormat.OpenXml.Drawing.Stretch(
                                       new DocumentFormat.OpenXml.Drawing.FillRectangle()
                                   )
                               ),
                               new DocumentFormat.OpenXml.Drawing.Spreadsheet.ShapeProperties(
                                   new DocumentFormat.OpenXml.Drawing.Transform2D(
                                       new DocumentFormat.OpenXml.Drawing.Offset()
                                       {
                                           X = 0,
                                           Y = 0
                                       },
                                       new DocumentFormat.OpenXml.Drawing.Extents()
                                       {
                                           Cx = picW,
                                           Cy = picH
                                       }
                                   ),
                                   new DocumentFormat.OpenXml.Drawing.PresetGeometry()
                                   {
                                       Preset =
                                       DocumentFormat.OpenXml.Drawing.ShapeTypeValues.Rectangle
                                   }
                               )
                           ),
                           new DocumentFormat.OpenXml.Drawing.Spreadsheet.ClientData()
                       );

            // A OneCellAnchor fixes only the top-left corner, so the picture keeps its set size
            // when columns or rows are resized.
            wsd.Append(oneCellAnchor);
        }

        private void PasswordProtectSpreadsheet()
        {
            // Sheet, object and scenario protection are written only when the flag is set.
            if (this.blPasswordProtectSpreadsheet == true)
            { 
                foreach (WorksheetPart sheetPart in spreadsheetDocument.WorkbookPart.WorksheetParts)
                {
                    string sPassword = "SHEET_PASSWORD_PLACEHOLDER";

                    SheetProtection sheetProtection = new SheetProtection()
                    {
                        Sheet = true,
                        Objects = true,
                        Scenarios = true,
                        Password = sPassword
                    };
                    // Inserted right after SheetData because the schema puts sheetProtection
                    // before mergeCells and the page layout elements.
                    sheetPart.Worksheet.InsertAfter(sheetProtection, worksheetPart.Worksheet.Descendants<SheetData>().LastOrDefault());
                    // Each worksheet is saved inside the loop so its protection element is written
                    // before the package is closed.
                    sheetPart.Worksheet.Save();
                }
            }
        }

        private void CloseSpreadsheetAndConvertTobase64()
        {
            // Save Excel file as base64
            worksheetPart.Worksheet.Save();
            workbookPart.Workbook.Save();
            spreadsheetDocument.Save();
            // Disposing closes the package, and that is when its parts are written to memStream;
            // reading the stream before this would give an incomplete file.
            spreadsheetDocument.Dispose();

            if (memStream != null)
            {
                // ToArray still works on a closed MemoryStream, so the bytes can be read after the
                // document is disposed.
                byte[] spreadsheetContent = memStream.ToArray();

                // The finished workbook ends up in strExcelFileAsBase64; if memStream is null the
                // field keeps its previous value.
                this.strExcelFileAsBase64 = Convert.ToBase64String(spreadsheetContent, 0, spreadsheetContent.Length);
            }
        } // private void CloseSpreadsheetAndConvertTobase64()
    }
}
