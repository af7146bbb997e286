using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;


namespace TalsaZo
{
    public class frmViewCapturedProvisionalFinalMarkSheets : System.Windows.Forms.Form
    {
        public frmViewCapturedProvisionalFinalMarkSheets()
        {
            InitializeComponent();
        }

        DataSet dtsStudentView;
        DataView dvStudentView ;
        System.Data.SqlClient.SqlConnection mySqlConnection;
        System.Data.SqlClient.SqlDataAdapter odaStudentView = new System.Data.SqlClient.SqlDataAdapter();
        internal System.Windows.Forms.Panel Panel1;
    internal System.Windows.Forms.TextBox txtCrseDescript;
    internal System.Windows.Forms.TextBox txtSubjectLevel;
    internal System.Windows.Forms.Label Label9;
    internal System.Windows.Forms.TextBox txtSubjDescript;
    internal System.Windows.Forms.Label Label8;
    internal System.Windows.Forms.TextBox txtSubjCode;
    internal System.Windows.Forms.Label Label7;
    internal System.Windows.Forms.TextBox txtExamPaperNo;
    internal System.Windows.Forms.Label Label5;
    internal System.Windows.Forms.Label Label3;
    internal System.Windows.Forms.TextBox txtCrseCode;
    internal System.Windows.Forms.Label Label2;
    internal System.Windows.Forms.TextBox txtCalculatedTotal;
    internal System.Windows.Forms.Label Label1;
    internal System.Windows.Forms.ComboBox cboExamMonth;
    internal System.Windows.Forms.TextBox txtRegistrationYear;
    internal System.Windows.Forms.Label Label14;
    internal System.Windows.Forms.TextBox txtCampusCode;
    internal System.Windows.Forms.Label Label6;
    internal System.Windows.Forms.Label Label13;
    internal System.Windows.Forms.Button btnPrintReport;
    internal System.Windows.Forms.TextBox txtMarksheetNumber;
    internal System.Windows.Forms.Label Label4;
    internal System.Windows.Forms.TabControl TabControl1;
    internal System.Windows.Forms.TabPage TabPage1;
    internal System.Windows.Forms.TextBox txtSearchMarkSheet;
    internal System.Windows.Forms.TabPage TabPage2;
    internal System.Windows.Forms.TextBox txtSearchSubject;
    internal System.Windows.Forms.TabPage TabPage3;
    internal System.Windows.Forms.TextBox txtSearchCourse;
    internal System.Windows.Forms.TabPage TabPage4;
        private Panel panel2;
        internal DataGridView DataGridView1;
        // Form overrides dispose to clean up the component list.
        private System.ComponentModel.IContainer components = null;
        internal Timer Timer1;

        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            txtRegistrationYear.Text = clsProgramVariables.iFinancial_Year.ToString();

            cboExamMonth.Items.Clear();
            cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());
            cboExamMonth.Items.Add("");

