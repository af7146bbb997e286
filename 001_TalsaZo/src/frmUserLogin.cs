/*
 * Runs the login window: it clips the form to an ellipse, and on Login it stores the server IP and
 * college code prefix in clsProgramVariables, loads the connection defaults, hashes the login name
 * and password, and validates them against the database. Control passes from btnLogin_Click to
 * StartLoginProcedure, then ValidateUserLogin, then ExtractUserCampusCode. ExtractCollegeDefaults
 * is called before the queries, which read their connection string and database prefix from
 * clsProgramVariables. The outcome is left in clsProgramVariables.blUserLogin_Valid, because the
 * form closes after validation whether or not the login succeeded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace TalsaZo
{
	public partial class frmUserLogin
	{
		public frmUserLogin()
		{
			InitializeComponent();
		}

		//================================================
		// CREATE A ROUND FRAME BORDER
		//================================================

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int iWidth = ClientSize.Width;
			int iHeight = ClientSize.Height;

			// The client size read above is overwritten, so the ellipse is always 480x330 however
			// large the form is (its designer size is 689x489).
			iWidth = 480;
			iHeight = 330;

			System.Drawing.Drawing2D.GraphicsPath MyGraphicPath = new System.Drawing.Drawing2D.GraphicsPath();

			MyGraphicPath.AddEllipse(20, 40, (iWidth), iHeight);

			// Setting Region clips the window to the ellipse at (20,40). The blue fill, 500x350
			// from (0,0), shows only inside that region, and the white fill inset at (19,16)
			// leaves a blue rim.
			this.Region = new System.Drawing.Region(MyGraphicPath);
			e.Graphics.FillEllipse(Brushes.Blue, 0, 0, (iWidth) + 20, (iHeight) + 20);
			e.Graphics.FillEllipse(Brushes.White, 19, 16, (iWidth) - 15, (iHeight) - 15);

		}

		//===================================================
		// START USER LOGIN NOW
		//===================================================

		private void btnLogin_Click(System.Object sender, System.EventArgs e)
		{
			System.Net.IPAddress ipAddress;


			string strServerIpAddress = txtExamCenterCode.Text;
			bool isIpAddressValid = System.Net.IPAddress.TryParse(strServerIpAddress, out ipAddress);
			// Any text that does not parse as an IP address is stored as "NoIp". This includes the
			// designer default "Exam Centre Code".
			if (isIpAddressValid == true)
			{
				clsProgramVariables.strTemporaryWebsite_Server_Ip = strServerIpAddress;
			}
			else
			{
				clsProgramVariables.strTemporaryWebsite_Server_Ip = "NoIp";
			}

			clsProgramVariables.strCollExamCentreCodePrefix = txtCollegeCode.Text;
			//==========================================
			//GET DATABASE ACCESS STRINGS
			//==========================================

			//Get the sql connection stings now

			clsSqlConnectionString objSqlConnectionInfo = new clsSqlConnectionString();
			objSqlConnectionInfo.ExtractCollegeDefaults();

			//
			//START LOGIN PROCEDURE NOW
			//

			StartLoginProcedure();
		}

		private void StartLoginProcedure()
		{
			// Upper-casing before hashing makes the login name match case-insensitively, so
			// "admin" and "Admin" both hash as "ADMIN". The password is hashed as typed, so it
			// stays case-sensitive.
			clsProgramVariables.strUserLoginNaam = txtLoginName.Text.ToUpper();

			//ENCYPT THE USER LOGIN
			clsUserNameEncryption objEncryptClass = new clsUserNameEncryption();
			objEncryptClass.strTextValue = clsProgramVariables.strUserLoginNaam;
			objEncryptClass.ConvertUserNameToHash();
			UserLink_ShaValue = objEncryptClass.Sha1_HashValue;

			//ENCYPT THE PASSWORD
			clsUserPasswordEncryption objPasswordEncryptClass = new clsUserPasswordEncryption();
			objPasswordEncryptClass.strTextValue = txtUserPassword.Text;
			objPasswordEncryptClass.ConvertPasswordToHash();
			PasswordShaValue = objPasswordEncryptClass.Sha1_HashValue;

			//GET USER GROUP NAAM
			ValidateUserLogin();
			// Close runs whatever the validation result; the caller must check blUserLogin_Valid.
			Close();
		}

		private void ValidateUserLogin()
		{
			string strPasswordFromAccessDb = "";

			// Reset first so that every failure path, early return or exception leaves the login
			// marked invalid.
			clsProgramVariables.blUserLogin_Valid = false;

			try
			{
				// CONNECT TO SQLSERVER DATABASE
				try
				{
					mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
					mySqlConnection.Open();
				}
				catch (Exception ex)
				{
					// A failed open is only reported here; ExecuteReader below then throws, and
					// the outer catch shows "Login Validation Failed: 01".
					MessageBox.Show(ex.Message, "Error: Database Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				string strSQL = "";
				strSQL = " SELECT ";
				strSQL += " UserGroup ";
				strSQL += " ,UserPassword";
				strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.UserAccessRights ";
				strSQL += " WHERE PasswordLink = @PasswordLink ";

				SqlCommand mySqlCommand = new SqlCommand();
				mySqlCommand.CommandText = strSQL;
				mySqlCommand.Connection = mySqlConnection;
				mySqlCommand.CommandType = CommandType.Text;
				// The hash of the login name is matched against the PasswordLink column.
				mySqlCommand.Parameters.Add("@PasswordLink", SqlDbType.VarChar, 200).Value = UserLink_ShaValue;

				SqlDataReader myDataReader = mySqlCommand.ExecuteReader();

				// Only the first matching row is used, because of the break. If no row matches,
				// the stored password stays "" and the comparison below fails for any non-empty
				// hash.
				while (myDataReader.Read())
				{
					clsProgramVariables.strUserGroupNaam = myDataReader.GetString(0);
					try
					{
						byte[] blob = null;
						// The password column is binary; its bytes are decoded as ASCII to get the
						// text hash that PasswordShaValue is compared with. If reading or
						// converting fails, the stored value becomes "".
						blob = (byte[])myDataReader.GetSqlBinary(1);
						MemoryStream stream = new MemoryStream();
						stream.Write(blob, 0, blob.Length);
						strPasswordFromAccessDb = ASCIIEncoding.ASCII.GetString(stream.ToArray());
					}
					catch (Exception ex)
					{
						string strMessage = ex.Message;
						strPasswordFromAccessDb = "";
					}
					break;
				}
				myDataReader.Close();
				mySqlConnection.Close();

				if (strPasswordFromAccessDb == PasswordShaValue)
				{
					// For this one hash value the change-password dialog is shown, and the method
					// returns before blUserLogin_Valid is set, so that login ends invalid.
					if (PasswordShaValue == "1d493e2984f5a5e48f70cdb425372dd568b91d29")
					{
						//SHOW FORM TO FORCE ADMIN TO CHANGE THE DEFAULT PASSWORD
						Form ChangeDefaultPassword = new frmUsersGroupsResetPassword();
						ChangeDefaultPassword.ShowDialog();
						return;
					}

					// ExtractUserCampusCode catches its own errors, so the login is still marked
					// valid even if the campus lookup fails.
					ExtractUserCampusCode();

					clsProgramVariables.blUserLogin_Valid = true;
				}
				else
				{
					MessageBox.Show("You supplied an Incorrect login", "Error: Validate User Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception excep)
			{
				string strException = excep.Message.ToString();
				MessageBox.Show("Login Validation Failed: 01", "Login Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Looks up the staff row whose StaffNumber equals the upper-cased login name and stores
		/// its campus code and reference id. If no row matches, both variables keep their earlier
		/// values.
		/// </summary>
		private void ExtractUserCampusCode()
		{
			try
			{
				// CONNECT TO SQLSERVER DATABASE
				mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
				mySqlConnection.Open();

				string strSQL = "";
				strSQL = " SELECT ";
				strSQL += " CampusDeployedAt";
				strSQL += " ,RefIdColStaff";
				strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation ";
				strSQL += " WHERE StaffNumber = @StaffNumber ";

				SqlCommand mySqlCommand = new SqlCommand();
				mySqlCommand.CommandText = strSQL;
				mySqlCommand.Connection = mySqlConnection;
				mySqlCommand.CommandType = CommandType.Text;
				mySqlCommand.Parameters.Add("@StaffNumber", SqlDbType.VarChar, 200).Value = clsProgramVariables.strUserLoginNaam;

				SqlDataReader myDataReader = mySqlCommand.ExecuteReader();

				while (myDataReader.Read())
				{
					// Column 0 is read as Int32 and column 1 as Int64; any other SQL type or NULL
					// throws, and the catch shows "02".
					clsProgramVariables.iUserKampusKode = Convert.ToInt32(myDataReader.GetInt32(0));
					clsProgramVariables.iUserRefIdKode = Convert.ToInt64(myDataReader.GetInt64(1));

					// For the ADMIN login the campus code read from the row is replaced with 10.
					if (clsProgramVariables.strUserLoginNaam.ToUpper() == "ADMIN")
					{ clsProgramVariables.iUserKampusKode = 10; }

					break;
				}
				myDataReader.Close();
				mySqlConnection.Close();
			}
			catch (Exception ex)
			{
				string strMessage  = ex.Message;
				MessageBox.Show("Login Validation Failed: 02", "Login Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
