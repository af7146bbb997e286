/*
 * Builds a set of per-user statistics tables on SQL Server for one registration year and an
 * optional exam month by running a fixed sequence of 45 SQL statements over one connection. A
 * caller sets EkamenJaar and EksamenMaand and then calls PrepareStatisticalData, which hands over
 * to PrepareSubjectStatsData. That method walks a step counter from -14 to 30 and picks one
 * statement per step. The negative steps drop the old temporary tables, recompute SubjectPassed in
 * the college subject table and create empty tables; the later steps fill a per-subject table and
 * derive per-course and per-student tables from it. Each step reads what earlier steps wrote, so
 * the counter order is the order of work.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace TalsaZo
{
    /// <summary>
    /// Holds the two selection values and the connection for a statistics run. Nothing resets the
    /// fields between calls, so a second PrepareStatisticalData on the same instance reuses the
    /// last EkamenJaar and EksamenMaand unless the caller changes them. It also replaces the
    /// connection field with a newly opened connection. The class keeps no other state: every
    /// intermediate result lives in the SQL Server tables, not in memory.
    /// </summary>
    class clsSubjectStatistics
    {
        #region constructor

        /// <summary>
        /// Does no work. EkamenJaar and EksamenMaand keep their initial values, 0 and an empty
        /// string, until the caller assigns them. With those values step 0 selects rows whose
        /// RegistrationYear is 0 and whose ExamMonth equals that initial value, so a caller sets
        /// both fields before starting a run.
        /// </summary>
        public clsSubjectStatistics()
        {

        }
        #endregion

        #region private procedures

        /// <summary>
        /// Connection shared by every step of a run. PrepareSubjectStatsData assigns a new instance
        /// and opens it before the loop, and each SqlCommand built in the loop is attached to it.
        /// All 45 statements therefore run one after another on the same session, and each step
        /// sees the committed effect of the step before it.
        /// </summary>
        SqlConnection mySqlConnection;

        /// <summary>
        /// Shows frmTimeWaster modally with the given interval and returns only after that form
        /// closes. Because ShowDialog blocks the calling thread, the step that calls this waits
        /// here before its own SQL is built and run. How the interval is used, and when the dialog
        /// ends, is decided by frmTimeWaster.
        /// </summary>
        private void  Time_Waster(int iTimeDelay)
        {

            // A new form for each call, so no interval or state carries over from an earlier wait.
            frmTimeWaster MyTimeWaster = new frmTimeWaster();
            // Assigned before ShowDialog, so the form already has the interval when it starts
            // showing.
            MyTimeWaster.iTimeInterval = iTimeDelay;
            // Modal call: the loop in PrepareSubjectStatsData does not go on to the next statement
            // until this dialog has closed.
            MyTimeWaster.ShowDialog();
            
        }

        #endregion

        #region public variables

        /// <summary>
        /// Registration year the run works on. It is written into the SQL text as a number rather
        /// than sent as a parameter. Steps -9 to -5 and step 0 match RegistrationYear exactly
        /// against it, and step 2 takes that year together with every earlier one. With the default
        /// 0 those statements match only rows whose RegistrationYear is 0.
        /// </summary>
        public int EkamenJaar = 0;
        public string EksamenMaand = "";

        #endregion

        #region public procedures

        /// <summary>
        /// Public entry point for a run: builds all statistics tables and then tells the user they
        /// are ready. Errors from individual SQL steps are caught inside PrepareSubjectStatsData,
        /// so the completion message appears even after some steps reported a failure. Only an
        /// exception that escapes that method, such as one raised when opening the connection,
        /// skips the message and reaches the caller.
        /// </summary>
        public void PrepareStatisticalData()
        {

           
            
            
            // Runs the whole 45-step sequence on the calling thread before returning. The user
            // sees progress only through the window title and the dialogs the steps raise: the
            // exam-only question, the two waits and any error boxes.
            PrepareSubjectStatsData();


            // Shown unconditionally once the loop ends, so it confirms that the sequence finished,
            // not that every statement succeeded. Failures show up only in the per-step error
            // boxes raised earlier, and silent failures from steps -14 to -9 do not show at all.
            MessageBox.Show("Statistics Tables have been populated." + Environment.NewLine + "You may now extract your queries", "Task Complete",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        #endregion

        /// <summary>
        /// Runs one SQL statement per value of iTableNo from -14 to 30. Steps -14 to -10 drop the
        /// five temporary tables, -9 to -5 recompute SubjectPassed in
        /// ChilliCollegeInfo.dbo.StudentSubjects, and -4 to -1 create empty tables. Steps 0 to 19
        /// fill StatisticsSubject and the passed-subject helper tables, 20 to 22 build
        /// StatisticsCourses, 23 to 29 build StatisticsHeadCount and 30 adds the passed-subject
        /// counts. Every temp table name is the database prefix, then ChilliTemp.dbo., then
        /// clsProgramVariables.strUserLoginNaam and a fixed suffix, so runs with different
        /// strUserLoginNaam values write separate tables.
        /// </summary>
        private void PrepareSubjectStatsData()
        {
            //Remove Prev Year Data
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            // Opened once for the whole loop. An exception here is not caught in this method, so
            // it escapes before any step runs and PrepareStatisticalData shows no completion
            // message. Every statement names its tables with three-part names built from
            // strSqlServerDatabasePrefix, so the connection string does not need to select a
            // database.
            mySqlConnection.Open();



            // Holds the statement for the current step. It is declared outside the loop, so a
            // counter value with no matching branch would rerun the previous step's text. Every
            // value from -14 to 30 has a branch below.
            string strSqlCommandCreateTableSQL = "";




            // 45 iterations, -14 to 30 inclusive. The negative values keep the setup steps ahead
            // of step 0. Adding a step means picking a free counter value at the right place in
            // this order and moving the bounds if needed. The silent-error rule in the catch block
            // also depends on the boundary value -9, so renumbering the setup steps changes which
            // failures are shown.
            for (int iTableNo = -14; iTableNo <= 30; iTableNo++)
            {

                // Progress is shown by rewriting the title of the form held in
                // clsProgramVariables.frmFormCurrentlyInUse with the current step number. It reads
                // ': -14' on the first pass and ': 30' on the last. The number matches the one in
                // any error box, which ties a reported failure to its branch.
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Prepare Subject Statistics Tables: " + iTableNo.ToString();
                // Refresh forces the form to repaint at once, because the loop keeps the UI thread
                // busy between steps.
                clsProgramVariables.frmFormCurrentlyInUse.Refresh();

                // Steps -14 to -10 drop the five per-user tables left by an earlier run. DROP
                // TABLE fails when the table does not exist, as on the first run for a given
                // strUserLoginNaam. Those failures are caught below and, for these step values,
                // not shown, so a missing table does not interrupt the run.
                if (iTableNo == -14)
                {
                    // StatisticsSubject must be gone before step -3 recreates it. If this drop
                    // failed while the table existed, the CREATE at -3 would fail and step 0 would
                    // append to the old rows.
                    strSqlCommandCreateTableSQL = "DROP TABLE  "
                                           + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject " ;

                }
                else if (iTableNo == -13)
                {
                    // StatisticsSubjPassedPerCourse is dropped so step -4 can recreate it empty.
                    // Steps 2 and 3 then fill it only from the current selection, with no rows
                    // left over from an earlier run.
                    strSqlCommandCreateTableSQL = "DROP TABLE  "
                                           + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubjPassedPerCourse" ;

                }
                else if (iTableNo == -12)
                {
                    // StatisticsSubjCountPerCourse has no CREATE step: step 4 creates it with
                    // SELECT ... INTO, which fails if the table already exists. On every run after
                    // the first, this drop is what lets step 4 succeed.
                    strSqlCommandCreateTableSQL = "DROP TABLE  "
                                           + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubjCountPerCourse" ;

                }
                else if (iTableNo == -11)
                {
                    // StatisticsCourses is recreated at step -2 and filled from step 20 onward.
                    strSqlCommandCreateTableSQL = "DROP TABLE  "
                                           + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses " ;

                }
                else if (iTableNo == -10)
                {
                    // StatisticsHeadCount is recreated at step -1 and filled from step 23 onward.
                    strSqlCommandCreateTableSQL = "DROP TABLE  "
                                           + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount " ;

                }
                else if (iTableNo == -9)
                {
                    // Steps -9 to -5 rewrite SubjectPassed in the shared college table
                    // ChilliCollegeInfo.dbo.StudentSubjects, not in a temp table, for every row of
                    // registration year EkamenJaar. This step first clears the flag on all those
                    // rows, and the next four set it back to true for PassIndicator '01' to '04'.
                    // The reset has to come first: run after them, it would clear the flags they
                    // set. At -9 this step falls in the silent range, so its failure is not
                    // reported.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                                         " SET SubjectPassed = 'false' " +
                                         " WHERE RegistrationYear = " + EkamenJaar.ToString() ;

                }
                else if (iTableNo == -8)
                {
                    // Steps -8 to -5 each set the flag for one PassIndicator code. Together they
                    // leave SubjectPassed true for exactly the rows of year EkamenJaar whose code
                    // is '01', '02', '03' or '04'. Any other code, or a null code, stays false
                    // from the reset, since a comparison with null is not true. Step 2 later reads
                    // this flag to decide which subjects count as passed.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                                         " SET SubjectPassed = 'true' " +
                                         " WHERE PassIndicator = '01' " +
                                         " AND RegistrationYear = " + EkamenJaar.ToString() ;

                }
                else if (iTableNo == -7)
                {
                    // Same update for code '02'. Being above -9, a failure here is reported in a
                    // message box, unlike the reset before it.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                                         " SET SubjectPassed = 'true' " +
                                         " WHERE PassIndicator = '02' " +
                                         " AND RegistrationYear = " + EkamenJaar.ToString() ;

                }
                else if (iTableNo == -6)
                {
                    // Same update for code '03'. The four code updates touch disjoint sets of
                    // rows, so their order among themselves does not change the result.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                                         " SET SubjectPassed = 'true' " +
                                         " WHERE PassIndicator = '03' " +
                                         " AND RegistrationYear = " + EkamenJaar.ToString() ;

                }
                else if (iTableNo == -5)
                {
                    // Same update for code '04', the last of the set; after it, SubjectPassed for
                    // year EkamenJaar depends only on PassIndicator. Rows of earlier years are not
                    // touched by these steps, and step 2 reads whatever flags they already hold.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                                         " SET SubjectPassed = 'true' " +
                                         " WHERE PassIndicator = '04' " +
                                         " AND RegistrationYear = " + EkamenJaar.ToString() ;

                }
                else if (iTableNo == -4)
                {
                    // Creates the empty helper table for passed subjects. Step 2 fills only
                    // StudentNo and RefIdCourseSubj; CourseCode and SubjectCode keep their empty
                    // defaults until step 3 copies them from CourseInformation. If the table still
                    // exists because the drop at -13 failed, this CREATE fails, the error box
                    // names step -4, and step 2 adds its rows to the existing table.
                    strSqlCommandCreateTableSQL = "CREATE TABLE  "
                    + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubjPassedPerCourse" +
                    "                   ( StudentNo                          bigint                     Default 0                      " +
                    ",CourseCode                         varchar(50)                 Default ''                     " +
                    ",SubjectCode                        varchar(50)                 Default ''                     " +
                    ",RefIdCourseSubj                    bigint                      Default 0                      )" ;

                }
                else if (iTableNo == -3)
                {
                    // Creates the wide per-subject table: student, course, subject, class group,
                    // lecturer and employer columns plus eight assessment slots and unit-standard
                    // fields. Most columns default to an empty string or 0; Employer defaults to
                    // 'Private', which survives on rows step 9 cannot match. DateOfBirth and the
                    // unit-standard dates have no default and stay null unless filled. Columns
                    // left out of step 0's insert list, such as YearmarkWeight, IsatMarkWeight and
                    // DestinctionIndicator, keep their defaults because no later step sets them.
                    strSqlCommandCreateTableSQL = "CREATE TABLE  "
                    + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                    "                               ( CampusCode                         int                         Default 0                     " +
                    ",StudentNo                          bigint                      Default 0                      " +
                    ",IdentityNumber                     varchar(50)                 Default ''                     " +
                    ",AlternateIdNo                      varchar(50)                 Default ''                     " +
                    ",PastelAccountNo                    varchar(50)                 Default ''                     " +
                    ",Employer                           varchar(250)                Default 'Private'              " +
                    ",StudTitle                          varchar(10)                 Default ''                     " +
                    ",Surname                            varchar(50)                 Default ''                     " +
                    ",Initials                           varchar(10)                 Default ''                     " +
                    ",FirstName                          varchar(50)                 Default ''                     " +
                    ",SecondName                         varchar(50)                 Default ''                     " +
                    ",ThirdName                          varchar(50)                 Default ''                     " +
                    ",NickName                           varchar(50)                 Default ''                     " +
                    ",DateOfBirth                        datetime                                                   " +
                    ",StudentAge                         int                         Default 0                      " +
                    ",AgeRange                           varchar(20)                 Default ''                     " +
                    ",StudTel                            varchar(20)                 Default ''                     " +
                    ",StudCell                           varchar(20)                 Default ''                     " +
                    ",StudEmail                          varchar(250)                Default ''                     " +
                    ",StudFax                            varchar(50)                 Default ''                     " +
                    ",Gender                             varchar(20)                 Default ''                     " +
                    ",EthnicGroup                        varchar(50)                 Default ''                     " +
                    ",HomeLanguage                       varchar(50)                 Default ''                     " +
                    ",CitizenStatus                      varchar(50)                 Default ''                     " +
                    ",Nasionality                        varchar(50)                 Default ''                     " +
                    ",Disability                         varchar(50)                 Default ''                     " +
                    ",MaritalStatus                      varchar(50)                 Default ''                     " +
                    ",MaidenSurname                      varchar(50)                 Default ''                     " +
                    ",PassportNo                         varchar(50)                 Default ''                     " +
                    ",PassportCountryOfIssue             varchar(50)                 Default ''                     " +
                    ",PassportExpireDate                 varchar(50)                 Default ''                     " +
                    ",StudyPermitNo                      varchar(50)                 Default ''                     " +
                    ",StudyPermitExpireDate              varchar(50)                 Default ''                     " +
                    ",ResStreetAddress                   varchar(50)                 Default ''                     " +
                    ",ResSuburb                          varchar(50)                 Default ''                     " +
                    ",ResTown                            varchar(50)                 Default ''                     " +
                    ",ResProvince                        varchar(50)                 Default ''                     " +
                    ",ResPostalCode                      varchar(10)                 Default ''                     " +
                    ",PostStreetAddress                  varchar(50)                 Default ''                     " +
                    ",PostSuburb                         varchar(50)                 Default ''                     " +
                    ",PostTown                           varchar(50)                 Default ''                     " +
                    ",PostProvince                       varchar(50)                 Default ''                     " +
                    ",PostPostalCode                     varchar(10)                 Default ''                     " +
                    ",RegistrationYear                   int                         Default 0                      " +
                    ",ExamMonth                          varchar(10)                 Default ''                     " +
                    ",CourseCode                         varchar(50)                 Default ''                     " +
                    ",CourseDescription                  varchar(250)                Default ''                     " +
                    ",CourseLevel                        int                         Default 0                      " +
                    ",SubjectCode                        varchar(50)                 Default ''                     " +
                    ",SubjectDescription                 varchar(250)                Default ''                     " +
                    ",SubjectLevel                       int                         Default ''                     " +
                    ",ClassGroup                         varchar(50)                 Default ''                     " +
                    ",ClassPeriod                        varchar(50)                 Default ''                     " +
                    ",LecturerSurname                    varchar(50)                 Default ''                     " +
                    ",LecturerInitials                   varchar(50)                 Default ''                     " +
                    ",SpecializationField                varchar(50)                 Default ''                     " +
                    ",CollegeAttendanceType              varchar(50)                 Default ''                     " +
                    ",ExmDeptAttendanceType              varchar(50)                 Default ''                     " +
                    ",Assesment1Description              varchar(50)                 DEFAULT ''                     " +
                    ",Assesment1Weight                   float                       DEFAULT 0                      " +
                    ",RawAssesment1                      float                       DEFAULT 0                      " +
                    ",Assesment1                         float                       DEFAULT 0                      " +
                    ",Assesment2Description              varchar(50)                 DEFAULT ''                     " +
                    ",Assesment2Weight                   float                       DEFAULT 0                      " +
                    ",RawAssesment2                      float                       DEFAULT 0                      " +
                    ",Assesment2                         float                       DEFAULT 0                      " +
                    ",Assesment3Description              varchar(50)                 DEFAULT ''                     " +
                    ",Assesment3Weight                   float                       DEFAULT 0                      " +
                    ",RawAssesment3                      float                       DEFAULT 0                      " +
                    ",Assesment3                         float                       DEFAULT 0                      " +
                    ",Assesment4Description              varchar(50)                 DEFAULT ''                     " +
                    ",Assesment4Weight                   float                       DEFAULT 0                      " +
                    ",RawAssesment4                      float                       DEFAULT 0                      " +
                    ",Assesment4                         float                       DEFAULT 0                      " +
                    ",Assesment5Description              varchar(50)                 DEFAULT ''                     " +
                    ",Assesment5Weight                   float                       DEFAULT 0                      " +
                    ",RawAssesment5                      float                       DEFAULT 0                      " +
                    ",Assesment5                         float                       DEFAULT 0                      " +
                    ",Assesment6Description              varchar(50)                 DEFAULT ''                     " +
                    ",Assesment6Weight                   float                       DEFAULT 0                      " +
                    ",RawAssesment6                      float                       DEFAULT 0                      " +
                    ",Assesment6                         float                       DEFAULT 0                      " +
                    ",Assesment7Description              varchar(50)                 DEFAULT ''                     " +
                    ",Assesment7Weight                   float                       DEFAULT 0                      " +
                    ",RawAssesment7                      float                       DEFAULT 0                      " +
                    ",Assesment7                         float                       DEFAULT 0                      " +
                    ",Assesment8Description              varchar(50)                 DEFAULT ''                     " +
                    ",Assesment8Weight                   float                       DEFAULT 0                      " +
                    ",RawAssesment8                      float                       DEFAULT 0                      " +
                    ",Assesment8                         float                       DEFAULT 0                      " +
                    ",YearmarkDescription                varchar(50)                 DEFAULT ''                     " +
                    ",YearmarkWeight                     float                       DEFAULT 0                      " +
                    ",Yearmark                           float                       DEFAULT 0                      " +
                    ",IsatMarkDescription                varchar(50)                 DEFAULT ''                     " +
                    ",IsatMarkWeight                     float                       DEFAULT 0                      " +
                    ",IsatMark                           float                       DEFAULT 0                      " +
                    ",FinalMark                          float                       DEFAULT 0                      " +
                    ",PassIndicator                      varchar(50)                 DEFAULT ''                     " +
                    ",SubjectPassed                      bit                         DEFAULT 'false'                " +
                    ",DestinctionIndicator               varchar(50)                 DEFAULT ''                     " +
                    ",RefIdStudSubj                      bigint                      Default 0                      " +
                    ",RefIdCourseSubj                    bigint                      Default 0                      " +
                    ",RefIdClassGroup                    bigint                      Default 0                      " +
                    ",RefIdColStaff                      bigint                      Default 0                      " +
                    ",RefIdStudentEmployer               bigint                      Default 0                      " +
                    ",UnitsStandardStartDate                 datetime                           " +
                    ",UnitsStandardEstimatedCompletionDate   datetime                           " +
                    ",UnitStandardAssesmentMethod            varchar(20)   DEFAULT ''           " +
                    ",AchievementStatus                      varchar(20)   DEFAULT ''           " +
                    ",AchievementDate                        datetime                           " +
                    ",Assessor                               varchar(20)   DEFAULT ''           " +
                    ",UnitStandardTrainingHours              varchar(20)   DEFAULT ''           " +
                    ",UnitsStandardNote                      varchar(20)   DEFAULT ''           " +
                    ",CrseSubjWeightPerSubjectType           float   DEFAULT 0           " +
                    ",SubjectType                            varchar(50)   DEFAULT ''        " +
                    ")" ;

                }
                else if (iTableNo == -2)
                {
                    // Creates the per-course table: the same student columns as StatisticsSubject
                    // and the course fields, but no subject or assessment columns.
                    // TotalSubjectsPassed defaults to 0 and is set at step 30 only for student and
                    // course pairs that have at least one passed subject.
                    strSqlCommandCreateTableSQL = "CREATE TABLE  "
                    + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses" +
                    "                               ( CampusCode                         int                        Default 0                      " +
                    ",StudentNo                          bigint                      Default 0                      " +
                    ",IdentityNumber                     varchar(50)                 Default ''                     " +
                    ",AlternateIdNo                      varchar(50)                 Default ''                     " +
                    ",PastelAccountNo                    varchar(50)                 Default ''                     " +
                    ",Employer                           varchar(250)                Default 'Private'              " +
                    ",StudTitle                          varchar(10)                 Default ''                     " +
                    ",Surname                            varchar(50)                 Default ''                     " +
                    ",Initials                           varchar(10)                 Default ''                     " +
                    ",FirstName                          varchar(50)                 Default ''                     " +
                    ",SecondName                         varchar(50)                 Default ''                     " +
                    ",ThirdName                          varchar(50)                 Default ''                     " +
                    ",NickName                           varchar(50)                 Default ''                     " +
                    ",DateOfBirth                        datetime                                                   " +
                    ",StudentAge                         int                         Default 0                      " +
                    ",AgeRange                           varchar(20)                 Default ''                     " +
                    ",StudTel                            varchar(20)                 Default ''                     " +
                    ",StudCell                           varchar(20)                 Default ''                     " +
                    ",StudEmail                          varchar(250)                Default ''                     " +
                    ",StudFax                            varchar(50)                 Default ''                     " +
                    ",Gender                             varchar(20)                 Default ''                     " +
                    ",EthnicGroup                        varchar(50)                 Default ''                     " +
                    ",HomeLanguage                       varchar(50)                 Default ''                     " +
                    ",CitizenStatus                      varchar(50)                 Default ''                     " +
                    ",Nasionality                        varchar(50)                 Default ''                     " +
                    ",Disability                         varchar(50)                 Default ''                     " +
                    ",MaritalStatus                      varchar(50)                 Default ''                     " +
                    ",MaidenSurname                      varchar(50)                 Default ''                     " +
                    ",PassportNo                         varchar(50)                 Default ''                     " +
                    ",PassportCountryOfIssue             varchar(50)                 Default ''                     " +
                    ",PassportExpireDate                 varchar(50)                 Default ''                     " +
                    ",StudyPermitNo                      varchar(50)                 Default ''                     " +
                    ",StudyPermitExpireDate              varchar(50)                 Default ''                     " +
                    ",ResStreetAddress                   varchar(50)                 Default ''                     " +
                    ",ResSuburb                          varchar(50)                 Default ''                     " +
                    ",ResTown                            varchar(50)                 Default ''                     " +
                    ",ResProvince                        varchar(50)                 Default ''                     " +
                    ",ResPostalCode                      varchar(10)                 Default ''                     " +
                    ",PostStreetAddress                  varchar(50)                 Default ''                     " +
                    ",PostSuburb                         varchar(50)                 Default ''                     " +
                    ",PostTown                           varchar(50)                 Default ''                     " +
                    ",PostProvince                       varchar(50)                 Default ''                     " +
                    ",PostPostalCode                     varchar(10)                 Default ''                     " +
                    ",RegistrationYear                   int                         Default 0                      " +
                    ",ExamMonth                          varchar(10)                 Default ''                     " +
                    ",CourseCode                         varchar(50)                 Default ''                     " +
                    ",CourseDescription                  varchar(250)                Default ''                     " +
                    ",CourseLevel                        int                         Default 0                      " +
                    ",TotalSubjectsPassed                int                         Default 0                      " +
                    ",SpecializationField                varchar(50)                 Default ''                     " +
                    ",CollegeAttendanceType              varchar(50)                 Default ''                     " +
                    ",ExmDeptAttendanceType              varchar(50)                 Default ''                  )"  ;

                }
                else if (iTableNo == -1)
                {
                    // Creates the per-student table, with the student and course columns of
                    // StatisticsCourses but no subject count. Step 23 inserts one row per student,
                    // and steps 24 to 29 fill the remaining columns from one of that student's
                    // courses.
                    strSqlCommandCreateTableSQL = "CREATE TABLE  "
                    + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount" +
                    "                               ( CampusCode                         int                         Default 0                     " +
                    ",StudentNo                          bigint                      Default 0                      " +
                    ",IdentityNumber                     varchar(50)                 Default ''                     " +
                    ",AlternateIdNo                      varchar(50)                 Default ''                     " +
                    ",PastelAccountNo                    varchar(50)                 Default ''                     " +
                    ",Employer                           varchar(250)                Default 'Private'              " +
                    ",StudTitle                          varchar(10)                 Default ''                     " +
                    ",Surname                            varchar(50)                 Default ''                     " +
                    ",Initials                           varchar(10)                 Default ''                     " +
                    ",FirstName                          varchar(50)                 Default ''                     " +
                    ",SecondName                         varchar(50)                 Default ''                     " +
                    ",ThirdName                          varchar(50)                 Default ''                     " +
                    ",NickName                           varchar(50)                 Default ''                     " +
                    ",DateOfBirth                        datetime                                                   " +
                    ",StudentAge                         int                         Default 0                      " +
                    ",AgeRange                           varchar(20)                 Default ''                     " +
                    ",StudTel                            varchar(20)                 Default ''                     " +
                    ",StudCell                           varchar(20)                 Default ''                     " +
                    ",StudEmail                          varchar(250)                Default ''                     " +
                    ",StudFax                            varchar(50)                 Default ''                     " +
                    ",Gender                             varchar(20)                 Default ''                     " +
                    ",EthnicGroup                        varchar(50)                 Default ''                     " +
                    ",HomeLanguage                       varchar(50)                 Default ''                     " +
                    ",CitizenStatus                      varchar(50)                 Default ''                     " +
                    ",Nasionality                        varchar(50)                 Default ''                     " +
                    ",Disability                         varchar(50)                 Default ''                     " +
                    ",MaritalStatus                      varchar(50)                 Default ''                     " +
                    ",MaidenSurname                      varchar(50)                 Default ''                     " +
                    ",PassportNo                         varchar(50)                 Default ''                     " +
                    ",PassportCountryOfIssue             varchar(50)                 Default ''                     " +
                    ",PassportExpireDate                 varchar(50)                 Default ''                     " +
                    ",StudyPermitNo                      varchar(50)                 Default ''                     " +
                    ",StudyPermitExpireDate              varchar(50)                 Default ''                     " +
                    ",ResStreetAddress                   varchar(50)                 Default ''                     " +
                    ",ResSuburb                          varchar(50)                 Default ''                     " +
                    ",ResTown                            varchar(50)                 Default ''                     " +
                    ",ResProvince                        varchar(50)                 Default ''                     " +
                    ",ResPostalCode                      varchar(10)                 Default ''                     " +
                    ",PostStreetAddress                  varchar(50)                 Default ''                     " +
                    ",PostSuburb                         varchar(50)                 Default ''                     " +
                    ",PostTown                           varchar(50)                 Default ''                     " +
                    ",PostProvince                       varchar(50)                 Default ''                     " +
                    ",PostPostalCode                     varchar(10)                 Default ''                     " +
                    ",RegistrationYear                   int                         Default 0                      " +
                    ",ExamMonth                          varchar(10)                 Default ''                     " +
                    ",CourseCode                         varchar(50)                 Default ''                     " +
                    ",CourseDescription                  varchar(250)                Default ''                     " +
                    ",CourseLevel                        int                         Default 0                      " +
                    ",SpecializationField                varchar(50)                 Default ''                     " +
                    ",CollegeAttendanceType              varchar(50)                 Default ''                     " +
                    ",ExmDeptAttendanceType              varchar(50)                 Default ''                  )" ;

                }
                else if (iTableNo == 0)
                {
                    // Step 0 is the only step that reads the assessment data. It copies active
                    // subject rows of the chosen year into StatisticsSubject and derives the
                    // weighted marks on the way. Two optional conditions are built first and
                    // appended to its WHERE clause.
                    string strExamMonth;
                    // Plain C# string equality, so the match is case-sensitive: only the exact
                    // text 'FUL' turns the filter off, and 'ful' would be used as a month value.
                    if (EksamenMaand == "FUL")
                    {
                        // A single space keeps the concatenated WHERE clause well formed when no
                        // month condition is added.
                        strExamMonth = " ";
                    }
                    else
                    {
                        // The month is referenced through the @ExamMonth parameter, which is added
                        // to the command after the branch chain, instead of being written into the
                        // SQL text.
                        strExamMonth = "  AND    ExamMonth = @ExamMonth   ";
                    }

                    // Holds the optional condition that leaves out exam-only registrations.
                    string strExmDeptOnly;
                   
                    // The question comes once per run, in the middle of the loop, after the drops,
                    // flag updates and table creation have already run, and no answer cancels the
                    // run. Button2, No, is the default, so pressing Enter leaves out rows whose
                    // ExmDeptAttendanceType is 'Exams Only'.
                    if (MessageBox.Show("Must exam only subjects be included?",
                                        "Exam only subjects", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // With No, rows marked 'Exams Only' stay out of StatisticsSubject, so they
                        // are missing from StatisticsCourses and StatisticsHeadCount as well. The
                        // <> test also leaves out rows whose ExmDeptAttendanceType is null,
                        // because a comparison with null is not true.
                        strExmDeptOnly = "  AND ExmDeptAttendanceType <> 'Exams Only' ";
                    }
                    else
                    {
                        // With Yes, no extra condition is added, so exam-only rows are kept and
                        // later feed step 21.
                        strExmDeptOnly = "";
                    }

                    // Inserts one row for each matching StudentSubjects row whose SubjectStatus is
                    // 'Active'. Each slot n stores its description, weight, raw mark and ROUND(raw
                    // times weight / 100, 0); raw 80 at weight 25 gives 20. Yearmark sums the
                    // eight unrounded weighted marks and scales the sum by WeightYearmark: 80 at
                    // weight 50 plus 60 at weight 50 gives 40 + 30 = 70, and WeightYearmark 40
                    // gives 28. A null raw mark or weight makes that sum, and so Yearmark, null.
                    // IsatMark is ROUND(RawIsatMark times WeightIsatMark / 100, 0), and FinalMark
                    // is copied unchanged.
                    strSqlCommandCreateTableSQL = "INSERT INTO "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                         "    (                                                                          " +
                                         "CampusCode                            " +
                                         ",StudentNo                             " +
                                         ",RefIdStudSubj                         " +
                                         ",RefIdCourseSubj                       " +
                                         ",RefIdClassGroup                       " +
                                         ",RefIdColStaff                         " +
                                         ",RegistrationYear                      " +
                                         ",ExamMonth                             " +
                                         ",ClassPeriod                           " +
                                         ",SpecializationField                   " +
                                         ",CollegeAttendanceType                 " +
                                         ",ExmDeptAttendanceType                 " +
                                         ",Assesment1Description                 " +
                                         ",Assesment1Weight                      " +
                                         ",RawAssesment1                         " +
                                         ",Assesment1                            " +
                                         ",Assesment2Description                 " +
                                         ",Assesment2Weight                      " +
                                         ",RawAssesment2                         " +
                                         ",Assesment2                            " +
                                         ",Assesment3Description                 " +
                                         ",Assesment3Weight                      " +
                                         ",RawAssesment3                         " +
                                         ",Assesment3                            " +
                                         ",Assesment4Description                 " +
                                         ",Assesment4Weight                      " +
                                         ",RawAssesment4                         " +
                                         ",Assesment4                            " +
                                         ",Assesment5Description                 " +
                                         ",Assesment5Weight                      " +
                                         ",RawAssesment5                         " +
                                         ",Assesment5                            " +
                                         ",Assesment6Description                 " +
                                         ",Assesment6Weight                      " +
                                         ",RawAssesment6                         " +
                                         ",Assesment6                            " +
                                         ",Assesment7Description                 " +
                                         ",Assesment7Weight                      " +
                                         ",RawAssesment7                         " +
                                         ",Assesment7                            " +
                                         ",Assesment8Description                 " +
                                         ",Assesment8Weight                      " +
                                         ",RawAssesment8                         " +
                                         ",Assesment8                            " +
                                         ",YearmarkDescription                   " +
                                         ",Yearmark                              " +
                                         ",IsatMarkDescription                   " +
                                         ",IsatMark                              " +
                                         ",FinalMark                             " +
                                         ",PassIndicator                         " +
                                         ",SubjectPassed                         " +
                                         ",UnitsStandardStartDate               " +
                                         ",UnitsStandardEstimatedCompletionDate            " +
                                         ",UnitStandardAssesmentMethod          " +
                                         ",AchievementStatus                               " +
                                         ",AchievementDate                      " +
                                         ",Assessor                                        " +
                                         ",UnitsStandardNote                    " +
                                         ",CrseSubjWeightPerSubjectType                 " +
                                         ")                                                                             " +
                                         "SELECT                                     " +
                                         "CampusCode                            " +
                                         ",StudentNo                             " +
                                         ",RefIdStudSubj                         " +
                                         ",RefIdCourseSubj                       " +
                                         ",RefIdClassGroup                       " +
                                         ",RefIdColStaff                         " +
                                         ",RegistrationYear                      " +
                                         ",ExamMonth                             " +
                                         ",ClassPeriod                           " +
                                         ",SpecializationField                   " +
                                         ",CollegeAttendanceType                 " +
                                         ",ExmDeptAttendanceType                     " +
                                         ",Assesment1Description                         " +
                                         ",StudentSubjects.WeightAssesment1              " +
                                         ",StudentSubjects.RawAssesment1                 " +
                                         ",ROUND((convert(float,StudentSubjects.RawAssesment1)*convert(float,StudentSubjects.WeightAssesment1)/100),0)                   " +
                                         ",Assesment2Description                                                                                                     " +
                                         ",StudentSubjects.WeightAssesment2             " +
                                         ",StudentSubjects.RawAssesment2                 " +
                                         ",ROUND((convert(float,StudentSubjects.RawAssesment2)*convert(float,StudentSubjects.WeightAssesment2)/100),0)                   " +
                                         ",Assesment3Description                                                                                                     " +
                                         ",StudentSubjects.WeightAssesment3              " +
                                         ",StudentSubjects.RawAssesment3                 " +
                                         ",ROUND((convert(float,StudentSubjects.RawAssesment3)*convert(float,StudentSubjects.WeightAssesment3)/100),0)                   " +
                                         ",Assesment4Description                                                                                                     " +
                                         ",StudentSubjects.WeightAssesment4              " +
                                         ",StudentSubjects.RawAssesment4                 " +
                                         ",ROUND((convert(float,StudentSubjects.RawAssesment4)*convert(float,StudentSubjects.WeightAssesment4)/100),0)                   " +
                                         ",Assesment5Description                                                                                                     " +
                                         ",StudentSubjects.WeightAssesment5              " +
                                         ",StudentSubjects.RawAssesment5                 " +
                                         ",ROUND((convert(float,StudentSubjects.RawAssesment5)*convert(float,StudentSubjects.WeightAssesment5)/100),0)                   " +
                                         ",Assesment6Description                                                                                                     " +
                                         ",StudentSubjects.WeightAssesment6              " +
                                         ",StudentSubjects.RawAssesment6                 " +
                                         ",ROUND((convert(float,StudentSubjects.RawAssesment6)*convert(float,StudentSubjects.WeightAssesment6)/100),0)                   " +
                                         ",Assesment7Description                                                                                                     " +
                                         ",StudentSubjects.WeightAssesment7              " +
                                         ",StudentSubjects.RawAssesment7                 " +
                                         ",ROUND((convert(float,StudentSubjects.RawAssesment7)*convert(float,StudentSubjects.WeightAssesment7)/100),0)                   " +
                                         ",Assesment8Description                                                                                                     " +
                                         ",StudentSubjects.WeightAssesment8              " +
                                         ",StudentSubjects.RawAssesment8                 " +
                                         ",ROUND((convert(float,StudentSubjects.RawAssesment8)*convert(float,StudentSubjects.WeightAssesment8)/100),0)                   " +
                                         ",YearmarkDescription                                                                                                       " +
                                         ",ROUND((((convert(float,StudentSubjects.RawAssesment1)*convert(float,StudentSubjects.WeightAssesment1)/100)+" +
                                         "                                                                    (convert(float,StudentSubjects.RawAssesment2)*convert(float,StudentSubjects.WeightAssesment2)/100)+" +
                                         "                                                                    (convert(float,StudentSubjects.RawAssesment3)*convert(float,StudentSubjects.WeightAssesment3)/100)+" +
                                         "                                                                    (convert(float,StudentSubjects.RawAssesment4)*convert(float,StudentSubjects.WeightAssesment4)/100)+" +
                                         "                                                                    (convert(float,StudentSubjects.RawAssesment5)*convert(float,StudentSubjects.WeightAssesment5)/100)+" +
                                         "                                                                    (convert(float,StudentSubjects.RawAssesment6)*convert(float,StudentSubjects.WeightAssesment6)/100)+" +
                                         "                                                                    (convert(float,StudentSubjects.RawAssesment7)*convert(float,StudentSubjects.WeightAssesment7)/100)+" +
                                         "                                                                    (convert(float,StudentSubjects.RawAssesment8)*convert(float,StudentSubjects.WeightAssesment8)/100))* convert(float,StudentSubjects.WeightYearmark)/100),0)      " +
                                         ",IsatMarkDescription                                                                                                       " +
                                         ",ROUND((convert(float,StudentSubjects.RawIsatMark)*convert(float,StudentSubjects.WeightIsatMark)/100),0)                       " +
                                         ",FinalMark                                                                                                                 " +
                                         ",PassIndicator                                                                                                             " +
                                         ",SubjectPassed                                                                                                                                                                                                                                        " +
                                         ",UnitsStandardStartDate               " +
                                         ",UnitsStandardEstimatedCompletionDate            " +
                                         ",UnitStandardAssesmentMethod          " +
                                         ",AchievementStatus                               " +
                                         ",AchievementDate                      " +
                                         ",Assessor                                        " +
                                         ",UnitsStandardNote                    " +
                                         ",CrseSubjWeightPerSubjectType        " +
                                         "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                                         "WHERE  SubjectStatus = 'Active'                                 " +
                                         "AND    RegistrationYear = " + EkamenJaar.ToString() +"                                                                                   " + strExamMonth + strExmDeptOnly ; 
                      
                }
                else if (iTableNo == 1)
                {
                    // Replaces the null FinalMark values that step 0 copied across with -1, so
                    // after this step the column holds no nulls.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                        + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                        "    SET                                                                                                                               " +
                                        "FinalMark = -1            WHERE FinalMark IS NULL                 " ;
                }
                else if (iTableNo == 2)
                {
                    // For step 2 the month condition is "<=". It takes the chosen month and the
                    // months that sort before it, and it applies only within the chosen year;
                    // earlier years keep all their months. "FUL" removes the condition.
                    string strExamMonth;
                    // The same 'FUL' test as step 0, so both steps follow a single month
                    // selection.
                    if (EksamenMaand == "FUL")
                    {
                        // No month condition: every passed subject up to and including year
                        // EkamenJaar counts.
                        strExamMonth = " ";
                    }
                    else
                    {
                        // Example: with EkamenJaar set to Y, a row of year Y-1 is kept whatever
                        // its ExamMonth. A row of year Y is kept only if its ExamMonth is less
                        // than or equal to @ExamMonth in a text comparison under the column's
                        // collation.
                        strExamMonth = "  AND    (RegistrationYear < " + EkamenJaar.ToString() + " OR ExamMonth <= @ExamMonth)   ";
                    }
                    // Collects each course subject a student has passed at least once, across all
                    // registration years up to EkamenJaar. GROUP BY StudentNo, RefIdCourseSubj
                    // removes repeats, so a subject passed in two years counts once. Unlike step
                    // 0, this query has no exam-only filter and does not read StatisticsSubject,
                    // so the counts built from it can include subjects absent from
                    // StatisticsSubject. For earlier years it relies on the SubjectPassed values
                    // already stored, since steps -9 to -5 rewrote only year EkamenJaar.
                    strSqlCommandCreateTableSQL = "INSERT INTO "
                                           + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubjPassedPerCourse" +
                                           "    (                                                                          " +
                                           "StudentNo                             " +
                                           ",RefIdCourseSubj                    " +
                                           ")                                                                             " +
                                           "SELECT                                     " +
                                           "StudentNo                             " +
                                           ",RefIdCourseSubj                                                           " +
                                           "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +
                                           "WHERE  SubjectStatus = 'Active'            " +
                                           "AND SubjectPassed = 'true'                             " +
                                           "AND RegistrationYear <= " + EkamenJaar.ToString() + " " + strExamMonth
                                           + "GROUP BY StudentNo,RefIdCourseSubj   " ;

                }
                else if (iTableNo == 3)
                {
                    // Fills CourseCode and SubjectCode in the passed-subject table by joining
                    // CourseInformation on RefIdCourseSubj. Rows with no match keep the
                    // empty-string defaults and are grouped under an empty CourseCode in step 4.
                    // The SET and WHERE parts refer to the temp table by its bare name,
                    // strUserLoginNaam plus suffix, which is the name the target table is known by
                    // inside this statement.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                        + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubjPassedPerCourse" +
                                        "    SET                                                                                                                                                                " +
                                        clsProgramVariables.strUserLoginNaam + "StatisticsSubjPassedPerCourse.CourseCode        =  CourseInformation.CourseCode                                   " +
                                        "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubjPassedPerCourse.SubjectCode       =  CourseInformation.SubjectCode                                                                                                                                                                                              " +
                                        "FROM "
                                        + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation                                                             " +
                                        "WHERE "
                                        + clsProgramVariables.strUserLoginNaam + "StatisticsSubjPassedPerCourse.RefIdCourseSubj = CourseInformation.RefIdCourseSubj                            " ;

                }
                else if (iTableNo == 4)
                {

                    // Counts passed course subjects per student and course code, creating
                    // StatisticsSubjCountPerCourse through SELECT ... INTO; that is why this table
                    // has a drop step but no CREATE step. Because step 2 already removed duplicate
                    // StudentNo and RefIdCourseSubj pairs, COUNT(StudentNo) is the number of
                    // distinct passed course subjects. Example: a student with three such rows
                    // under course code C gets SubjCount 3 for C.
                    strSqlCommandCreateTableSQL = "SELECT StudentNo,CourseCode,COUNT(StudentNo) AS SubjCount                                                                                            " +

                    "INTO  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubjCountPerCourse" +
                    "    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubjPassedPerCourse" +
                    "    GROUP BY StudentNo,CourseCode                                                                                                                              " ;
                }
                else if (iTableNo == 5)
                {
                    // Copies course and subject descriptions, levels, unit-standard hours and
                    // SubjectType from CourseInformation onto each StatisticsSubject row, matched
                    // by RefIdCourseSubj. It must come before step 20, which groups by CourseCode,
                    // and steps 24 to 29, which select by CourseLevel. Rows without a match keep
                    // CourseCode '' and CourseLevel 0, so they form their own course group and are
                    // never picked by the level steps.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                                            "    SET                                                                                                                                " +
                                                            clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseCode        =  CourseInformation.CourseCode                " +
                                                            "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseDescription =  CourseInformation.CourseDescription         " +
                                                            "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseLevel       =  CourseInformation.CourseLevel               " +
                                                            "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SubjectCode       =  CourseInformation.SubjectCode               " +
                                                            "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SubjectDescription=  CourseInformation.SubjectDescription        " +
                                                            "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SubjectLevel      =  CourseInformation.SubjectLevel              " +
                                                            "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.UnitStandardTrainingHours      =  CourseInformation.UnitStandardHours       " +
                                                            "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SubjectType      =  CourseInformation.SubjectType    " +
                                                            "FROM "
                                                            + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation                                         " +
                                                            "WHERE "
                                                            + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.RefIdCourseSubj = CourseInformation.RefIdCourseSubj                    " ;
                }
                else if (iTableNo == 6)
                {

                    // Replaces the class-group reference with its name from ClassGroups; an
                    // unmatched RefIdClassGroup leaves ClassGroup at its empty default.
                    strSqlCommandCreateTableSQL = "UPDATE "
                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                       "    SET                                                                                                                            " +
                       clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ClassGroup        =  ClassGroups.ClassGroupName                                                                                                                                     " +
                       "FROM "
                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups                               " +
                       "WHERE "
                       + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.RefIdClassGroup = ClassGroups.RefIdClassGroup          " ;
                }
                else if (iTableNo == 7)
                {
                    // Adds the lecturer's surname and initials by joining StaffInformation on
                    // RefIdColStaff; rows without a match keep empty strings.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                                  + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                                  "    SET                                                                                                                            " +
                                                  clsProgramVariables.strUserLoginNaam + "StatisticsSubject.LecturerSurname        =  StaffInformation.Surname          " +
                                                  "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.LecturerInitials       =  StaffInformation.Initials                                                                                                                                 " +
                                                  "FROM "
                                                  + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation                          " +
                                                  "WHERE "
                                                  + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.RefIdColStaff = StaffInformation.RefIdColStaff         " ;
                }
                else if (iTableNo == 8)
                {
                    // Copies the student's personal, contact and address fields from
                    // StudentInformation by StudentNo, so every subject row of a student gets the
                    // same values. IdentityNumber is cut to its first 13 characters with left().
                    // The two expiry dates become text through FORMAT 'yyyy-MM-dd' because the
                    // target columns are varchar(50); steps 10 and 11 compare against that text.
                    // RefIdStudentEmployer is copied here for the employer lookup, which is why
                    // step 9 must come after this step.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                                    + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject " +
                                                    "    SET                                                                                                                    " +
                                                    clsProgramVariables.strUserLoginNaam + "StatisticsSubject.IdentityNumber            = left(StudentInformation.IdentityNumber,13)       " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.AlternateIdNo             = StudentInformation.AlternateIdNo                 " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PastelAccountNo           = StudentInformation.PastelAccountNo               " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudTitle                 = StudentInformation.StudTitle                     " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Surname                   = StudentInformation.Surname                   " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Initials                  = StudentInformation.Initials                  " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.FirstName                 = StudentInformation.FirstName                 " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SecondName                = StudentInformation.SecondName                " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ThirdName                 = StudentInformation.ThirdName                 " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.NickName                  = StudentInformation.NickName                  " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.DateOfBirth               = StudentInformation.DateOfBirth               " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudTel                   = StudentInformation.StudTel                   " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudCell                  = StudentInformation.StudCell                  " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudEmail                 = StudentInformation.StudEmail                 " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudFax                   = StudentInformation.StudFax                   " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Gender                    = StudentInformation.Gender                    " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.EthnicGroup               = StudentInformation.EthnicGroup               " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.HomeLanguage              = StudentInformation.HomeLanguage              " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CitizenStatus             = StudentInformation.CitizenStatus             " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Nasionality               = StudentInformation.Nasionality               " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Disability                = StudentInformation.Disability                " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.MaritalStatus             = StudentInformation.MaritalStatus             " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.MaidenSurname             = StudentInformation.MaidenSurname             " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportNo                = StudentInformation.PassportNo                " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportCountryOfIssue    = StudentInformation.PassportCountryOfIssue    " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportExpireDate        = FORMAT(StudentInformation.PassportExpireDate,'yyyy-MM-dd')       " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudyPermitNo             = StudentInformation.StudyPermitNo             " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudyPermitExpireDate     = FORMAT(StudentInformation.StudyPermitExpireDate,'yyyy-MM-dd')       " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResStreetAddress          = StudentInformation.ResStreetAddress          " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResSuburb                 = StudentInformation.ResSuburb                 " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResTown                   = StudentInformation.ResTown                   " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResProvince               = StudentInformation.ResProvince               " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResPostalCode             = StudentInformation.ResPostalCode             " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostStreetAddress         = StudentInformation.PostStreetAddress         " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostSuburb                = StudentInformation.PostSuburb                " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostTown                  = StudentInformation.PostTown                  " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostProvince              = StudentInformation.PostProvince              " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostPostalCode            = StudentInformation.PostPostalCode            " +
                                                    "," + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.RefIdStudentEmployer      = StudentInformation.RefIdStudentEmployer                                                                                                                  " +
                                                    "FROM " +
                                                    clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation                                                                     " +
                                                    "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudentNo = StudentInformation.StudentNo                            " ;
                }
                else if (iTableNo == 9)
                {
                    // Sets Employer to the CompanyName of the matching EmployerInformation row,
                    // joined on RefIdStudentEmployer = RefIdStudentEmployerNo. Rows without a
                    // match keep 'Private' from the table default, and that includes rows whose
                    // reference stayed at 0, unless an employer row carries that number.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsSubject    SET Employer = CompanyName                                                                                                                         " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.EmployerInformation                                               " +
                                       "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.RefIdStudentEmployer = EmployerInformation.RefIdStudentEmployerNo              " ;
                }
                else if (iTableNo == 10)
                {
                    // Blanks PassportExpireDate where the text written by step 8 equals the
                    // literal in this statement. The exact string match works only because step 8
                    // stored the date in the same yyyy-MM-dd layout.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                         "    SET PassportExpireDate          = ''    WHERE PassportExpireDate        = '2000-01-01'" ;
                }
                else if (iTableNo == 11)
                {
                    // Same blanking for StudyPermitExpireDate, which relies on the same text
                    // layout from step 8.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                     + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                     "    SET StudyPermitExpireDate          = ''    WHERE StudyPermitExpireDate        = '2000-01-01'" ;
                }
                else if (iTableNo == 12)
                {
                    // StudentAge is DATEDIFF in years between DateOfBirth and
                    // clsProgramVariables.dtExtracted_ServerDate, plus one. DATEDIFF(year, ...)
                    // compares only the year parts: a birth in year Y and a server date in year
                    // Y+20 give 20, and so age 21, whatever the months. A null DateOfBirth gives a
                    // null age, which none of the range steps match. In the C# format string, '/'
                    // stands for the current culture's date separator, so the literal sent to the
                    // server follows that setting.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                         "StatisticsSubject" +
                                         "    SET StudentAge = DATEDIFF(year, DateOfBirth, '" +
                                         clsProgramVariables.dtExtracted_ServerDate.ToString("yyyy/MM/dd") + "' ) + 1                     " ;
                }
                else if (iTableNo == 13)
                {
                    // Steps 13 to 19 set AgeRange from StudentAge in seven bands that neither
                    // overlap nor leave gaps from 15 to 200: 15-19, 20-24, 25-29, 30-34, 35-40,
                    // 41-50 and 51-200. Ages under 15, over 200 or null keep the empty default.
                    // The age 21 from step 12's example falls in the band of step 14. These steps
                    // must run after step 12 and before step 21, which copies AgeRange on to the
                    // course rows.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                         "    SET AgeRange = '15-19' WHERE StudentAge >= 15  AND StudentAge <= 19  " ;
                }
                else if (iTableNo == 14)
                {
                    // Band 20-24. StudentAge 24 lands here, and 25 goes to the next step.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                         "    SET AgeRange = '20-24' WHERE StudentAge >= 20  AND StudentAge <= 24  " ;
                }
                else if (iTableNo == 15)
                {
                    // Band 25-29. Each band step touches only rows in its own range, so the order
                    // of steps 13 to 19 among themselves does not matter.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                          + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                          "    SET AgeRange = '25-29' WHERE StudentAge >= 25  AND StudentAge <= 29  " ;
                }
                else if (iTableNo == 16)
                {
                    // Band 30-34; both ends are inclusive, like every band in this series.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                                  + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                                  "StatisticsSubject" +
                                                  "    SET AgeRange = '30-34' WHERE StudentAge >= 30  AND StudentAge <= 34  " ;
                }
                else if (iTableNo == 17)
                {
                    // This band covers six ages, 35 to 40 inclusive, while the bands before it
                    // cover five; a student aged 40 gets '35-40'.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                         "    SET AgeRange = '35-40' WHERE StudentAge >= 35  AND StudentAge <= 40  " ;
                }
                else if (iTableNo == 18)
                {
                    // Band 41-50, covering ten ages; it starts right after the 35-40 band.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                         "    SET AgeRange = '41-50' WHERE StudentAge >= 41  AND StudentAge <= 50  " ;
                }
                else if (iTableNo == 19)
                {
                    // Last band, 51 through 200. With it the work on StatisticsSubject ends, and
                    // from here on that table is only read.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject" +
                                         "    SET AgeRange = '51-200' WHERE StudentAge >= 51  AND StudentAge <= 200  " ;
                }
                else if (iTableNo == 20)
                {



                    // Pauses on the modal frmTimeWaster before the course table is filled; the
                    // loop goes on when that dialog closes.
                    Time_Waster(3);
                    // Inserts one StatisticsCourses row per distinct StudentNo and CourseCode pair
                    // in StatisticsSubject and leaves every other column at its default for steps
                    // 21, 22 and 30. Example: a student with four subject rows in course C and one
                    // in course D gets two rows, one for C and one for D. Because
                    // StatisticsSubject holds only the selected year and month, so does this
                    // table.
                    strSqlCommandCreateTableSQL = "INSERT INTO "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses" +
                                         "      (                                                                          " +
                                         "StudentNo                                                             " +
                                         ",CourseCode                                                         " +
                                         ")                                                                                                                                             " +
                                         "SELECT                                                                     " +
                                         "StudentNo                                                             " +
                                         ",CourseCode                                                                                                                                " +
                                         "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsSubject                   GROUP BY   StudentNo,CourseCode                                            " ;
                }
                else if (iTableNo == 21)
                {
                    // Copies student and course details onto each course row from a
                    // StatisticsSubject row of the same student and course whose
                    // ExmDeptAttendanceType is 'Exams Only'. When several subject rows match, the
                    // statement does not say which one supplies the values. If the exam-only
                    // question was answered No, step 0 loaded no such rows and this step changes
                    // nothing.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses" +
                                         "                                      SET                                                                                                                                                                                      " +
                                         clsProgramVariables.strUserLoginNaam + "StatisticsCourses.IdentityNumber            = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.IdentityNumber              " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AlternateIdNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.AlternateIdNo               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PastelAccountNo           = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PastelAccountNo             " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTitle                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudTitle                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Surname                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Surname                     " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Initials                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Initials                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.FirstName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.FirstName                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SecondName                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SecondName                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ThirdName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ThirdName                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.NickName                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.NickName                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.DateOfBirth               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.DateOfBirth                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentAge                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudentAge                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AgeRange                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.AgeRange                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTel                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudTel                     " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudCell                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudCell                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudEmail                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudEmail                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudFax                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudFax                     " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Gender                    = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Gender                      " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.EthnicGroup               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.EthnicGroup                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.HomeLanguage              = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.HomeLanguage                " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CitizenStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CitizenStatus               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Nasionality               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Nasionality                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Disability                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Disability                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaritalStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.MaritalStatus               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaidenSurname             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.MaidenSurname               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportNo                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportNo                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportCountryOfIssue    = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportCountryOfIssue      " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportExpireDate        = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportExpireDate          " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudyPermitNo               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitExpireDate     = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudyPermitExpireDate       " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResStreetAddress          = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResStreetAddress            " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResSuburb                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResSuburb                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResTown                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResTown                     " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResProvince               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResProvince                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResPostalCode             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResPostalCode               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostStreetAddress         = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostStreetAddress           " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostSuburb                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostSuburb                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostTown                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostTown                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostProvince              = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostProvince                " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostPostalCode            = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostPostalCode              " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.RegistrationYear          = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.RegistrationYear            " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExamMonth                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ExamMonth                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseCode                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseDescription         = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseDescription           " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseLevel                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SpecializationField       = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SpecializationField         " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CollegeAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CollegeAttendanceType       " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExmDeptAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ExmDeptAttendanceType       " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Employer                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Employer                                                                                                                                                                                                      " +
                                         "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                         "StatisticsSubject                                              " +
                                         "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentNo = " + clsProgramVariables.strUserLoginNaam +
                                         "StatisticsSubject.StudentNo                              " +
                                         "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode = " + clsProgramVariables.strUserLoginNaam +
                                         "StatisticsSubject.CourseCode                            " +
                                         "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ExmDeptAttendanceType = 'Exams Only'                                            " ;
                }
                else if (iTableNo == 22)
                {
                    // The same copy from subject rows not marked 'Exams Only'. Running after step
                    // 21, it overwrites the values on course rows that have both kinds of subject
                    // rows, so the non-exam-only row wins. Course rows with only exam-only
                    // subjects keep what step 21 wrote. Rows whose ExmDeptAttendanceType is null
                    // match neither step, so a course made only of such rows keeps its defaults.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses" +
                                       "                                      SET                                                                                                                                    " +
                                       clsProgramVariables.strUserLoginNaam + "StatisticsCourses.IdentityNumber            = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.IdentityNumber              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AlternateIdNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.AlternateIdNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PastelAccountNo           = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PastelAccountNo             " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTitle                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudTitle                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Surname                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Surname                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Initials                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Initials                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.FirstName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.FirstName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SecondName                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SecondName                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ThirdName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ThirdName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.NickName                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.NickName                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.DateOfBirth               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.DateOfBirth                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentAge                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudentAge                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AgeRange                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.AgeRange                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTel                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudTel                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudCell                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudCell                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudEmail                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudEmail                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudFax                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudFax                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Gender                    = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Gender                      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.EthnicGroup               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.EthnicGroup                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.HomeLanguage              = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.HomeLanguage                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CitizenStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CitizenStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Nasionality               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Nasionality                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Disability                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Disability                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaritalStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.MaritalStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaidenSurname             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.MaidenSurname               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportNo                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportNo                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportCountryOfIssue    = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportCountryOfIssue      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportExpireDate        = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PassportExpireDate          " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudyPermitNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitExpireDate     = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.StudyPermitExpireDate       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResStreetAddress          = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResStreetAddress            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResSuburb                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResSuburb                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResTown                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResTown                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResProvince               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResProvince                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResPostalCode             = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ResPostalCode               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostStreetAddress         = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostStreetAddress           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostSuburb                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostSuburb                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostTown                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostTown                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostProvince              = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostProvince                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostPostalCode            = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.PostPostalCode              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.RegistrationYear          = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.RegistrationYear            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExamMonth                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ExamMonth                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode                = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseCode                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseDescription         = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseDescription           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel               = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CourseLevel                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SpecializationField       = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.SpecializationField         " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CollegeAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.CollegeAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExmDeptAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ExmDeptAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Employer                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.Employer                                                                                                                                                                                                      " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsSubject                                              " +
                                       "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentNo = " + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsSubject.StudentNo                              " +
                                       "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode = " + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsSubject.CourseCode                            " +
                                       "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsSubject.ExmDeptAttendanceType <> 'Exams Only'                                                                            " ;
                }
                else if (iTableNo == 23)
                {


                    // Second pause before the per-student table is filled, with the same blocking
                    // dialog used before step 20.
                    Time_Waster(3);

                    // Inserts one StatisticsHeadCount row per distinct StudentNo in
                    // StatisticsCourses, so a student with several courses appears once. The other
                    // columns are filled by steps 24 to 29.
                    strSqlCommandCreateTableSQL = "INSERT INTO "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount" +
                                         "      (                                                                          " +
                                         "StudentNo                                                          " +
                                         ")                                                                                                                                             " +
                                         "SELECT                                                                     " +
                                         "StudentNo                                                                                                                                 " +
                                         "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsCourses                   GROUP BY   StudentNo                                            " ;
                }
                else if (iTableNo == 24)
                {
                    // Steps 24 to 29 copy details onto each head-count row from one of that
                    // student's course rows, one step per CourseLevel from 1 to 6. Running in
                    // ascending order, each step overwrites the ones before it, so a row ends with
                    // data from the student's highest course level in that range. Example: a
                    // student with courses at levels 1 and 3 is filled from the level 1 course
                    // here, then overwritten at step 26. Students with no course at levels 1 to 6
                    // keep only StudentNo and defaults.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                         + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount" +
                                         "                                      SET                                                                                                                                      " +
                                         clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.IdentityNumber            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.IdentityNumber              " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AlternateIdNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AlternateIdNo               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PastelAccountNo           = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PastelAccountNo             " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTitle                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTitle                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Surname                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Surname                     " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Initials                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Initials                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.FirstName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.FirstName                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SecondName                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SecondName                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ThirdName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ThirdName                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.NickName                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.NickName                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.DateOfBirth               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.DateOfBirth                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentAge                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentAge                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AgeRange                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AgeRange                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTel                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTel                     " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudCell                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudCell                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudEmail                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudEmail                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudFax                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudFax                     " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Gender                    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Gender                      " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.EthnicGroup               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.EthnicGroup                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.HomeLanguage              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.HomeLanguage                " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CitizenStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CitizenStatus               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Nasionality               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Nasionality                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Disability                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Disability                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaritalStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaritalStatus               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaidenSurname             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaidenSurname               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportNo                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportNo                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportCountryOfIssue    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportCountryOfIssue      " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportExpireDate        = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportExpireDate          " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitNo               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitExpireDate     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitExpireDate       " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResStreetAddress          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResStreetAddress            " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResSuburb                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResSuburb                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResTown                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResTown                     " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResProvince               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResProvince                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResPostalCode             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResPostalCode               " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostStreetAddress         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostStreetAddress           " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostSuburb                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostSuburb                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostTown                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostTown                    " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostProvince              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostProvince                " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostPostalCode            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostPostalCode              " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.RegistrationYear          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.RegistrationYear            " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExamMonth                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExamMonth                   " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseCode                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode                  " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseDescription         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseDescription           " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseLevel               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel                 " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SpecializationField       = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SpecializationField         " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CollegeAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CollegeAttendanceType       " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExmDeptAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExmDeptAttendanceType       " +
                                         "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Employer                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Employer                                                                                                                                                                                                        " +
                                         "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                         "StatisticsCourses                                                " +
                                         "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentNo = " + clsProgramVariables.strUserLoginNaam +
                                         "StatisticsCourses.StudentNo                              " +
                                         "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel  = 1                                                                                                   " ;
                }
                else if (iTableNo == 25)
                {
                    // Level 2 pass, which overwrites level 1 data for students who also have a
                    // level 2 course. If a student has two courses at the same level, the
                    // statement does not fix which of them supplies the values.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount" +
                                       "                                         SET                                                                                                                                                                                        " +
                                       clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.IdentityNumber            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.IdentityNumber              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AlternateIdNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AlternateIdNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PastelAccountNo           = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PastelAccountNo             " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTitle                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTitle                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Surname                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Surname                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Initials                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Initials                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.FirstName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.FirstName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SecondName                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SecondName                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ThirdName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ThirdName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.NickName                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.NickName                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.DateOfBirth               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.DateOfBirth                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentAge                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentAge                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AgeRange                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AgeRange                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTel                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTel                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudCell                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudCell                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudEmail                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudEmail                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudFax                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudFax                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Gender                    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Gender                      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.EthnicGroup               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.EthnicGroup                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.HomeLanguage              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.HomeLanguage                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CitizenStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CitizenStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Nasionality               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Nasionality                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Disability                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Disability                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaritalStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaritalStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaidenSurname             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaidenSurname               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportNo                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportNo                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportCountryOfIssue    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportCountryOfIssue      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportExpireDate        = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportExpireDate          " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitExpireDate     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitExpireDate       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResStreetAddress          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResStreetAddress            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResSuburb                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResSuburb                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResTown                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResTown                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResProvince               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResProvince                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResPostalCode             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResPostalCode               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostStreetAddress         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostStreetAddress           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostSuburb                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostSuburb                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostTown                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostTown                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostProvince              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostProvince                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostPostalCode            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostPostalCode              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.RegistrationYear          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.RegistrationYear            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExamMonth                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExamMonth                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseCode                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseDescription         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseDescription           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseLevel               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SpecializationField       = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SpecializationField         " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CollegeAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CollegeAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExmDeptAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExmDeptAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Employer                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Employer                                                                                                                                                                                                        " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsCourses                                                " +
                                       "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentNo = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentNo                              " +
                                       "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel  = 2                                                                                                   " ;
                }
                else if (iTableNo == 26)
                {
                    // Level 3 pass, which overwrites data from levels 1 and 2 for students who
                    // have a level 3 course.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount" +
                                       "                                      SET                                                                                                                                      " +
                                       clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.IdentityNumber            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.IdentityNumber              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AlternateIdNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AlternateIdNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PastelAccountNo           = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PastelAccountNo             " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTitle                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTitle                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Surname                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Surname                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Initials                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Initials                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.FirstName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.FirstName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SecondName                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SecondName                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ThirdName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ThirdName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.NickName                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.NickName                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.DateOfBirth               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.DateOfBirth                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentAge                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentAge                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AgeRange                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AgeRange                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTel                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTel                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudCell                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudCell                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudEmail                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudEmail                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudFax                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudFax                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Gender                    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Gender                      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.EthnicGroup               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.EthnicGroup                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.HomeLanguage              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.HomeLanguage                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CitizenStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CitizenStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Nasionality               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Nasionality                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Disability                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Disability                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaritalStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaritalStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaidenSurname             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaidenSurname               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportNo                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportNo                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportCountryOfIssue    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportCountryOfIssue      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportExpireDate        = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportExpireDate          " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitExpireDate     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitExpireDate       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResStreetAddress          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResStreetAddress            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResSuburb                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResSuburb                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResTown                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResTown                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResProvince               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResProvince                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResPostalCode             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResPostalCode               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostStreetAddress         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostStreetAddress           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostSuburb                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostSuburb                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostTown                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostTown                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostProvince              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostProvince                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostPostalCode            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostPostalCode              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.RegistrationYear          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.RegistrationYear            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExamMonth                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExamMonth                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseCode                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseDescription         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseDescription           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseLevel               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SpecializationField       = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SpecializationField         " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CollegeAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CollegeAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExmDeptAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExmDeptAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Employer                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Employer                                                                                                                                                      " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsCourses                                                " +
                                       "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentNo = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentNo                              " +
                                       "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel  = 3                                                                                                   " ;
                }
                else if (iTableNo == 27)
                {
                    // Level 4 pass. A CourseLevel of 0, left on courses that step 5 could not
                    // match, is never chosen by any of these steps.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount" +
                                       "                                         SET                                                                                                                                                                                        " +
                                       clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.IdentityNumber            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.IdentityNumber              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AlternateIdNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AlternateIdNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PastelAccountNo           = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PastelAccountNo             " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTitle                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTitle                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Surname                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Surname                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Initials                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Initials                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.FirstName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.FirstName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SecondName                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SecondName                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ThirdName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ThirdName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.NickName                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.NickName                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.DateOfBirth               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.DateOfBirth                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentAge                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentAge                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AgeRange                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AgeRange                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTel                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTel                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudCell                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudCell                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudEmail                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudEmail                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudFax                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudFax                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Gender                    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Gender                      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.EthnicGroup               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.EthnicGroup                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.HomeLanguage              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.HomeLanguage                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CitizenStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CitizenStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Nasionality               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Nasionality                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Disability                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Disability                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaritalStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaritalStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaidenSurname             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaidenSurname               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportNo                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportNo                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportCountryOfIssue    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportCountryOfIssue      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportExpireDate        = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportExpireDate          " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitExpireDate     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitExpireDate       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResStreetAddress          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResStreetAddress            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResSuburb                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResSuburb                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResTown                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResTown                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResProvince               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResProvince                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResPostalCode             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResPostalCode               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostStreetAddress         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostStreetAddress           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostSuburb                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostSuburb                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostTown                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostTown                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostProvince              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostProvince                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostPostalCode            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostPostalCode              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.RegistrationYear          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.RegistrationYear            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExamMonth                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExamMonth                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseCode                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseDescription         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseDescription           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseLevel               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SpecializationField       = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SpecializationField         " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CollegeAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CollegeAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExmDeptAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExmDeptAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Employer                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Employer                                                                                                                                                                                                        " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsCourses                                                " +
                                       "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentNo = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentNo                              " +
                                       "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel  = 4                                                                                                   " ;
                }
                else if (iTableNo == 28)
                {
                    // Level 5 pass, which overwrites any lower-level data for students who have a
                    // level 5 course.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount" +
                                       "                                      SET                                                                                                                                                                                        " +
                                       clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.IdentityNumber            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.IdentityNumber              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AlternateIdNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AlternateIdNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PastelAccountNo           = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PastelAccountNo             " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTitle                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTitle                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Surname                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Surname                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Initials                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Initials                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.FirstName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.FirstName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SecondName                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SecondName                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ThirdName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ThirdName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.NickName                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.NickName                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.DateOfBirth               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.DateOfBirth                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentAge                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentAge                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AgeRange                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AgeRange                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTel                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTel                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudCell                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudCell                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudEmail                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudEmail                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudFax                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudFax                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Gender                    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Gender                      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.EthnicGroup               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.EthnicGroup                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.HomeLanguage              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.HomeLanguage                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CitizenStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CitizenStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Nasionality               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Nasionality                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Disability                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Disability                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaritalStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaritalStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaidenSurname             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaidenSurname               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportNo                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportNo                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportCountryOfIssue    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportCountryOfIssue      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportExpireDate        = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportExpireDate          " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitExpireDate     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitExpireDate       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResStreetAddress          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResStreetAddress            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResSuburb                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResSuburb                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResTown                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResTown                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResProvince               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResProvince                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResPostalCode             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResPostalCode               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostStreetAddress         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostStreetAddress           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostSuburb                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostSuburb                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostTown                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostTown                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostProvince              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostProvince                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostPostalCode            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostPostalCode              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.RegistrationYear          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.RegistrationYear            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExamMonth                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExamMonth                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseCode                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseDescription         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseDescription           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseLevel               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SpecializationField       = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SpecializationField         " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CollegeAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CollegeAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExmDeptAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExmDeptAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Employer                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Employer                                                                                                                                                                                                        " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsCourses                                                " +
                                       "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentNo = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentNo                              " +
                                       "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel  = 5                                                                                                   " ;
                }
                else if (iTableNo == 29)
                {
                    // Level 6 is the highest level handled, so a course with CourseLevel above 6
                    // never supplies data to StatisticsHeadCount.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount" +
                                       "                                      SET                                                                                                                                                                                        " +
                                       clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.IdentityNumber            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.IdentityNumber              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AlternateIdNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AlternateIdNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PastelAccountNo           = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PastelAccountNo             " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTitle                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTitle                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Surname                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Surname                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Initials                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Initials                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.FirstName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.FirstName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SecondName                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SecondName                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ThirdName                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ThirdName                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.NickName                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.NickName                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.DateOfBirth               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.DateOfBirth                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentAge                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentAge                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.AgeRange                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.AgeRange                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudTel                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudTel                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudCell                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudCell                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudEmail                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudEmail                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudFax                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudFax                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Gender                    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Gender                      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.EthnicGroup               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.EthnicGroup                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.HomeLanguage              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.HomeLanguage                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CitizenStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CitizenStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Nasionality               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Nasionality                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Disability                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Disability                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaritalStatus             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaritalStatus               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.MaidenSurname             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.MaidenSurname               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportNo                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportNo                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportCountryOfIssue    = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportCountryOfIssue      " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PassportExpireDate        = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PassportExpireDate          " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitNo             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitNo               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudyPermitExpireDate     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudyPermitExpireDate       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResStreetAddress          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResStreetAddress            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResSuburb                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResSuburb                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResTown                   = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResTown                     " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResProvince               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResProvince                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ResPostalCode             = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ResPostalCode               " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostStreetAddress         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostStreetAddress           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostSuburb                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostSuburb                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostTown                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostTown                    " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostProvince              = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostProvince                " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.PostPostalCode            = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.PostPostalCode              " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.RegistrationYear          = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.RegistrationYear            " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExamMonth                 = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExamMonth                   " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseCode                = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode                  " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseDescription         = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseDescription           " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CourseLevel               = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel                 " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.SpecializationField       = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.SpecializationField         " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.CollegeAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CollegeAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.ExmDeptAttendanceType     = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.ExmDeptAttendanceType       " +
                                       "," + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.Employer                  = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.Employer                                                                                                                                                                                                        " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsCourses                                                " +
                                       "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsHeadCount.StudentNo = " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentNo                              " +
                                       "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseLevel  = 6                                                                                                   " ;
                }
                else if (iTableNo == 30)
                {
                    // Sets TotalSubjectsPassed on each course row from step 4's count for the same
                    // student and course code. Course rows with no passed subject in step 2's
                    // window have no count row and keep 0. This step depends only on steps 4 and
                    // 20, so it must come after both. Example: SubjCount 3 for student S and
                    // course C gives that course row the value 3.
                    strSqlCommandCreateTableSQL = "UPDATE "
                                       + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsCourses                                SET                                                                                                                                                                                " +
                                       clsProgramVariables.strUserLoginNaam + "StatisticsCourses.TotalSubjectsPassed   = " + clsProgramVariables.strUserLoginNaam + "StatisticsSubjCountPerCourse.SubjCount                                                                                                                                                                                  " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsSubjCountPerCourse                             " +
                                       "WHERE " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.StudentNo = " + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsSubjCountPerCourse.StudentNo             " +
                                       "AND   " + clsProgramVariables.strUserLoginNaam + "StatisticsCourses.CourseCode  = " + clsProgramVariables.strUserLoginNaam +
                                       "StatisticsSubjCountPerCourse.CourseCode          " ;
                }

               

               

                // A new command object for each step, bound to the shared connection; nothing
                // carries over between steps except the state of the database.
                SqlCommand mySqlCommand = new SqlCommand();

                // The statement text already contains the year from EkamenJaar and the per-user
                // table names; only the month is sent separately.
                mySqlCommand.CommandText = strSqlCommandCreateTableSQL;
                // Every step uses the connection opened before the loop.
                mySqlCommand.Connection = mySqlConnection;
                // Plain SQL text, not the name of a stored procedure.
                mySqlCommand.CommandType = CommandType.Text;

                // Only the texts of steps 0 and 2 can contain @ExamMonth. When EksamenMaand is
                // 'FUL', their text holds no @ExamMonth, and the parameter is still added but not
                // used by the query.
                if (iTableNo == 0 || iTableNo == 2)
                {
                    // AddWithValue infers the parameter type from the .NET string, so the value is
                    // sent as nvarchar. A null EksamenMaand is replaced by an empty string,
                    // because a parameter whose value is C# null is not sent, and the query would
                    // then fail for a missing parameter.
                    mySqlCommand.Parameters.AddWithValue("@ExamMonth", EksamenMaand ?? "");
                }

                // Each step runs inside its own try, so a failed statement does not stop the loop.
                // The next step still runs, even if it depends on a table or rows that the failed
                // step would have written.
                try
                {
                    // Executes synchronously. The command keeps its default 30-second
                    // CommandTimeout, so a step that runs longer raises an exception, which is
                    // caught below like any other failure.
                    mySqlCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Errors from steps -14 through -9 are silent. That range covers the five
                    // drops, which fail on tables that do not exist yet, and the reset of
                    // SubjectPassed. From step -8 onward every failure is shown.
                    if (iTableNo > -9)
                    {
                        // The message names the step number, the same number shown in the window
                        // title, so the failing statement can be found by its counter value. The
                        // box is modal, so the loop waits until the user closes it before the next
                        // step runs.
                        MessageBox.Show(
                                    "PrepareSubjectStatsData: No( " + iTableNo.ToString() + " )  " + Environment.NewLine +
                                    "Failed to execute command, err = " + ex.Message);

                    }
                }


            }


        }
    }
}
