namespace TalsaZo
{
    partial class frmCollegeDocumentsDelete : System.Windows.Forms.Form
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
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnDeleteFile = new System.Windows.Forms.Button();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txtSearchDocDescription = new System.Windows.Forms.TextBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.txtSearchFileName = new System.Windows.Forms.TextBox();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.txtSearchImageCapturer = new System.Windows.Forms.TextBox();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.txtSearchDocCategory = new System.Windows.Forms.TextBox();
            this.cboFileCategory = new System.Windows.Forms.ComboBox();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.txtSearchDocumentVersion = new System.Windows.Forms.TextBox();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.txtFileCategory = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtDocumentVersion = new System.Windows.Forms.TextBox();
            this.btnViewDoc = new System.Windows.Forms.Button();
            this.txtDocDescription = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtFileSize = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtPrimKey = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtFileExtension = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.btnDeleteFile);
            this.Panel1.Controls.Add(this.TabControl1);
            this.Panel1.Controls.Add(this.txtFileCategory);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.txtDocumentVersion);
            this.Panel1.Controls.Add(this.btnViewDoc);
            this.Panel1.Controls.Add(this.txtDocDescription);
            this.Panel1.Controls.Add(this.Label14);
            this.Panel1.Controls.Add(this.txtFileSize);
            this.Panel1.Controls.Add(this.Label12);
            this.Panel1.Controls.Add(this.txtPrimKey);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.txtFileName);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.txtFileExtension);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Margin = new System.Windows.Forms.Padding(2);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1192, 197);
            this.Panel1.TabIndex = 2;
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.BackColor = System.Drawing.Color.Red;
            this.btnDeleteFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteFile.ForeColor = System.Drawing.Color.Yellow;
            this.btnDeleteFile.Location = new System.Drawing.Point(609, 106);
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.btnDeleteFile.Size = new System.Drawing.Size(142, 39);
            this.btnDeleteFile.TabIndex = 278;
            this.btnDeleteFile.Text = "Delete File";
            this.btnDeleteFile.UseVisualStyleBackColor = false;
            this.btnDeleteFile.Click += new System.EventHandler(this.btnDeleteFile_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Controls.Add(this.TabPage7);
            this.TabControl1.Location = new System.Drawing.Point(5, 151);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(490, 50);
            this.TabControl1.TabIndex = 277;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.txtSearchDocDescription);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(482, 24);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "DocDescription";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSearchDocDescription
            // 
            this.txtSearchDocDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchDocDescription.Location = new System.Drawing.Point(3, 3);
            this.txtSearchDocDescription.Name = "txtSearchDocDescription";
            this.txtSearchDocDescription.Size = new System.Drawing.Size(476, 20);
            this.txtSearchDocDescription.TabIndex = 0;
            this.txtSearchDocDescription.TextChanged += new System.EventHandler(this.txtSearchDocDescription_TextChanged);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.txtSearchFileName);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(432, 24);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "FileName";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // txtSearchFileName
            // 
            this.txtSearchFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchFileName.Location = new System.Drawing.Point(3, 3);
            this.txtSearchFileName.Name = "txtSearchFileName";
            this.txtSearchFileName.Size = new System.Drawing.Size(426, 20);
            this.txtSearchFileName.TabIndex = 1;
            this.txtSearchFileName.TextChanged += new System.EventHandler(this.txtSearchFileName_TextChanged);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.txtSearchImageCapturer);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(432, 24);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "File Capturer";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearchImageCapturer
            // 
            this.txtSearchImageCapturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchImageCapturer.Location = new System.Drawing.Point(0, 0);
            this.txtSearchImageCapturer.Name = "txtSearchImageCapturer";
            this.txtSearchImageCapturer.Size = new System.Drawing.Size(432, 20);
            this.txtSearchImageCapturer.TabIndex = 1;
            this.txtSearchImageCapturer.TextChanged += new System.EventHandler(this.txtSearchImageCapturer_TextChanged);
            // 
            // TabPage5
            // 
            this.TabPage5.Controls.Add(this.txtSearchDocCategory);
            this.TabPage5.Controls.Add(this.cboFileCategory);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(432, 24);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "DocCategory";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // txtSearchDocCategory
            // 
            this.txtSearchDocCategory.Location = new System.Drawing.Point(0, 0);
            this.txtSearchDocCategory.Name = "txtSearchDocCategory";
            this.txtSearchDocCategory.Size = new System.Drawing.Size(409, 20);
            this.txtSearchDocCategory.TabIndex = 1;
            this.txtSearchDocCategory.TextChanged += new System.EventHandler(this.txtSearchDocCategory_TextChanged);
            // 
            // cboFileCategory
            // 
            this.cboFileCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboFileCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileCategory.Items.AddRange(new object[] {
            "",
            "Statistics",
            "Academic",
            "Skills Programs",
            "Agenda of Meetings",
            "Examinations",
            "Financial",
            "Finance: Student",
            "Safety",
            "College Policies",
            "Student Affairs",
            ""});
            this.cboFileCategory.Location = new System.Drawing.Point(0, 0);
            this.cboFileCategory.MaxDropDownItems = 20;
            this.cboFileCategory.Name = "cboFileCategory";
            this.cboFileCategory.Size = new System.Drawing.Size(432, 21);
            this.cboFileCategory.TabIndex = 195;
            this.cboFileCategory.SelectedIndexChanged += new System.EventHandler(this.cboFileCategory_SelectedIndexChanged);
            // 
            // TabPage6
            // 
            this.TabPage6.Controls.Add(this.txtSearchDocumentVersion);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(432, 24);
            this.TabPage6.TabIndex = 5;
            this.TabPage6.Text = "Document Version";
            this.TabPage6.UseVisualStyleBackColor = true;
            // 
            // txtSearchDocumentVersion
            // 
            this.txtSearchDocumentVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchDocumentVersion.Location = new System.Drawing.Point(0, 0);
            this.txtSearchDocumentVersion.Name = "txtSearchDocumentVersion";
            this.txtSearchDocumentVersion.Size = new System.Drawing.Size(432, 20);
            this.txtSearchDocumentVersion.TabIndex = 1;
            this.txtSearchDocumentVersion.TextChanged += new System.EventHandler(this.txtSearchDocumentVersion_TextChanged);
            // 
            // TabPage7
            // 
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Size = new System.Drawing.Size(432, 24);
            this.TabPage7.TabIndex = 6;
            this.TabPage7.Text = "Clear";
            this.TabPage7.UseVisualStyleBackColor = true;
            // 
            // txtFileCategory
            // 
            this.txtFileCategory.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFileCategory.Location = new System.Drawing.Point(124, 114);
            this.txtFileCategory.Name = "txtFileCategory";
            this.txtFileCategory.ReadOnly = true;
            this.txtFileCategory.Size = new System.Drawing.Size(160, 20);
            this.txtFileCategory.TabIndex = 276;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 116);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(108, 16);
            this.Label1.TabIndex = 275;
            this.Label1.Text = "Document Category";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(11, 90);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(105, 16);
            this.Label3.TabIndex = 274;
            this.Label3.Text = "Document Version";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDocumentVersion
            // 
            this.txtDocumentVersion.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtDocumentVersion.Location = new System.Drawing.Point(124, 88);
            this.txtDocumentVersion.Name = "txtDocumentVersion";
            this.txtDocumentVersion.ReadOnly = true;
            this.txtDocumentVersion.Size = new System.Drawing.Size(160, 20);
            this.txtDocumentVersion.TabIndex = 273;
            // 
            // btnViewDoc
            // 
            this.btnViewDoc.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnViewDoc.Location = new System.Drawing.Point(427, 103);
            this.btnViewDoc.Name = "btnViewDoc";
            this.btnViewDoc.Size = new System.Drawing.Size(152, 42);
            this.btnViewDoc.TabIndex = 257;
            this.btnViewDoc.Text = "View Doc";
            this.btnViewDoc.UseVisualStyleBackColor = false;
            this.btnViewDoc.Click += new System.EventHandler(this.btnViewDoc_Click);
            // 
            // txtDocDescription
            // 
            this.txtDocDescription.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtDocDescription.Location = new System.Drawing.Point(427, 13);
            this.txtDocDescription.Multiline = true;
            this.txtDocDescription.Name = "txtDocDescription";
            this.txtDocDescription.ReadOnly = true;
            this.txtDocDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDocDescription.Size = new System.Drawing.Size(324, 82);
            this.txtDocDescription.TabIndex = 271;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(288, 13);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(130, 16);
            this.Label14.TabIndex = 270;
            this.Label14.Text = "Document Description";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileSize
            // 
            this.txtFileSize.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFileSize.Location = new System.Drawing.Point(124, 65);
            this.txtFileSize.Name = "txtFileSize";
            this.txtFileSize.ReadOnly = true;
            this.txtFileSize.Size = new System.Drawing.Size(160, 20);
            this.txtFileSize.TabIndex = 269;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(8, 67);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(108, 16);
            this.Label12.TabIndex = 268;
            this.Label12.Text = "File Size (bytes)";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrimKey
            // 
            this.txtPrimKey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtPrimKey.Location = new System.Drawing.Point(456, 35);
            this.txtPrimKey.Name = "txtPrimKey";
            this.txtPrimKey.ReadOnly = true;
            this.txtPrimKey.Size = new System.Drawing.Size(78, 20);
            this.txtPrimKey.TabIndex = 264;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(19, 15);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(97, 16);
            this.Label5.TabIndex = 262;
            this.Label5.Text = "File Name";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFileName.Location = new System.Drawing.Point(124, 13);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(160, 20);
            this.txtFileName.TabIndex = 259;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(22, 41);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(94, 16);
            this.Label2.TabIndex = 258;
            this.Label2.Text = "File Extension";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileExtension
            // 
            this.txtFileExtension.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFileExtension.Location = new System.Drawing.Point(124, 39);
            this.txtFileExtension.Name = "txtFileExtension";
            this.txtFileExtension.ReadOnly = true;
            this.txtFileExtension.Size = new System.Drawing.Size(48, 20);
            this.txtFileExtension.TabIndex = 260;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 197);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1192, 244);
            this.panel2.TabIndex = 3;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(1192, 244);
            this.DataGridView1.TabIndex = 3;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmCollegeDocumentsDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 441);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "frmCollegeDocumentsDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCollegeDocumentsDelete";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.TabPage5.ResumeLayout(false);
            this.TabPage5.PerformLayout();
            this.TabPage6.ResumeLayout(false);
            this.TabPage6.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Button btnDeleteFile;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TextBox txtSearchDocDescription;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.TextBox txtSearchFileName;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TextBox txtSearchImageCapturer;
        internal System.Windows.Forms.TabPage TabPage5;
        internal System.Windows.Forms.TextBox txtSearchDocCategory;
        internal System.Windows.Forms.ComboBox cboFileCategory;
        internal System.Windows.Forms.TabPage TabPage6;
        internal System.Windows.Forms.TextBox txtSearchDocumentVersion;
        internal System.Windows.Forms.TabPage TabPage7;
        internal System.Windows.Forms.TextBox txtFileCategory;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtDocumentVersion;
        internal System.Windows.Forms.Button btnViewDoc;
        internal System.Windows.Forms.TextBox txtDocDescription;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox txtFileSize;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox txtPrimKey;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtFileName;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtFileExtension;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Timer Timer1;
    }
}
