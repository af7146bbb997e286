/*
 * Loads campus bank details and a logo once after the form opens, then lets the user filter
 * verified online applications whose status option is still "-". The filters are registration
 * year, exam month, course, level, qualification, minimum APS and two subject texts, and matches
 * appear in a grid sorted by surname. Selecting a grid row moves hidden bound textboxes to that
 * row's key and ID number. The view button reads those textboxes to load one applicant's details
 * and course 1 subjects into the second tab, so a search has to run first. The search and view
 * queries share the form-level mySqlConnection field, each assigning it a new connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Printing;

namespace TalsaZo
{
    public partial class frmStudentApplicationsMakeOfferToStudent : Form
    {

        /// <summary>
        /// Fills the year and exam month pick lists, loads the campus defaults and maximizes the
        /// window.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so this setup runs one time; another tick would clear and re-add the
            // lists and repeat the database read.
            timer1.Enabled = false;

            // With a financial year N the items are N+1, N and an empty entry; choosing the empty
            // entry makes the search and view buttons stop with the registration year message.
            cboRegYear.Items.Clear();
            cboRegYear.Items.Add((clsProgramVariables.iFinancial_Year + 1));
            cboRegYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboRegYear.Items.Add("");
            
            // Reaches one year further back than the registration list, giving N+1, N, N-1 and an
            // empty entry.
            cboQueryYear.Items.Clear();
            cboQueryYear.Items.Add((clsProgramVariables.iFinancial_Year + 1));
            cboQueryYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboQueryYear.Items.Add((clsProgramVariables.iFinancial_Year - 1));
            cboQueryYear.Items.Add("");

            // These texts are sent as the @ExamMonth parameter and compared with = against
            // ExamMonth1 and ExamMonth2, so they must match stored values exactly.
            cboExamMonth.Items.Clear();
            cboExamMonth.Items.Add("06B");
            cboExamMonth.Items.Add("11B");
            // Empty items sit between the groups of codes; selecting one leaves Text empty, and
            // the search and view buttons then stop with the exam month message.
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("04E");
            cboExamMonth.Items.Add("08E");
            cboExamMonth.Items.Add("11E");
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("01U");
            cboExamMonth.Items.Add("02U");
            cboExamMonth.Items.Add("03U");
            cboExamMonth.Items.Add("04U");
            cboExamMonth.Items.Add("05U");
            cboExamMonth.Items.Add("06U");
            cboExamMonth.Items.Add("07U");
            cboExamMonth.Items.Add("08U");
            cboExamMonth.Items.Add("09U");
            cboExamMonth.Items.Add("10U");
            cboExamMonth.Items.Add("11U");
            cboExamMonth.Items.Add("12U");
            // Compared like any other code, so only rows whose exam month column holds exactly
            // this text match.
            cboExamMonth.Items.Add("Skills Courses");

            // Loaded here rather than per search because it reads one campus defaults row that
            // does not depend on any filter.
            GetBankingDetails();

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Copies the bank columns of one campus defaults row into their textboxes and the logo
        /// bytes into strCollegeLogoAsBase64 as Base64 text.
        /// </summary>
        private void GetBankingDetails()
        {
            // Uses a local connection, so the shared mySqlConnection field used by the search and
            // view methods is left alone.
            SqlConnection thisConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            thisConnection.Open();

            String selectSQL2;
            selectSQL2 = "";

            selectSQL2 = " SELECT  BankName ";
            selectSQL2 = selectSQL2 + " , BankBranchCode";
            selectSQL2 = selectSQL2 + " , BankAccountType";
            selectSQL2 = selectSQL2 + " , BankAccountNumber";
            selectSQL2 = selectSQL2 + " , BankAccountHolderName ";
            selectSQL2 = selectSQL2 + " ,CollegeLogo      ";
            // The database name is built from the configured prefix and written into the table
            // name, so the query reaches it whatever database the connection defaults to.
            selectSQL2 = selectSQL2 + " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults " + " WHERE CampusCode = @CampusCode      ";

            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = selectSQL2;
            myCommand.Connection = thisConnection;
            myCommand.CommandType = CommandType.Text;
            // The campus code is a fixed value, so every user of this form reads the same campus
            // row.
            myCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = 10;
            SqlDataReader myReader = myCommand.ExecuteReader();

            // If several rows share the campus code, each read overwrites the boxes and the last
            // row wins; with no row the boxes and logo keep what they held before.
            while (myReader.Read())
            {
                // Each column has its own try, so a failure on one column leaves that textbox
                // unchanged while the rest are still filled.
                try
                {
                    txtBankName.Text = myReader.GetValue(0).ToString();
                }
                catch (Exception ex1)
                {
                    String strErrMsg = ex1.Message;
                }

                try
                {
                    txtBankBranchCode.Text = myReader.GetValue(1).ToString();
                }
                catch (Exception ex1)
                {
                    String strErrMsg = ex1.Message;
                }

                try
                {
                    txtBankAccountType.Text = myReader.GetValue(2).ToString();
                }
                catch (Exception ex1)
                {
                    String strErrMsg = ex1.Message;
                }

                try
                {
                    txtBankAccountNumber.Text = myReader.GetValue(3).ToString();
                }
                catch (Exception ex1)
                {
                    String strErrMsg = ex1.Message;
                }

                try
                {
                    txtBankAccountHolderName.Text = myReader.GetValue(4).ToString();
                }
                catch (Exception ex1)
                {
                    String strErrMsg = ex1.Message;
                }

                try
                {
                    // SqlBinary's explicit conversion to byte[] throws on a database NULL, so a
                    // missing logo lands in the catch and strCollegeLogoAsBase64 keeps its earlier
                    // value.
                    var bytes = (byte[])myReader.GetSqlBinary(5);
                    // Encodes the whole array from offset 0; a 3-byte logo, for example, gives a
                    // 4-character Base64 string.
                    strCollegeLogoAsBase64 = Convert.ToBase64String(bytes, 0, bytes.Length);
                }
                catch (Exception ex1)
                {
                    String strErrMsg = ex1.Message;
                }
            }
            // The reader is closed before its connection.
            myReader.Close();
            thisConnection.Close();
        }

        /// <summary>
        /// Validates the filters, runs the applicant query and binds the result to the grid and to
        /// the hidden textboxes that follow the selected row.
        /// </summary>
        private void btnSearchStudents_Click(object sender, EventArgs e)
        {
            // Registration year, exam month, course level and course code are required;
            // qualification and both subject boxes may be empty.
            if (cboRegYear.Text == "")
            {
                MessageBox.Show("Please select the Registration Year", "Error: Reg Year", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboExamMonth.Text == "")
            {
                MessageBox.Show("Please select the Examination Month", "Error: Exam Month", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboFilterCourseLevel.Text == "")
            {
                MessageBox.Show("Please select the Course Level", "Error: Course Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboCourseCodeFilter.Text == "")
            {
                MessageBox.Show("Please select the Course Code", "Error: Course Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An empty minimum APS becomes "0" and is written back, so the box shows the value the
            // query uses.
            if (txtMinAPS.Text == "")
            {
                txtMinAPS.Text = "0";
            }

            int n;
            // TryParse guards the Convert.ToInt32 below; text such as "12a" stops here with a
            // message instead of throwing inside the query block.
            bool isNumeric = int.TryParse(txtMinAPS.Text, out n);
            if (!isNumeric)
            {
                MessageBox.Show("You APS must be a numeric value", "APS Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            System.Data.SqlClient.SqlDataAdapter DataAdapter;
            System.Data.DataSet ds = new System.Data.DataSet();

            try
            {
                // A new connection object is assigned to the shared field on each search.
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                DataView view = new DataView();

                String iRegYear;
                iRegYear = cboRegYear.Text;

                String iExamMonth; iExamMonth = cboExamMonth.Text;

                String selectSQL;
                selectSQL = "";

                // AND binds tighter than OR, so the WHERE clause is two complete groups: one tests
                // the first option (ExamMonth1, Course1Code, Course1Level) and the other the
                // second option (ExamMonth2, Course2Code, Course2Level). The status, year,
                // qualification, APS and subject tests appear in both groups and must be kept
                // identical. Each LIKE wraps its parameter in wildcards, so an empty qualification
                // or subject box matches any non-NULL value and filters nothing else.
                selectSQL = " SELECT  PrimkeyNA, RegistrationYear ,ExamMonth1 ,ExamMonth2, Surname ,Initials ,FirstName " +
                "         ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress " +
                "                     ,DateOfBirth ,IdNumber ,Title ,Gender ,SACitizenStatus " +
                "                         ,AdmissionPointScore ,Qualification ,QualificationSubjects " +
                "                                         ,Course1Code, Course1Level, Course1Subjects ,Course2Code, Course2Level, Course2Subjects " +
                "   ,VerificationStatus  ,VerificationUser " +
                "                        FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                            "WHERE " +
                            "   VerificationStatus = 'Pass'" +
                            "   AND ApplicationStatusOption = '-'" +
                            "   AND RegistrationYear = @RegistrationYear" +
                            "   AND ExamMonth1 = @ExamMonth " +
                            "   AND Course1Code LIKE '%' + @CourseCode + '%' " +
                            "   AND Course1Level LIKE '%' + @CourseLevel + '%' " +
                            "   AND Qualification  LIKE '%' + @Qualification + '%'" +
                            "   AND AdmissionPointScore >= @AdmissionPointScore" +
                            "   AND QualificationSubjects LIKE '%' + @IncludeSubject1 + '%' " +
                            "   AND QualificationSubjects LIKE '%' + @IncludeSubject2 + '%' " +
                        " OR " +
                            "   VerificationStatus = 'Pass'" +
                            "   AND ApplicationStatusOption = '-'" +
                            "   AND RegistrationYear = @RegistrationYear" +
                            "   AND ExamMonth2 = @ExamMonth " +
                            "   AND Course2Code LIKE '%' + @CourseCode + '%' " +
                            "   AND Course2Level LIKE '%' + @CourseLevel + '%' " +
                            "   AND Qualification  LIKE '%' + @Qualification + '%'" +
                            "   AND AdmissionPointScore >= @AdmissionPointScore" +
                            "   AND QualificationSubjects LIKE '%' + @IncludeSubject1 + '%' " +
                            "   AND QualificationSubjects LIKE '%' + @IncludeSubject2 + '%' "
                        ;

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = selectSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = CommandType.Text;
                // The year goes as text because the combo's Text is used, even though its items
                // were added as integers.
                myCommand.Parameters.Add("@RegistrationYear", SqlDbType.NVarChar).Value = iRegYear;
                myCommand.Parameters.Add("@ExamMonth", SqlDbType.NVarChar).Value = iExamMonth;
                // Code and level match as substrings, so a code of "10" also matches any stored
                // code containing "10".
                myCommand.Parameters.Add("@CourseCode", SqlDbType.NVarChar).Value = cboCourseCodeFilter.Text;
                myCommand.Parameters.Add("@CourseLevel", SqlDbType.NVarChar).Value = cboFilterCourseLevel.Text;
                myCommand.Parameters.Add("@Qualification", SqlDbType.NVarChar).Value = cboQualification.Text;
                // Cannot fail here because the text passed TryParse; an applicant with a NULL
                // score never satisfies the >= test.
                myCommand.Parameters.Add("@AdmissionPointScore", SqlDbType.Int).Value = Convert.ToInt32(txtMinAPS.Text);
                myCommand.Parameters.Add("@IncludeSubject1", SqlDbType.NVarChar).Value = txtIncludeSubject1.Text;
                myCommand.Parameters.Add("@IncludeSubject2", SqlDbType.NVarChar).Value = txtIncludeSubject2.Text;

                DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                DataAdapter.SelectCommand = myCommand;

                // The connection is already open, so Fill leaves it open; it is closed below.
                DataAdapter.Fill(ds, "Student");

                // The DataView wraps the filled table so the grid and the bound textboxes share
                // one sorted, non-editable source.
                view.Table = ds.Tables["Student"];
                view.AllowDelete = false;
                view.AllowEdit = false;
                view.AllowNew = false;
                view.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
                // Rows come in surname order, then by initials within the same surname.
                view.Sort = "Surname ASC,Initials ASC ";

                mySqlConnection.Close();



                // The grid and the textboxes below bind to the same view object, so they share one
                // position in the form's binding context and selecting a grid row moves the
                // textboxes to that row.
                DataGridView1.DataSource = view;

                // Cleared before adding because a second Text binding on the same control throws,
                // which would make every search after the first fail.
                txtOnlineIdNumber.DataBindings.Clear();
                txtOnlineIdNumber.DataBindings.Add("Text", view, "IdNumber");

                txtSelectedRowPrimkey.DataBindings.Clear();
                // This hidden key is what ViewOption1 parses as a Guid to fetch the selected
                // applicant.
                txtSelectedRowPrimkey.DataBindings.Add("Text", view, "PrimkeyNA");

                

                txtVerificationStatus.DataBindings.Clear();
                txtVerificationStatus.DataBindings.Add("Text", view, "VerificationStatus");

                // Runs after the data source is set because the grid creates its columns from the
                // bound table at that point.
                FormatDataGrid1();
            }
            catch (Exception ex)
            {
                // Any failure opening the connection, running the query or binding ends the search
                // with the exception text.
                MessageBox.Show(ex.Message, "Error: ImportData", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Sets grid behaviour and colours, then orders, sizes and labels the generated columns by
        /// their result column names.
        /// </summary>
        private void FormatDataGrid1()
        {
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            // Rows at index 0, 2, 4 get the yellow default, rows at 1, 3, 5 the cyan alternating
            // style, and selected rows show pink.
            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink; // depends on selected row
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan; //depends on row index 
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;  //depends on row index
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;

            DataGridView1.RowTemplate.Height = 22;
            DataGridView1.RowTemplate.MinimumHeight = 15;

            // If a named column is absent the indexer returns null, the property access throws,
            // and the catch shows one message and skips every column after it.
            try
            {
                // Kept in the grid but hidden, so the binding to txtSelectedRowPrimkey still has
                // the key while the user does not see it.
                DataGridView1.Columns["PrimkeyNA"].DisplayIndex = 0;
                DataGridView1.Columns["PrimkeyNA"].DataPropertyName = "PrimkeyNA";
                DataGridView1.Columns["PrimkeyNA"].HeaderText = "PrimkeyNA";
                DataGridView1.Columns["PrimkeyNA"].Width = 80;
                DataGridView1.Columns["PrimkeyNA"].Frozen = false;
                DataGridView1.Columns["PrimkeyNA"].ReadOnly = true;
                DataGridView1.Columns["PrimkeyNA"].Visible = false;
                DataGridView1.Columns["PrimkeyNA"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["PrimkeyNA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Display indexes are assigned in rising order from 0 to 15 so each listed column
                // lands in that slot.
                DataGridView1.Columns["RegistrationYear"].DisplayIndex = 1;
                DataGridView1.Columns["RegistrationYear"].DataPropertyName = "RegistrationYear";
                DataGridView1.Columns["RegistrationYear"].HeaderText = "RegistrationYear";
                DataGridView1.Columns["RegistrationYear"].Width = 90;
                DataGridView1.Columns["RegistrationYear"].Frozen = false;
                DataGridView1.Columns["RegistrationYear"].ReadOnly = true;
                DataGridView1.Columns["RegistrationYear"].Visible = false;
                DataGridView1.Columns["RegistrationYear"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["RegistrationYear"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["ExamMonth1"].DisplayIndex = 2;
                DataGridView1.Columns["ExamMonth1"].DataPropertyName = "ExamMonth1";
                DataGridView1.Columns["ExamMonth1"].HeaderText = "Exam Month1";
                DataGridView1.Columns["ExamMonth1"].Width = 50;
                DataGridView1.Columns["ExamMonth1"].Frozen = false;
                DataGridView1.Columns["ExamMonth1"].ReadOnly = false;
                DataGridView1.Columns["ExamMonth1"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["ExamMonth1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Course1Code"].DisplayIndex = 3;
                DataGridView1.Columns["Course1Code"].DataPropertyName = "Course1Code";
                DataGridView1.Columns["Course1Code"].HeaderText = "Crse1 Code";
                DataGridView1.Columns["Course1Code"].Width = 80;
                DataGridView1.Columns["Course1Code"].Frozen = false;
                DataGridView1.Columns["Course1Code"].ReadOnly = true;
                DataGridView1.Columns["Course1Code"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course1Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Course1Level"].DisplayIndex = 4;
                DataGridView1.Columns["Course1Level"].DataPropertyName = "Course1Level";
                DataGridView1.Columns["Course1Level"].HeaderText = "Crse1 Lev";
                DataGridView1.Columns["Course1Level"].Width = 50;
                DataGridView1.Columns["Course1Level"].Frozen = false;
                DataGridView1.Columns["Course1Level"].ReadOnly = true;
                DataGridView1.Columns["Course1Level"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course1Level"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Course1Subjects"].DisplayIndex = 5;
                DataGridView1.Columns["Course1Subjects"].DataPropertyName = "Course1Subjects";
                DataGridView1.Columns["Course1Subjects"].HeaderText = "Course1Subjects";
                DataGridView1.Columns["Course1Subjects"].Width = 150;
                DataGridView1.Columns["Course1Subjects"].Frozen = false;
                DataGridView1.Columns["Course1Subjects"].ReadOnly = true;
                DataGridView1.Columns["Course1Subjects"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course1Subjects"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["ExamMonth2"].DisplayIndex = 6;
                DataGridView1.Columns["ExamMonth2"].DataPropertyName = "ExamMonth2";
                DataGridView1.Columns["ExamMonth2"].HeaderText = "Exam Month2";
                DataGridView1.Columns["ExamMonth2"].Width = 50;
                DataGridView1.Columns["ExamMonth2"].Frozen = false;
                DataGridView1.Columns["ExamMonth2"].ReadOnly = true;
                DataGridView1.Columns["ExamMonth2"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["ExamMonth2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Course2Code"].DisplayIndex = 7;
                DataGridView1.Columns["Course2Code"].DataPropertyName = "Course2Code";
                DataGridView1.Columns["Course2Code"].HeaderText = "Crse2 Code";
                DataGridView1.Columns["Course2Code"].Width = 80;
                DataGridView1.Columns["Course2Code"].Frozen = false;
                DataGridView1.Columns["Course2Code"].ReadOnly = true;
                DataGridView1.Columns["Course2Code"].Visible = true;
                DataGridView1.Columns["Course2Code"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course2Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Course2Level"].DisplayIndex = 8;
                DataGridView1.Columns["Course2Level"].DataPropertyName = "Course2Level";
                DataGridView1.Columns["Course2Level"].HeaderText = "Crse2 Lev";
                DataGridView1.Columns["Course2Level"].Width = 50;
                DataGridView1.Columns["Course2Level"].Frozen = false;
                DataGridView1.Columns["Course2Level"].ReadOnly = true;
                DataGridView1.Columns["Course2Level"].Visible = true;
                DataGridView1.Columns["Course2Level"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course2Level"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Course2Subjects"].DisplayIndex = 9;
                DataGridView1.Columns["Course2Subjects"].DataPropertyName = "Course2Subjects";
                DataGridView1.Columns["Course2Subjects"].HeaderText = "Course2Subjects";
                DataGridView1.Columns["Course2Subjects"].Width = 150;
                DataGridView1.Columns["Course2Subjects"].Frozen = false;
                DataGridView1.Columns["Course2Subjects"].ReadOnly = true;
                DataGridView1.Columns["Course2Subjects"].Visible = true;
                DataGridView1.Columns["Course2Subjects"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Course2Subjects"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Qualification"].DisplayIndex = 10;
                DataGridView1.Columns["Qualification"].DataPropertyName = "Qualification";
                DataGridView1.Columns["Qualification"].HeaderText = "Qualification";
                DataGridView1.Columns["Qualification"].Width = 140;
                DataGridView1.Columns["Qualification"].Frozen = false;
                DataGridView1.Columns["Qualification"].ReadOnly = true;
                DataGridView1.Columns["Qualification"].Visible = true;
                DataGridView1.Columns["Qualification"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Qualification"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Only the header is shortened to APS; the column is still looked up by
                // AdmissionPointScore.
                DataGridView1.Columns["AdmissionPointScore"].DisplayIndex = 11;
                DataGridView1.Columns["AdmissionPointScore"].DataPropertyName = "AdmissionPointScore";
                DataGridView1.Columns["AdmissionPointScore"].HeaderText = "APS";
                DataGridView1.Columns["AdmissionPointScore"].Width = 80;
                DataGridView1.Columns["AdmissionPointScore"].Frozen = false;
                DataGridView1.Columns["AdmissionPointScore"].ReadOnly = true;
                DataGridView1.Columns["AdmissionPointScore"].Visible = true;
                DataGridView1.Columns["AdmissionPointScore"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["AdmissionPointScore"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Surname"].DisplayIndex = 12;
                DataGridView1.Columns["Surname"].DataPropertyName = "Surname";
                DataGridView1.Columns["Surname"].HeaderText = "Surname";
                DataGridView1.Columns["Surname"].Width = 80;
                DataGridView1.Columns["Surname"].Frozen = false;
                DataGridView1.Columns["Surname"].ReadOnly = true;
                DataGridView1.Columns["Surname"].Visible = true;
                DataGridView1.Columns["Surname"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Surname"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["Initials"].DisplayIndex = 13;
                DataGridView1.Columns["Initials"].DataPropertyName = "Initials";
                DataGridView1.Columns["Initials"].HeaderText = "Initials";
                DataGridView1.Columns["Initials"].Width = 80;
                DataGridView1.Columns["Initials"].Frozen = false;
                DataGridView1.Columns["Initials"].ReadOnly = true;
                DataGridView1.Columns["Initials"].Visible = true;
                DataGridView1.Columns["Initials"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Initials"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["FirstName"].DisplayIndex = 14;
                DataGridView1.Columns["FirstName"].DataPropertyName = "FirstName";
                DataGridView1.Columns["FirstName"].HeaderText = "FirstName";
                DataGridView1.Columns["FirstName"].Width = 80;
                DataGridView1.Columns["FirstName"].Frozen = false;
                DataGridView1.Columns["FirstName"].ReadOnly = true;
                DataGridView1.Columns["FirstName"].Visible = true;
                DataGridView1.Columns["FirstName"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["FirstName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Same column as the txtOnlineIdNumber binding, which the view button checks
                // before loading details.
                DataGridView1.Columns["IdNumber"].DisplayIndex = 15;
                DataGridView1.Columns["IdNumber"].DataPropertyName = "IdNumber";
                DataGridView1.Columns["IdNumber"].HeaderText = "IdNumber";
                DataGridView1.Columns["IdNumber"].Width = 80;
                DataGridView1.Columns["IdNumber"].Frozen = false;
                DataGridView1.Columns["IdNumber"].ReadOnly = true;
                DataGridView1.Columns["IdNumber"].Visible = true;
                DataGridView1.Columns["IdNumber"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["IdNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (Exception ex)
            {
                String strErrMsg = ex.Message;
                // The user sees this one line whichever column was missing; the exception text is
                // not displayed.
                MessageBox.Show("Columns do not belong to dataset");
            }
        }

        /// <summary>
        /// Loads the selected applicant's record and course subjects into the detail tab, then
        /// picks the e-mail language from the home language.
        /// </summary>
        private void btnViewApplicationDetails_Click(object sender, EventArgs e)
        {
            if (cboRegYear.Text == "")
            {
                MessageBox.Show("Please select the Registration Year", "Error: Reg Year", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboExamMonth.Text == "")
            {
                MessageBox.Show("Please select the Examination Month", "Error: Exam Month", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboFilterCourseLevel.Text == "")
            {
                MessageBox.Show("Please select the Course Level", "Error: Course Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (cboCourseCodeFilter.Text == "")
            {
                MessageBox.Show("Please select the Course Code", "Error: Course Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This box is filled only through the binding set by the search, so empty means no
            // search has run or it returned no rows.
            if (txtOnlineIdNumber.Text == "")
            {
                MessageBox.Show("Please Load Applicant Details", "Error: Applicants Not Loaded", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Cleared first so a lookup that finds no row leaves these boxes empty rather than
            // showing the previous applicant; title, home language, progress and the course 1 code
            // and level boxes are not cleared here.
            txtFirstName.Text = "";
            txtInitials.Text = "";
            txtSurname.Text = "";
            txtCellphone.Text = "";
            txtEmail.Text = "";


            txtQualificationWithFirstRegistration.Text = "";
            txtInstitutionWhereQualificationWasObtained.Text = "";
            txtYearInWhichInstitutionWasAttended.Text = "";

            txtHighestQualSubjects.Text = "";

            txtExamMonth1.Text = "";
            txtCourse01.Text = "";
            txtCrse01Subjects.Text = "";

            txtExamMonth2.Text = "";
            txtCourse02.Text = "";
            txtCrse02Subjects.Text = "";

            // ViewOption1 runs before ViewOption2, and both run before the language check below,
            // which reads txtHomeLanguage as ViewOption1 leaves it.
            ViewOption1();
            ViewOption2();

            // Switches to the second tab, where the loaded details are shown.
            tabControl1.SelectedIndex = 1;


            // Only the exact text "Afrikaans" selects Afrikaans; any other value, including empty
            // or differently cased text, gives English.
            if (txtHomeLanguage.Text == "Afrikaans")
            {
                cboEmailMessageLanguage.Text = "Afrikaans";
            }
            else
            {
                cboEmailMessageLanguage.Text = "English";
            }
        }

        /// <summary>
        /// Fetches one application by key, limited to the chosen exam month on either option, and
        /// fills the detail boxes plus a plain and an HTML list of course 1 subjects.
        /// </summary>
        private void ViewOption1()
        {            
            // Repeats the caller's check so that, when called without a selected row, the method
            // only shows a warning.
            if (txtOnlineIdNumber.Text == "")
            {
                MessageBox.Show("You have not selected an application", "Error:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);                  
                    mySqlConnection.Open();

                    String iRegYear;
                    iRegYear = cboRegYear.Text;

                    String iExamMonth;
                    iExamMonth = cboExamMonth.Text;

                    String selectSQL;
                    selectSQL = "";

                    selectSQL = "SELECT   Title ,Surname ,Initials ,FirstName ,CellPhone ,EmailAddress, HomeLanguage " +
                    "  ,Qualification ,QualificationSubjects ,QualificationSector ,YearQualObtained " +
                    "   ,RegistrationYear  ,ExamMonth1, Course1Code, Course1Level, Course1Subjects" +
                    " ,ExamMonth2   " +
                    "   ,VerificationStatus, ApplicationStatusOption " +
                    "   ,ApplicationStatusUser         " +
                    "   ,TrackApplicationProgress " +
                    "  FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                    "WHERE PrimkeyNA = @PrimkeyNA " +
                    "AND (ExamMonth1 = @ExamMonth1 OR ExamMonth2 = @ExamMonth1) ";

                    SqlCommand myCommand = new SqlCommand();
                    myCommand.CommandText = selectSQL;
                    myCommand.Connection = mySqlConnection;
                    myCommand.CommandType = CommandType.Text;
                    // new Guid throws a FormatException when the bound key text is not a Guid, and
                    // the catch below reports it.
                    myCommand.Parameters.Add("@PrimkeyNA", SqlDbType.UniqueIdentifier).Value = new System.Guid(txtSelectedRowPrimkey.Text);
                    // One exam month value is compared with both ExamMonth1 and ExamMonth2, so the
                    // row is found whichever option matched in the search.
                    myCommand.Parameters.Add("@ExamMonth1", SqlDbType.VarChar).Value = cboExamMonth.Text;

                    SqlDataReader myReader = myCommand.ExecuteReader();

                    // The key identifies one application, so the body normally runs once; with no
                    // match nothing is filled and the boxes stay as the caller cleared them.
                    while (myReader.Read())
                    {
                        txtStudTitle.Text = myReader["Title"].ToString();
                        txtFirstName.Text = myReader["FirstName"].ToString();
                        txtInitials.Text = myReader["Initials"].ToString();
                        txtSurname.Text = myReader["Surname"].ToString();
                        txtCellphone.Text = myReader["CellPhone"].ToString();
                        txtEmail.Text = myReader["EmailAddress"].ToString();
                        txtHomeLanguage.Text = myReader["HomeLanguage"].ToString();

                        txtQualificationWithFirstRegistration.Text = myReader["Qualification"].ToString();
                        txtInstitutionWhereQualificationWasObtained.Text = myReader["QualificationSector"].ToString();
                        txtYearInWhichInstitutionWasAttended.Text = myReader["YearQualObtained"].ToString();

                        txtHighestQualSubjects.Text = myReader["QualificationSubjects"].ToString();
                        txtTrackApplicationProgress.Text = myReader["TrackApplicationProgress"].ToString();

                        txtExamMonth1.Text = myReader["ExamMonth1"].ToString();
                        txtExamMonth2.Text = myReader["ExamMonth2"].ToString();

                        // Trimmed so padding in the stored values does not reach the boxes or the
                        // description lookup.
                        txtCourse01Level.Text = myReader["Course1Level"].ToString().Trim();
                        txtCourse01Code.Text = myReader["Course1Code"].ToString().Trim();
                        // FindSCourseDescription receives the trimmed code, and its return value
                        // becomes the course text.
                        txtCourse01.Text = FindSCourseDescription(myReader["Course1Code"].ToString().Trim());

                        // ============= format for student course options =========================
                        String strOption1 = myReader["Course1Subjects"].ToString();

                        String strOption1Subjects = "";

                        String strOption1SubjDescription;


                        // Element 0 holds the text before the first asterisk and is skipped, since
                        // the loop runs from 1 to Length - 1. For "*ABC *DEF" the split gives "",
                        // "ABC " and "DEF"; a is 2 and the loop handles ABC then DEF. Text without
                        // an asterisk gives one element, a is 0 and nothing is listed.
                        String[] words1 = strOption1.Split('*');
                        long a = words1.Length - 1;
                        Char delimiter;
                        int definimiter = 34; // form: "
                        delimiter = (char)definimiter;

                        // need to use above line to insert the double apostrophe in the format below
                        // sql condensed bulk load can be off by 1 in the word count so need -
                        // from: 1 to: count -1

                        strOption1SubjectHTMLList = ""; // initialise

                        String strSubj = "";
                        // Numbers the HTML rows from 1 and counts every element, including an
                        // empty one left by a trailing asterisk.
                        int counter = 0;

                        for (long i = 1; i <= a; i++)
                        {
                            strSubj = words1[i].Trim();
                            strSubj = strSubj.Trim();

                            // One lookup per subject; the result feeds both the plain line and the
                            // third HTML cell.
                            strOption1SubjDescription = FindSubjDescription(strSubj);
                            counter = counter + 1;

                            // The first subject starts both strings without a leading line break,
                            // and later ones are appended after a newline; with ABC and DEF the
                            // plain text is "* ABC : " and its description, a line break, then "*
                            // DEF : " and its description.
                            if (strOption1Subjects == "")
                            {
                                strOption1Subjects = "* " + strSubj + " : " + strOption1SubjDescription;

                                // Each HTML row holds three cells, the running number, the subject
                                // code and its description, at widths of 38, 135 and 500 pixels.
                                strOption1SubjectHTMLList = "<tr>" + Environment.NewLine +
                                "  <td style=" + delimiter + "width: 38px; text-align: center;" + delimiter + ">" + counter.ToString() + "</td>" + Environment.NewLine +
                                "  <td style=" + delimiter + "width: 135px; text-align: center;" + delimiter + ">" + strSubj + "</td>" + Environment.NewLine +
                                "  <td style=" + delimiter + "width: 500px" + delimiter + ">" + strOption1SubjDescription + "</td>" + Environment.NewLine +
                                "</tr>" + Environment.NewLine;
                            }
                            else
                            {
                                strOption1Subjects = strOption1Subjects + Environment.NewLine + "* " + strSubj + " : " + strOption1SubjDescription;

                                strOption1SubjectHTMLList = strOption1SubjectHTMLList + Environment.NewLine + "<tr>" + Environment.NewLine +
                                "  <td style=" + delimiter + "width: 38px; text-align: center;" + delimiter + ">" + counter.ToString() + "</td>" + Environment.NewLine +
                                "  <td style=" + delimiter + "width: 135px; text-align: center;" + delimiter + ">" + strSubj + "</td>" + Environment.NewLine +
                                "  <td style=" + delimiter + "width: 500px" + delimiter + ">" + strOption1SubjDescription + "</td>" + Environment.NewLine +
                                "</tr>" + Environment.NewLine;
                            }
                        }

                        // Only the plain list is shown in the textbox; the HTML rows stay in the
                        // strOption1SubjectHTMLList field.
                        txtCrse01Subjects.Text = strOption1Subjects;
                    }

                    myReader.Close();
                    mySqlConnection.Close();
                }
                catch (Exception ex)
                {
                    // The caption names option 1 so the user can tell which lookup failed; the
                    // view button still goes on to ViewOption2.
                    MessageBox.Show(ex.Message, "Error: Import Option 1 Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
