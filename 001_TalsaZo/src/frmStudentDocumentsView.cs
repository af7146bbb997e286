/*
 * A form that shows one student's basic details and a grid of that student's stored documents, and
 * saves a chosen document's bytes to a local file and opens it. Timer1 is enabled at design time,
 * and its first tick runs LoadStudentInfo and then LoadStudentDocuments. Both read
 * clsProgramVariables.iCurrentStudentNumber, so that value must be set before the form is shown.
 * LoadStudentDocuments binds one DataView to the grid and to three read-only text boxes, so those
 * boxes follow the grid's current row. The View Document button reads the boxes: the key selects
 * the stored bytes, and the category and extension make up the output file name.
 */
namespace TalsaZo
{
	public class frmStudentDocumentsView : global::System.Windows.Forms.Form
	{
		// Defined Class-level Dataset and Dataview for the Gridview
		private global::System.Data.DataSet dtsClassGroup;
		private global::System.Data.DataView dvClassGroup;
		private global::System.Data.DataTable tblClassGroup;
		/// <summary>
		/// Shared by all three queries; each method replaces it with a new connection before
		/// opening it.
		/// </summary>
		private global::System.Data.SqlClient.SqlConnection mySqlConnection;
		/// <summary>
		/// Created once and reused; its SelectCommand is replaced on every document load.
		/// </summary>
		private global::System.Data.SqlClient.SqlDataAdapter odaClassGroup = new global::System.Data.SqlClient.SqlDataAdapter();
		
		
		#region Windows Form Designer generated code 
		
