// QCTO learner data submission (EduDepmnt > QCTO Learner Data Submission): fills
// clsExcel_OpenXML_QCTO_LearnerDataTemplate with the learners of the chosen year and exam month
// and saves the workbook under C:\Velnovio\TextFiles\.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmQCTOLearnerDataSubmission_May2022 : Form
    {
        /// <summary>
        /// InitializeComponent creates the controls and hooks the Load and Click handlers that
        /// drive the rest of this form.
        /// </summary>
        public frmQCTOLearnerDataSubmission_May2022()
        {
            InitializeComponent();
        }

        private void frmQCTOLearnerDataSubmission_May2022_Load(object sender, EventArgs e)
        {
            // With iFinancial_Year at 2024, the year list becomes 2024, 2023 and a blank entry.
            // Picking the blank makes cboYear.Text empty, which the click handler rejects as
            // missing input.
            cboYear.Items.Clear();
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
            cboYear.Items.Add("");

            cboExamMonth.Items.Clear();
            // The chosen month text is used twice: as the @ExamMonth query value and as part of
            // the output file name.
            cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());
        }

        /// <summary>
        /// The steps run in a fixed order: validate the input, gather the learner rows and campus
        /// details into the template, copy the header fields from the first learner row, build the
        /// workbook, then decode it and write it to disk.
        /// </summary>
        private void btnCreateWorkbook_Click(object sender, EventArgs e)
        {
            // Both lists are DropDownList style, so Text is the selected item's text. It is empty
            // when nothing is selected or when the blank year is picked.
            if (cboYear.Text == "" || cboExamMonth.Text == "")
            {
                MessageBox.Show("Please select the registration year and exam month", "Outstanding Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var clsQctoTemplate = new clsExcel_OpenXML_QCTO_LearnerDataTemplate();
            // The compiler details are passed on exactly as typed; only their MaxLength limits
            // apply.
            clsQctoTemplate.CompilerNameSurname = txtCompilerNameSurname.Text;
            clsQctoTemplate.EmailAddress = txtEmailAddress.Text;
            clsQctoTemplate.CompilerContactNo = txtCompilerContactNo.Text;
            clsQctoTemplate.dtsGeneratedData = ExtractLearnerData();
            ExtractCampusDetails(clsQctoTemplate);

            DataTable tblLearners = clsQctoTemplate.dtsGeneratedData.Tables["LearnerData"];
            // With no matching learners, the qualification and date fields stay unset but a
            // workbook is still created and saved. Rows are sorted by surname, so the header takes
            // its course and dates from the alphabetically first learner only.
            if (tblLearners.Rows.Count > 0)
            {
                clsQctoTemplate.QualificationName = tblLearners.Rows[0]["QualificationName"].ToString();
                clsQctoTemplate.StartDate = tblLearners.Rows[0]["LearnerEnrolledDate"].ToString();
                clsQctoTemplate.ExpectedCompletionDate = tblLearners.Rows[0]["ExpectedCompletionDate"].ToString();
            }

            // This call must come after every property is set, because the next lines read
            // strExcelFileAsBase64 from its result.
            clsQctoTemplate.CreateExcelReport();

            // For campus 12, year 2024 and month "Nov", the path ends in
            // QCTO_LearnerData_12_2024Nov.xlsx. WriteAllBytes replaces any existing file with that
            // name, and the folder must already exist.
            string strFilePath = "C:\\Velnovio\\TextFiles\\QCTO_LearnerData_" + clsProgramVariables.iUserKampusKode + "_" + cboYear.Text + cboExamMonth.Text + ".xlsx";
            File.WriteAllBytes(strFilePath, Convert.FromBase64String(clsQctoTemplate.strExcelFileAsBase64));
            MessageBox.Show("QCTO learner data saved to " + strFilePath, "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// One row per learner and course with an active subject in the chosen year and exam month
        /// on the user's campus.
        /// </summary>
        private DataSet ExtractLearnerData()
        {
            // The connection string names no database, so every table in the query is fully
            // qualified with the prefix and the database name.
            SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            conn.Open();

            // DISTINCT removes duplicate rows for a learner who has several active subjects in one
            // course. Subjects with different start or completion dates still produce separate
            // rows for that learner. FORMAT turns dates into text such as 20240115. The click
            // handler reads columns by these alias names, so renaming an alias breaks it.
            string strSql = "SELECT DISTINCT StudentInformation.IdentityNumber AS NationalId ,StudentInformation.PassportNo AS AlternativeId "
                + ",StudentInformation.StudTitle AS LearnerTitle ,StudentInformation.Surname AS LearnerLastName "
                + ",StudentInformation.FirstName AS LearnerFirstName ,StudentInformation.SecondName AS LearnerMiddleName "
                + ",FORMAT(StudentInformation.DateOfBirth,'yyyyMMdd') AS LearnerBirthDate ,StudentInformation.Gender AS GenderCode "
                + ",StudentInformation.EthnicGroup AS EquityCode ,StudentInformation.HomeLanguage AS HomeLanguageCode "
                + ",StudentInformation.Nasionality AS NationalityCode ,StudentInformation.CitizenStatus AS CitizenResidentStatusCode "
                + ",StudentInformation.Disability AS DisabilityStatusCode ,StudentInformation.ResStreetAddress AS LearnerHomeAddress1 "
                + ",StudentInformation.ResSuburb AS LearnerHomeAddress2 ,StudentInformation.ResTown AS LearnerHomeAddress3 "
                + ",StudentInformation.ResPostalCode AS LearnerHomeAddressPostalCode ,StudentInformation.ResProvince AS ProvinceCode "
                + ",StudentInformation.StudTel AS LearnerPhoneNumber ,StudentInformation.StudCell AS LearnerCellPhoneNumber "
                + ",StudentInformation.StudEmail AS LearnerEmailAddress ,StudentInformation.YearInWhichSchoolQualWasObtained AS LastSchoolYear "
                + ",CourseInformation.CourseCode AS QualificationCode ,CourseInformation.CourseDescription AS QualificationName "
                + ",CourseInformation.SaqaQualificationID AS SaqaQualificationId "
                + ",FORMAT(StudentSubjects.UnitsStandardStartDate,'yyyyMMdd') AS LearnerEnrolledDate "
                + ",FORMAT(StudentSubjects.UnitsStandardEstimatedCompletionDate,'yyyyMMdd') AS ExpectedCompletionDate "
                + ",StudentSubjects.RegistrationYear ,StudentSubjects.ExamMonth ,StudentInformation.StudentNo "
                + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                + "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation "
                + "ON StudentSubjects.StudentNo = StudentInformation.StudentNo "
                + "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation "
                + "ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj "
                + "WHERE StudentSubjects.RegistrationYear = @RegistrationYear "
                + "AND StudentSubjects.ExamMonth = @ExamMonth "
                + "AND StudentSubjects.CampusCode = @CampusCode "
                + "AND StudentSubjects.SubjectStatus = 'Active' "
                + "ORDER BY StudentInformation.Surname ,StudentInformation.FirstName ";

            SqlCommand cmdSql = new SqlCommand(strSql, conn);
            // The year text always converts to an integer here, because the only non-numeric
            // choice, the blank entry, is stopped by the click handler.
            cmdSql.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(cboYear.Text);
            cmdSql.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 3).Value = cboExamMonth.Text;
            cmdSql.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

            DataSet dtsLearners = new DataSet();
            // Fill keeps the already opened connection open and stores the rows in a table named
            // "LearnerData", which the click handler looks up by that name.
            new SqlDataAdapter(cmdSql).Fill(dtsLearners, "LearnerData");
            conn.Close();
            return dtsLearners;
        }

        /// <summary>
        /// The skills development provider (SDP) details come from the user's campus.
        /// </summary>
        private void ExtractCampusDetails(clsExcel_OpenXML_QCTO_LearnerDataTemplate clsQctoTemplate)
        {
            // Writes the campus values straight into the template instead of returning them. If no
            // CampusDefaults row matches, those fields keep whatever values they already had.
            SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            conn.Open();

            string strSql = "SELECT CollegeName, CampusPhysicalStreetAddress, ExamCentreProvinceName, CampusTel "
                + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults "
                + "WHERE CampusCode = @CampusCode ";

            SqlCommand cmdSql = new SqlCommand(strSql, conn);
            cmdSql.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
            SqlDataReader dbReader = cmdSql.ExecuteReader();
            // If several rows share the campus code, each pass overwrites the previous values, so
            // the last row read wins.
            while (dbReader.Read())
            {
                clsQctoTemplate.SDP_Name = dbReader["CollegeName"].ToString();
                clsQctoTemplate.SDP_Address = dbReader["CampusPhysicalStreetAddress"].ToString();
                clsQctoTemplate.CollegeProvince = dbReader["ExamCentreProvinceName"].ToString();
                clsQctoTemplate.InstitutionContactNo = dbReader["CampusTel"].ToString();
            }
            dbReader.Close();
            conn.Close();
        }
    }
}
