namespace TalsaZo {
    partial class frmExamDates_ImportIntoNewTerm {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Button btnTagAllSubjects;
        internal System.Windows.Forms.ComboBox cboImportYear;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cboImportExamMonth;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.ComboBox cboYear;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.DataGridView DataGridView2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button btnImportData;
        internal System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btnTagAllSubjects = new System.Windows.Forms.Button();
            this.cboImportYear = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.cboImportExamMonth = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.DataGridView2 = new System.Windows.Forms.DataGridView();
            this.Label3 = new System.Windows.Forms.Label();
            this.btnImportData = new System.Windows.Forms.Button();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTagAllSubjects
            // 
            this.btnTagAllSubjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnTagAllSubjects.Location = new System.Drawing.Point(193, 75);
            this.btnTagAllSubjects.Name = "btnTagAllSubjects";
            this.btnTagAllSubjects.Size = new System.Drawing.Size(135, 23);
            this.btnTagAllSubjects.TabIndex = 182;
            this.btnTagAllSubjects.Text = "Tag All Subjects";
            this.btnTagAllSubjects.UseVisualStyleBackColor = false;
            this.btnTagAllSubjects.Click += new System.EventHandler(this.btnTagAllSubjects_Click);
            // 
            // cboImportYear
            // 
            this.cboImportYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImportYear.FormattingEnabled = true;
            this.cboImportYear.Location = new System.Drawing.Point(193, 114);
            this.cboImportYear.Name = "cboImportYear";
            this.cboImportYear.Size = new System.Drawing.Size(53, 21);
            this.cboImportYear.TabIndex = 176;
            this.cboImportYear.SelectedIndexChanged += new System.EventHandler(this.cboImportYear_SelectedIndexChanged);
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(28, 143);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(160, 13);
            this.Label4.TabIndex = 179;
            this.Label4.Text = "Import To Exam Month";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboImportExamMonth
            // 
            this.cboImportExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImportExamMonth.FormattingEnabled = true;
            this.cboImportExamMonth.Items.AddRange(new object[] {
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
            this.cboImportExamMonth.Location = new System.Drawing.Point(193, 139);
            this.cboImportExamMonth.MaxDropDownItems = 20;
            this.cboImportExamMonth.Name = "cboImportExamMonth";
            this.cboImportExamMonth.Size = new System.Drawing.Size(53, 21);
            this.cboImportExamMonth.TabIndex = 177;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(13, 118);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(175, 13);
            this.Label5.TabIndex = 178;
            this.Label5.Text = "Import To Registration Year";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboYear
            // 
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(193, 14);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(53, 21);
            this.cboYear.TabIndex = 172;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(28, 43);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(160, 13);
            this.Label1.TabIndex = 175;
            this.Label1.Text = "Export From Exam Month";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            "01U",
            "02U",
            "03U",
            "04U",
            "05U",
            "06U",
            "07U",
            "08U",
            "09U",
            "10U",
            "11U",
            " ",
            "01S",
            "02S",
            "03S",
            "04S",
            "05S",
            "06S",
            "07S",
            "08S",
            "09S",
            "10S",
            "11S"});
            this.cboExamMonth.Location = new System.Drawing.Point(193, 39);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(53, 21);
            this.cboExamMonth.TabIndex = 173;
            this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(13, 18);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(175, 13);
            this.Label2.TabIndex = 174;
            this.Label2.Text = "Export From Registration Year";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DataGridView2
            // 
            this.DataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView2.Location = new System.Drawing.Point(0, 0);
            this.DataGridView2.Name = "DataGridView2";
            this.DataGridView2.Size = new System.Drawing.Size(758, 654);
            this.DataGridView2.TabIndex = 184;
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(0, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(758, 35);
            this.Label3.TabIndex = 183;
            this.Label3.Text = "Tag the subjects you WANT to import";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnImportData
            // 
            this.btnImportData.BackColor = System.Drawing.Color.Lime;
            this.btnImportData.Location = new System.Drawing.Point(193, 175);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(147, 62);
            this.btnImportData.TabIndex = 185;
            this.btnImportData.Text = "Import Data";
            this.btnImportData.UseVisualStyleBackColor = false;
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboYear);
            this.panel1.Controls.Add(this.btnImportData);
            this.panel1.Controls.Add(this.Label2);
            this.panel1.Controls.Add(this.cboExamMonth);
            this.panel1.Controls.Add(this.Label1);
            this.panel1.Controls.Add(this.btnTagAllSubjects);
            this.panel1.Controls.Add(this.Label5);
            this.panel1.Controls.Add(this.cboImportYear);
            this.panel1.Controls.Add(this.cboImportExamMonth);
            this.panel1.Controls.Add(this.Label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 689);
            this.panel1.TabIndex = 186;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(370, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(758, 35);
            this.panel2.TabIndex = 187;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DataGridView2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(370, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(758, 654);
            this.panel3.TabIndex = 188;
            // 
            // frmExamDates_ImportIntoNewTerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 689);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmExamDates_ImportIntoNewTerm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmExamDates_ImportIntoNewTerm";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
