/*
 * Prints a PDF through the shell. The byte array is written to the given path only when no file
 * exists there. The file at that path is then opened with the "print" verb in a hidden window.
 */
using System;
using System.Windows.Forms;

using System.IO;
using Microsoft.Reporting.WinForms;
using System.Dynamic;

using System.Drawing.Printing;
using System.Diagnostics;
using System.Timers;



namespace TalsaZo
{
    class clsReports_PrintToDefaultPrinter
    {

        public string strPdfReportPathAndName;
        public byte[] PdfReportBLOB;

        public void PrintToDefualtPrinter()
        {

            try
            {


                // If a file already exists at the path, that file is printed as it is and
                // PdfReportBLOB is not written.
                if (!File.Exists(strPdfReportPathAndName))
                {


                    File.WriteAllBytes(strPdfReportPathAndName, PdfReportBLOB);




                }



                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                info.Verb = "print";

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                info.FileName = strPdfReportPathAndName;
                info.CreateNoWindow = true;
                info.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo = info;
                // Start returns once the process is launched; this method does not wait for
                // printing to finish.
                p.Start();



            }

            catch (Exception) { throw; }

        }

    }
}
