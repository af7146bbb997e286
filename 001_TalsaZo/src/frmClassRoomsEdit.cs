/*
 * Loads one classroom row, chosen by clsProgramVariables.guidDataRecordPrimkey, into the form's
 * controls, and then writes the edited values back to the same row. Loading happens on the first
 * Timer1 tick, because the timer is switched on in the designer and turns itself off. Saving first
 * checks and formats the fields, then runs a parameterized UPDATE. That UPDATE is keyed by the
 * primkey text shown in the read-only txtPrimkey box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmClassRoomsEdit : System.Windows.Forms.Form
    {

        /// <summary>
        /// Shared by both database methods; each one assigns a new connection to it and closes it
        /// before returning.
        /// </summary>
        SqlConnection mySqlConnection;

        public frmClassRoomsEdit()
        {
            InitializeComponent();
        }

        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // Disabling before loading makes the query run once; otherwise every tick would reload
            // the row and overwrite the user's edits.
            Timer1.Enabled = false;
            ExtractStaffInformation();
        }

        private void ExtractStaffInformation()
        {
            // The connection is not tied to one database, so the query names the table with the
            // configured prefix in front of ChilliCollegeInfo.dbo.Classrooms.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

            mySqlConnection.Open();

            string strSQL = "";

            strSQL = "SELECT BuildingName,RoomNo,RoomFunction,Primkey " +
                "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms " +
                "    WHERE Primkey = @Primkey " +
                "    ";

            SqlCommand SQLCommand = new SqlCommand();
            SQLCommand.CommandText = strSQL;
            SQLCommand.Connection = mySqlConnection;
            SQLCommand.CommandType = CommandType.Text;
            SQLCommand.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;

            SqlDataReader SQLreader;
            SQLreader = SQLCommand.ExecuteReader();

            // Each row read overwrites the controls, so if no row matches, the controls keep their
            // empty designer values, including txtPrimkey.
            while (SQLreader.Read()) {
                txtBuildingName.Text = SQLreader.GetValue(0).ToString();
                txtClassroom.Text = SQLreader.GetValue(1).ToString();
                // Setting Text on this drop-down list selects the item with matching text; the
                // list holds a blank entry followed by the venue functions.
                cboFunction.Text = SQLreader.GetValue(2).ToString();
                txtPrimkey.Text = SQLreader.GetValue(3).ToString();
            }

            SQLreader.Close();
            mySqlConnection.Close();
        }

        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            // The checks run in order, and the first blank field shows its message and stops the
            // save.
            if (txtBuildingName.Text == "") {
                MessageBox.Show("Please enter a valid Building Name", "No Building Name Supplied", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            clsValidateDescription validateString = new clsValidateDescription();
            validateString.TextToValidate = txtBuildingName.Text;
            // Formatting runs right after each field's check, so the box shows the capitalized
            // text even if a later check fails.
            validateString.CapitalizeFirstLetterOfEveryWord();
            txtBuildingName.Text = validateString.FormattedSentence;

            if (txtClassroom.Text == "") {
                MessageBox.Show("Please enter the Room/venue No", "No Room Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            validateString = new clsValidateDescription();
            validateString.TextToValidate = txtClassroom.Text;
            validateString.CapitalizeFirstLetterOfEveryWord();
            txtClassroom.Text = validateString.FormattedSentence;

            // Catches the blank first entry in the function list as well as having nothing
            // selected.
            if (cboFunction.Text == "") {
                MessageBox.Show("Please select the function of the venue", "No function selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            UpdateCurrentRecordData();
        }

        private void UpdateCurrentRecordData()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

            mySqlConnection.Open();

            string strSQL = "";

            strSQL = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms " +
                "     SET BuildingName = @BuildingName " +
                "                 ,RoomNo = @RoomNo " +
                "                 ,RoomFunction = @RoomFunction " +
                "     WHERE Primkey = @Primkey " +
                "    ";

            SqlCommand SQLCommand = new SqlCommand();
            SQLCommand.CommandText = strSQL;
            SQLCommand.Connection = mySqlConnection;
            SQLCommand.CommandType = CommandType.Text;
            SQLCommand.Parameters.Add("@BuildingName", SqlDbType.VarChar, 50).Value = txtBuildingName.Text;
            SQLCommand.Parameters.Add("@RoomNo", SqlDbType.VarChar, 10).Value = txtClassroom.Text;
            SQLCommand.Parameters.Add("@RoomFunction", SqlDbType.VarChar, 50).Value = cboFunction.Text;

            // txtPrimkey must hold the GUID text written during loading; this conversion runs
            // before the try block below.
            Guid ParamaterizedPrimkey = new Guid(txtPrimkey.Text);
            SQLCommand.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = ParamaterizedPrimkey;

            // On success the form closes; on failure the error text is shown and the form stays
            // open for another attempt. The connection is closed in both cases.
            try {
                SQLCommand.ExecuteNonQuery();
                MessageBox.Show("Classroom Updated", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Error UpdateCurrentRecordData", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            mySqlConnection.Close();
        }

    }
}
