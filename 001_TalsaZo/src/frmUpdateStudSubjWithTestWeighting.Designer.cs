namespace TalsaZo
{
    partial class frmUpdateStudSubjWithTestWeighting
    {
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
            this.components = new System.ComponentModel.Container();
            this.btnSaveTaggedSubjects = new System.Windows.Forms.Button();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtRegistrationYear = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnSaveTaggedSubjects
            // 
            this.btnSaveTaggedSubjects.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnSaveTaggedSubjects.Location = new System.Drawing.Point(129, 98);
            this.btnSaveTaggedSubjects.Name = "btnSaveTaggedSubjects";
            this.btnSaveTaggedSubjects.Size = new System.Drawing.Size(98, 43);
            this.btnSaveTaggedSubjects.TabIndex = 64;
            this.btnSaveTaggedSubjects.Text = "Run Procedure";
            this.btnSaveTaggedSubjects.UseVisualStyleBackColor = false;
            this.btnSaveTaggedSubjects.Click += new System.EventHandler(this.btnSaveTaggedSubjects_Click);
            // 
            // cboExamMonth
            // 
            this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamMonth.FormattingEnabled = true;
            this.cboExamMonth.Items.AddRange(new object[] {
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
            this.cboExamMonth.Location = new System.Drawing.Point(129, 61);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(85, 21);
            this.cboExamMonth.TabIndex = 62;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(26, 63);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(97, 16);
            this.Label2.TabIndex = 63;
            this.Label2.Text = "Exam Month";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRegistrationYear
            // 
            this.txtRegistrationYear.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtRegistrationYear.Location = new System.Drawing.Point(129, 25);
            this.txtRegistrationYear.Name = "txtRegistrationYear";
            this.txtRegistrationYear.ReadOnly = true;
            this.txtRegistrationYear.Size = new System.Drawing.Size(53, 20);
            this.txtRegistrationYear.TabIndex = 61;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(49, 27);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 16);
            this.Label1.TabIndex = 60;
            this.Label1.Text = "Year";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmUpdateStudSubjWithTestWeighting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 157);
            this.Controls.Add(this.btnSaveTaggedSubjects);
            this.Controls.Add(this.cboExamMonth);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtRegistrationYear);
            this.Controls.Add(this.Label1);
            this.Name = "frmUpdateStudSubjWithTestWeighting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUpdateStudSubjWithTestWeighting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Button btnSaveTaggedSubjects;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtRegistrationYear;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Timer Timer1;
    }
}
