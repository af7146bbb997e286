namespace TalsaZo
{
    partial class frmSmsOrEmailStudents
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Label7 = new System.Windows.Forms.Label();
            this.btnSendSms = new System.Windows.Forms.Button();
            this.txtSmsMessage = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEmailMessage = new System.Windows.Forms.TextBox();
            this.txtEmailSubject = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFileSize = new System.Windows.Forms.TextBox();
            this.Label36 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.btnMapFilePath = new System.Windows.Forms.Button();
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.txtCampusCode = new System.Windows.Forms.TextBox();
            this.cboYear = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.cboLecturer = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCopyToClipBoard = new System.Windows.Forms.Button();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.tabControl1);
            this.Panel1.Controls.Add(this.txtDisplay);
            this.Panel1.Controls.Add(this.btnStart);
            this.Panel1.Controls.Add(this.txtCampusCode);
            this.Panel1.Controls.Add(this.cboYear);
            this.Panel1.Controls.Add(this.label2);
            this.Panel1.Controls.Add(this.label3);
            this.Panel1.Controls.Add(this.label4);
            this.Panel1.Controls.Add(this.cboExamMonth);
            this.Panel1.Controls.Add(this.cboLecturer);
            this.Panel1.Controls.Add(this.Label8);
            this.Panel1.Controls.Add(this.cboPeriod);
            this.Panel1.Controls.Add(this.label1);
            this.Panel1.Controls.Add(this.btnCopyToClipBoard);
            this.Panel1.Controls.Add(this.btnExportToExcel);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1048, 291);
            this.Panel1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(348, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(692, 282);
            this.tabControl1.TabIndex = 356;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Label7);
            this.tabPage1.Controls.Add(this.btnSendSms);
            this.tabPage1.Controls.Add(this.txtSmsMessage);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(684, 256);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "SMS Students";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(21, 22);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(180, 13);
            this.Label7.TabIndex = 202;
            this.Label7.Text = "SMS Message (160 Characters Max)";
            // 
            // btnSendSms
            // 
            this.btnSendSms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSendSms.Location = new System.Drawing.Point(432, 137);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new System.Drawing.Size(143, 44);
            this.btnSendSms.TabIndex = 156;
            this.btnSendSms.Text = "Send SMS via WinSms";
            this.btnSendSms.UseVisualStyleBackColor = false;
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // txtSmsMessage
            // 
            this.txtSmsMessage.Location = new System.Drawing.Point(24, 38);
            this.txtSmsMessage.MaxLength = 160;
            this.txtSmsMessage.Multiline = true;
            this.txtSmsMessage.Name = "txtSmsMessage";
            this.txtSmsMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSmsMessage.Size = new System.Drawing.Size(359, 171);
            this.txtSmsMessage.TabIndex = 201;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSendEmail);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtEmailMessage);
            this.tabPage2.Controls.Add(this.txtEmailSubject);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.txtFileSize);
            this.tabPage2.Controls.Add(this.Label36);
            this.tabPage2.Controls.Add(this.txtFileName);
            this.tabPage2.Controls.Add(this.txtFilePath);
            this.tabPage2.Controls.Add(this.Label37);
            this.tabPage2.Controls.Add(this.btnMapFilePath);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(684, 256);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Email Students";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSendEmail.Location = new System.Drawing.Point(88, 218);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(170, 32);
            this.btnSendEmail.TabIndex = 146;
            this.btnSendEmail.Text = "Send Email";
            this.btnSendEmail.UseVisualStyleBackColor = false;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(20, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 43);
            this.label12.TabIndex = 145;
            this.label12.Text = "200 Characters";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(20, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 16);
            this.label11.TabIndex = 144;
            this.label11.Text = "Message";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(14, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 16);
            this.label10.TabIndex = 143;
            this.label10.Text = "Subject";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmailMessage
            // 
            this.txtEmailMessage.Location = new System.Drawing.Point(88, 107);
            this.txtEmailMessage.MaxLength = 200;
            this.txtEmailMessage.Multiline = true;
            this.txtEmailMessage.Name = "txtEmailMessage";
            this.txtEmailMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmailMessage.Size = new System.Drawing.Size(571, 101);
            this.txtEmailMessage.TabIndex = 142;
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.Location = new System.Drawing.Point(88, 72);
            this.txtEmailSubject.MaxLength = 100;
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.Size = new System.Drawing.Size(395, 20);
            this.txtEmailSubject.TabIndex = 141;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(204, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 16);
            this.label9.TabIndex = 140;
            this.label9.Text = "File Size (KB)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileSize
            // 
            this.txtFileSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFileSize.Location = new System.Drawing.Point(294, 46);
            this.txtFileSize.Name = "txtFileSize";
            this.txtFileSize.ReadOnly = true;
            this.txtFileSize.Size = new System.Drawing.Size(86, 20);
            this.txtFileSize.TabIndex = 139;
            // 
            // Label36
            // 
            this.Label36.Location = new System.Drawing.Point(13, 46);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(62, 16);
            this.Label36.TabIndex = 138;
            this.Label36.Text = "File Name";
            this.Label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFileName.Location = new System.Drawing.Point(80, 44);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(109, 20);
            this.txtFileName.TabIndex = 137;
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFilePath.Location = new System.Drawing.Point(80, 20);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(403, 20);
            this.txtFilePath.TabIndex = 135;
            // 
            // Label37
            // 
            this.Label37.Location = new System.Drawing.Point(13, 22);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(62, 16);
            this.Label37.TabIndex = 136;
            this.Label37.Text = "File Path";
            this.Label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMapFilePath
            // 
            this.btnMapFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnMapFilePath.Location = new System.Drawing.Point(489, 8);
            this.btnMapFilePath.Name = "btnMapFilePath";
            this.btnMapFilePath.Size = new System.Drawing.Size(170, 32);
            this.btnMapFilePath.TabIndex = 134;
            this.btnMapFilePath.Text = "Browse Email Attachment";
            this.btnMapFilePath.UseVisualStyleBackColor = false;
            this.btnMapFilePath.Click += new System.EventHandler(this.btnMapFilePath_Click);
            // 
            // txtDisplay
            // 
            this.txtDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtDisplay.ForeColor = System.Drawing.Color.Black;
            this.txtDisplay.Location = new System.Drawing.Point(258, 7);
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.ReadOnly = true;
            this.txtDisplay.Size = new System.Drawing.Size(67, 20);
            this.txtDisplay.TabIndex = 355;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Lime;
            this.btnStart.Location = new System.Drawing.Point(106, 143);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(143, 44);
            this.btnStart.TabIndex = 354;
            this.btnStart.Text = "Extract Records";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtCampusCode
            // 
            this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCampusCode.ForeColor = System.Drawing.Color.Black;
            this.txtCampusCode.Location = new System.Drawing.Point(106, 6);
            this.txtCampusCode.Name = "txtCampusCode";
            this.txtCampusCode.ReadOnly = true;
            this.txtCampusCode.Size = new System.Drawing.Size(34, 20);
            this.txtCampusCode.TabIndex = 349;
            // 
            // cboYear
            // 
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Items.AddRange(new object[] {
            "",
            "2013",
            "2014"});
            this.cboYear.Location = new System.Drawing.Point(106, 32);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(55, 21);
            this.cboYear.TabIndex = 353;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(30, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 352;
            this.label2.Text = "Exam Month";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(44, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 348;
            this.label3.Text = "Campus";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(60, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 16);
            this.label4.TabIndex = 350;
            this.label4.Text = "Year";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.cboExamMonth.Location = new System.Drawing.Point(106, 59);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(85, 21);
            this.cboExamMonth.TabIndex = 351;
            this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
            // 
            // cboLecturer
            // 
            this.cboLecturer.BackColor = System.Drawing.Color.White;
            this.cboLecturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLecturer.ForeColor = System.Drawing.Color.Black;
            this.cboLecturer.Location = new System.Drawing.Point(106, 86);
            this.cboLecturer.MaxDropDownItems = 20;
            this.cboLecturer.Name = "cboLecturer";
            this.cboLecturer.Size = new System.Drawing.Size(219, 21);
            this.cboLecturer.Sorted = true;
            this.cboLecturer.TabIndex = 214;
            this.cboLecturer.SelectedIndexChanged += new System.EventHandler(this.cboLecturer_SelectedIndexChanged);
            // 
            // Label8
            // 
            this.Label8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label8.Location = new System.Drawing.Point(57, 90);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(46, 13);
            this.Label8.TabIndex = 213;
            this.Label8.Text = "Lecturer";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPeriod
            // 
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.Location = new System.Drawing.Point(106, 116);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Size = new System.Drawing.Size(37, 21);
            this.cboPeriod.TabIndex = 215;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(66, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 212;
            this.label1.Text = "Period";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCopyToClipBoard
            // 
            this.btnCopyToClipBoard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnCopyToClipBoard.Location = new System.Drawing.Point(24, 208);
            this.btnCopyToClipBoard.Name = "btnCopyToClipBoard";
            this.btnCopyToClipBoard.Size = new System.Drawing.Size(143, 44);
            this.btnCopyToClipBoard.TabIndex = 152;
            this.btnCopyToClipBoard.Text = "Copy Data To ClipBoard";
            this.btnCopyToClipBoard.UseVisualStyleBackColor = false;
            this.btnCopyToClipBoard.Click += new System.EventHandler(this.btnCopyToClipBoard_Click);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.BackColor = System.Drawing.Color.Cyan;
            this.btnExportToExcel.Location = new System.Drawing.Point(199, 209);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(143, 44);
            this.btnExportToExcel.TabIndex = 153;
            this.btnExportToExcel.Text = "Export To Excel";
            this.btnExportToExcel.UseVisualStyleBackColor = false;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 291);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1048, 331);
            this.panel2.TabIndex = 2;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(1048, 331);
            this.DataGridView1.TabIndex = 1;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmSmsOrEmailStudents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 622);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "frmSmsOrEmailStudents";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSmsOrEmailStudents";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtSmsMessage;
        internal System.Windows.Forms.Button btnSendSms;
        internal System.Windows.Forms.Button btnCopyToClipBoard;
        internal System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.ComboBox cboLecturer;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.ComboBox cboPeriod;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtCampusCode;
        internal System.Windows.Forms.ComboBox cboYear;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.Button btnStart;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.TextBox txtDisplay;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.TextBox txtFileName;
        internal System.Windows.Forms.TextBox txtFilePath;
        internal System.Windows.Forms.Label Label37;
        internal System.Windows.Forms.Button btnMapFilePath;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtFileSize;
        internal System.Windows.Forms.Button btnSendEmail;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtEmailMessage;
        private System.Windows.Forms.TextBox txtEmailSubject;
    }
}
