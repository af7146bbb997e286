/*
 * Student-entry Windows Form that fills some fields from shared program settings, loads active
 * employers into two drop-downs, and reacts to user choices. A one-shot timer tick does the
 * start-up work: registration date, registration website, employer list, and owner-drawn tab
 * headers. Picking an employer copies the last part of its combined text into an account box.
 * Picking a nationality checks gender and date of birth first, then either builds a placeholder ID
 * for a foreign student or clears the foreign fields. Moving to the second tab is blocked until
 * the first tab's required fields pass, unless blResetAfterSave is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using GemBox.Spreadsheet;

namespace TalsaZo
{
    public partial class frmStudentAdd : Form
    {
        /// <summary>
        /// Set by LoadEmployers each time it runs and closed again once the employer rows have been
        /// read.
        /// </summary>
        SqlConnection mySqlConnection;

        /// <summary>
        /// While false, TabControl1_SelectedIndexChanged checks the first tab's fields before
        /// letting the user onto the second tab; Timer1_Tick sets it to false.
        /// </summary>
        bool blResetAfterSave;

        /// <summary>
        /// Filled by Timer1_Tick with a host name built from the second underscore-separated part
        /// of the database prefix.
        /// </summary>
        internal TextBox txtCollegeOnlineRegistrationWebsite;
        internal TabPage TabPage1;
        internal Label Label55;
        internal TextBox txtNickName;
        internal GroupBox grpBxImportStudent;
        internal Button btnCloseGroupBox;
        internal Label Label54;
        internal Button btnImportData;
        internal TextBox txtOnlineApplicationIdNumber;
        internal Label Label37;
        internal Label Label1;
        /// <summary>
        /// Receives the third '#' segment of the chosen employer entry, written by
        /// cboEmployer_SelectedIndexChanged.
        /// </summary>
        internal TextBox txtPastelAccount;
        internal Label Label2;
        internal Label Label53;
        internal Label Label22;
        internal ComboBox cboInstitutionWhereQualificationWasObtained;
        internal Label Label3;
        internal ComboBox cboEmployer;
        internal Label Label23;
        internal Label Label50;
        internal Label Label4;
        internal ComboBox cboHighestSchoolQualification;
        internal Label Label25;
        internal TextBox txtYearInWhichSchoolQualWasObtained;
        internal Label Label5;
        internal Label Label48;
        internal Label Label26;
        internal TextBox txtSchoolWhereQualWasObtained;
        internal Label Label6;
        internal Label Label49;
        internal Label Label28;
        internal ComboBox cboQualificationWithFirstRegistration;
        internal Label Label8;
        internal Label Label43;
        internal ComboBox cboHomeLanguage;
        internal Label Label44;
        internal Label Label9;
        internal Label Label45;
        internal ComboBox cboEthnicGroup;
        internal TextBox txtYearInWhichInstitutionWasAttended;
        internal TextBox txtIdNo;
        internal TextBox txtFirstRegistrationDate;
        internal ComboBox cboNasionality;
        internal Label Label46;
        internal TextBox txtDateOfBirth;
        internal Label Label47;
        internal ComboBox cboPassportCountryOfIssue;
        internal ComboBox cboGender;
        internal TextBox txtCellphone;
        internal Label Label29;
        internal Label Label10;
        internal TextBox txtSurname;
        internal TextBox txtTel;
        internal TextBox txtPassportNo;
        internal Label Label11;
        internal TextBox txtInitials;
        internal TextBox txtEmail;
        internal TextBox txtStudyPermitNo;
        internal Label Label14;
        internal TextBox txtFirstName;
        internal ComboBox cboDisability;
        internal TextBox txtSecondName;
        internal TextBox txtPassportExpireDate;
        internal Label Label30;
        internal Label Label12;
        internal TextBox txtThirdName;
        internal Label Label18;
        internal Label Label31;
        internal Label Label13;
        internal TextBox txtStudyPermitExpireDate;
        internal ComboBox cboStudTitle;
        internal ComboBox cboMaritalStatus;
        internal TextBox txtMaidenSurname;
        internal Label Label98;
        internal Label Label132;
        internal TabPage TabPage3;
        internal Panel Panel4;
        internal PictureBox picIdImage;
        internal Panel Panel1;
        internal Button btnDownloadIdImage;
        internal TextBox txtIDImageType;
        internal TabPage TabPage2;
        internal TextBox cboNextOfKinTown;
        internal Label Label63;
        internal Label Label62;
        internal Label Label61;
        internal Button btnStudyAddressSameAsResAddress;
        internal TextBox txtStudyStreetAddress;
        internal ComboBox cboStudyProvince;
        internal TextBox txtStudySuburb;
        internal TextBox txtStudyPostalCode;
        internal Label Label56;
        internal Label Label57;
        internal ComboBox cboStudyTown;
        internal Label Label58;
        internal Label Label59;
        internal Label Label60;
        internal TextBox txtPostalPostalCode;
        internal Button btnSave;
        internal ComboBox cboResidentialProvince;
        internal ComboBox cboPostalTown;
        internal TextBox txtStudResAddress;
        internal ComboBox cboStudResTown;
        internal TextBox txtStudResSuburb;
        internal TextBox txtStudResPostalCode;
        internal Label Label85;
        internal Label Label84;
        internal ComboBox cboNextOfKinEmployer;
        internal Label Label83;
        internal Label Label52;
        internal Label Label82;
        internal ComboBox cboNextOfKinRelationship;
        internal Label Label16;
        internal TextBox txtNextOfKinId;
        internal ComboBox cboPostalProvince;
        internal Label Label51;
        internal TextBox txtPostalAddress;
        internal TextBox txtPostalSuburb;
        internal Label Label21;
        internal Label Label20;
        internal Label Label19;
        internal Label Label17;
        internal Label Label7;
        internal Button btnSameAsResAddress;
        internal Label Label33;
        internal TextBox txtNextOfKinInitials;
        internal Label Label32;
        internal Label Label27;
        internal Label Label24;
        internal TextBox txtNextOfKinSurname;
        internal Label Label36;
        internal TextBox txtNextOfKinEmail;
        internal Label Label38;
        internal Label Label35;
        internal Label Label39;
        internal TextBox txtNextOfKinTel;
        internal Label Label40;
        internal Label Label34;
        internal Label Label41;
        internal TextBox txtNextOfKinCell;
        internal Label Label42;
        internal ComboBox cboNextOfKinTitle;
        internal TextBox txtNextOfKinPostalCode;
        internal ComboBox txtNextOfKinProvince;
        internal TextBox txtNextOfKinSuburb;
        internal TextBox txtNextOfKinAddress;
        internal Label Label66;
        internal Label Label65;
        internal Label Label64;
        internal TextBox txtCourse01;
        internal TextBox txtCrse01Subjects;
        internal TabPage TabPage7;
        internal Panel Panel9;
        internal DataGridView DataGridView1;
        internal Panel Panel8;
        internal Label Label68;
        internal TextBox txtOnlineIdNumber;
        internal Panel Panel7;
        internal Button btnRefreshOnlineList;
        internal TabPage TabPage4;
        internal Panel Panel5;
        internal PictureBox picAddressImage;
        internal Panel Panel2;
        internal Button btnDownloadAddressImage;
        internal TextBox txtAddressImageType;
        internal TabPage TabPage5;
        internal Panel Panel6;
        internal PictureBox picQualificationImage;
        internal Panel Panel3;
        internal Button btnDownloadQualificationImage;
        internal TextBox txtQualificationImageType;
        internal TabPage TabPage6;
        internal Label Label67;
        internal TextBox txtExamMonth1;
        internal TextBox txtRegYear;
        internal TabControl TabControl1;
        internal Timer Timer1;
        /// <summary>
        /// Set to "Non South African" when a foreign nationality is chosen; the South African
        /// branch keeps the ID number only when this already reads "South African".
        /// </summary>
        internal TextBox txtSaCitizenStatus;
        internal Label label15;
        internal TextBox txtCountryIdNrOnPassport;
        internal Label label69;
        /// <summary>
        /// Holds the passport and study permit inputs; shown for non-South African nationalities
        /// and hidden, with its fields cleared, for South African.
        /// </summary>
        private GroupBox gboxForeignStudent;
        internal Button btnNextOfKinAddressSameAsResAddress;
        private Button btnInsertTestData;
        internal Label label70;
        internal TextBox txtExamMonth2;
        internal Label label71;
        internal Label label72;
        internal TextBox txtCourse02;
        internal TextBox txtCrse02Subjects;
        internal Label label73;
        internal TextBox txtExamMonth3;
        internal Label label74;
        internal Label label75;
        internal TextBox txtCourse03;
        internal TextBox txtCrse03Subjects;
        internal Label label76;
        internal TextBox txtApplicationStatusOption;

        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the employer list, registration date and website are filled
        /// later in Timer1_Tick.
        /// </summary>
        public frmStudentAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start-up work that runs after the form is built, rather than in the constructor.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes the rest of this handler run once rather than on
            // every interval.
            Timer1.Enabled = false;

            // Uses the date taken from the server, not the local clock, in ISO order, e.g.
            // "2024-02-09".
            txtFirstRegistrationDate.Text = clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy-MM-dd");

            string[] strResults = clsProgramVariables.strSqlServerDatabasePrefix.Split('_');
            long lPartsCount = strResults.Length - 1;
            txtCollegeOnlineRegistrationWebsite.Text = "https://" + strResults[1].Trim() + ".college-registration.example";

            LoadEmployers();

            blResetAfterSave = false;


            // Owner-draw mode leaves painting of the tab headers to the DrawItem event, which
            // TabControl1_DrawItem is written to handle.
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            foreach (TabPage page in TabControl1.TabPages)
                page.BackColor = Color.White;
        }

        /// <summary>
        /// Paints one tab header: the selected tab gets a light gray background and the others a
        /// transparent fill; every label is drawn in black and centred horizontally.
        /// </summary>
        private void TabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage tp = TabControl1.TabPages[e.Index];

            Brush _textBrush;
            StringFormat sf = new StringFormat();
            RectangleF tabTextArea = new RectangleF(
                 (float)(e.Bounds.X),
                 (float)(e.Bounds.Y + 2), //This is needed because as mentioned Tab sits on top of the container so we have to do a small tweak otherwise it would be print slightly on top of container
                 (float)(e.Bounds.Width),
                 (float)(e.Bounds.Height - 2)
            );

            sf.Alignment = StringAlignment.Center; //Horizontally aligns the text

            string tabName = tp.Text;

            // Comparing the selected index with e.Index decides the style for each header in turn,
            // so both branches run as the control paints all headers.
            if (TabControl1.SelectedIndex == e.Index)
            {
                _textBrush = new SolidBrush(Color.LightGray);
                g.FillRectangle(_textBrush, e.Bounds);
                _textBrush = new SolidBrush(Color.Black);
                g.DrawString(tabName, TabControl1.Font, _textBrush, tabTextArea, sf);
            }
            else
            {
                // A transparent brush paints nothing visible, so unselected tabs keep the
                // background the control already drew.
                _textBrush = new SolidBrush(Color.Transparent);
                g.FillRectangle(_textBrush, e.Bounds);
                _textBrush = new SolidBrush(Color.Black);
                g.DrawString(tabName, TabControl1.Font, _textBrush, tabTextArea, sf);

            }
        }

        /// <summary>
        /// Hides the import group box and repaints the form at once.
        /// </summary>
        private void btnCloseGroupBox_Click(object sender, EventArgs e)
        {
            grpBxImportStudent.Visible = false;
            this.Refresh();
        }

        /// <summary>
        /// Clears both employer drop-downs and refills them with the same entries from the active
        /// employers in the prefixed database, sorted by company name.
        /// </summary>
        private void LoadEmployers()
        {
            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();
                StringBuilder stbSqlQuery = new StringBuilder("");

                // The database name is the program-wide prefix joined to a fixed name, so this
                // query reads from the database that matches the current prefix.
                stbSqlQuery.Append("SELECT CompanyName ,RefIdStudentEmployerNo ,PastelAccountNo  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.EmployerInformation WHERE EmployerSatus = 'Active' ORDER BY CompanyName ASC ");

                SqlCommand myDataCommand = new SqlCommand();
                myDataCommand.CommandText = stbSqlQuery.ToString();
                myDataCommand.Connection = mySqlConnection;
                myDataCommand.CommandType = CommandType.Text;

                cboEmployer.Items.Clear();
                // A blank first entry lets the user pick no employer;
                // cboEmployer_SelectedIndexChanged returns early on blank text.
                cboEmployer.Items.Add("");
                cboNextOfKinEmployer.Items.Clear();
                cboNextOfKinEmployer.Items.Add("");

                SqlDataReader myData = myDataCommand.ExecuteReader();
                while (myData.Read())
                {
                    // An error on one row is caught here, so the loop goes on to the next row
                    // instead of ending the whole load.
                    try
                    {
                        // Each entry is "name # reference # account", e.g. "Acme Ltd # 12 #
                        // ACM001"; cboEmployer_SelectedIndexChanged later splits on '#' to read
                        // the account part back.
                        cboEmployer.Items.Add(myData.GetValue(0) + " # " + myData.GetValue(1) + " # " + myData.GetValue(2));
                        cboNextOfKinEmployer.Items.Add(myData.GetValue(0) + " # " + myData.GetValue(1) + " # " + myData.GetValue(2));
                    }


                    catch (Exception ErrMsg)
                    {
                        string strErrMsg = ErrMsg.Message;
                    }

                }

                myData.Close();
                mySqlConnection.Close();
            }
            catch (Exception Ex)
            {
                // Any failure to connect or run the query ends the load with an error box.
                MessageBox.Show(Ex.Message, "Error: Load Employees", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the account part of the chosen employer entry into txtPastelAccount.
        /// </summary>
        private void cboEmployer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboEmployer.Text == "")
                return;

            try
            {
                // "Acme Ltd # 12 # ACM001" splits into ["Acme Ltd ", " 12 ", " ACM001"], and index
                // 2 trimmed gives "ACM001"; text with fewer than two '#' marks has no index 2, and
                // the exception is shown in a message box.
                string[] strParsedRoom = cboEmployer.Text.Split('#');
                long NumberOfParts = strParsedRoom.Length - 1;
                txtPastelAccount.Text = strParsedRoom[2].Trim();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error: Extract Employer Pastel Account Number", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Reacts to a nationality choice. Gender and date of birth must both be filled first, and
        /// the date must pass validation before the ID and foreign-student fields are touched.
        /// </summary>
        private void cboNasionality_SelectedIndexChanged(object sender, EventArgs e)
        {

            // A blank nationality does nothing, so clearing the box raises no prompts.
            if (cboNasionality.Text == "")
            {

            }
            else if (cboGender.Text == "")
            {
                MessageBox.Show("Please enter student gender", "No Gender Added", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboGender.Focus();
            }
            else if (txtDateOfBirth.Text == "")
            {
                MessageBox.Show("Please enter the student's Date Of Birth", "Invalid DOB", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDateOfBirth.Focus();
            }
            else
            {

                string strDateOfBirthToValidate = "";
                // Eight characters are taken as yyyyMMdd and given dashes, e.g. "19990315" becomes
                // "1999-03-15"; any other length is passed on as typed.
                if (txtDateOfBirth.Text.Length == 8)
                {
                    strDateOfBirthToValidate = txtDateOfBirth.Text.Substring(0, 4) + "-" + txtDateOfBirth.Text.Substring(4, 2) + "-" + txtDateOfBirth.Text.Substring(6, 2);
                }
                else
                {
                    strDateOfBirthToValidate = txtDateOfBirth.Text;
                }

                clsValidateDescription myValidateDate = new clsValidateDescription();
                myValidateDate.TextToValidate = strDateOfBirthToValidate;
                myValidateDate.ValidateDate();
                if (myValidateDate.PassDateValidation == true)
                {
                    //Important: Write the valid date back to the text box
                    txtDateOfBirth.Text = myValidateDate.TextToValidate;
                }
                else
                {
                    MessageBox.Show("Invalid Date of Birth", "Invalid DOB", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDateOfBirth.Focus();
                    // Returning here leaves the ID number and foreign-student fields as they were
                    // until a valid date is entered.
                    return;
                }

                if (cboNasionality.Text != "South African")
                {
                    // Parses the validated date written back to the text box; for 1999-03-15,
                    // "yyMMdd" gives "990315".
                    DateTime dtBirthDate = System.Convert.ToDateTime(txtDateOfBirth.Text);
                    string strBirthDate = dtBirthDate.ToString("yyMMdd");

                    // For a male born 1999-03-15 the ID becomes "990315" + "5000000" =
                    // "9903155000000"; for a female, "9903150000000"; any other gender text leaves
                    // just the six date digits.
                    if (cboGender.Text == "Male")
                    {
                        strBirthDate = strBirthDate + "5000000";
                    }
                    else if (cboGender.Text == "Female")
                    {
                        strBirthDate = strBirthDate + "0000000";
                    }

                    txtIdNo.Text = strBirthDate;

                    txtSaCitizenStatus.Text = "Non South African";
                    gboxForeignStudent.Visible = true;

                }
                else
                {
                    // An ID already typed for a student whose status reads "South African" is
                    // kept; otherwise the placeholder built for a foreign student is cleared.
                    if (txtSaCitizenStatus.Text != "South African")
                    {
                        txtIdNo.Text = "";
                    }

                    // Passport and study permit values apply only to foreign students, so they are
                    // emptied before the group is hidden.
                    txtCountryIdNrOnPassport.Text = "";
                    txtPassportNo.Text = "";
                    cboPassportCountryOfIssue.Text = "";
                    txtPassportExpireDate.Text = "";


                    txtStudyPermitNo.Text = "";
                    txtStudyPermitExpireDate.Text = "";

                    gboxForeignStudent.Visible = false;
                }
            }
        }

        /// <summary>
        /// Guards the move onto the second tab: a failed check of the first tab's required fields
        /// sends the user back to the first tab.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.blResetAfterSave)
            {
                // Only a move to index 1 runs the check; setting index 0 below raises this event
                // again, but index 0 is not checked, so it does not loop.
                if (TabControl1.SelectedIndex == 1)
                {
                    if (Tab1_CompulsaryFieldsPassValidation() == false)
                    {
                        TabControl1.SelectedIndex = 0;
                    }

                }
            }
        }
    }
}
