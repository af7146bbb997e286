/*
 * Runs three database jobs for the signed-in user on frmMDI. It drops the user's work tables from
 * the temp database, sets each menu item's Enabled and Visible from the user group's stored
 * rights, and links website login rows to student numbers. Each method builds its SQL from the
 * database prefix and connection strings held in clsProgramVariables, opens its own connection,
 * and closes it on its normal path. Failures are shown in message boxes, except per-row failures
 * in AssignMenuRights, which are dropped without a message. AssignMenuRights and
 * UpdateStudentWebLoginDetails both store their connection in the form's mySqlConnection field.
 * DeleteUserTempFiles rewrites strSql_SpecificDatabaseConnString in place, so code that reads that
 * string later gets the temp database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Drops every table in the temp database whose name starts with the signed-in login name.
        /// It needs clsProgramVariables to hold the login name, the database prefix and both
        /// connection strings before it is called.
        /// </summary>
        private void DeleteUserTempFiles()
        {
            // Everything before and after the table loop sits in this outer try. A null login
            // name, a null placeholder, a temp database that cannot be opened, or a failed
            // sp_tables call each end the method here with one message. In each case the caller
            // sees a normal return.
            try
            {
                // The login name must not be null here, because reading Length on a null string
                // throws. That exception is caught by the outer handler, and then nothing is
                // dropped.
                int intUserLength = clsProgramVariables.strUserLoginNaam.Length;
                // These four hold the current sp_tables row. They are declared outside the loop,
                // so each row overwrites the values of the row before it. A row that throws
                // partway through its reads leaves the later variables holding the earlier row's
                // values, but the inner catch then skips that row.
                string strTableName = "";
                string strUserTable = "";
                string strOwnerNaam = "";
                string strTableType = "";

                // conTemp is used only to list tables and to carry the reader. Every drop goes
                // through conSystemDatabase instead.
                SqlConnection conTemp;
                // The temp database name is the shared prefix followed by "ChilliTemp". The DROP
                // statement below builds the same name again, so the two must be kept in step.
                string strSqlServerDatabaseName = clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp";
                // The placeholder token is read from clsProgramVariables as it stands. If it is
                // null, Replace throws ArgumentNullException, the outer catch reports it, and no
                // connection has been opened yet.
                string strSpecificDatabaseNamePlaceHoder = clsProgramVariables.strSql_SpecificDatabaseNamePlaceHoder;
                // The placeholder is replaced inside the shared connection string itself, so from
                // here on that string names the temp database. A later call finds no placeholder,
                // and Replace then leaves the string as it is, still pointing at the same temp
                // database.
                clsProgramVariables.strSql_SpecificDatabaseConnString = clsProgramVariables.strSql_SpecificDatabaseConnString.Replace(strSpecificDatabaseNamePlaceHoder, strSqlServerDatabaseName);
                // With a prefix of "Col", the placeholder becomes "ColChilliTemp" and this
                // connection opens that database.
                conTemp = new SqlConnection(clsProgramVariables.strSql_SpecificDatabaseConnString);
                // If the temp database does not exist or the login cannot open it, Open throws and
                // the outer catch reports it. No table is then listed or dropped.
                conTemp.Open();
                // This connection has no database of its own. The DROP statement supplies the
                // database through its three-part name.
                SqlConnection conSystemDatabase = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                // This connection is opened before the query runs, so a failure to reach the
                // server here also stops the method before any row is read.
                conSystemDatabase.Open();


                string strSql = "";
                // sp_tables returns one row per object in the current database, which is the temp
                // database named in conTemp. The columns are qualifier (database name), owner,
                // table name and type, in that order.
                strSql = "EXEC sp_tables ";

                // sp_tables is called with no arguments. Its name, owner and type filters stay at
                // their defaults, so the listing covers the tables and views of conTemp's database
                // that the login can see, system tables included.
                SqlCommand cmdTabel = new SqlCommand();
                cmdTabel.CommandText = strSql;
                cmdTabel.Connection = conTemp;
                cmdTabel.CommandType = CommandType.Text;

                // ExecuteReader starts the listing, and rows are fetched as Read advances. Read
                // sits in the while condition, outside the per-row try, so a failure inside Read
                // ends the whole pass in the outer catch.
                SqlDataReader myReader = cmdTabel.ExecuteReader();
                // If the temp database has no tables, the loop does not run and nothing is
                // dropped.
                while (myReader.Read())
                {
                    // Each row has its own try block, so a bad row or a failed drop shows a
                    // message and the loop goes on to the next table. The outer catch handles only
                    // connection, query and read failures.
                    try
                    {
                        // Column 0 is the qualifier, so strTableName holds the database name and
                        // not the table name. The table name comes from column 2.
                        strTableName = myReader.GetString(0);
                        // Calling ToString on the result of GetValue turns a database NULL into an
                        // empty string, because DBNull.ToString returns one. GetString(0) above
                        // has no such fallback: it throws on NULL, and the per-row catch reports
                        // that.
                        strOwnerNaam = myReader.GetValue(1).ToString();
                        strUserTable = myReader.GetValue(2).ToString();
                        // A NULL type becomes an empty string and fails the "TABLE" test below, so
                        // that row is skipped without a message.
                        strTableType = myReader.GetValue(3).ToString();

                        // Column 3 of sp_tables is the table type. Only plain user tables pass.
                        // "VIEW" and "SYSTEM TABLE" rows are skipped, because "SYSTEM TABLE" is
                        // not equal to "TABLE".
                        if (strTableType.ToUpper() == "TABLE")
                        {
                            // This test is ordinal and case-sensitive, so only names starting with
                            // lower-case "sysdiagram" are protected from the drop.
                            if (!strUserTable.StartsWith("sysdiagram", StringComparison.Ordinal))
                            {
                                // The prefix test ignores case because both sides are upper-cased
                                // before the ordinal compare. Login names are upper case and each
                                // temp table name is the login name followed by a capitalised word,
                                // so the login name must be followed by an upper-case letter and a
                                // lower-case one. With login "ANN", "ANNStudentCard" is dropped,
                                // but "ANNETTEStudentCard" of login "ANNETTE" is not.
                                if (strUserTable.ToUpper().StartsWith(clsProgramVariables.strUserLoginNaam.ToUpper(), StringComparison.Ordinal)
                                    && strUserTable.Length > intUserLength + 1 && char.IsUpper(strUserTable[intUserLength]) && char.IsLower(strUserTable[intUserLength + 1]))
                                {
                                    // Drops go through the connection that is not bound to a
                                    // database, so the table is named in full as
                                    // database.dbo.table. Doubling any closing bracket keeps the
                                    // name inside one bracketed identifier. For example, a table
                                    // named ann]x becomes [ann]]x].
                                    strSql = "DROP TABLE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliTemp.dbo.[" + strUserTable.Replace("]", "]]") + "]  ";

                                    // A table reaching this point has passed the length check.
                                    // With login "ANN" (length 3), the name needs at least 5
                                    // characters, because characters 3 and 4 are read. So "ANNx"
                                    // is skipped before strUserTable[4] could be read past its
                                    // end.
                                    SqlCommand cmd1 = new SqlCommand();
                                    // No parameters are added. SQL Server does not accept a table
                                    // name as a query parameter, so the escaped name has to be
                                    // part of the command text itself.
                                    cmd1.CommandText = strSql;
                                    // The drop runs on a second connection because conTemp still
                                    // has myReader open on it. A connection with an open reader
                                    // cannot run another command unless multiple active result
                                    // sets are switched on.
                                    cmd1.Connection = conSystemDatabase;
                                    cmd1.CommandType = CommandType.Text;

                                    // A drop that fails, for example because another session holds
                                    // a lock on the table, is reported with the table name. The
                                    // other tables are still processed.
                                    try
                                    {
                                        // ExecuteNonQuery returns -1 for a DROP statement, and the
                                        // result is not checked. A drop counts as done only
                                        // because no exception was raised.
                                        cmd1.ExecuteNonQuery();
                                    }
                                    catch (Exception err)
                                    {
                                        // The caption carries the table name, so when several
                                        // drops fail in one pass, the user can tell them apart.
                                        // MessageBox.Show is modal, so the loop waits until each
                                        // dialog is closed before it goes on to the next row.
                                        MessageBox.Show(err.Message, "Error: DeleteOldTables (" + strUserTable + ")", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }

                                }
                            }
                        }


                    }
                    catch (Exception err)
                    {
                        // This catch handles failures from reading the row and from the name
                        // tests. It does not handle the drop, which has its own catch above. Its
                        // caption has no table name, because the row may have failed before
                        // strUserTable was set for it.
                        MessageBox.Show(err.Message, "Error Deleting User Temp Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // The reader is closed before conTemp, which ends the sp_tables result.
                // conSystemDatabase never had a reader, so the order of its close does not matter.
                myReader.Close();

                conTemp.Close();
                conSystemDatabase.Close();

            }
            catch (Exception err)
            {
                // After this message the method returns normally. Drops are not wrapped in a
                // transaction, so tables dropped before a failure stay dropped and the rest are
                // left in place.
                MessageBox.Show(err.Message, "Error: RetrieveVelnovioExeFromSql_1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets Enabled and Visible on menu items from the rows stored for the user's group. A menu
        /// item with no row, or with a name not listed below, keeps whatever state it already had.
        /// Rows are applied in the order the server returns them, because the query has no ORDER
        /// BY. Each item is set on its own, so a child item can be shown while its parent is
        /// hidden.
        /// </summary>
        private void AssignMenuRights()
        {
            // If opening the connection or running the query fails, control lands in the outer
            // catch before any row is read, and no menu item changes. Failures on single rows are
            // handled inside the loop.
            try
            {
                // This reuses the form's connection field and replaces whatever connection it held
                // before. The same field is reused by UpdateStudentWebLoginDetails.
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                // This connection string names no database, which is why the query below names
                // ChilliCollegeInfo in full on both tables.
                mySqlConnection.Open();

                // The flag is only read after GetBoolean has assigned it for the current row, so
                // its starting value never reaches a menu item.
                bool blnAccessToMenu = false;

                string strMenuName = "";
                // The inner join drops any group option whose RefIdProgramMenu has no matching
                // program menu entry, so such options never reach the loop.
                string strSql = "SELECT MenuName,AccessToMenu FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.UserGroupsMenuOptions INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ProgramMenuOptions    ON  UserGroupsMenuOptions.RefIdProgramMenu  =  ProgramMenuOptions.RefIdProgramMenu WHERE UserGroup = @UserGroup ";

                // With a prefix of "Col", the query joins
                // ColChilliCollegeInfo.dbo.UserGroupsMenuOptions to
                // ColChilliCollegeInfo.dbo.ProgramMenuOptions. It returns MenuName then
                // AccessToMenu, and GetString(0) and GetBoolean(1) below depend on that column
                // order.
                SqlCommand cmdTabel = new SqlCommand();
                cmdTabel.CommandText = strSql;
                cmdTabel.Connection = mySqlConnection;
                cmdTabel.CommandType = CommandType.Text;
                // The group name is sent as a parameter and not joined into the SQL text. It is
                // typed as varchar(200).
                cmdTabel.Parameters.Add("@UserGroup", SqlDbType.VarChar, 200).Value = clsProgramVariables.strUserGroupNaam;

                // If strUserGroupNaam is null, the parameter goes out with no value, ExecuteReader
                // throws, and the outer catch reports it with no item changed. SqlParameter cuts a
                // longer value to the Size of 200 characters. Whether a group name matches
                // regardless of case depends on the collation of the UserGroup column.
                SqlDataReader myReader = cmdTabel.ExecuteReader();
                // If the group has no rows, the loop does not run and every menu item keeps its
                // current state.
                while (myReader.Read())
                {
                    // These are reset for each row so that no row can act on the values of the row
                    // before it.
                    strMenuName = "";
                    blnAccessToMenu = false;
                    // Each row has its own try block. If a row fails, for example because
                    // AccessToMenu is NULL and GetBoolean throws, that row is skipped silently and
                    // the item keeps its earlier state.
                    try
                    {
                        // GetString throws on a NULL MenuName, so such a row goes to the per-row
                        // catch before any item is touched.
                        strMenuName = myReader.GetString(0);
                        // AccessToMenu must be a SQL bit column, because GetBoolean does not
                        // convert other types.
                        blnAccessToMenu = myReader.GetBoolean(1);

                        // Menu names are compared ordinally and case-sensitively, so the stored
                        // MenuName must match the control name exactly.
                        if (strMenuName == "mnuSetup")
                        {
                            mnuSetup.Enabled = blnAccessToMenu;
                            mnuSetup.Visible = blnAccessToMenu;

                            // These overwrite the two lines above, so a row for mnuSetup always
                            // leaves it enabled and visible, whatever its access flag says.
                            mnuSetup.Enabled = true;
                            mnuSetup.Visible = true;
                        }
                        else if (strMenuName == "mnuSetupDefaultSettings")
                        {
                            // Enabled and Visible take the same value here and in most branches. A
                            // row with AccessToMenu 0 both hides and disables the item, and a row
                            // with 1 both shows and enables it.
                            mnuSetupDefaultSettings.Enabled = blnAccessToMenu;
                            mnuSetupDefaultSettings.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupDefaultSettingsConfigureIni")
                        {
                            // Parent and child are set from separate rows. Take the rows
                            // (mnuSetupDefaultSettings, 0) and
                            // (mnuSetupDefaultSettingsConfigureIni, 1): the child is set visible,
                            // but its hidden parent cannot be opened from the menu bar to reach
                            // it.
                            mnuSetupDefaultSettingsConfigureIni.Enabled = blnAccessToMenu;
                            mnuSetupDefaultSettingsConfigureIni.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupDefaultSettingsClearTemporaryDatabase")
                        {
                            mnuSetupDefaultSettingsClearTemporaryDatabase.Enabled = blnAccessToMenu;
                            mnuSetupDefaultSettingsClearTemporaryDatabase.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupCollege")
                        {
                            mnuSetupCollege.Enabled = blnAccessToMenu;
                            mnuSetupCollege.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupCollegeCollegeInformation")
                        {
                            mnuSetupCollegeCollegeInformation.Enabled = blnAccessToMenu;
                            mnuSetupCollegeCollegeInformation.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupCollegeDocuments")
                        {
                            mnuSetupCollegeDocuments.Enabled = blnAccessToMenu;
                            mnuSetupCollegeDocuments.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupCollegeDocumentsAdd")
                        {
                            // Add, Delete and View each have their own row, so a group can be
                            // allowed to view documents but not to add them. Nothing here derives
                            // one right from another, except in the two branches where one row
                            // sets two items.
                            mnuSetupCollegeDocumentsAdd.Enabled = blnAccessToMenu;
                            mnuSetupCollegeDocumentsAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupCollegeDocumentsDelete")
                        {
                            mnuSetupCollegeDocumentsDelete.Enabled = blnAccessToMenu;
                            mnuSetupCollegeDocumentsDelete.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupCollegeDocumentsView")
                        {
                            mnuSetupCollegeDocumentsView.Enabled = blnAccessToMenu;
                            mnuSetupCollegeDocumentsView.Visible = blnAccessToMenu;

                            //Report Docume View
                            mnuReports_ViewCollegeDocuments.Enabled = blnAccessToMenu;
                            // mnuReports_ViewCollegeDocuments has no name test of its own, so this
                            // row is the only one here that sets it. A group with no
                            // mnuSetupCollegeDocumentsView row leaves that report item in its
                            // earlier state.
                            mnuReports_ViewCollegeDocuments.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupClassRooms")
                        {
                            mnuSetupClassRooms.Enabled = blnAccessToMenu;
                            mnuSetupClassRooms.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupClassRoomsAdd")
                        {
                            mnuSetupClassRoomsAdd.Enabled = blnAccessToMenu;
                            mnuSetupClassRoomsAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupClassRoomsEdit")
                        {
                            mnuSetupClassRoomsEdit.Enabled = blnAccessToMenu;
                            mnuSetupClassRoomsEdit.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupClassRoomsView")
                        {
                            mnuSetupClassRoomsView.Enabled = blnAccessToMenu;
                            mnuSetupClassRoomsView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupOffice365")
                        {
                            mnuSetupOffice365.Enabled = blnAccessToMenu;
                            mnuSetupOffice365.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupOffice365_UploadStaffAndStudents")
                        {
                            // The match is plain string equality, with no trimming. A stored name
                            // with a trailing space, or with a hyphen where this one has an
                            // underscore, matches no branch and is ignored.
                            mnuSetupOffice365_UploadStaffAndStudents.Enabled = blnAccessToMenu;
                            mnuSetupOffice365_UploadStaffAndStudents.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupDatabaseCategoryCodes")
                        {
                            mnuSetupDatabaseCategoryCodes.Enabled = blnAccessToMenu;
                            mnuSetupDatabaseCategoryCodes.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupUserRights")
                        {
                            mnuSetupUserRights.Enabled = blnAccessToMenu;
                            mnuSetupUserRights.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupUserRightsAddGroup")
                        {
                            mnuSetupUserRightsAddGroup.Enabled = blnAccessToMenu;
                            mnuSetupUserRightsAddGroup.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupUserRightsEditGroupRights")
                        {
                            mnuSetupUserRightsEditGroupRights.Enabled = blnAccessToMenu;
                            mnuSetupUserRightsEditGroupRights.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupUserRightsAssignUserToGroup")
                        {
                            mnuSetupUserRightsAssignUserToGroup.Enabled = blnAccessToMenu;
                            mnuSetupUserRightsAssignUserToGroup.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSetupUserRightsResetPassword")
                        {
                            mnuSetupUserRightsResetPassword.Enabled = blnAccessToMenu;
                            mnuSetupUserRightsResetPassword.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuDeleteUser")
                        {
                            // The test uses the control name, not the item's place in the menu.
                            // The stored row must read exactly "mnuDeleteUser", even though the
                            // neighbouring user-rights names share a longer prefix.
                            mnuDeleteUser.Enabled = blnAccessToMenu;
                            mnuDeleteUser.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStaff")
                        {
                            // If the same MenuName comes back in more than one row for the group,
                            // each row is applied in turn and the last one read wins. For example,
                            // rows (mnuStaff, 1) then (mnuStaff, 0) leave mnuStaff hidden and
                            // disabled.
                            mnuStaff.Enabled = blnAccessToMenu;
                            mnuStaff.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStaffInformation")
                        {
                            mnuStaffInformation.Enabled = blnAccessToMenu;
                            mnuStaffInformation.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStaffInformationAdd")
                        {
                            mnuStaffInformationAdd.Enabled = blnAccessToMenu;
                            mnuStaffInformationAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStaffInformationEdit")
                        {
                            mnuStaffInformationEdit.Enabled = blnAccessToMenu;
                            mnuStaffInformationEdit.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStaffInformationView")
                        {
                            mnuStaffInformationView.Enabled = blnAccessToMenu;
                            mnuStaffInformationView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStaffInformationResign")
                        {
                            mnuStaffInformationResign.Enabled = blnAccessToMenu;
                            mnuStaffInformationResign.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStaffInformationReEmploy")
                        {
                            mnuStaffInformationReEmploy.Enabled = blnAccessToMenu;
                            mnuStaffInformationReEmploy.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCourses")
                        {
                            mnuCourses.Enabled = blnAccessToMenu;
                            mnuCourses.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesSubjects")
                        {
                            mnuCoursesSubjects.Enabled = blnAccessToMenu;
                            mnuCoursesSubjects.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesSubjectsAdd")
                        {
                            mnuCoursesSubjectsAdd.Enabled = blnAccessToMenu;
                            mnuCoursesSubjectsAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesSubjectsEdit")
                        {
                            mnuCoursesSubjectsEdit.Enabled = blnAccessToMenu;
                            mnuCoursesSubjectsEdit.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesSubjectsView")
                        {
                            mnuCoursesSubjectsView.Enabled = blnAccessToMenu;
                            mnuCoursesSubjectsView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesSubjectsImport")
                        {
                            mnuCoursesSubjectsImport.Enabled = blnAccessToMenu;
                            mnuCoursesSubjectsImport.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesClassGroup")
                        {
                            mnuCoursesClassGroup.Enabled = blnAccessToMenu;
                            mnuCoursesClassGroup.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesClassGroupAdd")
                        {
                            mnuCoursesClassGroupAdd.Enabled = blnAccessToMenu;
                            mnuCoursesClassGroupAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesClassGroupEdit")
                        {
                            mnuCoursesClassGroupEdit.Enabled = blnAccessToMenu;
                            mnuCoursesClassGroupEdit.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesClassGroupView")
                        {
                            mnuCoursesClassGroupView.Enabled = blnAccessToMenu;
                            mnuCoursesClassGroupView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuImportClassGroupFromPreviousTerm")
                        {
                            // This name does not start with mnuCourses like its neighbours.
                            // Branches are matched only by name, so where a branch sits in this
                            // chain says nothing about where the item sits in the menu tree.
                            mnuImportClassGroupFromPreviousTerm.Enabled = blnAccessToMenu;
                            mnuImportClassGroupFromPreviousTerm.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesMoveStudents")
                        {
                            mnuCoursesMoveStudents.Enabled = blnAccessToMenu;
                            mnuCoursesMoveStudents.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCoursesUpdateStudSubjWithTestWeighting")
                        {
                            mnuCoursesUpdateStudSubjWithTestWeighting.Enabled = blnAccessToMenu;
                            mnuCoursesUpdateStudSubjWithTestWeighting.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudents")
                        {
                            mnuStudents.Enabled = blnAccessToMenu;
                            mnuStudents.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsSearchStudent")
                        {
                            mnuStudentsSearchStudent.Enabled = blnAccessToMenu;
                            mnuStudentsSearchStudent.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsStudInfo")
                        {
                            mnuStudentsStudInfo.Enabled = blnAccessToMenu;
                            mnuStudentsStudInfo.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsStudInfoNewStudent")
                        {
                            mnuStudentsStudInfoNewStudent.Enabled = blnAccessToMenu;
                            mnuStudentsStudInfoNewStudent.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsStudInfoEditStudent")
                        {
                            mnuStudentsStudInfoEditStudent.Enabled = blnAccessToMenu;
                            mnuStudentsStudInfoEditStudent.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsStudInfoView")
                        {
                            mnuStudentsStudInfoView.Enabled = blnAccessToMenu;
                            mnuStudentsStudInfoView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEditStudentEmployer")
                        {
                            mnuEditStudentEmployer.Enabled = blnAccessToMenu;
                            mnuEditStudentEmployer.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsStudInfoUploadDocuments")
                        {
                            mnuStudentsStudInfoUploadDocuments.Enabled = blnAccessToMenu;
                            mnuStudentsStudInfoUploadDocuments.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsStudInfoViewDocuments")
                        {
                            mnuStudentsStudInfoViewDocuments.Enabled = blnAccessToMenu;
                            mnuStudentsStudInfoViewDocuments.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentSubjects")
                        {
                            mnuStudentSubjects.Enabled = blnAccessToMenu;
                            mnuStudentSubjects.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentSubjectsAdd")
                        {
                            mnuStudentSubjectsAdd.Enabled = blnAccessToMenu;
                            mnuStudentSubjectsAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentSubjectsDelete")
                        {
                            mnuStudentSubjectsDelete.Enabled = blnAccessToMenu;
                            mnuStudentSubjectsDelete.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentSubjectsView")
                        {
                            mnuStudentSubjectsView.Enabled = blnAccessToMenu;
                            mnuStudentSubjectsView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuAddAlternativeExamNumberForSpecificExamMonth")
                        {
                            mnuAddAlternativeExamNumberForSpecificExamMonth.Enabled = blnAccessToMenu;
                            mnuAddAlternativeExamNumberForSpecificExamMonth.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsEmployers")
                        {
                            mnuStudentsEmployers.Enabled = blnAccessToMenu;
                            mnuStudentsEmployers.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsEmployersAdd")
                        {
                            mnuStudentsEmployersAdd.Enabled = blnAccessToMenu;
                            mnuStudentsEmployersAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsEmployersEdit")
                        {
                            mnuStudentsEmployersEdit.Enabled = blnAccessToMenu;
                            mnuStudentsEmployersEdit.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsEmployersView")
                        {
                            mnuStudentsEmployersView.Enabled = blnAccessToMenu;
                            mnuStudentsEmployersView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentsPreVelnovioResultsView")
                        {
                            mnuStudentsPreVelnovioResultsView.Enabled = blnAccessToMenu;
                            mnuStudentsPreVelnovioResultsView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuBlacklistStudents")
                        {
                            mnuBlacklistStudents.Enabled = blnAccessToMenu;
                            mnuBlacklistStudents.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuBlacklistStudentsAddToList")
                        {
                            mnuBlacklistStudentsAddToList.Enabled = blnAccessToMenu;
                            mnuBlacklistStudentsAddToList.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuBlacklistStudentsRemoveFromList")
                        {
                            mnuBlacklistStudentsRemoveFromList.Enabled = blnAccessToMenu;
                            mnuBlacklistStudentsRemoveFromList.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentCard")
                        {
                            mnuStudentCard.Enabled = blnAccessToMenu;
                            mnuStudentCard.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentCardCapturePhoto")
                        {
                            mnuStudentCardCapturePhoto.Enabled = blnAccessToMenu;
                            mnuStudentCardCapturePhoto.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentCardReprint")
                        {
                            mnuStudentCardReprint.Enabled = blnAccessToMenu;
                            mnuStudentCardReprint.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuSmsOrEmailMessagesToStudents")
                        {
                            mnuSmsOrEmailMessagesToStudents.Enabled = blnAccessToMenu;
                            mnuSmsOrEmailMessagesToStudents.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentApplications")
                        {
                            mnuStudentApplications.Enabled = blnAccessToMenu;
                            mnuStudentApplications.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentApplicationsImportData")
                        {
                            mnuStudentApplicationsImportData.Enabled = blnAccessToMenu;
                            mnuStudentApplicationsImportData.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentApplicationsValidateData")
                        {
                            mnuStudentApplicationsValidateData.Enabled = blnAccessToMenu;
                            mnuStudentApplicationsValidateData.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentApplicationsUploadOutstandingDocuments")
                        {
                            mnuStudentApplicationsUploadOutstandingDocuments.Enabled = blnAccessToMenu;
                            mnuStudentApplicationsUploadOutstandingDocuments.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentApplicationsMakeOfferToStudent")
                        {
                            mnuStudentApplicationsMakeOfferToStudent.Enabled = blnAccessToMenu;
                            mnuStudentApplicationsMakeOfferToStudent.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStudentApplicationsView")
                        {
                            mnuStudentApplicationsView.Enabled = blnAccessToMenu;
                            mnuStudentApplicationsView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuAttendance")
                        {
                            mnuAttendance.Enabled = blnAccessToMenu;
                            mnuAttendance.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCaptureAttendance")
                        {
                            mnuCaptureAttendance.Enabled = blnAccessToMenu;
                            mnuCaptureAttendance.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuAttendanceReport")
                        {
                            mnuAttendanceReport.Enabled = blnAccessToMenu;
                            mnuAttendanceReport.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuAttendanceReportConfirmDataCaptured")
                        {
                            mnuAttendanceReportConfirmDataCaptured.Enabled = blnAccessToMenu;
                            mnuAttendanceReportConfirmDataCaptured.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuTests")
                        {
                            mnuTests.Enabled = blnAccessToMenu;
                            mnuTests.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuTestsAdd")
                        {
                            mnuTestsAdd.Enabled = blnAccessToMenu;
                            mnuTestsAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuAddManuallyCalculatedYearMark")
                        {
                            mnuAddManuallyCalculatedYearMark.Enabled = blnAccessToMenu;
                            mnuAddManuallyCalculatedYearMark.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuAddTestMarksPerStudent")
                        {
                            mnuAddTestMarksPerStudent.Enabled = blnAccessToMenu;
                            mnuAddTestMarksPerStudent.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuAddStudentISATMark")
                        {
                            mnuAddStudentISATMark.Enabled = blnAccessToMenu;
                            mnuAddStudentISATMark.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuCaptureProvisionalFinalMarks")
                        {
                            mnuCaptureProvisionalFinalMarks.Enabled = blnAccessToMenu;
                            mnuCaptureProvisionalFinalMarks.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuProvisionalMarksAssignStudentsToMarksheets")
                        {
                            mnuProvisionalMarksAssignStudentsToMarksheets.Enabled = blnAccessToMenu;
                            mnuProvisionalMarksAssignStudentsToMarksheets.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuProvisionalFinalMarksCaptureMarks")
                        {
                            mnuProvisionalFinalMarksCaptureMarks.Enabled = blnAccessToMenu;
                            mnuProvisionalFinalMarksCaptureMarks.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuRemoveDeleteStudentFromMarksheet")
                        {
                            mnuRemoveDeleteStudentFromMarksheet.Enabled = blnAccessToMenu;
                            mnuRemoveDeleteStudentFromMarksheet.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuReports")
                        {
                            // mnuReports is set only from its own row here. The two report-side
                            // items tied to other rows, the college documents view and the QCTO
                            // statement, are not changed by this branch.
                            mnuReports.Enabled = blnAccessToMenu;
                            mnuReports.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuReportsViewExamDates")
                        {
                            mnuReportsViewExamDates.Enabled = blnAccessToMenu;
                            mnuReportsViewExamDates.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuReportsClassRegisters")
                        {
                            mnuReportsClassRegisters.Enabled = blnAccessToMenu;
                            mnuReportsClassRegisters.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuReportsClassListWithMarks")
                        {
                            mnuReportsClassListWithMarks.Enabled = blnAccessToMenu;
                            mnuReportsClassListWithMarks.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuReportsProgressReport")
                        {
                            mnuReportsProgressReport.Enabled = blnAccessToMenu;
                            mnuReportsProgressReport.Visible = blnAccessToMenu;

                            // The progress-report right also controls the QCTO
                            // statement-of-results item. That item is not looked up by its own
                            // name.
                            mnuQCTOUnitStandardStatementOfResults.Enabled = blnAccessToMenu;
                            mnuQCTOUnitStandardStatementOfResults.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStatistics")
                        {
                            mnuStatistics.Enabled = blnAccessToMenu;
                            mnuStatistics.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuStatisticsHeadSubjectCount")
                        {
                            mnuStatisticsHeadSubjectCount.Enabled = blnAccessToMenu;
                            mnuStatisticsHeadSubjectCount.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartment")
                        {
                            mnuEduDepartment.Enabled = blnAccessToMenu;
                            mnuEduDepartment.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentExamDates")
                        {
                            mnuEduDepartmentExamDates.Enabled = blnAccessToMenu;
                            mnuEduDepartmentExamDates.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentImportExamDates")
                        {
                            mnuEduDepartmentImportExamDates.Enabled = blnAccessToMenu;
                            mnuEduDepartmentImportExamDates.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentEditExamDates")
                        {
                            mnuEduDepartmentEditExamDates.Enabled = blnAccessToMenu;
                            mnuEduDepartmentEditExamDates.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentAddExamDates")
                        {
                            mnuEduDepartmentAddExamDates.Enabled = blnAccessToMenu;
                            mnuEduDepartmentAddExamDates.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentSendEnrollments")
                        {
                            mnuEduDepartmentSendEnrollments.Enabled = blnAccessToMenu;
                            mnuEduDepartmentSendEnrollments.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentSendYearMarks")
                        {
                            mnuEduDepartmentSendYearMarks.Enabled = blnAccessToMenu;
                            mnuEduDepartmentSendYearMarks.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentExamResults")
                        {
                            mnuEduDepartmentExamResults.Enabled = blnAccessToMenu;
                            mnuEduDepartmentExamResults.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentImportExamResults")
                        {
                            mnuEduDepartmentImportExamResults.Enabled = blnAccessToMenu;
                            mnuEduDepartmentImportExamResults.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentManuallyCapExamResults")
                        {
                            mnuEduDepartmentManuallyCapExamResults.Enabled = blnAccessToMenu;
                            mnuEduDepartmentManuallyCapExamResults.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentImportPreVelnovioResults")
                        {
                            mnuEduDepartmentImportPreVelnovioResults.Enabled = blnAccessToMenu;
                            mnuEduDepartmentImportPreVelnovioResults.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuMergeTextFilesFrom2Colleges")
                        {
                        }
                        else if (strMenuName == "mnuExmInvigilation")
                        {
                            // Each name in this chain appears once, so at most one branch runs per
                            // row, and reordering the branches would not change the outcome.
                            mnuExmInvigilation.Enabled = blnAccessToMenu;
                            mnuExmInvigilation.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuExmInvigLoadData")
                        {
                            mnuExmInvigLoadData.Enabled = blnAccessToMenu;
                            mnuExmInvigLoadData.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuExmInvigAssignInvigilators")
                        {
                            mnuExmInvigAssignInvigilators.Enabled = blnAccessToMenu;
                            mnuExmInvigAssignInvigilators.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuExmInvigReports")
                        {
                            mnuExmInvigReports.Enabled = blnAccessToMenu;
                            mnuExmInvigReports.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEduDepartmentQCTOLearnerDataSubmission")
                        {
                            mnuEduDepartmentQCTOLearnerDataSubmission.Enabled = blnAccessToMenu;
                            mnuEduDepartmentQCTOLearnerDataSubmission.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuFinance")
                        {
                            mnuFinance.Enabled = blnAccessToMenu;
                            mnuFinance.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuFinanceSubjectFee")
                        {
                            mnuFinanceSubjectFee.Enabled = blnAccessToMenu;
                            mnuFinanceSubjectFee.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuFinanceSubjectFeeAdd")
                        {
                            mnuFinanceSubjectFeeAdd.Enabled = blnAccessToMenu;
                            mnuFinanceSubjectFeeAdd.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuFinanceSubjectFeeEdit")
                        {
                            mnuFinanceSubjectFeeEdit.Enabled = blnAccessToMenu;
                            mnuFinanceSubjectFeeEdit.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuFinanceSubjectFeeView")
                        {
                            mnuFinanceSubjectFeeView.Enabled = blnAccessToMenu;
                            mnuFinanceSubjectFeeView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuImportClassFeesFromPreviousExamMonth")
                        {
                            mnuImportClassFeesFromPreviousExamMonth.Enabled = blnAccessToMenu;
                            mnuImportClassFeesFromPreviousExamMonth.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuFinancePastel")
                        {
                            mnuFinancePastel.Enabled = blnAccessToMenu;
                            mnuFinancePastel.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuImportPastelGLAccountNumbers")
                        {
                            mnuImportPastelGLAccountNumbers.Enabled = blnAccessToMenu;
                            mnuImportPastelGLAccountNumbers.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuChangeGeneralLedgerAccountStatus")
                        {
                            mnuChangeGeneralLedgerAccountStatus.Enabled = blnAccessToMenu;
                            mnuChangeGeneralLedgerAccountStatus.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuExportStudentInformationPastelFormat")
                        {
                            mnuExportStudentInformationPastelFormat.Enabled = blnAccessToMenu;
                            mnuExportStudentInformationPastelFormat.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuFinancePastelExportInvoices")
                        {
                            mnuFinancePastelExportInvoices.Enabled = blnAccessToMenu;
                            mnuFinancePastelExportInvoices.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuEditPastelAccountNumber")
                        {
                            mnuEditPastelAccountNumber.Enabled = blnAccessToMenu;
                            mnuEditPastelAccountNumber.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuViewEditPastelAccLogFile")
                        {
                            mnuViewEditPastelAccLogFile.Enabled = blnAccessToMenu;
                            mnuViewEditPastelAccLogFile.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuViewSavedPastelDocuments")
                        {
                            mnuViewSavedPastelDocuments.Enabled = blnAccessToMenu;
                            mnuViewSavedPastelDocuments.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuVerifyVelnovioInvoicesAreInPastel")
                        {
                            mnuVerifyVelnovioInvoicesAreInPastel.Enabled = blnAccessToMenu;
                            mnuVerifyVelnovioInvoicesAreInPastel.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuVerifyVelnovioStudentsAreInPastel")
                        {
                            mnuVerifyVelnovioStudentsAreInPastel.Enabled = blnAccessToMenu;
                            mnuVerifyVelnovioStudentsAreInPastel.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuInvoices")
                        {
                            mnuInvoices.Enabled = blnAccessToMenu;
                            mnuInvoices.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuInvoicesView")
                        {
                            mnuInvoicesView.Enabled = blnAccessToMenu;
                            mnuInvoicesView.Visible = blnAccessToMenu;
                        }
                        else if (strMenuName == "mnuInvoiceAdd")
                        {
                            // When this row is present, the item is always disabled and hidden,
                            // whatever its access flag says.
                            mnuInvoiceAdd.Enabled = false;
                            mnuInvoiceAdd.Visible = false;
                        }

                    }
                    catch (Exception errMenu)
                    {
                        // Unlike the outer catch, this one shows no dialog. A group with many bad
                        // rows still finishes the pass without prompting the user.
                        string strErrMenu = errMenu.Message;
                    }
                }
                // The reader is closed before the connection. The mySqlConnection field keeps the
                // closed connection object afterwards, until another method replaces it.
                myReader.Close();


                mySqlConnection.Close();
            }
            catch (Exception err)
            {
                // Reached when the connection, the query or a Read fails. Rows applied before a
                // failure in Read keep their new state and later rows are never applied, so the
                // menu can be left partly updated.
                MessageBox.Show(err.Message, "Error: ExtractBuildVersionFromSqlDatabase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills in StudentNo on web-login rows that do not have one yet. A row is linked only when
        /// both its cellphone number and its e-mail equal those of a student. Rows that already
        /// have a StudentNo are never touched, so the method can be run again safely: a second run
        /// changes only rows that are still unlinked.
        /// </summary>
        private void UpdateStudentWebLoginDetails()
        {
            // The outer try covers creating and opening the connection. The UPDATE has its own try
            // below.
            try
            {
                // This connection names no database, so the UPDATE names both tables in full, with
                // the prefix and ChilliCollegeInfo.
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                // Example: a login row has cellphone 111, e-mail a@b and StudentNo NULL, and a
                // student row has StudCell 111, StudEmail a@b and StudentNo 57. The update sets
                // the login row's StudentNo to 57. A matching login row whose StudentNo is already
                // 12 stays 12.
                string strSql;

                // Both the cellphone and the e-mail must match. Because SQL equality is never true
                // for NULL, a login or student row with either value NULL is never linked. If
                // several students share the same cellphone and e-mail, UPDATE FROM gives each
                // login row the StudentNo of just one of them, and which one is not defined.
                strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.WebSiteStudLoginCredentials " +
                     "     SET    WebSiteStudLoginCredentials.StudentNo = StudentInformation.StudentNo   " +
                     "\t            FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                     "             WHERE  WebSiteStudLoginCredentials.StudCellphone =  StudentInformation.StudCell " +
                     "            AND  WebSiteStudLoginCredentials.StudEmail = StudentInformation.StudEmail " +
                     "                  AND   WebSiteStudLoginCredentials.StudentNo IS NULL                                        ";

                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = strSql;
                cmd1.Connection = mySqlConnection;
                // No parameters are used. The only variable part of the text is the database
                // prefix, joined in the same way as in the other two methods.
                cmd1.CommandType = CommandType.Text;
                // If the update fails, a message is shown and the connection is still closed
                // below. The outer catch handles only failures while opening the connection.
                try
                {
                    // ExecuteNonQuery returns the number of login rows linked, and that count is
                    // not used. Whether "A@x" and "a@x" count as equal depends on the collation of
                    // the e-mail columns.
                    cmd1.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    // SQL Server runs a single UPDATE statement atomically, so when this message
                    // appears, no login row has been linked by this call.
                    MessageBox.Show(err.Message, "Error UpdateWebLoginDetails", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


                // Reached whether or not the update succeeded, because the inner catch does not
                // rethrow.
                mySqlConnection.Close();
            }
            catch (Exception err)
            {
                // Only failures in creating or opening the connection, or in setting up the
                // command, arrive here. In that case no login row has been changed.
                MessageBox.Show(err.Message, "Error: ExtractBuildVersionFromSqlDatabase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
