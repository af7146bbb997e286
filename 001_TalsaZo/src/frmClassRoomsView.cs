// frmClassRoomsView: lists the classrooms of the user's campus (Setup > Class Rooms > View / Edit).
// Opened by the Edit menu, it offers an Edit button that opens frmClassRoomsEdit for the chosen
// classroom, as frmEmployersView opens frmEmployersEdit.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmClassRoomsView
    {
        DataSet dtsClassrooms;
        DataView dvClassrooms;
        SqlConnection mySqlConnection;
        SqlDataAdapter odaClassrooms = new SqlDataAdapter();

        public frmClassRoomsView()
        {
            InitializeComponent();
        }

        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            // Runs once after the form is shown. The Edit menu sets this key before opening the
            // form; the View menu leaves the default, so the edit button stays hidden.
            Timer1.Enabled = false;
            if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "d07c835b-5a5a-e211-a7f7-0022195360d8")
            {
                btnEditClassroom.Enabled = true;
                btnEditClassroom.Visible = true;
            }
            ExtractClassrooms();
            FormatDataGrid1();
        }

        private void btnEditClassroom_Click(object sender, EventArgs e)
        {
            // frmClassRoomsEdit loads the classroom whose key is in guidDataRecordPrimkey. The key
            // comes from the Primkey bound to the selected row.
            if (txtPrimkey.Text == "")
            {
                MessageBox.Show("Please select a classroom", "No classroom selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsProgramVariables.guidDataRecordPrimkey = new Guid(txtPrimkey.Text);
            Form f = new frmClassRoomsEdit();
            f.ShowDialog();
            ExtractClassrooms();
        }

        private void ExtractClassrooms()
        {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            dtsClassrooms = new DataSet();

            string strSQL = "SELECT BuildingName,RoomNo,RoomFunction,RefIdClassRoom,Primkey FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms "
                          + " WHERE CampusCode = @CampusCode "
                          + " ORDER BY BuildingName,RoomNo ";

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = strSQL;
            cmd.Connection = mySqlConnection;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add("@CampusCode", SqlDbType.Int).Value = clsProgramVariables.iUserKampusKode;
            odaClassrooms.SelectCommand = cmd;
            odaClassrooms.Fill(dtsClassrooms, "Classrooms");
            mySqlConnection.Close();

            dvClassrooms = new DataView();
            dvClassrooms.Table = dtsClassrooms.Tables["Classrooms"];
            dvClassrooms.AllowDelete = false;
            dvClassrooms.AllowEdit = false;
            dvClassrooms.AllowNew = false;
            DataGridView1.DataSource = dvClassrooms;

            // The box binds to the same view as the grid, so it follows the selected row.
            txtPrimkey.DataBindings.Clear();
            txtPrimkey.DataBindings.Add("Text", dvClassrooms, "Primkey");
        }

        private void FormatDataGrid1()
        {
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
            try
            {
                DataGridView1.Columns["BuildingName"].HeaderText = "Building";
                DataGridView1.Columns["BuildingName"].Width = 150;
                DataGridView1.Columns["RoomNo"].HeaderText = "Room No";
                DataGridView1.Columns["RoomNo"].Width = 80;
                DataGridView1.Columns["RoomFunction"].HeaderText = "Function";
                DataGridView1.Columns["RoomFunction"].Width = 120;
                DataGridView1.Columns["RefIdClassRoom"].HeaderText = "Ref Id";
                DataGridView1.Columns["RefIdClassRoom"].Width = 110;
                DataGridView1.Columns["Primkey"].Visible = false;
            }
            catch (Exception)
            {
                MessageBox.Show(@"Columns do not belong to dataset");
            }
        }
    }
}
