/*
 * Imports a fixed-width exam results text file into a work table named from strUserLoginNaam,
 * matches each row to a student and course subject, writes the marks into StudentSubjects and
 * saves the marks that changed as a CSV file. The Load handler fills the campus and year lists,
 * and the browse button sets txtFilePath. The import button checks four inputs, then calls
 * PrepareReportTable, ImportExmRsltIntoFile (which hands each record line to ExtractDataFields),
 * FinalizeExamResultData and ExtractMarksThatChanged in that order. These steps share the work
 * table and read the campus, year and month straight from the combo boxes, and each opens its own
 * SQL connection.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmImportExamResultsFromDHET : Form
    {
        public frmImportExamResultsFromDHET()
        {
            // Builds the designer controls. The campus and year lists set there are replaced by
            // the Load handler before the user can pick from them.
            InitializeComponent();
        }

        void frmImportExamResultsFromDHET_Load(System.Object sender, System.EventArgs e)
        {
            // The designer's campus list is replaced by codes read from the database. The
            // designer's fixed year list is replaced below.
            LoadCampusCodes();

            // Clear drops the designer-time year items, so only the three computed years remain,
            // newest first. If iFinancial_Year is N, the list reads N, N-1, N-2, and the chosen
            // year's text later feeds the SQL Int parameters.
            cboYear.Items.Clear();
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 2);

        }

        /****************************************************************************************************
        '*
        '* 1.  Load The Campus Codes
        '* 
        '****************************************************************************************************/
        void LoadCampusCodes()
        {

            // The connection string names no database, so the query qualifies the table fully with
            // strSqlServerDatabasePrefix followed by ChilliCollegeInfo.dbo.
            SqlConnection cnnk = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            cnnk.Open();
            string strSelect = "";



            //   Load Campus Codes

            strSelect = "SELECT CampusCode"
                        + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults "
                        + " ORDER BY CampusCode ASC ";


            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strSelect;
            myCommand.Connection = cnnk;
            myCommand.CommandType = CommandType.Text;

            // Rows arrive ordered by CampusCode ascending. Each value is stored as text, so the
            // combo holds strings that the import later passes to Int parameters.
            SqlDataReader myReader5 = myCommand.ExecuteReader();

            // Clearing removes the designer's two items. The list therefore holds the database
            // codes followed by one trailing blank entry.
            cboCampusCode.Items.Clear();

            while (myReader5.Read())
                cboCampusCode.Items.Add(myReader5.GetValue(0).ToString());

            cboCampusCode.Items.Add("");  // To blank any student that was previously loaded wiyh the campus code list

            myReader5.Close();

            cnnk.Close();

        }

        /****************************************************************************************************
        '*
        '*  3. Identify the file to import - Search Button
        '* 
        '****************************************************************************************************/
        void btnImportFileName_Click(System.Object sender, System.EventArgs e)
        {
            // The try covers only the dialog setup and display. Any exception is shown with the
            // form's title as the caption.
            try
            {
                // CheckFileExists and CheckPathExists make the dialog refuse a name that does not
                // exist, so a chosen path pointed to an existing file at the moment it was picked.
                OpenFileDialog1.CheckFileExists = true;
                OpenFileDialog1.CheckPathExists = true;
                OpenFileDialog1.DefaultExt = "txt";
                OpenFileDialog1.DereferenceLinks = true;
                OpenFileDialog1.Filter = "Text files (*.txt)|*.txt|All files|*.*";
                OpenFileDialog1.Multiselect = false;
                OpenFileDialog1.RestoreDirectory = true;
                OpenFileDialog1.ShowHelp = true;
                OpenFileDialog1.ShowReadOnly = false;
                OpenFileDialog1.Title = "Select a file to open";
                OpenFileDialog1.ValidateNames = true;
                // On Cancel, txtFilePath keeps its earlier value, so a previously chosen file
                // stays selected for the next import.
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {


                    string myFile = OpenFileDialog1.FileName;

                    txtFilePath.Text = myFile;


                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Text);
            }

        }

        /****************************************************************************************************
        '*
        '* 4.  Import Exam Results
        '* 
        '****************************************************************************************************/
        void btnImportNatExamResults_Click(System.Object sender, System.EventArgs e)
        {

            // The checks run in the order campus, year, month, file. The first empty one shows its
            // message and returns before any table is dropped or created.
            try
            {

                // Some Testing 

                if (cboCampusCode.Text == "")
                {
                    MessageBox.Show("Please select the campus code");
                    return;
                }

                // A) FINANCIAL YEAR
                if (cboYear.Text == "")
                {
                    MessageBox.Show("Please select the registration year");
                    return;
                }

                // B) EXAM MONTH
                if (cboExamMonth.Text == "")
                {
                    MessageBox.Show("Please select an exam month");
                    return;
                }

                // C) File to be imprted

                if (txtFilePath.Text == "")
                {
                    MessageBox.Show("Please selcet a file to import");
                    return;
                }

                // These steps depend on each other in this order. The work table is dropped and
                // recreated, filled from the file, matched and applied to StudentSubjects, and
                // finally read back for changed marks. The first three steps catch and show their
                // own SQL errors, so the completion message can still appear after such messages.
                // Exceptions they do not catch, such as a missing file, jump to the catch below
                // and skip the remaining steps.
                PrepareReportTable();

                ImportExmRsltIntoFile();

                FinalizeExamResultData();

                ExtractMarksThatChanged();

                MessageBox.Show("Examinations results were imported", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }


            catch (Exception err)
            {

                // Any step failure that reaches this catch is shown with this caption, and the
                // completion message above is not shown.
                MessageBox.Show(err.Message, "Error: BtnImportExamResults", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }




        }


        /****************************************************************************************************
        '*
        '* A.  Prepare Report Table 
        '* 
        '****************************************************************************************************/
        void PrepareReportTable()
        {

            // Drops and recreates the work table on one connection, so each import starts from an
            // empty table with fresh column defaults.
            SqlConnection cnnk = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            cnnk.Open();
            string strDelete = "";
            string strCreate = "";

            // The loop makes exactly two passes: pass 1 drops the work table and pass 2 creates
            // it.
            for (short m = 1; m <= 2; m++)
            {


                if (m == 1) // Delete
                {

                    // The table name is strSqlServerDatabasePrefix, then ChilliTemp.dbo., then the
                    // login name joined to ExamResults. Each login therefore has its own table,
                    // and a new import replaces only that login's earlier rows.
                    strDelete = "DROP TABLE "
                                + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults ";

                }


                if (m == 2) // Creatre 
                {

                    // The columns split into fields filled from the text file and work fields
                    // filled by FinalizeExamResultData. The defaults matter later: ValidStudNo
                    // starts at 'N' for the matching steps, PreviousExamMark at -1 and
                    // PreviousPassmarkIndicator at '-' mark rows that have no earlier mark, and
                    // IdentifyExamMarkChanges starts at '' so the report's <> 'x' test keeps rows
                    // that were not flagged.
                    strCreate = "CREATE TABLE "
                                + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                                + " ("

                    // Import to be populated from txt fileONLY
                                + " CampusCode\t                int                                      "
                                + " ,RegistrationYear\t            int                                      "
                                + " ,ExamMonth\t                varchar(250)        DEFAULT ''           "
                                + " ,IdNo\t\t                    varchar(50)                              "
                                + " ,StudNumber\t                bigint                                   "

                    // Work Fields
                                + " ,ValidStudNo\t                varchar(50)        DEFAULT 'N'           "

                    // Import to be populated from txt fileONLY
                                + " ,RefIdCourseSubj\t            bigint                                   "
                                + " ,CourseCode\t                varchar(250)        DEFAULT ''           "
                                + " ,SubjectCode\t                varchar(250)        DEFAULT ''           "
                                + " ,ExmMark\t\t                int                                      "
                                + " ,PassIndicator\t            varchar(250)        DEFAULT ''           "
                                + " ,MarkCapturer\t                bigint                                   "
                                + " ,MarkDateTime\t                date                                     "

                    // Work Fields
                                + " ,PreviousExamMark\t\t        int   DEFAULT -1                         "
                                + " ,PreviousPassmarkIndicator\tvarchar(250)        DEFAULT '-'          "
                                + " ,PreviousMarkCapturer\t        bigint                                   "
                                + " ,PreviousMarkDate\t\t        datetime                                 "
                                + " ,IdentifyExamMarkChanges\t    varchar(250)        DEFAULT ''          "

                                + " )  "

                                ;

                }

                // ============================================================
                // EXECUTE COMMAND

                SqlCommand myCommand = new SqlCommand();

                // Only the string that matches m is used on each pass, so pass 1 sends the drop
                // and pass 2 sends the create.
                if (m == 1)
                    myCommand.CommandText = strDelete;
                else if (m == 2)
                    myCommand.CommandText = strCreate;

                myCommand.Connection = cnnk;
                myCommand.CommandType = CommandType.Text;


                // Errors are caught per pass, so a failed drop does not stop the create from
                // running.
                try
                {
                    myCommand.ExecuteNonQuery();
                }

                catch (Exception er)
                {

                    if (m >= 2) // Do not flag a failed drop because the table does not exist the FIRST TIME the system runs the process 
                    {
                        // A failed create is only reported. The caller still goes on to the insert
                        // and update steps, which then report their own failures.
                        MessageBox.Show("PrepareReportTable: No( " + m.ToString() + " )  " + Environment.NewLine + "Failed to execute command, err = " + er.Message);
                    }

                }


            } // Loop


            // The connection is closed only after both passes have run.
            cnnk.Close();

        }



        /****************************************************************************************************
        '*
        '* B.  Import Exam Results From *.txt File INTO FIle 
        '* 
        '****************************************************************************************************/
        void ImportExmRsltIntoFile()
        {


            // The path comes from txtFilePath, which the click handler has already checked is not
            // empty.
            string readText = txtFilePath.Text;

            string strTxt_FirstChar;

            // File.OpenText reads the file as UTF-8 text, and the using block closes it even if
            // processing a line throws. A missing or locked file throws here, and the exception
            // reaches the button handler's catch.
            using (var reader = File.OpenText(readText))
            {
                while ((strTxt_FirstChar = reader.ReadLine()) != null)
                {

                    // Empty lines are skipped before Substring(0, 1) runs, because it would throw
                    // on a zero-length string.
                    if (strTxt_FirstChar != "")
                    {

                        // Only lines whose first character is "2" are treated as result records.
                        // Every other line is ignored.
                        if (strTxt_FirstChar.Substring(0, 1) == "2")
                        {

                            // ExtractDataFields catches its own parsing and insert errors, so one
                            // bad line shows a message and reading continues with the next line.
                            ExtractDataFields(strTxt_FirstChar);

                        }

                    }

                }

            } // Reader



        }


        /****************************************************************************************************
        '*
        '* D.  Get the data from the String 
        '* 
        '****************************************************************************************************/
        void ExtractDataFields(string strDataLine)
        {


            string strCourseCode = "";
            string[] strSubject = new string[31];
            string[] strMark = new string[31];
            int iMark = 0;
            string[] strPassIndicator = new string[31];
            string strIdNo = "";
            string strAlternateStudentNo = "";
            string strValidStudentNo = "";


            // A new connection is opened for every result line. It is closed after the try/catch,
            // so it is released whether or not the line fails.
            SqlConnection cnnk = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            cnnk.Open();


            try
            {

                // Positions are zero-based. Characters 1 to 13 hold the ID number, right after the
                // record-type "2" at position 0.
                strIdNo = strDataLine.Substring(1, 13);

                // Characters 14 to 26 are read, but only the first nine are kept, appended to the
                // fixed prefix "101020" to give a 15-digit number. For example, characters
                // 123456789 give 101020123456789.
                strAlternateStudentNo = strDataLine.Substring(14, 13);
                strAlternateStudentNo = "101020" + strAlternateStudentNo.Substring(0, 9);


                // The banner shows the line being processed. Refresh repaints it at once, because
                // the import runs on the UI thread without yielding to the message loop.
                txtDisplay.Text = strAlternateStudentNo + "  " + strIdNo;
                txtDisplay.Refresh();


                // The course code occupies characters 28 to 35 and is stored as-is, padding
                // included.
                strCourseCode = strDataLine.Substring(28, 8);
                strValidStudentNo = strDataLine.Substring(37, 80);
                strValidStudentNo = strValidStudentNo.Trim();



                // 1
                strSubject[1] = strDataLine.Substring(119, 8);
                // Each of the twelve subject blocks is 20 characters wide: the subject code at
                // offset 0 for 8 characters, the mark at offset 12 for 3, and the pass indicator
                // at offset 15 for 2. Block k starts at 119 + 20 × (k − 1); for example, block 3
                // has its subject at 159, mark at 171 and indicator at 174.
                strMark[1] = strDataLine.Substring(131, 3);
                strPassIndicator[1] = strDataLine.Substring(134, 2);

                // 2
                strSubject[2] = strDataLine.Substring(139, 8);
                strMark[2] = strDataLine.Substring(151, 3);
                strPassIndicator[2] = strDataLine.Substring(154, 2);
                // 3
                strSubject[3] = strDataLine.Substring(159, 8);
                strMark[3] = strDataLine.Substring(171, 3);
                strPassIndicator[3] = strDataLine.Substring(174, 2);

                // 4
                strSubject[4] = strDataLine.Substring(179, 8);
                strMark[4] = strDataLine.Substring(191, 3);
                strPassIndicator[4] = strDataLine.Substring(194, 2);

                // 5
                strSubject[5] = strDataLine.Substring(199, 8);
                strMark[5] = strDataLine.Substring(211, 3);
                strPassIndicator[5] = strDataLine.Substring(214, 2);

                // 6
                strSubject[6] = strDataLine.Substring(219, 8);
                strMark[6] = strDataLine.Substring(231, 3);
                strPassIndicator[6] = strDataLine.Substring(234, 2);

                // 7
                strSubject[7] = strDataLine.Substring(239, 8);
                strMark[7] = strDataLine.Substring(251, 3);
                strPassIndicator[7] = strDataLine.Substring(254, 2);

                // 8
                strSubject[8] = strDataLine.Substring(259, 8);
                strMark[8] = strDataLine.Substring(271, 3);
                strPassIndicator[8] = strDataLine.Substring(274, 2);

                // 9
                strSubject[9] = strDataLine.Substring(279, 8);
                strMark[9] = strDataLine.Substring(291, 3);
                strPassIndicator[9] = strDataLine.Substring(294, 2);

                // 10
                strSubject[10] = strDataLine.Substring(299, 8);
                strMark[10] = strDataLine.Substring(311, 3);
                strPassIndicator[10] = strDataLine.Substring(314, 2);

                // 11
                strSubject[11] = strDataLine.Substring(319, 8);
                strMark[11] = strDataLine.Substring(331, 3);
                strPassIndicator[11] = strDataLine.Substring(334, 2);

                // 12
                strSubject[12] = strDataLine.Substring(339, 8);
                strMark[12] = strDataLine.Substring(351, 3);
                // Block 12's pass indicator ends at character 355, so a line shorter than 356
                // characters throws in one of these Substring calls. The outer catch then shows
                // the error, and nothing from that line is inserted, because every field is cut
                // before the first insert.
                strPassIndicator[12] = strDataLine.Substring(354, 2);




                // Subjects are inserted in block order. The first block whose code is eight zeros
                // ends the loop, so blocks after it are never inserted even if they hold data.
                for (short i = 1; i <= 12; i++)
                {

                    if (strSubject[i] == "00000000") // Exit if No Subject has been specified in the TXT file
                    {
                        break;
                    }

                    string strInsert = "";

                    // Values are sent as parameters, but the table name is built the same way
                    // PrepareReportTable built it. RefIdCourseSubj and the work columns keep their
                    // defaults until FinalizeExamResultData fills them.
                    strInsert = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                                + "  ("
                                + "                                   CampusCode                         "
                                + "                                  ,RegistrationYear\t             "
                                + "                                  ,ExamMonth\t                     "
                                + "                                   ,IdNo\t\t                     "
                                + "                                   ,StudNumber\t                     "
                                + "                                   ,CourseCode\t                     "

                                + "                                  ,SubjectCode\t                     "
                                + "                                  ,ExmMark\t\t                     "
                                + "                                  ,PassIndicator\t                 "
                                + "                                  ,MarkCapturer                      "
                                + "                                  ,MarkDateTime                     "
                                + "                                   )                                "

                                + "                             VALUES                             "
                                + "                                    (                                "
                                + "                                    @CampusCode                       "
                                + "                                    ,@RegistrationYear\t             "
                                + "                                    ,@ExamMonth\t                     "
                                + "                                    ,@IdNo\t\t                     "
                                + "                                    ,@StudNumber\t                     "
                                + "                                    ,@CourseCode\t                     "

                                + "                                   ,@SubjectCode\t                     "
                                + "                                   ,@ExmMark\t\t                     "
                                + "                                   ,@PassIndicator\t                 "
                                + "                                   ,@MarkCapturer                     "
                                + "                                   ,@MarkDateTime                    "
                                + "                                    )                                "

                        ;


                    SqlCommand myCommand = new SqlCommand();


                    myCommand.CommandText = strInsert;

                    myCommand.Connection = cnnk;
                    myCommand.CommandType = CommandType.Text;

                    // CampusCode and RegistrationYear put combo text into Int parameters, so the
                    // text is converted to a number when the command executes. ExamMonth keeps the
                    // first three characters, which is the full length of every non-blank entry in
                    // the designer list.
                    myCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = cboCampusCode.Text;
                    myCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = cboYear.Text;
                    myCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 3).Value = cboExamMonth.Text.Substring(0, 3);
                    myCommand.Parameters.Add("@IdNo", SqlDbType.VarChar).Value = strIdNo;
                    // Convert.ToInt64 throws FormatException if the nine copied characters are not
                    // digits. That exception is outside the inner try, so it lands in the outer
                    // catch and ends the loop for this line.
                    myCommand.Parameters.Add("@StudNumber", SqlDbType.BigInt).Value = Convert.ToInt64(strAlternateStudentNo);
                    myCommand.Parameters.Add("@CourseCode", SqlDbType.VarChar).Value = strCourseCode;

                    myCommand.Parameters.Add("@SubjectCode", SqlDbType.VarChar).Value = strSubject[i];
                    // The three-character mark is parsed as a number, so "075" gives 75, and any
                    // value above 100, such as "999", is stored as 0. Non-numeric text throws and
                    // ends this line's loop through the outer catch, but subjects of the line
                    // already inserted stay in the table.
                    iMark = Convert.ToInt32(strMark[i]); if (iMark > 100) iMark = 0;
                    myCommand.Parameters.Add("ExmMark", SqlDbType.Int).Value = iMark;


                    myCommand.Parameters.Add("@PassIndicator", SqlDbType.VarChar).Value = strPassIndicator[i];
                    // The capturer and the date come from clsProgramVariables, so every row of one
                    // import carries the same user and server date rather than anything read from
                    // the file.
                    myCommand.Parameters.Add("@MarkCapturer", SqlDbType.BigInt).Value = clsProgramVariables.iUserRefIdKode;
                    myCommand.Parameters.Add("@MarkDateTime", SqlDbType.Date).Value = clsProgramVariables.dtExtracted_ServerDate;

                    // A failed insert shows its message and the loop moves on to the next subject,
                    // so one bad subject does not lose the others on the line.
                    try
                    {
                        myCommand.ExecuteNonQuery();
                    }

                    catch (Exception er)
                    {
                        MessageBox.Show(er.Message, "Error: ImportExmRsltTxtFile");
                    }


                }



            }

            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error: ImportExamResults Into Temp File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closing here runs after both success and a caught error, so each line releases its
            // connection before the next line opens one.
            cnnk.Close();


        }


        /****************************************************************************************************
        '*
        '* C.  Finalize Exam results 
        '* 
        '*     a. Update RefIdCourseSubj field
        '*     b. Prep for preparation to update Students Exam Subject Marks
        '* 
        '****************************************************************************************************/
        void FinalizeExamResultData()
        {

            // Runs eight statements in a fixed order on one connection. Each is caught separately,
            // so a failure is shown and the next step still runs.
            SqlConnection cnnk = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            cnnk.Open();
            string strUpdate = "";

            // The order matters. Step 1 fills RefIdCourseSubj, which steps 5 and 6 join on. Steps
            // 2 to 4 settle StudNumber before steps 5 and 6 match StudentSubjects on it. Step 5
            // copies the stored marks before step 6 overwrites them, and steps 7 and 8 then
            // compare old and new.
            for (short m = 1; m <= 8; m++)
            {


                if (m == 1) // Update RefIdCourseSubj
                {

                    // Looks up each row's course and subject code pair in CourseInformation. Rows
                    // with no match keep a NULL RefIdCourseSubj and so match nothing in steps 5
                    // and 6. COLLATE DATABASE_DEFAULT on both sides lets the ChilliTemp and
                    // ChilliCollegeInfo columns be compared even when their collations differ.
                    strUpdate = "UPDATE "
                                + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                                + " SET " + clsProgramVariables.strUserLoginNaam + "ExamResults.RefIdCourseSubj\t = CourseInformation.RefIdCourseSubj     "
                                + " FROM " + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation                        "

                                + " WHERE " + clsProgramVariables.strUserLoginNaam + "ExamResults.CourseCode   COLLATE DATABASE_DEFAULT   = CourseInformation.CourseCode   COLLATE DATABASE_DEFAULT  "
                                + "       AND " + clsProgramVariables.strUserLoginNaam + "ExamResults.SubjectCode\t  COLLATE DATABASE_DEFAULT    = CourseInformation.SubjectCode    COLLATE DATABASE_DEFAULT  "
                          ;

                }

                if (m == 2) //Update Valid Student Number Indicator
                {

                    // Marks a row valid when its built student number already exists in
                    // StudentInformation. Rows still at 'N' afterwards are the ones steps 3 and 4
                    // try to repair.
                    strUpdate = "UPDATE "
                                + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                                + " SET "
                                + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.ValidStudNo = 'Y' "

                                + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation "

                                + " WHERE StudentInformation.StudentNo = " + clsProgramVariables.strUserLoginNaam + "ExamResults.StudNumber "
                          ;

                }

                if (m == 3) //Update Exam Students Student Numbers Which are wrong, using the Id Number
                {

                    // For rows still at 'N', replaces the student number with that of the
                    // StudentInformation record whose IdentityNumber equals the file's ID number,
                    // and marks the row valid.
                    strUpdate = "UPDATE "
                                + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                                + " SET "
                                + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.StudNumber = StudentInformation.StudentNo "
                                + "," + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.ValidStudNo = 'Y' "

                                + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation "

                                + " WHERE StudentInformation.IdentityNumber  COLLATE DATABASE_DEFAULT = " + clsProgramVariables.strUserLoginNaam + "ExamResults.IdNo  COLLATE DATABASE_DEFAULT"
                                + " AND   " + clsProgramVariables.strUserLoginNaam + "ExamResults.ValidStudNo = 'N' "
                          ;

                }



                if (m == 4) // Update Student Numbers Which are wrong, using the Alternative Exam Student Number
                {

                    // For rows still at 'N' after step 3, finds a StudentSubjects record whose
                    // AlternateExamNumber equals the file's ID number within the chosen campus,
                    // year and exam month, and takes its student number. Rows matched nowhere stay
                    // at 'N'.
                    strUpdate = "UPDATE "
                                + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                                + " SET "
                                + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.StudNumber = StudentSubjects.StudentNo "
                                + "," + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.ValidStudNo = 'Y' "

                                + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "

                                + " WHERE   " + clsProgramVariables.strUserLoginNaam + "ExamResults.ValidStudNo = 'N' "
                                + " AND StudentSubjects.AlternateExamNumber  COLLATE DATABASE_DEFAULT = " + clsProgramVariables.strUserLoginNaam + "ExamResults.IdNo  COLLATE DATABASE_DEFAULT "
                                + " AND StudentSubjects.CampusCode = @CampusCode"
                                + "  AND StudentSubjects.RegistrationYear = @RegistrationYear"
                                + "  AND StudentSubjects.ExamMonth = @ExamMonth "
                          ;

                }


                if (m == 5) // prepare data to know what students exam marks changes
                {

                    // Copies the stored final mark, pass indicator, capturer and date from the
                    // Active StudentSubjects record with the same campus, student, year, exam
                    // month and course-subject, but only if a final mark already exists. Rows
                    // without such a record keep PreviousExamMark -1 and PreviousPassmarkIndicator
                    // '-'.
                    strUpdate = "UPDATE "
                               + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                               + " SET "
                               + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.PreviousExamMark = StudentSubjects.FinalMark "
                               + "," + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.PreviousPassmarkIndicator = StudentSubjects.PassIndicator "
                               + "," + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.PreviousMarkCapturer = StudentSubjects.FinalMarkCapturer "
                               + "," + " " + clsProgramVariables.strUserLoginNaam + "ExamResults.PreviousMarkDate = StudentSubjects.FinalMarkDateTime "

                        //Name of how we extract the data
                               + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "

                        //Conditions needed in order for the system to extract the correct information for the Student Sbuejct , which will needs changing                   
                               + " WHERE StudentSubjects.CampusCode\t        = " + clsProgramVariables.strUserLoginNaam + "ExamResults.CampusCode "
                               + " AND   StudentSubjects.StudentNo\t        = " + clsProgramVariables.strUserLoginNaam + "ExamResults.StudNumber "
                               + " AND   StudentSubjects.RegistrationYear     = " + clsProgramVariables.strUserLoginNaam + "ExamResults.RegistrationYear "
                               + " AND   StudentSubjects.ExamMonth\t COLLATE DATABASE_DEFAULT         = " + clsProgramVariables.strUserLoginNaam + "ExamResults.ExamMonth   COLLATE DATABASE_DEFAULT "
                               + " AND   StudentSubjects.RefIdCourseSubj\t     = " + clsProgramVariables.strUserLoginNaam + "ExamResults.RefIdCourseSubj "
                               + " AND   StudentSubjects.SubjectStatus\t    = 'Active'"
                               + " AND   StudentSubjects.FinalMark IS NOT NULL " //We won't want students to show for an intial mark load


                        ;

                }


                if (m == 6) // Update Student Marks
                {

                    // Writes the imported mark, pass indicator, capturer and date into every
                    // Active StudentSubjects record that matches campus, student number, year,
                    // exam month and RefIdCourseSubj. The join does not test ValidStudNo, so it
                    // depends only on whether StudNumber matches.
                    strUpdate = "UPDATE "
                               + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects "
                               + " SET StudentSubjects.FinalMarkCapturer   = " + clsProgramVariables.strUserLoginNaam + "ExamResults.MarkCapturer "
                               + " ," + "StudentSubjects.FinalMarkDateTime   = " + clsProgramVariables.strUserLoginNaam + "ExamResults.MarkDateTime "
                               + " ," + "StudentSubjects.FinalMark\t         = " + clsProgramVariables.strUserLoginNaam + "ExamResults.ExmMark "
                               + " ," + "StudentSubjects.PassIndicator\t     = " + clsProgramVariables.strUserLoginNaam + "ExamResults.PassIndicator "

                        //Names of which TABLE we want to extract information from
                               + " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "

                        //Conditions needed in order for the system to extract the correct information for the Student Sbuejct , which will needs changing     
                               + " WHERE StudentSubjects.CampusCode\t        = " + clsProgramVariables.strUserLoginNaam + "ExamResults.CampusCode "
                               + " AND   StudentSubjects.StudentNo\t        = " + clsProgramVariables.strUserLoginNaam + "ExamResults.StudNumber "
                               + " AND   StudentSubjects.RegistrationYear     = " + clsProgramVariables.strUserLoginNaam + "ExamResults.RegistrationYear "
                               + " AND   StudentSubjects.ExamMonth   COLLATE DATABASE_DEFAULT   = " + clsProgramVariables.strUserLoginNaam + "ExamResults.ExamMonth   COLLATE DATABASE_DEFAULT "
                               + " AND   StudentSubjects.RefIdCourseSubj\t    = " + clsProgramVariables.strUserLoginNaam + "ExamResults.RefIdCourseSubj "
                               + " AND   StudentSubjects.SubjectStatus\t    = 'Active'"

                        ;

                }


                if (m == 7)  // Identify students where Exam Marks Must Change
                {

                    // Flags rows whose previous mark is still -1 even though step 5 changed the
                    // previous indicator from '-'. Step 5 sets both values together, so these are
                    // rows where the stored FinalMark was itself -1.
                    strUpdate = "UPDATE "
                                + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                                + "  SET IdentifyExamMarkChanges = 'x' "

                                + " WHERE PreviousExamMark\t    = -1 "
                                + " AND PreviousPassmarkIndicator <> '-' "

                          ;

                }

                if (m == 8)  // Identify students where Exam Marks Did  Change
                {

                    // Flags rows whose copied previous mark equals the imported mark, so unchanged
                    // marks drop out of the report. For example, previous 60 and new 60 is
                    // flagged.
                    strUpdate = "UPDATE "
                                + " " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults "
                                + "  SET IdentifyExamMarkChanges = 'x' "

                                + " WHERE PreviousExamMark\t    = ExmMark "

                          ;

                }



                // ============================================================
                // EXECUTE COMMAND

                SqlCommand myCommand = new SqlCommand();


                myCommand.CommandText = strUpdate;

                myCommand.Connection = cnnk;
                myCommand.CommandType = CommandType.Text;

                // Only step 4's SQL uses parameters, so only that step gets them. Here ExamMonth
                // receives the whole combo text, not a three-character cut.
                if (m == 4)
                {
                    myCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = cboCampusCode.Text;
                    myCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = cboYear.Text;
                    myCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = cboExamMonth.Text;
                }


                try
                {
                    myCommand.ExecuteNonQuery();
                }

                catch (Exception er)
                {
                    if (m >= 0)
                    {
                        MessageBox.Show("FinalizeExamResultData: No( " + m.ToString() + " )  " + Environment.NewLine + "Failed to execute command, err = " + er.Message);
                    }

                }




            } // Loop

            // The connection is closed once all eight steps have run.
            cnnk.Close();

        }

        /****************************************************************************************************
        '*
        '* D.  Extact Marks Changed
        '* 
        '****************************************************************************************************/
        void ExtractMarksThatChanged()
        {

            // Holds the report text. It stays empty until the first qualifying row, which lets the
            // code below tell whether anything changed.
            string strCsv = "";

            SqlConnection cnnk = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            cnnk.Open();
            string strSelect = "";


            // The WHERE keeps rows that steps 7 and 8 did not flag 'x' and that received a
            // previous mark in step 5. For example, previous 60 and new 72 is listed, while a row
            // never matched in step 5 (still -1) is left out.
            strSelect = "SELECT "
                        + " CampusCode "
                        + " ,RegistrationYear "
                        + " ,ExamMonth "
                        + " ,IdNo "
                        + " ,StudNumber "
                        + " ,RefIdCourseSubj "
                        + " ,CourseCode "
                        + " ,SubjectCode "
                        + " ,ExmMark "
                        + " ,PassIndicator "
                        + " ,MarkCapturer "
                        + " ,MarkDateTime  "
                        + " ,PreviousExamMark "
                        + " ,PreviousPassmarkIndicator "
                        + " ,PreviousMarkCapturer "
                        + " ,PreviousMarkDate "
                        + "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamResults     "

                        + "  WHERE IdentifyExamMarkChanges <> 'x'  "
                        + "  AND PreviousExamMark <> -1 "
                 ;

            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = strSelect;
            myCommand.Connection = cnnk;
            myCommand.CommandType = CommandType.Text;

            SqlDataReader myReader5 = myCommand.ExecuteReader();

            while (myReader5.Read())
            {



                // The header is added once, just before the first data row, so strCsv stays empty
                // when the select returns nothing.
                if (string.IsNullOrEmpty(strCsv))
                {
                    strCsv = "CampusCode,  RegistrationYear, ExamMonth, IdNo, StudNumber, RefIdCourseSubj, CourseCode, SubjectCode, ExmMark, PassIndicator, MarkCapturer, MarkDateTime, PreviousExamMark, PreviousPassmarkIndicator, PreviousMarkCapturer, PreviousMarkDate";
                }


                // Each row is appended on a new line with the sixteen columns in select order,
                // separated by ", ". A NULL column is read as DBNull, whose ToString gives an
                // empty field.
                strCsv = strCsv + Environment.NewLine + myReader5.GetValue(0)?.ToString()
                + ", " + myReader5.GetValue(1)?.ToString()
                + ", " + myReader5.GetValue(2)?.ToString()
                + ", " + myReader5.GetValue(3)?.ToString()
                + ", " + myReader5.GetValue(4)?.ToString()
                + ", " + myReader5.GetValue(5)?.ToString()
                + ", " + myReader5.GetValue(6)?.ToString()
                + ", " + myReader5.GetValue(7)?.ToString()
                + ", " + myReader5.GetValue(8)?.ToString()
                + ", " + myReader5.GetValue(9)?.ToString()
                + ", " + myReader5.GetValue(10)?.ToString()
                + ", " + myReader5.GetValue(11)?.ToString()
                + ", " + myReader5.GetValue(12)?.ToString()
                + ", " + myReader5.GetValue(13)?.ToString()
                + ", " + myReader5.GetValue(14)?.ToString()
                + ", " + myReader5.GetValue(15)?.ToString()
                ;


            }


            // When no row qualified, no file is written, the tab stays on the import page and the
            // window keeps its size.
            if (!string.IsNullOrEmpty(strCsv))
            {

                // The name joins the campus, year and month text with the current time. For
                // example, campus 10 and month 11E give ExamMarkChanges_10, then the year, then
                // 11E_, then the yyyyMMdd_HHmmss stamp, so runs in different seconds get different
                // names.
                string strFileName = "ExamMarkChanges_" + cboCampusCode.Text + cboYear.Text + cboExamMonth.Text + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";

                // The report path is a fixed folder plus the name above. If that folder does not
                // exist, the StreamWriter below throws, and the button handler's catch shows the
                // error.
                txtExamMarkChangeList.Text = @"C:\Velnovio\TextFiles\" + strFileName;
                // The same text is shown on the second tab, which is then selected and the form
                // maximised so the list is visible.
                txtErrorList.Text = strCsv;
                TabControl1.SelectedIndex = 1;
                this.WindowState = FormWindowState.Maximized;


                // StreamWriter replaces any file with the same name. WriteLine adds a final line
                // break after the last row.
                TextWriter tw = new StreamWriter(txtExamMarkChangeList.Text);

                tw.WriteLine(strCsv);

                tw.Close();

                // The saved path is handed to Process.Start, which opens the report once it has
                // been written.
                Process.Start(txtExamMarkChangeList.Text);


            }

            // The reader stays open until the report has been built and saved, and then the
            // connection is closed.
            myReader5.Close();

            cnnk.Close();

        }


    }
}
