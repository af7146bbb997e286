/*
 * Collects the choices for printing a class register and hands them to clsClassRegisterTenWeek.
 * Timer1 fires once after the form is built and fills the year, the campus code and the exam-month
 * list from clsProgramVariables. Picking an exam month reloads the lecturer list from ClassGroups
 * and resets the period list. Picking a lecturer narrows the periods to those found in
 * StudentSubjects for that lecturer. Each lecturer entry ends with the 15-digit staff reference
 * id, which both the period lookup and the Start button cut back out of the text. Start checks the
 * exam month and register type, copies every choice onto a new clsClassRegisterTenWeek and calls
 * PrepareAndPrintClassRegister.
 */
namespace TalsaZo {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ComponentModel;


    public class frmClassRegisters : System.Windows.Forms.Form {

        #region " Windows Form Designer generated code "

        public frmClassRegisters() : base() {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }
        /// <summary>
        /// Shared by ExtractLecturers and cboLecturer_SelectedIndexChanged. Each of them opens a
        /// fresh connection into this field and closes it before returning.
        /// </summary>
        SqlConnection mySqlConnection;
        internal System.Windows.Forms.CheckBox chkPrintId;
        internal System.Windows.Forms.ComboBox cboPeriod;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.DateTimePicker dtpStartDate;
        internal System.Windows.Forms.TextBox txtCampusCode;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.Button btnStart;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtRegistrationYear;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ComboBox cboLecturer;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.ComboBox cboRegisterType;
        internal System.Windows.Forms.Label label3;
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            // Only the designer's component container, which holds Timer1, is released here. The
            // controls themselves are released by base.Dispose.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.

        #endregion
        private void Timer1_Tick(object sender, System.EventArgs e) {

            // Switching the timer off on the first tick makes the setup below run only once. The
            // designer leaves the timer enabled, so that tick comes shortly after the form is
            // built.
            Timer1.Enabled = false;

            //CLEAR THE REMEMBERED VALUES FROM THE COMBO BOXES -YEAR COUNCIL GROUP
            txtRegistrationYear.Text = TalsaZo.clsProgramVariables.iFinancial_Year.ToString();

            cboExamMonth.Items.Clear();  //THIS WILL NOT LET COMBO BOX REMEMBER ITS OLD VALUES WHEN RE-STARTED
            // The designer's fixed exam-month items are replaced by
            // clsProgramVariables.cboRememberExamMnthList, so that list decides which months are
            // offered.
            cboExamMonth.Items.AddRange(TalsaZo.clsProgramVariables.cboRememberExamMnthList.ToArray());
            txtCampusCode.Text = TalsaZo.clsProgramVariables.iUserKampusKode.ToString();

        }


        /// <summary>
        /// Rebuilds cboLecturer for the campus, year and exam month on the form, with one entry per
        /// staff reference id that has a class group. Each scalar subquery fetches one
        /// StaffInformation column for the group's RefIdColStaff, which lets the outer query group
        /// on that id alone.
        /// </summary>
        private void ExtractLecturers() {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strSQL = "";

            // Rows for one fixed staff reference id are left out, as are class groups whose name
            // ends in 'Z'. The rest are sorted by surname, then by staff number.
            strSQL = @"SELECT     
                            (
                             SELECT  StaffNumber
                             FROM " + TalsaZo.clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.StaffInformation
 
                             WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff
                            ) AS StaffNumber
                            ,(
                             SELECT  Surname
                             FROM " + TalsaZo.clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.StaffInformation
 
                             WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff
                            ) AS Surname
                            ,(
                             SELECT  Initials
                            FROM " + TalsaZo.clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.StaffInformation
 
                             WHERE StaffInformation.RefIdColStaff = ClassGroups.RefIdColStaff
                            ) AS Initials
                            ,RefIdColStaff
                           FROM " + TalsaZo.clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.ClassGroups
                            WHERE CampusCode = @CampusCode
                            AND    RegistrationYear = @RegistrationYear
                            AND    ExamMonth = @ExamMonth
                            AND    RefIdColStaff  <>  141000000000200
                            AND RIGHT(ClassGroupName,1) <> 'Z'
                            Group BY RefIdColStaff
                            ORDER BY Surname, StaffNumber "; 
                    
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = strSQL;
            cmd.Connection = mySqlConnection;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add("@CampusCode", SqlDbType.Int).Value = TalsaZo.clsProgramVariables.iUserKampusKode;
            // Convert.ToInt32 throws a FormatException if the year box is empty or not a number,
            // so this depends on Timer1_Tick having filled it.
            cmd.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(txtRegistrationYear.Text);
            // Only the first three characters of the exam month are used, so "11B" is sent as
            // "11B". The exam-month handler calls this only for a selection of three or more.
            cmd.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 3).Value = cboExamMonth.Text.Substring(0, 3);