            txtCampusCode.Text = clsProgramVariables.iUserKampusKode.ToString();

        }


        private void cboExamMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadMarksheets();

        }
    private void LoadMarksheets()
        {
            string strSQL = "";
            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

                // Open Connection
                mySqlConnection.Open();

                dtsStudentView = new DataSet();


                strSQL = "SELECT CampusCode, RegYear, ExamMonth,MarksheetNumber ,ExamPaperNumber" +
                        "            ,CourseCode, CourseDescription, SubjectCode, SubjectDescription " +
                        "            ,SubjectLevel " +
                        "            ,SUM(ExamMark) AS CalculatedTotal " +
                        "                          FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ProvisionalMarks" +
                        "                                   INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation" +
                        "                             ON ProvisionalMarks.RefIdCourseSubj = CourseInformation.RefIdCourseSubj " +
                        "    WHERE CampusCode = @CampusCode" +
                        "                                             AND RegYear =  @RegYear        " +
                        "                                                    AND ExamMonth = @ExamMonth  " +
                        "                 GROUP BY CampusCode, RegYear, ExamMonth,MarksheetNumber ,ExamPaperNumber" +
                        "            ,CourseCode, CourseDescription, SubjectCode, SubjectDescription " +
                        "                   ,SubjectLevel " +
                        "   ";


                System.Data.SqlClient.SqlCommand MyCommand = new System.Data.SqlClient.SqlCommand();
                MyCommand.CommandText = strSQL;
                MyCommand.Connection = mySqlConnection;
                MyCommand.CommandType = CommandType.Text;
                odaStudentView.SelectCommand = MyCommand;

                MyCommand.Parameters.Add("@CampusCode", SqlDbType.VarChar, 200).Value = txtCampusCode.Text;
                MyCommand.Parameters.Add("@RegYear", SqlDbType.VarChar, 200).Value = Convert.ToInt32(txtRegistrationYear.Text);
                string examMonth = cboExamMonth.Text.Substring(0, 3);
                MyCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 200).Value = examMonth;
                odaStudentView.Fill(dtsStudentView, "StudentView");

                dvStudentView = new DataView();
                DataView dv = dvStudentView;
                dv.Table = dtsStudentView.Tables["StudentView"];
                dv.AllowDelete = false;
                dv.AllowEdit = false;
                dv.AllowNew = false;
                dv.RowStateFilter = DataViewRowState.CurrentRows;
                dv.Sort = "CourseDescription ASC, SubjectDescription ASC";
                mySqlConnection.Close();

                DataGridView1.DataSource = dvStudentView;

                try
                {

                    txtCalculatedTotal.DataBindings.Clear();
                    txtCalculatedTotal.DataBindings.Add("Text", dvStudentView, "CalculatedTotal");

                    txtCrseCode.DataBindings.Clear();
                    txtCrseCode.DataBindings.Add("Text", dvStudentView, "CourseCode");

                    txtCrseDescript.DataBindings.Clear();
                    txtCrseDescript.DataBindings.Add("Text", dvStudentView, "CourseDescription");

                    txtExamPaperNo.DataBindings.Clear();
                    txtExamPaperNo.DataBindings.Add("Text", dvStudentView, "ExamPaperNumber");

                    txtMarksheetNumber.DataBindings.Clear();
                    txtMarksheetNumber.DataBindings.Add("Text", dvStudentView, "MarksheetNumber");

                    txtSubjCode.DataBindings.Clear();
                    txtSubjCode.DataBindings.Add("Text", dvStudentView, "SubjectCode");
  
                    txtSubjDescript.DataBindings.Clear();
                    txtSubjDescript.DataBindings.Add("Text", dvStudentView, "SubjectDescription");

                    txtSubjectLevel.DataBindings.Clear();
                    txtSubjectLevel.DataBindings.Add("Text", dvStudentView, "SubjectLevel");

                    FormatDataGrid1();
                }
                catch (Exception)
                {
                }
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error Extracting Marksheets", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void FormatDataGrid1()
        {
            DataGridView1.AllowUserToDeleteRows = false;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;

            try
            {
                for (int iCounter = 0; iCounter <= DataGridView1.Rows.Count - 1; iCounter++)
                {
                    DataGridViewRow currentRow = DataGridView1.Rows[iCounter];
                    currentRow.Height = 22;
                }
            }
            catch (Exception exc)
            {
                string strErr = exc.Message;
            }

            // set col of every other row
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;

            // background and foreground col of rows
            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
            try
            {
            }
            catch (Exception exc)
            {
                string strErr = exc.Message;
                MessageBox.Show("Columns do not belong to dataset");
            }
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            clsPrintCapturedProvisionalFinalMarkSheets objEvalReports = new clsPrintCapturedProvisionalFinalMarkSheets();
            try
            {

            objEvalReports.CalculatedTotal = Convert.ToInt64(txtCalculatedTotal.Text);
            objEvalReports.CrseCode = txtCrseCode.Text;
            objEvalReports.CrseDescript = txtCrseDescript.Text;
            objEvalReports.ExamMonth = cboExamMonth.Text;

            objEvalReports.ExamPaperNo = Convert.ToInt32(txtExamPaperNo.Text);
            objEvalReports.MarksheetNumber = txtMarksheetNumber.Text;
            objEvalReports.RegistrationYear = Convert.ToInt32(txtRegistrationYear.Text);

            objEvalReports.SubjCode = txtSubjCode.Text;
            objEvalReports.SubjDescript = txtSubjDescript.Text;
            objEvalReports.SubjectLevel = Convert.ToInt32(txtSubjectLevel.Text);

            objEvalReports.PrintReport();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error Printing Marksheet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TabControl1.SelectedTab.Text == "Clear")
            {
                txtSearchMarkSheet.Text = "";
                txtSearchSubject.Text = "";
                txtSearchCourse.Text = "";

                TabControl1.SelectedIndex = 0;
            }
        }
        private void txtSearchMarkSheet_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchSubject_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchCourse_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void ApplySearchFilter()
        {
            string strMarkSheetComponent = " ";
            string strSubjectComponent = " ";
            string strCourseComponent = " ";

            try
            {

                if (txtSearchMarkSheet.Text != "")
                {

                    strMarkSheetComponent = " AND MarksheetNumber Like '%" + txtSearchMarkSheet.Text.Replace("'", "''") + "%'  ";

                }
                if (txtSearchSubject.Text != "")
                {

                    strSubjectComponent = " AND SubjectCode Like '%" + txtSearchSubject.Text.Replace("'", "''") + "%'  ";

                }

                if (txtSearchCourse.Text != "")
                {
                    strCourseComponent =  " AND CourseCode = " + Convert.ToInt64(txtSearchCourse.Text).ToString() + "  ";
                }

                string strFilter = "CourseCode <> 'XxXxXxX' " + strMarkSheetComponent + strSubjectComponent + strCourseComponent;
                dvStudentView.Table = dtsStudentView.Tables["StudentView"];
                dvStudentView.AllowDelete = false;
                dvStudentView.AllowEdit = false;
                dvStudentView.AllowNew = false;
                dvStudentView.RowFilter = strFilter;

                dvStudentView.RowStateFilter = DataViewRowState.CurrentRows;
            }
            catch(Exception exc)
            {
                string strErr = exc.Message;
            }
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.Panel1 = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txtSearchMarkSheet = new System.Windows.Forms.TextBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.txtSearchSubject = new System.Windows.Forms.TextBox();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.txtSearchCourse = new System.Windows.Forms.TextBox();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.txtCrseDescript = new System.Windows.Forms.TextBox();
            this.txtSubjectLevel = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtSubjDescript = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtSubjCode = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtExamPaperNo = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtCrseCode = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtCalculatedTotal = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.txtRegistrationYear = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtCampusCode = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.txtMarksheetNumber = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.TabControl1);
            this.Panel1.Controls.Add(this.txtCrseDescript);
            this.Panel1.Controls.Add(this.txtSubjectLevel);
            this.Panel1.Controls.Add(this.Label9);
            this.Panel1.Controls.Add(this.txtSubjDescript);
            this.Panel1.Controls.Add(this.Label8);
            this.Panel1.Controls.Add(this.txtSubjCode);
            this.Panel1.Controls.Add(this.Label7);
            this.Panel1.Controls.Add(this.txtExamPaperNo);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.txtCrseCode);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.txtCalculatedTotal);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.cboExamMonth);
            this.Panel1.Controls.Add(this.txtRegistrationYear);
            this.Panel1.Controls.Add(this.Label14);
            this.Panel1.Controls.Add(this.txtCampusCode);
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.Label13);
            this.Panel1.Controls.Add(this.btnPrintReport);
            this.Panel1.Controls.Add(this.txtMarksheetNumber);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1162, 178);
            this.Panel1.TabIndex = 1;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Location = new System.Drawing.Point(20, 127);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(289, 51);
            this.TabControl1.TabIndex = 186;
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.txtSearchMarkSheet);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(281, 25);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Mark Sheet";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSearchMarkSheet
            // 
            this.txtSearchMarkSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchMarkSheet.Location = new System.Drawing.Point(3, 3);
            this.txtSearchMarkSheet.Name = "txtSearchMarkSheet";
            this.txtSearchMarkSheet.Size = new System.Drawing.Size(275, 20);
            this.txtSearchMarkSheet.TabIndex = 0;
            this.txtSearchMarkSheet.TextChanged += new System.EventHandler(this.txtSearchMarkSheet_TextChanged);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.txtSearchSubject);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(281, 25);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Subject";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // txtSearchSubject
            // 
            this.txtSearchSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchSubject.Location = new System.Drawing.Point(3, 3);
            this.txtSearchSubject.Name = "txtSearchSubject";
            this.txtSearchSubject.Size = new System.Drawing.Size(275, 20);
            this.txtSearchSubject.TabIndex = 1;
            this.txtSearchSubject.TextChanged += new System.EventHandler(this.txtSearchSubject_TextChanged);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.txtSearchCourse);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(281, 25);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Course";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearchCourse
            // 
            this.txtSearchCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchCourse.Location = new System.Drawing.Point(0, 0);
            this.txtSearchCourse.Name = "txtSearchCourse";
            this.txtSearchCourse.Size = new System.Drawing.Size(281, 20);
            this.txtSearchCourse.TabIndex = 1;
            this.txtSearchCourse.TextChanged += new System.EventHandler(this.txtSearchCourse_TextChanged);
            // 
            // TabPage4
            // 
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(281, 25);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Clear";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // txtCrseDescript
            // 
            this.txtCrseDescript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCrseDescript.ForeColor = System.Drawing.Color.Black;
            this.txtCrseDescript.Location = new System.Drawing.Point(443, 39);
            this.txtCrseDescript.Name = "txtCrseDescript";
            this.txtCrseDescript.ReadOnly = true;
            this.txtCrseDescript.Size = new System.Drawing.Size(185, 20);
            this.txtCrseDescript.TabIndex = 177;
            // 
            // txtSubjectLevel
            // 
            this.txtSubjectLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubjectLevel.ForeColor = System.Drawing.Color.Black;
            this.txtSubjectLevel.Location = new System.Drawing.Point(803, 65);
            this.txtSubjectLevel.Name = "txtSubjectLevel";
            this.txtSubjectLevel.ReadOnly = true;
            this.txtSubjectLevel.Size = new System.Drawing.Size(35, 20);
            this.txtSubjectLevel.TabIndex = 185;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(694, 69);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(103, 13);
            this.Label9.TabIndex = 184;
            this.Label9.Text = "Subject Level";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubjDescript
            // 
            this.txtSubjDescript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubjDescript.ForeColor = System.Drawing.Color.Black;
            this.txtSubjDescript.Location = new System.Drawing.Point(803, 39);
            this.txtSubjDescript.Name = "txtSubjDescript";
            this.txtSubjDescript.ReadOnly = true;
            this.txtSubjDescript.Size = new System.Drawing.Size(219, 20);
            this.txtSubjDescript.TabIndex = 183;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(694, 43);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(103, 13);
            this.Label8.TabIndex = 182;
            this.Label8.Text = "Subj Descript";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubjCode
            // 
            this.txtSubjCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubjCode.ForeColor = System.Drawing.Color.Black;
            this.txtSubjCode.Location = new System.Drawing.Point(803, 13);
            this.txtSubjCode.Name = "txtSubjCode";
            this.txtSubjCode.ReadOnly = true;
            this.txtSubjCode.Size = new System.Drawing.Size(72, 20);
            this.txtSubjCode.TabIndex = 181;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(694, 17);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(103, 13);
            this.Label7.TabIndex = 180;
            this.Label7.Text = "Subj Code";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExamPaperNo
            // 
            this.txtExamPaperNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtExamPaperNo.ForeColor = System.Drawing.Color.Black;
            this.txtExamPaperNo.Location = new System.Drawing.Point(443, 65);
            this.txtExamPaperNo.Name = "txtExamPaperNo";
            this.txtExamPaperNo.ReadOnly = true;
            this.txtExamPaperNo.Size = new System.Drawing.Size(32, 20);
            this.txtExamPaperNo.TabIndex = 179;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(334, 69);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(103, 13);
            this.Label5.TabIndex = 178;
            this.Label5.Text = "Exam Paper No";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(334, 43);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(103, 13);
            this.Label3.TabIndex = 176;
            this.Label3.Text = "Crse Descript";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCrseCode
            // 
            this.txtCrseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCrseCode.ForeColor = System.Drawing.Color.Black;
            this.txtCrseCode.Location = new System.Drawing.Point(443, 13);
            this.txtCrseCode.Name = "txtCrseCode";
            this.txtCrseCode.ReadOnly = true;
            this.txtCrseCode.Size = new System.Drawing.Size(72, 20);
            this.txtCrseCode.TabIndex = 175;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(334, 17);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(103, 13);
            this.Label2.TabIndex = 174;
            this.Label2.Text = "Crse Code";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCalculatedTotal
            // 
            this.txtCalculatedTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCalculatedTotal.ForeColor = System.Drawing.Color.Black;
            this.txtCalculatedTotal.Location = new System.Drawing.Point(803, 91);
            this.txtCalculatedTotal.Name = "txtCalculatedTotal";
            this.txtCalculatedTotal.ReadOnly = true;
            this.txtCalculatedTotal.Size = new System.Drawing.Size(53, 20);
            this.txtCalculatedTotal.TabIndex = 173;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(694, 95);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(103, 13);
            this.Label1.TabIndex = 172;
            this.Label1.Text = "Calculated Total";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.cboExamMonth.Location = new System.Drawing.Point(126, 64);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(53, 21);
            this.cboExamMonth.TabIndex = 171;
            this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
            // 
            // txtRegistrationYear
            // 
            this.txtRegistrationYear.Location = new System.Drawing.Point(126, 38);
            this.txtRegistrationYear.Name = "txtRegistrationYear";
            this.txtRegistrationYear.Size = new System.Drawing.Size(53, 20);
            this.txtRegistrationYear.TabIndex = 170;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(17, 42);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(103, 13);
            this.Label14.TabIndex = 169;
            this.Label14.Text = "Year";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCampusCode
            // 
            this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCampusCode.ForeColor = System.Drawing.Color.Black;
            this.txtCampusCode.Location = new System.Drawing.Point(126, 12);
            this.txtCampusCode.Name = "txtCampusCode";
            this.txtCampusCode.ReadOnly = true;
            this.txtCampusCode.Size = new System.Drawing.Size(72, 20);
            this.txtCampusCode.TabIndex = 168;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(17, 16);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(103, 13);
            this.Label6.TabIndex = 167;
            this.Label6.Text = "Campus";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(17, 68);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(103, 13);
            this.Label13.TabIndex = 166;
            this.Label13.Text = "Examination Month";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.BackColor = System.Drawing.Color.Lime;
            this.btnPrintReport.Location = new System.Drawing.Point(443, 135);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(114, 38);
            this.btnPrintReport.TabIndex = 165;
            this.btnPrintReport.Text = "Print Report";
            this.btnPrintReport.UseVisualStyleBackColor = false;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // txtMarksheetNumber
            // 
            this.txtMarksheetNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtMarksheetNumber.Location = new System.Drawing.Point(443, 91);
            this.txtMarksheetNumber.MaxLength = 10;
            this.txtMarksheetNumber.Name = "txtMarksheetNumber";
            this.txtMarksheetNumber.ReadOnly = true;
            this.txtMarksheetNumber.Size = new System.Drawing.Size(72, 20);
            this.txtMarksheetNumber.TabIndex = 164;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(334, 95);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(103, 13);
            this.Label4.TabIndex = 163;
            this.Label4.Text = "Marksheet Number";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 178);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1162, 453);
            this.panel2.TabIndex = 2;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(1162, 453);
            this.DataGridView1.TabIndex = 1;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmViewCapturedProvisionalFinalMarkSheets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 631);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "frmViewCapturedProvisionalFinalMarkSheets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmViewCapturedProvisionalFinalMarkSheets";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
