// frmStudentSubjectsViewToDelete: lists the active subjects of the student chosen in
// frmStudentSearch (menu key cd44a354, Students > Subjects > Cancel) and opens
// frmStudentSubjectsDelete for the one picked.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmStudentSubjectsViewToDelete
    {
        DataSet dtsSubjects;
        DataView dvSubjects;

        public frmStudentSubjectsViewToDelete()
        {
            InitializeComponent();
        }

        SqlConnection mySqlConnection;

        SqlDataAdapter odaSubjects = new SqlDataAdapter();

        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // Runs once after the form is shown. frmStudentSearch has set iCurrentStudentNumber.
            Timer1.Enabled = false;
            txtStudentNumber.Text = clsProgramVariables.iCurrentStudentNumber.ToString();
            ExtractSubjects();
        }

        private void btnCancelSubject_Click(object sender, EventArgs e)
        {
            if (txtPrimkey.Text == "")
            {
                MessageBox.Show("No subject selected", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // frmStudentSubjectsDelete reads the subject row by this key and the student by
            // iCurrentStudentNumber.
            clsProgramVariables.guidDataRecordPrimkey = new Guid(txtPrimkey.Text);
            Form f = new frmStudentSubjectsDelete();
            f.ShowDialog();
            ExtractSubjects();
        }

        private void ExtractSubjects()
        {
            string SQL = "";

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            dtsSubjects = new DataSet();

            SQL = "SELECT RegistrationYear,ExamMonth,CourseCode,SubjectCode,SubjectDescription,SubjectStatus,StudentSubjects.Primkey "
                + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                + "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation "
                + "ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj "
                + "WHERE StudentNo = @StudentNo "
                + "AND SubjectStatus = 'Active' "
                + "ORDER BY RegistrationYear DESC,ExamMonth,SubjectCode ";

            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandText = SQL;
            cmd1.Connection = mySqlConnection;
            cmd1.CommandType = CommandType.Text;
            cmd1.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = clsProgramVariables.iCurrentStudentNumber;
            odaSubjects.SelectCommand = cmd1;

            odaSubjects.Fill(dtsSubjects, "Subjects");

            mySqlConnection.Close();

            dvSubjects = new DataView();
            dvSubjects.Table = dtsSubjects.Tables["Subjects"];
            dvSubjects.AllowDelete = false;
            dvSubjects.AllowEdit = false;
            dvSubjects.AllowNew = false;

            DataGridView1.DataSource = dvSubjects;
            DataGridView1.Columns["Primkey"].Visible = false;

            // Bound to the same DataView as the grid, so the selected row fills the key.
            txtPrimkey.DataBindings.Clear();
            txtPrimkey.DataBindings.Add("Text", dvSubjects, "Primkey");
        }
    }
}