            cboLecturer.Items.Clear();
            // The leading blank entry lets the user choose no lecturer, which the Start button
            // turns into an empty LektorIdNr.
            cboLecturer.Items.Add("");

            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read()) {
                // Rows whose staff number is missing or only one character long are skipped; a
                // NULL from the subquery becomes an empty string here.
                if (dr.GetValue(0).ToString().Length > 1) {
                    // Entry layout is staff number, then surname and initials, then RefIdColStaff,
                    // for example "4711   ~   Surname, AB           ~ 123456789012345". Readers of
                    // this text take its last 15 characters as the id, so the id must stay last
                    // and be 15 digits long.
                    cboLecturer.Items.Add(dr.GetValue(0).ToString()
                                          + "   ~   "
                                          + dr.GetValue(1).ToString()
                                          + ", "
                                          + dr.GetValue(2).ToString()
                                          + "           ~ "
                                          + dr.GetValue(3).ToString());
                }
            }
            dr.Close();
            mySqlConnection.Close();
        }


        private void cboExamMonth_SelectedIndexChanged(object sender, System.EventArgs e) {
            // A blank separator entry is no exam month, so the lists are left as they are.
            if (cboExamMonth.Text.Length < 3) {
                return;
            }
            // The lecturer list is rebuilt first, then the periods go back to the full default
            // list, since an earlier lecturer choice no longer applies.
            ExtractLecturers();
            LoadDefaultPeriods();
        }

        private void cboLecturer_SelectedIndexChanged(object sender, System.EventArgs e) {

            // With no lecturer or no exam month chosen, every period is offered instead of only
            // that lecturer's periods.
            if (cboLecturer.Text == "" || cboExamMonth.Text.Length < 3) {
                LoadDefaultPeriods();
                return;
            }

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strSQL = "";

            // Returns one row per distinct pair of period and class group among the lecturer's
            // active subjects, leaving out 'Exams Only' attendance. A period shared by two class
            // groups therefore appears twice.
            strSQL = @"SELECT StudentSubjects.ClassPeriod, StudentSubjects.RefIdClassGroup 
                    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.StudentSubjects
 
                    WHERE StudentSubjects.RegistrationYear = @RegistrationYear
                    AND   StudentSubjects.ExamMonth = @ExamMonth
                    AND   StudentSubjects.RefIdColStaff = @RefIdColStaff
                    AND    SubjectStatus = 'Active'
                    AND    ExmDeptAttendanceType <> 'Exams Only'
                    GROUP BY  StudentSubjects.ClassPeriod, StudentSubjects.RefIdClassGroup ";

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = strSQL;
            cmd.Connection = mySqlConnection;
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(txtRegistrationYear.Text);
            cmd.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 50).Value = cboExamMonth.Text.Substring(0, 3);
            int lenx = cboLecturer.Text.Length;
            // The last 15 characters of the entry are the RefIdColStaff appended by
            // ExtractLecturers; an entry ending "~ 123456789012345" sends 123456789012345.
            cmd.Parameters.Add("@RefIdColStaff", SqlDbType.BigInt).Value = Convert.ToInt64(cboLecturer.Text.Substring(lenx - 15, 15));

            cboPeriod.Items.Clear();
            cboPeriod.Items.Add("");   // IF THERE IS NO PERIOD FOR THE LECTURER IT WILL SHOW BLANK

            SqlDataReader dr2 = cmd.ExecuteReader();
            while (dr2.Read()) {
                // Only ClassPeriod is shown; the RefIdClassGroup column is read but not used.
                cboPeriod.Items.Add(dr2.GetValue(0));
            }
            dr2.Close();
            mySqlConnection.Close();
        }

        /// <summary>
        /// Restores the same period list the designer sets: periods 1A to 3H in three groups of
        /// eight, each group preceded by a blank entry. The first blank entry lets the user choose
        /// no period.
        /// </summary>
        void LoadDefaultPeriods() {

            cboPeriod.Items.Clear();
            cboPeriod.Items.Add("");
            cboPeriod.Items.Add("1A"); cboPeriod.Items.Add("1B"); cboPeriod.Items.Add("1C");
            cboPeriod.Items.Add("1D"); cboPeriod.Items.Add("1E"); cboPeriod.Items.Add("1F");
            cboPeriod.Items.Add("1G"); cboPeriod.Items.Add("1H"); cboPeriod.Items.Add("");
            cboPeriod.Items.Add("2A"); cboPeriod.Items.Add("2B"); cboPeriod.Items.Add("2C");
            cboPeriod.Items.Add("2D"); cboPeriod.Items.Add("2E"); cboPeriod.Items.Add("2F");
            cboPeriod.Items.Add("2G"); cboPeriod.Items.Add("2H"); cboPeriod.Items.Add("");
            cboPeriod.Items.Add("3A"); cboPeriod.Items.Add("3B"); cboPeriod.Items.Add("3C");
            cboPeriod.Items.Add("3D"); cboPeriod.Items.Add("3E"); cboPeriod.Items.Add("3F");
            cboPeriod.Items.Add("3G"); cboPeriod.Items.Add("3H");

        }

        private void btnStart_Click(object sender, System.EventArgs e) {
            // A blank separator entry and no selection both have fewer than three characters, so
            // both are rejected here.
            if (cboExamMonth.Text.Length < 3) {
                MessageBox.Show("Please select an exam month", "No Date", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The blank first register type has length 0, and every other entry is longer than
            // five characters, so only a missing choice stops here.
            if (cboRegisterType.Text.Length < 5) {
                MessageBox.Show("Please select Register Type", "No Register Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            clsClassRegisterTenWeek regTenWeek = new clsClassRegisterTenWeek();
            // Campus and year come from the read-only boxes that Timer1_Tick fills.
            regTenWeek.Campus_Code = Convert.ToInt32(txtCampusCode.Text);
            regTenWeek.Reg_Year = Convert.ToInt32(txtRegistrationYear.Text);
            regTenWeek.Exm_Month = cboExamMonth.Text.Substring(0, 3);

            // Only entries built by ExtractLecturers are longer than 16 characters; the blank
            // entry gives an empty LektorIdNr.
            if (cboLecturer.Text.Length > 16) {
                int lenx = cboLecturer.Text.Length;
                regTenWeek.LektorIdNr = cboLecturer.Text.Substring(lenx - 15, 15);
            } else {
                regTenWeek.LektorIdNr = "";
            }

            // The last two characters are kept, so a default entry such as "2C" passes through
            // unchanged, and a blank entry gives an empty KlasPeriode.
            if (cboPeriod.Text.Length >= 2) {
                int leny = cboPeriod.Text.Length;
                regTenWeek.KlasPeriode = cboPeriod.Text.Substring(leny - 2, 2);
            } else {
                regTenWeek.KlasPeriode = "";
            }

            // The remaining settings are fixed on this form: student number 0, printing on, the
            // path "-" and the "Preview" option.
            regTenWeek.WeekStart_Date = dtpStartDate.Value;
            regTenWeek.UseStudId = chkPrintId.Checked;
            regTenWeek.Student_Number = 0;
            regTenWeek.PrintReport = true;
            regTenWeek.Report_PdfFilePathWithName = "-";
            regTenWeek.ReportOption = "Preview";

            // Only the exact ten-week text picks the ten-week register, with interval "0". Any
            // other entry picks the five-day register and uses its leading digit as the interval,
            // so "3 = One week register: Every Second Day" gives "3".
            if (cboRegisterType.Text == "0 = Ten-week register") {
                regTenWeek.blPrint5DayRegister = false;
                regTenWeek.blPrint10WeekRegister = true;
                regTenWeek.strSelected5DayDateInterval = "0";
            } else {
                regTenWeek.blPrint5DayRegister = true;
                regTenWeek.blPrint10WeekRegister = false;
                regTenWeek.strSelected5DayDateInterval = cboRegisterType.Text.Substring(0, 1);
            }

            // Called last, after every property above has been set.
            regTenWeek.PrepareAndPrintClassRegister();
        }

		/// <summary>
		/// Designer-built layout that sets the fixed item lists of cboPeriod, cboExamMonth and
		/// cboRegisterType. It also wires the exam-month, lecturer, Start and timer handlers, and
		/// leaves Timer1 enabled so that it starts ticking.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chkPrintId = new System.Windows.Forms.CheckBox();
			this.cboPeriod = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.txtCampusCode = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.cboExamMonth = new System.Windows.Forms.ComboBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtRegistrationYear = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.cboLecturer = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.cboRegisterType = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chkPrintId
			// 
			this.chkPrintId.AutoSize = true;
			this.chkPrintId.Location = new System.Drawing.Point(197, 228);
			this.chkPrintId.Name = "chkPrintId";
			this.chkPrintId.Size = new System.Drawing.Size(170, 17);
			this.chkPrintId.TabIndex = 213;
			this.chkPrintId.Text = "Print Student IDno on Register";
			this.chkPrintId.UseVisualStyleBackColor = true;
			// 
			// cboPeriod
			// 
			this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeriod.FormattingEnabled = true;
			this.cboPeriod.Items.AddRange(new object[] {
            "",
            "1A",
            "1B",
            "1C",
            "1D",
            "1E",
            "1F",
            "1G",
            "1H",
            "",
            "2A",
            "2B",
            "2C",
            "2D",
            "2E",
            "2F",
            "2G",
            "2H",
            "",
            "3A",
            "3B",
            "3C",
            "3D",
            "3E",
            "3F",
            "3G",
            "3H"});
			this.cboPeriod.Location = new System.Drawing.Point(197, 134);
			this.cboPeriod.Name = "cboPeriod";
			this.cboPeriod.Size = new System.Drawing.Size(37, 21);
			this.cboPeriod.TabIndex = 210;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(37, 168);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(154, 13);
			this.Label5.TabIndex = 209;
			this.Label5.Text = "Register Start Date (Monday)";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtpStartDate
			// 
			this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStartDate.Location = new System.Drawing.Point(197, 164);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(85, 20);
			this.dtpStartDate.TabIndex = 208;
			// 
			// txtCampusCode
			// 
			this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtCampusCode.ForeColor = System.Drawing.Color.Black;
			this.txtCampusCode.Location = new System.Drawing.Point(197, 16);
			this.txtCampusCode.Name = "txtCampusCode";
			this.txtCampusCode.ReadOnly = true;
			this.txtCampusCode.Size = new System.Drawing.Size(72, 20);
			this.txtCampusCode.TabIndex = 199;
			// 
			// Label8
			// 
			this.Label8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label8.Location = new System.Drawing.Point(148, 108);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(46, 13);
			this.Label8.TabIndex = 201;
			this.Label8.Text = "Lecturer";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(120, 47);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(72, 16);
			this.Label2.TabIndex = 204;
			this.Label2.Text = "Year";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.cboExamMonth.Location = new System.Drawing.Point(197, 74);
			this.cboExamMonth.MaxDropDownItems = 20;
			this.cboExamMonth.Name = "cboExamMonth";
			this.cboExamMonth.Size = new System.Drawing.Size(85, 21);
			this.cboExamMonth.TabIndex = 206;
			this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
			// 
			// btnStart
			// 
			this.btnStart.BackColor = System.Drawing.Color.Lime;
			this.btnStart.Location = new System.Drawing.Point(197, 270);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(118, 50);
			this.btnStart.TabIndex = 203;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = false;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(157, 138);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(37, 13);
			this.Label7.TabIndex = 200;
			this.Label7.Text = "Period";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRegistrationYear
			// 
			this.txtRegistrationYear.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.txtRegistrationYear.Location = new System.Drawing.Point(197, 45);
			this.txtRegistrationYear.Name = "txtRegistrationYear";
			this.txtRegistrationYear.ReadOnly = true;
			this.txtRegistrationYear.Size = new System.Drawing.Size(53, 20);
			this.txtRegistrationYear.TabIndex = 205;
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(104, 20);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(90, 13);
			this.Label6.TabIndex = 198;
			this.Label6.Text = "Campus Number";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboLecturer
			// 
			this.cboLecturer.BackColor = System.Drawing.Color.White;
			this.cboLecturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLecturer.ForeColor = System.Drawing.Color.Black;
			this.cboLecturer.Location = new System.Drawing.Point(197, 104);
			this.cboLecturer.MaxDropDownItems = 20;
			this.cboLecturer.Name = "cboLecturer";
			this.cboLecturer.Size = new System.Drawing.Size(219, 21);
			this.cboLecturer.TabIndex = 202;
			this.cboLecturer.SelectedIndexChanged += new System.EventHandler(this.cboLecturer_SelectedIndexChanged);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(97, 76);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(97, 16);
			this.Label1.TabIndex = 207;
			this.Label1.Text = "Exam Month";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Timer1
			// 
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// cboRegisterType
			// 
			this.cboRegisterType.BackColor = System.Drawing.Color.White;
			this.cboRegisterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRegisterType.ForeColor = System.Drawing.Color.Black;
			this.cboRegisterType.Items.AddRange(new object[] {
            "",
            "0 = Ten-week register",
            "1 = One week register: Daily Dates",
            "2 = One week register: One day per week",
            "3 = One week register: Every Second Day"});
			this.cboRegisterType.Location = new System.Drawing.Point(197, 190);
			this.cboRegisterType.MaxDropDownItems = 20;
			this.cboRegisterType.Name = "cboRegisterType";
			this.cboRegisterType.Size = new System.Drawing.Size(247, 21);
			this.cboRegisterType.TabIndex = 214;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(103, 193);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 13);
			this.label3.TabIndex = 215;
			this.label3.Text = "Register Type";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmClassRegisters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(478, 336);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cboRegisterType);
			this.Controls.Add(this.chkPrintId);
			this.Controls.Add(this.cboPeriod);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.dtpStartDate);
			this.Controls.Add(this.txtCampusCode);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.cboExamMonth);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.txtRegistrationYear);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.cboLecturer);
			this.Controls.Add(this.Label1);
			this.Name = "frmClassRegisters";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmClassRegisters";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}

}
