using System.Linq;
using System.Data;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

using System.IO;

namespace TalsaZo
{
    partial class clsExcel_OpenXML_Skills_ProgressReport
    {
        MemoryStream memStream;

        Cell cellHeadingRow;
        MergeCell mergeMyCellrange;
        MergeCells mergeColumnCells;
        string strMergeRagnge;

        string datasetTableData;
        Row rowDataInsert;

        DataSet dtsAcademicHistory;
        DataTable tblTheory, tblPractical, tblVocational;

        public string strExcelSpreadsheetName;
        public string strExcelFileAsBase64;
        public bool blConvertSpreadsheetToPDF;
        public bool blPasswordProtectSpreadsheet;
        public bool blEditableSpreadsheet;

        private SpreadsheetDocument spreadsheetDocument;
        private WorkbookPart workbookPart;
        /// <summary>
        /// The WorksheetPart is kept because breaks are added to its Worksheet element, not to
        /// SheetData.
        /// </summary>
        private WorksheetPart worksheetPart;    // needed for Page and Column breaks
        private Sheets sheets;
        private Sheet sheet;
        private WorkbookStylesPart stylePart;

        SheetData sheetData;
        Columns columns;


        public string strLogoBase64, strCollegeName, strCollegeAddress, strCollegeTel, strCollegeWebsite;
        public string strReportDate;
        public string StudNo, StudSurname;
        string StudFirstNames, SurnameInitials;
        public string StudIDNo;
        string StudEmail, StudCell;
        public string strCouseCode;
        string strCrseDescript;
        public string strRegYear;
        public string strExamMonth;

        string strResultIndicatorLegendHeading, 
            strResultIndicatorLegend01, strResultIndicatorLegend02,
            strResultIndicatorLegend03, strResultIndicatorLegend04,
            strResultIndicatorLegend05, strResultIndicatorLegend06,
            strResultIndicatorLegend07, strResultIndicatorLegend08,
            strResultIndicatorLegend09;

        /// <summary>
        /// Adds a manual break below row rowIndex. Max 16383 is the last zero-based column index
        /// (16384 columns), so the break spans the full sheet width. Calling it twice for the same
        /// row appends a second Break with the same Id.
        /// </summary>
        private void InsertHorizontalPageBreak(uint rowIndex, WorksheetPart worksheetPart)
        {
            // Create a Break object for the page breaks
            Break rowBreak = new Break { Id = rowIndex, Max = 16383U, ManualPageBreak = true };

            // Get the existing RowBreaks element, if any
            RowBreaks rowBreaks = worksheetPart.Worksheet.GetFirstChild<RowBreaks>();

            // Check if e have at least one Break instance
            if (rowBreaks == null)
            {
                // RowBreaks element doesn't exist. need to create one and append the break
                rowBreaks = new RowBreaks();
                // A fresh RowBreaks starts both counts at zero so the increments after the append
                // give 1 for the first break.
                rowBreaks.ManualBreakCount = 0;
                rowBreaks.Count = 0;

                // Add to the worksheet
                worksheetPart.Worksheet.Append(rowBreaks);
            }

            // Count and ManualBreakCount must move with the Break children, since both say how
            // many breaks the element holds; appending a break without bumping them leaves the
            // counts short of the real list.
            rowBreaks.Append(rowBreak);
            rowBreaks.ManualBreakCount += 1;
            rowBreaks.Count += 1;
        }

        /// <summary>
        /// Adds a manual break to the right of column columnIndex. Max 1048575 is the last
        /// zero-based row index (1048576 rows), so the break spans the full sheet height.
        /// </summary>
        private void InsertVerticalPageBreak(uint columnIndex, WorksheetPart worksheetPart)
        {
            // Check if already have a ColumnBreaks element. if yes, reuse it (instead of new)
            ColumnBreaks columnBreaks = worksheetPart.Worksheet.GetFirstChild<ColumnBreaks>();

            if (columnBreaks == null)
            {
                // If haven't got ColumnBreaks element, create one.
                columnBreaks = new ColumnBreaks();
                columnBreaks.ManualBreakCount = 0;
                columnBreaks.Count = 0;

                // Add to the worksheet
                worksheetPart.Worksheet.Append(columnBreaks);
            }

            // Create a new break with specified column index and add to ColumnBreak
            Break columnBreak = new Break { Id = columnIndex, Max = 1048575U, ManualPageBreak = true };
            // As with row breaks, both counts are raised by one so they keep matching the number
            // of Break children.
            columnBreaks.Append(columnBreak);

            // Increment the breaks count
            columnBreaks.ManualBreakCount += 1;
            columnBreaks.Count += 1;
        }
    }
}
