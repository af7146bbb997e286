/*
 * Copies each course subject's assessment descriptions and weights onto the matching student
 * subject registrations for the current year, chosen exam month and the user's campus. A one-shot
 * timer fills the read-only year box and replaces the exam-month choices with a list held in
 * clsProgramVariables. The button checks both inputs, builds a single UPDATE ... FROM joining
 * StudentSubjects to CourseInformation, runs it on a new connection and reports the outcome in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmUpdateStudSubjWithTestWeighting : Form
    {
        /// <summary>
        /// Assigned a new connection on every button click and closed at the end of that click; it
        /// is not kept open between clicks.
        /// </summary>
        SqlConnection mySqlConnection;
        public frmUpdateStudSubjWithTestWeighting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// First tick after the form opens; the designer enables the timer, so this runs without
        /// any user action.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Stops the timer so the year and month list are loaded only once.
            Timer1.Enabled = false;

            txtRegistrationYear.Text = clsProgramVariables.iFinancial_Year.ToString();


            // The month choices built in the designer are cleared and replaced by the list held in
            // clsProgramVariables, so the designer items never reach the user.
            cboExamMonth.Items.Clear();
            cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());

        }

        /// <summary>
        /// Returns early with an error box when either input is empty; otherwise one UPDATE
        /// statement writes all matching rows at once.
        /// </summary>
        private void btnSaveTaggedSubjects_Click(object sender, EventArgs e)
        {

            // The year box is read-only and is filled by the timer, so it is only empty if the
            // button is pressed before that first tick.
            if (txtRegistrationYear.Text == "")
            {
                MessageBox.Show("No data to Process", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The combo box is a drop-down list, so Text is empty until an item is picked.
            if (cboExamMonth.Text == "")
            {
                MessageBox.Show("No data to Process", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Re-reads the year from the shared setting, so the value sent is the current
            // iFinancial_Year.
            txtRegistrationYear.Text = clsProgramVariables.iFinancial_Year.ToString();

            // The connection is not tied to one database, which is why table names below are
            // three-part names built from strSqlServerDatabasePrefix.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strSQL = "";
            // UPDATE with FROM joins each StudentSubjects row to its CourseInformation row on
            // RefIdCourseSubj. It then overwrites the eight assessment description and weight
            // pairs, the year mark and ISAT pairs, and the per-subject-type weight with the course
            // values.
            strSQL = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects ";
            strSQL = strSQL + "SET StudentSubjects.Assesment1Description  = CourseInformation.Assesment1Description ";
            strSQL = strSQL + "         ,StudentSubjects.WeightAssesment1       = CourseInformation.Assesment1Weight ";
            strSQL = strSQL + "         ,StudentSubjects.Assesment2Description  = CourseInformation.Assesment2Description ";
            strSQL = strSQL + "         ,StudentSubjects.WeightAssesment2       = CourseInformation.Assesment2Weight ";
            strSQL = strSQL + "         ,StudentSubjects.Assesment3Description  = CourseInformation.Assesment3Description ";
            strSQL = strSQL + "         ,StudentSubjects.WeightAssesment3       = CourseInformation.Assesment3Weight ";
            strSQL = strSQL + "         ,StudentSubjects.Assesment4Description  = CourseInformation.Assesment4Description ";
            strSQL = strSQL + "         ,StudentSubjects.WeightAssesment4       = CourseInformation.Assesment4Weight ";
            strSQL = strSQL + "         ,StudentSubjects.Assesment5Description  = CourseInformation.Assesment5Description ";
            strSQL = strSQL + "         ,StudentSubjects.WeightAssesment5       = CourseInformation.Assesment5Weight ";
            strSQL = strSQL + "         ,StudentSubjects.Assesment6Description  = CourseInformation.Assesment6Description ";
            strSQL = strSQL + "         ,StudentSubjects.WeightAssesment6       = CourseInformation.Assesment6Weight ";
            strSQL = strSQL + "         ,StudentSubjects.Assesment7Description  = CourseInformation.Assesment7Description ";
            strSQL = strSQL + "         ,StudentSubjects.WeightAssesment7       = CourseInformation.Assesment7Weight ";
            strSQL = strSQL + "         ,StudentSubjects.Assesment8Description  = CourseInformation.Assesment8Description ";
            strSQL = strSQL + "         ,StudentSubjects.WeightAssesment8       = CourseInformation.Assesment8Weight ";
            strSQL = strSQL + "         ,StudentSubjects.YearMarkDescription    = CourseInformation.YearMarkDescription ";
            strSQL = strSQL + "         ,StudentSubjects.WeightYearmark         = CourseInformation.YearMarkWeight ";
            strSQL = strSQL + "         ,StudentSubjects.IsatMarkDescription    = CourseInformation.IsatMarkDescription ";
            strSQL = strSQL + "         ,StudentSubjects.WeightIsatMark         = CourseInformation.IsatMarkWeight ";
            strSQL = strSQL + "         ,StudentSubjects.CrseSubjWeightPerSubjectType         = CourseInformation.CrseSubjWeightPerSubjectType ";
            strSQL = strSQL + "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation ";
            strSQL = strSQL + "    WHERE   StudentSubjects.RefIdCourseSubj  = CourseInformation.RefIdCourseSubj ";
            strSQL = strSQL + "              AND SubjectStatus = 'Active' ";
            strSQL = strSQL + "              AND RegistrationYear = @RegistrationYear ";
            strSQL = strSQL + "              AND ExamMonth = @ExamMonth ";
            strSQL = strSQL + "              AND CampusCode = @CampusCode ";


            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strSQL;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = CommandType.Text;
            // Convert.ToInt32 runs here, before the try block below, so non-numeric year text
            // raises FormatException without reaching that handler.
            myCommand.Parameters.Add("@RegistrationYear", SqlDbType.VarChar, 50).Value = Convert.ToInt32( txtRegistrationYear.Text);
            // Only the first three characters are sent: for "11B - Nated Business Studies" the
            // parameter is "11B". Text shorter than three characters makes Substring throw.
            myCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 50).Value = cboExamMonth.Text.Substring(0, 3);
            // Limits the update to the campus of the logged-in user.
            myCommand.Parameters.Add("@CampusCode", SqlDbType.Int ).Value = clsProgramVariables.iUserKampusKode;



            try
            {
                // The affected-row count is discarded, so the success message also appears when no
                // rows matched.
                myCommand.ExecuteNonQuery();
                MessageBox.Show("Task complete");
                // Clears the month choice, so another run needs a fresh selection.
                cboExamMonth.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error CreateAdministratorUserGroup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached after either the success path or the caught error.
            mySqlConnection.Close();

        }


    }
}
