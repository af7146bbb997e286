/*
 * Builds the program's connection strings from the saved settings, stores them in
 * clsProgramVariables for other code to read, and then asks the server for its current date.
 * ExtractCollegeDefaults has to run before GetServerDateTime, because it fills the server-level
 * string that GetServerDateTime opens. It also sets the financial year and month from the date
 * that call stores. The server-level, database-placeholder and website strings all end with the
 * same login suffix.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalsaZo
{
    /// <summary>
    /// Builds the connection strings from the program's settings and the log-in fields, and reads
    /// the server's date.
    /// </summary>
    internal class clsSqlConnectionString
    {
        /// <summary>
        /// Fills the shared connection settings in clsProgramVariables. It finishes with a server
        /// round trip, so the year and month it sets come from the database clock and not the local
        /// one.
        /// </summary>
        public void ExtractCollegeDefaults()
        {
            Properties.Settings settings = Properties.Settings.Default;
            // Starts with "; " so it can be appended directly after a Server or Initial Catalog
            // part.
            string strLogin = "; User id=" + settings.SqlUserId + "; Password=" + settings.SqlPassword + "; Encrypt=false";

            clsProgramVariables.strSqlServerDatabasePrefix = settings.SqlServerDatabasePrefix;
            clsProgramVariables.blTuitionFeesRequiredForInvoicing = settings.TuitionFeesRequiredForInvoicing;
            clsProgramVariables.strSql_NoneDatabaseSpecificConnString = "Server=" + settings.SqlServer + strLogin;
            clsProgramVariables.strSql_SpecificDatabaseNamePlaceHoder = "<DatabaseName>";
            // The catalog here is the placeholder text itself, the same text stored on the line
            // above, so the two values always match.
            clsProgramVariables.strSql_SpecificDatabaseConnString = "Server=" + settings.SqlServer + "; Initial Catalog=" + clsProgramVariables.strSql_SpecificDatabaseNamePlaceHoder + strLogin;

            clsProgramVariables.strWebsite_Server_Ip = settings.WebSiteSqlServer;
            // "NoIp" means no temporary address was given. Any other value replaces the website
            // server taken from the settings.
            if (clsProgramVariables.strTemporaryWebsite_Server_Ip != "NoIp")
            {
                clsProgramVariables.strWebsite_Server_Ip = clsProgramVariables.strTemporaryWebsite_Server_Ip;
            }
            clsProgramVariables.strWebSite_DbConnString = "Server=" + clsProgramVariables.strWebsite_Server_Ip + "; Initial Catalog=" + settings.WebSiteDatabase + strLogin;

            clsProgramVariables.strProgExeBuildVersion = "Build:  " + typeof(clsSqlConnectionString).Assembly.GetName().Version;

            // If GetServerDateTime fails, dtExtracted_ServerDate keeps whatever value it already
            // held, and the year and month below are taken from that.
            GetServerDateTime();
            clsProgramVariables.iFinancial_Year = clsProgramVariables.dtExtracted_ServerDate.Year;
            clsProgramVariables.iExtracted_FinMonth = clsProgramVariables.dtExtracted_ServerDate.Month;
        }

        /// <summary>
        /// Opens the server-level connection, which names no database, and reads GETDATE into
        /// dtExtracted_ServerDate. Any failure is shown in a message box and not rethrown, so the
        /// caller continues.
        /// </summary>
        public void GetServerDateTime()
        {
            try
            {
                using (SqlConnection mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString))
                {
                    mySqlConnection.Open();
                    SqlCommand mySqlCommand = new SqlCommand("SELECT GETDATE()", mySqlConnection);
                    // GETDATE returns a single datetime value, so the scalar can be cast straight
                    // to DateTime.
                    clsProgramVariables.dtExtracted_ServerDate = (DateTime)mySqlCommand.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Database Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
