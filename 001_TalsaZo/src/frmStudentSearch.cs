/*
 * A Windows form for choosing one student and then opening a follow-on form for that student. A
 * student can be found by quick lookup on ID number, on a full or sectioned student number, or on
 * a Pastel account number. It can also be picked from a filterable grid of all students, or traced
 * from a DHET exam number. A one-shot timer tick copies the shared guidDataRecordPrimkey into
 * RememberAccessGUID and switches both tab controls to owner drawing. Quick lookups run through
 * LoadStudentInfo and fill the found-student boxes and txtPrimkey; the grid path loads rows
 * through ExtractStudents into a DataView that the grid and selected-student boxes share, and
 * ApplySearchFilter narrows that view as the filter boxes change. ApplyNextButtonOption then
 * writes the chosen student into clsProgramVariables and opens a dialog picked by comparing
 * RememberAccessGUID with fixed key strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace TalsaZo
{
    ///
    /// Summary description for frmStudentSearch.
    ///
	public class frmStudentSearch : System.Windows.Forms.Form
	{
        /// <summary>
        /// Holds the "Student" table filled by ExtractStudents and is replaced by a new DataSet on
        /// every load; ApplySearchFilter reads the table back from it, so it is null until the
        /// Search Student tab has been opened.
        /// </summary>
        private DataSet dtsStudentView ;
        /// <summary>
        /// One adapter for the life of the form; each ExtractStudents call gives it a fresh select
        /// command before filling.
        /// </summary>
        private SqlDataAdapter odaStudentView = new SqlDataAdapter();
        /// <summary>
        /// Sorted, read-only view over the Student table; the grid and the txtStudNo, txtIdNo,
        /// txtSurname, txtInitials and txtPrimkey bindings all point at this same object, so they
        /// share one current row.
        /// </summary>
        private DataView dvStudentView ;
        /// <summary>
        /// Copy of clsProgramVariables.guidDataRecordPrimkey taken on the first timer tick, before
        /// ApplyNextButtonOption overwrites that shared field with a student key; it decides which
        /// form opens next.
        /// </summary>
        private Guid RememberAccessGUID;
        /// <summary>
        /// Shared by ExtractStudents and LoadStudentInfo, each of which replaces it with a new
        /// connection; FindMatchingStudNoForDhetExamNumber uses a local one instead.
        /// </summary>
        private SqlConnection mySqlConnection;
        
		
        internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.TextBox txtSearchStudNo;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.TextBox txtSearchIdNo;
		/// <summary>
		/// Read-only box holding the selected student's key as text; ExtractStudents binds it to
		/// the grid row, LoadStudentInfo overwrites it, and ApplyNextButtonOption parses it as a
		/// Guid.
		/// </summary>
		internal System.Windows.Forms.TextBox txtPrimkey;
		internal System.Windows.Forms.TextBox txtSearchSurname;
        internal System.Windows.Forms.TextBox txtPastelAccount;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox txtSearchLastExamMonth;
        internal System.Windows.Forms.TextBox txtSearchLastRegYear;
        internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.TextBox txtInitials;
		internal System.Windows.Forms.TextBox txtSurname;
		internal System.Windows.Forms.TextBox txtStudNo;
		internal System.Windows.Forms.TextBox txtIdNo;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TabPage TabPage10;
        /// <summary>
        /// Receives the student number found for a DHET exam number, or the text No Match Found;
        /// btnDhetExamNumber_Click copies it into the student number filter.
        /// </summary>
        internal System.Windows.Forms.TextBox txtMatchingStudNoForDhetExamNo;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox txtDHETexamNumber;
        internal System.Windows.Forms.Button btnDhetExamNumber;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Button btnNext;
        /// <summary>
        /// Enabled in the designer, so it ticks once the form is running; its handler disables it
        /// on that first tick.
        /// </summary>
        internal System.Windows.Forms.Timer Timer1;


        /// 
        /// Required designer variable.
        /// 
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TabControl TabControl2;
        internal System.Windows.Forms.TabPage TabPage6;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox txtPastelAccSearch;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtStudNoSection;
        /// <summary>
        /// Read-only prefix, set as designer text, that txtStudNoSection_TextChanged puts in front
        /// of the nine typed digits.
        /// </summary>
        internal System.Windows.Forms.TextBox txtStudPrefix;
        internal System.Windows.Forms.Button btnUseLastSelectedStudNo;
        internal System.Windows.Forms.GroupBox GroupBox2;
        /// <summary>
        /// The four found boxes are filled only by LoadStudentInfo; a non-empty txtFoundStudNo
        /// makes ApplyNextButtonOption prefer the quick-load student over the grid row.
        /// </summary>
        internal System.Windows.Forms.TextBox txtFoundInitials;
        internal System.Windows.Forms.TextBox txtFoundSurname;
        internal System.Windows.Forms.TextBox txtFoundStudNo;
        internal System.Windows.Forms.TextBox txtFoundIdNo;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label11;
        /// <summary>
        /// Triggers a lookup when it reaches 15 characters, whether the digits are typed, built
        /// from prefix and section, or set by btnUseLastSelectedStudNo.
        /// </summary>
        internal System.Windows.Forms.TextBox txtStudNoQuickLoad;
        internal System.Windows.Forms.TextBox txtIdNoQuickLoad;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TabPage TabPage7;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.TabControl TabControl1;
        /// <summary>
        /// TabPage4 and TabPage5 carry no controls; selecting them runs an action in
        /// TabControl1_SelectedIndexChanged, which then jumps back to the first tab.
        /// </summary>
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.TabPage TabPage8;
        internal System.Windows.Forms.TabPage TabPage9;
        internal System.Windows.Forms.TabPage TabPage5;

        public frmStudentSearch()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

      
        
        /// <summary>
        /// Runs once: disabling the timer first stops later ticks from overwriting
        /// RememberAccessGUID with a student key that ApplyNextButtonOption has since stored in the
        /// same shared field.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            //Resets the timer.
            Timer1.Enabled = false;
            RememberAccessGUID = clsProgramVariables.guidDataRecordPrimkey;


            //change the color of the selected tab
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;

                // With owner drawing switched on just above, the DrawItem handlers paint every tab
                // header from now on; the pages themselves get a white background.
                foreach (TabPage oTab in this.TabControl1.TabPages)
                {
                    oTab.BackColor = Color.White;
                }
         
            
            //tab control 2
            TabControl2.DrawMode = TabDrawMode.OwnerDrawFixed;

            // Same treatment for the outer tab control, whose headers TabControl2_DrawItem paints.
            foreach (TabPage oTab in this.TabControl2.TabPages)
            {
                oTab.BackColor = Color.White;
            }


           
        }

        /// <summary>
        /// Paints one header of TabControl1 once owner drawing is on: the selected tab gets a light
        /// gray fill, the others a transparent fill that leaves the background showing, and every
        /// title is drawn centred in black.
        /// </summary>
        private void TabControl1_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage currentTab = TabControl1.TabPages[e.Index];
            Brush BrushColour;
            StringFormat oStringFormat = new StringFormat();
            // The text rectangle starts 2 pixels lower and is 2 pixels shorter than the tab
            // bounds; for example, bounds at Y=2 with height 18 give text at Y=4 with height 16.
            RectangleF oRectangleF = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);

            oStringFormat.Alignment = StringAlignment.Center;
            string strTitle = currentTab.Text;
        
            // Only the selected index decides the fill; the title is drawn the same way in both
            // branches.
            if (TabControl1.SelectedIndex == e.Index)
            {
                // This code will render a "selected" tab,
                BrushColour = new SolidBrush(Color.LightGray);
                g.FillRectangle(BrushColour, e.Bounds);
                BrushColour = new SolidBrush(Color.Black);
                g.DrawString(strTitle, TabControl1.Font, BrushColour, oRectangleF, oStringFormat);
               
            }
            else
            {
                // This about about the "non-selected" tabs
                BrushColour = new SolidBrush(Color.Transparent);
                g.FillRectangle(BrushColour, e.Bounds);
                BrushColour = new SolidBrush(Color.Black);
                g.DrawString(strTitle, TabControl1.Font, BrushColour, oRectangleF, oStringFormat);
            }

          


         }
        
        /// <summary>
        /// Same painting scheme as TabControl1_DrawItem for the outer tabs, with light blue marking
        /// the selected one.
        /// </summary>
        private void TabControl2_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage currentTab = TabControl2.TabPages[e.Index];
            Brush BrushColour;
            StringFormat oStringFormat = new StringFormat();
            RectangleF oRectangleF = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);

            oStringFormat.Alignment = StringAlignment.Center;
            string strTitle = currentTab.Text;
           

            if (TabControl2.SelectedIndex == e.Index)
            {
                // This code will render a "selected" tab,
                BrushColour = new SolidBrush(Color.LightBlue );
                g.FillRectangle(BrushColour, e.Bounds);
                BrushColour = new SolidBrush(Color.Black);
                g.DrawString(strTitle, TabControl2.Font, BrushColour, oRectangleF, oStringFormat);
              
            }
            else
            {
                // This about about the "non-selected" tabs
                BrushColour = new SolidBrush(Color.Transparent);
                g.FillRectangle(BrushColour, e.Bounds);
                BrushColour = new SolidBrush(Color.Black);
                g.DrawString(strTitle, TabControl2.Font, BrushColour, oRectangleF, oStringFormat);
            }

         

        }


        /// <summary>
        /// Commits the chosen student to clsProgramVariables and opens the follow-on form. The key
        /// comes from txtPrimkey, and the number comes from the quick-load result if there is one,
        /// or else from the grid-bound txtStudNo. The form to open is picked by RememberAccessGUID.
        /// The Next button, the last-selected-number button and a grid double-click all share this
        /// method.
        /// </summary>
        private void ApplyNextButtonOption()
        {
            // txtPrimkey must hold text the Guid constructor accepts; an empty box stops the
            // method here with a warning, before anything is written.
            if (txtPrimkey.Text != "")
            {
                clsProgramVariables.guidDataRecordPrimkey = new System.Guid(txtPrimkey.Text);
            }
            else
            {

                MessageBox.Show("No student selected", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The quick-load number wins over the grid: once LoadStudentInfo fills txtFoundStudNo,
            // that number is used even when a grid row is also current.
            if (txtFoundStudNo.Text != "")
            {
                clsProgramVariables.iCurrentStudentNumber = Convert.ToInt64(txtFoundStudNo.Text);
            }
            else if (txtStudNo.Text != "")
            {
                clsProgramVariables.iCurrentStudentNumber = Convert.ToInt64(txtStudNo.Text);
            }
            else
            {

                MessageBox.Show("No student selected", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            //send data to the required user

            Form myForm = null;


            // Each key string maps to exactly one action. The comparison is on Guid.ToString,
            // which yields lowercase hyphenated text, so the literals must stay in that form.
            if (RememberAccessGUID.ToString() == "50f47a4e-174e-e011-a91f-0022195360d8")
            {
                myForm = new frmStudentEdit();
            }
            else if (RememberAccessGUID.ToString() == "70f980ea-2602-e211-a40d-1cc1de6d4e2d")
            {
                myForm = new frmStudentView();
            }
            else if (RememberAccessGUID.ToString() == "fa15d842-1143-de11-be1d-0016e6418ba3")
            {
                myForm = new frmEditPastelAccountNumber();
            }
            else if (RememberAccessGUID.ToString() == "befac3f5-cd33-e211-85a9-0022195360d8")
            {
                myForm = new frmStudentSubjectsCapture();
            }
            else if (RememberAccessGUID.ToString() == "cd44a354-d156-e311-be6a-a0b3cc482e1d")
            {
                myForm = new frmStudentSubjectsViewToDelete();
            }
            else if (RememberAccessGUID.ToString() == "1ffbc3f5-cd33-e211-85a9-0022195360d8")
            {
                myForm = new frmStudentSubjectsView();
            }
            else if (RememberAccessGUID.ToString() == "50042d3b-1d76-e011-9736-001517ac9410")
            {
                myForm = new frmTestAddMarkPerStudent();
            }
            else if (RememberAccessGUID.ToString() == "239a13ad-28b4-de11-bf3b-001517ac9410")
            {
                myForm = new frmTestsAddYearMark();
            }
            else if (RememberAccessGUID.ToString() == "10b32f0a-1343-de11-be1d-0016e6418ba3")
            {
                myForm = new frmBlacklistStudent();
            }
            else if (RememberAccessGUID.ToString() == "12b32f0a-1343-de11-be1d-0016e6418ba3")
            {
                myForm = new frmBlacklistStudentRemoval();
            }
            else if (RememberAccessGUID.ToString() == "33f93cfa-1043-de11-be1d-0016e6418ba3")
            {
                myForm = new frmManuallyCaptureISATMark();
            }
            else if (RememberAccessGUID.ToString() == "d73dde7f-b29c-e411-828c-bc5ff4025be0")
            {
                myForm = new frmManuallyCaptureFinalMark();
            }
            else if (RememberAccessGUID.ToString() == "959de89c-b261-e711-9bcd-a0b3cc482e1d")
            {
                myForm = new frmAddAlternativeExamIdNo();
            }
            else if (RememberAccessGUID.ToString() == "66859a82-1e4e-de11-9daf-0016e6418ba3")
            {
                myForm = new frmStudentDocumentsUpload();
            }
            else if (RememberAccessGUID.ToString() == "ff9913ad-28b4-de11-bf3b-001517ac9410")
            {
                myForm = new frmStudentDocumentsView();
            }
            else if (RememberAccessGUID.ToString() == "a2174dd9-fb88-df11-b013-0021861ed524")
            {
                // These two keys close this search form instead of opening another; the student
                // values have already been written above.
                this.Close();
            }
            else if (RememberAccessGUID.ToString() == "1a163ed5-fc88-df11-b013-0021861ed524")
            {
                this.Close();
            }
            else
            {
                // Any key not listed only shows this message, even though the student values have
                // already been written by this point.
                MessageBox.Show("You only selected the 'Student Search' option on the menu", "Incorrect menu option", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // myForm is null only on the two closing branches, where nothing is shown.
            if (myForm != null)
            {
                // ShowDialog blocks until the opened form closes, so the clearing below runs
                // afterwards.
                myForm.ShowDialog();
            }

            // Quick-load results are blanked so the next press falls back to the grid-bound number
            // unless a new lookup is made. Clearing the quick-load inputs does not start a lookup,
            // because empty text fails their length checks.
            this.txtFoundStudNo.Text = "";
            this.txtFoundIdNo.Text = "";
            this.txtFoundSurname.Text = "";
            this.txtFoundInitials.Text = "";
            this.txtStudNoQuickLoad.Text = "";
            this.txtIdNoQuickLoad.Text = "";

        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            ApplyNextButtonOption();


        }

        /// <summary>
        /// Puts the last committed student number into the quick-load box. If it has 15 digits,
        /// that box's TextChanged runs LoadStudentInfo at once, so the found fields and txtPrimkey
        /// are current when ApplyNextButtonOption runs on the next line. A shorter number, such as
        /// 0, loads nothing, and the call uses whatever the boxes already hold.
        /// </summary>
        private void btnUseLastSelectedStudNo_Click(object sender, System.EventArgs e)
        {
            this.txtStudNoQuickLoad.Text = clsProgramVariables.iCurrentStudentNumber.ToString();
            ApplyNextButtonOption();
        }

        #region DataGridView Code
        /// <summary>
        /// Double-clicking the grid commits its current row; txtStudNo and txtPrimkey follow that
        /// row through their bindings, but a non-empty quick-load result still takes precedence.
        /// </summary>
        private void DataGridView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ApplyNextButtonOption();

        }

        /// <summary>
        /// Reloads students from the database every time the Search Student tab is opened, so each
        /// visit shows freshly read rows. The new view has no row filter, even if the filter boxes
        /// still hold text.
        /// </summary>
        private void TabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Matching is on the tab's caption text, so renaming that tab in the designer would
            // stop the load.
            if (this.TabControl2.SelectedTab.Text == "Search Student")
            {
                ExtractStudents();
            }
            


        }

        /// <summary>
        /// Reads all qualifying students into a new DataSet and wraps them in a read-only view
        /// sorted by surname, then initials. It then binds the grid and the selected-student boxes
        /// to that view and styles the grid. Any previous view, along with its row filter, is
        /// discarded.
        /// </summary>
        private void ExtractStudents()
        {
            string strSelectCommand = "";

            //get the data from the database
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            //reset dataset
            //Student
            dtsStudentView = new DataSet();
            
            // The column names listed here must match the names that FormatDataGrid1 and the text
            // bindings look up; only rows whose StudentNo exceeds the literal in the WHERE clause
            // are loaded.
            strSelectCommand = "SELECT " + "StudentNo" + "," + "IdentityNumber" + "," + "Surname" +
                 "," + "Initials" + "," + "Primkey" + "," + "PastelAccountNo" + "," + "LastRegistrationYear" + "," + "LastExamMonth" + " FROM " +
                 clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                 "WHERE StudentNo > 101020110000000 " ;
			
            
            

            SqlCommand sqlSelCmd = new SqlCommand();

            //select command for student rows
            sqlSelCmd.CommandText = strSelectCommand;
            sqlSelCmd.Connection = mySqlConnection;
            sqlSelCmd.CommandType = CommandType.Text;
            odaStudentView.SelectCommand = sqlSelCmd;
            // Fill creates the "Student" table in the new DataSet; that table name is how
            // ApplySearchFilter finds it again.
            odaStudentView.Fill(dtsStudentView, "Student");



            dvStudentView = new DataView();
            dvStudentView.Table = dtsStudentView.Tables["Student"];
            dvStudentView.AllowDelete = false;
            dvStudentView.AllowEdit = false;
            dvStudentView.AllowNew = false;
            // CurrentRows shows every row that is not deleted; with edits, deletes and adds
            // disabled, the view mirrors what was read.
            dvStudentView.RowStateFilter = DataViewRowState.CurrentRows;
            dvStudentView.Sort = "Surname ASC,Initials ASC "; 
            mySqlConnection.Close();



            ////get a create datagrid
            DataGridView1.DataSource = dvStudentView;
            // Existing bindings are cleared first because Add throws when a second binding targets
            // the same Text property on a repeat load. Binding to the same DataView object as the
            // grid makes these boxes track the grid's current row.
            txtStudNo.DataBindings.Clear();
            txtStudNo.DataBindings.Add("Text", dvStudentView, "StudentNo");
            txtIdNo.DataBindings.Clear();
            txtIdNo.DataBindings.Add("Text", dvStudentView, "IdentityNumber");
            txtSurname.DataBindings.Clear();
            txtSurname.DataBindings.Add("Text", dvStudentView, "Surname");
            txtInitials.DataBindings.Clear();
            txtInitials.DataBindings.Add("Text", dvStudentView, "Initials");
            txtPrimkey.DataBindings.Clear();
            txtPrimkey.DataBindings.Add("Text", dvStudentView, "Primkey");
            // txtPrimkey now follows the grid row, so the quick-load result no longer matches it.
            this.txtFoundStudNo.Text = "";
            this.txtFoundIdNo.Text = "";
            this.txtFoundSurname.Text = "";
            this.txtFoundInitials.Text = "";
            FormatDataGrid1();



        }

        /// <summary>
        /// Restyles the grid, then sets order, width, header and alignment for each of the eight
        /// bound columns by name. All column work sits in one try block, so a missing column name
        /// stops the remaining settings and shows a single message.
        /// </summary>
        private void FormatDataGrid1()
        {
            //'=====================
            //'modify the grid to look pretty...
            //'=====================
            
            
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;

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

                // DisplayIndex sets only on-screen order, giving StudentNo, Surname, Initials, Id
                // No, Pastel Acc No, Last Reg Yr, Last Exm Mnth, then the hidden key; binding goes
                // through DataPropertyName.
                DataGridView1.Columns["StudentNo"].DisplayIndex = 0;
                DataGridView1.Columns["StudentNo"].DataPropertyName = "StudentNo";
                DataGridView1.Columns["StudentNo"].HeaderText = "StudentNo";
                DataGridView1.Columns["StudentNo"].Width = 105; //number is width in pixels
                DataGridView1.Columns["StudentNo"].Frozen = false; // if true is stuck to the left
                DataGridView1.Columns["StudentNo"].ReadOnly = true; // if false is can be edited
                DataGridView1.Columns["StudentNo"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["StudentNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Surname"].DisplayIndex = 1;
                DataGridView1.Columns["Surname"].DataPropertyName = "Surname";
                DataGridView1.Columns["Surname"].HeaderText = "Surname";
                DataGridView1.Columns["Surname"].Width = 155;
                DataGridView1.Columns["Surname"].Frozen = false;
                DataGridView1.Columns["Surname"].ReadOnly = true;
                DataGridView1.Columns["Surname"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Surname"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Initials"].DisplayIndex = 2;
                DataGridView1.Columns["Initials"].DataPropertyName = "Initials";
                DataGridView1.Columns["Initials"].HeaderText = "Initials";
                DataGridView1.Columns["Initials"].Width = 65;
                DataGridView1.Columns["Initials"].Frozen = false;
                DataGridView1.Columns["Initials"].ReadOnly = true;
                DataGridView1.Columns["Initials"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Initials"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["IdentityNumber"].DisplayIndex = 3;
                DataGridView1.Columns["IdentityNumber"].DataPropertyName = "IdentityNumber";
                DataGridView1.Columns["IdentityNumber"].HeaderText = "Id No";
                DataGridView1.Columns["IdentityNumber"].Width = 95;
                DataGridView1.Columns["IdentityNumber"].Frozen = false;
                DataGridView1.Columns["IdentityNumber"].ReadOnly = false;
                DataGridView1.Columns["IdentityNumber"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["IdentityNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["PastelAccountNo"].DisplayIndex = 4;
                DataGridView1.Columns["PastelAccountNo"].DefaultCellStyle.BackColor = System.Drawing.Color.Black;
                DataGridView1.Columns["PastelAccountNo"].DataPropertyName = "PastelAccountNo"; 
                DataGridView1.Columns["PastelAccountNo"].HeaderText = "Pastel Acc No"; 
                DataGridView1.Columns["PastelAccountNo"].Width = 80; //number is width in pixels
                DataGridView1.Columns["PastelAccountNo"].Frozen = false; // if true is stuck to the left
                DataGridView1.Columns["PastelAccountNo"].ReadOnly = true; // if false is can be edited
                DataGridView1.Columns["PastelAccountNo"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["PastelAccountNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;



                DataGridView1.Columns["LastRegistrationYear"].DisplayIndex = 5;
                DataGridView1.Columns["LastRegistrationYear"].DataPropertyName = "LastRegistrationYear";
                DataGridView1.Columns["LastRegistrationYear"].HeaderText = "Last Reg Yr";
                DataGridView1.Columns["LastRegistrationYear"].Width = 70;
                DataGridView1.Columns["LastRegistrationYear"].Frozen = false;
                DataGridView1.Columns["LastRegistrationYear"].ReadOnly = false;
                DataGridView1.Columns["LastRegistrationYear"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["LastRegistrationYear"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                DataGridView1.Columns["LastExamMonth"].DisplayIndex = 6;
                DataGridView1.Columns["LastExamMonth"].DefaultCellStyle.BackColor = Color.Black;
                DataGridView1.Columns["LastExamMonth"].DataPropertyName = "LastExamMonth";
                DataGridView1.Columns["LastExamMonth"].HeaderText = "Last Exm Mnth";
                DataGridView1.Columns["LastExamMonth"].Width = 75;
                DataGridView1.Columns["LastExamMonth"].Frozen = false;
                DataGridView1.Columns["LastExamMonth"].ReadOnly = true;
                DataGridView1.Columns["LastExamMonth"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["LastExamMonth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                // Primkey stays in the view, and txtPrimkey stays bound to it, even though its
                // grid column is hidden.
                DataGridView1.Columns["Primkey"].DisplayIndex = 7;
                DataGridView1.Columns["Primkey"].DataPropertyName = "Primkey";
                DataGridView1.Columns["Primkey"].HeaderText = "Primkey";
                DataGridView1.Columns["Primkey"].Width = 70;
                DataGridView1.Columns["Primkey"].Frozen = false;
                DataGridView1.Columns["Primkey"].ReadOnly = true;
                DataGridView1.Columns["Primkey"].Visible = false; //to hide a column
                DataGridView1.Columns["Primkey"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Primkey"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            }

            catch (Exception e)
            {
                // The exception text is kept but not shown; the user sees only the fixed message.
                string strError = e.Message;
                MessageBox.Show("Columns do not belong to dataset");
            }

        }
        #endregion

        #region Filter functions

        /// <summary>
        /// The last-used and clear tabs act like buttons. Their pages have no controls, so after
        /// acting they select index 0 again, which raises this event once more for the Student
        /// Number tab; that tab matches neither branch.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.TabControl1.SelectedTab.Text == "Clear Filter")
            {
                // Each cleared box fires its TextChanged and so reruns ApplySearchFilter; after
                // the sixth, only the base clause remains.
                this.txtSearchStudNo.Text = "";
                this.txtSearchSurname.Text = "";
                this.txtSearchIdNo.Text = "";
                this.txtPastelAccount.Text = "";
                this.txtSearchLastRegYear.Text = "";
                this.txtSearchLastExamMonth.Text = "";
                //display the filters tab to the user
                TabControl1.SelectedIndex = 0;
            }

            if (this.TabControl1.SelectedTab.Text == "Last Used Student Number")
            {
                // Setting this text filters the grid through txtSearchStudNo_TextChanged to rows
                // whose StudentNo equals the shared number; a value of 0 gives the filter
                // StudentNo = 0.
                this.txtSearchStudNo.Text = clsProgramVariables.iCurrentStudentNumber.ToString();
                //display the filters tab to the user
                TabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Every filter box rebuilds the whole filter from all six boxes on each keystroke, so the
        /// order in which they are filled does not matter.
        /// </summary>
        private void txtSearchStudNo_TextChanged(object sender, System.EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchIdNo_TextChanged(object sender, System.EventArgs e)
        {
            ApplySearchFilter();
            
        }

        private void txtSearchSurname_TextChanged(object sender, System.EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtPastelAccount_TextChanged(object sender, System.EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchLastRegYear_TextChanged(object sender, System.EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchLastExamMonth_TextChanged(object sender, System.EventArgs e)
        {
            ApplySearchFilter();
        }

        /// <summary>
        /// Rebuilds the DataView row filter from all six filter boxes: numeric fields compare for
        /// equality, and text fields use a contains-style LIKE with single quotes doubled. Failures
        /// are swallowed and the previous filter stays in force, for example after a letter typed
        /// into the year box or a call before the grid has been loaded.
        /// </summary>
        private void ApplySearchFilter()
        {
            string strSearchLastRegYear = "";
            string strSearchLastExamMonth = "";
            string strUseStudNo = "";
            string strUseIdNo = "";
            string strUseSurname = "";
            string strUsePastelAccount = "";

            try
            {
                //Registration Year
                if (txtSearchLastRegYear.Text != "")
                {
                    // Convert.ToInt32 both checks and normalises the year: "2015" gives "= 2015",
                    // while "20x5" throws, which leaves the filter as it was.
                    strSearchLastRegYear = " AND LastRegistrationYear = " + Convert.ToInt32(txtSearchLastRegYear.Text).ToString() + "  ";
                }
                else
                {
                    strSearchLastRegYear = " ";
                }
                //Exam Month that the student  was last registered for 
                if (txtSearchLastExamMonth.Text != "")
                {
                    // The wildcards on both sides let partial month text match anywhere within
                    // LastExamMonth.
                    strSearchLastExamMonth = " AND LastExamMonth Like '%" + txtSearchLastExamMonth.Text.Replace("'", "''") + "%'  ";
                }
                else
                {
                    strSearchLastExamMonth = " ";
                }

                //StudNo
                if (txtSearchStudNo.Text != "")
                {
                    // StudentNo needs Int64 because a 15-digit number overflows Int32.
                    strUseStudNo = " AND StudentNo = " + Convert.ToInt64(txtSearchStudNo.Text).ToString() + "  ";
                }
                else
                {
                    strUseStudNo = " ";
                }
                //IdNo
                if (txtSearchIdNo.Text != "")
                {
                    strUseIdNo = " AND IdentityNumber Like '%" + txtSearchIdNo.Text.Replace("'", "''") + "%'  ";
                }
                else
                {
                    strUseIdNo = " ";
                }
                //Surname
                if (txtSearchSurname.Text != "")
                {
                    // Doubling quotes keeps typed text inside the filter's string literal, so
                    // O'Neil becomes 'O''Neil'.
                    strUseSurname = " AND Surname  Like '%" + txtSearchSurname.Text.Replace("'", "''") + "%'  ";
                }
                else
                {
                    strUseSurname = " ";
                }
                //Pastel Account Number
                if (txtPastelAccount.Text != "")
                {
                    strUsePastelAccount = " AND PastelAccountNo Like '%" + txtPastelAccount.Text.Replace("'", "''") + "%'  ";
                }
                else
                {
                    strUsePastelAccount = " ";
                }

                // The fixed first clause lets every optional part start with AND. For example,
                // surname O'Neil and year 2015 give, spaces aside, Surname <> 'XxXxXxX' AND
                // Surname Like '%O''Neil%' AND LastRegistrationYear = 2015.
                string strFilterString = "Surname <> 'XxXxXxX' " + strUseStudNo + strUseIdNo + strUseSurname + strUsePastelAccount + strSearchLastRegYear + strSearchLastExamMonth;

                // dvStudentView must already exist here; before the first load it is null, and the
                // resulting exception is swallowed by the catch.
                dvStudentView.Table = dtsStudentView.Tables["Student"];
                dvStudentView.AllowDelete = false;
                dvStudentView.AllowEdit = false;
                dvStudentView.AllowNew = false;

                // Setting RowFilter makes the view, and with it the grid and the bound boxes, show
                // only matching rows at once.
                dvStudentView.RowFilter = strFilterString;
                dvStudentView.RowStateFilter = DataViewRowState.CurrentRows;
            }
            catch (Exception e)
            {
                string strError = e.Message;
            }
        }

      
        #endregion

        /// <summary>
        /// A lookup runs only when the Pastel number reaches 6 characters, the box's maximum
        /// length.
        /// </summary>
        private void txtPastelAccSearch_TextChanged(object sender, System.EventArgs e)
        {
            if(txtPastelAccSearch.Text.Length == 6)
            {
                LoadStudentInfo();
            }
            
        }

        private void txtIdNoQuickLoad_TextChanged(object sender, System.EventArgs e)
        {
            // 13 is the box's maximum length, so the lookup runs as the last character of an ID
            // number is typed.
            if (txtIdNoQuickLoad.Text.Length == 13 ) {
                LoadStudentInfo();
            }
        }

        /// <summary>
        /// Waits for all nine digits, then writes prefix plus section into the full student-number
        /// box. For example, 101020 plus 110000000 gives 101020110000000, whose 15 characters start
        /// the lookup there.
        /// </summary>
        private void txtStudNoSection_TextChanged(object sender, System.EventArgs e)
        {
           
           if (this.txtStudNoSection.Text.Length < 9)
            {
                return;
            }


            this.txtStudNoQuickLoad.Text = this.txtStudPrefix.Text + this.txtStudNoSection.Text;
        }

        /// <summary>
        /// Runs on every change, including the clearing done by LoadStudentInfo and
        /// ApplyNextButtonOption, which the length test ignores.
        /// </summary>
        private void txtStudNoQuickLoad_TextChanged(object sender, System.EventArgs e)
        {
            //load e.g. 101020110000000 only
            if (txtStudNoQuickLoad.Text.Length == 15)
            {
                LoadStudentInfo();
            }
            
        }

        /// <summary>
        /// Looks up one student by whichever quick-load box is complete, checking ID number first,
        /// then student number, then Pastel number. It copies StudentNo, IdentityNumber, Surname,
        /// Initials and Primkey into the found fields, txtPrimkey and the shared current student
        /// number. The Pastel box is not cleared afterwards, but ID and student number are checked
        /// before it, so a full Pastel value does not hide a later search on those.
        /// </summary>
        private void LoadStudentInfo()
        {
          
            //Purpose: Fill Student info e.g. surname,initials based on IdNo, student number or Pastel account number
            try
            {

                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();
                string strSelectString = "";

                if (txtIdNoQuickLoad.Text.Length == 13)
                {
                    strSelectString = "SELECT StudentNo,IdentityNumber,Surname,Initials,Primkey FROM " +
                    clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                    "WHERE IdentityNumber  = @IdNo  ";
                }
                else if (txtStudNoQuickLoad.Text.Length == 15)
                {
                    strSelectString = "SELECT StudentNo,IdentityNumber,Surname,Initials,Primkey FROM " +
                        clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                        "WHERE StudentNo  = @StudentNo  ";
                }
                else if (txtPastelAccSearch.Text.Length == 6)
                {
                    strSelectString = "SELECT StudentNo,IdentityNumber,Surname,Initials,Primkey FROM " +
                        clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                        "WHERE PastelAccountNo  = @PastelAccountNo  ";
                }
               

                SqlCommand mySqlCommand = new SqlCommand();
                mySqlCommand.CommandText = strSelectString;
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandType = CommandType.Text;
                // These length tests repeat the ones above to add the matching parameter; both
                // chains must keep the same order so the parameter fits the query text.
                if (txtIdNoQuickLoad.Text.Length == 13)
                {
                    mySqlCommand.Parameters.Add(("@IdNo"), SqlDbType.VarChar).Value = txtIdNoQuickLoad.Text;
                }
                else if (txtStudNoQuickLoad.Text.Length == 15)
                {
                    mySqlCommand.Parameters.Add(("@StudentNo"), SqlDbType.BigInt).Value = txtStudNoQuickLoad.Text;
                }
                else if (txtPastelAccSearch.Text.Length == 6)
                {
                    mySqlCommand.Parameters.Add(("@PastelAccountNo"), SqlDbType.VarChar,6).Value = txtPastelAccSearch.Text;
                }

                // If no box qualifies, the command text is still empty, so ExecuteReader throws
                // and the outer catch shows the error.
                SqlDataReader mySqlDataReader  = mySqlCommand.ExecuteReader();

                // Found fields are blanked before reading, so a lookup with no rows shows empty
                // boxes; txtPrimkey and the shared student number are not reset and keep their
                // earlier values.
                this.txtFoundStudNo.Text = "";
                this.txtFoundIdNo.Text = "";
                this.txtFoundSurname.Text = "";
                this.txtFoundInitials.Text = "";
                         


                // Each row overwrites the previous one, so with duplicate matches the last row
                // read wins. A row whose student number fails Convert.ToInt64 is skipped entirely,
                // since that is its first assignment.
                while (mySqlDataReader.Read())
                {
                    try
                    {
                        clsProgramVariables.iCurrentStudentNumber = Convert.ToInt64(mySqlDataReader.GetValue(0).ToString());  
                        this.txtFoundStudNo.Text = mySqlDataReader.GetValue(0).ToString();
                        this.txtFoundIdNo.Text = mySqlDataReader.GetValue(1).ToString() ;
                        this.txtFoundSurname.Text = mySqlDataReader.GetValue(2).ToString();
                        this.txtFoundInitials.Text = mySqlDataReader.GetValue(3).ToString();
                        // Writing txtPrimkey here makes ApplyNextButtonOption use the quick-load
                        // student's key instead of the grid row's.
                        this.txtPrimkey.Text = mySqlDataReader.GetValue(4).ToString();
                        
                    }
                    catch (Exception e)
                    {
                        string strError = e.Message;
                       
                    }
                }

                mySqlDataReader.Close();
                mySqlConnection.Close();
                //reset text fields so that the user cant search e.g. 101020... again
                this.txtStudNoQuickLoad.Text = "";
                this.txtIdNoQuickLoad.Text = "";

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error: LoadStudentInfo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       

        /// <summary>
        /// Resolves the DHET number to a student number, then reloads the grid, clears every filter
        /// and shows the Search Student tab filtered to that number. Switching to index 1 raises
        /// TabControl2_SelectedIndexChanged, which reloads again, so the student number is written
        /// last to filter the view that is actually bound.
        /// </summary>
        private void btnDhetExamNumber_Click(object sender, System.EventArgs e)
        {

            FindMatchingStudNoForDhetExamNumber();
            // An empty box means no row matched or the lookup failed; the placeholder text put in
            // its place is cleared at the start of the next lookup.
            if (txtMatchingStudNoForDhetExamNo.Text == "")
            {
                txtMatchingStudNoForDhetExamNo.Text = "No Match Found";
            }
            else
            {
                ExtractStudents();
                this.txtSearchStudNo.Text = "";
                this.txtSearchSurname.Text = "";
                this.txtSearchIdNo.Text = "";
                this.txtPastelAccount.Text = "";
                this.txtSearchLastRegYear.Text = "";
                this.txtSearchLastExamMonth.Text = "";
                TabControl2.SelectedIndex = 1;
                this.txtSearchStudNo.Text = txtMatchingStudNoForDhetExamNo.Text;
            }
        }

        /// <summary>
        /// Reads StudentNo for rows whose DHETAlternateID equals the typed text and leaves the last
        /// one found in txtMatchingStudNoForDhetExamNo; any error is shown in a message box.
        /// </summary>
        private void FindMatchingStudNoForDhetExamNumber()
        {
            //Purpose: Find the student number matching the DHET exam number
            try
            {

                // A local connection that hides the form's field of the same name, so this lookup
                // does not replace the connection shared by ExtractStudents and LoadStudentInfo.
                SqlConnection mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();
                
                string strSelectString = "";


                strSelectString = "SELECT StudentNo FROM " +
                clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                "WHERE DHETAlternateID  = @DHETAlternateID  ";
                
               

                SqlCommand mySqlCommand = new SqlCommand();
                mySqlCommand.CommandText = strSelectString;
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandType = CommandType.Text;
                
                      mySqlCommand.Parameters.Add(("@DHETAlternateID"), SqlDbType.VarChar).Value = txtDHETexamNumber.Text;
                

                SqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

                this.txtMatchingStudNoForDhetExamNo.Text = "";
             
                while (mySqlDataReader.Read())
                {
                    try
                    {

                        this.txtMatchingStudNoForDhetExamNo.Text = mySqlDataReader.GetValue(0).ToString();
                    }
                    catch (Exception e)
                    {
                        string strError = e.Message;

                    }
                }

                mySqlDataReader.Close();
                mySqlConnection.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error: LoadStudentInfo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// 
        /// Clean up any resources being used.
        /// 
        protected override void Dispose(bool disposing)
        {
            // components owns Timer1, which was created with it, so disposing components releases
            // the timer along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txtSearchStudNo = new System.Windows.Forms.TextBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.txtSearchIdNo = new System.Windows.Forms.TextBox();
            this.txtPrimkey = new System.Windows.Forms.TextBox();
            this.txtSearchSurname = new System.Windows.Forms.TextBox();
            this.txtPastelAccount = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtSearchLastExamMonth = new System.Windows.Forms.TextBox();
            this.txtSearchLastRegYear = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.txtStudNo = new System.Windows.Forms.TextBox();
            this.txtIdNo = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.TabPage10 = new System.Windows.Forms.TabPage();
            this.txtMatchingStudNoForDhetExamNo = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.txtDHETexamNumber = new System.Windows.Forms.TextBox();
            this.btnDhetExamNumber = new System.Windows.Forms.Button();
            this.Label15 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.TabControl2 = new System.Windows.Forms.TabControl();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtPastelAccSearch = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtStudNoSection = new System.Windows.Forms.TextBox();
            this.txtStudPrefix = new System.Windows.Forms.TextBox();
            this.btnUseLastSelectedStudNo = new System.Windows.Forms.Button();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.txtFoundInitials = new System.Windows.Forms.TextBox();
            this.txtFoundSurname = new System.Windows.Forms.TextBox();
            this.txtFoundStudNo = new System.Windows.Forms.TextBox();
            this.txtFoundIdNo = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtStudNoQuickLoad = new System.Windows.Forms.TextBox();
            this.txtIdNoQuickLoad = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.TabPage8 = new System.Windows.Forms.TabPage();
            this.TabPage9 = new System.Windows.Forms.TabPage();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.TabPage10.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabControl2.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.TabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TabPage8.SuspendLayout();
            this.TabPage9.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.txtSearchStudNo);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(701, 38);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Student Number";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSearchStudNo
            // 
            this.txtSearchStudNo.Location = new System.Drawing.Point(8, 9);
            this.txtSearchStudNo.Name = "txtSearchStudNo";
            this.txtSearchStudNo.Size = new System.Drawing.Size(631, 20);
            this.txtSearchStudNo.TabIndex = 1;
            this.txtSearchStudNo.TextChanged += new System.EventHandler(this.txtSearchStudNo_TextChanged);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.txtSearchIdNo);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(701, 38);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Id Number";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // txtSearchIdNo
            // 
            this.txtSearchIdNo.Location = new System.Drawing.Point(8, 9);
            this.txtSearchIdNo.Name = "txtSearchIdNo";
            this.txtSearchIdNo.Size = new System.Drawing.Size(690, 20);
            this.txtSearchIdNo.TabIndex = 1;
            this.txtSearchIdNo.TextChanged += new System.EventHandler(this.txtSearchIdNo_TextChanged);
            // 
            // txtPrimkey
            // 
            this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtPrimkey.Location = new System.Drawing.Point(765, 119);
            this.txtPrimkey.Name = "txtPrimkey";
            this.txtPrimkey.ReadOnly = true;
            this.txtPrimkey.Size = new System.Drawing.Size(58, 20);
            this.txtPrimkey.TabIndex = 93;
            // 
            // txtSearchSurname
            // 
            this.txtSearchSurname.Location = new System.Drawing.Point(8, 9);
            this.txtSearchSurname.Name = "txtSearchSurname";
            this.txtSearchSurname.Size = new System.Drawing.Size(631, 20);
            this.txtSearchSurname.TabIndex = 1;
            this.txtSearchSurname.TextChanged += new System.EventHandler(this.txtSearchSurname_TextChanged);
            // 
            // txtPastelAccount
            // 
            this.txtPastelAccount.Location = new System.Drawing.Point(6, 9);
            this.txtPastelAccount.Name = "txtPastelAccount";
            this.txtPastelAccount.Size = new System.Drawing.Size(633, 20);
            this.txtPastelAccount.TabIndex = 2;
            this.txtPastelAccount.TextChanged += new System.EventHandler(this.txtPastelAccount_TextChanged);
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(272, 11);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(72, 16);
            this.Label14.TabIndex = 6;
            this.Label14.Text = "Exam Month";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(47, 11);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(72, 16);
            this.Label13.TabIndex = 5;
            this.Label13.Text = "Year";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearchLastExamMonth
            // 
            this.txtSearchLastExamMonth.Location = new System.Drawing.Point(354, 9);
            this.txtSearchLastExamMonth.MaxLength = 3;
            this.txtSearchLastExamMonth.Name = "txtSearchLastExamMonth";
            this.txtSearchLastExamMonth.Size = new System.Drawing.Size(45, 20);
            this.txtSearchLastExamMonth.TabIndex = 4;
            this.txtSearchLastExamMonth.TextChanged += new System.EventHandler(this.txtSearchLastExamMonth_TextChanged);
            // 
            // txtSearchLastRegYear
            // 
            this.txtSearchLastRegYear.Location = new System.Drawing.Point(125, 9);
            this.txtSearchLastRegYear.MaxLength = 4;
            this.txtSearchLastRegYear.Name = "txtSearchLastRegYear";
            this.txtSearchLastRegYear.Size = new System.Drawing.Size(57, 20);
            this.txtSearchLastRegYear.TabIndex = 3;
            this.txtSearchLastRegYear.TextChanged += new System.EventHandler(this.txtSearchLastRegYear_TextChanged);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.txtInitials);
            this.GroupBox1.Controls.Add(this.txtSurname);
            this.GroupBox1.Controls.Add(this.txtStudNo);
            this.GroupBox1.Controls.Add(this.txtIdNo);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Location = new System.Drawing.Point(10, 336);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(344, 144);
            this.GroupBox1.TabIndex = 85;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Selected student";
            // 
            // txtInitials
            // 
            this.txtInitials.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtInitials.Location = new System.Drawing.Point(96, 104);
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.ReadOnly = true;
            this.txtInitials.Size = new System.Drawing.Size(64, 20);
            this.txtInitials.TabIndex = 40;
            // 
            // txtSurname
            // 
            this.txtSurname.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSurname.Location = new System.Drawing.Point(96, 80);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.ReadOnly = true;
            this.txtSurname.Size = new System.Drawing.Size(224, 20);
            this.txtSurname.TabIndex = 39;
            // 
            // txtStudNo
            // 
            this.txtStudNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtStudNo.Location = new System.Drawing.Point(96, 32);
            this.txtStudNo.Name = "txtStudNo";
            this.txtStudNo.ReadOnly = true;
            this.txtStudNo.Size = new System.Drawing.Size(112, 20);
            this.txtStudNo.TabIndex = 38;
            // 
            // txtIdNo
            // 
            this.txtIdNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtIdNo.Location = new System.Drawing.Point(96, 56);
            this.txtIdNo.Name = "txtIdNo";
            this.txtIdNo.ReadOnly = true;
            this.txtIdNo.Size = new System.Drawing.Size(112, 20);
            this.txtIdNo.TabIndex = 4;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(16, 106);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(72, 16);
            this.Label4.TabIndex = 3;
            this.Label4.Text = "Initials";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(16, 82);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(72, 16);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "Surname";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(16, 58);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 16);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "ID No";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(16, 34);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Student No";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabPage10
            // 
            this.TabPage10.Controls.Add(this.txtMatchingStudNoForDhetExamNo);
            this.TabPage10.Controls.Add(this.Label16);
            this.TabPage10.Controls.Add(this.txtDHETexamNumber);
            this.TabPage10.Controls.Add(this.btnDhetExamNumber);
            this.TabPage10.Controls.Add(this.Label15);
            this.TabPage10.Location = new System.Drawing.Point(4, 22);
            this.TabPage10.Margin = new System.Windows.Forms.Padding(2);
            this.TabPage10.Name = "TabPage10";
            this.TabPage10.Size = new System.Drawing.Size(729, 494);
            this.TabPage10.TabIndex = 2;
            this.TabPage10.Text = "Foreign Student DHET Exam Number";
            this.TabPage10.UseVisualStyleBackColor = true;
            // 
            // txtMatchingStudNoForDhetExamNo
            // 
            this.txtMatchingStudNoForDhetExamNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMatchingStudNoForDhetExamNo.Location = new System.Drawing.Point(175, 111);
            this.txtMatchingStudNoForDhetExamNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtMatchingStudNoForDhetExamNo.MaxLength = 15;
            this.txtMatchingStudNoForDhetExamNo.Name = "txtMatchingStudNoForDhetExamNo";
            this.txtMatchingStudNoForDhetExamNo.ReadOnly = true;
            this.txtMatchingStudNoForDhetExamNo.Size = new System.Drawing.Size(159, 20);
            this.txtMatchingStudNoForDhetExamNo.TabIndex = 5;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(41, 113);
            this.Label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(131, 13);
            this.Label16.TabIndex = 4;
            this.Label16.Text = "Matching Student Number";
            // 
            // txtDHETexamNumber
            // 
            this.txtDHETexamNumber.Location = new System.Drawing.Point(175, 41);
            this.txtDHETexamNumber.Margin = new System.Windows.Forms.Padding(2);
            this.txtDHETexamNumber.MaxLength = 15;
            this.txtDHETexamNumber.Name = "txtDHETexamNumber";
            this.txtDHETexamNumber.Size = new System.Drawing.Size(159, 20);
            this.txtDHETexamNumber.TabIndex = 3;
            // 
            // btnDhetExamNumber
            // 
            this.btnDhetExamNumber.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnDhetExamNumber.Location = new System.Drawing.Point(175, 71);
            this.btnDhetExamNumber.Margin = new System.Windows.Forms.Padding(2);
            this.btnDhetExamNumber.Name = "btnDhetExamNumber";
            this.btnDhetExamNumber.Size = new System.Drawing.Size(131, 34);
            this.btnDhetExamNumber.TabIndex = 2;
            this.btnDhetExamNumber.Text = "Find Student";
            this.btnDhetExamNumber.UseVisualStyleBackColor = false;
            this.btnDhetExamNumber.Click += new System.EventHandler(this.btnDhetExamNumber_Click);
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(67, 43);
            this.Label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(106, 13);
            this.Label15.TabIndex = 0;
            this.Label15.Text = "DHET Exam Number";
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnNext.Location = new System.Drawing.Point(755, 102);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(120, 53);
            this.btnNext.TabIndex = 95;
            this.btnNext.Text = "Next >>";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.txtSearchSurname);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(701, 38);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Surname";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // TabControl2
            // 
            this.TabControl2.Controls.Add(this.TabPage6);
            this.TabControl2.Controls.Add(this.TabPage7);
            this.TabControl2.Controls.Add(this.TabPage10);
            this.TabControl2.Location = new System.Drawing.Point(12, 12);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.SelectedIndex = 0;
            this.TabControl2.Size = new System.Drawing.Size(737, 520);
            this.TabControl2.TabIndex = 94;
            this.TabControl2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl2_DrawItem);
            this.TabControl2.SelectedIndexChanged += new System.EventHandler(this.TabControl2_SelectedIndexChanged);
            // 
            // TabPage6
            // 
            this.TabPage6.Controls.Add(this.Label12);
            this.TabPage6.Controls.Add(this.txtPastelAccSearch);
            this.TabPage6.Controls.Add(this.Label5);
            this.TabPage6.Controls.Add(this.txtStudNoSection);
            this.TabPage6.Controls.Add(this.txtStudPrefix);
            this.TabPage6.Controls.Add(this.btnUseLastSelectedStudNo);
            this.TabPage6.Controls.Add(this.GroupBox2);
            this.TabPage6.Controls.Add(this.txtStudNoQuickLoad);
            this.TabPage6.Controls.Add(this.txtIdNoQuickLoad);
            this.TabPage6.Controls.Add(this.Label8);
            this.TabPage6.Controls.Add(this.Label9);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage6.Size = new System.Drawing.Size(729, 494);
            this.TabPage6.TabIndex = 0;
            this.TabPage6.Text = "Quik Load";
            this.TabPage6.UseVisualStyleBackColor = true;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(138, 126);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(29, 16);
            this.Label12.TabIndex = 48;
            this.Label12.Text = "OR";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPastelAccSearch
            // 
            this.txtPastelAccSearch.Location = new System.Drawing.Point(138, 51);
            this.txtPastelAccSearch.MaxLength = 6;
            this.txtPastelAccSearch.Name = "txtPastelAccSearch";
            this.txtPastelAccSearch.Size = new System.Drawing.Size(67, 20);
            this.txtPastelAccSearch.TabIndex = 46;
            this.txtPastelAccSearch.TextChanged += new System.EventHandler(this.txtPastelAccSearch_TextChanged);
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(25, 53);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(105, 16);
            this.Label5.TabIndex = 47;
            this.Label5.Text = "Pastel Number";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStudNoSection
            // 
            this.txtStudNoSection.Location = new System.Drawing.Point(189, 103);
            this.txtStudNoSection.MaxLength = 9;
            this.txtStudNoSection.Name = "txtStudNoSection";
            this.txtStudNoSection.Size = new System.Drawing.Size(64, 20);
            this.txtStudNoSection.TabIndex = 44;
            this.txtStudNoSection.TextChanged += new System.EventHandler(this.txtStudNoSection_TextChanged);
            // 
            // txtStudPrefix
            // 
            this.txtStudPrefix.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtStudPrefix.Location = new System.Drawing.Point(138, 103);
            this.txtStudPrefix.MaxLength = 15;
            this.txtStudPrefix.Name = "txtStudPrefix";
            this.txtStudPrefix.ReadOnly = true;
            this.txtStudPrefix.Size = new System.Drawing.Size(45, 20);
            this.txtStudPrefix.TabIndex = 43;
            this.txtStudPrefix.Text = "101020";
            // 
            // btnUseLastSelectedStudNo
            // 
            this.btnUseLastSelectedStudNo.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.btnUseLastSelectedStudNo.Location = new System.Drawing.Point(275, 21);
            this.btnUseLastSelectedStudNo.Name = "btnUseLastSelectedStudNo";
            this.btnUseLastSelectedStudNo.Size = new System.Drawing.Size(114, 48);
            this.btnUseLastSelectedStudNo.TabIndex = 4;
            this.btnUseLastSelectedStudNo.Text = "Use Last Selected Student No";
            this.btnUseLastSelectedStudNo.UseVisualStyleBackColor = false;
            this.btnUseLastSelectedStudNo.Click += new System.EventHandler(this.btnUseLastSelectedStudNo_Click);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.txtFoundInitials);
            this.GroupBox2.Controls.Add(this.txtFoundSurname);
            this.GroupBox2.Controls.Add(this.txtFoundStudNo);
            this.GroupBox2.Controls.Add(this.txtFoundIdNo);
            this.GroupBox2.Controls.Add(this.Label6);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.Label10);
            this.GroupBox2.Controls.Add(this.Label11);
            this.GroupBox2.Location = new System.Drawing.Point(45, 214);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(344, 140);
            this.GroupBox2.TabIndex = 2;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Selected student";
            // 
            // txtFoundInitials
            // 
            this.txtFoundInitials.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFoundInitials.Location = new System.Drawing.Point(96, 104);
            this.txtFoundInitials.Name = "txtFoundInitials";
            this.txtFoundInitials.ReadOnly = true;
            this.txtFoundInitials.Size = new System.Drawing.Size(64, 20);
            this.txtFoundInitials.TabIndex = 40;
            // 
            // txtFoundSurname
            // 
            this.txtFoundSurname.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFoundSurname.Location = new System.Drawing.Point(96, 80);
            this.txtFoundSurname.Name = "txtFoundSurname";
            this.txtFoundSurname.ReadOnly = true;
            this.txtFoundSurname.Size = new System.Drawing.Size(224, 20);
            this.txtFoundSurname.TabIndex = 39;
            // 
            // txtFoundStudNo
            // 
            this.txtFoundStudNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFoundStudNo.Location = new System.Drawing.Point(96, 32);
            this.txtFoundStudNo.Name = "txtFoundStudNo";
            this.txtFoundStudNo.ReadOnly = true;
            this.txtFoundStudNo.Size = new System.Drawing.Size(112, 20);
            this.txtFoundStudNo.TabIndex = 38;
            // 
            // txtFoundIdNo
            // 
            this.txtFoundIdNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFoundIdNo.Location = new System.Drawing.Point(96, 56);
            this.txtFoundIdNo.Name = "txtFoundIdNo";
            this.txtFoundIdNo.ReadOnly = true;
            this.txtFoundIdNo.Size = new System.Drawing.Size(112, 20);
            this.txtFoundIdNo.TabIndex = 4;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(16, 106);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(72, 16);
            this.Label6.TabIndex = 3;
            this.Label6.Text = "Initials";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(16, 82);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(72, 16);
            this.Label7.TabIndex = 2;
            this.Label7.Text = "Surname";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(16, 58);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(72, 16);
            this.Label10.TabIndex = 1;
            this.Label10.Text = "ID No";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(16, 34);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(72, 16);
            this.Label11.TabIndex = 0;
            this.Label11.Text = "Student No";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStudNoQuickLoad
            // 
            this.txtStudNoQuickLoad.Location = new System.Drawing.Point(138, 145);
            this.txtStudNoQuickLoad.MaxLength = 15;
            this.txtStudNoQuickLoad.Name = "txtStudNoQuickLoad";
            this.txtStudNoQuickLoad.Size = new System.Drawing.Size(145, 20);
            this.txtStudNoQuickLoad.TabIndex = 0;
            this.txtStudNoQuickLoad.TextChanged += new System.EventHandler(this.txtStudNoQuickLoad_TextChanged);
            // 
            // txtIdNoQuickLoad
            // 
            this.txtIdNoQuickLoad.Location = new System.Drawing.Point(138, 77);
            this.txtIdNoQuickLoad.MaxLength = 13;
            this.txtIdNoQuickLoad.Name = "txtIdNoQuickLoad";
            this.txtIdNoQuickLoad.Size = new System.Drawing.Size(145, 20);
            this.txtIdNoQuickLoad.TabIndex = 1;
            this.txtIdNoQuickLoad.TextChanged += new System.EventHandler(this.txtIdNoQuickLoad_TextChanged);
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(58, 77);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(72, 16);
            this.Label8.TabIndex = 42;
            this.Label8.Text = "ID No";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(55, 105);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(72, 16);
            this.Label9.TabIndex = 41;
            this.Label9.Text = "Student No";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabPage7
            // 
            this.TabPage7.BackColor = System.Drawing.Color.Transparent;
            this.TabPage7.Controls.Add(this.DataGridView1);
            this.TabPage7.Controls.Add(this.TabControl1);
            this.TabPage7.Controls.Add(this.GroupBox1);
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage7.Size = new System.Drawing.Size(729, 494);
            this.TabPage7.TabIndex = 1;
            this.TabPage7.Text = "Search Student";
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Location = new System.Drawing.Point(10, 82);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(705, 236);
            this.DataGridView1.TabIndex = 86;
            this.DataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DataGridView1_MouseDoubleClick);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage8);
            this.TabControl1.Controls.Add(this.TabPage9);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Location = new System.Drawing.Point(6, 16);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Padding = new System.Drawing.Point(10, 3);
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(709, 64);
            this.TabControl1.TabIndex = 39;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage4
            // 
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(701, 38);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Last Used Student Number";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // TabPage8
            // 
            this.TabPage8.Controls.Add(this.txtPastelAccount);
            this.TabPage8.Location = new System.Drawing.Point(4, 22);
            this.TabPage8.Name = "TabPage8";
            this.TabPage8.Size = new System.Drawing.Size(701, 38);
            this.TabPage8.TabIndex = 5;
            this.TabPage8.Text = "Pastel Account";
            this.TabPage8.UseVisualStyleBackColor = true;
            // 
            // TabPage9
            // 
            this.TabPage9.Controls.Add(this.Label14);
            this.TabPage9.Controls.Add(this.Label13);
            this.TabPage9.Controls.Add(this.txtSearchLastExamMonth);
            this.TabPage9.Controls.Add(this.txtSearchLastRegYear);
            this.TabPage9.Location = new System.Drawing.Point(4, 22);
            this.TabPage9.Name = "TabPage9";
            this.TabPage9.Size = new System.Drawing.Size(701, 38);
            this.TabPage9.TabIndex = 6;
            this.TabPage9.Text = "Last Reg Yr";
            this.TabPage9.UseVisualStyleBackColor = true;
            // 
            // TabPage5
            // 
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(701, 38);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Clear Filter";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // frmStudentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 539);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtPrimkey);
            this.Controls.Add(this.TabControl2);
            this.Name = "frmStudentSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStudentSearch";
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.TabPage10.ResumeLayout(false);
            this.TabPage10.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.TabControl2.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.TabPage6.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.TabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabPage8.ResumeLayout(false);
            this.TabPage8.PerformLayout();
            this.TabPage9.ResumeLayout(false);
            this.TabPage9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
