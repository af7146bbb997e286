// frmClassGroupEdit: edits the period, lecturer, room, utilization and capacity of the class group
// that frmClassGroupsView passes in clsProgramVariables.guidDataRecordPrimkey, and saves them to
// ClassGroups.
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmClassGroupEdit : System.Windows.Forms.Form
    {

        /// <summary>
        /// Shared by the load methods. ExtractClassGroupInformation opens it and ExtractCampusList
        /// runs on it, so it must stay open until both lists are read.
        /// </summary>
        SqlConnection mySqlConnection;

        // Read with the record, for the period check.
        int iRegistrationYear;
        /// <summary>
        /// Starts empty, so if no record is found the period check receives "" and
        /// iRegistrationYear stays 0.
        /// </summary>
        string strExamMonth = "";

        public frmClassGroupEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The load runs from the timer instead of the constructor, so it happens after the form
        /// has been created and shown.
        /// </summary>
        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // One-shot load after the form opens.
            Timer1.Enabled = false;
            ExtractClassGroupInformation();
        }

        /// <summary>
        /// Reads one class group by the key in guidDataRecordPrimkey. It then loads the lecturer
        /// and room lists for that group's campus on the same open connection, binds both lists,
        /// and fills the boxes from the record.
        /// </summary>
        private void ExtractClassGroupInformation()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

            mySqlConnection.Open();

            string strSQL = "";

            strSQL = "SELECT ClassGroupName,RegistrationYear,ExamMonth,ClassPeriod,RefIdColStaff,RefIdClassRoom,ClassCapacity,ClassUtilization,Primkey,CampusCode " +
                "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                "    WHERE Primkey = @Primkey " +
                "    ";

            SqlCommand SQLCommand = new SqlCommand();
            SQLCommand.CommandText = strSQL;
            SQLCommand.Connection = mySqlConnection;
            SQLCommand.CommandType = CommandType.Text;
            SQLCommand.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;

            DataTable tblClassGroup = new DataTable();
            tblClassGroup.Load(SQLCommand.ExecuteReader());

            // The lecturers and rooms offered are those of the group's campus.
            int iCampusCode = clsProgramVariables.iUserKampusKode;
            // Falls back to the user's campus when no row matched or the row has no campus. For
            // example, a missing row with iUserKampusKode 3 gives lists for campus 3.
            if (tblClassGroup.Rows.Count > 0 && tblClassGroup.Rows[0]["CampusCode"] != DBNull.Value)
                iCampusCode = Convert.ToInt32(tblClassGroup.Rows[0]["CampusCode"]);

            DataTable tblLecturers = ExtractCampusList("SELECT RefIdColStaff, StaffNumber + ' ' + Surname AS Lecturer " +
                "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                "    WHERE CampusDeployedAt = @CampusCode ORDER BY StaffNumber ", iCampusCode);
            DataTable tblRooms = ExtractCampusList("SELECT RefIdClassRoom, RoomNo " +
                "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms " +
                "    WHERE CampusCode = @CampusCode ORDER BY RoomNo ", iCampusCode);

            // Closed only after both campus lists are read, because ExtractCampusList uses this
            // connection without opening it.
            mySqlConnection.Close();

            // The display and value columns are set before DataSource, so the lists bind to those
            // columns from the start.
            cboLecturer.DisplayMember = "Lecturer";
            cboLecturer.ValueMember = "RefIdColStaff";
            cboLecturer.DataSource = tblLecturers;
            cboClassRoom.DisplayMember = "RoomNo";
            cboClassRoom.ValueMember = "RefIdClassRoom";
            cboClassRoom.DataSource = tblRooms;

            // With no matching row the loop does nothing, and the boxes, including txtPrimkey,
            // stay blank.
            foreach (DataRow row in tblClassGroup.Rows) {
                txtClassGroup.Text = row["ClassGroupName"].ToString();
                iRegistrationYear = Convert.ToInt32(row["RegistrationYear"]);
                strExamMonth = row["ExamMonth"].ToString();
                cboPeriod.Text = row["ClassPeriod"].ToString();
                // The lists are already bound here, so the stored ids select the matching lecturer
                // and room by value.
                cboLecturer.SelectedValue = row["RefIdColStaff"];
                cboClassRoom.SelectedValue = row["RefIdClassRoom"];
                txtCapacity.Text = row["ClassCapacity"].ToString();
                txtUtilization.Text = row["ClassUtilization"].ToString();
                // The update reads the key back from this read-only box.
                txtPrimkey.Text = row["Primkey"].ToString();
            }
        }

        /// <summary>The rows of a query on the open connection that takes the campus as @CampusCode.</summary>
        private DataTable ExtractCampusList(string strSQL, int iCampusCode)
        {
            // The caller must have opened mySqlConnection first. This method does not open or
            // close it.
            SqlCommand SQLCommand = new SqlCommand(strSQL, mySqlConnection);
            SQLCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = iCampusCode;
            DataTable tblList = new DataTable();
            tblList.Load(SQLCommand.ExecuteReader());
            return tblList;
        }

        /// <summary>
        /// Each check returns early with a message or a focus change, in this order: period,
        /// lecturer, room, capacity, utilization, then the period clash. Only when all of them pass
        /// is the record written.
        /// </summary>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            // The period list starts with an empty item, so this catches the case where a group
            // has no period chosen.
            if (cboPeriod.Text == "") {
                MessageBox.Show("Please select the class period", "No Period Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // SelectedValue is null when nothing is chosen or when the campus has no lecturers.
            if (cboLecturer.SelectedValue == null) {
                MessageBox.Show("Please select the lecturer", "No Lecturer Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboClassRoom.SelectedValue == null) {
                MessageBox.Show("Please select the room", "No Room Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // One validator is reused for both boxes. TextToValidate is set again before each
            // ValidateNumericValue call, so the second result reflects utilization only.
            clsValidateDescription validateNumber = new clsValidateDescription();
            validateNumber.TextToValidate = txtCapacity.Text;
            validateNumber.ValidateNumericValue();
            if (validateNumber.PassNumberValidation == false) {
                txtCapacity.Focus();
                return;
            }

            validateNumber.TextToValidate = txtUtilization.Text;
            validateNumber.ValidateNumericValue();
            if (validateNumber.PassNumberValidation == false) {
                txtUtilization.Focus();
                return;
            }

            // Another class of this group may not already be in the chosen period.
            clsTestLectPeriodAlreadyAssigned testLectPeriod = new clsTestLectPeriodAlreadyAssigned();
            testLectPeriod.RegYear = iRegistrationYear;
            testLectPeriod.ExamMonth = strExamMonth;
            testLectPeriod.ClassGroupName = txtClassGroup.Text;
            testLectPeriod.Period = cboPeriod.Text;
            testLectPeriod.VerificationType = "EditLectAndPeriod";
            // Passes this record's own key together with the "EditLectAndPeriod" type.
            testLectPeriod.RecordPrimKey = txtPrimkey.Text;
            testLectPeriod.VerifyIfLectPeriodAlreadyAssigned();
            if (testLectPeriod.LectPeriodAlreadyAssigned) {
                MessageBox.Show("Class group " + txtClassGroup.Text + " already has a lecturer in period " + cboPeriod.Text,
                    "Period Already Assigned", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only when every check above has passed.
            UpdateCurrentRecordData();
        }

        /// <summary>
        /// Writes the edited fields back to the row whose key is in txtPrimkey, opening its own
        /// connection on the shared field.
        /// </summary>
        private void UpdateCurrentRecordData()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

            mySqlConnection.Open();

            string strSQL = "";

            strSQL = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                "     SET ClassPeriod = @ClassPeriod " +
                "                 ,RefIdColStaff = @RefIdColStaff " +
                "                 ,RefIdClassRoom = @RefIdClassRoom " +
                "                 ,ClassCapacity = @ClassCapacity " +
                "                 ,ClassUtilization = @ClassUtilization " +
                "                 ,UserSpoor = @UserSpoor " +
                "                 ,SpoorDate = @SpoorDate " +
                "     WHERE Primkey = @Primkey " +
                "    ";

            SqlCommand SQLCommand = new SqlCommand();
            SQLCommand.CommandText = strSQL;
            SQLCommand.Connection = mySqlConnection;
            SQLCommand.CommandType = CommandType.Text;
            SQLCommand.Parameters.Add("@ClassPeriod", SqlDbType.VarChar, 50).Value = cboPeriod.Text;
            // The lists were bound with their ValueMember, so SelectedValue holds the ids and not
            // the display text.
            SQLCommand.Parameters.Add("@RefIdColStaff", SqlDbType.BigInt).Value = Convert.ToInt64(cboLecturer.SelectedValue);
            SQLCommand.Parameters.Add("@RefIdClassRoom", SqlDbType.BigInt).Value = Convert.ToInt64(cboClassRoom.SelectedValue);
            // Capacity and utilization are sent as text of up to 50 characters, exactly as typed,
            // after the numeric checks in btnSave_Click.
            SQLCommand.Parameters.Add("@ClassCapacity", SqlDbType.VarChar, 50).Value = txtCapacity.Text;
            SQLCommand.Parameters.Add("@ClassUtilization", SqlDbType.VarChar, 50).Value = txtUtilization.Text;
            SQLCommand.Parameters.Add("@UserSpoor", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
            // This is the server date read at startup by GetServerDateTime, not the time of this
            // save.
            SQLCommand.Parameters.Add("@SpoorDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
            // The key is parsed back from the text that ExtractClassGroupInformation wrote into
            // txtPrimkey.
            SQLCommand.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = new Guid(txtPrimkey.Text);

            // On success the form closes. On failure the message is shown and the form stays open
            // with the user's entries, so the save can be tried again.
            try {
                SQLCommand.ExecuteNonQuery();
                // frmClassGroupsView says "Class Group Updated" once this closes.
                this.Close();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Error UpdateCurrentRecordData", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on both paths, after the form has been asked to close or after the error
            // message.
            mySqlConnection.Close();
        }

    }
}
