namespace TalsaZo
{
    partial class frmStudentApplicationsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel8 = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtOptionOffered = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cboFilter = new System.Windows.Forms.ComboBox();
            this.cboRegYear = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.btnViewApplicationDetails = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.txtVerificationStatus = new System.Windows.Forms.TextBox();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.txtSelectedRowPrimkey = new System.Windows.Forms.TextBox();
            this.Label68 = new System.Windows.Forms.Label();
            this.txtOnlineIdNumber = new System.Windows.Forms.TextBox();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cboInstitutionWhereQualificationWasObtained = new System.Windows.Forms.TextBox();
            this.cboQualificationWithFirstRegistration = new System.Windows.Forms.TextBox();
            this.cboEthnicGroup = new System.Windows.Forms.TextBox();
            this.cboHomeLanguage = new System.Windows.Forms.TextBox();
            this.cboDisability = new System.Windows.Forms.TextBox();
            this.cboMaritalStatus = new System.Windows.Forms.TextBox();
            this.cboGender = new System.Windows.Forms.TextBox();
            this.cboStudTitle = new System.Windows.Forms.TextBox();
            this.cboNasionality = new System.Windows.Forms.TextBox();
            this.gboxForeignStudent = new System.Windows.Forms.GroupBox();
            this.cboPassportCountryOfIssue = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCountryIdNrOnPassport = new System.Windows.Forms.TextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.txtPassportNo = new System.Windows.Forms.TextBox();
            this.txtStudyPermitNo = new System.Windows.Forms.TextBox();
            this.txtPassportExpireDate = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtStudyPermitExpireDate = new System.Windows.Forms.TextBox();
            this.txtSaCitizenStatus = new System.Windows.Forms.TextBox();
            this.Label55 = new System.Windows.Forms.Label();
            this.txtNickName = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Label43 = new System.Windows.Forms.Label();
            this.Label44 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtYearInWhichInstitutionWasAttended = new System.Windows.Forms.TextBox();
            this.txtIdNo = new System.Windows.Forms.TextBox();
            this.txtFirstRegistrationDate = new System.Windows.Forms.TextBox();
            this.Label46 = new System.Windows.Forms.Label();
            this.txtDateOfBirth = new System.Windows.Forms.TextBox();
            this.Label47 = new System.Windows.Forms.Label();
            this.txtCellphone = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.txtSecondName = new System.Windows.Forms.TextBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.txtThirdName = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.txtMaidenSurname = new System.Windows.Forms.TextBox();
            this.Label98 = new System.Windows.Forms.Label();
            this.Label132 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtNextOfKinProvince = new System.Windows.Forms.TextBox();
            this.cboNextOfKinTitle = new System.Windows.Forms.TextBox();
            this.cboNextOfKinRelationship = new System.Windows.Forms.TextBox();
            this.cboPostalProvince = new System.Windows.Forms.TextBox();
            this.cboPostalTown = new System.Windows.Forms.TextBox();
            this.cboResidentialProvince = new System.Windows.Forms.TextBox();
            this.cboStudResTown = new System.Windows.Forms.TextBox();
            this.cboNextOfKinTown = new System.Windows.Forms.TextBox();
            this.Label63 = new System.Windows.Forms.Label();
            this.Label62 = new System.Windows.Forms.Label();
            this.txtPostalPostalCode = new System.Windows.Forms.TextBox();
            this.txtStudResAddress = new System.Windows.Forms.TextBox();
            this.txtStudResSuburb = new System.Windows.Forms.TextBox();
            this.txtStudResPostalCode = new System.Windows.Forms.TextBox();
            this.Label85 = new System.Windows.Forms.Label();
            this.Label84 = new System.Windows.Forms.Label();
            this.Label83 = new System.Windows.Forms.Label();
            this.Label82 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNextOfKinId = new System.Windows.Forms.TextBox();
            this.Label51 = new System.Windows.Forms.Label();
            this.txtPostalAddress = new System.Windows.Forms.TextBox();
            this.txtPostalSuburb = new System.Windows.Forms.TextBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.Label33 = new System.Windows.Forms.Label();
            this.txtNextOfKinInitials = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNextOfKinSurname = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtNextOfKinEmail = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtNextOfKinTel = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.txtNextOfKinCell = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtNextOfKinPostalCode = new System.Windows.Forms.TextBox();
            this.txtNextOfKinSuburb = new System.Windows.Forms.TextBox();
            this.txtNextOfKinAddress = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.txtTrackApplicationProgress = new System.Windows.Forms.TextBox();
            this.txtQualificationSector = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtQualificationWithFirstRegistration = new System.Windows.Forms.TextBox();
            this.txtInstitutionWhereQualificationWasObtained = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtHighestQualSubjects = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.txtQualYear = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.txtSportsParticipation = new System.Windows.Forms.TextBox();
            this.txtReasonForApplingAtThisCollege = new System.Windows.Forms.TextBox();
            this.txtCulturalActivities = new System.Windows.Forms.TextBox();
            this.txtHobbies = new System.Windows.Forms.TextBox();
            this.txtGeneralInformation = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtServeInLeadershipRole = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.txtShirtSize = new System.Windows.Forms.TextBox();
            this.txtAllergies = new System.Windows.Forms.TextBox();
            this.txtAccomodation = new System.Windows.Forms.TextBox();
            this.txtFinancingTuitionFees = new System.Windows.Forms.TextBox();
            this.txtMedicalAid = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.Label67 = new System.Windows.Forms.Label();
            this.txtExamMonth1 = new System.Windows.Forms.TextBox();
            this.Label66 = new System.Windows.Forms.Label();
            this.Label64 = new System.Windows.Forms.Label();
            this.txtCourse01 = new System.Windows.Forms.TextBox();
            this.txtCrse01Subjects = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label72 = new System.Windows.Forms.Label();
            this.txtCrse02Subjects = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtCourse02 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtExamMonth2 = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAlternativeOptionSubjects = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAlternativeOptionCourse = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAlternativeOptionExamMonth = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picIdImage = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDownloadIdImage = new System.Windows.Forms.Button();
            this.txtIDImageType = new System.Windows.Forms.TextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.picAddressImage = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDownloadAddressImage = new System.Windows.Forms.Button();
            this.txtAddressImageType = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.picQualificationImage = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnDownloadQualificationImage = new System.Windows.Forms.Button();
            this.txtQualificationImageType = new System.Windows.Forms.TextBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnDownloadStudyPermit = new System.Windows.Forms.Button();
            this.picEmpty = new System.Windows.Forms.PictureBox();
            this.txtStudyPermitImageType = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.picStudyPermit = new System.Windows.Forms.PictureBox();
            this.Panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gboxForeignStudent.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIdImage)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddressImage)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQualificationImage)).BeginInit();
            this.panel6.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStudyPermit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmpty)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel8
            // 
            this.Panel8.Controls.Add(this.label56);
            this.Panel8.Controls.Add(this.label52);
            this.Panel8.Controls.Add(this.txtOptionOffered);
            this.Panel8.Controls.Add(this.lblFilter);
            this.Panel8.Controls.Add(this.cboFilter);
            this.Panel8.Controls.Add(this.cboRegYear);
            this.Panel8.Controls.Add(this.label70);
            this.Panel8.Controls.Add(this.btnViewApplicationDetails);
            this.Panel8.Controls.Add(this.label71);
            this.Panel8.Controls.Add(this.txtVerificationStatus);
            this.Panel8.Controls.Add(this.cboExamMonth);
            this.Panel8.Controls.Add(this.txtSelectedRowPrimkey);
            this.Panel8.Controls.Add(this.Label68);
            this.Panel8.Controls.Add(this.txtOnlineIdNumber);
            this.Panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel8.Location = new System.Drawing.Point(3, 3);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(316, 677);
            this.Panel8.TabIndex = 2;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(12, 477);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(95, 17);
            this.label56.TabIndex = 166;
            this.label56.Text = "Option Offered";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(12, 256);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(95, 17);
            this.label52.TabIndex = 165;
            this.label52.Text = "Verification Status";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOptionOffered
            // 
            this.txtOptionOffered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOptionOffered.Location = new System.Drawing.Point(11, 497);
            this.txtOptionOffered.Multiline = true;
            this.txtOptionOffered.Name = "txtOptionOffered";
            this.txtOptionOffered.ReadOnly = true;
            this.txtOptionOffered.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOptionOffered.Size = new System.Drawing.Size(299, 164);
            this.txtOptionOffered.TabIndex = 164;
            // 
            // lblFilter
            // 
            this.lblFilter.Location = new System.Drawing.Point(10, 89);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(97, 16);
            this.lblFilter.TabIndex = 163;
            this.lblFilter.Text = "Filter";
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboFilter
            // 
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.FormattingEnabled = true;
            this.cboFilter.Items.AddRange(new object[] {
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
            this.cboFilter.Location = new System.Drawing.Point(112, 87);
            this.cboFilter.MaxDropDownItems = 20;
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Size = new System.Drawing.Size(168, 21);
            this.cboFilter.TabIndex = 162;
            this.cboFilter.SelectedIndexChanged += new System.EventHandler(this.cboFilter_SelectedIndexChanged);
            // 
            // cboRegYear
            // 
            this.cboRegYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegYear.FormattingEnabled = true;
            this.cboRegYear.Location = new System.Drawing.Point(112, 33);
            this.cboRegYear.Name = "cboRegYear";
            this.cboRegYear.Size = new System.Drawing.Size(53, 21);
            this.cboRegYear.TabIndex = 160;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(12, 37);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(95, 17);
            this.label70.TabIndex = 161;
            this.label70.Text = "Registration Year";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnViewApplicationDetails
            // 
            this.btnViewApplicationDetails.BackColor = System.Drawing.Color.Cyan;
            this.btnViewApplicationDetails.Location = new System.Drawing.Point(112, 160);
            this.btnViewApplicationDetails.Name = "btnViewApplicationDetails";
            this.btnViewApplicationDetails.Size = new System.Drawing.Size(155, 57);
            this.btnViewApplicationDetails.TabIndex = 3;
            this.btnViewApplicationDetails.Text = "View Application Details";
            this.btnViewApplicationDetails.UseVisualStyleBackColor = false;
            this.btnViewApplicationDetails.Click += new System.EventHandler(this.btnViewApplicationDetails_Click);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(10, 62);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(97, 16);
            this.label71.TabIndex = 159;
            this.label71.Text = "Exam Month";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVerificationStatus
            // 
            this.txtVerificationStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVerificationStatus.Location = new System.Drawing.Point(13, 279);
            this.txtVerificationStatus.Multiline = true;
            this.txtVerificationStatus.Name = "txtVerificationStatus";
            this.txtVerificationStatus.ReadOnly = true;
            this.txtVerificationStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVerificationStatus.Size = new System.Drawing.Size(299, 180);
            this.txtVerificationStatus.TabIndex = 5;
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
            this.cboExamMonth.Location = new System.Drawing.Point(112, 60);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(53, 21);
            this.cboExamMonth.TabIndex = 158;
            // 
            // txtSelectedRowPrimkey
            // 
            this.txtSelectedRowPrimkey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSelectedRowPrimkey.Location = new System.Drawing.Point(151, 197);
            this.txtSelectedRowPrimkey.Name = "txtSelectedRowPrimkey";
            this.txtSelectedRowPrimkey.ReadOnly = true;
            this.txtSelectedRowPrimkey.Size = new System.Drawing.Size(97, 20);
            this.txtSelectedRowPrimkey.TabIndex = 4;
            // 
            // Label68
            // 
            this.Label68.AutoSize = true;
            this.Label68.Location = new System.Drawing.Point(49, 137);
            this.Label68.Name = "Label68";
            this.Label68.Size = new System.Drawing.Size(58, 13);
            this.Label68.TabIndex = 2;
            this.Label68.Text = "ID Number";
            // 
            // txtOnlineIdNumber
            // 
            this.txtOnlineIdNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOnlineIdNumber.Location = new System.Drawing.Point(112, 134);
            this.txtOnlineIdNumber.Name = "txtOnlineIdNumber";
            this.txtOnlineIdNumber.ReadOnly = true;
            this.txtOnlineIdNumber.Size = new System.Drawing.Size(136, 20);
            this.txtOnlineIdNumber.TabIndex = 1;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(1013, 677);
            this.DataGridView1.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1343, 709);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.Panel8);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1335, 683);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Select Candidate";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DataGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(319, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1013, 677);
            this.panel1.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cboInstitutionWhereQualificationWasObtained);
            this.tabPage2.Controls.Add(this.cboQualificationWithFirstRegistration);
            this.tabPage2.Controls.Add(this.cboEthnicGroup);
            this.tabPage2.Controls.Add(this.cboHomeLanguage);
            this.tabPage2.Controls.Add(this.cboDisability);
            this.tabPage2.Controls.Add(this.cboMaritalStatus);
            this.tabPage2.Controls.Add(this.cboGender);
            this.tabPage2.Controls.Add(this.cboStudTitle);
            this.tabPage2.Controls.Add(this.cboNasionality);
            this.tabPage2.Controls.Add(this.gboxForeignStudent);
            this.tabPage2.Controls.Add(this.txtSaCitizenStatus);
            this.tabPage2.Controls.Add(this.Label55);
            this.tabPage2.Controls.Add(this.txtNickName);
            this.tabPage2.Controls.Add(this.Label1);
            this.tabPage2.Controls.Add(this.Label2);
            this.tabPage2.Controls.Add(this.Label22);
            this.tabPage2.Controls.Add(this.Label3);
            this.tabPage2.Controls.Add(this.Label23);
            this.tabPage2.Controls.Add(this.Label4);
            this.tabPage2.Controls.Add(this.Label25);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.Label26);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.Label43);
            this.tabPage2.Controls.Add(this.Label44);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.txtYearInWhichInstitutionWasAttended);
            this.tabPage2.Controls.Add(this.txtIdNo);
            this.tabPage2.Controls.Add(this.txtFirstRegistrationDate);
            this.tabPage2.Controls.Add(this.Label46);
            this.tabPage2.Controls.Add(this.txtDateOfBirth);
            this.tabPage2.Controls.Add(this.Label47);
            this.tabPage2.Controls.Add(this.txtCellphone);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.txtSurname);
            this.tabPage2.Controls.Add(this.txtTel);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txtInitials);
            this.tabPage2.Controls.Add(this.txtEmail);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtFirstName);
            this.tabPage2.Controls.Add(this.txtSecondName);
            this.tabPage2.Controls.Add(this.Label30);
            this.tabPage2.Controls.Add(this.txtThirdName);
            this.tabPage2.Controls.Add(this.Label18);
            this.tabPage2.Controls.Add(this.txtMaidenSurname);
            this.tabPage2.Controls.Add(this.Label98);
            this.tabPage2.Controls.Add(this.Label132);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1335, 683);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Candidate Details";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cboInstitutionWhereQualificationWasObtained
            // 
            this.cboInstitutionWhereQualificationWasObtained.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboInstitutionWhereQualificationWasObtained.Location = new System.Drawing.Point(724, 176);
            this.cboInstitutionWhereQualificationWasObtained.MaxLength = 49;
            this.cboInstitutionWhereQualificationWasObtained.Name = "cboInstitutionWhereQualificationWasObtained";
            this.cboInstitutionWhereQualificationWasObtained.ReadOnly = true;
            this.cboInstitutionWhereQualificationWasObtained.Size = new System.Drawing.Size(188, 20);
            this.cboInstitutionWhereQualificationWasObtained.TabIndex = 573;
            // 
            // cboQualificationWithFirstRegistration
            // 
            this.cboQualificationWithFirstRegistration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboQualificationWithFirstRegistration.Location = new System.Drawing.Point(724, 150);
            this.cboQualificationWithFirstRegistration.MaxLength = 49;
            this.cboQualificationWithFirstRegistration.Name = "cboQualificationWithFirstRegistration";
            this.cboQualificationWithFirstRegistration.ReadOnly = true;
            this.cboQualificationWithFirstRegistration.Size = new System.Drawing.Size(188, 20);
            this.cboQualificationWithFirstRegistration.TabIndex = 572;
            // 
            // cboEthnicGroup
            // 
            this.cboEthnicGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboEthnicGroup.Location = new System.Drawing.Point(724, 71);
            this.cboEthnicGroup.MaxLength = 49;
            this.cboEthnicGroup.Name = "cboEthnicGroup";
            this.cboEthnicGroup.ReadOnly = true;
            this.cboEthnicGroup.Size = new System.Drawing.Size(188, 20);
            this.cboEthnicGroup.TabIndex = 571;
            // 
            // cboHomeLanguage
            // 
            this.cboHomeLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboHomeLanguage.Location = new System.Drawing.Point(724, 43);
            this.cboHomeLanguage.MaxLength = 49;
            this.cboHomeLanguage.Name = "cboHomeLanguage";
            this.cboHomeLanguage.ReadOnly = true;
            this.cboHomeLanguage.Size = new System.Drawing.Size(188, 20);
            this.cboHomeLanguage.TabIndex = 570;
            // 
            // cboDisability
            // 
            this.cboDisability.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboDisability.Location = new System.Drawing.Point(724, 19);
            this.cboDisability.MaxLength = 49;
            this.cboDisability.Name = "cboDisability";
            this.cboDisability.ReadOnly = true;
            this.cboDisability.Size = new System.Drawing.Size(188, 20);
            this.cboDisability.TabIndex = 569;
            // 
            // cboMaritalStatus
            // 
            this.cboMaritalStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboMaritalStatus.Location = new System.Drawing.Point(148, 291);
            this.cboMaritalStatus.MaxLength = 45;
            this.cboMaritalStatus.Name = "cboMaritalStatus";
            this.cboMaritalStatus.ReadOnly = true;
            this.cboMaritalStatus.Size = new System.Drawing.Size(100, 20);
            this.cboMaritalStatus.TabIndex = 568;
            // 
            // cboGender
            // 
            this.cboGender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboGender.Location = new System.Drawing.Point(148, 21);
            this.cboGender.MaxLength = 10;
            this.cboGender.Name = "cboGender";
            this.cboGender.ReadOnly = true;
            this.cboGender.Size = new System.Drawing.Size(80, 20);
            this.cboGender.TabIndex = 567;
            // 
            // cboStudTitle
            // 
            this.cboStudTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboStudTitle.Location = new System.Drawing.Point(148, 121);
            this.cboStudTitle.MaxLength = 10;
            this.cboStudTitle.Name = "cboStudTitle";
            this.cboStudTitle.ReadOnly = true;
            this.cboStudTitle.Size = new System.Drawing.Size(80, 20);
            this.cboStudTitle.TabIndex = 566;
            // 
            // cboNasionality
            // 
            this.cboNasionality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboNasionality.Location = new System.Drawing.Point(148, 73);
            this.cboNasionality.MaxLength = 10;
            this.cboNasionality.Name = "cboNasionality";
            this.cboNasionality.ReadOnly = true;
            this.cboNasionality.Size = new System.Drawing.Size(80, 20);
            this.cboNasionality.TabIndex = 565;
            // 
            // gboxForeignStudent
            // 
            this.gboxForeignStudent.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gboxForeignStudent.Controls.Add(this.cboPassportCountryOfIssue);
            this.gboxForeignStudent.Controls.Add(this.label15);
            this.gboxForeignStudent.Controls.Add(this.txtCountryIdNrOnPassport);
            this.gboxForeignStudent.Controls.Add(this.Label28);
            this.gboxForeignStudent.Controls.Add(this.Label29);
            this.gboxForeignStudent.Controls.Add(this.txtPassportNo);
            this.gboxForeignStudent.Controls.Add(this.txtStudyPermitNo);
            this.gboxForeignStudent.Controls.Add(this.txtPassportExpireDate);
            this.gboxForeignStudent.Controls.Add(this.Label12);
            this.gboxForeignStudent.Controls.Add(this.Label31);
            this.gboxForeignStudent.Controls.Add(this.Label13);
            this.gboxForeignStudent.Controls.Add(this.txtStudyPermitExpireDate);
            this.gboxForeignStudent.Location = new System.Drawing.Point(491, 234);
            this.gboxForeignStudent.Name = "gboxForeignStudent";
            this.gboxForeignStudent.Size = new System.Drawing.Size(443, 177);
            this.gboxForeignStudent.TabIndex = 564;
            this.gboxForeignStudent.TabStop = false;
            this.gboxForeignStudent.Text = "Foreign Student Details";
            // 
            // cboPassportCountryOfIssue
            // 
            this.cboPassportCountryOfIssue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboPassportCountryOfIssue.Location = new System.Drawing.Point(231, 72);
            this.cboPassportCountryOfIssue.MaxLength = 15;
            this.cboPassportCountryOfIssue.Name = "cboPassportCountryOfIssue";
            this.cboPassportCountryOfIssue.ReadOnly = true;
            this.cboPassportCountryOfIssue.Size = new System.Drawing.Size(112, 20);
            this.cboPassportCountryOfIssue.TabIndex = 575;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(64, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(159, 16);
            this.label15.TabIndex = 502;
            this.label15.Text = "Country ID No on Passport";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCountryIdNrOnPassport
            // 
            this.txtCountryIdNrOnPassport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCountryIdNrOnPassport.Location = new System.Drawing.Point(231, 25);
            this.txtCountryIdNrOnPassport.MaxLength = 15;
            this.txtCountryIdNrOnPassport.Name = "txtCountryIdNrOnPassport";
            this.txtCountryIdNrOnPassport.ReadOnly = true;
            this.txtCountryIdNrOnPassport.Size = new System.Drawing.Size(131, 20);
            this.txtCountryIdNrOnPassport.TabIndex = 26;
            // 
            // Label28
            // 
            this.Label28.Location = new System.Drawing.Point(87, 51);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(136, 16);
            this.Label28.TabIndex = 62;
            this.Label28.Text = "Passport No";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label29
            // 
            this.Label29.Location = new System.Drawing.Point(87, 124);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(136, 16);
            this.Label29.TabIndex = 69;
            this.Label29.Text = "Study Permit No";
            this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassportNo
            // 
            this.txtPassportNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPassportNo.Location = new System.Drawing.Point(231, 49);
            this.txtPassportNo.MaxLength = 15;
            this.txtPassportNo.Name = "txtPassportNo";
            this.txtPassportNo.ReadOnly = true;
            this.txtPassportNo.Size = new System.Drawing.Size(112, 20);
            this.txtPassportNo.TabIndex = 27;
            // 
            // txtStudyPermitNo
            // 
            this.txtStudyPermitNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStudyPermitNo.Location = new System.Drawing.Point(231, 122);
            this.txtStudyPermitNo.MaxLength = 15;
            this.txtStudyPermitNo.Name = "txtStudyPermitNo";
            this.txtStudyPermitNo.ReadOnly = true;
            this.txtStudyPermitNo.Size = new System.Drawing.Size(112, 20);
            this.txtStudyPermitNo.TabIndex = 30;
            // 
            // txtPassportExpireDate
            // 
            this.txtPassportExpireDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPassportExpireDate.Location = new System.Drawing.Point(231, 98);
            this.txtPassportExpireDate.MaxLength = 10;
            this.txtPassportExpireDate.Name = "txtPassportExpireDate";
            this.txtPassportExpireDate.ReadOnly = true;
            this.txtPassportExpireDate.Size = new System.Drawing.Size(92, 20);
            this.txtPassportExpireDate.TabIndex = 29;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(87, 100);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(136, 16);
            this.Label12.TabIndex = 92;
            this.Label12.Text = "Passport Expire Date";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label31
            // 
            this.Label31.Location = new System.Drawing.Point(87, 148);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(136, 16);
            this.Label31.TabIndex = 74;
            this.Label31.Text = "Study Permit Expire Date";
            this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(87, 76);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(136, 16);
            this.Label13.TabIndex = 90;
            this.Label13.Text = "Passport Country of Issue";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStudyPermitExpireDate
            // 
            this.txtStudyPermitExpireDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStudyPermitExpireDate.Location = new System.Drawing.Point(231, 146);
            this.txtStudyPermitExpireDate.MaxLength = 10;
            this.txtStudyPermitExpireDate.Name = "txtStudyPermitExpireDate";
            this.txtStudyPermitExpireDate.ReadOnly = true;
            this.txtStudyPermitExpireDate.Size = new System.Drawing.Size(92, 20);
            this.txtStudyPermitExpireDate.TabIndex = 31;
            // 
            // txtSaCitizenStatus
            // 
            this.txtSaCitizenStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSaCitizenStatus.Location = new System.Drawing.Point(724, 97);
            this.txtSaCitizenStatus.MaxLength = 15;
            this.txtSaCitizenStatus.Name = "txtSaCitizenStatus";
            this.txtSaCitizenStatus.ReadOnly = true;
            this.txtSaCitizenStatus.Size = new System.Drawing.Size(143, 20);
            this.txtSaCitizenStatus.TabIndex = 561;
            // 
            // Label55
            // 
            this.Label55.Location = new System.Drawing.Point(40, 269);
            this.Label55.Name = "Label55";
            this.Label55.Size = new System.Drawing.Size(102, 13);
            this.Label55.TabIndex = 559;
            this.Label55.Text = "Nickname";
            this.Label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNickName
            // 
            this.txtNickName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNickName.Location = new System.Drawing.Point(148, 265);
            this.txtNickName.MaxLength = 45;
            this.txtNickName.Name = "txtNickName";
            this.txtNickName.ReadOnly = true;
            this.txtNickName.Size = new System.Drawing.Size(100, 20);
            this.txtNickName.TabIndex = 560;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(40, 99);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(102, 13);
            this.Label1.TabIndex = 505;
            this.Label1.Text = "Identity Number";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(40, 148);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(102, 13);
            this.Label2.TabIndex = 507;
            this.Label2.Text = "Surname";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label22
            // 
            this.Label22.Location = new System.Drawing.Point(626, 47);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(92, 16);
            this.Label22.TabIndex = 538;
            this.Label22.Text = "HomeLanguage";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(40, 244);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(102, 13);
            this.Label3.TabIndex = 509;
            this.Label3.Text = "Initials";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label23
            // 
            this.Label23.Location = new System.Drawing.Point(626, 74);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(92, 16);
            this.Label23.TabIndex = 539;
            this.Label23.Text = "Ethnic Group";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(40, 172);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(102, 13);
            this.Label4.TabIndex = 512;
            this.Label4.Text = "First Name";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label25
            // 
            this.Label25.Location = new System.Drawing.Point(50, 75);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(92, 16);
            this.Label25.TabIndex = 540;
            this.Label25.Text = "Nasionality";
            this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(40, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 13);
            this.label8.TabIndex = 513;
            this.label8.Text = "Second Name";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label26
            // 
            this.Label26.Location = new System.Drawing.Point(624, 99);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(92, 16);
            this.Label26.TabIndex = 541;
            this.Label26.Text = "SA Citizen Status";
            this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(40, 220);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 13);
            this.label9.TabIndex = 515;
            this.label9.Text = "Third Name";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(40, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 13);
            this.label10.TabIndex = 519;
            this.label10.Text = "Gender";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label43
            // 
            this.Label43.Location = new System.Drawing.Point(485, 176);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(231, 16);
            this.Label43.TabIndex = 554;
            this.Label43.Text = "Institution Where Qualification Was Obtained";
            this.Label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label44
            // 
            this.Label44.Location = new System.Drawing.Point(535, 151);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(183, 16);
            this.Label44.TabIndex = 553;
            this.Label44.Text = "Qualification With First Registration";
            this.Label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(40, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 13);
            this.label11.TabIndex = 521;
            this.label11.Text = "Date of Birth";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtYearInWhichInstitutionWasAttended
            // 
            this.txtYearInWhichInstitutionWasAttended.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtYearInWhichInstitutionWasAttended.Location = new System.Drawing.Point(724, 200);
            this.txtYearInWhichInstitutionWasAttended.MaxLength = 4;
            this.txtYearInWhichInstitutionWasAttended.Name = "txtYearInWhichInstitutionWasAttended";
            this.txtYearInWhichInstitutionWasAttended.ReadOnly = true;
            this.txtYearInWhichInstitutionWasAttended.Size = new System.Drawing.Size(42, 20);
            this.txtYearInWhichInstitutionWasAttended.TabIndex = 534;
            // 
            // txtIdNo
            // 
            this.txtIdNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdNo.Location = new System.Drawing.Point(148, 95);
            this.txtIdNo.MaxLength = 13;
            this.txtIdNo.Name = "txtIdNo";
            this.txtIdNo.ReadOnly = true;
            this.txtIdNo.Size = new System.Drawing.Size(89, 20);
            this.txtIdNo.TabIndex = 514;
            // 
            // txtFirstRegistrationDate
            // 
            this.txtFirstRegistrationDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFirstRegistrationDate.Location = new System.Drawing.Point(724, 123);
            this.txtFirstRegistrationDate.MaxLength = 15;
            this.txtFirstRegistrationDate.Name = "txtFirstRegistrationDate";
            this.txtFirstRegistrationDate.ReadOnly = true;
            this.txtFirstRegistrationDate.Size = new System.Drawing.Size(64, 20);
            this.txtFirstRegistrationDate.TabIndex = 549;
            // 
            // Label46
            // 
            this.Label46.Location = new System.Drawing.Point(488, 202);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(228, 16);
            this.Label46.TabIndex = 551;
            this.Label46.Text = "Year In Which Qualification Was Obtained";
            this.Label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDateOfBirth
            // 
            this.txtDateOfBirth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDateOfBirth.Location = new System.Drawing.Point(148, 47);
            this.txtDateOfBirth.MaxLength = 10;
            this.txtDateOfBirth.Name = "txtDateOfBirth";
            this.txtDateOfBirth.ReadOnly = true;
            this.txtDateOfBirth.Size = new System.Drawing.Size(80, 20);
            this.txtDateOfBirth.TabIndex = 510;
            // 
            // Label47
            // 
            this.Label47.Location = new System.Drawing.Point(580, 125);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(136, 16);
            this.Label47.TabIndex = 550;
            this.Label47.Text = "First Registration Date";
            this.Label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCellphone
            // 
            this.txtCellphone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCellphone.Location = new System.Drawing.Point(148, 364);
            this.txtCellphone.MaxLength = 10;
            this.txtCellphone.Name = "txtCellphone";
            this.txtCellphone.ReadOnly = true;
            this.txtCellphone.Size = new System.Drawing.Size(72, 20);
            this.txtCellphone.TabIndex = 527;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(47, 366);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 16);
            this.label14.TabIndex = 548;
            this.label14.Text = "Student Cell";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSurname
            // 
            this.txtSurname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSurname.Location = new System.Drawing.Point(148, 144);
            this.txtSurname.MaxLength = 40;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(113, 20);
            this.txtSurname.TabIndex = 517;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTel.Location = new System.Drawing.Point(148, 340);
            this.txtTel.MaxLength = 10;
            this.txtTel.Name = "txtTel";
            this.txtTel.ReadOnly = true;
            this.txtTel.Size = new System.Drawing.Size(72, 20);
            this.txtTel.TabIndex = 526;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(41, 342);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 16);
            this.label16.TabIndex = 547;
            this.label16.Text = "Student Tel";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInitials
            // 
            this.txtInitials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInitials.Location = new System.Drawing.Point(148, 240);
            this.txtInitials.MaxLength = 5;
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Size = new System.Drawing.Size(72, 20);
            this.txtInitials.TabIndex = 523;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEmail.Location = new System.Drawing.Point(148, 391);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(182, 20);
            this.txtEmail.TabIndex = 528;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(70, 393);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 16);
            this.label17.TabIndex = 546;
            this.label17.Text = "Email";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFirstName
            // 
            this.txtFirstName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFirstName.Location = new System.Drawing.Point(148, 168);
            this.txtFirstName.MaxLength = 45;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(100, 20);
            this.txtFirstName.TabIndex = 518;
            // 
            // txtSecondName
            // 
            this.txtSecondName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSecondName.Location = new System.Drawing.Point(148, 192);
            this.txtSecondName.MaxLength = 45;
            this.txtSecondName.Name = "txtSecondName";
            this.txtSecondName.Size = new System.Drawing.Size(100, 20);
            this.txtSecondName.TabIndex = 520;
            // 
            // Label30
            // 
            this.Label30.Location = new System.Drawing.Point(626, 22);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(92, 16);
            this.Label30.TabIndex = 542;
            this.Label30.Text = "Disability";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtThirdName
            // 
            this.txtThirdName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtThirdName.Location = new System.Drawing.Point(148, 216);
            this.txtThirdName.MaxLength = 45;
            this.txtThirdName.Name = "txtThirdName";
            this.txtThirdName.Size = new System.Drawing.Size(100, 20);
            this.txtThirdName.TabIndex = 522;
            // 
            // Label18
            // 
            this.Label18.Location = new System.Drawing.Point(94, 121);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(48, 16);
            this.Label18.TabIndex = 545;
            this.Label18.Text = "Title";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaidenSurname
            // 
            this.txtMaidenSurname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMaidenSurname.Location = new System.Drawing.Point(148, 316);
            this.txtMaidenSurname.MaxLength = 45;
            this.txtMaidenSurname.Name = "txtMaidenSurname";
            this.txtMaidenSurname.ReadOnly = true;
            this.txtMaidenSurname.Size = new System.Drawing.Size(113, 20);
            this.txtMaidenSurname.TabIndex = 525;
            // 
            // Label98
            // 
            this.Label98.Location = new System.Drawing.Point(50, 293);
            this.Label98.Name = "Label98";
            this.Label98.Size = new System.Drawing.Size(92, 16);
            this.Label98.TabIndex = 543;
            this.Label98.Text = "Marital Status";
            this.Label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label132
            // 
            this.Label132.Location = new System.Drawing.Point(47, 318);
            this.Label132.Name = "Label132";
            this.Label132.Size = new System.Drawing.Size(95, 16);
            this.Label132.TabIndex = 544;
            this.Label132.Text = "Maiden Surname";
            this.Label132.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtNextOfKinProvince);
            this.tabPage3.Controls.Add(this.cboNextOfKinTitle);
            this.tabPage3.Controls.Add(this.cboNextOfKinRelationship);
            this.tabPage3.Controls.Add(this.cboPostalProvince);
            this.tabPage3.Controls.Add(this.cboPostalTown);
            this.tabPage3.Controls.Add(this.cboResidentialProvince);
            this.tabPage3.Controls.Add(this.cboStudResTown);
            this.tabPage3.Controls.Add(this.cboNextOfKinTown);
            this.tabPage3.Controls.Add(this.Label63);
            this.tabPage3.Controls.Add(this.Label62);
            this.tabPage3.Controls.Add(this.txtPostalPostalCode);
            this.tabPage3.Controls.Add(this.txtStudResAddress);
            this.tabPage3.Controls.Add(this.txtStudResSuburb);
            this.tabPage3.Controls.Add(this.txtStudResPostalCode);
            this.tabPage3.Controls.Add(this.Label85);
            this.tabPage3.Controls.Add(this.Label84);
            this.tabPage3.Controls.Add(this.Label83);
            this.tabPage3.Controls.Add(this.Label82);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtNextOfKinId);
            this.tabPage3.Controls.Add(this.Label51);
            this.tabPage3.Controls.Add(this.txtPostalAddress);
            this.tabPage3.Controls.Add(this.txtPostalSuburb);
            this.tabPage3.Controls.Add(this.Label21);
            this.tabPage3.Controls.Add(this.Label20);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.Label33);
            this.tabPage3.Controls.Add(this.txtNextOfKinInitials);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.txtNextOfKinSurname);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.txtNextOfKinEmail);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.txtNextOfKinTel);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.label65);
            this.tabPage3.Controls.Add(this.label73);
            this.tabPage3.Controls.Add(this.txtNextOfKinCell);
            this.tabPage3.Controls.Add(this.label74);
            this.tabPage3.Controls.Add(this.txtNextOfKinPostalCode);
            this.tabPage3.Controls.Add(this.txtNextOfKinSuburb);
            this.tabPage3.Controls.Add(this.txtNextOfKinAddress);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1335, 683);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Adress/Family";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtNextOfKinProvince
            // 
            this.txtNextOfKinProvince.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinProvince.Location = new System.Drawing.Point(735, 415);
            this.txtNextOfKinProvince.MaxLength = 49;
            this.txtNextOfKinProvince.Name = "txtNextOfKinProvince";
            this.txtNextOfKinProvince.ReadOnly = true;
            this.txtNextOfKinProvince.Size = new System.Drawing.Size(177, 20);
            this.txtNextOfKinProvince.TabIndex = 418;
            // 
            // cboNextOfKinTitle
            // 
            this.cboNextOfKinTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboNextOfKinTitle.Location = new System.Drawing.Point(735, 47);
            this.cboNextOfKinTitle.MaxLength = 49;
            this.cboNextOfKinTitle.Name = "cboNextOfKinTitle";
            this.cboNextOfKinTitle.ReadOnly = true;
            this.cboNextOfKinTitle.Size = new System.Drawing.Size(72, 20);
            this.cboNextOfKinTitle.TabIndex = 417;
            // 
            // cboNextOfKinRelationship
            // 
            this.cboNextOfKinRelationship.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboNextOfKinRelationship.Location = new System.Drawing.Point(735, 147);
            this.cboNextOfKinRelationship.MaxLength = 49;
            this.cboNextOfKinRelationship.Name = "cboNextOfKinRelationship";
            this.cboNextOfKinRelationship.ReadOnly = true;
            this.cboNextOfKinRelationship.Size = new System.Drawing.Size(177, 20);
            this.cboNextOfKinRelationship.TabIndex = 416;
            // 
            // cboPostalProvince
            // 
            this.cboPostalProvince.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboPostalProvince.Location = new System.Drawing.Point(171, 324);
            this.cboPostalProvince.MaxLength = 49;
            this.cboPostalProvince.Name = "cboPostalProvince";
            this.cboPostalProvince.ReadOnly = true;
            this.cboPostalProvince.Size = new System.Drawing.Size(177, 20);
            this.cboPostalProvince.TabIndex = 413;
            // 
            // cboPostalTown
            // 
            this.cboPostalTown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboPostalTown.Location = new System.Drawing.Point(173, 299);
            this.cboPostalTown.MaxLength = 49;
            this.cboPostalTown.Name = "cboPostalTown";
            this.cboPostalTown.ReadOnly = true;
            this.cboPostalTown.Size = new System.Drawing.Size(177, 20);
            this.cboPostalTown.TabIndex = 412;
            // 
            // cboResidentialProvince
            // 
            this.cboResidentialProvince.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboResidentialProvince.Location = new System.Drawing.Point(182, 146);
            this.cboResidentialProvince.MaxLength = 49;
            this.cboResidentialProvince.Name = "cboResidentialProvince";
            this.cboResidentialProvince.ReadOnly = true;
            this.cboResidentialProvince.Size = new System.Drawing.Size(177, 20);
            this.cboResidentialProvince.TabIndex = 411;
            // 
            // cboStudResTown
            // 
            this.cboStudResTown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboStudResTown.Location = new System.Drawing.Point(182, 121);
            this.cboStudResTown.MaxLength = 49;
            this.cboStudResTown.Name = "cboStudResTown";
            this.cboStudResTown.ReadOnly = true;
            this.cboStudResTown.Size = new System.Drawing.Size(177, 20);
            this.cboStudResTown.TabIndex = 410;
            // 
            // cboNextOfKinTown
            // 
            this.cboNextOfKinTown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboNextOfKinTown.Location = new System.Drawing.Point(735, 367);
            this.cboNextOfKinTown.MaxLength = 49;
            this.cboNextOfKinTown.Name = "cboNextOfKinTown";
            this.cboNextOfKinTown.ReadOnly = true;
            this.cboNextOfKinTown.Size = new System.Drawing.Size(144, 20);
            this.cboNextOfKinTown.TabIndex = 375;
            // 
            // Label63
            // 
            this.Label63.BackColor = System.Drawing.Color.Yellow;
            this.Label63.Location = new System.Drawing.Point(53, 25);
            this.Label63.Name = "Label63";
            this.Label63.Size = new System.Drawing.Size(226, 16);
            this.Label63.TabIndex = 409;
            this.Label63.Text = "Residential Address";
            this.Label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label62
            // 
            this.Label62.BackColor = System.Drawing.Color.Yellow;
            this.Label62.Location = new System.Drawing.Point(53, 203);
            this.Label62.Name = "Label62";
            this.Label62.Size = new System.Drawing.Size(226, 16);
            this.Label62.TabIndex = 408;
            this.Label62.Text = "Postal Address";
            this.Label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPostalPostalCode
            // 
            this.txtPostalPostalCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPostalPostalCode.Location = new System.Drawing.Point(173, 225);
            this.txtPostalPostalCode.MaxLength = 4;
            this.txtPostalPostalCode.Name = "txtPostalPostalCode";
            this.txtPostalPostalCode.ReadOnly = true;
            this.txtPostalPostalCode.Size = new System.Drawing.Size(64, 20);
            this.txtPostalPostalCode.TabIndex = 354;
            // 
            // txtStudResAddress
            // 
            this.txtStudResAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStudResAddress.Location = new System.Drawing.Point(182, 71);
            this.txtStudResAddress.MaxLength = 49;
            this.txtStudResAddress.Name = "txtStudResAddress";
            this.txtStudResAddress.ReadOnly = true;
            this.txtStudResAddress.Size = new System.Drawing.Size(177, 20);
            this.txtStudResAddress.TabIndex = 350;
            // 
            // txtStudResSuburb
            // 
            this.txtStudResSuburb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStudResSuburb.Location = new System.Drawing.Point(182, 95);
            this.txtStudResSuburb.MaxLength = 49;
            this.txtStudResSuburb.Name = "txtStudResSuburb";
            this.txtStudResSuburb.ReadOnly = true;
            this.txtStudResSuburb.Size = new System.Drawing.Size(177, 20);
            this.txtStudResSuburb.TabIndex = 351;
            // 
            // txtStudResPostalCode
            // 
            this.txtStudResPostalCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStudResPostalCode.Location = new System.Drawing.Point(182, 47);
            this.txtStudResPostalCode.MaxLength = 4;
            this.txtStudResPostalCode.Name = "txtStudResPostalCode";
            this.txtStudResPostalCode.ReadOnly = true;
            this.txtStudResPostalCode.Size = new System.Drawing.Size(64, 20);
            this.txtStudResPostalCode.TabIndex = 349;
            // 
            // Label85
            // 
            this.Label85.Location = new System.Drawing.Point(90, 73);
            this.Label85.Name = "Label85";
            this.Label85.Size = new System.Drawing.Size(84, 16);
            this.Label85.TabIndex = 378;
            this.Label85.Text = "Street Address";
            this.Label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label84
            // 
            this.Label84.Location = new System.Drawing.Point(102, 121);
            this.Label84.Name = "Label84";
            this.Label84.Size = new System.Drawing.Size(72, 16);
            this.Label84.TabIndex = 379;
            this.Label84.Text = "City / Town";
            this.Label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label83
            // 
            this.Label83.Location = new System.Drawing.Point(76, 49);
            this.Label83.Name = "Label83";
            this.Label83.Size = new System.Drawing.Size(98, 16);
            this.Label83.TabIndex = 380;
            this.Label83.Text = "Postal Code";
            this.Label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label82
            // 
            this.Label82.Location = new System.Drawing.Point(105, 97);
            this.Label82.Name = "Label82";
            this.Label82.Size = new System.Drawing.Size(69, 16);
            this.Label82.TabIndex = 381;
            this.Label82.Text = "Suburb";
            this.Label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(62, 145);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 16);
            this.label19.TabIndex = 382;
            this.label19.Text = "Province";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNextOfKinId
            // 
            this.txtNextOfKinId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinId.Location = new System.Drawing.Point(735, 121);
            this.txtNextOfKinId.MaxLength = 13;
            this.txtNextOfKinId.Name = "txtNextOfKinId";
            this.txtNextOfKinId.ReadOnly = true;
            this.txtNextOfKinId.Size = new System.Drawing.Size(89, 20);
            this.txtNextOfKinId.TabIndex = 367;
            // 
            // Label51
            // 
            this.Label51.Location = new System.Drawing.Point(597, 123);
            this.Label51.Name = "Label51";
            this.Label51.Size = new System.Drawing.Size(130, 16);
            this.Label51.TabIndex = 400;
            this.Label51.Text = "Next Of Kin: Id No";
            this.Label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPostalAddress
            // 
            this.txtPostalAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPostalAddress.Location = new System.Drawing.Point(173, 249);
            this.txtPostalAddress.MaxLength = 49;
            this.txtPostalAddress.Name = "txtPostalAddress";
            this.txtPostalAddress.ReadOnly = true;
            this.txtPostalAddress.Size = new System.Drawing.Size(177, 20);
            this.txtPostalAddress.TabIndex = 355;
            // 
            // txtPostalSuburb
            // 
            this.txtPostalSuburb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPostalSuburb.Location = new System.Drawing.Point(173, 273);
            this.txtPostalSuburb.MaxLength = 49;
            this.txtPostalSuburb.Name = "txtPostalSuburb";
            this.txtPostalSuburb.ReadOnly = true;
            this.txtPostalSuburb.Size = new System.Drawing.Size(177, 20);
            this.txtPostalSuburb.TabIndex = 356;
            // 
            // Label21
            // 
            this.Label21.BackColor = System.Drawing.Color.Yellow;
            this.Label21.Location = new System.Drawing.Point(85, 251);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(80, 16);
            this.Label21.TabIndex = 383;
            this.Label21.Text = "Postal Address";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label20
            // 
            this.Label20.Location = new System.Drawing.Point(93, 299);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(72, 16);
            this.Label20.TabIndex = 384;
            this.Label20.Text = "City / Town";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(93, 227);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 16);
            this.label24.TabIndex = 385;
            this.label24.Text = "Postal Code";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(96, 275);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(69, 16);
            this.label27.TabIndex = 386;
            this.label27.Text = "Suburb";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(53, 324);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(112, 16);
            this.label32.TabIndex = 387;
            this.label32.Text = "Province";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label33
            // 
            this.Label33.Location = new System.Drawing.Point(597, 99);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(130, 16);
            this.Label33.TabIndex = 388;
            this.Label33.Text = "Next Of Kin: Initials";
            this.Label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNextOfKinInitials
            // 
            this.txtNextOfKinInitials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinInitials.Location = new System.Drawing.Point(735, 97);
            this.txtNextOfKinInitials.MaxLength = 5;
            this.txtNextOfKinInitials.Name = "txtNextOfKinInitials";
            this.txtNextOfKinInitials.ReadOnly = true;
            this.txtNextOfKinInitials.Size = new System.Drawing.Size(33, 20);
            this.txtNextOfKinInitials.TabIndex = 366;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(594, 147);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(133, 16);
            this.label34.TabIndex = 389;
            this.label34.Text = "Next Of Kin: Relationship";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Yellow;
            this.label35.Location = new System.Drawing.Point(626, 51);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(101, 16);
            this.label35.TabIndex = 390;
            this.label35.Text = "Next Of Kin: Title";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(594, 75);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(133, 16);
            this.label36.TabIndex = 391;
            this.label36.Text = "Next Of Kin: Surname";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNextOfKinSurname
            // 
            this.txtNextOfKinSurname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinSurname.Location = new System.Drawing.Point(735, 73);
            this.txtNextOfKinSurname.MaxLength = 49;
            this.txtNextOfKinSurname.Name = "txtNextOfKinSurname";
            this.txtNextOfKinSurname.ReadOnly = true;
            this.txtNextOfKinSurname.Size = new System.Drawing.Size(113, 20);
            this.txtNextOfKinSurname.TabIndex = 365;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(600, 246);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(127, 16);
            this.label38.TabIndex = 392;
            this.label38.Text = "Next Of Kin: Email";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNextOfKinEmail
            // 
            this.txtNextOfKinEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinEmail.Location = new System.Drawing.Point(735, 242);
            this.txtNextOfKinEmail.MaxLength = 100;
            this.txtNextOfKinEmail.Name = "txtNextOfKinEmail";
            this.txtNextOfKinEmail.ReadOnly = true;
            this.txtNextOfKinEmail.Size = new System.Drawing.Size(144, 20);
            this.txtNextOfKinEmail.TabIndex = 371;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(615, 417);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(112, 16);
            this.label39.TabIndex = 399;
            this.label39.Text = "Province";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(626, 172);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(101, 16);
            this.label40.TabIndex = 393;
            this.label40.Text = "Next Of Kin: Tel";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(658, 342);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(69, 16);
            this.label41.TabIndex = 398;
            this.label41.Text = "Suburb";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNextOfKinTel
            // 
            this.txtNextOfKinTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinTel.Location = new System.Drawing.Point(735, 170);
            this.txtNextOfKinTel.MaxLength = 10;
            this.txtNextOfKinTel.Name = "txtNextOfKinTel";
            this.txtNextOfKinTel.ReadOnly = true;
            this.txtNextOfKinTel.Size = new System.Drawing.Size(72, 20);
            this.txtNextOfKinTel.TabIndex = 369;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(655, 391);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(72, 16);
            this.label42.TabIndex = 397;
            this.label42.Text = "Postal Code";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(632, 196);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(95, 16);
            this.label65.TabIndex = 394;
            this.label65.Text = "Next Of Kin: Cell";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(655, 367);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(72, 16);
            this.label73.TabIndex = 396;
            this.label73.Text = "City / Town";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNextOfKinCell
            // 
            this.txtNextOfKinCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinCell.Location = new System.Drawing.Point(735, 194);
            this.txtNextOfKinCell.MaxLength = 10;
            this.txtNextOfKinCell.Name = "txtNextOfKinCell";
            this.txtNextOfKinCell.ReadOnly = true;
            this.txtNextOfKinCell.Size = new System.Drawing.Size(72, 20);
            this.txtNextOfKinCell.TabIndex = 370;
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.Yellow;
            this.label74.Location = new System.Drawing.Point(603, 317);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(124, 16);
            this.label74.TabIndex = 395;
            this.label74.Text = "Next Of Kin: Address";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNextOfKinPostalCode
            // 
            this.txtNextOfKinPostalCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinPostalCode.Location = new System.Drawing.Point(735, 389);
            this.txtNextOfKinPostalCode.MaxLength = 4;
            this.txtNextOfKinPostalCode.Name = "txtNextOfKinPostalCode";
            this.txtNextOfKinPostalCode.ReadOnly = true;
            this.txtNextOfKinPostalCode.Size = new System.Drawing.Size(64, 20);
            this.txtNextOfKinPostalCode.TabIndex = 376;
            // 
            // txtNextOfKinSuburb
            // 
            this.txtNextOfKinSuburb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinSuburb.Location = new System.Drawing.Point(735, 340);
            this.txtNextOfKinSuburb.MaxLength = 49;
            this.txtNextOfKinSuburb.Name = "txtNextOfKinSuburb";
            this.txtNextOfKinSuburb.ReadOnly = true;
            this.txtNextOfKinSuburb.Size = new System.Drawing.Size(144, 20);
            this.txtNextOfKinSuburb.TabIndex = 374;
            // 
            // txtNextOfKinAddress
            // 
            this.txtNextOfKinAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNextOfKinAddress.Location = new System.Drawing.Point(735, 315);
            this.txtNextOfKinAddress.MaxLength = 49;
            this.txtNextOfKinAddress.Name = "txtNextOfKinAddress";
            this.txtNextOfKinAddress.ReadOnly = true;
            this.txtNextOfKinAddress.Size = new System.Drawing.Size(144, 20);
            this.txtNextOfKinAddress.TabIndex = 373;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.txtTrackApplicationProgress);
            this.tabPage4.Controls.Add(this.txtQualificationSector);
            this.tabPage4.Controls.Add(this.label57);
            this.tabPage4.Controls.Add(this.txtQualificationWithFirstRegistration);
            this.tabPage4.Controls.Add(this.txtInstitutionWhereQualificationWasObtained);
            this.tabPage4.Controls.Add(this.label78);
            this.tabPage4.Controls.Add(this.txtHighestQualSubjects);
            this.tabPage4.Controls.Add(this.label88);
            this.tabPage4.Controls.Add(this.label89);
            this.tabPage4.Controls.Add(this.txtQualYear);
            this.tabPage4.Controls.Add(this.label90);
            this.tabPage4.Controls.Add(this.label79);
            this.tabPage4.Controls.Add(this.label80);
            this.tabPage4.Controls.Add(this.label81);
            this.tabPage4.Controls.Add(this.label86);
            this.tabPage4.Controls.Add(this.label87);
            this.tabPage4.Controls.Add(this.txtSportsParticipation);
            this.tabPage4.Controls.Add(this.txtReasonForApplingAtThisCollege);
            this.tabPage4.Controls.Add(this.txtCulturalActivities);
            this.tabPage4.Controls.Add(this.txtHobbies);
            this.tabPage4.Controls.Add(this.txtGeneralInformation);
            this.tabPage4.Controls.Add(this.label50);
            this.tabPage4.Controls.Add(this.txtServeInLeadershipRole);
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.label69);
            this.tabPage4.Controls.Add(this.label75);
            this.tabPage4.Controls.Add(this.label76);
            this.tabPage4.Controls.Add(this.label77);
            this.tabPage4.Controls.Add(this.txtShirtSize);
            this.tabPage4.Controls.Add(this.txtAllergies);
            this.tabPage4.Controls.Add(this.txtAccomodation);
            this.tabPage4.Controls.Add(this.txtFinancingTuitionFees);
            this.tabPage4.Controls.Add(this.txtMedicalAid);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1335, 683);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "General Info";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(21, 340);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(180, 13);
            this.label45.TabIndex = 594;
            this.label45.Text = "Track Application Progress";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTrackApplicationProgress
            // 
            this.txtTrackApplicationProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTrackApplicationProgress.Location = new System.Drawing.Point(207, 337);
            this.txtTrackApplicationProgress.MaxLength = 400;
            this.txtTrackApplicationProgress.Multiline = true;
            this.txtTrackApplicationProgress.Name = "txtTrackApplicationProgress";
            this.txtTrackApplicationProgress.ReadOnly = true;
            this.txtTrackApplicationProgress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTrackApplicationProgress.Size = new System.Drawing.Size(499, 136);
            this.txtTrackApplicationProgress.TabIndex = 593;
            // 
            // txtQualificationSector
            // 
            this.txtQualificationSector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQualificationSector.Location = new System.Drawing.Point(750, 89);
            this.txtQualificationSector.MaxLength = 100;
            this.txtQualificationSector.Name = "txtQualificationSector";
            this.txtQualificationSector.ReadOnly = true;
            this.txtQualificationSector.Size = new System.Drawing.Size(264, 20);
            this.txtQualificationSector.TabIndex = 592;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(561, 93);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(183, 16);
            this.label57.TabIndex = 591;
            this.label57.Text = "Qualification Sector";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQualificationWithFirstRegistration
            // 
            this.txtQualificationWithFirstRegistration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQualificationWithFirstRegistration.Location = new System.Drawing.Point(750, 65);
            this.txtQualificationWithFirstRegistration.MaxLength = 100;
            this.txtQualificationWithFirstRegistration.Name = "txtQualificationWithFirstRegistration";
            this.txtQualificationWithFirstRegistration.ReadOnly = true;
            this.txtQualificationWithFirstRegistration.Size = new System.Drawing.Size(264, 20);
            this.txtQualificationWithFirstRegistration.TabIndex = 590;
            // 
            // txtInstitutionWhereQualificationWasObtained
            // 
            this.txtInstitutionWhereQualificationWasObtained.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInstitutionWhereQualificationWasObtained.Location = new System.Drawing.Point(750, 112);
            this.txtInstitutionWhereQualificationWasObtained.MaxLength = 100;
            this.txtInstitutionWhereQualificationWasObtained.Name = "txtInstitutionWhereQualificationWasObtained";
            this.txtInstitutionWhereQualificationWasObtained.ReadOnly = true;
            this.txtInstitutionWhereQualificationWasObtained.Size = new System.Drawing.Size(264, 20);
            this.txtInstitutionWhereQualificationWasObtained.TabIndex = 589;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(561, 169);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(183, 16);
            this.label78.TabIndex = 588;
            this.label78.Text = "Qualification Subjects";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHighestQualSubjects
            // 
            this.txtHighestQualSubjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHighestQualSubjects.Location = new System.Drawing.Point(750, 168);
            this.txtHighestQualSubjects.MaxLength = 500;
            this.txtHighestQualSubjects.Multiline = true;
            this.txtHighestQualSubjects.Name = "txtHighestQualSubjects";
            this.txtHighestQualSubjects.ReadOnly = true;
            this.txtHighestQualSubjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHighestQualSubjects.Size = new System.Drawing.Size(577, 247);
            this.txtHighestQualSubjects.TabIndex = 587;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(511, 116);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(231, 16);
            this.label88.TabIndex = 586;
            this.label88.Text = "Institution Where Qualification Was Obtained";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(561, 69);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(183, 16);
            this.label89.TabIndex = 585;
            this.label89.Text = "Qualification With First Registration";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQualYear
            // 
            this.txtQualYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQualYear.Location = new System.Drawing.Point(750, 140);
            this.txtQualYear.MaxLength = 4;
            this.txtQualYear.Name = "txtQualYear";
            this.txtQualYear.ReadOnly = true;
            this.txtQualYear.Size = new System.Drawing.Size(42, 20);
            this.txtQualYear.TabIndex = 583;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(514, 142);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(228, 16);
            this.label90.TabIndex = 584;
            this.label90.Text = "Year In Which Qualification Was Obtained";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(99, 219);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(102, 13);
            this.label79.TabIndex = 573;
            this.label79.Text = "Sport Participation";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(9, 315);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(192, 13);
            this.label80.TabIndex = 574;
            this.label80.Text = "Reason For Appling At This College";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(99, 243);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(102, 13);
            this.label81.TabIndex = 575;
            this.label81.Text = "Cultural Activities";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(99, 267);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(102, 13);
            this.label86.TabIndex = 576;
            this.label86.Text = "Hobbies";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(99, 291);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(102, 13);
            this.label87.TabIndex = 577;
            this.label87.Text = "General Information";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSportsParticipation
            // 
            this.txtSportsParticipation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSportsParticipation.Location = new System.Drawing.Point(207, 215);
            this.txtSportsParticipation.MaxLength = 40;
            this.txtSportsParticipation.Name = "txtSportsParticipation";
            this.txtSportsParticipation.ReadOnly = true;
            this.txtSportsParticipation.Size = new System.Drawing.Size(301, 20);
            this.txtSportsParticipation.TabIndex = 578;
            // 
            // txtReasonForApplingAtThisCollege
            // 
            this.txtReasonForApplingAtThisCollege.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReasonForApplingAtThisCollege.Location = new System.Drawing.Point(207, 311);
            this.txtReasonForApplingAtThisCollege.MaxLength = 5;
            this.txtReasonForApplingAtThisCollege.Name = "txtReasonForApplingAtThisCollege";
            this.txtReasonForApplingAtThisCollege.ReadOnly = true;
            this.txtReasonForApplingAtThisCollege.Size = new System.Drawing.Size(301, 20);
            this.txtReasonForApplingAtThisCollege.TabIndex = 582;
            // 
            // txtCulturalActivities
            // 
            this.txtCulturalActivities.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCulturalActivities.Location = new System.Drawing.Point(207, 239);
            this.txtCulturalActivities.MaxLength = 45;
            this.txtCulturalActivities.Name = "txtCulturalActivities";
            this.txtCulturalActivities.ReadOnly = true;
            this.txtCulturalActivities.Size = new System.Drawing.Size(301, 20);
            this.txtCulturalActivities.TabIndex = 579;
            // 
            // txtHobbies
            // 
            this.txtHobbies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHobbies.Location = new System.Drawing.Point(207, 263);
            this.txtHobbies.MaxLength = 45;
            this.txtHobbies.Name = "txtHobbies";
            this.txtHobbies.ReadOnly = true;
            this.txtHobbies.Size = new System.Drawing.Size(301, 20);
            this.txtHobbies.TabIndex = 580;
            // 
            // txtGeneralInformation
            // 
            this.txtGeneralInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGeneralInformation.Location = new System.Drawing.Point(207, 287);
            this.txtGeneralInformation.MaxLength = 45;
            this.txtGeneralInformation.Name = "txtGeneralInformation";
            this.txtGeneralInformation.ReadOnly = true;
            this.txtGeneralInformation.Size = new System.Drawing.Size(301, 20);
            this.txtGeneralInformation.TabIndex = 581;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(99, 193);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(102, 13);
            this.label50.TabIndex = 571;
            this.label50.Text = "Serve In Leadership Role";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtServeInLeadershipRole
            // 
            this.txtServeInLeadershipRole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtServeInLeadershipRole.Location = new System.Drawing.Point(207, 189);
            this.txtServeInLeadershipRole.MaxLength = 45;
            this.txtServeInLeadershipRole.Name = "txtServeInLeadershipRole";
            this.txtServeInLeadershipRole.ReadOnly = true;
            this.txtServeInLeadershipRole.Size = new System.Drawing.Size(301, 20);
            this.txtServeInLeadershipRole.TabIndex = 572;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(99, 72);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(102, 13);
            this.label53.TabIndex = 561;
            this.label53.Text = "Shirt Size";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(99, 168);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(102, 13);
            this.label69.TabIndex = 562;
            this.label69.Text = "Allergies";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(99, 96);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(102, 13);
            this.label75.TabIndex = 563;
            this.label75.Text = "Accomodation";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(56, 119);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(145, 13);
            this.label76.TabIndex = 564;
            this.label76.Text = "Financing Tuition Fees";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(99, 144);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(102, 13);
            this.label77.TabIndex = 565;
            this.label77.Text = "Medical Aid";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShirtSize
            // 
            this.txtShirtSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtShirtSize.Location = new System.Drawing.Point(207, 68);
            this.txtShirtSize.MaxLength = 40;
            this.txtShirtSize.Name = "txtShirtSize";
            this.txtShirtSize.ReadOnly = true;
            this.txtShirtSize.Size = new System.Drawing.Size(301, 20);
            this.txtShirtSize.TabIndex = 566;
            // 
            // txtAllergies
            // 
            this.txtAllergies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAllergies.Location = new System.Drawing.Point(207, 164);
            this.txtAllergies.MaxLength = 5;
            this.txtAllergies.Name = "txtAllergies";
            this.txtAllergies.ReadOnly = true;
            this.txtAllergies.Size = new System.Drawing.Size(301, 20);
            this.txtAllergies.TabIndex = 570;
            // 
            // txtAccomodation
            // 
            this.txtAccomodation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAccomodation.Location = new System.Drawing.Point(207, 92);
            this.txtAccomodation.MaxLength = 45;
            this.txtAccomodation.Name = "txtAccomodation";
            this.txtAccomodation.ReadOnly = true;
            this.txtAccomodation.Size = new System.Drawing.Size(301, 20);
            this.txtAccomodation.TabIndex = 567;
            // 
            // txtFinancingTuitionFees
            // 
            this.txtFinancingTuitionFees.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFinancingTuitionFees.Location = new System.Drawing.Point(207, 116);
            this.txtFinancingTuitionFees.MaxLength = 45;
            this.txtFinancingTuitionFees.Name = "txtFinancingTuitionFees";
            this.txtFinancingTuitionFees.ReadOnly = true;
            this.txtFinancingTuitionFees.Size = new System.Drawing.Size(301, 20);
            this.txtFinancingTuitionFees.TabIndex = 568;
            // 
            // txtMedicalAid
            // 
            this.txtMedicalAid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMedicalAid.Location = new System.Drawing.Point(207, 140);
            this.txtMedicalAid.MaxLength = 45;
            this.txtMedicalAid.Name = "txtMedicalAid";
            this.txtMedicalAid.ReadOnly = true;
            this.txtMedicalAid.Size = new System.Drawing.Size(301, 20);
            this.txtMedicalAid.TabIndex = 569;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.Label67);
            this.tabPage5.Controls.Add(this.txtExamMonth1);
            this.tabPage5.Controls.Add(this.Label66);
            this.tabPage5.Controls.Add(this.Label64);
            this.tabPage5.Controls.Add(this.txtCourse01);
            this.tabPage5.Controls.Add(this.txtCrse01Subjects);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1335, 683);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Option 1";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // Label67
            // 
            this.Label67.AutoSize = true;
            this.Label67.Location = new System.Drawing.Point(5, 122);
            this.Label67.Name = "Label67";
            this.Label67.Size = new System.Drawing.Size(191, 13);
            this.Label67.TabIndex = 25;
            this.Label67.Text = "Option 1: Subjects selected on website";
            // 
            // txtExamMonth1
            // 
            this.txtExamMonth1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExamMonth1.Location = new System.Drawing.Point(8, 29);
            this.txtExamMonth1.Name = "txtExamMonth1";
            this.txtExamMonth1.ReadOnly = true;
            this.txtExamMonth1.Size = new System.Drawing.Size(133, 20);
            this.txtExamMonth1.TabIndex = 24;
            // 
            // Label66
            // 
            this.Label66.AutoSize = true;
            this.Label66.Location = new System.Drawing.Point(5, 13);
            this.Label66.Name = "Label66";
            this.Label66.Size = new System.Drawing.Size(75, 13);
            this.Label66.TabIndex = 23;
            this.Label66.Text = "Exam Month 1";
            // 
            // Label64
            // 
            this.Label64.AutoSize = true;
            this.Label64.Location = new System.Drawing.Point(5, 74);
            this.Label64.Name = "Label64";
            this.Label64.Size = new System.Drawing.Size(183, 13);
            this.Label64.TabIndex = 22;
            this.Label64.Text = "Option 1: Course selected on website";
            // 
            // txtCourse01
            // 
            this.txtCourse01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCourse01.Location = new System.Drawing.Point(8, 90);
            this.txtCourse01.Name = "txtCourse01";
            this.txtCourse01.ReadOnly = true;
            this.txtCourse01.Size = new System.Drawing.Size(673, 20);
            this.txtCourse01.TabIndex = 21;
            // 
            // txtCrse01Subjects
            // 
            this.txtCrse01Subjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCrse01Subjects.Location = new System.Drawing.Point(8, 139);
            this.txtCrse01Subjects.Multiline = true;
            this.txtCrse01Subjects.Name = "txtCrse01Subjects";
            this.txtCrse01Subjects.ReadOnly = true;
            this.txtCrse01Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCrse01Subjects.Size = new System.Drawing.Size(1282, 536);
            this.txtCrse01Subjects.TabIndex = 20;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label72);
            this.tabPage6.Controls.Add(this.txtCrse02Subjects);
            this.tabPage6.Controls.Add(this.label54);
            this.tabPage6.Controls.Add(this.txtCourse02);
            this.tabPage6.Controls.Add(this.label37);
            this.tabPage6.Controls.Add(this.txtExamMonth2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1335, 683);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Option 2";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(5, 123);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(191, 13);
            this.label72.TabIndex = 31;
            this.label72.Text = "Option 2: Subjects selected on website";
            // 
            // txtCrse02Subjects
            // 
            this.txtCrse02Subjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCrse02Subjects.Location = new System.Drawing.Point(8, 139);
            this.txtCrse02Subjects.Multiline = true;
            this.txtCrse02Subjects.Name = "txtCrse02Subjects";
            this.txtCrse02Subjects.ReadOnly = true;
            this.txtCrse02Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCrse02Subjects.Size = new System.Drawing.Size(1282, 536);
            this.txtCrse02Subjects.TabIndex = 30;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(5, 75);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(183, 13);
            this.label54.TabIndex = 29;
            this.label54.Text = "Option 2: Course selected on website";
            // 
            // txtCourse02
            // 
            this.txtCourse02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCourse02.Location = new System.Drawing.Point(8, 91);
            this.txtCourse02.Name = "txtCourse02";
            this.txtCourse02.ReadOnly = true;
            this.txtCourse02.Size = new System.Drawing.Size(673, 20);
            this.txtCourse02.TabIndex = 28;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(14, 14);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 13);
            this.label37.TabIndex = 27;
            this.label37.Text = "Exam Month 2";
            // 
            // txtExamMonth2
            // 
            this.txtExamMonth2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExamMonth2.Location = new System.Drawing.Point(8, 30);
            this.txtExamMonth2.Name = "txtExamMonth2";
            this.txtExamMonth2.ReadOnly = true;
            this.txtExamMonth2.Size = new System.Drawing.Size(133, 20);
            this.txtExamMonth2.TabIndex = 26;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label5);
            this.tabPage7.Controls.Add(this.txtAlternativeOptionSubjects);
            this.tabPage7.Controls.Add(this.label6);
            this.tabPage7.Controls.Add(this.txtAlternativeOptionCourse);
            this.tabPage7.Controls.Add(this.label7);
            this.tabPage7.Controls.Add(this.txtAlternativeOptionExamMonth);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1335, 683);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Alternative Option";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Subjects selected";
            // 
            // txtAlternativeOptionSubjects
            // 
            this.txtAlternativeOptionSubjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAlternativeOptionSubjects.Location = new System.Drawing.Point(8, 130);
            this.txtAlternativeOptionSubjects.Multiline = true;
            this.txtAlternativeOptionSubjects.Name = "txtAlternativeOptionSubjects";
            this.txtAlternativeOptionSubjects.ReadOnly = true;
            this.txtAlternativeOptionSubjects.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAlternativeOptionSubjects.Size = new System.Drawing.Size(1282, 536);
            this.txtAlternativeOptionSubjects.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Course";
            // 
            // txtAlternativeOptionCourse
            // 
            this.txtAlternativeOptionCourse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAlternativeOptionCourse.Location = new System.Drawing.Point(8, 82);
            this.txtAlternativeOptionCourse.Name = "txtAlternativeOptionCourse";
            this.txtAlternativeOptionCourse.ReadOnly = true;
            this.txtAlternativeOptionCourse.Size = new System.Drawing.Size(673, 20);
            this.txtAlternativeOptionCourse.TabIndex = 28;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Exam Month ";
            // 
            // txtAlternativeOptionExamMonth
            // 
            this.txtAlternativeOptionExamMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAlternativeOptionExamMonth.Location = new System.Drawing.Point(8, 21);
            this.txtAlternativeOptionExamMonth.Name = "txtAlternativeOptionExamMonth";
            this.txtAlternativeOptionExamMonth.ReadOnly = true;
            this.txtAlternativeOptionExamMonth.Size = new System.Drawing.Size(133, 20);
            this.txtAlternativeOptionExamMonth.TabIndex = 26;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.panel3);
            this.tabPage8.Controls.Add(this.panel2);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1335, 683);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Image: ID/Passport";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.picIdImage);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1335, 648);
            this.panel3.TabIndex = 2;
            // 
            // picIdImage
            // 
            this.picIdImage.Location = new System.Drawing.Point(0, 0);
            this.picIdImage.Name = "picIdImage";
            this.picIdImage.Size = new System.Drawing.Size(1592, 717);
            this.picIdImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIdImage.TabIndex = 1;
            this.picIdImage.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDownloadIdImage);
            this.panel2.Controls.Add(this.txtIDImageType);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1335, 35);
            this.panel2.TabIndex = 1;
            // 
            // btnDownloadIdImage
            // 
            this.btnDownloadIdImage.Location = new System.Drawing.Point(8, 3);
            this.btnDownloadIdImage.Name = "btnDownloadIdImage";
            this.btnDownloadIdImage.Size = new System.Drawing.Size(155, 28);
            this.btnDownloadIdImage.TabIndex = 0;
            this.btnDownloadIdImage.Text = "Download Image";
            this.btnDownloadIdImage.UseVisualStyleBackColor = true;
            this.btnDownloadIdImage.Click += new System.EventHandler(this.btnDownloadIdImage_Click);
            // 
            // txtIDImageType
            // 
            this.txtIDImageType.Location = new System.Drawing.Point(109, 8);
            this.txtIDImageType.Name = "txtIDImageType";
            this.txtIDImageType.ReadOnly = true;
            this.txtIDImageType.Size = new System.Drawing.Size(54, 20);
            this.txtIDImageType.TabIndex = 1;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel5);
            this.tabPage9.Controls.Add(this.panel4);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1335, 683);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Image: Address";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.picAddressImage);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 35);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1335, 648);
            this.panel5.TabIndex = 3;
            // 
            // picAddressImage
            // 
            this.picAddressImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picAddressImage.Location = new System.Drawing.Point(0, 0);
            this.picAddressImage.Name = "picAddressImage";
            this.picAddressImage.Size = new System.Drawing.Size(1335, 648);
            this.picAddressImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAddressImage.TabIndex = 1;
            this.picAddressImage.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnDownloadAddressImage);
            this.panel4.Controls.Add(this.txtAddressImageType);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1335, 35);
            this.panel4.TabIndex = 2;
            // 
            // btnDownloadAddressImage
            // 
            this.btnDownloadAddressImage.Location = new System.Drawing.Point(8, 3);
            this.btnDownloadAddressImage.Name = "btnDownloadAddressImage";
            this.btnDownloadAddressImage.Size = new System.Drawing.Size(155, 28);
            this.btnDownloadAddressImage.TabIndex = 0;
            this.btnDownloadAddressImage.Text = "Download Image";
            this.btnDownloadAddressImage.UseVisualStyleBackColor = true;
            this.btnDownloadAddressImage.Click += new System.EventHandler(this.btnDownloadAddressImage_Click);
            // 
            // txtAddressImageType
            // 
            this.txtAddressImageType.Location = new System.Drawing.Point(112, 8);
            this.txtAddressImageType.Name = "txtAddressImageType";
            this.txtAddressImageType.ReadOnly = true;
            this.txtAddressImageType.Size = new System.Drawing.Size(51, 20);
            this.txtAddressImageType.TabIndex = 2;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panel7);
            this.tabPage10.Controls.Add(this.panel6);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(1335, 683);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Image; Highest Qualification";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.picQualificationImage);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 35);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1335, 648);
            this.panel7.TabIndex = 3;
            // 
            // picQualificationImage
            // 
            this.picQualificationImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picQualificationImage.Location = new System.Drawing.Point(0, 0);
            this.picQualificationImage.Name = "picQualificationImage";
            this.picQualificationImage.Size = new System.Drawing.Size(1335, 648);
            this.picQualificationImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picQualificationImage.TabIndex = 1;
            this.picQualificationImage.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnDownloadQualificationImage);
            this.panel6.Controls.Add(this.txtQualificationImageType);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1335, 35);
            this.panel6.TabIndex = 2;
            // 
            // btnDownloadQualificationImage
            // 
            this.btnDownloadQualificationImage.Location = new System.Drawing.Point(8, 3);
            this.btnDownloadQualificationImage.Name = "btnDownloadQualificationImage";
            this.btnDownloadQualificationImage.Size = new System.Drawing.Size(155, 28);
            this.btnDownloadQualificationImage.TabIndex = 0;
            this.btnDownloadQualificationImage.Text = "Download Image";
            this.btnDownloadQualificationImage.UseVisualStyleBackColor = true;
            this.btnDownloadQualificationImage.Click += new System.EventHandler(this.btnDownloadQualificationImage_Click);
            // 
            // txtQualificationImageType
            // 
            this.txtQualificationImageType.Location = new System.Drawing.Point(108, 8);
            this.txtQualificationImageType.Name = "txtQualificationImageType";
            this.txtQualificationImageType.ReadOnly = true;
            this.txtQualificationImageType.Size = new System.Drawing.Size(55, 20);
            this.txtQualificationImageType.TabIndex = 2;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.panel10);
            this.tabPage11.Controls.Add(this.panel9);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(1335, 683);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "Image Stud Permit";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnDownloadStudyPermit);
            this.panel9.Controls.Add(this.picEmpty);
            this.panel9.Controls.Add(this.txtStudyPermitImageType);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1335, 35);
            this.panel9.TabIndex = 3;
            // 
            // btnDownloadStudyPermit
            // 
            this.btnDownloadStudyPermit.Location = new System.Drawing.Point(8, 3);
            this.btnDownloadStudyPermit.Name = "btnDownloadStudyPermit";
            this.btnDownloadStudyPermit.Size = new System.Drawing.Size(155, 28);
            this.btnDownloadStudyPermit.TabIndex = 0;
            this.btnDownloadStudyPermit.Text = "Download Image";
            this.btnDownloadStudyPermit.UseVisualStyleBackColor = true;
            this.btnDownloadStudyPermit.Click += new System.EventHandler(this.btnDownloadStudyPermit_Click);
            // 
            // picEmpty
            // 
            this.picEmpty.Location = new System.Drawing.Point(8, 3);
            this.picEmpty.Name = "picEmpty";
            this.picEmpty.Size = new System.Drawing.Size(69, 17);
            this.picEmpty.TabIndex = 4;
            this.picEmpty.TabStop = false;
            // 
            // txtStudyPermitImageType
            // 
            this.txtStudyPermitImageType.Location = new System.Drawing.Point(108, 8);
            this.txtStudyPermitImageType.Name = "txtStudyPermitImageType";
            this.txtStudyPermitImageType.ReadOnly = true;
            this.txtStudyPermitImageType.Size = new System.Drawing.Size(55, 20);
            this.txtStudyPermitImageType.TabIndex = 2;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.picStudyPermit);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 35);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1335, 648);
            this.panel10.TabIndex = 4;
            // 
            // picStudyPermit
            // 
            this.picStudyPermit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picStudyPermit.Location = new System.Drawing.Point(0, 0);
            this.picStudyPermit.Name = "picStudyPermit";
            this.picStudyPermit.Size = new System.Drawing.Size(1335, 648);
            this.picStudyPermit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStudyPermit.TabIndex = 2;
            this.picStudyPermit.TabStop = false;
            // 
            // frmStudentApplicationsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1343, 709);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmStudentApplicationsView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStudentApplicationsView";
            this.Panel8.ResumeLayout(false);
            this.Panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gboxForeignStudent.ResumeLayout(false);
            this.gboxForeignStudent.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIdImage)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddressImage)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQualificationImage)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStudyPermit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmpty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel Panel8;
        internal System.Windows.Forms.ComboBox cboRegYear;
        internal System.Windows.Forms.Label label70;
        private System.Windows.Forms.Button btnViewApplicationDetails;
        internal System.Windows.Forms.Label label71;
        internal System.Windows.Forms.TextBox txtVerificationStatus;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.TextBox txtSelectedRowPrimkey;
        internal System.Windows.Forms.Label Label68;
        internal System.Windows.Forms.TextBox txtOnlineIdNumber;
        internal System.Windows.Forms.DataGridView DataGridView1;
        private System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Label lblFilter;
        internal System.Windows.Forms.ComboBox cboFilter;
        internal System.Windows.Forms.TextBox txtOptionOffered;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        internal System.Windows.Forms.Label Label67;
        internal System.Windows.Forms.TextBox txtExamMonth1;
        internal System.Windows.Forms.Label Label66;
        internal System.Windows.Forms.Label Label64;
        internal System.Windows.Forms.TextBox txtCourse01;
        internal System.Windows.Forms.TextBox txtCrse01Subjects;
        internal System.Windows.Forms.Label label72;
        internal System.Windows.Forms.TextBox txtCrse02Subjects;
        internal System.Windows.Forms.Label label54;
        internal System.Windows.Forms.TextBox txtCourse02;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.TextBox txtExamMonth2;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtAlternativeOptionSubjects;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtAlternativeOptionCourse;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtAlternativeOptionExamMonth;
        private System.Windows.Forms.GroupBox gboxForeignStudent;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TextBox txtCountryIdNrOnPassport;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.TextBox txtPassportNo;
        internal System.Windows.Forms.TextBox txtStudyPermitNo;
        internal System.Windows.Forms.TextBox txtPassportExpireDate;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox txtStudyPermitExpireDate;
        internal System.Windows.Forms.TextBox txtSaCitizenStatus;
        internal System.Windows.Forms.Label Label55;
        internal System.Windows.Forms.TextBox txtNickName;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label Label43;
        internal System.Windows.Forms.Label Label44;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtYearInWhichInstitutionWasAttended;
        internal System.Windows.Forms.TextBox txtIdNo;
        internal System.Windows.Forms.TextBox txtFirstRegistrationDate;
        internal System.Windows.Forms.Label Label46;
        internal System.Windows.Forms.TextBox txtDateOfBirth;
        internal System.Windows.Forms.Label Label47;
        internal System.Windows.Forms.TextBox txtCellphone;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.TextBox txtSurname;
        internal System.Windows.Forms.TextBox txtTel;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.TextBox txtInitials;
        internal System.Windows.Forms.TextBox txtEmail;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.TextBox txtFirstName;
        internal System.Windows.Forms.TextBox txtSecondName;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.TextBox txtThirdName;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.TextBox txtMaidenSurname;
        internal System.Windows.Forms.Label Label98;
        internal System.Windows.Forms.Label Label132;
        internal System.Windows.Forms.Label Label63;
        internal System.Windows.Forms.Label Label62;
        internal System.Windows.Forms.TextBox txtPostalPostalCode;
        internal System.Windows.Forms.TextBox txtStudResAddress;
        internal System.Windows.Forms.TextBox txtStudResSuburb;
        internal System.Windows.Forms.TextBox txtStudResPostalCode;
        internal System.Windows.Forms.Label Label85;
        internal System.Windows.Forms.Label Label84;
        internal System.Windows.Forms.Label Label83;
        internal System.Windows.Forms.Label Label82;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.TextBox txtNextOfKinId;
        internal System.Windows.Forms.Label Label51;
        internal System.Windows.Forms.TextBox txtPostalAddress;
        internal System.Windows.Forms.TextBox txtPostalSuburb;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.TextBox txtNextOfKinInitials;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.TextBox txtNextOfKinSurname;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.TextBox txtNextOfKinEmail;
        internal System.Windows.Forms.Label label40;
        internal System.Windows.Forms.TextBox txtNextOfKinTel;
        internal System.Windows.Forms.Label label65;
        internal System.Windows.Forms.TextBox txtNextOfKinCell;
        internal System.Windows.Forms.Label label74;
        internal System.Windows.Forms.TextBox txtNextOfKinAddress;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Button btnDownloadIdImage;
        internal System.Windows.Forms.TextBox txtIDImageType;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.PictureBox picIdImage;
        private System.Windows.Forms.Panel panel5;
        internal System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Button btnDownloadAddressImage;
        internal System.Windows.Forms.TextBox txtAddressImageType;
        internal System.Windows.Forms.PictureBox picAddressImage;
        private System.Windows.Forms.Panel panel7;
        internal System.Windows.Forms.Panel panel6;
        internal System.Windows.Forms.Button btnDownloadQualificationImage;
        internal System.Windows.Forms.TextBox txtQualificationImageType;
        internal System.Windows.Forms.PictureBox picQualificationImage;
        internal System.Windows.Forms.Label label50;
        internal System.Windows.Forms.TextBox txtServeInLeadershipRole;
        internal System.Windows.Forms.Label label53;
        internal System.Windows.Forms.Label label69;
        internal System.Windows.Forms.Label label75;
        internal System.Windows.Forms.Label label76;
        internal System.Windows.Forms.Label label77;
        internal System.Windows.Forms.TextBox txtShirtSize;
        internal System.Windows.Forms.TextBox txtAllergies;
        internal System.Windows.Forms.TextBox txtAccomodation;
        internal System.Windows.Forms.TextBox txtFinancingTuitionFees;
        internal System.Windows.Forms.TextBox txtMedicalAid;
        internal System.Windows.Forms.Label label79;
        internal System.Windows.Forms.Label label80;
        internal System.Windows.Forms.Label label81;
        internal System.Windows.Forms.Label label86;
        internal System.Windows.Forms.Label label87;
        internal System.Windows.Forms.TextBox txtSportsParticipation;
        internal System.Windows.Forms.TextBox txtReasonForApplingAtThisCollege;
        internal System.Windows.Forms.TextBox txtCulturalActivities;
        internal System.Windows.Forms.TextBox txtHobbies;
        internal System.Windows.Forms.TextBox txtGeneralInformation;
        internal System.Windows.Forms.TextBox txtQualificationWithFirstRegistration;
        internal System.Windows.Forms.TextBox txtInstitutionWhereQualificationWasObtained;
        internal System.Windows.Forms.Label label78;
        internal System.Windows.Forms.TextBox txtHighestQualSubjects;
        internal System.Windows.Forms.Label label88;
        internal System.Windows.Forms.Label label89;
        internal System.Windows.Forms.TextBox txtQualYear;
        internal System.Windows.Forms.Label label90;
        internal System.Windows.Forms.TextBox cboStudTitle;
        internal System.Windows.Forms.TextBox cboNasionality;
        internal System.Windows.Forms.TextBox cboInstitutionWhereQualificationWasObtained;
        internal System.Windows.Forms.TextBox cboQualificationWithFirstRegistration;
        internal System.Windows.Forms.TextBox cboEthnicGroup;
        internal System.Windows.Forms.TextBox cboHomeLanguage;
        internal System.Windows.Forms.TextBox cboDisability;
        internal System.Windows.Forms.TextBox cboMaritalStatus;
        internal System.Windows.Forms.TextBox cboGender;
        internal System.Windows.Forms.TextBox cboPassportCountryOfIssue;
        internal System.Windows.Forms.TextBox cboNextOfKinTitle;
        internal System.Windows.Forms.TextBox cboNextOfKinRelationship;
        internal System.Windows.Forms.TextBox cboPostalProvince;
        internal System.Windows.Forms.TextBox cboPostalTown;
        internal System.Windows.Forms.TextBox cboResidentialProvince;
        internal System.Windows.Forms.TextBox cboStudResTown;
        internal System.Windows.Forms.Label label56;
        internal System.Windows.Forms.Label label52;
        internal System.Windows.Forms.TextBox txtQualificationSector;
        internal System.Windows.Forms.Label label57;
        internal System.Windows.Forms.TextBox txtNextOfKinProvince;
        internal System.Windows.Forms.TextBox cboNextOfKinTown;
        internal System.Windows.Forms.Label label39;
        internal System.Windows.Forms.Label label41;
        internal System.Windows.Forms.Label label42;
        internal System.Windows.Forms.Label label73;
        internal System.Windows.Forms.TextBox txtNextOfKinPostalCode;
        internal System.Windows.Forms.TextBox txtNextOfKinSuburb;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtTrackApplicationProgress;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Panel panel10;
        internal System.Windows.Forms.Panel panel9;
        internal System.Windows.Forms.Button btnDownloadStudyPermit;
        internal System.Windows.Forms.TextBox txtStudyPermitImageType;
        internal System.Windows.Forms.PictureBox picStudyPermit;
        private System.Windows.Forms.PictureBox picEmpty;
    }
}
