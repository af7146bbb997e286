/*
 * Keeps one version string in a local SQLite file. CreateDatabaseTable must run first to make the
 * folder and the table. ExtractCurrentVersion reads the stored value into strCurrentProgVersion,
 * and UpdateCurrentVersion replaces it with whatever the caller put in strServerProgVersion. Every
 * query opens its own connection and closes it on return.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace CWstudStartProg
{
    /// <summary>
    /// The launcher's local version store: one SQLite file that holds the version of the program
    /// last downloaded from the update server.
    /// </summary>
    class clsSqliteServer
    {
        public string strCurrentProgVersion;
        public string strServerProgVersion;
        private const string strDatabaseFile = "C:\\Velnovio\\CWProgram\\CWstudStartProg.sqlite";

        public void CreateDatabaseTable()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(strDatabaseFile)));
            ExecuteNonQuery("CREATE TABLE IF NOT EXISTS ProgramVersion (Version TEXT)", null);
        }

        public void ExtractCurrentVersion()
        {
            using (SqliteConnection sqlConn = OpenConnection())
            using (SqliteCommand cmd = new SqliteCommand("SELECT Version FROM ProgramVersion", sqlConn))
            {
                // ExecuteScalar gives null while the table is empty, so strCurrentProgVersion
                // stays null until the first update.
                strCurrentProgVersion = cmd.ExecuteScalar() as string;
            }
        }

        public void UpdateCurrentVersion()
        {
            // Deleting first keeps the table at one row, so the read above sees only the newest
            // version.
            ExecuteNonQuery("DELETE FROM ProgramVersion", null);
            ExecuteNonQuery("INSERT INTO ProgramVersion (Version) VALUES (@Version)", strServerProgVersion);
        }

        private void ExecuteNonQuery(string strCommand, string strVersion)
        {
            using (SqliteConnection sqlConn = OpenConnection())
            using (SqliteCommand cmd = new SqliteCommand(strCommand, sqlConn))
            {
                cmd.Parameters.AddWithValue("@Version", strVersion);
                cmd.ExecuteNonQuery();
            }
        }

        private SqliteConnection OpenConnection()
        {
            SqliteConnection sqlConn = new SqliteConnection("Data Source=" + strDatabaseFile);
            sqlConn.Open();
            return sqlConn;
        }
    }
}
