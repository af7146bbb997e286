/*
 * A Windows form that shows one student's details and current note, then lifts that student's
 * blacklisting once a reason is given. A timer is enabled during setup. Its handler runs once,
 * loading the student row by the shared current student number and then the note by the student
 * number that row filled in. The button checks the reason and writes a stamped note: an insert
 * when no note key was loaded, otherwise an update of that row. It then sets the student's
 * Blacklisted column to 'false' on the same connection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace TalsaZo
{
    public class frmBlacklistStudentRemoval : Form
    {
        /// <summary>
        /// Removal reason, capped at 200 characters by MaxLength; saving needs at least 10.
        /// </summary>
        internal TextBox txtBlackListReason;
        /// <summary>
        /// Enabled in InitializeComponent, so its first tick starts the loading once the form is
        /// running.
        /// </summary>
        internal Timer Timer1;
        internal TextBox txtStudentNote;
        /// <summary>
        /// Holds the loaded note's primary key as text; left empty when no note row was read, which
        /// makes the save insert rather than update.
        /// </summary>
        internal TextBox txtStudNotePrimKey;
        internal Button btnCancelStudentBlacklisting;
        internal Label Label4;
        internal Label Label26;
        internal TextBox txtFoundPastelNo;
        internal Label Label6;
        internal Label Label7;
        internal TextBox txtFoundIdNo;
        internal Label Label10;
        internal TextBox txtFoundSurname;
        internal Label Label11;
        internal TextBox txtStudentNumber;
        internal TextBox txtFoundInitials;
        private IContainer components = null;

        public frmBlacklistStudentRemoval()
        {
            InitializeComponent();
        }

        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
			// Disabling the timer first makes the tick one-shot; otherwise both loads would repeat
			// every interval.
			Timer1.Enabled = false;
			// Must run before LoadStudNote, which queries by the student number text this call
			// fills.
			LoadStudentInfo();
			LoadStudNote();
		}

        private void LoadStudentInfo()
        {
			// The connection string names no database, so each query prefixes the fully qualified
			// table name with the shared database prefix.
			try {                SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				conn.Open();

				string strSQL ="";

				strSQL=" SELECT StudentNo,IdentityNumber,Surname,Initials,PastelAccountNo FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation ";
				strSQL += "  WHERE StudentNo  = @StudentNo  ";

				SqlCommand cmd = new SqlCommand();
				 cmd.CommandText = strSQL;
				cmd.Connection = conn;
				cmd.CommandType = CommandType.Text;
				cmd.Parameters.Add("@StudentNo", SqlDbType.VarChar).Value = clsProgramVariables.iCurrentStudentNumber  ;


				SqlDataReader reader;
				reader = cmd.ExecuteReader();

				// Cleared before reading so the boxes stay empty when no row matches the student
				// number.
				txtStudentNumber.Text =  "";
				txtFoundIdNo.Text = "";
				txtFoundSurname.Text = "";
				txtFoundInitials.Text =  "";
				txtFoundPastelNo.Text = "";

				while (reader.Read()) {
					try
					{
						// Writes the row's number back into the shared current student number; if
						// it cannot be parsed as Int64, the inner catch skips the rest of that
						// row's fields.
						clsProgramVariables.iCurrentStudentNumber = Convert.ToInt64(reader.GetValue(0).ToString());
						txtStudentNumber.Text =  reader.GetValue(0).ToString();
						string strIdNo = reader.GetValue(1).ToString();
						// Keeps at most the first 13 characters, e.g. a 15-character value loses
						// its last two; shorter values pass unchanged.
						txtFoundIdNo.Text = strIdNo.Length > 13 ? strIdNo.Substring(0, 13) : strIdNo;
						txtFoundSurname.Text = reader.GetValue(2).ToString();
						txtFoundInitials.Text = reader.GetValue(3).ToString();
						txtFoundPastelNo.Text = reader.GetValue(4).ToString();
					}
					catch (Exception ex)
					{

					}
				}

				reader.Close();
				conn.Close();

			}
			catch (Exception ex)
			{
				string errmsg = ex.Message;
				MessageBox.Show(ex.Message, "Error: LoadStudentInfo", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void LoadStudNote()
        {
			try {
                SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				conn.Open();

				string strSQL ="";

				strSQL = "SELECT StudNote ,PrimkeyID                 FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentNotes       WHERE StudentNo = @StudentNo               ";

				SqlCommand cmd = new SqlCommand();
				cmd.CommandText = strSQL;
				cmd.Connection = conn;
				cmd.CommandType =  CommandType.Text;
				// Sends the student number text just loaded as a BigInt parameter.
				cmd.Parameters.Add("@StudentNo",  SqlDbType.BigInt).Value = txtStudentNumber.Text  ; 

				SqlDataReader reader;
				reader = cmd.ExecuteReader();

				// Each matching row overwrites both boxes, so with several notes the last one read
				// wins; with none, the key box stays empty.
				while (reader.Read()) {
					txtStudentNote.Text =  reader.GetValue(0).ToString();
					txtStudNotePrimKey.Text = reader.GetValue(1).ToString();
				}


				reader.Close();              
				conn.Close();
			}       
            catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error: Load Stud Subject Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
		}
        private void btnCancelStudentBlacklisting_Click(System.Object sender, System.EventArgs e)
        {
			// Refuses reasons shorter than 10 characters, e.g. a 9-character reason shows the
			// warning and saves nothing.
			if (txtBlackListReason.Text.Length < 10 || txtBlackListReason.Text == string.Empty) {
				MessageBox.Show("Please motivate why student must be blacklisted.", "No reason supplied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else {
				SaveStudentBlacklisting();
				// Closes whatever the save outcome, since SaveStudentBlacklisting shows its own
				// error messages and returns nothing.
				Close();
			}
		}

        private void SaveStudentBlacklisting()
        {
			try {
                // Stamp text holds the reason, the shared server date and time, the user reference
                // and a dashed separator.
                string stamp_Msg = 	"Reason For Removal Of Blacklisting:  " + txtBlackListReason.Text + Environment.NewLine +  
                                    "Date: " +  clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy-MM-dd") +
                                    "Time: " +  clsProgramVariables.dtExtracted_ServerDate.ToString("HH:mm:ss") + Environment.NewLine + 
                                    "User: " + clsProgramVariables.iUserRefIdKode.ToString() + Environment.NewLine + 
                                    "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";

                SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				conn.Open();

				string strSQL = "";

				// The loaded note key chooses the statement: empty means no note exists yet, so
				// insert; otherwise update that row.
				if (txtStudNotePrimKey.Text == "") {
					strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentNotes  (   StudentNo\t\t\t                           ,StudNote                                      ,NoteCategory                               )                                              VALUES                                         (   @StudentNo                                    ,@StudNote                                     ,''                                         ) ";
				}
				else {
				    strSQL = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentNotes   SET  StudentNo\t= @StudentNo\t\t           ,StudNote = @StudNote                      ,NoteCategory = ''                      WHERE PrimkeyID = @Primkey                 ";
				}

				SqlCommand cmd = new SqlCommand();
				cmd.CommandText = strSQL;
				cmd.Connection = conn;
				cmd.CommandType = CommandType.Text;
				cmd.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = txtStudentNumber.Text;
				// The stamp goes above the old note text, so each removal adds its entry at the
				// top and the newest entry reads first.
				cmd.Parameters.Add("@StudNote", SqlDbType.Text).Value = stamp_Msg + Environment.NewLine + Environment.NewLine + txtStudentNote.Text;
				if (txtStudNotePrimKey.Text != "") {
					// Added only for the update, the one statement that uses @Primkey; the key
					// text is parsed as a Guid.
					cmd.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = new Guid(txtStudNotePrimKey.Text);
				}

				try {
					cmd.ExecuteNonQuery();
				}
				catch (Exception ex) {
					MessageBox.Show(ex.Message, "Error SaveStudentBlacklisting: 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Returning here leaves the Blacklisted flag untouched when the note could not
					// be written.
					return;
				}

				// Runs only after the note write succeeded; if this update fails, that note stays
				// saved and an error box is shown.
				strSQL = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation   SET  Blacklisted = 'false'              WHERE StudentNo = @StudentNo            ";

				SqlCommand cmd2 = new SqlCommand();
				 cmd2.CommandText = strSQL;
				cmd2.Connection = conn;
				cmd2.CommandType = CommandType.Text;
				cmd2.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = txtStudentNumber.Text;

				try {
                    cmd2.ExecuteNonQuery();
                    // Shown only when the flag update did not throw.
                    MessageBox.Show ("Student Blacklisting Removed", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
				catch (Exception ex) {
					MessageBox.Show(ex.Message, "Error SaveStudentBlacklisting: 3", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				conn.Close();
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Error: SaveStudentBlacklisting (1)", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Disposing the components container also releases Timer1, which was created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the read-only detail boxes, the reason box and the button. It
        /// wires Tick and Click to their handlers and enables Timer1, which starts the load
        /// sequence.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtBlackListReason = new TextBox();
            this.Timer1 = new Timer(this.components);
            this.txtStudentNote = new TextBox();
            this.txtStudNotePrimKey = new TextBox();
            this.btnCancelStudentBlacklisting = new Button();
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
            // txtBlackListReason
            // 
            this.txtBlackListReason.Location = new Point(125, 150);
            this.txtBlackListReason.MaxLength = 200;
            this.txtBlackListReason.Multiline = true;
            this.txtBlackListReason.Name = "txtBlackListReason";
            this.txtBlackListReason.ScrollBars = ScrollBars.Vertical;
            this.txtBlackListReason.Size = new Size(266, 50);
            this.txtBlackListReason.TabIndex = 149;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
            // 
            // txtStudentNote
            // 
            this.txtStudentNote.BackColor = Color.FromArgb(255, 255, 128);
            this.txtStudentNote.Location = new Point(454, 26);
            this.txtStudentNote.Multiline = true;
            this.txtStudentNote.Name = "txtStudentNote";
            this.txtStudentNote.ReadOnly = true;
            this.txtStudentNote.ScrollBars = ScrollBars.Vertical;
            this.txtStudentNote.Size = new Size(325, 226);
            this.txtStudentNote.TabIndex = 151;
            // 
            // txtStudNotePrimKey
            // 
            this.txtStudNotePrimKey.BackColor = Color.FromArgb(255, 255, 128);
            this.txtStudNotePrimKey.Location = new Point(464, 26);
            this.txtStudNotePrimKey.Name = "txtStudNotePrimKey";
            this.txtStudNotePrimKey.ReadOnly = true;
            this.txtStudNotePrimKey.Size = new Size(101, 20);
            this.txtStudNotePrimKey.TabIndex = 152;
            // 
            // btnCancelStudentBlacklisting
            // 
            this.btnCancelStudentBlacklisting.BackColor = Color.Lime;
            this.btnCancelStudentBlacklisting.Location = new Point(125, 206);
            this.btnCancelStudentBlacklisting.Name = "btnCancelStudentBlacklisting";
            this.btnCancelStudentBlacklisting.Size = new Size(122, 46);
            this.btnCancelStudentBlacklisting.TabIndex = 150;
            this.btnCancelStudentBlacklisting.Text = "Remove Student Blacklisting";
            this.btnCancelStudentBlacklisting.UseVisualStyleBackColor = false;
            this.btnCancelStudentBlacklisting.Click += new EventHandler(this.btnCancelStudentBlacklisting_Click);
            // 
            // Label4
            // 
            this.Label4.Location = new Point(12, 151);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(107, 16);
            this.Label4.TabIndex = 148;
            this.Label4.Text = "Removal Reason ";
            this.Label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label26
            // 
            this.Label26.Location = new Point(45, 26);
            this.Label26.Name = "Label26";
            this.Label26.Size = new Size(72, 16);
            this.Label26.TabIndex = 146;
            this.Label26.Text = "Pastel No";
            this.Label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFoundPastelNo
            // 
            this.txtFoundPastelNo.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFoundPastelNo.Location = new Point(125, 24);
            this.txtFoundPastelNo.Name = "txtFoundPastelNo";
            this.txtFoundPastelNo.ReadOnly = true;
            this.txtFoundPastelNo.Size = new Size(53, 20);
            this.txtFoundPastelNo.TabIndex = 147;
            // 
            // Label6
            // 
            this.Label6.Location = new Point(60, 126);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(57, 16);
            this.Label6.TabIndex = 141;
            this.Label6.Text = "Initials";
            this.Label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label7
            // 
            this.Label7.Location = new Point(45, 101);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(72, 16);
            this.Label7.TabIndex = 140;
            this.Label7.Text = "Surname";
            this.Label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFoundIdNo
            // 
            this.txtFoundIdNo.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFoundIdNo.Location = new Point(125, 74);
            this.txtFoundIdNo.Name = "txtFoundIdNo";
            this.txtFoundIdNo.ReadOnly = true;
            this.txtFoundIdNo.Size = new Size(101, 20);
            this.txtFoundIdNo.TabIndex = 143;
            // 
            // Label10
            // 
            this.Label10.Location = new Point(47, 76);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(72, 16);
            this.Label10.TabIndex = 139;
            this.Label10.Text = "ID No";
            this.Label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFoundSurname
            // 
            this.txtFoundSurname.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFoundSurname.Location = new Point(125, 99);
            this.txtFoundSurname.Name = "txtFoundSurname";
            this.txtFoundSurname.ReadOnly = true;
            this.txtFoundSurname.Size = new Size(122, 20);
            this.txtFoundSurname.TabIndex = 144;
            // 
            // Label11
            // 
            this.Label11.Location = new Point(45, 51);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(72, 16);
            this.Label11.TabIndex = 138;
            this.Label11.Text = "Student No";
            this.Label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtStudentNumber
            // 
            this.txtStudentNumber.BackColor = Color.FromArgb(255, 255, 128);
            this.txtStudentNumber.Location = new Point(125, 49);
            this.txtStudentNumber.Name = "txtStudentNumber";
            this.txtStudentNumber.ReadOnly = true;
            this.txtStudentNumber.Size = new Size(101, 20);
            this.txtStudentNumber.TabIndex = 142;
            // 
            // txtFoundInitials
            // 
            this.txtFoundInitials.BackColor = Color.FromArgb(255, 255, 128);
            this.txtFoundInitials.Location = new Point(125, 124);
            this.txtFoundInitials.Name = "txtFoundInitials";
            this.txtFoundInitials.ReadOnly = true;
            this.txtFoundInitials.Size = new Size(64, 20);
            this.txtFoundInitials.TabIndex = 145;
            // 
            // frmBlacklistStudentRemoval
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(808, 282);
            this.Controls.Add(this.txtBlackListReason);
            this.Controls.Add(this.txtStudentNote);
            this.Controls.Add(this.txtStudNotePrimKey);
            this.Controls.Add(this.btnCancelStudentBlacklisting);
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
            this.Name = "frmBlacklistStudentRemoval";
            this.Text = "frmBlacklistStudentRemoval";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