		/// <summary>
		/// Only builds the controls; no data is read until Timer1 ticks.
		/// </summary>
		public frmStudentDocumentsView() : base()
		{
			this.InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Timer1 was created with this container, so disposing the form also disposes the
			// timer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Enabled in InitializeComponent with the default interval, so it first ticks soon after
		/// the form starts processing messages, which is what triggers the data load.
		/// </summary>
		internal global::System.Windows.Forms.Timer Timer1;
		internal global::System.Windows.Forms.Label Label3;
		internal global::System.Windows.Forms.Label Label2;
		internal global::System.Windows.Forms.Button btnViewDocument;
		
		internal global::System.Windows.Forms.TextBox txtDocCategory;
		
		internal global::System.Windows.Forms.TextBox txtFileExtension;
		
		/// <summary>
		/// Holds the current row's key as text, which ExtractSelectedDocument parses back into a
		/// Guid.
		/// </summary>
		internal global::System.Windows.Forms.TextBox txtPrimKey_SD;
		
		internal global::System.Windows.Forms.TextBox txtFoundIdNo;
		internal global::System.Windows.Forms.Panel Panel2;
		
		/// <summary>
		/// Columns are generated from the bound view, and FormatDataGrid1 finds them by the query's
		/// column names.
		/// </summary>
		internal global::System.Windows.Forms.DataGridView DataGridView1;
		
		internal global::System.Windows.Forms.TextBox txtFoundSurname;
		
		internal global::System.Windows.Forms.TextBox txtFoundInitials;
		internal global::System.Windows.Forms.Label Label1;
		internal global::System.Windows.Forms.Label Label10;
		internal global::System.Windows.Forms.Label Label7;
		internal global::System.Windows.Forms.Label Label6;
		
		internal global::System.Windows.Forms.TextBox txtStudentNumber;
		internal global::System.Windows.Forms.Panel Panel1;
		//Required by the Windows Form Designer
		private global::System.ComponentModel.IContainer components = null;


		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.Timer1 = new global::System.Windows.Forms.Timer(this.components);
			this.Timer1.Tick += new global::System.EventHandler(this.Timer1_Tick);
			this.Label3 = new global::System.Windows.Forms.Label();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.btnViewDocument = new global::System.Windows.Forms.Button();
			this.btnViewDocument.Click += new global::System.EventHandler(this.btnViewDocument_Click);
			this.txtDocCategory = new global::System.Windows.Forms.TextBox();
			this.txtFileExtension = new global::System.Windows.Forms.TextBox();
			this.txtPrimKey_SD = new global::System.Windows.Forms.TextBox();
			this.txtFoundIdNo = new global::System.Windows.Forms.TextBox();
			this.Panel2 = new global::System.Windows.Forms.Panel();
			this.DataGridView1 = new global::System.Windows.Forms.DataGridView();
			this.txtFoundSurname = new global::System.Windows.Forms.TextBox();
			this.txtFoundInitials = new global::System.Windows.Forms.TextBox();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.Label10 = new global::System.Windows.Forms.Label();
			this.Label7 = new global::System.Windows.Forms.Label();
			this.Label6 = new global::System.Windows.Forms.Label();
			this.txtStudentNumber = new global::System.Windows.Forms.TextBox();
			this.Panel1 = new global::System.Windows.Forms.Panel();
			this.Panel2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.DataGridView1).BeginInit();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//Timer1
			//
			this.Timer1.Enabled = true;
			//
			//Label3
			//
			this.Label3.Location = new global::System.Drawing.Point(298, 39);
			this.Label3.Name = "Label3";
			this.Label3.Size = new global::System.Drawing.Size(93, 16);
			this.Label3.TabIndex = 85;
			this.Label3.Text = "File Extension";
			this.Label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label2
			//
			this.Label2.Location = new global::System.Drawing.Point(319, 12);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(72, 16);
			this.Label2.TabIndex = 84;
			this.Label2.Text = "Document";
			this.Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			//
			//btnViewDocument
			//
			this.btnViewDocument.BackColor = global::System.Drawing.Color.FromArgb(192, 255, 192);
			this.btnViewDocument.Location = new global::System.Drawing.Point(393, 72);
			this.btnViewDocument.Name = "btnViewDocument";
			this.btnViewDocument.Size = new global::System.Drawing.Size(126, 36);
			this.btnViewDocument.TabIndex = 80;
			this.btnViewDocument.Text = "View Document";
			this.btnViewDocument.UseVisualStyleBackColor = false;
			//
			//txtDocCategory
			//
			this.txtDocCategory.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtDocCategory.Location = new global::System.Drawing.Point(397, 10);
			this.txtDocCategory.Name = "txtDocCategory";
			this.txtDocCategory.ReadOnly = true;
			this.txtDocCategory.Size = new global::System.Drawing.Size(174, 20);
			this.txtDocCategory.TabIndex = 83;
			//
			//txtFileExtension
			//
			this.txtFileExtension.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFileExtension.Location = new global::System.Drawing.Point(397, 36);
			this.txtFileExtension.Name = "txtFileExtension";
			this.txtFileExtension.ReadOnly = true;
			this.txtFileExtension.Size = new global::System.Drawing.Size(48, 20);
			this.txtFileExtension.TabIndex = 82;
			//
			//txtPrimKey_SD
			//
			this.txtPrimKey_SD.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtPrimKey_SD.Location = new global::System.Drawing.Point(443, 77);
			this.txtPrimKey_SD.Name = "txtPrimKey_SD";
			this.txtPrimKey_SD.ReadOnly = true;
			this.txtPrimKey_SD.Size = new global::System.Drawing.Size(56, 20);
			this.txtPrimKey_SD.TabIndex = 81;
			//
			//txtFoundIdNo
			//
			this.txtFoundIdNo.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFoundIdNo.Location = new global::System.Drawing.Point(92, 38);
			this.txtFoundIdNo.Name = "txtFoundIdNo";
			this.txtFoundIdNo.ReadOnly = true;
			this.txtFoundIdNo.Size = new global::System.Drawing.Size(101, 20);
			this.txtFoundIdNo.TabIndex = 77;
			//
			//Panel2
			//
			this.Panel2.Controls.Add(this.DataGridView1);
			this.Panel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new global::System.Drawing.Point(0, 128);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new global::System.Drawing.Size(584, 313);
			this.Panel2.TabIndex = 3;
			//
			//DataGridView1
			//
			this.DataGridView1.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.DataGridView1.Location = new global::System.Drawing.Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new global::System.Drawing.Size(584, 313);
			this.DataGridView1.TabIndex = 0;
			//
			//txtFoundSurname
			//
			this.txtFoundSurname.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFoundSurname.Location = new global::System.Drawing.Point(92, 64);
			this.txtFoundSurname.Name = "txtFoundSurname";
			this.txtFoundSurname.ReadOnly = true;
			this.txtFoundSurname.Size = new global::System.Drawing.Size(122, 20);
			this.txtFoundSurname.TabIndex = 78;
			//
			//txtFoundInitials
			//
			this.txtFoundInitials.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFoundInitials.Location = new global::System.Drawing.Point(92, 90);
			this.txtFoundInitials.Name = "txtFoundInitials";
			this.txtFoundInitials.ReadOnly = true;
			this.txtFoundInitials.Size = new global::System.Drawing.Size(64, 20);
			this.txtFoundInitials.TabIndex = 79;
			//
			//Label1
			//
			this.Label1.Location = new global::System.Drawing.Point(14, 14);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(72, 16);
			this.Label1.TabIndex = 72;
			this.Label1.Text = "Student No";
			this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label10
			//
			this.Label10.Location = new global::System.Drawing.Point(14, 40);
			this.Label10.Name = "Label10";
			this.Label10.Size = new global::System.Drawing.Size(72, 16);
			this.Label10.TabIndex = 73;
			this.Label10.Text = "ID No";
			this.Label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label7
			//
			this.Label7.Location = new global::System.Drawing.Point(14, 66);
			this.Label7.Name = "Label7";
			this.Label7.Size = new global::System.Drawing.Size(72, 16);
			this.Label7.TabIndex = 74;
			this.Label7.Text = "Surname";
			this.Label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label6
			//
			this.Label6.Location = new global::System.Drawing.Point(29, 92);
			this.Label6.Name = "Label6";
			this.Label6.Size = new global::System.Drawing.Size(57, 16);
			this.Label6.TabIndex = 75;
			this.Label6.Text = "Initials";
			this.Label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtStudentNumber
			//
			this.txtStudentNumber.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtStudentNumber.Location = new global::System.Drawing.Point(92, 12);
			this.txtStudentNumber.Name = "txtStudentNumber";
			this.txtStudentNumber.ReadOnly = true;
			this.txtStudentNumber.Size = new global::System.Drawing.Size(101, 20);
			this.txtStudentNumber.TabIndex = 76;
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.btnViewDocument);
			this.Panel1.Controls.Add(this.txtDocCategory);
			this.Panel1.Controls.Add(this.txtFileExtension);
			this.Panel1.Controls.Add(this.txtPrimKey_SD);
			this.Panel1.Controls.Add(this.txtFoundIdNo);
			this.Panel1.Controls.Add(this.txtFoundSurname);
			this.Panel1.Controls.Add(this.txtStudentNumber);
			this.Panel1.Controls.Add(this.txtFoundInitials);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Controls.Add(this.Label10);
			this.Panel1.Controls.Add(this.Label7);
			this.Panel1.Controls.Add(this.Label6);
			this.Panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new global::System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new global::System.Drawing.Size(584, 128);
			this.Panel1.TabIndex = 2;
			//
			//frmStudentDocumentsView
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(584, 441);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.Name = "frmStudentDocumentsView";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmStudentDocumentsView";
			this.Panel2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.DataGridView1).EndInit();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
		#region Procedures
		/// <summary>
		/// Turning the timer off first makes the tick a one-shot, so each form instance loads its
		/// data once.
		/// </summary>
		private void Timer1_Tick(object sender, global::System.EventArgs e)
		{
			Timer1.Enabled = false;
            LoadStudentInfo();
            LoadStudentDocuments();
		}
        private void LoadStudentInfo()
        {
            //Load Student Basics
            try
            {
                // This connection string names no database; the query reaches its table through
                // the prefix plus a three-part name, so the connection's default database does not
                // matter.
                mySqlConnection = new global::System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();
                string strSql = "";
                strSql = "SELECT StudentNo,IdentityNumber,Surname,Initials " + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " + "WHERE StudentNo  = @StudentNo  " + " ";
                global::System.Data.SqlClient.SqlCommand myCommand = new global::System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSql;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = global::System.Data.CommandType.Text;
                // The student number is sent as a VarChar parameter and is not joined into the SQL
                // text.
                myCommand.Parameters.Add("@StudentNo", global::System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iCurrentStudentNumber;
                global::System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();

                // The boxes are blanked first, so a student with no matching row shows empty
                // fields and not stale values.
                txtStudentNumber.Text = "";
                txtFoundIdNo.Text = "";
                txtFoundSurname.Text = "";
                txtFoundInitials.Text = "";
                // If several rows match, each row overwrites the boxes, so the last row read is
                // the one that stays.
                while (myReader.Read())
                {
                    try
                    {
                        txtStudentNumber.Text = myReader.GetValue(0).ToString();
                        string strIdNo = myReader.GetValue(1).ToString();
                        // Keeps at most 13 characters: a 15-character value shows its first 13,
                        // and a 13-character or shorter value is unchanged.
                        txtFoundIdNo.Text = strIdNo.Length > 13 ? strIdNo.Substring(0, 13) : strIdNo;
                        txtFoundSurname.Text = myReader.GetValue(2).ToString();
                        txtFoundInitials.Text = myReader.GetValue(3).ToString();
                    }
                    catch (global::System.Exception exp)
                    {
                        // A failure on one row is kept only in this local, and the loop goes on to
                        // the next row.
                        string Errmsg = exp.Message;
                    }
                }
                myReader.Close();
                mySqlConnection.Close();
            }
            catch (global::System.Exception exp)
            {
                // Open, query or reader failures are swallowed here; nothing is shown, and the
                // boxes keep whatever was set before the error.
                string Errmsg = exp.Message;
            }
        }
        /// <summary>
        /// Reloads the document list for the current student, binds it to the grid and the detail
        /// boxes, then styles the grid.
        /// </summary>
        private void LoadStudentDocuments()
        {
            try
            {
                try
                {
                    // On the first call the DataSet is still null and the clearing is skipped; any
                    // error in this step is ignored so the load can go on.
                    if (dtsClassGroup != null)
                    {
                        dtsClassGroup.Clear();
                        tblClassGroup.Clear();
                    }
                    DataGridView1.Refresh();
                }
                catch (global::System.Exception)
                {
                }
                //Load data into DataTable
                string strSql = "";
                mySqlConnection = new global::System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();
                dtsClassGroup = new global::System.Data.DataSet();
                // The rows are sorted by DocCategory ascending, and the select order fixes the
                // column positions that FormatDataGrid1 and the Columns[4] lookup below depend on.
                strSql = "SELECT  DocCategory " + 
                    ",DocDescription " + 
                    ",FileExtension " + 
                    ",UserSpoor " + 
                    ",SpoorDate " + 
                    ",PrimKey_SD " + 
                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentDocuments " + "WHERE StudentNo = @StudentNo " + "ORDER BY DocCategory ASC " + " ";
                global::System.Data.SqlClient.SqlCommand myCommand = new global::System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSql;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = global::System.Data.CommandType.Text;
                // The command is attached before its parameter is added; this works because the
                // parameter is only read when Fill runs.
                odaClassGroup.SelectCommand = myCommand;
                // Here the same student number is sent as BigInt, so it must convert to a 64-bit
                // integer or the parameter setup fails.
                myCommand.Parameters.Add("@StudentNo", global::System.Data.SqlDbType.BigInt).Value = clsProgramVariables.iCurrentStudentNumber;
                // Fill creates a table named "ClassGroup" in the fresh DataSet, and the lines
                // below look it up by that name.
                odaClassGroup.Fill(dtsClassGroup, "ClassGroup");
                mySqlConnection.Close();

                //Assign dataview role
                dvClassGroup = new global::System.Data.DataView();
                dvClassGroup.Table = dtsClassGroup.Tables["ClassGroup"];
                // The grid is bound to the view, not to the table, so the grid and the text boxes
                // bound below share one current-row position.
                DataGridView1.DataSource = dvClassGroup;

                // This is the same object as dvClassGroup. The three Allow flags make the bound
                // data refuse deletes, edits and new rows, whatever the grid's own settings are.
                global::System.Data.DataView dataView = dvClassGroup;
                dataView.Table = dtsClassGroup.Tables["ClassGroup"];
                dataView.AllowDelete = false;
                dataView.AllowEdit = false;
                dataView.AllowNew = false;
                try
                {
                    // Clearing first matters on a reload: adding a second binding to the same
                    // property throws, and the old binding points at the previous view.
                    txtPrimKey_SD.DataBindings.Clear();
                    txtPrimKey_SD.DataBindings.Add("Text", dvClassGroup, "PrimKey_SD");
                }
                catch (global::System.Exception exp)
                {
                    string Errmsg = exp.Message;
                }

                try
                {
                    txtDocCategory.DataBindings.Clear();
                    txtDocCategory.DataBindings.Add("Text", dvClassGroup, "DocCategory");
                }
                catch (global::System.Exception exp)
                {
                    string Errmsg = exp.Message;
                }

                try
                {
                    txtFileExtension.DataBindings.Clear();
                    txtFileExtension.DataBindings.Add("Text", dvClassGroup, "FileExtension");
                }
                catch (global::System.Exception exp)
                {
                    string Errmsg = exp.Message;
                }

                // This runs after binding because the named columns it styles only exist once the
                // grid has generated them from the view.
                FormatDataGrid1();
                try
                {
                    // Columns are indexed in creation order, which follows the query: index 4 is
                    // SpoorDate. A frozen column also freezes every column shown to its left, and
                    // this line overrides the Frozen = false that FormatDataGrid1 just set.
                    DataGridView1.Columns[4].Frozen = true;
                }
                catch (global::System.Exception exp)
                {
                    string Errmsg = exp.Message;
                }
            }
            catch (global::System.Exception exp)
            {
                // Any failure not caught by an inner block is shown to the user under this
                // caption.
                global::System.Windows.Forms.MessageBox.Show(exp.Message, "Error: LoadClassGroupSubjects", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Sets the grid's look and each column's header, width, order and alignment. All columns
        /// are looked up by name inside one try, so if one name is missing, every column after it
        /// keeps its defaults.
        /// </summary>
        private void FormatDataGrid1()
        {
            // Deleting from the grid also depends on the bound view, whose AllowDelete was set
            // false in LoadStudentDocuments.
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            DataGridView1.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = global::System.Drawing.Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = global::System.Drawing.Color.Black;
            DataGridView1.RowsDefaultCellStyle.BackColor = global::System.Drawing.Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = global::System.Drawing.Color.Black;
            DataGridView1.RowTemplate.Height = 22;
            DataGridView1.RowTemplate.MinimumHeight = 15;

            try
            {
                // The column is hidden, but txtDocCategory still gets the category through the
                // view, whatever the grid column's visibility.
                DataGridView1.Columns["DocCategory"].DisplayIndex = 0;
                DataGridView1.Columns["DocCategory"].DataPropertyName = "DocCategory";
                DataGridView1.Columns["DocCategory"].HeaderText = "Category";
                DataGridView1.Columns["DocCategory"].Width = 100;
                DataGridView1.Columns["DocCategory"].Frozen = false;
                DataGridView1.Columns["DocCategory"].ReadOnly = false;
                DataGridView1.Columns["DocCategory"].Visible = false;
                DataGridView1.Columns["DocCategory"].SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["DocCategory"].DefaultCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["DocDescription"].DisplayIndex = 1;
                DataGridView1.Columns["DocDescription"].DataPropertyName = "DocDescription";
                DataGridView1.Columns["DocDescription"].HeaderText = "Description";
                DataGridView1.Columns["DocDescription"].Width = 200;
                DataGridView1.Columns["DocDescription"].Frozen = false;
                DataGridView1.Columns["DocDescription"].ReadOnly = false;
                DataGridView1.Columns["DocDescription"].SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["DocDescription"].DefaultCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["FileExtension"].DisplayIndex = 2;
                DataGridView1.Columns["FileExtension"].DataPropertyName = "FileExtension";
                DataGridView1.Columns["FileExtension"].HeaderText = "File Extension";
                DataGridView1.Columns["FileExtension"].Width = 100;
                DataGridView1.Columns["FileExtension"].Frozen = false;
                DataGridView1.Columns["FileExtension"].ReadOnly = false;
                DataGridView1.Columns["FileExtension"].SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["FileExtension"].DefaultCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["UserSpoor"].DisplayIndex = 3;
                DataGridView1.Columns["UserSpoor"].DataPropertyName = "UserSpoor";
                DataGridView1.Columns["UserSpoor"].HeaderText = "Upload User";
                DataGridView1.Columns["UserSpoor"].Width = 120;
                DataGridView1.Columns["UserSpoor"].Frozen = false;
                DataGridView1.Columns["UserSpoor"].ReadOnly = false;
                DataGridView1.Columns["UserSpoor"].SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["UserSpoor"].DefaultCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["SpoorDate"].DisplayIndex = 4;
                DataGridView1.Columns["SpoorDate"].DataPropertyName = "SpoorDate";
                DataGridView1.Columns["SpoorDate"].HeaderText = "Upload Date";
                DataGridView1.Columns["SpoorDate"].Width = 120;
                DataGridView1.Columns["SpoorDate"].Frozen = false;
                DataGridView1.Columns["SpoorDate"].ReadOnly = false;
                DataGridView1.Columns["SpoorDate"].SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["SpoorDate"].DefaultCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                // Shows a four-digit year and a 24-hour clock to the second.
                DataGridView1.Columns["SpoorDate"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";

                // The key column is hidden; it reaches the View Document button through
                // txtPrimKey_SD.
                DataGridView1.Columns["PrimKey_SD"].DisplayIndex = 5;
                DataGridView1.Columns["PrimKey_SD"].DataPropertyName = "PrimKey_SD";
                DataGridView1.Columns["PrimKey_SD"].HeaderText = "PrimKey_SD";
                DataGridView1.Columns["PrimKey_SD"].Width = 50;
                DataGridView1.Columns["PrimKey_SD"].Frozen = false;
                DataGridView1.Columns["PrimKey_SD"].ReadOnly = false;
                DataGridView1.Columns["PrimKey_SD"].Visible = false;
                DataGridView1.Columns["PrimKey_SD"].SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["PrimKey_SD"].DefaultCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            }
            catch (global::System.Exception exp)
            {
                string Errmsg = exp.Message;
            }
        }
        private void btnViewDocument_Click(object sender, global::System.EventArgs e)
        {
            ExtractSelectedDocument();
        }
        /// <summary>
        /// Fetches the stored bytes for the row whose key is in txtPrimKey_SD, writes them under
        /// the base folder as category.extension, tells the user, and asks the system to open the
        /// file.
        /// </summary>
        private void ExtractSelectedDocument()
        {
            try
            {
                string strSql = "";
                mySqlConnection = new global::System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();
                strSql = "SELECT DocImage " +
                    "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentDocuments " +
                    "WHERE  Primkey_SD = @Primkey " + 
                    " ";
                global::System.Data.SqlClient.SqlCommand myCommand = new global::System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSql;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = global::System.Data.CommandType.Text;
                // If the grid has no rows the box is empty, so the Guid constructor throws a
                // FormatException; the outer catch reports it as "Error 2".
                myCommand.Parameters.Add("@Primkey", global::System.Data.SqlDbType.UniqueIdentifier).Value = new global::System.Guid(txtPrimKey_SD.Text);
                global::System.Data.SqlClient.SqlDataReader myReader = myCommand.ExecuteReader();
                // When no row has this key, the loop body never runs, so no file is written and no
                // message is shown.
                while (myReader.Read())
                {
                    try
                    {
                        // If DocImage is NULL, this conversion throws and the catch below reports
                        // it as "Error 1".
                        var myBinary = (byte[])myReader.GetSqlBinary(0);

                        // GetFullPath keeps the trailing separator, which the StartsWith test
                        // below relies on so that a sibling folder whose name starts the same way
                        // does not pass.
                        var strBaseFolder = System.IO.Path.GetFullPath(@"C:\Velnovio\TextFiles\");
                        var strNewFileName = System.IO.Path.GetFullPath(strBaseFolder + txtDocCategory.Text + "." + txtFileExtension.Text);
                        // Both paths go through GetFullPath, so a category holding "..\" segments
                        // or a rooted path is refused if it resolves outside the base folder. The
                        // length test also refuses a name that resolves to the folder itself. For
                        // example, category "Transcript" and extension "pdf" give
                        // C:\Velnovio\TextFiles\Transcript.pdf, which passes.
                        if (!strNewFileName.StartsWith(strBaseFolder, global::System.StringComparison.OrdinalIgnoreCase) || strNewFileName.Length <= strBaseFolder.Length)
                        {
                            throw new global::System.InvalidOperationException("The document name does not resolve to a file inside " + strBaseFolder);
                        }

                        //Delete the existing file if existing
                        try
                        {
                            // An IOException from the delete, such as the file being open
                            // elsewhere, is ignored and the write still goes ahead.
                            var exists = System.IO.File.Exists(strNewFileName);
                            if (exists)
                            {
                                try
                                {
                                    System.IO.File.Delete(strNewFileName);
                                }
                                catch (global::System.IO.IOException ex)
                                {
                                    string exp = ex.ToString();
                                }
                            }
                        }
                        catch (global::System.Exception exp)
                        {
                            // Any other exception, such as access being denied, is shown here, and
                            // the method still tries the write below.
                            global::System.Windows.Forms.MessageBox.Show(strNewFileName + global::System.Environment.NewLine + exp.Message, "Error extracting Binary file - 1", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);

                        }

                        try
                        {
                            // OpenOrCreate does not truncate an existing file, so the delete above
                            // is what makes the file hold only these bytes.
                            using (System.IO.FileStream fs = new System.IO.FileStream(strNewFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                            {
                                fs.Write(myBinary, 0, myBinary.Length);
                                fs.Flush();
                                fs.Close();
                            }

                            // The message box is modal, so the file is only opened after the user
                            // closes it.
                            global::System.Windows.Forms.MessageBox.Show("The file was Downloaded onto your computer. You can open the file from " + strNewFileName, "File Downloaded", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
                            try
                            {
                                // Asks the system to open the file path; any failure, such as no
                                // program handling the extension, is ignored.
                                System.Diagnostics.Process.Start(strNewFileName);
                            }
                            catch (global::System.Exception exp)
                            {
                                string Errmsg = exp.Message;
                            }

                        }
                        catch (global::System.Exception exp)
                        {
                            // Failures while creating or writing the file are shown under this
                            // caption, and the open step is skipped.
                            global::System.Windows.Forms.MessageBox.Show(exp.Message, "Error extracting Binary file - 2", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);

                        }

                    }
                    catch (global::System.Exception exp)
                    {
                        global::System.Windows.Forms.MessageBox.Show(exp.Message, "Error 1: Downloading File", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
                myReader.Close();
                mySqlConnection.Close();
            }
            catch (global::System.Exception exp)
            {
                // Catches failures in opening the connection, running the query or parsing the
                // key.
                global::System.Windows.Forms.MessageBox.Show(exp.Message, "Error 2: Downloading File", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        #endregion
    }
}
