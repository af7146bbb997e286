using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TalsaZo
{
    public class frmStudentSubjectsCapture : Form

    {
        System.Data.SqlClient.SqlDataAdapter odaClassGroup = new System.Data.SqlClient.SqlDataAdapter();
        System.Data.DataSet dtsClassGroup;
        System.Data.DataView dvClassGroup;
        System.Data.DataTable tblClassGroup;

        string StudentAttendenceType;
        long NewStudSubjectNo;
        long NewInvoiceNo;
        bool UpdateStudentCardInfo;
        bool blSubjectSaveFailed;

        int CurrentYear;
        int CurrentMonth;
        string OnlineCourseSubjects;
        System.Data.SqlClient.SqlConnection mySqlConnection;

        private System.ComponentModel.IContainer components = null;

        public frmStudentSubjectsCapture()
        {
            InitializeComponent();
        }

        void Time_Waster(int iTimeDelay)
        {
            frmTimeWaster frm = new frmTimeWaster();
            frm.iTimeInterval = iTimeDelay;
            frm.ShowDialog();
        }




        private void Timer1_Tick(object sender, EventArgs e)
        {

            Timer1.Enabled = false;

            CurrentYear = clsProgramVariables.dtExtracted_ServerDate.Year;
            CurrentMonth = clsProgramVariables.dtExtracted_ServerDate.Month;
            txtRegistrationYear.Text = clsProgramVariables.iFinancial_Year.ToString();

            if ((CurrentYear) == clsProgramVariables.iFinancial_Year)
            {
            }
            else if (CurrentYear + 1 == clsProgramVariables.iFinancial_Year && CurrentMonth >= 11)
            {
            }
            else
            {
                MessageBox.Show("Your financial year does not correspond with you computer year.", "Financial Year Warning", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }

            LoadStudentInfo();


            if (clsProgramVariables.strUserGroupNaam.ToUpper() == "ADMIN")
            {
                chkShowAllExamMonths.Enabled = true;
            }

            cboExamLanguage.Text = "E - English";
            this.WindowState = FormWindowState.Maximized;


            TabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            foreach (System.Windows.Forms.TabPage MyTap in TabControl1.TabPages)
            {
                MyTap.BackColor = System.Drawing.Color.White;
            }
        }


        private void TabControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            System.Windows.Forms.TabPage tabPage = TabControl1.TabPages[e.Index];
            System.Drawing.Brush TextBrush;
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            System.Drawing.RectangleF tabTextArea = new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);


            sf.Alignment = System.Drawing.StringAlignment.Center;


            // Set up the text
            string tabName = tabPage.Text;


            if (TabControl1.SelectedIndex == e.Index)
            {
                TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.LightGray);
                g.FillRectangle(TextBrush, e.Bounds);
                TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                g.DrawString(tabName, TabControl1.Font, TextBrush, tabTextArea, sf);
            }
            else
            {
                TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Transparent);
                g.FillRectangle(TextBrush, e.Bounds);
                TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                g.DrawString(tabName, TabControl1.Font, TextBrush, tabTextArea, sf);
            }
        }

        void LoadStudentInfo()
        {
            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT StudentNo "; strSQL += " ,IdentityNumber ";
                strSQL += " ,Surname ";
                strSQL += " ,Initials ";
                strSQL += " ,PastelAccountNo ";
                strSQL += " ,Blacklisted ";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation ";
                strSQL += " WHERE StudentNo  = @StudentNo  ";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.Add("@StudentNo", System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iCurrentStudentNumber;


                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();
                txtStudentNumber.Text = "";
                txtFoundIdNo.Text = "";
                txtFoundSurname.Text = "";
                txtFoundInitials.Text = "";

                while (dr.Read())
                {
                    try
                    {
                        txtStudentNumber.Text = dr.GetValue(0).ToString();
                        txtFoundIdNo.Text = dr.GetValue(1).ToString().Substring(0, 13);
                        txtFoundSurname.Text = dr.GetValue(2).ToString();
                        txtFoundInitials.Text = dr.GetValue(3).ToString();
                        txtPastelAcc.Text = dr.GetValue(4).ToString();
                        try
                        {
                            txtBlacklistMessage.Visible = Convert.ToBoolean(dr.GetValue(5).ToString());
                        }
                        catch (Exception ex)
                        {
                            string strError = ex.Message;
                            txtBlacklistMessage.Visible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        string strError = ex.Message;
                    }

                }

                dr.Close();
                mySqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: LoadStudentInfo", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        void LoadStudentOnlineRegistredSubjects()
        {
            string strCourse01Subjects = "";
            string strCourse02Subjects = "";
            string strOfferCrseSubjs = "";

            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT PrimkeyNA ";
                strSQL += "    ,RegistrationYear ";
                strSQL += " ,ApplicationStatusOption ";
                strSQL += " ,ExamMonth1 ";
                strSQL += " ,Course1Code, Course1Level, Course1Subjects ";
                strSQL += " ,ExamMonth2 ";
                strSQL += " ,Course2Code, Course2Level, Course2Subjects ";
                strSQL += " ,OfferExamMonth, OfferCourseCode, OfferCourseLevel, OfferCourseSubjects";
                strSQL += " FROM "; strSQL += " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister";
                strSQL += " WHERE IdNumber = @IdNumber ";
                strSQL += "  AND ApplicationStatusOption <> '111'";
                strSQL += "  AND RegistrationYear = @RegYear ";
                strSQL += "  AND OfferExamMonth = @ExamMonth ";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.Add("@IdNumber", System.Data.SqlDbType.VarChar).Value = txtFoundIdNo.Text;
                myCommand.Parameters.Add("@RegYear", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtRegistrationYear.Text);
                myCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar).Value = cboExamMonth.Text.Substring(0, 3);

                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();

                while (dr.Read())
                {
                    try
                    {
                        txtOnlineReg_PrimkeyNA.Text = dr["PrimkeyNA"].ToString();
                        lblStudRegOnlineNotice.Visible = true;
                        btnTagOnlineSelectedSubjects.Visible = true;
                        txOnlineCourse.Visible = true;


                        txtRegYear.Text = dr["RegistrationYear"].ToString();
                        txtApplicationStatusOption.Text = dr["ApplicationStatusOption"].ToString();
                        txtExamMonth1.Text = dr["ExamMonth1"].ToString();
                        txtOption1Lev.Text = dr["Course1Level"].ToString().Trim();
                        txtCourse01.Text = dr["Course1Code"].ToString().Trim() + " = " + FindSCourseDescription(dr["Course1Code"].ToString().Trim());
                        strCourse01Subjects = dr["Course1Subjects"].ToString();
                        string strCrse01Subjs = "";
                        string strCrse01Subj = "";
                        string[] strArraySubjs01 = strCourse01Subjects.Split('*');

                        Int64 iSubjCount01 = (strArraySubjs01.Length - 1);
                        for (Int64 i = 1; i <= iSubjCount01; i++)
                        {
                            strCrse01Subj = strArraySubjs01[i].Trim();
                            strCrse01Subjs = (strCrse01Subjs + Environment.NewLine) + strCrse01Subj;
                        }

                        txtCrse01Subjects.Text = strCrse01Subjs;

                        txtExamMonth2.Text = dr["ExamMonth2"].ToString();
                        txtOption2Lev.Text = dr["Course2Level"].ToString().Trim();
                        txtCourse02.Text = dr["Course2Code"].ToString().Trim() + " = " + FindSCourseDescription(dr["Course2Code"].ToString().Trim());
                        strCourse02Subjects = dr["Course2Subjects"].ToString();
                        string strCrse02Subjs = "";
                        string strCrse02Subj = "";
                        string[] strArraySubjs02 = strCourse02Subjects.Split('*');
                        Int64 iSubjCount02 = (strArraySubjs02.Length - 1);
                        for (Int64 i = 1; i <= iSubjCount02; i++)
                        {
                            strCrse02Subj = strArraySubjs02[i].Trim();
                            strCrse02Subjs = (strCrse02Subjs + Environment.NewLine) + strCrse02Subj;
                        }
                        txtCrse02Subjects.Text = strCrse02Subjs;

                        txtOfferExamMonth.Text = dr["OfferExamMonth"].ToString();
                        strOfferCrseSubjs = dr["OfferCourseSubjects"].ToString();

                        if (strOfferCrseSubjs.Length > 4)
                        {
                            txtOfferCrseLev.Text = dr["OfferCourseLevel"].ToString().Trim();
                            txtOfferCourse.Text = dr["OfferCourseCode"].ToString().Trim() + " = " + FindSCourseDescription(dr["OfferCourseCode"].ToString().Trim());
                            string strOfferCrseSubjs_1 = "";
                            string strCrse03Subj = "";
                            string[] strArraySubjs03 = strOfferCrseSubjs.Split('*');
                            Int64 iSubjCount03 = (strArraySubjs03.Length - 1);
                            for (Int64 i = 1; i <= iSubjCount03; i++)
                            {
                                strCrse03Subj = strArraySubjs03[i].Trim();
                                strOfferCrseSubjs_1 = (strOfferCrseSubjs_1 + Environment.NewLine) + strCrse03Subj;
                            }
                            txtOfferCrseSubjects.Text = strOfferCrseSubjs_1;
                        }
                    }
                    catch (Exception ex)
                    {
                        string strError = ex.Message;
                    }

                }

                dr.Close();
                mySqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: LoadStudentInfo", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            OnlineCourseSubjects = strOfferCrseSubjs;
            txOnlineCourse.Text = txtOfferCourse.Text;
            txtOfferExamMonth.BackColor = System.Drawing.Color.LightGreen;
            txtOfferCourse.BackColor = System.Drawing.Color.LightGreen;
            txtOfferCrseSubjects.BackColor = System.Drawing.Color.LightGreen;
            txtOfferCrseLev.BackColor = System.Drawing.Color.LightGreen;
            cboCourseLevel.Text = txtOfferCrseLev.Text;



        }

        string FindSCourseDescription(string crseCode)
        {
            string strDescription = "";

            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT TOP(1) CourseDescription ,";
                strSQL += " CourseLevel";
                strSQL += " FROM " + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation";
                strSQL += " WHERE CourseCode = @CourseCode";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.Add("@CourseCode", System.Data.SqlDbType.VarChar).Value = crseCode;

                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();

                while (dr.Read())
                {
                    strDescription = dr["CourseDescription"].ToString();
                }

                dr.Close();
                mySqlConnection.Close();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error: Search Subj Description", MessageBoxButtons.OK, MessageBoxIcon.Hand); }

            return strDescription;
        }


        string FindSubjDescription(string subjCode)
        {
            string strDescription = "";

            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT TOP(1) SubjectDescription";
                strSQL += " FROM " + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation";
                strSQL += " WHERE SubjectCode = @SubjCode";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.Add("@SubjCode", System.Data.SqlDbType.VarChar).Value = subjCode;

                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();

                while (dr.Read())
                {
                    strDescription = dr["SubjectDescription"].ToString();
                }

                dr.Close();
                mySqlConnection.Close();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error: Search Subj Description", MessageBoxButtons.OK, MessageBoxIcon.Hand); }

            return strDescription;
        }

        private void cboCourseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!chkShowAllExamMonths.Checked)
            {
                if (CurrentYear + 1 == clsProgramVariables.iFinancial_Year && CurrentMonth >= 11)
                {
                    CurrentMonth = 1;
                }

                cboExamMonth.Items.Clear();
                // work out whether exam months exceptions apply to this campus
                Boolean chkShowallExmsExceptions = false;
                System.Data.SqlClient.SqlConnection mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT ShowAllExamMonths ";
                strSQL += "                             FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults ";
                strSQL += "      WHERE CampusCode = @CampusCode                 ";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = 10;

                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();

                while (dr.Read())
                {
                    try
                    {
                        chkShowallExmsExceptions = dr.GetBoolean(0);
                    }
                    catch (Exception ex)
                    {
                        string strError = ex.Message;
                        chkShowallExmsExceptions = false;
                    }
                }

                dr.Close();
                mySqlConnection.Close();


                if (chkShowallExmsExceptions == false)
                {
                    if (cboCourseType.Text == "Nated-Engineering")
                    {
                        if (CurrentMonth < 4)
                        {
                            cboExamMonth.Items.Add("04E");
                            cboExamMonth.Items.Add("08E");
                            cboExamMonth.Items.Add("11E");
                            cboExamMonth.Text = "04E";

                        }
                        else if (CurrentMonth >= 4 && CurrentMonth < 8)
                        {
                            cboExamMonth.Items.Add("08E");
                            cboExamMonth.Items.Add("11E");
                            cboExamMonth.Text = "08E";
                        }
                        else if (CurrentMonth >= 8 && CurrentMonth < 12)
                        {
                            cboExamMonth.Items.Add("11E");
                            cboExamMonth.Text = "11E";
                        }
                    }
                    else if (cboCourseType.Text == "Nated-Business")
                    {
                        if (CurrentMonth <= 6)
                        {
                            cboExamMonth.Items.Add("06B");
                            cboExamMonth.Items.Add("11B");
                            cboExamMonth.Text = "06B";

                        }
                        else if (CurrentMonth > 6)
                        {
                            cboExamMonth.Items.Add("11B");
                            cboExamMonth.Text = "11B";
                        }
                    }
                    else if (cboCourseType.Text == "NCV")
                    {
                        if (CurrentMonth <= 3)
                        {
                            cboExamMonth.Items.Add("03N");
                            cboExamMonth.Items.Add("11N");
                        }
                        else if (CurrentMonth > 3)
                        {
                            cboExamMonth.Items.Add("11N");
                            cboExamMonth.Text = "11N";
                        }
                    }
                    else if (cboCourseType.Text == "Skills")
                    {
                        if (CurrentMonth > 0 && CurrentMonth <= 3)
                        {
                            cboExamMonth.Items.Add("01S");
                            cboExamMonth.Items.Add("02S");
                            cboExamMonth.Items.Add("03S");
                        }
                        else if (CurrentMonth > 3 && CurrentMonth <= 4)
                        {
                            cboExamMonth.Items.Add("04S");
                        }
                        else if (CurrentMonth > 4 && CurrentMonth <= 6)
                        {
                            cboExamMonth.Items.Add("05S");
                            cboExamMonth.Items.Add("06S");
                            cboExamMonth.Items.Add("07S");
                            cboExamMonth.Items.Add("08S");
                        }
                        else if (CurrentMonth > 6 && CurrentMonth <= 8)
                        {
                            cboExamMonth.Items.Add("07S");
                            cboExamMonth.Items.Add("08S");
                        }
                        else if (CurrentMonth > 8)
                        {
                            cboExamMonth.Items.Add("09S");
                            cboExamMonth.Items.Add("10S");
                            cboExamMonth.Items.Add("11S");
                        }
                    }
                    else if (cboCourseType.Text == "Unit Standards")
                    {
                        if (CurrentMonth > 0 && CurrentMonth <= 3)
                        {
                            cboExamMonth.Items.Add("01U");
                            cboExamMonth.Items.Add("02U");
                            cboExamMonth.Items.Add("03U");
                        }
                        else if (CurrentMonth > 3 && CurrentMonth <= 4)
                        {
                            cboExamMonth.Items.Add("04U");
                        }
                        else if (CurrentMonth > 4 && CurrentMonth <= 6)
                        {
                            cboExamMonth.Items.Add("05U");
                            cboExamMonth.Items.Add("06U");
                            cboExamMonth.Items.Add("07U");
                            cboExamMonth.Items.Add("08U");
                        }
                        else if (CurrentMonth > 6 && CurrentMonth <= 8)
                        {
                            cboExamMonth.Items.Add("07U");
                            cboExamMonth.Items.Add("08U");
                        }
                        else if (CurrentMonth > 8)
                        {
                            cboExamMonth.Items.Add("09U");
                            cboExamMonth.Items.Add("10U");
                            cboExamMonth.Items.Add("11U");
                        }
                    }
                }
                else if (chkShowallExmsExceptions == true)
                {
                    cboExamMonth.Items.Add("06B");
                    cboExamMonth.Items.Add("11B");
                    cboExamMonth.Items.Add("");
                    cboExamMonth.Items.Add("04E");
                    cboExamMonth.Items.Add("08E");
                    cboExamMonth.Items.Add("11E");
                    cboExamMonth.Items.Add("");
                    cboExamMonth.Items.Add("03N");
                    cboExamMonth.Items.Add("11N");
                    cboExamMonth.Items.Add("");
                    cboExamMonth.Items.Add("01U");
                    cboExamMonth.Items.Add("02U");
                    cboExamMonth.Items.Add("03U");
                    cboExamMonth.Items.Add("04U");
                    cboExamMonth.Items.Add("05U");
                    cboExamMonth.Items.Add("06U");
                    cboExamMonth.Items.Add("07U");
                    cboExamMonth.Items.Add("08U");
                    cboExamMonth.Items.Add("09U");
                    cboExamMonth.Items.Add("10U");
                    cboExamMonth.Items.Add("11U");
                    cboExamMonth.Items.Add("");
                    cboExamMonth.Items.Add("01S");
                    cboExamMonth.Items.Add("02S");
                    cboExamMonth.Items.Add("03S");
                    cboExamMonth.Items.Add("04S");
                    cboExamMonth.Items.Add("05S");
                    cboExamMonth.Items.Add("06S");
                    cboExamMonth.Items.Add("07S");
                    cboExamMonth.Items.Add("08S");
                    cboExamMonth.Items.Add("09S");
                    cboExamMonth.Items.Add("10S");
                    cboExamMonth.Items.Add("11S");
                }

                cboExamMonth.Items.Add("");
            }
            else
            {
                cboExamMonth.Items.Clear();
                cboExamMonth.Items.Add("");
                if (cboCourseType.Text == "Nated-Engineering")
                {
                    cboExamMonth.Items.Add("04E");
                    cboExamMonth.Items.Add("08E");
                    cboExamMonth.Items.Add("11E");
                }
                else if (cboCourseType.Text == "Nated-Business")
                {
                    cboExamMonth.Items.Add("06B");
                    cboExamMonth.Items.Add("11B");
                }
                else if (cboCourseType.Text == "NCV")
                {
                    cboExamMonth.Items.Add("03N");
                    cboExamMonth.Items.Add("11N");
                }
                else if (cboCourseType.Text == "Skills")
                {
                    cboExamMonth.Items.Add("11S");
                }
                else if (cboCourseType.Text == "Unit Standards")
                {
                    cboExamMonth.Items.Add("11U");
                }
            }
        }



        private void cboExamMonth_SelectedIndexChanged(object sender, EventArgs e)
        {

            cboCourseLevel.Items.Clear();
            if (cboCourseType.Text == "Nated-Engineering")
            {
                cboCourseLevel.Items.Add("1");
                cboCourseLevel.Items.Add("2");
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
                cboCourseLevel.Items.Add("5");
                cboCourseLevel.Items.Add("6");
            }
            else if (cboCourseType.Text == "Nated-Business")
            {
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
                cboCourseLevel.Items.Add("5");
                cboCourseLevel.Items.Add("6");
            }
            else if (cboCourseType.Text == "NCV")
            {
                cboCourseLevel.Items.Add("2");
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
            }
            else if (cboCourseType.Text == "Skills")
            {
                cboCourseLevel.Items.Add("1");
                cboCourseLevel.Items.Add("2");
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
                cboCourseLevel.Items.Add("5");
            }
            else if (cboCourseType.Text == "Unit Standards")
            {
                cboCourseLevel.Items.Add("2");
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
                cboCourseLevel.Items.Add("5");
            }
            cboCourseLevel.Items.Add("");

            LoadStudentOnlineRegistredSubjects();
        }

        private void cboCourseLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCourseLevel.Text != "")
            {
                LoadClassGroups();
            }
        }

        void LoadClassGroups()
        {
            try
            {
                string strRow = "";
                cboClassGroup.Items.Clear();
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT ClassGroupName "; strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups ";
                strSQL += "     INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation ";
                strSQL += "     ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj ";
                strSQL += "     WHERE ClassGroups.CampusCode = @CampusCode ";
                strSQL += "     AND  ClassGroups.RegistrationYear = @RegistrationYear ";
                strSQL += "     AND  ClassGroups.ExamMonth = @ExamMonth ";
                strSQL += "     AND  CourseInformation.CourseType = @CourseType ";
                strSQL += "     AND CourseInformation.CourseLevel = @CourseLevel ";
                strSQL += "     GROUP BY ClassGroupName ";
                strSQL += "     ORDER BY ClassGroupName ASC";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iUserKampusKode;
                myCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.VarChar).Value = txtRegistrationYear.Text;
                myCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar).Value = cboExamMonth.Text.Substring(0, 3);
                myCommand.Parameters.Add("@CourseType", System.Data.SqlDbType.VarChar).Value = cboCourseType.Text;
                myCommand.Parameters.Add("@CourseLevel", System.Data.SqlDbType.Int).Value = Convert.ToInt32(cboCourseLevel.Text);


                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();

                while (dr.Read())
                {
                    try
                    {
                        strRow = dr.GetValue(0).ToString();
                    }
                    catch (Exception ex)
                    {
                        string strError = ex.Message;
                        strRow = "";
                    }
                    cboClassGroup.Items.Add(strRow);
                }

                dr.Close();
                mySqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Loading Class Groups");
            }
        }

        private void cboClassGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboClassGroup.Text != "")
            {
                cboClassFeeEnrolmentOption.Items.Clear();
                if (cboClassGroup.Text.Substring(0, 4) == "EXMS")
                {
                    cboClassFeeEnrolmentOption.Items.Add("Exams Only");
                }
                else { LoadClassFeePaymentOptions(); }


                ExtractSpecializationField();
                LoadClassGroupCourses();
            }
        }


        void LoadClassFeePaymentOptions()
        {

            try
            {
                string strRow = "";
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT ClassFeePaymentOption  ";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFeePaymentOptions ";
                strSQL += " WHERE PaymentOptionInUse = 'true' ";
                strSQL += "      ORDER BY ClassFeePaymentOption ";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;


                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();
                cboClassFeeEnrolmentOption.Items.Clear();

                while (dr.Read())
                {
                    try
                    {
                        strRow = dr.GetValue(0).ToString();
                    }
                    catch (Exception ex)
                    {
                        string strError = ex.Message;
                        strRow = "";
                    }
                    cboClassFeeEnrolmentOption.Items.Add(strRow);
                }

                dr.Close();
                mySqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Load Class Fee Payment Options");
            }
        }

        private void ExtractSpecializationField()
        {
            string strClassGroup = cboClassGroup.Text.Substring(0, 4);

            if (strClassGroup == "AGRI")
            {
                txtSpecializationField.Text = "Agriculture";
            }
            else if (strClassGroup == "ARTD")
            {
                txtSpecializationField.Text = "Art and Design";
            }
            else if (strClassGroup == "BUSM")
            {
                txtSpecializationField.Text = "Business Management";
            }
            else if (strClassGroup == "CLOP")
            {
                txtSpecializationField.Text = "Clothing Production";
            }
            else if (strClassGroup == "FINM")
            {
                txtSpecializationField.Text = "Financial Management";
            }
            else if (strClassGroup == "FOOD")
            {
                txtSpecializationField.Text = "Food Services";
            }
            else if (strClassGroup == "HAIR")
            {
                txtSpecializationField.Text = "Hair Care";
            }
            else if (strClassGroup == "HOSP")
            {
                txtSpecializationField.Text = "Hospitality And Catering";
            }
            else if (strClassGroup == "COMP")
            {
                txtSpecializationField.Text = "Information Technology";
            }
            else if (strClassGroup == "MAST")
            {
                txtSpecializationField.Text = "Management Assistant";
            }
            else if (strClassGroup == "MNGT")
            {
                txtSpecializationField.Text = "Management";
            }
            else if (strClassGroup == "MARK")
            {
                txtSpecializationField.Text = "Marketing Management";
            }
            else if (strClassGroup == "OFAD")
            {
                txtSpecializationField.Text = "Office Administration";
            }
            else if (strClassGroup == "PUBM")
            {
                txtSpecializationField.Text = "Public Management";
            }
            else if (strClassGroup == "TOUR")
            {
                txtSpecializationField.Text = "Tourism";
            }
            else if (strClassGroup == "EXMS")
            {
                txtSpecializationField.Text = "-";
            }
            else if (strClassGroup == "AUTO")
            {
                txtSpecializationField.Text = "Automotive";
            }
            else if (strClassGroup == "DRAF")
            {
                txtSpecializationField.Text = "Drawing Practice";
            }
            else if (strClassGroup == "BRCK")
            {
                txtSpecializationField.Text = "Brick Laying";
            }
            else if (strClassGroup == "CIVL")
            {
                txtSpecializationField.Text = "Civil";
            }
            else if (strClassGroup == "ELCT")
            {
                txtSpecializationField.Text = "Electrical";
            }
            else if (strClassGroup == "FABR")
            {
                txtSpecializationField.Text = "Fabrication (Boilermaking)";
            }
            else if (strClassGroup == "FITT")
            {
                txtSpecializationField.Text = "Fitting and Turning";
            }
            else if (strClassGroup == "MILL")
            {
                txtSpecializationField.Text = "Millwright";
            }
            else if (strClassGroup == "MECH")
            {
                txtSpecializationField.Text = "Mechanical";
            }
            else if (strClassGroup == "MGTR")
            {
                txtSpecializationField.Text = "Mechatronics";
            }
            else if (strClassGroup == "PNLB")
            {
                txtSpecializationField.Text = "Panel Beating";
            }
            else if (strClassGroup == "WELD")
            {
                txtSpecializationField.Text = "Welding";
            }
        }

        void LoadClassGroupCourses()
        {
            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT CourseCode, CourseDescription ";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups ";
                strSQL += "     INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation ";
                strSQL += "     ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj ";
                strSQL += "     WHERE ClassGroups.CampusCode = @CampusCode ";
                strSQL += "     AND  ClassGroups.RegistrationYear = @RegistrationYear ";
                strSQL += "     AND  ClassGroups.ExamMonth = @ExamMonth ";
                strSQL += "     AND  ClassGroupName = @ClassGroupName ";
                strSQL += "     GROUP BY CourseDescription ,CourseCode ";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                myCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iUserKampusKode;
                myCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.VarChar).Value = txtRegistrationYear.Text;
                myCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar).Value = cboExamMonth.Text.Substring(0, 3);
                myCommand.Parameters.Add("@ClassGroupName", System.Data.SqlDbType.VarChar).Value = cboClassGroup.Text;

                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();
                txtFilterCourseDescription.Items.Clear();

                while (dr.Read())
                {
                    try
                    {
                        txtFilterCourseDescription.Items.Add(dr.GetValue(0).ToString() + " ~ " + dr.GetValue(1).ToString());
                    }
                    catch (Exception ex)
                    {
                        string strError = ex.Message;
                    }
                }

                dr.Close();
                mySqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Load Class-Group Courses");
            }
        }

        private void txtFilterCourseDescription_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExtractSpecializationField();
        }

        private void cboClassFeeEnrolmentOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboCourseType.Enabled = false;
            cboExamMonth.Enabled = false;
            cboCourseLevel.Enabled = false;
            cboClassGroup.Enabled = false;
            txtFilterCourseDescription.Enabled = false;


            LoadClassGroupSubjects();



            long i;


            try
            {
                i = DataGridView1.RowCount;
            }
            catch (Exception ex)
            {
                string strError = ex.Message;
                i = 0;
            }


            if (i == 0)
            {
                MessageBox.Show("There are no lecturers linked to the subjects in class group: " + cboClassGroup.Text +
                    Environment.NewLine + "I suggest you load the subjects from the MASTER class group (----" + cboCourseLevel.Text + "Z)", "No Lecturers Linked to Classgroup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        void LoadClassGroupSubjects()
        {

            string strSQL = "";

            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            dtsClassGroup = new System.Data.DataSet();

            if (clsProgramVariables.blTuitionFeesRequiredForInvoicing == true)
            {
                strSQL = "SELECT ";
                strSQL += " (";
                strSQL += "     SELECT COUNT( StudentNo)";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects";
                strSQL += "                WHERE StudentSubjects.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "    AND   StudentSubjects.RefIdClassGroup = ClassGroups.RefIdClassGroup ";
                strSQL += " ) ";
                strSQL += " AS CurrentEnrollments "; strSQL += "";
                strSQL += " ,ClassGroups.RefIdClassGroup, ClassGroups.RefIdCourseSubj, CourseType, CourseCode ";
                strSQL += "      ,CourseDescription, CourseLevel ";
                strSQL += " ,SubjectsRequiredForCertification ";
                strSQL += " ,CourseInformation.SubjectCode,SubjectDescription ";
                strSQL += " ,SubjectLevel,ShortDescription ";
                strSQL += "       ,CompulsarySubject, SubjectType, SubjectExpireDate ";
                strSQL += " ,(";
                strSQL += "     SELECT StaffNumber";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation";
                strSQL += "                WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff ";
                strSQL += " ) ";
                strSQL += " AS Lecturer "; strSQL += "";
                strSQL += " ,ClassGroups.RefIdColStaff,ClassPeriod ";
                strSQL += " ,(";
                strSQL += "     SELECT RoomNo";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms";
                strSQL += "                WHERE Classrooms.RefIdClassRoom = ClassGroups.RefIdClassRoom ";
                strSQL += " ) ";
                strSQL += " AS Venue "; strSQL += "";
                strSQL += " ,ClassGroups.RefIdClassRoom ,ClassCapacity, ClassUtilization ";
                strSQL += " ,SubjectEntryRequirement1 ,SubjectEntryRequirement2 ,SubjectEntryRequirement3 ";
                strSQL += " ,SubjectEntryRequirement4 ,SubjectEntryRequirement5 ,SubjectEntryRequirement6 ";
                strSQL += " ,(";
                strSQL += "     SELECT RefIdClassFees";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS RefIdClassFees ";
                strSQL += " ,(";
                strSQL += "     SELECT Amount";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS ClassFeeAmount "; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT CostCampus";
                strSQL += "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIdLedgerNumbers = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS CostCampus "; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT CostCentre";
                strSQL += "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIdLedgerNumbers = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS CostCentre "; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT LedgerNumber";
                strSQL += "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIdLedgerNumbers = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS LedgerNo "; strSQL += "";
                strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT BookAmount";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS BookAmount";
                strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT BookDescription";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS BookDescription"; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT CostCampus";
                strSQL += "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIDBookLegder = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS BookCostCampus "; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT CostCentre";
                strSQL += "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIDBookLegder = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS BookCostCentre "; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT LedgerNumber";
                strSQL += "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIDBookLegder = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS BookLedgerNo "; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT SundaryAmount";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS SundaryAmount";
                strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT SundaryDescription";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS SundaryDescription"; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT CostCampus";
                strSQL += "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIDSundaryLegder = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS SundaryCostCampus "; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT CostCentre";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIDSundaryLegder = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS SundaryCostCentre "; strSQL += "";
                strSQL += " ,(";
                strSQL += "     SELECT LedgerNumber";
                strSQL += "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees";
                strSQL += "           INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers";
                strSQL += "   ON ClassFees.RefIDSundaryLegder = Ledgers.RefIdLedgerNumbers";
                strSQL += "                WHERE ClassFees.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "                AND ClassFees.RegistrationYear = ClassGroups.RegistrationYear ";
                strSQL += "                AND ClassFees.ExamMonth = ClassGroups.ExamMonth ";
                strSQL += "                AND ClassFees.PaymentOptionName = @PaymentOptionName ";
                strSQL += "                AND ClassFees.ClassFeeSatus = 'Active' ";
                strSQL += " ) ";
                strSQL += " AS SundaryLedgerNo "; strSQL += "";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups";
                strSQL += "    INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation";
                strSQL += "     ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj";
                strSQL += "     WHERE ClassGroups.ClassGroupName = @ClassGroupName";
                strSQL += "     AND CourseCode = @CourseCode ";
                strSQL += "     AND RegistrationYear = @RegistrationYear ";
                strSQL += "     AND ExamMonth = @ExamMonth ";
                strSQL += "     AND RefIdColStaff   <> 141000000000105";
                strSQL += "  AND ClassGroups.CampusCode = @CampusCode";
                strSQL += "  ORDER BY SubjectDescription ";

            }
            else
            {
                strSQL = "SELECT ";
                strSQL += " (";
                strSQL += "     SELECT COUNT( StudentNo)";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects";
                strSQL += "                WHERE StudentSubjects.RefIdCourseSubj = ClassGroups.RefIdCourseSubj ";
                strSQL += "    AND   StudentSubjects.RefIdClassGroup = ClassGroups.RefIdClassGroup ";
                strSQL += " ) ";
                strSQL += " AS CurrentEnrollments "; strSQL += "";
                strSQL += " ,ClassGroups.RefIdClassGroup, ClassGroups.RefIdCourseSubj, CourseType, CourseCode ";
                strSQL += "      ,CourseDescription, CourseLevel ";
                strSQL += " ,SubjectsRequiredForCertification ";
                strSQL += " ,CourseInformation.SubjectCode,SubjectDescription ";
                strSQL += " ,SubjectLevel,ShortDescription ";
                strSQL += "       ,CompulsarySubject, SubjectType, SubjectExpireDate ";
                strSQL += " ,(";
                strSQL += "     SELECT StaffNumber";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation";
                strSQL += "                WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff ";
                strSQL += " ) ";
                strSQL += " AS Lecturer "; strSQL += "";
                strSQL += " ,ClassGroups.RefIdColStaff,ClassPeriod ";
                strSQL += " ,(";
                strSQL += "     SELECT RoomNo";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms";
                strSQL += "                WHERE Classrooms.RefIdClassRoom = ClassGroups.RefIdClassRoom ";
                strSQL += " ) ";
                strSQL += " AS Venue "; strSQL += "";
                strSQL += " ,ClassGroups.RefIdClassRoom ,ClassCapacity, ClassUtilization ";
                strSQL += " ,SubjectEntryRequirement1 ,SubjectEntryRequirement2 ,SubjectEntryRequirement3 ";
                strSQL += " ,SubjectEntryRequirement4 ,SubjectEntryRequirement5 ,SubjectEntryRequirement6 ";
                strSQL += " ,(105000000000000) ";
                strSQL += " AS RefIdClassFees ";
                strSQL += " ,(1) ";
                strSQL += " AS ClassFeeAmount "; strSQL += "";
                strSQL += " ,(10) ";
                strSQL += " AS CostCampus "; strSQL += "";
                strSQL += " ,('101') ";
                strSQL += " AS CostCentre "; strSQL += "";
                strSQL += " ,('1001') ";
                strSQL += " AS LedgerNo "; strSQL += "";
                strSQL += "";
                strSQL += " ,(0) ";
                strSQL += " AS BookAmount";
                strSQL += "";
                strSQL += " ,(''";
                strSQL += " )";
                strSQL += " AS BookDescription"; strSQL += "";
                strSQL += " ,('')";
                strSQL += " AS BookCostCampus "; strSQL += "";
                strSQL += " ,('') ";
                strSQL += " AS BookCostCentre "; strSQL += "";
                strSQL += " ,('') ";
                strSQL += " AS BookLedgerNo "; strSQL += "";
                strSQL += " ,(0)";
                strSQL += " AS SundaryAmount";
                strSQL += "";
                strSQL += " ,('') ";
                strSQL += " AS SundaryDescription"; strSQL += "";
                strSQL += " ,('') ";
                strSQL += " AS SundaryCostCampus "; strSQL += "";
                strSQL += " ,('') ";
                strSQL += " AS SundaryCostCentre "; strSQL += "";
                strSQL += " ,('') ";
                strSQL += " AS SundaryLedgerNo "; strSQL += "";
                strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups";
                strSQL += "    INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation";
                strSQL += "     ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj";
                strSQL += "     WHERE ClassGroups.ClassGroupName = @ClassGroupName";
                strSQL += "     AND CourseCode = @CourseCode ";
                strSQL += "     AND RegistrationYear = @RegistrationYear ";
                strSQL += "     AND ExamMonth = @ExamMonth ";
                strSQL += "     AND RefIdColStaff   <> 141000000000105";
                strSQL += "  AND ClassGroups.CampusCode = @CampusCode";
                strSQL += "  ORDER BY SubjectDescription ";
            }


            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            myCommand.CommandText = strSQL;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = System.Data.CommandType.Text;
            odaClassGroup.SelectCommand = myCommand;
            try
            {

            myCommand.Parameters.Add("@ClassGroupName", System.Data.SqlDbType.VarChar, 200).Value = cboClassGroup.Text;
            myCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.VarChar, 200).Value = Convert.ToInt32(txtRegistrationYear.Text);
            myCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 200).Value = cboExamMonth.Text.Substring(0, 3);
            myCommand.Parameters.Add("@Campuscode", System.Data.SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
            myCommand.Parameters.Add("@PaymentOptionName", System.Data.SqlDbType.VarChar, 200).Value = cboClassFeeEnrolmentOption.Text;
            string strCourseCode = "";

            try
            {
                string[] strCourseArray;
                Int64 iSubjectArrayCount;
                strCourseArray = txtFilterCourseDescription.Text.Split('~');
                iSubjectArrayCount = strCourseArray.Length;
                strCourseCode = strCourseArray[0].Trim();
            }
            catch (Exception ex)
            {
                string strError = ex.Message;
            }


            myCommand.Parameters.Add("@CourseCode", System.Data.SqlDbType.VarChar, 200).Value = strCourseCode;
            odaClassGroup.Fill(dtsClassGroup, "ClassGroup");
            }
            catch (Exception ex)
            {
                mySqlConnection.Close();
                MessageBox.Show(ex.Message, "Error: Load Class Group Subjects");
                return;
            }
            mySqlConnection.Close();

            //add tag field to table
            System.Data.DataColumn dcls = new System.Data.DataColumn("TagItem", typeof(bool));
            dtsClassGroup.Tables["ClassGroup"].Columns.Add(dcls);
            System.Data.DataColumn dclAdmissionNote = new System.Data.DataColumn("AdmissionNote");
            dtsClassGroup.Tables["ClassGroup"].Columns.Add(dclAdmissionNote);



            dvClassGroup = new System.Data.DataView();
            dvClassGroup.Table = dtsClassGroup.Tables["ClassGroup"];
            DataGridView1.DataSource = dvClassGroup;

            System.Data.DataView dv = dvClassGroup;
            dv.Table = dtsClassGroup.Tables["ClassGroup"];
            dv.AllowDelete = false;
            dv.AllowEdit = true;
            dv.AllowNew = false;


            foreach (DataRowView row in dvClassGroup)
            {
                row["TagItem"] = false;
            }

            try
            {
                txtCourseDescription.DataBindings.Clear();
                txtCourseDescription.DataBindings.Add("Text", dvClassGroup, "CourseDescription");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }

            try
            {
                txtCourseCode.DataBindings.Clear();
                txtCourseCode.DataBindings.Add("Text", dvClassGroup, "CourseCode");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }

            try
            {
                txtCourseLevel.DataBindings.Clear();
                txtCourseLevel.DataBindings.Add("Text", dvClassGroup, "CourseLevel");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }
            try
            {
                txtSubjectsRequiredForCertification.DataBindings.Clear();
                txtSubjectsRequiredForCertification.DataBindings.Add("Text", dvClassGroup, "SubjectsRequiredForCertification");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }
            try
            {
                txtAdmissionNote.DataBindings.Clear();
                txtAdmissionNote.DataBindings.Add("Text", dvClassGroup, "AdmissionNote");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }

            try
            {
                txtEntryRequirement1.DataBindings.Clear();
                txtEntryRequirement1.DataBindings.Add("Text", dvClassGroup, "SubjectEntryRequirement1");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }

            try
            {
                txtEntryRequirement2.DataBindings.Clear();
                txtEntryRequirement2.DataBindings.Add("Text", dvClassGroup, "SubjectEntryRequirement2");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }

            try
            {
                txtEntryRequirement3.DataBindings.Clear();
                txtEntryRequirement3.DataBindings.Add("Text", dvClassGroup, "SubjectEntryRequirement3");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }

            try
            {
                txtEntryRequirement4.DataBindings.Clear();
                txtEntryRequirement4.DataBindings.Add("Text", dvClassGroup, "SubjectEntryRequirement4");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }

            try
            {
                txtEntryRequirement5.DataBindings.Clear();
                txtEntryRequirement5.DataBindings.Add("Text", dvClassGroup, "SubjectEntryRequirement5");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }
            try
            {
                txtEntryRequirement6.DataBindings.Clear();
                txtEntryRequirement6.DataBindings.Add("Text", dvClassGroup, "SubjectEntryRequirement6");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }



            FormatDataGrid1();
        }

        private void FormatDataGrid1()
        {
            this.DataGridView1.AllowUserToDeleteRows = true;
            this.DataGridView1.AllowUserToResizeRows = true;
            this.DataGridView1.AllowUserToResizeColumns = true;
            this.DataGridView1.AllowUserToOrderColumns = true;
            this.DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            DataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.Color.Black;

            DataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = System.Drawing.Color.Black;


            this.DataGridView1.RowTemplate.Height = 22;
            this.DataGridView1.RowTemplate.MinimumHeight = 15;


            try
            {
                this.DataGridView1.Columns["TagItem"].DisplayIndex = 0;
                this.DataGridView1.Columns["TagItem"].DataPropertyName = "TagItem";
                this.DataGridView1.Columns["TagItem"].HeaderText = "Tag";
                this.DataGridView1.Columns["TagItem"].Width = 50;
                this.DataGridView1.Columns["TagItem"].Frozen = false;
                this.DataGridView1.Columns["TagItem"].ReadOnly = false;
                this.DataGridView1.Columns["TagItem"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["TagItem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.DataGridView1.Columns["CurrentEnrollments"].DisplayIndex = 1;
                this.DataGridView1.Columns["CurrentEnrollments"].DataPropertyName = "CurrentEnrollments";
                this.DataGridView1.Columns["CurrentEnrollments"].HeaderText = "NewEnroll";
                this.DataGridView1.Columns["CurrentEnrollments"].Width = 80;
                this.DataGridView1.Columns["CurrentEnrollments"].Frozen = false;
                this.DataGridView1.Columns["CurrentEnrollments"].ReadOnly = true;
                this.DataGridView1.Columns["CurrentEnrollments"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["CurrentEnrollments"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;



                this.DataGridView1.Columns["ClassCapacity"].DisplayIndex = 2;
                this.DataGridView1.Columns["ClassCapacity"].DataPropertyName = "ClassCapacity";
                this.DataGridView1.Columns["ClassCapacity"].HeaderText = "MaxEnroll";
                this.DataGridView1.Columns["ClassCapacity"].Width = 80;
                this.DataGridView1.Columns["ClassCapacity"].Frozen = false;
                this.DataGridView1.Columns["ClassCapacity"].ReadOnly = true;
                this.DataGridView1.Columns["ClassCapacity"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["ClassCapacity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.DataGridView1.Columns["ClassFeeAmount"].DisplayIndex = 3;
                this.DataGridView1.Columns["ClassFeeAmount"].DataPropertyName = "ClassFeeAmount";
                this.DataGridView1.Columns["ClassFeeAmount"].HeaderText = "Class Fee";
                this.DataGridView1.Columns["ClassFeeAmount"].Width = 80;
                this.DataGridView1.Columns["ClassFeeAmount"].Frozen = false;
                this.DataGridView1.Columns["ClassFeeAmount"].ReadOnly = true;
                this.DataGridView1.Columns["ClassFeeAmount"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["ClassFeeAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DataGridView1.Columns["ClassFeeAmount"].DefaultCellStyle.Format = "#0.00";

                this.DataGridView1.Columns["LedgerNo"].DisplayIndex = 4;
                this.DataGridView1.Columns["LedgerNo"].DataPropertyName = "LedgerNo";
                this.DataGridView1.Columns["LedgerNo"].HeaderText = "LedgerNo";
                this.DataGridView1.Columns["LedgerNo"].Width = 60;
                this.DataGridView1.Columns["LedgerNo"].Frozen = false;
                this.DataGridView1.Columns["LedgerNo"].ReadOnly = true;
                this.DataGridView1.Columns["LedgerNo"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["LedgerNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



                this.DataGridView1.Columns["SubjectExpireDate"].DisplayIndex = 5;
                this.DataGridView1.Columns["SubjectExpireDate"].DataPropertyName = "SubjectExpireDate";
                this.DataGridView1.Columns["SubjectExpireDate"].HeaderText = "End Date";
                this.DataGridView1.Columns["SubjectExpireDate"].Width = 80;
                this.DataGridView1.Columns["SubjectExpireDate"].Frozen = false;
                this.DataGridView1.Columns["SubjectExpireDate"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectExpireDate"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectExpireDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                this.DataGridView1.Columns["SubjectCode"].DisplayIndex = 6;
                this.DataGridView1.Columns["SubjectCode"].DataPropertyName = "SubjectCode";
                this.DataGridView1.Columns["SubjectCode"].HeaderText = "SubjectCode";
                this.DataGridView1.Columns["SubjectCode"].Width = 80;
                this.DataGridView1.Columns["SubjectCode"].Frozen = false;
                this.DataGridView1.Columns["SubjectCode"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectCode"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["SubjectDescription"].DisplayIndex = 7;
                this.DataGridView1.Columns["SubjectDescription"].DataPropertyName = "SubjectDescription";
                this.DataGridView1.Columns["SubjectDescription"].HeaderText = "Subject Description";
                this.DataGridView1.Columns["SubjectDescription"].Width = 160;
                this.DataGridView1.Columns["SubjectDescription"].Frozen = false;
                this.DataGridView1.Columns["SubjectDescription"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectDescription"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["SubjectLevel"].DisplayIndex = 8;
                this.DataGridView1.Columns["SubjectLevel"].DataPropertyName = "SubjectLevel";
                this.DataGridView1.Columns["SubjectLevel"].HeaderText = "Level";
                this.DataGridView1.Columns["SubjectLevel"].Width = 50;
                this.DataGridView1.Columns["SubjectLevel"].Frozen = false;
                this.DataGridView1.Columns["SubjectLevel"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectLevel"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectLevel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                this.DataGridView1.Columns["ShortDescription"].DisplayIndex = 9;
                this.DataGridView1.Columns["ShortDescription"].DataPropertyName = "ShortDescription";
                this.DataGridView1.Columns["ShortDescription"].HeaderText = "ShortDescription";
                this.DataGridView1.Columns["ShortDescription"].Width = 80;
                this.DataGridView1.Columns["ShortDescription"].Frozen = false;
                this.DataGridView1.Columns["ShortDescription"].ReadOnly = true;
                this.DataGridView1.Columns["ShortDescription"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["ShortDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                this.DataGridView1.Columns["Lecturer"].DisplayIndex = 10;
                this.DataGridView1.Columns["Lecturer"].DataPropertyName = "Lecturer";
                this.DataGridView1.Columns["Lecturer"].HeaderText = "Lecturer";
                this.DataGridView1.Columns["Lecturer"].Width = 80;
                this.DataGridView1.Columns["Lecturer"].Frozen = false;
                this.DataGridView1.Columns["Lecturer"].ReadOnly = true;
                this.DataGridView1.Columns["Lecturer"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["Lecturer"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                this.DataGridView1.Columns["ClassPeriod"].DisplayIndex = 11;
                this.DataGridView1.Columns["ClassPeriod"].DataPropertyName = "ClassPeriod";
                this.DataGridView1.Columns["ClassPeriod"].HeaderText = "Period";
                this.DataGridView1.Columns["ClassPeriod"].Width = 50;
                this.DataGridView1.Columns["ClassPeriod"].Frozen = false;
                this.DataGridView1.Columns["ClassPeriod"].ReadOnly = true;
                this.DataGridView1.Columns["ClassPeriod"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["ClassPeriod"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                this.DataGridView1.Columns["Venue"].DisplayIndex = 12;
                this.DataGridView1.Columns["Venue"].DataPropertyName = "Venue";
                this.DataGridView1.Columns["Venue"].HeaderText = "Venue";
                this.DataGridView1.Columns["Venue"].Width = 80;
                this.DataGridView1.Columns["Venue"].Frozen = false;
                this.DataGridView1.Columns["Venue"].ReadOnly = true;
                this.DataGridView1.Columns["Venue"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["Venue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["CompulsarySubject"].DisplayIndex = 13;
                this.DataGridView1.Columns["CompulsarySubject"].DataPropertyName = "CompulsarySubject";
                this.DataGridView1.Columns["CompulsarySubject"].HeaderText = "CompulsarySubject";
                this.DataGridView1.Columns["CompulsarySubject"].Width = 80;
                this.DataGridView1.Columns["CompulsarySubject"].Frozen = false;
                this.DataGridView1.Columns["CompulsarySubject"].ReadOnly = true;
                this.DataGridView1.Columns["CompulsarySubject"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["CompulsarySubject"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["SubjectType"].DisplayIndex = 14;
                this.DataGridView1.Columns["SubjectType"].DataPropertyName = "SubjectType";
                this.DataGridView1.Columns["SubjectType"].HeaderText = "SubjectType";
                this.DataGridView1.Columns["SubjectType"].Width = 80;
                this.DataGridView1.Columns["SubjectType"].Frozen = false;
                this.DataGridView1.Columns["SubjectType"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectType"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectType"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["ClassUtilization"].DisplayIndex = 15;
                this.DataGridView1.Columns["ClassUtilization"].DataPropertyName = "ClassUtilization";
                this.DataGridView1.Columns["ClassUtilization"].HeaderText = "Utilization";
                this.DataGridView1.Columns["ClassUtilization"].Width = 80;
                this.DataGridView1.Columns["ClassUtilization"].Frozen = false;
                this.DataGridView1.Columns["ClassUtilization"].ReadOnly = true;
                this.DataGridView1.Columns["ClassUtilization"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["ClassUtilization"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["CourseType"].DisplayIndex = 16;
                this.DataGridView1.Columns["CourseType"].DataPropertyName = "CourseType";
                this.DataGridView1.Columns["CourseType"].HeaderText = "CourseType";
                this.DataGridView1.Columns["CourseType"].Width = 80;
                this.DataGridView1.Columns["CourseType"].Frozen = false;
                this.DataGridView1.Columns["CourseType"].ReadOnly = true;
                this.DataGridView1.Columns["CourseType"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["CourseType"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["CourseCode"].DisplayIndex = 17;
                this.DataGridView1.Columns["CourseCode"].DataPropertyName = "CourseCode";
                this.DataGridView1.Columns["CourseCode"].HeaderText = "CourseCode";
                this.DataGridView1.Columns["CourseCode"].Width = 80;
                this.DataGridView1.Columns["CourseCode"].Frozen = false;
                this.DataGridView1.Columns["CourseCode"].ReadOnly = true;
                this.DataGridView1.Columns["CourseCode"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["CourseCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["CourseDescription"].DisplayIndex = 18;
                this.DataGridView1.Columns["CourseDescription"].DataPropertyName = "CourseDescription";
                this.DataGridView1.Columns["CourseDescription"].HeaderText = "CourseDescription";
                this.DataGridView1.Columns["CourseDescription"].Width = 80;
                this.DataGridView1.Columns["CourseDescription"].Frozen = false;
                this.DataGridView1.Columns["CourseDescription"].ReadOnly = true;
                this.DataGridView1.Columns["CourseDescription"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["CourseDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["CourseLevel"].DisplayIndex = 19;
                this.DataGridView1.Columns["CourseLevel"].DataPropertyName = "CourseLevel";
                this.DataGridView1.Columns["CourseLevel"].HeaderText = "CourseLevel";
                this.DataGridView1.Columns["CourseLevel"].Width = 80;
                this.DataGridView1.Columns["CourseLevel"].Frozen = false;
                this.DataGridView1.Columns["CourseLevel"].ReadOnly = true;
                this.DataGridView1.Columns["CourseLevel"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["CourseLevel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DataGridView1.Columns["SubjectsRequiredForCertification"].DisplayIndex = 20;
                this.DataGridView1.Columns["SubjectsRequiredForCertification"].DataPropertyName = "SubjectsRequiredForCertification";
                this.DataGridView1.Columns["SubjectsRequiredForCertification"].HeaderText = "SubjectsRequiredForCertification";
                this.DataGridView1.Columns["SubjectsRequiredForCertification"].Width = 80;
                this.DataGridView1.Columns["SubjectsRequiredForCertification"].Frozen = false;
                this.DataGridView1.Columns["SubjectsRequiredForCertification"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectsRequiredForCertification"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectsRequiredForCertification"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;



                this.DataGridView1.Columns["AdmissionNote"].DisplayIndex = 21;
                this.DataGridView1.Columns["AdmissionNote"].DataPropertyName = "AdmissionNote";
                this.DataGridView1.Columns["AdmissionNote"].HeaderText = "AdmissionNote";
                this.DataGridView1.Columns["AdmissionNote"].Width = 200;
                this.DataGridView1.Columns["AdmissionNote"].Frozen = false;
                this.DataGridView1.Columns["AdmissionNote"].ReadOnly = true;
                this.DataGridView1.Columns["AdmissionNote"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["AdmissionNote"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;



                this.DataGridView1.Columns["RefIdClassFees"].DisplayIndex = 22;
                this.DataGridView1.Columns["RefIdClassFees"].DataPropertyName = "RefIdClassFees";
                this.DataGridView1.Columns["RefIdClassFees"].HeaderText = "RefIdClassFees";
                this.DataGridView1.Columns["RefIdClassFees"].Width = 90;
                this.DataGridView1.Columns["RefIdClassFees"].Frozen = false;
                this.DataGridView1.Columns["RefIdClassFees"].ReadOnly = true;
                this.DataGridView1.Columns["RefIdClassFees"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["RefIdClassFees"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DataGridView1.Columns["RefIdCourseSubj"].DisplayIndex = 23;
                this.DataGridView1.Columns["RefIdCourseSubj"].DataPropertyName = "RefIdCourseSubj";
                this.DataGridView1.Columns["RefIdCourseSubj"].HeaderText = "RefIdCourseSubj";
                this.DataGridView1.Columns["RefIdCourseSubj"].Width = 80;
                this.DataGridView1.Columns["RefIdCourseSubj"].Frozen = false;
                this.DataGridView1.Columns["RefIdCourseSubj"].ReadOnly = true;
                this.DataGridView1.Columns["RefIdCourseSubj"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["RefIdCourseSubj"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["RefIdClassRoom"].DisplayIndex = 24;
                this.DataGridView1.Columns["RefIdClassRoom"].DataPropertyName = "RefIdClassRoom";
                this.DataGridView1.Columns["RefIdClassRoom"].HeaderText = "RefIdClassRoom";
                this.DataGridView1.Columns["RefIdClassRoom"].Width = 80;
                this.DataGridView1.Columns["RefIdClassRoom"].Frozen = false;
                this.DataGridView1.Columns["RefIdClassRoom"].ReadOnly = true;
                this.DataGridView1.Columns["RefIdClassRoom"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["RefIdClassRoom"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["RefIdColStaff"].DisplayIndex = 25;
                this.DataGridView1.Columns["RefIdColStaff"].DataPropertyName = "RefIdColStaff";
                this.DataGridView1.Columns["RefIdColStaff"].HeaderText = "RefIdColStaff";
                this.DataGridView1.Columns["RefIdColStaff"].Width = 80;
                this.DataGridView1.Columns["RefIdColStaff"].Frozen = false;
                this.DataGridView1.Columns["RefIdColStaff"].ReadOnly = true;
                this.DataGridView1.Columns["RefIdColStaff"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["RefIdColStaff"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["RefIdClassGroup"].DisplayIndex = 26;
                this.DataGridView1.Columns["RefIdClassGroup"].DataPropertyName = "RefIdClassGroup";
                this.DataGridView1.Columns["RefIdClassGroup"].HeaderText = "RefIdClassGroup";
                this.DataGridView1.Columns["RefIdClassGroup"].Width = 80;
                this.DataGridView1.Columns["RefIdClassGroup"].Frozen = false;
                this.DataGridView1.Columns["RefIdClassGroup"].ReadOnly = true;
                this.DataGridView1.Columns["RefIdClassGroup"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["RefIdClassGroup"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;



                this.DataGridView1.Columns["CostCampus"].DisplayIndex = 27;
                this.DataGridView1.Columns["CostCampus"].DataPropertyName = "CostCampus";
                this.DataGridView1.Columns["CostCampus"].HeaderText = "CostCampus";
                this.DataGridView1.Columns["CostCampus"].Width = 80;
                this.DataGridView1.Columns["CostCampus"].Frozen = false;
                this.DataGridView1.Columns["CostCampus"].ReadOnly = true;
                this.DataGridView1.Columns["CostCampus"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["CostCampus"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.DataGridView1.Columns["CostCentre"].DisplayIndex = 28;
                this.DataGridView1.Columns["CostCentre"].DataPropertyName = "CostCentre";
                this.DataGridView1.Columns["CostCentre"].HeaderText = "CostCentre";
                this.DataGridView1.Columns["CostCentre"].Width = 80;
                this.DataGridView1.Columns["CostCentre"].Frozen = false;
                this.DataGridView1.Columns["CostCentre"].ReadOnly = true;
                this.DataGridView1.Columns["CostCentre"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["CostCentre"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DataGridView1.Columns["SubjectEntryRequirement1"].DisplayIndex = 29;
                this.DataGridView1.Columns["SubjectEntryRequirement1"].DataPropertyName = "SubjectEntryRequirement1";
                this.DataGridView1.Columns["SubjectEntryRequirement1"].HeaderText = "SubjectEntryRequirement1";
                this.DataGridView1.Columns["SubjectEntryRequirement1"].Width = 80;
                this.DataGridView1.Columns["SubjectEntryRequirement1"].Frozen = false;
                this.DataGridView1.Columns["SubjectEntryRequirement1"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectEntryRequirement1"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectEntryRequirement1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DataGridView1.Columns["SubjectEntryRequirement2"].DisplayIndex = 30;
                this.DataGridView1.Columns["SubjectEntryRequirement2"].DataPropertyName = "SubjectEntryRequirement2";
                this.DataGridView1.Columns["SubjectEntryRequirement2"].HeaderText = "SubjectEntryRequirement2";
                this.DataGridView1.Columns["SubjectEntryRequirement2"].Width = 80;
                this.DataGridView1.Columns["SubjectEntryRequirement2"].Frozen = false;
                this.DataGridView1.Columns["SubjectEntryRequirement2"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectEntryRequirement2"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectEntryRequirement2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DataGridView1.Columns["SubjectEntryRequirement3"].DisplayIndex = 31;
                this.DataGridView1.Columns["SubjectEntryRequirement3"].DataPropertyName = "SubjectEntryRequirement3";
                this.DataGridView1.Columns["SubjectEntryRequirement3"].HeaderText = "SubjectEntryRequirement3";
                this.DataGridView1.Columns["SubjectEntryRequirement3"].Width = 80;
                this.DataGridView1.Columns["SubjectEntryRequirement3"].Frozen = false;
                this.DataGridView1.Columns["SubjectEntryRequirement3"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectEntryRequirement3"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectEntryRequirement3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DataGridView1.Columns["SubjectEntryRequirement4"].DisplayIndex = 32;
                this.DataGridView1.Columns["SubjectEntryRequirement4"].DataPropertyName = "SubjectEntryRequirement4";
                this.DataGridView1.Columns["SubjectEntryRequirement4"].HeaderText = "SubjectEntryRequirement4";
                this.DataGridView1.Columns["SubjectEntryRequirement4"].Width = 80;
                this.DataGridView1.Columns["SubjectEntryRequirement4"].Frozen = false;
                this.DataGridView1.Columns["SubjectEntryRequirement4"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectEntryRequirement4"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectEntryRequirement4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DataGridView1.Columns["SubjectEntryRequirement5"].DisplayIndex = 33;
                this.DataGridView1.Columns["SubjectEntryRequirement5"].DataPropertyName = "SubjectEntryRequirement5";
                this.DataGridView1.Columns["SubjectEntryRequirement5"].HeaderText = "SubjectEntryRequirement5";
                this.DataGridView1.Columns["SubjectEntryRequirement5"].Width = 80;
                this.DataGridView1.Columns["SubjectEntryRequirement5"].Frozen = false;
                this.DataGridView1.Columns["SubjectEntryRequirement5"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectEntryRequirement5"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectEntryRequirement5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.DataGridView1.Columns["SubjectEntryRequirement6"].DisplayIndex = 34;
                this.DataGridView1.Columns["SubjectEntryRequirement6"].DataPropertyName = "SubjectEntryRequirement6";
                this.DataGridView1.Columns["SubjectEntryRequirement6"].HeaderText = "SubjectEntryRequirement6";
                this.DataGridView1.Columns["SubjectEntryRequirement6"].Width = 80;
                this.DataGridView1.Columns["SubjectEntryRequirement6"].Frozen = false;
                this.DataGridView1.Columns["SubjectEntryRequirement6"].ReadOnly = true;
                this.DataGridView1.Columns["SubjectEntryRequirement6"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns["SubjectEntryRequirement6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (Exception ex)
            {
                string strError = ex.Message;
                MessageBox.Show("Columns do not belong to dataset");
            }
        }

        private void btnTagOnlineSelectedSubjects_Click(object sender, EventArgs e)
        {
            if (dvClassGroup == null)
            {
                return;
            }
            string[] strSubjArray = OnlineCourseSubjects.Split('*');
            Int64 iSubjCount = (strSubjArray.Length - 1);
            string strSubj;
            string strOnlineSubj;
            string strDBsubj;

            for (Int64 i = 1; i <= iSubjCount; i++)
            {
                strSubj = strSubjArray[i].Trim();
                string[] strArraySubj = strSubj.Split(':');
                strOnlineSubj = strArraySubj[0].Trim();

                foreach (DataRowView row in dvClassGroup)
                {
                    strDBsubj = row["SubjectCode"].ToString();
                    if (strOnlineSubj == strDBsubj)
                    {
                        row["TagItem"] = true;
                    }
                }
            }
            MoveToNextRecord();
        }

        private void btnTagAllSubjects_Click(object sender, EventArgs e)
        {
            if (dvClassGroup == null)
            {
                return;
            }
            foreach (DataRowView row in dvClassGroup)
            {
                row["TagItem"] = true;
            }
            MoveToNextRecord();
        }

        void MoveToNextRecord()
        {
            int iCurRowIndex = 0;
            int iColIndex;
            DataGridViewCell dc = null;

            try
            {
                iCurRowIndex = DataGridView1.CurrentCell.RowIndex;
                iColIndex = DataGridView1.CurrentCell.ColumnIndex;
                dc = DataGridView1[0, (iCurRowIndex + 1)];
            }
            catch (Exception ex)
            {
                string strError = ex.Message;
                try
                {
                    dc = DataGridView1[0, iCurRowIndex];
                }
                catch (Exception ex2)
                {
                    string strError2 = ex2.Message;
                }
            }

            try
            {
                if (dc != null)
                {
                    DataGridView1.CurrentCell = dc;
                }
            }
            catch (Exception g)
            {
                string strAmount = g.Message;
            }

            DataGridView1.Refresh();
        }

        private void btnSaveTaggedSubjects_Click(object sender, EventArgs e)
        {
            if (cboExamLanguage.Text == "")
            {
                return;
            }
            if (cboCourseType.Text == "")
            {
                return;
            }
            if (cboExamMonth.Text == "")
            {
                return;
            }
            if (cboCourseLevel.Text == "")
            {
                return;
            }
            if (cboClassGroup.Text == "")
            {
                return;
            }
            if (txtFilterCourseDescription.Text == "")
            {
                return;
            }
            if (cboClassFeeEnrolmentOption.Text == "")
            {
                return;
            }

            foreach (DataRowView row1 in dvClassGroup)
            {
                DataRowView drvRow1 = row1;
                if (Convert.ToBoolean(drvRow1["TagItem"].ToString()) == true)
                {
                    if (Convert.ToInt32(drvRow1["CurrentEnrollments"].ToString()) >= Convert.ToInt32(drvRow1["ClassCapacity"].ToString()))
                    {
                        string strMsg1 = "The Students already enrolled for " + drvRow1["SubjectDescription"].ToString() + " exceed the quantity allowed in the class";
                        MessageBox.Show(strMsg1, "Max students exceeded", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        drvRow1["TagItem"] = false;
                        return;
                    }
                }
            }

            if (cboExamLanguage.Text == "")
            {
                MessageBox.Show("Please select the language in which the student will write his/her exam.", "No Exam Language", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            ValidateIfStudentMeetEntryRequirements();
            UpdateStudentCardInfo = false;
            Int64 iNumberOfSubjectsFound = 0;

            foreach (DataRowView drv in dvClassGroup)
            {
                DataRowView drvRow = drv;


                double dblFeeAmount;
                try
                {
                    dblFeeAmount = Convert.ToDouble(drvRow["ClassFeeAmount"].ToString());
                }
                catch (Exception ex)
                {
                    string strMessage = ex.Message;
                    dblFeeAmount = 0;
                }
                if (Convert.ToBoolean(drvRow["TagItem"].ToString()) == true && dblFeeAmount <= 0)
                {
                    MessageBox.Show("The following subject has no fees and will not be added: " + drvRow["SubjectDescription"].ToString());
                    drvRow["TagItem"] = false;
                }

                if (Convert.ToBoolean(drvRow["TagItem"].ToString()) == true && dblFeeAmount > 0)
                {
                    iNumberOfSubjectsFound += 1;
                }
            }

            if (cboClassGroup.Text.Substring(0, 4) == "EXMS")
            {
                StudentAttendenceType = "Exams Only";
            }
            else
            {
                UpdateStudentCardInfo = true;
                if (iNumberOfSubjectsFound >= Convert.ToInt32(txtSubjectsRequiredForCertification.Text))
                {
                    StudentAttendenceType = "Full-Time";
                }
                else
                {
                    StudentAttendenceType = "Part-Time";
                }
            }

            blSubjectSaveFailed = false;
            SaveStudentSubjects();
            if (blSubjectSaveFailed)
            {
                return;
            }

            clsStudentProofOfRegistration StudRegProof = new clsStudentProofOfRegistration();
            StudRegProof.EkamenJaar = Convert.ToInt32(txtRegistrationYear.Text);
            StudRegProof.EksamenMaand = cboExamMonth.Text.Substring(0, 3);
            StudRegProof.ProofOfRegStudentNo = Convert.ToInt64(txtStudentNumber.Text);

            if (chkPrintDirectToPrinter.Checked == true)
            {
                StudRegProof.ReportOption = "Print";
            }
            else
            {
                StudRegProof.ReportOption = "Preview";
            }

            StudRegProof.PrintProofOfRegistration();

            Close();
        }

        void ValidateIfStudentMeetEntryRequirements()
        {
            Boolean blMeetsEntryrequirements;
            string rEntryRequirement1;
            string rEntryRequirement2;
            string rEntryRequirement3;
            string rEntryRequirement4;
            string rEntryRequirement5;
            string rEntryRequirement6;
            string rSubjectCode;

            foreach (DataRowView rGridRow in dvClassGroup)
            {
                if (Convert.ToBoolean(rGridRow["TagItem"].ToString()) == true)
                {
                    rEntryRequirement1 = rGridRow["SubjectEntryRequirement1"].ToString();
                    rEntryRequirement2 = rGridRow["SubjectEntryRequirement2"].ToString();
                    rEntryRequirement3 = rGridRow["SubjectEntryRequirement3"].ToString();
                    rEntryRequirement4 = rGridRow["SubjectEntryRequirement4"].ToString();
                    rEntryRequirement5 = rGridRow["SubjectEntryRequirement5"].ToString();
                    rEntryRequirement6 = rGridRow["SubjectEntryRequirement6"].ToString();
                    rSubjectCode = rGridRow["SubjectCode"].ToString();
                    blMeetsEntryrequirements = false;

                    if (string.IsNullOrEmpty(rEntryRequirement1) && string.IsNullOrEmpty(rEntryRequirement2) && string.IsNullOrEmpty(rEntryRequirement3) && string.IsNullOrEmpty(rEntryRequirement4) && string.IsNullOrEmpty(rEntryRequirement5) && string.IsNullOrEmpty(rEntryRequirement6))
                    {
                        blMeetsEntryrequirements = true;
                    }
                    else
                    {
                        if (StudentHasPassedEntrySubject(rEntryRequirement1) == true) { blMeetsEntryrequirements = true; }
                        else if (StudentHasPassedEntrySubject(rEntryRequirement2) == true) { blMeetsEntryrequirements = true; }
                        else if (StudentHasPassedEntrySubject(rEntryRequirement3) == true) { blMeetsEntryrequirements = true; }
                        else if (StudentHasPassedEntrySubject(rEntryRequirement4) == true) { blMeetsEntryrequirements = true; }
                        else if (StudentHasPassedEntrySubject(rEntryRequirement5) == true) { blMeetsEntryrequirements = true; }
                        else if (StudentHasPassedEntrySubject(rEntryRequirement6) == true) { blMeetsEntryrequirements = true; }
                    }

                    if (blMeetsEntryrequirements == false)
                    {
                        MessageBox.Show("Student does not meet entry requirement for subject: " + rSubjectCode, "Fail entry requirement", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        rGridRow["TagItem"] = false;
                    }
                }
            }
        }

        Boolean StudentHasPassedEntrySubject(string EntrySubjectCode)
        {
            Boolean blPassed = false;
            blPassed = false;
            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSQL = "";
                strSQL = "SELECT FinalMark ,PassIndicator ,CompetencyIndicator ";
                strSQL += "                           FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects ";
                strSQL += "        INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation ";
                strSQL += " ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj ";
                strSQL += "            WHERE StudentNo = @StudentNo ";
                strSQL += "                             AND SubjectCode = @SubjectCode";
                strSQL += "                           AND CompetencyIndicator = 'Pass' ";
                strSQL += "                           ";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;

                myCommand.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = txtStudentNumber.Text;
                myCommand.Parameters.Add("@SubjectCode", System.Data.SqlDbType.VarChar).Value = EntrySubjectCode;

                System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();
                blPassed = false;

                while (dr.Read())
                {
                    blPassed = true;

                }

                dr.Close();
                mySqlConnection.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: LoadStudentInfo");
            }

            return blPassed;
        }

        void ExtractStudentSubjectNumber()
        {
            System.Data.SqlClient.SqlConnection mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strSQL = "";
            strSQL = "SELECT TOP(1) RefIdStudSubj";
            strSQL += " FROM " + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects";
            strSQL += "   WHERE CampusCode = @CampusCode";
            strSQL += " ORDER BY RefIdStudSubj DESC ";
            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            myCommand.CommandText = strSQL;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = System.Data.CommandType.Text;
            myCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

            System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();
            string strNum = "113000000000000";

            while (dr.Read())
            {
                strNum = dr.GetValue(0).ToString();
                break;
            }

            Int64 iNum = Convert.ToInt64(strNum.ToString().Substring(0, 13));
            iNum += 1;
            iNum = (iNum * 100);
            NewStudSubjectNo = iNum + clsProgramVariables.iUserKampusKode;

            dr.Close();
            mySqlConnection.Close();
        }

        void ExtractInvoiceNumber()
        {
            System.Data.SqlClient.SqlConnection mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strSQL = "";
            strSQL = "SELECT TOP(1) InvoiceNumber";
            strSQL += " FROM " + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudInvoice";
            strSQL += "   WHERE CampusCode = @CampusCode";
            strSQL += " ORDER BY InvoiceNumber DESC ";
            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            myCommand.CommandText = strSQL;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = System.Data.CommandType.Text;
            myCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

            System.Data.SqlClient.SqlDataReader dr = myCommand.ExecuteReader();
            string strNum = "114000000000000";

            while (dr.Read())
            {
                strNum = dr.GetValue(0).ToString();
                break;
            }

            Int64 iNum = Convert.ToInt64(strNum.ToString().Substring(0, 13));
            iNum += 1;
            iNum = (iNum * 100);
            NewInvoiceNo = iNum + clsProgramVariables.iUserKampusKode;

            dr.Close();
            mySqlConnection.Close();
        }

        void SaveStudentSubjects()
        {
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strSQL = "";

            Int64 iRefIdCourseSubj = 0;
            Int64 iRefIdWorkGroup;
            string strCostCampus;
            string strCostCentre;
            string strLedgerNo;
            double dblBookAmount;
            string strBookDescription;
            string strBookCostCampus;
            string strBookCstCentre;
            string strBookLedger;
            double dblSunAmount;
            string strSunDesc;
            string strSunCostCampus;
            string strSunCstCentre;
            string strSunLedger;
            string strCrseCode;
            string strSubjCode;
            string strSubjDesc;

            foreach (DataRowView drv in dvClassGroup)
            {
                double dblClassFeeAmount;
                try
                {

                    dblClassFeeAmount = Convert.ToDouble(drv["ClassFeeAmount"].ToString());
                }
                catch (Exception ex)
                {
                    string strMessage = ex.Message;
                    dblClassFeeAmount = 0;
                }
                if (Convert.ToBoolean(drv["TagItem"]) == true && dblClassFeeAmount > 0)
                {
                    try
                    {
                        iRefIdCourseSubj = Convert.ToInt64(drv["RefIdCourseSubj"].ToString());
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        iRefIdCourseSubj = 0;
                    }
                    try
                    {
                        iRefIdWorkGroup = Convert.ToInt64(drv["RefIdClassFees"].ToString());
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        iRefIdWorkGroup = 0;
                    }
                    try
                    {
                        strCostCampus = drv["CostCampus"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strCostCampus = "";
                    }
                    try
                    {
                        strCostCentre = drv["CostCentre"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strCostCentre = "";
                    }
                    try
                    {
                        strLedgerNo = drv["LedgerNo"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strLedgerNo = "";
                    }
                    try
                    {
                        dblBookAmount = Convert.ToDouble(drv["BookAmount"].ToString());
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        dblBookAmount = 0;
                    }
                    try
                    {
                        strBookDescription = drv["BookDescription"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strBookDescription = "";
                    }
                    try
                    {
                        strBookCostCampus = drv["BookCostCampus"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strBookCostCampus = "";
                    }
                    try
                    {
                        strBookCstCentre = drv["BookCostCentre"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strBookCstCentre = "";
                    }
                    try
                    {
                        strBookLedger = drv["BookLedgerNo"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strBookLedger = "";
                    }
                    try
                    {
                        dblSunAmount = Convert.ToDouble(drv["SundaryAmount"].ToString());
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        dblSunAmount = 0;
                    }
                    try
                    {
                        strSunDesc = drv["SundaryDescription"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strSunDesc = "";
                    }
                    try
                    {
                        strSunCostCampus = drv["SundaryCostCampus"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strSunCostCampus = "";
                    }
                    try
                    {
                        strSunCstCentre = drv["SundaryCostCentre"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strSunCstCentre = "";
                    }
                    try
                    {
                        strSunLedger = drv["SundaryLedgerNo"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strSunLedger = "";
                    }
                    try
                    {
                        strCrseCode = drv["CourseCode"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strCrseCode = "";
                    }
                    try
                    {
                        strSubjCode = drv["SubjectCode"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strSubjCode = "";
                    }
                    try
                    {
                        strSubjDesc = drv["SubjectDescription"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strSubjDesc = "";
                    }


                    strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects ";
                    strSQL += "      (   ";
                    strSQL += "RefIdStudSubj ";
                    strSQL += ",CampusCode ";
                    strSQL += ",RegistrationUser ";
                    strSQL += ",RegistrationDate     ";
                    strSQL += ",StudentNo ";
                    strSQL += ",RegistrationYear ";
                    strSQL += ",ExamMonth ";
                    strSQL += ",ExamLanguage ";
                    strSQL += "              ";
                    strSQL += ",RefIdCourseSubj ";
                    strSQL += ",RefIdClassGroup ";
                    strSQL += ",RefIdColStaff ";
                    strSQL += ",ClassPeriod ";
                    strSQL += ",SpecializationField ";
                    strSQL += "           ";
                    strSQL += ",CollegeAttendanceType ";
                    strSQL += ",ExmDeptAttendanceType ";
                    strSQL += "            ";
                    strSQL += ",RefIdClassFees ";
                    strSQL += ",InvoiceCreated ";
                    strSQL += "          ";
                    strSQL += ",SubjectStatus ";
                    strSQL += ",InvoiceQuantity ";
                    strSQL += ",SubjectAdmissionNote ";
                    strSQL += ",CrseCode ";
                    strSQL += ",SubjCode ";
                    strSQL += "           ";
                    strSQL += ")                                                              ";
                    strSQL += "VALUES                                                                 ";
                    strSQL += "          (   ";
                    strSQL += "@RefIdStudSubj ";
                    strSQL += ",@CampusCode";
                    strSQL += ",@RegistrationUser ";
                    strSQL += ",@RegistrationDate    ";
                    strSQL += ",@StudentNo ";
                    strSQL += ",@RegistrationYear ";
                    strSQL += ",@ExamMonth ";
                    strSQL += ",@ExamLanguage          ";
                    strSQL += "              ";
                    strSQL += ",@RefIdCourseSubj ";
                    strSQL += ",@RefIdClassGroup ";
                    strSQL += ",@RefIdColStaff ";
                    strSQL += ",@ClassPeriod ";
                    strSQL += ",@SpecializationField          ";
                    strSQL += "           ";
                    strSQL += ",@CollegeAttendanceType ";
                    strSQL += ",@ExmDeptAttendanceType ";
                    strSQL += "            ";
                    strSQL += ",@RefIdClassFees ";
                    strSQL += ",@InvoiceCreated          ";
                    strSQL += "          ";
                    strSQL += ",@SubjectStatus ";
                    strSQL += ",@InvoiceQuantity ";
                    strSQL += ",@SubjectAdmissionNote  ";
                    strSQL += ",@CrseCode ";
                    strSQL += ",@SubjCode    ";
                    strSQL += ") ";


                    System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                    myCommand.CommandText = strSQL;
                    myCommand.Connection = mySqlConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;

                    ExtractStudentSubjectNumber();
                    myCommand.Parameters.Add("@RefIdStudSubj", System.Data.SqlDbType.BigInt).Value = NewStudSubjectNo;
                    myCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
                    myCommand.Parameters.Add("@RegistrationUser", System.Data.SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
                    myCommand.Parameters.Add("@RegistrationDate", System.Data.SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
                    myCommand.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = txtStudentNumber.Text;
                    myCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtRegistrationYear.Text);
                    myCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 10).Value = cboExamMonth.Text.Substring(0, 3);
                    myCommand.Parameters.Add("@ExamLanguage", System.Data.SqlDbType.VarChar, 20).Value = cboExamLanguage.Text;
                    myCommand.Parameters.Add("@RefIdCourseSubj", System.Data.SqlDbType.BigInt).Value = iRefIdCourseSubj;
                    myCommand.Parameters.Add("@RefIdClassGroup", System.Data.SqlDbType.BigInt).Value = drv["RefIdClassGroup"].ToString();
                    myCommand.Parameters.Add("@RefIdColStaff", System.Data.SqlDbType.BigInt).Value = drv["RefIdColStaff"].ToString();
                    myCommand.Parameters.Add("@ClassPeriod", System.Data.SqlDbType.VarChar, 50).Value = drv["ClassPeriod"].ToString();
                    myCommand.Parameters.Add("@SpecializationField", System.Data.SqlDbType.VarChar, 50).Value = txtSpecializationField.Text;
                    myCommand.Parameters.Add("@CollegeAttendanceType", System.Data.SqlDbType.VarChar, 50).Value = cboClassFeeEnrolmentOption.Text;
                    myCommand.Parameters.Add("@ExmDeptAttendanceType", System.Data.SqlDbType.VarChar, 50).Value = StudentAttendenceType;
                    myCommand.Parameters.Add("@RefIdClassFees", System.Data.SqlDbType.BigInt).Value = iRefIdWorkGroup;
                    myCommand.Parameters.Add("@InvoiceCreated", System.Data.SqlDbType.Bit).Value = false;
                    myCommand.Parameters.Add("@SubjectStatus", System.Data.SqlDbType.VarChar, 50).Value = "Active";
                    myCommand.Parameters.Add("@InvoiceQuantity", System.Data.SqlDbType.Int).Value = 1;
                    string strCurAdmNote;

                    try
                    {
                        strCurAdmNote = drv["AdmissionNote"].ToString();
                    }
                    catch (Exception ex)
                    {
                        string strMessage = ex.Message;
                        strCurAdmNote = "";
                    }

                    myCommand.Parameters.Add("@SubjectAdmissionNote", System.Data.SqlDbType.VarChar, 100).Value = strCurAdmNote;
                    myCommand.Parameters.Add("@CrseCode", System.Data.SqlDbType.VarChar, 50).Value = txtCourseCode.Text;
                    myCommand.Parameters.Add("@SubjCode", System.Data.SqlDbType.VarChar, 50).Value = drv["SubjectCode"].ToString();

                    try
                    {
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error SaveStudentSubjects: 2");
                        blSubjectSaveFailed = true;
                        mySqlConnection.Close();
                        return;
                    }

                    if (clsProgramVariables.blTuitionFeesRequiredForInvoicing == true)
                    {
                        strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudInvoice ";
                        strSQL += "         (  ";
                        strSQL += " StudentNo  ";
                        strSQL += ",PastelAccountNo  ";
                        strSQL += ",InvoiceYear  ";
                        strSQL += ",InvoiceMonth  ";
                        strSQL += "              ";
                        strSQL += ",InvoiceDate  ";
                        strSQL += ",RefIdStudSubj_InvNo  ";
                        strSQL += "            ";
                        strSQL += ",RefIdClassFees  ";
                        strSQL += ",Quantity  ";
                        strSQL += ",UnitSellingPrice  ";
                        strSQL += ",Campuscode  ";
                        strSQL += "               ";
                        strSQL += ",CostCentre  ";
                        strSQL += ",LedgerCode  ";
                        strSQL += ",ItemDescription  ";
                        strSQL += ",SpoorUser  ";
                        strSQL += ",SpoorDate  ";
                        strSQL += "         ";
                        strSQL += ",RefIdCourseSubj  ";
                        strSQL += ",InvoiceNumber  ";
                        strSQL += ",JalrofenInvoiceBase36  ";
                        strSQL += "         ";
                        strSQL += ")  ";
                        strSQL += "      ";
                        strSQL += "VALUES  ";
                        strSQL += "        (  ";
                        strSQL += " @StudentNo  ";
                        strSQL += ",@PastelAccountNo  ";
                        strSQL += ",@InvoiceYear  ";
                        strSQL += ",@InvoiceMonth  ";
                        strSQL += "              ";
                        strSQL += ",@InvoiceDate   ";
                        strSQL += ",@RefIdStudSubj_InvNo  ";
                        strSQL += "            ";
                        strSQL += ",@RefIdClassFees  ";
                        strSQL += ",@Quantity  ";
                        strSQL += ",@UnitSellingPrice  ";
                        strSQL += ",@Campuscode  ";
                        strSQL += "               ";
                        strSQL += ",@CostCentre  ";
                        strSQL += ",@LedgerCode  ";
                        strSQL += ",@ItemDescription  ";
                        strSQL += ",@SpoorUser  ";
                        strSQL += ",@SpoorDate    ";
                        strSQL += "         ";
                        strSQL += ",@RefIdCourseSubj  ";
                        strSQL += ",@InvoiceNumber  ";
                        strSQL += ",@JalrofenInvoiceBase36  ";
                        strSQL += "         ";
                        strSQL += ") ";

                        System.Data.SqlClient.SqlCommand myCommandCFInvoice = new System.Data.SqlClient.SqlCommand();
                        myCommandCFInvoice.CommandText = strSQL;
                        myCommandCFInvoice.Connection = mySqlConnection;
                        myCommandCFInvoice.CommandType = System.Data.CommandType.Text;

                        myCommandCFInvoice.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = txtStudentNumber.Text;
                        myCommandCFInvoice.Parameters.Add("@PastelAccountNo", System.Data.SqlDbType.VarChar, 250).Value = txtPastelAcc.Text;
                        myCommandCFInvoice.Parameters.Add("@InvoiceYear", System.Data.SqlDbType.Int).Value = clsProgramVariables.iFinancial_Year;
                        myCommandCFInvoice.Parameters.Add("@InvoiceMonth", System.Data.SqlDbType.Int).Value = clsProgramVariables.iExtracted_FinMonth;
                        myCommandCFInvoice.Parameters.Add("@InvoiceDate", System.Data.SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;
                        myCommandCFInvoice.Parameters.Add("@RefIdStudSubj_InvNo", System.Data.SqlDbType.BigInt).Value = NewStudSubjectNo;
                        myCommandCFInvoice.Parameters.Add("@RefIdClassFees", System.Data.SqlDbType.BigInt).Value = iRefIdWorkGroup;
                        myCommandCFInvoice.Parameters.Add("@Quantity", System.Data.SqlDbType.Float).Value = 1;
                        myCommandCFInvoice.Parameters.Add("@UnitSellingPrice", System.Data.SqlDbType.BigInt).Value = dblClassFeeAmount;
                        myCommandCFInvoice.Parameters.Add("@Campuscode", System.Data.SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
                        myCommandCFInvoice.Parameters.Add("@CostCentre", System.Data.SqlDbType.VarChar, 50).Value = strCostCentre;
                        myCommandCFInvoice.Parameters.Add("@LedgerCode", System.Data.SqlDbType.VarChar, 50).Value = strLedgerNo;
                        myCommandCFInvoice.Parameters.Add("@ItemDescription", System.Data.SqlDbType.VarChar, 40).Value = "Exm: " + cboExamMonth.Text.Substring(0, 2) + "  Crse: " + strCrseCode + "  Subj: " + strSubjCode;
                        myCommandCFInvoice.Parameters.Add("@SpoorUser", System.Data.SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
                        myCommandCFInvoice.Parameters.Add("@SpoorDate", System.Data.SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;

                        ExtractInvoiceNumber();
                        clsConvertDecimalToBaseX cnvtLongToBaseLetter = new clsConvertDecimalToBaseX();
                        cnvtLongToBaseLetter.DecimalValue = NewInvoiceNo;
                        cnvtLongToBaseLetter.BaseValue = 36;
                        cnvtLongToBaseLetter.ConvertDecimal_To_BaseX();

                        myCommandCFInvoice.Parameters.Add("@RefIdCourseSubj", System.Data.SqlDbType.BigInt).Value = iRefIdCourseSubj;
                        myCommandCFInvoice.Parameters.Add("@InvoiceNumber", System.Data.SqlDbType.BigInt).Value = NewInvoiceNo;
                        myCommandCFInvoice.Parameters.Add("@JalrofenInvoiceBase36", System.Data.SqlDbType.VarChar, 50).Value = cnvtLongToBaseLetter.strBaseXvalue;

                        try
                        {
                            myCommandCFInvoice.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error Save Class Fee Invoice data");
                        }

                        //bookfees invoicing
                        if (dblBookAmount != 0)
                        {
                            strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudInvoice ";
                            strSQL += "         (  ";
                            strSQL += " StudentNo  ";
                            strSQL += ",PastelAccountNo  ";
                            strSQL += ",InvoiceYear  ";
                            strSQL += ",InvoiceMonth  ";
                            strSQL += "              ";
                            strSQL += ",InvoiceDate  ";
                            strSQL += ",RefIdStudSubj_InvNo  ";
                            strSQL += "            ";
                            strSQL += ",RefIdClassFees  ";
                            strSQL += ",Quantity  ";
                            strSQL += ",UnitSellingPrice  ";
                            strSQL += ",Campuscode  ";
                            strSQL += "               ";
                            strSQL += ",CostCentre  ";
                            strSQL += ",LedgerCode  ";
                            strSQL += ",ItemDescription  ";
                            strSQL += ",SpoorUser  ";
                            strSQL += ",SpoorDate  ";
                            strSQL += "         ";
                            strSQL += ",RefIdCourseSubj  ";
                            strSQL += ",InvoiceNumber  ";
                            strSQL += ",JalrofenInvoiceBase36  ";
                            strSQL += "  ";
                            strSQL += ")  ";
                            strSQL += "      ";
                            strSQL += "VALUES  ";
                            strSQL += "        (  ";
                            strSQL += " @StudentNo  ";
                            strSQL += ",@PastelAccountNo  ";
                            strSQL += ",@InvoiceYear  ";
                            strSQL += ",@InvoiceMonth  ";
                            strSQL += "              ";
                            strSQL += ",@InvoiceDate  ";
                            strSQL += ",@RefIdStudSubj_InvNo  ";
                            strSQL += "            ";
                            strSQL += ",@RefIdClassFees  ";
                            strSQL += ",@Quantity  ";
                            strSQL += ",@UnitSellingPrice  ";
                            strSQL += ",@Campuscode  ";
                            strSQL += "               ";
                            strSQL += ",@CostCentre  ";
                            strSQL += ",@LedgerCode  ";
                            strSQL += ",@ItemDescription  ";
                            strSQL += ",@SpoorUser  ";
                            strSQL += ",@SpoorDate    ";
                            strSQL += "         ";
                            strSQL += ",@RefIdCourseSubj  ";
                            strSQL += ",@InvoiceNumber  ";
                            strSQL += ",@JalrofenInvoiceBase36  ";
                            strSQL += " ";
                            strSQL += ") ";

                            System.Data.SqlClient.SqlCommand myCommandBFInvoice = new System.Data.SqlClient.SqlCommand();
                            myCommandBFInvoice.CommandText = strSQL;
                            myCommandBFInvoice.Connection = mySqlConnection;
                            myCommandBFInvoice.CommandType = System.Data.CommandType.Text;

                            myCommandBFInvoice.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = txtStudentNumber.Text;
                            myCommandBFInvoice.Parameters.Add("@PastelAccountNo", System.Data.SqlDbType.VarChar, 250).Value = txtPastelAcc.Text;
                            myCommandBFInvoice.Parameters.Add("@InvoiceYear", System.Data.SqlDbType.Int).Value = clsProgramVariables.iFinancial_Year;
                            myCommandBFInvoice.Parameters.Add("@InvoiceMonth", System.Data.SqlDbType.Int).Value = clsProgramVariables.iExtracted_FinMonth;
                            myCommandBFInvoice.Parameters.Add("@InvoiceDate", System.Data.SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;
                            myCommandBFInvoice.Parameters.Add("@RefIdStudSubj_InvNo", System.Data.SqlDbType.BigInt).Value = NewStudSubjectNo;
                            myCommandBFInvoice.Parameters.Add("@RefIdClassFees", System.Data.SqlDbType.BigInt).Value = iRefIdWorkGroup;
                            myCommandBFInvoice.Parameters.Add("@Quantity", System.Data.SqlDbType.Float).Value = 1;
                            myCommandBFInvoice.Parameters.Add("@UnitSellingPrice", System.Data.SqlDbType.BigInt).Value = dblBookAmount;
                            myCommandBFInvoice.Parameters.Add("@Campuscode", System.Data.SqlDbType.Int).Value = strBookCostCampus;
                            myCommandBFInvoice.Parameters.Add("@CostCentre", System.Data.SqlDbType.VarChar, 50).Value = strBookCstCentre;
                            myCommandBFInvoice.Parameters.Add("@LedgerCode", System.Data.SqlDbType.VarChar, 50).Value = strBookLedger;
                            myCommandBFInvoice.Parameters.Add("@ItemDescription", System.Data.SqlDbType.VarChar, 40).Value = "B: " + strBookDescription;
                            myCommandBFInvoice.Parameters.Add("@SpoorUser", System.Data.SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
                            myCommandBFInvoice.Parameters.Add("@SpoorDate", System.Data.SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;

                            ExtractInvoiceNumber();
                            clsConvertDecimalToBaseX cnvtLongToBaseLetter2 = new clsConvertDecimalToBaseX();
                            cnvtLongToBaseLetter2.DecimalValue = NewInvoiceNo;
                            cnvtLongToBaseLetter2.BaseValue = 36;
                            cnvtLongToBaseLetter2.ConvertDecimal_To_BaseX();

                            myCommandBFInvoice.Parameters.Add("@RefIdCourseSubj", System.Data.SqlDbType.BigInt).Value = iRefIdCourseSubj;
                            myCommandBFInvoice.Parameters.Add("@InvoiceNumber", System.Data.SqlDbType.BigInt).Value = NewInvoiceNo;
                            myCommandBFInvoice.Parameters.Add("@JalrofenInvoiceBase36", System.Data.SqlDbType.VarChar, 50).Value = cnvtLongToBaseLetter2.strBaseXvalue;


                            try
                            {
                                myCommandBFInvoice.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Error Save Book Fee Invoice data");
                            }
                        }

                        //sundary fees invoicing
                        if (dblSunAmount != 0)
                        {
                            strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudInvoice ";
                            strSQL += "         (  ";
                            strSQL += " StudentNo  ";
                            strSQL += ",PastelAccountNo  ";
                            strSQL += ",InvoiceYear  ";
                            strSQL += ",InvoiceMonth  ";
                            strSQL += "              ";
                            strSQL += ",InvoiceDate  ";
                            strSQL += ",RefIdStudSubj_InvNo  ";
                            strSQL += "                                      ";
                            strSQL += ",RefIdClassFees  ";
                            strSQL += ",Quantity  ";
                            strSQL += ",UnitSellingPrice  ";
                            strSQL += ",Campuscode  ";
                            strSQL += "               ";
                            strSQL += ",CostCentre  ";
                            strSQL += ",LedgerCode  ";
                            strSQL += ",ItemDescription  ";
                            strSQL += ",SpoorUser  ";
                            strSQL += ",SpoorDate  ";
                            strSQL += "         ";
                            strSQL += ",RefIdCourseSubj  ";
                            strSQL += ",InvoiceNumber  ";
                            strSQL += ",JalrofenInvoiceBase36  ";
                            strSQL += " ";
                            strSQL += ")  ";
                            strSQL += "      ";
                            strSQL += "VALUES  ";
                            strSQL += "        (  ";
                            strSQL += " @StudentNo  ";
                            strSQL += ",@PastelAccountNo  ";
                            strSQL += ",@InvoiceYear  ";
                            strSQL += ",@InvoiceMonth  ";
                            strSQL += "              ";
                            strSQL += ",@InvoiceDate  ";
                            strSQL += ",@RefIdStudSubj_InvNo  ";
                            strSQL += "                                   ";
                            strSQL += ",@RefIdClassFees  ";
                            strSQL += ",@Quantity  ";
                            strSQL += ",@UnitSellingPrice  ";
                            strSQL += ",@Campuscode  ";
                            strSQL += "               ";
                            strSQL += ",@CostCentre  ";
                            strSQL += ",@LedgerCode  ";
                            strSQL += ",@ItemDescription  ";
                            strSQL += ",@SpoorUser  ";
                            strSQL += ",@SpoorDate    ";
                            strSQL += "         ";
                            strSQL += ",@RefIdCourseSubj  ";
                            strSQL += ",@InvoiceNumber  ";
                            strSQL += ",@JalrofenInvoiceBase36";
                            strSQL += ") ";

                            System.Data.SqlClient.SqlCommand myCommandSFInvoice = new System.Data.SqlClient.SqlCommand();
                            myCommandSFInvoice.CommandText = strSQL;
                            myCommandSFInvoice.Connection = mySqlConnection;
                            myCommandSFInvoice.CommandType = System.Data.CommandType.Text;

                            myCommandSFInvoice.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = txtStudentNumber.Text;
                            myCommandSFInvoice.Parameters.Add("@PastelAccountNo", System.Data.SqlDbType.VarChar, 250).Value = txtPastelAcc.Text;
                            myCommandSFInvoice.Parameters.Add("@InvoiceYear", System.Data.SqlDbType.Int).Value = clsProgramVariables.iFinancial_Year;
                            myCommandSFInvoice.Parameters.Add("@InvoiceMonth", System.Data.SqlDbType.Int).Value = clsProgramVariables.iExtracted_FinMonth;
                            myCommandSFInvoice.Parameters.Add("@InvoiceDate", System.Data.SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;
                            myCommandSFInvoice.Parameters.Add("@RefIdStudSubj_InvNo", System.Data.SqlDbType.BigInt).Value = NewStudSubjectNo;
                            myCommandSFInvoice.Parameters.Add("@RefIdClassFees", System.Data.SqlDbType.BigInt).Value = iRefIdWorkGroup;
                            myCommandSFInvoice.Parameters.Add("@Quantity", System.Data.SqlDbType.Float).Value = 1;
                            myCommandSFInvoice.Parameters.Add("@UnitSellingPrice", System.Data.SqlDbType.BigInt).Value = dblSunAmount;
                            myCommandSFInvoice.Parameters.Add("@Campuscode", System.Data.SqlDbType.Int).Value = strSunCostCampus;
                            myCommandSFInvoice.Parameters.Add("@CostCentre", System.Data.SqlDbType.VarChar, 50).Value = strSunCstCentre;
                            myCommandSFInvoice.Parameters.Add("@LedgerCode", System.Data.SqlDbType.VarChar, 50).Value = strSunLedger;
                            myCommandSFInvoice.Parameters.Add("@ItemDescription", System.Data.SqlDbType.VarChar, 40).Value = "S: " + strSunDesc;
                            myCommandSFInvoice.Parameters.Add("@SpoorUser", System.Data.SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
                            myCommandSFInvoice.Parameters.Add("@SpoorDate", System.Data.SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;

                            ExtractInvoiceNumber();
                            clsConvertDecimalToBaseX cnvtLongToBaseLetter3 = new clsConvertDecimalToBaseX();
                            cnvtLongToBaseLetter3.DecimalValue = NewInvoiceNo;
                            cnvtLongToBaseLetter3.BaseValue = 36;
                            cnvtLongToBaseLetter3.ConvertDecimal_To_BaseX();

                            myCommandSFInvoice.Parameters.Add("@RefIdCourseSubj", System.Data.SqlDbType.BigInt).Value = iRefIdCourseSubj;
                            myCommandSFInvoice.Parameters.Add("@InvoiceNumber", System.Data.SqlDbType.BigInt).Value = NewInvoiceNo;
                            myCommandSFInvoice.Parameters.Add("@JalrofenInvoiceBase36", System.Data.SqlDbType.VarChar, 50).Value = cnvtLongToBaseLetter3.strBaseXvalue;

                            try
                            {
                                myCommandSFInvoice.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "Error Save Sundary Fee Invoice data");
                            }
                        }
                    }
                }


            }

            if (UpdateStudentCardInfo == true)
            {
                strSQL = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation ";
                strSQL += "    SET LastRegistrationYear = @RegistrationYear  ";
                strSQL += "    ,LastExamMonth = @ExamMonth                   ";
                strSQL += "    ,LastRefIdCourseSubj = @RefIdCourseSubj ";
                strSQL += "    WHERE StudentNo = @StudentNo                  ";

                System.Data.SqlClient.SqlCommand myCommand4 = new System.Data.SqlClient.SqlCommand();
                myCommand4.CommandText = strSQL;
                myCommand4.Connection = mySqlConnection;
                myCommand4.CommandType = System.Data.CommandType.Text;

                myCommand4.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtRegistrationYear.Text);
                myCommand4.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 10).Value = cboExamMonth.Text.Substring(0, 3);
                myCommand4.Parameters.Add("@RefIdCourseSubj", System.Data.SqlDbType.BigInt).Value = iRefIdCourseSubj;
                myCommand4.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = txtStudentNumber.Text;

                try
                {
                    myCommand4.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error Saving student Subjects");
                }
            }

            mySqlConnection.Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txOnlineCourse = new System.Windows.Forms.TextBox();
            this.btnTagOnlineSelectedSubjects = new System.Windows.Forms.Button();
            this.lblStudRegOnlineNotice = new System.Windows.Forms.Label();
            this.txtBlacklistMessage = new System.Windows.Forms.TextBox();
            this.chkShowAllExamMonths = new System.Windows.Forms.CheckBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.chkPrintDirectToPrinter = new System.Windows.Forms.CheckBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtRegistrationYear = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtPastelAcc = new System.Windows.Forms.TextBox();
            this.txtFoundInitials = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cboCourseLevel = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.btnSaveTaggedSubjects = new System.Windows.Forms.Button();
            this.Label8 = new System.Windows.Forms.Label();
            this.cboClassFeeEnrolmentOption = new System.Windows.Forms.ComboBox();
            this.txtCourseDescription = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.cboExamLanguage = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtSubjectsRequiredForCertification = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtCourseCode = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtFilterCourseDescription = new System.Windows.Forms.ComboBox();
            this.txtCourseLevel = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txtSpecializationField = new System.Windows.Forms.TextBox();
            this.cboClassGroup = new System.Windows.Forms.ComboBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.txtFoundIdNo = new System.Windows.Forms.TextBox();
            this.cboCourseType = new System.Windows.Forms.ComboBox();
            this.txtFoundSurname = new System.Windows.Forms.TextBox();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.txtStudentNumber = new System.Windows.Forms.TextBox();
            this.txtAdmissionNote = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.txtEntryRequirement6 = new System.Windows.Forms.TextBox();
            this.txtEntryRequirement2 = new System.Windows.Forms.TextBox();
            this.txtEntryRequirement3 = new System.Windows.Forms.TextBox();
            this.txtEntryRequirement4 = new System.Windows.Forms.TextBox();
            this.txtEntryRequirement1 = new System.Windows.Forms.TextBox();
            this.txtEntryRequirement5 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtOfferCrseLev = new System.Windows.Forms.TextBox();
            this.txtOption2Lev = new System.Windows.Forms.TextBox();
            this.txtOption1Lev = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtApplicationStatusOption = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtOfferExamMonth = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.txtOfferCourse = new System.Windows.Forms.TextBox();
            this.txtOfferCrseSubjects = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtExamMonth2 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.txtCourse02 = new System.Windows.Forms.TextBox();
            this.txtCrse02Subjects = new System.Windows.Forms.TextBox();
            this.Label67 = new System.Windows.Forms.Label();
            this.txtExamMonth1 = new System.Windows.Forms.TextBox();
            this.txtRegYear = new System.Windows.Forms.TextBox();
            this.Label66 = new System.Windows.Forms.Label();
            this.Label65 = new System.Windows.Forms.Label();
            this.Label64 = new System.Windows.Forms.Label();
            this.txtCourse01 = new System.Windows.Forms.TextBox();
            this.txtCrse01Subjects = new System.Windows.Forms.TextBox();
            this.txtOnlineReg_PrimkeyNA = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnTagAllSubjects = new System.Windows.Forms.Button();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.TabControl1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1343, 283);
            this.Panel1.TabIndex = 1;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.tabPage3);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(1343, 283);
            this.TabControl1.TabIndex = 92;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.txOnlineCourse);
            this.TabPage1.Controls.Add(this.btnTagOnlineSelectedSubjects);
            this.TabPage1.Controls.Add(this.lblStudRegOnlineNotice);
            this.TabPage1.Controls.Add(this.txtBlacklistMessage);
            this.TabPage1.Controls.Add(this.chkShowAllExamMonths);
            this.TabPage1.Controls.Add(this.Label6);
            this.TabPage1.Controls.Add(this.Label7);
            this.TabPage1.Controls.Add(this.chkPrintDirectToPrinter);
            this.TabPage1.Controls.Add(this.Label10);
            this.TabPage1.Controls.Add(this.txtRegistrationYear);
            this.TabPage1.Controls.Add(this.Label11);
            this.TabPage1.Controls.Add(this.txtPastelAcc);
            this.TabPage1.Controls.Add(this.txtFoundInitials);
            this.TabPage1.Controls.Add(this.Label26);
            this.TabPage1.Controls.Add(this.Label1);
            this.TabPage1.Controls.Add(this.Label2);
            this.TabPage1.Controls.Add(this.Label3);
            this.TabPage1.Controls.Add(this.cboCourseLevel);
            this.TabPage1.Controls.Add(this.Label4);
            this.TabPage1.Controls.Add(this.Label5);
            this.TabPage1.Controls.Add(this.btnSaveTaggedSubjects);
            this.TabPage1.Controls.Add(this.Label8);
            this.TabPage1.Controls.Add(this.cboClassFeeEnrolmentOption);
            this.TabPage1.Controls.Add(this.txtCourseDescription);
            this.TabPage1.Controls.Add(this.Label18);
            this.TabPage1.Controls.Add(this.cboExamLanguage);
            this.TabPage1.Controls.Add(this.Label9);
            this.TabPage1.Controls.Add(this.Label12);
            this.TabPage1.Controls.Add(this.txtSubjectsRequiredForCertification);
            this.TabPage1.Controls.Add(this.Label13);
            this.TabPage1.Controls.Add(this.txtCourseCode);
            this.TabPage1.Controls.Add(this.Label14);
            this.TabPage1.Controls.Add(this.txtFilterCourseDescription);
            this.TabPage1.Controls.Add(this.txtCourseLevel);
            this.TabPage1.Controls.Add(this.Label17);
            this.TabPage1.Controls.Add(this.txtSpecializationField);
            this.TabPage1.Controls.Add(this.cboClassGroup);
            this.TabPage1.Controls.Add(this.Label15);
            this.TabPage1.Controls.Add(this.txtFoundIdNo);
            this.TabPage1.Controls.Add(this.cboCourseType);
            this.TabPage1.Controls.Add(this.txtFoundSurname);
            this.TabPage1.Controls.Add(this.cboExamMonth);
            this.TabPage1.Controls.Add(this.txtStudentNumber);
            this.TabPage1.Controls.Add(this.txtAdmissionNote);
            this.TabPage1.Controls.Add(this.Label16);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(1335, 257);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Register Subjects";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txOnlineCourse
            // 
            this.txOnlineCourse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txOnlineCourse.Location = new System.Drawing.Point(546, 173);
            this.txOnlineCourse.Name = "txOnlineCourse";
            this.txOnlineCourse.ReadOnly = true;
            this.txOnlineCourse.Size = new System.Drawing.Size(294, 20);
            this.txOnlineCourse.TabIndex = 168;
            this.txOnlineCourse.Visible = false;
            // 
            // btnTagOnlineSelectedSubjects
            // 
            this.btnTagOnlineSelectedSubjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnTagOnlineSelectedSubjects.Location = new System.Drawing.Point(546, 196);
            this.btnTagOnlineSelectedSubjects.Name = "btnTagOnlineSelectedSubjects";
            this.btnTagOnlineSelectedSubjects.Size = new System.Drawing.Size(134, 33);
            this.btnTagOnlineSelectedSubjects.TabIndex = 145;
            this.btnTagOnlineSelectedSubjects.Text = "Tag Online Subject";
            this.btnTagOnlineSelectedSubjects.UseVisualStyleBackColor = false;
            this.btnTagOnlineSelectedSubjects.Visible = false;
            this.btnTagOnlineSelectedSubjects.Click += new System.EventHandler(this.btnTagOnlineSelectedSubjects_Click);
            // 
            // lblStudRegOnlineNotice
            // 
            this.lblStudRegOnlineNotice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lblStudRegOnlineNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStudRegOnlineNotice.Location = new System.Drawing.Point(435, 78);
            this.lblStudRegOnlineNotice.Name = "lblStudRegOnlineNotice";
            this.lblStudRegOnlineNotice.Size = new System.Drawing.Size(119, 71);
            this.lblStudRegOnlineNotice.TabIndex = 92;
            this.lblStudRegOnlineNotice.Text = "Student registred online";
            this.lblStudRegOnlineNotice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStudRegOnlineNotice.Visible = false;
            // 
            // txtBlacklistMessage
            // 
            this.txtBlacklistMessage.BackColor = System.Drawing.Color.Red;
            this.txtBlacklistMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBlacklistMessage.Location = new System.Drawing.Point(339, 43);
            this.txtBlacklistMessage.Multiline = true;
            this.txtBlacklistMessage.Name = "txtBlacklistMessage";
            this.txtBlacklistMessage.ReadOnly = true;
            this.txtBlacklistMessage.Size = new System.Drawing.Size(215, 183);
            this.txtBlacklistMessage.TabIndex = 88;
            this.txtBlacklistMessage.Text = "\r\nStudent Blocked";
            this.txtBlacklistMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBlacklistMessage.Visible = false;
            // 
            // chkShowAllExamMonths
            // 
            this.chkShowAllExamMonths.AutoSize = true;
            this.chkShowAllExamMonths.Enabled = false;
            this.chkShowAllExamMonths.Location = new System.Drawing.Point(922, 40);
            this.chkShowAllExamMonths.Name = "chkShowAllExamMonths";
            this.chkShowAllExamMonths.Size = new System.Drawing.Size(134, 17);
            this.chkShowAllExamMonths.TabIndex = 91;
            this.chkShowAllExamMonths.Text = "Show All Exam Months";
            this.chkShowAllExamMonths.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(40, 144);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(57, 16);
            this.Label6.TabIndex = 3;
            this.Label6.Text = "Initials";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(25, 118);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(72, 16);
            this.Label7.TabIndex = 2;
            this.Label7.Text = "Surname";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPrintDirectToPrinter
            // 
            this.chkPrintDirectToPrinter.AutoSize = true;
            this.chkPrintDirectToPrinter.Location = new System.Drawing.Point(922, 67);
            this.chkPrintDirectToPrinter.Name = "chkPrintDirectToPrinter";
            this.chkPrintDirectToPrinter.Size = new System.Drawing.Size(134, 17);
            this.chkPrintDirectToPrinter.TabIndex = 89;
            this.chkPrintDirectToPrinter.Text = "Print Directly To Printer";
            this.chkPrintDirectToPrinter.UseVisualStyleBackColor = true;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(27, 92);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(72, 16);
            this.Label10.TabIndex = 1;
            this.Label10.Text = "ID No";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRegistrationYear
            // 
            this.txtRegistrationYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtRegistrationYear.Location = new System.Drawing.Point(105, 168);
            this.txtRegistrationYear.Name = "txtRegistrationYear";
            this.txtRegistrationYear.ReadOnly = true;
            this.txtRegistrationYear.Size = new System.Drawing.Size(53, 20);
            this.txtRegistrationYear.TabIndex = 54;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(25, 66);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(72, 16);
            this.Label11.TabIndex = 0;
            this.Label11.Text = "Student No";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPastelAcc
            // 
            this.txtPastelAcc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPastelAcc.Location = new System.Drawing.Point(105, 38);
            this.txtPastelAcc.Name = "txtPastelAcc";
            this.txtPastelAcc.ReadOnly = true;
            this.txtPastelAcc.Size = new System.Drawing.Size(76, 20);
            this.txtPastelAcc.TabIndex = 87;
            // 
            // txtFoundInitials
            // 
            this.txtFoundInitials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFoundInitials.Location = new System.Drawing.Point(105, 142);
            this.txtFoundInitials.Name = "txtFoundInitials";
            this.txtFoundInitials.ReadOnly = true;
            this.txtFoundInitials.Size = new System.Drawing.Size(64, 20);
            this.txtFoundInitials.TabIndex = 53;
            // 
            // Label26
            // 
            this.Label26.Location = new System.Drawing.Point(25, 40);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(72, 16);
            this.Label26.TabIndex = 86;
            this.Label26.Text = "Pastel Acc";
            this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(25, 170);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 16);
            this.Label1.TabIndex = 43;
            this.Label1.Text = "Year";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(205, 93);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(97, 16);
            this.Label2.TabIndex = 45;
            this.Label2.Text = "Exam Month";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(226, 145);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(74, 16);
            this.Label3.TabIndex = 46;
            this.Label3.Text = "Class Group";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCourseLevel
            // 
            this.cboCourseLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCourseLevel.FormattingEnabled = true;
            this.cboCourseLevel.Location = new System.Drawing.Point(308, 117);
            this.cboCourseLevel.Name = "cboCourseLevel";
            this.cboCourseLevel.Size = new System.Drawing.Size(53, 21);
            this.cboCourseLevel.TabIndex = 3;
            this.cboCourseLevel.SelectedIndexChanged += new System.EventHandler(this.cboCourseLevel_SelectedIndexChanged);
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(226, 119);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(74, 16);
            this.Label4.TabIndex = 48;
            this.Label4.Text = "Course Level";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(526, 149);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(120, 16);
            this.Label5.TabIndex = 50;
            this.Label5.Text = "Course Description";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSaveTaggedSubjects
            // 
            this.btnSaveTaggedSubjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSaveTaggedSubjects.Location = new System.Drawing.Point(922, 125);
            this.btnSaveTaggedSubjects.Name = "btnSaveTaggedSubjects";
            this.btnSaveTaggedSubjects.Size = new System.Drawing.Size(227, 89);
            this.btnSaveTaggedSubjects.TabIndex = 7;
            this.btnSaveTaggedSubjects.Text = "Save Tagged Subjects";
            this.btnSaveTaggedSubjects.UseVisualStyleBackColor = false;
            this.btnSaveTaggedSubjects.Click += new System.EventHandler(this.btnSaveTaggedSubjects_Click);
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(226, 67);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(74, 16);
            this.Label8.TabIndex = 53;
            this.Label8.Text = "Course Type";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboClassFeeEnrolmentOption
            // 
            this.cboClassFeeEnrolmentOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClassFeeEnrolmentOption.FormattingEnabled = true;
            this.cboClassFeeEnrolmentOption.Location = new System.Drawing.Point(308, 196);
            this.cboClassFeeEnrolmentOption.Name = "cboClassFeeEnrolmentOption";
            this.cboClassFeeEnrolmentOption.Size = new System.Drawing.Size(213, 21);
            this.cboClassFeeEnrolmentOption.Sorted = true;
            this.cboClassFeeEnrolmentOption.TabIndex = 77;
            this.cboClassFeeEnrolmentOption.SelectedIndexChanged += new System.EventHandler(this.cboClassFeeEnrolmentOption_SelectedIndexChanged);
            // 
            // txtCourseDescription
            // 
            this.txtCourseDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCourseDescription.Location = new System.Drawing.Point(654, 147);
            this.txtCourseDescription.Name = "txtCourseDescription";
            this.txtCourseDescription.ReadOnly = true;
            this.txtCourseDescription.Size = new System.Drawing.Size(186, 20);
            this.txtCourseDescription.TabIndex = 59;
            // 
            // Label18
            // 
            this.Label18.Location = new System.Drawing.Point(148, 198);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(152, 16);
            this.Label18.TabIndex = 78;
            this.Label18.Text = "Class Fee Enrolment Option";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboExamLanguage
            // 
            this.cboExamLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamLanguage.FormattingEnabled = true;
            this.cboExamLanguage.Items.AddRange(new object[] {
            "E - English",
            "A - Afrikaans",
            ""});
            this.cboExamLanguage.Location = new System.Drawing.Point(308, 39);
            this.cboExamLanguage.Name = "cboExamLanguage";
            this.cboExamLanguage.Size = new System.Drawing.Size(112, 21);
            this.cboExamLanguage.TabIndex = 0;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(203, 41);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(97, 16);
            this.Label9.TabIndex = 56;
            this.Label9.Text = "Exam Language";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(523, 45);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(123, 16);
            this.Label12.TabIndex = 58;
            this.Label12.Text = "Max Subjects / Course";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubjectsRequiredForCertification
            // 
            this.txtSubjectsRequiredForCertification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubjectsRequiredForCertification.Location = new System.Drawing.Point(654, 43);
            this.txtSubjectsRequiredForCertification.Name = "txtSubjectsRequiredForCertification";
            this.txtSubjectsRequiredForCertification.ReadOnly = true;
            this.txtSubjectsRequiredForCertification.Size = new System.Drawing.Size(34, 20);
            this.txtSubjectsRequiredForCertification.TabIndex = 55;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(560, 123);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(86, 16);
            this.Label13.TabIndex = 60;
            this.Label13.Text = "Course Code";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCourseCode
            // 
            this.txtCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCourseCode.Location = new System.Drawing.Point(654, 121);
            this.txtCourseCode.Name = "txtCourseCode";
            this.txtCourseCode.ReadOnly = true;
            this.txtCourseCode.Size = new System.Drawing.Size(83, 20);
            this.txtCourseCode.TabIndex = 58;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(560, 97);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(86, 16);
            this.Label14.TabIndex = 62;
            this.Label14.Text = "Course Level";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilterCourseDescription
            // 
            this.txtFilterCourseDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtFilterCourseDescription.FormattingEnabled = true;
            this.txtFilterCourseDescription.Location = new System.Drawing.Point(308, 169);
            this.txtFilterCourseDescription.Name = "txtFilterCourseDescription";
            this.txtFilterCourseDescription.Size = new System.Drawing.Size(213, 21);
            this.txtFilterCourseDescription.TabIndex = 5;
            this.txtFilterCourseDescription.SelectedIndexChanged += new System.EventHandler(this.txtFilterCourseDescription_SelectedIndexChanged);
            // 
            // txtCourseLevel
            // 
            this.txtCourseLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCourseLevel.Location = new System.Drawing.Point(654, 95);
            this.txtCourseLevel.Name = "txtCourseLevel";
            this.txtCourseLevel.ReadOnly = true;
            this.txtCourseLevel.Size = new System.Drawing.Size(38, 20);
            this.txtCourseLevel.TabIndex = 57;
            // 
            // Label17
            // 
            this.Label17.Location = new System.Drawing.Point(148, 171);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(152, 16);
            this.Label17.TabIndex = 69;
            this.Label17.Text = "Course Description";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpecializationField
            // 
            this.txtSpecializationField.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSpecializationField.Location = new System.Drawing.Point(654, 69);
            this.txtSpecializationField.Name = "txtSpecializationField";
            this.txtSpecializationField.ReadOnly = true;
            this.txtSpecializationField.Size = new System.Drawing.Size(157, 20);
            this.txtSpecializationField.TabIndex = 53;
            // 
            // cboClassGroup
            // 
            this.cboClassGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClassGroup.FormattingEnabled = true;
            this.cboClassGroup.Location = new System.Drawing.Point(308, 143);
            this.cboClassGroup.Name = "cboClassGroup";
            this.cboClassGroup.Size = new System.Drawing.Size(96, 21);
            this.cboClassGroup.TabIndex = 4;
            this.cboClassGroup.SelectedIndexChanged += new System.EventHandler(this.cboClassGroup_SelectedIndexChanged);
            // 
            // Label15
            // 
            this.Label15.Location = new System.Drawing.Point(577, 71);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(69, 16);
            this.Label15.TabIndex = 65;
            this.Label15.Text = "Spec Field";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFoundIdNo
            // 
            this.txtFoundIdNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFoundIdNo.Location = new System.Drawing.Point(105, 90);
            this.txtFoundIdNo.Name = "txtFoundIdNo";
            this.txtFoundIdNo.ReadOnly = true;
            this.txtFoundIdNo.Size = new System.Drawing.Size(112, 20);
            this.txtFoundIdNo.TabIndex = 51;
            // 
            // cboCourseType
            // 
            this.cboCourseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCourseType.FormattingEnabled = true;
            this.cboCourseType.Items.AddRange(new object[] {
            "",
            "Nated-Business",
            "Nated-Engineering",
            "NCV",
            "Skills",
            "Unit Standards"});
            this.cboCourseType.Location = new System.Drawing.Point(308, 65);
            this.cboCourseType.Name = "cboCourseType";
            this.cboCourseType.Size = new System.Drawing.Size(112, 21);
            this.cboCourseType.TabIndex = 1;
            this.cboCourseType.SelectedIndexChanged += new System.EventHandler(this.cboCourseType_SelectedIndexChanged);
            // 
            // txtFoundSurname
            // 
            this.txtFoundSurname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFoundSurname.Location = new System.Drawing.Point(105, 116);
            this.txtFoundSurname.Name = "txtFoundSurname";
            this.txtFoundSurname.ReadOnly = true;
            this.txtFoundSurname.Size = new System.Drawing.Size(122, 20);
            this.txtFoundSurname.TabIndex = 52;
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
            this.cboExamMonth.Location = new System.Drawing.Point(308, 91);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(85, 21);
            this.cboExamMonth.TabIndex = 2;
            this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
            // 
            // txtStudentNumber
            // 
            this.txtStudentNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtStudentNumber.Location = new System.Drawing.Point(105, 64);
            this.txtStudentNumber.Name = "txtStudentNumber";
            this.txtStudentNumber.ReadOnly = true;
            this.txtStudentNumber.Size = new System.Drawing.Size(101, 20);
            this.txtStudentNumber.TabIndex = 50;
            // 
            // txtAdmissionNote
            // 
            this.txtAdmissionNote.Location = new System.Drawing.Point(922, 95);
            this.txtAdmissionNote.Name = "txtAdmissionNote";
            this.txtAdmissionNote.Size = new System.Drawing.Size(306, 20);
            this.txtAdmissionNote.TabIndex = 20;
            // 
            // Label16
            // 
            this.Label16.Location = new System.Drawing.Point(822, 97);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(94, 16);
            this.Label16.TabIndex = 67;
            this.Label16.Text = "Admission Note";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.Label25);
            this.TabPage2.Controls.Add(this.Label24);
            this.TabPage2.Controls.Add(this.Label23);
            this.TabPage2.Controls.Add(this.Label22);
            this.TabPage2.Controls.Add(this.Label21);
            this.TabPage2.Controls.Add(this.Label20);
            this.TabPage2.Controls.Add(this.txtEntryRequirement6);
            this.TabPage2.Controls.Add(this.txtEntryRequirement2);
            this.TabPage2.Controls.Add(this.txtEntryRequirement3);
            this.TabPage2.Controls.Add(this.txtEntryRequirement4);
            this.TabPage2.Controls.Add(this.txtEntryRequirement1);
            this.TabPage2.Controls.Add(this.txtEntryRequirement5);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(1335, 257);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "View Subject Enrollment Entry Requirements";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // Label25
            // 
            this.Label25.Location = new System.Drawing.Point(19, 167);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(129, 16);
            this.Label25.TabIndex = 97;
            this.Label25.Text = "Entry Requirement 6";
            this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label24
            // 
            this.Label24.Location = new System.Drawing.Point(21, 141);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(129, 16);
            this.Label24.TabIndex = 96;
            this.Label24.Text = "Entry Requirement 5";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label23
            // 
            this.Label23.Location = new System.Drawing.Point(21, 115);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(129, 16);
            this.Label23.TabIndex = 95;
            this.Label23.Text = "Entry Requirement 4";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label22
            // 
            this.Label22.Location = new System.Drawing.Point(21, 89);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(129, 16);
            this.Label22.TabIndex = 94;
            this.Label22.Text = "Entry Requirement 3";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label21
            // 
            this.Label21.Location = new System.Drawing.Point(21, 63);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(129, 16);
            this.Label21.TabIndex = 93;
            this.Label21.Text = "Entry Requirement 2";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label20
            // 
            this.Label20.Location = new System.Drawing.Point(21, 37);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(129, 16);
            this.Label20.TabIndex = 92;
            this.Label20.Text = "Entry Requirement 1";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEntryRequirement6
            // 
            this.txtEntryRequirement6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtEntryRequirement6.Location = new System.Drawing.Point(154, 165);
            this.txtEntryRequirement6.Name = "txtEntryRequirement6";
            this.txtEntryRequirement6.ReadOnly = true;
            this.txtEntryRequirement6.Size = new System.Drawing.Size(83, 20);
            this.txtEntryRequirement6.TabIndex = 86;
            // 
            // txtEntryRequirement2
            // 
            this.txtEntryRequirement2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtEntryRequirement2.Location = new System.Drawing.Point(156, 61);
            this.txtEntryRequirement2.Name = "txtEntryRequirement2";
            this.txtEntryRequirement2.ReadOnly = true;
            this.txtEntryRequirement2.Size = new System.Drawing.Size(83, 20);
            this.txtEntryRequirement2.TabIndex = 87;
            // 
            // txtEntryRequirement3
            // 
            this.txtEntryRequirement3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtEntryRequirement3.Location = new System.Drawing.Point(156, 87);
            this.txtEntryRequirement3.Name = "txtEntryRequirement3";
            this.txtEntryRequirement3.ReadOnly = true;
            this.txtEntryRequirement3.Size = new System.Drawing.Size(83, 20);
            this.txtEntryRequirement3.TabIndex = 89;
            // 
            // txtEntryRequirement4
            // 
            this.txtEntryRequirement4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtEntryRequirement4.Location = new System.Drawing.Point(156, 113);
            this.txtEntryRequirement4.Name = "txtEntryRequirement4";
            this.txtEntryRequirement4.ReadOnly = true;
            this.txtEntryRequirement4.Size = new System.Drawing.Size(83, 20);
            this.txtEntryRequirement4.TabIndex = 90;
            // 
            // txtEntryRequirement1
            // 
            this.txtEntryRequirement1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtEntryRequirement1.Location = new System.Drawing.Point(156, 35);
            this.txtEntryRequirement1.Name = "txtEntryRequirement1";
            this.txtEntryRequirement1.ReadOnly = true;
            this.txtEntryRequirement1.Size = new System.Drawing.Size(83, 20);
            this.txtEntryRequirement1.TabIndex = 88;
            // 
            // txtEntryRequirement5
            // 
            this.txtEntryRequirement5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtEntryRequirement5.Location = new System.Drawing.Point(156, 139);
            this.txtEntryRequirement5.Name = "txtEntryRequirement5";
            this.txtEntryRequirement5.ReadOnly = true;
            this.txtEntryRequirement5.Size = new System.Drawing.Size(83, 20);
            this.txtEntryRequirement5.TabIndex = 91;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtOfferCrseLev);
            this.tabPage3.Controls.Add(this.txtOption2Lev);
            this.tabPage3.Controls.Add(this.txtOption1Lev);
            this.tabPage3.Controls.Add(this.label76);
            this.tabPage3.Controls.Add(this.txtApplicationStatusOption);
            this.tabPage3.Controls.Add(this.label73);
            this.tabPage3.Controls.Add(this.txtOfferExamMonth);
            this.tabPage3.Controls.Add(this.label74);
            this.tabPage3.Controls.Add(this.label75);
            this.tabPage3.Controls.Add(this.txtOfferCourse);
            this.tabPage3.Controls.Add(this.txtOfferCrseSubjects);
            this.tabPage3.Controls.Add(this.label70);
            this.tabPage3.Controls.Add(this.txtExamMonth2);
            this.tabPage3.Controls.Add(this.label71);
            this.tabPage3.Controls.Add(this.label72);
            this.tabPage3.Controls.Add(this.txtCourse02);
            this.tabPage3.Controls.Add(this.txtCrse02Subjects);
            this.tabPage3.Controls.Add(this.Label67);
            this.tabPage3.Controls.Add(this.txtExamMonth1);
            this.tabPage3.Controls.Add(this.txtRegYear);
            this.tabPage3.Controls.Add(this.Label66);
            this.tabPage3.Controls.Add(this.Label65);
            this.tabPage3.Controls.Add(this.Label64);
            this.tabPage3.Controls.Add(this.txtCourse01);
            this.tabPage3.Controls.Add(this.txtCrse01Subjects);
            this.tabPage3.Controls.Add(this.txtOnlineReg_PrimkeyNA);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1335, 257);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Online Listed Qualification Details";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(394, 10);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(57, 13);
            this.label28.TabIndex = 174;
            this.label28.Text = "Crse Level";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1037, 10);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 173;
            this.label27.Text = "Crse Level";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(715, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 172;
            this.label19.Text = "Crse Level";
            // 
            // txtOfferCrseLev
            // 
            this.txtOfferCrseLev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOfferCrseLev.Location = new System.Drawing.Point(397, 26);
            this.txtOfferCrseLev.Name = "txtOfferCrseLev";
            this.txtOfferCrseLev.ReadOnly = true;
            this.txtOfferCrseLev.Size = new System.Drawing.Size(45, 20);
            this.txtOfferCrseLev.TabIndex = 171;
            // 
            // txtOption2Lev
            // 
            this.txtOption2Lev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOption2Lev.Location = new System.Drawing.Point(1040, 26);
            this.txtOption2Lev.Name = "txtOption2Lev";
            this.txtOption2Lev.ReadOnly = true;
            this.txtOption2Lev.Size = new System.Drawing.Size(45, 20);
            this.txtOption2Lev.TabIndex = 170;
            // 
            // txtOption1Lev
            // 
            this.txtOption1Lev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOption1Lev.Location = new System.Drawing.Point(718, 26);
            this.txtOption1Lev.Name = "txtOption1Lev";
            this.txtOption1Lev.ReadOnly = true;
            this.txtOption1Lev.Size = new System.Drawing.Size(45, 20);
            this.txtOption1Lev.TabIndex = 169;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(5, 61);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(169, 13);
            this.label76.TabIndex = 168;
            this.label76.Text = "Offer: Option presented to Student";
            // 
            // txtApplicationStatusOption
            // 
            this.txtApplicationStatusOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtApplicationStatusOption.Location = new System.Drawing.Point(5, 77);
            this.txtApplicationStatusOption.Name = "txtApplicationStatusOption";
            this.txtApplicationStatusOption.ReadOnly = true;
            this.txtApplicationStatusOption.Size = new System.Drawing.Size(169, 20);
            this.txtApplicationStatusOption.TabIndex = 167;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(216, 86);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(113, 13);
            this.label73.TabIndex = 166;
            this.label73.Text = "Offer: Course Subjects";
            // 
            // txtOfferExamMonth
            // 
            this.txtOfferExamMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOfferExamMonth.Location = new System.Drawing.Point(219, 26);
            this.txtOfferExamMonth.Name = "txtOfferExamMonth";
            this.txtOfferExamMonth.ReadOnly = true;
            this.txtOfferExamMonth.Size = new System.Drawing.Size(142, 20);
            this.txtOfferExamMonth.TabIndex = 165;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(216, 10);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(95, 13);
            this.label74.TabIndex = 164;
            this.label74.Text = "Offer: Exam Month";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(216, 49);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(75, 13);
            this.label75.TabIndex = 163;
            this.label75.Text = "Offer:  Course ";
            // 
            // txtOfferCourse
            // 
            this.txtOfferCourse.AcceptsReturn = true;
            this.txtOfferCourse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOfferCourse.Location = new System.Drawing.Point(219, 65);
            this.txtOfferCourse.Name = "txtOfferCourse";
            this.txtOfferCourse.ReadOnly = true;
            this.txtOfferCourse.Size = new System.Drawing.Size(299, 20);
            this.txtOfferCourse.TabIndex = 162;
            // 
            // txtOfferCrseSubjects
            // 
            this.txtOfferCrseSubjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOfferCrseSubjects.Location = new System.Drawing.Point(219, 102);
            this.txtOfferCrseSubjects.Multiline = true;
            this.txtOfferCrseSubjects.Name = "txtOfferCrseSubjects";
            this.txtOfferCrseSubjects.ReadOnly = true;
            this.txtOfferCrseSubjects.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOfferCrseSubjects.Size = new System.Drawing.Size(299, 146);
            this.txtOfferCrseSubjects.TabIndex = 161;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(864, 86);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(191, 13);
            this.label70.TabIndex = 160;
            this.label70.Text = "Option 2: Subjects selected on website";
            // 
            // txtExamMonth2
            // 
            this.txtExamMonth2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExamMonth2.Location = new System.Drawing.Point(867, 26);
            this.txtExamMonth2.Name = "txtExamMonth2";
            this.txtExamMonth2.ReadOnly = true;
            this.txtExamMonth2.Size = new System.Drawing.Size(142, 20);
            this.txtExamMonth2.TabIndex = 159;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(864, 10);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(140, 13);
            this.label71.TabIndex = 158;
            this.label71.Text = "Option2: Examination Month";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(864, 49);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(183, 13);
            this.label72.TabIndex = 157;
            this.label72.Text = "Option 2: Course selected on website";
            // 
            // txtCourse02
            // 
            this.txtCourse02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCourse02.Location = new System.Drawing.Point(867, 65);
            this.txtCourse02.Name = "txtCourse02";
            this.txtCourse02.ReadOnly = true;
            this.txtCourse02.Size = new System.Drawing.Size(299, 20);
            this.txtCourse02.TabIndex = 156;
            // 
            // txtCrse02Subjects
            // 
            this.txtCrse02Subjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCrse02Subjects.Location = new System.Drawing.Point(867, 102);
            this.txtCrse02Subjects.Multiline = true;
            this.txtCrse02Subjects.Name = "txtCrse02Subjects";
            this.txtCrse02Subjects.ReadOnly = true;
            this.txtCrse02Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCrse02Subjects.Size = new System.Drawing.Size(299, 146);
            this.txtCrse02Subjects.TabIndex = 155;
            // 
            // Label67
            // 
            this.Label67.AutoSize = true;
            this.Label67.Location = new System.Drawing.Point(542, 86);
            this.Label67.Name = "Label67";
            this.Label67.Size = new System.Drawing.Size(191, 13);
            this.Label67.TabIndex = 154;
            this.Label67.Text = "Option 1: Subjects selected on website";
            // 
            // txtExamMonth1
            // 
            this.txtExamMonth1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExamMonth1.Location = new System.Drawing.Point(545, 26);
            this.txtExamMonth1.Name = "txtExamMonth1";
            this.txtExamMonth1.ReadOnly = true;
            this.txtExamMonth1.Size = new System.Drawing.Size(142, 20);
            this.txtExamMonth1.TabIndex = 153;
            // 
            // txtRegYear
            // 
            this.txtRegYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRegYear.Location = new System.Drawing.Point(5, 26);
            this.txtRegYear.Name = "txtRegYear";
            this.txtRegYear.ReadOnly = true;
            this.txtRegYear.Size = new System.Drawing.Size(100, 20);
            this.txtRegYear.TabIndex = 152;
            // 
            // Label66
            // 
            this.Label66.AutoSize = true;
            this.Label66.Location = new System.Drawing.Point(542, 10);
            this.Label66.Name = "Label66";
            this.Label66.Size = new System.Drawing.Size(140, 13);
            this.Label66.TabIndex = 151;
            this.Label66.Text = "Option1: Examination Month";
            // 
            // Label65
            // 
            this.Label65.AutoSize = true;
            this.Label65.Location = new System.Drawing.Point(5, 10);
            this.Label65.Name = "Label65";
            this.Label65.Size = new System.Drawing.Size(88, 13);
            this.Label65.TabIndex = 150;
            this.Label65.Text = "Registration Year";
            // 
            // Label64
            // 
            this.Label64.AutoSize = true;
            this.Label64.Location = new System.Drawing.Point(542, 49);
            this.Label64.Name = "Label64";
            this.Label64.Size = new System.Drawing.Size(183, 13);
            this.Label64.TabIndex = 149;
            this.Label64.Text = "Option 1: Course selected on website";
            // 
            // txtCourse01
            // 
            this.txtCourse01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCourse01.Location = new System.Drawing.Point(545, 65);
            this.txtCourse01.Name = "txtCourse01";
            this.txtCourse01.ReadOnly = true;
            this.txtCourse01.Size = new System.Drawing.Size(299, 20);
            this.txtCourse01.TabIndex = 148;
            // 
            // txtCrse01Subjects
            // 
            this.txtCrse01Subjects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCrse01Subjects.Location = new System.Drawing.Point(545, 102);
            this.txtCrse01Subjects.Multiline = true;
            this.txtCrse01Subjects.Name = "txtCrse01Subjects";
            this.txtCrse01Subjects.ReadOnly = true;
            this.txtCrse01Subjects.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCrse01Subjects.Size = new System.Drawing.Size(299, 146);
            this.txtCrse01Subjects.TabIndex = 147;
            // 
            // txtOnlineReg_PrimkeyNA
            // 
            this.txtOnlineReg_PrimkeyNA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtOnlineReg_PrimkeyNA.Location = new System.Drawing.Point(333, 183);
            this.txtOnlineReg_PrimkeyNA.Name = "txtOnlineReg_PrimkeyNA";
            this.txtOnlineReg_PrimkeyNA.ReadOnly = true;
            this.txtOnlineReg_PrimkeyNA.Size = new System.Drawing.Size(83, 20);
            this.txtOnlineReg_PrimkeyNA.TabIndex = 145;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 283);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1343, 406);
            this.panel2.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.DataGridView1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(50, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1293, 406);
            this.panel4.TabIndex = 10;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(1293, 406);
            this.DataGridView1.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnTagAllSubjects);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(50, 406);
            this.panel3.TabIndex = 9;
            // 
            // btnTagAllSubjects
            // 
            this.btnTagAllSubjects.BackColor = System.Drawing.Color.Cyan;
            this.btnTagAllSubjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTagAllSubjects.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTagAllSubjects.Location = new System.Drawing.Point(0, 0);
            this.btnTagAllSubjects.Name = "btnTagAllSubjects";
            this.btnTagAllSubjects.Size = new System.Drawing.Size(50, 406);
            this.btnTagAllSubjects.TabIndex = 7;
            this.btnTagAllSubjects.Text = "T\r\na\r\ng\r\n\r\nA\r\nL\r\nL\r\n\r\nS\r\nu\r\nb\r\nj\r\ne\r\nc\r\nt" +
    "\r\ns";
            this.btnTagAllSubjects.UseVisualStyleBackColor = false;
            this.btnTagAllSubjects.Click += new System.EventHandler(this.btnTagAllSubjects_Click);
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmStudentSubjectsCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1343, 689);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "frmStudentSubjectsCapture";
            this.Text = "frmStudentSubjectsCapture";
            this.Panel1.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.TextBox txtBlacklistMessage;
        internal System.Windows.Forms.CheckBox chkShowAllExamMonths;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.CheckBox chkPrintDirectToPrinter;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox txtRegistrationYear;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.TextBox txtPastelAcc;
        internal System.Windows.Forms.TextBox txtFoundInitials;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cboCourseLevel;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Button btnSaveTaggedSubjects;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.ComboBox cboClassFeeEnrolmentOption;
        internal System.Windows.Forms.TextBox txtCourseDescription;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.ComboBox cboExamLanguage;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox txtSubjectsRequiredForCertification;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox txtCourseCode;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.ComboBox txtFilterCourseDescription;
        internal System.Windows.Forms.TextBox txtCourseLevel;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.TextBox txtSpecializationField;
        internal System.Windows.Forms.ComboBox cboClassGroup;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox txtFoundIdNo;
        internal System.Windows.Forms.ComboBox cboCourseType;
        internal System.Windows.Forms.TextBox txtFoundSurname;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.TextBox txtStudentNumber;
        internal System.Windows.Forms.TextBox txtAdmissionNote;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.TextBox txtEntryRequirement6;
        internal System.Windows.Forms.TextBox txtEntryRequirement2;
        internal System.Windows.Forms.TextBox txtEntryRequirement3;
        internal System.Windows.Forms.TextBox txtEntryRequirement4;
        internal System.Windows.Forms.TextBox txtEntryRequirement1;
        internal System.Windows.Forms.TextBox txtEntryRequirement5;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Button btnTagAllSubjects;
        internal System.Windows.Forms.Timer Timer1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label lblStudRegOnlineNotice;
        internal System.Windows.Forms.TextBox txtOnlineReg_PrimkeyNA;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label label76;
        internal System.Windows.Forms.TextBox txtApplicationStatusOption;
        internal System.Windows.Forms.Label label73;
        internal System.Windows.Forms.TextBox txtOfferExamMonth;
        internal System.Windows.Forms.Label label74;
        internal System.Windows.Forms.Label label75;
        internal System.Windows.Forms.TextBox txtOfferCourse;
        internal System.Windows.Forms.TextBox txtOfferCrseSubjects;
        internal System.Windows.Forms.Label label70;
        internal System.Windows.Forms.TextBox txtExamMonth2;
        internal System.Windows.Forms.Label label71;
        internal System.Windows.Forms.Label label72;
        internal System.Windows.Forms.TextBox txtCourse02;
        internal System.Windows.Forms.TextBox txtCrse02Subjects;
        internal System.Windows.Forms.Label Label67;
        internal System.Windows.Forms.TextBox txtExamMonth1;
        internal System.Windows.Forms.TextBox txtRegYear;
        internal System.Windows.Forms.Label Label66;
        internal System.Windows.Forms.Label Label65;
        internal System.Windows.Forms.Label Label64;
        internal System.Windows.Forms.TextBox txtCourse01;
        internal System.Windows.Forms.TextBox txtCrse01Subjects;
        internal System.Windows.Forms.TextBox txtOfferCrseLev;
        internal System.Windows.Forms.TextBox txtOption2Lev;
        internal System.Windows.Forms.TextBox txtOption1Lev;
        internal System.Windows.Forms.Button btnTagOnlineSelectedSubjects;
        internal System.Windows.Forms.TextBox txOnlineCourse;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label19;
    }
}
