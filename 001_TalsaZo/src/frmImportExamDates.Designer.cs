namespace TalsaZo
{
	partial class frmImportExamDates : global::System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportExamDates));
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.txtDisplay = new System.Windows.Forms.TextBox();
			this.txtExamDatesURL = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.btnOpenURL = new System.Windows.Forms.Button();
			this.TextBox5 = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.txtFilePath = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.cboCourseType = new System.Windows.Forms.ComboBox();
			this.btnMapFilePath = new System.Windows.Forms.Button();
			this.Label11 = new System.Windows.Forms.Label();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.SuspendLayout();
			//
			//TabControl1
			//
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new System.Drawing.Point(0, 0);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new System.Drawing.Size(800, 450);
			this.TabControl1.TabIndex = 59;
			//
			//TabPage1
			//
			this.TabPage1.Controls.Add(this.txtDisplay);
			this.TabPage1.Controls.Add(this.txtExamDatesURL);
			this.TabPage1.Controls.Add(this.Label2);
			this.TabPage1.Controls.Add(this.btnOpenURL);
			this.TabPage1.Controls.Add(this.TextBox5);
			this.TabPage1.Controls.Add(this.Label1);
			this.TabPage1.Controls.Add(this.TextBox4);
			this.TabPage1.Controls.Add(this.txtFilePath);
			this.TabPage1.Controls.Add(this.Label4);
			this.TabPage1.Controls.Add(this.cboCourseType);
			this.TabPage1.Controls.Add(this.btnMapFilePath);
			this.TabPage1.Controls.Add(this.Label11);
			this.TabPage1.Location = new System.Drawing.Point(4, 22);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage1.Size = new System.Drawing.Size(792, 424);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Import Text File";
			this.TabPage1.UseVisualStyleBackColor = true;
			//
			//txtDisplay
			//
			this.txtDisplay.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtDisplay.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtDisplay.Location = new System.Drawing.Point(3, 3);
			this.txtDisplay.Name = "txtDisplay";
			this.txtDisplay.ReadOnly = true;
			this.txtDisplay.Size = new System.Drawing.Size(786, 20);
			this.txtDisplay.TabIndex = 65;
			//
			//txtExamDatesURL
			//
			this.txtExamDatesURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

			this.txtExamDatesURL.Location = new System.Drawing.Point(6, 60);
			this.txtExamDatesURL.Multiline = true;
			this.txtExamDatesURL.Name = "txtExamDatesURL";
			this.txtExamDatesURL.Size = new System.Drawing.Size(768, 62);
			this.txtExamDatesURL.TabIndex = 63;
			this.txtExamDatesURL.Text = "https://files.example/\r\nshared/examdates/" + "download-\r\nfolder";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(8, 44);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(89, 13);
			this.Label2.TabIndex = 62;
			this.Label2.Text = "Exam Dates URL";
			//
			//btnOpenURL
			//
			this.btnOpenURL.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.btnOpenURL.Location = new System.Drawing.Point(6, 128);
			this.btnOpenURL.Name = "btnOpenURL";
			this.btnOpenURL.Size = new System.Drawing.Size(189, 44);
			this.btnOpenURL.TabIndex = 64;
			this.btnOpenURL.Text = "Open URL to download file";
			this.btnOpenURL.UseVisualStyleBackColor = false;
			this.btnOpenURL.Click += new System.EventHandler(this.btnOpenURL_Click);

			//
			//TextBox5
			//
			this.TextBox5.Location = new System.Drawing.Point(275, 254);
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Size = new System.Drawing.Size(505, 20);
			this.TextBox5.TabIndex = 63;
			this.TextBox5.Text = "https://www.tvetcolleges.co.za/pages/examinationinformationandresources";
			this.TextBox5.Visible = false;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(352, 338);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(61, 13);
			this.Label1.TabIndex = 61;
			this.Label1.Text = "TEVETMIS";
			//
			//TextBox4
			//
			this.TextBox4.Location = new System.Drawing.Point(352, 357);
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Size = new System.Drawing.Size(419, 20);
			this.TextBox4.TabIndex = 60;
			this.TextBox4.Text = "https://webapps.dhet.gov.za/TECHNICA";
			//
			//txtFilePath
			//
			this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtFilePath.Location = new System.Drawing.Point(8, 296);
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.ReadOnly = true;
			this.txtFilePath.Size = new System.Drawing.Size(296, 20);
			this.txtFilePath.TabIndex = 49;
			//
			//Label4
			//
			this.Label4.Location = new System.Drawing.Point(5, 277);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(288, 16);
			this.Label4.TabIndex = 50;
			this.Label4.Text = "Path To ExamDate file";
			//
			//cboCourseType
			//
			this.cboCourseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCourseType.FormattingEnabled = true;
			this.cboCourseType.Items.AddRange(new object[] {
				"",
				"Nated-Business",
				"Nated-Engineering",
				"NCV"
			});
			this.cboCourseType.Location = new System.Drawing.Point(9, 236);
			this.cboCourseType.Name = "cboCourseType";
			this.cboCourseType.Size = new System.Drawing.Size(173, 21);
			this.cboCourseType.TabIndex = 56;
			this.cboCourseType.SelectedIndexChanged += new System.EventHandler(this.cboCourseType_SelectedIndexChanged);
			//
			//btnMapFilePath
			//
			this.btnMapFilePath.BackColor = System.Drawing.Color.Lime;
			this.btnMapFilePath.Location = new System.Drawing.Point(9, 335);
			this.btnMapFilePath.Name = "btnMapFilePath";
			this.btnMapFilePath.Size = new System.Drawing.Size(152, 40);
			this.btnMapFilePath.TabIndex = 51;
			this.btnMapFilePath.Text = "Browse Path to csv-text file";
			this.btnMapFilePath.UseVisualStyleBackColor = false;
			this.btnMapFilePath.Click += new System.EventHandler(this.btnMapFilePath_Click);
			//
			//Label11
			//
			this.Label11.Location = new System.Drawing.Point(6, 220);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(128, 13);
			this.Label11.TabIndex = 55;
			this.Label11.Text = "Course Type";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//TabPage2
			//
			this.TabPage2.Controls.Add(this.TextBox3);
			this.TabPage2.Controls.Add(this.TextBox2);
			this.TabPage2.Location = new System.Drawing.Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage2.Size = new System.Drawing.Size(792, 424);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Contact Details";
			this.TabPage2.UseVisualStyleBackColor = true;
			//
			//TextBox3
			//
			this.TextBox3.Location = new System.Drawing.Point(263, 6);
			this.TextBox3.Multiline = true;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(140, 134);
			this.TextBox3.TabIndex = 1;
			this.TextBox3.Text = "Jane Doe\r\n\r\nBusiness Stadies\r\njane.doe@contact.example";
			//
			//TextBox2
			//
			this.TextBox2.Location = new System.Drawing.Point(8, 6);
			this.TextBox2.Multiline = true;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(234, 134);
			this.TextBox2.TabIndex = 0;
			this.TextBox2.Text = resources.GetString("TextBox2.Text");
			//
			//frmImportExamDates
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.TabControl1);
			this.Name = "frmImportExamDates";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmImportExamDates";
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage1.PerformLayout();
			this.TabPage2.ResumeLayout(false);
			this.TabPage2.PerformLayout();
			this.ResumeLayout(false);
		}
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.TextBox txtDisplay;
		internal System.Windows.Forms.TextBox txtExamDatesURL;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Button btnOpenURL;
		internal System.Windows.Forms.TextBox TextBox5;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox TextBox4;
		internal System.Windows.Forms.TextBox txtFilePath;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.ComboBox cboCourseType;
		internal System.Windows.Forms.Button btnMapFilePath;	
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.TextBox TextBox3;
		internal System.Windows.Forms.TextBox TextBox2;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
	}
}
