/*
 * Builds and previews student cards, either for one student number or for all students whose photo
 * was captured on a given date. PrepareReport picks the RDLC layout from StudentCardType and runs
 * PrepareReportTable. That method rebuilds a per-user StudentCard table in ChilliTemp in five
 * ordered SQL passes: drop, create, insert students, fill in campus details, then fill the
 * combined year and month column. CreateQueryForDataSet then reads that table into a DataSet, and
 * a modal frmReportViewer shows it. The caller sets the public selection fields first. The
 * connection field is shared by the two data methods.
 */
using System;

namespace TalsaZo
{
    /// <summary>
    /// The selection rule is set by Student_Number: zero means select by photo capture date, any
    /// other value means that one student.
    /// </summary>
    internal class clsPrintStudentCard
    {
        //--------------------------------------------
        System.Data.SqlClient.SqlDataAdapter odaMyMicrosoftReport = new System.Data.SqlClient.SqlDataAdapter();
        /// <summary>
        /// Stays null until CreateQueryForDataSet opens its connection; PrepareReport passes its
        /// current value to the viewer.
        /// </summary>
        System.Data.DataSet dtsMyMicrosoftReport = null;
        string strMyMicrosoftDatasetReportTableName;
        string strPathTo_RDLCreport = null;
        //--------------------------------------------
        //  declare variables for the sending of email
        public string Report_PdfFilePathWithName;
        public string strEmailSubject;
        public string strEmailMessage;
        public string strAttachedReportName;

        /// <summary>
        /// Read only when Student_Number is 0. It is sent as a SQL date, so the time part plays no
        /// role in matching StudPhotoCaptureDate.
        /// </summary>
        public DateTime Student_PhotoCaptureDate;
        /// <summary>
        /// Zero switches selection to Student_PhotoCaptureDate; any other value selects the
        /// matching StudentNo.
        /// </summary>
        public Int64 Student_Number;
        /// <summary>
        /// Null or non-numeric values are replaced by "10" in pass 3, because the value is written
        /// unquoted into the INSERT text.
        /// </summary>
        public string StudentCampusKode = null;
        /// <summary>
        /// "CreditCard" selects the card-sized layout; any other value, null included, selects the
        /// A4 layout.
        /// </summary>
        public string StudentCardType = null;

        /// <summary>
        /// Assigned a new connection in PrepareReportTable and again in CreateQueryForDataSet; each
        /// method uses only the one it opened.
        /// </summary>
        System.Data.SqlClient.SqlConnection mySqlConnection;
        //=========
        private void Time_Waster(int iTimeDelay)
        {
            try
            {

                frmTimeWaster x = new frmTimeWaster();
                x.iTimeInterval = iTimeDelay;


                x.ShowDialog();
            }
            catch (Exception err)
            {
                String strErr2 = err.Message;
            }

        }
        //  the main report printing routine
        //     this routine will open the reports that has been selected
        //  and will print it the way it should look
        public void  PrepareReport()
        {
            strMyMicrosoftDatasetReportTableName = "StudentCard";
            // The "A4-Paper" branch and the final else pick the same file, so only "CreditCard"
            // changes the layout.
            if (StudentCardType == "CreditCard")
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath  + "rptStudentCard.rdlc";
            }
            else if (StudentCardType == "A4-Paper")
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptStudentCard_A4page.rdlc";
            }
            else
            {
                strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptStudentCard_A4page.rdlc";
            }
            // call the method that will generate the temporary report table to go the the report
            PrepareReportTable();

            // call the method that will load the temporary report table into the reporting dataset
            CreateQueryForDataSet();

