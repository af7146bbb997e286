/*
 * Lists the rows of a saved-documents table, lets the user narrow them with search tabs, write the
 * selected document's stored bytes to a local folder and open it, or delete it from the database.
 * A one-shot timer loads the rows into a DataSet, wraps the table in a read-only DataView, and
 * binds that view to both the grid and the read-only detail boxes. This is how the row picked in
 * the grid sets the key shown in txtPrimKey. The view and delete actions both read that key and
 * match it against the first 40 characters of the Primkey column. Every search box rewrites the
 * view's RowFilter, and a confirmed delete reloads the whole list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmCollegeDocumentsDelete
    {
        /// <summary>
        /// Holds the "Student" table filled by ExtractDocuments; each load replaces it with a new
        /// DataSet.
        /// </summary>
        System.Data.DataSet dtsCustomerItems;
        /// <summary>
        /// The view bound to the grid and to every detail box, so they all follow the same filtered
        /// rows when ApplySearchFilter changes its RowFilter. It is null until the first timer
        /// tick, and each load replaces it with a new view.
        /// </summary>
        System.Data.DataView dvCustomerItems;
        /// <summary>
        /// Points at the filled table; ApplySearchFilter reassigns it to the view before setting
        /// the filter.
        /// </summary>
        System.Data.DataTable tblCustomerItems;
        /// <summary>
        /// Shared by ExtractDocuments and btnViewDoc_Click; each creates a new connection here,
        /// opens it and closes it before returning.
        /// </summary>
        System.Data.SqlClient.SqlConnection mySqlConnection;

        public frmCollegeDocumentsDelete()
        {
            // No data is loaded here; the designer enables Timer1, and its first tick does the
            // loading once the form is running.
            InitializeComponent();
        }


        /// <summary>
        /// Runs once: disabling the timer first stops later ticks from reloading the list. With the
        /// default 100 ms interval, the load starts shortly after the form is created.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            ExtractDocuments();
            // Must follow ExtractDocuments, because the grid's columns only exist once its
            // DataSource is set; formatting earlier would throw and show the warning.
            FormatDataGrid1();
            // Owner drawing is switched on only now, so TabControl1_DrawItem runs from this point
            // on; before it, the system draws the tabs.
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            foreach (TabPage oPage in TabControl1.TabPages)
            {
                oPage.BackColor = Color.White;
            }
        }


        /// <summary>
        /// Paints each tab header: the selected tab gets a light gray fill, the others a
        /// transparent fill, and every caption is drawn in black in the control's font, centred
        /// horizontally.
        /// </summary>
        private void TabControl1_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage tp = TabControl1.TabPages[e.Index];
            System.Drawing.Brush br;
            StringFormat sf = new StringFormat();
            // The text area is moved down 2 pixels and shortened by 2; for bounds (4, 2, 80, 18)
            // the caption is drawn in (4, 4, 80, 16).
            RectangleF r = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);
            sf.Alignment = StringAlignment.Center;
            string s = tp.Text;
            // Draw the control's background.
            if (TabControl1.SelectedIndex == e.Index)
            {
                br = new System.Drawing.SolidBrush(Color.LightGray);
                g.FillRectangle(br, e.Bounds);
                br = new System.Drawing.SolidBrush(Color.Black);
                // Draw the control's text.
                g.DrawString(s, TabControl1.Font, br, r, sf);
            }
            else
            {
                br = new System.Drawing.SolidBrush(Color.Transparent);
                g.FillRectangle(br, e.Bounds);
                br = new System.Drawing.SolidBrush(Color.Black);
                // Draw the control's text.
                g.DrawString(s, TabControl1.Font, br, r, sf);
            }
        }

        /// <summary>
        /// Shows a modal dialog with the given interval and returns only once that dialog closes,
        /// so the caller waits at this point.
        /// </summary>
        private void Time_Waster(int iTimeDelay)
        {
            frmTimeWaster vs = new frmTimeWaster();
            vs.iTimeInterval = iTimeDelay;
            vs.ShowDialog();
        }

        private void FormatDataGrid1()
        {
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
            DataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font(DataGridView1.Font, FontStyle.Bold);
            DataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 12, GraphicsUnit.Pixel);
            DataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.SkyBlue;
            DataGridView1.EnableHeadersVisualStyles = false;
            DataGridView1.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            // Rows default to 20 pixels high with wrapping off, so a long description stays on one
            // line within its column width.
            DataGridView1.RowTemplate.Height = 20;
            DataGridView1.RowTemplate.MinimumHeight = 15;
            try
            {
                string sColName = "";
                sColName = "DocCategory";
                // DisplayIndex values 0 to 9 set the on-screen order independently of the column
                // order in the SELECT.
                DataGridView1.Columns[sColName].DisplayIndex = 0;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "Category";
                DataGridView1.Columns[sColName].Width = 150;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                sColName = "DocDescription";
                DataGridView1.Columns[sColName].DisplayIndex = 1;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "Doc Descript";
                DataGridView1.Columns[sColName].Width = 190;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                sColName = "DocumentVersion";
                DataGridView1.Columns[sColName].DisplayIndex = 2;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "Version";
                DataGridView1.Columns[sColName].Width = 90;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                sColName = "ArchiveReferenceNo";
                DataGridView1.Columns[sColName].DisplayIndex = 3;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "Reference No";
                DataGridView1.Columns[sColName].Width = 170;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DataGridView1.Columns[sColName].DefaultCellStyle.Format = "###,###,##0";
                sColName = "FileName";
                DataGridView1.Columns[sColName].DisplayIndex = 4;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "FileName";
                DataGridView1.Columns[sColName].Width = 200;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomLeft;
                sColName = "FileExtension";
                DataGridView1.Columns[sColName].DisplayIndex = 5;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "Extension";
                DataGridView1.Columns[sColName].Width = 60;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                sColName = "FileSize";
                DataGridView1.Columns[sColName].DisplayIndex = 6;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "FileSize";
                DataGridView1.Columns[sColName].Width = 70;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // "###,###,##0" groups digits with the culture's separator, so 1234567 shows as
                // 1,234,567 in an en-US culture; 0 still shows "0" because the last digit is
                // required.
                DataGridView1.Columns[sColName].DefaultCellStyle.Format = "###,###,##0";
                sColName = "SpoorDate";
                DataGridView1.Columns[sColName].DisplayIndex = 7;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "SpoorDate";
                DataGridView1.Columns[sColName].Width = 90;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Shows year, month and day as zero-padded numbers; the "/" is replaced by the
                // culture's date separator.
                DataGridView1.Columns[sColName].DefaultCellStyle.Format = "yyyy/MM/dd";
                sColName = "UserSpoor";
                DataGridView1.Columns[sColName].DisplayIndex = 8;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "UserSpoor";
                DataGridView1.Columns[sColName].Width = 110;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                sColName = "PrimKey";
                DataGridView1.Columns[sColName].DisplayIndex = 9;
                DataGridView1.Columns[sColName].DataPropertyName = sColName;
                DataGridView1.Columns[sColName].HeaderText = "PrimKey";
                DataGridView1.Columns[sColName].Width = 150;
                DataGridView1.Columns[sColName].Frozen = false;
                DataGridView1.Columns[sColName].ReadOnly = true;
                // PrimKey is hidden in the grid but stays in the view, so the binding that fills
                // txtPrimKey keeps working.
                DataGridView1.Columns[sColName].Visible = false;
                DataGridView1.Columns[sColName].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns[sColName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;
                MessageBox.Show("Columns do not belong to dataset", "Format datagrid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads every row of SavedDocuments, without DocImage, into a new DataSet, builds a
        /// read-only view over it and rebinds the grid and detail boxes to that view. It runs on
        /// the first timer tick and after every confirmed delete. Each binding is cleared before it
        /// is added again, because adding a second "Text" binding to the same control would throw.
        /// </summary>
        private void ExtractDocuments()
        {
            string strCmd = "";
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            dtsCustomerItems = new System.Data.DataSet();
            // The database name is built from a configured prefix; only the listed columns are
            // fetched, so the content column stays out of the grid and is read per document in
            // btnViewDoc_Click.
            strCmd = "SELECT  PrimKey, DocCategory, ArchiveReferenceNo, DocDescription ,DocumentVersion ,FileName, FileExtension, FileSize, UserSpoor, SpoorDate FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.SavedDocuments  ";
            System.Data.SqlClient.SqlCommand cmdSqlStdntMstrCustomer = new System.Data.SqlClient.SqlCommand();
            cmdSqlStdntMstrCustomer.CommandText = strCmd;
            cmdSqlStdntMstrCustomer.Connection = mySqlConnection;
            cmdSqlStdntMstrCustomer.CommandType = CommandType.Text;
            System.Data.SqlClient.SqlDataAdapter sqlDtAdptStdMstrCrs = new System.Data.SqlClient.SqlDataAdapter();
            sqlDtAdptStdMstrCrs.SelectCommand = cmdSqlStdntMstrCustomer;
            cmdSqlStdntMstrCustomer.Parameters.Add("@DocCategory", System.Data.SqlDbType.VarChar).Value = "Lantetra Updates";
            // Fill names the result table "Student"; the lines below look it up by that name.
            sqlDtAdptStdMstrCrs.Fill(dtsCustomerItems, "Student");
            dvCustomerItems = new System.Data.DataView();
            tblCustomerItems = new System.Data.DataTable();
            tblCustomerItems = dtsCustomerItems.Tables["Student"];
            dvCustomerItems = new System.Data.DataView();
            dvCustomerItems.Table = tblCustomerItems;
            dvCustomerItems.AllowDelete = false;
            dvCustomerItems.AllowEdit = false;
            dvCustomerItems.AllowNew = false;
            // CurrentRows shows rows as they are now; with editing, adding and deleting all turned
            // off, the view is a read-only window on the query result.
            dvCustomerItems.RowStateFilter = DataViewRowState.CurrentRows;
            mySqlConnection.Close();
            // Binding the grid and the text boxes to the same view object gives them one shared
            // current-row position, so selecting a grid row updates every bound box.
            DataGridView1.DataSource = dvCustomerItems;
            txtFileExtension.DataBindings.Clear();
            txtFileExtension.DataBindings.Add("Text", dvCustomerItems, "FileExtension");
            txtPrimKey.DataBindings.Clear();
            txtPrimKey.DataBindings.Add("Text", dvCustomerItems, "Primkey");
            // Each remaining binding has its own try, so a column missing from the result leaves
            // only its own box unbound and the rest are still bound.
            try
            {
                txtDocDescription.DataBindings.Clear();
                txtDocDescription.DataBindings.Add("Text", dvCustomerItems, "DocDescription");
            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
            }
            try
            {
                txtFileName.DataBindings.Clear();
                txtFileName.DataBindings.Add("Text", dvCustomerItems, "FileName");
            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
            }
            try
            {
                txtFileSize.DataBindings.Clear();
                txtFileSize.DataBindings.Add("Text", dvCustomerItems, "FileSize");
            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
            }
            try
            {
                txtDocumentVersion.DataBindings.Clear();
                txtDocumentVersion.DataBindings.Add("Text", dvCustomerItems, "DocumentVersion");
            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
            }
            try
            {
                txtFileCategory.DataBindings.Clear();
                txtFileCategory.DataBindings.Add("Text", dvCustomerItems, "DocCategory");
            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
            }
        }

        /// <summary>
        /// Reads the content of every row whose key matches txtPrimKey and writes it to a file in a
        /// fixed local folder, named from the row's FileName and FileExtension. It then opens that
        /// file. The key in txtPrimKey comes from the current grid row through the binding set up
        /// in ExtractDocuments.
        /// </summary>
        private void btnViewDoc_Click(object sender, EventArgs e)
        {
            string strFileName = "";
            string strFile = "";
            string strTempPath = "";
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strCmd = "";
            // Only the first 40 characters of the stored key are compared, the same rule
            // DeleteSelectedFile uses, so view and delete act on the same rows.
            strCmd = "SELECT DocImage ,FileName, FileExtension FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.SavedDocuments WHERE left(Primkey,40) = @Primkey ";
            System.Data.SqlClient.SqlCommand oMySqlCommand = new System.Data.SqlClient.SqlCommand();
            oMySqlCommand.CommandText = strCmd;
            oMySqlCommand.Connection = mySqlConnection;
            oMySqlCommand.CommandType = CommandType.Text;
            oMySqlCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.VarChar).Value = txtPrimKey.Text;
            byte[] MyData = null;
            System.Data.SqlClient.SqlDataReader myReader = oMySqlCommand.ExecuteReader();
            // More than one row can match; each is written in turn under its own name.
            while (myReader.Read())
            {
                // A row with no stored content is skipped.
                if (myReader.IsDBNull(0)) continue;
                // The SqlBinary value is converted explicitly to a byte array holding the whole
                // stored content.
                MyData = (byte[])myReader.GetSqlBinary(0);
                try
                {
                    // If FileName is NULL, GetString throws and strFileName keeps its value from
                    // the previous row, or "" for the first row.
                    strFileName = myReader.GetString(1);
                }
                catch (Exception exp)
                {
                    string errMsg = exp.Message.ToString();
                }
                try
                {
                    // If FileExtension is NULL, strFile likewise keeps its earlier value; with ""
                    // the joined name has nothing after the dot.
                    strFile = myReader.GetString(2);
                }
                catch (Exception exp)
                {
                    string errMsg = exp.Message.ToString();
                }
                // The trailing backslash keeps the prefix test below exact. Without it, a path in
                // a sibling folder such as "C:\VelnovioX\" would also start with the folder text.
                string strFolder = System.IO.Path.GetFullPath("C:\\Velnovio\\");
                try
                {
                    // A ".." file name can make the joined path leave the folder. For example
                    // "..\a" with "pdf" resolves to "C:\a.pdf"; a rooted name makes GetFullPath
                    // throw. The folder is joined as text because under Mono Path.Combine does not
                    // take its trailing backslash for a separator.
                    strTempPath = System.IO.Path.GetFullPath(strFolder + strFileName + "." + strFile);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(strFileName + "." + strFile + Environment.NewLine + exp.Message, "Error extracting Binary file - 2", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    continue;
                }
                // Rejects any path that resolved outside the folder, such as the "C:\a.pdf" from
                // the example above; the comparison ignores case, as Windows file names do.
                if (!strTempPath.StartsWith(strFolder, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show(strFileName + "." + strFile + Environment.NewLine + "The file name does not resolve to a location inside " + strFolder, "Error extracting Binary file - 2", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    continue;
                }
                // delete old force copy
                try
                {
                    // Removing the earlier copy first lets the write below start from an absent
                    // file. If deletion fails with an IOException, for example because the file is
                    // open elsewhere, the error is dropped and the write is still tried.
                    if (System.IO.File.Exists(strTempPath))
                    {
                        try
                        {
                            System.IO.File.Delete(strTempPath);
                        }
                        catch (System.IO.IOException exp)
                        {
                            string errMsg = exp.ToString();
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(strTempPath + Environment.NewLine + exp.Message, "Error extracting Binary file - 1", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                try
                {
                    // The using block closes the stream even when Write throws; that error then
                    // reaches the outer catch and its message box.
                    using (System.IO.FileStream fsBinaryFile = new System.IO.FileStream(strTempPath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                    {
                        fsBinaryFile.Write(MyData, 0, MyData.Length);
                        fsBinaryFile.Flush();
                        fsBinaryFile.Close();
                    }
                    // The user waits on the modal dialog before being told where the file is.
                    Time_Waster(3);
                    MessageBox.Show("The file was Downloaded onto your computer. You can open the file from " + strTempPath, "File Downloaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    try
                    {
                        // Opens the file with the program associated with its extension; if that
                        // fails, the message above has already given the path.
                        System.Diagnostics.Process.Start(strTempPath);
                    }
                    catch (Exception exp)
                    {
                        string errMsg = exp.Message;
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "Error extracting Binary file - 2", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            // The reader is closed before its connection; both stay open while the message boxes
            // inside the loop are showing.
            myReader.Close();
            mySqlConnection.Close();
        }

        private void cboFileCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copying the chosen category into the search box fires its TextChanged handler, which
            // reapplies the filter; choosing the blank entry removes the category condition.
            txtSearchDocCategory.Text = cboFileCategory.Text;
        }

        /// <summary>
        /// Selecting the "Clear" tab empties every search box and returns to the first tab. Each
        /// box whose text actually changes fires TextChanged, so the filter is rebuilt once per
        /// changed box. Setting SelectedIndex to 0 re-enters this handler with a tab that is not
        /// "Clear", so it does not loop.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TabControl1.SelectedTab.Text == "Clear")
            {
                txtSearchDocDescription.Text = "";
                txtSearchFileName.Text = "";
                txtSearchImageCapturer.Text = "";
                txtSearchImageCapturer.Text = "";
                txtSearchDocCategory.Text = "";
                txtSearchDocumentVersion.Text = "";
                TabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Every search box calls ApplySearchFilter, which rebuilds the filter from all boxes at
        /// once, so the order in which boxes are filled does not matter.
        /// </summary>
        private void txtSearchDocDescription_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchFileName_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchImageCapturer_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchDocCategory_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchDocumentVersion_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        /// <summary>
        /// Builds a DataView filter expression from all search boxes and applies it to the grid's
        /// view. The fixed first condition lets each optional condition begin with AND. For
        /// example, "abc" in the file-name box alone gives DocDescription &lt;&gt; 'XxXxXxX'
        /// followed by AND FileName LIKE '*abc*'.
        /// </summary>
        private void ApplySearchFilter()
        {
            string strFilterCriteria = "";
            string strSearchDocDescription = "";
            string strSearchFileName = "";
            string strSearchImageCapturer = "";
            string strSearchInteraction = "";
            string strSearchDocCategory = "";
            string strSearchDocumentVersion = "";
            if (txtSearchDocDescription.Text != "")
            {
                // Stars on both sides make LIKE a contains test, and doubling single quotes keeps
                // the text inside the literal, so it's becomes 'it''s'.
                strSearchDocDescription = "  AND DocDescription LIKE '*" + txtSearchDocDescription.Text.Replace("'", "''") + "*'  ";
            }
            else
            {
                strSearchDocDescription = "";
            }
            if (txtSearchFileName.Text != "")
            {
                strSearchFileName = "  AND FileName LIKE '*" + txtSearchFileName.Text.Replace("'", "''") + "*'  ";
            }
            else
            {
                strSearchFileName = "";
            }
            // The capturer condition is added only once the box holds 15 or more characters, and
            // it then needs an exact match on UserSpoor. Text of 14 characters adds no condition
            // at all.
            if (txtSearchImageCapturer.Text.Length >= 15)
            {
                strSearchImageCapturer = "  AND UserSpoor = '" + txtSearchImageCapturer.Text.Replace("'", "''") + "'  ";
            }
            else
            {
                strSearchImageCapturer = "";
            }
            if (txtSearchDocumentVersion.Text != "")
            {
                strSearchDocumentVersion = "  AND DocumentVersion LIKE '*" + txtSearchDocumentVersion.Text.Replace("'", "''") + "*'  ";
            }
            else
            {
                strSearchDocumentVersion = "";
            }
            if (txtSearchDocCategory.Text != "")
            {
                strSearchDocCategory = "  AND DocCategory LIKE '*" + txtSearchDocCategory.Text.Replace("'", "''") + "*'  ";
            }
            else
            {
                strSearchDocCategory = "";
            }
            strFilterCriteria = "  DocDescription <> 'XxXxXxX'  " + strSearchDocDescription + strSearchFileName + strSearchImageCapturer + strSearchInteraction + strSearchDocumentVersion + strSearchDocCategory;
            try
            {
                // If no load has happened yet, the view is null and this line throws; the catch
                // drops that error, as it drops any filter text the expression parser rejects.
                dvCustomerItems.Table = tblCustomerItems;
                dvCustomerItems.RowFilter = strFilterCriteria;
                dvCustomerItems.AllowDelete = false;
                dvCustomerItems.AllowEdit = false;
                dvCustomerItems.AllowNew = false;
            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
            }
        }

        /// <summary>
        /// Asks for confirmation; on Yes the row is deleted and the list reloaded, on No the method
        /// returns before reloading.
        /// </summary>
        private void btnDeleteFile_Click(object sender, EventArgs e)
        {
            DialogResult dlgAsk = MessageBox.Show("Are you sure ou want to remove this file?", "Confirm File Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (dlgAsk == DialogResult.Yes)
            {
                DeleteSelectedFile();
            }
            else if (dlgAsk == DialogResult.No)
            {
                return;
            }
            // Reloading rebuilds the view from the database, so the deleted row leaves the grid;
            // the new view has no RowFilter until a search box changes.
            ExtractDocuments();
        }

        /// <summary>
        /// Deletes, on its own connection, every SavedDocuments row whose key's first 40 characters
        /// equal txtPrimKey. An error from the delete is shown, and the connection is still closed
        /// afterwards.
        /// </summary>
        private void DeleteSelectedFile()
        {
            // delete SavedDocuments 
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString); ;
            conn.Open();
            string strDeleteSQL = "";
            strDeleteSQL = "DELETE FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.SavedDocuments WHERE left(Primkey,40) = @Primkey ";
            System.Data.SqlClient.SqlCommand cmdDeleteRecord = new System.Data.SqlClient.SqlCommand();
            cmdDeleteRecord.CommandText = strDeleteSQL;
            cmdDeleteRecord.Connection = conn;
            cmdDeleteRecord.CommandType = CommandType.Text;
            // The key goes in as a parameter, so quote characters in it are sent as data and not
            // as part of the statement text.
            cmdDeleteRecord.Parameters.Add("@Primkey", System.Data.SqlDbType.VarChar).Value = txtPrimKey.Text;
            try
            {
                cmdDeleteRecord.ExecuteNonQuery();
                MessageBox.Show("Selected Document Deleted", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error Deleteing Document", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            conn.Close();

        }

    }
}
