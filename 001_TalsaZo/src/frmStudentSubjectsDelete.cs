/*
 * Shows one student subject registration and reverses it once the user gives a reason. When the
 * form appears, a one-shot timer loads the student's details and the selected subject row into
 * read-only text boxes. The keys for both come from clsProgramVariables. Those boxes then supply
 * every value written later. The delete button first stamps the original row as cancelled along
 * with the reason. Only if that update runs without an exception does it insert a mirror row with
 * InvoiceQuantity -1, optionally a StudInvoice line with quantity -1, and then point the original
 * row at the mirror through CrossReference_RefIdStudSubj. Each data method creates its own
 * SqlConnection from the shared connection string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalsaZo
{
    /// <summary>
    /// Form for removing a single subject from a student. It holds no data of its own beyond the
    /// two generated numbers below; the rest lives in its text boxes and in clsProgramVariables.
    /// </summary>
    public class frmStudentSubjectsDelete : Form
    {
        #region Class and Instance Variables

        /// <summary>
        /// RefIdStudSubj for the mirror row, set by ExtractStudentSubjectNumber.
        /// SaveStudentSubjects reuses it three times: as the new row's key, as RefIdStudSubj_InvNo
        /// on the invoice line, and as the cross-reference written back to the original row.
        /// </summary>
        private long NewStudSubjectNo;
        /// <summary>
        /// Invoice number set by ExtractInvoiceNumber just before the StudInvoice insert. It is
        /// also fed to the base-36 converter, so both invoice columns come from the same value.
        /// </summary>
        private long NewInvoiceNo;

        #region SqlConnections and SqlDataAdapters

        /// <summary>
        /// Shared by the load, status-update and save methods, each of which assigns a fresh
        /// connection here before opening it. The two Extract methods use a local connection
        /// instead, so they can run while this one is open.
        /// </summary>
        private SqlConnection mySqlConnection;

        #endregion SqlConnections and SqlDataAdapters

        /// <summary>
        /// Container that owns Timer1, so disposing the form also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Class and Instance Variables

        #region Initialization

        /// <summary>
        /// Does nothing beyond building the controls. Loading is deferred to Timer1_Tick, which
        /// first fires after the form is shown.
        /// </summary>
        public frmStudentSubjectsDelete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once: disabling the timer first stops later ticks from reloading and overwriting
        /// the fields. The financial year is written into the year box before the subject row is
        /// read, so it stays there only if no subject row is found.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;

            txtRegistrationYear.Text = clsProgramVariables.iFinancial_Year.ToString();

            // Student info is loaded first because the subject query afterwards overwrites
            // txtStudentNumber with the StudentNo stored on the subject row.
            LoadStudentInfo();
            LoadStudSubjectInformation();
        }

        #endregion Initialization

        #region Generic Methods

        /// <summary>
        /// Fills the student header boxes for clsProgramVariables.iCurrentStudentNumber. The boxes
        /// are cleared before reading, so if no row matches they stay empty. txtFoundPastelNo,
        /// filled here, later becomes the PastelAccountNo of the invoice line.
        /// </summary>
        private void LoadStudentInfo()
        {
            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSelectData = "";
                strSelectData = "SELECT StudentNo,IdentityNumber,Surname,Initials,PastelAccountNo "
                    + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation "
                    + "WHERE StudentNo  = @StudentNo  ";

                SqlCommand myTableCommand = new SqlCommand();
                myTableCommand.CommandText = strSelectData;
                myTableCommand.Connection = mySqlConnection;
                myTableCommand.CommandType = CommandType.Text;
                // The student number is sent as VarChar, so SQL Server compares it against
                // StudentNo after its own type conversion.
                myTableCommand.Parameters.Add("@StudentNo", SqlDbType.VarChar).Value = clsProgramVariables.iCurrentStudentNumber;

                SqlDataReader myTableReader = myTableCommand.ExecuteReader();

                txtStudentNumber.Text = "";
                txtFoundIdNo.Text = "";
                txtFoundSurname.Text = "";
                txtFoundInitials.Text = "";
                txtFoundPastelNo.Text = "";

                // If several rows match, each one overwrites the boxes in turn and the last row
                // wins.
                while (myTableReader.Read())
                {
                    try
                    {
                        txtStudentNumber.Text = myTableReader.GetValue(0).ToString();
                        // Substring(0, 13) needs an ID of at least 13 characters. A shorter value
                        // throws here, and the inner catch then skips the surname, initials and
                        // Pastel number for that row, leaving them empty.
                        txtFoundIdNo.Text = myTableReader.GetValue(1).ToString().Substring(0, 13);
                        txtFoundSurname.Text = myTableReader.GetValue(2).ToString();
                        txtFoundInitials.Text = myTableReader.GetValue(3).ToString();
                        txtFoundPastelNo.Text = myTableReader.GetValue(4).ToString();
                    }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }
                }
                myTableReader.Close();

                mySqlConnection.Close();
            }
            catch (Exception Ex)
            {
                // A connection or query failure only shows a message. The form stays open with
                // whatever boxes were already set.
                MessageBox.Show(Ex.Message, "Error: LoadStudentInfo");
            }
        }

        /// <summary>
        /// Loads the subject row whose Primkey equals clsProgramVariables.guidDataRecordPrimkey
        /// into the read-only boxes. The reader reads columns by position, so the GetValue indexes
        /// 0 to 28 below must follow the SELECT list order exactly. Adding or moving a column
        /// shifts every later index.
        /// </summary>
        private void LoadStudSubjectInformation()
        {
            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string strSelectData = "";
                // The class group name, lecturer staff number, fee amount, and the cost campus,
                // cost centre and ledger number are pulled with correlated subqueries. The last
                // three go through ClassFees joined to Ledgers on RefIdLedgerNumbers. A reference
                // that matches no row gives NULL in that column rather than dropping the subject
                // row.
                strSelectData = "SELECT RefIdStudSubj "
                   + ",CampusCode "
                                + ",StudentNo "
                                + ",RegistrationYear "
                                + ",ExamMonth "
                                + ",ExamLanguage "

                    + ",StudentSubjects.RefIdCourseSubj "
                                + ",CourseCode "
                                + ",CourseDescription "
                                + ",CourseLevel "

                                + ",SubjectLevel "
                                + ",SubjectDescription "
                                + ",SubjectCode "
                                + ",ExmDeptAttendanceType "
                                + ",SpecializationField "

                                + ",RefIdClassGroup "
                                + ",(SELECT ClassGroupName "
                                + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups "
                                + "WHERE ClassGroups.RefIdClassGroup = StudentSubjects.RefIdClassGroup) AS ClassGroupName "

                                + ",RefIdColStaff "
                                + ",(SELECT  StaffNumber "
                                    + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation "
                                    + "WHERE StaffInformation.RefIdColStaff = StudentSubjects.RefIdColStaff) AS Lecturer "

                                + ",ClassPeriod "
                                + ",RefIdClassFees "
                                + ",(SELECT Amount "
                                    + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees "
                                    + "WHERE ClassFees.RefIdClassFees = StudentSubjects.RefIdClassFees) AS ClassFee "

                                + ",(SELECT CostCampus "
                                    + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees "
                                     + "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers "
                                    + "ON ClassFees.RefIdLedgerNumbers = Ledgers.RefIdLedgerNumbers "
                                    + "WHERE ClassFees.RefIdClassFees = StudentSubjects.RefIdClassFees) AS CostCampus "

                                + ",(SELECT CostCentre "
                                    + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees "
                                     + "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers "
                                    + "ON ClassFees.RefIdLedgerNumbers = Ledgers.RefIdLedgerNumbers "
                                    + "WHERE ClassFees.RefIdClassFees = StudentSubjects.RefIdClassFees) AS CostCentre "

                                + ",(SELECT LedgerNumber "
                                    + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees "
                                     + "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Ledgers "
                                    + "ON ClassFees.RefIdLedgerNumbers = Ledgers.RefIdLedgerNumbers "
                                    + "WHERE ClassFees.RefIdClassFees = StudentSubjects.RefIdClassFees) AS LedgerNo "

                                + ",InvoiceCreated "
                                + ",SubjectStatus "
                                + ",InvoiceQuantity "
                                + ",SubjectAdmissionNote "

                                + "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                                + "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation "
                                + "ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj "

                    + "WHERE StudentSubjects.Primkey = @Primkey "
                    + "";

                SqlCommand myTableCommand = new SqlCommand();
                myTableCommand.CommandText = strSelectData;
                myTableCommand.Connection = mySqlConnection;
                myTableCommand.CommandType = CommandType.Text;
                // Primkey is a uniqueidentifier, so the same GUID that selects the row here is
                // used by the later UPDATE statements to address the original record.
                myTableCommand.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;

                SqlDataReader myTableReader = myTableCommand.ExecuteReader();

                // Each column has its own try, so a failure on one box leaves only that box
                // unchanged. A NULL column arrives as DBNull, whose ToString is an empty string.
                while (myTableReader.Read())
                {
                    try { txtRefIdStudSubj.Text = myTableReader.GetValue(0).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtCampusCode.Text = myTableReader.GetValue(1).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtStudentNumber.Text = myTableReader.GetValue(2).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    // This replaces the financial year written in Timer1_Tick with the year
                    // actually stored on the subject. SaveStudentSubjects parses this box with
                    // Convert.ToInt32.
                    try { txtRegistrationYear.Text = myTableReader.GetValue(3).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtExamMonth.Text = myTableReader.GetValue(4).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtExamLanguage.Text = myTableReader.GetValue(5).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtRefIdCourseSubj.Text = myTableReader.GetValue(6).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtCourseCode.Text = myTableReader.GetValue(7).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtCourseDescription.Text = myTableReader.GetValue(8).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtCourseLevel.Text = myTableReader.GetValue(9).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtSubjectLevel.Text = myTableReader.GetValue(10).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtSubjectDescription.Text = myTableReader.GetValue(11).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtSubjectCode.Text = myTableReader.GetValue(12).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtAttendenceType.Text = myTableReader.GetValue(13).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtSpecializationField.Text = myTableReader.GetValue(14).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtRefIdClassGroup.Text = myTableReader.GetValue(15).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtClassGroup.Text = myTableReader.GetValue(16).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtRefIdColStaff.Text = myTableReader.GetValue(17).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtLecturer.Text = myTableReader.GetValue(18).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtClassPeriod.Text = myTableReader.GetValue(19).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtRefIdClassFees.Text = myTableReader.GetValue(20).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtClassFee.Text = myTableReader.GetValue(21).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtCostCampus.Text = myTableReader.GetValue(22).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtCostCentre.Text = myTableReader.GetValue(23).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    // txtLedgerNo and txtCostCentre feed LedgerCode and CostCentre on the invoice
                    // line. txtCostCampus is shown here but not written anywhere in this form.
                    try { txtLedgerNo.Text = myTableReader.GetValue(24).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtInvoiceCreated.Text = myTableReader.GetValue(25).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtSubjectStatus.Text = myTableReader.GetValue(26).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtInvoiceQuantity.Text = myTableReader.GetValue(27).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }

                    try { txtAdmissionNote.Text = myTableReader.GetValue(28).ToString(); }
                    catch (Exception Ex) { string strErrMsg = Ex.Message; }
                }
                myTableReader.Close();

                mySqlConnection.Close();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error: Load Stud Subject Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The reason must be at least 10 characters, for example "wrong year" (exactly 10) passes
        /// while "mistake" (7) is rejected and the form stays open. Once past this check, the form
        /// closes whatever the outcome.
        /// </summary>
        private void btnCancelSubject_Click(object sender, EventArgs e)
        {
            if (txtSubjectDeleteReason.Text.Length < 10)
            {
                MessageBox.Show("Please supply a reason why you need to cancel this subject.", "No Reason Supplied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The status update must succeed before anything is inserted. This order means a
                // failed cancellation never leaves a mirror row or a credit line without the
                // original being marked.
                if (WasAbleToChangeSubjectStatus())
                {
                    SaveStudentSubjects();
                    // This confirmation appears even when SaveStudentSubjects hit and reported an
                    // error in one of its own steps, because that method returns nothing to check.
                    MessageBox.Show("Subject Deleted", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Shown whenever the status update threw, after WasAbleToChangeSubjectStatus
                    // has already displayed the exception text. No row is inserted in that case.
                    MessageBox.Show("You may only cancel a subject once per day. This is to prevent users from adding and deleting the same subject continuously.", "Cooling down Limitation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Close();
            }
        }

        /// <summary>
        /// Marks the original row cancelled and records who gave the reason and when. It returns
        /// true when ExecuteNonQuery completes without an exception, including when no row matched
        /// the Primkey. Opening the connection sits outside the try, so a connection failure
        /// propagates to the button handler.
        /// </summary>
        private bool WasAbleToChangeSubjectStatus()
        {
            bool blRetval = false;

            blRetval = false;

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

            mySqlConnection.Open();
            string strUpdateCmd = "";

            strUpdateCmd = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                + "  SET SubjectStatus = @SubjectStatus "
                + ",SubjectDeleteReason = @SubjectDeleteReason "
                + "WHERE Primkey = @Primkey "
                + "";

            SqlCommand myTableCommand = new SqlCommand();
            myTableCommand.CommandText = strUpdateCmd;
            myTableCommand.Connection = mySqlConnection;
            myTableCommand.CommandType = CommandType.Text;

            // With a server date of 2024-03-05 the status becomes "Cancelled: 2024-03-05". It uses
            // the server date held in clsProgramVariables rather than the local clock.
            myTableCommand.Parameters.Add("@SubjectStatus", SqlDbType.VarChar, 50).Value = ("Cancelled: " + clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy-MM-dd"));
            // The stored reason has the form "<user ref> : <yyyy-MM-dd> : <typed text>". The
            // reason box has MaxLength 195, which leaves room in the 250-character parameter for
            // the prefix.
            myTableCommand.Parameters.Add("@SubjectDeleteReason", SqlDbType.VarChar, 250).Value = (clsProgramVariables.iUserRefIdKode.ToString() + " : "
                        + clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy-MM-dd")
                        + " : "
                        + txtSubjectDeleteReason.Text);
            myTableCommand.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;

            try
            {
                myTableCommand.ExecuteNonQuery();
                blRetval = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error ChangeSubjectStatus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            mySqlConnection.Close();

            return blRetval;
        }

        /// <summary>
        /// Derives the next RefIdStudSubj for the user's campus from the highest existing one. The
        /// first 13 digits are incremented, then shifted two places, and the campus code is added
        /// as a two-digit suffix. For example, a top value of 123456789012345 with campus 15 gives
        /// 1234567890123 + 1 = 1234567890124, times 100 = 123456789012400, plus 15 =
        /// 123456789012415.
        /// </summary>
        private void ExtractStudentSubjectNumber()
        {
            SqlConnection myConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            myConnection.Open();

            string strSelectCmd = "";
            strSelectCmd = "SELECT TOP(1) RefIdStudSubj FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                + "WHERE CampusCode = @CampusCode "
                + "ORDER BY RefIdStudSubj DESC "
                + "";

            var myTableCommand = new SqlCommand();
            myTableCommand.CommandText = strSelectCmd;
            myTableCommand.Connection = myConnection;
            myTableCommand.CommandType = CommandType.Text;
            myTableCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

            SqlDataReader myTableReader = myTableCommand.ExecuteReader();

            // This seed is used only when the campus has no StudentSubjects rows yet. The same
            // 13-digit truncation and increment then applies to it.
            string strNewIdNo = "113000000000000"; // Campus Code + 12 zero's
            // TOP(1) with ORDER BY ... DESC means at most one row comes back. The break just makes
            // that explicit.
            while (myTableReader.Read())
            {
                strNewIdNo = myTableReader.GetValue(0).ToString();
                break;
            }

            // Substring needs at least 13 characters. The suffix stays two digits only while the
            // campus code is below 100, since larger codes would add into the incremented part.
            long lngNewIdNo = Convert.ToInt64(strNewIdNo.ToString().Substring(0, 13));
            lngNewIdNo++;
            lngNewIdNo *= 100; // Adding two zero's for proper suffix
            // The number is read and then used in a later INSERT on another connection. Two users
            // saving for the same campus at the same time can therefore read the same top value.
            NewStudSubjectNo = lngNewIdNo + clsProgramVariables.iUserKampusKode;

            myTableReader.Close();
            myConnection.Close();
        }

        /// <summary>
        /// Same scheme as ExtractStudentSubjectNumber, applied to StudInvoice.InvoiceNumber for the
        /// user's campus, with its own seed for a campus that has no invoices yet.
        /// </summary>
        private void ExtractInvoiceNumber()
        {
            SqlConnection myConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            myConnection.Open();

            string strSelectCmd = "";
            strSelectCmd = "SELECT TOP(1) InvoiceNumber FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudInvoice "
                + "WHERE CampusCode = @CampusCode "
                + "ORDER BY InvoiceNumber DESC "
                + "";

            var myTableCommand = new SqlCommand();
            myTableCommand.CommandText = strSelectCmd;
            myTableCommand.Connection = myConnection;
            myTableCommand.CommandType = CommandType.Text;
            myTableCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

            SqlDataReader myTableReader = myTableCommand.ExecuteReader();

            string strNewIdNo = "114000000000000"; // Campus Code + 12 zero's

            while (myTableReader.Read())
            {
                strNewIdNo = myTableReader.GetValue(0).ToString();
                break;
            }

            // For example, a top invoice 987654321098715 with campus 15 gives 9876543210987 + 1 =
            // 9876543210988, times 100 = 987654321098800, plus 15 = 987654321098815.
            long lngNewIdNo = Convert.ToInt64(strNewIdNo.ToString().Substring(0, 13));
            lngNewIdNo++;
            lngNewIdNo *= 100; // Adding two zero's for proper suffix
            NewInvoiceNo = lngNewIdNo + clsProgramVariables.iUserKampusKode;

            myTableReader.Close();
            myConnection.Close();
        }

        /// <summary>
        /// Writes the reversal of the loaded subject, using only values in the text boxes and
        /// clsProgramVariables. First it inserts a new StudentSubjects row that copies the
        /// original's course, class and fee references. When tuition invoicing is on, it adds a
        /// StudInvoice line with quantity -1. Finally it links the original row to the new one. All
        /// three commands share mySqlConnection.
        /// </summary>
        private void SaveStudentSubjects()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

            mySqlConnection.Open();
            string strInsertCmd = "";

            strInsertCmd = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                    + "("
                        + "RefIdStudSubj "
                        + ",CampusCode "
                        + ",RegistrationUser "
                        + ",RegistrationDate "
                        + ",StudentNo "
                        + ",RegistrationYear "
                        + ",ExamMonth "
                        + ",ExamLanguage "
                        + ",RefIdCourseSubj "
                        + ",RefIdClassGroup "
                        + ",RefIdColStaff "
                        + ",ClassPeriod "
                        + ",SpecializationField "
                        + ",ExmDeptAttendanceType "
                        + ",RefIdClassFees "
                        + ",InvoiceCreated "
                        + ",SubjectStatus "
                        + ",InvoiceQuantity "
                        + ",SubjectAdmissionNote "
                        + ",CrossReference_RefIdStudSubj "
                    + ") "
                + "VALUES "
                    + "("
                        + "@RefIdStudSubj "
                        + ",@CampusCode"
                        + ",@RegistrationUser "
                        + ",@RegistrationDate "
                        + ",@StudentNo "
                        + ",@RegistrationYear "
                        + ",@ExamMonth "
                        + ",@ExamLanguage "
                        + ",@RefIdCourseSubj "
                        + ",@RefIdClassGroup "
                        + ",@RefIdColStaff "
                        + ",@ClassPeriod "
                        + ",@SpecializationField "
                        + ",@ExmDeptAttendanceType "
                        + ",@RefIdClassFees "
                        + ",@InvoiceCreated "
                        + ",@SubjectStatus "
                        + ",@InvoiceQuantity "
                        + ",@SubjectAdmissionNote "
                        + ",@CrossReference_RefIdStudSubj "
                    + ") "
                    + "";

            SqlCommand myTableCommand = new SqlCommand();
            myTableCommand.CommandText = strInsertCmd;
            myTableCommand.Connection = mySqlConnection;
            myTableCommand.CommandType = CommandType.Text;

            // Must run before @RefIdStudSubj is added, because that parameter reads
            // NewStudSubjectNo. It opens its own connection while mySqlConnection is already open.
            ExtractStudentSubjectNumber();

            myTableCommand.Parameters.Add("@RefIdStudSubj", SqlDbType.BigInt).Value = NewStudSubjectNo;
            myTableCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = (int)clsProgramVariables.iUserKampusKode;
            myTableCommand.Parameters.Add("@RegistrationUser", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
            myTableCommand.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate;
            // Several BigInt parameters take their value straight from text box strings. They
            // depend on the loaders having filled those boxes with the numeric values read from
            // the database.
            myTableCommand.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = txtStudentNumber.Text;
            myTableCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(txtRegistrationYear.Text);
            myTableCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 10).Value = txtExamMonth.Text;
            myTableCommand.Parameters.Add("@ExamLanguage", SqlDbType.VarChar, 20).Value = txtExamLanguage.Text;
            myTableCommand.Parameters.Add("@RefIdCourseSubj", SqlDbType.BigInt).Value = txtRefIdCourseSubj.Text;
            myTableCommand.Parameters.Add("@RefIdClassGroup", SqlDbType.BigInt).Value = txtRefIdClassGroup.Text;
            myTableCommand.Parameters.Add("@RefIdColStaff", SqlDbType.BigInt).Value = txtRefIdColStaff.Text;
            myTableCommand.Parameters.Add("@ClassPeriod", SqlDbType.VarChar, 50).Value = txtClassPeriod.Text;
            myTableCommand.Parameters.Add("@SpecializationField", SqlDbType.VarChar, 50).Value = txtSpecializationField.Text;
            myTableCommand.Parameters.Add("@ExmDeptAttendanceType", SqlDbType.VarChar, 50).Value = txtAttendenceType.Text;
            myTableCommand.Parameters.Add("@RefIdClassFees", SqlDbType.BigInt).Value = txtRefIdClassFees.Text;
            // The mirror row starts with InvoiceCreated false and an "InActive yyyy-MM-dd" status,
            // unlike the "Cancelled: " prefix written on the original row.
            myTableCommand.Parameters.Add("@InvoiceCreated", SqlDbType.Bit).Value = false;
            myTableCommand.Parameters.Add("@SubjectStatus", SqlDbType.VarChar, 50).Value = ("InActive " + clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy-MM-dd"));

            // value of "-1" means subject to be deleted from Student Account
            myTableCommand.Parameters.Add("@InvoiceQuantity", SqlDbType.Int).Value = -1;
            myTableCommand.Parameters.Add("@SubjectAdmissionNote", SqlDbType.VarChar, 100).Value = txtAdmissionNote.Text;
            // The new row points back at the original's RefIdStudSubj. The UPDATE at the end of
            // this method sets the reverse link.
            myTableCommand.Parameters.Add("@CrossReference_RefIdStudSubj", SqlDbType.BigInt).Value = txtRefIdStudSubj.Text;

            try
            {
                myTableCommand.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error SaveStudentSubjects: 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the mirror insert fails, the method stops here, so no invoice line is written
                // and the original row gets no cross-reference.
                return;
            }

            // The credit line is written only when
            // clsProgramVariables.blTuitionFeesRequiredForInvoicing is true. Otherwise the method
            // goes straight to the cross-reference update.
            if (clsProgramVariables.blTuitionFeesRequiredForInvoicing == true)
            {
                strInsertCmd = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudInvoice "
                         + "("
                            + "StudentNo "
                            + ",PastelAccountNo "
                            + ",InvoiceYear "
                            + ",InvoiceMonth "

                            + ",InvoiceDate "
                            + ",RefIdStudSubj_InvNo "
                            + ",RefIdClassFees "
                            + ",Quantity "
                            + ",UnitSellingPrice "
                            + ",Campuscode "

                            + ",CostCentre "
                            + ",LedgerCode "
                            + ",ItemDescription "
                            + ",SpoorUser "
                            + ",SpoorDate "

                            + ",RefIdCourseSubj "
                            + ",InvoiceNumber "
                            + ",ChillwackInvoiceBase36 "
                        + ") "
                    + "VALUES "
                        + "("
                            + "@StudentNo "
                            + ",@PastelAccountNo "
                            + ",@InvoiceYear "
                            + ",@InvoiceMonth "

                            + ",@InvoiceDate "
                            + ",@RefIdStudSubj_InvNo "
                            + ",@RefIdClassFees "
                            + ",@Quantity "
                            + ",@UnitSellingPrice "
                            + ",@Campuscode "

                            + ",@CostCentre "
                            + ",@LedgerCode "
                            + ",@ItemDescription "
                            + ",@SpoorUser "
                            + ",@SpoorDate "

                            + ",@RefIdCourseSubj "
                            + ",@InvoiceNumber "
                            + ",@ChillwackInvoiceBase36 "
                        + ") "
                        + "";

                SqlCommand myStudInvoiceCommand = new SqlCommand();
                myStudInvoiceCommand.CommandText = strInsertCmd;
                myStudInvoiceCommand.Connection = mySqlConnection;
                myStudInvoiceCommand.CommandType = CommandType.Text;
                myStudInvoiceCommand.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = txtStudentNumber.Text;
                myStudInvoiceCommand.Parameters.Add("@PastelAccountNo", SqlDbType.VarChar, 250).Value = txtFoundPastelNo.Text;
                myStudInvoiceCommand.Parameters.Add("@InvoiceYear", SqlDbType.Int).Value = clsProgramVariables.iFinancial_Year;
                myStudInvoiceCommand.Parameters.Add("@InvoiceMonth", SqlDbType.Int).Value = clsProgramVariables.iExtracted_FinMonth;
                myStudInvoiceCommand.Parameters.Add("@InvoiceDate", SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;

                // Ties the invoice line to the mirror row rather than to the original subject row.
                myStudInvoiceCommand.Parameters.Add("@RefIdStudSubj_InvNo", SqlDbType.BigInt).Value = NewStudSubjectNo;
                myStudInvoiceCommand.Parameters.Add("@RefIdClassFees", SqlDbType.BigInt).Value = txtRefIdClassFees.Text;
                // Quantity -1 times the class fee in UnitSellingPrice makes this a negative line
                // against the student's account.
                myStudInvoiceCommand.Parameters.Add("@Quantity", SqlDbType.Float).Value = -1; // CreditNote to be created
                myStudInvoiceCommand.Parameters.Add("@UnitSellingPrice", SqlDbType.BigInt).Value = txtClassFee.Text;
                myStudInvoiceCommand.Parameters.Add("@Campuscode", SqlDbType.Int).Value = (int)clsProgramVariables.iUserKampusKode;

                myStudInvoiceCommand.Parameters.Add("@CostCentre", SqlDbType.VarChar, 50).Value = txtCostCentre.Text;
                myStudInvoiceCommand.Parameters.Add("@LedgerCode", SqlDbType.VarChar, 50).Value = txtLedgerNo.Text;
                // Builds "Exm: " plus the first two characters of the exam month, plus course and
                // subject codes. The exam month box must hold at least two characters, and the
                // result is limited to the 40-character parameter size.
                myStudInvoiceCommand.Parameters.Add("@ItemDescription", SqlDbType.VarChar, 40).Value = "Exm: " + txtExamMonth.Text.Substring(0, 2)
                        + "  Crse: " + txtCourseCode.Text
                        + "  Subj: " + txtSubjectCode.Text;
                myStudInvoiceCommand.Parameters.Add("@SpoorUser", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
                myStudInvoiceCommand.Parameters.Add("@SpoorDate", SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;

                // Called only after the earlier parameters are added and before @InvoiceNumber.
                // The converter below must receive the value set here.
                ExtractInvoiceNumber();

                // The converter is fed DecimalValue and BaseValue, then ConvertDecimal_To_BaseX is
                // called. strBaseXvalue is read afterwards, so it must not be used before the
                // call.
                clsConvertDecimalToBaseX myConvertDecBaseX = new clsConvertDecimalToBaseX();
                myConvertDecBaseX.DecimalValue = NewInvoiceNo;
                myConvertDecBaseX.BaseValue = 36;
                myConvertDecBaseX.ConvertDecimal_To_BaseX();

                myStudInvoiceCommand.Parameters.Add("@RefIdCourseSubj", SqlDbType.BigInt).Value = txtRefIdCourseSubj.Text;
                myStudInvoiceCommand.Parameters.Add("@InvoiceNumber", SqlDbType.BigInt).Value = NewInvoiceNo;
                myStudInvoiceCommand.Parameters.Add("@ChillwackInvoiceBase36", SqlDbType.VarChar, 50).Value = myConvertDecBaseX.strBaseXvalue;

                try
                {
                    myStudInvoiceCommand.ExecuteNonQuery();
                }
                catch (Exception Ex)
                {
                    // An invoice failure is only reported. Execution carries on to the
                    // cross-reference update, so the mirror row can exist without its credit line.
                    MessageBox.Show(Ex.Message, "Error Save Invoice data: 3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            strInsertCmd = "";
            // Links the original row, addressed by its Primkey GUID, to the new mirror row's
            // RefIdStudSubj. Together with the insert above, this makes the two rows point at each
            // other.
            strInsertCmd = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                + "  SET CrossReference_RefIdStudSubj = @CrossReference_RefIdStudSubj "
                + "WHERE Primkey = @Primkey "
                + "";

            var myUpdateCommand = new SqlCommand();
            myUpdateCommand.CommandText = strInsertCmd;
            myUpdateCommand.Connection = mySqlConnection;
            myUpdateCommand.CommandType = CommandType.Text;

            myUpdateCommand.Parameters.Add("@CrossReference_RefIdStudSubj", SqlDbType.BigInt).Value = NewStudSubjectNo;
            myUpdateCommand.Parameters.Add("@Primkey", SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;

            try
            {
                myUpdateCommand.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error UpdateCrossReferenceValue", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            mySqlConnection.Close();
        }

        #endregion Generic Methods

        #region Dispose

        /// <summary>
        /// Releases the components container, and with it Timer1, before the base Form disposal.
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
        /// Builds the layout. Almost every text box is read-only and yellow because the loaders
        /// fill them. Only txtSubjectDeleteReason takes input, and it is multiline with MaxLength
        /// 195. Timer1 is created enabled with its Tick wired to the loader, and the red button's
        /// Click is wired to btnCancelSubject_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label33 = new System.Windows.Forms.Label();
            this.txtCostCentre = new System.Windows.Forms.TextBox();
            this.txtCostCampus = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.txtFoundPastelNo = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtLedgerNo = new System.Windows.Forms.TextBox();
            this.txtInvoiceQuantity = new System.Windows.Forms.TextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtSubjectStatus = new System.Windows.Forms.TextBox();
            this.txtInvoiceCreated = new System.Windows.Forms.TextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.txtClassPeriod = new System.Windows.Forms.TextBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.txtRefIdClassFees = new System.Windows.Forms.TextBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.txtLecturer = new System.Windows.Forms.TextBox();
            this.txtRefIdColStaff = new System.Windows.Forms.TextBox();
            this.txtRefIdClassGroup = new System.Windows.Forms.TextBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.txtCampusCode = new System.Windows.Forms.TextBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.txtRefIdStudSubj = new System.Windows.Forms.TextBox();
            this.txtRefIdCourseSubj = new System.Windows.Forms.TextBox();
            this.txtExamMonth = new System.Windows.Forms.TextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.txtClassGroup = new System.Windows.Forms.TextBox();
            this.btnCancelSubject = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtAttendenceType = new System.Windows.Forms.TextBox();
            this.txtSubjectLevel = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtSubjectCode = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtClassFee = new System.Windows.Forms.TextBox();
            this.txtSubjectDescription = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.txtAdmissionNote = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSpecializationField = new System.Windows.Forms.TextBox();
            this.Label22 = new System.Windows.Forms.Label();
            this.txtCourseLevel = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtCourseCode = new System.Windows.Forms.TextBox();
            this.txtExamLanguage = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txtCourseDescription = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.txtSubjectDeleteReason = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtFoundIdNo = new System.Windows.Forms.TextBox();
            this.txtRegistrationYear = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtFoundSurname = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtStudentNumber = new System.Windows.Forms.TextBox();
            this.txtFoundInitials = new System.Windows.Forms.TextBox();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            //Label33
            //
            this.Label33.Location = new System.Drawing.Point(188, 168);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(164, 16);
            this.Label33.TabIndex = 152;
            this.Label33.Text = "Cost Centre / Pastel Main Acc";
            this.Label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtCostCentre
            //
            this.txtCostCentre.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCostCentre.Location = new System.Drawing.Point(360, 166);
            this.txtCostCentre.Name = "txtCostCentre";
            this.txtCostCentre.ReadOnly = true;
            this.txtCostCentre.Size = new System.Drawing.Size(40, 20);
            this.txtCostCentre.TabIndex = 151;
            //
            //txtCostCampus
            //
            this.txtCostCampus.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCostCampus.Location = new System.Drawing.Point(406, 166);
            this.txtCostCampus.Name = "txtCostCampus";
            this.txtCostCampus.ReadOnly = true;
            this.txtCostCampus.Size = new System.Drawing.Size(19, 20);
            this.txtCostCampus.TabIndex = 150;
            //
            //Label26
            //
            this.Label26.Location = new System.Drawing.Point(21, 18);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(72, 16);
            this.Label26.TabIndex = 148;
            this.Label26.Text = "Pastel No";
            this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtFoundPastelNo
            //
            this.txtFoundPastelNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFoundPastelNo.Location = new System.Drawing.Point(101, 16);
            this.txtFoundPastelNo.Name = "txtFoundPastelNo";
            this.txtFoundPastelNo.ReadOnly = true;
            this.txtFoundPastelNo.Size = new System.Drawing.Size(53, 20);
            this.txtFoundPastelNo.TabIndex = 149;
            //
            //Label1
            //
            this.Label1.Location = new System.Drawing.Point(442, 168);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(164, 16);
            this.Label1.TabIndex = 146;
            this.Label1.Text = "Ledger No / Pastel Sub Acc";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtLedgerNo
            //
            this.txtLedgerNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtLedgerNo.Location = new System.Drawing.Point(614, 166);
            this.txtLedgerNo.Name = "txtLedgerNo";
            this.txtLedgerNo.ReadOnly = true;
            this.txtLedgerNo.Size = new System.Drawing.Size(40, 20);
            this.txtLedgerNo.TabIndex = 147;
            //
            //txtInvoiceQuantity
            //
            this.txtInvoiceQuantity.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtInvoiceQuantity.Location = new System.Drawing.Point(360, 141);
            this.txtInvoiceQuantity.Name = "txtInvoiceQuantity";
            this.txtInvoiceQuantity.ReadOnly = true;
            this.txtInvoiceQuantity.Size = new System.Drawing.Size(65, 20);
            this.txtInvoiceQuantity.TabIndex = 145;
            //
            //Label32
            //
            this.Label32.Location = new System.Drawing.Point(237, 143);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(115, 16);
            this.Label32.TabIndex = 144;
            this.Label32.Text = "Invoice Quantity";
            this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Timer1
            //
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            //
            //txtSubjectStatus
            //
            this.txtSubjectStatus.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSubjectStatus.Location = new System.Drawing.Point(360, 116);
            this.txtSubjectStatus.Name = "txtSubjectStatus";
            this.txtSubjectStatus.ReadOnly = true;
            this.txtSubjectStatus.Size = new System.Drawing.Size(65, 20);
            this.txtSubjectStatus.TabIndex = 143;
            //
            //txtInvoiceCreated
            //
            this.txtInvoiceCreated.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtInvoiceCreated.Location = new System.Drawing.Point(360, 91);
            this.txtInvoiceCreated.Name = "txtInvoiceCreated";
            this.txtInvoiceCreated.ReadOnly = true;
            this.txtInvoiceCreated.Size = new System.Drawing.Size(65, 20);
            this.txtInvoiceCreated.TabIndex = 142;
            //
            //Label25
            //
            this.Label25.Location = new System.Drawing.Point(237, 93);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(115, 16);
            this.Label25.TabIndex = 141;
            this.Label25.Text = "InvoiceCreated";
            this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label27
            //
            this.Label27.Location = new System.Drawing.Point(237, 118);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(115, 16);
            this.Label27.TabIndex = 140;
            this.Label27.Text = "SubjectStatus";
            this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label28
            //
            this.Label28.Location = new System.Drawing.Point(491, 118);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(115, 16);
            this.Label28.TabIndex = 136;
            this.Label28.Text = "RefIdClassFees";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtClassPeriod
            //
            this.txtClassPeriod.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtClassPeriod.Location = new System.Drawing.Point(360, 66);
            this.txtClassPeriod.Name = "txtClassPeriod";
            this.txtClassPeriod.ReadOnly = true;
            this.txtClassPeriod.Size = new System.Drawing.Size(65, 20);
            this.txtClassPeriod.TabIndex = 138;
            //
            //Label29
            //
            this.Label29.Location = new System.Drawing.Point(237, 68);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(115, 16);
            this.Label29.TabIndex = 135;
            this.Label29.Text = "ClassPeriod";
            this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtRefIdClassFees
            //
            this.txtRefIdClassFees.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtRefIdClassFees.Location = new System.Drawing.Point(614, 116);
            this.txtRefIdClassFees.Name = "txtRefIdClassFees";
            this.txtRefIdClassFees.ReadOnly = true;
            this.txtRefIdClassFees.Size = new System.Drawing.Size(122, 20);
            this.txtRefIdClassFees.TabIndex = 139;
            //
            //Label30
            //
            this.Label30.Location = new System.Drawing.Point(237, 43);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(115, 16);
            this.Label30.TabIndex = 134;
            this.Label30.Text = "Lecturer";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtLecturer
            //
            this.txtLecturer.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtLecturer.Location = new System.Drawing.Point(360, 41);
            this.txtLecturer.Name = "txtLecturer";
            this.txtLecturer.ReadOnly = true;
            this.txtLecturer.Size = new System.Drawing.Size(65, 20);
            this.txtLecturer.TabIndex = 137;
            //
            //txtRefIdColStaff
            //
            this.txtRefIdColStaff.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtRefIdColStaff.Location = new System.Drawing.Point(614, 91);
            this.txtRefIdColStaff.Name = "txtRefIdColStaff";
            this.txtRefIdColStaff.ReadOnly = true;
            this.txtRefIdColStaff.Size = new System.Drawing.Size(122, 20);
            this.txtRefIdColStaff.TabIndex = 133;
            //
            //txtRefIdClassGroup
            //
            this.txtRefIdClassGroup.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtRefIdClassGroup.Location = new System.Drawing.Point(614, 66);
            this.txtRefIdClassGroup.Name = "txtRefIdClassGroup";
            this.txtRefIdClassGroup.ReadOnly = true;
            this.txtRefIdClassGroup.Size = new System.Drawing.Size(122, 20);
            this.txtRefIdClassGroup.TabIndex = 132;
            //
            //Label19
            //
            this.Label19.Location = new System.Drawing.Point(484, 68);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(124, 16);
            this.Label19.TabIndex = 131;
            this.Label19.Text = "RefIdClassGroup";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label20
            //
            this.Label20.Location = new System.Drawing.Point(484, 43);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(124, 16);
            this.Label20.TabIndex = 126;
            this.Label20.Text = "RefIdCourseSubj";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label21
            //
            this.Label21.Location = new System.Drawing.Point(484, 93);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(124, 16);
            this.Label21.TabIndex = 130;
            this.Label21.Text = "RefIdColStaff";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtCampusCode
            //
            this.txtCampusCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCampusCode.Location = new System.Drawing.Point(360, 16);
            this.txtCampusCode.Name = "txtCampusCode";
            this.txtCampusCode.ReadOnly = true;
            this.txtCampusCode.Size = new System.Drawing.Size(65, 20);
            this.txtCampusCode.TabIndex = 128;
            //
            //Label23
            //
            this.Label23.Location = new System.Drawing.Point(230, 18);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(124, 16);
            this.Label23.TabIndex = 125;
            this.Label23.Text = "CampusCode";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label24
            //
            this.Label24.Location = new System.Drawing.Point(484, 18);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(124, 16);
            this.Label24.TabIndex = 124;
            this.Label24.Text = "RefIdStudSubj";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtRefIdStudSubj
            //
            this.txtRefIdStudSubj.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtRefIdStudSubj.Location = new System.Drawing.Point(614, 16);
            this.txtRefIdStudSubj.Name = "txtRefIdStudSubj";
            this.txtRefIdStudSubj.ReadOnly = true;
            this.txtRefIdStudSubj.Size = new System.Drawing.Size(122, 20);
            this.txtRefIdStudSubj.TabIndex = 127;
            //
            //txtRefIdCourseSubj
            //
            this.txtRefIdCourseSubj.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtRefIdCourseSubj.Location = new System.Drawing.Point(614, 41);
            this.txtRefIdCourseSubj.Name = "txtRefIdCourseSubj";
            this.txtRefIdCourseSubj.ReadOnly = true;
            this.txtRefIdCourseSubj.Size = new System.Drawing.Size(122, 20);
            this.txtRefIdCourseSubj.TabIndex = 129;
            //
            //txtExamMonth
            //
            this.txtExamMonth.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtExamMonth.Location = new System.Drawing.Point(101, 166);
            this.txtExamMonth.Name = "txtExamMonth";
            this.txtExamMonth.ReadOnly = true;
            this.txtExamMonth.Size = new System.Drawing.Size(53, 20);
            this.txtExamMonth.TabIndex = 123;
            //
            //Label31
            //
            this.Label31.Location = new System.Drawing.Point(6, 163);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(117, 16);
            this.Label31.TabIndex = 112;
            this.Label31.Text = "Class Group";
            this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtClassGroup
            //
            this.txtClassGroup.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtClassGroup.Location = new System.Drawing.Point(129, 161);
            this.txtClassGroup.Name = "txtClassGroup";
            this.txtClassGroup.ReadOnly = true;
            this.txtClassGroup.Size = new System.Drawing.Size(67, 20);
            this.txtClassGroup.TabIndex = 111;
            //
            //btnCancelSubject
            //
            this.btnCancelSubject.BackColor = System.Drawing.Color.Red;
            this.btnCancelSubject.Location = new System.Drawing.Point(129, 255);
            this.btnCancelSubject.Name = "btnCancelSubject";
            this.btnCancelSubject.Size = new System.Drawing.Size(100, 46);
            this.btnCancelSubject.TabIndex = 110;
            this.btnCancelSubject.Text = "Delete Selected Subject";
            this.btnCancelSubject.UseVisualStyleBackColor = false;
            this.btnCancelSubject.Click += new System.EventHandler(this.btnCancelSubject_Click);
            //
            //Label5
            //
            this.Label5.Location = new System.Drawing.Point(29, 137);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(94, 16);
            this.Label5.TabIndex = 109;
            this.Label5.Text = "Subject Fee";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label8
            //
            this.Label8.Location = new System.Drawing.Point(337, 138);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(117, 16);
            this.Label8.TabIndex = 108;
            this.Label8.Text = "Addendance Type";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtAttendenceType
            //
            this.txtAttendenceType.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtAttendenceType.Location = new System.Drawing.Point(460, 136);
            this.txtAttendenceType.Name = "txtAttendenceType";
            this.txtAttendenceType.ReadOnly = true;
            this.txtAttendenceType.Size = new System.Drawing.Size(83, 20);
            this.txtAttendenceType.TabIndex = 102;
            //
            //txtSubjectLevel
            //
            this.txtSubjectLevel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSubjectLevel.Location = new System.Drawing.Point(460, 55);
            this.txtSubjectLevel.Name = "txtSubjectLevel";
            this.txtSubjectLevel.ReadOnly = true;
            this.txtSubjectLevel.Size = new System.Drawing.Size(38, 20);
            this.txtSubjectLevel.TabIndex = 103;
            //
            //Label9
            //
            this.Label9.Location = new System.Drawing.Point(368, 57);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(86, 16);
            this.Label9.TabIndex = 107;
            this.Label9.Text = "Subject Level";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtSubjectCode
            //
            this.txtSubjectCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSubjectCode.Location = new System.Drawing.Point(460, 81);
            this.txtSubjectCode.Name = "txtSubjectCode";
            this.txtSubjectCode.ReadOnly = true;
            this.txtSubjectCode.Size = new System.Drawing.Size(83, 20);
            this.txtSubjectCode.TabIndex = 104;
            //
            //Label12
            //
            this.Label12.Location = new System.Drawing.Point(368, 83);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(86, 16);
            this.Label12.TabIndex = 106;
            this.Label12.Text = "Subject Code";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtClassFee
            //
            this.txtClassFee.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtClassFee.Location = new System.Drawing.Point(129, 135);
            this.txtClassFee.Name = "txtClassFee";
            this.txtClassFee.ReadOnly = true;
            this.txtClassFee.Size = new System.Drawing.Size(64, 20);
            this.txtClassFee.TabIndex = 97;
            //
            //txtSubjectDescription
            //
            this.txtSubjectDescription.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSubjectDescription.Location = new System.Drawing.Point(460, 107);
            this.txtSubjectDescription.Name = "txtSubjectDescription";
            this.txtSubjectDescription.ReadOnly = true;
            this.txtSubjectDescription.Size = new System.Drawing.Size(159, 20);
            this.txtSubjectDescription.TabIndex = 105;
            //
            //Label13
            //
            this.Label13.Location = new System.Drawing.Point(334, 109);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(120, 16);
            this.Label13.TabIndex = 101;
            this.Label13.Text = "Subject Description";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label16
            //
            this.Label16.Location = new System.Drawing.Point(360, 31);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(94, 16);
            this.Label16.TabIndex = 99;
            this.Label16.Text = "Admission Note";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtAdmissionNote
            //
            this.txtAdmissionNote.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtAdmissionNote.Location = new System.Drawing.Point(460, 29);
            this.txtAdmissionNote.Name = "txtAdmissionNote";
            this.txtAdmissionNote.ReadOnly = true;
            this.txtAdmissionNote.Size = new System.Drawing.Size(196, 20);
            this.txtAdmissionNote.TabIndex = 90;
            //
            //Label15
            //
            this.Label15.Location = new System.Drawing.Point(54, 33);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(69, 16);
            this.Label15.TabIndex = 98;
            this.Label15.Text = "Spec Field";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //GroupBox1
            //
            this.GroupBox1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.GroupBox1.Controls.Add(this.Label31);
            this.GroupBox1.Controls.Add(this.txtClassGroup);
            this.GroupBox1.Controls.Add(this.btnCancelSubject);
            this.GroupBox1.Controls.Add(this.Label5);
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.txtAttendenceType);
            this.GroupBox1.Controls.Add(this.txtSubjectLevel);
            this.GroupBox1.Controls.Add(this.Label9);
            this.GroupBox1.Controls.Add(this.txtSubjectCode);
            this.GroupBox1.Controls.Add(this.Label12);
            this.GroupBox1.Controls.Add(this.txtClassFee);
            this.GroupBox1.Controls.Add(this.txtSubjectDescription);
            this.GroupBox1.Controls.Add(this.Label13);
            this.GroupBox1.Controls.Add(this.Label16);
            this.GroupBox1.Controls.Add(this.txtAdmissionNote);
            this.GroupBox1.Controls.Add(this.Label15);
            this.GroupBox1.Controls.Add(this.txtSpecializationField);
            this.GroupBox1.Controls.Add(this.Label22);
            this.GroupBox1.Controls.Add(this.txtCourseLevel);
            this.GroupBox1.Controls.Add(this.Label14);
            this.GroupBox1.Controls.Add(this.txtCourseCode);
            this.GroupBox1.Controls.Add(this.txtExamLanguage);
            this.GroupBox1.Controls.Add(this.Label17);
            this.GroupBox1.Controls.Add(this.txtCourseDescription);
            this.GroupBox1.Controls.Add(this.Label18);
            this.GroupBox1.Controls.Add(this.txtSubjectDeleteReason);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Location = new System.Drawing.Point(44, 213);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(662, 317);
            this.GroupBox1.TabIndex = 122;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Subject you want to delete";
            //
            //txtSpecializationField
            //
            this.txtSpecializationField.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSpecializationField.Location = new System.Drawing.Point(129, 31);
            this.txtSpecializationField.Name = "txtSpecializationField";
            this.txtSpecializationField.ReadOnly = true;
            this.txtSpecializationField.Size = new System.Drawing.Size(132, 20);
            this.txtSpecializationField.TabIndex = 92;
            //
            //Label22
            //
            this.Label22.Location = new System.Drawing.Point(330, 164);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(124, 16);
            this.Label22.TabIndex = 80;
            this.Label22.Text = "ExamLanguage";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtCourseLevel
            //
            this.txtCourseLevel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCourseLevel.Location = new System.Drawing.Point(129, 57);
            this.txtCourseLevel.Name = "txtCourseLevel";
            this.txtCourseLevel.ReadOnly = true;
            this.txtCourseLevel.Size = new System.Drawing.Size(38, 20);
            this.txtCourseLevel.TabIndex = 93;
            //
            //Label14
            //
            this.Label14.Location = new System.Drawing.Point(37, 59);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(86, 16);
            this.Label14.TabIndex = 97;
            this.Label14.Text = "Course Level";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtCourseCode
            //
            this.txtCourseCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCourseCode.Location = new System.Drawing.Point(129, 83);
            this.txtCourseCode.Name = "txtCourseCode";
            this.txtCourseCode.ReadOnly = true;
            this.txtCourseCode.Size = new System.Drawing.Size(83, 20);
            this.txtCourseCode.TabIndex = 94;
            //
            //txtExamLanguage
            //
            this.txtExamLanguage.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtExamLanguage.Location = new System.Drawing.Point(460, 163);
            this.txtExamLanguage.Name = "txtExamLanguage";
            this.txtExamLanguage.ReadOnly = true;
            this.txtExamLanguage.Size = new System.Drawing.Size(122, 20);
            this.txtExamLanguage.TabIndex = 84;
            //
            //Label17
            //
            this.Label17.Location = new System.Drawing.Point(37, 85);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(86, 16);
            this.Label17.TabIndex = 96;
            this.Label17.Text = "Course Code";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtCourseDescription
            //
            this.txtCourseDescription.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCourseDescription.Location = new System.Drawing.Point(129, 109);
            this.txtCourseDescription.Name = "txtCourseDescription";
            this.txtCourseDescription.ReadOnly = true;
            this.txtCourseDescription.Size = new System.Drawing.Size(157, 20);
            this.txtCourseDescription.TabIndex = 95;
            //
            //Label18
            //
            this.Label18.Location = new System.Drawing.Point(3, 111);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(120, 16);
            this.Label18.TabIndex = 91;
            this.Label18.Text = "Course Description";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtSubjectDeleteReason
            //
            this.txtSubjectDeleteReason.Location = new System.Drawing.Point(129, 199);
            this.txtSubjectDeleteReason.MaxLength = 195;
            this.txtSubjectDeleteReason.Multiline = true;
            this.txtSubjectDeleteReason.Name = "txtSubjectDeleteReason";
            this.txtSubjectDeleteReason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSubjectDeleteReason.Size = new System.Drawing.Size(266, 50);
            this.txtSubjectDeleteReason.TabIndex = 1;
            //
            //Label4
            //
            this.Label4.Location = new System.Drawing.Point(42, 213);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(84, 16);
            this.Label4.TabIndex = 0;
            this.Label4.Text = "Delete Reason ";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtFoundIdNo
            //
            this.txtFoundIdNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFoundIdNo.Location = new System.Drawing.Point(101, 66);
            this.txtFoundIdNo.Name = "txtFoundIdNo";
            this.txtFoundIdNo.ReadOnly = true;
            this.txtFoundIdNo.Size = new System.Drawing.Size(101, 20);
            this.txtFoundIdNo.TabIndex = 116;
            //
            //txtRegistrationYear
            //
            this.txtRegistrationYear.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtRegistrationYear.Location = new System.Drawing.Point(101, 141);
            this.txtRegistrationYear.Name = "txtRegistrationYear";
            this.txtRegistrationYear.ReadOnly = true;
            this.txtRegistrationYear.Size = new System.Drawing.Size(53, 20);
            this.txtRegistrationYear.TabIndex = 121;
            //
            //Label3
            //
            this.Label3.Location = new System.Drawing.Point(21, 143);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(72, 16);
            this.Label3.TabIndex = 120;
            this.Label3.Text = "Year";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label2
            //
            this.Label2.Location = new System.Drawing.Point(11, 168);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(84, 16);
            this.Label2.TabIndex = 119;
            this.Label2.Text = "Exam Month";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label6
            //
            this.Label6.Location = new System.Drawing.Point(36, 118);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(57, 16);
            this.Label6.TabIndex = 114;
            this.Label6.Text = "Initials";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label7
            //
            this.Label7.Location = new System.Drawing.Point(21, 93);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(72, 16);
            this.Label7.TabIndex = 113;
            this.Label7.Text = "Surname";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //Label10
            //
            this.Label10.Location = new System.Drawing.Point(23, 68);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(72, 16);
            this.Label10.TabIndex = 112;
            this.Label10.Text = "ID No";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtFoundSurname
            //
            this.txtFoundSurname.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFoundSurname.Location = new System.Drawing.Point(101, 91);
            this.txtFoundSurname.Name = "txtFoundSurname";
            this.txtFoundSurname.ReadOnly = true;
            this.txtFoundSurname.Size = new System.Drawing.Size(122, 20);
            this.txtFoundSurname.TabIndex = 117;
            //
            //Label11
            //
            this.Label11.Location = new System.Drawing.Point(21, 43);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(72, 16);
            this.Label11.TabIndex = 111;
            this.Label11.Text = "Student No";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //txtStudentNumber
            //
            this.txtStudentNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtStudentNumber.Location = new System.Drawing.Point(101, 41);
            this.txtStudentNumber.Name = "txtStudentNumber";
            this.txtStudentNumber.ReadOnly = true;
            this.txtStudentNumber.Size = new System.Drawing.Size(101, 20);
            this.txtStudentNumber.TabIndex = 115;
            //
            //txtFoundInitials
            //
            this.txtFoundInitials.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtFoundInitials.Location = new System.Drawing.Point(101, 116);
            this.txtFoundInitials.Name = "txtFoundInitials";
            this.txtFoundInitials.ReadOnly = true;
            this.txtFoundInitials.Size = new System.Drawing.Size(64, 20);
            this.txtFoundInitials.TabIndex = 118;
            //
            //frmStudentSubjectsDelete
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 550);
            this.Controls.Add(this.Label33);
            this.Controls.Add(this.txtCostCentre);
            this.Controls.Add(this.txtCostCampus);
            this.Controls.Add(this.Label26);
            this.Controls.Add(this.txtFoundPastelNo);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtLedgerNo);
            this.Controls.Add(this.txtInvoiceQuantity);
            this.Controls.Add(this.Label32);
            this.Controls.Add(this.txtSubjectStatus);
            this.Controls.Add(this.txtInvoiceCreated);
            this.Controls.Add(this.Label25);
            this.Controls.Add(this.Label27);
            this.Controls.Add(this.Label28);
            this.Controls.Add(this.txtClassPeriod);
            this.Controls.Add(this.Label29);
            this.Controls.Add(this.txtRefIdClassFees);
            this.Controls.Add(this.Label30);
            this.Controls.Add(this.txtLecturer);
            this.Controls.Add(this.txtRefIdColStaff);
            this.Controls.Add(this.txtRefIdClassGroup);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.txtCampusCode);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.Label24);
            this.Controls.Add(this.txtRefIdStudSubj);
            this.Controls.Add(this.txtRefIdCourseSubj);
            this.Controls.Add(this.txtExamMonth);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.txtFoundIdNo);
            this.Controls.Add(this.txtRegistrationYear);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtFoundSurname);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.txtStudentNumber);
            this.Controls.Add(this.txtFoundInitials);
            this.Name = "frmStudentSubjectsDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStudentSubjectsDelete";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Dispose

        /// <summary>
        /// Designer-created control fields. The text boxes double as the form's data store, since
        /// SaveStudentSubjects reads every value it writes back from them.
        /// </summary>
        internal Label Label33;
        internal TextBox txtCostCentre;
        internal TextBox txtCostCampus;
        internal Label Label26;
        internal TextBox txtFoundPastelNo;
        internal Label Label1;
        internal TextBox txtLedgerNo;
        internal TextBox txtInvoiceQuantity;
        internal Label Label32;
        /// <summary>
        /// Starts enabled, and the first tick disables it, so it acts only as a deferred one-time
        /// load trigger.
        /// </summary>
        internal Timer Timer1;
        internal TextBox txtSubjectStatus;
        internal TextBox txtInvoiceCreated;
        internal Label Label25;
        internal Label Label27;
        internal Label Label28;
        internal TextBox txtClassPeriod;
        internal Label Label29;
        internal TextBox txtRefIdClassFees;
        internal Label Label30;
        internal TextBox txtLecturer;
        internal TextBox txtRefIdColStaff;
        internal TextBox txtRefIdClassGroup;
        internal Label Label19;
        internal Label Label20;
        internal Label Label21;
        internal TextBox txtCampusCode;
        internal Label Label23;
        internal Label Label24;
        internal TextBox txtRefIdStudSubj;
        internal TextBox txtRefIdCourseSubj;
        internal TextBox txtExamMonth;
        internal Label Label31;
        internal TextBox txtClassGroup;
        internal Button btnCancelSubject;
        internal Label Label5;
        internal Label Label8;
        internal TextBox txtAttendenceType;
        internal TextBox txtSubjectLevel;
        internal Label Label9;
        internal TextBox txtSubjectCode;
        internal Label Label12;
        internal TextBox txtClassFee;
        internal TextBox txtSubjectDescription;
        internal Label Label13;
        internal Label Label16;
        internal TextBox txtAdmissionNote;
        internal Label Label15;
        internal GroupBox GroupBox1;
        internal TextBox txtSpecializationField;
        internal Label Label22;
        internal TextBox txtCourseLevel;
        internal Label Label14;
        internal TextBox txtCourseCode;
        internal TextBox txtExamLanguage;
        internal Label Label17;
        internal TextBox txtCourseDescription;
        internal Label Label18;
        /// <summary>
        /// The only editable box. btnCancelSubject_Click requires at least 10 characters here, and
        /// its text ends up in SubjectDeleteReason.
        /// </summary>
        internal TextBox txtSubjectDeleteReason;
        internal Label Label4;
        internal TextBox txtFoundIdNo;
        internal TextBox txtRegistrationYear;
        internal Label Label3;
        internal Label Label2;
        internal Label Label6;
        internal Label Label7;
        internal Label Label10;
        internal TextBox txtFoundSurname;
        internal Label Label11;
        /// <summary>
        /// Set by both loaders, with the subject row's StudentNo last. Both the mirror row and the
        /// invoice line take their StudentNo from this box.
        /// </summary>
        internal TextBox txtStudentNumber;
        internal TextBox txtFoundInitials;
    }
}
