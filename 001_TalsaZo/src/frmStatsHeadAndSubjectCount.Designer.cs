namespace TalsaZo
{
	partial class frmStatsHeadAndSubjectCount
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnCopyToClipBoard = new System.Windows.Forms.Button();
			this.btnExportToExcel = new System.Windows.Forms.Button();
			this.txtSelectQuery = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.cboYear = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.cboReportName = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.btnCopyToClipBoard);
			this.Panel1.Controls.Add(this.btnExportToExcel);
			this.Panel1.Controls.Add(this.txtSelectQuery);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Controls.Add(this.cboYear);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.cboExamMonth);
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Controls.Add(this.cboReportName);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(1093, 130);
			this.Panel1.TabIndex = 4;
			// 
			// btnCopyToClipBoard
			// 
			this.btnCopyToClipBoard.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.btnCopyToClipBoard.Location = new System.Drawing.Point(587, 66);
			this.btnCopyToClipBoard.Name = "btnCopyToClipBoard";
			this.btnCopyToClipBoard.Size = new System.Drawing.Size(143, 44);
			this.btnCopyToClipBoard.TabIndex = 153;
			this.btnCopyToClipBoard.Text = "Copy Data To ClipBoard";
			this.btnCopyToClipBoard.UseVisualStyleBackColor = false;
			this.btnCopyToClipBoard.Click += new System.EventHandler(this.btnCopyToClipBoard_Click);
			// 
			// btnExportToExcel
			// 
			this.btnExportToExcel.BackColor = System.Drawing.Color.Cyan;
			this.btnExportToExcel.Location = new System.Drawing.Point(400, 66);
			this.btnExportToExcel.Name = "btnExportToExcel";
			this.btnExportToExcel.Size = new System.Drawing.Size(143, 44);
			this.btnExportToExcel.TabIndex = 145;
			this.btnExportToExcel.Text = "Export To Excel";
			this.btnExportToExcel.UseVisualStyleBackColor = false;
			this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
			// 
			// txtSelectQuery
			// 
			this.txtSelectQuery.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtSelectQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSelectQuery.Location = new System.Drawing.Point(409, 70);
			this.txtSelectQuery.Multiline = true;
			this.txtSelectQuery.Name = "txtSelectQuery";
			this.txtSelectQuery.ReadOnly = true;
			this.txtSelectQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSelectQuery.Size = new System.Drawing.Size(85, 20);
			this.txtSelectQuery.TabIndex = 143;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(20, 93);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(108, 13);
			this.Label4.TabIndex = 141;
			this.Label4.Text = "Report";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboYear
			// 
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Items.AddRange(new object[] {
			"2014",
			"2015",
			"2016",
			"2017",
			"2018",
			"2019",
			"2020",
			"2021",
			"2022",
			"2023",
			"2024",
			"2025"});
			this.cboYear.Location = new System.Drawing.Point(134, 41);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(53, 21);
			this.cboYear.TabIndex = 137;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(24, 70);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(105, 13);
			this.Label2.TabIndex = 140;
			this.Label2.Text = "Exam Month";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboExamMonth
			// 
			this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboExamMonth.FormattingEnabled = true;
			this.cboExamMonth.Items.AddRange(new object[] {
			"FULL YEAR",
			"",
			"06B - Nated Business Studies",
			"11B - Nated Business Studies",
			"",
			"04E - Nated Engineering Studies",
			"08E - Nated Engineering Studies",
			"11E - Nated Engineering Studies",
			"",
			"03N - Ncv Supplementary Exam",
			"11N - NCV",
			"",
			"11U - Learnerships / Unit Standard Based Courses",
			"11S - Skills Courses"});
			this.cboExamMonth.Location = new System.Drawing.Point(134, 66);
			this.cboExamMonth.MaxDropDownItems = 20;
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(225, 21);
			this.cboExamMonth.TabIndex = 138;
			this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(21, 45);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(108, 13);
			this.Label3.TabIndex = 139;
			this.Label3.Text = "Registration Year";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboReportName
			// 
			this.cboReportName.FormattingEnabled = true;
			this.cboReportName.Items.AddRange(new object[] {
			"Yearmarks",
			"",
			"Show RAW Subject Data",
			"Show RAW Course Data / Certification",
			"Show RAW Head Count Data",
			"",
			"Head Count ONCE",
			"Head Count ONCE / Employer",
			"Head Count ONCE / Enrolment Type",
			"Gender Count ONCE",
			"",
			"Age Range and Gender Count / Course",
			"Age Range and Gender Count / Course Level",
			"",
			"Head Count / Course",
			"Gender Count / Course",
			"Certificates / Course",
			"",
			"Head Count / Course and Subject",
			"Head Count / Subject",
			"Subject / Period / Group / Lecturer",
			"Gender Count / Subject",
			"",
			"Subject Pass Rate",
			"Lecturer Subject Pass Rate",
			"",
			"Class Lists",
			"Class Lists (With 3 Test Marks)",
			"Class Lists (With All Marks)",
			"",
			"ICASS Semester MarkSheet (Tests1-4)",
			"",
			"QCTO Subject Format"});
			this.cboReportName.Location = new System.Drawing.Point(134, 93);
			this.cboReportName.MaxDropDownItems = 40;
			this.cboReportName.Name = "cboReportName";
			this.cboReportName.Size = new System.Drawing.Size(225, 21);
			this.cboReportName.TabIndex = 3;
			this.cboReportName.SelectedIndexChanged += new System.EventHandler(this.cboReportName_SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.DataGridView1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 130);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1093, 320);
			this.panel2.TabIndex = 5;
			// 
			// DataGridView1
			// 
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGridView1.Location = new System.Drawing.Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(1093, 320);
			this.DataGridView1.TabIndex = 1;
			// 
			// Timer1
			// 
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// frmStatsHeadAndSubjectCount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1093, 450);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.Panel1);
			this.Name = "frmStatsHeadAndSubjectCount";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmStatsHeadAndSubjectCount";
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Button btnExportToExcel;
		internal System.Windows.Forms.TextBox txtSelectQuery;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.ComboBox cboYear;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.ComboBox cboExamMonth;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.ComboBox cboReportName;
		private System.Windows.Forms.Panel panel2;
		internal System.Windows.Forms.DataGridView DataGridView1;
		internal System.Windows.Forms.Timer Timer1;
		internal System.Windows.Forms.Button btnCopyToClipBoard;
	}
}
