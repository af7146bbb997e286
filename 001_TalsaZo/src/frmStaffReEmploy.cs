/*
 * Loads one staff record into read-only boxes, then re-employs that person by writing a new start
 * date and a longer history while clearing the resign fields. The designer enables the timer, and
 * its first tick turns the timer off and runs the load, so the load happens once after the form
 * starts handling messages. The load finds the row by clsProgramVariables.guidDataRecordPrimkey.
 * The update instead uses the key text put into txtPrimkey, so saving depends on the load having
 * filled that box. The save handler checks the dates in order and only then calls the update,
 * which closes the form on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
	public partial class frmStaffReEmploy : Form
	{

		/// <summary>
		/// Each method assigns a new connection here and opens and closes it itself, so nothing is
		/// shared between calls.
		/// </summary>
		private SqlConnection mySqlConnection;

		public frmStaffReEmploy()
		{
			InitializeComponent();
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			// Turning the timer off first stops later ticks from reloading and overwriting the
			// boxes.
			Timer1.Enabled = false;
			ExtractStaffInformation();
		}

		private void ExtractStaffInformation()
		{
			// The connection string names no database; the query chooses it through
			// strSqlServerDatabasePrefix joined to ChilliCollegeInfo.
			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();

			string strStaffSelect = "";
			strStaffSelect = "SELECT Surname,Initials,StaffNumber,RefIdColStaff " +
			"          ,Primkey,IdentityNumber,EmploymentHistory " +
			"             ,EmploymentStartDate,EmploymentEndDate,ResignReason " +
			"   ,ResignUser, ResignSpoorDate " +
			"   FROM " +clsProgramVariables.strSqlServerDatabasePrefix+ "ChilliCollegeInfo.dbo.StaffInformation" +
			"               WHERE Primkey = @Primkey" +
			"              ";
				
			SqlCommand mySqlCommand = new SqlCommand();
			mySqlCommand.CommandText = strStaffSelect;
			mySqlCommand.Connection = mySqlConnection;
			mySqlCommand.CommandType = CommandType.Text;
			mySqlCommand.Parameters.Add("@Primkey",System.Data.SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;
			// Columns are read by position, so the GetValue indexes 0 to 11 must keep the SELECT
			// order. If no row matches, the loop never runs and every box stays empty.
			SqlDataReader mySQLReader = mySqlCommand.ExecuteReader();
			while (mySQLReader.Read()) {
				txtSurname.Text = mySQLReader.GetValue(0).ToString();
				txtInitials.Text = mySQLReader.GetValue(1).ToString();
				txtStaffNumber.Text = mySQLReader.GetValue(2).ToString();
				txtRefIdColStaff.Text = mySQLReader.GetValue(3).ToString();
				txtPrimkey.Text = mySQLReader.GetValue (4).ToString();
				txtIdNo.Text = mySQLReader.GetValue(5).ToString();
				// Each later column has its own try so that one failed read leaves the other boxes
				// filled. A NULL column comes back as DBNull, whose text is empty, so it gives an
				// empty box rather than an error.
				try {
					txtEmploymentHistory.Text = mySQLReader.GetValue(6).ToString();
				}
			catch (Exception Ex) {
					string strErrorMessage = Ex.Message;
				}
                
				try {
					txtLastAppointmentDate.Text = mySQLReader.GetValue(7).ToString();
				}
			catch (Exception Ex) {
					string strErrorMessage = Ex.Message;
				}
                
				try {
					txtLastResignDate.Text = mySQLReader.GetValue(8).ToString();
				}
			catch (Exception Ex) {
					string strErrorMessage = Ex.Message;
				}
                
				try {
					txtLastResignReason.Text = mySQLReader.GetValue(9).ToString();
				}
			catch (Exception Ex) {
					string strErrorMessage = Ex.Message;
				}
                
				try {
					txtResignUser.Text = mySQLReader.GetValue(10).ToString();
				}
			catch (Exception Ex) {
					string strErrorMessage = Ex.Message;
				}
                
				try {
					txtResignCaptureDate.Text = mySQLReader.GetValue(11).ToString();
				}
			catch (Exception Ex) {
					string strErrorMessage = Ex.Message;
				}
			}
			mySQLReader.Close();
			mySqlConnection.Close();
		}

		private void bntSave_Click(System.Object sender, System.EventArgs e) {
			// Only both boxes empty stops here. An empty resign date with a new date typed in goes
			// on to the parse below, which throws on the empty text.
			if (txtLastResignDate.Text == "") {
				if (txtNewEmployDate.Text == "") {
					MessageBox.Show("This transaction can not be completed as no resign date supplied.", "No Date", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					txtLastResignDate.Focus();

					return;
				}
			}

			DateTime ResignDate;
			try {
				// For example, "2020-03-31" parses, while an empty box throws and shows the
				// message.
				ResignDate = Convert.ToDateTime(txtLastResignDate.Text);
			}
			catch (Exception EX) {
				string strError = EX.Message;
				MessageBox.Show("This employee was not resined properly last time as no Resign date was entered. " + "Please let your administrator enter this date before you will be allowed to continue", "Invalid Resign Date", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			if (txtNewEmployDate.Text == "") {
				MessageBox.Show("Please enter the appointment date", "No Date", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				txtNewEmployDate.Focus();
			}
			else {
				// Exactly ten characters, the box's MaxLength, is required before the date
				// validator runs.
				if (txtNewEmployDate.Text.Length != 10) {
					MessageBox.Show("Please enter the appointment date", "No Date", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtNewEmployDate.Focus();
				}
				else {
					clsValidateDescription Validation = new clsValidateDescription();
					Validation.TextToValidate = txtNewEmployDate.Text;
					Validation.ValidateDate();
					bool blnValidate = Validation.PassDateValidation;
					if (blnValidate == false) {
						MessageBox.Show("You have entered an invalid re-employment Date ", "Invalid Date!", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
					}
					else {
						DateTime ReEmployDate;
						ReEmployDate = Convert.ToDateTime(txtNewEmployDate.Text);
						// The parsed date is written back as, for example, 2020-04-01, so the
						// later parse in UpdateEmploymentHistory reads the same value.
						txtNewEmployDate.Text = ReEmployDate.ToString("yyyy-MM-dd");

						// Equal dates are rejected too: with a resign date of 2020-03-31, a new
						// date of 2020-03-31 fails and 2020-04-01 passes.
						if (ReEmployDate <= ResignDate) {
							MessageBox.Show("The new appointment date may not be older than the last resign date", "Invalid date", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							txtNewEmployDate.Focus();
						}
						else {
							UpdateEmploymentHistory();
						}
					}
				}
			}
		}

		private void UpdateEmploymentHistory()
		{
			string strEmployHistory;
			// The loaded appointment, resign and capture dates must all parse. An empty box shows
			// a message and stops here, before anything is written.
			DateTime LastEmployDate;
			DateTime LastResignDate;
			DateTime ResignCaptureDate;
			try {
				LastEmployDate = Convert.ToDateTime(txtLastAppointmentDate.Text);
				LastResignDate = Convert.ToDateTime(txtLastResignDate.Text);
				ResignCaptureDate = Convert.ToDateTime(txtResignCaptureDate.Text);
			}
			catch (Exception EX) {
				string strError = EX.Message;
				MessageBox.Show("This employee has no valid last appointment or resign capture date. " + "Please let your administrator enter this date before you will be allowed to continue", "Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// This reads the text that the save handler has already rewritten in yyyy-MM-dd form.
			DateTime NewAppointDate = Convert.ToDateTime(txtNewEmployDate.Text);

			// The closed period becomes a new block, ended by a dashed line, placed above the
			// existing history, so the newest period is listed first.
			strEmployHistory = "Employ date: " + LastEmployDate.ToString("yyyy-MM-dd") + System.Environment.NewLine + "Resign date: " + LastResignDate.ToString("yyyy-MM-dd") + System.Environment.NewLine + "Resign reason: " + txtLastResignReason.Text + System.Environment.NewLine + "Spoor User: " + txtResignUser.Text + System.Environment.NewLine + "Spoor date: " + ResignCaptureDate.ToString("yyyy-MM-dd") + System.Environment.NewLine + "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - " + System.Environment.NewLine + txtEmploymentHistory.Text;
	
			mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();

			string strStaffUpdate = "";
			// Setting the resign fields to null and the status to Active makes the row read as a
			// current appointment. Only the row whose Primkey matches is changed.
			strStaffUpdate = "UPDATE "+ clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
			"    SET EmploymentEndDate = null " +
			"       ,EmploymentStatus = 'Active' " +
			"        ,ResignReason = null " +
			"        ,ResignUser = null " +
			"        ,ResignSpoorDate = null " +
			"        ,EmploymentStartDate = @EmploymentStartDate " +
			"        ,EmploymentHistory = @EmploymentHistory " +
			"        ,AppointmentSpoor = @AppointmentSpoor " +
			"        ,AppointmentSpoorDate = @AppointmentSpoorDate " +
			"  WHERE Primkey = @Primkey" +
			"                  ";

			SqlCommand mySqlCommand = new SqlCommand();
			mySqlCommand.CommandText = strStaffUpdate;
			mySqlCommand.Connection = mySqlConnection;
			mySqlCommand.CommandType = CommandType.Text;

			mySqlCommand.Parameters.Add("@EmploymentStartDate", System.Data.SqlDbType.DateTime).Value = NewAppointDate;
			mySqlCommand.Parameters.Add("@EmploymentHistory", System.Data.SqlDbType.VarChar,30000).Value = strEmployHistory;
			mySqlCommand.Parameters.Add("@AppointmentSpoor", System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iUserRefIdKode;
			
			clsSqlConnectionString appspoordate = new clsSqlConnectionString();
			// This call runs before the next parameter reads
			// clsProgramVariables.dtExtracted_ServerDate, so the appointment stamp takes whatever
			// value the call leaves there.
			appspoordate.GetServerDateTime();

			mySqlCommand.Parameters.Add("@AppointmentSpoorDate", System.Data.SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate ;
			// The Guid constructor throws on text that is not a GUID, such as an empty box when no
			// row loaded. It sits outside the try, so that exception is not caught here.
			System.Guid Primkey = new System.Guid(txtPrimkey.Text);
			mySqlCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = Primkey;

			try {
				mySqlCommand.ExecuteNonQuery();
				MessageBox.Show("Staff re-appointed", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// On failure the form stays open with the error shown, so the user can try again.
				this.Close();
			}
			catch (Exception eX) {
				MessageBox.Show(eX.Message, "Error UpdateEmploymentHistory", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Close only starts closing the form and does not end this method, so the connection
			// is still closed after a successful save.
			mySqlConnection.Close();
		}
	}
}
