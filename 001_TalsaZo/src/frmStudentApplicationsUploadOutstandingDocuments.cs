/*
 * Looks up one online application by ID number, registration year and exam month, then writes a
 * chosen document file into that application's row. Loading details fills the read-only boxes,
 * including the row key in txtSelectedRowPrimkey. Browsing fills the path, extension and size
 * boxes. Uploading reads all of these back, so the steps must run in that order. The text boxes
 * are the only state the handlers share. Each handler opens its own connection and uses fully
 * qualified table names, because the connection string names no database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;

namespace TalsaZo
{
    public partial class frmStudentApplicationsUploadOutstandingDocuments : Form
    {
        public frmStudentApplicationsUploadOutstandingDocuments()
        {
            InitializeComponent();
        }

         /// <summary>
         /// Runs on the first tick after the form loads, since the timer is enabled in the
         /// designer; disabling it at once makes the fill happen a single time.
         /// </summary>
         private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            
            // Clearing replaces any items set in the designer. A financial year N gives the
            // choices N+1, N and a blank entry.
            cboRegYear.Items.Clear();
            cboRegYear.Items.Add(clsProgramVariables.iFinancial_Year + 1);
            cboRegYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboRegYear.Items.Add("");

            // These codes are the values matched against the application's exam month columns.
            // Blank entries are separators; choosing one matches no row.
            cboExamMonth.Items.Clear();
            cboExamMonth.Items.Add("06B");
            cboExamMonth.Items.Add("11B");
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("04E");
            cboExamMonth.Items.Add("08E");
            cboExamMonth.Items.Add("11E");
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("01U");
            cboExamMonth.Items.Add("02U");
            cboExamMonth.Items.Add("03U");
            cboExamMonth.Items.Add("04U");
            cboExamMonth.Items.Add("05U");
            cboExamMonth.Items.Add("06U");
            cboExamMonth.Items.Add("07U");
            cboExamMonth.Items.Add("08U");
            cboExamMonth.Items.Add("09U");
            cboExamMonth.Items.Add("10U");
            cboExamMonth.Items.Add("11U");
            cboExamMonth.Items.Add("12U");
            cboExamMonth.Items.Add("Skills Courses");
        }

        /// <summary>
        /// Reads the applicant's details and tracking log into the read-only boxes and stores the
        /// row key that the document-type change and the upload both depend on.
        /// </summary>
        private void btnLoadApplicantDetails_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                conn.Open();

                string strReqYear = cboRegYear.Text;
                string strExamMonth = cboExamMonth.Text;

                string strSql;
                strSql = "";
                // AND binds tighter than OR, so a row matches when ID number and year match and
                // either ExamMonth1 or ExamMonth2 equals the chosen code.
                strSql = "SELECT PrimkeyNA, Title ,Surname ,Initials ,FirstName ,CellPhone ,EmailAddress, TrackApplicationProgress FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE IdNumber = @IdNumber AND RegistrationYear = @RegistrationYear AND ExamMonth1 = @ExamMonth OR  IdNumber = @IdNumber AND RegistrationYear = @RegistrationYear AND ExamMonth2 = @ExamMonth ";

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strSql;
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add("@IdNumber", SqlDbType.VarChar).Value = txtApplicantID.Text;
                // A blank year makes Convert.ToInt32 throw a FormatException before the query
                // runs; the catch below shows its message.
                cmd.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(cboRegYear.Text);
                cmd.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = cboExamMonth.Text;

                SqlDataReader rdr = cmd.ExecuteReader();
                // If several rows match, the last one read fills the boxes. If none match, the
                // key box is cleared and the other boxes keep the previous applicant's values.
                txtSelectedRowPrimkey.Text = "";
                while (rdr.Read())
                {
                    txtSelectedRowPrimkey.Text = rdr["PrimkeyNA"].ToString();
                    txtStudTitle.Text = rdr["Title"].ToString();
                    txtFirstName.Text = rdr["FirstName"].ToString();
                    txtInitials.Text = rdr["Initials"].ToString();
                    txtSurname.Text = rdr["Surname"].ToString();
                    txtCellphone.Text = rdr["CellPhone"].ToString();
                    txtEmail.Text = rdr["EmailAddress"].ToString();
                    txtTrackApplicationProgress.Text = rdr["TrackApplicationProgress"].ToString();
                }
                rdr.Close();

                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Load Applicant details", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       /// <summary>
       /// Reloads the stored tracking log for the loaded row whenever the document type changes, so
       /// the upload appends to the latest saved text.
       /// </summary>
       private void cboUploadDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                conn.Open();

                string strReqYear = cboRegYear.Text;
                string strExamMonth = cboExamMonth.Text;

                string strSql;
                strSql = "";
                strSql = "SELECT TrackApplicationProgress FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister WHERE PrimkeyNA = @PrimkeyNA ";

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strSql;
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;

                // Before any applicant is loaded the key box is empty, so the Guid constructor
                // throws and the error box is shown instead.
                cmd.Parameters.Add("@PrimkeyNA", SqlDbType.UniqueIdentifier).Value = new Guid(txtSelectedRowPrimkey.Text);

                SqlDataReader rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    txtTrackApplicationProgress.Text = rdr["TrackApplicationProgress"].ToString();
                }
                rdr.Close();

                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Loading Application Tracking", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Records the chosen file's full path, extension and byte size in the boxes the upload
        /// reads.
        /// </summary>
        private void btnBrowseToImage_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog theDialog = new OpenFileDialog();
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                theDialog.InitialDirectory = @"c:\";
                theDialog.RestoreDirectory = true;
                theDialog.Title = "Select a file to open";
                theDialog.Multiselect = false;
                DialogResult result = theDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Get the path of specified file
                    string fileName = theDialog.FileName.ToString();

                    //Set the file path text
                    txtFilePath.Text = fileName;

                    string strFileName = Path.GetFileName(fileName);
                    string strFilePath = Path.GetDirectoryName(fileName);

                    FileInfo TheFile = new FileInfo(fileName);
                    // If the file is missing, the type and size boxes keep the values from any
                    // earlier selection.
                    if (TheFile.Exists)
                    {
                        String FileNameToString = TheFile.Name;
                        String FilePathToString = TheFile.FullName;
                        string extension = TheFile.Extension;
                        // FileInfo.Extension includes the leading dot, so "scan.PDF" gives "PDF",
                        // the value later stored in the type column.
                        extension = extension.Replace(".", "");
                        txtFileType.Text = extension;
                        String strDirectory = TheFile.DirectoryName;
                        long size = TheFile.Length;
                        // Stored as text; the upload parses it back with Convert.ToInt64, and an
                        // empty box means no file has been picked.
                        txtFileSize.Text = size.ToString();
                        bool bIsReadOnly = TheFile.IsReadOnly;
                        DateTime TimeCreated = TheFile.CreationTime;
                        DateTime TimeAccessed = TheFile.LastAccessTime;
                        DateTime TimeModified = TheFile.LastWriteTime;
                    } //END of IF the file was found

                }//END IF File Open dialog result was OK

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

       /// <summary>
       /// Validates the size, shrinks large files, then updates the image, image type and tracking
       /// log columns of the loaded row in one UPDATE.
       /// </summary>
       private void btnUploadFile_Click(object sender, EventArgs e)
        {   
            if (txtFileSize.Text == "")
            {
                MessageBox.Show("You have not selected a file to upload", "Error: No File selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                long FilesizeInBytes = Convert.ToInt64(txtFileSize.Text);

                long iMaxFileSize = 1048576;
                // The first gate is 3 × 1048576 = 3145728 bytes; a 3145729-byte file is rejected
                // here and never read.
                if (FilesizeInBytes > (iMaxFileSize * 3))
                {
                    MessageBox.Show("Your File exceed the File Size limit of: " + iMaxFileSize + " bytes.", "Error: File to Large", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The file is read again from the path box at upload time, so its current
                    // contents are sent.
                    byte[] data = System.IO.File.ReadAllBytes(txtFilePath.Text);

                    //Resize the image when it is larger than 80% of the size limit
                    if (FilesizeInBytes > (iMaxFileSize * 0.8))
                    {
                        //Get the original image size
                        clsResizeCropRotateWriteOnImage clsAts1 = new clsResizeCropRotateWriteOnImage();
                        // This object only reads the original height and width.
                        clsAts1.blobOriginalImage = data;
                        clsAts1.GetOriginalImageSize();
                        int OrigImageHeight = clsAts1.iOriginalImageHeight;
                        int OrigImageWidth = clsAts1.iOriginalImageWidth;

                        double dbblFilesizeInBytes = Convert.ToDouble(FilesizeInBytes);
                        double dbblFilesizeLimit = iMaxFileSize;
                        double dblMultiplyer = dbblFilesizeLimit / dbblFilesizeInBytes;

                        clsResizeCropRotateWriteOnImage clsAts = new clsResizeCropRotateWriteOnImage();
                        clsAts.blobOriginalImage = data;
                        // A second object does the resize, and its blobResizedImage replaces the
                        // bytes to be stored.
                        clsAts.ResizeImage(720, 480, 0.0, true);
                        data = clsAts.blobResizedImage;
                    }

                   
                    
                    int NumBytes = data.Length;

                    // The final limit applies to the bytes actually sent. A 2000000-byte file that
                    // resizes to 300000 bytes passes, while one whose resized output is still
                    // 1048576 bytes or more is refused.
                    if (NumBytes >= iMaxFileSize)
                    {
                        MessageBox.Show("Your File exceed the File Size limit of: " + iMaxFileSize + " bytes.", "Error: File to Large", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                        conn.Open();
                        //And the Category of the data
                        string strDocType = "";
                        string strTableImageNme = "";
                       
                        // Each document type maps to a pair of column names: one holds the image
                        // bytes and one holds the file extension. If no type is chosen, both names
                        // stay empty and the UPDATE text below fails when executed, which the
                        // inner catch reports.
                        if (cboUploadDocType.Text == "ID Document")
                        {
                            strDocType = "IDDocImage";
                            strTableImageNme = "IDImageType";
                        }
                        else if (cboUploadDocType.Text == "Study Permit")
                        {
                            strDocType = "StudyPermitImage";
                            strTableImageNme = "StudyPermitImageType";
                        }
                        else if (cboUploadDocType.Text == "Proof Of Address")
                        {
                            strDocType = "ProofOfAddressImage";
                            strTableImageNme = "ProofOfAddressImageType";
                        }
                        else if (cboUploadDocType.Text == "Highest Qualification")
                        {
                            strDocType = "QualificationImage";
                            strTableImageNme = "QualImageType";
                        }

                        string strSql;

                        strSql = "";
                        // Only the column names are spliced into the text; they come solely from
                        // the fixed strings above, while all values go in as parameters.
                        strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister SET TrackApplicationProgress = @TrackApplicationProgress  ," + strDocType + " = @DocumentImage  ," + strTableImageNme + " = @DocType WHERE PrimkeyNA = @PrimkeyNA ";

                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = strSql;
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;

                        string TrackApplicationProgressUpdate = "";
                        // Appends one line to the shown log: the date as yyyy-MM-dd, the document
                        // type, and the current user's code in brackets.
                        TrackApplicationProgressUpdate = txtTrackApplicationProgress.Text + Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd") + ": Invalid " + cboUploadDocType.Text + " Replaced (" + clsProgramVariables.iUserRefIdKode + ")";

                        // The tracking text parameter is declared with a length of 1990.
                        cmd.Parameters.Add("@TrackApplicationProgress", SqlDbType.VarChar, 1990).Value = TrackApplicationProgressUpdate;
                        cmd.Parameters.Add("@DocumentImage", SqlDbType.Binary).Value = data;
                        cmd.Parameters.Add("@DocType", SqlDbType.VarChar).Value = txtFileType.Text;
                        
                        try
                        {
                            // The key is parsed inside the inner try, so a missing or malformed
                            // key is reported as an upload error.
                            cmd.Parameters.Add("@PrimkeyNA", SqlDbType.UniqueIdentifier).Value = new Guid(txtSelectedRowPrimkey.Text);
                            cmd.ExecuteNonQuery();
                            // Showing the saved log means a second upload in the same session
                            // appends after this entry.
                            txtTrackApplicationProgress.Text = TrackApplicationProgressUpdate;
                            MessageBox.Show("New Ducument Uploaded", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception eq)
                        {
                            string strErrMsgB = eq.Message;
                            MessageBox.Show(eq.Message, "Error Uploading new document", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Reached after both success and a caught failure, so the connection
                        // opened for the update is closed either way.
                        conn.Close();
                    }

                }

            }


        }
    }
}
