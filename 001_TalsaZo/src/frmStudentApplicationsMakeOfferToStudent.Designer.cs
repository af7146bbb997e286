namespace TalsaZo
{
    partial class frmStudentApplicationsMakeOfferToStudent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the "ClassGroup" table of dtsClassGroup in LoadClassGroupSubjects; its
        /// SelectCommand is replaced on every load.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter odaClassGroup = new System.Data.SqlClient.SqlDataAdapter();

        /// <summary>
        /// The campus logo as Base64, set by GetBankingDetails and embedded in the PDF copy of the
        /// letter. Stays null when the campus row has no logo.
        /// </summary>
        private string strCollegeLogoAsBase64;

        public frmStudentApplicationsMakeOfferToStudent()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Panel8 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.cboRegYear = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cboFilterCourseLevel = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cboCourseCodeFilter = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cboQualification = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtMinAPS = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtIncludeSubject1 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtIncludeSubject2 = new System.Windows.Forms.ComboBox();
            this.btnSearchStudents = new System.Windows.Forms.Button();
            this.Label68 = new System.Windows.Forms.Label();
            this.txtOnlineIdNumber = new System.Windows.Forms.TextBox();
            this.btnViewApplicationDetails = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.txtSelectedRowPrimkey = new System.Windows.Forms.TextBox();
            this.Label64 = new System.Windows.Forms.Label();
            this.txtVerificationStatus = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.txtStudTitle = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtCellphone = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtHomeLanguage = new System.Windows.Forms.TextBox();
            this.Label43 = new System.Windows.Forms.Label();
            this.txtQualificationWithFirstRegistration = new System.Windows.Forms.TextBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.txtInstitutionWhereQualificationWasObtained = new System.Windows.Forms.TextBox();
            this.Label46 = new System.Windows.Forms.Label();
            this.txtYearInWhichInstitutionWasAttended = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHighestQualSubjects = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtTrackApplicationProgress = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.Label67 = new System.Windows.Forms.Label();
            this.txtExamMonth1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtCourse01 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtCourse01Code = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtCourse01Level = new System.Windows.Forms.TextBox();
            this.Label66 = new System.Windows.Forms.Label();
            this.txtCrse01Subjects = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.txtExamMonth2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtCourse02 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtCourse02Code = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtCourse02Level = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtCrse02Subjects = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cboQueryYear = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboCourseLevel = new System.Windows.Forms.ComboBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.cboClassGroup = new System.Windows.Forms.ComboBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.txtFilterCourseDescription = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboClassFeeEnrolmentOption = new System.Windows.Forms.ComboBox();
            this.btnTagAllSubjects = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtAlternativeCourseDescription = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtAlternativeCourseCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAlternativeCourseLevel = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label73 = new System.Windows.Forms.Label();
            this.cboAcceptedOption = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSelectedCourseCode = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSelectedCrseDespription = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtSelectedCrseLevel = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSelectedSubjectList = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTuitionFee = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAcceptanceDate = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cboEmailMessageLanguage = new System.Windows.Forms.ComboBox();
            this.btnSaveVerificationStatus = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtBankBranchCode = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtBankAccountType = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtBankAccountNumber = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtBankAccountHolderName = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.Panel8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1200, 750);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.Panel8);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1192, 698);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Select Applicant";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DataGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(443, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(746, 692);
            this.panel1.TabIndex = 0;
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.MultiSelect = false;
            this.DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(746, 692);
            this.DataGridView1.TabIndex = 0;
            // 
            // Panel8
            // 
            this.Panel8.Controls.Add(this.label12);
            this.Panel8.Controls.Add(this.cboRegYear);
            this.Panel8.Controls.Add(this.label71);
            this.Panel8.Controls.Add(this.cboExamMonth);
            this.Panel8.Controls.Add(this.label32);
            this.Panel8.Controls.Add(this.cboFilterCourseLevel);
            this.Panel8.Controls.Add(this.label33);
            this.Panel8.Controls.Add(this.cboCourseCodeFilter);
            this.Panel8.Controls.Add(this.label31);
            this.Panel8.Controls.Add(this.cboQualification);
            this.Panel8.Controls.Add(this.label22);
            this.Panel8.Controls.Add(this.txtMinAPS);
            this.Panel8.Controls.Add(this.groupBox1);
            this.Panel8.Controls.Add(this.btnSearchStudents);
            this.Panel8.Controls.Add(this.Label68);
            this.Panel8.Controls.Add(this.txtOnlineIdNumber);
            this.Panel8.Controls.Add(this.btnViewApplicationDetails);
            this.Panel8.Controls.Add(this.label72);
            this.Panel8.Controls.Add(this.txtSelectedRowPrimkey);
            this.Panel8.Controls.Add(this.Label64);
            this.Panel8.Controls.Add(this.txtVerificationStatus);
            this.Panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel8.Location = new System.Drawing.Point(3, 3);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(440, 692);
            this.Panel8.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(200, 21);
            this.label12.TabIndex = 0;
            this.label12.Text = "Registration Year";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboRegYear
            // 
            this.cboRegYear.Location = new System.Drawing.Point(220, 10);
            this.cboRegYear.Name = "cboRegYear";
            this.cboRegYear.Size = new System.Drawing.Size(200, 21);
            this.cboRegYear.TabIndex = 1;
            this.cboRegYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegYear.FormattingEnabled = true;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(10, 38);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(200, 21);
            this.label71.TabIndex = 2;
            this.label71.Text = "Exam Month";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboExamMonth
            // 
            this.cboExamMonth.Location = new System.Drawing.Point(220, 38);
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(200, 21);
            this.cboExamMonth.TabIndex = 3;
            this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamMonth.FormattingEnabled = true;
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 66);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(200, 21);
            this.label32.TabIndex = 4;
            this.label32.Text = "Course Level";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFilterCourseLevel
            // 
            this.cboFilterCourseLevel.Location = new System.Drawing.Point(220, 66);
            this.cboFilterCourseLevel.Name = "cboFilterCourseLevel";
            this.cboFilterCourseLevel.Size = new System.Drawing.Size(200, 21);
            this.cboFilterCourseLevel.TabIndex = 5;
            this.cboFilterCourseLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterCourseLevel.FormattingEnabled = true;
            this.cboFilterCourseLevel.SelectedIndexChanged += new System.EventHandler(this.cboFilterCourseLevel_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 94);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(200, 21);
            this.label33.TabIndex = 6;
            this.label33.Text = "Course Code";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCourseCodeFilter
            // 
            this.cboCourseCodeFilter.Location = new System.Drawing.Point(220, 94);
            this.cboCourseCodeFilter.Name = "cboCourseCodeFilter";
            this.cboCourseCodeFilter.Size = new System.Drawing.Size(200, 21);
            this.cboCourseCodeFilter.TabIndex = 7;
            this.cboCourseCodeFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCourseCodeFilter.FormattingEnabled = true;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 122);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(200, 21);
            this.label31.TabIndex = 8;
            this.label31.Text = "Qualification (contains)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboQualification
            // 
            this.cboQualification.Location = new System.Drawing.Point(220, 122);
            this.cboQualification.Name = "cboQualification";
            this.cboQualification.Size = new System.Drawing.Size(200, 21);
            this.cboQualification.TabIndex = 9;
            this.cboQualification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cboQualification.FormattingEnabled = true;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 150);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(200, 21);
            this.label22.TabIndex = 10;
            this.label22.Text = "Minimum APS";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinAPS
            // 
            this.txtMinAPS.Location = new System.Drawing.Point(220, 150);
            this.txtMinAPS.Name = "txtMinAPS";
            this.txtMinAPS.Size = new System.Drawing.Size(200, 21);
            this.txtMinAPS.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtIncludeSubject1);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtIncludeSubject2);
            this.groupBox1.Location = new System.Drawing.Point(0, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 84);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.Text = "Qualification Must Include Subjects";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(200, 21);
            this.label23.TabIndex = 0;
            this.label23.Text = "Subject 1";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIncludeSubject1
            // 
            this.txtIncludeSubject1.Location = new System.Drawing.Point(220, 20);
            this.txtIncludeSubject1.Name = "txtIncludeSubject1";
            this.txtIncludeSubject1.Size = new System.Drawing.Size(200, 21);
            this.txtIncludeSubject1.TabIndex = 1;
            this.txtIncludeSubject1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txtIncludeSubject1.FormattingEnabled = true;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(200, 21);
            this.label24.TabIndex = 2;
            this.label24.Text = "Subject 2";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIncludeSubject2
            // 
            this.txtIncludeSubject2.Location = new System.Drawing.Point(220, 48);
            this.txtIncludeSubject2.Name = "txtIncludeSubject2";
            this.txtIncludeSubject2.Size = new System.Drawing.Size(200, 21);
            this.txtIncludeSubject2.TabIndex = 3;
            this.txtIncludeSubject2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txtIncludeSubject2.FormattingEnabled = true;
            // 
            // btnSearchStudents
            // 
            this.btnSearchStudents.Location = new System.Drawing.Point(220, 268);
            this.btnSearchStudents.Name = "btnSearchStudents";
            this.btnSearchStudents.Size = new System.Drawing.Size(200, 25);
            this.btnSearchStudents.TabIndex = 13;
            this.btnSearchStudents.Text = "Search Applicants";
            this.btnSearchStudents.UseVisualStyleBackColor = true;
            this.btnSearchStudents.Click += new System.EventHandler(this.btnSearchStudents_Click);
            // 
            // Label68
            // 
            this.Label68.Location = new System.Drawing.Point(10, 296);
            this.Label68.Name = "Label68";
            this.Label68.Size = new System.Drawing.Size(200, 21);
            this.Label68.TabIndex = 14;
            this.Label68.Text = "ID Number";
            this.Label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOnlineIdNumber
            // 
            this.txtOnlineIdNumber.Location = new System.Drawing.Point(220, 296);
            this.txtOnlineIdNumber.Name = "txtOnlineIdNumber";
            this.txtOnlineIdNumber.ReadOnly = true;
            this.txtOnlineIdNumber.Size = new System.Drawing.Size(200, 21);
            this.txtOnlineIdNumber.TabIndex = 15;
            // 
            // btnViewApplicationDetails
            // 
            this.btnViewApplicationDetails.Location = new System.Drawing.Point(220, 324);
            this.btnViewApplicationDetails.Name = "btnViewApplicationDetails";
            this.btnViewApplicationDetails.Size = new System.Drawing.Size(200, 25);
            this.btnViewApplicationDetails.TabIndex = 16;
            this.btnViewApplicationDetails.Text = "View Application Details";
            this.btnViewApplicationDetails.UseVisualStyleBackColor = true;
            this.btnViewApplicationDetails.Click += new System.EventHandler(this.btnViewApplicationDetails_Click);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(10, 352);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(200, 21);
            this.label72.TabIndex = 17;
            this.label72.Text = "Application Key";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSelectedRowPrimkey
            // 
            this.txtSelectedRowPrimkey.Location = new System.Drawing.Point(220, 352);
            this.txtSelectedRowPrimkey.Name = "txtSelectedRowPrimkey";
            this.txtSelectedRowPrimkey.ReadOnly = true;
            this.txtSelectedRowPrimkey.Size = new System.Drawing.Size(200, 21);
            this.txtSelectedRowPrimkey.TabIndex = 18;
            // 
            // Label64
            // 
            this.Label64.Location = new System.Drawing.Point(10, 380);
            this.Label64.Name = "Label64";
            this.Label64.Size = new System.Drawing.Size(200, 21);
            this.Label64.TabIndex = 19;
            this.Label64.Text = "Verification Status";
            this.Label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVerificationStatus
            // 
            this.txtVerificationStatus.Location = new System.Drawing.Point(220, 380);
            this.txtVerificationStatus.Name = "txtVerificationStatus";
            this.txtVerificationStatus.Multiline = true;
            this.txtVerificationStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVerificationStatus.ReadOnly = true;
            this.txtVerificationStatus.Size = new System.Drawing.Size(200, 80);
            this.txtVerificationStatus.TabIndex = 20;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtStudTitle);
            this.tabPage2.Controls.Add(this.Label2);
            this.tabPage2.Controls.Add(this.txtSurname);
            this.tabPage2.Controls.Add(this.Label3);
            this.tabPage2.Controls.Add(this.txtInitials);
            this.tabPage2.Controls.Add(this.Label14);
            this.tabPage2.Controls.Add(this.txtFirstName);
            this.tabPage2.Controls.Add(this.Label10);
            this.tabPage2.Controls.Add(this.txtCellphone);
            this.tabPage2.Controls.Add(this.Label4);
            this.tabPage2.Controls.Add(this.txtEmail);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.txtHomeLanguage);
            this.tabPage2.Controls.Add(this.Label43);
            this.tabPage2.Controls.Add(this.txtQualificationWithFirstRegistration);
            this.tabPage2.Controls.Add(this.Label44);
            this.tabPage2.Controls.Add(this.txtInstitutionWhereQualificationWasObtained);
            this.tabPage2.Controls.Add(this.Label46);
            this.tabPage2.Controls.Add(this.txtYearInWhichInstitutionWasAttended);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txtHighestQualSubjects);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.txtTrackApplicationProgress);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1192, 698);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Applicant Details";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.AutoScroll = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(200, 21);
            this.label15.TabIndex = 0;
            this.label15.Text = "Title";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStudTitle
            // 
            this.txtStudTitle.Location = new System.Drawing.Point(220, 10);
            this.txtStudTitle.Name = "txtStudTitle";
            this.txtStudTitle.Size = new System.Drawing.Size(300, 21);
            this.txtStudTitle.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(10, 38);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(200, 21);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Surname";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(220, 38);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(300, 21);
            this.txtSurname.TabIndex = 3;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(10, 66);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(200, 21);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Initials";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInitials
            // 
            this.txtInitials.Location = new System.Drawing.Point(220, 66);
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Size = new System.Drawing.Size(300, 21);
            this.txtInitials.TabIndex = 5;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(10, 94);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(200, 21);
            this.Label14.TabIndex = 6;
            this.Label14.Text = "First Name";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(220, 94);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(300, 21);
            this.txtFirstName.TabIndex = 7;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(10, 122);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(200, 21);
            this.Label10.TabIndex = 8;
            this.Label10.Text = "Cellphone";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCellphone
            // 
            this.txtCellphone.Location = new System.Drawing.Point(220, 122);
            this.txtCellphone.Name = "txtCellphone";
            this.txtCellphone.Size = new System.Drawing.Size(300, 21);
            this.txtCellphone.TabIndex = 9;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(10, 150);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(200, 21);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Email Address";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(220, 150);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(300, 21);
            this.txtEmail.TabIndex = 11;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 178);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(200, 21);
            this.label47.TabIndex = 12;
            this.label47.Text = "Home Language";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHomeLanguage
            // 
            this.txtHomeLanguage.Location = new System.Drawing.Point(220, 178);
            this.txtHomeLanguage.Name = "txtHomeLanguage";
            this.txtHomeLanguage.Size = new System.Drawing.Size(300, 21);
            this.txtHomeLanguage.TabIndex = 13;
            // 
            // Label43
            // 
            this.Label43.Location = new System.Drawing.Point(10, 206);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(200, 21);
            this.Label43.TabIndex = 14;
            this.Label43.Text = "Highest Qualification";
            this.Label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQualificationWithFirstRegistration
            // 
            this.txtQualificationWithFirstRegistration.Location = new System.Drawing.Point(220, 206);
            this.txtQualificationWithFirstRegistration.Name = "txtQualificationWithFirstRegistration";
            this.txtQualificationWithFirstRegistration.Size = new System.Drawing.Size(300, 21);
            this.txtQualificationWithFirstRegistration.TabIndex = 15;
            // 
            // Label44
            // 
            this.Label44.Location = new System.Drawing.Point(10, 234);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(200, 21);
            this.Label44.TabIndex = 16;
            this.Label44.Text = "Institution / Sector";
            this.Label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInstitutionWhereQualificationWasObtained
            // 
            this.txtInstitutionWhereQualificationWasObtained.Location = new System.Drawing.Point(220, 234);
            this.txtInstitutionWhereQualificationWasObtained.Name = "txtInstitutionWhereQualificationWasObtained";
            this.txtInstitutionWhereQualificationWasObtained.Size = new System.Drawing.Size(300, 21);
            this.txtInstitutionWhereQualificationWasObtained.TabIndex = 17;
            // 
            // Label46
            // 
            this.Label46.Location = new System.Drawing.Point(10, 262);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(200, 21);
            this.Label46.TabIndex = 18;
            this.Label46.Text = "Year Qualification Obtained";
            this.Label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtYearInWhichInstitutionWasAttended
            // 
            this.txtYearInWhichInstitutionWasAttended.Location = new System.Drawing.Point(220, 262);
            this.txtYearInWhichInstitutionWasAttended.Name = "txtYearInWhichInstitutionWasAttended";
            this.txtYearInWhichInstitutionWasAttended.Size = new System.Drawing.Size(300, 21);
            this.txtYearInWhichInstitutionWasAttended.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 290);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 21);
            this.label1.TabIndex = 20;
            this.label1.Text = "Qualification Subjects";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHighestQualSubjects
            // 
            this.txtHighestQualSubjects.Location = new System.Drawing.Point(220, 290);
            this.txtHighestQualSubjects.Name = "txtHighestQualSubjects";
            this.txtHighestQualSubjects.Multiline = true;
            this.txtHighestQualSubjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHighestQualSubjects.Size = new System.Drawing.Size(600, 140);
            this.txtHighestQualSubjects.TabIndex = 21;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 440);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(200, 21);
            this.label34.TabIndex = 22;
            this.label34.Text = "Application Progress";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTrackApplicationProgress
            // 
            this.txtTrackApplicationProgress.Location = new System.Drawing.Point(220, 440);
            this.txtTrackApplicationProgress.Name = "txtTrackApplicationProgress";
            this.txtTrackApplicationProgress.Multiline = true;
            this.txtTrackApplicationProgress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTrackApplicationProgress.ReadOnly = true;
            this.txtTrackApplicationProgress.Size = new System.Drawing.Size(600, 140);
            this.txtTrackApplicationProgress.TabIndex = 23;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Label67);
            this.tabPage3.Controls.Add(this.txtExamMonth1);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.txtCourse01);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.txtCourse01Code);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.txtCourse01Level);
            this.tabPage3.Controls.Add(this.Label66);
            this.tabPage3.Controls.Add(this.txtCrse01Subjects);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1192, 698);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Course Option 1";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.AutoScroll = true;
            // 
            // Label67
            // 
            this.Label67.Location = new System.Drawing.Point(10, 10);
            this.Label67.Name = "Label67";
            this.Label67.Size = new System.Drawing.Size(200, 21);
            this.Label67.TabIndex = 0;
            this.Label67.Text = "Exam Month";
            this.Label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExamMonth1
            // 
            this.txtExamMonth1.Location = new System.Drawing.Point(220, 10);
            this.txtExamMonth1.Name = "txtExamMonth1";
            this.txtExamMonth1.Size = new System.Drawing.Size(200, 21);
            this.txtExamMonth1.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 38);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(200, 21);
            this.label35.TabIndex = 2;
            this.label35.Text = "Course Description";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCourse01
            // 
            this.txtCourse01.Location = new System.Drawing.Point(220, 38);
            this.txtCourse01.Name = "txtCourse01";
            this.txtCourse01.Size = new System.Drawing.Size(500, 21);
            this.txtCourse01.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 66);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(200, 21);
            this.label36.TabIndex = 4;
            this.label36.Text = "Course Code";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCourse01Code
            // 
            this.txtCourse01Code.Location = new System.Drawing.Point(220, 66);
            this.txtCourse01Code.Name = "txtCourse01Code";
            this.txtCourse01Code.Size = new System.Drawing.Size(200, 21);
            this.txtCourse01Code.TabIndex = 5;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 94);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(200, 21);
            this.label38.TabIndex = 6;
            this.label38.Text = "Course Level";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCourse01Level
            // 
            this.txtCourse01Level.Location = new System.Drawing.Point(220, 94);
            this.txtCourse01Level.Name = "txtCourse01Level";
            this.txtCourse01Level.Size = new System.Drawing.Size(200, 21);
            this.txtCourse01Level.TabIndex = 7;
            // 
            // Label66
            // 
            this.Label66.Location = new System.Drawing.Point(10, 122);
            this.Label66.Name = "Label66";
            this.Label66.Size = new System.Drawing.Size(200, 21);
            this.Label66.TabIndex = 8;
            this.Label66.Text = "Course Subjects";
            this.Label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCrse01Subjects
            // 
            this.txtCrse01Subjects.Location = new System.Drawing.Point(220, 122);
            this.txtCrse01Subjects.Name = "txtCrse01Subjects";
            this.txtCrse01Subjects.Multiline = true;
            this.txtCrse01Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCrse01Subjects.Size = new System.Drawing.Size(700, 300);
            this.txtCrse01Subjects.TabIndex = 9;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.txtExamMonth2);
            this.tabPage4.Controls.Add(this.label39);
            this.tabPage4.Controls.Add(this.txtCourse02);
            this.tabPage4.Controls.Add(this.label40);
            this.tabPage4.Controls.Add(this.txtCourse02Code);
            this.tabPage4.Controls.Add(this.label41);
            this.tabPage4.Controls.Add(this.txtCourse02Level);
            this.tabPage4.Controls.Add(this.label54);
            this.tabPage4.Controls.Add(this.txtCrse02Subjects);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1192, 698);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Course Option 2";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.AutoScroll = true;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 10);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(200, 21);
            this.label37.TabIndex = 0;
            this.label37.Text = "Exam Month";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExamMonth2
            // 
            this.txtExamMonth2.Location = new System.Drawing.Point(220, 10);
            this.txtExamMonth2.Name = "txtExamMonth2";
            this.txtExamMonth2.Size = new System.Drawing.Size(200, 21);
            this.txtExamMonth2.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 38);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(200, 21);
            this.label39.TabIndex = 2;
            this.label39.Text = "Course Description";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCourse02
            // 
            this.txtCourse02.Location = new System.Drawing.Point(220, 38);
            this.txtCourse02.Name = "txtCourse02";
            this.txtCourse02.Size = new System.Drawing.Size(500, 21);
            this.txtCourse02.TabIndex = 3;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 66);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(200, 21);
            this.label40.TabIndex = 4;
            this.label40.Text = "Course Code";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCourse02Code
            // 
            this.txtCourse02Code.Location = new System.Drawing.Point(220, 66);
            this.txtCourse02Code.Name = "txtCourse02Code";
            this.txtCourse02Code.Size = new System.Drawing.Size(200, 21);
            this.txtCourse02Code.TabIndex = 5;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 94);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(200, 21);
            this.label41.TabIndex = 6;
            this.label41.Text = "Course Level";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCourse02Level
            // 
            this.txtCourse02Level.Location = new System.Drawing.Point(220, 94);
            this.txtCourse02Level.Name = "txtCourse02Level";
            this.txtCourse02Level.Size = new System.Drawing.Size(200, 21);
            this.txtCourse02Level.TabIndex = 7;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(10, 122);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(200, 21);
            this.label54.TabIndex = 8;
            this.label54.Text = "Course Subjects";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCrse02Subjects
            // 
            this.txtCrse02Subjects.Location = new System.Drawing.Point(220, 122);
            this.txtCrse02Subjects.Name = "txtCrse02Subjects";
            this.txtCrse02Subjects.Multiline = true;
            this.txtCrse02Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCrse02Subjects.Size = new System.Drawing.Size(700, 300);
            this.txtCrse02Subjects.TabIndex = 9;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel3);
            this.tabPage5.Controls.Add(this.panel2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1192, 698);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Alternative Option";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dataGridView3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 183);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1186, 512);
            this.panel3.TabIndex = 0;
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(1186, 512);
            this.dataGridView3.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.cboQueryYear);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cboCourseLevel);
            this.panel2.Controls.Add(this.Label17);
            this.panel2.Controls.Add(this.cboClassGroup);
            this.panel2.Controls.Add(this.Label18);
            this.panel2.Controls.Add(this.txtFilterCourseDescription);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cboClassFeeEnrolmentOption);
            this.panel2.Controls.Add(this.btnTagAllSubjects);
            this.panel2.Controls.Add(this.Label5);
            this.panel2.Controls.Add(this.txtAlternativeCourseDescription);
            this.panel2.Controls.Add(this.Label13);
            this.panel2.Controls.Add(this.txtAlternativeCourseCode);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtAlternativeCourseLevel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1186, 180);
            this.panel2.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(200, 21);
            this.label11.TabIndex = 0;
            this.label11.Text = "Query Year";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboQueryYear
            // 
            this.cboQueryYear.Location = new System.Drawing.Point(220, 10);
            this.cboQueryYear.Name = "cboQueryYear";
            this.cboQueryYear.Size = new System.Drawing.Size(200, 21);
            this.cboQueryYear.TabIndex = 1;
            this.cboQueryYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQueryYear.FormattingEnabled = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 21);
            this.label8.TabIndex = 2;
            this.label8.Text = "Course Level";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCourseLevel
            // 
            this.cboCourseLevel.Location = new System.Drawing.Point(220, 38);
            this.cboCourseLevel.Name = "cboCourseLevel";
            this.cboCourseLevel.Size = new System.Drawing.Size(200, 21);
            this.cboCourseLevel.TabIndex = 3;
            this.cboCourseLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCourseLevel.FormattingEnabled = true;
            this.cboCourseLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cboCourseLevel.SelectedIndexChanged += new System.EventHandler(this.cboCourseLevel_SelectedIndexChanged);
            // 
            // Label17
            // 
            this.Label17.Location = new System.Drawing.Point(10, 66);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(200, 21);
            this.Label17.TabIndex = 4;
            this.Label17.Text = "Class Group";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboClassGroup
            // 
            this.cboClassGroup.Location = new System.Drawing.Point(220, 66);
            this.cboClassGroup.Name = "cboClassGroup";
            this.cboClassGroup.Size = new System.Drawing.Size(200, 21);
            this.cboClassGroup.TabIndex = 5;
            this.cboClassGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClassGroup.FormattingEnabled = true;
            this.cboClassGroup.SelectedIndexChanged += new System.EventHandler(this.cboClassGroup_SelectedIndexChanged);
            // 
            // Label18
            // 
            this.Label18.Location = new System.Drawing.Point(10, 94);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(200, 21);
            this.Label18.TabIndex = 6;
            this.Label18.Text = "Course";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFilterCourseDescription
            // 
            this.txtFilterCourseDescription.Location = new System.Drawing.Point(220, 94);
            this.txtFilterCourseDescription.Name = "txtFilterCourseDescription";
            this.txtFilterCourseDescription.Size = new System.Drawing.Size(380, 21);
            this.txtFilterCourseDescription.TabIndex = 7;
            this.txtFilterCourseDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtFilterCourseDescription.FormattingEnabled = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(200, 21);
            this.label9.TabIndex = 8;
            this.label9.Text = "Fee / Enrolment Option";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboClassFeeEnrolmentOption
            // 
            this.cboClassFeeEnrolmentOption.Location = new System.Drawing.Point(220, 122);
            this.cboClassFeeEnrolmentOption.Name = "cboClassFeeEnrolmentOption";
            this.cboClassFeeEnrolmentOption.Size = new System.Drawing.Size(200, 21);
            this.cboClassFeeEnrolmentOption.TabIndex = 9;
            this.cboClassFeeEnrolmentOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClassFeeEnrolmentOption.FormattingEnabled = true;
            this.cboClassFeeEnrolmentOption.SelectedIndexChanged += new System.EventHandler(this.cboClassFeeEnrolmentOption_SelectedIndexChanged);
            // 
            // btnTagAllSubjects
            // 
            this.btnTagAllSubjects.Location = new System.Drawing.Point(220, 150);
            this.btnTagAllSubjects.Name = "btnTagAllSubjects";
            this.btnTagAllSubjects.Size = new System.Drawing.Size(200, 25);
            this.btnTagAllSubjects.TabIndex = 10;
            this.btnTagAllSubjects.Text = "Tag All Subjects";
            this.btnTagAllSubjects.UseVisualStyleBackColor = true;
            this.btnTagAllSubjects.Click += new System.EventHandler(this.btnTagAllSubjects_Click);
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(620, 10);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(200, 21);
            this.Label5.TabIndex = 11;
            this.Label5.Text = "Alternative Course";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAlternativeCourseDescription
            // 
            this.txtAlternativeCourseDescription.Location = new System.Drawing.Point(830, 10);
            this.txtAlternativeCourseDescription.Name = "txtAlternativeCourseDescription";
            this.txtAlternativeCourseDescription.ReadOnly = true;
            this.txtAlternativeCourseDescription.Size = new System.Drawing.Size(340, 21);
            this.txtAlternativeCourseDescription.TabIndex = 12;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(620, 38);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(200, 21);
            this.Label13.TabIndex = 13;
            this.Label13.Text = "Alternative Course Code";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAlternativeCourseCode
            // 
            this.txtAlternativeCourseCode.Location = new System.Drawing.Point(830, 38);
            this.txtAlternativeCourseCode.Name = "txtAlternativeCourseCode";
            this.txtAlternativeCourseCode.ReadOnly = true;
            this.txtAlternativeCourseCode.Size = new System.Drawing.Size(200, 21);
            this.txtAlternativeCourseCode.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(620, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 21);
            this.label6.TabIndex = 15;
            this.label6.Text = "Alternative Course Level";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAlternativeCourseLevel
            // 
            this.txtAlternativeCourseLevel.Location = new System.Drawing.Point(830, 66);
            this.txtAlternativeCourseLevel.Name = "txtAlternativeCourseLevel";
            this.txtAlternativeCourseLevel.ReadOnly = true;
            this.txtAlternativeCourseLevel.Size = new System.Drawing.Size(200, 21);
            this.txtAlternativeCourseLevel.TabIndex = 16;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label73);
            this.tabPage6.Controls.Add(this.cboAcceptedOption);
            this.tabPage6.Controls.Add(this.label21);
            this.tabPage6.Controls.Add(this.txtSelectedCourseCode);
            this.tabPage6.Controls.Add(this.label20);
            this.tabPage6.Controls.Add(this.txtSelectedCrseDespription);
            this.tabPage6.Controls.Add(this.label42);
            this.tabPage6.Controls.Add(this.txtSelectedCrseLevel);
            this.tabPage6.Controls.Add(this.label7);
            this.tabPage6.Controls.Add(this.txtSelectedSubjectList);
            this.tabPage6.Controls.Add(this.label19);
            this.tabPage6.Controls.Add(this.txtTuitionFee);
            this.tabPage6.Controls.Add(this.label16);
            this.tabPage6.Controls.Add(this.txtAcceptanceDate);
            this.tabPage6.Controls.Add(this.label30);
            this.tabPage6.Controls.Add(this.cboEmailMessageLanguage);
            this.tabPage6.Controls.Add(this.btnSaveVerificationStatus);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.txtBankName);
            this.tabPage6.Controls.Add(this.label26);
            this.tabPage6.Controls.Add(this.txtBankBranchCode);
            this.tabPage6.Controls.Add(this.label27);
            this.tabPage6.Controls.Add(this.txtBankAccountType);
            this.tabPage6.Controls.Add(this.label28);
            this.tabPage6.Controls.Add(this.txtBankAccountNumber);
            this.tabPage6.Controls.Add(this.label29);
            this.tabPage6.Controls.Add(this.txtBankAccountHolderName);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1192, 698);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Make Offer";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.AutoScroll = true;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(10, 10);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(200, 21);
            this.label73.TabIndex = 0;
            this.label73.Text = "Accepted Option";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboAcceptedOption
            // 
            this.cboAcceptedOption.Location = new System.Drawing.Point(220, 10);
            this.cboAcceptedOption.Name = "cboAcceptedOption";
            this.cboAcceptedOption.Size = new System.Drawing.Size(340, 21);
            this.cboAcceptedOption.TabIndex = 1;
            this.cboAcceptedOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAcceptedOption.FormattingEnabled = true;
            this.cboAcceptedOption.Items.AddRange(new object[] {
            "Option 1",
            "Option 2",
            "Alternative Option",
            "Does Not Meet Entry Requirements (Option 1)",
            "Does Not Meet Entry Requirements (Option 2)"});
            this.cboAcceptedOption.SelectedIndexChanged += new System.EventHandler(this.cboAcceptedOption_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 38);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(200, 21);
            this.label21.TabIndex = 2;
            this.label21.Text = "Course Code";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSelectedCourseCode
            // 
            this.txtSelectedCourseCode.Location = new System.Drawing.Point(220, 38);
            this.txtSelectedCourseCode.Name = "txtSelectedCourseCode";
            this.txtSelectedCourseCode.Size = new System.Drawing.Size(200, 21);
            this.txtSelectedCourseCode.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 66);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(200, 21);
            this.label20.TabIndex = 4;
            this.label20.Text = "Course Description";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSelectedCrseDespription
            // 
            this.txtSelectedCrseDespription.Location = new System.Drawing.Point(220, 66);
            this.txtSelectedCrseDespription.Name = "txtSelectedCrseDespription";
            this.txtSelectedCrseDespription.Size = new System.Drawing.Size(340, 21);
            this.txtSelectedCrseDespription.TabIndex = 5;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 94);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(200, 21);
            this.label42.TabIndex = 6;
            this.label42.Text = "Course Level";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSelectedCrseLevel
            // 
            this.txtSelectedCrseLevel.Location = new System.Drawing.Point(220, 94);
            this.txtSelectedCrseLevel.Name = "txtSelectedCrseLevel";
            this.txtSelectedCrseLevel.Size = new System.Drawing.Size(200, 21);
            this.txtSelectedCrseLevel.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 21);
            this.label7.TabIndex = 8;
            this.label7.Text = "Subjects Offered";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSelectedSubjectList
            // 
            this.txtSelectedSubjectList.Location = new System.Drawing.Point(220, 122);
            this.txtSelectedSubjectList.Name = "txtSelectedSubjectList";
            this.txtSelectedSubjectList.Multiline = true;
            this.txtSelectedSubjectList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSelectedSubjectList.Size = new System.Drawing.Size(340, 200);
            this.txtSelectedSubjectList.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 332);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(200, 21);
            this.label19.TabIndex = 10;
            this.label19.Text = "Tuition Fee (R)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTuitionFee
            // 
            this.txtTuitionFee.Location = new System.Drawing.Point(220, 332);
            this.txtTuitionFee.Name = "txtTuitionFee";
            this.txtTuitionFee.Size = new System.Drawing.Size(200, 21);
            this.txtTuitionFee.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 360);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 21);
            this.label16.TabIndex = 12;
            this.label16.Text = "Acceptance Date";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAcceptanceDate
            // 
            this.txtAcceptanceDate.Location = new System.Drawing.Point(220, 360);
            this.txtAcceptanceDate.Name = "txtAcceptanceDate";
            this.txtAcceptanceDate.Size = new System.Drawing.Size(200, 21);
            this.txtAcceptanceDate.TabIndex = 13;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 388);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(200, 21);
            this.label30.TabIndex = 14;
            this.label30.Text = "Email Language";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEmailMessageLanguage
            // 
            this.cboEmailMessageLanguage.Location = new System.Drawing.Point(220, 388);
            this.cboEmailMessageLanguage.Name = "cboEmailMessageLanguage";
            this.cboEmailMessageLanguage.Size = new System.Drawing.Size(200, 21);
            this.cboEmailMessageLanguage.TabIndex = 15;
            this.cboEmailMessageLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmailMessageLanguage.FormattingEnabled = true;
            this.cboEmailMessageLanguage.Items.AddRange(new object[] {
            "English",
            "Afrikaans"});
            // 
            // btnSaveVerificationStatus
            // 
            this.btnSaveVerificationStatus.Location = new System.Drawing.Point(220, 416);
            this.btnSaveVerificationStatus.Name = "btnSaveVerificationStatus";
            this.btnSaveVerificationStatus.Size = new System.Drawing.Size(240, 30);
            this.btnSaveVerificationStatus.TabIndex = 16;
            this.btnSaveVerificationStatus.Text = "Save Offer and Notify Applicant";
            this.btnSaveVerificationStatus.UseVisualStyleBackColor = true;
            this.btnSaveVerificationStatus.Click += new System.EventHandler(this.btnSaveVerificationStatus_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(620, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(200, 21);
            this.label25.TabIndex = 17;
            this.label25.Text = "Bank Name";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(830, 10);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(300, 21);
            this.txtBankName.TabIndex = 18;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(620, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(200, 21);
            this.label26.TabIndex = 19;
            this.label26.Text = "Branch Code";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBankBranchCode
            // 
            this.txtBankBranchCode.Location = new System.Drawing.Point(830, 38);
            this.txtBankBranchCode.Name = "txtBankBranchCode";
            this.txtBankBranchCode.ReadOnly = true;
            this.txtBankBranchCode.Size = new System.Drawing.Size(300, 21);
            this.txtBankBranchCode.TabIndex = 20;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(620, 66);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(200, 21);
            this.label27.TabIndex = 21;
            this.label27.Text = "Account Type";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBankAccountType
            // 
            this.txtBankAccountType.Location = new System.Drawing.Point(830, 66);
            this.txtBankAccountType.Name = "txtBankAccountType";
            this.txtBankAccountType.ReadOnly = true;
            this.txtBankAccountType.Size = new System.Drawing.Size(300, 21);
            this.txtBankAccountType.TabIndex = 22;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(620, 94);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(200, 21);
            this.label28.TabIndex = 23;
            this.label28.Text = "Account Number";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBankAccountNumber
            // 
            this.txtBankAccountNumber.Location = new System.Drawing.Point(830, 94);
            this.txtBankAccountNumber.Name = "txtBankAccountNumber";
            this.txtBankAccountNumber.ReadOnly = true;
            this.txtBankAccountNumber.Size = new System.Drawing.Size(300, 21);
            this.txtBankAccountNumber.TabIndex = 24;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(620, 122);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(200, 21);
            this.label29.TabIndex = 25;
            this.label29.Text = "Account Holder";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBankAccountHolderName
            // 
            this.txtBankAccountHolderName.Location = new System.Drawing.Point(830, 122);
            this.txtBankAccountHolderName.Name = "txtBankAccountHolderName";
            this.txtBankAccountHolderName.ReadOnly = true;
            this.txtBankAccountHolderName.Size = new System.Drawing.Size(300, 21);
            this.txtBankAccountHolderName.TabIndex = 26;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmStudentApplicationsMakeOfferToStudent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 750);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmStudentApplicationsMakeOfferToStudent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student Applications: Make Offer To Student";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.Panel8.ResumeLayout(false);
            this.Panel8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
