namespace TalsaZo
{
    partial class frmStudentSubjectsView
    {
        private System.Data.SqlClient.SqlDataAdapter odaClassGroup = new System.Data.SqlClient.SqlDataAdapter();
        private System.Data.DataSet dtsClassGroup;
        private System.Data.DataView dvClassGroup;
        private string strStudEmailAttachmentPath;
        private string VakStatus;
		private System.Data.SqlClient.SqlConnection mySqlConnection;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentSubjectsView));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.txtNoteCategory = new System.Windows.Forms.TextBox();
            this.txtCourseDescription = new System.Windows.Forms.TextBox();
            this.gpbReportTypeButtons = new System.Windows.Forms.GroupBox();
            this.btnUnitStandard_2 = new System.Windows.Forms.Button();
            this.chkExcludeNextOfKin = new System.Windows.Forms.CheckBox();
            this.btnUnitStandard_1 = new System.Windows.Forms.Button();
            this.btnProofOfRegistration = new System.Windows.Forms.Button();
            this.btnAcademicHistory = new System.Windows.Forms.Button();
            this.btnViewAbsentees = new System.Windows.Forms.Button();
            this.btnProgressReport = new System.Windows.Forms.Button();
            this.btnProgressReportWithAbsentees = new System.Windows.Forms.Button();
            this.btnShowDeletedSubjects = new System.Windows.Forms.Button();
            this.btnUpdateStudCardData = new System.Windows.Forms.Button();
            this.btnPrintExamResults = new System.Windows.Forms.Button();
            this.chkBlackListed = new System.Windows.Forms.CheckBox();
            this.picCurrentPhoto = new System.Windows.Forms.PictureBox();
            this.txtStudEmail = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txtSearchCourse = new System.Windows.Forms.TextBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.txtSearchSubject = new System.Windows.Forms.TextBox();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.txtSearchYear = new System.Windows.Forms.TextBox();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.txtSearchExamMonth = new System.Windows.Forms.TextBox();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.txtRefIdCourseSubj = new System.Windows.Forms.TextBox();
            this.txtPastelAccNo = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txtCampusCode = new System.Windows.Forms.TextBox();
            this.lblCampusCode = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnEmailToStudent = new System.Windows.Forms.RadioButton();
            this.rbtnExportAsPdf = new System.Windows.Forms.RadioButton();
            this.rbtnPrintToDefaultPrinter = new System.Windows.Forms.RadioButton();
            this.rbtnPreviewReport = new System.Windows.Forms.RadioButton();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtExamMonth = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtSubjectFee = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtAttendenceType = new System.Windows.Forms.TextBox();
            this.txtSubjectLevel = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtSubjectCode = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtSubjectDescription = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.txtAdmissionNote = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.txtSpecializationField = new System.Windows.Forms.TextBox();
            this.txtCourseLevel = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtCourseCode = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtFoundIdNo = new System.Windows.Forms.TextBox();
            this.txtFoundSurname = new System.Windows.Forms.TextBox();
            this.txtStudentNumber = new System.Windows.Forms.TextBox();
            this.txtFoundInitials = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gpbReportTypeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrentPhoto)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.pictureBox1);
            this.Panel1.Controls.Add(this.Label19);
            this.Panel1.Controls.Add(this.txtNoteCategory);
            this.Panel1.Controls.Add(this.txtCourseDescription);
            this.Panel1.Controls.Add(this.gpbReportTypeButtons);
            this.Panel1.Controls.Add(this.chkBlackListed);
            this.Panel1.Controls.Add(this.picCurrentPhoto);
            this.Panel1.Controls.Add(this.txtStudEmail);
            this.Panel1.Controls.Add(this.Label18);
            this.Panel1.Controls.Add(this.TabControl1);
            this.Panel1.Controls.Add(this.txtRefIdCourseSubj);
            this.Panel1.Controls.Add(this.txtPastelAccNo);
            this.Panel1.Controls.Add(this.Label17);
            this.Panel1.Controls.Add(this.txtCampusCode);
            this.Panel1.Controls.Add(this.lblCampusCode);
            this.Panel1.Controls.Add(this.GroupBox1);
            this.Panel1.Controls.Add(this.txtYear);
            this.Panel1.Controls.Add(this.Label9);
            this.Panel1.Controls.Add(this.txtExamMonth);
            this.Panel1.Controls.Add(this.Label12);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.txtSubjectFee);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.txtAttendenceType);
            this.Panel1.Controls.Add(this.txtSubjectLevel);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.txtSubjectCode);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.txtSubjectDescription);
            this.Panel1.Controls.Add(this.Label8);
            this.Panel1.Controls.Add(this.Label16);
            this.Panel1.Controls.Add(this.txtAdmissionNote);
            this.Panel1.Controls.Add(this.Label15);
            this.Panel1.Controls.Add(this.txtSpecializationField);
            this.Panel1.Controls.Add(this.txtCourseLevel);
            this.Panel1.Controls.Add(this.Label14);
            this.Panel1.Controls.Add(this.txtCourseCode);
            this.Panel1.Controls.Add(this.Label13);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.txtFoundIdNo);
            this.Panel1.Controls.Add(this.txtFoundSurname);
            this.Panel1.Controls.Add(this.txtStudentNumber);
            this.Panel1.Controls.Add(this.txtFoundInitials);
            this.Panel1.Controls.Add(this.Label11);
            this.Panel1.Controls.Add(this.Label10);
            this.Panel1.Controls.Add(this.Label7);
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1303, 254);
            this.Panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = "PictureBox to display images";
            this.pictureBox1.AccessibleName = "PictureBox";
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::TalsaZo.Properties.Resources.no_student_photo;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(1099, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 33);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 452;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // Label19
            // 
            this.Label19.Location = new System.Drawing.Point(-13, 167);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(91, 16);
            this.Label19.TabIndex = 451;
            this.Label19.Text = "Note Category";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNoteCategory
            // 
            this.txtNoteCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtNoteCategory.Location = new System.Drawing.Point(80, 165);
            this.txtNoteCategory.Name = "txtNoteCategory";
            this.txtNoteCategory.ReadOnly = true;
            this.txtNoteCategory.Size = new System.Drawing.Size(181, 20);
            this.txtNoteCategory.TabIndex = 450;
            // 
            // txtCourseDescription
            // 
            this.txtCourseDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCourseDescription.Location = new System.Drawing.Point(397, 89);
            this.txtCourseDescription.Name = "txtCourseDescription";
            this.txtCourseDescription.ReadOnly = true;
            this.txtCourseDescription.Size = new System.Drawing.Size(184, 20);
            this.txtCourseDescription.TabIndex = 75;
            // 
            // gpbReportTypeButtons
            // 
            this.gpbReportTypeButtons.Controls.Add(this.btnUnitStandard_2);
            this.gpbReportTypeButtons.Controls.Add(this.chkExcludeNextOfKin);
            this.gpbReportTypeButtons.Controls.Add(this.btnUnitStandard_1);
            this.gpbReportTypeButtons.Controls.Add(this.btnProofOfRegistration);
            this.gpbReportTypeButtons.Controls.Add(this.btnAcademicHistory);
            this.gpbReportTypeButtons.Controls.Add(this.btnViewAbsentees);
            this.gpbReportTypeButtons.Controls.Add(this.btnProgressReport);
            this.gpbReportTypeButtons.Controls.Add(this.btnProgressReportWithAbsentees);
            this.gpbReportTypeButtons.Controls.Add(this.btnShowDeletedSubjects);
            this.gpbReportTypeButtons.Controls.Add(this.btnUpdateStudCardData);
            this.gpbReportTypeButtons.Controls.Add(this.btnPrintExamResults);
            this.gpbReportTypeButtons.Location = new System.Drawing.Point(537, 142);
            this.gpbReportTypeButtons.Name = "gpbReportTypeButtons";
            this.gpbReportTypeButtons.Size = new System.Drawing.Size(584, 110);
            this.gpbReportTypeButtons.TabIndex = 449;
            this.gpbReportTypeButtons.TabStop = false;
            // 
            // btnUnitStandard_2
            // 
            this.btnUnitStandard_2.Location = new System.Drawing.Point(498, 62);
            this.btnUnitStandard_2.Name = "btnUnitStandard_2";
            this.btnUnitStandard_2.Size = new System.Drawing.Size(80, 39);
            this.btnUnitStandard_2.TabIndex = 453;
            this.btnUnitStandard_2.Text = "Unit Standards 2";
            this.btnUnitStandard_2.UseVisualStyleBackColor = true;
            this.btnUnitStandard_2.Click += new System.EventHandler(this.btnUnitStandard_2_Click);
            // 
            // chkExcludeNextOfKin
            // 
            this.chkExcludeNextOfKin.AutoSize = true;
            this.chkExcludeNextOfKin.Location = new System.Drawing.Point(9, 16);
            this.chkExcludeNextOfKin.Name = "chkExcludeNextOfKin";
            this.chkExcludeNextOfKin.Size = new System.Drawing.Size(15, 14);
            this.chkExcludeNextOfKin.TabIndex = 452;
            this.chkExcludeNextOfKin.UseVisualStyleBackColor = true;
            // 
            // btnUnitStandard_1
            // 
            this.btnUnitStandard_1.Location = new System.Drawing.Point(495, 12);
            this.btnUnitStandard_1.Name = "btnUnitStandard_1";
            this.btnUnitStandard_1.Size = new System.Drawing.Size(83, 43);
            this.btnUnitStandard_1.TabIndex = 450;
            this.btnUnitStandard_1.Text = "Unit Standards 1";
            this.btnUnitStandard_1.UseVisualStyleBackColor = true;
            this.btnUnitStandard_1.Visible = false;
            this.btnUnitStandard_1.Click += new System.EventHandler(this.btnUnitStandard_1_Click);
            // 
            // btnProofOfRegistration
            // 
            this.btnProofOfRegistration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnProofOfRegistration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProofOfRegistration.Location = new System.Drawing.Point(25, 12);
            this.btnProofOfRegistration.Name = "btnProofOfRegistration";
            this.btnProofOfRegistration.Size = new System.Drawing.Size(112, 43);
            this.btnProofOfRegistration.TabIndex = 91;
            this.btnProofOfRegistration.Text = "Print Proof of Registration";
            this.btnProofOfRegistration.UseVisualStyleBackColor = false;
            this.btnProofOfRegistration.Click += new System.EventHandler(this.btnProofOfRegistration_Click);
            // 
            // btnAcademicHistory
            // 
            this.btnAcademicHistory.BackColor = System.Drawing.Color.Lime;
            this.btnAcademicHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcademicHistory.Location = new System.Drawing.Point(379, 58);
            this.btnAcademicHistory.Name = "btnAcademicHistory";
            this.btnAcademicHistory.Size = new System.Drawing.Size(112, 43);
            this.btnAcademicHistory.TabIndex = 90;
            this.btnAcademicHistory.Text = "Academic History";
            this.btnAcademicHistory.UseVisualStyleBackColor = false;
            this.btnAcademicHistory.Click += new System.EventHandler(this.btnAcademicHistory_Click);
            // 
            // btnViewAbsentees
            // 
            this.btnViewAbsentees.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnViewAbsentees.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewAbsentees.Location = new System.Drawing.Point(261, 12);
            this.btnViewAbsentees.Name = "btnViewAbsentees";
            this.btnViewAbsentees.Size = new System.Drawing.Size(112, 43);
            this.btnViewAbsentees.TabIndex = 90;
            this.btnViewAbsentees.Text = "Subject Attendance";
            this.btnViewAbsentees.UseVisualStyleBackColor = false;
            this.btnViewAbsentees.Click += new System.EventHandler(this.btnViewAbsentees_Click);
            // 
            // btnProgressReport
            // 
            this.btnProgressReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnProgressReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProgressReport.Location = new System.Drawing.Point(143, 12);
            this.btnProgressReport.Name = "btnProgressReport";
            this.btnProgressReport.Size = new System.Drawing.Size(112, 43);
            this.btnProgressReport.TabIndex = 92;
            this.btnProgressReport.Text = "Progress Report";
            this.btnProgressReport.UseVisualStyleBackColor = false;
            this.btnProgressReport.Click += new System.EventHandler(this.btnProgressReport_Click);
            // 
            // btnProgressReportWithAbsentees
            // 
            this.btnProgressReportWithAbsentees.BackColor = System.Drawing.Color.Aqua;
            this.btnProgressReportWithAbsentees.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProgressReportWithAbsentees.Location = new System.Drawing.Point(379, 12);
            this.btnProgressReportWithAbsentees.Name = "btnProgressReportWithAbsentees";
            this.btnProgressReportWithAbsentees.Size = new System.Drawing.Size(112, 43);
            this.btnProgressReportWithAbsentees.TabIndex = 100;
            this.btnProgressReportWithAbsentees.Text = "Progress Report + Subject Attendance";
            this.btnProgressReportWithAbsentees.UseVisualStyleBackColor = false;
            this.btnProgressReportWithAbsentees.Click += new System.EventHandler(this.btnProgressReportWithAbsentees_Click);
            // 
            // btnShowDeletedSubjects
            // 
            this.btnShowDeletedSubjects.BackColor = System.Drawing.Color.LightCoral;
            this.btnShowDeletedSubjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowDeletedSubjects.Location = new System.Drawing.Point(143, 58);
            this.btnShowDeletedSubjects.Name = "btnShowDeletedSubjects";
            this.btnShowDeletedSubjects.Size = new System.Drawing.Size(112, 43);
            this.btnShowDeletedSubjects.TabIndex = 102;
            this.btnShowDeletedSubjects.Text = "Show Deleted Subjects";
            this.btnShowDeletedSubjects.UseVisualStyleBackColor = false;
            this.btnShowDeletedSubjects.Click += new System.EventHandler(this.btnShowDeletedSubjects_Click);
            // 
            // btnUpdateStudCardData
            // 
            this.btnUpdateStudCardData.BackColor = System.Drawing.Color.Plum;
            this.btnUpdateStudCardData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateStudCardData.Location = new System.Drawing.Point(261, 58);
            this.btnUpdateStudCardData.Name = "btnUpdateStudCardData";
            this.btnUpdateStudCardData.Size = new System.Drawing.Size(112, 43);
            this.btnUpdateStudCardData.TabIndex = 103;
            this.btnUpdateStudCardData.Text = "Update Stud Card data";
            this.btnUpdateStudCardData.UseVisualStyleBackColor = false;
            this.btnUpdateStudCardData.Click += new System.EventHandler(this.btnUpdateStudCardData_Click);
            // 
            // btnPrintExamResults
            // 
            this.btnPrintExamResults.BackColor = System.Drawing.Color.Yellow;
            this.btnPrintExamResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintExamResults.Location = new System.Drawing.Point(25, 58);
            this.btnPrintExamResults.Name = "btnPrintExamResults";
            this.btnPrintExamResults.Size = new System.Drawing.Size(112, 43);
            this.btnPrintExamResults.TabIndex = 101;
            this.btnPrintExamResults.Text = "Exam Results";
            this.btnPrintExamResults.UseVisualStyleBackColor = false;
            this.btnPrintExamResults.Click += new System.EventHandler(this.btnPrintExamResults_Click);
            // 
            // chkBlackListed
            // 
            this.chkBlackListed.AutoSize = true;
            this.chkBlackListed.Enabled = false;
            this.chkBlackListed.Location = new System.Drawing.Point(80, 142);
            this.chkBlackListed.Name = "chkBlackListed";
            this.chkBlackListed.Size = new System.Drawing.Size(105, 17);
            this.chkBlackListed.TabIndex = 448;
            this.chkBlackListed.Text = "Student Blocked";
            this.chkBlackListed.UseVisualStyleBackColor = true;
            // 
            // picCurrentPhoto
            // 
            this.picCurrentPhoto.AccessibleDescription = "PictureBox to display images";
            this.picCurrentPhoto.AccessibleName = "PictureBox";
            this.picCurrentPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picCurrentPhoto.Image = ((System.Drawing.Image)(resources.GetObject("picCurrentPhoto.Image")));
            this.picCurrentPhoto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picCurrentPhoto.Location = new System.Drawing.Point(208, 10);
            this.picCurrentPhoto.Name = "picCurrentPhoto";
            this.picCurrentPhoto.Size = new System.Drawing.Size(81, 95);
            this.picCurrentPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picCurrentPhoto.TabIndex = 446;
            this.picCurrentPhoto.TabStop = false;
            // 
            // txtStudEmail
            // 
            this.txtStudEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtStudEmail.Location = new System.Drawing.Point(80, 116);
            this.txtStudEmail.Name = "txtStudEmail";
            this.txtStudEmail.ReadOnly = true;
            this.txtStudEmail.Size = new System.Drawing.Size(181, 20);
            this.txtStudEmail.TabIndex = 107;
            // 
            // Label18
            // 
            this.Label18.Location = new System.Drawing.Point(21, 118);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(57, 16);
            this.Label18.TabIndex = 106;
            this.Label18.Text = "Email";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Location = new System.Drawing.Point(3, 194);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(265, 52);
            this.TabControl1.TabIndex = 105;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.txtSearchCourse);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(257, 26);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Course";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSearchCourse
            // 
            this.txtSearchCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchCourse.Location = new System.Drawing.Point(3, 3);
            this.txtSearchCourse.Multiline = true;
            this.txtSearchCourse.Name = "txtSearchCourse";
            this.txtSearchCourse.Size = new System.Drawing.Size(251, 20);
            this.txtSearchCourse.TabIndex = 0;
            this.txtSearchCourse.TextChanged += new System.EventHandler(this.txtSearchCourse_TextChanged);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.txtSearchSubject);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(257, 26);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Subject";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // txtSearchSubject
            // 
            this.txtSearchSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchSubject.Location = new System.Drawing.Point(3, 3);
            this.txtSearchSubject.Multiline = true;
            this.txtSearchSubject.Name = "txtSearchSubject";
            this.txtSearchSubject.Size = new System.Drawing.Size(251, 20);
            this.txtSearchSubject.TabIndex = 1;
            this.txtSearchSubject.TextChanged += new System.EventHandler(this.txtSearchSubject_TextChanged);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.txtSearchYear);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(257, 26);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Year";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearchYear
            // 
            this.txtSearchYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchYear.Location = new System.Drawing.Point(0, 0);
            this.txtSearchYear.Multiline = true;
            this.txtSearchYear.Name = "txtSearchYear";
            this.txtSearchYear.Size = new System.Drawing.Size(257, 26);
            this.txtSearchYear.TabIndex = 1;
            this.txtSearchYear.TextChanged += new System.EventHandler(this.txtSearchYear_TextChanged);
            // 
            // TabPage4
            // 
            this.TabPage4.Controls.Add(this.txtSearchExamMonth);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(257, 26);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Exam Month";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // txtSearchExamMonth
            // 
            this.txtSearchExamMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchExamMonth.Location = new System.Drawing.Point(0, 0);
            this.txtSearchExamMonth.Multiline = true;
            this.txtSearchExamMonth.Name = "txtSearchExamMonth";
            this.txtSearchExamMonth.Size = new System.Drawing.Size(257, 26);
            this.txtSearchExamMonth.TabIndex = 1;
            this.txtSearchExamMonth.TextChanged += new System.EventHandler(this.txtSearchExamMonth_TextChanged);
            // 
            // TabPage5
            // 
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(257, 26);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Clear";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // txtRefIdCourseSubj
            // 
            this.txtRefIdCourseSubj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtRefIdCourseSubj.Location = new System.Drawing.Point(473, 63);
            this.txtRefIdCourseSubj.Name = "txtRefIdCourseSubj";
            this.txtRefIdCourseSubj.ReadOnly = true;
            this.txtRefIdCourseSubj.Size = new System.Drawing.Size(108, 20);
            this.txtRefIdCourseSubj.TabIndex = 104;
            // 
            // txtPastelAccNo
            // 
            this.txtPastelAccNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPastelAccNo.Location = new System.Drawing.Point(1012, 65);
            this.txtPastelAccNo.Name = "txtPastelAccNo";
            this.txtPastelAccNo.ReadOnly = true;
            this.txtPastelAccNo.Size = new System.Drawing.Size(50, 20);
            this.txtPastelAccNo.TabIndex = 96;
            // 
            // Label17
            // 
            this.Label17.Location = new System.Drawing.Point(920, 67);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(86, 16);
            this.Label17.TabIndex = 99;
            this.Label17.Text = "Pastel Acc No";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCampusCode
            // 
            this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCampusCode.Location = new System.Drawing.Point(1012, 91);
            this.txtCampusCode.Name = "txtCampusCode";
            this.txtCampusCode.ReadOnly = true;
            this.txtCampusCode.Size = new System.Drawing.Size(38, 20);
            this.txtCampusCode.TabIndex = 97;
            // 
            // lblCampusCode
            // 
            this.lblCampusCode.Location = new System.Drawing.Point(920, 93);
            this.lblCampusCode.Name = "lblCampusCode";
            this.lblCampusCode.Size = new System.Drawing.Size(86, 16);
            this.lblCampusCode.TabIndex = 98;
            this.lblCampusCode.Text = "Campus";
            this.lblCampusCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GroupBox1.Controls.Add(this.rbtnEmailToStudent);
            this.GroupBox1.Controls.Add(this.rbtnExportAsPdf);
            this.GroupBox1.Controls.Add(this.rbtnPrintToDefaultPrinter);
            this.GroupBox1.Controls.Add(this.rbtnPreviewReport);
            this.GroupBox1.Location = new System.Drawing.Point(270, 178);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(263, 68);
            this.GroupBox1.TabIndex = 95;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Report Options";
            // 
            // rbtnEmailToStudent
            // 
            this.rbtnEmailToStudent.AutoSize = true;
            this.rbtnEmailToStudent.Location = new System.Drawing.Point(148, 41);
            this.rbtnEmailToStudent.Name = "rbtnEmailToStudent";
            this.rbtnEmailToStudent.Size = new System.Drawing.Size(106, 17);
            this.rbtnEmailToStudent.TabIndex = 3;
            this.rbtnEmailToStudent.TabStop = true;
            this.rbtnEmailToStudent.Text = "Email To Student";
            this.rbtnEmailToStudent.UseVisualStyleBackColor = true;
            // 
            // rbtnExportAsPdf
            // 
            this.rbtnExportAsPdf.AutoSize = true;
            this.rbtnExportAsPdf.Location = new System.Drawing.Point(148, 18);
            this.rbtnExportAsPdf.Name = "rbtnExportAsPdf";
            this.rbtnExportAsPdf.Size = new System.Drawing.Size(109, 17);
            this.rbtnExportAsPdf.TabIndex = 2;
            this.rbtnExportAsPdf.TabStop = true;
            this.rbtnExportAsPdf.Text = "Export as PDF file";
            this.rbtnExportAsPdf.UseVisualStyleBackColor = true;
            // 
            // rbtnPrintToDefaultPrinter
            // 
            this.rbtnPrintToDefaultPrinter.AutoSize = true;
            this.rbtnPrintToDefaultPrinter.Location = new System.Drawing.Point(7, 41);
            this.rbtnPrintToDefaultPrinter.Name = "rbtnPrintToDefaultPrinter";
            this.rbtnPrintToDefaultPrinter.Size = new System.Drawing.Size(126, 17);
            this.rbtnPrintToDefaultPrinter.TabIndex = 1;
            this.rbtnPrintToDefaultPrinter.TabStop = true;
            this.rbtnPrintToDefaultPrinter.Text = "Print to default Printer";
            this.rbtnPrintToDefaultPrinter.UseVisualStyleBackColor = true;
            // 
            // rbtnPreviewReport
            // 
            this.rbtnPreviewReport.AutoSize = true;
            this.rbtnPreviewReport.Checked = true;
            this.rbtnPreviewReport.Location = new System.Drawing.Point(7, 18);
            this.rbtnPreviewReport.Name = "rbtnPreviewReport";
            this.rbtnPreviewReport.Size = new System.Drawing.Size(98, 17);
            this.rbtnPreviewReport.TabIndex = 0;
            this.rbtnPreviewReport.TabStop = true;
            this.rbtnPreviewReport.Text = "Preview Report";
            this.rbtnPreviewReport.UseVisualStyleBackColor = true;
            // 
            // txtYear
            // 
            this.txtYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtYear.Location = new System.Drawing.Point(1012, 11);
            this.txtYear.Name = "txtYear";
            this.txtYear.ReadOnly = true;
            this.txtYear.Size = new System.Drawing.Size(38, 20);
            this.txtYear.TabIndex = 91;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(920, 13);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(86, 16);
            this.Label9.TabIndex = 94;
            this.Label9.Text = "Year";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExamMonth
            // 
            this.txtExamMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtExamMonth.Location = new System.Drawing.Point(1012, 37);
            this.txtExamMonth.Name = "txtExamMonth";
            this.txtExamMonth.ReadOnly = true;
            this.txtExamMonth.Size = new System.Drawing.Size(38, 20);
            this.txtExamMonth.TabIndex = 92;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(920, 39);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(86, 16);
            this.Label12.TabIndex = 93;
            this.Label12.Text = "Exam Month";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(297, 117);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(94, 16);
            this.Label1.TabIndex = 89;
            this.Label1.Text = "Subject Fee";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubjectFee
            // 
            this.txtSubjectFee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubjectFee.Location = new System.Drawing.Point(397, 115);
            this.txtSubjectFee.Name = "txtSubjectFee";
            this.txtSubjectFee.ReadOnly = true;
            this.txtSubjectFee.Size = new System.Drawing.Size(70, 20);
            this.txtSubjectFee.TabIndex = 80;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(578, 119);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(117, 16);
            this.Label2.TabIndex = 88;
            this.Label2.Text = "Addendance Type";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAttendenceType
            // 
            this.txtAttendenceType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtAttendenceType.Location = new System.Drawing.Point(701, 117);
            this.txtAttendenceType.Name = "txtAttendenceType";
            this.txtAttendenceType.ReadOnly = true;
            this.txtAttendenceType.Size = new System.Drawing.Size(157, 20);
            this.txtAttendenceType.TabIndex = 82;
            // 
            // txtSubjectLevel
            // 
            this.txtSubjectLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubjectLevel.Location = new System.Drawing.Point(701, 36);
            this.txtSubjectLevel.Name = "txtSubjectLevel";
            this.txtSubjectLevel.ReadOnly = true;
            this.txtSubjectLevel.Size = new System.Drawing.Size(38, 20);
            this.txtSubjectLevel.TabIndex = 83;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(609, 38);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(86, 16);
            this.Label3.TabIndex = 87;
            this.Label3.Text = "Subject Level";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubjectCode
            // 
            this.txtSubjectCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubjectCode.Location = new System.Drawing.Point(701, 62);
            this.txtSubjectCode.Name = "txtSubjectCode";
            this.txtSubjectCode.ReadOnly = true;
            this.txtSubjectCode.Size = new System.Drawing.Size(83, 20);
            this.txtSubjectCode.TabIndex = 84;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(609, 64);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(86, 16);
            this.Label4.TabIndex = 86;
            this.Label4.Text = "Subject Code";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubjectDescription
            // 
            this.txtSubjectDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubjectDescription.Location = new System.Drawing.Point(701, 88);
            this.txtSubjectDescription.Name = "txtSubjectDescription";
            this.txtSubjectDescription.ReadOnly = true;
            this.txtSubjectDescription.Size = new System.Drawing.Size(186, 20);
            this.txtSubjectDescription.TabIndex = 85;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(575, 90);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(120, 16);
            this.Label8.TabIndex = 81;
            this.Label8.Text = "Subject Description";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label16
            // 
            this.Label16.Location = new System.Drawing.Point(601, 12);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(94, 16);
            this.Label16.TabIndex = 79;
            this.Label16.Text = "Admission Note";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAdmissionNote
            // 
            this.txtAdmissionNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtAdmissionNote.Location = new System.Drawing.Point(701, 10);
            this.txtAdmissionNote.Name = "txtAdmissionNote";
            this.txtAdmissionNote.ReadOnly = true;
            this.txtAdmissionNote.Size = new System.Drawing.Size(196, 20);
            this.txtAdmissionNote.TabIndex = 68;
            // 
            // Label15
            // 
            this.Label15.Location = new System.Drawing.Point(322, 13);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(69, 16);
            this.Label15.TabIndex = 78;
            this.Label15.Text = "Spec Field";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpecializationField
            // 
            this.txtSpecializationField.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSpecializationField.Location = new System.Drawing.Point(397, 11);
            this.txtSpecializationField.Name = "txtSpecializationField";
            this.txtSpecializationField.ReadOnly = true;
            this.txtSpecializationField.Size = new System.Drawing.Size(157, 20);
            this.txtSpecializationField.TabIndex = 70;
            // 
            // txtCourseLevel
            // 
            this.txtCourseLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCourseLevel.Location = new System.Drawing.Point(397, 37);
            this.txtCourseLevel.Name = "txtCourseLevel";
            this.txtCourseLevel.ReadOnly = true;
            this.txtCourseLevel.Size = new System.Drawing.Size(38, 20);
            this.txtCourseLevel.TabIndex = 72;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(305, 39);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(86, 16);
            this.Label14.TabIndex = 77;
            this.Label14.Text = "Course Level";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCourseCode
            // 
            this.txtCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCourseCode.Location = new System.Drawing.Point(397, 63);
            this.txtCourseCode.Name = "txtCourseCode";
            this.txtCourseCode.ReadOnly = true;
            this.txtCourseCode.Size = new System.Drawing.Size(70, 20);
            this.txtCourseCode.TabIndex = 73;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(305, 65);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(86, 16);
            this.Label13.TabIndex = 76;
            this.Label13.Text = "Course Code";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(271, 91);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(120, 16);
            this.Label5.TabIndex = 69;
            this.Label5.Text = "Course Description";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFoundIdNo
            // 
            this.txtFoundIdNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFoundIdNo.Location = new System.Drawing.Point(80, 38);
            this.txtFoundIdNo.Name = "txtFoundIdNo";
            this.txtFoundIdNo.ReadOnly = true;
            this.txtFoundIdNo.Size = new System.Drawing.Size(101, 20);
            this.txtFoundIdNo.TabIndex = 61;
            // 
            // txtFoundSurname
            // 
            this.txtFoundSurname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFoundSurname.Location = new System.Drawing.Point(80, 64);
            this.txtFoundSurname.Name = "txtFoundSurname";
            this.txtFoundSurname.ReadOnly = true;
            this.txtFoundSurname.Size = new System.Drawing.Size(122, 20);
            this.txtFoundSurname.TabIndex = 62;
            // 
            // txtStudentNumber
            // 
            this.txtStudentNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtStudentNumber.Location = new System.Drawing.Point(80, 12);
            this.txtStudentNumber.Name = "txtStudentNumber";
            this.txtStudentNumber.ReadOnly = true;
            this.txtStudentNumber.Size = new System.Drawing.Size(101, 20);
            this.txtStudentNumber.TabIndex = 60;
            // 
            // txtFoundInitials
            // 
            this.txtFoundInitials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFoundInitials.Location = new System.Drawing.Point(80, 90);
            this.txtFoundInitials.Name = "txtFoundInitials";
            this.txtFoundInitials.ReadOnly = true;
            this.txtFoundInitials.Size = new System.Drawing.Size(64, 20);
            this.txtFoundInitials.TabIndex = 63;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(6, 14);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(72, 16);
            this.Label11.TabIndex = 55;
            this.Label11.Text = "Student No";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(6, 40);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(72, 16);
            this.Label10.TabIndex = 56;
            this.Label10.Text = "ID No";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(6, 66);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(72, 16);
            this.Label7.TabIndex = 57;
            this.Label7.Text = "Surname";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(21, 92);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(57, 16);
            this.Label6.TabIndex = 58;
            this.Label6.Text = "Initials";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 254);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1303, 368);
            this.panel2.TabIndex = 2;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(1303, 368);
            this.DataGridView1.TabIndex = 1;
            // 
            // Timer2
            // 
            this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmStudentSubjectsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1303, 622);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "frmStudentSubjectsView";
            this.Text = "frmStudentSubjectsView";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gpbReportTypeButtons.ResumeLayout(false);
            this.gpbReportTypeButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrentPhoto)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.TabPage4.ResumeLayout(false);
            this.TabPage4.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.TextBox txtNoteCategory;
        internal System.Windows.Forms.TextBox txtCourseDescription;
        internal System.Windows.Forms.GroupBox gpbReportTypeButtons;
        internal System.Windows.Forms.CheckBox chkExcludeNextOfKin;
        internal System.Windows.Forms.Button btnUnitStandard_1;
        internal System.Windows.Forms.Button btnProofOfRegistration;
        internal System.Windows.Forms.Button btnAcademicHistory;
        internal System.Windows.Forms.Button btnViewAbsentees;
        internal System.Windows.Forms.Button btnProgressReport;
        internal System.Windows.Forms.Button btnProgressReportWithAbsentees;
        internal System.Windows.Forms.Button btnPrintExamResults;
        internal System.Windows.Forms.Button btnShowDeletedSubjects;
        internal System.Windows.Forms.Button btnUpdateStudCardData;
        internal System.Windows.Forms.CheckBox chkBlackListed;
        internal System.Windows.Forms.PictureBox picCurrentPhoto;
        internal System.Windows.Forms.TextBox txtStudEmail;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TextBox txtSearchCourse;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.TextBox txtSearchSubject;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TextBox txtSearchYear;
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.TextBox txtSearchExamMonth;
        internal System.Windows.Forms.TabPage TabPage5;
        internal System.Windows.Forms.TextBox txtRefIdCourseSubj;
        internal System.Windows.Forms.TextBox txtPastelAccNo;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.TextBox txtCampusCode;
        internal System.Windows.Forms.Label lblCampusCode;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.RadioButton rbtnEmailToStudent;
        internal System.Windows.Forms.RadioButton rbtnExportAsPdf;
        internal System.Windows.Forms.RadioButton rbtnPrintToDefaultPrinter;
        internal System.Windows.Forms.RadioButton rbtnPreviewReport;
        internal System.Windows.Forms.TextBox txtYear;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtExamMonth;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtSubjectFee;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtAttendenceType;
        internal System.Windows.Forms.TextBox txtSubjectLevel;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtSubjectCode;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtSubjectDescription;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox txtAdmissionNote;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox txtSpecializationField;
        internal System.Windows.Forms.TextBox txtCourseLevel;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox txtCourseCode;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtFoundIdNo;
        internal System.Windows.Forms.TextBox txtFoundSurname;
        internal System.Windows.Forms.TextBox txtStudentNumber;
        internal System.Windows.Forms.TextBox txtFoundInitials;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Timer Timer2;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnUnitStandard_2;
    }
}
