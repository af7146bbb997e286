/*
 * Runs once at startup as an update check and launcher. It reads the locally recorded build from
 * SQLite and the latest build from a SQL Server table, and compares the two. When they differ, it
 * downloads two executables into a local updates folder, records the new build only if both
 * downloads succeeded, and starts both. It then always starts the main program and closes. The
 * form's fields carry state between the steps, so the tick handler's call order matters: the local
 * table must exist before it is read, and the connection string must be built before any server
 * query.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace CWstudStartProg
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Read from SQLite; compared with strProgServerVersion as whole strings, so both must
        /// carry the same "Build:  " prefix.
        /// </summary>
        string strProgCurrentVersion;
        /// <summary>
        /// Stays null when the server query fails or matches no row, which skips the download
        /// branch.
        /// </summary>
        string strProgServerVersion;
        /// <summary>
        /// Built once by CompileServerConnectionString and reused by every server query.
        /// </summary>
        string strWebSite_DbConnString;
        /// <summary>
        /// Set by either download method on any failure. It is never reset, which is enough because
        /// the tick runs once per process.
        /// </summary>
        bool blnDownloadFailed;
        public Form1()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer enables the timer, so this handler fires shortly after the form
            // appears. Disabling it first stops later ticks from rerunning the whole sequence
            // while message boxes or the modal wait form keep the message loop pumping.
            timer1.Enabled = false;
            CreateSQLliteDB();
            ExtractCurrentVersion();        // Get the version# from SQLlite
            CompileServerConnectionString();
            GetServerProgramVersion();      // Get the server EXE version#
            // Any difference counts, not just a newer build. For example, a server value of 42
            // becomes "Build:  42"; if SQLite holds "Build:  41", the update branch runs.
            if (strProgServerVersion != null && strProgCurrentVersion != strProgServerVersion)      // check to download new exe from server
            {
                // Both download methods write here with their own hard-coded paths, so the folder
                // has to exist before they run.
                string strDirectory = "C:\\Velnovio\\ProgramUpdates";
                if(!Directory.Exists(strDirectory))
                {
                    Directory.CreateDirectory(strDirectory);
                }
                RetrieveNewProgramFromWebsite();
                RetrieveNewReportsFromWebsite();
                // Skipping the record after a failure leaves the old build in SQLite, so the next
                // start sees a mismatch and downloads again.
                if (!blnDownloadFailed)
                    UpdateSqlLiteWithServerVersion(); // Updates SQLlite with new version#

                string exePath = "C:\\Velnovio\\ProgramUpdates\\";
                // Opens the updates folder in Explorer. The trailing backslash is trimmed only for
                // this call; the untrimmed path is used below for concatenation.
                System.Diagnostics.Process.Start("explorer.exe", exePath.TrimEnd('\\'));

                // Both executables are started even if a download failed. Each has its own try, so
                // a missing file does not stop the other launch.
                try
                {
                    System.Diagnostics.Process.Start(exePath + "VelnovioReports.exe");
                }                
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message, "Error: Unable to find VelnovioReports.exe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    System.Diagnostics.Process.Start(exePath + "VelnovioUpdate.exe");
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message, "Error: Unable to find VelnovioUpdate.exe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }   
         
            // Reached on every run, whether or not an update happened.
            try
            {
                string exePath = "C:\\Velnovio\\CWProgram\\TalsaZo.exe";
                System.Diagnostics.Process.Start(exePath);
            }
            catch (Exception eee)
            {
                MessageBox.Show(eee.Message, "Error: Unable to find TalsaZo.exe", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closing the main form ends Application.Run and so the process.
            this.Close();
        }
        /// <summary>
        /// Shows the wait form modally. The call blocks until that form closes, so each download's
        /// confirmation message appears only after it.
        /// </summary>
        private void Time_Waster(int iTimeDelay)
        {
            TalsaZo.frmTimeWaster formTimeWaster = new TalsaZo.frmTimeWaster();
            formTimeWaster.ShowDialog();
        }
        /// <summary>
        /// Runs first so that ExtractCurrentVersion has a table to read.
        /// </summary>
        private void CreateSQLliteDB()
        {
            clsSqliteServer clsSql = new clsSqliteServer();
            clsSql.CreateDatabaseTable();  // First run the class to verify the sqlite database exists
        }
        /// <summary>
        /// Each call uses a fresh clsSqliteServer. The result travels only through its public
        /// field, copied here right after the extract call.
        /// </summary>
        private void ExtractCurrentVersion()
        {
            clsSqliteServer clsSql = new clsSqliteServer();
            clsSql.ExtractCurrentVersion();
            strProgCurrentVersion = clsSql.strCurrentProgVersion;
        }
        public void CompileServerConnectionString()
        {
            string strWebSite_DataSourceServer = Properties.Settings.Default.WebSiteServer;
            string strWebSite_DataSourceServerPort = Properties.Settings.Default.WebSiteServerPort;
            string strWebSite_DataSourceDatabase = "elvavel_ChilliWebSite01";
            string strWebSite_DatabaseUserName = "<db-user>";
            string strWebSite_DataBasePassword = "<db-password>";
            // Persist Security Info=False keeps the password out of the connection's
            // ConnectionString once it is open. Encrypt takes the settings string as-is, "false"
            // by default.
            strWebSite_DbConnString =
                "Server=tcp: " + strWebSite_DataSourceServer + "," + strWebSite_DataSourceServerPort + "  " +
                "; Initial Catalog=" + strWebSite_DataSourceDatabase + " " +
                "; Persist Security Info=False                  " +
                "; User id=" + strWebSite_DatabaseUserName + "          " +
                "; Password=" + strWebSite_DataBasePassword + "         " +
                "; MultipleActiveResultSets = False     " +
                "; Trusted_Connection = False           " +
                "; Encrypt = " + Properties.Settings.Default.WebSiteEncrypt + "                       " +
                "; trustServerCertificate = false       "
                ;
        }


        /// <summary>
        /// Reads the build number of the update executable's row. Values are passed as typed
        /// parameters rather than spliced into the SQL text.
        /// </summary>
        private void GetServerProgramVersion()
        {
            try
            {
                SqlConnection sqlConn = new SqlConnection(strWebSite_DbConnString);
                sqlConn.Open();
                string strCommand = "";
                strCommand =
                            "SELECT DocumentVersion  " +
                            " FROM  elvavel_ChilliWebSite01.dbo.ExeUpdate" +
                            " WHERE DocCategory = @DocCategory" +
                            " AND DocDescription = @DocDescription" +
                            " AND FileExtension = @FileExtension" +
                            " ";
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strCommand;
                cmd.Connection = sqlConn;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@DocCategory", SqlDbType.VarChar).Value = "Velnovio Updates";
                cmd.Parameters.Add("@DocDescription", SqlDbType.VarChar).Value = "VelnovioUpdate";
                cmd.Parameters.Add("@FileExtension", SqlDbType.VarChar).Value = "exe";
                SqlDataReader myReader = cmd.ExecuteReader();
                // If several rows match, the last one read wins.
                while (myReader.Read())
                {
                    strProgServerVersion = "Build:  " + myReader.GetValue(0);
                }
                myReader.Close();
                sqlConn.Close();
            }
            catch (Exception ee)
            {
                // On any error the message is shown and strProgServerVersion stays null, so no
                // update is attempted.
                MessageBox.Show(ee.Message, "Error: ExtractBuildVersionFromSqlDatabase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads the update executable's bytes from the DocImage column and writes them to the
        /// updates folder. Any failure sets blnDownloadFailed.
        /// </summary>
        private void RetrieveNewProgramFromWebsite()
        {
            string strFilepath = "C:\\Velnovio\\ProgramUpdates\\VelnovioUpdate.exe";
            try
            {
                SqlConnection sqlConn = new SqlConnection(strWebSite_DbConnString);
                sqlConn.Open();
                string strCommand = "";
                strCommand =
                            "SELECT DocImage  " +
                            " FROM  elvavel_ChilliWebSite01.dbo.ExeUpdate" +
                            " WHERE DocCategory = @DocCategory" +
                            " AND DocDescription = @DocDescription" +
                            " AND FileExtension = @FileExtension" +
                            " ";
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strCommand;
                cmd.Connection = sqlConn;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@DocCategory", SqlDbType.VarChar).Value = "Velnovio Updates";
                cmd.Parameters.Add("@DocDescription", SqlDbType.VarChar).Value = "VelnovioUpdate";
                cmd.Parameters.Add("@FileExtension", SqlDbType.VarChar).Value = "exe";

                byte[] MyData = null;
                SqlDataReader myReader = cmd.ExecuteReader();
                // If no row matches, nothing is written and the failure flag is left unset.
                while (myReader.Read())
                {
                    // A database NULL here throws, and the outer catch handles it as a failed
                    // download.
                    MyData = (byte[])myReader.GetSqlBinary(0);
                    try
                    {
                        // The old file is deleted first because OpenOrCreate does not truncate.
                        // Writing 1,000 bytes over an existing 1,500-byte file would leave its
                        // last 500 bytes in place.
                        if (File.Exists(strFilepath))
                        {
                            try
                            {
                                File.Delete(strFilepath);
                            }
                            catch (IOException me)
                            {
                                string strErrorMessage = me.ToString();
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show(strFilepath + Environment.NewLine + ee.Message, "Error deleting existing Velnovio file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    try
                    {
                        using (FileStream errorFile = new FileStream(strFilepath, FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            errorFile.Write(MyData, 0, MyData.Length);
                            errorFile.Flush();
                            errorFile.Close();
                        }
                        Time_Waster(6);
                        MessageBox.Show("The new EXE was Downloaded onto your computer. You can install the update from '" + strFilepath + "'", "Velnovio Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show(ee.Message, "Error: RetrieveVelnovioExeFromSql_2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // A write failure only flags the run; the loop still moves on to any
                        // further row.
                        blnDownloadFailed = true;
                    }
                }
                myReader.Close();
                sqlConn.Close();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error: RetrieveVelnovioExeFromSql_1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                blnDownloadFailed = true;
            }
        }
        /// <summary>
        /// Same steps as RetrieveNewProgramFromWebsite, but it selects the reports executable's row
        /// and writes it to its own file.
        /// </summary>
        private void RetrieveNewReportsFromWebsite()
        {
            string strFilepath = "C:\\Velnovio\\ProgramUpdates\\VelnovioReports.exe";
            try
            {
                SqlConnection sqlConn = new SqlConnection(strWebSite_DbConnString);
                sqlConn.Open();
                string strCommand = "";
                strCommand =
                            "SELECT DocImage  " +
                            " FROM  elvavel_ChilliWebSite01.dbo.ExeUpdate" +
                            " WHERE DocCategory = @DocCategory" +
                            " AND DocDescription = @DocDescription" +
                            " AND FileExtension = @FileExtension" +
                            " ";
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strCommand;
                cmd.Connection = sqlConn;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@DocCategory", SqlDbType.VarChar).Value = "Velnovio Updates";
                cmd.Parameters.Add("@DocDescription", SqlDbType.VarChar).Value = "VelnovioReports";
                cmd.Parameters.Add("@FileExtension", SqlDbType.VarChar).Value = "exe";

                byte[] MyData = null;
                SqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    // A database NULL here throws into the outer catch and flags the download as
                    // failed.
                    MyData = (byte[])myReader.GetSqlBinary(0);
                    try
                    {
                        // Deleted first for the same reason as in the program download:
                        // OpenOrCreate would keep any old bytes beyond the new length.
                        if (File.Exists(strFilepath))
                        {
                            try
                            {
                                File.Delete(strFilepath);
                            }
                            catch (IOException me)
                            {
                                string strErrorMessage = me.ToString();
                            }
                        }
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show(strFilepath + Environment.NewLine + ee.Message, "Error deleting existing Velnovio file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    try
                    {
                        using (FileStream errorFile = new FileStream(strFilepath, FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            errorFile.Write(MyData, 0, MyData.Length);
                            errorFile.Flush();
                            errorFile.Close();
                        }
                        Time_Waster(6);
                        MessageBox.Show("The new reports where copied to your computer. The reports will now be deployed to the local reports folder.", "Velnovio Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show(ee.Message, "Error: RetrieveReportsFromSql_2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        blnDownloadFailed = true;
                    }
                }
                myReader.Close();
                sqlConn.Close();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error: RetrieveReportsFromSql_1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                blnDownloadFailed = true;
            }
        }

        /// <summary>
        /// Stores the server string with its "Build:  " prefix, so the next start's comparison
        /// finds the two values equal.
        /// </summary>
        private void UpdateSqlLiteWithServerVersion()
        {
            clsSqliteServer clsSql = new clsSqliteServer();
            clsSql.strServerProgVersion = strProgServerVersion;
            clsSql.UpdateCurrentVersion();
        }


    }
}
