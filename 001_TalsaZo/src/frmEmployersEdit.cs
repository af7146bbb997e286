/*
 * Loads one employer row from the EmployerInformation table into text boxes and drop-down lists,
 * lets the user edit it, and writes every editable column back with a single UPDATE keyed on the
 * row's GUID. Timer1 is enabled in InitializeComponent, and its first tick turns itself off and
 * runs ExtractEmployerInformation, which selects the row whose Primkey equals
 * clsProgramVariables.guidDataRecordPrimkey. Save checks three required fields and then calls
 * UpdateCurrentRecordData, which takes the key from txtPrimkey rather than from the shared
 * variable. Both queries build a three-part table name from
 * clsProgramVariables.strSqlServerDatabasePrefix and open their own connection through the shared
 * mySqlConnection field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
	/// <summary>
	/// Edit form for a single employer record; apart from the control values, its only record state
	/// is the key text held in txtPrimkey.
	/// </summary>
	public class frmEmployersEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each load and each save assigns a fresh connection here and closes it at the end, so
		/// nothing stays open between calls.
		/// </summary>
		SqlConnection mySqlConnection;

		internal System.Windows.Forms.TextBox txtCompanyName;
		internal System.Windows.Forms.TextBox txtMultiLinePostalAdress;
		internal System.Windows.Forms.ComboBox cboResProvince;
		internal System.Windows.Forms.ComboBox cboPostProvince;
		internal System.Windows.Forms.TextBox txtContactTel;
		internal System.Windows.Forms.TextBox txtContactPerson;
		internal System.Windows.Forms.TextBox txtWebsite;
		internal System.Windows.Forms.TextBox txtPostPostalCode;
		internal System.Windows.Forms.TextBox txtPostTown;
		internal System.Windows.Forms.TextBox txtPostSuburb;
		internal System.Windows.Forms.TextBox txtPostStreetAddress;
		internal System.Windows.Forms.TextBox txtResPostalCode;
		internal System.Windows.Forms.TextBox txtResTown;
		internal System.Windows.Forms.TextBox txtResSuburb;
		internal System.Windows.Forms.TextBox txtResStreetAddress;
		internal System.Windows.Forms.TextBox txtContactEmail;
		internal System.Windows.Forms.TextBox txtContactCell;
		internal System.Windows.Forms.TextBox txtCompanyEmail;
		internal System.Windows.Forms.TextBox txtCompanyFax;
		internal System.Windows.Forms.TextBox txtCompanyCell;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.Label Label15;
		internal System.Windows.Forms.Label Label16;
		internal System.Windows.Forms.Label Label17;
		/// <summary>
		/// Enabled by the designer so the load runs on the first tick, once the form's message loop
		/// is running, instead of inside the constructor.
		/// </summary>
		internal System.Windows.Forms.Timer Timer1;
		internal System.Windows.Forms.TextBox txtCompanyTel;
		internal System.Windows.Forms.TextBox txtCollegeReferenceWithCompany;
		internal System.Windows.Forms.Label Label19;
		internal System.Windows.Forms.Label Label20;
		internal System.Windows.Forms.Label Label21;
		internal System.Windows.Forms.Label Label22;
		internal System.Windows.Forms.Label Label23;
		internal System.Windows.Forms.Label Label18;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Button bntSave;
		/// <summary>
		/// Read-only and filled only by the load; the save parses its text as the GUID for the
		/// WHERE clause, so the save depends on a row having been loaded first.
		/// </summary>
		internal System.Windows.Forms.TextBox txtPrimkey;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox txtPastelAccountNo;
		internal System.Windows.Forms.Label Label1;
		/// <summary>
		/// A DropDownList holding only Active and Inactive, so the user cannot type other text;
		/// Save treats an empty selection as missing.
		/// </summary>
		internal System.Windows.Forms.ComboBox
cboEmployerSatus;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The key is read from clsProgramVariables.guidDataRecordPrimkey only when the timer
		/// fires, so the caller must set it before the form's first tick, not necessarily before
		/// construction.
		/// </summary>
		public frmEmployersEdit()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}

		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			// Disabled first so the load runs only once; left on, it would reload the row and
			// overwrite the user's edits on every tick.
			Timer1.Enabled = false;
			ExtractEmployerInformation();
			
		}
		/// <summary>
		/// Copies columns into the controls by ordinal, so the index in each GetValue call must
		/// match the column's place in the SELECT list, and reordering either side shifts values
		/// into the wrong boxes. For example, ordinal 22 is PostPostalCode and 23 is PostProvince,
		/// the reverse of their order in the UPDATE.
		/// </summary>
		private void ExtractEmployerInformation()
		{
			mySqlConnection = new SqlConnection (clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();

			string strSql = "";
			strSql = "SELECT CompanyName,PastelAccountNo,EmployerSatus,Primkey \t                                        ,CollegeReferenceWithCompany ,CompanyTel ,CompanyCell\t                                                ,CompanyFax ,CompanyEmail ,Website ,ContactPerson ,ContactTel ,ContactCell\t                            ,ContactEmail ,ResStreetAddress ,ResSuburb ,ResTown ,ResProvince ,ResPostalCode\t                    ,PostStreetAddress ,PostSuburb ,PostTown ,PostPostalCode ,PostProvince ,MultiLinePostalAdress \t                            FROM " + clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.EmployerInformation  
                                    WHERE Primkey = @Primkey                                                                               ";

			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = strSql; 
			objCommand.Connection = mySqlConnection;
			objCommand.CommandType = CommandType.Text;
			// Typed as uniqueidentifier so the value is compared as a GUID key rather than as
			// text.
			objCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;
			
			SqlDataReader myReader;
			myReader = objCommand.ExecuteReader();
            
			// If several rows matched, each would overwrite the controls and the last would
			// remain; if none match, every control stays blank and txtPrimkey stays empty.
			while (myReader.Read())
			{
				// A NULL column comes back as DBNull, whose ToString is an empty string, so nulls
				// show as empty boxes and are later saved back as empty strings.
				txtCompanyName.Text = myReader.GetValue(0).ToString();
				txtPastelAccountNo.Text = myReader.GetValue(1).ToString();
				cboEmployerSatus.Text = myReader.GetValue(2).ToString();
				txtPrimkey.Text = myReader.GetValue(3).ToString();

				txtCollegeReferenceWithCompany.Text = myReader.GetValue(4).ToString();
				txtCompanyTel.Text = myReader.GetValue(5).ToString();
				txtCompanyCell.Text = myReader.GetValue(6).ToString();
				txtCompanyFax.Text = myReader.GetValue(7).ToString();
				txtCompanyEmail.Text = myReader.GetValue(8).ToString();
				txtWebsite.Text = myReader.GetValue(9).ToString();
				txtContactPerson.Text = myReader.GetValue(10).ToString();
				txtContactTel.Text = myReader.GetValue(11).ToString();
				txtContactCell.Text = myReader.GetValue(12).ToString();
				txtContactEmail.Text = myReader.GetValue(13).ToString();
				txtResStreetAddress.Text = myReader.GetValue(14).ToString();
				txtResSuburb.Text = myReader.GetValue(15).ToString();
				txtResTown.Text = myReader.GetValue(16).ToString();

				// Both province lists include an empty entry, so a blank stored province still
				// matches an item in the list.
				cboResProvince.Text = myReader.GetValue(17).ToString();

				txtResPostalCode.Text = myReader.GetValue(18).ToString();
				txtPostStreetAddress.Text = myReader.GetValue(19).ToString();
				txtPostSuburb.Text = myReader.GetValue(20).ToString();
				txtPostTown.Text = myReader.GetValue(21).ToString();
				txtPostPostalCode.Text = myReader.GetValue(22).ToString();

				cboPostProvince.Text = myReader.GetValue(23).ToString();
				// The box is read-only; loading it keeps the stored address when Save writes it back.
				txtMultiLinePostalAdress.Text = myReader.GetValue(24).ToString();

			}
			// Closing the reader first releases the connection before the connection itself is
			// closed.
			myReader.Close();
			mySqlConnection.Close();
		}

		/// <summary>
		/// Runs when focus leaves the name box and replaces the typed text with the
		/// FormattedSentence from clsValidateDescription. An empty box is skipped, so Save's
		/// empty-name check still sees it as empty.
		/// </summary>
		private void txtCompanyName_Leave(object sender, System.EventArgs e)
		{
			if (txtCompanyName.Text != "")
			{
				clsValidateDescription objValidateDescription = new clsValidateDescription();
				objValidateDescription.TextToValidate = txtCompanyName.Text;
				objValidateDescription.CapitalizeFirstLetterOfEveryWord();
				txtCompanyName.Text = objValidateDescription.FormattedSentence;
			}
			
		}

		/// <summary>
		/// Checks the three required fields in the order name, account number, status; the first
		/// empty one gets a message and focus, and the save stops there. Only exactly empty text
		/// fails, so a single space passes. These are the same three controls the designer gives
		/// the distinct back colour.
		/// </summary>
		private void bntSave_Click(object sender, System.EventArgs e)
		{
			
			if (txtCompanyName.Text == "")
			{
				MessageBox.Show("Please enter a valid Company Name", "No Company Name Supplied", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtCompanyName.Focus();
				return;
			}

			if (txtPastelAccountNo.Text == "")
			{
				MessageBox.Show("Please enter the Pastel Account No", "No Pastel Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtPastelAccountNo.Focus();
				return;
			}

			if (cboEmployerSatus.Text == "")
			{
				MessageBox.Show("Please select the employer status", "No employer status", MessageBoxButtons.OK, MessageBoxIcon.Error);
				cboEmployerSatus.Focus();
				return;
			}
			
			UpdateCurrentRecordData();
		}
		/// <summary>
		/// Writes every column except Primkey from the current control values, so fields the user
		/// never touched are written again with their loaded text.
		/// </summary>
		private void UpdateCurrentRecordData()
		{
			mySqlConnection = new SqlConnection (clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
			mySqlConnection.Open();

			string strSql ="";

			strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.EmployerInformation 
								SET CompanyName = @CompanyName 
								,PastelAccountNo = @PastelAccountNo 
								,EmployerSatus = @EmployerSatus 
								,CollegeReferenceWithCompany = @CollegeReferenceWithCompany 
								,CompanyTel = @CompanyTel 
								,CompanyCell = @CompanyCell
								,CompanyFax = @CompanyFax 
								,CompanyEmail = @CompanyEmail 
								,Website = @Website 
								,ContactPerson = @ContactPerson 
								,ContactTel = @ContactTel 
								,ContactCell = @ContactCell
								,ContactEmail = @ContactEmail 
								,ResStreetAddress = @ResStreetAddress 
								,ResSuburb = @ResSuburb 
								,ResTown = @ResTown 
								,ResProvince = @ResProvince 
								,ResPostalCode = @ResPostalCode
								,PostStreetAddress = @PostStreetAddress 
								,PostSuburb = @PostSuburb 
								,PostTown = @PostTown 
								,PostProvince = @PostProvince 
								,PostPostalCode = @PostPostalCode 
								,MultiLinePostalAdress= @MultiLinePostalAdress
 							 WHERE Primkey = @Primkey                    ";

			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = strSql; 
			objCommand.Connection = mySqlConnection;
			objCommand.CommandType = CommandType.Text;

			// Only these three parameters declare a length (50, 10, 50), which caps how many
			// characters are sent; the rest take their size from the value.
			objCommand.Parameters.Add("@CompanyName", System.Data.SqlDbType.VarChar,50).Value = txtCompanyName.Text;
			objCommand.Parameters.Add("@PastelAccountNo", System.Data.SqlDbType.VarChar,10).Value = txtPastelAccountNo.Text;
			objCommand.Parameters.Add("@EmployerSatus", System.Data.SqlDbType.VarChar,50).Value = cboEmployerSatus.Text;

			objCommand.Parameters.Add("@CollegeReferenceWithCompany", System.Data.SqlDbType.VarChar).Value = txtCollegeReferenceWithCompany.Text;
			objCommand.Parameters.Add("@CompanyTel", System.Data.SqlDbType.VarChar).Value = txtCompanyTel.Text;
			objCommand.Parameters.Add("@CompanyCell", System.Data.SqlDbType.VarChar).Value = txtCompanyCell.Text;
			objCommand.Parameters.Add("@CompanyFax", System.Data.SqlDbType.VarChar).Value = txtCompanyFax.Text;
			objCommand.Parameters.Add("@CompanyEmail", System.Data.SqlDbType.VarChar).Value = txtCompanyEmail.Text;
			objCommand.Parameters.Add("@Website", System.Data.SqlDbType.VarChar).Value = txtWebsite.Text;
			objCommand.Parameters.Add("@ContactPerson", System.Data.SqlDbType.VarChar).Value = txtContactPerson.Text;
			objCommand.Parameters.Add("@ContactTel", System.Data.SqlDbType.VarChar).Value = txtContactTel.Text;
			objCommand.Parameters.Add("@ContactCell", System.Data.SqlDbType.VarChar).Value = txtContactCell.Text;
			objCommand.Parameters.Add("@ContactEmail", System.Data.SqlDbType.VarChar).Value = txtContactEmail.Text;
			objCommand.Parameters.Add("@ResStreetAddress", System.Data.SqlDbType.VarChar).Value = txtResStreetAddress.Text;
			objCommand.Parameters.Add("@ResSuburb", System.Data.SqlDbType.VarChar).Value = txtResSuburb.Text;
			objCommand.Parameters.Add("@ResTown", System.Data.SqlDbType.VarChar).Value = txtResTown.Text;
			objCommand.Parameters.Add("@ResProvince", System.Data.SqlDbType.VarChar).Value = cboResProvince.Text;
			objCommand.Parameters.Add("@ResPostalCode", System.Data.SqlDbType.VarChar).Value = txtResPostalCode.Text;
			objCommand.Parameters.Add("@PostStreetAddress", System.Data.SqlDbType.VarChar).Value = txtPostStreetAddress.Text;
			objCommand.Parameters.Add("@PostSuburb", System.Data.SqlDbType.VarChar).Value = txtPostSuburb.Text;
			objCommand.Parameters.Add("@PostTown", System.Data.SqlDbType.VarChar).Value = txtPostTown.Text;
			objCommand.Parameters.Add("@PostProvince", System.Data.SqlDbType.VarChar).Value = cboPostProvince.Text;
			objCommand.Parameters.Add("@PostPostalCode", System.Data.SqlDbType.VarChar).Value = txtPostPostalCode.Text;
			objCommand.Parameters.Add("@MultiLinePostalAdress", System.Data.SqlDbType.VarChar).Value = txtMultiLinePostalAdress.Text;

			// Parsed outside the try block, so text that is not a GUID throws a FormatException
			// here instead of reaching the error box below.
			System.Guid guidID  = new System.Guid(txtPrimkey.Text);
			objCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = guidID;

			try
			{
				// On success the form closes; on failure the message is shown and the form stays
				// open with the user's entries kept, so the save can be retried.
				objCommand.ExecuteNonQuery();
				MessageBox.Show("Employer Updated", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Error UpdateCurrentRecordData", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Reached on both paths, including after this.Close() on success.
			mySqlConnection.Close();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's components container is disposed here, and it owns Timer1
			// because the timer was created with it; the connection field is closed by each query
			// method rather than disposed.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.txtMultiLinePostalAdress = new System.Windows.Forms.TextBox();
            this.cboResProvince = new System.Windows.Forms.ComboBox();
            this.cboPostProvince = new System.Windows.Forms.ComboBox();
            this.txtContactTel = new System.Windows.Forms.TextBox();
            this.txtContactPerson = new System.Windows.Forms.TextBox();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.txtPostPostalCode = new System.Windows.Forms.TextBox();
            this.txtPostTown = new System.Windows.Forms.TextBox();
            this.txtPostSuburb = new System.Windows.Forms.TextBox();
            this.txtPostStreetAddress = new System.Windows.Forms.TextBox();
            this.txtResPostalCode = new System.Windows.Forms.TextBox();
            this.txtResTown = new System.Windows.Forms.TextBox();
            this.txtResSuburb = new System.Windows.Forms.TextBox();
            this.txtResStreetAddress = new System.Windows.Forms.TextBox();
            this.txtContactEmail = new System.Windows.Forms.TextBox();
            this.txtContactCell = new System.Windows.Forms.TextBox();
            this.txtCompanyEmail = new System.Windows.Forms.TextBox();
            this.txtCompanyFax = new System.Windows.Forms.TextBox();
            this.txtCompanyCell = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtCompanyTel = new System.Windows.Forms.TextBox();
            this.txtCollegeReferenceWithCompany = new System.Windows.Forms.TextBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.bntSave = new System.Windows.Forms.Button();
            this.txtPrimkey = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtPastelAccountNo = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboEmployerSatus = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCompanyName.Location = new System.Drawing.Point(212, 37);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(212, 20);
            this.txtCompanyName.TabIndex = 246;
            this.txtCompanyName.Leave += new System.EventHandler(this.txtCompanyName_Leave);
            // 
            // txtMultiLinePostalAdress
            // 
            this.txtMultiLinePostalAdress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtMultiLinePostalAdress.Location = new System.Drawing.Point(576, 264);
            this.txtMultiLinePostalAdress.MaxLength = 50;
            this.txtMultiLinePostalAdress.Multiline = true;
            this.txtMultiLinePostalAdress.Name = "txtMultiLinePostalAdress";
            this.txtMultiLinePostalAdress.ReadOnly = true;
            this.txtMultiLinePostalAdress.Size = new System.Drawing.Size(220, 100);
            this.txtMultiLinePostalAdress.TabIndex = 292;
            // 
            // cboResProvince
            // 
            this.cboResProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResProvince.Items.AddRange(new object[] {
            "",
            "Eastern Cape",
            "Free State",
            "Gauteng",
            "Kwazulu/Natal",
            "Limpopo",
            "Mpumalanga",
            "North West",
            "Northern Cape",
            "Outside SA",
            "Undefined",
            "Western Cape"});
            this.cboResProvince.Location = new System.Drawing.Point(576, 87);
            this.cboResProvince.MaxDropDownItems = 10;
            this.cboResProvince.Name = "cboResProvince";
            this.cboResProvince.Size = new System.Drawing.Size(127, 21);
            this.cboResProvince.Sorted = true;
            this.cboResProvince.TabIndex = 291;
            // 
            // cboPostProvince
            // 
            this.cboPostProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPostProvince.Items.AddRange(new object[] {
            "",
            "Eastern Cape",
            "Free State",
            "Gauteng",
            "Kwazulu/Natal",
            "Limpopo",
            "Mpumalanga",
            "North West",
            "Northern Cape",
            "Outside SA",
            "Undefined",
            "Western Cape"});
            this.cboPostProvince.Location = new System.Drawing.Point(576, 238);
            this.cboPostProvince.MaxDropDownItems = 10;
            this.cboPostProvince.Name = "cboPostProvince";
            this.cboPostProvince.Size = new System.Drawing.Size(127, 21);
            this.cboPostProvince.Sorted = true;
            this.cboPostProvince.TabIndex = 290;
            // 
            // txtContactTel
            // 
            this.txtContactTel.Location = new System.Drawing.Point(212, 264);
            this.txtContactTel.MaxLength = 10;
            this.txtContactTel.Name = "txtContactTel";
            this.txtContactTel.Size = new System.Drawing.Size(115, 20);
            this.txtContactTel.TabIndex = 289;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(212, 238);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(115, 20);
            this.txtContactPerson.TabIndex = 288;
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(212, 213);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(212, 20);
            this.txtWebsite.TabIndex = 287;
            // 
            // txtPostPostalCode
            // 
            this.txtPostPostalCode.Location = new System.Drawing.Point(576, 213);
            this.txtPostPostalCode.MaxLength = 4;
            this.txtPostPostalCode.Name = "txtPostPostalCode";
            this.txtPostPostalCode.Size = new System.Drawing.Size(48, 20);
            this.txtPostPostalCode.TabIndex = 286;
            // 
            // txtPostTown
            // 
            this.txtPostTown.Location = new System.Drawing.Point(576, 188);
            this.txtPostTown.Name = "txtPostTown";
            this.txtPostTown.Size = new System.Drawing.Size(115, 20);
            this.txtPostTown.TabIndex = 285;
            // 
            // txtPostSuburb
            // 
            this.txtPostSuburb.Location = new System.Drawing.Point(576, 163);
            this.txtPostSuburb.Name = "txtPostSuburb";
            this.txtPostSuburb.Size = new System.Drawing.Size(115, 20);
            this.txtPostSuburb.TabIndex = 284;
            // 
            // txtPostStreetAddress
            // 
            this.txtPostStreetAddress.Location = new System.Drawing.Point(576, 138);
            this.txtPostStreetAddress.Name = "txtPostStreetAddress";
            this.txtPostStreetAddress.Size = new System.Drawing.Size(217, 20);
            this.txtPostStreetAddress.TabIndex = 283;
            // 
            // txtResPostalCode
            // 
            this.txtResPostalCode.Location = new System.Drawing.Point(576, 113);
            this.txtResPostalCode.MaxLength = 4;
            this.txtResPostalCode.Name = "txtResPostalCode";
            this.txtResPostalCode.Size = new System.Drawing.Size(48, 20);
            this.txtResPostalCode.TabIndex = 282;
            // 
            // txtResTown
            // 
            this.txtResTown.Location = new System.Drawing.Point(576, 62);
            this.txtResTown.Name = "txtResTown";
            this.txtResTown.Size = new System.Drawing.Size(115, 20);
            this.txtResTown.TabIndex = 281;
            // 
            // txtResSuburb
            // 
            this.txtResSuburb.Location = new System.Drawing.Point(576, 37);
            this.txtResSuburb.Name = "txtResSuburb";
            this.txtResSuburb.Size = new System.Drawing.Size(115, 20);
            this.txtResSuburb.TabIndex = 280;
            // 
            // txtResStreetAddress
            // 
            this.txtResStreetAddress.Location = new System.Drawing.Point(576, 12);
            this.txtResStreetAddress.Name = "txtResStreetAddress";
            this.txtResStreetAddress.Size = new System.Drawing.Size(217, 20);
            this.txtResStreetAddress.TabIndex = 279;
            // 
            // txtContactEmail
            // 
            this.txtContactEmail.Location = new System.Drawing.Point(212, 316);
            this.txtContactEmail.Name = "txtContactEmail";
            this.txtContactEmail.Size = new System.Drawing.Size(269, 20);
            this.txtContactEmail.TabIndex = 278;
            // 
            // txtContactCell
            // 
            this.txtContactCell.Location = new System.Drawing.Point(212, 290);
            this.txtContactCell.MaxLength = 10;
            this.txtContactCell.Name = "txtContactCell";
            this.txtContactCell.Size = new System.Drawing.Size(115, 20);
            this.txtContactCell.TabIndex = 277;
            // 
            // txtCompanyEmail
            // 
            this.txtCompanyEmail.Location = new System.Drawing.Point(212, 188);
            this.txtCompanyEmail.Name = "txtCompanyEmail";
            this.txtCompanyEmail.Size = new System.Drawing.Size(212, 20);
            this.txtCompanyEmail.TabIndex = 276;
            // 
            // txtCompanyFax
            // 
            this.txtCompanyFax.Location = new System.Drawing.Point(212, 163);
            this.txtCompanyFax.MaxLength = 10;
            this.txtCompanyFax.Name = "txtCompanyFax";
            this.txtCompanyFax.Size = new System.Drawing.Size(115, 20);
            this.txtCompanyFax.TabIndex = 275;
            // 
            // txtCompanyCell
            // 
            this.txtCompanyCell.Location = new System.Drawing.Point(212, 138);
            this.txtCompanyCell.MaxLength = 10;
            this.txtCompanyCell.Name = "txtCompanyCell";
            this.txtCompanyCell.Size = new System.Drawing.Size(115, 20);
            this.txtCompanyCell.TabIndex = 274;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(384, 167);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(186, 13);
            this.Label14.TabIndex = 266;
            this.Label14.Text = "PostSuburb";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label15
            // 
            this.Label15.Location = new System.Drawing.Point(384, 142);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(186, 13);
            this.Label15.TabIndex = 265;
            this.Label15.Text = "Post Address";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label16
            // 
            this.Label16.Location = new System.Drawing.Point(384, 117);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(186, 13);
            this.Label16.TabIndex = 264;
            this.Label16.Text = "Res Postal Code";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label17
            // 
            this.Label17.Location = new System.Drawing.Point(384, 91);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(186, 13);
            this.Label17.TabIndex = 263;
            this.Label17.Text = "Res Province";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // txtCompanyTel
            // 
            this.txtCompanyTel.Location = new System.Drawing.Point(212, 113);
            this.txtCompanyTel.MaxLength = 10;
            this.txtCompanyTel.Name = "txtCompanyTel";
            this.txtCompanyTel.Size = new System.Drawing.Size(115, 20);
            this.txtCompanyTel.TabIndex = 273;
            // 
            // txtCollegeReferenceWithCompany
            // 
            this.txtCollegeReferenceWithCompany.Location = new System.Drawing.Point(212, 87);
            this.txtCollegeReferenceWithCompany.Name = "txtCollegeReferenceWithCompany";
            this.txtCollegeReferenceWithCompany.Size = new System.Drawing.Size(115, 20);
            this.txtCollegeReferenceWithCompany.TabIndex = 272;
            // 
            // Label19
            // 
            this.Label19.Location = new System.Drawing.Point(20, 242);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(186, 13);
            this.Label19.TabIndex = 271;
            this.Label19.Text = "Contact Person";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label20
            // 
            this.Label20.Location = new System.Drawing.Point(384, 217);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(186, 13);
            this.Label20.TabIndex = 270;
            this.Label20.Text = "Post Postal Code";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label21
            // 
            this.Label21.Location = new System.Drawing.Point(384, 192);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(186, 13);
            this.Label21.TabIndex = 269;
            this.Label21.Text = "Post Town";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label22
            // 
            this.Label22.Location = new System.Drawing.Point(20, 217);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(186, 13);
            this.Label22.TabIndex = 268;
            this.Label22.Text = "Website";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label23
            // 
            this.Label23.Location = new System.Drawing.Point(20, 192);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(186, 13);
            this.Label23.TabIndex = 267;
            this.Label23.Text = "Company Email";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label18
            // 
            this.Label18.Location = new System.Drawing.Point(384, 66);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(186, 13);
            this.Label18.TabIndex = 262;
            this.Label18.Text = "Res Town";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(384, 41);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(186, 13);
            this.Label9.TabIndex = 261;
            this.Label9.Text = "Res Suburb";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(384, 16);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(186, 13);
            this.Label10.TabIndex = 260;
            this.Label10.Text = "Res Street Address";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(20, 320);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(186, 13);
            this.Label11.TabIndex = 259;
            this.Label11.Text = "Contact Email";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(20, 294);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(186, 13);
            this.Label12.TabIndex = 258;
            this.Label12.Text = "Contact Cell";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(384, 242);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(186, 13);
            this.Label13.TabIndex = 257;
            this.Label13.Text = "Post Province";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(20, 167);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(186, 13);
            this.Label8.TabIndex = 256;
            this.Label8.Text = "Company Fax";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(20, 142);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(186, 13);
            this.Label7.TabIndex = 255;
            this.Label7.Text = "Company Cell";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(20, 268);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(186, 13);
            this.Label6.TabIndex = 254;
            this.Label6.Text = "Contact Tel";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(20, 117);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(186, 13);
            this.Label5.TabIndex = 253;
            this.Label5.Text = "CompanyTel";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(20, 91);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(186, 13);
            this.Label3.TabIndex = 252;
            this.Label3.Text = "College Reference With Company";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bntSave
            // 
            this.bntSave.BackColor = System.Drawing.Color.Lime;
            this.bntSave.Location = new System.Drawing.Point(433, 342);
            this.bntSave.Name = "bntSave";
            this.bntSave.Size = new System.Drawing.Size(115, 44);
            this.bntSave.TabIndex = 251;
            this.bntSave.Text = "Save";
            this.bntSave.UseVisualStyleBackColor = false;
            this.bntSave.Click += new System.EventHandler(this.bntSave_Click);
            // 
            // txtPrimkey
            // 
            this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPrimkey.Location = new System.Drawing.Point(472, 355);
            this.txtPrimkey.Name = "txtPrimkey";
            this.txtPrimkey.ReadOnly = true;
            this.txtPrimkey.Size = new System.Drawing.Size(56, 20);
            this.txtPrimkey.TabIndex = 250;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(126, 66);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(80, 13);
            this.Label4.TabIndex = 249;
            this.Label4.Text = "Pastel Acc";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(147, 41);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(59, 13);
            this.Label2.TabIndex = 248;
            this.Label2.Text = "Company";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPastelAccountNo
            // 
            this.txtPastelAccountNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPastelAccountNo.Location = new System.Drawing.Point(212, 62);
            this.txtPastelAccountNo.Name = "txtPastelAccountNo";
            this.txtPastelAccountNo.Size = new System.Drawing.Size(56, 20);
            this.txtPastelAccountNo.TabIndex = 247;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(123, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(83, 13);
            this.Label1.TabIndex = 245;
            this.Label1.Text = "Employer Status";
            // 
            // cboEmployerSatus
            // 
            this.cboEmployerSatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboEmployerSatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployerSatus.FormattingEnabled = true;
            this.cboEmployerSatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cboEmployerSatus.Location = new System.Drawing.Point(212, 12);
            this.cboEmployerSatus.Name = "cboEmployerSatus";
            this.cboEmployerSatus.Size = new System.Drawing.Size(121, 21);
            this.cboEmployerSatus.TabIndex = 244;
            // 
            // frmEmployersEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 398);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.txtMultiLinePostalAdress);
            this.Controls.Add(this.cboResProvince);
            this.Controls.Add(this.cboPostProvince);
            this.Controls.Add(this.txtContactTel);
            this.Controls.Add(this.txtContactPerson);
            this.Controls.Add(this.txtWebsite);
            this.Controls.Add(this.txtPostPostalCode);
            this.Controls.Add(this.txtPostTown);
            this.Controls.Add(this.txtPostSuburb);
            this.Controls.Add(this.txtPostStreetAddress);
            this.Controls.Add(this.txtResPostalCode);
            this.Controls.Add(this.txtResTown);
            this.Controls.Add(this.txtResSuburb);
            this.Controls.Add(this.txtResStreetAddress);
            this.Controls.Add(this.txtContactEmail);
            this.Controls.Add(this.txtContactCell);
            this.Controls.Add(this.txtCompanyEmail);
            this.Controls.Add(this.txtCompanyFax);
            this.Controls.Add(this.txtCompanyCell);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.txtCompanyTel);
            this.Controls.Add(this.txtCollegeReferenceWithCompany);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.bntSave);
            this.Controls.Add(this.txtPrimkey);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtPastelAccountNo);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cboEmployerSatus);
            this.Name = "frmEmployersEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEmployersEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
