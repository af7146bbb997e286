// Stand-in for NReco.PdfGenerator on this machine (the real library is not served by any package
// registry here). It provides only what TalsaZo calls: new HtmlToPdfConverter() and
// byte[] GeneratePdf(string html). The work is handed to the Debian package wkhtmltopdf: the HTML
// goes to its standard input, the PDF comes back through a temporary file, with local file access
// turned off, so only content inside the HTML itself (for example data: URI images) is used.
// Left out: every other member of the real library (page size, margins, headers and footers,
// cover pages, table of contents, URL input, streams, licensing, the bundled wkhtmltopdf binary).
// Failures throw PdfGenerationException carrying wkhtmltopdf's exit code and standard error;
// wkhtmltopdf also fails when the page refers to something it may not load (a file: or cid: URL,
// or a remote URL with no network).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace NReco.PdfGenerator
{
    /// <summary>Converts HTML text to PDF bytes with the wkhtmltopdf command.</summary>
    public class HtmlToPdfConverter
    {
        // Not part of the real API's guarantees: how long one conversion may run before it is
        // killed.
        private const int TimeoutMilliseconds = 120000;

        public HtmlToPdfConverter()
        {
        }

        /// <summary>Renders the HTML document to PDF and returns the PDF file's bytes.</summary>
        public byte[] GeneratePdf(string htmlContent)
        {
            if (htmlContent == null)
            {
                throw new ArgumentNullException("htmlContent");
            }

            string workDir = Path.Combine(Path.GetTempPath(), "nreco-stand-in-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workDir);
            string pdfPath = Path.Combine(workDir, "out.pdf");
            try
            {
                // "-" makes wkhtmltopdf read the page from standard input.
                string arguments = "--quiet --encoding utf-8 --disable-local-file-access - \"" + pdfPath + "\"";
                RunWkHtmlToPdf(arguments, htmlContent);

                if (!File.Exists(pdfPath) || new FileInfo(pdfPath).Length == 0)
                {
                    throw new PdfGenerationException("wkhtmltopdf did not write a PDF file.");
                }
                return File.ReadAllBytes(pdfPath);
            }
            finally
            {
                try { Directory.Delete(workDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }

        private static void RunWkHtmlToPdf(string arguments, string stdinText)
        {
            var psi = new ProcessStartInfo("wkhtmltopdf", arguments);
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.StandardErrorEncoding = Encoding.UTF8;
            psi.StandardOutputEncoding = Encoding.UTF8;
            // Debian's wkhtmltopdf uses an unpatched Qt; the offscreen platform lets it run with
            // no X display.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("QT_QPA_PLATFORM")))
            {
                psi.EnvironmentVariables["QT_QPA_PLATFORM"] = "offscreen";
            }

            Process process;
            try
            {
                process = Process.Start(psi);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                throw new PdfGenerationException("Cannot start wkhtmltopdf (install the Debian package wkhtmltopdf): " + ex.Message, ex);
            }

            using (process)
            {
                var stderr = new StringBuilder();
                process.ErrorDataReceived += (s, e) =>
                {
                    // Qt's note about XDG_RUNTIME_DIR is noise, not the cause of a failure.
                    if (e.Data != null && !e.Data.StartsWith("QStandardPaths:", StringComparison.Ordinal))
                        lock (stderr) stderr.AppendLine(e.Data);
                };
                process.OutputDataReceived += (s, e) => { };
                process.BeginErrorReadLine();
                process.BeginOutputReadLine();

                // Write the HTML as UTF-8 without a byte order mark, matching --encoding utf-8.
                using (var stdin = new StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false)))
                {
                    stdin.Write(stdinText);
                }

                if (!process.WaitForExit(TimeoutMilliseconds))
                {
                    try { process.Kill(); } catch (InvalidOperationException) { }
                    throw new PdfGenerationException("wkhtmltopdf did not finish within " + (TimeoutMilliseconds / 1000) + " seconds.");
                }
                process.WaitForExit(); // flush the asynchronous stderr reader

                if (process.ExitCode != 0)
                {
                    string err;
                    lock (stderr) err = stderr.ToString().Trim();
                    throw new PdfGenerationException("wkhtmltopdf failed with exit code " + process.ExitCode + ": " + err, process.ExitCode);
                }
            }
        }
    }

    /// <summary>Thrown when wkhtmltopdf cannot be run or reports an error.</summary>
    public class PdfGenerationException : Exception
    {
        public PdfGenerationException(string message) : base(message)
        {
        }

        public PdfGenerationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public PdfGenerationException(string message, int errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        /// <summary>wkhtmltopdf's exit code, or 0 when it did not run.</summary>
        public int ErrorCode { get; private set; }
    }
}
