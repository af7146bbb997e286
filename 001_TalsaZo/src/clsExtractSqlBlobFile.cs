/*
 * Downloads one stored document from the SavedDocuments table and opens it.
 * RetrieveNewBlobFromSqlDatabase builds a target path in a fixed folder from strDocDescription and
 * strFileExtension, and checks that the path stays inside that folder. It then looks up DocImage
 * by category, description and extension. Each returned row is written to that path, replacing any
 * existing file, followed by a short modal wait, an information message and a launch of the file.
 * The three public fields must be set before the call, and errors are reported in message boxes
 * rather than thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;



namespace TalsaZo
{
    class clsExtractSqlBlobFile
    {
        public string strDocCategory;
        public string strDocDescription;
        public string strFileExtension;

        SqlConnection mySqlConnection;

        /// <summary>
        /// Shows frmTimeWaster modally with the given interval and returns only when it closes.
        /// </summary>
        void Time_Waster(int iTimeDelay)
        {
            frmTimeWaster frmTimeWaster = new frmTimeWaster();
            frmTimeWaster.iTimeInterval = iTimeDelay;
            frmTimeWaster.ShowDialog();
        }

        public void RetrieveNewBlobFromSqlDatabase()
        {
            // The folder must already exist, because FileStream below creates the file but not its
            // directory.
            String chilli_folder = @"C:\Velnovio\";
            String chilli_path = chilli_folder + strDocDescription + "." + strFileExtension;

            try
            {
                // Both sides are full paths, so the test holds wherever the folder resolves
                // (under Mono a Windows path is a file name in the current folder).
                if (!Path.GetFullPath(chilli_path).StartsWith(Path.GetFullPath(chilli_folder), StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("Invalid document name: " + strDocDescription + "." + strFileExtension);
                }

                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSqlQuery;

                strSqlQuery = "SELECT DocImage  FROM  "
                  + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.SavedDocuments "
                            + "WHERE DocCategory = @DocCategory AND DocDescription = @DocDescription AND FileExtension = @FileExtension "
                            ;

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = strSqlQuery;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = CommandType.Text;

                myCommand.Parameters.Add("@DocCategory", SqlDbType.VarChar).Value = strDocCategory;
                myCommand.Parameters.Add("@DocDescription", SqlDbType.VarChar).Value = strDocDescription;
                myCommand.Parameters.Add("@FileExtension", SqlDbType.VarChar).Value = strFileExtension;

                // Stays null when no row matches; then the loop body never runs, and nothing is
                // written, shown or launched.
                byte[] Exe = null;

                SqlDataReader myReader = myCommand.ExecuteReader();

                // With several matching rows, each one overwrites the same file and is launched in
                // turn.
                while (myReader.Read())
                {
                    Exe = (byte[])myReader.GetSqlBinary(0);

                    try
                    {
                        if (File.Exists(chilli_path))
                        {
                            try
                            {
                                // An IOException from the delete, such as a file still held open,
                                // is ignored, and the write below is still attempted.
                                File.Delete(chilli_path);
                            }
                            catch (IOException iox)
                            {
                                string strResult = iox.ToString();
                            }
                        }
                    }
                    catch (System.Exception excep)
                    {
                        System.Windows.Forms.MessageBox.Show(chilli_path + System.Environment.NewLine + excep.Message,
                          "Error extracting Binary file - 1",
                          System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Error);
                    }

                    try
                    {
                        // OpenOrCreate opens an existing file without truncating it, so the delete
                        // above is what removes an earlier copy.
                        using (var fs = new FileStream(chilli_path, FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            fs.Write(Exe, 0, Exe.Length);
                            fs.Flush();
                            fs.Close();
                        }

                        Time_Waster(3);

                        System.Windows.Forms.MessageBox.Show("The file was Downloaded onto your computer. You can install the update from " + chilli_path,
                          "File Downloaded",
                          System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Information);

                        // Launches the downloaded file. A failure here is reported by the catch
                        // below, after the success message has already been shown.
                        Process.Start(chilli_path);
                    }
                    catch (System.Exception excep)
                    {
                        System.Windows.Forms.MessageBox.Show(excep.Message,
                          "Error extracting Binary file - 2",
                          System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }

                myReader.Close();
                mySqlConnection.Close();
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message,
                                "Error: RetrieveVelnovioExeFromSql_1",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
