// Stand-in for Microsoft Report Viewer (Microsoft.Reporting.WinForms) on this machine (the real
// library is not served by any package registry here). It provides only what TalsaZo calls:
// ReportViewer (a UserControl with LocalReport and RefreshReport), LocalReport (DataSources,
// ReportPath, Render), ReportDataSourceCollection, ReportDataSource and Warning.
// No report renderer is rebuilt: the .rdlc layout named by ReportPath is never read, only its file
// name is used as a title. RefreshReport shows each data source's rows in a read-only DataGridView
// inside the control. Render("PDF", ...) builds a plain HTML page (title, one table per data
// source with its column headers and rows, long values wrapped; a source of more than 12 columns
// a row at a time, a line per column) and hands it to the NReco.PdfGenerator stand-in, whose
// wkhtmltopdf returns the PDF. Left out: the RDLC layout (groups, expressions, formatting, images, sub-reports,
// page headers and footers), report parameters, the viewer toolbar, printing, export dialogs,
// device info settings (the deviceInfo argument is ignored), and every format except PDF (others
// throw NotSupportedException). Being a WinForms control, new ReportViewer() needs an X display
// under Mono (xvfb-run on a headless machine); LocalReport alone renders without one.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A WinForms control that shows a local report's data as grids.</summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();

        public ReportViewer()
        {
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>
        /// Replaces the control's contents with a title and one read-only grid per data source
        /// (in tabs when there is more than one).
        /// </summary>
        public void RefreshReport()
        {
            SuspendLayout();
            try
            {
                while (Controls.Count > 0)
                {
                    Control old = Controls[0];
                    Controls.RemoveAt(0);
                    old.Dispose();
                }

                Control body;
                if (localReport.DataSources.Count == 1)
                {
                    body = CreateGrid(localReport.DataSources[0]);
                }
                else
                {
                    var tabs = new TabControl();
                    foreach (ReportDataSource source in localReport.DataSources)
                    {
                        var page = new TabPage(source.Name ?? string.Empty);
                        page.Controls.Add(CreateGrid(source));
                        tabs.TabPages.Add(page);
                    }
                    body = tabs;
                }
                body.Dock = DockStyle.Fill;

                var title = new Label();
                title.Text = localReport.Title;
                title.Dock = DockStyle.Top;
                title.AutoSize = false;
                title.Height = 28;
                title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                title.Font = new System.Drawing.Font(Font.FontFamily, Font.Size * 1.4f, System.Drawing.FontStyle.Bold);

                // The Fill control is added first so the Top label keeps its place above it.
                Controls.Add(body);
                Controls.Add(title);
            }
            finally
            {
                ResumeLayout(true);
            }
        }

        private static DataGridView CreateGrid(ReportDataSource source)
        {
            var grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grid.DataSource = LocalReport.AsTable(source);
            return grid;
        }
    }

    /// <summary>A report processed on this machine.</summary>
    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public LocalReport()
        {
        }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>Path of the .rdlc file; only its file name is used, as the title.</summary>
        public string ReportPath { get; set; }

        // The report file's name without folder or extension; works for Windows paths too.
        internal string Title
        {
            get
            {
                string path = ReportPath;
                if (string.IsNullOrEmpty(path))
                {
                    return "Report";
                }
                int slash = Math.Max(path.LastIndexOf('/'), path.LastIndexOf('\\'));
                string name = path.Substring(slash + 1);
                int dot = name.LastIndexOf('.');
                if (dot > 0)
                {
                    name = name.Substring(0, dot);
                }
                return name.Length == 0 ? "Report" : name;
            }
        }

        /// <summary>
        /// Renders the data sources as a PDF table. Only format "PDF" is supported; deviceInfo is
        /// ignored.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("This Report Viewer stand-in renders only PDF, not '" + format + "'.");
            }

            string html = BuildHtml();
            byte[] pdf = new NReco.PdfGenerator.HtmlToPdfConverter().GeneratePdf(html);

            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return pdf;
        }

        // Turns a data source's Value into a table; DataTable and DataView are accepted.
        internal static DataTable AsTable(ReportDataSource source)
        {
            object value = source.Value;
            var table = value as DataTable;
            if (table != null)
            {
                return table;
            }
            var view = value as DataView;
            if (view != null)
            {
                return view.ToTable();
            }
            if (value == null)
            {
                throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + source.Name + "'.");
            }
            throw new NotSupportedException("This Report Viewer stand-in accepts only a DataTable or DataView as a data source's Value, not " + value.GetType().FullName + ".");
        }

        private string BuildHtml()
        {
            var sb = new StringBuilder();
            string title = Escape(Title);
            sb.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>").Append(title).Append("</title>\n");
            sb.Append("<style>\n")
              .Append("body { font-family: sans-serif; font-size: 10pt; }\n")
              .Append("h1 { font-size: 16pt; } h2 { font-size: 12pt; }\n")
              .Append("table { border-collapse: collapse; width: 100%; table-layout: fixed; margin-bottom: 12pt; }\n")
              .Append("th, td { border: 1px solid #888; padding: 2pt 4pt; text-align: left; vertical-align: top; word-wrap: break-word; }\n")
              .Append("table.record th { width: 35%; }\n")
              .Append("th { background: #ddd; }\n")
              .Append("thead { display: table-header-group; }\n")
              .Append("tr { page-break-inside: avoid; }\n")
              .Append("</style></head><body>\n");
            sb.Append("<h1>").Append(title).Append("</h1>\n");

            foreach (ReportDataSource source in dataSources)
            {
                DataTable table = AsTable(source);
                if (dataSources.Count > 1)
                {
                    sb.Append("<h2>").Append(Escape(source.Name)).Append("</h2>\n");
                }
                // A table too wide for the page is shown a row at a time, one line a column, so
                // that every column and value stays on the page.
                if (table.Columns.Count > MaxGridColumns)
                {
                    AppendRecords(sb, table);
                    continue;
                }
                sb.Append("<table>\n<thead><tr>");
                foreach (DataColumn column in table.Columns)
                {
                    sb.Append("<th>").Append(Escape(column.Caption)).Append("</th>");
                }
                sb.Append("</tr></thead>\n<tbody>\n");
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    sb.Append("<tr>");
                    foreach (DataColumn column in table.Columns)
                    {
                        sb.Append("<td>").Append(Escape(FormatValue(row[column]))).Append("</td>");
                    }
                    sb.Append("</tr>\n");
                }
                sb.Append("</tbody></table>\n");
            }
            sb.Append("</body></html>\n");
            return sb.ToString();
        }

        // The most columns that one table across an A4 page shows legibly.
        private const int MaxGridColumns = 12;

        private static void AppendRecords(StringBuilder sb, DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                sb.Append("<table class=\"record\">\n<tbody>\n");
                foreach (DataColumn column in table.Columns)
                {
                    sb.Append("<tr><th>").Append(Escape(column.Caption)).Append("</th><td>").Append(Escape(FormatValue(row[column]))).Append("</td></tr>\n");
                }
                sb.Append("</tbody></table>\n");
            }
        }

        private static string FormatValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (value is byte[])
            {
                return "[" + ((byte[])value).Length + " bytes]";
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static string Escape(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '&': sb.Append("&amp;"); break;
                    case '<': sb.Append("&lt;"); break;
                    case '>': sb.Append("&gt;"); break;
                    case '"': sb.Append("&quot;"); break;
                    case '\'': sb.Append("&#39;"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>The data sources of a local report.</summary>
    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>A named set of rows for a report; Value is a DataTable or DataView.</summary>
    public sealed class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    /// <summary>A rendering warning; this stand-in never produces one.</summary>
    public sealed class Warning
    {
        internal Warning(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
