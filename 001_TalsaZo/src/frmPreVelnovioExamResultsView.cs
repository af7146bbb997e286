/*
 * Loads exam result rows joined to course details from SQL Server into a DataSet, shows them in a
 * grid through a DataView, and narrows the rows as the user types in any of three search boxes.
 * The first tick of an already enabled timer does the loading once, then formats the grid columns,
 * maximises the form and switches the tabs to owner drawing. ExtractLecturers must run before
 * FormatDataGrid2 and before any filtering, because the grid columns and the view only exist once
 * the table is bound. Every search box feeds one shared filter builder, and a "Clear Filter" tab
 * empties all boxes and jumps back to the first tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace TalsaZo
{
    public class frmPreVelnovioExamResultsView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the single table named "Lecturers" that ExtractLecturers fills; ApplySearchFilter
        /// looks that table up again by the same name.
        /// </summary>
        private DataSet dtsLecturers;
        /// <summary>
        /// View bound as the grid's data source; filtering only changes its RowFilter, so the grid
        /// is never rebound after the first load.
        /// </summary>
        private DataView dvLecturers;
        /// <summary>
        /// Opened and closed inside ExtractLecturers only; it stays closed between loads.
        /// </summary>
        private SqlConnection mySqlConnection;

        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TextBox txtSearchStudNo;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.TextBox txtSearchIdNo;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TextBox txtSearchSurname;
        internal System.Windows.Forms.TabPage TabPage5;
        private System.Windows.Forms.Panel panel2;
        internal DataGridView DataGridView1;

        /// <summary>
        /// Enabled in InitializeComponent with the default interval and switched off on its first
        /// tick, so it defers the data load until after the form exists.
        /// </summary>
        internal System.Windows.Forms.Timer Timer1;
        /// <summary>
        /// Created with the form; its SelectCommand is assigned in ExtractLecturers just before
        /// Fill.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter odaLecturers = new System.Data.SqlClient.SqlDataAdapter();

        private System.ComponentModel.IContainer components = null;
        public frmPreVelnovioExamResultsView() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        /// <summary>
        /// The components container holds Timer1, because the timer was created with
        /// this.components, so disposing it stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txtSearchStudNo = new System.Windows.Forms.TextBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.txtSearchIdNo = new System.Windows.Forms.TextBox();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.txtSearchSurname = new System.Windows.Forms.TextBox();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.TabControl1);            
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(944, 78);
            this.Panel1.TabIndex = 1;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage5);            
            this.TabControl1.Location = new System.Drawing.Point(12, 12);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Padding = new System.Drawing.Point(10, 3);
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(307, 64);
            this.TabControl1.TabIndex = 40;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.txtSearchStudNo);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(299, 38);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Student Number";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSearchStudNo
            // 
            this.txtSearchStudNo.Location = new System.Drawing.Point(8, 9);
            this.txtSearchStudNo.Name = "txtSearchStudNo";
            this.txtSearchStudNo.Size = new System.Drawing.Size(278, 20);
            this.txtSearchStudNo.TabIndex = 1;
            this.txtSearchStudNo.TextChanged += new System.EventHandler(this.txtSearchStudNo_TextChanged);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.txtSearchIdNo);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(299, 38);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Id Number";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // txtSearchIdNo
            // 
            this.txtSearchIdNo.Location = new System.Drawing.Point(8, 9);
            this.txtSearchIdNo.Name = "txtSearchIdNo";
            this.txtSearchIdNo.Size = new System.Drawing.Size(278, 20);
            this.txtSearchIdNo.TabIndex = 1;
            this.txtSearchIdNo.TextChanged += new System.EventHandler(this.txtSearchIdNo_TextChanged);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.txtSearchSurname);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(299, 38);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Surname";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearchSurname
            // 
            this.txtSearchSurname.Location = new System.Drawing.Point(8, 9);
            this.txtSearchSurname.Name = "txtSearchSurname";
            this.txtSearchSurname.Size = new System.Drawing.Size(278, 20);
            this.txtSearchSurname.TabIndex = 1;
            this.txtSearchSurname.TextChanged += new System.EventHandler(this.txtSearchSurname_TextChanged);
            // 
            // TabPage5
            // 
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(299, 38);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Clear Filter";
            this.TabPage5.UseVisualStyleBackColor = true;                                                            
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DataGridView1);            
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 78);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(944, 543);
            this.panel2.TabIndex = 2;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(944, 543);
            this.DataGridView1.TabIndex = 1;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmPreVelnovioExamResultsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 621);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "frmPreVelnovioExamResultsView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPreVelnovioExamResultsView";
            this.Panel1.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Turning the timer off before anything else makes this handler run once; without it the
        /// query and column formatting would repeat on every tick.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            Timer1.Enabled = false;

            ExtractLecturers();
            // Must follow ExtractLecturers, since the columns it styles are the ones generated
            // from the bound table.
            FormatDataGrid2();
            WindowState = FormWindowState.Maximized;

            // From here on TabControl1_DrawItem paints every tab header instead of the default
            // renderer.
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;

            foreach (TabPage oTabPageX in TabControl1.TabPages)
            {
                oTabPageX.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Paints one tab header: the selected tab gets a light gray fill, the others a transparent
        /// fill, and every title is drawn in black centred text with the control's font.
        /// </summary>
        private void TabControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {

            Graphics g = e.Graphics;
            TabPage tp = TabControl1.TabPages[e.Index];
            Brush br;
            StringFormat sf = new StringFormat();
            // Text area starts 2 pixels below the header top and is 2 pixels shorter, so a header
            // 18 high with Y 0 draws its title in a box from 2 to 18.
            RectangleF r = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);

            sf.Alignment = StringAlignment.Center;
            string strTitle = tp.Text;

            // Only the header whose index equals SelectedIndex takes this branch, so exactly one
            // tab shows as highlighted.
            if (TabControl1.SelectedIndex == e.Index)
            {
                br = new System.Drawing.SolidBrush(Color.LightGray);
                g.FillRectangle(br, e.Bounds);

                br = new System.Drawing.SolidBrush(Color.Black);
                g.DrawString(strTitle, TabControl1.Font, br, r, sf);
            }
            else
            {
                br = new System.Drawing.SolidBrush(Color.Transparent);
                g.FillRectangle(br, e.Bounds);

                br = new System.Drawing.SolidBrush(Color.Black);
                g.DrawString(strTitle, TabControl1.Font, br, r, sf);
            }
        }
        /// <summary>
        /// Runs the joined query, fills the "Lecturers" table, closes the connection and binds a
        /// new DataView to the grid; the query's ORDER BY on Surname_Initials then ID_Number is the
        /// grid's first order until a column header is clicked.
        /// </summary>
        private void ExtractLecturers()
        {
            string strSql = "";

            // The connection string names no database, which is why the FROM and JOIN below use a
            // prefixed three-part name for each table.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            dtsLecturers = new DataSet();
          

            // These fourteen field names become the DataTable columns and, through the grid's
            // generated columns, the names FormatDataGrid2 looks up; renaming one here without
            // changing it there sends FormatDataGrid2 into its catch.
            strSql =
            "SELECT RegistrationYear " +
            " ,ExamMonth  " +
            " ,ID_Number  " +
            " ,College_Student_Number  " +
            " ,Surname_Initials  " +
            " ,Course_Number " +
            " ,CourseDescription " +
            " ,Subject_Code " +
            " ,SubjectDescription " +
            " ,SubjectLevel " +
            " ,Pass_Mark " +
            " ,Pass_Mark_Indicator " +
            " ,ImportSpoor " +
            " ,ImportDateTime " +
            " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.PreVelnovioExmResults " +
            " INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
            " ON Course_Number = CourseCode " +
            " AND Subject_Code = SubjectCode " +
            " ORDER BY Surname_Initials,ID_Number " +
            " ";

            SqlCommand odaLectCommand = new SqlCommand();
            odaLectCommand.CommandText = strSql;
            odaLectCommand.Connection = mySqlConnection;
            odaLectCommand.CommandType = CommandType.Text;


            odaLecturers.SelectCommand = odaLectCommand;

            // Fill runs on the connection already opened above and puts the rows in a table named
            // "Lecturers", the name every later lookup uses.
            odaLecturers.Fill(dtsLecturers, "Lecturers");
            mySqlConnection.Close();



            // A fresh view each load; binding it to the grid makes the grid generate one column
            // per table column.
            dvLecturers = new DataView();
            dvLecturers.Table = dtsLecturers.Tables["Lecturers"];
            DataGridView1.DataSource = dvLecturers;

            dvLecturers.Table = dtsLecturers.Tables["Lecturers"];
            // The view refuses row deletion and new rows, so rows can only be shown and filtered
            // here.
            dvLecturers.AllowDelete = false;
            dvLecturers.AllowEdit = true;
            dvLecturers.AllowNew = false;

        }
        /// <summary>
        /// Sets grid-wide colours and behaviour, then gives each generated column its position,
        /// header, width, sort mode and alignment by name.
        /// </summary>
        private void FormatDataGrid2()
        {

            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            // Copying cells to the clipboard always includes the column headers as the first line.
            DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            // Selected cells show light pink, and unselected rows alternate between light yellow
            // and light cyan.
            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;

            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;


            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;

            DataGridView1.RowTemplate.Height = 22;
            DataGridView1.RowTemplate.MinimumHeight = 15;


            // A column name that the table lacks makes the lookup fail and jumps to the catch;
            // columns styled before that one keep their settings and the rest stay unstyled.
            try
            {

                // DisplayIndex values 0 to 13 set the on-screen order, which differs from the
                // SELECT order; for example Surname_Initials is shown third and
                // College_Student_Number twelfth.
                DataGridView1.Columns["RegistrationYear"].DisplayIndex = 0;
                DataGridView1.Columns["RegistrationYear"].DataPropertyName = "RegistrationYear";
                DataGridView1.Columns["RegistrationYear"].HeaderText = "Year";
                DataGridView1.Columns["RegistrationYear"].Width = 40;
                DataGridView1.Columns["RegistrationYear"].Frozen = false;
                // Every styled column is ReadOnly, so cells cannot be edited in the grid even
                // though the view allows edits.
                DataGridView1.Columns["RegistrationYear"].ReadOnly = true;
                // Automatic sort mode lets a header click sort the view by that column, replacing
                // the query's ORDER BY for display.
                DataGridView1.Columns["RegistrationYear"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["RegistrationYear"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["ExamMonth"].DisplayIndex = 1;
                DataGridView1.Columns["ExamMonth"].DataPropertyName = "ExamMonth";
                DataGridView1.Columns["ExamMonth"].HeaderText = "Month";
                DataGridView1.Columns["ExamMonth"].Width = 50;
                DataGridView1.Columns["ExamMonth"].Frozen = false;
                DataGridView1.Columns["ExamMonth"].ReadOnly = true;
                DataGridView1.Columns["ExamMonth"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["ExamMonth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Surname_Initials"].DisplayIndex = 2;
                DataGridView1.Columns["Surname_Initials"].DataPropertyName = "Surname_Initials";
                DataGridView1.Columns["Surname_Initials"].HeaderText = "Surname_Initials";
                DataGridView1.Columns["Surname_Initials"].Width = 150;
                DataGridView1.Columns["Surname_Initials"].Frozen = false;
                DataGridView1.Columns["Surname_Initials"].ReadOnly = true;
                DataGridView1.Columns["Surname_Initials"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Surname_Initials"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                DataGridView1.Columns["ID_Number"].DisplayIndex = 3;
                DataGridView1.Columns["ID_Number"].DataPropertyName = "ID_Number";
                DataGridView1.Columns["ID_Number"].HeaderText = "ID_Number";
                DataGridView1.Columns["ID_Number"].Width = 100;
                DataGridView1.Columns["ID_Number"].Frozen = false;
                DataGridView1.Columns["ID_Number"].ReadOnly = true;
                DataGridView1.Columns["ID_Number"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["ID_Number"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Course_Number"].DisplayIndex = 4;
                DataGridView1.Columns["Course_Number"].DataPropertyName = "Course_Number";
                DataGridView1.Columns["Course_Number"].HeaderText = "Course";
                DataGridView1.Columns["Course_Number"].Width = 90;
                DataGridView1.Columns["Course_Number"].Frozen = false;
                DataGridView1.Columns["Course_Number"].ReadOnly = true;
                DataGridView1.Columns["Course_Number"].Visible = true;
                DataGridView1.Columns["Course_Number"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course_Number"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["CourseDescription"].DisplayIndex = 5;
                DataGridView1.Columns["CourseDescription"].DataPropertyName = "CourseDescription";
                DataGridView1.Columns["CourseDescription"].HeaderText = "Course Description";
                DataGridView1.Columns["CourseDescription"].Width = 150;
                DataGridView1.Columns["CourseDescription"].Frozen = false;
                DataGridView1.Columns["CourseDescription"].ReadOnly = true;
                DataGridView1.Columns["CourseDescription"].Visible = true;
                DataGridView1.Columns["CourseDescription"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["CourseDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Subject_Code"].DisplayIndex = 6;
                DataGridView1.Columns["Subject_Code"].DataPropertyName = "Subject_Code";
                DataGridView1.Columns["Subject_Code"].HeaderText = "Subject_Code";
                DataGridView1.Columns["Subject_Code"].Width = 90;
                DataGridView1.Columns["Subject_Code"].Frozen = false;
                DataGridView1.Columns["Subject_Code"].ReadOnly = true;
                DataGridView1.Columns["Subject_Code"].Visible = true;
                DataGridView1.Columns["Subject_Code"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Subject_Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["SubjectDescription"].DisplayIndex = 7;
                DataGridView1.Columns["SubjectDescription"].DataPropertyName = "SubjectDescription";
                DataGridView1.Columns["SubjectDescription"].HeaderText = "Subject Description";
                DataGridView1.Columns["SubjectDescription"].Width = 150;
                DataGridView1.Columns["SubjectDescription"].Frozen = false;
                DataGridView1.Columns["SubjectDescription"].ReadOnly = true;
                DataGridView1.Columns["SubjectDescription"].Visible = true;
                DataGridView1.Columns["SubjectDescription"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["SubjectDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["SubjectLevel"].DisplayIndex = 8;
                DataGridView1.Columns["SubjectLevel"].DataPropertyName = "SubjectLevel";
                DataGridView1.Columns["SubjectLevel"].HeaderText = "Level";
                DataGridView1.Columns["SubjectLevel"].Width = 90;
                DataGridView1.Columns["SubjectLevel"].Frozen = false;
                DataGridView1.Columns["SubjectLevel"].ReadOnly = true;
                DataGridView1.Columns["SubjectLevel"].Visible = true;
                DataGridView1.Columns["SubjectLevel"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["SubjectLevel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Pass_Mark"].DisplayIndex = 9;
                DataGridView1.Columns["Pass_Mark"].DataPropertyName = "Pass_Mark";
                DataGridView1.Columns["Pass_Mark"].HeaderText = "Mark";
                DataGridView1.Columns["Pass_Mark"].Width = 90;
                DataGridView1.Columns["Pass_Mark"].Frozen = false;
                DataGridView1.Columns["Pass_Mark"].ReadOnly = true;
                DataGridView1.Columns["Pass_Mark"].Visible = true;
                DataGridView1.Columns["Pass_Mark"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Pass_Mark"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // When the value is numeric, "#0" shows it as a whole number with at least one
                // digit, so 0 shows as "0" and 67.4 as "67".
                DataGridView1.Columns["Pass_Mark"].DefaultCellStyle.Format = "#0";

                DataGridView1.Columns["Pass_Mark_Indicator"].DisplayIndex = 10;
                DataGridView1.Columns["Pass_Mark_Indicator"].DataPropertyName = "Pass_Mark_Indicator";
                DataGridView1.Columns["Pass_Mark_Indicator"].HeaderText = "Pass_Indicator";
                DataGridView1.Columns["Pass_Mark_Indicator"].Width = 90;
                DataGridView1.Columns["Pass_Mark_Indicator"].Frozen = false;
                DataGridView1.Columns["Pass_Mark_Indicator"].ReadOnly = true;
                DataGridView1.Columns["Pass_Mark_Indicator"].Visible = true;
                DataGridView1.Columns["Pass_Mark_Indicator"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Pass_Mark_Indicator"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["College_Student_Number"].DisplayIndex = 11;
                DataGridView1.Columns["College_Student_Number"].DataPropertyName = "College_Student_Number";
                DataGridView1.Columns["College_Student_Number"].HeaderText = "Student_Number";
                DataGridView1.Columns["College_Student_Number"].Width = 90;
                DataGridView1.Columns["College_Student_Number"].Frozen = false;
                DataGridView1.Columns["College_Student_Number"].ReadOnly = true;
                DataGridView1.Columns["College_Student_Number"].Visible = true;
                DataGridView1.Columns["College_Student_Number"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["College_Student_Number"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["ImportSpoor"].DisplayIndex = 12;
                DataGridView1.Columns["ImportSpoor"].DataPropertyName = "ImportSpoor";
                DataGridView1.Columns["ImportSpoor"].HeaderText = "ImportSpoor";               
                DataGridView1.Columns["ImportSpoor"].Width = 110;
                DataGridView1.Columns["ImportSpoor"].Frozen = false;
                DataGridView1.Columns["ImportSpoor"].ReadOnly = true;
                DataGridView1.Columns["ImportSpoor"].Visible = true;
                DataGridView1.Columns["ImportSpoor"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["ImportSpoor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["ImportDateTime"].DisplayIndex = 13;
                DataGridView1.Columns["ImportDateTime"].DataPropertyName = "ImportDateTime";
                DataGridView1.Columns["ImportDateTime"].HeaderText = "ImportDate";
                DataGridView1.Columns["ImportDateTime"].Width = 90;
                DataGridView1.Columns["ImportDateTime"].Frozen = false;
                DataGridView1.Columns["ImportDateTime"].ReadOnly = true;
                DataGridView1.Columns["ImportDateTime"].Visible = true;
                DataGridView1.Columns["ImportDateTime"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["ImportDateTime"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The date format drops the time part, so an import at any time on the same day
                // shows the same text.
                DataGridView1.Columns["ImportDateTime"].DefaultCellStyle.Format = "yyyy-MM-dd";
                                                     

            }
            catch (Exception ex)
            {
                // The exception's own text is kept only in this local; the user sees the fixed
                // message instead.
                string strXXX = ex.Message;
                System.Windows.Forms.MessageBox.Show("Columns do not belong to dataset");
            }
        }
        /// <summary>
        /// The "Clear Filter" tab works as a button: selecting it empties the search boxes and
        /// returns to the first tab, which raises this event again with a title that matches
        /// neither branch.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

            //CLEARS FILTER----------------------------------------------------------------
            if (TabControl1.SelectedTab.Text == "Clear Filter")
            {
                // Each box whose text actually changes raises TextChanged, so the filter can be
                // rebuilt up to three times here, the last time with all boxes empty.
                txtSearchStudNo.Text = "";               
                txtSearchSurname.Text = "";
                txtSearchIdNo.Text = "";
               
                // Moving back to the first tab also stops the "Clear Filter" tab from staying
                // selected, so the next click on it fires this event again.
                TabControl1.SelectedIndex = 0;
            }
            //LAST USED STUDENT NUMBER----------------------------------------------------------------
            if (TabControl1.SelectedTab.Text == "Last Used Student Number")
            {
                txtSearchStudNo.Text = clsProgramVariables.iCurrentStudentNumber.ToString();
                TabControl1.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// All three search handlers call the same builder, so the filter always reflects every box
        /// at once rather than only the one just edited.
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
        /// <summary>
        /// Rebuilds the view's RowFilter from all three boxes and applies it; an empty box adds
        /// nothing, and filled boxes are joined with AND so a row must match every filled box.
        /// </summary>
        private void ApplySearchFilter()
        {
            try
            {

                string strStudNoFilter;
                if (txtSearchStudNo.Text != "")
                {
                    // The student number goes in unquoted, so it is compared as a number; text
                    // that is not a valid number makes the expression fail when RowFilter is set,
                    // and the catch below absorbs that failure.
                    strStudNoFilter = " AND College_Student_Number = " + txtSearchStudNo.Text + "  ";
                }
                else
                {
                    strStudNoFilter = " ";
                }

                string strIdNoFilter;
                if (txtSearchIdNo.Text != "")
                {
                    // The asterisks on both sides make LIKE match the text anywhere in the field,
                    // and doubling quotes keeps names such as O'Neil a valid literal, giving
                    // '*O''Neil*'.
                    strIdNoFilter = " AND ID_Number Like '*" + txtSearchIdNo.Text.Replace("'", "''") + "*'  ";
                }
                else
                {
                    strIdNoFilter = " ";
                }


                string strSurFilter;
                if (txtSearchSurname.Text != "")
                {
                    strSurFilter = " AND Surname_Initials  Like '*" + txtSearchSurname.Text.Replace("'", "''") + "*'  ";
                }
                else
                {
                    strSurFilter = " ";
                }


             

                // The fixed first condition lets each optional clause start with AND; with student
                // number 123 and surname "smi" this gives Surname_Initials <> 'XxXxXxX' AND
                // College_Student_Number = 123 AND Surname_Initials Like '*smi*' plus spaces.
                string strFilter = "Surname_Initials <> 'XxXxXxX' " + strStudNoFilter + strIdNoFilter + strSurFilter;
                dvLecturers.Table = dtsLecturers.Tables["Lecturers"];
                dvLecturers.AllowDelete = false;
                dvLecturers.AllowEdit = true;
                dvLecturers.AllowNew = false;

                // Setting RowFilter makes the view re-evaluate its rows at once, and the bound
                // grid redraws with only the matching rows.
                dvLecturers.RowFilter = strFilter;
                // CurrentRows shows the current version of each row and leaves out deleted rows.
                dvLecturers.RowStateFilter = DataViewRowState.CurrentRows;


            }
            catch (Exception ex)
            {
                // The message is stored but never shown, so a filter that fails leaves no sign to
                // the user.
                string strXXX = ex.Message;
            }
        }
       


    }
}
