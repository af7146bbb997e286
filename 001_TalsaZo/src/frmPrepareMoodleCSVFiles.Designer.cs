namespace TalsaZo
{
    public partial class frmPrepareMoodleCSVFiles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtCategoryIndex;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnCreateFiles;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.TextBox txtRegistrationYear;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox txtCampusCode;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label13;
        private System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrepareMoodleCSVFiles));
            this.Label2 = new System.Windows.Forms.Label();
            this.txtCategoryIndex = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.btnCreateFiles = new System.Windows.Forms.Button();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.txtRegistrationYear = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtCampusCode = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Label2.Location = new System.Drawing.Point(12, 212);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(350, 117);
            this.Label2.TabIndex = 114;
            this.Label2.Text = resources.GetString("Label2.Text");
            // 
            // txtCategoryIndex
            // 
            this.txtCategoryIndex.Location = new System.Drawing.Point(165, 120);
            this.txtCategoryIndex.Name = "txtCategoryIndex";
            this.txtCategoryIndex.Size = new System.Drawing.Size(84, 20);
            this.txtCategoryIndex.TabIndex = 113;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(41, 124);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(116, 13);
            this.Label1.TabIndex = 112;
            this.Label1.Text = "Moodle Category Index";
            // 
            // btnCreateFiles
            // 
            this.btnCreateFiles.BackColor = System.Drawing.Color.Aqua;
            this.btnCreateFiles.Location = new System.Drawing.Point(164, 146);
            this.btnCreateFiles.Name = "btnCreateFiles";
            this.btnCreateFiles.Size = new System.Drawing.Size(105, 36);
            this.btnCreateFiles.TabIndex = 111;
            this.btnCreateFiles.Text = "Create Files";
            this.btnCreateFiles.UseVisualStyleBackColor = false;
            this.btnCreateFiles.Click += new System.EventHandler(this.btnCreateFiles_Click);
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
            this.cboExamMonth.Location = new System.Drawing.Point(165, 92);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(57, 21);
            this.cboExamMonth.TabIndex = 110;
            // 
            // txtRegistrationYear
            // 
            this.txtRegistrationYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtRegistrationYear.Location = new System.Drawing.Point(165, 65);
            this.txtRegistrationYear.Name = "txtRegistrationYear";
            this.txtRegistrationYear.ReadOnly = true;
            this.txtRegistrationYear.Size = new System.Drawing.Size(53, 20);
            this.txtRegistrationYear.TabIndex = 109;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(85, 67);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(72, 16);
            this.Label14.TabIndex = 108;
            this.Label14.Text = "Year";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCampusCode
            // 
            this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCampusCode.ForeColor = System.Drawing.Color.Black;
            this.txtCampusCode.Location = new System.Drawing.Point(164, 38);
            this.txtCampusCode.Name = "txtCampusCode";
            this.txtCampusCode.ReadOnly = true;
            this.txtCampusCode.Size = new System.Drawing.Size(72, 20);
            this.txtCampusCode.TabIndex = 107;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(112, 42);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(45, 13);
            this.Label6.TabIndex = 106;
            this.Label6.Text = "Campus";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(60, 96);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(97, 13);
            this.Label13.TabIndex = 105;
            this.Label13.Text = "Examination Month";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmPrepareMoodleCSVFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 344);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtCategoryIndex);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnCreateFiles);
            this.Controls.Add(this.cboExamMonth);
            this.Controls.Add(this.txtRegistrationYear);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txtCampusCode);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label13);
            this.Name = "frmPrepareMoodleCSVFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPrepareMoodleCSVFiles";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
