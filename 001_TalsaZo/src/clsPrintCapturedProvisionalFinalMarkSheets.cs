/*
 * Builds and previews a mark sheet report for one captured mark sheet. PrintReport runs four steps
 * in a fixed order. First it copies alternate ID numbers into the provisional marks. Then it
 * rebuilds a per-user temporary table in the ChilliTemp database and copies that mark sheet's rows
 * into it. It loads the temporary table into a DataSet and hands the DataSet to a modal report
 * viewer. The public fields act as inputs and must be set before PrintReport, because each step
 * reads them while building its SQL. All steps share the temporary table name and the report table
 * name kept in the fields.
 */
using System;

namespace TalsaZo
{
    /// <summary>
    /// Each instance prints one mark sheet, chosen by MarksheetNumber together with
    /// RegistrationYear and ExamMonth.
    /// </summary>
    internal class clsPrintCapturedProvisionalFinalMarkSheets
    {
        /// <summary>
        /// Filters rows in two statements and is also written, as text, into every row of the
        /// temporary table.
        /// </summary>
        public Int64 RegistrationYear;
        /// <summary>
        /// Sent as a parameter; a null value is sent as an empty string.
        /// </summary>
        public string ExamMonth;
        public string CrseDescript;
        public string CrseCode;
        public string SubjDescript;
        public string SubjCode;
        /// <summary>
        /// Not sent as a parameter: ToString puts its digits straight into the INSERT text inside
        /// quotes, because the target column is varchar.
        /// </summary>
        public Int64 SubjectLevel;
        public Int64 ExamPaperNo;
        /// <summary>
        /// Selects the ProvisionalMarks rows copied into the temporary table, and is also stored on
        /// each of them.
        /// </summary>
        public string MarksheetNumber;
        /// <summary>
        /// Written unchanged into MarkSheetTotal on every copied row, so all rows of one sheet
        /// carry the same total.
        /// </summary>
        public Int64 CalculatedTotal;
        //--------------------------------------------
        System.Data.SqlClient.SqlDataAdapter odaMyMicrosoftReport = new System.Data.SqlClient.SqlDataAdapter();
        /// <summary>
        /// Stays null until CreateQueryForDataSet opens its connection; PrintPreviewReport passes
        /// whatever value it holds to the viewer.
        /// </summary>
        System.Data.DataSet dtsMyMicrosoftReport = null;
        /// <summary>
        /// Set in PrintReport by appending the file name to clsProgramVariables.ReportPath, so that
        /// path must end with a folder separator.
        /// </summary>
        string strPathTo_RDLCreport = null;
        /// <summary>
        /// The same name is used both for the table filled by the adapter and for the name given to
        /// the viewer, so the two match.
        /// </summary>
        string strMyMicrosoftDatasetReportTableName = null;

        /// <summary>
        /// The order matters: the ID update runs before the table is rebuilt, so the copied
        /// MarksheetID values already carry the alternate IDs. The table is rebuilt before the
        /// dataset is filled, so the preview shows only this sheet's rows.
        /// </summary>
        public void PrintReport()
        {
            strPathTo_RDLCreport = clsProgramVariables.ReportPath + "rptExamMarkSheet.rdlc";
            strMyMicrosoftDatasetReportTableName = "ExmTimeTable";

            // A failure here shows a message, and the report is still built from the IDs as they
            // stood.
            UpdateTabeWithAlternateDHETidNo();
            CreateReportTable();
            CreateQueryForDataSet();
            PrintPreviewReport();

        }

