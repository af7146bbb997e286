namespace TalsaZo
{
    partial class frmImportExamResultsFromDHET
    {
        private System.Data.DataSet dtsTxtFileDetail;
        private System.Data.DataView dvTxtFileDetail;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TextBox txtDisplay;
        internal System.Windows.Forms.ComboBox cboCampusCode;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtFilePath;
        internal System.Windows.Forms.ComboBox cboYear;
        internal System.Windows.Forms.Button btnImportFileName;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button btnImportNatExamResults;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.TextBox txtErrorList;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtExamMarkChangeList;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        private System.Data.SqlClient.SqlDataAdapter odaTxtFileDetail = new System.Data.SqlClient.SqlDataAdapter();

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.cboCampusCode = new System.Windows.Forms.ComboBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.btnImportFileName = new System.Windows.Forms.Button();
            this.Label3 = new System.Windows.Forms.Label();
            this.btnImportNatExamResults = new System.Windows.Forms.Button();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.txtErrorList = new System.Windows.Forms.TextBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtExamMarkChangeList = new System.Windows.Forms.TextBox();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(517, 274);
            this.TabControl1.TabIndex = 358;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.txtDisplay);
            this.TabPage1.Controls.Add(this.cboCampusCode);
            this.TabPage1.Controls.Add(this.Label16);
            this.TabPage1.Controls.Add(this.Label1);
            this.TabPage1.Controls.Add(this.txtFilePath);
            this.TabPage1.Controls.Add(this.cboYear);
            this.TabPage1.Controls.Add(this.btnImportFileName);
            this.TabPage1.Controls.Add(this.Label3);
            this.TabPage1.Controls.Add(this.btnImportNatExamResults);
            this.TabPage1.Controls.Add(this.cboExamMonth);
            this.TabPage1.Controls.Add(this.Label2);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.TabPage1.Size = new System.Drawing.Size(509, 248);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Import Results";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txtDisplay
            // 
            this.txtDisplay.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.txtDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDisplay.Location = new System.Drawing.Point(2, 2);
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.ReadOnly = true;
            this.txtDisplay.Size = new System.Drawing.Size(505, 20);
            this.txtDisplay.TabIndex = 357;
            this.txtDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboCampusCode
            // 
            this.cboCampusCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCampusCode.FormattingEnabled = true;
            this.cboCampusCode.Items.AddRange(new object[] {
            "",
            "10"});
            this.cboCampusCode.Location = new System.Drawing.Point(118, 37);
            this.cboCampusCode.Name = "cboCampusCode";
            this.cboCampusCode.Size = new System.Drawing.Size(55, 21);
            this.cboCampusCode.TabIndex = 355;
            // 
            // Label16
            // 
            this.Label16.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Label16.Location = new System.Drawing.Point(14, 156);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(100, 16);
            this.Label16.TabIndex = 347;
            this.Label16.Text = "Import File Path";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(14, 42);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(99, 13);
            this.Label1.TabIndex = 356;
            this.Label1.Text = "Campus Code";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFilePath.Location = new System.Drawing.Point(118, 154);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(362, 20);
            this.txtFilePath.TabIndex = 346;
            // 
            // cboYear
            // 
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Items.AddRange(new object[] {
            "",
            "2013",
            "2014"});
            this.cboYear.Location = new System.Drawing.Point(118, 65);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(55, 21);
            this.cboYear.TabIndex = 351;
            // 
            // btnImportFileName
            // 
            this.btnImportFileName.Location = new System.Drawing.Point(118, 117);
            this.btnImportFileName.Name = "btnImportFileName";
            this.btnImportFileName.Size = new System.Drawing.Size(238, 32);
            this.btnImportFileName.TabIndex = 348;
            this.btnImportFileName.Text = "Map Path To File That Must Be Imported";
            this.btnImportFileName.Click += new System.EventHandler(this.btnImportFileName_Click);
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(14, 69);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(99, 13);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Registration Year";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnImportNatExamResults
            // 
            this.btnImportNatExamResults.BackColor = System.Drawing.Color.Lime;
            this.btnImportNatExamResults.Location = new System.Drawing.Point(118, 179);
            this.btnImportNatExamResults.Name = "btnImportNatExamResults";
            this.btnImportNatExamResults.Size = new System.Drawing.Size(120, 38);
            this.btnImportNatExamResults.TabIndex = 349;
            this.btnImportNatExamResults.Text = "Import File";
            this.btnImportNatExamResults.UseVisualStyleBackColor = false;
            this.btnImportNatExamResults.Click += new System.EventHandler(this.btnImportNatExamResults_Click);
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
            this.cboExamMonth.Location = new System.Drawing.Point(118, 91);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(57, 21);
            this.cboExamMonth.TabIndex = 352;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(34, 95);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 13);
            this.Label2.TabIndex = 354;
            this.Label2.Text = "Exam Month";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.Panel2);
            this.TabPage2.Controls.Add(this.Panel1);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(2);
            this.TabPage2.Size = new System.Drawing.Size(509, 248);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "View marks that changed";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.txtErrorList);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(2, 49);
            this.Panel2.Margin = new System.Windows.Forms.Padding(2);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(505, 197);
            this.Panel2.TabIndex = 1;
            // 
            // txtErrorList
            // 
            this.txtErrorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtErrorList.Location = new System.Drawing.Point(0, 0);
            this.txtErrorList.Margin = new System.Windows.Forms.Padding(2);
            this.txtErrorList.Multiline = true;
            this.txtErrorList.Name = "txtErrorList";
            this.txtErrorList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErrorList.Size = new System.Drawing.Size(505, 197);
            this.txtErrorList.TabIndex = 1;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.txtExamMarkChangeList);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(2, 2);
            this.Panel1.Margin = new System.Windows.Forms.Padding(2);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(505, 47);
            this.Panel1.TabIndex = 0;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(15, 20);
            this.Label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(81, 13);
            this.Label4.TabIndex = 1;
            this.Label4.Text = "Path to Csv File";
            // 
            // txtExamMarkChangeList
            // 
            this.txtExamMarkChangeList.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtExamMarkChangeList.Location = new System.Drawing.Point(98, 18);
            this.txtExamMarkChangeList.Margin = new System.Windows.Forms.Padding(2);
            this.txtExamMarkChangeList.Name = "txtExamMarkChangeList";
            this.txtExamMarkChangeList.ReadOnly = true;
            this.txtExamMarkChangeList.Size = new System.Drawing.Size(297, 20);
            this.txtExamMarkChangeList.TabIndex = 0;
            // 
            // frmImportExamResultsFromDHET
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 274);
            this.Controls.Add(this.TabControl1);
            this.Name = "frmImportExamResultsFromDHET";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmImportExamResultsFromDHET";
            this.Load += new System.EventHandler(this.frmImportExamResultsFromDHET_Load);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
