/*
 * Renders a local RDLC report, fed by one table of a DataSet, into bytes and keeps them as a
 * Base64 string. The caller fills the four input fields, calls ConvertDataSetToPdfReportAndToBlob,
 * then reads strPdfAsBase64. Any failure is rethrown unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using System.Dynamic;

using System.Drawing.Printing;

namespace TalsaZo
{
    class clsReports_ConvertDatasetToPdf_CreateBlob
    {

        public DataSet dtsPreviewReport;
        public string strPreviewReportTableName;
        public string strPdfAsBase64;
        public string ExportFileType;
        public string strRDLC_ReportPath;

       

            
        /// <summary>
        /// dtsPreviewReport, strPreviewReportTableName, strRDLC_ReportPath and ExportFileType must
        /// be set first. strPdfAsBase64 is assigned only as the last step, so after a failure it
        /// keeps its previous value.
        /// </summary>
        public void ConvertDataSetToPdfReportAndToBlob()
        {

            try
            {
                ReportViewer viewerMain = new ReportViewer();

                // The report then sees exactly the one table added below.
                viewerMain.LocalReport.DataSources.Clear();

                Microsoft.Reporting.WinForms.ReportDataSource rptData = new Microsoft.Reporting.WinForms.ReportDataSource();
                rptData.Name = strPreviewReportTableName;  //has to match to the rdlc Dataset name
                rptData.Value = dtsPreviewReport.Tables[strPreviewReportTableName];  // from the app Dataset
                viewerMain.LocalReport.DataSources.Add(rptData);
                viewerMain.LocalReport.ReportPath = strRDLC_ReportPath;

                // This device-info XML goes to Render along with ExportFileType and asks for PDF
                // output that is not human-readable.
                string parameterToChangeWidthOrHeightOrANythngElse = "<DeviceInfo><OutputFormat>PDF</OutputFormat><HumanReadablePDF>False</HumanReadablePDF></DeviceInfo>";
                Warning[] warnings;
                string[] streamids;
                string mimeType;
                string encoding = string.Empty;
                string filenameExtension = string.Empty;

                byte[] exportBytes;
                // The string is a fixed non-empty literal, so the branch that passes the device
                // info is the one taken.
                if (parameterToChangeWidthOrHeightOrANythngElse != "")   //if you need to change parameters like width and height call this line
                {
                    exportBytes = viewerMain.LocalReport.Render(ExportFileType, parameterToChangeWidthOrHeightOrANythngElse, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);
                }
                else    //default
                {
                    exportBytes = viewerMain.LocalReport.Render(ExportFileType, null, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);
                }

                // The whole rendered buffer, from offset 0 to its length, becomes the Base64 text.
                strPdfAsBase64 = Convert.ToBase64String(exportBytes, 0, exportBytes.Length);

            }


            catch (Exception ex)
            {

                // The exception is turned into a string and then passed on, so callers see the
                // error.
                string exMessage = ex.ToString();
                throw;
            }



        }


    }
}
