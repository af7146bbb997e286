namespace TalsaZo
{
    partial class frmStudentAdd
    {
        // The control fields, the components container and Dispose(bool) are declared in the other
        // parts of this class (frmStudentAdd.cs and frmStudentAdd.TestApplicant.cs).
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboStudTitle = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtSecondName = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtThirdName = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.Label55 = new System.Windows.Forms.Label();
            this.txtNickName = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtMaidenSurname = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtDateOfBirth = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.cboNasionality = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtIdNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSaCitizenStatus = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtCellphone = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.Label22 = new System.Windows.Forms.Label();
            this.cboMaritalStatus = new System.Windows.Forms.ComboBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.cboDisability = new System.Windows.Forms.ComboBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.cboHomeLanguage = new System.Windows.Forms.ComboBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.cboEthnicGroup = new System.Windows.Forms.ComboBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.cboEmployer = new System.Windows.Forms.ComboBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.txtPastelAccount = new System.Windows.Forms.TextBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.txtFirstRegistrationDate = new System.Windows.Forms.TextBox();
            this.gboxForeignStudent = new System.Windows.Forms.GroupBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtCountryIdNrOnPassport = new System.Windows.Forms.TextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.txtPassportNo = new System.Windows.Forms.TextBox();
            this.Label43 = new System.Windows.Forms.Label();
            this.cboPassportCountryOfIssue = new System.Windows.Forms.ComboBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.txtPassportExpireDate = new System.Windows.Forms.TextBox();
            this.Label45 = new System.Windows.Forms.Label();
            this.txtStudyPermitNo = new System.Windows.Forms.TextBox();
            this.Label46 = new System.Windows.Forms.Label();
            this.txtStudyPermitExpireDate = new System.Windows.Forms.TextBox();
            this.Label47 = new System.Windows.Forms.Label();
            this.cboQualificationWithFirstRegistration = new System.Windows.Forms.ComboBox();
            this.Label48 = new System.Windows.Forms.Label();
            this.cboInstitutionWhereQualificationWasObtained = new System.Windows.Forms.ComboBox();
            this.Label49 = new System.Windows.Forms.Label();
            this.txtYearInWhichInstitutionWasAttended = new System.Windows.Forms.TextBox();
            this.Label50 = new System.Windows.Forms.Label();
            this.cboHighestSchoolQualification = new System.Windows.Forms.ComboBox();
            this.Label53 = new System.Windows.Forms.Label();
            this.txtSchoolWhereQualWasObtained = new System.Windows.Forms.TextBox();
            this.Label98 = new System.Windows.Forms.Label();
            this.txtYearInWhichSchoolQualWasObtained = new System.Windows.Forms.TextBox();
            this.grpBxImportStudent = new System.Windows.Forms.GroupBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.Label132 = new System.Windows.Forms.Label();
            this.txtCollegeOnlineRegistrationWebsite = new System.Windows.Forms.TextBox();
            this.Label54 = new System.Windows.Forms.Label();
            this.txtOnlineApplicationIdNumber = new System.Windows.Forms.TextBox();
            this.btnImportData = new System.Windows.Forms.Button();
            this.btnCloseGroupBox = new System.Windows.Forms.Button();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtStudResPostalCode = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.txtStudResAddress = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txtStudResSuburb = new System.Windows.Forms.TextBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.cboStudResTown = new System.Windows.Forms.ComboBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.cboResidentialProvince = new System.Windows.Forms.ComboBox();
            this.btnSameAsResAddress = new System.Windows.Forms.Button();
            this.Label21 = new System.Windows.Forms.Label();
            this.txtPostalPostalCode = new System.Windows.Forms.TextBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.txtPostalAddress = new System.Windows.Forms.TextBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.txtPostalSuburb = new System.Windows.Forms.TextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.cboPostalTown = new System.Windows.Forms.ComboBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.cboPostalProvince = new System.Windows.Forms.ComboBox();
            this.btnStudyAddressSameAsResAddress = new System.Windows.Forms.Button();
            this.Label34 = new System.Windows.Forms.Label();
            this.txtStudyPostalCode = new System.Windows.Forms.TextBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.txtStudyStreetAddress = new System.Windows.Forms.TextBox();
            this.Label36 = new System.Windows.Forms.Label();
            this.txtStudySuburb = new System.Windows.Forms.TextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.cboStudyTown = new System.Windows.Forms.ComboBox();
            this.Label39 = new System.Windows.Forms.Label();
            this.cboStudyProvince = new System.Windows.Forms.ComboBox();
            this.Label40 = new System.Windows.Forms.Label();
            this.cboNextOfKinTitle = new System.Windows.Forms.ComboBox();
            this.Label41 = new System.Windows.Forms.Label();
            this.txtNextOfKinSurname = new System.Windows.Forms.TextBox();
            this.Label42 = new System.Windows.Forms.Label();
            this.txtNextOfKinInitials = new System.Windows.Forms.TextBox();
            this.Label51 = new System.Windows.Forms.Label();
            this.txtNextOfKinId = new System.Windows.Forms.TextBox();
            this.Label52 = new System.Windows.Forms.Label();
            this.cboNextOfKinRelationship = new System.Windows.Forms.ComboBox();
            this.Label56 = new System.Windows.Forms.Label();
            this.cboNextOfKinEmployer = new System.Windows.Forms.ComboBox();
            this.Label57 = new System.Windows.Forms.Label();
            this.txtNextOfKinTel = new System.Windows.Forms.TextBox();
            this.Label58 = new System.Windows.Forms.Label();
            this.txtNextOfKinCell = new System.Windows.Forms.TextBox();
            this.Label59 = new System.Windows.Forms.Label();
            this.txtNextOfKinEmail = new System.Windows.Forms.TextBox();
            this.btnNextOfKinAddressSameAsResAddress = new System.Windows.Forms.Button();
            this.Label60 = new System.Windows.Forms.Label();
            this.txtNextOfKinAddress = new System.Windows.Forms.TextBox();
            this.Label61 = new System.Windows.Forms.Label();
            this.txtNextOfKinSuburb = new System.Windows.Forms.TextBox();
            this.Label62 = new System.Windows.Forms.Label();
            this.cboNextOfKinTown = new System.Windows.Forms.TextBox();
            this.Label63 = new System.Windows.Forms.Label();
            this.txtNextOfKinPostalCode = new System.Windows.Forms.TextBox();
            this.Label82 = new System.Windows.Forms.Label();
            this.txtNextOfKinProvince = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnDownloadIdImage = new System.Windows.Forms.Button();
            this.Label83 = new System.Windows.Forms.Label();
            this.txtIDImageType = new System.Windows.Forms.TextBox();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.picIdImage = new System.Windows.Forms.PictureBox();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btnDownloadAddressImage = new System.Windows.Forms.Button();
            this.Label84 = new System.Windows.Forms.Label();
            this.txtAddressImageType = new System.Windows.Forms.TextBox();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.picAddressImage = new System.Windows.Forms.PictureBox();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.btnDownloadQualificationImage = new System.Windows.Forms.Button();
            this.Label85 = new System.Windows.Forms.Label();
            this.txtQualificationImageType = new System.Windows.Forms.TextBox();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.picQualificationImage = new System.Windows.Forms.PictureBox();
            this.Label67 = new System.Windows.Forms.Label();
            this.txtRegYear = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtApplicationStatusOption = new System.Windows.Forms.TextBox();
            this.Label66 = new System.Windows.Forms.Label();
            this.txtExamMonth1 = new System.Windows.Forms.TextBox();
            this.Label64 = new System.Windows.Forms.Label();
            this.txtCourse01 = new System.Windows.Forms.TextBox();
            this.Label65 = new System.Windows.Forms.Label();
            this.txtCrse01Subjects = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtExamMonth2 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtCourse02 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtCrse02Subjects = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtExamMonth3 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtCourse03 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtCrse03Subjects = new System.Windows.Forms.TextBox();
            this.Panel7 = new System.Windows.Forms.Panel();
            this.btnRefreshOnlineList = new System.Windows.Forms.Button();
            this.btnInsertTestData = new System.Windows.Forms.Button();
            this.Panel8 = new System.Windows.Forms.Panel();
            this.Label68 = new System.Windows.Forms.Label();
            this.txtOnlineIdNumber = new System.Windows.Forms.TextBox();
            this.Panel9 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.gboxForeignStudent.SuspendLayout();
            this.grpBxImportStudent.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.Panel7.SuspendLayout();
            this.Panel8.SuspendLayout();
            this.Panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIdImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddressImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQualificationImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Controls.Add(this.TabPage7);
            this.TabControl1.Location = new System.Drawing.Point(5, 5);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(1210, 710);
            this.TabControl1.TabIndex = 0;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.Label1);
            this.TabPage1.Controls.Add(this.cboStudTitle);
            this.TabPage1.Controls.Add(this.Label2);
            this.TabPage1.Controls.Add(this.txtSurname);
            this.TabPage1.Controls.Add(this.Label3);
            this.TabPage1.Controls.Add(this.txtFirstName);
            this.TabPage1.Controls.Add(this.Label4);
            this.TabPage1.Controls.Add(this.txtSecondName);
            this.TabPage1.Controls.Add(this.Label5);
            this.TabPage1.Controls.Add(this.txtThirdName);
            this.TabPage1.Controls.Add(this.Label6);
            this.TabPage1.Controls.Add(this.txtInitials);
            this.TabPage1.Controls.Add(this.Label55);
            this.TabPage1.Controls.Add(this.txtNickName);
            this.TabPage1.Controls.Add(this.Label8);
            this.TabPage1.Controls.Add(this.txtMaidenSurname);
            this.TabPage1.Controls.Add(this.Label9);
            this.TabPage1.Controls.Add(this.cboGender);
            this.TabPage1.Controls.Add(this.Label10);
            this.TabPage1.Controls.Add(this.txtDateOfBirth);
            this.TabPage1.Controls.Add(this.Label11);
            this.TabPage1.Controls.Add(this.cboNasionality);
            this.TabPage1.Controls.Add(this.Label12);
            this.TabPage1.Controls.Add(this.txtIdNo);
            this.TabPage1.Controls.Add(this.label15);
            this.TabPage1.Controls.Add(this.txtSaCitizenStatus);
            this.TabPage1.Controls.Add(this.Label13);
            this.TabPage1.Controls.Add(this.txtTel);
            this.TabPage1.Controls.Add(this.Label14);
            this.TabPage1.Controls.Add(this.txtCellphone);
            this.TabPage1.Controls.Add(this.Label18);
            this.TabPage1.Controls.Add(this.txtEmail);
            this.TabPage1.Controls.Add(this.Label22);
            this.TabPage1.Controls.Add(this.cboMaritalStatus);
            this.TabPage1.Controls.Add(this.Label23);
            this.TabPage1.Controls.Add(this.cboDisability);
            this.TabPage1.Controls.Add(this.Label25);
            this.TabPage1.Controls.Add(this.cboHomeLanguage);
            this.TabPage1.Controls.Add(this.Label26);
            this.TabPage1.Controls.Add(this.cboEthnicGroup);
            this.TabPage1.Controls.Add(this.Label28);
            this.TabPage1.Controls.Add(this.cboEmployer);
            this.TabPage1.Controls.Add(this.Label29);
            this.TabPage1.Controls.Add(this.txtPastelAccount);
            this.TabPage1.Controls.Add(this.Label30);
            this.TabPage1.Controls.Add(this.txtFirstRegistrationDate);
            this.TabPage1.Controls.Add(this.gboxForeignStudent);
            this.TabPage1.Controls.Add(this.Label47);
            this.TabPage1.Controls.Add(this.cboQualificationWithFirstRegistration);
            this.TabPage1.Controls.Add(this.Label48);
            this.TabPage1.Controls.Add(this.cboInstitutionWhereQualificationWasObtained);
            this.TabPage1.Controls.Add(this.Label49);
            this.TabPage1.Controls.Add(this.txtYearInWhichInstitutionWasAttended);
            this.TabPage1.Controls.Add(this.Label50);
            this.TabPage1.Controls.Add(this.cboHighestSchoolQualification);
            this.TabPage1.Controls.Add(this.Label53);
            this.TabPage1.Controls.Add(this.txtSchoolWhereQualWasObtained);
            this.TabPage1.Controls.Add(this.Label98);
            this.TabPage1.Controls.Add(this.txtYearInWhichSchoolQualWasObtained);
            this.TabPage1.Controls.Add(this.grpBxImportStudent);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(1202, 684);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Personal Details";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.Label7);
            this.TabPage2.Controls.Add(this.txtStudResPostalCode);
            this.TabPage2.Controls.Add(this.Label16);
            this.TabPage2.Controls.Add(this.txtStudResAddress);
            this.TabPage2.Controls.Add(this.Label17);
            this.TabPage2.Controls.Add(this.txtStudResSuburb);
            this.TabPage2.Controls.Add(this.Label19);
            this.TabPage2.Controls.Add(this.cboStudResTown);
            this.TabPage2.Controls.Add(this.Label20);
            this.TabPage2.Controls.Add(this.cboResidentialProvince);
            this.TabPage2.Controls.Add(this.btnSameAsResAddress);
            this.TabPage2.Controls.Add(this.Label21);
            this.TabPage2.Controls.Add(this.txtPostalPostalCode);
            this.TabPage2.Controls.Add(this.Label24);
            this.TabPage2.Controls.Add(this.txtPostalAddress);
            this.TabPage2.Controls.Add(this.Label27);
            this.TabPage2.Controls.Add(this.txtPostalSuburb);
            this.TabPage2.Controls.Add(this.Label32);
            this.TabPage2.Controls.Add(this.cboPostalTown);
            this.TabPage2.Controls.Add(this.Label33);
            this.TabPage2.Controls.Add(this.cboPostalProvince);
            this.TabPage2.Controls.Add(this.btnStudyAddressSameAsResAddress);
            this.TabPage2.Controls.Add(this.Label34);
            this.TabPage2.Controls.Add(this.txtStudyPostalCode);
            this.TabPage2.Controls.Add(this.Label35);
            this.TabPage2.Controls.Add(this.txtStudyStreetAddress);
            this.TabPage2.Controls.Add(this.Label36);
            this.TabPage2.Controls.Add(this.txtStudySuburb);
            this.TabPage2.Controls.Add(this.Label38);
            this.TabPage2.Controls.Add(this.cboStudyTown);
            this.TabPage2.Controls.Add(this.Label39);
            this.TabPage2.Controls.Add(this.cboStudyProvince);
            this.TabPage2.Controls.Add(this.Label40);
            this.TabPage2.Controls.Add(this.cboNextOfKinTitle);
            this.TabPage2.Controls.Add(this.Label41);
            this.TabPage2.Controls.Add(this.txtNextOfKinSurname);
            this.TabPage2.Controls.Add(this.Label42);
            this.TabPage2.Controls.Add(this.txtNextOfKinInitials);
            this.TabPage2.Controls.Add(this.Label51);
            this.TabPage2.Controls.Add(this.txtNextOfKinId);
            this.TabPage2.Controls.Add(this.Label52);
            this.TabPage2.Controls.Add(this.cboNextOfKinRelationship);
            this.TabPage2.Controls.Add(this.Label56);
            this.TabPage2.Controls.Add(this.cboNextOfKinEmployer);
            this.TabPage2.Controls.Add(this.Label57);
            this.TabPage2.Controls.Add(this.txtNextOfKinTel);
            this.TabPage2.Controls.Add(this.Label58);
            this.TabPage2.Controls.Add(this.txtNextOfKinCell);
            this.TabPage2.Controls.Add(this.Label59);
            this.TabPage2.Controls.Add(this.txtNextOfKinEmail);
            this.TabPage2.Controls.Add(this.btnNextOfKinAddressSameAsResAddress);
            this.TabPage2.Controls.Add(this.Label60);
            this.TabPage2.Controls.Add(this.txtNextOfKinAddress);
            this.TabPage2.Controls.Add(this.Label61);
            this.TabPage2.Controls.Add(this.txtNextOfKinSuburb);
            this.TabPage2.Controls.Add(this.Label62);
            this.TabPage2.Controls.Add(this.cboNextOfKinTown);
            this.TabPage2.Controls.Add(this.Label63);
            this.TabPage2.Controls.Add(this.txtNextOfKinPostalCode);
            this.TabPage2.Controls.Add(this.Label82);
            this.TabPage2.Controls.Add(this.txtNextOfKinProvince);
            this.TabPage2.Controls.Add(this.btnSave);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(1202, 684);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Address And Next Of Kin";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.Panel1);
            this.TabPage3.Controls.Add(this.Panel4);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage3.Size = new System.Drawing.Size(1202, 684);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Id Document";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // TabPage4
            // 
            this.TabPage4.Controls.Add(this.Panel2);
            this.TabPage4.Controls.Add(this.Panel5);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage4.Size = new System.Drawing.Size(1202, 684);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Proof Of Address";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // TabPage5
            // 
            this.TabPage5.Controls.Add(this.Panel3);
            this.TabPage5.Controls.Add(this.Panel6);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage5.Size = new System.Drawing.Size(1202, 684);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Qualification Document";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // TabPage6
            // 
            this.TabPage6.Controls.Add(this.Label67);
            this.TabPage6.Controls.Add(this.txtRegYear);
            this.TabPage6.Controls.Add(this.label76);
            this.TabPage6.Controls.Add(this.txtApplicationStatusOption);
            this.TabPage6.Controls.Add(this.Label66);
            this.TabPage6.Controls.Add(this.txtExamMonth1);
            this.TabPage6.Controls.Add(this.Label64);
            this.TabPage6.Controls.Add(this.txtCourse01);
            this.TabPage6.Controls.Add(this.Label65);
            this.TabPage6.Controls.Add(this.txtCrse01Subjects);
            this.TabPage6.Controls.Add(this.label70);
            this.TabPage6.Controls.Add(this.txtExamMonth2);
            this.TabPage6.Controls.Add(this.label71);
            this.TabPage6.Controls.Add(this.txtCourse02);
            this.TabPage6.Controls.Add(this.label72);
            this.TabPage6.Controls.Add(this.txtCrse02Subjects);
            this.TabPage6.Controls.Add(this.label73);
            this.TabPage6.Controls.Add(this.txtExamMonth3);
            this.TabPage6.Controls.Add(this.label74);
            this.TabPage6.Controls.Add(this.txtCourse03);
            this.TabPage6.Controls.Add(this.label75);
            this.TabPage6.Controls.Add(this.txtCrse03Subjects);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage6.Size = new System.Drawing.Size(1202, 684);
            this.TabPage6.TabIndex = 5;
            this.TabPage6.Text = "Course Applied For";
            this.TabPage6.UseVisualStyleBackColor = true;
            // 
            // TabPage7
            // 
            this.TabPage7.Controls.Add(this.Panel7);
            this.TabPage7.Controls.Add(this.Panel8);
            this.TabPage7.Controls.Add(this.Panel9);
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage7.Size = new System.Drawing.Size(1202, 684);
            this.TabPage7.TabIndex = 6;
            this.TabPage7.Text = "Online Applications";
            this.TabPage7.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(10, 18);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(160, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Title";
            // 
            // cboStudTitle
            // 
            this.cboStudTitle.FormattingEnabled = true;
            this.cboStudTitle.Items.AddRange(new object[] {
            "Mr.",
            "Mrs.",
            "Ms.",
            "Miss",
            "Dr.",
            "Prof."});
            this.cboStudTitle.Location = new System.Drawing.Point(175, 15);
            this.cboStudTitle.Name = "cboStudTitle";
            this.cboStudTitle.Size = new System.Drawing.Size(200, 21);
            this.cboStudTitle.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(10, 46);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(160, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Surname";
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(175, 43);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(200, 20);
            this.txtSurname.TabIndex = 3;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(10, 74);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(160, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "First Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(175, 71);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(200, 20);
            this.txtFirstName.TabIndex = 5;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(10, 102);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(160, 13);
            this.Label4.TabIndex = 6;
            this.Label4.Text = "Second Name";
            // 
            // txtSecondName
            // 
            this.txtSecondName.Location = new System.Drawing.Point(175, 99);
            this.txtSecondName.Name = "txtSecondName";
            this.txtSecondName.Size = new System.Drawing.Size(200, 20);
            this.txtSecondName.TabIndex = 7;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(10, 130);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(160, 13);
            this.Label5.TabIndex = 8;
            this.Label5.Text = "Third Name";
            // 
            // txtThirdName
            // 
            this.txtThirdName.Location = new System.Drawing.Point(175, 127);
            this.txtThirdName.Name = "txtThirdName";
            this.txtThirdName.Size = new System.Drawing.Size(200, 20);
            this.txtThirdName.TabIndex = 9;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(10, 158);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(160, 13);
            this.Label6.TabIndex = 10;
            this.Label6.Text = "Initials";
            // 
            // txtInitials
            // 
            this.txtInitials.Location = new System.Drawing.Point(175, 155);
            this.txtInitials.MaxLength = 5;
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.Size = new System.Drawing.Size(200, 20);
            this.txtInitials.TabIndex = 11;
            // 
            // Label55
            // 
            this.Label55.Location = new System.Drawing.Point(10, 186);
            this.Label55.Name = "Label55";
            this.Label55.Size = new System.Drawing.Size(160, 13);
            this.Label55.TabIndex = 12;
            this.Label55.Text = "Nick Name";
            // 
            // txtNickName
            // 
            this.txtNickName.Location = new System.Drawing.Point(175, 183);
            this.txtNickName.Name = "txtNickName";
            this.txtNickName.Size = new System.Drawing.Size(200, 20);
            this.txtNickName.TabIndex = 13;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(10, 214);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(160, 13);
            this.Label8.TabIndex = 14;
            this.Label8.Text = "Maiden Surname";
            // 
            // txtMaidenSurname
            // 
            this.txtMaidenSurname.Location = new System.Drawing.Point(175, 211);
            this.txtMaidenSurname.Name = "txtMaidenSurname";
            this.txtMaidenSurname.Size = new System.Drawing.Size(200, 20);
            this.txtMaidenSurname.TabIndex = 15;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(10, 242);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(160, 13);
            this.Label9.TabIndex = 16;
            this.Label9.Text = "Gender";
            // 
            // cboGender
            // 
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboGender.Location = new System.Drawing.Point(175, 239);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(200, 21);
            this.cboGender.TabIndex = 17;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(10, 270);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(160, 13);
            this.Label10.TabIndex = 18;
            this.Label10.Text = "Date Of Birth (yyyy-mm-dd)";
            // 
            // txtDateOfBirth
            // 
            this.txtDateOfBirth.Location = new System.Drawing.Point(175, 267);
            this.txtDateOfBirth.MaxLength = 10;
            this.txtDateOfBirth.Name = "txtDateOfBirth";
            this.txtDateOfBirth.Size = new System.Drawing.Size(200, 20);
            this.txtDateOfBirth.TabIndex = 19;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(10, 298);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(160, 13);
            this.Label11.TabIndex = 20;
            this.Label11.Text = "Nasionality";
            // 
            // cboNasionality
            // 
            this.cboNasionality.FormattingEnabled = true;
            this.cboNasionality.Items.AddRange(new object[] {
            "South African",
            "Zimbabwean",
            "Mozambican",
            "Mosotho",
            "Swazi",
            "Motswana",
            "Namibian",
            "Malawian",
            "Zambian",
            "Congolese",
            "Angolan",
            "Tanzanian",
            "Other"});
            this.cboNasionality.Location = new System.Drawing.Point(175, 295);
            this.cboNasionality.Name = "cboNasionality";
            this.cboNasionality.Size = new System.Drawing.Size(200, 21);
            this.cboNasionality.TabIndex = 21;
            this.cboNasionality.SelectedIndexChanged += new System.EventHandler(this.cboNasionality_SelectedIndexChanged);
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(10, 326);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(160, 13);
            this.Label12.TabIndex = 22;
            this.Label12.Text = "Id No";
            // 
            // txtIdNo
            // 
            this.txtIdNo.Location = new System.Drawing.Point(175, 323);
            this.txtIdNo.MaxLength = 13;
            this.txtIdNo.Name = "txtIdNo";
            this.txtIdNo.Size = new System.Drawing.Size(200, 20);
            this.txtIdNo.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 354);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(160, 13);
            this.label15.TabIndex = 24;
            this.label15.Text = "SA Citizen Status";
            // 
            // txtSaCitizenStatus
            // 
            this.txtSaCitizenStatus.Location = new System.Drawing.Point(175, 351);
            this.txtSaCitizenStatus.Name = "txtSaCitizenStatus";
            this.txtSaCitizenStatus.Size = new System.Drawing.Size(200, 20);
            this.txtSaCitizenStatus.TabIndex = 25;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(395, 18);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(160, 13);
            this.Label13.TabIndex = 26;
            this.Label13.Text = "Tel";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(560, 15);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(210, 20);
            this.txtTel.TabIndex = 27;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(395, 46);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(160, 13);
            this.Label14.TabIndex = 28;
            this.Label14.Text = "Cellphone";
            // 
            // txtCellphone
            // 
            this.txtCellphone.Location = new System.Drawing.Point(560, 43);
            this.txtCellphone.Name = "txtCellphone";
            this.txtCellphone.Size = new System.Drawing.Size(210, 20);
            this.txtCellphone.TabIndex = 29;
            // 
            // Label18
            // 
            this.Label18.Location = new System.Drawing.Point(395, 74);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(160, 13);
            this.Label18.TabIndex = 30;
            this.Label18.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(560, 71);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(210, 20);
            this.txtEmail.TabIndex = 31;
            // 
            // Label22
            // 
            this.Label22.Location = new System.Drawing.Point(395, 102);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(160, 13);
            this.Label22.TabIndex = 32;
            this.Label22.Text = "Marital Status";
            // 
            // cboMaritalStatus
            // 
            this.cboMaritalStatus.FormattingEnabled = true;
            this.cboMaritalStatus.Items.AddRange(new object[] {
            "Single",
            "Married",
            "Divorced",
            "Widowed"});
            this.cboMaritalStatus.Location = new System.Drawing.Point(560, 99);
            this.cboMaritalStatus.Name = "cboMaritalStatus";
            this.cboMaritalStatus.Size = new System.Drawing.Size(210, 21);
            this.cboMaritalStatus.TabIndex = 33;
            // 
            // Label23
            // 
            this.Label23.Location = new System.Drawing.Point(395, 130);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(160, 13);
            this.Label23.TabIndex = 34;
            this.Label23.Text = "Disability";
            // 
            // cboDisability
            // 
            this.cboDisability.FormattingEnabled = true;
            this.cboDisability.Items.AddRange(new object[] {
            "None",
            "Sight",
            "Hearing",
            "Communication",
            "Physical",
            "Intellectual",
            "Emotional",
            "Multiple",
            "Other"});
            this.cboDisability.Location = new System.Drawing.Point(560, 127);
            this.cboDisability.Name = "cboDisability";
            this.cboDisability.Size = new System.Drawing.Size(210, 21);
            this.cboDisability.TabIndex = 35;
            // 
            // Label25
            // 
            this.Label25.Location = new System.Drawing.Point(395, 158);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(160, 13);
            this.Label25.TabIndex = 36;
            this.Label25.Text = "Home Language";
            // 
            // cboHomeLanguage
            // 
            this.cboHomeLanguage.FormattingEnabled = true;
            this.cboHomeLanguage.Items.AddRange(new object[] {
            "Afrikaans",
            "English",
            "isiNdebele",
            "isiXhosa",
            "isiZulu",
            "Sepedi",
            "Sesotho",
            "Setswana",
            "siSwati",
            "Tshivenda",
            "Xitsonga",
            "Other"});
            this.cboHomeLanguage.Location = new System.Drawing.Point(560, 155);
            this.cboHomeLanguage.Name = "cboHomeLanguage";
            this.cboHomeLanguage.Size = new System.Drawing.Size(210, 21);
            this.cboHomeLanguage.TabIndex = 37;
            // 
            // Label26
            // 
            this.Label26.Location = new System.Drawing.Point(395, 186);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(160, 13);
            this.Label26.TabIndex = 38;
            this.Label26.Text = "Ethnic Group";
            // 
            // cboEthnicGroup
            // 
            this.cboEthnicGroup.FormattingEnabled = true;
            this.cboEthnicGroup.Items.AddRange(new object[] {
            "African",
            "Coloured",
            "Indian",
            "White",
            "Other"});
            this.cboEthnicGroup.Location = new System.Drawing.Point(560, 183);
            this.cboEthnicGroup.Name = "cboEthnicGroup";
            this.cboEthnicGroup.Size = new System.Drawing.Size(210, 21);
            this.cboEthnicGroup.TabIndex = 39;
            // 
            // Label28
            // 
            this.Label28.Location = new System.Drawing.Point(395, 214);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(160, 13);
            this.Label28.TabIndex = 40;
            this.Label28.Text = "Employer";
            // 
            // cboEmployer
            // 
            this.cboEmployer.FormattingEnabled = true;
            this.cboEmployer.Location = new System.Drawing.Point(560, 211);
            this.cboEmployer.Name = "cboEmployer";
            this.cboEmployer.Size = new System.Drawing.Size(210, 21);
            this.cboEmployer.TabIndex = 41;
            this.cboEmployer.SelectedIndexChanged += new System.EventHandler(this.cboEmployer_SelectedIndexChanged);
            // 
            // Label29
            // 
            this.Label29.Location = new System.Drawing.Point(395, 242);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(160, 13);
            this.Label29.TabIndex = 42;
            this.Label29.Text = "Pastel Account";
            // 
            // txtPastelAccount
            // 
            this.txtPastelAccount.Location = new System.Drawing.Point(560, 239);
            this.txtPastelAccount.Name = "txtPastelAccount";
            this.txtPastelAccount.Size = new System.Drawing.Size(210, 20);
            this.txtPastelAccount.TabIndex = 43;
            // 
            // Label30
            // 
            this.Label30.Location = new System.Drawing.Point(395, 270);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(160, 13);
            this.Label30.TabIndex = 44;
            this.Label30.Text = "First Registration Date";
            // 
            // txtFirstRegistrationDate
            // 
            this.txtFirstRegistrationDate.Location = new System.Drawing.Point(560, 267);
            this.txtFirstRegistrationDate.Name = "txtFirstRegistrationDate";
            this.txtFirstRegistrationDate.ReadOnly = true;
            this.txtFirstRegistrationDate.Size = new System.Drawing.Size(210, 20);
            this.txtFirstRegistrationDate.TabIndex = 45;
            // 
            // gboxForeignStudent
            // 
            this.gboxForeignStudent.Controls.Add(this.label69);
            this.gboxForeignStudent.Controls.Add(this.txtCountryIdNrOnPassport);
            this.gboxForeignStudent.Controls.Add(this.Label31);
            this.gboxForeignStudent.Controls.Add(this.txtPassportNo);
            this.gboxForeignStudent.Controls.Add(this.Label43);
            this.gboxForeignStudent.Controls.Add(this.cboPassportCountryOfIssue);
            this.gboxForeignStudent.Controls.Add(this.Label44);
            this.gboxForeignStudent.Controls.Add(this.txtPassportExpireDate);
            this.gboxForeignStudent.Controls.Add(this.Label45);
            this.gboxForeignStudent.Controls.Add(this.txtStudyPermitNo);
            this.gboxForeignStudent.Controls.Add(this.Label46);
            this.gboxForeignStudent.Controls.Add(this.txtStudyPermitExpireDate);
            this.gboxForeignStudent.Location = new System.Drawing.Point(390, 305);
            this.gboxForeignStudent.Name = "gboxForeignStudent";
            this.gboxForeignStudent.Size = new System.Drawing.Size(375, 198);
            this.gboxForeignStudent.TabIndex = 46;
            this.gboxForeignStudent.TabStop = false;
            this.gboxForeignStudent.Text = "Foreign Student";
            this.gboxForeignStudent.Visible = false;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(10, 25);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(160, 13);
            this.label69.TabIndex = 0;
            this.label69.Text = "Country Id Nr On Passport";
            // 
            // txtCountryIdNrOnPassport
            // 
            this.txtCountryIdNrOnPassport.Location = new System.Drawing.Point(175, 22);
            this.txtCountryIdNrOnPassport.Name = "txtCountryIdNrOnPassport";
            this.txtCountryIdNrOnPassport.Size = new System.Drawing.Size(185, 20);
            this.txtCountryIdNrOnPassport.TabIndex = 1;
            // 
            // Label31
            // 
            this.Label31.Location = new System.Drawing.Point(10, 53);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(160, 13);
            this.Label31.TabIndex = 2;
            this.Label31.Text = "Passport No";
            // 
            // txtPassportNo
            // 
            this.txtPassportNo.Location = new System.Drawing.Point(175, 50);
            this.txtPassportNo.Name = "txtPassportNo";
            this.txtPassportNo.Size = new System.Drawing.Size(185, 20);
            this.txtPassportNo.TabIndex = 3;
            // 
            // Label43
            // 
            this.Label43.Location = new System.Drawing.Point(10, 81);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(160, 13);
            this.Label43.TabIndex = 4;
            this.Label43.Text = "Passport Country Of Issue";
            // 
            // cboPassportCountryOfIssue
            // 
            this.cboPassportCountryOfIssue.FormattingEnabled = true;
            this.cboPassportCountryOfIssue.Location = new System.Drawing.Point(175, 78);
            this.cboPassportCountryOfIssue.Name = "cboPassportCountryOfIssue";
            this.cboPassportCountryOfIssue.Size = new System.Drawing.Size(185, 21);
            this.cboPassportCountryOfIssue.TabIndex = 5;
            // 
            // Label44
            // 
            this.Label44.Location = new System.Drawing.Point(10, 109);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(160, 13);
            this.Label44.TabIndex = 6;
            this.Label44.Text = "Passport Expire Date";
            // 
            // txtPassportExpireDate
            // 
            this.txtPassportExpireDate.Location = new System.Drawing.Point(175, 106);
            this.txtPassportExpireDate.MaxLength = 10;
            this.txtPassportExpireDate.Name = "txtPassportExpireDate";
            this.txtPassportExpireDate.Size = new System.Drawing.Size(185, 20);
            this.txtPassportExpireDate.TabIndex = 7;
            // 
            // Label45
            // 
            this.Label45.Location = new System.Drawing.Point(10, 137);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(160, 13);
            this.Label45.TabIndex = 8;
            this.Label45.Text = "Study Permit No";
            // 
            // txtStudyPermitNo
            // 
            this.txtStudyPermitNo.Location = new System.Drawing.Point(175, 134);
            this.txtStudyPermitNo.Name = "txtStudyPermitNo";
            this.txtStudyPermitNo.Size = new System.Drawing.Size(185, 20);
            this.txtStudyPermitNo.TabIndex = 9;
            // 
            // Label46
            // 
            this.Label46.Location = new System.Drawing.Point(10, 165);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(160, 13);
            this.Label46.TabIndex = 10;
            this.Label46.Text = "Study Permit Expire Date";
            // 
            // txtStudyPermitExpireDate
            // 
            this.txtStudyPermitExpireDate.Location = new System.Drawing.Point(175, 162);
            this.txtStudyPermitExpireDate.MaxLength = 10;
            this.txtStudyPermitExpireDate.Name = "txtStudyPermitExpireDate";
            this.txtStudyPermitExpireDate.Size = new System.Drawing.Size(185, 20);
            this.txtStudyPermitExpireDate.TabIndex = 11;
            // 
            // Label47
            // 
            this.Label47.Location = new System.Drawing.Point(790, 18);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(200, 13);
            this.Label47.TabIndex = 47;
            this.Label47.Text = "Qualification With First Registration";
            // 
            // cboQualificationWithFirstRegistration
            // 
            this.cboQualificationWithFirstRegistration.FormattingEnabled = true;
            this.cboQualificationWithFirstRegistration.Location = new System.Drawing.Point(995, 15);
            this.cboQualificationWithFirstRegistration.Name = "cboQualificationWithFirstRegistration";
            this.cboQualificationWithFirstRegistration.Size = new System.Drawing.Size(195, 21);
            this.cboQualificationWithFirstRegistration.TabIndex = 48;
            // 
            // Label48
            // 
            this.Label48.Location = new System.Drawing.Point(790, 46);
            this.Label48.Name = "Label48";
            this.Label48.Size = new System.Drawing.Size(200, 13);
            this.Label48.TabIndex = 49;
            this.Label48.Text = "Institution Where Qualification Obtained";
            // 
            // cboInstitutionWhereQualificationWasObtained
            // 
            this.cboInstitutionWhereQualificationWasObtained.FormattingEnabled = true;
            this.cboInstitutionWhereQualificationWasObtained.Location = new System.Drawing.Point(995, 43);
            this.cboInstitutionWhereQualificationWasObtained.Name = "cboInstitutionWhereQualificationWasObtained";
            this.cboInstitutionWhereQualificationWasObtained.Size = new System.Drawing.Size(195, 21);
            this.cboInstitutionWhereQualificationWasObtained.TabIndex = 50;
            // 
            // Label49
            // 
            this.Label49.Location = new System.Drawing.Point(790, 74);
            this.Label49.Name = "Label49";
            this.Label49.Size = new System.Drawing.Size(200, 13);
            this.Label49.TabIndex = 51;
            this.Label49.Text = "Year In Which Institution Attended";
            // 
            // txtYearInWhichInstitutionWasAttended
            // 
            this.txtYearInWhichInstitutionWasAttended.Location = new System.Drawing.Point(995, 71);
            this.txtYearInWhichInstitutionWasAttended.MaxLength = 4;
            this.txtYearInWhichInstitutionWasAttended.Name = "txtYearInWhichInstitutionWasAttended";
            this.txtYearInWhichInstitutionWasAttended.Size = new System.Drawing.Size(195, 20);
            this.txtYearInWhichInstitutionWasAttended.TabIndex = 52;
            // 
            // Label50
            // 
            this.Label50.Location = new System.Drawing.Point(790, 102);
            this.Label50.Name = "Label50";
            this.Label50.Size = new System.Drawing.Size(200, 13);
            this.Label50.TabIndex = 53;
            this.Label50.Text = "Highest School Qualification";
            // 
            // cboHighestSchoolQualification
            // 
            this.cboHighestSchoolQualification.FormattingEnabled = true;
            this.cboHighestSchoolQualification.Location = new System.Drawing.Point(995, 99);
            this.cboHighestSchoolQualification.Name = "cboHighestSchoolQualification";
            this.cboHighestSchoolQualification.Size = new System.Drawing.Size(195, 21);
            this.cboHighestSchoolQualification.TabIndex = 54;
            // 
            // Label53
            // 
            this.Label53.Location = new System.Drawing.Point(790, 130);
            this.Label53.Name = "Label53";
            this.Label53.Size = new System.Drawing.Size(200, 13);
            this.Label53.TabIndex = 55;
            this.Label53.Text = "School Where Qual Was Obtained";
            // 
            // txtSchoolWhereQualWasObtained
            // 
            this.txtSchoolWhereQualWasObtained.Location = new System.Drawing.Point(995, 127);
            this.txtSchoolWhereQualWasObtained.Name = "txtSchoolWhereQualWasObtained";
            this.txtSchoolWhereQualWasObtained.Size = new System.Drawing.Size(195, 20);
            this.txtSchoolWhereQualWasObtained.TabIndex = 56;
            // 
            // Label98
            // 
            this.Label98.Location = new System.Drawing.Point(790, 158);
            this.Label98.Name = "Label98";
            this.Label98.Size = new System.Drawing.Size(200, 13);
            this.Label98.TabIndex = 57;
            this.Label98.Text = "Year School Qual Was Obtained";
            // 
            // txtYearInWhichSchoolQualWasObtained
            // 
            this.txtYearInWhichSchoolQualWasObtained.Location = new System.Drawing.Point(995, 155);
            this.txtYearInWhichSchoolQualWasObtained.MaxLength = 4;
            this.txtYearInWhichSchoolQualWasObtained.Name = "txtYearInWhichSchoolQualWasObtained";
            this.txtYearInWhichSchoolQualWasObtained.Size = new System.Drawing.Size(195, 20);
            this.txtYearInWhichSchoolQualWasObtained.TabIndex = 58;
            // 
            // grpBxImportStudent
            // 
            this.grpBxImportStudent.Controls.Add(this.Label37);
            this.grpBxImportStudent.Controls.Add(this.Label132);
            this.grpBxImportStudent.Controls.Add(this.txtCollegeOnlineRegistrationWebsite);
            this.grpBxImportStudent.Controls.Add(this.Label54);
            this.grpBxImportStudent.Controls.Add(this.txtOnlineApplicationIdNumber);
            this.grpBxImportStudent.Controls.Add(this.btnImportData);
            this.grpBxImportStudent.Controls.Add(this.btnCloseGroupBox);
            this.grpBxImportStudent.Location = new System.Drawing.Point(785, 193);
            this.grpBxImportStudent.Name = "grpBxImportStudent";
            this.grpBxImportStudent.Size = new System.Drawing.Size(405, 155);
            this.grpBxImportStudent.TabIndex = 59;
            this.grpBxImportStudent.TabStop = false;
            this.grpBxImportStudent.Text = "Import Student From Online Application";
            // 
            // Label37
            // 
            this.Label37.Location = new System.Drawing.Point(10, 20);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(385, 30);
            this.Label37.TabIndex = 0;
            this.Label37.Text = "Import a student from an online application: enter the Id number the student applied with and click Import Data.";
            // 
            // Label132
            // 
            this.Label132.Location = new System.Drawing.Point(10, 58);
            this.Label132.Name = "Label132";
            this.Label132.Size = new System.Drawing.Size(160, 13);
            this.Label132.TabIndex = 1;
            this.Label132.Text = "Online Registration Website";
            // 
            // txtCollegeOnlineRegistrationWebsite
            // 
            this.txtCollegeOnlineRegistrationWebsite.Location = new System.Drawing.Point(175, 55);
            this.txtCollegeOnlineRegistrationWebsite.Name = "txtCollegeOnlineRegistrationWebsite";
            this.txtCollegeOnlineRegistrationWebsite.ReadOnly = true;
            this.txtCollegeOnlineRegistrationWebsite.Size = new System.Drawing.Size(220, 20);
            this.txtCollegeOnlineRegistrationWebsite.TabIndex = 2;
            // 
            // Label54
            // 
            this.Label54.Location = new System.Drawing.Point(10, 86);
            this.Label54.Name = "Label54";
            this.Label54.Size = new System.Drawing.Size(160, 13);
            this.Label54.TabIndex = 3;
            this.Label54.Text = "Online Application Id Number";
            // 
            // txtOnlineApplicationIdNumber
            // 
            this.txtOnlineApplicationIdNumber.Location = new System.Drawing.Point(175, 83);
            this.txtOnlineApplicationIdNumber.Name = "txtOnlineApplicationIdNumber";
            this.txtOnlineApplicationIdNumber.Size = new System.Drawing.Size(220, 20);
            this.txtOnlineApplicationIdNumber.TabIndex = 4;
            // 
            // btnImportData
            // 
            this.btnImportData.Location = new System.Drawing.Point(175, 115);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(105, 28);
            this.btnImportData.TabIndex = 5;
            this.btnImportData.Text = "Import Data";
            this.btnImportData.UseVisualStyleBackColor = true;
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // btnCloseGroupBox
            // 
            this.btnCloseGroupBox.Location = new System.Drawing.Point(290, 115);
            this.btnCloseGroupBox.Name = "btnCloseGroupBox";
            this.btnCloseGroupBox.Size = new System.Drawing.Size(105, 28);
            this.btnCloseGroupBox.TabIndex = 6;
            this.btnCloseGroupBox.Text = "Close";
            this.btnCloseGroupBox.UseVisualStyleBackColor = true;
            this.btnCloseGroupBox.Click += new System.EventHandler(this.btnCloseGroupBox_Click);
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(10, 18);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(150, 13);
            this.Label7.TabIndex = 0;
            this.Label7.Text = "Residential Postal Code";
            // 
            // txtStudResPostalCode
            // 
            this.txtStudResPostalCode.Location = new System.Drawing.Point(165, 15);
            this.txtStudResPostalCode.Name = "txtStudResPostalCode";
            this.txtStudResPostalCode.Size = new System.Drawing.Size(210, 20);
            this.txtStudResPostalCode.TabIndex = 1;
            this.txtStudResPostalCode.Leave += new System.EventHandler(this.txtStudResPostalCode_Leave);
            this.txtStudResPostalCode.TextChanged += new System.EventHandler(this.txtStudResPostalCode_TextChanged);
            // 
            // Label16
            // 
            this.Label16.Location = new System.Drawing.Point(10, 46);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(150, 13);
            this.Label16.TabIndex = 2;
            this.Label16.Text = "Residential Street Address";
            // 
            // txtStudResAddress
            // 
            this.txtStudResAddress.Location = new System.Drawing.Point(165, 43);
            this.txtStudResAddress.Name = "txtStudResAddress";
            this.txtStudResAddress.Size = new System.Drawing.Size(210, 20);
            this.txtStudResAddress.TabIndex = 3;
            // 
            // Label17
            // 
            this.Label17.Location = new System.Drawing.Point(10, 74);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(150, 13);
            this.Label17.TabIndex = 4;
            this.Label17.Text = "Residential Suburb";
            // 
            // txtStudResSuburb
            // 
            this.txtStudResSuburb.Location = new System.Drawing.Point(165, 71);
            this.txtStudResSuburb.Name = "txtStudResSuburb";
            this.txtStudResSuburb.Size = new System.Drawing.Size(210, 20);
            this.txtStudResSuburb.TabIndex = 5;
            // 
            // Label19
            // 
            this.Label19.Location = new System.Drawing.Point(10, 102);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(150, 13);
            this.Label19.TabIndex = 6;
            this.Label19.Text = "Residential Town";
            // 
            // cboStudResTown
            // 
            this.cboStudResTown.FormattingEnabled = true;
            this.cboStudResTown.Location = new System.Drawing.Point(165, 99);
            this.cboStudResTown.Name = "cboStudResTown";
            this.cboStudResTown.Size = new System.Drawing.Size(210, 21);
            this.cboStudResTown.TabIndex = 7;
            // 
            // Label20
            // 
            this.Label20.Location = new System.Drawing.Point(10, 130);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(150, 13);
            this.Label20.TabIndex = 8;
            this.Label20.Text = "Residential Province";
            // 
            // cboResidentialProvince
            // 
            this.cboResidentialProvince.FormattingEnabled = true;
            this.cboResidentialProvince.Items.AddRange(new object[] {
            "",
            "Eastern Cape",
            "Free State",
            "Gauteng",
            "Kwazulu/Natal",
            "Limpopo",
            "Mpumalanga",
            "North West",
            "Northern Cape",
            "Outside SA",
            "Undefined",
            "Western Cape"});
            this.cboResidentialProvince.Location = new System.Drawing.Point(165, 127);
            this.cboResidentialProvince.Name = "cboResidentialProvince";
            this.cboResidentialProvince.Size = new System.Drawing.Size(210, 21);
            this.cboResidentialProvince.TabIndex = 9;
            // 
            // btnSameAsResAddress
            // 
            this.btnSameAsResAddress.Location = new System.Drawing.Point(165, 167);
            this.btnSameAsResAddress.Name = "btnSameAsResAddress";
            this.btnSameAsResAddress.Size = new System.Drawing.Size(210, 28);
            this.btnSameAsResAddress.TabIndex = 10;
            this.btnSameAsResAddress.Text = "Postal Same As Residential";
            this.btnSameAsResAddress.UseVisualStyleBackColor = true;
            this.btnSameAsResAddress.Click += new System.EventHandler(this.btnSameAsResAddress_Click);
            // 
            // Label21
            // 
            this.Label21.Location = new System.Drawing.Point(10, 210);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(150, 13);
            this.Label21.TabIndex = 11;
            this.Label21.Text = "Postal Postal Code";
            // 
            // txtPostalPostalCode
            // 
            this.txtPostalPostalCode.Location = new System.Drawing.Point(165, 207);
            this.txtPostalPostalCode.Name = "txtPostalPostalCode";
            this.txtPostalPostalCode.Size = new System.Drawing.Size(210, 20);
            this.txtPostalPostalCode.TabIndex = 12;
            this.txtPostalPostalCode.Leave += new System.EventHandler(this.txtPostalPostalCode_Leave);
            this.txtPostalPostalCode.TextChanged += new System.EventHandler(this.txtPostalPostalCode_TextChanged);
            // 
            // Label24
            // 
            this.Label24.Location = new System.Drawing.Point(10, 238);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(150, 13);
            this.Label24.TabIndex = 13;
            this.Label24.Text = "Postal Address";
            // 
            // txtPostalAddress
            // 
            this.txtPostalAddress.Location = new System.Drawing.Point(165, 235);
            this.txtPostalAddress.Name = "txtPostalAddress";
            this.txtPostalAddress.Size = new System.Drawing.Size(210, 20);
            this.txtPostalAddress.TabIndex = 14;
            // 
            // Label27
            // 
            this.Label27.Location = new System.Drawing.Point(10, 266);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(150, 13);
            this.Label27.TabIndex = 15;
            this.Label27.Text = "Postal Suburb";
            // 
            // txtPostalSuburb
            // 
            this.txtPostalSuburb.Location = new System.Drawing.Point(165, 263);
            this.txtPostalSuburb.Name = "txtPostalSuburb";
            this.txtPostalSuburb.Size = new System.Drawing.Size(210, 20);
            this.txtPostalSuburb.TabIndex = 16;
            // 
            // Label32
            // 
            this.Label32.Location = new System.Drawing.Point(10, 294);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(150, 13);
            this.Label32.TabIndex = 17;
            this.Label32.Text = "Postal Town";
            // 
            // cboPostalTown
            // 
            this.cboPostalTown.FormattingEnabled = true;
            this.cboPostalTown.Location = new System.Drawing.Point(165, 291);
            this.cboPostalTown.Name = "cboPostalTown";
            this.cboPostalTown.Size = new System.Drawing.Size(210, 21);
            this.cboPostalTown.TabIndex = 18;
            // 
            // Label33
            // 
            this.Label33.Location = new System.Drawing.Point(10, 322);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(150, 13);
            this.Label33.TabIndex = 19;
            this.Label33.Text = "Postal Province";
            // 
            // cboPostalProvince
            // 
            this.cboPostalProvince.FormattingEnabled = true;
            this.cboPostalProvince.Items.AddRange(new object[] {
            "",
            "Eastern Cape",
            "Free State",
            "Gauteng",
            "Kwazulu/Natal",
            "Limpopo",
            "Mpumalanga",
            "North West",
            "Northern Cape",
            "Outside SA",
            "Undefined",
            "Western Cape"});
            this.cboPostalProvince.Location = new System.Drawing.Point(165, 319);
            this.cboPostalProvince.Name = "cboPostalProvince";
            this.cboPostalProvince.Size = new System.Drawing.Size(210, 21);
            this.cboPostalProvince.TabIndex = 20;
            // 
            // btnStudyAddressSameAsResAddress
            // 
            this.btnStudyAddressSameAsResAddress.Location = new System.Drawing.Point(550, 12);
            this.btnStudyAddressSameAsResAddress.Name = "btnStudyAddressSameAsResAddress";
            this.btnStudyAddressSameAsResAddress.Size = new System.Drawing.Size(210, 28);
            this.btnStudyAddressSameAsResAddress.TabIndex = 21;
            this.btnStudyAddressSameAsResAddress.Text = "Study Same As Residential";
            this.btnStudyAddressSameAsResAddress.UseVisualStyleBackColor = true;
            this.btnStudyAddressSameAsResAddress.Click += new System.EventHandler(this.btnStudyAddressSameAsResAddress_Click);
            // 
            // Label34
            // 
            this.Label34.Location = new System.Drawing.Point(395, 55);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(150, 13);
            this.Label34.TabIndex = 22;
            this.Label34.Text = "Study Postal Code";
            // 
            // txtStudyPostalCode
            // 
            this.txtStudyPostalCode.Location = new System.Drawing.Point(550, 52);
            this.txtStudyPostalCode.Name = "txtStudyPostalCode";
            this.txtStudyPostalCode.Size = new System.Drawing.Size(210, 20);
            this.txtStudyPostalCode.TabIndex = 23;
            this.txtStudyPostalCode.Leave += new System.EventHandler(this.txtStudyPostalCode_Leave);
            this.txtStudyPostalCode.TextChanged += new System.EventHandler(this.txtStudyPostalCode_TextChanged);
            // 
            // Label35
            // 
            this.Label35.Location = new System.Drawing.Point(395, 83);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(150, 13);
            this.Label35.TabIndex = 24;
            this.Label35.Text = "Study Street Address";
            // 
            // txtStudyStreetAddress
            // 
            this.txtStudyStreetAddress.Location = new System.Drawing.Point(550, 80);
            this.txtStudyStreetAddress.Name = "txtStudyStreetAddress";
            this.txtStudyStreetAddress.Size = new System.Drawing.Size(210, 20);
            this.txtStudyStreetAddress.TabIndex = 25;
            // 
            // Label36
            // 
            this.Label36.Location = new System.Drawing.Point(395, 111);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(150, 13);
            this.Label36.TabIndex = 26;
            this.Label36.Text = "Study Suburb";
            // 
            // txtStudySuburb
            // 
            this.txtStudySuburb.Location = new System.Drawing.Point(550, 108);
            this.txtStudySuburb.Name = "txtStudySuburb";
            this.txtStudySuburb.Size = new System.Drawing.Size(210, 20);
            this.txtStudySuburb.TabIndex = 27;
            // 
            // Label38
            // 
            this.Label38.Location = new System.Drawing.Point(395, 139);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(150, 13);
            this.Label38.TabIndex = 28;
            this.Label38.Text = "Study Town";
            // 
            // cboStudyTown
            // 
            this.cboStudyTown.FormattingEnabled = true;
            this.cboStudyTown.Location = new System.Drawing.Point(550, 136);
            this.cboStudyTown.Name = "cboStudyTown";
            this.cboStudyTown.Size = new System.Drawing.Size(210, 21);
            this.cboStudyTown.TabIndex = 29;
            // 
            // Label39
            // 
            this.Label39.Location = new System.Drawing.Point(395, 167);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(150, 13);
            this.Label39.TabIndex = 30;
            this.Label39.Text = "Study Province";
            // 
            // cboStudyProvince
            // 
            this.cboStudyProvince.FormattingEnabled = true;
            this.cboStudyProvince.Items.AddRange(new object[] {
            "",
            "Eastern Cape",
            "Free State",
            "Gauteng",
            "Kwazulu/Natal",
            "Limpopo",
            "Mpumalanga",
            "North West",
            "Northern Cape",
            "Outside SA",
            "Undefined",
            "Western Cape"});
            this.cboStudyProvince.Location = new System.Drawing.Point(550, 164);
            this.cboStudyProvince.Name = "cboStudyProvince";
            this.cboStudyProvince.Size = new System.Drawing.Size(210, 21);
            this.cboStudyProvince.TabIndex = 31;
            // 
            // Label40
            // 
            this.Label40.Location = new System.Drawing.Point(780, 18);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(150, 13);
            this.Label40.TabIndex = 32;
            this.Label40.Text = "Next Of Kin Title";
            // 
            // cboNextOfKinTitle
            // 
            this.cboNextOfKinTitle.FormattingEnabled = true;
            this.cboNextOfKinTitle.Items.AddRange(new object[] {
            "Mr.",
            "Mrs.",
            "Ms.",
            "Miss",
            "Dr.",
            "Prof."});
            this.cboNextOfKinTitle.Location = new System.Drawing.Point(935, 15);
            this.cboNextOfKinTitle.Name = "cboNextOfKinTitle";
            this.cboNextOfKinTitle.Size = new System.Drawing.Size(240, 21);
            this.cboNextOfKinTitle.TabIndex = 33;
            // 
            // Label41
            // 
            this.Label41.Location = new System.Drawing.Point(780, 46);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(150, 13);
            this.Label41.TabIndex = 34;
            this.Label41.Text = "Next Of Kin Surname";
            // 
            // txtNextOfKinSurname
            // 
            this.txtNextOfKinSurname.Location = new System.Drawing.Point(935, 43);
            this.txtNextOfKinSurname.Name = "txtNextOfKinSurname";
            this.txtNextOfKinSurname.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinSurname.TabIndex = 35;
            // 
            // Label42
            // 
            this.Label42.Location = new System.Drawing.Point(780, 74);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(150, 13);
            this.Label42.TabIndex = 36;
            this.Label42.Text = "Next Of Kin Initials";
            // 
            // txtNextOfKinInitials
            // 
            this.txtNextOfKinInitials.Location = new System.Drawing.Point(935, 71);
            this.txtNextOfKinInitials.Name = "txtNextOfKinInitials";
            this.txtNextOfKinInitials.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinInitials.TabIndex = 37;
            // 
            // Label51
            // 
            this.Label51.Location = new System.Drawing.Point(780, 102);
            this.Label51.Name = "Label51";
            this.Label51.Size = new System.Drawing.Size(150, 13);
            this.Label51.TabIndex = 38;
            this.Label51.Text = "Next Of Kin Id No";
            // 
            // txtNextOfKinId
            // 
            this.txtNextOfKinId.Location = new System.Drawing.Point(935, 99);
            this.txtNextOfKinId.Name = "txtNextOfKinId";
            this.txtNextOfKinId.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinId.TabIndex = 39;
            // 
            // Label52
            // 
            this.Label52.Location = new System.Drawing.Point(780, 130);
            this.Label52.Name = "Label52";
            this.Label52.Size = new System.Drawing.Size(150, 13);
            this.Label52.TabIndex = 40;
            this.Label52.Text = "Next Of Kin Relationship";
            // 
            // cboNextOfKinRelationship
            // 
            this.cboNextOfKinRelationship.FormattingEnabled = true;
            this.cboNextOfKinRelationship.Items.AddRange(new object[] {
            "Mother",
            "Father",
            "Guardian",
            "Spouse",
            "Brother",
            "Sister",
            "Grandparent",
            "Other"});
            this.cboNextOfKinRelationship.Location = new System.Drawing.Point(935, 127);
            this.cboNextOfKinRelationship.Name = "cboNextOfKinRelationship";
            this.cboNextOfKinRelationship.Size = new System.Drawing.Size(240, 21);
            this.cboNextOfKinRelationship.TabIndex = 41;
            // 
            // Label56
            // 
            this.Label56.Location = new System.Drawing.Point(780, 158);
            this.Label56.Name = "Label56";
            this.Label56.Size = new System.Drawing.Size(150, 13);
            this.Label56.TabIndex = 42;
            this.Label56.Text = "Next Of Kin Employer";
            // 
            // cboNextOfKinEmployer
            // 
            this.cboNextOfKinEmployer.FormattingEnabled = true;
            this.cboNextOfKinEmployer.Location = new System.Drawing.Point(935, 155);
            this.cboNextOfKinEmployer.Name = "cboNextOfKinEmployer";
            this.cboNextOfKinEmployer.Size = new System.Drawing.Size(240, 21);
            this.cboNextOfKinEmployer.TabIndex = 43;
            // 
            // Label57
            // 
            this.Label57.Location = new System.Drawing.Point(780, 186);
            this.Label57.Name = "Label57";
            this.Label57.Size = new System.Drawing.Size(150, 13);
            this.Label57.TabIndex = 44;
            this.Label57.Text = "Next Of Kin Tel";
            // 
            // txtNextOfKinTel
            // 
            this.txtNextOfKinTel.Location = new System.Drawing.Point(935, 183);
            this.txtNextOfKinTel.Name = "txtNextOfKinTel";
            this.txtNextOfKinTel.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinTel.TabIndex = 45;
            // 
            // Label58
            // 
            this.Label58.Location = new System.Drawing.Point(780, 214);
            this.Label58.Name = "Label58";
            this.Label58.Size = new System.Drawing.Size(150, 13);
            this.Label58.TabIndex = 46;
            this.Label58.Text = "Next Of Kin Cell";
            // 
            // txtNextOfKinCell
            // 
            this.txtNextOfKinCell.Location = new System.Drawing.Point(935, 211);
            this.txtNextOfKinCell.Name = "txtNextOfKinCell";
            this.txtNextOfKinCell.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinCell.TabIndex = 47;
            // 
            // Label59
            // 
            this.Label59.Location = new System.Drawing.Point(780, 242);
            this.Label59.Name = "Label59";
            this.Label59.Size = new System.Drawing.Size(150, 13);
            this.Label59.TabIndex = 48;
            this.Label59.Text = "Next Of Kin Email";
            // 
            // txtNextOfKinEmail
            // 
            this.txtNextOfKinEmail.Location = new System.Drawing.Point(935, 239);
            this.txtNextOfKinEmail.Name = "txtNextOfKinEmail";
            this.txtNextOfKinEmail.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinEmail.TabIndex = 49;
            // 
            // btnNextOfKinAddressSameAsResAddress
            // 
            this.btnNextOfKinAddressSameAsResAddress.Location = new System.Drawing.Point(935, 279);
            this.btnNextOfKinAddressSameAsResAddress.Name = "btnNextOfKinAddressSameAsResAddress";
            this.btnNextOfKinAddressSameAsResAddress.Size = new System.Drawing.Size(240, 28);
            this.btnNextOfKinAddressSameAsResAddress.TabIndex = 50;
            this.btnNextOfKinAddressSameAsResAddress.Text = "Next Of Kin Same As Residential";
            this.btnNextOfKinAddressSameAsResAddress.UseVisualStyleBackColor = true;
            this.btnNextOfKinAddressSameAsResAddress.Click += new System.EventHandler(this.btnNextOfKinAddressSameAsResAddress_Click);
            // 
            // Label60
            // 
            this.Label60.Location = new System.Drawing.Point(780, 322);
            this.Label60.Name = "Label60";
            this.Label60.Size = new System.Drawing.Size(150, 13);
            this.Label60.TabIndex = 51;
            this.Label60.Text = "Next Of Kin Address";
            // 
            // txtNextOfKinAddress
            // 
            this.txtNextOfKinAddress.Location = new System.Drawing.Point(935, 319);
            this.txtNextOfKinAddress.Name = "txtNextOfKinAddress";
            this.txtNextOfKinAddress.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinAddress.TabIndex = 52;
            // 
            // Label61
            // 
            this.Label61.Location = new System.Drawing.Point(780, 350);
            this.Label61.Name = "Label61";
            this.Label61.Size = new System.Drawing.Size(150, 13);
            this.Label61.TabIndex = 53;
            this.Label61.Text = "Next Of Kin Suburb";
            // 
            // txtNextOfKinSuburb
            // 
            this.txtNextOfKinSuburb.Location = new System.Drawing.Point(935, 347);
            this.txtNextOfKinSuburb.Name = "txtNextOfKinSuburb";
            this.txtNextOfKinSuburb.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinSuburb.TabIndex = 54;
            // 
            // Label62
            // 
            this.Label62.Location = new System.Drawing.Point(780, 378);
            this.Label62.Name = "Label62";
            this.Label62.Size = new System.Drawing.Size(150, 13);
            this.Label62.TabIndex = 55;
            this.Label62.Text = "Next Of Kin Town";
            // 
            // cboNextOfKinTown
            // 
            this.cboNextOfKinTown.Location = new System.Drawing.Point(935, 375);
            this.cboNextOfKinTown.Name = "cboNextOfKinTown";
            this.cboNextOfKinTown.Size = new System.Drawing.Size(240, 20);
            this.cboNextOfKinTown.TabIndex = 56;
            // 
            // Label63
            // 
            this.Label63.Location = new System.Drawing.Point(780, 406);
            this.Label63.Name = "Label63";
            this.Label63.Size = new System.Drawing.Size(150, 13);
            this.Label63.TabIndex = 57;
            this.Label63.Text = "Next Of Kin Postal Code";
            // 
            // txtNextOfKinPostalCode
            // 
            this.txtNextOfKinPostalCode.Location = new System.Drawing.Point(935, 403);
            this.txtNextOfKinPostalCode.Name = "txtNextOfKinPostalCode";
            this.txtNextOfKinPostalCode.Size = new System.Drawing.Size(240, 20);
            this.txtNextOfKinPostalCode.TabIndex = 58;
            // 
            // Label82
            // 
            this.Label82.Location = new System.Drawing.Point(780, 434);
            this.Label82.Name = "Label82";
            this.Label82.Size = new System.Drawing.Size(150, 13);
            this.Label82.TabIndex = 59;
            this.Label82.Text = "Next Of Kin Province";
            // 
            // txtNextOfKinProvince
            // 
            this.txtNextOfKinProvince.FormattingEnabled = true;
            this.txtNextOfKinProvince.Items.AddRange(new object[] {
            "",
            "Eastern Cape",
            "Free State",
            "Gauteng",
            "Kwazulu/Natal",
            "Limpopo",
            "Mpumalanga",
            "North West",
            "Northern Cape",
            "Outside SA",
            "Undefined",
            "Western Cape"});
            this.txtNextOfKinProvince.Location = new System.Drawing.Point(935, 431);
            this.txtNextOfKinProvince.Name = "txtNextOfKinProvince";
            this.txtNextOfKinProvince.Size = new System.Drawing.Size(240, 21);
            this.txtNextOfKinProvince.TabIndex = 60;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(165, 367);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 35);
            this.btnSave.TabIndex = 61;
            this.btnSave.Text = "Save Student";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.btnDownloadIdImage);
            this.Panel1.Controls.Add(this.Label83);
            this.Panel1.Controls.Add(this.txtIDImageType);
            this.Panel1.Location = new System.Drawing.Point(5, 5);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1190, 42);
            this.Panel1.TabIndex = 0;
            // 
            // btnDownloadIdImage
            // 
            this.btnDownloadIdImage.Location = new System.Drawing.Point(5, 6);
            this.btnDownloadIdImage.Name = "btnDownloadIdImage";
            this.btnDownloadIdImage.Size = new System.Drawing.Size(190, 28);
            this.btnDownloadIdImage.TabIndex = 0;
            this.btnDownloadIdImage.Text = "Download Id Image";
            this.btnDownloadIdImage.UseVisualStyleBackColor = true;
            this.btnDownloadIdImage.Click += new System.EventHandler(this.btnDownloadIdImage_Click);
            // 
            // Label83
            // 
            this.Label83.Location = new System.Drawing.Point(210, 13);
            this.Label83.Name = "Label83";
            this.Label83.Size = new System.Drawing.Size(70, 13);
            this.Label83.TabIndex = 1;
            this.Label83.Text = "Image Type";
            // 
            // txtIDImageType
            // 
            this.txtIDImageType.Location = new System.Drawing.Point(285, 10);
            this.txtIDImageType.Name = "txtIDImageType";
            this.txtIDImageType.ReadOnly = true;
            this.txtIDImageType.Size = new System.Drawing.Size(80, 20);
            this.txtIDImageType.TabIndex = 2;
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.picIdImage);
            this.Panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel4.Location = new System.Drawing.Point(5, 52);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(1190, 624);
            this.Panel4.TabIndex = 1;
            // 
            // picIdImage
            // 
            this.picIdImage.Location = new System.Drawing.Point(0, 0);
            this.picIdImage.Name = "picIdImage";
            this.picIdImage.Size = new System.Drawing.Size(1186, 620);
            this.picIdImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIdImage.TabIndex = 0;
            this.picIdImage.TabStop = false;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.btnDownloadAddressImage);
            this.Panel2.Controls.Add(this.Label84);
            this.Panel2.Controls.Add(this.txtAddressImageType);
            this.Panel2.Location = new System.Drawing.Point(5, 5);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(1190, 42);
            this.Panel2.TabIndex = 0;
            // 
            // btnDownloadAddressImage
            // 
            this.btnDownloadAddressImage.Location = new System.Drawing.Point(5, 6);
            this.btnDownloadAddressImage.Name = "btnDownloadAddressImage";
            this.btnDownloadAddressImage.Size = new System.Drawing.Size(190, 28);
            this.btnDownloadAddressImage.TabIndex = 0;
            this.btnDownloadAddressImage.Text = "Download Address Image";
            this.btnDownloadAddressImage.UseVisualStyleBackColor = true;
            this.btnDownloadAddressImage.Click += new System.EventHandler(this.btnDownloadAddressImage_Click);
            // 
            // Label84
            // 
            this.Label84.Location = new System.Drawing.Point(210, 13);
            this.Label84.Name = "Label84";
            this.Label84.Size = new System.Drawing.Size(70, 13);
            this.Label84.TabIndex = 1;
            this.Label84.Text = "Image Type";
            // 
            // txtAddressImageType
            // 
            this.txtAddressImageType.Location = new System.Drawing.Point(285, 10);
            this.txtAddressImageType.Name = "txtAddressImageType";
            this.txtAddressImageType.ReadOnly = true;
            this.txtAddressImageType.Size = new System.Drawing.Size(80, 20);
            this.txtAddressImageType.TabIndex = 2;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.picAddressImage);
            this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel5.Location = new System.Drawing.Point(5, 52);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(1190, 624);
            this.Panel5.TabIndex = 1;
            // 
            // picAddressImage
            // 
            this.picAddressImage.Location = new System.Drawing.Point(0, 0);
            this.picAddressImage.Name = "picAddressImage";
            this.picAddressImage.Size = new System.Drawing.Size(1186, 620);
            this.picAddressImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAddressImage.TabIndex = 0;
            this.picAddressImage.TabStop = false;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.btnDownloadQualificationImage);
            this.Panel3.Controls.Add(this.Label85);
            this.Panel3.Controls.Add(this.txtQualificationImageType);
            this.Panel3.Location = new System.Drawing.Point(5, 5);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(1190, 42);
            this.Panel3.TabIndex = 0;
            // 
            // btnDownloadQualificationImage
            // 
            this.btnDownloadQualificationImage.Location = new System.Drawing.Point(5, 6);
            this.btnDownloadQualificationImage.Name = "btnDownloadQualificationImage";
            this.btnDownloadQualificationImage.Size = new System.Drawing.Size(190, 28);
            this.btnDownloadQualificationImage.TabIndex = 0;
            this.btnDownloadQualificationImage.Text = "Download Qualification Image";
            this.btnDownloadQualificationImage.UseVisualStyleBackColor = true;
            this.btnDownloadQualificationImage.Click += new System.EventHandler(this.btnDownloadQualificationImage_Click);
            // 
            // Label85
            // 
            this.Label85.Location = new System.Drawing.Point(210, 13);
            this.Label85.Name = "Label85";
            this.Label85.Size = new System.Drawing.Size(70, 13);
            this.Label85.TabIndex = 1;
            this.Label85.Text = "Image Type";
            // 
            // txtQualificationImageType
            // 
            this.txtQualificationImageType.Location = new System.Drawing.Point(285, 10);
            this.txtQualificationImageType.Name = "txtQualificationImageType";
            this.txtQualificationImageType.ReadOnly = true;
            this.txtQualificationImageType.Size = new System.Drawing.Size(80, 20);
            this.txtQualificationImageType.TabIndex = 2;
            // 
            // Panel6
            // 
            this.Panel6.Controls.Add(this.picQualificationImage);
            this.Panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel6.Location = new System.Drawing.Point(5, 52);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(1190, 624);
            this.Panel6.TabIndex = 1;
            // 
            // picQualificationImage
            // 
            this.picQualificationImage.Location = new System.Drawing.Point(0, 0);
            this.picQualificationImage.Name = "picQualificationImage";
            this.picQualificationImage.Size = new System.Drawing.Size(1186, 620);
            this.picQualificationImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picQualificationImage.TabIndex = 0;
            this.picQualificationImage.TabStop = false;
            // 
            // Label67
            // 
            this.Label67.Location = new System.Drawing.Point(10, 18);
            this.Label67.Name = "Label67";
            this.Label67.Size = new System.Drawing.Size(160, 13);
            this.Label67.TabIndex = 0;
            this.Label67.Text = "Registration Year";
            // 
            // txtRegYear
            // 
            this.txtRegYear.Location = new System.Drawing.Point(175, 15);
            this.txtRegYear.Name = "txtRegYear";
            this.txtRegYear.Size = new System.Drawing.Size(100, 20);
            this.txtRegYear.TabIndex = 1;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(10, 46);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(160, 13);
            this.label76.TabIndex = 2;
            this.label76.Text = "Application Status Option";
            // 
            // txtApplicationStatusOption
            // 
            this.txtApplicationStatusOption.Location = new System.Drawing.Point(175, 43);
            this.txtApplicationStatusOption.Name = "txtApplicationStatusOption";
            this.txtApplicationStatusOption.Size = new System.Drawing.Size(100, 20);
            this.txtApplicationStatusOption.TabIndex = 3;
            // 
            // Label66
            // 
            this.Label66.Location = new System.Drawing.Point(10, 102);
            this.Label66.Name = "Label66";
            this.Label66.Size = new System.Drawing.Size(115, 13);
            this.Label66.TabIndex = 4;
            this.Label66.Text = "Exam Month 1";
            // 
            // txtExamMonth1
            // 
            this.txtExamMonth1.Location = new System.Drawing.Point(130, 99);
            this.txtExamMonth1.Name = "txtExamMonth1";
            this.txtExamMonth1.Size = new System.Drawing.Size(255, 20);
            this.txtExamMonth1.TabIndex = 5;
            // 
            // Label64
            // 
            this.Label64.Location = new System.Drawing.Point(10, 130);
            this.Label64.Name = "Label64";
            this.Label64.Size = new System.Drawing.Size(115, 13);
            this.Label64.TabIndex = 6;
            this.Label64.Text = "Course 1";
            // 
            // txtCourse01
            // 
            this.txtCourse01.Location = new System.Drawing.Point(130, 127);
            this.txtCourse01.Name = "txtCourse01";
            this.txtCourse01.Size = new System.Drawing.Size(255, 20);
            this.txtCourse01.TabIndex = 7;
            // 
            // Label65
            // 
            this.Label65.Location = new System.Drawing.Point(10, 158);
            this.Label65.Name = "Label65";
            this.Label65.Size = new System.Drawing.Size(115, 13);
            this.Label65.TabIndex = 8;
            this.Label65.Text = "Course 1 Subjects";
            // 
            // txtCrse01Subjects
            // 
            this.txtCrse01Subjects.Location = new System.Drawing.Point(130, 155);
            this.txtCrse01Subjects.Multiline = true;
            this.txtCrse01Subjects.Name = "txtCrse01Subjects";
            this.txtCrse01Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCrse01Subjects.Size = new System.Drawing.Size(255, 300);
            this.txtCrse01Subjects.TabIndex = 9;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(405, 102);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(115, 13);
            this.label70.TabIndex = 10;
            this.label70.Text = "Exam Month 2";
            // 
            // txtExamMonth2
            // 
            this.txtExamMonth2.Location = new System.Drawing.Point(525, 99);
            this.txtExamMonth2.Name = "txtExamMonth2";
            this.txtExamMonth2.Size = new System.Drawing.Size(255, 20);
            this.txtExamMonth2.TabIndex = 11;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(405, 130);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(115, 13);
            this.label71.TabIndex = 12;
            this.label71.Text = "Course 2";
            // 
            // txtCourse02
            // 
            this.txtCourse02.Location = new System.Drawing.Point(525, 127);
            this.txtCourse02.Name = "txtCourse02";
            this.txtCourse02.Size = new System.Drawing.Size(255, 20);
            this.txtCourse02.TabIndex = 13;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(405, 158);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(115, 13);
            this.label72.TabIndex = 14;
            this.label72.Text = "Course 2 Subjects";
            // 
            // txtCrse02Subjects
            // 
            this.txtCrse02Subjects.Location = new System.Drawing.Point(525, 155);
            this.txtCrse02Subjects.Multiline = true;
            this.txtCrse02Subjects.Name = "txtCrse02Subjects";
            this.txtCrse02Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCrse02Subjects.Size = new System.Drawing.Size(255, 300);
            this.txtCrse02Subjects.TabIndex = 15;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(800, 102);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(115, 13);
            this.label73.TabIndex = 16;
            this.label73.Text = "Exam Month 3";
            // 
            // txtExamMonth3
            // 
            this.txtExamMonth3.Location = new System.Drawing.Point(920, 99);
            this.txtExamMonth3.Name = "txtExamMonth3";
            this.txtExamMonth3.Size = new System.Drawing.Size(255, 20);
            this.txtExamMonth3.TabIndex = 17;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(800, 130);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(115, 13);
            this.label74.TabIndex = 18;
            this.label74.Text = "Course 3";
            // 
            // txtCourse03
            // 
            this.txtCourse03.Location = new System.Drawing.Point(920, 127);
            this.txtCourse03.Name = "txtCourse03";
            this.txtCourse03.Size = new System.Drawing.Size(255, 20);
            this.txtCourse03.TabIndex = 19;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(800, 158);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(115, 13);
            this.label75.TabIndex = 20;
            this.label75.Text = "Course 3 Subjects";
            // 
            // txtCrse03Subjects
            // 
            this.txtCrse03Subjects.Location = new System.Drawing.Point(920, 155);
            this.txtCrse03Subjects.Multiline = true;
            this.txtCrse03Subjects.Name = "txtCrse03Subjects";
            this.txtCrse03Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCrse03Subjects.Size = new System.Drawing.Size(255, 300);
            this.txtCrse03Subjects.TabIndex = 21;
            // 
            // Panel7
            // 
            this.Panel7.Controls.Add(this.btnRefreshOnlineList);
            this.Panel7.Controls.Add(this.btnInsertTestData);
            this.Panel7.Location = new System.Drawing.Point(5, 5);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new System.Drawing.Size(1190, 42);
            this.Panel7.TabIndex = 0;
            // 
            // btnRefreshOnlineList
            // 
            this.btnRefreshOnlineList.Location = new System.Drawing.Point(5, 6);
            this.btnRefreshOnlineList.Name = "btnRefreshOnlineList";
            this.btnRefreshOnlineList.Size = new System.Drawing.Size(160, 28);
            this.btnRefreshOnlineList.TabIndex = 0;
            this.btnRefreshOnlineList.Text = "Refresh Online List";
            this.btnRefreshOnlineList.UseVisualStyleBackColor = true;
            this.btnRefreshOnlineList.Click += new System.EventHandler(this.btnRefreshOnlineList_Click);
            // 
            // btnInsertTestData
            // 
            this.btnInsertTestData.Location = new System.Drawing.Point(175, 6);
            this.btnInsertTestData.Name = "btnInsertTestData";
            this.btnInsertTestData.Size = new System.Drawing.Size(160, 28);
            this.btnInsertTestData.TabIndex = 1;
            this.btnInsertTestData.Text = "Insert Test Data";
            this.btnInsertTestData.UseVisualStyleBackColor = true;
            this.btnInsertTestData.Click += new System.EventHandler(this.btnInsertTestData_Click);
            // 
            // Panel8
            // 
            this.Panel8.Controls.Add(this.Label68);
            this.Panel8.Controls.Add(this.txtOnlineIdNumber);
            this.Panel8.Location = new System.Drawing.Point(5, 50);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(1190, 36);
            this.Panel8.TabIndex = 1;
            // 
            // Label68
            // 
            this.Label68.Location = new System.Drawing.Point(5, 11);
            this.Label68.Name = "Label68";
            this.Label68.Size = new System.Drawing.Size(110, 13);
            this.Label68.TabIndex = 0;
            this.Label68.Text = "Selected Id Number";
            // 
            // txtOnlineIdNumber
            // 
            this.txtOnlineIdNumber.Location = new System.Drawing.Point(120, 8);
            this.txtOnlineIdNumber.Name = "txtOnlineIdNumber";
            this.txtOnlineIdNumber.ReadOnly = true;
            this.txtOnlineIdNumber.Size = new System.Drawing.Size(200, 20);
            this.txtOnlineIdNumber.TabIndex = 1;
            // 
            // Panel9
            // 
            this.Panel9.Controls.Add(this.DataGridView1);
            this.Panel9.Location = new System.Drawing.Point(5, 90);
            this.Panel9.Name = "Panel9";
            this.Panel9.Size = new System.Drawing.Size(1190, 585);
            this.Panel9.TabIndex = 2;
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.ReadOnly = true;
            this.DataGridView1.Size = new System.Drawing.Size(1190, 585);
            this.DataGridView1.TabIndex = 0;
            // 
            // Timer1
            // 
            // Timer1_Tick switches the timer off again and does the one-time setup after the form is shown
            // (registration date, online registration website, employer lists, tab owner drawing).
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 100;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmStudentAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 720);
            this.Controls.Add(this.TabControl1);
            this.Name = "frmStudentAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Student";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQualificationImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddressImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIdImage)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.TabPage4.ResumeLayout(false);
            this.TabPage4.PerformLayout();
            this.TabPage5.ResumeLayout(false);
            this.TabPage5.PerformLayout();
            this.TabPage6.ResumeLayout(false);
            this.TabPage6.PerformLayout();
            this.TabPage7.ResumeLayout(false);
            this.TabPage7.PerformLayout();
            this.gboxForeignStudent.ResumeLayout(false);
            this.gboxForeignStudent.PerformLayout();
            this.grpBxImportStudent.ResumeLayout(false);
            this.grpBxImportStudent.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.Panel7.ResumeLayout(false);
            this.Panel7.PerformLayout();
            this.Panel8.ResumeLayout(false);
            this.Panel8.PerformLayout();
            this.Panel9.ResumeLayout(false);
            this.Panel9.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
