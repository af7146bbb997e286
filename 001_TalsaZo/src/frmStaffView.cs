/*
 * Shows one staff record in a read-only window. The timer, enabled in InitializeComponent, ticks
 * once on the UI thread after its default interval. The tick handler turns the timer off and calls
 * ExtractStaffInformation. That method selects the row whose primary key is held in
 * clsProgramVariables and copies its columns into read-only text boxes. The Close button only
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
    public class frmStaffView : Form
    {
        /// <summary>
        /// A new connection is created on each load, then opened and closed inside
        /// ExtractStaffInformation.
        /// </summary>
        System.Data.SqlClient.SqlConnection mySqlConnection;



        internal Label label7;
        internal TextBox txtPersonalEmail;
        internal Label Label10;
        internal TextBox txtEmail;
        internal Label Label9;
        internal TextBox txtCellPhone;
        internal Label Label8;
        internal Label Label6;
        internal TextBox txtBirthDate;
        internal TextBox txtStaffCode;
        internal Label Label5;
        internal TextBox txtIdno;
        internal Button btnClose;
        internal Label Label4;
        internal Label Label3;
        internal Label Label2;
        internal TextBox txtInitials;
        internal Label Label1;
        internal TextBox txtSurname;
        internal TextBox txtCampusCode;
        internal TextBox txtEmploymentDate;
        internal TextBox txtGender;
        internal Timer Timer1;
        internal TextBox txtPrimkey;
        internal TextBox txtRefIdColStaff;
        private System.ComponentModel.IContainer components = null;
        public frmStaffView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turning the timer off first makes the load run once; otherwise the query would repeat
        /// every interval and overwrite the fields.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            ExtractStaffInformation();
        }

        /// <summary>
        /// Columns are read by position, so the SELECT order must match indices 0 to 12; moving a
        /// column shifts every field after it. If no row matches, the loop body never runs and the
        /// boxes stay empty. If several rows match, the last one wins. Errors from Open or
        /// ExecuteReader are not caught here.
        /// </summary>
        private void ExtractStaffInformation()
        {
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            DateTime oDataTime;

            string strSearchQuery = "";
            // The database name is built from a configured prefix. The lone blank strings only add
            // spaces.
            strSearchQuery = "SELECT Surname " +
                                      ",Initials " +
                                      ",StaffNumber " +
                                      ",RefIdColStaff " +
                                      ",Primkey " +
                                      " " +
                                      ",IdentityNumber " +
                                      ",DateOfBirth " +
                                      ",Gender " +
                                      ",PersonalEmail " +
                                      ",EmploymentStartDate " +
                                      " " +
                                      ",StaffEmail " +
                                      ",CampusDeployedAt " +
                                      ",StaffCell " +

                                      "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                                       "WHERE Primkey = @Primkey " +
                                      "            " ;


            System.Data.SqlClient.SqlCommand oCmdSql = new System.Data.SqlClient.SqlCommand();

            oCmdSql.CommandText = strSearchQuery; ;
            oCmdSql.Connection = mySqlConnection;
            oCmdSql.CommandType = CommandType.Text;

            // The key is bound as a UniqueIdentifier parameter. The caller must set
            // clsProgramVariables.guidDataRecordPrimkey before the first tick.
            oCmdSql.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;

            System.Data.SqlClient.SqlDataReader iDataReader;

            // Execute the query.
            iDataReader = oCmdSql.ExecuteReader();

            while (iDataReader.Read())
            {
                txtSurname.Text = iDataReader.GetValue(0).ToString();
                txtInitials.Text = iDataReader.GetValue(1).ToString();
                txtStaffCode.Text = iDataReader.GetValue(2).ToString();
                txtRefIdColStaff.Text = iDataReader.GetValue(3).ToString();
                txtPrimkey.Text = iDataReader.GetValue(4).ToString();
                string strIdNo = iDataReader.GetValue(5).ToString();
                // MaxLength only limits typing, not code, so the value is cut to 13 characters
                // here; for example, a 15-character value keeps its first 13.
                txtIdno.Text = strIdNo.Length > 13 ? strIdNo.Substring(0, 13) : strIdNo;             // record ID No

                try
                {
                    // GetDateTime throws when the column is NULL or is not a date; the catch then
                    // clears the box. The yyyy-MM-dd form is 10 characters, which fits
                    // txtBirthDate's MaxLength of 10.
                    oDataTime = iDataReader.GetDateTime(6);          // record Birthdate
                    txtBirthDate.Text = oDataTime.ToString("yyyy-MM-dd");   // record Birthdate
                }
                catch (Exception Ex)
                {
                    string strErrorForDebug = Ex.Message;
                    txtBirthDate.Text = "";
                }

                try
                {
                    // A NULL column comes back as DBNull, whose ToString is an empty string, so
                    // the box shows blank rather than failing.
                    txtGender.Text = iDataReader.GetValue(7).ToString();             // record Gender
                }
                catch (Exception Ex)
                {
                    string strErrorForDebug = Ex.Message;
                }

                try
                {
                    txtPersonalEmail.Text = iDataReader.GetValue(8).ToString();      // record personal email
                }
                catch (Exception Ex)
                {
                    string strErrorForDebug = Ex.Message;
                }

                try
                {
                    // Same NULL handling as the birth date: a missing start date leaves the box
                    // empty.
                    oDataTime = iDataReader.GetDateTime(9);                          // record Employment Start Date
                    txtEmploymentDate.Text = oDataTime.ToString("yyyy-MM-dd");
                }
                catch (Exception Ex)
                {
                    string strErrorForDebug = Ex.Message;
                    txtEmploymentDate.Text = "";
                }

                try
                {
                    txtEmail.Text = iDataReader.GetValue(10).ToString();             // record working email
                }
                catch (Exception Ex)
                {
                    string strErrorForDebug = Ex.Message;
                }

                try
                {
                    txtCampusCode.Text = iDataReader.GetValue(11).ToString();          // record Campus
                }
                catch (Exception Ex)
                {
                    string strErrorForDebug = Ex.Message;
                }

                try
                {
                    txtCellPhone.Text = iDataReader.GetValue(12).ToString();          // record Cell Phone
                }
                catch (Exception Ex)
                {
                    string strErrorForDebug = Ex.Message;
                }

            }
            // The reader is closed before its connection, the order SqlDataReader requires while
            // it is open.
            iDataReader.Close();

            mySqlConnection.Close();

        }




        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        /// <summary>
        /// Disposing components also disposes Timer1, because Timer1 was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets out the labels and yellow read-only boxes. It wires the Close button and the timer,
        /// and turns the timer on, which starts the load once the message loop runs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label7 = new Label();
            txtPersonalEmail = new TextBox();
            Label10 = new Label();
            txtEmail = new TextBox();
            Label9 = new Label();
            txtCellPhone = new TextBox();
            Label8 = new Label();
            Label6 = new Label();
            txtBirthDate = new TextBox();
            txtStaffCode = new TextBox();
            Label5 = new Label();
            txtIdno = new TextBox();
            btnClose = new Button();
            Label4 = new Label();
            Label3 = new Label();
            Label2 = new Label();
            txtInitials = new TextBox();
            Label1 = new Label();
            txtSurname = new TextBox();
            txtCampusCode = new TextBox();
            txtEmploymentDate = new TextBox();
            txtGender = new TextBox();
            Timer1 = new Timer(components);
            txtPrimkey = new TextBox();
            txtRefIdColStaff = new TextBox();
            SuspendLayout();
            // 
            // label7
            // 
            label7.Location = new Point(190, 349);
            label7.Name = "label7";
            label7.Size = new Size(95, 13);
            label7.TabIndex = 249;
            label7.Text = "Personal Email";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtPersonalEmail
            // 
            txtPersonalEmail.BackColor = Color.FromArgb(255, 255, 192);
            txtPersonalEmail.Location = new Point(291, 345);
            txtPersonalEmail.MaxLength = 150;
            txtPersonalEmail.Name = "txtPersonalEmail";
            txtPersonalEmail.ReadOnly = true;
            txtPersonalEmail.Size = new Size(182, 20);
            txtPersonalEmail.TabIndex = 248;
            // 
            // Label10
            // 
            Label10.Location = new Point(190, 297);
            Label10.Name = "Label10";
            Label10.Size = new Size(95, 13);
            Label10.TabIndex = 247;
            Label10.Text = "College Email";
            Label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            txtEmail.BackColor = Color.FromArgb(255, 255, 192);
            txtEmail.Location = new Point(291, 293);
            txtEmail.MaxLength = 150;
            txtEmail.Name = "txtEmail";
            txtEmail.ReadOnly = true;
            txtEmail.Size = new Size(182, 20);
            txtEmail.TabIndex = 246;
            // 
            // Label9
            // 
            Label9.Location = new Point(210, 323);
            Label9.Name = "Label9";
            Label9.Size = new Size(75, 13);
            Label9.TabIndex = 245;
            Label9.Text = "Cell Phone";
            Label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCellPhone
            // 
            txtCellPhone.BackColor = Color.FromArgb(255, 255, 192);
            txtCellPhone.Location = new Point(291, 319);
            txtCellPhone.MaxLength = 13;
            txtCellPhone.Name = "txtCellPhone";
            txtCellPhone.ReadOnly = true;
            txtCellPhone.Size = new Size(90, 20);
            txtCellPhone.TabIndex = 244;
            // 
            // Label8
            // 
            Label8.Location = new Point(219, 244);
            Label8.Name = "Label8";
            Label8.Size = new Size(65, 13);
            Label8.TabIndex = 243;
            Label8.Text = "Gender";
            Label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label6
            // 
            Label6.Location = new Point(219, 218);
            Label6.Name = "Label6";
            Label6.Size = new Size(66, 13);
            Label6.TabIndex = 242;
            Label6.Text = "Birth Date";
            Label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBirthDate
            // 
            txtBirthDate.BackColor = Color.FromArgb(255, 255, 192);
            txtBirthDate.Location = new Point(291, 214);
            txtBirthDate.MaxLength = 10;
            txtBirthDate.Name = "txtBirthDate";
            txtBirthDate.ReadOnly = true;
            txtBirthDate.Size = new Size(72, 20);
            txtBirthDate.TabIndex = 233;
            // 
            // txtStaffCode
            // 
            txtStaffCode.BackColor = Color.FromArgb(255, 255, 192);
            txtStaffCode.Location = new Point(368, 135);
            txtStaffCode.Name = "txtStaffCode";
            txtStaffCode.ReadOnly = true;
            txtStaffCode.Size = new Size(90, 20);
            txtStaffCode.TabIndex = 240;
            // 
            // Label5
            // 
            Label5.Location = new Point(219, 271);
            Label5.Name = "Label5";
            Label5.Size = new Size(66, 13);
            Label5.TabIndex = 241;
            Label5.Text = "Id No";
            Label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtIdno
            // 
            txtIdno.BackColor = Color.FromArgb(255, 255, 192);
            txtIdno.Location = new Point(291, 267);
            txtIdno.MaxLength = 13;
            txtIdno.Name = "txtIdno";
            txtIdno.ReadOnly = true;
            txtIdno.Size = new Size(128, 20);
            txtIdno.TabIndex = 236;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(128, 255, 128);
            btnClose.Location = new Point(291, 397);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(149, 49);
            btnClose.TabIndex = 239;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // Label4
            // 
            Label4.Location = new Point(219, 375);
            Label4.Name = "Label4";
            Label4.Size = new Size(66, 13);
            Label4.TabIndex = 237;
            Label4.Text = "Start Date";
            Label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            Label3.Location = new Point(219, 139);
            Label3.Name = "Label3";
            Label3.Size = new Size(66, 13);
            Label3.TabIndex = 235;
            Label3.Text = "Campus";
            Label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            Label2.Location = new Point(219, 192);
            Label2.Name = "Label2";
            Label2.Size = new Size(66, 13);
            Label2.TabIndex = 232;
            Label2.Text = "Initials";
            Label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtInitials
            // 
            txtInitials.BackColor = Color.FromArgb(255, 255, 192);
            txtInitials.Location = new Point(291, 188);
            txtInitials.MaxLength = 5;
            txtInitials.Name = "txtInitials";
            txtInitials.ReadOnly = true;
            txtInitials.Size = new Size(32, 20);
            txtInitials.TabIndex = 231;
            // 
            // Label1
            // 
            Label1.Location = new Point(219, 166);
            Label1.Name = "Label1";
            Label1.Size = new Size(66, 13);
            Label1.TabIndex = 229;
            Label1.Text = "Surname";
            Label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSurname
            // 
            txtSurname.BackColor = Color.FromArgb(255, 255, 192);
            txtSurname.Location = new Point(291, 162);
            txtSurname.MaxLength = 45;
            txtSurname.Name = "txtSurname";
            txtSurname.ReadOnly = true;
            txtSurname.Size = new Size(164, 20);
            txtSurname.TabIndex = 230;
            // 
            // txtCampusCode
            // 
            txtCampusCode.BackColor = Color.FromArgb(255, 255, 192);
            txtCampusCode.Location = new Point(291, 136);
            txtCampusCode.Name = "txtCampusCode";
            txtCampusCode.ReadOnly = true;
            txtCampusCode.Size = new Size(60, 20);
            txtCampusCode.TabIndex = 250;
            // 
            // txtEmploymentDate
            // 
            txtEmploymentDate.BackColor = Color.FromArgb(255, 255, 192);
            txtEmploymentDate.Location = new Point(291, 372);
            txtEmploymentDate.Name = "txtEmploymentDate";
            txtEmploymentDate.ReadOnly = true;
            txtEmploymentDate.Size = new Size(90, 20);
            txtEmploymentDate.TabIndex = 251;
            // 
            // txtGender
            // 
            txtGender.BackColor = Color.FromArgb(255, 255, 192);
            txtGender.Location = new Point(291, 241);
            txtGender.Name = "txtGender";
            txtGender.ReadOnly = true;
            txtGender.Size = new Size(60, 20);
            txtGender.TabIndex = 252;
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Tick += Timer1_Tick;
            // 
            // txtPrimkey
            // 
            txtPrimkey.BackColor = Color.FromArgb(255, 255, 192);
            txtPrimkey.Location = new Point(305, 413);
            txtPrimkey.Name = "txtPrimkey";
            txtPrimkey.ReadOnly = true;
            txtPrimkey.Size = new Size(46, 20);
            txtPrimkey.TabIndex = 254;
            // 
            // txtRefIdColStaff
            // 
            txtRefIdColStaff.BackColor = Color.FromArgb(255, 255, 192);
            txtRefIdColStaff.Location = new Point(383, 412);
            txtRefIdColStaff.Name = "txtRefIdColStaff";
            txtRefIdColStaff.ReadOnly = true;
            txtRefIdColStaff.Size = new Size(36, 20);
            txtRefIdColStaff.TabIndex = 253;
            // 
            // frmStaffView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(663, 580);
            Controls.Add(btnClose);
            Controls.Add(txtPrimkey);
            Controls.Add(txtRefIdColStaff);
            Controls.Add(txtGender);
            Controls.Add(txtEmploymentDate);
            Controls.Add(txtCampusCode);
            Controls.Add(label7);
            Controls.Add(txtPersonalEmail);
            Controls.Add(Label10);
            Controls.Add(txtEmail);
            Controls.Add(Label9);
            Controls.Add(txtCellPhone);
            Controls.Add(Label8);
            Controls.Add(Label6);
            Controls.Add(txtBirthDate);
            Controls.Add(txtStaffCode);
            Controls.Add(Label5);
            Controls.Add(txtIdno);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(txtInitials);
            Controls.Add(Label1);
            Controls.Add(txtSurname);
            Name = "frmStaffView";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmStaffView";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
