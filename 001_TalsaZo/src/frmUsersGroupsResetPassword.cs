// frmUsersGroupsResetPassword: changes the password of a login in UserAccessRights (Setup > User
// Rights > Change User Password). frmUserLogin also opens it after a log-in with the default
// password; then only that login is listed. Login and password are hashed with
// clsUserNameEncryption and clsUserPasswordEncryption, as frmUserLogin checks them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmUsersGroupsResetPassword
    {
        /// <summary>
        /// Filled by ExtractLogins with the staff rows and the UserGroup and PasswordLink columns
        /// it adds. dvLogins is the read-only view over it that the grid and the two bound text
        /// boxes share.
        /// </summary>
        DataSet dtsLogins;
        DataView dvLogins;
        /// <summary>
        /// ExtractLogins and SaveNewPassword each put a new connection here, open it and close it
        /// themselves. odaLogins lasts for the life of the form and gets a new select command
        /// before each Fill.
        /// </summary>
        SqlConnection mySqlConnection;
        SqlDataAdapter odaLogins = new SqlDataAdapter();

        public frmUsersGroupsResetPassword()
        {
            InitializeComponent();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Runs once after the form is shown.
            Timer1.Enabled = false;
            // The grid's columns exist only after ExtractLogins has bound the view, so
            // FormatDataGrid1 must run after it.
            ExtractLogins();
            FormatDataGrid1();
        }

        private static string LoginHash(string strLoginName)
        {
            // frmUserLogin hashes the login name in capitals.
            clsUserNameEncryption UNEn = new clsUserNameEncryption();
            // Because of this, "ab12" and "AB12" give the same hash, so a typed name matches a
            // staff number whatever its case.
            UNEn.strTextValue = strLoginName.ToUpper();
            UNEn.ConvertUserNameToHash();
            return UNEn.Sha1_HashValue;
        }

        private void ExtractLogins()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            Dictionary<string, string> dicUserGroups = new Dictionary<string, string>();
            SqlCommand cmdRights = new SqlCommand("SELECT PasswordLink,UserGroup FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.UserAccessRights ", mySqlConnection);
            SqlDataReader drRights = cmdRights.ExecuteReader();
            while (drRights.Read())
            {
                // Maps each PasswordLink hash to its UserGroup. If a hash appears twice, the later
                // row's group wins because the indexer overwrites it.
                dicUserGroups[drRights.GetString(0)] = drRights.GetString(1);
            }
            drRights.Close();

            dtsLogins = new DataSet();
            SqlCommand cmdStaff = new SqlCommand("SELECT Surname,Initials,StaffNumber FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation "
                                               + " ORDER BY Surname,Initials ", mySqlConnection);
            odaLogins.SelectCommand = cmdStaff;
            // With the adapter's default settings the filled rows are Unchanged. Delete below
            // therefore only marks them, and AcceptChanges removes them.
            odaLogins.Fill(dtsLogins, "Logins");
            mySqlConnection.Close();

            DataTable tblLogins = dtsLogins.Tables["Logins"];
            tblLogins.Columns.Add(new DataColumn("UserGroup"));
            tblLogins.Columns.Add(new DataColumn("PasswordLink"));

            // Only staff with a login are listed. Opened from the log-in window (the user is not
            // logged in yet), only the login that was typed there is listed.
            string strLoggingInLink = LoginHash(clsProgramVariables.strUserLoginNaam ?? "");
            // Select() returns an array of the rows, so marking rows deleted inside the loop does
            // not disturb the iteration.
            foreach (DataRow drLogin in tblLogins.Select())
            {
                // Staff numbers are hashed the same way as log-in names, so a staff member has a
                // login only if this hash is a key in dicUserGroups. For example, staff number
                // s123 is looked up as the hash of S123.
                string strPasswordLink = LoginHash(drLogin["StaffNumber"].ToString());
                // When blUserLogin_Valid is true, only the first test applies. When it is false, a
                // row must also match the hash of strUserLoginNaam (an empty name if that is
                // null), so only that login stays.
                if (!dicUserGroups.ContainsKey(strPasswordLink)
                    || (!clsProgramVariables.blUserLogin_Valid && strPasswordLink != strLoggingInLink))
                {
                    drLogin.Delete();
                    continue;
                }
                drLogin["UserGroup"] = dicUserGroups[strPasswordLink];
                drLogin["PasswordLink"] = strPasswordLink;
            }
            // Removes the rows deleted above for good and commits the added values, so the view
            // lists only the kept rows.
            tblLogins.AcceptChanges();

            dvLogins = new DataView();
            dvLogins.Table = tblLogins;
            dvLogins.AllowDelete = false;
            dvLogins.AllowEdit = false;
            dvLogins.AllowNew = false;
            DataGridView1.DataSource = dvLogins;

            // The boxes bind to the same view as the grid, so they follow the selected row.
            txtStaffNumber.DataBindings.Clear();
            // Clearing first lets this method run again, because Add throws when Text already has
            // a binding.
            txtStaffNumber.DataBindings.Add("Text", dvLogins, "StaffNumber");
            txtPasswordLink.DataBindings.Clear();
            // txtPasswordLink holds the selected row's hidden hash, which SaveNewPassword uses as
            // its WHERE key. It is empty when no row is listed.
            txtPasswordLink.DataBindings.Add("Text", dvLogins, "PasswordLink");
        }

        private void FormatDataGrid1()
        {
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            try
            {
                // Each indexer throws if the named column is absent. The catch drops the
                // exception, and the lines after the failing one are skipped.
                DataGridView1.Columns["Surname"].Width = 100;
                DataGridView1.Columns["Initials"].Width = 60;
                DataGridView1.Columns["StaffNumber"].Width = 80;
                DataGridView1.Columns["UserGroup"].Width = 100;
                DataGridView1.Columns["PasswordLink"].Visible = false;
            }
            catch (Exception ex)
            { string strMessage = ex.Message; }
        }

        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            // These checks run in order and each one stops the save: no selected login, then an
            // empty password, then a mismatch between the two boxes, which is compared
            // case-sensitively.
            if (txtPasswordLink.Text == "")
            {
                MessageBox.Show("Please select a user", "No user selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtNewPassword.Text == "")
            {
                MessageBox.Show("Please enter the new password", "No password supplied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The two passwords are not the same", "Passwords differ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            clsUserPasswordEncryption objPasswordEncryptClass = new clsUserPasswordEncryption();
            objPasswordEncryptClass.strTextValue = txtNewPassword.Text;
            objPasswordEncryptClass.ConvertPasswordToHash();
            // frmUserLogin sends a login with the default password back to this form.
            if (objPasswordEncryptClass.Sha1_HashValue == "1d493e2984f5a5e48f70cdb425372dd568b91d29")
            {
                MessageBox.Show("Please choose a password other than the default password", "Default password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the hash is passed on. The plain text stays in the boxes until a successful
            // save clears them.
            SaveNewPassword(objPasswordEncryptClass.Sha1_HashValue);
        }

        private void SaveNewPassword(string strPasswordHash)
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strSQL = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.UserAccessRights "
                          + " SET UserPassword = @UserPassword "
                          + " WHERE PasswordLink = @PasswordLink ";

            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strSQL;
            myCommand.Connection = mySqlConnection;
            // Size -1 on the password parameter below means varbinary(max). For example, a
            // 40-character hash text is sent as 40 bytes.
            myCommand.CommandType = CommandType.Text;
            // frmUserLogin reads the stored password as the ASCII text of the hash.
            myCommand.Parameters.Add("@UserPassword", SqlDbType.VarBinary, -1).Value = Encoding.ASCII.GetBytes(strPasswordHash);
            // The key is the hidden hash of the selected row, not the staff number shown.
            myCommand.Parameters.Add("@PasswordLink", SqlDbType.VarChar, 200).Value = txtPasswordLink.Text;

            try
            {
                // An exception from the update is shown in a message box and execution carries on,
                // so the connection below is still closed.
                myCommand.ExecuteNonQuery();
                MessageBox.Show("Password Changed", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNewPassword.Text = "";
                txtConfirmPassword.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error SaveNewPassword", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            mySqlConnection.Close();

            // From the log-in window the user logs in again with the new password.
            if (!clsProgramVariables.blUserLogin_Valid)
            {
                // This line is reached whether the update succeeded or failed, because the catch
                // above does not return.
                Close();
            }
        }
    }
}
