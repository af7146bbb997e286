/*
 * Builds an Excel workbook in memory through shared fields holding the stream, package and parts;
 * CreateExcelReport sets two sheet names, creates the workbook and stylesheet, then runs both
 * sheet methods and the closing step in that order.
 */
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Windows.Forms;


namespace TalsaZo
{
    partial class clsExcel_OpenXML_QCTO_LearnerDataTemplate
    {

        public void CreateExcelReport()
        {



            strExcelSpreadsheet01Name = "1 - Instructions";
            strExcelSpreadsheet02Name = "2 - Learner Enrolment and EISA.";


            // Runs first so that the sheet methods find the workbook part already set.
            CreateSpreadsheetWorkbook();
            CreateSpreadsheet01();
            CreateSpreadsheet02();


            CloseSpreadsheetAndConvertTobase64();
        }



        private void CreateSpreadsheetWorkbook()
        {
            memStream = new MemoryStream();
            // Writes the package to a memory stream, not to a file.
            spreadsheetDocument = SpreadsheetDocument.Create(memStream, SpreadsheetDocumentType.Workbook);
            workbookPart = spreadsheetDocument.AddWorkbookPart();
            workbookPart.Workbook = new Workbook();
            stylePart = workbookPart.AddNewPart<WorkbookStylesPart>();
            stylePart.Stylesheet = GenerateCellStylesheet();
            stylePart.Stylesheet.Save();
        }
    }
}
