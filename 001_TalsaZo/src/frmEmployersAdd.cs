/*
 * A Windows Forms dialog that records one employer: a company name and a six-character account
 * code, each tidied when focus leaves its box, then validated on Save and inserted as one row into
 * EmployerInformation. AddStudentEmployer opens a connection and builds a parameterised insert,
 * then calls ExtractEmployeeCode, which opens its own connection to read the highest existing key
 * and leaves the next key in NewEmployerNo for the insert to use. On success both boxes are
 * cleared for the next entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data;

namespace TalsaZo
{
    public class frmEmployersAdd : Form
    {
        /// <summary>
        /// Next primary key, written by ExtractEmployeeCode and read by AddStudentEmployer straight
        /// after that call.
        /// </summary>
        long NewEmployerNo;
        /// <summary>
        /// Shared by both data methods; each overwrites it with a new connection.
        /// </summary>
        SqlConnection mySqlConnection;

        internal Label Label2;
        internal Label Label5;
        internal TextBox txtPastelAccountNo;
        internal Button btnAddLecturer;
        internal Label Label1;
        internal TextBox txtEmployerName;
        internal Label label3;
        //Container object dispose
        private System.ComponentModel.IContainer components = null;

        public frmEmployersAdd()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Empty text is left as is; otherwise the name is rewritten with every word's first letter
        /// capitalised.
        /// </summary>
        private void txtEmployerName_Leave(object sender, System.EventArgs e)
        {
            if (txtEmployerName.Text == "")
            {
                return;
            }
            else
            {
                clsValidateDescription objValidateStringFormat = new clsValidateDescription();
                objValidateStringFormat.TextToValidate = txtEmployerName.Text;
                objValidateStringFormat.CapitalizeFirstLetterOfEveryWord();
                txtEmployerName.Text = objValidateStringFormat.FormattedSentence;
            }
        }
        /// <summary>
        /// Upper-cases the account code on leaving the box, so stored codes share one case.
        /// </summary>
        private void txtPastelAccountNo_Leave(object sender, System.EventArgs e)
        {
            if (txtPastelAccountNo.Text == "")
            {
                return;
            }
            else
            {
                txtPastelAccountNo.Text = txtPastelAccountNo.Text.ToUpper();
            }
        }
        private void btnAddLecturer_Click(object sender, System.EventArgs e)
        {
            // Names under five characters are refused, and codes under six are refused; with the
            // box's MaxLength of 6, a saved code is exactly six characters.
            if (txtEmployerName.Text == string.Empty || txtEmployerName.Text.Length < 5)
            {
                MessageBox.Show("Please enter a company name", "Invalid company", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtEmployerName.Focus();
                return;
            }
            else if (txtPastelAccountNo.Text == string.Empty || txtPastelAccountNo.Text.Length < 6)
            {
                MessageBox.Show("Please enter a Pastel Account Code of six digits", "Invalid Pastel Account", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPastelAccountNo.Focus();
                return;
            }
            else
            {
                AddStudentEmployer();
            }
        }
        private void ExtractEmployeeCode()
        {
            //Create and open a new connection,
            //not specified to a particular database
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strSQL;
            // TOP(1) with a descending sort returns only the highest existing key.
            strSQL = "SELECT  TOP(1) RefIdStudentEmployerNo FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.EmployerInformation  ORDER BY RefIdStudentEmployerNo DESC ";

            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strSQL;
            myCommand.Connection = mySqlConnection;
            myCommand.CommandType = CommandType.Text;
            SqlDataReader reader = myCommand.ExecuteReader();

            // The preset string is kept when the table has no rows, so the first key is derived
            // from it.
            string strEmployerNo = "";
            strEmployerNo = "171000000000000";
            while (reader.Read())
            {
                strEmployerNo = reader.GetValue(0).ToString();
                break;
            }
            // The first 13 characters are kept, dropping the last two digits. Example: stored key
            // 123456789012345 gives 1234567890123, +1 is 1234567890124, ×100 is 123456789012400,
            // and campus code 5 makes 123456789012405. The campus code fills the last two digits
            // only while it is below 100. Fewer than 13 characters makes Substring throw.
            long lgStdLecNo = Convert.ToInt64(strEmployerNo.ToString().Substring(0, 13));

            lgStdLecNo = lgStdLecNo + 1;
            lgStdLecNo = lgStdLecNo * 100;
            NewEmployerNo = lgStdLecNo + clsProgramVariables.iUserKampusKode;



            reader.Close();
            mySqlConnection.Close();

        }
        private void AddStudentEmployer()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string strSQL;
            strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.EmployerInformation (RefIdStudentEmployerNo,PastelAccountNo,CompanyName,UserSpoor ,SpoorDate ) VALUES ( @RefIdStudentEmployerNo,@PastelAccountNo,@CompanyName,@UserSpoor ,@SpoorDate) ";

            SqlCommand sqlcomHolder = new SqlCommand();
            sqlcomHolder.CommandText = strSQL;
            sqlcomHolder.Connection = mySqlConnection;
            sqlcomHolder.CommandType = CommandType.Text;

            // Must run before the key parameter is added below, or NewEmployerNo would still hold
            // its previous value. It replaces mySqlConnection, but sqlcomHolder keeps the
            // connection opened above.
            ExtractEmployeeCode();

            sqlcomHolder.Parameters.Add("@RefIdStudentEmployerNo", SqlDbType.BigInt).Value = NewEmployerNo;
            sqlcomHolder.Parameters.Add("@PastelAccountNo", SqlDbType.VarChar, 6).Value = txtPastelAccountNo.Text;
            sqlcomHolder.Parameters.Add("@CompanyName", SqlDbType.VarChar, 200).Value = txtEmployerName.Text;
            sqlcomHolder.Parameters.Add("@UserSpoor", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
            sqlcomHolder.Parameters.Add("@SpoorDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;



            // Only the insert is guarded; on failure the message is shown and both boxes keep
            // their text so the user can retry.
            try
            {
                sqlcomHolder.ExecuteNonQuery();

                MessageBox.Show("Company Added", "Task Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtEmployerName.Text = "";
                txtPastelAccountNo.Text = "";



            }
            catch (Exception errExecuting)
            {
                MessageBox.Show(errExecuting.Message, "Error AddStudentEmployer: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closed through the command, because mySqlConnection now refers to the connection
            // ExtractEmployeeCode already closed.
            sqlcomHolder.Connection.Close();
        }
        /// <summary>
        /// Disposes designer-created components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
            this.Label2 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtPastelAccountNo = new System.Windows.Forms.TextBox();
            this.btnAddLecturer = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtEmployerName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.Label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(0, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(603, 114);
            this.Label2.TabIndex = 29;
            this.Label2.Text = "NOTE:\r\nThe Pastel Account No must NOT be generated here.\r\nThe employer must be cre" +
    "ated in Pastel as a customer and then the Pastel Acc No must be TRANSFERED to he" +
    "re.";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label2.Visible = false;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(75, 169);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(119, 13);
            this.Label5.TabIndex = 28;
            this.Label5.Text = "Pastel Account No";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPastelAccountNo
            // 
            this.txtPastelAccountNo.Location = new System.Drawing.Point(200, 166);
            this.txtPastelAccountNo.MaxLength = 6;
            this.txtPastelAccountNo.Name = "txtPastelAccountNo";
            this.txtPastelAccountNo.Size = new System.Drawing.Size(81, 20);
            this.txtPastelAccountNo.TabIndex = 25;
            this.txtPastelAccountNo.Leave += new System.EventHandler(this.txtPastelAccountNo_Leave);
            // 
            // btnAddLecturer
            // 
            this.btnAddLecturer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnAddLecturer.Location = new System.Drawing.Point(200, 215);
            this.btnAddLecturer.Name = "btnAddLecturer";
            this.btnAddLecturer.Size = new System.Drawing.Size(136, 43);
            this.btnAddLecturer.TabIndex = 26;
            this.btnAddLecturer.Text = "Save";
            this.btnAddLecturer.UseVisualStyleBackColor = false;
            this.btnAddLecturer.Click += new System.EventHandler(this.btnAddLecturer_Click);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(75, 128);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(119, 13);
            this.Label1.TabIndex = 27;
            this.Label1.Text = "Company Name";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmployerName
            // 
            this.txtEmployerName.Location = new System.Drawing.Point(200, 125);
            this.txtEmployerName.MaxLength = 45;
            this.txtEmployerName.Name = "txtEmployerName";
            this.txtEmployerName.Size = new System.Drawing.Size(236, 20);
            this.txtEmployerName.TabIndex = 24;
            this.txtEmployerName.Leave += new System.EventHandler(this.txtEmployerName_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(287, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "( 6 Digits)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmEmployersAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 320);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtPastelAccountNo);
            this.Controls.Add(this.btnAddLecturer);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtEmployerName);
            this.Name = "frmEmployersAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEmployersAdd";
            this.ResumeLayout(false);
            this.PerformLayout();

    }
}
}
