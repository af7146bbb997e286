/*
 * Lets a user pick a year, exam month and, optionally, a lecturer and class period, extract the
 * matching students into a grid, tick the ones to contact, and then send each ticked student an
 * SMS or an email with an optional attachment, or copy or export the list. A timer fills the year
 * and exam month lists from clsProgramVariables once the form is up. Choosing an exam month loads
 * the campus's active lecturers, and choosing a lecturer narrows the period list. Extract Records
 * runs clsStudentProofOfRegistration in its "OnlyCreate_DB_Table" mode, then reads the per-user
 * ProofOfRegistration table in ChilliTemp into dtsPreViewData and tblPreViewData. The send, copy
 * and export handlers all work on that loaded data, so an extraction has to happen first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmSmsOrEmailStudents : Form
    {
        public frmSmsOrEmailStudents()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Result set of the last extraction, rebuilt on every Extract Records click. It is handed
        /// whole to the Excel export, so the export also carries the Tag column that is added after
        /// the fill.
        /// </summary>
        DataSet dtsPreViewData;

        /// <summary>
        /// A single adapter shared by every extraction; its SelectCommand is replaced before each
        /// Fill.
        /// </summary>
        SqlDataAdapter odaPreViewData = new SqlDataAdapter();

        DataView dvPreViewData;

        /// <summary>
        /// The same table as "PreViewData" in dtsPreViewData. The SMS and email loops walk its
        /// rows, so it stays null until an extraction has run.
        /// </summary>
        DataTable tblPreViewData;

        public string StudentEmail;

        /// <summary>
        /// PDF path handed to the report object, rebuilt from the year and exam month on each
        /// extraction.
        /// </summary>
        string strStudEmailAttachmentPath;

        #region "Instantiate Global Connection"
        /// <summary>
        /// Each query method assigns a fresh connection here, opens it, and closes it once its
        /// reader or fill is done, so nothing keeps it open between calls.
        /// </summary>
        private SqlConnection mySqlConnection;
        #endregion

        /// <summary>
        /// The designer enables this timer, so the first tick runs shortly after the form is
        /// created; the timer is switched off at once, so this body runs only once.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            Timer1.Enabled = false;
            // Replaces the designer's fixed year list with the current financial year and the year
            // before it, so cboYear offers just those two years.
            cboYear.Items.Clear();
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
            cboExamMonth.Items.Clear();
            // Exam month codes come from the list remembered in clsProgramVariables, replacing the
            // designer items.
            cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());
            // Shown read-only for the user; ExtractLecturers reads the campus code from
            // clsProgramVariables directly, not from this box.
            txtCampusCode.Text = clsProgramVariables.iUserKampusKode.ToString();
        }

        /// <summary>
        /// Shows frmTimeWaster modally with the given interval, so the calling loop halts until
        /// that form closes. The send loops use it to space out messages: 2 before each SMS and 1
        /// before each email.
        /// </summary>
        private void Time_Waster(int iTimeDelay)
        {
            frmTimeWaster frmTimeWasterinstance = new frmTimeWaster();
            frmTimeWasterinstance.iTimeInterval = iTimeDelay;
            frmTimeWasterinstance.ShowDialog();
        }

        #region "LoadDefaultPeriods()"
        /// <summary>
        /// Rebuilds the full period list as a leading blank and then 1A–1H, 2A–2H and 3A–3H, with a
        /// blank entry between each group, 27 items in all.
        /// </summary>
        private void LoadDefaultPeriods()
        {
            cboPeriod.Items.Clear();
            cboPeriod.Items.Add("");
            cboPeriod.Items.Add("1A");
            cboPeriod.Items.Add("1B");
            cboPeriod.Items.Add("1C");
            cboPeriod.Items.Add("1D");
            cboPeriod.Items.Add("1E");
            cboPeriod.Items.Add("1F");
            cboPeriod.Items.Add("1G");
            cboPeriod.Items.Add("1H");
            cboPeriod.Items.Add("");
            cboPeriod.Items.Add("2A");
            cboPeriod.Items.Add("2B");
            cboPeriod.Items.Add("2C");
            cboPeriod.Items.Add("2D");
            cboPeriod.Items.Add("2E");
            cboPeriod.Items.Add("2F");
            cboPeriod.Items.Add("2G");
            cboPeriod.Items.Add("2H");
            cboPeriod.Items.Add("");
            cboPeriod.Items.Add("3A");
            cboPeriod.Items.Add("3B");
            cboPeriod.Items.Add("3C");
            cboPeriod.Items.Add("3D");
            cboPeriod.Items.Add("3E");
            cboPeriod.Items.Add("3F");
            cboPeriod.Items.Add("3G");
            cboPeriod.Items.Add("3H");
        }
        #endregion

        #region "Start Process"
        /// <summary>
        /// A year and an exam month must both be chosen before lecturers load. Each change of month
        /// reloads the lecturers and resets the periods to the defaults, so a period list built for
        /// an earlier lecturer is dropped.
        /// </summary>
        private void cboExamMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboYear.Text == "")
            {
                MessageBox.Show("Please select a year");
            }
            else if (cboExamMonth.Text == "")
            {
                MessageBox.Show("Please select an Exam Month");
            }
            else
            {
                ExtractLecturers();

                LoadDefaultPeriods();
            }
        }

        /// <summary>
        /// Fills cboLecturer with every staff member whose EmploymentStatus is 'Active' and who is
        /// deployed at the user's campus. The campus code is an integer from clsProgramVariables,
        /// written straight into the SQL text.
        /// </summary>
        private void ExtractLecturers()
        {
            //extract lecturers
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            //Instantiate SQL SYNTEX string to extract lecturers and info
            string strClassGroupSubjectExtractionSQL = "";
            strClassGroupSubjectExtractionSQL =
            "SELECT Surname,Initials,StaffNumber,RefIdColStaff    " +
            "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation  " +
            "WHERE EmploymentStatus = 'Active'  " +
            "    AND CampusDeployedAt = " + clsProgramVariables.iUserKampusKode.ToString() + "  " +
            "  ";
            //Create SQL Command Instance for Setting up BBefore SQL Statements
            SqlCommand command = new SqlCommand();
            command.CommandText = strClassGroupSubjectExtractionSQL;
            command.Connection = mySqlConnection;
            command.CommandType = CommandType.Text;
            cboLecturer.Items.Clear();
            // The blank entry lets the user choose no lecturer; because the combo is Sorted, it
            // stays at the top.
            cboLecturer.Items.Add("");
            SqlDataReader reader = command.ExecuteReader();
            // Each item reads "Surname, Initials ~ RefIdColStaff", and the handlers later take the
            // id back as the item's last 15 characters. For example, id 100000000000042 gives
            // "Doe, JA ~ 100000000000042", and Substring(length - 15, 15) returns
            // "100000000000042".
            while (reader.Read())
                cboLecturer.Items.Add(
                       reader.GetValue(0)?.ToString() + ", "
                     + reader.GetValue(1)?.ToString() + " ~ "
                     + reader.GetValue(3)?.ToString()    // id number
                    );
            reader.Close();
            mySqlConnection.Close();
        }
        #endregion

        /// <summary>
        /// Fills cboPeriod with the class periods the chosen lecturer has in the chosen year and
        /// exam month. Only subjects with SubjectStatus 'Active' count, and only those whose
        /// attendance type is not 'Exams Only'.
        /// </summary>
        private void cboLecturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the lecturer, or a blank exam month, restores the full period list instead
            // of querying.
            if (cboLecturer.Text == "" || cboExamMonth.Text.Length < 3)
            {
                LoadDefaultPeriods();
                return;
            }
            //Open Sql Connection
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            //Instantiate SQL SYNTEX string to link to extract periods per lectrer
            string strClassGroupSubjectExtractionSQL = "";


            // Grouping by period and class group returns one row per distinct pair, but only the
            // period is shown, so a period taught to two class groups appears twice.
            strClassGroupSubjectExtractionSQL = "SELECT StudentSubjects.ClassPeriod, StudentSubjects.RefIdClassGroup " +
                        "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                       "WHERE StudentSubjects.RegistrationYear = @RegistrationYear  " +
                       "AND   StudentSubjects.ExamMonth = @ExamMonth " +
                       "AND   StudentSubjects.RefIdColStaff = @RefIdColStaff " +
                       "AND    SubjectStatus = 'Active' " +
                       "AND    ExmDeptAttendanceType <> 'Exams Only' " +
                       "GROUP BY  StudentSubjects.ClassPeriod, StudentSubjects.RefIdClassGroup ";
            //Create SQL Command Instance for Setting up BBefore SQL Statements
            SqlCommand command = new SqlCommand();
            command.CommandText = strClassGroupSubjectExtractionSQL;
            command.Connection = mySqlConnection;
            command.CommandType = CommandType.Text;
            command.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(cboYear.Text);
            // Only the first three characters of the exam month are sent, e.g. "11B". The length
            // check above ensures there are at least three.
            command.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 50).Value = cboExamMonth.Text.Substring(0, 3);
            int iLen1 = cboLecturer.Text.Length;
            // The staff id is read as the item's last 15 characters, as built in ExtractLecturers.
            // This relies on the id filling exactly those 15 characters so that Convert.ToInt64
            // sees only digits.
            command.Parameters.Add("@RefIdColStaff", SqlDbType.BigInt).Value = Convert.ToInt64(cboLecturer.Text.Substring(iLen1 - 15, 15));
            cboPeriod.Items.Clear();
            cboPeriod.Items.Add("");
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                cboPeriod.Items.Add(reader.GetValue(0));
            reader.Close();
            mySqlConnection.Close();
        }

        /// <summary>
        /// Checks the year and exam month, has clsStudentProofOfRegistration build the per-user
        /// report table, and then loads that table into the grid and styles it.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (cboYear.Text == "")
            {
                MessageBox.Show("Please select a year");
                return;
            }

            if (cboExamMonth.Text == "")
            {
                MessageBox.Show("Please select the exam month", "No exam month",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // set up path for reporting email attachment
            strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\ProgresssReport__" +
                                          cboYear.Text +
                                "_" + cboExamMonth.Text
                           + ".pdf";

            //Instantiate this instance of the students proof of Registration

            clsStudentProofOfRegistration clsStudentProofOfRegistrationInstance =
                new clsStudentProofOfRegistration();

            clsStudentProofOfRegistrationInstance.ExludeNextOfKinOnReport = false;
            clsStudentProofOfRegistrationInstance.EkamenJaar =
                Convert.ToInt32(cboYear.Text);
            // The report gets only the three-character month code. The year comes from a list
            // filled with numbers in Timer1_Tick, so Convert.ToInt32 receives digits.
            clsStudentProofOfRegistrationInstance.EksamenMaand =
                cboExamMonth.Text.Substring(0, 3);
            clsStudentProofOfRegistrationInstance.ProofOfRegStudentNo = 0;
            // The path above uses the full exam month text, e.g. year 2014 and month "11B" give
            // C:\Velnovio\TextFiles\ProgresssReport__2014_11B.pdf.
            clsStudentProofOfRegistrationInstance.Report_PdfFilePathWithName = strStudEmailAttachmentPath;
            // With a lecturer chosen, the id is cut from the item's last 15 characters, as in
            // cboLecturer_SelectedIndexChanged; with none chosen, LektorIdNr is 0.
            if (cboLecturer.Text != "")
            {
                int iLen1 = cboLecturer.Text.Length;
                clsStudentProofOfRegistrationInstance.LektorIdNr =
                    Convert.ToInt64(cboLecturer.Text.Substring(iLen1 - 15, 15));
            }
            else
            {
                clsStudentProofOfRegistrationInstance.LektorIdNr = 0;
            }

            // The period text is passed as it stands, so a blank selection passes an empty string.
            clsStudentProofOfRegistrationInstance.ClassPeriod = cboPeriod.Text;
            clsStudentProofOfRegistrationInstance.ReportOption =
                   "OnlyCreate_DB_Table";
            // Runs with ReportOption "OnlyCreate_DB_Table" before the grid is loaded from the
            // user's ProofOfRegistration table in ChilliTemp.
            clsStudentProofOfRegistrationInstance.PrintProofOfRegistration();


            ExtractStudentNoAndEmailPerExamMonth();

            FormatDataGrid1();
        }

        /// <summary>
        /// Loads the per-user table into a fresh DataSet, binds it to the grid and shows the row
        /// count. The table name is the login name followed by "ProofOfRegistration", e.g. login
        /// "jdoe" reads ChilliTemp.dbo.jdoeProofOfRegistration, with the database prefix in front
        /// of ChilliTemp.
        /// </summary>
        private void ExtractStudentNoAndEmailPerExamMonth()
        {
            //instantiate SQL Syntex String
            string strClassGroupSubjectExtractionSQL = "";

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            dtsPreViewData = new DataSet();

            // Grouping by every selected column collapses identical rows, leaving one row per
            // distinct student contact record, sorted by surname and then initials.
            strClassGroupSubjectExtractionSQL = "SELECT  IdNo " +
                                                ",StudTitle " +
                                                ",Surname " +
                                                ",FirstName " +
                                                ",Initials " +
                                                ",Cell " +
                                                ",email " +
                                                ",StudentNo " +
                                            "FROM   " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." +
                                            clsProgramVariables.strUserLoginNaam + "ProofOfRegistration " +
                                            "GROUP BY IdNo " +
                                                ",StudTitle " +
                                                ",Surname " +
                                                ",FirstName " +
                                                ",Initials " +
                                                ",Cell " +
                                                ",email " +
                                                ",StudentNo " +
                                            "ORDER BY Surname ,Initials ";


            //Create SQL Command Instance for Setting up BBefore SQL Statements
            SqlCommand command = new SqlCommand();
            command.CommandText = strClassGroupSubjectExtractionSQL;
            command.Connection = mySqlConnection;
            command.CommandType = CommandType.Text;
            odaPreViewData.SelectCommand = command;
            odaPreViewData.Fill(dtsPreViewData, "PreViewData");
            mySqlConnection.Close();
            dvPreViewData = new DataView();
            tblPreViewData = new DataTable();
            tblPreViewData = dtsPreViewData.Tables["PreViewData"];
            // The added Tag column starts as false on every row; ticking it in the grid is what
            // selects a student for the SMS and email loops.
            System.Data.DataColumn booleanColumn = new DataColumn("Tag", typeof(bool));
            booleanColumn.DefaultValue = false;
            tblPreViewData.Columns.Add(booleanColumn);
            dvPreViewData.Table = dtsPreViewData.Tables["PreViewData"];
            DataGridView1.DataSource = dvPreViewData;
            dvPreViewData.Table = tblPreViewData;
            // Rows may be edited through the view, which is how Tag gets ticked, but rows cannot
            // be added or removed through it.
            dvPreViewData.AllowDelete = false;
            dvPreViewData.AllowEdit = true;
            dvPreViewData.AllowNew = false;
            // Shows the number of distinct rows after grouping, not the number of ticked rows.
            txtDisplay.Text = tblPreViewData.Rows.Count.ToString();
        }

        #region "Format Data Grid"
        /// <summary>
        /// MEthod to format the data grid appearance and settings.
        /// </summary>
        private void FormatDataGrid1()
        {
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            // Header text is always included, so the clipboard copy carries the column names into
            // Excel.
            DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.RowTemplate.Height = 22;
            DataGridView1.RowTemplate.MinimumHeight = 15;

            try
            {
            }
            catch (Exception ex)
            {
                string zzMessage = ex.Message;
                MessageBox.Show("Columns do not belong to dataset");
            }
        }
        #endregion

        /// <summary>
        /// Selects the whole grid and copies it, headers included, to the clipboard, then tries to
        /// open Excel so the user can paste it.
        /// </summary>
        private void btnCopyToClipBoard_Click(object sender, EventArgs e)
        {
            DataGridView1.SelectAll();
            DataGridView1.Refresh();

            if (DataGridView1.GetCellCount(
                DataGridViewElementStates.Selected) > 0)
            {
                try
                {
                    // Copy the DataGridView to the clipboard 
                    Clipboard.SetDataObject(DataGridView1.GetClipboardContent());

                    try
                    {
                        // A failure to start Excel is swallowed, because by this point the data is
                        // already on the clipboard.
                        Process.Start("EXCEL.EXE");
                    }
                    catch (Exception olException)
                    {
                        string zzmessage = olException.Message;
                    }
                }
                catch (System.Runtime.InteropServices.ExternalException exx)
                {
                    string zzmessage = exx.Message;
                    // Only errors in accessing the clipboard reach the user.
                    MessageBox.Show("The Clipboard could not be accessed. Please try again.", "Copy Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Turns dtsPreViewData into an .xlsx file through clsExcel_ExportDatasetTo_ExcelBlob,
        /// which hands the file back as base64. The text is decoded to bytes and written to a fixed
        /// path.
        /// </summary>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            clsExcel_ExportDatasetTo_ExcelBlob ExportDatasetTo_ExcelBlob = new clsExcel_ExportDatasetTo_ExcelBlob();
            ExportDatasetTo_ExcelBlob.dtsGeneratedData = dtsPreViewData;
            ExportDatasetTo_ExcelBlob.ExportDataSet_To_OpenXML_Excel_As_Binary();
            string strExcelFileAsBase64 = ExportDatasetTo_ExcelBlob.strExcelFileAsBase64;
            byte[] blobExcelCustomerDatabase = Convert.FromBase64String(strExcelFileAsBase64);
            string FileCustomerDatabase = "C:\\Velnovio\\TextFiles\\StudentSMSList.xlsx";
            // Any earlier export at that path is deleted first, so each export replaces the last
            // one.
            if (File.Exists(FileCustomerDatabase))
            {
                File.Delete(FileCustomerDatabase);
            }
            if (!File.Exists(FileCustomerDatabase))
            {
                File.WriteAllBytes(FileCustomerDatabase, blobExcelCustomerDatabase);
                MessageBox.Show("Dataset saved to Disc", "Task Complete",
                   MessageBoxButtons.OK);
            }
            // Opens the file with whatever program the system associates with .xlsx.
            Process.Start(FileCustomerDatabase);
        }

        /// <summary>
        /// Sends txtSmsMessage to every ticked row whose Cell value is exactly 10 characters once
        /// trimmed. For example, " 0123456789 " qualifies, while "+27123456789", at 12 characters,
        /// is skipped.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            string strSmsResult = "";
            string strCellNum;
            string strSms;
            
            int iEmailCount = 0;
            foreach (DataRow OrderLine in tblPreViewData.Rows)
            {
                strSmsResult = "";

                strCellNum = " ";
                strCellNum = OrderLine["Cell"].ToString().Trim();
                // Tag holds a bool; ToString gives "True" or "False", which Convert.ToBoolean
                // reads back.
                bool bTag = Convert.ToBoolean(OrderLine["Tag"].ToString());
                if (strCellNum.Length == 10 && bTag)
                {
                    Time_Waster(2);
                    // The count covers attempts, so it includes messages that came back with an
                    // error.
                    iEmailCount++;
                    strSms = txtSmsMessage.Text;
                    clsSendSMSviaWinSMS clsSendSMSviaWinSMSInstance =
                               new clsSendSMSviaWinSMS();
                    strSmsResult =
                    clsSendSMSviaWinSMSInstance.SendSMSviaHTTP(strCellNum, strSms);
                    // Any result other than exactly "SMS Sent" is shown for that number, and the
                    // loop then goes on with the remaining rows.
                    if (strSmsResult != ("SMS Sent"))
                    {
                        MessageBox.Show(strSmsResult, "Error Sending SMS to " + strCellNum);
                    }
                }
            }
            MessageBox.Show("SMSs sent: " + iEmailCount.ToString()
                            + System.Environment.NewLine +
                            "If you did not see any errors then the process was successfully completed.", "Task Complete",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Lets the user pick one file and fills the read-only path, name and size boxes that
        /// btnSendEmail_Click depends on.
        /// </summary>
        private void btnMapFilePath_Click(object sender, EventArgs e)
        {
            // This local dialog hides the designer's OpenFileDialog1 field within this method.
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.InitialDirectory = @"c:\";
            OpenFileDialog1.RestoreDirectory = true;
            OpenFileDialog1.Title = "Select a Cursor File";
            OpenFileDialog1.Multiselect = false;
            // PDF is the first filter and so the one selected when the dialog opens.
            OpenFileDialog1.Filter =
                       "PDF (*.pdf)|*.pdf" + "|MS Word (*.doc)|*.doc|" +
                       "MS Word (*.docx)|*.docx|" +
                       "MS Excel (*.xls)|*.xls|" +
                       "MS Excel (*.xlsx)|*.xlsx|" +
                       "Video (*.mp4)|*.mp4|" +
                       "JPEG (*.jpg)|*.jpg|" +
                       "PNG (*.png)|*.png|" +
                       "All files|*.*";
            DialogResult result = OpenFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                //Get the path of specified file
                string strFullPath = OpenFileDialog1.FileName.ToString();
                string filename = Path.GetFileName(strFullPath);
                txtFilePath.Text = strFullPath;
                string zdirPath = Path.GetDirectoryName(strFullPath);
                // RETIEVE BASIC FILE INFORMATION
                FileInfo objFirstFile = new FileInfo(strFullPath);
                if (objFirstFile.Exists)
                {
                    string strFileName = objFirstFile.Name;
                    string bolFileAccess = objFirstFile.FullName;
                    txtFileName.Text = strFileName;
                    //' get the file extension
                    string strFileExtension = objFirstFile.Extension;
                    strFileExtension = strFileExtension.Replace(".", "");
                    //' extract the directory path
                    string strFilDirPath = objFirstFile.DirectoryName;
                    //' get the file size in kb
                    long lngFileSize = objFirstFile.Length;
                    // The size is in thousands of bytes by integer division, e.g. 2,500,000 bytes
                    // shows "2500" and 999 bytes shows "0".
                    txtFileSize.Text = (lngFileSize / 1000).ToString();

                    //' attributes
                    bool lblAttributeReadOnly = objFirstFile.IsReadOnly;

                    DateTime fileCreated = objFirstFile.CreationTime;

                    DateTime lblAccessed = objFirstFile.LastAccessTime;

                    DateTime strLastModified = objFirstFile.LastWriteTime;
                }
            }
        }

        /// <summary>
        /// Checks the subject, message and attachment size, reads the attachment once, then emails
        /// every ticked student whose address passes the length check.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            // Subjects of 10 or more characters pass.
            if (txtEmailSubject.Text.Length < 10)
            {
                MessageBox.Show("Email subject must have more than 10 characters.", "No Email Subject",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Messages of 20 or more characters pass.
            if (txtEmailMessage.Text.Length < 20)
            {
                MessageBox.Show("Email subject must have more than 20 characters.", "No Email Message",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // An attachment counts as chosen when the file name is longer than 3 characters. Its
            // size, in the thousands-of-bytes units set by btnMapFilePath_Click, may be at most
            // 3000, so 3000 passes and 3001 is refused.
            if (txtFileName.Text.Length > 3)
            {
                //chech if image is bigger than 3Mb
                if (Convert.ToInt32(txtFileSize.Text) > 3000)
                {
                    MessageBox.Show("Email attachment may not be larger than 3 Mega Bytes.", "Large Email Attachment",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            int iEmailCount = 0;

            byte[] bytsEmailAttachment = null;
            // The file is read once, and the same byte array is handed to every message.
            if (txtFileName.Text.Length > 3)
            {
                //Mathod to read the whole file
                bytsEmailAttachment = System.IO.File.ReadAllBytes(txtFilePath.Text);
            }

            foreach (DataRow OrderLine in tblPreViewData.Rows)
            {
                bool bTag = Convert.ToBoolean(OrderLine["Tag"].ToString());
                // This local variable hides the public StudentEmail field within the loop.
                string StudentEmail = OrderLine["email"].ToString();
                string strStudTitle = OrderLine["StudTitle"].ToString();
                string strSurname = OrderLine["Surname"].ToString();
                string strInitials = OrderLine["Initials"].ToString();
                string strStudNum = OrderLine["StudentNo"].ToString();
                // For example, title "Mr", initials "JA" and surname "Doe" give "Dear Mr JA Doe,".
                string strInitialSentence = "Dear " + strStudTitle + " " + strInitials + " " + strSurname + ",";
                // A row is mailed only when ticked and when its address is longer than 6
                // characters.
                if (StudentEmail.Length > 6 && bTag)
                {
                    Time_Waster(1);
                    iEmailCount++;
                    List<string> listEmailRecipients = new List<string>();
                    listEmailRecipients.Add(StudentEmail);
                    clsSendEmail SendEmail = new clsSendEmail();
                    SendEmail.lstListOfEmailReceivers = listEmailRecipients;
                    // Each subject is prefixed with the student number and two spaces, so every
                    // message is unique to its student.
                    SendEmail.strEmailSubject = strStudNum + "  " + txtEmailSubject.Text;
                    SendEmail.strEmailBodyMessage = strInitialSentence
                                                    + System.Environment.NewLine
                                                    + System.Environment.NewLine
                                                    + txtEmailMessage.Text;

                    if (txtFileName.Text.Length > 3)
                    {
                        SendEmail.bytBLOB_Attachment1 = bytsEmailAttachment;
                        SendEmail.strAttachment1_FileName = txtFileName.Text;
                    }
                    else
                    {
                        SendEmail.bytBLOB_Attachment1 = null;
                        SendEmail.strAttachment1_FileName = "";
                    }


                    // The second attachment slot is always cleared; only one file can go out.
                    SendEmail.bytBLOB_Attachment2 = null;
                    SendEmail.strAttachment2_FileName = "";

                    SendEmail.SendMailWithAttachment();
                }
            }
            // The count is the number of send calls made, so it is not confirmed delivery.
            MessageBox.Show("Emails sent: " + iEmailCount.ToString()
                            + System.Environment.NewLine +
                            "If you did not see any errors then the process was successfully completed.", "Task Complete",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
