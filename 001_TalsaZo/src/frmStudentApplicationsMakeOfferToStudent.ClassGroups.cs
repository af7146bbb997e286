/*
 * Fills the offer form's option-2 details and its class-group choices from the college database.
 * ViewOption2 reads one application into text boxes, looks up course and subject descriptions, and
 * builds both a plain subject list and HTML table rows. The selections run in a chain: choosing a
 * course level loads class-group names, choosing a group loads fee options and the group's
 * courses, and choosing a fee option loads the group's subjects into dataGridView3 with a Tag
 * check column. Every query puts a new connection into the shared mySqlConnection field, so a
 * method still reading must keep its own reference to its connection. The exam-month text drives
 * the filters: its first three characters match ExamMonth, and its third character picks the
 * course type.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmStudentApplicationsMakeOfferToStudent : Form
    {
        /// <summary>
        /// Returns the CourseDescription of one CourseInformation row whose CourseCode matches, or
        /// an empty string when nothing matches. On a database error it shows a message box and
        /// also returns the empty string, so ViewOption2 keeps building its display instead of
        /// stopping.
        /// </summary>
        private string FindSCourseDescription(string crseCode)
        {
            string strReturnValue = "";
            try
            {
                // This overwrites the shared connection field, so a caller that is still reading
                // through the previous connection object must hold its own reference to it
                // (ViewOption2 keeps tViewConnection for this).
                this.mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                this.mySqlConnection.Open();

                string tmySqlQuery01 = "";
                // The database prefix from clsProgramVariables is placed directly in front of the
                // database name, so the query goes to whichever database that prefix selects. Only
                // the course code is sent as a parameter.
                tmySqlQuery01 = "SELECT TOP(1) CourseDescription " +
                                "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                                "WHERE CourseCode = @CourseCode ";

                SqlCommand tmySqlCommand = new SqlCommand();
                tmySqlCommand.CommandText = tmySqlQuery01;
                tmySqlCommand.Connection = this.mySqlConnection;
                tmySqlCommand.CommandType = CommandType.Text;
                tmySqlCommand.Parameters.Add("@CourseCode", System.Data.SqlDbType.VarChar).Value = crseCode;

                SqlDataReader myReader = tmySqlCommand.ExecuteReader();
                // TOP(1) limits the result to one row, so this loop runs at most once. When
                // nothing matches it does not run and the empty default is returned.
                while (myReader.Read())
                {
                    strReturnValue = myReader["CourseDescription"].ToString();
                }
                myReader.Close();
                this.mySqlConnection.Close();
            }
            catch (Exception Fout)
            {
                // The caller gets an empty description, not an exception, so a failed lookup shows
                // up as a blank description in the lists.
                MessageBox.Show(Fout.Message, "Error: Search Subj Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return strReturnValue;
        }

        /// <summary>
        /// Returns the SubjectDescription of one CourseInformation row whose SubjectCode matches.
        /// It works like FindSCourseDescription: an empty string on no match, and a message box
        /// plus an empty string on error.
        /// </summary>
        private string FindSubjDescription(string subjCode)
        {
            string strReturnValue = "";
            try
            {
                this.mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                this.mySqlConnection.Open();

                string tmySqlQuery01 = "";
                tmySqlQuery01 = "SELECT TOP(1) SubjectDescription " +
                                "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                                "WHERE SubjectCode = @SubjCode ";

                SqlCommand tmySqlCommand = new SqlCommand();
                tmySqlCommand.CommandText = tmySqlQuery01;
                tmySqlCommand.Connection = this.mySqlConnection;
                tmySqlCommand.CommandType = CommandType.Text;
                // The subject code is sent as a varchar parameter exactly as received. ViewOption2
                // has already trimmed it.
                tmySqlCommand.Parameters.Add("@SubjCode", System.Data.SqlDbType.VarChar).Value = subjCode;

                SqlDataReader myReader = tmySqlCommand.ExecuteReader();
                // With TOP(1) this reads at most one row. Which row is returned, when several
                // share the subject code, is left to the server because there is no ORDER BY.
                while (myReader.Read())
                {
                    strReturnValue = myReader["SubjectDescription"].ToString();
                }
                myReader.Close();
                this.mySqlConnection.Close();
            }
            catch (Exception Fout)
            {
                MessageBox.Show(Fout.Message, "Error: Search Subj Description", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return strReturnValue;
        }

        /// <summary>
        /// Loads one online application into the personal, qualification, exam-month and option-2
        /// course boxes. It also sets the strOption2SubjectHTMLList field to table rows, one per
        /// option-2 subject. Nothing happens without a selected application.
        /// </summary>
        private void ViewOption2()
        {
           // Only txtOnlineIdNumber is checked here, but the row key comes from
           // txtSelectedRowPrimkey, so both must be filled for the load to work.
           if (this.txtOnlineIdNumber.Text == "")
            {
                MessageBox.Show("You have not selected an application", "Error:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           else
            {
                try
                {
                    this.mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                    this.mySqlConnection.Open();
                    // The lookups called inside the read loop replace this.mySqlConnection, so
                    // this local reference is the only way to reach and close the connection
                    // behind the open reader.
                    SqlConnection tViewConnection = this.mySqlConnection;

                    string tmyExamMonth = cboRegYear.Text;
                    string tmyRegMonth = cboExamMonth.Text;

                    string tmySqlQuery = "";
                    // Selects the application by its GUID key and also requires ExamMonth2 to
                    // equal the full exam-month box text, not the three-character prefix used by
                    // the class-group queries. If the text differs, no row is read and the boxes
                    // are left unchanged.
                    tmySqlQuery = "SELECT " +
                                  "Title " +
                                  ",Surname " +
                                  ",Initials " +
                                  ",FirstName " +
                                  ",CellPhone " +
                                  ",EmailAddress " +
                                  ",HomeLanguage " +

                                  ",Qualification " +
                                  ",QualificationSubjects " +
                                  ",QualificationSector " +
                                  ",YearQualObtained " +

                                  ",RegistrationYear " +
                                  ",ExamMonth1 " +
                                  ",ExamMonth2, Course2Code, Course2Level, Course2Subjects " +


                                  ",VerificationStatus, ApplicationStatusOption " +
                                  ",ApplicationStatusUser " +
                                  ",TrackApplicationProgress " +
                                  "FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                                  "WHERE PrimkeyNA = @PrimkeyNA " +
                                  "AND ExamMonth2 = @ExamMonth2 "
                                  ;

                    SqlCommand tmySqlCommand = new SqlCommand();
                    tmySqlCommand.CommandText = tmySqlQuery;
                    tmySqlCommand.Connection = this.mySqlConnection;
                    tmySqlCommand.CommandType = CommandType.Text;
                    // new Guid throws FormatException when the text is not in a GUID format. The
                    // outer catch then shows it under "Import Option 2 Data".
                    tmySqlCommand.Parameters.Add("@PrimkeyNA", System.Data.SqlDbType.UniqueIdentifier).Value = new System.Guid(this.txtSelectedRowPrimkey.Text);
                    tmySqlCommand.Parameters.Add("@ExamMonth2", System.Data.SqlDbType.VarChar).Value = cboExamMonth.Text;


                    using (SqlDataReader myReader = tmySqlCommand.ExecuteReader())
                    {
                        // Each row read overwrites every box. With no matching row, all boxes and
                        // strOption2SubjectHTMLList keep the values from the previous load.
                        while (myReader.Read())
                        {
                            this.txtStudTitle.Text = myReader["Title"].ToString();
                            this.txtFirstName.Text = myReader["FirstName"].ToString();
                            this.txtInitials.Text = myReader["Initials"].ToString();
                            this.txtSurname.Text = myReader["Surname"].ToString();
                            this.txtCellphone.Text = myReader["CellPhone"].ToString();
                            this.txtEmail.Text = myReader["EmailAddress"].ToString();
                            this.txtHomeLanguage.Text = myReader["HomeLanguage"].ToString();

                            this.txtQualificationWithFirstRegistration.Text = myReader["Qualification"].ToString();
                            this.txtInstitutionWhereQualificationWasObtained.Text = myReader["QualificationSector"].ToString();
                            this.txtYearInWhichInstitutionWasAttended.Text = myReader["YearQualObtained"].ToString();
                            this.txtHighestQualSubjects.Text = myReader["QualificationSubjects"].ToString();

                            this.txtTrackApplicationProgress.Text = myReader["TrackApplicationProgress"].ToString();

                            this.txtExamMonth1.Text = myReader["ExamMonth1"].ToString();
                            this.txtExamMonth2.Text = myReader["ExamMonth2"].ToString();

                            //02 subjects
                            txtCourse02Level.Text = myReader["Course2Level"].ToString().Trim();
                            txtCourse02Code.Text = myReader["Course2Code"].ToString().Trim();
                            // This lookup opens a second connection while this reader is still
                            // open on tViewConnection, so each call costs its own connect and
                            // query.
                            this.txtCourse02.Text = FindSCourseDescription(myReader["Course2Code"].ToString().Trim());


                            // Course2Subjects holds subject codes separated by '*', and only the
                            // text after each star is used. For example, "*ABC1 *DEF2" splits into
                            // "", "ABC1 ", "DEF2", so i is 2 and the loop lists ABC1 and DEF2 as
                            // items 1 and 2. Text with no star gives one element, i is 0, and no
                            // subjects are listed.
                            string tOption2Subjects = myReader["Course2Subjects"].ToString();

                            string tDombaOptSubjs = "";
                            string tSubj = "";
                            string tSubjDescription = "";
                            // strOption2SubjectHTMLList is a form field that other code can read
                            // after this method. It is reset for each row read so it holds only
                            // this application's subjects.
                            strOption2SubjectHTMLList = "";

                            string[] strTemp = tOption2Subjects.Split('*');
                            long i = strTemp.Length - 1;

                            int myCounter = 0;
                            // f starts at 1 to skip the text before the first '*', and myCounter
                            // numbers the subjects from 1 for the HTML rows.
                            for (long f = 1; f <= i; f++)
                            {
                                tSubj = strTemp[f].Trim();
                                // Each subject costs one database round trip. An unknown code or a
                                // failed lookup leaves the description empty but still lists the
                                // code.
                                tSubjDescription = FindSubjDescription(tSubj);
                                myCounter = myCounter + 1;

                                // The first subject is written without a leading newline, and each
                                // later one is added after Environment.NewLine. This gives "* ABC1
                                // : Desc1", a newline, then "* DEF2 : Desc2". The HTML rows follow
                                // the same rule, so later rows also get an extra blank line
                                // between them.
                                if (tDombaOptSubjs == "")
                                {
                                    tDombaOptSubjs = "* " + tSubj + " : " + tSubjDescription;
                                    //build the HTML subject list
                                    strOption2SubjectHTMLList = "<tr>" + Environment.NewLine +
                                        "  <td style=\"width: 38px; text-align: center;\">" + myCounter.ToString() + "</td>" + Environment.NewLine +
                                        "  <td style=\"width: 135px; text-align: center;\">" + tSubj + "</td>" + Environment.NewLine +
                                        "  <td style=\"width: 500px\">" + tSubjDescription + "</td>" + Environment.NewLine +
                                        "</tr>" + Environment.NewLine;
                                }
                                else
                                {
                                    // Each later subject repeats the same <tr> layout, with the
                                    // counter and the code centred and the description in a 500px
                                    // cell. The code and description text go into the HTML as they
                                    // are.
                                    tDombaOptSubjs = tDombaOptSubjs + Environment.NewLine + "* " + tSubj + " : " + tSubjDescription;
                                    //build the HTML subject list
                                    strOption2SubjectHTMLList = strOption2SubjectHTMLList + Environment.NewLine + "<tr>" + Environment.NewLine +
                                        "  <td style=\"width: 38px; text-align: center;\">" + myCounter.ToString() + "</td>" + Environment.NewLine +
                                        "  <td style=\"width: 135px; text-align: center;\">" + tSubj + "</td>" + Environment.NewLine +
                                        "  <td style=\"width: 500px\">" + tSubjDescription + "</td>" + Environment.NewLine +
                                        "</tr>" + Environment.NewLine;
                                }
                            }

                            // Only the plain-text list goes into a text box. The HTML rows stay in
                            // strOption2SubjectHTMLList for other code to use.
                            this.txtCrse02Subjects.Text = tDombaOptSubjs;
                        }
                    }
                    // This closes the connection the reader used. The lookup connections were
                    // closed by the lookups themselves when they succeeded.
                    tViewConnection.Close();
                }
                catch (Exception Fout)
                {
                    MessageBox.Show(Fout.Message, "Error: Import Option 2 Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reloads the class groups whenever a non-empty course level is chosen. Empty text is
        /// skipped because LoadClassGroups converts the level to an int.
        /// </summary>
        private void cboCourseLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboCourseLevel.Text != "")
            {
                LoadClassGroups();
            }
        }
        /// <summary>
        /// Fills cboClassGroup with the class-group names linked to courses of the chosen type and
        /// level, for the user's campus, the query year and the exam-month prefix. GROUP BY makes
        /// each name appear once, and ORDER BY sorts them alphabetically.
        /// </summary>
        private void LoadClassGroups()
        {
            try
            {
                string strValue = "";

                // The list is cleared before the connection opens, so a failed query leaves it
                // empty rather than showing groups from an earlier selection.
                this.cboClassGroup.Items.Clear();

                this.mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                this.mySqlConnection.Open();

                string tmySqlQuery02 = "";
                tmySqlQuery02 = "SELECT ClassGroupName " +
                                " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                                "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                                "ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj " +
                                "WHERE ClassGroups.CampusCode = @CampusCode " +
                                "AND  ClassGroups.RegistrationYear = @RegistrationYear " +
                                "AND  ClassGroups.ExamMonth = @ExamMonth " +
                                "AND  CourseInformation.CourseType = @CourseType " +
                                "AND CourseInformation.CourseLevel = @CourseLevel " +
                                "GROUP BY ClassGroupName " +
                                "ORDER BY ClassGroupName ASC";

                SqlCommand tmySqlCommand = new SqlCommand();
                tmySqlCommand.CommandText = tmySqlQuery02;
                tmySqlCommand.Connection = this.mySqlConnection;
                tmySqlCommand.CommandType = CommandType.Text;

                string tStudyCourseType = "";

                // The third character of the exam-month text picks the course type. For example,
                // with a text like "ABE..." the letter is 'E', which gives "Nated-Engineering".
                // Any letter other than B, E, U, S or N leaves tStudyCourseType empty, and the
                // query then filters on an empty course type. Text shorter than three characters
                // makes Substring throw, and the outer catch reports it.
                if (this.cboExamMonth.Text.Substring(2, 1) == "B")
                {
                    tStudyCourseType = "Nated-Business";
                }
                else if (this.cboExamMonth.Text.Substring(2, 1) == "E")
                {
                    tStudyCourseType = "Nated-Engineering";
                }
                else if (this.cboExamMonth.Text.Substring(2, 1) == "U")
                {
                    tStudyCourseType = "Unit Standards";
                }
                else if (this.cboExamMonth.Text.Substring(2, 1) == "S")
                {
                    tStudyCourseType = "Skills";
                }
                else if (this.cboExamMonth.Text.Substring(2, 1) == "N")
                {
                    tStudyCourseType = "NCV";
                }

                tmySqlCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iUserKampusKode;
                tmySqlCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.VarChar).Value = this.cboQueryYear.Text;
                // Only the first three characters are matched against ClassGroups.ExamMonth. In
                // the example above that is "ABE", so the course-type letter is part of the
                // matched value.
                tmySqlCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar).Value = this.cboExamMonth.Text.Substring(0, 3);
                tmySqlCommand.Parameters.Add("@CourseType", System.Data.SqlDbType.VarChar).Value = tStudyCourseType;
                // A level that is not a number makes Convert.ToInt32 throw FormatException, which
                // is shown as "Error: Loading Class Groups".
                tmySqlCommand.Parameters.Add("@CourseLevel", System.Data.SqlDbType.Int).Value = Convert.ToInt32(this.cboCourseLevel.Text);


                using (SqlDataReader myReader = tmySqlCommand.ExecuteReader())
                {
                    while (myReader.Read())
                    {
                        // A read failure on one row adds an empty item instead of ending the loop.
                        // A NULL name also becomes an empty item, because DBNull converts to an
                        // empty string.
                        try
                        {
                            strValue = myReader.GetValue(0).ToString();
                        }
                        catch (Exception Fout)
                        {
                            string strMessage = Fout.Message;
                            strValue = "";
                        }
                        this.cboClassGroup.Items.Add(strValue);
                    }
                    this.mySqlConnection.Close();
                }
            }
            catch (Exception Fout)
            {
                MessageBox.Show(Fout.Message, "Error: Loading Class Groups");
            }
        }

        /// <summary>
        /// After a group is chosen, the fee options are filled and the group's courses are loaded.
        /// Groups whose names start with "EXMS" get only the fixed "Exams Only" option, without a
        /// database query. The prefix test needs names of at least four characters, because
        /// Substring throws on shorter names and this handler has no try block.
        /// </summary>
        private void cboClassGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboClassGroup.Text != "")
            {
                this.cboClassFeeEnrolmentOption.Items.Clear();

                if (this.cboClassGroup.Text.Substring(0, 4) == "EXMS")
                {
                    this.cboClassFeeEnrolmentOption.Items.Add("Exams Only");
                }
                else
                {
                    LoadClassFeePaymentOptions();
                }
                // Courses load in both branches, so txtFilterCourseDescription always matches the
                // newly chosen group.
                LoadClassGroupCourses();
            }
        }
        /// <summary>
        /// Fills cboClassFeeEnrolmentOption with the payment options whose PaymentOptionInUse is
        /// 'true', sorted by name. A read failure on one row adds an empty item, and a query
        /// failure shows a message box.
        /// </summary>
        private void LoadClassFeePaymentOptions()
        {
            try
            {
                string strValue = "";

                this.mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                this.mySqlConnection.Open();

                string tmySqlQuery01 = "";
                tmySqlQuery01 = "SELECT ClassFeePaymentOption " +
                                "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFeePaymentOptions " +
                                "WHERE PaymentOptionInUse = 'true' " +
                                "      ORDER BY ClassFeePaymentOption ";

                SqlCommand tmySqlCommand = new SqlCommand();
                tmySqlCommand.CommandText = tmySqlQuery01;
                tmySqlCommand.Connection = this.mySqlConnection;
                tmySqlCommand.CommandType = CommandType.Text;


                using (SqlDataReader myReader = tmySqlCommand.ExecuteReader())
                {
                    // Clearing again here removes any items added since the caller cleared the
                    // list, so each load starts empty.
                    this.cboClassFeeEnrolmentOption.Items.Clear();
                    while (myReader.Read())
                    {
                        try
                        {
                            strValue = myReader.GetValue(0).ToString();
                        }
                        catch (Exception Fout)
                        {
                            string tMessage = Fout.Message;
                            strValue = "";
                        }
                        this.cboClassFeeEnrolmentOption.Items.Add(strValue);
                    }
                    this.mySqlConnection.Close();
                }
            }
            catch (Exception Fout)
            {
                MessageBox.Show(Fout.Message, "Error: Load Class Fee Payment Options");
            }
        }


        /// <summary>
        /// Fills txtFilterCourseDescription with one "code ~ description" entry for each distinct
        /// course in the chosen class group, for the user's campus, query year and exam-month
        /// prefix. LoadClassGroupSubjects later splits the chosen entry on '~' to get the course
        /// code back.
        /// </summary>
        private void LoadClassGroupCourses()
        {
            try
            {
                this.mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                this.mySqlConnection.Open();

                string tmySqlQuery01 = "";
                // GROUP BY on both columns removes duplicate course rows coming from the join.
                // Without ORDER BY, the order of the entries is left to the server.
                tmySqlQuery01 = "SELECT CourseCode, CourseDescription " +
                                " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                                "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                                "ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj " +
                                "WHERE ClassGroups.CampusCode = @CampusCode " +
                                "AND  ClassGroups.RegistrationYear = @RegistrationYear " +
                                "AND  ClassGroups.ExamMonth = @ExamMonth " +
                                "AND  ClassGroupName = @ClassGroupName " +
                                "GROUP BY CourseDescription ,CourseCode ";

                SqlCommand tmySqlCommand = new SqlCommand();
                tmySqlCommand.CommandText = tmySqlQuery01;
                tmySqlCommand.Connection = this.mySqlConnection;
                tmySqlCommand.CommandType = CommandType.Text;

                tmySqlCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iUserKampusKode;
                tmySqlCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.VarChar).Value = this.cboQueryYear.Text;
                tmySqlCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar).Value = this.cboExamMonth.Text.Substring(0, 3);
                tmySqlCommand.Parameters.Add("@ClassGroupName", System.Data.SqlDbType.VarChar).Value = this.cboClassGroup.Text;


                using (SqlDataReader myReader = tmySqlCommand.ExecuteReader())
                {
                    this.txtFilterCourseDescription.Items.Clear();
                    while (myReader.Read())
                    {
                        try
                        {
                            // For example, code "ABC" and description "Office Practice" become
                            // "ABC ~ Office Practice". A row that fails to read is skipped without
                            // any message.
                            this.txtFilterCourseDescription.Items.Add(myReader.GetValue(0).ToString() + " ~ " + myReader.GetValue(1).ToString());
                        }
                        catch (Exception Fout)
                        {
                            string strMessage = Fout.Message;
                        }
                    }
                    this.mySqlConnection.Close();
                }
            }
            catch (Exception Fout)
            {
                MessageBox.Show(Fout.Message, "Error: Load Class-Group Courses");
            }
        }

        /// <summary>
        /// Enables the level, group and course controls, then loads the chosen group's subjects. If
        /// the grid ends up with no rows, it suggests the master class group instead.
        /// </summary>
        private void cboClassFeeEnrolmentOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboCourseLevel.Enabled = true;
            this.cboClassGroup.Enabled = true;
            this.txtFilterCourseDescription.Enabled = true;
            // LoadClassGroupSubjects has no try block of its own, so a database or conversion
            // error there is caught here, its connection is closed and the error is shown.
            try
            {
                // LoadClassGroupSubjects has no try block of its own. A failure there reaches this
                // catch, which closes the shared connection and returns before the row-count
                // check.
                LoadClassGroupSubjects();
            }
            catch (Exception Fout)
            {
                if (this.mySqlConnection != null)
                {
                    this.mySqlConnection.Close();
                }
                MessageBox.Show(Fout.Message, "Error: Load Class-Group Subjects");
                return;
            }

            long tRowCount;
            try
            {
                // If reading RowCount fails, the count is treated as zero, so the no-lecturers
                // message is shown.
                tRowCount = this.dataGridView3.RowCount;
            }
            catch (Exception Fout)
            {
                string strMesage = Fout.Message;
                tRowCount = 0;
            }

            if (tRowCount == 0)
            {
                // The suggested group name is built as four dashes, the course-level text and "Z".
                // For example, level 3 gives "----3Z".
                MessageBox.Show("There are no lecturers linked to the subjects in class group: " + this.cboClassGroup.Text + Environment.NewLine +
                         "I suggest you load the subjects from the MASTER class group (----" + this.cboCourseLevel.Text + "Z)", "No Lecturers Linked to Classgroup",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads the subjects of the chosen class group and course into a new DataSet through
        /// odaClassGroup. It adds a TagItem column set to false, binds the grid and three
        /// alternative-course boxes to dvClassGroup, and then formats the grid. Errors are not
        /// caught here and reach the caller, which must close mySqlConnection itself.
        /// </summary>
        private void LoadClassGroupSubjects()
        {
            this.mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            this.mySqlConnection.Open();

            // A new DataSet is made on every call, so the "ClassGroup" table never keeps rows from
            // an earlier selection when Fill runs.
            this.dtsClassGroup = new DataSet();

            string tmySqlQuery03 = "";
            tmySqlQuery03 = "SELECT " +
                            " CourseCode  " +
                            ",CourseDescription  " +
                            ",CourseLevel " +
                            ",CourseInformation.SubjectCode " +
                            ",SubjectDescription " +
                            ",SubjectLevel " +
                            "" +

                            " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                            " INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                            " ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj " +
                            " WHERE ClassGroups.ClassGroupName = @ClassGroupName " +
                            " AND CourseCode = @CourseCode  " +
                            " AND RegistrationYear = @RegistrationYear " +
                            " AND ExamMonth = @ExamMonth " +
                            " AND RefIdColStaff   <> 141000000000105 " +
                            " AND ClassGroups.CampusCode = @CampusCode " +
                            " ORDER BY SubjectDescription ";

            SqlCommand tmySqlCommand = new SqlCommand();
            tmySqlCommand.CommandText = tmySqlQuery03;
            tmySqlCommand.Connection = this.mySqlConnection;
            tmySqlCommand.CommandType = CommandType.Text;
            // The adapter takes this command now. The parameters added below are still used
            // because Fill runs only after they are all in place.
            this.odaClassGroup.SelectCommand = tmySqlCommand;

            tmySqlCommand.Parameters.Add("@ClassGroupName", System.Data.SqlDbType.VarChar, 200).Value = this.cboClassGroup.Text;
            // The year text is converted to int first, so a year that is not a number throws
            // FormatException here, before any query runs.
            tmySqlCommand.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.VarChar, 200).Value = Convert.ToInt32(this.cboQueryYear.Text);
            tmySqlCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 200).Value = this.cboExamMonth.Text.Substring(0, 3);
            tmySqlCommand.Parameters.Add("@Campuscode", System.Data.SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;

            string tCrseCode = "";


            try
            {
                // The course code is the trimmed text before the first '~'. For example, "ABC ~
                // Office Practice" gives "ABC". Text with no '~' is used whole, after trimming.
                string[] tarrHolder = this.txtFilterCourseDescription.Text.Split('~');
                int tEnthal = tarrHolder.Length;
                tCrseCode = tarrHolder[0].Trim();
            }
            catch (Exception Fout)
            {
                string strMesage = Fout.Message;
            }

            tmySqlCommand.Parameters.Add("@CourseCode", System.Data.SqlDbType.VarChar, 200).Value = tCrseCode;

            // The connection is already open, so Fill runs on it as it is. The result table is
            // named "ClassGroup", the name that every later lookup uses.
            this.odaClassGroup.Fill(this.dtsClassGroup, "ClassGroup");
            this.mySqlConnection.Close();

            //add tag column
            DataColumn tgCol = new DataColumn("TagItem", typeof(bool));
            // TagItem exists only in the local table and is not part of the query. Its new cells
            // start as DBNull, which is why the loop below sets each one to false so the check
            // boxes begin unticked.
            this.dtsClassGroup.Tables["ClassGroup"].Columns.Add(tgCol);

            this.dvClassGroup = new DataView();
            this.dvClassGroup.Table = this.dtsClassGroup.Tables["ClassGroup"];
            this.dataGridView3.DataSource = this.dvClassGroup;

            // dvtagClassGroup is the same object as dvClassGroup, so these settings apply to the
            // view bound to the grid: tags can be edited through it, but rows cannot be added or
            // deleted through it.
            DataView dvtagClassGroup = this.dvClassGroup;

            dvtagClassGroup.Table = this.dtsClassGroup.Tables["ClassGroup"];
            dvtagClassGroup.AllowDelete = false;
            dvtagClassGroup.AllowEdit = true;
            dvtagClassGroup.AllowNew = false;

            foreach (DataRowView drvCourse in dvClassGroup)
            {
                drvCourse["TagItem"] = false;
            }

            try
            {   // re-bind txt field
                // Each binding is cleared before it is added again, because WinForms refuses a
                // second binding for the same "Text" property. The boxes are bound to
                // dvClassGroup, the grid's own data source, so they follow the grid's current row.
                this.txtAlternativeCourseDescription.DataBindings.Clear();
                this.txtAlternativeCourseDescription.DataBindings.Add("Text", this.dvClassGroup, "CourseDescription");
            }
            catch (Exception Fout)
            {
                string strMesage = Fout.Message;
            }

            try
            {   // re-bind txt field
                this.txtAlternativeCourseCode.DataBindings.Clear();
                this.txtAlternativeCourseCode.DataBindings.Add("Text", this.dvClassGroup, "CourseCode");
            }
            catch (Exception Fout)
            {
                string strMesage = Fout.Message;
            }

            try
            {   // re-bind txt field
                this.txtAlternativeCourseLevel.DataBindings.Clear();
                this.txtAlternativeCourseLevel.DataBindings.Add("Text", this.dvClassGroup, "CourseLevel");
            }
            catch (Exception Fout)
            {
                string strMesage = Fout.Message;
            }

            // The formatting looks up the grid's columns by name, which relies on the grid having
            // made its columns from the table's column names when DataSource was set.
            FormatDataGrid3();
        }
        /// <summary>
        /// Lays out dataGridView3 with Tag, Level, SubjectCode and Subject Description visible in
        /// that order, and hides the three course columns. TagItem is the only column that is not
        /// read-only, so only the tags can be edited.
        /// </summary>
        private void FormatDataGrid3()
        {
            this.dataGridView3.AllowUserToDeleteRows = true;
            this.dataGridView3.AllowUserToResizeRows = true;
            this.dataGridView3.AllowUserToResizeColumns = true;
            this.dataGridView3.AllowUserToOrderColumns = true;
            this.dataGridView3.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            this.dataGridView3.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            this.dataGridView3.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dataGridView3.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            this.dataGridView3.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            this.dataGridView3.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            this.dataGridView3.RowsDefaultCellStyle.ForeColor = Color.Black;

            this.dataGridView3.RowTemplate.Height = 22;
            this.dataGridView3.RowTemplate.MinimumHeight = 15;

            // Each column is looked up by name. If a column is missing, the indexer returns null
            // and the next call throws. The catch then shows "Columns do not belong to dataset",
            // while the columns set before that point keep their settings.
            try
            {
                this.dataGridView3.Columns["TagItem"].DisplayIndex = 0;
                this.dataGridView3.Columns["TagItem"].DataPropertyName = "TagItem";
                this.dataGridView3.Columns["TagItem"].HeaderText = "Tag";
                this.dataGridView3.Columns["TagItem"].Width = 50;
                this.dataGridView3.Columns["TagItem"].Frozen = false;
                this.dataGridView3.Columns["TagItem"].ReadOnly = false;
                this.dataGridView3.Columns["TagItem"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dataGridView3.Columns["TagItem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.dataGridView3.Columns["SubjectLevel"].DisplayIndex = 1;
                this.dataGridView3.Columns["SubjectLevel"].DataPropertyName = "SubjectLevel";
                this.dataGridView3.Columns["SubjectLevel"].HeaderText = "Level";
                this.dataGridView3.Columns["SubjectLevel"].Width = 50;
                this.dataGridView3.Columns["SubjectLevel"].Frozen = false;
                this.dataGridView3.Columns["SubjectLevel"].ReadOnly = true;
                this.dataGridView3.Columns["SubjectLevel"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dataGridView3.Columns["SubjectLevel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.dataGridView3.Columns["SubjectCode"].DisplayIndex = 2;
                this.dataGridView3.Columns["SubjectCode"].DataPropertyName = "SubjectCode";
                this.dataGridView3.Columns["SubjectCode"].HeaderText = "SubjectCode";
                this.dataGridView3.Columns["SubjectCode"].Width = 130;
                this.dataGridView3.Columns["SubjectCode"].Frozen = false;
                this.dataGridView3.Columns["SubjectCode"].ReadOnly = true;
                this.dataGridView3.Columns["SubjectCode"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dataGridView3.Columns["SubjectCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.dataGridView3.Columns["SubjectDescription"].DisplayIndex = 3;
                this.dataGridView3.Columns["SubjectDescription"].DataPropertyName = "SubjectDescription";
                this.dataGridView3.Columns["SubjectDescription"].HeaderText = "Subject Description";
                this.dataGridView3.Columns["SubjectDescription"].Width = 900;
                this.dataGridView3.Columns["SubjectDescription"].Frozen = false;
                this.dataGridView3.Columns["SubjectDescription"].ReadOnly = true;
                this.dataGridView3.Columns["SubjectDescription"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dataGridView3.Columns["SubjectDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;



                this.dataGridView3.Columns["CourseCode"].DisplayIndex = 4;
                this.dataGridView3.Columns["CourseCode"].DataPropertyName = "CourseCode";
                this.dataGridView3.Columns["CourseCode"].HeaderText = "CourseCode";
                this.dataGridView3.Columns["CourseCode"].Width = 80;
                this.dataGridView3.Columns["CourseCode"].Frozen = false;
                this.dataGridView3.Columns["CourseCode"].ReadOnly = true;
                // The course columns stay in the bound data, where the alternative-course text
                // boxes read them, but they are hidden from the user here.
                this.dataGridView3.Columns["CourseCode"].Visible = false;
                this.dataGridView3.Columns["CourseCode"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dataGridView3.Columns["CourseCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.dataGridView3.Columns["CourseDescription"].DisplayIndex = 5;
                this.dataGridView3.Columns["CourseDescription"].DataPropertyName = "CourseDescription";
                this.dataGridView3.Columns["CourseDescription"].HeaderText = "CourseDescription";
                this.dataGridView3.Columns["CourseDescription"].Width = 80;
                this.dataGridView3.Columns["CourseDescription"].Frozen = false;
                this.dataGridView3.Columns["CourseDescription"].ReadOnly = true;
                this.dataGridView3.Columns["CourseDescription"].Visible = false;
                this.dataGridView3.Columns["CourseDescription"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dataGridView3.Columns["CourseDescription"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.dataGridView3.Columns["CourseLevel"].DisplayIndex = 6;
                this.dataGridView3.Columns["CourseLevel"].DataPropertyName = "CourseLevel";
                this.dataGridView3.Columns["CourseLevel"].HeaderText = "CourseLevel";
                this.dataGridView3.Columns["CourseLevel"].Width = 80;
                this.dataGridView3.Columns["CourseLevel"].Frozen = false;
                this.dataGridView3.Columns["CourseLevel"].ReadOnly = true;
                this.dataGridView3.Columns["CourseLevel"].Visible = false;
                this.dataGridView3.Columns["CourseLevel"].SortMode = DataGridViewColumnSortMode.Automatic;
                this.dataGridView3.Columns["CourseLevel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            catch (Exception Fout)
            {
                string strMessage = Fout.Message;
                MessageBox.Show("Columns do not belong to dataset");
            }
        }

        /// <summary>
        /// Ticks the Tag box on every subject row in the current class-group view. It does nothing
        /// before the first subject load, because dvClassGroup is still null then.
        /// </summary>
        private void btnTagAllSubjects_Click(object sender, EventArgs e)
        {
            if (dvClassGroup == null)
            {
                return;
            }
            foreach (DataRowView drvClassGroupSubj in dvClassGroup)
            {
                drvClassGroupSubj["TagItem"] = true;
            }
            // After the values change, the current cell is moved and the grid is refreshed so the
            // new ticks are drawn.
            MoveToNextRecord();
        }

        /// <summary>
        /// Moves the current cell to column 0 of the next row. Column 0 means the column's position
        /// in the Columns collection, not its DisplayIndex.
        /// </summary>
        private void MoveToNextRecord()
        {
            int currentRowIndex = 0;
            int currentColumnIndex;
            DataGridViewCell tgCell = null;

            try
            {
                currentRowIndex = this.dataGridView3.CurrentCell.RowIndex;
                currentColumnIndex = this.dataGridView3.CurrentCell.ColumnIndex;
                // If the current row is the last one, asking for the next row throws and the catch
                // uses the current row instead. For example, with rows 0 to 4 and row 4 current,
                // the cell stays on row 4. With no current cell, CurrentCell is null, so
                // currentRowIndex is still 0 and row 0 is used.
                tgCell = this.dataGridView3[0, currentRowIndex + 1];
            }
            catch (Exception Fout)
            {
                string tMessage = Fout.Message;
                try
                {
                    tgCell = this.dataGridView3[0, currentRowIndex];
                }
                catch (Exception Fot)
                {
                    string tMssg = Fot.Message;
                }
            }

            // A failure to make the chosen cell current is ignored, and the grid is refreshed in
            // every case.
            try
            {
                if (tgCell != null)
                {
                    this.dataGridView3.CurrentCell = tgCell;
                }
            }
            catch (Exception Fout)
            {
                string tMessage = Fout.Message;
            }
            this.dataGridView3.Refresh();
        }

    }
}
