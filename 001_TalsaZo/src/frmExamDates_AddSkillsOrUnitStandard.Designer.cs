namespace TalsaZo
{
    partial class frmExamDates_AddSkillsOrUnitStandard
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
            this.txtSubjectType = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboRegYear = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.txtCourseType = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSubjectLevel = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSubjectDescription = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSubjectCode = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtCourseLevel = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpExamDate3 = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.dtpExamDate2 = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpExamDate1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cboNoOfExamPapers = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCourseSubjects = new System.Windows.Forms.ComboBox();
            this.txtCourseDescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLoadCourseSubjects = new System.Windows.Forms.Button();
            this.txtCourseCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.cboEcamTime3 = new System.Windows.Forms.ComboBox();
            this.cboEcamTime2 = new System.Windows.Forms.ComboBox();
            this.cboEcamTime1 = new System.Windows.Forms.ComboBox();
            this.txtExamDuration3 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtExamDuration2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtExamDuration1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtSubjectType
            // 
            this.txtSubjectType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSubjectType.Location = new System.Drawing.Point(253, 338);
            this.txtSubjectType.Name = "txtSubjectType";
            this.txtSubjectType.ReadOnly = true;
            this.txtSubjectType.Size = new System.Drawing.Size(93, 20);
            this.txtSubjectType.TabIndex = 163;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(26, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 16);
            this.label6.TabIndex = 162;
            this.label6.Text = "Reg Year";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboRegYear
            // 
            this.cboRegYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegYear.FormattingEnabled = true;
            this.cboRegYear.Items.AddRange(new object[] {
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
            this.cboRegYear.Location = new System.Drawing.Point(129, 20);
            this.cboRegYear.MaxDropDownItems = 20;
            this.cboRegYear.Name = "cboRegYear";
            this.cboRegYear.Size = new System.Drawing.Size(85, 21);
            this.cboRegYear.TabIndex = 161;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(26, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 16);
            this.label5.TabIndex = 160;
            this.label5.Text = "Exam Month";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboExamMonth
            // 
            this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamMonth.FormattingEnabled = true;
            this.cboExamMonth.Location = new System.Drawing.Point(129, 56);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(85, 21);
            this.cboExamMonth.TabIndex = 159;
            // 
            // txtCourseType
            // 
            this.txtCourseType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCourseType.Location = new System.Drawing.Point(129, 197);
            this.txtCourseType.Name = "txtCourseType";
            this.txtCourseType.ReadOnly = true;
            this.txtCourseType.Size = new System.Drawing.Size(125, 20);
            this.txtCourseType.TabIndex = 158;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(56, 201);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(67, 13);
            this.label29.TabIndex = 157;
            this.label29.Text = "Course Type";
            // 
            // txtSubjectLevel
            // 
            this.txtSubjectLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSubjectLevel.Location = new System.Drawing.Point(129, 338);
            this.txtSubjectLevel.Name = "txtSubjectLevel";
            this.txtSubjectLevel.ReadOnly = true;
            this.txtSubjectLevel.Size = new System.Drawing.Size(56, 20);
            this.txtSubjectLevel.TabIndex = 156;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(34, 342);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 13);
            this.label28.TabIndex = 155;
            this.label28.Text = "Level Description";
            // 
            // txtSubjectDescription
            // 
            this.txtSubjectDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSubjectDescription.Location = new System.Drawing.Point(129, 303);
            this.txtSubjectDescription.Name = "txtSubjectDescription";
            this.txtSubjectDescription.ReadOnly = true;
            this.txtSubjectDescription.Size = new System.Drawing.Size(259, 20);
            this.txtSubjectDescription.TabIndex = 154;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(24, 307);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(99, 13);
            this.label27.TabIndex = 153;
            this.label27.Text = "Subject Description";
            // 
            // txtSubjectCode
            // 
            this.txtSubjectCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSubjectCode.Location = new System.Drawing.Point(129, 268);
            this.txtSubjectCode.Name = "txtSubjectCode";
            this.txtSubjectCode.ReadOnly = true;
            this.txtSubjectCode.Size = new System.Drawing.Size(114, 20);
            this.txtSubjectCode.TabIndex = 152;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(52, 272);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 151;
            this.label26.Text = "Subject Code";
            // 
            // txtCourseLevel
            // 
            this.txtCourseLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCourseLevel.Location = new System.Drawing.Point(129, 162);
            this.txtCourseLevel.Name = "txtCourseLevel";
            this.txtCourseLevel.ReadOnly = true;
            this.txtCourseLevel.Size = new System.Drawing.Size(59, 20);
            this.txtCourseLevel.TabIndex = 150;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(54, 166);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(69, 13);
            this.label25.TabIndex = 149;
            this.label25.Text = "Course Level";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSave.Location = new System.Drawing.Point(129, 514);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(162, 52);
            this.btnSave.TabIndex = 148;
            this.btnSave.Text = "Save Dates";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(250, 483);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(84, 13);
            this.label21.TabIndex = 144;
            this.label21.Text = "Exam Start Time";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(55, 483);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 13);
            this.label22.TabIndex = 143;
            this.label22.Text = "Exam Date 3";
            // 
            // dtpExamDate3
            // 
            this.dtpExamDate3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExamDate3.Location = new System.Drawing.Point(129, 479);
            this.dtpExamDate3.Name = "dtpExamDate3";
            this.dtpExamDate3.Size = new System.Drawing.Size(104, 20);
            this.dtpExamDate3.TabIndex = 142;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(250, 448);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 13);
            this.label16.TabIndex = 138;
            this.label16.Text = "Exam Start Time";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(55, 448);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 13);
            this.label17.TabIndex = 137;
            this.label17.Text = "Exam Date 2";
            // 
            // dtpExamDate2
            // 
            this.dtpExamDate2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExamDate2.Location = new System.Drawing.Point(129, 444);
            this.dtpExamDate2.Name = "dtpExamDate2";
            this.dtpExamDate2.Size = new System.Drawing.Size(104, 20);
            this.dtpExamDate2.TabIndex = 136;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(250, 413);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 13);
            this.label13.TabIndex = 132;
            this.label13.Text = "Exam Start Time";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(55, 413);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 13);
            this.label12.TabIndex = 131;
            this.label12.Text = "Exam Date 1";
            // 
            // dtpExamDate1
            // 
            this.dtpExamDate1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExamDate1.Location = new System.Drawing.Point(129, 409);
            this.dtpExamDate1.Name = "dtpExamDate1";
            this.dtpExamDate1.Size = new System.Drawing.Size(104, 20);
            this.dtpExamDate1.TabIndex = 130;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 377);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 129;
            this.label4.Text = "No Of Exam Papers";
            // 
            // cboNoOfExamPapers
            // 
            this.cboNoOfExamPapers.FormattingEnabled = true;
            this.cboNoOfExamPapers.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboNoOfExamPapers.Location = new System.Drawing.Point(129, 373);
            this.cboNoOfExamPapers.Name = "cboNoOfExamPapers";
            this.cboNoOfExamPapers.Size = new System.Drawing.Size(44, 21);
            this.cboNoOfExamPapers.TabIndex = 128;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(44, 236);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 127;
            this.label3.Text = "Course Subject";
            // 
            // cboCourseSubjects
            // 
            this.cboCourseSubjects.FormattingEnabled = true;
            this.cboCourseSubjects.Location = new System.Drawing.Point(129, 232);
            this.cboCourseSubjects.Name = "cboCourseSubjects";
            this.cboCourseSubjects.Size = new System.Drawing.Size(442, 21);
            this.cboCourseSubjects.TabIndex = 126;
            this.cboCourseSubjects.SelectedIndexChanged += new System.EventHandler(this.cboCourseSubjects_SelectedIndexChanged);
            // 
            // txtCourseDescription
            // 
            this.txtCourseDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCourseDescription.Location = new System.Drawing.Point(129, 127);
            this.txtCourseDescription.Name = "txtCourseDescription";
            this.txtCourseDescription.ReadOnly = true;
            this.txtCourseDescription.Size = new System.Drawing.Size(205, 20);
            this.txtCourseDescription.TabIndex = 125;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 124;
            this.label2.Text = "Course Description";
            // 
            // btnLoadCourseSubjects
            // 
            this.btnLoadCourseSubjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLoadCourseSubjects.Location = new System.Drawing.Point(267, 92);
            this.btnLoadCourseSubjects.Name = "btnLoadCourseSubjects";
            this.btnLoadCourseSubjects.Size = new System.Drawing.Size(190, 20);
            this.btnLoadCourseSubjects.TabIndex = 123;
            this.btnLoadCourseSubjects.Text = "Load Course Subjects";
            this.btnLoadCourseSubjects.UseVisualStyleBackColor = false;
            this.btnLoadCourseSubjects.Click += new System.EventHandler(this.btnLoadCourseSubjects_Click);
            // 
            // txtCourseCode
            // 
            this.txtCourseCode.Location = new System.Drawing.Point(129, 92);
            this.txtCourseCode.Name = "txtCourseCode";
            this.txtCourseCode.Size = new System.Drawing.Size(131, 20);
            this.txtCourseCode.TabIndex = 122;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 121;
            this.label1.Text = "Course Code";
            // 
            // TextBox1
            // 
            this.TextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBox1.Location = new System.Drawing.Point(315, 12);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(256, 62);
            this.TextBox1.TabIndex = 120;
            this.TextBox1.Text = "This feature may only be used for skills courses";
            this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboEcamTime3
            // 
            this.cboEcamTime3.FormattingEnabled = true;
            this.cboEcamTime3.Items.AddRange(new object[] {
            "",
            "09.00",
            "09.30",
            "10.00",
            "10.30",
            "11.00",
            "11.30",
            "12.00",
            "12.30",
            "13.00",
            "13.30",
            "14.00",
            "14.30",
            "15.00",
            "15.30",
            "16.00",
            "16.30",
            "17.00",
            "17.30",
            "18.00"});
            this.cboEcamTime3.Location = new System.Drawing.Point(340, 480);
            this.cboEcamTime3.Name = "cboEcamTime3";
            this.cboEcamTime3.Size = new System.Drawing.Size(62, 21);
            this.cboEcamTime3.TabIndex = 172;
            // 
            // cboEcamTime2
            // 
            this.cboEcamTime2.FormattingEnabled = true;
            this.cboEcamTime2.Items.AddRange(new object[] {
            "",
            "09.00",
            "09.30",
            "10.00",
            "10.30",
            "11.00",
            "11.30",
            "12.00",
            "12.30",
            "13.00",
            "13.30",
            "14.00",
            "14.30",
            "15.00",
            "15.30",
            "16.00",
            "16.30",
            "17.00",
            "17.30",
            "18.00"});
            this.cboEcamTime2.Location = new System.Drawing.Point(340, 445);
            this.cboEcamTime2.Name = "cboEcamTime2";
            this.cboEcamTime2.Size = new System.Drawing.Size(62, 21);
            this.cboEcamTime2.TabIndex = 171;
            // 
            // cboEcamTime1
            // 
            this.cboEcamTime1.FormattingEnabled = true;
            this.cboEcamTime1.Items.AddRange(new object[] {
            "",
            "09.00",
            "09.30",
            "10.00",
            "10.30",
            "11.00",
            "11.30",
            "12.00",
            "12.30",
            "13.00",
            "13.30",
            "14.00",
            "14.30",
            "15.00",
            "15.30",
            "16.00",
            "16.30",
            "17.00",
            "17.30",
            "18.00"});
            this.cboEcamTime1.Location = new System.Drawing.Point(340, 410);
            this.cboEcamTime1.Name = "cboEcamTime1";
            this.cboEcamTime1.Size = new System.Drawing.Size(62, 21);
            this.cboEcamTime1.TabIndex = 170;
            // 
            // txtExamDuration3
            // 
            this.txtExamDuration3.Location = new System.Drawing.Point(498, 477);
            this.txtExamDuration3.Name = "txtExamDuration3";
            this.txtExamDuration3.Size = new System.Drawing.Size(59, 20);
            this.txtExamDuration3.TabIndex = 169;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(416, 481);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 13);
            this.label20.TabIndex = 168;
            this.label20.Text = "Exam Duration";
            // 
            // txtExamDuration2
            // 
            this.txtExamDuration2.Location = new System.Drawing.Point(498, 442);
            this.txtExamDuration2.Name = "txtExamDuration2";
            this.txtExamDuration2.Size = new System.Drawing.Size(59, 20);
            this.txtExamDuration2.TabIndex = 167;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(416, 446);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 13);
            this.label15.TabIndex = 166;
            this.label15.Text = "Exam Duration";
            // 
            // txtExamDuration1
            // 
            this.txtExamDuration1.Location = new System.Drawing.Point(498, 407);
            this.txtExamDuration1.Name = "txtExamDuration1";
            this.txtExamDuration1.Size = new System.Drawing.Size(59, 20);
            this.txtExamDuration1.TabIndex = 165;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(416, 411);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 13);
            this.label14.TabIndex = 164;
            this.label14.Text = "Exam Duration";
            // 
            // frmExamDates_AddSkillsOrUnitStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 580);
            this.Controls.Add(this.cboEcamTime3);
            this.Controls.Add(this.cboEcamTime2);
            this.Controls.Add(this.cboEcamTime1);
            this.Controls.Add(this.txtExamDuration3);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtExamDuration2);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtExamDuration1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtSubjectType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboRegYear);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboExamMonth);
            this.Controls.Add(this.txtCourseType);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtSubjectLevel);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtSubjectDescription);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtSubjectCode);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtCourseLevel);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.dtpExamDate3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.dtpExamDate2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dtpExamDate1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboNoOfExamPapers);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboCourseSubjects);
            this.Controls.Add(this.txtCourseDescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnLoadCourseSubjects);
            this.Controls.Add(this.txtCourseCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBox1);
            this.Name = "frmExamDates_AddSkillsOrUnitStandard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmExamDates_AddSkillsOrUnitStandard";
            this.Load += new System.EventHandler(this.frmExamDates_AddSkillsOrUnitStandard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtSubjectType;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox cboRegYear;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        private System.Windows.Forms.TextBox txtCourseType;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtSubjectLevel;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtSubjectDescription;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtSubjectCode;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtCourseLevel;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DateTimePicker dtpExamDate3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtpExamDate2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpExamDate1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboNoOfExamPapers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboCourseSubjects;
        private System.Windows.Forms.TextBox txtCourseDescription;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnLoadCourseSubjects;
        private System.Windows.Forms.TextBox txtCourseCode;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.ComboBox cboEcamTime3;
        internal System.Windows.Forms.ComboBox cboEcamTime2;
        internal System.Windows.Forms.ComboBox cboEcamTime1;
        private System.Windows.Forms.TextBox txtExamDuration3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtExamDuration2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtExamDuration1;
        private System.Windows.Forms.Label label14;
    }
}
