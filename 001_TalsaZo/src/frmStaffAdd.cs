/*
 * Captures a new staff member: the click handler validates the form, GenerateNewLectNo builds a
 * staff code into txtStaffCode, and AddStaffInfo inserts one StaffInformation row. A one-shot
 * timer tick loads the campus list from the database after the form is constructed. AddStaffInfo
 * calls ExtractLecturerCode to derive the numeric reference key into NewStaffNo before binding
 * parameters. The methods share the mySqlConnection field, and each one overwrites it with a fresh
 * connection, so each method opens and closes its own.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace TalsaZo
{
    public partial class frmStaffAdd
    {
        /// <summary>
        /// Numeric reference key as text, written by ExtractLecturerCode and read by AddStaffInfo,
        /// so ExtractLecturerCode must run first.
        /// </summary>
        private string NewStaffNo;

        /// <summary>
        /// Replaced by a new connection at the start of every database method here, so it only
        /// points at the most recently opened connection.
        /// </summary>
        private SqlConnection mySqlConnection;
        public frmStaffAdd()
        {
            InitializeComponent();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer, so disabling it on the first tick makes this
            // setup run exactly once after the form is up.
            Timer1.Enabled = false;
            cboCampusDeployedAt.Text = "";
            DateTimePicker1.Value = clsProgramVariables.dtExtracted_ServerDate;
            LoadCampusCodes();

        }
        private void LoadCampusCodes()
        {
            // Each call opens its own connection and closes it once the reader is done.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strQuery = "";
            strQuery = "SELECT CampusCode FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults " +
            " ORDER BY CampusCode ASC ";
            SqlCommand cmdPopulateCourse = new SqlCommand();
            cmdPopulateCourse.CommandText = strQuery;
            cmdPopulateCourse.Connection = mySqlConnection;
            cmdPopulateCourse.CommandType = CommandType.Text;

            // Clearing replaces the designer's fixed list with the codes stored in CampusDefaults,
            // in ascending order.
            cboCampusDeployedAt.Items.Clear();
            SqlDataReader myReader = cmdPopulateCourse.ExecuteReader();
            while (myReader.Read())
                cboCampusDeployedAt.Items.Add(myReader.GetValue(0).ToString());

            // A blank entry is appended after the codes, so the user can return the box to empty;
            // the click handler then rejects an empty campus.
            cboCampusDeployedAt.Items.Add("");

            myReader.Close();
            mySqlConnection.Close();
        }

        private void btnAddLecturer_Click(object sender, EventArgs e)
        {

            // The user's own campus code is checked before any field, so on every path that
            // reaches the insert it equals 10.
            if(clsProgramVariables.iUserKampusKode != 10)
            {
                MessageBox.Show("Only staff from Central Office (Campus Code 10) may capture staff", "No campus Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cboCampusDeployedAt.Focus();
                return;
            }

            if (cboCampusDeployedAt.Text == "")
            {
                MessageBox.Show("Please select a campus code", "No campus Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cboCampusDeployedAt.Focus();
                return;
            }
            // Requires at least three characters, which GenerateNewLectNo needs because it takes
            // the first three characters of the surname.
            if (txtSurname.Text.Length < 3 || txtSurname.Text == "   ")
            {
                MessageBox.Show("Please enter the surname", "No Surname Supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtSurname.Focus();
                return;
            }
            clsValidateDescription clssurname = new clsValidateDescription();
            clssurname.TextToValidate = txtSurname.Text;
            clssurname.CapitalizeFirstLetterOfEveryWord();
            txtSurname.Text = clssurname.FormattedSentence;

            if (txtInitials.Text.Length < 1 || txtInitials.Text == " ")
            {
                MessageBox.Show("Please enter the initials", "No Initials Supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtInitials.Focus();
                return;
            }
            // Initials are upper-cased before GenerateNewLectNo takes their first letter.
            txtInitials.Text = txtInitials.Text.ToUpper();
            // Only an entry of exactly ten characters, such as 1985-03-07, gets past this check to
            // the date validation.
            if (txtBirthDate.Text.Length != 10)
            {
                MessageBox.Show("Please enter the date of birth", "No DOB Supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtBirthDate.Focus();
                return;
            }
            string strBDateOnIDNo = "";
            //check validity of given DOB by letting it pass to validateDescription class

            clsValidateDescription cls_ValidateBirthDate = new clsValidateDescription();
            cls_ValidateBirthDate.TextToValidate = txtBirthDate.Text;
            cls_ValidateBirthDate.ValidateDate();
            bool _Pass = cls_ValidateBirthDate.PassDateValidation;
            if (_Pass == false)
            {
                MessageBox.Show("You have entered an invalid Date of Birth", "Invalid DOB!", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                return;

            }

            // Convert.ToDateTime parses with the current culture; the text is then written back as
            // yyyy-MM-dd for the insert, and as yyMMdd for the ID check, so 1985-03-07 gives
            // 850307.
            DateTime dt = Convert.ToDateTime(txtBirthDate.Text);
            txtBirthDate.Text = dt.ToString("yyyy-MM-dd");
            strBDateOnIDNo = dt.ToString("yyMMdd");


            clsValidateIdentityNumber cls_ValidateIdentityNumberLecturer;
            string strIdStatus;
            string strGenderStatus;
            string strCitizenStatus;
            cls_ValidateIdentityNumberLecturer = new clsValidateIdentityNumber();
            cls_ValidateIdentityNumberLecturer.PersonIdNumber = txtIdno.Text;
            cls_ValidateIdentityNumberLecturer.PersonGender = cboGender.Text;
            cls_ValidateIdentityNumberLecturer.ValidateIdNo();
            strIdStatus = cls_ValidateIdentityNumberLecturer.IdNumberStatus;
            strGenderStatus = cls_ValidateIdentityNumberLecturer.PersonGenStatus;
            strCitizenStatus = cls_ValidateIdentityNumberLecturer.PersonCitizenStatus;
            // On failure the user may go back and correct the ID; answering No stores thirteen
            // zeros instead, and AddStaffInfo later makes that value unique by appending the
            // reference key.
            if (strIdStatus == "Fail ID Validation")
            {
                DialogResult reply;
                reply = MessageBox.Show("You have entered an invalid South African Identity Number. Do you want to correct it?", "Invalid SA Id Number", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (reply == DialogResult.Yes) return;
                txtIdno.Text = "0000000000000";

            }
            else
            {

                // The first six ID digits must equal the yyMMdd form of the entered birth date,
                // for example 850307.
                if (txtIdno.Text.Substring(0, 6) != strBDateOnIDNo)
                {
                    MessageBox.Show("The DOB on the IDNo does not match the DOB supplied", "DOB Mismatch!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                if (strGenderStatus == "Gender failed IDNo Validation")
                {
                    MessageBox.Show("You have selected the wrong gender according to your ID Number.", "Gender Validation Failed !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }

            // The staff code must be in txtStaffCode before AddStaffInfo runs, because the insert
            // reads it from there.
            GenerateNewLectNo();
            AddStaffInfo();
        }

        /// <summary>
        /// Builds a code of four letters plus a three-digit sequence: the first three surname
        /// letters, with a space in the first or second position squeezed out, then the first
        /// initial.
        /// </summary>
        private void GenerateNewLectNo()
        {
            string strConcatenation;
            string strPrefix;
            string strFinalStudNo;

            // First 3 letters of surname
            // check for double barrelled surnames that are joined by hyphen
            {
                strPrefix = txtSurname.Text;
                // A space as the second character is dropped, so O Neil becomes ONe; this branch
                // takes the third and fourth characters.
                if (strPrefix.Substring(0, 2).Trim().Length == 1)
                {
                    strPrefix = strPrefix.Substring(0, 1) + strPrefix.Substring(2, 2);
                }
                // A space as the third character is dropped, so De Beer becomes DeB; with initial
                // J the result upper-cased is DEBJ.
                if (strPrefix.Substring(0, 3).Trim().Length == 2)
                {
                    strPrefix = strPrefix.Substring(0, 2) + strPrefix.Substring(3, 1);
                }
                strConcatenation = strPrefix.Substring(0, 3) + txtInitials.Text.Substring(0, 1);
            }

            strConcatenation = strConcatenation.ToUpper();

            int iLecturerCount;
            // Starts at one and adds one per existing staff number with the same four-letter
            // start, so two existing matches give 3, padded to 003 and producing DEBJ003.
            iLecturerCount = 1;
            strFinalStudNo = "";

            //count the staff numbers that share this prefix

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strQuery = "";
            strQuery = "SELECT RefIdColStaff FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation WHERE left(StaffNumber,4) = @LecturerNo ORDER BY RefIdColStaff ASC";

            SqlCommand myCommand = new SqlCommand();
            myCommand = new SqlCommand(strQuery, mySqlConnection);
            myCommand.Parameters.Add("@LecturerNo", SqlDbType.VarChar, 200).Value = strConcatenation;
            SqlDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                iLecturerCount = iLecturerCount + 1;
            }

            strFinalStudNo = iLecturerCount.ToString().PadLeft(3, '0');

            txtStaffCode.Text = strConcatenation + strFinalStudNo;

            myReader.Close();
            mySqlConnection.Close();
        }

        /// <summary>
        /// Derives the next reference key from the highest stored RefIdColStaff, and falls back to
        /// a fixed starting value when the table has no rows.
        /// </summary>
        private void ExtractLecturerCode()
        {

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strQuery = "";
            strQuery = "SELECT TOP(1) RefIdColStaff FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                " ORDER BY RefIdColStaff DESC ";


            SqlCommand cmdGetStudentCode = new SqlCommand();
            cmdGetStudentCode.CommandText = strQuery;
            cmdGetStudentCode.Connection = mySqlConnection;
            cmdGetStudentCode.CommandType = CommandType.Text;


            SqlDataReader myReader = cmdGetStudentCode.ExecuteReader();
            string sStudentRefId = "141000000000000";
            while (myReader.Read())
            {
                sStudentRefId = myReader.GetValue(0).ToString();
                // Only the first row is needed, because the query returns the largest key first.
                break;
            }

            //increment the number and add user kode

            long l1 = Convert.ToInt64(sStudentRefId.Substring(0, 13));
            l1++;
            NewStaffNo = (l1 * 100 + clsProgramVariables.iUserKampusKode).ToString();
            myReader.Close();
            mySqlConnection.Close();
        }


        private void AddStaffInfo()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strQuery = "";
            strQuery = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                            "(RefIdColStaff,CampusDeployedAt,StaffNumber,IdentityNumber " +
                            ",Surname,Initials,EmploymentStartDate " +
                            ",AppointmentSpoor ,AppointmentSpoorDate ,DateOfBirth ,Gender " +
                            ",StaffCell ,StaffEmail ,PersonalEmail ,UserSpoor " +
                            ",SpoorDate " +
                            ")  " +
                            "VALUES  " +
                            "( @RefIdColStaff,@CampusDeployedAt,@StaffNumber,@IdentityNumber " +
                            ",@Surname,@Initials,@EmploymentStartDate " +
                            ",@AppointmentSpoor ,@AppointmentSpoorDate ,@DateOfBirth ,@Gender " +
                            ",@StaffCell ,@StaffEmail ,@PersonalEmail ,@UserSpoor " +
                            ",@SpoorDate " +
                            ") ";

            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strQuery;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = CommandType.Text;
            // This replaces mySqlConnection with its own connection and closes that one, while
            // myCommand keeps the insert connection opened above.
            ExtractLecturerCode();
            myCommand.Parameters.Add("@RefIdColStaff", SqlDbType.BigInt).Value = NewStaffNo;
            // The values bound here are text, and SqlClient converts them to the declared SQL
            // types when the command executes.
            myCommand.Parameters.Add("@CampusDeployedAt", SqlDbType.Int).Value = cboCampusDeployedAt.Text;
            myCommand.Parameters.Add("@StaffNumber", SqlDbType.VarChar, 10).Value = txtStaffCode.Text.ToUpper();
            // Characters 7 to 12 are zero only for the all-zero ID stored when the user skipped
            // the correction, so an appended dash and reference key make that identity value
            // unique per row.
            if (txtIdno.Text.Substring(7, 6) == "000000")
            {
                txtIdno.Text = txtIdno.Text + "-" + NewStaffNo;
            }
            myCommand.Parameters.Add("@IdentityNumber", SqlDbType.VarChar, 50).Value = txtIdno.Text;
            myCommand.Parameters.Add("@Surname", SqlDbType.VarChar, 50).Value = txtSurname.Text;
            myCommand.Parameters.Add("@Initials", SqlDbType.VarChar, 5).Value = txtInitials.Text;
            myCommand.Parameters.Add("@EmploymentStartDate", SqlDbType.DateTime).Value = DateTimePicker1.Value;
            myCommand.Parameters.Add("@AppointmentSpoor", SqlDbType.VarChar).Value = clsProgramVariables.iUserRefIdKode;
            clsSqlConnectionString clsSql = new clsSqlConnectionString();
            // Called right before dtExtracted_ServerDate is read for the two audit date parameters
            // below.
            clsSql.GetServerDateTime();
            myCommand.Parameters.Add("@AppointmentSpoorDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
            
            // Sends the yyyy-MM-dd text written back during validation.
            myCommand.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = txtBirthDate.Text;
            myCommand.Parameters.Add("@Gender", SqlDbType.VarChar, 50).Value = cboGender.Text;
            myCommand.Parameters.Add("@StaffCell", SqlDbType.VarChar, 13).Value = txtCellPhone.Text;
            myCommand.Parameters.Add("@StaffEmail", SqlDbType.VarChar, 250).Value = txtEmail.Text;
            myCommand.Parameters.Add("@PersonalEmail", SqlDbType.VarChar, 250).Value = txtPersonalEmail.Text;
            myCommand.Parameters.Add("@UserSpoor", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
            myCommand.Parameters.Add("@SpoorDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
            try
            {
                myCommand.ExecuteNonQuery();
                MessageBox.Show("AddStaffInfo", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing happens only after a successful insert; on an exception the entries
                // stay, so the user can retry.
                cboCampusDeployedAt.Text = "";
                txtStaffCode.Text = "";
                txtSurname.Text = "";
                txtInitials.Text = "";
                txtIdno.Text = "";
                txtBirthDate.Text = "";
                txtCellPhone.Text = "";
                txtEmail.Text = "";
                txtPersonalEmail.Text = "";
                cboGender.Text = "";
                DateTimePicker1.Value = clsProgramVariables.dtExtracted_ServerDate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error AddStaffInfo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closed through the command, because the mySqlConnection field now holds the
            // connection ExtractLecturerCode already closed.
            myCommand.Connection.Close();

        }

        private void frmStaffAdd_Load(object sender, EventArgs e)
        {

        }
    }
}
