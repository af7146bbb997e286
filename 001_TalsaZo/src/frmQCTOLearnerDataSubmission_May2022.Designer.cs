// Designer part of frmQCTOLearnerDataSubmission_May2022: the year, exam month and compiler fields
// and the button that creates the workbook.
namespace TalsaZo
{
    partial class frmQCTOLearnerDataSubmission_May2022
    {
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cboYear;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtCompilerNameSurname;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtEmailAddress;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtCompilerContactNo;
        internal System.Windows.Forms.Button btnCreateWorkbook;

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
            this.Label1 = new System.Windows.Forms.Label();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtCompilerNameSurname = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtCompilerContactNo = new System.Windows.Forms.TextBox();
            this.btnCreateWorkbook = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.Location = new System.Drawing.Point(19, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(130, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Registration Year";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cboYear
            //
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(155, 16);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(60, 21);
            this.cboYear.TabIndex = 1;
            //
            // Label2
            //
            this.Label2.Location = new System.Drawing.Point(19, 46);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(130, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Exam Month";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cboExamMonth
            //
            this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamMonth.FormattingEnabled = true;
            this.cboExamMonth.Location = new System.Drawing.Point(155, 43);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(60, 21);
            this.cboExamMonth.TabIndex = 3;
            //
            // Label3
            //
            this.Label3.Location = new System.Drawing.Point(19, 73);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(130, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Compiler Name Surname";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtCompilerNameSurname
            //
            this.txtCompilerNameSurname.Location = new System.Drawing.Point(155, 70);
            this.txtCompilerNameSurname.MaxLength = 100;
            this.txtCompilerNameSurname.Name = "txtCompilerNameSurname";
            this.txtCompilerNameSurname.Size = new System.Drawing.Size(220, 20);
            this.txtCompilerNameSurname.TabIndex = 5;
            //
            // Label4
            //
            this.Label4.Location = new System.Drawing.Point(19, 99);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(130, 13);
            this.Label4.TabIndex = 6;
            this.Label4.Text = "Email Address";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtEmailAddress
            //
            this.txtEmailAddress.Location = new System.Drawing.Point(155, 96);
            this.txtEmailAddress.MaxLength = 100;
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(220, 20);
            this.txtEmailAddress.TabIndex = 7;
            //
            // Label5
            //
            this.Label5.Location = new System.Drawing.Point(19, 125);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(130, 13);
            this.Label5.TabIndex = 8;
            this.Label5.Text = "Contact No";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtCompilerContactNo
            //
            this.txtCompilerContactNo.Location = new System.Drawing.Point(155, 122);
            this.txtCompilerContactNo.MaxLength = 20;
            this.txtCompilerContactNo.Name = "txtCompilerContactNo";
            this.txtCompilerContactNo.Size = new System.Drawing.Size(120, 20);
            this.txtCompilerContactNo.TabIndex = 9;
            //
            // btnCreateWorkbook
            //
            this.btnCreateWorkbook.Location = new System.Drawing.Point(155, 155);
            this.btnCreateWorkbook.Name = "btnCreateWorkbook";
            this.btnCreateWorkbook.Size = new System.Drawing.Size(160, 30);
            this.btnCreateWorkbook.TabIndex = 10;
            this.btnCreateWorkbook.Text = "Create Learner Data Workbook";
            this.btnCreateWorkbook.UseVisualStyleBackColor = true;
            this.btnCreateWorkbook.Click += new System.EventHandler(this.btnCreateWorkbook_Click);
            //
            // frmQCTOLearnerDataSubmission_May2022
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 205);
            this.Controls.Add(this.btnCreateWorkbook);
            this.Controls.Add(this.txtCompilerContactNo);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtEmailAddress);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtCompilerNameSurname);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cboExamMonth);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.Label1);
            this.Name = "frmQCTOLearnerDataSubmission_May2022";
            this.Text = "QCTO Learner Data Submission";
            this.Load += new System.EventHandler(this.frmQCTOLearnerDataSubmission_May2022_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
