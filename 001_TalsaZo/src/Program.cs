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
            Application.Run(new frmUserLogin());
            Application.Run(new frmMDI());
        }
    }
}
