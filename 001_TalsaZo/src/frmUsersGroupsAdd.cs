/*
 * Builds a new user group from tagged program menu options. A timer that fires once loads every
 * row of ProgramMenuOptions into a DataSet. It adds an in-memory boolean TagItem column set to
 * false, binds the table to the grid through dvClassGroup, and then formats the generated columns.
 * On Save, a group name of at least 5 characters writes one UserGroupsMenuOptions row per menu
 * option, tagged or not, with AccessToMenu taken from the tag. All rows are written in one
 * transaction that is committed only if every insert succeeds. dvClassGroup is shared between
 * loading and saving, so saving needs the load to have run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmUsersGroupsAdd
    {
        public frmUsersGroupsAdd()
        {
            InitializeComponent();
        }
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer, so it fires after the form starts. Disabling
            // it on the first tick makes the load and formatting run once only.
            Timer1.Enabled = false;

            LoadProgramMenus();

            FormatDataGrid1();
        }
        private void LoadProgramMenus()
        {
            string strSQL = "";
            // CONNECT TO SQLSERVER DATABASE
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            dtsClassGroup = new DataSet();
            strSQL = "";
            strSQL = " SELECT ";
            strSQL += "MenuCategory";
            strSQL += ",MenuSubCategory";
            strSQL += ",MenuSubCategoryOption";
            strSQL += ",RefIdProgramMenu ";
            strSQL += " FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ProgramMenuOptions ";
            strSQL += " ORDER BY MenuCategory,MenuSubCategory,MenuSubCategoryOption ";

            SqlCommand mySqlCommand = new SqlCommand();
            mySqlCommand.CommandText = strSQL;
            mySqlCommand.Connection = mySqlConnection;
            mySqlCommand.CommandType = CommandType.Text;

            odaClassGroup.SelectCommand = mySqlCommand;
            // The adapter uses the connection that is already open; it is closed right after the
            // fill.
            odaClassGroup.Fill(dtsClassGroup, "ClassGroup");
            mySqlConnection.Close();

            // TagItem exists only in the DataSet and is never read from the database; it carries
            // the per-option choice until Save.
            DataColumn TagColumn = new DataColumn("TagItem", typeof(System.Boolean));
            dtsClassGroup.Tables["ClassGroup"].Columns.Add(TagColumn);

            dvClassGroup = new DataView();
            dvClassGroup.Table = dtsClassGroup.Tables["ClassGroup"];
            DataGridView1.DataSource = dvClassGroup;

            dvClassGroup.Table = dtsClassGroup.Tables["ClassGroup"];
            // Rows cannot be added or removed through the view, but they can be edited, which lets
            // the tag checkboxes be toggled.
            dvClassGroup.AllowDelete = false;
            dvClassGroup.AllowEdit = true;
            dvClassGroup.AllowNew = false;

            // Every tag starts as false rather than DBNull. On save, DBNull.ToString() would give
            // "", and Convert.ToBoolean("") throws a FormatException.
            foreach (DataRowView drv in dvClassGroup)
            { drv["TagItem"] = false; }
        }

        /// <summary>
        /// The grid columns were generated from the binding in LoadProgramMenus, so this must run
        /// after it. If any named column is missing, the lookup throws and the catch ends
        /// formatting, leaving the remaining columns unformatted.
        /// </summary>
        private void FormatDataGrid1()
        {
            //DO GENERAL ATTRIBUTES
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;

            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;

            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;

            DataGridView1.RowTemplate.Height = 22;
            DataGridView1.RowTemplate.MinimumHeight = 15;

            //SET COLUMN FORMATS
            try
            {
                DataGridView1.Columns["MenuCategory"].DisplayIndex = 0;
                DataGridView1.Columns["MenuCategory"].DataPropertyName = "MenuCategory";
                DataGridView1.Columns["MenuCategory"].HeaderText = "Main Menu";
                DataGridView1.Columns["MenuCategory"].Width = 140;
                DataGridView1.Columns["MenuCategory"].Frozen = false;
                DataGridView1.Columns["MenuCategory"].ReadOnly = true;
                DataGridView1.Columns["MenuCategory"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["MenuCategory"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // TagItem is shown second and is the only column that is not read-only, so only
                // the tag can be changed in the grid.
                DataGridView1.Columns["TagItem"].DisplayIndex = 1;
                DataGridView1.Columns["TagItem"].DataPropertyName = "TagItem";
                DataGridView1.Columns["TagItem"].HeaderText = "Tag";
                DataGridView1.Columns["TagItem"].Width = 60;
                DataGridView1.Columns["TagItem"].Frozen = false;
                DataGridView1.Columns["TagItem"].ReadOnly = false;
                DataGridView1.Columns["TagItem"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["TagItem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["MenuSubCategory"].DisplayIndex = 2;
                DataGridView1.Columns["MenuSubCategory"].DataPropertyName = "MenuSubCategory";
                DataGridView1.Columns["MenuSubCategory"].HeaderText = "Sub Menu";
                DataGridView1.Columns["MenuSubCategory"].Width = 140;
                DataGridView1.Columns["MenuSubCategory"].Frozen = false;
                DataGridView1.Columns["MenuSubCategory"].ReadOnly = true;
                DataGridView1.Columns["MenuSubCategory"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["MenuSubCategory"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["MenuSubCategoryOption"].DisplayIndex = 3;
                DataGridView1.Columns["MenuSubCategoryOption"].DataPropertyName = "MenuSubCategoryOption";
                DataGridView1.Columns["MenuSubCategoryOption"].HeaderText = "Menu Option";
                DataGridView1.Columns["MenuSubCategoryOption"].Width = 150;
                DataGridView1.Columns["MenuSubCategoryOption"].Frozen = false;
                DataGridView1.Columns["MenuSubCategoryOption"].ReadOnly = true;
                DataGridView1.Columns["MenuSubCategoryOption"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["MenuSubCategoryOption"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["RefIdProgramMenu"].DisplayIndex = 4;
                DataGridView1.Columns["RefIdProgramMenu"].DataPropertyName = "RefIdProgramMenu";
                DataGridView1.Columns["RefIdProgramMenu"].HeaderText = "RefIdProgramMenu";
                DataGridView1.Columns["RefIdProgramMenu"].Width = 70;
                DataGridView1.Columns["RefIdProgramMenu"].Frozen = false;
                DataGridView1.Columns["RefIdProgramMenu"].ReadOnly = true;
                // RefIdProgramMenu is hidden but stays in the view, because SaveNewUserGroup reads
                // it for each insert.
                DataGridView1.Columns["RefIdProgramMenu"].Visible = false;
                DataGridView1.Columns["RefIdProgramMenu"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["RefIdProgramMenu"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            }
            catch (Exception Except)
            {
                string strException = Except.Message;
            }
        }

        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            // Together with the designer MaxLength of 20, this limits names to 5 to 20 characters.
            // For example, "Tutor" (5) is accepted and "Tutr" (4) is rejected.
            if (txtNewUserGroup.Text.Length < 5)
            { MessageBox.Show("The group name must be at least 5 charcaters long."); return; }

            SaveNewUserGroup();
        }

        private void SaveNewUserGroup()
        {
            // CONNECT TO SQLSERVER DATABASE
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            // Every insert uses this one transaction, so the group's rows are saved all together
            // or not at all.
            SqlTransaction myTransaction = mySqlConnection.BeginTransaction();

            long lnGroupRefId;
            bool blAccessToMenu;

            string strSQL = "";
            // Each row in the view is inserted, not just the tagged ones, so untagged options are
            // stored with AccessToMenu false. With 30 menu options, 30 rows are written.
            foreach (DataRowView drv in dvClassGroup)
            {
                strSQL = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.UserGroupsMenuOptions " +
                   "   (   UserGroup " +
                   "   ,RefIdProgramMenu " +
                   "   ,AccessToMenu " +
                   "   )  VALUES  " +
                   "                                              (   @UserGroup " +
                   "                                              ,@RefIdProgramMenu" +
                   "                                              ,@AccessToMenu )";

                SqlCommand myCommand = new SqlCommand();
                myCommand.CommandText = strSQL;
                myCommand.Connection = mySqlConnection;
                myCommand.Transaction = myTransaction;
                myCommand.CommandType = CommandType.Text;

                // Both values go through ToString and Convert. RefIdProgramMenu must hold digits,
                // and TagItem must read "True" or "False".
                lnGroupRefId = Convert.ToInt64(drv["RefIdProgramMenu"].ToString());
                blAccessToMenu = Convert.ToBoolean(drv["TagItem"].ToString());

                //ADD PARAMERT AND SET VALUES
                myCommand.Parameters.Add("@UserGroup", SqlDbType.VarChar, 40).Value = txtNewUserGroup.Text;
                myCommand.Parameters.Add("@RefIdProgramMenu", SqlDbType.BigInt).Value = lnGroupRefId;
                myCommand.Parameters.Add("@AccessToMenu", SqlDbType.Bit).Value = blAccessToMenu;

                //INSERT RECORD
                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Error SaveNewUserGroup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rolling back on the first failed insert undoes the rows already inserted,
                    // and returning skips the commit below.
                    myTransaction.Rollback();
                    mySqlConnection.Close();
                    return;
                }
            }

            // Reached only after every row has inserted without error.
            myTransaction.Commit();
            MessageBox.Show("Users Added", "Task Complete");

            mySqlConnection.Close();
        }

    }
}
