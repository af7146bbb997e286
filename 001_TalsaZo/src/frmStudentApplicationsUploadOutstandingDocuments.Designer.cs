using System;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmStudentApplicationsUploadOutstandingDocuments : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLoadApplicantDetails;
        private System.Windows.Forms.Button btnBrowseToImage;
        private System.Windows.Forms.ComboBox cboUploadDocType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnUploadFile;
        private System.Windows.Forms.TextBox txtFilePath;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TextBox txtStudTitle;
        internal System.Windows.Forms.TextBox txtCellphone;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtSurname;
        internal System.Windows.Forms.TextBox txtInitials;
        internal System.Windows.Forms.TextBox txtEmail;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.TextBox txtApplicantID;
        internal System.Windows.Forms.ComboBox cboRegYear;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label71;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        private System.Windows.Forms.TextBox txtTrackApplicationProgress;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtSelectedRowPrimkey;
        internal System.Windows.Forms.TextBox txtFileType;
        private System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.TextBox txtFileSize;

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
            this.label1 = new System.Windows.Forms.Label();
            this.btnLoadApplicantDetails = new System.Windows.Forms.Button();
            this.btnBrowseToImage = new System.Windows.Forms.Button();
            this.cboUploadDocType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnUploadFile = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtStudTitle = new System.Windows.Forms.TextBox();
            this.txtCellphone = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.txtApplicantID = new System.Windows.Forms.TextBox();
            this.cboRegYear = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.txtTrackApplicationProgress = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSelectedRowPrimkey = new System.Windows.Forms.TextBox();
            this.txtFileType = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtFileSize = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(92, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Applicant ID";
            // 
            // btnLoadApplicantDetails
            // 
            this.btnLoadApplicantDetails.Location = new System.Drawing.Point(163, 109);
            this.btnLoadApplicantDetails.Name = "btnLoadApplicantDetails";
            this.btnLoadApplicantDetails.Size = new System.Drawing.Size(245, 52);
            this.btnLoadApplicantDetails.TabIndex = 1;
            this.btnLoadApplicantDetails.Text = "Load Applicant Details";
            this.btnLoadApplicantDetails.UseVisualStyleBackColor = true;
            this.btnLoadApplicantDetails.Click += new System.EventHandler(this.btnLoadApplicantDetails_Click);
            // 
            // btnBrowseToImage
            // 
            this.btnBrowseToImage.Location = new System.Drawing.Point(163, 398);
            this.btnBrowseToImage.Name = "btnBrowseToImage";
            this.btnBrowseToImage.Size = new System.Drawing.Size(245, 52);
            this.btnBrowseToImage.TabIndex = 2;
            this.btnBrowseToImage.Text = "Browse To Image";
            this.btnBrowseToImage.UseVisualStyleBackColor = true;
            this.btnBrowseToImage.Click += new System.EventHandler(this.btnBrowseToImage_Click);
            // 
            // cboUploadDocType
            // 
            this.cboUploadDocType.FormattingEnabled = true;
            this.cboUploadDocType.Items.AddRange(new object[] {
            "ID Document",
            "Proof Of Address",
            "Highest Qualification",
            "Study Permit"});
            this.cboUploadDocType.Location = new System.Drawing.Point(163, 365);
            this.cboUploadDocType.Name = "cboUploadDocType";
            this.cboUploadDocType.Size = new System.Drawing.Size(221, 21);
            this.cboUploadDocType.TabIndex = 3;
            this.cboUploadDocType.SelectedIndexChanged += new System.EventHandler(this.cboUploadDocType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 369);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Document To Upload";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(109, 462);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "File Path";
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.Location = new System.Drawing.Point(163, 527);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new System.Drawing.Size(245, 52);
            this.btnUploadFile.TabIndex = 6;
            this.btnUploadFile.Text = "Upload File";
            this.btnUploadFile.UseVisualStyleBackColor = true;
            this.btnUploadFile.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFilePath.Location = new System.Drawing.Point(163, 462);
            this.txtFilePath.Multiline = true;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(556, 53);
            this.txtFilePath.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(55, 177);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 13);
            this.label15.TabIndex = 214;
            this.label15.Text = "Title";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStudTitle
            // 
            this.txtStudTitle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStudTitle.Location = new System.Drawing.Point(163, 173);
            this.txtStudTitle.MaxLength = 40;
            this.txtStudTitle.Name = "txtStudTitle";
            this.txtStudTitle.ReadOnly = true;
            this.txtStudTitle.Size = new System.Drawing.Size(113, 20);
            this.txtStudTitle.TabIndex = 215;
            // 
            // txtCellphone
            // 
            this.txtCellphone.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCellphone.Location = new System.Drawing.Point(163, 333);
            this.txtCellphone.MaxLength = 10;
            this.txtCellphone.Name = "txtCellphone";
            this.txtCellphone.ReadOnly = true;
            this.txtCellphone.Size = new System.Drawing.Size(72, 20);
            this.txtCellphone.TabIndex = 212;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(62, 335);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(95, 16);
            this.Label10.TabIndex = 213;
            this.Label10.Text = "Student Cell";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(55, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 13);
            this.label4.TabIndex = 204;
            this.label4.Text = "Surname";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(55, 273);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 205;
            this.label5.Text = "Initials";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(55, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 206;
            this.label6.Text = "First Name";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSurname
            // 
            this.txtSurname.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtSurname.Location = new System.Drawing.Point(163, 205);
            this.txtSurname.MaxLength = 40;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.ReadOnly = true;
            this.txtSurname.Size = new System.Drawing.Size(113, 20);
            this.txtSurname.TabIndex = 207;
            // 
            // txtInitials
            // 
            this.txtInitials.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInitials.Location = new System.Drawing.Point(163, 269);
            this.txtInitials.MaxLength = 5;
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.ReadOnly = true;
            this.txtInitials.Size = new System.Drawing.Size(72, 20);
            this.txtInitials.TabIndex = 209;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEmail.Location = new System.Drawing.Point(163, 301);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(182, 20);
            this.txtEmail.TabIndex = 210;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(85, 303);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(72, 16);
            this.Label14.TabIndex = 211;
            this.Label14.Text = "Email";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFirstName
            // 
            this.txtFirstName.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFirstName.Location = new System.Drawing.Point(163, 237);
            this.txtFirstName.MaxLength = 45;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.ReadOnly = true;
            this.txtFirstName.Size = new System.Drawing.Size(100, 20);
            this.txtFirstName.TabIndex = 208;
            // 
            // txtApplicantID
            // 
            this.txtApplicantID.Location = new System.Drawing.Point(163, 77);
            this.txtApplicantID.Name = "txtApplicantID";
            this.txtApplicantID.Size = new System.Drawing.Size(235, 20);
            this.txtApplicantID.TabIndex = 216;
            // 
            // cboRegYear
            // 
            this.cboRegYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegYear.FormattingEnabled = true;
            this.cboRegYear.Location = new System.Drawing.Point(163, 11);
            this.cboRegYear.Name = "cboRegYear";
            this.cboRegYear.Size = new System.Drawing.Size(53, 21);
            this.cboRegYear.TabIndex = 219;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(46, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 13);
            this.label12.TabIndex = 220;
            this.label12.Text = "Registration Year";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(60, 46);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(97, 16);
            this.label71.TabIndex = 218;
            this.label71.Text = "Exam Month";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.cboExamMonth.Location = new System.Drawing.Point(163, 44);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(53, 21);
            this.cboExamMonth.TabIndex = 217;
            // 
            // txtTrackApplicationProgress
            // 
            this.txtTrackApplicationProgress.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTrackApplicationProgress.Location = new System.Drawing.Point(554, 25);
            this.txtTrackApplicationProgress.Multiline = true;
            this.txtTrackApplicationProgress.Name = "txtTrackApplicationProgress";
            this.txtTrackApplicationProgress.ReadOnly = true;
            this.txtTrackApplicationProgress.Size = new System.Drawing.Size(468, 357);
            this.txtTrackApplicationProgress.TabIndex = 221;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(551, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 222;
            this.label7.Text = "Application Tracking";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSelectedRowPrimkey
            // 
            this.txtSelectedRowPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtSelectedRowPrimkey.Location = new System.Drawing.Point(574, 209);
            this.txtSelectedRowPrimkey.MaxLength = 100;
            this.txtSelectedRowPrimkey.Name = "txtSelectedRowPrimkey";
            this.txtSelectedRowPrimkey.ReadOnly = true;
            this.txtSelectedRowPrimkey.Size = new System.Drawing.Size(251, 20);
            this.txtSelectedRowPrimkey.TabIndex = 223;
            // 
            // txtFileType
            // 
            this.txtFileType.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFileType.Location = new System.Drawing.Point(840, 209);
            this.txtFileType.MaxLength = 10;
            this.txtFileType.Name = "txtFileType";
            this.txtFileType.ReadOnly = true;
            this.txtFileType.Size = new System.Drawing.Size(72, 20);
            this.txtFileType.TabIndex = 224;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtFileSize
            // 
            this.txtFileSize.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFileSize.Location = new System.Drawing.Point(753, 495);
            this.txtFileSize.MaxLength = 10;
            this.txtFileSize.Name = "txtFileSize";
            this.txtFileSize.ReadOnly = true;
            this.txtFileSize.Size = new System.Drawing.Size(72, 20);
            this.txtFileSize.TabIndex = 225;
            // 
            // frmStudentApplicationsUploadOutstandingDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 599);
            this.Controls.Add(this.txtFileSize);
            this.Controls.Add(this.txtTrackApplicationProgress);
            this.Controls.Add(this.txtFileType);
            this.Controls.Add(this.txtSelectedRowPrimkey);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboRegYear);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.cboExamMonth);
            this.Controls.Add(this.txtApplicantID);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtStudTitle);
            this.Controls.Add(this.txtCellphone);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.txtInitials);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnUploadFile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboUploadDocType);
            this.Controls.Add(this.btnBrowseToImage);
            this.Controls.Add(this.btnLoadApplicantDetails);
            this.Controls.Add(this.label1);
            this.Name = "frmStudentApplicationsUploadOutstandingDocuments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStudentApplicationsUploadOutstandingDocuments";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
