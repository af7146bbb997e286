/*
 * Declares the shared state of a partial class: an OpenXML spreadsheet document with its workbook,
 * styles and two worksheet slots, a data set with three tables, helper objects for cells, rows and
 * merged ranges, and public text fields that any code can read or write.
 */
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Office2010.ExcelAc;
using A = DocumentFormat.OpenXml.Drawing;
using X14 = DocumentFormat.OpenXml.Office2010.Excel;
using System.Data.SqlTypes;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_QCTO_LearnerDataTemplate
    {
        private MemoryStream memStream;
        Cell cellHeadingRow;
        /// <summary>
        /// In OpenXML a MergeCell holds one range reference such as "A1:D1", and the MergeCells
        /// element collects every such range for a worksheet.
        /// </summary>
        MergeCell mergeMyCellrange;
        MergeCells mergeColumnCells;
        string strMergeRagnge;
        string datasetTableData;
        Row rowDataInsert;

        DataSet dtsAcademicHistory;
        DataTable tblTheory;
        DataTable tblPractical;
        DataTable tblVocational;

        SpreadsheetDocument spreadsheetDocument;
        WorkbookPart workbookPart;
        Sheets workSheets;
        WorkbookStylesPart stylePart;

        /// <summary>
        /// Each worksheet is held as three linked objects: the worksheet part, its Sheet entry in
        /// the workbook's sheet list, and the SheetData that holds its rows.
        /// </summary>
        WorksheetPart worksheetPart1;
        Sheet sheet1;
        SheetData sheetData1;

        WorksheetPart worksheetPart2;
        Sheet sheet2;
        SheetData sheetData2;

        Columns columns;

        public DataSet dtsGeneratedData;
        public string strExcelFileAsBase64;

        public string CompilerNameSurname;
        public string EmailAddress;
        public string CompilerContactNo;
        public string InstitutionContactNo;

        public string QualificationName;
        public string StartDate;
        public string ExpectedCompletionDate;

        public string SDP_Name;
        public string SDP_Address;
        public string CollegeProvince;

        /// <summary>
        /// Excel limits sheet names to 31 characters and rejects some characters.
        /// </summary>
        public string strExcelSpreadsheet01Name;
        public string strExcelSpreadsheet02Name;
    }
}
