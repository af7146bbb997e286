/*
 * Lists staff records from a SQL Server table in a grid, filters them as the user types, and opens
 * a child dialog for the selected staff member or sends that person an SMS. A one-shot timer reads
 * the shared key in clsProgramVariables. That key decides which action button appears and which
 * employment statuses the combo offers. Picking a status reloads the table into a DataView. The
 * grid and the read-only text boxes bind to that same view, so they move together. The search
 * boxes only change the view's RowFilter, and a button click writes the bound Primkey back into
 * the shared key before opening its dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
	public partial class frmStaffSearch : Form
	{
		/// <summary>
		/// Rebuilt on every ExtractLecturers call, so a status change replaces the old rows rather
		/// than adding to them.
		/// </summary>
		private DataSet dtsLecturers;
		/// <summary>
		/// The grid, the bound text boxes and SearchFilter all share this one view; the selected
		/// grid row sets what the text boxes show.
		/// </summary>
		private DataView dvLecturers;
		private System.Data.SqlClient.SqlConnection mySqlConnection;
		/// <summary>
		/// Created once and reused; each load gives it a new SelectCommand.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter odaLecturers = new System.Data.SqlClient.SqlDataAdapter();

		public frmStaffSearch()
		{
			InitializeComponent();
		}

		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			// Disabling first makes the tick run only once, after the form exists, so the setup
			// below is never repeated.
			Timer1.Enabled = false;

			// Each branch below rebuilds the list; setting Text on this DropDownList combo selects
			// the matching item, and that raises SelectedIndexChanged, which loads the grid.
			cboEmplymentStatus.Items.Clear();

			//[Edit Staff Member Records]
			if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "f0d08b22-0b4e-e011-a91f-0022195360d8") {
				btnEditStaff.Enabled = true;
				btnEditStaff.Visible = true;
				cboEmplymentStatus.Items.Add("Active");
				cboEmplymentStatus.Text = "Active";
			//[Resign Staff Member]
			} else if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "a030a889-ce1f-e011-a246-1cc1de6d0b75") {
				btnResignStaff.Enabled = true;
				btnResignStaff.Visible = true;
				cboEmplymentStatus.Items.Add("Active");
				cboEmplymentStatus.Text = "Active";
			//[Re-Employ Staff Member]
			} else if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "31c44d16-2abb-df11-98e6-0022195360d8") {
				btnReEmployStaff.Enabled = true;
				btnReEmployStaff.Visible = true;
				cboEmplymentStatus.Items.Add("Resigned");
				cboEmplymentStatus.Text = "Resigned";
			//[View Staff Member Details];
			} else if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "3fa1539f-87ab-e011-b207-1cc1de6d0b75") {
				btnViewStaff.Enabled = true;
				btnViewStaff.Visible = true;
				cboEmplymentStatus.Items.Add("Active");
				cboEmplymentStatus.Items.Add("Resigned");
				cboEmplymentStatus.Text = "Active";
			} else {
				cboEmplymentStatus.Items.Add("Active");
				cboEmplymentStatus.Items.Add("Resigned");
				cboEmplymentStatus.Text = "Active";
			}

			//[Set Top tab Color]
			TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
			foreach (TabPage objTabPage in TabControl1.TabPages) {
				objTabPage.BackColor = Color.White;
			}
		}

		/// <summary>
		/// Called for each tab because the timer switched the control to OwnerDrawFixed. The
		/// selected tab gets a light gray fill and the others a transparent one. Labels are
		/// centered in a rectangle lowered by 2 pixels.
		/// </summary>
		private void TabControl1_DrawItem(System.Object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			//[Set Top tab Color]
			Graphics g = e.Graphics;
			TabPage t = TabControl1.TabPages[e.Index];
			Brush _TextBrush;
			StringFormat sf = new StringFormat();
			RectangleF r = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);
			sf.Alignment = StringAlignment.Center;
			string s = t.Text;

			if (TabControl1.SelectedIndex == e.Index) {
				_TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.LightGray);
				g.FillRectangle(_TextBrush, e.Bounds);
				_TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
				g.DrawString(s, TabControl1.Font, _TextBrush, r, sf);
			} else {
				_TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Transparent);
				g.FillRectangle(_TextBrush, e.Bounds);
				_TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
				g.DrawString(s, TabControl1.Font, _TextBrush, r, sf);
			}
		}

		private void cboEmplymentStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clearing the combo's items can raise this event with empty text; the guard keeps
			// that from running a query.
			if (!(cboEmplymentStatus.Text == "")) {
				//Clear the Text box information
				txtPrimkey.Text = "";
				txtStaffNumber.Text = "";
				txtSurname.Text = "";
				txtInitials.Text = "";

				ExtractLecturers();
				FormatDataGrid2();
			}
		}

		/// <summary>
		/// Loads all rows whose EmploymentStatus equals the combo text, sorted by surname, initials
		/// and staff number, into the "Lecturers" table. It then binds the grid and text boxes to a
		/// fresh view over it.
		/// </summary>
		private void ExtractLecturers()
		{
			string strSQL = "";

			mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();

			dtsLecturers = new DataSet();

			// The database name is built from a configurable prefix, while the status is passed as
			// a parameter rather than joined into the text.
			strSQL = "SELECT Surname,Initials,StaffNumber,StaffCell,RefIdColStaff,Primkey " + "   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " + "             WHERE EmploymentStatus = @EmploymentStatus " + "                   ORDER BY Surname,Initials,StaffNumber ";

			System.Data.SqlClient.SqlCommand objSQlCmd = new System.Data.SqlClient.SqlCommand();

			objSQlCmd.CommandText = strSQL;
			objSQlCmd.Connection = mySqlConnection;
			objSQlCmd.CommandType = CommandType.Text;
			odaLecturers.SelectCommand = objSQlCmd;

			objSQlCmd.Parameters.Add("@EmploymentStatus", SqlDbType.VarChar, 200).Value = cboEmplymentStatus.Text;

			odaLecturers.Fill(dtsLecturers, "Lecturers");

			// Fill has finished reading by this point, so closing leaves the rows in memory for
			// the view.
			mySqlConnection.Close();

			dvLecturers = new DataView();
			dvLecturers.Table = dtsLecturers.Tables["Lecturers"];
			// Binding the grid and the text boxes to the same view object gives them one shared
			// current row, which is how a grid click fills txtPrimkey.
			DataGridView1.DataSource = dvLecturers;
			dvLecturers.Table = dtsLecturers.Tables["Lecturers"];
			dvLecturers.AllowDelete = false;
			dvLecturers.AllowEdit = false;
			dvLecturers.AllowNew = false;

			try {
				// Existing bindings are cleared first because adding a second "Text" binding to a
				// control throws; an exception here leaves that box unbound and the method
				// continues.
				txtPrimkey.DataBindings.Clear();
				txtPrimkey.DataBindings.Add("Text", dvLecturers, "Primkey");
			} catch (Exception ex) {
				string strMessage = ex.Message;
			}

			try {
				txtStaffNumber.DataBindings.Clear();
				txtStaffNumber.DataBindings.Add("Text", dvLecturers, "StaffNumber");
			} catch (Exception ex) {
				string strMessage = ex.Message;
			}

			try {
				txtSurname.DataBindings.Clear();
				txtSurname.DataBindings.Add("Text", dvLecturers, "Surname");
			} catch (Exception ex) {
				string strMessage = ex.Message;
			}

			try {
				txtInitials.DataBindings.Clear();
				txtInitials.DataBindings.Add("Text", dvLecturers, "Initials");
			} catch (Exception ex) {
				string strMessage = ex.Message;
			}

			try {
				txtSmsCellPhoneNumber.DataBindings.Clear();
				txtSmsCellPhoneNumber.DataBindings.Add("Text", dvLecturers, "StaffCell");
			} catch (Exception ex) {
				string strMessage = ex.Message;
			}
		}

		private void FormatDataGrid2()
		{
			DataGridView1.AllowUserToDeleteRows = true;
			DataGridView1.AllowUserToResizeRows = true;
			DataGridView1.AllowUserToResizeColumns = true;
			DataGridView1.AllowUserToOrderColumns = true;
			DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

			DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
			DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
			DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
			DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
			DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
			DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
			DataGridView1.RowTemplate.Height = 22;
			DataGridView1.RowTemplate.MinimumHeight = 15;

			try {
				DataGridView1.Columns["Surname"].DisplayIndex = 0;
				DataGridView1.Columns["Surname"].DataPropertyName = "Surname";
				DataGridView1.Columns["Surname"].HeaderText = "Surname";
				DataGridView1.Columns["Surname"].Width = 100;
				DataGridView1.Columns["Surname"].Frozen = false;
				DataGridView1.Columns["Surname"].ReadOnly = true;
				DataGridView1.Columns["Surname"].SortMode = DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["Surname"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

				DataGridView1.Columns["Initials"].DisplayIndex = 1;
				DataGridView1.Columns["Initials"].DataPropertyName = "Initials";
				DataGridView1.Columns["Initials"].HeaderText = "Initials";
				DataGridView1.Columns["Initials"].Width = 60;
				DataGridView1.Columns["Initials"].Frozen = false;
				DataGridView1.Columns["Initials"].ReadOnly = true;
				DataGridView1.Columns["Initials"].SortMode = DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["Initials"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

				DataGridView1.Columns["StaffNumber"].DisplayIndex = 2;
				DataGridView1.Columns["StaffNumber"].DataPropertyName = "StaffNumber";
				DataGridView1.Columns["StaffNumber"].HeaderText = "StaffNumber";
				DataGridView1.Columns["StaffNumber"].Width = 80;
				DataGridView1.Columns["StaffNumber"].Frozen = false;
				DataGridView1.Columns["StaffNumber"].ReadOnly = true;
				DataGridView1.Columns["StaffNumber"].SortMode = DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["StaffNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["StaffCell"].DisplayIndex = 3;
				DataGridView1.Columns["StaffCell"].DataPropertyName = "StaffCell";
				DataGridView1.Columns["StaffCell"].HeaderText = "Cell Phone";
				DataGridView1.Columns["StaffCell"].Width = 100;
				DataGridView1.Columns["StaffCell"].Frozen = false;
				DataGridView1.Columns["StaffCell"].ReadOnly = true;
				DataGridView1.Columns["StaffCell"].SortMode = DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["StaffCell"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["RefIdColStaff"].DisplayIndex = 4;
				DataGridView1.Columns["RefIdColStaff"].DataPropertyName = "RefIdColStaff";
				DataGridView1.Columns["RefIdColStaff"].HeaderText = "RefIdColStaff";
				DataGridView1.Columns["RefIdColStaff"].Width = 110;
				DataGridView1.Columns["RefIdColStaff"].Frozen = false;
				DataGridView1.Columns["RefIdColStaff"].ReadOnly = true;
				DataGridView1.Columns["RefIdColStaff"].SortMode = DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["RefIdColStaff"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				DataGridView1.Columns["Primkey"].DisplayIndex = 5;
				DataGridView1.Columns["Primkey"].DataPropertyName = "Primkey";
				DataGridView1.Columns["Primkey"].HeaderText = "Primkey";
				DataGridView1.Columns["Primkey"].Width = 110;
				DataGridView1.Columns["Primkey"].Frozen = false;
				DataGridView1.Columns["Primkey"].ReadOnly = true;
				// Hidden from view but still in the table, so txtPrimkey stays bound to it.
				DataGridView1.Columns["Primkey"].Visible = false;
				DataGridView1.Columns["Primkey"].SortMode = DataGridViewColumnSortMode.Automatic;
				DataGridView1.Columns["Primkey"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			} catch (Exception ex) {
				string strMessage = ex.Message;
			}
		}

		/// <summary>
		/// The "Clear" tab works as a button: it empties both search boxes, which reruns the
		/// filter, then returns to the first tab. That second selection change sees "Surname" and
		/// does nothing.
		/// </summary>
		private void TabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (TabControl1.SelectedTab.Text == "Clear") {
				txtSearchStaffNo.Text = "";
				txtSearchSurname.Text = "";

				TabControl1.SelectedIndex = 0;
			}
		}

		private void txtSearchSurname_TextChanged(object sender, System.EventArgs e)
		{
			SearchFilter();
		}

		private void txtSearchStaffNo_TextChanged(object sender, System.EventArgs e)
		{
			SearchFilter();
		}

		/// <summary>
		/// Builds a DataView filter from both search boxes, joined by AND. For example, staff no
		/// "12" and surname "O'Neil" give StaffNumber Like '*12*' AND Surname Like '*O''Neil*'
		/// after the base term. Single quotes are doubled so the expression stays valid.
		/// </summary>
		private void SearchFilter()
		{
			string strSearchSurname;
			string strSearchStaffNo;

			if (!(txtSearchStaffNo.Text == "")) {
				strSearchStaffNo = " AND StaffNumber  Like '*" + txtSearchStaffNo.Text.Replace("'", "''") + "*'  ";
			} else {
				strSearchStaffNo = " ";
			}

			if (!(txtSearchSurname.Text == "")) {
				strSearchSurname = " AND Surname Like '*" + txtSearchSurname.Text.Replace("'", "''") + "*'  ";
			} else {
				strSearchSurname = " ";
			}

			// The base term is always present, so each optional fragment can start with AND
			// whether or not the other one is empty.
			string mySearch = " StaffNumber <> 'XxXxXxX'   " + strSearchStaffNo + strSearchSurname;

			try {
				dvLecturers.Table = dtsLecturers.Tables["Lecturers"];
				dvLecturers.AllowDelete = false;
				dvLecturers.AllowEdit = false;
				dvLecturers.AllowNew = false;
				dvLecturers.RowFilter = mySearch;
				// CurrentRows keeps the filter working on the rows as loaded, since the view
				// forbids edits.
				dvLecturers.RowStateFilter = DataViewRowState.CurrentRows;
			} catch (Exception ex) {
				string strMessage = ex.Message;
			}
		}

		private void btnViewStaff_Click(object sender, System.EventArgs e)
		{
			// An empty txtPrimkey, when no row is bound, leaves the click with nothing to open. The
			// shared key is set before the child dialog opens.
			if (txtPrimkey.Text == "") return;
			clsProgramVariables.guidDataRecordPrimkey = new Guid(txtPrimkey.Text);
			frmStaffView myChild = new frmStaffView();
			myChild.ShowDialog();
		}

		private void btnEditStaff_Click(object sender, System.EventArgs e)
		{
			if (txtPrimkey.Text == "") return;
			// This overwrites the key the timer used to pick the mode; the timer has already run,
			// so this form's buttons stay as they are.
			clsProgramVariables.guidDataRecordPrimkey = new Guid(txtPrimkey.Text);
			frmStaffEdit myChild = new frmStaffEdit();
			// ShowDialog blocks until the child closes, and the grid is not reloaded afterward.
			myChild.ShowDialog();
		}

		private void btnReEmployStaff_Click(object sender, System.EventArgs e)
		{
			if (txtPrimkey.Text == "") return;
			clsProgramVariables.guidDataRecordPrimkey = new Guid(txtPrimkey.Text);
			frmStaffReEmploy myChild = new frmStaffReEmploy();
			myChild.ShowDialog();
		}

		private void btnResignStaff_Click(object sender, System.EventArgs e)
		{
			if (txtPrimkey.Text == "") return;
			clsProgramVariables.guidDataRecordPrimkey = new Guid(txtPrimkey.Text);
			frmStaffResign myChild = new frmStaffResign();
			myChild.ShowDialog();
		}

		/// <summary>
		/// Sends the typed message to the number bound from the selected row's StaffCell. The
		/// designer caps the message at 160 characters and the number at 10. Only the exact reply
		/// "SMS Sent" counts as success; any other returned text is shown as the error.
		/// </summary>
		private void btnSendSms_Click(object sender, System.EventArgs e)
		{
			string strSMSMessage = "";
			string strTextMessage = txtSmsMessage.Text;
			string strCellNumber = txtSmsCellPhoneNumber.Text;
            clsSendSMSviaWinSMS objSendSMSviaWinSMS = new clsSendSMSviaWinSMS();

            strSMSMessage = objSendSMSviaWinSMS.SendSMSviaHTTP(strCellNumber, strTextMessage);

			if (!(strSMSMessage == "SMS Sent")) {
				MessageBox.Show(strSMSMessage, "Error Sending SMS");
			} else {
				MessageBox.Show("SMS Sent", "SMS Send Status");
			}
		}
	}
}
