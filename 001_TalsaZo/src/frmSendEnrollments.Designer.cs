using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
	public partial class frmSendEnrollments : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.Label16 = new System.Windows.Forms.Label();
			this.txtValidationErrors = new System.Windows.Forms.TextBox();
			this.txtCourseSuffix = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtFieldOfStudyCode = new System.Windows.Forms.TextBox();
			this.cboYear = new System.Windows.Forms.ComboBox();
			this.txtExaminationMonth = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.lblExaminationMonth = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.txtStudyDir = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.cboCampusCode = new System.Windows.Forms.ComboBox();
			this.txtCentreNumber = new System.Windows.Forms.TextBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.txtTermPrefix = new System.Windows.Forms.TextBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.txtCentreName = new System.Windows.Forms.TextBox();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtProvinceCode = new System.Windows.Forms.TextBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtProvinceName = new System.Windows.Forms.TextBox();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnExportToExcel = new System.Windows.Forms.Button();
			this.txtRecordsInFile = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtTextFileName = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtFilePath = new System.Windows.Forms.TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtFileFooter = new System.Windows.Forms.TextBox();
			this.Label15 = new System.Windows.Forms.Label();
			this.txtFileHeader = new System.Windows.Forms.TextBox();
			this.Label13 = new System.Windows.Forms.Label();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).BeginInit();
			this.Panel1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabPage1
			// 
			this.TabPage1.Controls.Add(this.Label16);
			this.TabPage1.Controls.Add(this.txtValidationErrors);
			this.TabPage1.Controls.Add(this.txtCourseSuffix);
			this.TabPage1.Controls.Add(this.Label5);
			this.TabPage1.Controls.Add(this.Label4);
			this.TabPage1.Controls.Add(this.txtFieldOfStudyCode);
			this.TabPage1.Controls.Add(this.cboYear);
			this.TabPage1.Controls.Add(this.txtExaminationMonth);
			this.TabPage1.Controls.Add(this.Label3);
			this.TabPage1.Controls.Add(this.lblExaminationMonth);
			this.TabPage1.Controls.Add(this.cboExamMonth);
			this.TabPage1.Controls.Add(this.txtStudyDir);
			this.TabPage1.Controls.Add(this.Label2);
			this.TabPage1.Controls.Add(this.Label1);
			this.TabPage1.Controls.Add(this.cboCampusCode);
			this.TabPage1.Controls.Add(this.txtCentreNumber);
			this.TabPage1.Controls.Add(this.btnStart);
			this.TabPage1.Controls.Add(this.txtTermPrefix);
			this.TabPage1.Controls.Add(this.Label14);
			this.TabPage1.Controls.Add(this.txtCentreName);
			this.TabPage1.Controls.Add(this.Label25);
			this.TabPage1.Controls.Add(this.Label12);
			this.TabPage1.Controls.Add(this.Label7);
			this.TabPage1.Controls.Add(this.txtProvinceCode);
			this.TabPage1.Controls.Add(this.Label11);
			this.TabPage1.Controls.Add(this.Label10);
			this.TabPage1.Controls.Add(this.txtProvinceName);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage1.Size = new System.Drawing.Size(899, 487);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Extraction Criteria";
			this.TabPage1.UseVisualStyleBackColor = true;
			// 
			// Label16
			// 
			this.Label16.Location = new System.Drawing.Point(626, 13);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(122, 16);
			this.Label16.TabIndex = 217;
			this.Label16.Text = "Validation Errors";
			this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtValidationErrors
			// 
			this.txtValidationErrors.Location = new System.Drawing.Point(629, 32);
			this.txtValidationErrors.Multiline = true;
			this.txtValidationErrors.Name = "txtValidationErrors";
			this.txtValidationErrors.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtValidationErrors.Size = new System.Drawing.Size(256, 437);
			this.txtValidationErrors.TabIndex = 216;
			// 
			// txtCourseSuffix
			// 
			this.txtCourseSuffix.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtCourseSuffix.Location = new System.Drawing.Point(490, 173);
			this.txtCourseSuffix.MaxLength = 2;
			this.txtCourseSuffix.Name = "txtCourseSuffix";
			this.txtCourseSuffix.ReadOnly = true;
			this.txtCourseSuffix.Size = new System.Drawing.Size(29, 20);
			this.txtCourseSuffix.TabIndex = 215;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(380, 177);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(101, 13);
			this.Label5.TabIndex = 214;
			this.Label5.Text = "Course Suffix";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(380, 202);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(101, 13);
			this.Label4.TabIndex = 203;
			this.Label4.Text = "Field Of Study";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFieldOfStudyCode
			// 
			this.txtFieldOfStudyCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFieldOfStudyCode.Location = new System.Drawing.Point(490, 198);
			this.txtFieldOfStudyCode.MaxLength = 2;
			this.txtFieldOfStudyCode.Name = "txtFieldOfStudyCode";
			this.txtFieldOfStudyCode.ReadOnly = true;
			this.txtFieldOfStudyCode.Size = new System.Drawing.Size(29, 20);
			this.txtFieldOfStudyCode.TabIndex = 202;
			// 
			// cboYear
			// 
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Items.AddRange(new object[] {
			"",
			"2013",
			"2014"});
			this.cboYear.Location = new System.Drawing.Point(159, 98);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(55, 21);
			this.cboYear.TabIndex = 4;
			// 
			// txtExaminationMonth
			// 
			this.txtExaminationMonth.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtExaminationMonth.Location = new System.Drawing.Point(489, 248);
			this.txtExaminationMonth.MaxLength = 2;
			this.txtExaminationMonth.Name = "txtExaminationMonth";
			this.txtExaminationMonth.ReadOnly = true;
			this.txtExaminationMonth.Size = new System.Drawing.Size(54, 20);
			this.txtExaminationMonth.TabIndex = 201;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(54, 102);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(99, 13);
			this.Label3.TabIndex = 6;
			this.Label3.Text = "Registration Year";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblExaminationMonth
			// 
			this.lblExaminationMonth.Location = new System.Drawing.Point(401, 250);
			this.lblExaminationMonth.Name = "lblExaminationMonth";
			this.lblExaminationMonth.Size = new System.Drawing.Size(80, 16);
			this.lblExaminationMonth.TabIndex = 200;
			this.lblExaminationMonth.Text = "Exam Month";
			this.lblExaminationMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboExamMonth
			// 
			this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExamMonth.FormattingEnabled = true;
			this.cboExamMonth.Items.AddRange(new object[] {
			"06B",
			"11B",
			"",
			"04E",
			"08E",
			"11E",
			"",
			"03N",
			"11N",
			"",
			"11U",
			"11S"});
			this.cboExamMonth.Location = new System.Drawing.Point(159, 123);
			this.cboExamMonth.MaxDropDownItems = 20;
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(57, 21);
			this.cboExamMonth.TabIndex = 5;
			this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
			// 
			// txtStudyDir
			// 
			this.txtStudyDir.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtStudyDir.Location = new System.Drawing.Point(490, 148);
			this.txtStudyDir.MaxLength = 2;
			this.txtStudyDir.Name = "txtStudyDir";
			this.txtStudyDir.ReadOnly = true;
			this.txtStudyDir.Size = new System.Drawing.Size(29, 20);
			this.txtStudyDir.TabIndex = 199;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(75, 127);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(78, 13);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Exam Month";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(87, 77);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(66, 13);
			this.Label1.TabIndex = 9;
			this.Label1.Text = "Campus";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboCampusCode
			// 
			this.cboCampusCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCampusCode.FormattingEnabled = true;
			this.cboCampusCode.Items.AddRange(new object[] {
			"",
			"10",
			"11",
			"12",
			"13",
			"14",
			"15"});
			this.cboCampusCode.Location = new System.Drawing.Point(159, 73);
			this.cboCampusCode.Name = "cboCampusCode";
			this.cboCampusCode.Size = new System.Drawing.Size(40, 21);
			this.cboCampusCode.TabIndex = 8;
			this.cboCampusCode.SelectedIndexChanged += new System.EventHandler(this.cboCampusCode_SelectedIndexChanged);
			// 
			// txtCentreNumber
			// 
			this.txtCentreNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtCentreNumber.Location = new System.Drawing.Point(489, 73);
			this.txtCentreNumber.Name = "txtCentreNumber";
			this.txtCentreNumber.ReadOnly = true;
			this.txtCentreNumber.Size = new System.Drawing.Size(72, 20);
			this.txtCentreNumber.TabIndex = 175;
			// 
			// btnStart
			// 
			this.btnStart.BackColor = System.Drawing.Color.Lime;
			this.btnStart.Location = new System.Drawing.Point(159, 148);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(113, 39);
			this.btnStart.TabIndex = 174;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = false;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// txtTermPrefix
			// 
			this.txtTermPrefix.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtTermPrefix.Location = new System.Drawing.Point(489, 223);
			this.txtTermPrefix.MaxLength = 2;
			this.txtTermPrefix.Name = "txtTermPrefix";
			this.txtTermPrefix.ReadOnly = true;
			this.txtTermPrefix.Size = new System.Drawing.Size(54, 20);
			this.txtTermPrefix.TabIndex = 192;
			// 
			// Label14
			// 
			this.Label14.Location = new System.Drawing.Point(393, 75);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(88, 16);
			this.Label14.TabIndex = 176;
			this.Label14.Text = "Centre Number";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCentreName
			// 
			this.txtCentreName.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtCentreName.Location = new System.Drawing.Point(489, 48);
			this.txtCentreName.Name = "txtCentreName";
			this.txtCentreName.ReadOnly = true;
			this.txtCentreName.Size = new System.Drawing.Size(128, 20);
			this.txtCentreName.TabIndex = 177;
			// 
			// Label25
			// 
			this.Label25.Location = new System.Drawing.Point(380, 152);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(101, 13);
			this.Label25.TabIndex = 190;
			this.Label25.Text = "Study Direction";
			this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(409, 50);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(72, 16);
			this.Label12.TabIndex = 178;
			this.Label12.Text = "Centre Name";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(401, 225);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(80, 16);
			this.Label7.TabIndex = 189;
			this.Label7.Text = "Term Prefix";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProvinceCode
			// 
			this.txtProvinceCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtProvinceCode.Location = new System.Drawing.Point(489, 123);
			this.txtProvinceCode.MaxLength = 2;
			this.txtProvinceCode.Name = "txtProvinceCode";
			this.txtProvinceCode.ReadOnly = true;
			this.txtProvinceCode.Size = new System.Drawing.Size(30, 20);
			this.txtProvinceCode.TabIndex = 179;
			// 
			// Label11
			// 
			this.Label11.Location = new System.Drawing.Point(403, 125);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(78, 16);
			this.Label11.TabIndex = 180;
			this.Label11.Text = "Province Code";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(393, 100);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(88, 16);
			this.Label10.TabIndex = 184;
			this.Label10.Text = "Province Name";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProvinceName
			// 
			this.txtProvinceName.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtProvinceName.Location = new System.Drawing.Point(489, 98);
			this.txtProvinceName.Name = "txtProvinceName";
			this.txtProvinceName.ReadOnly = true;
			this.txtProvinceName.Size = new System.Drawing.Size(128, 20);
			this.txtProvinceName.TabIndex = 183;
			// 
			// TabPage2
			// 
			this.TabPage2.Controls.Add(this.Panel2);
			this.TabPage2.Controls.Add(this.Panel1);
			this.TabPage2.Location = new System.Drawing.Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage2.Size = new System.Drawing.Size(899, 487);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Text File Detail";
			this.TabPage2.UseVisualStyleBackColor = true;
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.DataGridView1);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(3, 135);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(893, 349);
			this.Panel2.TabIndex = 1;
			// 
			// DataGridView1
			// 
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridView1.Location = new System.Drawing.Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(893, 349);
			this.DataGridView1.TabIndex = 0;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.btnExportToExcel);
			this.Panel1.Controls.Add(this.txtRecordsInFile);
			this.Panel1.Controls.Add(this.Label8);
			this.Panel1.Controls.Add(this.txtTextFileName);
			this.Panel1.Controls.Add(this.Label6);
			this.Panel1.Controls.Add(this.txtFilePath);
			this.Panel1.Controls.Add(this.Label9);
			this.Panel1.Controls.Add(this.txtFileFooter);
			this.Panel1.Controls.Add(this.Label15);
			this.Panel1.Controls.Add(this.txtFileHeader);
			this.Panel1.Controls.Add(this.Label13);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(3, 3);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(893, 132);
			this.Panel1.TabIndex = 0;
			// 
			// btnExportToExcel
			// 
			this.btnExportToExcel.BackColor = System.Drawing.Color.Cyan;
			this.btnExportToExcel.Location = new System.Drawing.Point(771, 97);
			this.btnExportToExcel.Name = "btnExportToExcel";
			this.btnExportToExcel.Size = new System.Drawing.Size(113, 29);
			this.btnExportToExcel.TabIndex = 230;
			this.btnExportToExcel.Text = "Export To Excel";
			this.btnExportToExcel.UseVisualStyleBackColor = false;
			this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
			// 
			// txtRecordsInFile
			// 
			this.txtRecordsInFile.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtRecordsInFile.Location = new System.Drawing.Point(96, 71);
			this.txtRecordsInFile.Name = "txtRecordsInFile";
			this.txtRecordsInFile.ReadOnly = true;
			this.txtRecordsInFile.Size = new System.Drawing.Size(64, 20);
			this.txtRecordsInFile.TabIndex = 228;
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(3, 73);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(87, 16);
			this.Label8.TabIndex = 229;
			this.Label8.Text = "Records In File";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtTextFileName
			// 
			this.txtTextFileName.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtTextFileName.Location = new System.Drawing.Point(728, 71);
			this.txtTextFileName.MaxLength = 2;
			this.txtTextFileName.Name = "txtTextFileName";
			this.txtTextFileName.ReadOnly = true;
			this.txtTextFileName.Size = new System.Drawing.Size(156, 20);
			this.txtTextFileName.TabIndex = 227;
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(629, 73);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(96, 16);
			this.Label6.TabIndex = 226;
			this.Label6.Text = "FileName";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFilePath
			// 
			this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFilePath.Location = new System.Drawing.Point(355, 71);
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.ReadOnly = true;
			this.txtFilePath.Size = new System.Drawing.Size(264, 20);
			this.txtFilePath.TabIndex = 224;
			this.txtFilePath.Text = "C:\\Velnovio\\TextFiles";
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(178, 73);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(171, 16);
			this.Label9.TabIndex = 225;
			this.Label9.Text = "Path Where Text File Is Created";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFileFooter
			// 
			this.txtFileFooter.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFileFooter.Location = new System.Drawing.Point(96, 44);
			this.txtFileFooter.Name = "txtFileFooter";
			this.txtFileFooter.ReadOnly = true;
			this.txtFileFooter.Size = new System.Drawing.Size(788, 20);
			this.txtFileFooter.TabIndex = 222;
			// 
			// Label15
			// 
			this.Label15.Location = new System.Drawing.Point(11, 46);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(79, 16);
			this.Label15.TabIndex = 223;
			this.Label15.Text = "File Footer";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFileHeader
			// 
			this.txtFileHeader.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFileHeader.Location = new System.Drawing.Point(96, 17);
			this.txtFileHeader.Name = "txtFileHeader";
			this.txtFileHeader.ReadOnly = true;
			this.txtFileHeader.Size = new System.Drawing.Size(788, 20);
			this.txtFileHeader.TabIndex = 220;
			// 
			// Label13
			// 
			this.Label13.Location = new System.Drawing.Point(8, 19);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(82, 16);
			this.Label13.TabIndex = 221;
			this.Label13.Text = "File Header";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TabControl1
			// 
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new System.Drawing.Point(0, 0);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(907, 513);
			this.TabControl1.TabIndex = 203;
			// 
			// Timer1
			// 
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// frmSendEnrollments
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(907, 513);
			this.Controls.Add(this.TabControl1);
			this.Name = "frmSendEnrollments";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmSendEnrollments";
			this.TabPage1.ResumeLayout(false);
			this.TabPage1.PerformLayout();
			this.TabPage2.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).EndInit();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.Label Label16;
		internal System.Windows.Forms.TextBox txtValidationErrors;
		internal System.Windows.Forms.TextBox txtCourseSuffix;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.TextBox txtFieldOfStudyCode;
		internal System.Windows.Forms.ComboBox cboYear;
		internal System.Windows.Forms.TextBox txtExaminationMonth;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label lblExaminationMonth;
		internal System.Windows.Forms.ComboBox cboExamMonth;
		internal System.Windows.Forms.TextBox txtStudyDir;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.ComboBox cboCampusCode;
		internal System.Windows.Forms.TextBox txtCentreNumber;
		internal System.Windows.Forms.Button btnStart;
		internal System.Windows.Forms.TextBox txtTermPrefix;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.TextBox txtCentreName;
		internal System.Windows.Forms.Label Label25;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.TextBox txtProvinceCode;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.TextBox txtProvinceName;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.Panel Panel2;
		internal System.Windows.Forms.DataGridView DataGridView1;
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Button btnExportToExcel;
		internal System.Windows.Forms.TextBox txtRecordsInFile;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.TextBox txtTextFileName;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.TextBox txtFilePath;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox txtFileFooter;
		internal System.Windows.Forms.Label Label15;
		internal System.Windows.Forms.TextBox txtFileHeader;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.Timer Timer1;
		#region  [Declarations] 
		private System.Data.DataSet dtsCourseSubjects;
		private System.Data.DataView dvCourseSubjects;
		private System.Data.DataSet dtsTxtFileDetail;
		private System.Data.DataView dvTxtFileDetail;
		private System.Data.SqlClient.SqlDataAdapter odaCourseSubjects = new System.Data.SqlClient.SqlDataAdapter();
		private System.Data.SqlClient.SqlDataAdapter odaTxtFileDetail = new System.Data.SqlClient.SqlDataAdapter();
		#endregion
		private System.ComponentModel.IContainer components = null;
	}
}
