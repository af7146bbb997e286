/*
 * Lists staff who have an access-rights entry and deletes the chosen one's entry from the
 * UserAccessRights table. On the first timer tick the form reads staff names and numbers, hashes
 * each staff number into a PasswordLink, looks up that link's user group, and hides staff whose
 * lookup found no group. Three search boxes on a tab strip narrow the shown rows by rewriting the
 * RowFilter of the one shared DataView. The read-only text boxes are bound to that same view, so
 * they follow its current row. The delete button removes the access-rights rows whose PasswordLink
 * equals the hidden bound box.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Microsoft.Win32;
using System.Security.Cryptography;


namespace TalsaZo
{
    public partial class frmDeleteUser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilt by each ExtractLecturers call; its "Lecturers" table holds the three queried
        /// columns plus the UserGroup and PasswordLink columns added in code.
        /// </summary>
        DataSet dtsLecturers;
        /// <summary>
        /// The grid and all four text boxes are bound to this single view, so any RowFilter change
        /// alters both the grid and which row the boxes show.
        /// </summary>
        DataView dvLecturers;
        /// <summary>
        /// Used only by DeleteOldUserGroup, which opens and closes it on each click.
        /// </summary>
        private SqlConnection mySqlConnection;
        /// <summary>
        /// Reused adapter; ExtractLecturers sets its SelectCommand each time it loads.
        /// </summary>
        private SqlDataAdapter odaLecturers = new SqlDataAdapter();
        public frmDeleteUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Timer1 is enabled in the designer, so this first tick runs once the form's message loop
        /// is going; disabling it first keeps later ticks from reloading. The order matters:
        /// LoadUserGroup needs the view and the added columns from ExtractLecturers, and
        /// FormatDataGrid2 needs the grid columns that binding created.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            Timer1.Enabled = false;
            ExtractLecturers();
            LoadUserGroup();
            FormatDataGrid2();
            // Owner drawing starts here, so TabControl1_DrawItem runs only after the first tick.
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            foreach (TabPage TP in TabControl1.TabPages)
                TP.BackColor = Color.White;         ///Set the tab Colour
        }
        /// <summary>
        /// Paints one tab header: the selected tab gets a LightGray fill, the others a transparent
        /// fill, and every title is drawn in black, centred horizontally.
        /// </summary>
        private void TabControl1_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage CurrentTab = this.TabControl1.TabPages[e.Index];
            Brush TextBrush;
            StringFormat StrFormat = new StringFormat();
            // The text box starts 2 pixels lower and is 2 pixels shorter, so its bottom edge
            // matches the tab bounds.
            RectangleF TabTextArea = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, (float)(e.Bounds.Height - 2));
            StrFormat.Alignment = StringAlignment.Center;
            string CurrentTabName = CurrentTab.Text;
            if (this.TabControl1.SelectedIndex == e.Index)
            {
                TextBrush = new System.Drawing.SolidBrush(Color.LightGray);
                g.FillRectangle(TextBrush, e.Bounds);
                TextBrush = new System.Drawing.SolidBrush(Color.Black);
                g.DrawString(CurrentTabName, this.TabControl1.Font, TextBrush, TabTextArea, StrFormat);
            }
            else
            {
                TextBrush = new System.Drawing.SolidBrush(Color.Transparent);
                g.FillRectangle(TextBrush, e.Bounds);
                TextBrush = new System.Drawing.SolidBrush(Color.Black);
                g.DrawString(CurrentTabName, this.TabControl1.Font, TextBrush, TabTextArea, StrFormat);
            }
        }

        /// <summary>
        /// Loads every staff row except those with surname Administrator, sorted by surname then
        /// initials, into a new DataSet, then binds the grid and the four text boxes to a view over
        /// it.
        /// </summary>
        private void ExtractLecturers()
        {
            string strSQL = "";
            //Extract lecturer details - List View
            SqlConnection myConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            myConnection.Open();

            dtsLecturers = new DataSet();

            // The three-part table name, with the configured prefix before the database name, lets
            // the query work whichever database the connection starts in.
            strSQL = "SELECT Surname,Initials,StaffNumber   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation"
               + " WHERE Surname <> 'Administrator' "
                + " ORDER BY Surname,Initials ";
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strSQL;
            myCommand.Connection = myConnection;
            myCommand.CommandType = CommandType.Text;

            odaLecturers.SelectCommand = myCommand;
            odaLecturers.Fill(dtsLecturers, "Lecturers");
            myConnection.Close();
            dvLecturers = new DataView();
            dvLecturers.Table = dtsLecturers.Tables["Lecturers"];

            this.DataGridView1.DataSource = dvLecturers;

            //Add Extra fields to dtsLecturers
            System.Data.DataColumn colUserGroup = new System.Data.DataColumn("UserGroup");
            // The two added columns start empty in every row; LoadUserGroup fills them in.
            dtsLecturers.Tables["Lecturers"].Columns.Add(colUserGroup);
            System.Data.DataColumn colPasswordLink = new System.Data.DataColumn("PasswordLink");
            dtsLecturers.Tables["Lecturers"].Columns.Add(colPasswordLink);

            // Each binding has its own try with the error discarded, so one failed binding leaves
            // that box unbound while the rest still bind.
            try
            {
                this.txtStaffNumber.DataBindings.Clear();
                this.txtStaffNumber.DataBindings.Add("Text", dvLecturers, "StaffNumber");
            }
            catch (Exception ex)
            { string strMessage = ex.Message; }
            try
            {
                this.txtSurname.DataBindings.Clear();
                this.txtSurname.DataBindings.Add("Text", dvLecturers, "Surname");
            }
            catch (Exception ex)
            { string strMessage = ex.Message; }

            try
            {
                this.txtInitials.DataBindings.Clear();
                this.txtInitials.DataBindings.Add("Text", dvLecturers, "Initials");
            }
            catch (Exception ex)
            { string strMessage = ex.Message; }

            try
            {
                this.txtPasswordLink.DataBindings.Clear();
                // This hidden bound value is exactly what DeleteOldUserGroup sends as the key to
                // delete.
                this.txtPasswordLink.DataBindings.Add("Text", dvLecturers, "PasswordLink");
            }
            catch (Exception ex)
            { string strMessage = ex.Message; }
        }

        /// <summary>
        /// Fills PasswordLink and UserGroup for every listed staff row, using one open connection
        /// for all the lookups, then filters out rows whose lookup found nothing.
        /// </summary>
        private void LoadUserGroup()
        {
            string strSQL = "";
            SqlConnection myConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            myConnection.Open();

            foreach (DataRowView drvLecturer in dvLecturers)
            {
                // set username to not found (a local: the logged-in user's own group stays in
                // clsProgramVariables.strUserGroupNaam)
                string strUserGroupNaam = "-X~+-X-";
                
                // The staff number goes in as strTextValue and the hash is read back from
                // Sha1_HashValue; that stored hash is the key matched in UserAccessRights.
                clsUserNameEncryption UNEn = new clsUserNameEncryption();
                UNEn.strTextValue = drvLecturer["StaffNumber"].ToString();
                UNEn.ConvertUserNameToHash();
                drvLecturer["PasswordLink"] = UNEn.Sha1_HashValue;
                ///find user login in data 
                try
                {
                    strSQL = "SELECT  UserGroup FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.UserAccessRights"
                           + " WHERE PasswordLink = @PasswordLink ";
                    SqlCommand myCommand = new SqlCommand();
                    myCommand.CommandText = strSQL;
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    // The hash is sent as a parameter, typed VarChar with size 200.
                    myCommand.Parameters.Add("@PasswordLink", SqlDbType.VarChar, 200).Value = drvLecturer["PasswordLink"];

                    SqlDataReader drUserAccessRights = myCommand.ExecuteReader();

                    // The break keeps only the first returned group: if two access rows share one
                    // PasswordLink, whichever the reader returns first is shown.
                    while (drUserAccessRights.Read())
                    {
                        strUserGroupNaam = drUserAccessRights.GetValue(0).ToString();
                        break;
                    }

                    drUserAccessRights.Close();
                }
                catch (Exception ex)
                {
                    // On a query error the message is shown, the not-found marker stays, so this
                    // row is filtered out, and the loop goes on to the next staff member.
                    MessageBox.Show(ex.Message, "Error: Validate User Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                drvLecturer["UserGroup"] = strUserGroupNaam;
                // The bound text boxes hold the first row in edit: the filter below reads only
                // the ended edit.
                drvLecturer.EndEdit();
            }

            dvLecturers.Table = dtsLecturers.Tables["Lecturers"];
            dvLecturers.AllowDelete = false;
            dvLecturers.AllowEdit = false;
            dvLecturers.AllowNew = false;
            // Rows still holding the not-found marker are hidden. With AllowDelete, AllowEdit and
            // AllowNew off, the grid cannot change rows through the view, whatever FormatDataGrid2
            // sets on the grid.
            dvLecturers.RowFilter = "UserGroup <> '-X~+-X-' ";
            myConnection.Close();
        }

        /// <summary>
        /// Styles the grid and sets the order, width, alignment and read-only state of the five
        /// columns. The column lookups use the DataTable column names, and all sit in one try, so
        /// the first missing column silently skips every setting after it.
        /// </summary>
        private void FormatDataGrid2()
        {
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;

            DataGridView1.RowTemplate.Height = 22;
            DataGridView1.RowTemplate.MinimumHeight = 15;
            try
            {
                DataGridView1.Columns["Surname"].DisplayIndex = 0;
                DataGridView1.Columns["Surname"].DataPropertyName = "Surname";
                DataGridView1.Columns["Surname"].HeaderText = "Surname";
                DataGridView1.Columns["Surname"].Width = 100;
                DataGridView1.Columns["Surname"].Frozen = false;
                DataGridView1.Columns["Surname"].ReadOnly = true;
                DataGridView1.Columns["Surname"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Surname"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Initials"].DisplayIndex = 1;
                DataGridView1.Columns["Initials"].DataPropertyName = "Initials";
                DataGridView1.Columns["Initials"].HeaderText = "Initials";
                DataGridView1.Columns["Initials"].Width = 60;
                DataGridView1.Columns["Initials"].Frozen = false;
                DataGridView1.Columns["Initials"].ReadOnly = true;
                DataGridView1.Columns["Initials"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Initials"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["StaffNumber"].DisplayIndex = 2;
                DataGridView1.Columns["StaffNumber"].DataPropertyName = "StaffNumber";
                DataGridView1.Columns["StaffNumber"].HeaderText = "StaffNumber";
                DataGridView1.Columns["StaffNumber"].Width = 80;
                DataGridView1.Columns["StaffNumber"].Frozen = false;
                DataGridView1.Columns["StaffNumber"].ReadOnly = true;
                DataGridView1.Columns["StaffNumber"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["StaffNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["UserGroup"].DisplayIndex = 3;
                DataGridView1.Columns["UserGroup"].DataPropertyName = "UserGroup";
                DataGridView1.Columns["UserGroup"].HeaderText = "UserGroup";
                DataGridView1.Columns["UserGroup"].Width = 100;
                DataGridView1.Columns["UserGroup"].Frozen = false;
                DataGridView1.Columns["UserGroup"].ReadOnly = true;
                DataGridView1.Columns["UserGroup"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["UserGroup"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["PasswordLink"].DisplayIndex = 4;
                DataGridView1.Columns["PasswordLink"].DataPropertyName = "PasswordLink";
                DataGridView1.Columns["PasswordLink"].HeaderText = "PasswordLink";
                DataGridView1.Columns["PasswordLink"].Width = 80;
                DataGridView1.Columns["PasswordLink"].Frozen = false;
                DataGridView1.Columns["PasswordLink"].ReadOnly = true;
                // Hidden from view only; the column stays in the DataView, so txtPasswordLink's
                // binding still reads it.
                DataGridView1.Columns["PasswordLink"].Visible = false;
                DataGridView1.Columns["PasswordLink"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["PasswordLink"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            { string strMessage = ex.Message; }
        }

        /// <summary>
        /// The "Clear" tab works as a button: it empties the three search boxes, each of which
        /// reruns SearchFilter through TextChanged, then goes back to the first tab. That
        /// reselection raises this handler again, but the tab text is then "Surname", so it does
        /// nothing.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (TabControl1.SelectedTab.Text == "Clear")
            {
                txtSearchStaffNo.Text = "";
                txtSearchInitials.Text = "";
                txtSearchSurname.Text = "";
                TabControl1.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Any change in a search box rebuilds the filter from all three boxes, so non-empty boxes
        /// combine.
        /// </summary>
        private void txtSearchSurname_TextChanged(object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        private void txtSearchInitials_TextChanged(object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        private void txtSearchStaffNo_TextChanged(object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        /// <summary>
        /// Makes user text literal inside a DataView Like pattern: '*', '%', '[' and ']' are
        /// wrapped in brackets and single quotes are doubled. Example: "O'B*" becomes "O''B[*]".
        /// </summary>
        private static string EscapeFilterValue(string strValue)
        {
            StringBuilder sbEscaped = new StringBuilder();
            foreach (char chValue in strValue)
            {
                if (chValue == '*' || chValue == '%' || chValue == '[' || chValue == ']')
                    sbEscaped.Append('[').Append(chValue).Append(']');
                else if (chValue == '\'')
                    sbEscaped.Append("''");
                else
                    sbEscaped.Append(chValue);
            }
            return sbEscaped.ToString();
        }

        /// <summary>
        /// Adds one contains-match clause for each non-empty box; an empty box adds only a space.
        /// Example: initials "J" and staff number "12" append AND Initials Like '*J*' AND
        /// StaffNumber Like '*12*' to the fixed terms.
        /// </summary>
        private void SearchFilter()
        {

            try
            {

                string strSearchText = null;
                string strSearchFilter = null;


                if ((txtSearchSurname.Text != ""))
                {
                    strSearchText = " AND Surname  Like '*" + EscapeFilterValue(txtSearchSurname.Text) + "*'  ";
                }
                else
                {
                    strSearchText = " ";
                }


                if ((txtSearchInitials.Text != ""))
                {
                    strSearchFilter = " AND Initials  Like '*" + EscapeFilterValue(txtSearchInitials.Text) + "*'  ";
                }
                else
                {
                    strSearchFilter = " ";
                }

                string strSearchStaffNumber = null;

                if ((txtSearchStaffNo.Text != ""))
                {
                    strSearchStaffNumber = " AND StaffNumber Like '*" + EscapeFilterValue(txtSearchStaffNo.Text) + "*'  ";

                }
                else
                {
                    strSearchStaffNumber = " ";
                }



                // The always-true first term lets each optional clause start with AND. With
                // surname "smi" the filter is: Surname <> 'false' AND UserGroup <> '-X~+-X-' AND
                // Surname Like '*smi*'. This replaces the whole RowFilter, so the UserGroup
                // condition set in LoadUserGroup is repeated here.
                string strFilter = " Surname <> 'false' AND UserGroup <> '-X~+-X-'   " + strSearchText + strSearchFilter + strSearchStaffNumber;
                dvLecturers.Table = dtsLecturers.Tables["Lecturers"];
                dvLecturers.AllowDelete = false;
                dvLecturers.AllowEdit = false;
                dvLecturers.AllowNew = false;
                dvLecturers.RowFilter = strFilter;
                // CurrentRows shows unchanged, added and modified rows and leaves out deleted
                // ones.
                dvLecturers.RowStateFilter = DataViewRowState.CurrentRows;

            }
            catch (Exception ex)
            {
                // A bad filter shows its message, titled with the exception's type name; the view
                // keeps whatever filter it last accepted.
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
        }

        /// <summary>
        /// The button shown as "Delete User" runs the delete.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            DeleteOldUserGroup();
        }
        /// <summary>
        /// Deletes every UserAccessRights row whose PasswordLink equals the bound text box, which
        /// is the hash of the current view row's staff number. The StaffInformation row is left in
        /// place. The count from ExecuteNonQuery is not read, so "User Deleted" shows even when no
        /// row matched.
        /// </summary>
        private void DeleteOldUserGroup()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strSQL = "";

            strSQL = "DELETE FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.UserAccessRights  "
                + "  WHERE PasswordLink = @PasswordLink               ";
            
                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
            myCommand.Parameters.Add("@PasswordLink", SqlDbType.VarChar).Value = txtPasswordLink.Text;


            try
            {
                myCommand.ExecuteNonQuery();
                MessageBox.Show("User Deleted", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                string strMessage = ex.Message;
                // The exception text is kept in a local; the user sees only the fixed message.
                MessageBox.Show("Unable to Deleted user", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Reached after both the success path and the error path, so the connection is closed
            // either way.
            mySqlConnection.Close();
        }
    }
}