        /// <summary>
        /// Sets Marksheet_IDNo to DHETAlternateID for the matching students' provisional marks in
        /// the chosen registration year and exam month. Only students whose CitizenStatus is 'Non
        /// South African' and whose DHETAlternateID is exactly 13 characters long are changed. All
        /// other rows keep their current Marksheet_IDNo.
        /// </summary>
        private void UpdateTabeWithAlternateDHETidNo()
        {

            System.Data.SqlClient.SqlConnection myUpDateSqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            myUpDateSqlConnection.Open();
            string strSqlExpresion = "";
            // UPDATE ... FROM joins ProvisionalMarks to StudentInformation on StudentNo.
            // RegistrationYear is an Int64, so only digits reach the SQL text, while ExamMonth
            // goes through the @ExamMonth parameter.
            strSqlExpresion = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ProvisionalMarks " +
                                " SET ProvisionalMarks.Marksheet_IDNo = StudentInformation.DHETAlternateID                                   " +
                                " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                                "    WHERE ProvisionalMarks.StudentNo = StudentInformation.StudentNo                                            " +
                                "    AND ProvisionalMarks.RegYear = " + RegistrationYear.ToString() +
                                "                                                    AND ProvisionalMarks.ExamMonth = @ExamMonth                                                       " +
                                "    AND StudentInformation.CitizenStatus = 'Non South African'                                                 " +
                                "    AND LEN(StudentInformation.DHETAlternateID) = 13                                                          ";

            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            myCommand.CommandText = strSqlExpresion;
            myCommand.Connection = myUpDateSqlConnection;
            myCommand.CommandType = System.Data.CommandType.Text;
            // A null ExamMonth becomes an empty string, so it matches only rows whose ExamMonth is
            // empty.
            myCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar).Value = ExamMonth ?? "";
            try
            {
                myCommand.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("UpdateTabeWithAlternateDHETidNo" + System.Environment.NewLine + "Failed to execute command, err = " + err.Message);
            }

        }
        /// <summary>
        /// Recreates the user's ExamMarksheet table in three passes on one open connection: drop,
        /// create, then insert from ProvisionalMarks. Each pass builds a new command, and a failing
        /// pass does not stop the passes after it.
        /// </summary>
        private void CreateReportTable()
        {

            System.Data.SqlClient.SqlConnection myUpDateSqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            myUpDateSqlConnection.Open();
            string strSqlExpresion = "";
            for (int iCntr = 1; iCntr <= 3; iCntr++)
            {
                // The current form's title shows the pass number, for example "Progress Report:
                // 2". Refresh repaints it at once, because the loop runs on the UI thread.
                clsProgramVariables.frmFormCurrentlyInUse.Text = "Progress Report: " + iCntr.ToString();
                clsProgramVariables.frmFormCurrentlyInUse.Refresh();

                if (iCntr == 1)
                {
                    // The table name puts the login name in front of "ExamMarksheet", for example
                    // user abc gives abcExamMarksheet, so each user has a separate table.
                    strSqlExpresion = "DROP TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamMarksheet " ;
                }
                else if (iCntr == 2)
                {
                    // Almost every column is varchar, which is why the numeric inputs are inserted
                    // as quoted text. ProvExamMark stays an int, copied from ExamMark.
                    strSqlExpresion = "CREATE TABLE  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamMarksheet  " +
                        "  (                                                                    " +
                        "RegistrationYear     varchar(20)         DEFAULT ''            , " +
                        "ExamMoh              varchar(20)         DEFAULT ''            , " +
                        "CourseDescription    varchar(255)        DEFAULT ''            , " +
                        "CourseCode           varchar(20)         DEFAULT ''            , " +
                        "SubjectDescription   varchar(250)        DEFAULT ''            , " +
                        "SubjectCode          varchar(20)         DEFAULT ''            , " +
                        "SubjectLevel         varchar(20)         DEFAULT ''            , " +
                        "ExamPaperNo          varchar(10)         DEFAULT ''            , " +
                        "MarkSheetNumber      varchar(20)         DEFAULT ''            , " +
                        "StudentID            varchar(20)         DEFAULT ''            , " +
                        "MarksheetID            varchar(20)         DEFAULT ''          , " +
                        "ProvExamMark         int                                       , " +
                        "MarkSheetTotal       varchar(20)         DEFAULT ''            , " +
                        "CaptureDate          datetime            DEFAULT ''            , " +
                        "DataCapturer         varchar(20)         DEFAULT ''              " +
                        " )                                                               " +
                        "    ";
                    
                }
                else if (iCntr == 3)
                {
                    // INSERT ... SELECT copies one row per ProvisionalMarks record matching
                    // @MarksheetNumber, RegYear and @ExamMonth. Course, subject, level, paper and
                    // total come from the fields and are the same on every row, while StudentNo,
                    // Marksheet_IDNo, ExamMark, CaptureDate and DataCapturer come from each source
                    // row.
                    strSqlExpresion = "INSERT INTO  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamMarksheet  " +
                        "  (                                                                 " +
                        " RegistrationYear                                              ," +
                        " ExamMoh                                                       ," +
                        " CourseDescription                                             ," +
                        " CourseCode                                                    ," +
                        " SubjectDescription                                            ," +
                        " SubjectCode                                                   ," +
                        " SubjectLevel                                                  ," +
                        " ExamPaperNo                                                   ," +
                        " MarkSheetNumber                                               ," +
                        " StudentID                                                     ," +
                        " MarksheetID                                                   ," +
                        " ProvExamMark                                                  ," +
                        " MarkSheetTotal                                                ," +
                        " CaptureDate                                                   ," +
                        " DataCapturer                                               )   " +
                        "   SELECT                                                        " +
                        "     '" + RegistrationYear.ToString() + "'       ," +
                        "     @ExamMonth         ," +
                        "     @CrseDescript      ," +
                        "     @CrseCode          ," +
                        "     @SubjDescript      ," +
                        "     @SubjCode          ," +
                        "     '" + SubjectLevel.ToString() + "'      ," +
                        "     '" + ExamPaperNo.ToString() + "'       ," +
                        "     @MarksheetNumber          ," +
                        "       StudentNo                            ," +
                        "       Marksheet_IDNo                       ," +
                        "       ExamMark                             ," +
                        "     '" + CalculatedTotal.ToString() + "'       ," +
                        "       CaptureDate                          ," +
                        "       DataCapturer                                 " +
                        "   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ProvisionalMarks" +
                        "        WHERE MarksheetNumber = @MarksheetNumber" +
                        "    AND RegYear = " + RegistrationYear.ToString() +
                        "               AND ExamMonth = @ExamMonth                  ";
                }

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSqlExpresion;
                myCommand.Connection = myUpDateSqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;
                // Only pass 3 has placeholders. Each null string field is sent as an empty string.
                if (iCntr == 3)
                {
                    myCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar).Value = ExamMonth ?? "";
                    myCommand.Parameters.Add("@CrseDescript", System.Data.SqlDbType.VarChar).Value = CrseDescript ?? "";
                    myCommand.Parameters.Add("@CrseCode", System.Data.SqlDbType.VarChar).Value = CrseCode ?? "";
                    myCommand.Parameters.Add("@SubjDescript", System.Data.SqlDbType.VarChar).Value = SubjDescript ?? "";
                    myCommand.Parameters.Add("@SubjCode", System.Data.SqlDbType.VarChar).Value = SubjCode ?? "";
                    myCommand.Parameters.Add("@MarksheetNumber", System.Data.SqlDbType.VarChar).Value = MarksheetNumber ?? "";
                }
                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    // An error on pass 1 is not shown, because the table does not exist before the
                    // first run, so its DROP is expected to fail then. Errors on passes 2 and 3
                    // are shown, and the loop goes on.
                    if (iCntr > 1)
                    {
                        System.Windows.Forms.MessageBox.Show("Prepare_StudentCard_ReportTable: No( " + iCntr.ToString() + " )  " + System.Environment.NewLine + "Failed to execute command, err = "  + err.Message);
                    }
                }

            }
      }
         
           

        /// <summary>
        /// Reads every column of the user's ExamMarksheet table into a new DataSet, under the table
        /// name kept in strMyMicrosoftDatasetReportTableName.
        /// </summary>
        private void CreateQueryForDataSet()
        {
            // here i need to set the columns that must be included on the result set
            // don't include columns that are not necessary
            try
            {
                System.Data.SqlClient.SqlConnection MyConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                MyConnection.Open();
                // A new DataSet is made on each call, so rows from an earlier preview are not
                // carried over.
                dtsMyMicrosoftReport = new System.Data.DataSet();
                string strSqlExpresion = "";
                strSqlExpresion = "SELECT " +
                        "  RegistrationYear " +
                        ", ExamMoh " +
                        ", CourseDescription" +
                        ", CourseCode" +
                        ", SubjectDescription" +
                        ", SubjectCode" +
                        ", SubjectLevel" +
                        ", ExamPaperNo" +
                        ", MarkSheetNumber" +
                        ", StudentID" +
                        ", MarksheetID" +
                        ", ProvExamMark" +
                        ", MarkSheetTotal" +
                        ", CaptureDate" +
                        ", DataCapturer" +


                               " FROM    " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo." + clsProgramVariables.strUserLoginNaam + "ExamMarksheet  ";


                System.Data.SqlClient.SqlCommand MyCommand = new System.Data.SqlClient.SqlCommand();
                MyCommand.CommandText = strSqlExpresion;
                MyCommand.Connection = MyConnection;
                MyCommand.CommandType = System.Data.CommandType.Text;
                odaMyMicrosoftReport.SelectCommand = MyCommand;
                // Fill adds the result as a DataTable with the given name; with no matching rows
                // the table has columns but no rows.
                odaMyMicrosoftReport.Fill(dtsMyMicrosoftReport, strMyMicrosoftDatasetReportTableName);
                MyConnection.Close();
            }

            catch (Exception err)
            {
                // Any failure, such as a missing temporary table, is shown in a message box.
                // PrintReport then still opens the viewer.
                System.Windows.Forms.MessageBox.Show(text: err.Message,
                           caption: "Error: CreateQueryForDataSet",
                           buttons: System.Windows.Forms.MessageBoxButtons.OK,
                           icon: System.Windows.Forms.MessageBoxIcon.Hand);
            }
        } // end of CreateQueryForDataSet

        /// <summary>
        /// Passes the dataset, the RDLC path and the table name to frmReportViewer and waits for it
        /// to close, because ShowDialog is modal.
        /// </summary>
        private void PrintPreviewReport()
        {
            frmReportViewer frmMyMicrosoftReportViewer = new frmReportViewer();
            frmMyMicrosoftReportViewer.dtsPreviewReport = dtsMyMicrosoftReport;
            frmMyMicrosoftReportViewer.strRDLC_ReportPath = strPathTo_RDLCreport;
            frmMyMicrosoftReportViewer.strPreviewReportTableName = strMyMicrosoftDatasetReportTableName;
            frmMyMicrosoftReportViewer.ShowDialog();
        }

    }
}
