using System;
using System.Windows.Forms;

namespace TalsaZo
{
    static class Program
    {
        /// <summary>
        /// The log-in window first; then the main window, whose timer finishes the start-up.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The dialog that .NET shows for an error that a handler doesn't catch; Mono's
            // WinForms would end Application.Run instead.
            Application.ThreadException += (sender, e) =>
            {
                using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
                {
                    if (dialog.ShowDialog() == DialogResult.Abort) Environment.Exit(0);
                }
            };
            Application.Run(new frmUserLogin());
            Application.Run(new frmMDI());
        }
    }
}
