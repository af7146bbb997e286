namespace TalsaZo
{
    partial class frmExmInvigilationReports
    {
        internal System.Windows.Forms.DateTimePicker dtpToDate;
        internal System.Windows.Forms.DateTimePicker dtpFromDate;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cboYear;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button btnPrintReport;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cboReportNames;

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
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboReportNames = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            //
            // dtpToDate
            //
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(134, 99);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(88, 20);
            this.dtpToDate.TabIndex = 26;
            //
            // dtpFromDate
            //
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(134, 73);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(88, 20);
            this.dtpFromDate.TabIndex = 25;
            //
            // Label5
            //
            this.Label5.Location = new System.Drawing.Point(19, 98);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(99, 13);
            this.Label5.TabIndex = 24;
            this.Label5.Text = "To Date";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // Label4
            //
            this.Label4.Location = new System.Drawing.Point(19, 73);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(99, 13);
            this.Label4.TabIndex = 23;
            this.Label4.Text = "From Date";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cboYear
            //
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Items.AddRange(new object[] { "", "2013", "2014" });
            this.cboYear.Location = new System.Drawing.Point(134, 16);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(55, 21);
            this.cboYear.TabIndex = 19;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            //
            // Label2
            //
            this.Label2.Location = new System.Drawing.Point(50, 45);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 13);
            this.Label2.TabIndex = 22;
            this.Label2.Text = "Exam Month";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cboExamMonth
            //
            this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamMonth.FormattingEnabled = true;
            this.cboExamMonth.Items.AddRange(new object[] { "06B", "11B", "", "04E", "08E", "11E", "", "03N", "11N", "", "11U", "11S" });
            this.cboExamMonth.Location = new System.Drawing.Point(134, 41);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(57, 21);
            this.cboExamMonth.TabIndex = 20;
            this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
            //
            // Label3
            //
            this.Label3.Location = new System.Drawing.Point(29, 20);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(99, 13);
            this.Label3.TabIndex = 21;
            this.Label3.Text = "Registration Year";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // btnPrintReport
            //
            this.btnPrintReport.Location = new System.Drawing.Point(134, 152);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(100, 41);
            this.btnPrintReport.TabIndex = 18;
            this.btnPrintReport.Text = "Print Report";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            //
            // Label1
            //
            this.Label1.Location = new System.Drawing.Point(19, 133);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(109, 13);
            this.Label1.TabIndex = 17;
            this.Label1.Text = "Available Reports";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cboReportNames
            //
            this.cboReportNames.FormattingEnabled = true;
            this.cboReportNames.Items.AddRange(new object[] {
                "Exam Dates",
                "Exam Dates with Enrollments",
                "Student Subject Exam Date Clashes",
                "Exam Venues",
                "Invigilator Matrix",
                "Invigilator Timetable",
                "Invigilator Attendance Register",
                ""});
            this.cboReportNames.Location = new System.Drawing.Point(134, 125);
            this.cboReportNames.Name = "cboReportNames";
            this.cboReportNames.Size = new System.Drawing.Size(200, 21);
            this.cboReportNames.TabIndex = 16;
            //
            // frmExmInvigilationReports
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 210);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cboExamMonth);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.btnPrintReport);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cboReportNames);
            this.Name = "frmExmInvigilationReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmExmInvigilationReports";
            this.Load += new System.EventHandler(this.frmExmInvigilationReports_Load);
            this.ResumeLayout(false);
        }
    }
}