            frmReportViewer frmMyMicrosoftReportViewer = new frmReportViewer();
            frmMyMicrosoftReportViewer.dtsPreviewReport = dtsMyMicrosoftReport;
            frmMyMicrosoftReportViewer.strRDLC_ReportPath = strPathTo_RDLCreport;
            frmMyMicrosoftReportViewer.strPreviewReportTableName = strMyMicrosoftDatasetReportTableName;
            frmMyMicrosoftReportViewer.ShowDialog();

        }
        /// <summary>
        /// Runs five passes on one open connection, each with a new SqlCommand. A failing pass
        /// shows a message but does not stop the later passes. The order is required: pass 4
        /// matches rows by the CampusCode that pass 3 inserted, and pass 5 combines the LastRegYear
        /// and LastExmMnth that pass 3 copied.
        /// </summary>
        private void PrepareReportTable()
        {

            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strSqlExpresion = "";
            string FilterCriteria = "";
            // The WHERE text is chosen once, before the loop. Pass 3 appends it to the
            // StudentInformation query, and the matching parameter is added on every pass.
            if (Student_Number == 0)
            {
                FilterCriteria = "WHERE  StudPhotoCaptureDate = @StudPhotoCaptureDate";
            }
            else
            {
                FilterCriteria = "WHERE StudentNo = @StudentNo";
            }

            for (int iCntr = 1; iCntr <= 5; iCntr++)
            {
                // The current form's title shows the pass number, for example "Progress Report:
                // 3". Refresh repaints it during this blocking loop.
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Progress Report: " + iCntr.ToString();
                clsProgramVariables.frmFormCurrentlyInUse.Refresh();

                if (iCntr == 1)
                {
                    // The login name is put in front of "StudentCard" to make a separate table for
                    // each user. On the first run there is no table to drop yet.
                    strSqlExpresion = "DROP TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StudentCard " ;
                }

                else if (iCntr == 2)
                {
                    // Columns not set by pass 3 or pass 4 keep their defaults: empty strings for
                    // varchar, and NULL for the varbinary logo and photo columns. StudInitials is
                    // one of them.
                    strSqlExpresion = "CREATE TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StudentCard  " +
                            "       (                                                                                " +
                            "         CollegeName                      varchar(255)        DEFAULT ''                , " +
                            "         CollegeLogo                      varbinary(MAX)                                , " +
                            "         CollegeMultiLineAddress          varchar(250)        DEFAULT ''                , " +
                            "         CollegeTel                       varchar(20)         DEFAULT ''                , " +
                            "         CollegeFax                       varchar(20)         DEFAULT ''                , " +
                            "         CampusCode                       varchar(10)         DEFAULT ''                , " +
                            "         CampusName                       varchar(255)        DEFAULT ''                , " +
                            "         CampusMultiLineAddress           varchar(250)        DEFAULT ''                , " +
                            "         CampusTel                        varchar(20)         DEFAULT ''                , " +
                            "         CampusFax                        varchar(20)         DEFAULT ''                , " +
                            "         StudentCardHeading               varchar(250)        DEFAULT ''                , " +
                            "         CourseCode                       varchar(50)         DEFAULT ''                , " +
                            "         CourseDescription                varchar(250)        DEFAULT ''                , " +
                            "         StudSurname                      varchar(50)         DEFAULT ''                , " +
                            "         StudInitials                     varchar(20)         DEFAULT ''                , " +
                            "         StudentNo                        varchar(20)         DEFAULT ''                , " +
                            "         StudIDNo                         varchar(20)         DEFAULT ''                , " +
                            "         StudPhoto                        varbinary(MAX)                                , " +
                            "         StudentCardLogo                  varbinary(MAX)                                , " +
                            "         CardExpireDate                   varchar(20)         DEFAULT ''                , " +
                            "         LastRegYear                      varchar(20)         DEFAULT ''                , " +
                            "         LastExmMnth                      varchar(20)         DEFAULT ''                , " +
                            "         RegYearExmMnth                   varchar(20)         DEFAULT ''                  " +
                            "     )                                                                                    ";
                }

                else if (iCntr == 3)
                {
                    // A null campus code becomes "10" before validation, so validation always
                    // receives a value.
                    if (StudentCampusKode == null) { StudentCampusKode = "10"; }
                    clsValidateDescription checkField = new clsValidateDescription();
                    // Check if suplied value is a valid number
                    checkField.TextToValidate = StudentCampusKode;
                    checkField.ValidateNumericValue();
                    // If the value fails numeric validation, "10" is used as well. Either way only
                    // the checked value is written into the SQL as a bare literal.
                    if (checkField.PassNumberValidation == false) { StudentCampusKode = "10"; }
                    // Inserts one row per selected student. Every row gets the same campus code.
                    // Course code and description come from scalar subqueries on CourseInformation
                    // matched to LastRefIdCourseSubj, and each gives NULL when no course matches.
                    // The surname and initials go together into StudSurname as "Surname,
                    // Initials". RIGHT keeps the last nine characters of StudentNo, and LEFT keeps
                    // the first 13 of IdentityNumber.
                    strSqlExpresion = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StudentCard  " +
                        "                           ( " +
                        "                           CampusCode " +
                        "                           ,CourseCode " +
                        "                           ,CourseDescription " +
                        "                           ,StudSurname " +
                        "                           ,StudentNo " +
                        "                           ,StudIDNo " +
                        "                           ,StudPhoto " +
                        "                           ,CardExpireDate " +
                        "                           ,LastRegYear " +
                        "                           ,LastExmMnth " +
                        "                        ) " +
                         "                        " +
                        "                        " +
                        "                        SELECT " +
                        "                          " + StudentCampusKode + " " +
                        "                        ,(" +
                        "                        SELECT  CourseCode " +
                        "                        FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                        "                              WHERE CourseInformation.RefIdCourseSubj = StudentInformation.LastRefIdCourseSubj " +
                        "                            ) AS CourseCode " +

                         "                        " +
                        "                        ,(" +
                        "                         SELECT  CourseDescription " +
                        "                        FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                        "                              WHERE CourseInformation.RefIdCourseSubj = StudentInformation.LastRefIdCourseSubj " +
                        "                            ) AS CourseDescription " +
                         "                        " +
                        "                        ,Surname + ', ' + Initials " +
                        "                        ,RIGHT(StudentNo,9) " +
                        "                        ,LEFT(IdentityNumber,13) " +
                        "                        ,StudPhoto " +
                        "                        ,FORMAT(StudPhotoExpireDate,'yyy-MM-dd') " +
                        "                        ,LastRegistrationYear " +
                        "                        ,LastExamMonth " +
                        "                         " +
                        "                        FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                        "                          " + FilterCriteria;
                }
                else if (iCntr == 4)
                {
                    // UPDATE ... FROM copies the college and campus details from the
                    // CampusDefaults row whose CampusCode equals the row's CampusCode. Rows with
                    // no matching campus keep the defaults set at CREATE.
                    strSqlExpresion = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StudentCard  " +
                        "SET  " + clsProgramVariables.strUserLoginNaam + "StudentCard.CollegeName              = CampusDefaults.CollegeName                           " +
                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.CollegeLogo               = CampusDefaults.CollegeLogo                           " +
                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.CollegeMultiLineAddress   = CampusDefaults.CollegeMultiLinePhysicalAddress       " +
                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.CollegeTel                = CampusDefaults.CollegeTel                            " +
                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.CollegeFax                = CampusDefaults.CollegeFax                            " +

                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.CampusName                = CampusDefaults.CampusName                            " +
                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.CampusMultiLineAddress    = CampusDefaults.CampusPhysicalStreetAddress           " +
                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.CampusTel                 = CampusDefaults.CampusTel                             " +
                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.CampusFax                 = CampusDefaults.CampusFax                             " +

                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.StudentCardLogo           = CampusDefaults.StudentCardLogo                       " +
                        "    ," + clsProgramVariables.strUserLoginNaam + "StudentCard.StudentCardHeading        = CampusDefaults.StudCardHeading                    " +
                        "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults " +
                        "        WHERE " + clsProgramVariables.strUserLoginNaam + "StudentCard.CampusCode = CampusDefaults.CampusCode                                      ";

                }
                else if (iCntr == 5)
                {
                    // Joins the two copied values with " / ", so year Y and month M become "Y /
                    // M".
                    strSqlExpresion = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StudentCard SET  RegYearExmMnth        = LastRegYear + ' / ' + LastExmMnth  ";
                }

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSqlExpresion;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                // Only pass 3's text has a placeholder; the other passes carry the parameter
                // without using it.
                if (Student_Number == 0)
                {
                    // Sent as SqlDbType.Date, so only the calendar date of
                    // Student_PhotoCaptureDate is compared.
                    myCommand.Parameters.Add("@StudPhotoCaptureDate", System.Data.SqlDbType.Date).Value = Student_PhotoCaptureDate;
                }
                else
                {
                    // Student_Number is sent as BigInt and compared with
                    // StudentInformation.StudentNo.
                    myCommand.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = Student_Number;
                }

                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    // there are 5 passes required
                    // 1 to drop the old temporary report table if it exist
                    // 2 to create a new temporary report making sure that all the correct tables 
                    //    and columns in each table are included in the new temporary table
                    //    if one or more tables or one or more columns have been omitted in the temporary 
                    //  report table creation then an error will be generated while executing such query and the 
                    //   error will be shown 
                    // 3 to insert a record in the temporary file created above
                    // 4 to update the temporary file with the campus defaults
                    // 5 to update the registration year / exam month column
                    if (iCntr >= 2)
                    {
                        // Only failures from pass 2 on are shown; the loop then continues with the
                        // next pass.
                        System.Windows.Forms.MessageBox.Show(text: "Prepare_StudentCard_ReportTable: No( " + iCntr.ToString() + " )  " + System.Environment.NewLine + "Failed to execute command, err = " + err.Message);
                    }
                }

            }
        }



        /// <summary>
        /// Reads every column of the user's StudentCard table into a new DataSet. The table is
        /// named "StudentCard", which is the name PrepareReport also gives the viewer.
        /// </summary>
        private void CreateQueryForDataSet()
        {
            // here i need to set the columns that must be included on the result set
            // don't include columns that are not necessary

            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();
                // A new DataSet is made on each call, so cards from an earlier run do not appear
                // again.
                dtsMyMicrosoftReport = new System.Data.DataSet();
                string strSqlExpresion = "";

                strSqlExpresion = "SELECT " +
                       "  CollegeName" +
                       "  ,CollegeLogo" +
                       "  ,CollegeMultiLineAddress" +
                       "  ,CollegeTel" +
                       "  ,CollegeFax" +
                       "  ,CampusCode" +
                       "  ,CampusName" +
                       "  ,CampusMultiLineAddress" +
                       "  ,CampusTel" +
                       "  ,CampusFax" +
                       "  ,StudentCardHeading" +
                       "  ,CourseCode" +
                       "  ,CourseDescription" +
                       "  ,StudSurname" +
                       "  ,StudInitials" +
                       "  ,StudentNo" +
                       "  ,StudIDNo" +
                       "  ,StudPhoto" +
                       "  ,StudentCardLogo" +
                       "  ,CardExpireDate" +
                       "  ,LastRegYear" +
                       "  ,LastExmMnth" +
                       "  ,RegYearExmMnth" +
                       "" +
                               " FROM   " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StudentCard   ";



                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSqlExpresion;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;


                //  THISLINE TO ATTACH THE QUERY AND THE DATASET
                odaMyMicrosoftReport.SelectCommand = myCommand;
                //  THISLINE TO ATTACH THE DATASET DESIGN AND THE  DATASET
                odaMyMicrosoftReport.Fill(dtsMyMicrosoftReport, strMyMicrosoftDatasetReportTableName);

                //  ===============  End the connection to the SQL database ===========

                mySqlConnection.Close();

            }

            catch (Exception err)
            {
                // A failure, such as a missing StudentCard table, is shown here. PrepareReport
                // then still opens the viewer with whatever dataset the field holds.
                System.Windows.Forms.MessageBox.Show(text: err.Message,
                           caption: "Error: CreateQueryForDataSet",
                           buttons: System.Windows.Forms.MessageBoxButtons.OK,
                           icon: System.Windows.Forms.MessageBoxIcon.Hand);
            }
        } // end of CreateQueryForDataSet 


    }
}
