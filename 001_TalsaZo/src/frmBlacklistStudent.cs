/*
 * Lets a user blacklist one student, identified by clsProgramVariables.iCurrentStudentNumber, by
 * writing a dated reason into the student's note and flagging the student record. A one-shot timer
 * loads the student's details and then the existing note, which fill txtStudentNumber and
 * txtStudNotePrimKey, and the save relies on both. Clicking the button validates the category and
 * reason, then saves and closes. The save inserts a new note row when no key was loaded, or
 * otherwise updates the loaded row. Only after that succeeds does it set Blacklisted on the
 * student record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TalsaZo
{
    public class frmBlacklistStudent : Form
    {
        #region Form Objects
        #region Lablels

        internal Label Label1;
        internal Label Label4;
        internal Label Label26;
        internal Label Label6;
        internal Label Label7;
        internal Label Label10;
        internal Label Label11;
        #endregion
        internal Timer Timer1;
        #region ComboBox

        internal ComboBox cboBlacklistCategory;

        #endregion
        #region TextBoxes

        internal TextBox txtStudentNote;
        /// <summary>
        /// Holds the PrimkeyID of the student's existing note as loaded by LoadStudNote; empty
        /// means no note was found, which makes the save insert instead of update.
        /// </summary>
        internal TextBox txtStudNotePrimKey;
        internal TextBox txtBlackListReason;
        internal TextBox txtFoundPastelNo;
        internal TextBox txtFoundIdNo;
        internal TextBox txtFoundSurname;
        internal TextBox txtStudentNumber;
        internal TextBox txtFoundInitials;
        #endregion
        internal Button btnCancelSubject;
        private IContainer components = null;
        #endregion


        public frmBlacklistStudent()
        {
            InitializeComponent();
        }

        #region Event Handlers

        /// <summary>
        /// Disables itself first so the loads run once. LoadStudentInfo must run before
        /// LoadStudNote, because the note query takes its student number from txtStudentNumber,
        /// which LoadStudentInfo fills.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            LoadStudentInfo();
            LoadStudNote();

        }

        private void btnCancelSubject_Click(object sender, EventArgs e)
        {
            // Requires at least 5 characters, so the blank combo entries are rejected; the reason
            // check below requires at least 10. Either failure only warns and leaves the form
            // open.
            if (cboBlacklistCategory.Text.Length < 5 || cboBlacklistCategory.Text == string.Empty)
            {
                MessageBox.Show("Please select a blackilst category to show on the student subjects screen.",
                                                    "No Category Selected",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtBlackListReason.Text.Length < 10 || txtBlackListReason.Text == string.Empty)
            {
                MessageBox.Show("Please motivate why student must be blacklisted.",
                                                    "No reason supplied",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // SaveStudentBlacklisting reports its own errors and returns nothing, so the form
                // closes even when a save step failed.
                SaveStudentBlacklisting();
                Close();
            }
        }

        #endregion
        #region Methods

        private void LoadStudentInfo()
        {
            try
            {
                SqlConnection cnn;
                // The connection string names no database, so queries use a three-part name built
                // from strSqlServerDatabasePrefix plus the database name.
                cnn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                cnn.Open();

                string sqlSelect;

                sqlSelect = "SELECT StudentNo,IdentityNumber,Surname,Initials,PastelAccountNo "
                          + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix
                          + "ChilliCollegeInfo.dbo.StudentInformation"
                          + "  WHERE StudentNo  = @StudentNo  ";

                SqlCommand Cmd_Select = new SqlCommand();
                Cmd_Select.CommandText = sqlSelect;
                Cmd_Select.Connection = cnn;
                Cmd_Select.CommandType = CommandType.Text;

                Cmd_Select.Parameters.Add("@StudentNo", SqlDbType.VarChar).Value = clsProgramVariables.iCurrentStudentNumber;

                SqlDataReader sqlRd = Cmd_Select.ExecuteReader();
                // Cleared before reading so that, when no row matches, no values from an earlier
                // load remain; txtStudentNumber then stays empty for the note load and the save.
                txtStudentNumber.Text = "";
                txtFoundIdNo.Text = "";
                txtFoundSurname.Text = "";
                txtFoundInitials.Text = "";
                txtFoundPastelNo.Text = "";
                while (sqlRd.Read())
                {
                    // A failure while reading one row is ignored, leaving whichever fields were
                    // set before the failure.
                    try
                    {
                        clsProgramVariables.iCurrentStudentNumber = Convert.ToInt64(sqlRd.GetValue(0).ToString());
                        txtStudentNumber.Text = sqlRd.GetValue(0).ToString();
                        string idNumber = sqlRd.GetValue(1).ToString();
                        // Keeps at most the first 13 characters, e.g. a 15-character value shows
                        // its first 13; shorter values are shown unchanged.
                        txtFoundIdNo.Text = idNumber.Length > 13 ? idNumber.Substring(0, 13) : idNumber;
                        txtFoundSurname.Text = sqlRd.GetValue(2).ToString();
                        txtFoundInitials.Text = sqlRd.GetValue(3).ToString();
                        txtFoundPastelNo.Text = sqlRd.GetValue(4).ToString();
                    }
                    catch (Exception)
                    {

                    }
                }

                sqlRd.Close();
                cnn.Close();
            }
            catch (Exception errmsg)
            {
                // Connection or query failures are shown with this caption, and the form stays
                // open with whatever fields were set so far.
                MessageBox.Show(errmsg.Message, "Error: LoadStudentInfo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadStudNote()
        {
            try
            {
                SqlConnection cnn;
                cnn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                cnn.Open();

                string sqlSelect;

                sqlSelect = "SELECT StudNote "
                          + ",PrimkeyID "
                          + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix
                          + "ChilliCollegeInfo.dbo.StudentNotes"
                          + "  WHERE StudentNo = @StudentNo  ";

                SqlCommand Cmd_Select = new SqlCommand();
                Cmd_Select.CommandText = sqlSelect;
                Cmd_Select.Connection = cnn;
                Cmd_Select.CommandType = CommandType.Text;

                // Takes the student number from txtStudentNumber rather than the shared value, so
                // it depends on LoadStudentInfo having found the student.
                Cmd_Select.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = txtStudentNumber.Text;

                SqlDataReader sqlRd = Cmd_Select.ExecuteReader();

                // If several notes match, the last row read wins; if none match, both boxes keep
                // their previous text, leaving the key empty on first load.
                while (sqlRd.Read())
                {
                    txtStudentNote.Text = sqlRd.GetValue(0).ToString();
                    txtStudNotePrimKey.Text = sqlRd.GetValue(1).ToString();
                }

                sqlRd.Close();
                cnn.Close();
            }
            catch (Exception errmsg)
            {
                MessageBox.Show(errmsg.Message, "Error: Load Stud Subject Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SaveStudentBlacklisting()
        {
            try
            {
                // Builds the entry header: the reason, the date and time from
                // dtExtracted_ServerDate, iUserRefIdKode, and a dashed separator line.
                string TstoreAsNow = "Blacklist Reason:  " + txtBlackListReason.Text + Environment.NewLine
                                                  + "Date: " + clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy-MM-dd") + "Time: " + clsProgramVariables.dtExtracted_ServerDate.ToString("HH:mm:ss") + Environment.NewLine
                                                  + "User: " + clsProgramVariables.iUserRefIdKode.ToString() + Environment.NewLine
                                                  + "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";

                SqlConnection cnn;
                cnn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                cnn.Open();

                string strSql;

                           // An empty key means LoadStudNote found no note, so a new row is
                           // inserted; otherwise the loaded row is updated by its PrimkeyID.
                           if (txtStudNotePrimKey.Text == "")
                {
                    strSql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix
                                    + "ChilliCollegeInfo.dbo.StudentNotes"
                                    + " ("
                                    + "   StudentNo\t\t\t"
                                    + "  ,StudNote   "
                                    + "  ,NoteCategory "
                                    + ")                        "
                    + " VALUES "
                                    + "            ("
                                    + "    @StudentNo"
                                    + "   ,@StudNote "
                                    + "   ,@NoteCategory"
                                    + ") ";
                }
                else
                {
                    strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix
                                         + "ChilliCollegeInfo.dbo.StudentNotes"
                                         + "   SET  StudentNo\t= @StudentNo\t\t"
                                         + "       ,StudNote = @StudNote"
                                         + "       ,NoteCategory = @NoteCategory"
                                         + "  WHERE PrimkeyID = @Primkey";
                }

                SqlCommand cmd = new SqlCommand();

                cmd.CommandText = strSql;
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = txtStudentNumber.Text;
                // The new header goes before the existing note text with a blank line between, so
                // the newest blacklisting entry is on top and earlier history is kept.
                cmd.Parameters.Add("@StudNote", SqlDbType.Text).Value = TstoreAsNow + Environment.NewLine + Environment.NewLine + txtStudentNote.Text;
                cmd.Parameters.Add("@NoteCategory", SqlDbType.VarChar).Value = cboBlacklistCategory.Text;

                // @Primkey is added only for the UPDATE; the key text must parse as a Guid,
                // otherwise the outer catch reports the error.
                if (txtStudNotePrimKey.Text != "")
                {
                    cmd.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = new Guid(txtStudNotePrimKey.Text);
                }

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception errMsg)
                {
                    MessageBox.Show(errMsg.Message,
                                    "Error SaveStudentBlacklisting: 2",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Stops here so the student record is not flagged when the note could not be
                    // written.
                    return;
                }

                           // Second step, on the same open connection: flags the student record
                           // itself.
                           strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix
                                         + "ChilliCollegeInfo.dbo.StudentInformation"
                    + "   SET  Blacklisted = 'true'"
                                         + "  WHERE StudentNo = @StudentNo";

                SqlCommand cmd1 = new SqlCommand();

                cmd1.CommandText = strSql;
                cmd1.Connection = cnn;
                cmd1.CommandType = CommandType.Text;
                cmd1.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = txtStudentNumber.Text;

                           try
                {
                    cmd1.ExecuteNonQuery();
                    MessageBox.Show("Student Blacklisted", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception errMsg)
                {
                    MessageBox.Show(errMsg.Message,
                                    "Error SaveStudentBlacklisting: 3",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                cnn.Close();
            }
            catch (Exception errMsg)
            {
                // Catches failures outside the two write steps, such as opening the connection or
                // building the key Guid.
                MessageBox.Show(errMsg.Message,
                                "Error: SaveStudentBlacklisting (1)",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Timer1 is enabled here, so its first tick starts the data load once the form runs. The
        /// category list starts and ends with blank entries, which the 5-character check rejects,
        /// and the reason box accepts at most 200 characters. txtStudNotePrimKey sits inside
        /// txtStudentNote's bounds and is added after it, so it is drawn behind the note box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Label1 = new Label();
            this.Timer1 = new Timer(this.components);
            this.cboBlacklistCategory = new ComboBox();
            this.txtStudentNote = new TextBox();
            this.txtStudNotePrimKey = new TextBox();
            this.btnCancelSubject = new Button();
            this.txtBlackListReason = new TextBox();
            this.Label4 = new Label();
            this.Label26 = new Label();
            this.txtFoundPastelNo = new TextBox();
            this.Label6 = new Label();
            this.Label7 = new Label();
            this.txtFoundIdNo = new TextBox();
            this.Label10 = new Label();
            this.txtFoundSurname = new TextBox();
            this.Label11 = new Label();
            this.txtStudentNumber = new TextBox();
            this.txtFoundInitials = new TextBox();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new Point(77, 140);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(71, 16);
            this.Label1.TabIndex = 141;
            this.Label1.Text = "Category";
            this.Label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
            // 
            // cboBlacklistCategory
            // 
            this.cboBlacklistCategory.FormattingEnabled = true;
            this.cboBlacklistCategory.Items.AddRange(new object[] {
            "",
            "Debt Review",
            "Disciplinary Action",
            "Hand Over/ITC Listing",
            "Outstanding Fees",
            ""});
            this.cboBlacklistCategory.Location = new Point(155, 140);
            this.cboBlacklistCategory.Name = "cboBlacklistCategory";
            this.cboBlacklistCategory.Size = new Size(265, 21);
            this.cboBlacklistCategory.TabIndex = 140;
            // 
            // txtStudentNote
            // 
            this.txtStudentNote.BackColor = Color.FromArgb(255, 255, 128);
            this.txtStudentNote.Location = new Point(439, 12);
            this.txtStudentNote.Multiline = true;
            this.txtStudentNote.Name = "txtStudentNote";
            this.txtStudentNote.ReadOnly = true;
            this.txtStudentNote.ScrollBars = ScrollBars.Vertical;
            this.txtStudentNote.Size = new Size(332, 230);
            this.txtStudentNote.TabIndex = 138;
            // 
            // txtStudNotePrimKey
            // 
            this.txtStudNotePrimKey.BackColor = Color.FromArgb(255, 255, 128);
            this.txtStudNotePrimKey.Location = new Point(493, 16);
            this.txtStudNotePrimKey.Name = "txtStudNotePrimKey";
            this.txtStudNotePrimKey.ReadOnly = true;
            this.txtStudNotePrimKey.Size = new Size(101, 20);
            this.txtStudNotePrimKey.TabIndex = 139;
            // 
            // btnCancelSubject
            // 
            this.btnCancelSubject.BackColor = Color.Red;
            this.btnCancelSubject.Location = new Point(154, 248);
            this.btnCancelSubject.Name = "btnCancelSubject";
            this.btnCancelSubject.Size = new Size(100, 46);
            this.btnCancelSubject.TabIndex = 137;
            this.btnCancelSubject.Text = "Block Student";
            this.btnCancelSubject.UseVisualStyleBackColor = false;
            this.btnCancelSubject.Click += new EventHandler(this.btnCancelSubject_Click);
            // 
            // txtBlackListReason
            // 
            this.txtBlackListReason.Location = new Point(154, 167);
            this.txtBlackListReason.MaxLength = 200;
            this.txtBlackListReason.Multiline = true;
            this.txtBlackListReason.Name = "txtBlackListReason";
            this.txtBlackListReason.ScrollBars = ScrollBars.Vertical;
            this.txtBlackListReason.Size = new Size(266, 75);
            this.txtBlackListReason.TabIndex = 136;
            // 
            // Label4
            // 
            this.Label4.Location = new Point(41, 168);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(107, 16);
            this.Label4.TabIndex = 135;
            this.Label4.Text = "Blacklist Reason ";
            this.Label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label26
            // 
            this.Label26.Location = new Point(74, 16);
            this.Label26.Name = "Label26";
            this.Label26.Size = new Size(72, 16);
            this.Label26.TabIndex = 133;
            this.Label26.Text = "Pastel No";
            this.Label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFoundPastelNo
            // 
            this.txtFoundPastelNo.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFoundPastelNo.Location = new Point(154, 14);
            this.txtFoundPastelNo.Name = "txtFoundPastelNo";
            this.txtFoundPastelNo.ReadOnly = true;
            this.txtFoundPastelNo.Size = new Size(53, 20);
            this.txtFoundPastelNo.TabIndex = 134;
            // 
            // Label6
            // 
            this.Label6.Location = new Point(89, 116);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(57, 16);
            this.Label6.TabIndex = 128;
            this.Label6.Text = "Initials";
            this.Label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label7
            // 
            this.Label7.Location = new Point(74, 91);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(72, 16);
            this.Label7.TabIndex = 127;
            this.Label7.Text = "Surname";
            this.Label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFoundIdNo
            // 
            this.txtFoundIdNo.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFoundIdNo.Location = new Point(154, 64);
            this.txtFoundIdNo.Name = "txtFoundIdNo";
            this.txtFoundIdNo.ReadOnly = true;
            this.txtFoundIdNo.Size = new Size(101, 20);
            this.txtFoundIdNo.TabIndex = 130;
            // 
            // Label10
            // 
            this.Label10.Location = new Point(76, 66);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(72, 16);
            this.Label10.TabIndex = 126;
            this.Label10.Text = "ID No";
            this.Label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFoundSurname
            // 
            this.txtFoundSurname.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFoundSurname.Location = new Point(154, 89);
            this.txtFoundSurname.Name = "txtFoundSurname";
            this.txtFoundSurname.ReadOnly = true;
            this.txtFoundSurname.Size = new Size(122, 20);
            this.txtFoundSurname.TabIndex = 131;
            // 
            // Label11
            // 
            this.Label11.Location = new Point(74, 41);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(72, 16);
            this.Label11.TabIndex = 125;
            this.Label11.Text = "Student No";
            this.Label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtStudentNumber
            // 
            this.txtStudentNumber.BackColor = Color.FromArgb(255, 255, 128);
            this.txtStudentNumber.Location = new Point(154, 39);
            this.txtStudentNumber.Name = "txtStudentNumber";
            this.txtStudentNumber.ReadOnly = true;
            this.txtStudentNumber.Size = new Size(101, 20);
            this.txtStudentNumber.TabIndex = 129;
            // 
            // txtFoundInitials
            // 
            this.txtFoundInitials.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFoundInitials.Location = new Point(154, 114);
            this.txtFoundInitials.Name = "txtFoundInitials";
            this.txtFoundInitials.ReadOnly = true;
            this.txtFoundInitials.Size = new Size(64, 20);
            this.txtFoundInitials.TabIndex = 132;
            // 
            // frmBlacklistStudent
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(788, 306);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cboBlacklistCategory);
            this.Controls.Add(this.txtStudentNote);
            this.Controls.Add(this.txtStudNotePrimKey);
            this.Controls.Add(this.btnCancelSubject);
            this.Controls.Add(this.txtBlackListReason);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label26);
            this.Controls.Add(this.txtFoundPastelNo);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txtFoundIdNo);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtFoundSurname);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.txtStudentNumber);
            this.Controls.Add(this.txtFoundInitials);
            this.Name = "frmBlacklistStudent";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmBlacklistStudent";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
