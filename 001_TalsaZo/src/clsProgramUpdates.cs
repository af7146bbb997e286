/*
 * Applies database changes through direct SQL on the shared connection string. InstallNewUpdates
 * runs only VelnovioUpdate01. That method adds a PersonalEmail column to StaffInformation and
 * fills its empty values with '-'. UpdateMenuTable inserts five fixed ProgramMenuOptions rows.
 * Every statement's errors are caught and dropped, so each change can be run again without
 * stopping: a step that fails because it was already applied is passed over.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalsaZo
{
    class clsProgramUpdates
    {
        /// <summary>
        /// Reassigned and opened at the start of each update method, and closed at the end of that
        /// method.
        /// </summary>
        SqlConnection mySqlConnection;
        public void InstallNewUpdates()
        {
            VelnovioUpdate01();
        }

        //  PROGRAM UPDATES
        private void UpdateMenuTable()
        {
            //============================
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            //=============================
            Int64 MenuId;
            string strMenuCategory, strMenuSubCategory, strMenuSubCategoryOption, strMenuName;

            string strSQLExpresion = "";
            for (int iCntr = 1; iCntr <= 5; iCntr++)
            {
                // The values are reset on each pass before the branch for that pass sets them.
                MenuId = 0; strMenuCategory = ""; strMenuSubCategory = ""; strMenuSubCategoryOption = ""; strMenuName = "";

                if (iCntr == 1)
                {
                    MenuId = 1000261; strMenuCategory = "Setup"; strMenuSubCategory = "College Documents"; strMenuSubCategoryOption = ""; strMenuName = "mnuSetupCollegeDocuments";
                }
                else if (iCntr == 2)
                {
                    MenuId = 1000262; strMenuCategory = "Setup"; strMenuSubCategory = "College Documents"; strMenuSubCategoryOption = "College Documents Add"; strMenuName = "mnuSetupCollegeDocumentsAdd";
                }
                else if (iCntr == 3)
                {
                    MenuId = 1000263; strMenuCategory = "Setup"; strMenuSubCategory = "College Documents"; strMenuSubCategoryOption = "College Documents Delete"; strMenuName = "mnuSetupCollegeDocumentsDelete";
                }
                else if (iCntr == 4)
                {
                    MenuId = 1000264; strMenuCategory = "Setup"; strMenuSubCategory = "Office 365"; strMenuSubCategoryOption = ""; strMenuName = "mnuSetupOffice365";
                }
                else if (iCntr == 5)
                {
                    MenuId = 1000265; strMenuCategory = "Setup"; strMenuSubCategory = "Office 365"; strMenuSubCategoryOption = "Upload Staff and Students"; strMenuName = "mnuSetupOffice365_UploadStaffAndStudents";
                }


                strSQLExpresion = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ProgramMenuOptions   " +
                                    " ( RefIdProgramMenu " +
                                    ",MenuCategory" +
                                    ",MenuSubCategory" +
                                    ",MenuSubCategoryOption" +
                                    ",MenuName" +
                                    " )" +
                                    "VALUES " +
                                    "                                                          ( @RefIdProgramMenu " +
                                    " ,@MenuCategory " +
                                    " ,@MenuSubCategory " +
                                    " ,@MenuSubCategoryOption " +
                                    " ,@MenuName" +
                                    " )";

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQLExpresion;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;


                // Every value goes in through a parameter; the menu id is sent as BigInt.
                myCommand.Parameters.Add("@RefIdProgramMenu", System.Data.SqlDbType.BigInt).Value = MenuId;
                myCommand.Parameters.Add("@MenuCategory", System.Data.SqlDbType.VarChar).Value = strMenuCategory;
                myCommand.Parameters.Add("@MenuSubCategory", System.Data.SqlDbType.VarChar).Value = strMenuSubCategory;
                myCommand.Parameters.Add("@MenuSubCategoryOption", System.Data.SqlDbType.VarChar).Value = strMenuSubCategoryOption;
                myCommand.Parameters.Add("@MenuName", System.Data.SqlDbType.VarChar).Value = strMenuName;

                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    // The message is kept only in a local variable, so a failed insert leaves no
                    // trace, and the loop moves on to the next row.
                    String errHandler = err.Message;
                }

            }


            //=============================
            mySqlConnection.Close();
        }

        private void VelnovioUpdate01()
        {

            //============================
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();


            string strSQLExpresion = "";
            // The loop runs only passes 2 and 3: first the ALTER, then the UPDATE.
            for (int iCntr = 2; iCntr <= 3; iCntr++)
            {


                if (iCntr ==2 )
                {
                    // When the column already exists, the ALTER fails, the error is dropped, and
                    // pass 3 still runs.
                    strSQLExpresion = "ALTER TABLE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                        "       ADD PersonalEmail   varchar(200) DEFAULT '-' ";
                }

                else if (iCntr == 3)
                {
                    // In SQL Server, adding a nullable column with a DEFAULT leaves existing rows
                    // NULL, so this pass sets those rows to '-'. It changes only NULL values, so
                    // running it again is harmless.
                    strSQLExpresion = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                        "       set PersonalEmail  = '-' WHERE PersonalEmail IS NULL ";

                }

                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.CommandText = strSQLExpresion;
                myCommand.Connection = mySqlConnection;
                myCommand.CommandType = System.Data.CommandType.Text;

                try
                {
                    myCommand.ExecuteNonQuery();
                }

                catch (Exception err)
                {
                    String errHandler = err.Message;
                }

            }

            //=============================
            mySqlConnection.Close();

        }
    }
}
