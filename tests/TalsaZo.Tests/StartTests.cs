/*
 * Drives the program's start-up from a login to the main window. All form work runs inside Ui.Run,
 * and the window's state is carried out in locals so the asserts run after the window is gone. The
 * first two tests clear the shared Ui.Messages list first, so any message they assert on comes
 * from their own run. The third test writes a group's menu rights, a hashed login and some
 * ChilliTemp tables straight into the database with Program.Sql. It then checks which menus the
 * window enables and which tables survive opening and closing it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TalsaZo.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheAdminLogsInAndTheMainWindowOpensWithItsMenus()
        {
            // These locals are filled inside the Ui.Run delegate and read after it returns; the
            // window is already disposed by then.
            string strCaption = null;
            bool blStaffMenu = false;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                // LogInAsAdmin hands back the opened main window, whose caption and menu state are
                // read before disposing it.
                frmMDI mainWindow = Program.LogInAsAdmin();
                strCaption = mainWindow.Text;
                blStaffMenu = mainWindow.mnuStaff.Enabled;
                mainWindow.Dispose();
            });
            Assert.True(clsProgramVariables.blUserLogin_Valid);
            // The caption must match exactly, including the runs of spaces between the build, user
            // and campus parts.
            Assert.Equal("CMIS ( Build:  1.0.0.0: 10 )   User Logged in: ADMIN    Campus Code: 10", strCaption);
            Assert.True(blStaffMenu);
            // A successful admin login must leave no message at all in the list.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void AWrongPasswordSaysSoAndTheMenusStayShut()
        {
            bool blStaffMenu = true;
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                // The main window is still opened after the refused login, so the test can show
                // that its menus start disabled, not that the window never opened.
                Program.LogIn("ADMIN", "not the password");
                frmMDI mainWindow = Program.OpenMainWindow();
                blStaffMenu = mainWindow.mnuStaff.Enabled;
                mainWindow.Dispose();
            });
            Assert.False(clsProgramVariables.blUserLogin_Valid);
            // Contains rather than an exact list, so other messages raised in this run do not fail
            // the test.
            Assert.Contains("Error: Validate User Login: You supplied an Incorrect login", Ui.Messages);
            Assert.False(blStaffMenu);
        }

        [Fact]
        public void AGroupSeesOnlyItsMenusAndItsTempTablesAreDroppedAtStartAndClose()
        {
            AddLogin("CLERK1", "Clerk#2026", "CLERKS");
            // CLERKS is granted mnuStaff and denied mnuCourses, each row finding its menu id by
            // MenuName in ProgramMenuOptions.
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) "
                      + "SELECT 'CLERKS', RefIdProgramMenu, 'true' FROM ChilliCollegeInfo.dbo.ProgramMenuOptions WHERE MenuName = 'mnuStaff'");
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) "
                      + "SELECT 'CLERKS', RefIdProgramMenu, 'false' FROM ChilliCollegeInfo.dbo.ProgramMenuOptions WHERE MenuName = 'mnuCourses'");
            // CLERK1Statistics should be dropped when CLERK1 starts the program; OTHERStatistics
            // matches no login prefix and must stay.
            Program.Sql("CREATE TABLE ChilliTemp.dbo.CLERK1Statistics (StudentNo bigint)");
            Program.Sql("CREATE TABLE ChilliTemp.dbo.OTHERStatistics (StudentNo bigint)");
            // A table of login CLERK10, whose name begins with CLERK1.
            Program.Sql("CREATE TABLE ChilliTemp.dbo.CLERK10Statistics (StudentNo bigint)");

            // The starting values are the opposite of the expected ones, so a delegate that never
            // gets this far fails the asserts.
            bool blStaffMenu = false, blCoursesMenu = true, blDroppedAtStart = false, blOthersKept = false;
            Ui.Run(() =>
            {
                // The login is typed in lower case, yet the upper-case CLERK1 tables are expected
                // to go.
                Program.LogIn("clerk1", "Clerk#2026");
                frmMDI mainWindow = Program.OpenMainWindow();
                blStaffMenu = mainWindow.mnuStaff.Enabled;
                blCoursesMenu = mainWindow.mnuCourses.Enabled;
                blDroppedAtStart = !TableExists("CLERK1Statistics");
                blOthersKept = TableExists("OTHERStatistics") && TableExists("CLERK10Statistics");
                // Created while the window is open, so only the closing path can remove it.
                Program.Sql("CREATE TABLE ChilliTemp.dbo.CLERK1Registers (StudentNo bigint)");
                // Close, not Dispose as in the other tests, so the form's closing events run and
                // the close-time drop takes place.
                mainWindow.Close();
            });
            Assert.True(blStaffMenu);
            Assert.False(blCoursesMenu);
            Assert.True(blDroppedAtStart);
            Assert.True(blOthersKept);
            Assert.False(TableExists("CLERK1Registers"));
            // The longer name that shares the CLERK1 prefix must survive the close as well as the
            // start.
            Assert.True(TableExists("CLERK10Statistics"));
        }

        /// <summary>
        /// Probes by selecting from the table: SQL Server error 208 (invalid object name) means the
        /// table is absent, and any other SqlException still fails the test.
        /// </summary>
        private static bool TableExists(string strTable)
        {
            try
            {
                Program.Sql("SELECT COUNT(*) FROM ChilliTemp.dbo." + strTable);
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex) when (ex.Number == 208)
            {
                return false;
            }
        }

        /// <summary>A login hashed the way frmUserLogin checks it, with its staff row.</summary>
        private static void AddLogin(string strLoginName, string strPassword, string strGroup)
        {
            // Both values go through the program's own hash classes. The password hash string is
            // stored as its ASCII bytes, and the plain login name becomes the staff number of the
            // matching staff row.
            clsUserNameEncryption name = new clsUserNameEncryption { strTextValue = strLoginName };
            name.ConvertUserNameToHash();
            clsUserPasswordEncryption password = new clsUserPasswordEncryption { strTextValue = strPassword };
            password.ConvertPasswordToHash();
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.UserAccessRights (PasswordLink, UserGroup, UserPassword) VALUES (@p0, @p1, @p2)",
                        name.Sha1_HashValue, strGroup, Encoding.ASCII.GetBytes(password.Sha1_HashValue));
            Program.Sql("INSERT INTO ChilliCollegeInfo.dbo.StaffInformation (StaffNumber, Surname, CampusDeployedAt, RefIdColStaff) VALUES (@p0, 'Clerk', 10, 141000000000110)",
                        strLoginName);
        }
    }
}
