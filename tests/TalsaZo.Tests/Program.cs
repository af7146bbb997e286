using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit.Abstractions;

[assembly: Xunit.TestCollectionOrderer("TalsaZo.Tests.ByName", "TalsaZo.Tests")]

namespace TalsaZo.Tests
{
    /// <summary>
    /// The test classes share one database; they run in the order of their names, so that every
    /// run is the same run (xunit's own order changes from run to run).
    /// </summary>
    public class ByName : Xunit.ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }

    /// <summary>
    /// The program's start as Program.Main joins it: the log-in window, then the main window,
    /// whose timer finishes the start-up. Call these inside Ui.Run.
    /// </summary>
    static class Program
    {
        public const string AdminPassword = "Velnovio#2026";

        public static void LogIn(string strLoginName, string strPassword)
        {
            frmUserLogin login = new frmUserLogin();
            login.Show();
            Ui.Field<TextBox>(login, "txtCollegeCode").Text = "10";
            Ui.Field<TextBox>(login, "txtLoginName").Text = strLoginName;
            Ui.Field<TextBox>(login, "txtUserPassword").Text = strPassword;
            Ui.Field<Button>(login, "btnLogin").PerformClick();
        }

        public static frmMDI OpenMainWindow()
        {
            frmMDI mainWindow = new frmMDI();
            Ui.Field<Timer>(mainWindow, "timer1").Enabled = false;
            mainWindow.Show();
            Invoke(mainWindow, "timer1_Tick", null, EventArgs.Empty);
            return mainWindow;
        }

        public static frmMDI LogInAsAdmin()
        {
            LogIn("ADMIN", AdminPassword);
            return OpenMainWindow();
        }

        /// <summary>Calls a form's private handler, as its control would.</summary>
        public static void Invoke(object owner, string strMethod, params object[] arguments)
        {
            owner.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, arguments);
        }

        /// <summary>The text of a PDF file as pdftotext lays it out on the page.</summary>
        public static string PdfText(string strPdfFile)
        {
            using (System.Diagnostics.Process pdfToText = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + strPdfFile + "\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string strText = pdfToText.StandardOutput.ReadToEnd();
                pdfToText.WaitForExit();
                return strText;
            }
        }

        /// <summary>Runs SQL (test data, checks) against the program's server.</summary>
        public static object Sql(string strSql, params object[] parameters)
        {
            new clsSqlConnectionString().ExtractCollegeDefaults();
            using (SqlConnection connection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(strSql, connection);
                for (int i = 0; i < parameters.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, parameters[i]);
                }
                return command.ExecuteScalar();
            }
        }
    }
}
