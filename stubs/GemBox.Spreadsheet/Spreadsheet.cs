// Stand-in for GemBox.Spreadsheet on this machine (the real library is not served by any package
// registry here). It provides only what TalsaZo calls: SpreadsheetInfo.SetLicense (the key is
// stored and otherwise ignored), the SpreadsheetInfo.FreeLimitReached event (never raised, as this
// stand-in has no row limit), FreeLimitEventArgs, FreeLimitReachedAction, ExcelFile.Load(path)
// and ExcelFile.Save(path). Load keeps the file's bytes without reading the workbook. Save to a
// path ending in .pdf hands the conversion to LibreOffice Calc (Debian package
// libreoffice-calc-nogui: libreoffice --headless --convert-to pdf, with a private user profile per
// call so parallel runs and root do not clash); Save to any other extension writes the loaded
// bytes unchanged. Left out: the whole workbook object model (worksheets, cells, styles, formulas),
// other load and save formats and options, streams, and licensing checks.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace GemBox.Spreadsheet
{
    /// <summary>What happens when the free edition's limit is reached.</summary>
    public enum FreeLimitReachedAction
    {
        ThrowException,
        Stop,
        ContinueAsTrial
    }

    /// <summary>Arguments of SpreadsheetInfo.FreeLimitReached.</summary>
    public class FreeLimitEventArgs : EventArgs
    {
        public FreeLimitReachedAction FreeLimitReachedAction { get; set; }
    }

    /// <summary>Library-wide settings.</summary>
    public static class SpreadsheetInfo
    {
        /// <summary>Never raised by this stand-in.</summary>
        public static event EventHandler<FreeLimitEventArgs> FreeLimitReached;

        /// <summary>Stores the key; nothing is checked.</summary>
        public static void SetLicense(string serialKey)
        {
            LicenseKey = serialKey;
        }

        /// <summary>The key last passed to SetLicense.</summary>
        internal static string LicenseKey { get; private set; }

        // Keeps the compiler from warning that the event is never used.
        internal static bool HasFreeLimitHandlers
        {
            get { return FreeLimitReached != null; }
        }
    }

    /// <summary>A workbook loaded from a file; only its bytes are kept.</summary>
    public sealed class ExcelFile
    {
        private const int TimeoutMilliseconds = 180000;

        private readonly byte[] content;
        private readonly string extension;

        private ExcelFile(byte[] content, string extension)
        {
            this.content = content;
            this.extension = extension;
        }

        /// <summary>Reads the file; throws as File.ReadAllBytes does when it cannot.</summary>
        public static ExcelFile Load(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            string ext = Path.GetExtension(path);
            if (string.IsNullOrEmpty(ext))
            {
                ext = ".xlsx";
            }
            return new ExcelFile(File.ReadAllBytes(path), ext.ToLowerInvariant());
        }

        /// <summary>
        /// Writes the workbook to path: converted to PDF by LibreOffice when path ends in .pdf,
        /// otherwise the loaded bytes unchanged.
        /// </summary>
        public void Save(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            if (!string.Equals(Path.GetExtension(path), ".pdf", StringComparison.OrdinalIgnoreCase))
            {
                File.WriteAllBytes(path, content);
                return;
            }

            string workDir = Path.Combine(Path.GetTempPath(), "gembox-stand-in-" + Guid.NewGuid().ToString("N"));
            string outDir = Path.Combine(workDir, "out");
            string profileDir = Path.Combine(workDir, "profile");
            Directory.CreateDirectory(outDir);
            Directory.CreateDirectory(profileDir);
            try
            {
                // A plain ASCII name: the caller's path may hold characters LibreOffice dislikes.
                string inputPath = Path.Combine(workDir, "workbook" + extension);
                File.WriteAllBytes(inputPath, content);

                string profileUrl = new Uri(profileDir).AbsoluteUri;
                string arguments = "-env:UserInstallation=" + profileUrl +
                                   " --headless --norestore --nologo --nodefault --nolockcheck" +
                                   " --convert-to pdf --outdir \"" + outDir + "\" \"" + inputPath + "\"";
                string log = RunLibreOffice(arguments);

                string pdfPath = Path.Combine(outDir, "workbook.pdf");
                if (!File.Exists(pdfPath) || new FileInfo(pdfPath).Length == 0)
                {
                    throw new InvalidOperationException("LibreOffice did not convert the workbook to PDF: " + log);
                }

                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                File.Copy(pdfPath, path);
            }
            finally
            {
                try { Directory.Delete(workDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }

        // Runs libreoffice and returns what it printed; throws when it cannot start, times out or
        // exits with an error.
        private static string RunLibreOffice(string arguments)
        {
            var psi = new ProcessStartInfo("libreoffice", arguments);
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;

            Process process;
            try
            {
                process = Process.Start(psi);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                throw new InvalidOperationException("Cannot start libreoffice (install the Debian package libreoffice-calc-nogui): " + ex.Message, ex);
            }

            using (process)
            {
                var output = new StringBuilder();
                DataReceivedEventHandler collect = (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
                process.OutputDataReceived += collect;
                process.ErrorDataReceived += collect;
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.StandardInput.Close();

                if (!process.WaitForExit(TimeoutMilliseconds))
                {
                    try { process.Kill(); } catch (InvalidOperationException) { }
                    throw new InvalidOperationException("libreoffice did not finish within " + (TimeoutMilliseconds / 1000) + " seconds.");
                }
                process.WaitForExit(); // flush the asynchronous readers

                string text;
                lock (output) text = output.ToString().Trim();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("libreoffice failed with exit code " + process.ExitCode + ": " + text);
                }
                return text;
            }
        }
    }
}
