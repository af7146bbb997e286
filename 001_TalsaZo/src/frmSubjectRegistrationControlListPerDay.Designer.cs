namespace TalsaZo
{
    partial class frmSubjectRegistrationControlListPerDay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txtCampusCode = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.Label13 = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.txtRegistrationYear = new System.Windows.Forms.TextBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.btnEmailProofOfRegistration = new System.Windows.Forms.Button();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.DataGridView2 = new System.Windows.Forms.DataGridView();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnEmailToStudent = new System.Windows.Forms.RadioButton();
            this.rbtnExportAsPdf = new System.Windows.Forms.RadioButton();
            this.rbtnPrintToDefaultPrinter = new System.Windows.Forms.RadioButton();
            this.rbtnPreviewReport = new System.Windows.Forms.RadioButton();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.Panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(867, 450);
            this.TabControl1.TabIndex = 105;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.panel4);
            this.TabPage1.Controls.Add(this.panel3);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(859, 424);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "View Report";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txtCampusCode
            // 
            this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCampusCode.ForeColor = System.Drawing.Color.Black;
            this.txtCampusCode.Location = new System.Drawing.Point(166, 14);
            this.txtCampusCode.Name = "txtCampusCode";
            this.txtCampusCode.ReadOnly = true;
            this.txtCampusCode.Size = new System.Drawing.Size(72, 20);
            this.txtCampusCode.TabIndex = 97;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(167, 117);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(85, 37);
            this.btnStart.TabIndex = 103;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(65, 69);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(97, 13);
            this.Label13.TabIndex = 95;
            this.Label13.Text = "Examination Month";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(167, 91);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(85, 20);
            this.dtpFromDate.TabIndex = 102;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(116, 17);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(45, 13);
            this.Label6.TabIndex = 96;
            this.Label6.Text = "Campus";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(110, 95);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(49, 13);
            this.Label1.TabIndex = 101;
            this.Label1.Text = "List Date";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(87, 41);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(72, 16);
            this.Label14.TabIndex = 98;
            this.Label14.Text = "Year";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.cboExamMonth.Location = new System.Drawing.Point(167, 65);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(57, 21);
            this.cboExamMonth.TabIndex = 100;
            // 
            // txtRegistrationYear
            // 
            this.txtRegistrationYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtRegistrationYear.Location = new System.Drawing.Point(167, 39);
            this.txtRegistrationYear.Name = "txtRegistrationYear";
            this.txtRegistrationYear.ReadOnly = true;
            this.txtRegistrationYear.Size = new System.Drawing.Size(53, 20);
            this.txtRegistrationYear.TabIndex = 99;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.Panel2);
            this.TabPage2.Controls.Add(this.Panel1);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(859, 424);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Email Proof Of Registration";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.DataGridView1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(3, 90);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(853, 331);
            this.Panel2.TabIndex = 94;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(853, 331);
            this.DataGridView1.TabIndex = 0;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.GroupBox1);
            this.Panel1.Controls.Add(this.txtDisplay);
            this.Panel1.Controls.Add(this.btnEmailProofOfRegistration);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(3, 3);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(853, 87);
            this.Panel1.TabIndex = 93;
            // 
            // txtDisplay
            // 
            this.txtDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtDisplay.ForeColor = System.Drawing.Color.Black;
            this.txtDisplay.Location = new System.Drawing.Point(548, 23);
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.ReadOnly = true;
            this.txtDisplay.Size = new System.Drawing.Size(67, 20);
            this.txtDisplay.TabIndex = 198;
            // 
            // btnEmailProofOfRegistration
            // 
            this.btnEmailProofOfRegistration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnEmailProofOfRegistration.Location = new System.Drawing.Point(313, 17);
            this.btnEmailProofOfRegistration.Name = "btnEmailProofOfRegistration";
            this.btnEmailProofOfRegistration.Size = new System.Drawing.Size(178, 43);
            this.btnEmailProofOfRegistration.TabIndex = 92;
            this.btnEmailProofOfRegistration.Text = "Process Proof of Registration";
            this.btnEmailProofOfRegistration.UseVisualStyleBackColor = false;
            this.btnEmailProofOfRegistration.Click += new System.EventHandler(this.btnEmailProofOfRegistration_Click);
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnExportToExcel);
            this.panel3.Controls.Add(this.cboExamMonth);
            this.panel3.Controls.Add(this.txtCampusCode);
            this.panel3.Controls.Add(this.txtRegistrationYear);
            this.panel3.Controls.Add(this.btnStart);
            this.panel3.Controls.Add(this.Label14);
            this.panel3.Controls.Add(this.Label13);
            this.panel3.Controls.Add(this.Label1);
            this.panel3.Controls.Add(this.dtpFromDate);
            this.panel3.Controls.Add(this.Label6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(853, 162);
            this.panel3.TabIndex = 104;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.DataGridView2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 165);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(853, 256);
            this.panel4.TabIndex = 105;
            // 
            // DataGridView2
            // 
            this.DataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView2.Location = new System.Drawing.Point(0, 0);
            this.DataGridView2.Name = "DataGridView2";
            this.DataGridView2.Size = new System.Drawing.Size(853, 256);
            this.DataGridView2.TabIndex = 0;
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GroupBox1.Controls.Add(this.rbtnEmailToStudent);
            this.GroupBox1.Controls.Add(this.rbtnExportAsPdf);
            this.GroupBox1.Controls.Add(this.rbtnPrintToDefaultPrinter);
            this.GroupBox1.Controls.Add(this.rbtnPreviewReport);
            this.GroupBox1.Location = new System.Drawing.Point(5, 5);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(263, 68);
            this.GroupBox1.TabIndex = 199;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Report Options";
            // 
            // rbtnEmailToStudent
            // 
            this.rbtnEmailToStudent.AutoSize = true;
            this.rbtnEmailToStudent.Location = new System.Drawing.Point(148, 41);
            this.rbtnEmailToStudent.Name = "rbtnEmailToStudent";
            this.rbtnEmailToStudent.Size = new System.Drawing.Size(106, 17);
            this.rbtnEmailToStudent.TabIndex = 3;
            this.rbtnEmailToStudent.Text = "Email To Student";
            this.rbtnEmailToStudent.UseVisualStyleBackColor = true;
            // 
            // rbtnExportAsPdf
            // 
            this.rbtnExportAsPdf.AutoSize = true;
            this.rbtnExportAsPdf.Checked = true;
            this.rbtnExportAsPdf.Location = new System.Drawing.Point(148, 18);
            this.rbtnExportAsPdf.Name = "rbtnExportAsPdf";
            this.rbtnExportAsPdf.Size = new System.Drawing.Size(109, 17);
            this.rbtnExportAsPdf.TabIndex = 2;
            this.rbtnExportAsPdf.TabStop = true;
            this.rbtnExportAsPdf.Text = "Export as PDF file";
            this.rbtnExportAsPdf.UseVisualStyleBackColor = true;
            // 
            // rbtnPrintToDefaultPrinter
            // 
            this.rbtnPrintToDefaultPrinter.AutoSize = true;
            this.rbtnPrintToDefaultPrinter.Location = new System.Drawing.Point(7, 41);
            this.rbtnPrintToDefaultPrinter.Name = "rbtnPrintToDefaultPrinter";
            this.rbtnPrintToDefaultPrinter.Size = new System.Drawing.Size(126, 17);
            this.rbtnPrintToDefaultPrinter.TabIndex = 1;
            this.rbtnPrintToDefaultPrinter.Text = "Print to default Printer";
            this.rbtnPrintToDefaultPrinter.UseVisualStyleBackColor = true;
            // 
            // rbtnPreviewReport
            // 
            this.rbtnPreviewReport.AutoSize = true;
            this.rbtnPreviewReport.Location = new System.Drawing.Point(7, 18);
            this.rbtnPreviewReport.Name = "rbtnPreviewReport";
            this.rbtnPreviewReport.Size = new System.Drawing.Size(98, 17);
            this.rbtnPreviewReport.TabIndex = 0;
            this.rbtnPreviewReport.Text = "Preview Report";
            this.rbtnPreviewReport.UseVisualStyleBackColor = true;
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.BackColor = System.Drawing.Color.Cyan;
            this.btnExportToExcel.Location = new System.Drawing.Point(476, 110);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(143, 44);
            this.btnExportToExcel.TabIndex = 146;
            this.btnExportToExcel.Text = "Export To Excel";
            this.btnExportToExcel.UseVisualStyleBackColor = false;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // frmSubjectRegistrationControlListPerDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 450);
            this.Controls.Add(this.TabControl1);
            this.Name = "frmSubjectRegistrationControlListPerDay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSubjectRegistrationControlListPerDay";
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TextBox txtCampusCode;
        internal System.Windows.Forms.Button btnStart;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.DateTimePicker dtpFromDate;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.TextBox txtRegistrationYear;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.TextBox txtDisplay;
        internal System.Windows.Forms.Button btnEmailProofOfRegistration;
        internal System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView DataGridView2;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.RadioButton rbtnEmailToStudent;
        internal System.Windows.Forms.RadioButton rbtnExportAsPdf;
        internal System.Windows.Forms.RadioButton rbtnPrintToDefaultPrinter;
        internal System.Windows.Forms.RadioButton rbtnPreviewReport;
        internal System.Windows.Forms.Button btnExportToExcel;
    }
}
