using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace TalsaZo
{
    /// <summary>
    /// Shows a report on screen: a ReportViewer filled from dtsPreviewReport's table
    /// strPreviewReportTableName with the layout at strRDLC_ReportPath.
    /// </summary>
    public class frmReportViewer : Form
    {
        public DataSet dtsPreviewReport;
        public string strPreviewReportTableName;
        public string strRDLC_ReportPath;
        private ReportViewer viewerMain = new ReportViewer();

        public frmReportViewer()
        {
            viewerMain.Dock = DockStyle.Fill;
            Controls.Add(viewerMain);
            WindowState = FormWindowState.Maximized;
            Text = "Report Viewer";
            Load += frmReportViewer_Load;
        }

        /// <summary>
        /// The three public fields must be set before the form is shown, because Load reads them
        /// once. A table name missing from dtsPreviewReport gives the data source a null value.
        /// </summary>
        private void frmReportViewer_Load(object sender, EventArgs e)
        {
            viewerMain.LocalReport.DataSources.Clear();
            ReportDataSource rptData = new ReportDataSource();
            rptData.Name = strPreviewReportTableName;  //has to match to the rdlc Dataset name
            rptData.Value = dtsPreviewReport.Tables[strPreviewReportTableName];
            viewerMain.LocalReport.DataSources.Add(rptData);
            viewerMain.LocalReport.ReportPath = strRDLC_ReportPath;
            viewerMain.RefreshReport();
        }
    }
}
