/*
 * Records exam dates for one subject of one course. When the form loads, it fills the
 * registration-year and exam-month pickers. The user types a course code and loads it, which reads
 * that course's rows from the course information table and lists its subjects as "code #
 * description # level # type" entries. Picking an entry splits it into the read-only subject boxes
 * and locks the course code, year and month. Save checks the inputs and inserts one ExamDates row,
 * made of form values, up to three dated sittings and fixed defaults, so loading and picking a
 * subject must come before saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmExamDates_AddSkillsOrUnitStandard : Form
    {
        public frmExamDates_AddSkillsOrUnitStandard()
        {
            InitializeComponent();
        }
        private void frmExamDates_AddSkillsOrUnitStandard_Load(object sender, EventArgs e)
        {
            // The designer's items for this combo are cleared here, so the visible choices are
            // only the two years added below.
            cboRegYear.Items.Clear();
            // The current year and the next one, as four-digit strings; because the combo is a
            // DropDownList, these are the only values the user can pick.
            cboRegYear.Items.Add(DateTime.Now.ToString("yyyy"));
            cboRegYear.Items.Add(DateTime.Now.AddYears(1).ToString("yyyy"));

            // Month codes 01 to 11, first with a U suffix and then with an S suffix, split by a
            // blank entry; picking the blank entry leaves the text empty, so Save refuses it with
            // the exam-month warning.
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
        private void btnLoadCourseSubjects_Click(object sender, EventArgs e)
        { 
            // The connection string is not tied to one database, so the query names the table in
            // full: the configured prefix, then database, schema and table.
            SqlConnection cnnADO = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            cnnADO.Open();
            string strSQL = "";
            // Many columns are selected, but only the course type, description and level and the
            // four subject fields are read below.
            strSQL = "SELECT   CourseType, CourseCode, CourseDescription, CourseLevel, SubjectsRequiredForCertification " +
                " ,SubjectCode, SubjectDescription, SubjectLevel, ShortDescription, CompulsarySubject " +
                " ,SubjectType, SubjectExpireDate, SubjectCondoneMark, SubjectPassMark " +
                " ,Assesment1Description, Assesment1Weight, Assesment2Description, Assesment2Weight " +
                " ,Assesment3Description, Assesment3Weight, Assesment4Description, Assesment4Weight " +
                " ,Assesment5Description, Assesment5Weight, Assesment6Description, Assesment6Weight " +
                " ,Assesment7Description, Assesment7Weight, Assesment8Description, Assesment8Weight " +
                " ,YearMarkDescription, YearMarkWeight, IsatMarkDescription, IsatMarkWeight " +
                " ,DhetYearmarkPaperCode, DhetYearmarkPaperNo, DhetIsatPaperCode, DhetIsatPaperNo, CourseEntryRequirement " +
                " ,SubjectEntryRequirement1, SubjectEntryRequirement2, SubjectEntryRequirement3 " +
                " ,SubjectEntryRequirement4, SubjectEntryRequirement5, SubjectEntryRequirement6 " +
                " ,MayEnrollForApprenticeship, MaxPeriodsPerWeek, FteCredits " +
                " ,UnitStandardCredits, UnitStandardHours, UnitStandardDays " +
                " ,SaqaQualificationID, SaqaUnitStandard, SaqaLearnershipID " +
                " ,CrseSubjWeightPerSubjectType " +
                " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation  " +
                " WHERE CourseCode = @CourseCode ";

            SqlCommand cmdADO = new SqlCommand();
            cmdADO.CommandText = strSQL;
            cmdADO.Connection = cnnADO;
            cmdADO.CommandType = CommandType.Text;
            // The typed course code goes in as a parameter and is not joined into the SQL text.
            cmdADO.Parameters.Add("@CourseCode", System.Data.SqlDbType.VarChar, 200).Value = txtCourseCode.Text;
            SqlDataReader dbReader = cmdADO.ExecuteReader();
            // A single-space entry is always first, so the user can go back to "no subject";
            // picking it gives one split part and unlocks the header fields.
            cboCourseSubjects.Items.Clear();
            cboCourseSubjects.Items.Add(" ");
            // Each row is one subject of the same course, so the course boxes are overwritten with
            // the same values on every pass. If no row matches, the course boxes keep whatever
            // they showed before, and the combo holds only the blank entry.
            while (dbReader.Read() == true)
            {
                txtCourseType.Text = dbReader["CourseType"].ToString();
                txtCourseDescription.Text = dbReader["CourseDescription"].ToString();
                txtCourseLevel.Text = dbReader["CourseLevel"].ToString();
                // The " # " separator is what cboCourseSubjects_SelectedIndexChanged splits on,
                // and its four parts must stay in this order: code, description, level, type.
                cboCourseSubjects.Items.Add(dbReader["SubjectCode"].ToString() + " # " + dbReader["SubjectDescription"].ToString() + " # " + dbReader["SubjectLevel"].ToString() + " # " + dbReader["SubjectType"].ToString());
            }
            dbReader.Close(); cnnADO.Close();
        }
        private void cboCourseSubjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Splitting on '#' gives the parts with spaces around them, which Trim removes, e.g.
            // "ABC1 # Intro # 2 # Skills" gives four parts. Any other count, such as the blank
            // entry's one part or a description that itself holds '#', is handled as no selection.
            string[] words = cboCourseSubjects.Text.Split('#');
            int intCounter = words.Length;
            if (intCounter == 4)
            {
                txtSubjectCode.Text = words[0].Trim();
                txtSubjectDescription.Text = words[1].Trim();
                txtSubjectLevel.Text = words[2].Trim();
                txtSubjectType.Text = words[3].Trim();
                // Locking the course code, year and month keeps the subject shown from being mixed
                // with a different course or exam period before saving.
                txtCourseCode.ReadOnly = true;
                cboRegYear.Enabled = false;
                cboExamMonth.Enabled = false;
            }
            else
            {
                // Without a valid four-part selection the header inputs are editable again, so a
                // different course or period can be loaded.
                txtCourseCode.ReadOnly = false;
                cboRegYear.Enabled = true;
                cboExamMonth.Enabled = true;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            int intLevel;
            // The checks run in order, and the first failure shows a warning and returns before
            // any database work.
            if (cboRegYear.Text == string.Empty || cboRegYear.Text == "")
            {
                MessageBox.Show("Please select the registration year", "Outstanding Data", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else if (cboExamMonth.Text == string.Empty || cboExamMonth.Text == "")
            {
                MessageBox.Show("Please select the exam month", "Outstanding Data", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else if (cboNoOfExamPapers.Text == "")
            {
                MessageBox.Show("Please indicate the number of papers", "Outstanding Data", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else if (cboNoOfExamPapers.Text == "")
            {
                MessageBox.Show("Please indicate the number of papers", "Outstanding Data", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else if (txtExamDuration1.Text == string.Empty || cboEcamTime1.Text == string.Empty)
            {
                MessageBox.Show("Please enter the time that the exam 1 will start and/or the exam duration", "Outstanding Data", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else if (!int.TryParse(txtCourseLevel.Text, out intLevel) || !int.TryParse(txtSubjectLevel.Text, out intLevel))
            {
                MessageBox.Show("Please load the course and select a subject", "Outstanding Data", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
            }
            else
            { 
            // Runs only when every check above passed; a fresh connection is opened for this one
            // insert.
            SqlConnection cnnADO = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            cnnADO.Open();
            string strSQL = "";
            strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates " +
                 " (   CourseType ,CourseCode ,CourseDescription " +
                 " ,CourseLevel ,SubjectCode ,SubjectDescription ,SubjectLevel " +
                 " ,SubjectType ,CompulsarySubject " +
                 " ,SubjectPassMark ,SubjectsRequiredForCertification " +
                 " ,CourseEntryRequirement ,SubjectCondoneMark ,NrOfPapersInSubject" +
                 " ,PaperNames1 ,PaperCodes1 ,PaperNames2 ,PaperCodes2 ,PaperNames3 " +
                 " ,PaperCodes3 ,PaperNames4 ,PaperCodes4 ,PaperNames5 ,PaperCodes5 " +
                 " ,SubjectExpireDate ,SubjectStartDate " +
                 " ,ExamDuration1 ,ExamDate1  ,ExamTime1 " +
                 " ,ExamDuration2 ,ExamDate2 ,ExamTime2 " +
                 " ,ExamDuration3 ,ExamDate3  ,ExamTime3 ,ExamMonth " +
                 " )                                              " +
                 " VALUES " +
                 " (      @CourseType ,@CourseCode ,@CourseDescription " +
                 " ,@CourseLevel ,@SubjectCode ,@SubjectDescription ,@SubjectLevel " +
                 " ,@SubjectType ,@CompulsarySubject " +
                 " ,@SubjectPassMark ,@SubjectsRequiredForCertification " +
                 " ,@CourseEntryRequirement ,@SubjectCondoneMark ,@NrOfPapersInSubject" +
                 " ,@PaperNames1 ,@PaperCodes1 ,@PaperNames2 ,@PaperCodes2 ,@PaperNames3 " +
                 " ,@PaperCodes3 ,@PaperNames4 ,@PaperCodes4 ,@PaperNames5 ,@PaperCodes5 " +
                 " ,@SubjectExpireDate ,@SubjectStartDate " +
                 " ,@ExamDuration1 ,@ExamDate1 ,@ExamTime1 " +
                 " ,@ExamDuration2 ,@ExamDate2 ,@ExamTime2 " +
                 " ,@ExamDuration3,@ExamDate3 ,@ExamTime3 ,@ExamMonth " +
                 " )    ";

            SqlCommand cmdADO = new SqlCommand();
            cmdADO.CommandText = strSQL;
            cmdADO.Connection = cnnADO;
            cmdADO.CommandType = CommandType.Text;
            // Course and subject values come from the boxes filled by the load and
            // subject-selection handlers.
            cmdADO.Parameters.Add("@CourseType", System.Data.SqlDbType.VarChar, 40).Value = txtCourseType.Text;
            cmdADO.Parameters.Add("@CourseCode", System.Data.SqlDbType.VarChar, 8).Value = txtCourseCode.Text;
            cmdADO.Parameters.Add("@CourseDescription", System.Data.SqlDbType.VarChar, 245).Value = txtCourseDescription.Text;
            cmdADO.Parameters.Add("@CourseLevel", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtCourseLevel.Text);
            cmdADO.Parameters.Add("@SubjectCode", System.Data.SqlDbType.VarChar, 8).Value = txtSubjectCode.Text;
            cmdADO.Parameters.Add("@SubjectDescription", System.Data.SqlDbType.VarChar, 245).Value = txtSubjectDescription.Text;
            cmdADO.Parameters.Add("@SubjectLevel", System.Data.SqlDbType.Int).Value = Convert.ToInt32(txtSubjectLevel.Text);
            cmdADO.Parameters.Add("@SubjectType", System.Data.SqlDbType.VarChar, 10).Value = txtSubjectType.Text;
            // From here to the subject start date, the values are fixed for every row this form
            // writes, apart from the paper count taken from the combo.
            cmdADO.Parameters.Add("@CompulsarySubject", System.Data.SqlDbType.VarChar, 10).Value = "Optional";
            // An integer is assigned to a VarChar parameter, so ADO.NET sends it as text, here
            // "50".
            cmdADO.Parameters.Add("@SubjectPassMark", System.Data.SqlDbType.VarChar, 10).Value = 50;
            cmdADO.Parameters.Add("@SubjectsRequiredForCertification", System.Data.SqlDbType.VarChar, 10).Value = 1;
            cmdADO.Parameters.Add("@CourseEntryRequirement", System.Data.SqlDbType.VarChar, 50).Value = "";
            cmdADO.Parameters.Add("@SubjectCondoneMark", System.Data.SqlDbType.Int).Value = 38;
            // The combo's items are 1, 2 and 3, but it is not a DropDownList, so typed text
            // reaches this conversion as well.
            cmdADO.Parameters.Add("@NrOfPapersInSubject", System.Data.SqlDbType.Int).Value = Convert.ToInt32(cboNoOfExamPapers.Text);
            cmdADO.Parameters.Add("@PaperNames1", System.Data.SqlDbType.VarChar, 50).Value = "INTERNAL EXAMINATION";
            cmdADO.Parameters.Add("@PaperCodes1", System.Data.SqlDbType.VarChar, 10).Value = "AC";
            cmdADO.Parameters.Add("@PaperNames2", System.Data.SqlDbType.VarChar, 50).Value = "TERM MARK";
            cmdADO.Parameters.Add("@PaperCodes2", System.Data.SqlDbType.VarChar, 10).Value = "EA";
            cmdADO.Parameters.Add("@PaperNames3", System.Data.SqlDbType.VarChar, 50).Value = "ISAT MARK";
            cmdADO.Parameters.Add("@PaperCodes3", System.Data.SqlDbType.VarChar, 10).Value = "EA";
            cmdADO.Parameters.Add("@PaperNames4", System.Data.SqlDbType.VarChar, 50).Value = " ";
            cmdADO.Parameters.Add("@PaperCodes4", System.Data.SqlDbType.VarChar, 10).Value = " ";
            cmdADO.Parameters.Add("@PaperNames5", System.Data.SqlDbType.VarChar, 50).Value = " ";
            cmdADO.Parameters.Add("@PaperCodes5", System.Data.SqlDbType.VarChar, 10).Value = " ";
            cmdADO.Parameters.Add("@SubjectExpireDate", System.Data.SqlDbType.DateTime).Value = Convert.ToDateTime("2099-12-31");
            cmdADO.Parameters.Add("@SubjectStartDate", System.Data.SqlDbType.DateTime).Value = Convert.ToDateTime("2000-12-31");
            // A sitting counts as set only when both its duration and its start time are filled;
            // otherwise it is stored with duration "0" and an empty date and time. The picker's
            // date is stored as text in yyyy-MM-dd form.
            if (txtExamDuration1.Text == string.Empty || cboEcamTime1.Text == string.Empty)
            {
                cmdADO.Parameters.Add("@ExamDuration1", System.Data.SqlDbType.VarChar, 10).Value = "0";
                cmdADO.Parameters.Add("@ExamDate1", System.Data.SqlDbType.VarChar, 10).Value = "";
                cmdADO.Parameters.Add("@ExamTime1", System.Data.SqlDbType.VarChar, 10).Value = "";
            }
            else
            {
                cmdADO.Parameters.Add("@ExamDuration1", System.Data.SqlDbType.VarChar, 10).Value = txtExamDuration1.Text;
                cmdADO.Parameters.Add("@ExamDate1", System.Data.SqlDbType.VarChar, 10).Value = dtpExamDate1.Value.ToString("yyyy-MM-dd");
                cmdADO.Parameters.Add("@ExamTime1", System.Data.SqlDbType.VarChar, 10).Value = cboEcamTime1.Text;
            }
            // The second sitting follows the same rule as the first, so a duration without a time,
            // or a time without a duration, stores it as empty.
            if (txtExamDuration2.Text == string.Empty || cboEcamTime2.Text == string.Empty)
            {
                cmdADO.Parameters.Add("@ExamDuration2", System.Data.SqlDbType.VarChar, 10).Value = "0";
                cmdADO.Parameters.Add("@ExamDate2", System.Data.SqlDbType.VarChar, 10).Value = "";
                cmdADO.Parameters.Add("@ExamTime2", System.Data.SqlDbType.VarChar, 10).Value = "";
            }
            else
            {
                cmdADO.Parameters.Add("@ExamDuration2", System.Data.SqlDbType.VarChar, 10).Value = txtExamDuration2.Text;
                cmdADO.Parameters.Add("@ExamDate2", System.Data.SqlDbType.VarChar, 10).Value = dtpExamDate2.Value.ToString("yyyy-MM-dd");
                cmdADO.Parameters.Add("@ExamTime2", System.Data.SqlDbType.VarChar, 10).Value = cboEcamTime2.Text;
            }
            // The third sitting uses the same rule; the paper count is not checked against how
            // many sittings were filled in.
            if (txtExamDuration3.Text == string.Empty || cboEcamTime3.Text == string.Empty)
            {
                cmdADO.Parameters.Add("@ExamDuration3", System.Data.SqlDbType.VarChar, 10).Value = "0";
                cmdADO.Parameters.Add("@ExamDate3", System.Data.SqlDbType.VarChar, 10).Value = "";
                cmdADO.Parameters.Add("@ExamTime3", System.Data.SqlDbType.VarChar, 10).Value = "";
            }
            else
            {
                cmdADO.Parameters.Add("@ExamDuration3", System.Data.SqlDbType.VarChar, 10).Value = txtExamDuration3.Text;
                cmdADO.Parameters.Add("@ExamDate3", System.Data.SqlDbType.VarChar, 10).Value = dtpExamDate3.Value.ToString("yyyy-MM-dd");
                cmdADO.Parameters.Add("@ExamTime3", System.Data.SqlDbType.VarChar, 10).Value = cboEcamTime3.Text;
            }
            // The exam period is the chosen year followed by the first two characters of the month
            // code, e.g. year text followed by "03U" stores that year plus "03", so the U or S
            // suffix is dropped.
            cmdADO.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 10).Value = cboRegYear.Text + cboExamMonth.Text.Substring(0, 2);


            // Only the insert runs inside the try. Any database error is shown to the user, and
            // the inputs are then left as they were so they can be corrected.
            try
            {
                cmdADO.ExecuteNonQuery();
                MessageBox.Show("Exam Date Added", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful insert, only the subject and sitting inputs are reset, and
                // the paper count goes back to "1". The course, year and month stay, so more
                // subjects of the same course can be added one after another.
                cboCourseSubjects.Text = " ";
                txtSubjectCode.Text = " ";
                txtSubjectDescription.Text = " ";
                txtSubjectLevel.Text = " ";
                cboNoOfExamPapers.Text = "1";
                txtExamDuration1.Text = ""; cboEcamTime1.Text = "";
                txtExamDuration2.Text = ""; cboEcamTime2.Text = "";
                txtExamDuration3.Text = ""; cboEcamTime3.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Add Exam date: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached after a success or after a caught failure, so the connection is closed on
            // both paths that return normally.
            cnnADO.Close();
        }
    }
    }
}
