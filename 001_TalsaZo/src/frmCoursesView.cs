/*
 * A form for browsing course subjects. The user picks a course type, which fills the level list,
 * and then a level, which reads matching rows from SQL Server into a DataSet. Those rows are shown
 * in a grid through a DataView. The search boxes on the tab strip narrow that view in memory
 * without querying again. ExtractCourseSubjects must run before SearchFilter has data to filter.
 * The edit button passes the bound row's key through clsProgramVariables.guidDataRecordPrimkey to
 * frmCoursesEdit.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;


namespace TalsaZo
{
	public class frmCoursesView : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the single table "CourseSubjects". Each call to ExtractCourseSubjects replaces it
		/// with a new DataSet.
		/// </summary>
		DataSet dtsCourseSubjects;
		private SqlDataAdapter odaCourseSubjects = new SqlDataAdapter();

		/// <summary>
		/// The grid's data source and the object SearchFilter applies its RowFilter to.
		/// txtCourseCode and txtPrimkey are bound to it, so they follow the grid's current row.
		/// </summary>
		DataView dvCourseSubjects;

		/// <summary>
		/// Opened and closed inside ExtractCourseSubjects for each load.
		/// </summary>
		SqlConnection mySqlConnection;

		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage6;
		internal System.Windows.Forms.Button btnFilterCourseCode;
		internal System.Windows.Forms.TextBox txtSearchCrseCode;
		internal System.Windows.Forms.TabPage TabPage7;
		internal System.Windows.Forms.TextBox txtSearchCrseDescript;
		internal System.Windows.Forms.TabPage TabPage3;
		internal System.Windows.Forms.TextBox txtSearchSubjCode;
		internal System.Windows.Forms.TextBox TextBox37;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.TextBox txtSearchSubjLev;
		internal System.Windows.Forms.TabPage TabPage5;
		internal System.Windows.Forms.TextBox txtSearchSubjDescript;
		internal System.Windows.Forms.TabPage TabPage8;
		internal System.Windows.Forms.ComboBox cboCourseType;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.ComboBox cboCourseLevel;
		internal System.Windows.Forms.Button btnEditSubject;
		internal System.Windows.Forms.TextBox txtPrimkey;
		internal System.Windows.Forms.TextBox txtCourseCode;
		private System.Windows.Forms.Panel panel2;
		internal System.Windows.Forms.DataGridView DataGridView1;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components = null;



		public frmCoursesView()
		{
			this.InitializeComponent();
		}


		/// <summary>
		/// Runs once, because the first step disables the timer. InitializeComponent enables it, so
		/// this runs shortly after the form is shown.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;

			// The edit button stays hidden and disabled unless the shared record key equals this
			// fixed value.
			if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "40feab7c-4134-e011-a042-1cc1de6dda6a")
			{
				btnEditSubject.Enabled = true;
				btnEditSubject.Visible = true;
			}
			this.WindowState = FormWindowState.Maximized;

			// Switching to owner draw is what makes TabControl1_DrawItem take effect; before this
			// tick the tabs use the default drawing.
			TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
			foreach (TabPage t in TabControl1.TabPages)
			{
				t.BackColor = System.Drawing.Color.White;
			}
		}


		/// <summary>
		/// Paints one tab header. The selected tab gets a light gray fill and the others a
		/// transparent one. Text is drawn in black, centred, with the top moved down 2 pixels.
		/// </summary>
		private void TabControl1_DrawItem(object sender, DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			TabPage t = TabControl1.TabPages[e.Index];
			Brush b;

			StringFormat sf = new StringFormat();
			RectangleF r = new RectangleF(e.Bounds.X, e.Bounds.Y + 2,
				e.Bounds.Width, e.Bounds.Height - 2);

			sf.Alignment = StringAlignment.Center;

			string s = t.Text;

			if (TabControl1.SelectedIndex == e.Index)
			{
				//  Colour Format when Tab IS selected.
				b = new SolidBrush(System.Drawing.Color.LightGray);
				g.FillRectangle(b, e.Bounds);
				b = new SolidBrush(System.Drawing.Color.Black);
				g.DrawString(s, TabControl1.Font, b, r, sf);
			}
			else
			{
				//  Colour Format when Tab NOT selected.
				b = new SolidBrush(System.Drawing.Color.Transparent);
				g.FillRectangle(b, e.Bounds);
				b = new SolidBrush(System.Drawing.Color.Black);
				g.DrawString(s, TabControl1.Font, b, r, sf);
			}
		}

		/// <summary>
		/// Rebuilds the level list for the chosen type. For example, "NCV" gives 2, 3, 4, "All
		/// Levels" and a blank entry. A type not listed here, such as the blank type, gets only the
		/// last two entries.
		/// </summary>
		private void cboCourseType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			cboCourseLevel.Items.Clear();

			if (cboCourseType.Text == "Nated-Engineering")
			{
				cboCourseLevel.Items.Add("1");
				cboCourseLevel.Items.Add("2");
				cboCourseLevel.Items.Add("3");
				cboCourseLevel.Items.Add("4");
				cboCourseLevel.Items.Add("5");
				cboCourseLevel.Items.Add("6");
			}
			else if (cboCourseType.Text == "Nated-Business")
			{
				cboCourseLevel.Items.Add("4");
				cboCourseLevel.Items.Add("5");
				cboCourseLevel.Items.Add("6");
			}
			else if (cboCourseType.Text == "NCV")
			{
				cboCourseLevel.Items.Add("2");
				cboCourseLevel.Items.Add("3");
				cboCourseLevel.Items.Add("4");
			}
			else if (cboCourseType.Text == "Skills")
			{
				cboCourseLevel.Items.Add("2");
				cboCourseLevel.Items.Add("3");
				cboCourseLevel.Items.Add("4");
				cboCourseLevel.Items.Add("5");
			}
			else if (cboCourseType.Text == "Unit Standards")
			{
				cboCourseLevel.Items.Add("2");
				cboCourseLevel.Items.Add("3");
				cboCourseLevel.Items.Add("4");
				cboCourseLevel.Items.Add("5");
			}
			cboCourseLevel.Items.Add("All Levels");
			// The blank entry lets a level be cleared; cboCourseLevel_SelectedIndexChanged ignores
			// it and loads nothing.
			cboCourseLevel.Items.Add("");
			cboCourseLevel.Enabled = true;
		}

		private void cboCourseLevel_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// A blank level skips the load, so the grid keeps its previous rows.
			if (cboCourseLevel.Text != "")
			{
				this.ExtractCourseSubjects();
				this.FormatDataGrid1();
			}
		}

		/// <summary>
		/// Queries the course-subject rows for the selected type and level, fills a new DataSet,
		/// and binds the grid and the two key text boxes to a read-only DataView over it.
		/// </summary>
		private void ExtractCourseSubjects()
		{
			string strSql = "";

			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

			mySqlConnection.Open();

			dtsCourseSubjects = new DataSet();

			string m_strCheck = "";

			// "All Levels" filters on the type alone; any other level also adds the CourseLevel
			// condition.
			if (cboCourseLevel.Text == "All Levels")
			{
				m_strCheck = "AND CourseType = @CourseType ";
			}
			else
			{
				m_strCheck =
				"    AND CourseType = @CourseType" +
				"    AND CourseLevel = @CourseLevel  "
				;
			}

			// Rows whose SubjectExpireDate is before the server date held in clsProgramVariables
			// are left out. The database name is built from a configured prefix, so the catalogue
			// name varies by setup.
			strSql =
				"SELECT CourseType ,CourseCode ,CourseDescription" +
				"                                                    ,CourseLevel ,SubjectsRequiredForCertification" +
				"                                                    ,SubjectCode" +
				"                                            ,SubjectDescription ,SubjectLevel ,ShortDescription" +
				"                                                    ,CompulsarySubject" +
				"                                 ,SubjectType" +
				"                                   ,SubjectExpireDate ,SubjectPassMark,SubjectCondoneMark" +
				"                                   ,Assesment1Description ,Assesment1Weight ,Assesment2Description ,Assesment2Weight" +
				"                                      ,Assesment3Description ,Assesment3Weight ,Assesment4Description ,Assesment4Weight" +
				"                                      ,Assesment5Description ,Assesment5Weight ,Assesment6Description ,Assesment6Weight" +
				"                                      ,Assesment7Description ,Assesment7Weight ,Assesment8Description ,Assesment8Weight" +
				"                                      ,YearMarkDescription ,YearMarkWeight ,IsatMarkDescription  ,IsatMarkWeight" +
				"                                    ,SubjectCondoneMark ,SubjectPassMark" +
				"                                    ,FteCredits, UnitStandardCredits, UnitStandardHours, UnitStandardDays" +
				"                                    ,SaqaQualificationID, SaqaUnitStandard, SaqaLearnershipID" +
				"                                              ,DhetYearmarkPaperCode ,DhetYearmarkPaperNo ,DhetIsatPaperCode ,DhetIsatPaperNo" +

				//++++++++ add entry values

				"                        ,CourseEntryRequirement" +
				"                        ,SubjectEntryRequirement1 ,SubjectEntryRequirement2" +
				"                        ,SubjectEntryRequirement3 ,SubjectEntryRequirement4" +
				"                        ,SubjectEntryRequirement5 ,SubjectEntryRequirement6" +

				"                                    ,Primkey ,RefIdCourseSubj" +
				"                                       " +
				"  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
				"    WHERE SubjectExpireDate >= @SubjectExpireDate  " + m_strCheck;

			SqlCommand myselectCommand = new SqlCommand();

			myselectCommand.CommandText = strSql;

			myselectCommand.Connection = mySqlConnection;

			myselectCommand.CommandType = CommandType.Text;

			this.odaCourseSubjects.SelectCommand = myselectCommand;

			myselectCommand.Parameters.Add("@SubjectExpireDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
			myselectCommand.Parameters.AddWithValue("@CourseType", cboCourseType.Text);
			// @CourseLevel is added only when the SQL text refers to it, matching the choice made
			// above.
			if (cboCourseLevel.Text != "All Levels")
			{
				myselectCommand.Parameters.AddWithValue("@CourseLevel", cboCourseLevel.Text);
			}

			// Fill creates the "CourseSubjects" table in the new DataSet from the query's columns.
			odaCourseSubjects.Fill(dtsCourseSubjects, "CourseSubjects");

			mySqlConnection.Close();

			dvCourseSubjects = new DataView();

			dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

			DataGridView1.DataSource = dvCourseSubjects;

			this.dvCourseSubjects.Table = this.dtsCourseSubjects.Tables["CourseSubjects"];

			// The view is read-only, so grid edits cannot change the loaded rows.
			dvCourseSubjects.AllowDelete = false;
			dvCourseSubjects.AllowEdit = false;
			dvCourseSubjects.AllowNew = false;

			try
			{
				// Clearing first lets this run on every reload. Adding a second "Text" binding to
				// the same box would otherwise throw.
				this.txtCourseCode.DataBindings.Clear();
				this.txtCourseCode.DataBindings.Add("Text", this.dvCourseSubjects, "CourseCode");
			}
			catch (Exception err)
			{ string strErrMsg = err.Message; }

			try
			{
				this.txtPrimkey.DataBindings.Clear();
				this.txtPrimkey.DataBindings.Add("Text", this.dvCourseSubjects, "Primkey");
			}
			catch (Exception err)
			{ string strErrMsg = err.Message; }


		}

		/// <summary>
		/// Sets grid behaviour and colours after each load. Ordinary rows are light yellow,
		/// alternating rows light cyan, and the selected row pink.
		/// </summary>
		private void FormatDataGrid1()
		{
			DataGridView1.AllowUserToDeleteRows = true;
			DataGridView1.AllowUserToResizeRows = true;
			DataGridView1.AllowUserToResizeColumns = true;
			DataGridView1.AllowUserToOrderColumns = true;
			DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

			DataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightPink;
			DataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
			DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			DataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
			DataGridView1.RowsDefaultCellStyle.ForeColor = System.Drawing.Color.Black;

			DataGridView1.RowTemplate.Height = 22;
			DataGridView1.RowTemplate.MinimumHeight = 15;
		}

		/// <summary>
		/// Copies the current row's course code into the search box, whose TextChanged event then
		/// runs SearchFilter.
		/// </summary>
		private void btnFilterCourseCode_Click(System.Object sender, System.EventArgs e)
		{
			this.txtSearchCrseCode.Text = this.txtCourseCode.Text;
		}

		private void TabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// The "Clear" tab acts as a command. It empties the search boxes, each of which
			// re-runs SearchFilter through TextChanged, and then returns to the first tab.
			if (TabControl1.SelectedTab.Text == "Clear")
			{
				// The course-code box is left as it is when it is read-only.
				if (txtSearchCrseCode.ReadOnly == false)
				{ txtSearchCrseCode.Text = ""; }

				txtSearchSubjDescript.Text = "";
				txtSearchSubjLev.Text = "";
				txtSearchSubjCode.Text = "";
				txtSearchCrseDescript.Text = "";

				TabControl1.SelectedIndex = 0;
			}
		}

		private void txtSearchCrseCode_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.SearchFilter();
		}

		private void txtSearchCrseDescript_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.SearchFilter();
		}

		private void txtSearchSubjCode_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.SearchFilter();
		}

		private void txtSearchSubjLev_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.SearchFilter();
		}

		private void txtSearchSubjDescript_TextChanged(System.Object sender, System.EventArgs e)
		{
			this.SearchFilter();
		}

		/// <summary>
		/// Makes user text literal inside a DataView LIKE pattern. Wildcards * and % and the
		/// brackets are wrapped in brackets, and a single quote is doubled to fit the quoted
		/// literal. For example, "A*B" becomes "A[*]B" and "O'Neil" becomes "O''Neil".
		/// </summary>
		private static string EscapeLikeValue(string strValue)
		{
			string strEscaped = "";
			foreach (char c in strValue)
			{
				if (c == '*' || c == '%' || c == '[' || c == ']')
				{ strEscaped += "[" + c + "]"; }
				else if (c == '\'')
				{ strEscaped += "''"; }
				else
				{ strEscaped += c; }
			}
			return strEscaped;
		}

		/// <summary>
		/// Builds one RowFilter from every non-empty search box, joined with AND, and applies it to
		/// the loaded view. An empty box adds only a space. Any exception, for example from an
		/// unreadable filter, is shown in a message box.
		/// </summary>
		private void SearchFilter()
		{
			try
			{
				string strSrchCrseCode = "";
				if (txtSearchCrseCode.Text != "")
				{
					// Surrounding the value with * makes it a contains match. For example, "N4"
					// gives CourseCode Like '*N4*'.
					strSrchCrseCode = " And CourseCode  Like '*" + EscapeLikeValue(this.txtSearchCrseCode.Text) + "*'  ";
				}
				else
				{ strSrchCrseCode = " "; }

				string strSrchCrseDescript = "";
				if (this.txtSearchCrseDescript.Text != "")
				{
					strSrchCrseDescript = " AND CourseDescription Like '*" + EscapeLikeValue(this.txtSearchCrseDescript.Text) + "*'  ";
				}
				else
				{ strSrchCrseDescript = " "; }

				string strSrchSubjCode = "";
				if (this.txtSearchSubjCode.Text != "")
				{
					strSrchSubjCode = " AND SubjectCode  Like '*" + EscapeLikeValue(this.txtSearchSubjCode.Text) + "*'  ";
				}
				else
				{ strSrchSubjCode = " "; }

				string strSrchSubjDescript = "";
				if (this.txtSearchSubjDescript.Text != "")
				{
					strSrchSubjDescript = " AND SubjectDescription  Like '*" + EscapeLikeValue(this.txtSearchSubjDescript.Text) + "*'  ";
				}
				else
				{ strSrchSubjDescript = " "; }

				string strSrchSubjLev = "";
				if (this.txtSearchSubjLev.Text != "")
				{
					// The level text goes in unquoted, so it is compared as a value, not matched
					// as a pattern.
					strSrchSubjLev = " AND  SubjectLevel  = " + this.txtSearchSubjLev.Text + " ";
				}
				else
				{ strSrchSubjLev = " "; }

				// ============ overall filter for the gridview
				string strGridviewDataFilter =
					" CourseCode <> 'XxXxXxX'   " +
					strSrchCrseCode +
					strSrchCrseDescript +
					strSrchSubjCode +
					strSrchSubjDescript +
					strSrchSubjLev
				;

				// The base clause gives the expression a first term, so every optional clause can
				// begin with AND.
				this.dvCourseSubjects.Table = this.dtsCourseSubjects.Tables["CourseSubjects"];
				dvCourseSubjects.AllowDelete = false;
				dvCourseSubjects.AllowEdit = false;
				dvCourseSubjects.AllowNew = false;

				// For example, with course code "N4" and level "3", the filter becomes CourseCode
				// <> 'XxXxXxX' And CourseCode Like '*N4*' AND SubjectLevel = 3.
				this.dvCourseSubjects.RowFilter = strGridviewDataFilter;
				this.dvCourseSubjects.RowStateFilter = DataViewRowState.CurrentRows;

			}
			catch (System.Exception excep)
			{
				MessageBox.Show(excep.Message, excep.GetType().ToString());
			}
		}

		/// <summary>
		/// Passes the bound row's Primkey to frmCoursesEdit through the shared clsProgramVariables
		/// field and opens that form modally.
		/// </summary>
		private void btnEditSubject_Click(object sender, System.EventArgs e)
		{
			// A GUID in its usual text form is 36 characters, so an empty or short key is rejected
			// here before the Guid constructor can throw on it.
			if (txtPrimkey.Text.Length < 30)
			{
				MessageBox.Show("", "No Subject Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			clsProgramVariables.guidDataRecordPrimkey = new Guid(this.txtPrimkey.Text);

			Form CourseSubjectEdit = new frmCoursesEdit();
			CourseSubjectEdit.ShowDialog();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}



		/// <summary>
		/// Builds the layout and wires every event handler used above. Enabling timer1 here is what
		/// starts the one-time setup in timer1_Tick.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage6 = new System.Windows.Forms.TabPage();
			this.btnFilterCourseCode = new System.Windows.Forms.Button();
			this.txtSearchCrseCode = new System.Windows.Forms.TextBox();
			this.TabPage7 = new System.Windows.Forms.TabPage();
			this.txtSearchCrseDescript = new System.Windows.Forms.TextBox();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.txtSearchSubjCode = new System.Windows.Forms.TextBox();
			this.TextBox37 = new System.Windows.Forms.TextBox();
			this.TabPage4 = new System.Windows.Forms.TabPage();
			this.txtSearchSubjLev = new System.Windows.Forms.TextBox();
			this.TabPage5 = new System.Windows.Forms.TabPage();
			this.txtSearchSubjDescript = new System.Windows.Forms.TextBox();
			this.TabPage8 = new System.Windows.Forms.TabPage();
			this.cboCourseType = new System.Windows.Forms.ComboBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.cboCourseLevel = new System.Windows.Forms.ComboBox();
			this.btnEditSubject = new System.Windows.Forms.Button();
			this.txtPrimkey = new System.Windows.Forms.TextBox();
			this.txtCourseCode = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.Panel1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage6.SuspendLayout();
			this.TabPage7.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.TabPage5.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.TabControl1);
			this.Panel1.Controls.Add(this.cboCourseType);
			this.Panel1.Controls.Add(this.Label8);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Controls.Add(this.cboCourseLevel);
			this.Panel1.Controls.Add(this.btnEditSubject);
			this.Panel1.Controls.Add(this.txtPrimkey);
			this.Panel1.Controls.Add(this.txtCourseCode);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(950, 79);
			this.Panel1.TabIndex = 1;
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.TabPage6);
			this.TabControl1.Controls.Add(this.TabPage7);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Controls.Add(this.TabPage5);
			this.TabControl1.Controls.Add(this.TabPage8);
			this.TabControl1.Location = new System.Drawing.Point(262, 14);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(430, 49);
			this.TabControl1.TabIndex = 107;
			this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
			this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
			// 
			// TabPage6
			// 
			this.TabPage6.Controls.Add(this.btnFilterCourseCode);
			this.TabPage6.Controls.Add(this.txtSearchCrseCode);
			this.TabPage6.Location = new System.Drawing.Point(4, 22);
			this.TabPage6.Name = "TabPage6";
			this.TabPage6.Size = new System.Drawing.Size(422, 23);
			this.TabPage6.TabIndex = 5;
			this.TabPage6.Text = "Course Code";
			this.TabPage6.UseVisualStyleBackColor = true;
			// 
			// btnFilterCourseCode
			// 
			this.btnFilterCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.btnFilterCourseCode.Location = new System.Drawing.Point(235, 0);
			this.btnFilterCourseCode.Name = "btnFilterCourseCode";
			this.btnFilterCourseCode.Size = new System.Drawing.Size(184, 22);
			this.btnFilterCourseCode.TabIndex = 4;
			this.btnFilterCourseCode.Text = "Filter on Course Code";
			this.btnFilterCourseCode.UseVisualStyleBackColor = false;
			this.btnFilterCourseCode.Click += new System.EventHandler(this.btnFilterCourseCode_Click);
			// 
			// txtSearchCrseCode
			// 
			this.txtSearchCrseCode.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtSearchCrseCode.Location = new System.Drawing.Point(0, 0);
			this.txtSearchCrseCode.Multiline = true;
			this.txtSearchCrseCode.Name = "txtSearchCrseCode";
			this.txtSearchCrseCode.Size = new System.Drawing.Size(236, 23);
			this.txtSearchCrseCode.TabIndex = 3;
			this.txtSearchCrseCode.TextChanged += new System.EventHandler(this.txtSearchCrseCode_TextChanged);
			// 
			// TabPage7
			// 
			this.TabPage7.Controls.Add(this.txtSearchCrseDescript);
			this.TabPage7.Location = new System.Drawing.Point(4, 22);
			this.TabPage7.Name = "TabPage7";
			this.TabPage7.Size = new System.Drawing.Size(422, 23);
			this.TabPage7.TabIndex = 6;
			this.TabPage7.Text = "Course";
			this.TabPage7.UseVisualStyleBackColor = true;
			// 
			// txtSearchCrseDescript
			// 
			this.txtSearchCrseDescript.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchCrseDescript.Location = new System.Drawing.Point(0, 0);
			this.txtSearchCrseDescript.Multiline = true;
			this.txtSearchCrseDescript.Name = "txtSearchCrseDescript";
			this.txtSearchCrseDescript.Size = new System.Drawing.Size(422, 23);
			this.txtSearchCrseDescript.TabIndex = 2;
			this.txtSearchCrseDescript.TextChanged += new System.EventHandler(this.txtSearchCrseDescript_TextChanged);
			// 
			// TabPage3
			// 
			this.TabPage3.Controls.Add(this.txtSearchSubjCode);
			this.TabPage3.Controls.Add(this.TextBox37);
			this.TabPage3.Location = new System.Drawing.Point(4, 22);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Size = new System.Drawing.Size(422, 23);
			this.TabPage3.TabIndex = 2;
			this.TabPage3.Text = "Subject Code";
			this.TabPage3.UseVisualStyleBackColor = true;
			// 
			// txtSearchSubjCode
			// 
			this.txtSearchSubjCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchSubjCode.Location = new System.Drawing.Point(0, 0);
			this.txtSearchSubjCode.Multiline = true;
			this.txtSearchSubjCode.Name = "txtSearchSubjCode";
			this.txtSearchSubjCode.Size = new System.Drawing.Size(422, 23);
			this.txtSearchSubjCode.TabIndex = 2;
			this.txtSearchSubjCode.TextChanged += new System.EventHandler(this.txtSearchSubjCode_TextChanged);
			// 
			// TextBox37
			// 
			this.TextBox37.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBox37.Location = new System.Drawing.Point(0, 0);
			this.TextBox37.Multiline = true;
			this.TextBox37.Name = "TextBox37";
			this.TextBox37.Size = new System.Drawing.Size(422, 23);
			this.TextBox37.TabIndex = 1;
			// 
			// TabPage4
			// 
			this.TabPage4.Controls.Add(this.txtSearchSubjLev);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(422, 23);
			this.TabPage4.TabIndex = 3;
			this.TabPage4.Text = "Subj Level";
			this.TabPage4.UseVisualStyleBackColor = true;
			// 
			// txtSearchSubjLev
			// 
			this.txtSearchSubjLev.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchSubjLev.Location = new System.Drawing.Point(0, 0);
			this.txtSearchSubjLev.Multiline = true;
			this.txtSearchSubjLev.Name = "txtSearchSubjLev";
			this.txtSearchSubjLev.Size = new System.Drawing.Size(422, 23);
			this.txtSearchSubjLev.TabIndex = 1;
			this.txtSearchSubjLev.TextChanged += new System.EventHandler(this.txtSearchSubjLev_TextChanged);
			// 
			// TabPage5
			// 
			this.TabPage5.Controls.Add(this.txtSearchSubjDescript);
			this.TabPage5.Location = new System.Drawing.Point(4, 22);
			this.TabPage5.Name = "TabPage5";
			this.TabPage5.Size = new System.Drawing.Size(422, 23);
			this.TabPage5.TabIndex = 4;
			this.TabPage5.Text = "Subject";
			this.TabPage5.UseVisualStyleBackColor = true;
			// 
			// txtSearchSubjDescript
			// 
			this.txtSearchSubjDescript.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchSubjDescript.Location = new System.Drawing.Point(0, 0);
			this.txtSearchSubjDescript.Multiline = true;
			this.txtSearchSubjDescript.Name = "txtSearchSubjDescript";
			this.txtSearchSubjDescript.Size = new System.Drawing.Size(422, 23);
			this.txtSearchSubjDescript.TabIndex = 1;
			this.txtSearchSubjDescript.TextChanged += new System.EventHandler(this.txtSearchSubjDescript_TextChanged);
			// 
			// TabPage8
			// 
			this.TabPage8.Location = new System.Drawing.Point(4, 22);
			this.TabPage8.Name = "TabPage8";
			this.TabPage8.Size = new System.Drawing.Size(422, 23);
			this.TabPage8.TabIndex = 7;
			this.TabPage8.Text = "Clear";
			this.TabPage8.UseVisualStyleBackColor = true;
			// 
			// cboCourseType
			// 
			this.cboCourseType.FormattingEnabled = true;
			this.cboCourseType.Items.AddRange(new object[] {
            "",
            "Nated-Business",
            "Nated-Engineering",
            "NCV",
            "Skills",
            "Unit Standards"});
			this.cboCourseType.Location = new System.Drawing.Point(93, 12);
			this.cboCourseType.Name = "cboCourseType";
			this.cboCourseType.Size = new System.Drawing.Size(112, 21);
			this.cboCourseType.TabIndex = 113;
			this.cboCourseType.SelectedIndexChanged += new System.EventHandler(this.cboCourseType_SelectedIndexChanged);
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(11, 14);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(74, 16);
			this.Label8.TabIndex = 114;
			this.Label8.Text = "Course Type";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(11, 43);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(74, 16);
			this.Label4.TabIndex = 112;
			this.Label4.Text = "Course Level";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCourseLevel
			// 
			this.cboCourseLevel.Enabled = false;
			this.cboCourseLevel.FormattingEnabled = true;
			this.cboCourseLevel.Location = new System.Drawing.Point(93, 41);
			this.cboCourseLevel.Name = "cboCourseLevel";
			this.cboCourseLevel.Size = new System.Drawing.Size(53, 21);
			this.cboCourseLevel.TabIndex = 111;
			this.cboCourseLevel.SelectedIndexChanged += new System.EventHandler(this.cboCourseLevel_SelectedIndexChanged);
			// 
			// btnEditSubject
			// 
			this.btnEditSubject.BackColor = System.Drawing.Color.Cyan;
			this.btnEditSubject.Enabled = false;
			this.btnEditSubject.Location = new System.Drawing.Point(793, 26);
			this.btnEditSubject.Name = "btnEditSubject";
			this.btnEditSubject.Size = new System.Drawing.Size(130, 47);
			this.btnEditSubject.TabIndex = 110;
			this.btnEditSubject.Text = "Edit Subject";
			this.btnEditSubject.UseVisualStyleBackColor = false;
			this.btnEditSubject.Visible = false;
			this.btnEditSubject.Click += new System.EventHandler(this.btnEditSubject_Click);
			// 
			// txtPrimkey
			// 
			this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtPrimkey.Location = new System.Drawing.Point(335, 36);
			this.txtPrimkey.MaxLength = 8;
			this.txtPrimkey.Name = "txtPrimkey";
			this.txtPrimkey.ReadOnly = true;
			this.txtPrimkey.Size = new System.Drawing.Size(39, 20);
			this.txtPrimkey.TabIndex = 109;
			// 
			// txtCourseCode
			// 
			this.txtCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseCode.Location = new System.Drawing.Point(380, 36);
			this.txtCourseCode.MaxLength = 8;
			this.txtCourseCode.Name = "txtCourseCode";
			this.txtCourseCode.ReadOnly = true;
			this.txtCourseCode.Size = new System.Drawing.Size(34, 20);
			this.txtCourseCode.TabIndex = 108;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.DataGridView1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 79);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(950, 491);
			this.panel2.TabIndex = 2;
			// 
			// DataGridView1
			// 
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridView1.Location = new System.Drawing.Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(950, 491);
			this.DataGridView1.TabIndex = 2;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmCoursesView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(950, 570);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Panel1);
			this.Name = "frmCoursesView";
			this.Text = "frmCoursesView";
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			this.TabPage6.ResumeLayout(false);
			this.TabPage6.PerformLayout();
			this.TabPage7.ResumeLayout(false);
			this.TabPage7.PerformLayout();
			this.TabPage3.ResumeLayout(false);
			this.TabPage3.PerformLayout();
			this.TabPage4.ResumeLayout(false);
			this.TabPage4.PerformLayout();
			this.TabPage5.ResumeLayout(false);
			this.TabPage5.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
