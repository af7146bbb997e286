/*
 * A read-only browser for class groups on the user's campus. Picking a course type, then a course
 * level, then a registration year, then an exam month unlocks each next box in turn. The exam
 * month choice loads the matching class groups from SQL Server into a DataSet. A shared DataView
 * feeds both the grid and the yellow detail text boxes, so they follow the same current row. The
 * search tabs narrow that view in memory without querying again. A one-shot timer enables the Edit
 * and Restore buttons for one record key, and those actions write through other forms or a direct
 * UPDATE.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace TalsaZo
{
	public class frmClassGroupsView : Form
	{
		
		/// <summary>
		/// Holds the last query result in table "CourseSubjects". ExtractCourseSubjects replaces it
		/// on every load, and SearchFilter reads it, so SearchFilter fails until a load has run.
		/// </summary>
		DataSet dtsCourseSubjects;
		/// <summary>
		/// The view the grid and every detail text box bind to. Its RowFilter and Sort are set only
		/// by SearchFilter.
		/// </summary>
		DataView dvCourseSubjects;
		
		/// <summary>
		/// Reassigned to a new connection on each ExtractCourseSubjects or
		/// SyncStudentSubjPeriodWithClassGroupPeriod call, and closed at the end of that call.
		/// </summary>
		private SqlConnection mySqlConnection;
		/// <summary>
		/// One adapter for the form's lifetime. Its SelectCommand is replaced with a freshly built
		/// command on each load.
		/// </summary>
		private SqlDataAdapter odaCourseSubjects = new SqlDataAdapter();
		
		#region Windows Form Designer generated code
		
		public frmClassGroupsView()
		{
			InitializeComponent();
		}

        #region Fields
        internal Panel Panel1;
		internal Label Label13;
		internal Label Label12;
		internal Label Label11;
		internal Label Label10;
		internal Label Label9;
		internal TextBox txtCapacity;
		internal TextBox txtVenue;
		internal TextBox txtLecturer;
		internal TextBox txtPeriod;
		internal TabControl TabControl1;
		internal TabPage TabPage1;
		internal TextBox txtSearchClassGroup;
		internal TabPage TabPage6;
		internal Button btnFilterCourseCode;
		internal TextBox txtSearchCrseCode;
		internal TabPage TabPage7;
		internal TextBox txtSearchCrseDescript;
		internal TabPage TabPage3;
		internal TextBox txtSearchSubjCode;
		internal TextBox TextBox37;
		internal TabPage TabPage4;
		internal TextBox txtSearchSubjLev;
		internal TabPage TabPage5;
		internal TextBox txtSearchSubjDescript;
		internal TabPage TabPage8;
		internal TextBox txtSubjectLevel;
		internal TextBox txtCourseLevel;
		internal Label Label7;
		internal TextBox txtClassGroup;
		internal TextBox txtSubjectDescription;
		internal TextBox txtCourseDescription;
		internal Label Label6;
		internal TextBox txtSubjectCode;
		internal Label Label5;
		internal Label Label3;
		internal TextBox txtCampusCode;
		internal ComboBox cboRegistrationYear;
		internal Label Label1;
		internal Label Label2;
		internal ComboBox cboExamMonth;
		internal Button btnEditClassGroup;
		internal TextBox txtPrimkey;
		internal TextBox txtCourseCode;
		internal ComboBox cboCourseType;
		internal Label Label8;
		internal Label Label4;
		internal ComboBox cboCourseLevel;
		private Panel panel2;
		internal DataGridView DataGridView1;
		internal Timer Timer1;
		private Button btnRestoreStudentsToOriginalGroup;
		#endregion

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnRestoreStudentsToOriginalGroup = new System.Windows.Forms.Button();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtCapacity = new System.Windows.Forms.TextBox();
			this.txtVenue = new System.Windows.Forms.TextBox();
			this.txtLecturer = new System.Windows.Forms.TextBox();
			this.txtPeriod = new System.Windows.Forms.TextBox();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.txtSearchClassGroup = new System.Windows.Forms.TextBox();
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
			this.txtSubjectLevel = new System.Windows.Forms.TextBox();
			this.txtCourseLevel = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtClassGroup = new System.Windows.Forms.TextBox();
			this.txtSubjectDescription = new System.Windows.Forms.TextBox();
			this.txtCourseDescription = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtSubjectCode = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtCampusCode = new System.Windows.Forms.TextBox();
			this.cboRegistrationYear = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.btnEditClassGroup = new System.Windows.Forms.Button();
			this.txtPrimkey = new System.Windows.Forms.TextBox();
			this.txtCourseCode = new System.Windows.Forms.TextBox();
			this.cboCourseType = new System.Windows.Forms.ComboBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.cboCourseLevel = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Panel1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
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
			this.Panel1.Controls.Add(this.btnRestoreStudentsToOriginalGroup);
			this.Panel1.Controls.Add(this.Label13);
			this.Panel1.Controls.Add(this.Label12);
			this.Panel1.Controls.Add(this.Label11);
			this.Panel1.Controls.Add(this.Label10);
			this.Panel1.Controls.Add(this.Label9);
			this.Panel1.Controls.Add(this.txtCapacity);
			this.Panel1.Controls.Add(this.txtVenue);
			this.Panel1.Controls.Add(this.txtLecturer);
			this.Panel1.Controls.Add(this.txtPeriod);
			this.Panel1.Controls.Add(this.TabControl1);
			this.Panel1.Controls.Add(this.txtSubjectLevel);
			this.Panel1.Controls.Add(this.txtCourseLevel);
			this.Panel1.Controls.Add(this.Label7);
			this.Panel1.Controls.Add(this.txtClassGroup);
			this.Panel1.Controls.Add(this.txtSubjectDescription);
			this.Panel1.Controls.Add(this.txtCourseDescription);
			this.Panel1.Controls.Add(this.Label6);
			this.Panel1.Controls.Add(this.txtSubjectCode);
			this.Panel1.Controls.Add(this.Label5);
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Controls.Add(this.txtCampusCode);
			this.Panel1.Controls.Add(this.cboRegistrationYear);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.cboExamMonth);
			this.Panel1.Controls.Add(this.btnEditClassGroup);
			this.Panel1.Controls.Add(this.txtPrimkey);
			this.Panel1.Controls.Add(this.txtCourseCode);
			this.Panel1.Controls.Add(this.cboCourseType);
			this.Panel1.Controls.Add(this.Label8);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Controls.Add(this.cboCourseLevel);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(1080, 147);
			this.Panel1.TabIndex = 1;
			// 
			// btnRestoreStudentsToOriginalGroup
			// 
			this.btnRestoreStudentsToOriginalGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.btnRestoreStudentsToOriginalGroup.Location = new System.Drawing.Point(929, 10);
			this.btnRestoreStudentsToOriginalGroup.Name = "btnRestoreStudentsToOriginalGroup";
			this.btnRestoreStudentsToOriginalGroup.Size = new System.Drawing.Size(116, 39);
			this.btnRestoreStudentsToOriginalGroup.TabIndex = 146;
			this.btnRestoreStudentsToOriginalGroup.Text = "Restore Students To Original Group";
			this.btnRestoreStudentsToOriginalGroup.UseVisualStyleBackColor = false;
			this.btnRestoreStudentsToOriginalGroup.Visible = false;
			this.btnRestoreStudentsToOriginalGroup.Click += new System.EventHandler(this.btnRestoreStudentsToOriginalGroup_Click);
			// 
			// Label13
			// 
			this.Label13.Location = new System.Drawing.Point(171, 68);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(256, 16);
			this.Label13.TabIndex = 145;
			this.Label13.Text = "(All includes exam and master groups)";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(826, 66);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(52, 16);
			this.Label12.TabIndex = 144;
			this.Label12.Text = "Capacity";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label11
			// 
			this.Label11.Location = new System.Drawing.Point(422, 66);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(52, 16);
			this.Label11.TabIndex = 143;
			this.Label11.Text = "Venue";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(726, 66);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(52, 16);
			this.Label10.TabIndex = 142;
			this.Label10.Text = "Period";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(588, 66);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(60, 16);
			this.Label9.TabIndex = 141;
			this.Label9.Text = "Lecturer";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCapacity
			// 
			this.txtCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCapacity.Location = new System.Drawing.Point(884, 64);
			this.txtCapacity.MaxLength = 8;
			this.txtCapacity.Name = "txtCapacity";
			this.txtCapacity.ReadOnly = true;
			this.txtCapacity.Size = new System.Drawing.Size(39, 20);
			this.txtCapacity.TabIndex = 140;
			// 
			// txtVenue
			// 
			this.txtVenue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtVenue.Location = new System.Drawing.Point(480, 64);
			this.txtVenue.MaxLength = 8;
			this.txtVenue.Name = "txtVenue";
			this.txtVenue.ReadOnly = true;
			this.txtVenue.Size = new System.Drawing.Size(102, 20);
			this.txtVenue.TabIndex = 139;
			// 
			// txtLecturer
			// 
			this.txtLecturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtLecturer.Location = new System.Drawing.Point(654, 64);
			this.txtLecturer.MaxLength = 8;
			this.txtLecturer.Name = "txtLecturer";
			this.txtLecturer.ReadOnly = true;
			this.txtLecturer.Size = new System.Drawing.Size(66, 20);
			this.txtLecturer.TabIndex = 138;
			// 
			// txtPeriod
			// 
			this.txtPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtPeriod.Location = new System.Drawing.Point(784, 64);
			this.txtPeriod.MaxLength = 8;
			this.txtPeriod.Name = "txtPeriod";
			this.txtPeriod.ReadOnly = true;
			this.txtPeriod.Size = new System.Drawing.Size(36, 20);
			this.txtPeriod.TabIndex = 137;
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage6);
			this.TabControl1.Controls.Add(this.TabPage7);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Controls.Add(this.TabPage5);
			this.TabControl1.Controls.Add(this.TabPage8);
			this.TabControl1.Location = new System.Drawing.Point(354, 92);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(424, 49);
			this.TabControl1.TabIndex = 108;
			this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
			this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
			// 
			// TabPage1
			// 
			this.TabPage1.Controls.Add(this.txtSearchClassGroup);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Size = new System.Drawing.Size(416, 23);
			this.TabPage1.TabIndex = 8;
			this.TabPage1.Text = "ClassGroup";
			this.TabPage1.UseVisualStyleBackColor = true;
			// 
			// txtSearchClassGroup
			// 
			this.txtSearchClassGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSearchClassGroup.Location = new System.Drawing.Point(0, 0);
			this.txtSearchClassGroup.Multiline = true;
			this.txtSearchClassGroup.Name = "txtSearchClassGroup";
			this.txtSearchClassGroup.Size = new System.Drawing.Size(416, 23);
			this.txtSearchClassGroup.TabIndex = 3;
			this.txtSearchClassGroup.TextChanged += new System.EventHandler(this.txtSearchClassGroup_TextChanged);
			// 
			// TabPage6
			// 
			this.TabPage6.Controls.Add(this.btnFilterCourseCode);
			this.TabPage6.Controls.Add(this.txtSearchCrseCode);
			this.TabPage6.Location = new System.Drawing.Point(4, 22);
			this.TabPage6.Name = "TabPage6";
			this.TabPage6.Size = new System.Drawing.Size(416, 23);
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
			this.TabPage7.Size = new System.Drawing.Size(416, 23);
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
			this.txtSearchCrseDescript.Size = new System.Drawing.Size(416, 23);
			this.txtSearchCrseDescript.TabIndex = 2;
			this.txtSearchCrseDescript.TextChanged += new System.EventHandler(this.txtSearchCrseDescript_TextChanged);
			// 
			// TabPage3
			// 
			this.TabPage3.Controls.Add(this.txtSearchSubjCode);
			this.TabPage3.Controls.Add(this.TextBox37);
			this.TabPage3.Location = new System.Drawing.Point(4, 22);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Size = new System.Drawing.Size(416, 23);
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
			this.txtSearchSubjCode.Size = new System.Drawing.Size(416, 23);
			this.txtSearchSubjCode.TabIndex = 2;
			this.txtSearchSubjCode.TextChanged += new System.EventHandler(this.txtSearchSubjCode_TextChanged);
			// 
			// TextBox37
			// 
			this.TextBox37.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBox37.Location = new System.Drawing.Point(0, 0);
			this.TextBox37.Multiline = true;
			this.TextBox37.Name = "TextBox37";
			this.TextBox37.Size = new System.Drawing.Size(416, 23);
			this.TextBox37.TabIndex = 1;
			// 
			// TabPage4
			// 
			this.TabPage4.Controls.Add(this.txtSearchSubjLev);
			this.TabPage4.Location = new System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Size = new System.Drawing.Size(416, 23);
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
			this.txtSearchSubjLev.Size = new System.Drawing.Size(416, 23);
			this.txtSearchSubjLev.TabIndex = 1;
			this.txtSearchSubjLev.TextChanged += new System.EventHandler(this.txtSearchSubjLev_TextChanged);
			// 
			// TabPage5
			// 
			this.TabPage5.Controls.Add(this.txtSearchSubjDescript);
			this.TabPage5.Location = new System.Drawing.Point(4, 22);
			this.TabPage5.Name = "TabPage5";
			this.TabPage5.Size = new System.Drawing.Size(416, 23);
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
			this.txtSearchSubjDescript.Size = new System.Drawing.Size(416, 23);
			this.txtSearchSubjDescript.TabIndex = 1;
			this.txtSearchSubjDescript.TextChanged += new System.EventHandler(this.txtSearchSubjDescript_TextChanged);
			// 
			// TabPage8
			// 
			this.TabPage8.Location = new System.Drawing.Point(4, 22);
			this.TabPage8.Name = "TabPage8";
			this.TabPage8.Size = new System.Drawing.Size(416, 23);
			this.TabPage8.TabIndex = 7;
			this.TabPage8.Text = "Clear";
			this.TabPage8.UseVisualStyleBackColor = true;
			// 
			// txtSubjectLevel
			// 
			this.txtSubjectLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtSubjectLevel.Location = new System.Drawing.Point(588, 38);
			this.txtSubjectLevel.MaxLength = 8;
			this.txtSubjectLevel.Name = "txtSubjectLevel";
			this.txtSubjectLevel.ReadOnly = true;
			this.txtSubjectLevel.Size = new System.Drawing.Size(25, 20);
			this.txtSubjectLevel.TabIndex = 136;
			this.txtSubjectLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtCourseLevel
			// 
			this.txtCourseLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseLevel.Location = new System.Drawing.Point(588, 10);
			this.txtCourseLevel.MaxLength = 8;
			this.txtCourseLevel.Name = "txtCourseLevel";
			this.txtCourseLevel.ReadOnly = true;
			this.txtCourseLevel.Size = new System.Drawing.Size(25, 20);
			this.txtCourseLevel.TabIndex = 135;
			this.txtCourseLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(186, 14);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(74, 16);
			this.Label7.TabIndex = 134;
			this.Label7.Text = "Class Group";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtClassGroup
			// 
			this.txtClassGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.txtClassGroup.Location = new System.Drawing.Point(264, 12);
			this.txtClassGroup.MaxLength = 8;
			this.txtClassGroup.Name = "txtClassGroup";
			this.txtClassGroup.ReadOnly = true;
			this.txtClassGroup.Size = new System.Drawing.Size(64, 20);
			this.txtClassGroup.TabIndex = 133;
			// 
			// txtSubjectDescription
			// 
			this.txtSubjectDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtSubjectDescription.Location = new System.Drawing.Point(619, 38);
			this.txtSubjectDescription.MaxLength = 8;
			this.txtSubjectDescription.Name = "txtSubjectDescription";
			this.txtSubjectDescription.ReadOnly = true;
			this.txtSubjectDescription.Size = new System.Drawing.Size(304, 20);
			this.txtSubjectDescription.TabIndex = 132;
			// 
			// txtCourseDescription
			// 
			this.txtCourseDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseDescription.Location = new System.Drawing.Point(619, 10);
			this.txtCourseDescription.MaxLength = 8;
			this.txtCourseDescription.Name = "txtCourseDescription";
			this.txtCourseDescription.ReadOnly = true;
			this.txtCourseDescription.Size = new System.Drawing.Size(304, 20);
			this.txtCourseDescription.TabIndex = 131;
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(400, 40);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(74, 16);
			this.Label6.TabIndex = 130;
			this.Label6.Text = "Subject";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtSubjectCode
			// 
			this.txtSubjectCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtSubjectCode.Location = new System.Drawing.Point(480, 38);
			this.txtSubjectCode.MaxLength = 8;
			this.txtSubjectCode.Name = "txtSubjectCode";
			this.txtSubjectCode.ReadOnly = true;
			this.txtSubjectCode.Size = new System.Drawing.Size(102, 20);
			this.txtSubjectCode.TabIndex = 129;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(400, 12);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(74, 16);
			this.Label5.TabIndex = 128;
			this.Label5.Text = "Course";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(31, 14);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(74, 16);
			this.Label3.TabIndex = 127;
			this.Label3.Text = "Campus";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCampusCode
			// 
			this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCampusCode.Location = new System.Drawing.Point(111, 12);
			this.txtCampusCode.MaxLength = 8;
			this.txtCampusCode.Name = "txtCampusCode";
			this.txtCampusCode.ReadOnly = true;
			this.txtCampusCode.Size = new System.Drawing.Size(39, 20);
			this.txtCampusCode.TabIndex = 126;
			// 
			// cboRegistrationYear
			// 
			this.cboRegistrationYear.Enabled = false;
			this.cboRegistrationYear.FormattingEnabled = true;
			this.cboRegistrationYear.Items.AddRange(new object[] {
            "",
            "Nated-Business",
            "Nated-Engineering",
            "NCV",
            "Skills",
            "Unit Standards"});
			this.cboRegistrationYear.Location = new System.Drawing.Point(111, 93);
			this.cboRegistrationYear.Name = "cboRegistrationYear";
			this.cboRegistrationYear.Size = new System.Drawing.Size(63, 21);
			this.cboRegistrationYear.TabIndex = 124;
			this.cboRegistrationYear.SelectedIndexChanged += new System.EventHandler(this.cboRegistrationYear_SelectedIndexChanged);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(2, 95);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(103, 16);
			this.Label1.TabIndex = 125;
			this.Label1.Text = "Registration Year";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(31, 122);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(74, 16);
			this.Label2.TabIndex = 123;
			this.Label2.Text = "Exam Month";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboExamMonth
			// 
			this.cboExamMonth.Enabled = false;
			this.cboExamMonth.FormattingEnabled = true;
			this.cboExamMonth.Location = new System.Drawing.Point(111, 120);
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(63, 21);
			this.cboExamMonth.TabIndex = 122;
			this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
			// 
			// btnEditClassGroup
			// 
			this.btnEditClassGroup.BackColor = System.Drawing.Color.Cyan;
			this.btnEditClassGroup.Enabled = false;
			this.btnEditClassGroup.Location = new System.Drawing.Point(793, 92);
			this.btnEditClassGroup.Name = "btnEditClassGroup";
			this.btnEditClassGroup.Size = new System.Drawing.Size(130, 47);
			this.btnEditClassGroup.TabIndex = 121;
			this.btnEditClassGroup.Text = "Edit Class Group";
			this.btnEditClassGroup.UseVisualStyleBackColor = false;
			this.btnEditClassGroup.Visible = false;
			this.btnEditClassGroup.Click += new System.EventHandler(this.btnEditClassGroup_Click);
			// 
			// txtPrimkey
			// 
			this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtPrimkey.Location = new System.Drawing.Point(490, 106);
			this.txtPrimkey.MaxLength = 8;
			this.txtPrimkey.Name = "txtPrimkey";
			this.txtPrimkey.ReadOnly = true;
			this.txtPrimkey.Size = new System.Drawing.Size(39, 20);
			this.txtPrimkey.TabIndex = 120;
			// 
			// txtCourseCode
			// 
			this.txtCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.txtCourseCode.Location = new System.Drawing.Point(480, 10);
			this.txtCourseCode.MaxLength = 8;
			this.txtCourseCode.Name = "txtCourseCode";
			this.txtCourseCode.ReadOnly = true;
			this.txtCourseCode.Size = new System.Drawing.Size(102, 20);
			this.txtCourseCode.TabIndex = 119;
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
			this.cboCourseType.Location = new System.Drawing.Point(111, 40);
			this.cboCourseType.Name = "cboCourseType";
			this.cboCourseType.Size = new System.Drawing.Size(112, 21);
			this.cboCourseType.TabIndex = 117;
			this.cboCourseType.SelectedIndexChanged += new System.EventHandler(this.cboCourseType_SelectedIndexChanged);
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(31, 42);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(74, 16);
			this.Label8.TabIndex = 118;
			this.Label8.Text = "Course Type";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(31, 68);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(74, 16);
			this.Label4.TabIndex = 116;
			this.Label4.Text = "Course Level";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCourseLevel
			// 
			this.cboCourseLevel.Enabled = false;
			this.cboCourseLevel.FormattingEnabled = true;
			this.cboCourseLevel.Location = new System.Drawing.Point(111, 66);
			this.cboCourseLevel.Name = "cboCourseLevel";
			this.cboCourseLevel.Size = new System.Drawing.Size(53, 21);
			this.cboCourseLevel.TabIndex = 115;
			this.cboCourseLevel.SelectedIndexChanged += new System.EventHandler(this.cboCourseLevel_SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.DataGridView1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 147);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1080, 436);
			this.panel2.TabIndex = 2;
			// 
			// DataGridView1
			// 
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridView1.Location = new System.Drawing.Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(1080, 436);
			this.DataGridView1.TabIndex = 3;
			// 
			// Timer1
			// 
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// frmClassGroupsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1080, 583);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Panel1);
			this.Name = "frmClassGroupsView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmClassGroupsView";
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage1.PerformLayout();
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
		#endregion
		#region Event Handlers
		
		/// <summary>
		/// Runs once after the form opens, because the timer starts enabled and the first tick
		/// turns it off. It sets the campus box from the user's campus code and switches the tabs
		/// to owner drawing, which starts the DrawItem handler.
		/// </summary>
		void Timer1_Tick(object sender, System.EventArgs e)
		{
			
			 
			this.Timer1.Enabled = false;
			
			// Edit and Restore stay hidden (Edit also disabled) unless the current record key, as a
			// string, matches this fixed value exactly.
			if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "4c33ecac-ddea-e211-93f0-1cc1de6d4e2d")
			{
				btnEditClassGroup.Enabled = true;
				btnEditClassGroup.Visible = true;
				btnRestoreStudentsToOriginalGroup.Visible = true;
			}
			
			
			txtCampusCode.Text = clsProgramVariables.iUserKampusKode.ToString();
			
			//TabControl specifics
			TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
			
			foreach(TabPage TP in this.TabControl1.TabPages)
			{
				TP.BackColor = System.Drawing.Color.White;
			}
		}
		
		/// <summary>
		/// Paints each tab header once owner drawing is on. The selected tab gets a light grey fill
		/// and the others a transparent one. Every caption is drawn black and centred in a
		/// rectangle moved 2 pixels down and made 2 pixels shorter than the tab bounds.
		/// </summary>
		private void TabControl1_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			Brush _TextBrush;
			
			//Get the item from the collection
			TabPage _TabPage = TabControl1.TabPages[e.Index];
			
			//Get the real bounds for the tabpage
			RectangleF _TabBounds = new RectangleF(e.Bounds.X, e.Bounds.Y + 2,
			                                       e.Bounds.Width, e.Bounds.Height - 2);
			
			StringFormat _StringFlags = new StringFormat();
			_StringFlags.Alignment = StringAlignment.Center;
			
			//Draw string. Center the text.
			String _TabName = _TabPage.Text;
			
			
			// Selected-index comparison decides the fill. Changing tabs repaints the headers, so
			// the grey fill moves with the selection.
			if (TabControl1.SelectedIndex == e.Index) 
			{
				_TextBrush = new SolidBrush(Color.LightGray);
				g.FillRectangle(_TextBrush, e.Bounds);
				_TextBrush = new SolidBrush(Color.Black);
				g.DrawString(_TabName, this.TabControl1.Font, _TextBrush, _TabBounds, _StringFlags);
				
			}
			else 
			{
				_TextBrush = new SolidBrush(Color.Transparent);
				g.FillRectangle(_TextBrush, e.Bounds);
				_TextBrush = new SolidBrush(Color.Black);
				g.DrawString(_TabName, this.TabControl1.Font, _TextBrush, _TabBounds, _StringFlags);
				
			}
			
			
		}
		
		/// <summary>
		/// Rebuilds the dependent lists for the chosen course type. For example, Nated-Business
		/// gives levels 4, 5, 6, "View All" and blank, and exam months blank, 06B and 11B. Skills
		/// and Unit Standards add no numeric levels, so only "View All" and blank are offered.
		/// Registration year always gets the financial year plus one, blank, the year, blank, minus
		/// one. This replaces the designer's items.
		/// </summary>
		void cboCourseType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cboCourseLevel.Items.Clear();
			cboRegistrationYear.Items.Clear();
			cboExamMonth.Items.Clear();
			cboExamMonth.Items.Add("");
			cboCourseLevel.Text = "";
			cboRegistrationYear.Items.Clear();
			cboRegistrationYear.Items.Add((clsProgramVariables.iFinancial_Year + 1));
			cboRegistrationYear.Items.Add("");
			cboRegistrationYear.Items.Add(clsProgramVariables.iFinancial_Year);
			cboRegistrationYear.Items.Add("");
			cboRegistrationYear.Items.Add((clsProgramVariables.iFinancial_Year - 1));
			
			
			if (cboCourseType.Text == "Nated-Engineering")
			{
				cboCourseLevel.Items.Add("1");
				cboCourseLevel.Items.Add("2");
				cboCourseLevel.Items.Add("3");
				cboCourseLevel.Items.Add("4");
				cboCourseLevel.Items.Add("5");
				cboCourseLevel.Items.Add("6");
				cboExamMonth.Items.Add("04E");
				cboExamMonth.Items.Add("08E");
				cboExamMonth.Items.Add("11E");
				
			}
			else if (cboCourseType.Text == "Nated-Business")
			{
				cboCourseLevel.Items.Add("4");
				cboCourseLevel.Items.Add("5");
				cboCourseLevel.Items.Add("6");
				cboExamMonth.Items.Add("06B");
				cboExamMonth.Items.Add("11B");
			}
			else if (cboCourseType.Text == "NCV")
			{
				cboCourseLevel.Items.Add("2");
				cboCourseLevel.Items.Add("3");
				cboCourseLevel.Items.Add("4");
				cboExamMonth.Items.Add("11N");
			}
			else if (cboCourseType.Text == "Skills")
			{
				cboExamMonth.Items.Add("01S");
				cboExamMonth.Items.Add("02S");
				cboExamMonth.Items.Add("03S");
				cboExamMonth.Items.Add("04S");
				cboExamMonth.Items.Add("05S");
				cboExamMonth.Items.Add("06S");
				cboExamMonth.Items.Add("07S");
				cboExamMonth.Items.Add("08S");
				cboExamMonth.Items.Add("09S");
				cboExamMonth.Items.Add("10S");
				cboExamMonth.Items.Add("11S");
				cboExamMonth.Items.Add("12S");
				
			}
			else if (cboCourseType.Text == "Unit Standards")
			{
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
				
			}
			
			// Added after the type-specific levels so "View All" and the blank entry always end
			// the list, whatever the type.
			cboCourseLevel.Items.Add("View All");
			cboCourseLevel.Items.Add("");
			cboCourseLevel.Enabled = true;
			cboCourseLevel.Focus();
			
		}
		
		/// <summary>
		/// Any non-blank level enables the registration year box and blanks its text. Choosing the
		/// blank entry leaves the next box as it was.
		/// </summary>
		void cboCourseLevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboCourseLevel.Text != "")
			{
				cboRegistrationYear.Enabled = true;
				cboRegistrationYear.Focus();
				cboRegistrationYear.Text = "";
			}
		}

		/// <summary>
		/// Same step forward for the exam month box. Together these handlers make the user fill the
		/// four boxes in order.
		/// </summary>
		void cboRegistrationYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboRegistrationYear.Text != "")
			{
				cboExamMonth.Enabled = true;
				cboExamMonth.Focus();
				cboExamMonth.Text = "";
			}
		}
		
		/// <summary>
		/// Only a non-blank exam month loads data. So ExtractCourseSubjects is reached here with a
		/// three-character code, and the first three characters are the whole code.
		/// </summary>
		void cboExamMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboExamMonth.Text != "")
			{
                Timewaister();
                ExtractCourseSubjects();
				FormatDataGrid1();
			}
		}
		
		/// <summary>
		/// Queries class groups joined to their course and subject rows for the chosen campus,
		/// year, exam month and type. Lecturer and venue are looked up by correlated subqueries
		/// against the staff and classroom tables. It then binds the result to the grid and to the
		/// detail boxes.
		/// </summary>
		private void ExtractCourseSubjects()
		{
			string strSql = "";
			
			
			//need this to look into current database .... so cannot use clsDataAccess
			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			// Opened outside any try. A failed open or Fill goes up to the calling event handler,
			// and the connection is left open if Fill throws.
			mySqlConnection.Open();
			
			
			dtsCourseSubjects = new DataSet();
			
			string strView = "";
			
			// "View All" adds no CourseLevel condition and none of the EXMS-prefix or Z-suffix
			// exclusions, so those groups appear too. Any other level filters on @CourseLevel and
			// drops those two kinds of group.
			if (cboCourseLevel.Text == "View All")
			{
				strView  = "  AND LEFT(ClassGroupName,4) <> '~'             ";
			}
			else
			{
				strView  = "  AND CourseLevel = @CourseLevel " +
					"    AND LEFT(ClassGroupName,4) <> 'EXMS'               AND RIGHT(ClassGroupName,1) <> 'Z'             ";
			}
			
			// Table names get clsProgramVariables.strSqlServerDatabasePrefix prepended, because
			// the connection string names no database. User input reaches the SQL only through
			// parameters; strView is one of two fixed fragments.
			strSql = "SELECT  ClassGroupName " +
				",CourseType, CourseCode, CourseDescription, CourseLevel " +
				"         ,CourseInformation.SubjectCode,SubjectDescription " +
				"              ,SubjectLevel,ShortDescription, SubjectType, " +
				"                                                                                           " +
				"                                (                                                          " +
				"                                  SELECT StaffNumber                                       " +
				"                                  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
				"                                  WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff " +
				"                                ) AS Lecturer " +
				"                                                                                             " +
				"                                ,ClassPeriod, " +
				"" +
				"                                (                                                              " +
				"                                  SELECT RoomNo                                                " +
				"                                  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms " +
				"                                  WHERE Classrooms.RefIdClassRoom = ClassGroups.RefIdClassRoom " +
				"                                ) AS Venue " +
				"                                                                                                " +
				"                                ,ClassCapacity, ClassUtilization " +
				"                ,ClassGroups.RefIdCourseSubj ,ClassGroups.RefIdColStaff" +
				"                                ,ClassGroups.RefIdClassRoom ,ClassGroups.Primkey           " +
				"                                                                                             " +
				"FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
				"               INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
				"                                 ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj " +
				"                                                                                            " +
				"                  WHERE   CampusCode = @CampusCode " +
				"                    AND     RegistrationYear = @RegistrationYear " +
				"                    AND     ExamMonth = @ExamMonth " +
				"                    AND     CourseType = @CourseType " +
				"                  " + strView +
				"               ORDER BY ClassGroupName ASC " +
				"               ";
			
			SqlCommand odaCourseSubjectsSelectCommand = new SqlCommand();
			odaCourseSubjectsSelectCommand.CommandText = strSql;
			odaCourseSubjectsSelectCommand.Connection = mySqlConnection;
			odaCourseSubjectsSelectCommand.CommandType = CommandType.Text;
			
			odaCourseSubjects.SelectCommand = odaCourseSubjectsSelectCommand;
			
			//add Parameters
			odaCourseSubjectsSelectCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
			// The text of the chosen year goes into an Int parameter. SqlClient converts it when
			// the command runs.
			odaCourseSubjectsSelectCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = cboRegistrationYear.Text;
			odaCourseSubjectsSelectCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar,50).Value = cboExamMonth.Text.Substring(0,3);
			odaCourseSubjectsSelectCommand.Parameters.Add("@CourseType", SqlDbType.VarChar,50).Value = cboCourseType.Text;
			// @CourseLevel is only added when the level condition is in the SQL, keeping
			// parameters and placeholders in step.
			if (cboCourseLevel.Text != "View All")
			{
				odaCourseSubjectsSelectCommand.Parameters.Add("@CourseLevel", SqlDbType.VarChar,50).Value = cboCourseLevel.Text;
			}
		
			// Fill creates the "CourseSubjects" table in the new DataSet. The columns are named by
			// the SELECT aliases, which the bindings below rely on.
			odaCourseSubjects.Fill(dtsCourseSubjects, "CourseSubjects");
			
			mySqlConnection.Close();
			
			
			dvCourseSubjects = new DataView();
			dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];
			// Because the grid and the text boxes bind to the same DataView object, they share one
			// CurrencyManager. Selecting a grid row therefore updates every detail box.
			DataGridView1.DataSource = dvCourseSubjects;
			
			//Data-bind to the data view
			dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

			// Makes the view read-only, so edits happen only through the edit form, not in the
			// grid.
			dvCourseSubjects.AllowDelete = false;
			dvCourseSubjects.AllowEdit = false;
			dvCourseSubjects.AllowNew = false;
			
			//similiarly we can data-bind textboxes to the data view
			try{
				// Clearing first matters on a reload: WinForms throws if a second binding is added
				// to the same Text property. Any other binding error is caught and ignored,
				// leaving that box unbound.
				txtCourseCode.DataBindings.Clear();
				txtCourseCode.DataBindings.Add("Text", dvCourseSubjects, "CourseCode");
			}	catch(Exception ex){string str = ex.Message;}
			
			try{txtCourseLevel.DataBindings.Clear();
				txtCourseLevel.DataBindings.Add("Text", dvCourseSubjects, "CourseLevel");
			}	catch(Exception ex){string str = ex.Message;}
			
			
			try{txtCourseDescription.DataBindings.Clear();
				txtCourseDescription.DataBindings.Add("Text", dvCourseSubjects, "CourseDescription");
			}	catch(Exception ex){string str = ex.Message;}
			
			
			try{txtSubjectCode.DataBindings.Clear();
				txtSubjectCode.DataBindings.Add("Text", dvCourseSubjects, "SubjectCode");
			}	catch(Exception ex){string str = ex.Message;}
			
			
			try{txtSubjectLevel.DataBindings.Clear();
				txtSubjectLevel.DataBindings.Add("Text", dvCourseSubjects, "SubjectLevel");
			}	catch(Exception ex){string str = ex.Message;}
			
			
			try{txtSubjectDescription.DataBindings.Clear();
				txtSubjectDescription.DataBindings.Add("Text", dvCourseSubjects, "SubjectDescription");
			}	catch(Exception ex){string str = ex.Message;}
			
			
			try{txtClassGroup.DataBindings.Clear();
				txtClassGroup.DataBindings.Add("Text", dvCourseSubjects, "ClassGroupName");
			}	catch(Exception ex){string str = ex.Message;}
			
			
			try{txtPrimkey.DataBindings.Clear();
				txtPrimkey.DataBindings.Add("Text", dvCourseSubjects, "Primkey");
			}	catch(Exception ex){string str = ex.Message;}
			
			try{txtVenue.DataBindings.Clear();
				txtVenue.DataBindings.Add("Text", dvCourseSubjects, "Venue");
			}	catch(Exception ex){string str = ex.Message;}
			
			
			try{txtLecturer.DataBindings.Clear();
				txtLecturer.DataBindings.Add("Text", dvCourseSubjects, "Lecturer");
			}	catch(Exception ex){string str = ex.Message;}
			
			
			try{txtPeriod.DataBindings.Clear();
				txtPeriod.DataBindings.Add("Text", dvCourseSubjects, "ClassPeriod");
			}	catch(Exception ex){string str = ex.Message;}
			
						
			try{txtCapacity.DataBindings.Clear();
				txtCapacity.DataBindings.Add("Text", dvCourseSubjects, "ClassCapacity");
			}	catch(Exception ex){string str = ex.Message;}
			
		}
		
		/// <summary>
		/// Applies look and behaviour settings to the grid: selection, alternating-row colours and
		/// row template height. It is called after each load, once the data is bound.
		/// </summary>
		private void FormatDataGrid1()
		{
			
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
		}
		
		/// <summary>
		/// Picking the "Clear" tab empties every search box, and each change re-runs SearchFilter.
		/// It then returns to the first tab, whose caption is not "Clear", so that second index
		/// change does nothing more.
		/// </summary>
		void TabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			if (TabControl1.SelectedTab.Text == "Clear")
			{
				// The course code search box is cleared only when it is editable. If something
				// made it read-only, its course-code filter stays in force.
				if (txtSearchCrseCode.ReadOnly != true)
				{txtSearchCrseCode.Text = "";}
				txtSearchSubjDescript.Text = "";
				txtSearchSubjLev.Text = "";
				txtSearchSubjCode.Text = "";
				txtSearchClassGroup.Text = "";
				txtSearchCrseDescript.Text = "";
				
				TabControl1.SelectedIndex = 0;
				
				
			}
		}
		
		void txtSearchClassGroup_TextChanged(object sender, System.EventArgs e)
		{
			SearchFilter();
		}
		void txtSearchCrseCode_TextChanged(object sender, System.EventArgs e)
		{
			SearchFilter();
		}
		
		void txtSearchCrseDescript_TextChanged(object sender, System.EventArgs e)
		{
			SearchFilter();
		}
		
		void txtSearchSubjCode_TextChanged(object sender, System.EventArgs e)
		{
			SearchFilter();
		}
		
		void txtSearchSubjLev_TextChanged(object sender, System.EventArgs e)
		{
			SearchFilter();
		}
		
		void txtSearchSubjDescript_TextChanged(object sender, System.EventArgs e)
		{
			SearchFilter();
		}
		
		/// <summary>
		/// Rebuilds the DataView RowFilter from all six search boxes at once, so the conditions
		/// combine with AND. Text fields use LIKE with '*' on both sides and doubled single quotes.
		/// With class group text "A1", the clause becomes AND ClassGroupName Like '*A1*'. Errors
		/// are shown in a message box, for example before any data is loaded, or when a filter
		/// expression does not parse.
		/// </summary>
		private void SearchFilter()
		{
			
			try	{
                string strCrseCode ;
                string strCrseDescript ;
                string strSubjCode ;
                string strSubjDescript ;
                string strSubjLev ;
                string strClassGroupName ;

                if (txtSearchClassGroup.Text != "")
				{strClassGroupName = " AND ClassGroupName  Like '*" + txtSearchClassGroup.Text.Replace("'", "''") + "*'  ";}
				else
				{strClassGroupName = " ";}
				
				
				if (txtSearchCrseCode.Text != "")
				{strCrseCode = " AND CourseCode  Like '*" + txtSearchCrseCode.Text.Replace("'", "''") + "*'  ";}
				else
				{strCrseCode = " ";}
				
				if (txtSearchCrseDescript.Text != "")
				{strCrseDescript = " AND CourseDescription Like '*" + txtSearchCrseDescript.Text.Replace("'", "''") + "*'  ";}
				else
				{strCrseDescript = " ";}
				
				
				if (txtSearchSubjCode.Text != "")
				{strSubjCode = " AND SubjectCode  Like '*" + txtSearchSubjCode.Text.Replace("'", "''") + "*'  ";}
				else
				{strSubjCode = " ";}
				
				if (txtSearchSubjDescript.Text != "")
				{strSubjDescript = " AND SubjectDescription  Like '*" + txtSearchSubjDescript.Text.Replace("'", "''") + "*'  ";}
				else
				{strSubjDescript = " ";}
				
				
				// Subject level is compared as an unquoted number, not with LIKE. Text that is not
				// numeric makes the expression invalid, and the catch below reports it.
				if (txtSearchSubjLev.Text != "")
				{strSubjLev = " AND  SubjectLevel  = " + txtSearchSubjLev.Text + " ";}
				else
				{strSubjLev = " ";}
				
				
				// The fixed CourseCode term gives the expression a leading condition, so each
				// optional clause can begin with AND even when all the others are blank.
				string strFilter  = " CourseCode <> 'XxXxXxX'   " +
					strCrseCode + strCrseDescript + strSubjCode + strSubjDescript + strSubjLev + strClassGroupName;
				
				
				dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];
				dvCourseSubjects.AllowDelete = false;
				dvCourseSubjects.AllowEdit = false;
				dvCourseSubjects.AllowNew = false;
				dvCourseSubjects.RowFilter = strFilter;
				dvCourseSubjects.RowStateFilter = DataViewRowState.CurrentRows;
				// The filtered rows are listed by class period, not the SQL's ClassGroupName
				// order.
				dvCourseSubjects.Sort = " ClassPeriod ASC";
			}
			catch (Exception ex)
			{MessageBox.Show(ex.Message,ex.GetType().ToString());}
		}

		/// <summary>
		/// Copies the current row's course code into the course code search box. The TextChanged
		/// event then applies the filter.
		/// </summary>
		void btnFilterCourseCode_Click(object sender, System.EventArgs e)
		{
			txtSearchCrseCode.Text = txtCourseCode.Text;
		}

        /// <summary>
        /// Opens the edit form for the current class group, then reloads, restyles and re-filters,
        /// so the grid shows the changes with the search still applied.
        /// </summary>
        void btnEditClassGroup_Click(object sender, System.EventArgs e)
		{
			//quit if there is nothing
			if (txtClassGroup.Text == String.Empty)
			{return;}
			
			//not allowed to edit master group
			int Left3Digit;
			Left3Digit = txtClassGroup.Text.Length;
			// A name ending in "Z" is treated as a master group and blocked. The non-empty check
			// above keeps Length - 1 at zero or more.
			if (txtClassGroup.Text.Substring(Left3Digit - 1, 1) == "Z")
			{
				MessageBox.Show("You may not edit a Master Group's Info", "Master Group Restriction", MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
				return;
			}
			
			// The edit form gets the record through this shared static, not a parameter. So it
			// must be set before ShowDialog. Guid parsing throws if the key text is not a GUID.
			clsProgramVariables.guidDataRecordPrimkey = new Guid(txtPrimkey.Text);
			
			Form form = new frmClassGroupEdit();
			form.ShowDialog();
			
			MessageBox.Show("Class Group Updated", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
			
			// Runs again with the same combo selections, so the query matches the last load.
			ExtractCourseSubjects();
			
			FormatDataGrid1();
			
			SearchFilter();
			
		}
		
		/// <summary>
		/// Runs the period and lecturer sync for the selected year and exam month, shows the wait
		/// form, then confirms. A blank exam month does nothing.
		/// </summary>
		private void btnRestoreStudentsToOriginalGroup_Click(object sender, EventArgs e)
		{
			if (cboExamMonth.Text != "")
			{
                SyncStudentSubjPeriodWithClassGroupPeriod();
                Timewaister();
                MessageBox.Show("Students restored to Original groups", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

        /// <summary>
        /// Shows frmTimeWaster modally with interval 1. The caller blocks until that form closes.
        /// </summary>
        private void Timewaister()
        {
            frmTimeWaster FormTime = new frmTimeWaster();
            FormTime.iTimeInterval = 1;
            FormTime.ShowDialog();
        }

        /// <summary>
        /// Copies RefIdColStaff and ClassPeriod from each class group onto the student subject rows
        /// linked to it by RefIdClassGroup. Only groups with the selected registration year and
        /// exam month are touched. The UPDATE is not limited by campus or course type.
        /// </summary>
        private void SyncStudentSubjPeriodWithClassGroupPeriod()
		{
			//need this to look into current database .... so cannot use clsDataAccess
			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();
			
			
			
			string strSql = "";
			
                strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                 "  SET    StudentSubjects.RefIdColStaff = ClassGroups.RefIdColStaff " +
                 "                 ,StudentSubjects.ClassPeriod = ClassGroups.ClassPeriod " +
                 "             FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                 "                WHERE  StudentSubjects.RefIdClassGroup  = ClassGroups.RefIdClassGroup " +
                 "     AND    ClassGroups.RegistrationYear = @RegistrationYear " +
                 "  AND  ClassGroups.ExamMonth = @ExamMonth " +
                 "                                                                  ";
					
			
			
			SqlCommand cmdToexecute = new SqlCommand();
			cmdToexecute.CommandText = strSql;
			cmdToexecute.Connection = mySqlConnection;
			cmdToexecute.CommandType = CommandType.Text;
			

			//add Parameters
			cmdToexecute.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(cboRegistrationYear.Text);
			cmdToexecute.Parameters.Add("@ExamMonth", SqlDbType.VarChar,50).Value = cboExamMonth.Text.Substring(0,3);

            // Only the UPDATE itself is guarded. A failure is shown to the user, and the caller
            // still shows its success message afterwards.
            try
            {
                cmdToexecute.ExecuteNonQuery();
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message, "Error UpdateCurrentRecordData", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            mySqlConnection.Close();
		}
		#endregion


	}
}
