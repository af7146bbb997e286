/*
 * Adds one classroom record for the user's campus to the Classrooms table. Save checks that the
 * building, room number and function are filled in, and passes the building and room text through
 * clsValidateDescription, writing its FormattedSentence back into the boxes. SaveNewClassroom
 * builds the insert and calls ExtractLastClassroomRefId. That method derives the next
 * RefIdClassRoom from the campus's highest existing one and leaves it in a field for the insert to
 * read. Timer1 only switches itself off on its first tick.
 */
namespace TalsaZo {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Data.SqlClient;
    using System.ComponentModel;

    public class frmClassRoomsAdd : System.Windows.Forms.Form {

        #region " Windows Form Designer generated code "

        public frmClassRoomsAdd() : base() {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }
        /// <summary>
        /// Written by ExtractLastClassroomRefId and read straight afterwards by SaveNewClassroom;
        /// it holds no useful value until that call has run.
        /// </summary>
        long ExtractedNewRefIdClassRoom;
        /// <summary>
        /// Reassigned by both SaveNewClassroom and ExtractLastClassroomRefId, so after the id
        /// lookup it no longer points at the insert's connection.
        /// </summary>
        SqlConnection mySqlConnection;
        internal System.Windows.Forms.TextBox txtBuildingName;
        internal System.Windows.Forms.Label Label3;
        internal ComboBox cboFunction;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.TextBox txtClassroom;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Timer Timer1;
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        
        #endregion
        

        private void Timer1_Tick(object sender, System.EventArgs e) {
            // Only disables the timer; no other work is done on the tick.
            Timer1.Enabled = false;
        }


        private void btnSave_Click(object sender, System.EventArgs e) {

            // The checks run in order and stop at the first blank field, so the building text may
            // already be reformatted when a later check fails.
            if (txtBuildingName.Text == "") {
                MessageBox.Show("Please enter the Building in which the classes are located (eg: B-Block)"
                                , "No Building Name"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Warning);
                return;
            }

            clsValidateDescription advDesc = new clsValidateDescription();
            // The result is written back into the box, so the user sees the building name in the
            // form in which it is saved.
            advDesc.TextToValidate = txtBuildingName.Text;
            advDesc.CapitalizeFirstLetterOfEveryWord();
            txtBuildingName.Text = advDesc.FormattedSentence;


            if (txtClassroom.Text == "") {
                MessageBox.Show("Please enter the classroom number"
                               , "No Room number supplied"
                               , MessageBoxButtons.OK
                               , MessageBoxIcon.Warning);
                return;
            }

            clsValidateDescription advCopy = new clsValidateDescription();
            advCopy.TextToValidate = txtClassroom.Text;
            advCopy.CapitalizeFirstLetterOfEveryWord();
            txtClassroom.Text = advCopy.FormattedSentence;


            // cboFunction is a drop-down list whose first entry is blank, so empty Text means no
            // function was picked.
            if (cboFunction.Text == "") {
                MessageBox.Show("Please indicate the function of the room"
                               , "No function supplied"
                               , MessageBoxButtons.OK
                               , MessageBoxIcon.Warning);
                return;
            }


            SaveNewClassroom();




        }


        /// <summary>
        /// Inserts the classroom with a freshly derived id, the user's campus code, the three
        /// entered values, the user's reference id from clsProgramVariables and
        /// clsProgramVariables.dtExtracted_ServerDate.
        /// </summary>
        private void SaveNewClassroom() {
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strSQL = "";

            strSQL = @"INSERT INTO " + TalsaZo.clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.Classrooms
                        ( RefIdClassRoom,CampusCode,BuildingName,RoomNo,RoomFunction,UserSpoor,SpoorDate)
                        VALUES
                        ( @RefIdClassRoom,@CampusCode,@BuildingName,@RoomNo,@RoomFunction,@UserSpoor ,@SpoorDate)                                          ";

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = strSQL;
            cmd.Connection = mySqlConnection;
            cmd.CommandType = CommandType.Text;
            // This opens and closes its own connection and overwrites mySqlConnection, and it must
            // run before the id parameter below is set.
            ExtractLastClassroomRefId();
            cmd.Parameters.Add("@RefIdClassRoom", SqlDbType.BigInt).Value = ExtractedNewRefIdClassRoom;
            cmd.Parameters.Add("@CampusCode", SqlDbType.Int).Value = TalsaZo.clsProgramVariables.iUserKampusKode;
            cmd.Parameters.Add("@BuildingName", SqlDbType.VarChar, 50).Value = txtBuildingName.Text;
            cmd.Parameters.Add("@RoomNo", SqlDbType.VarChar, 50).Value = txtClassroom.Text;
            cmd.Parameters.Add("@RoomFunction", SqlDbType.VarChar, 50).Value = cboFunction.Text;
            cmd.Parameters.Add("@UserSpoor", SqlDbType.BigInt).Value = TalsaZo.clsProgramVariables.iUserRefIdKode;
            cmd.Parameters.Add("@SpoorDate", SqlDbType.DateTime).Value = TalsaZo.clsProgramVariables.dtExtracted_ServerDate;
            try {
                cmd.ExecuteNonQuery();
                MessageBox.Show("Classroom Saved", "Task Completed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // On success the inputs are cleared so another room can be entered; on failure
                // they keep their values.
                txtBuildingName.Text = "";
                txtClassroom.Text = "";
                cboFunction.Text = "";
            } catch (Exception ex) {
                string err = ex.Message;
                MessageBox.Show("Error Adding Classroom to database "
                    , "Error saving data"
                    , System.Windows.Forms.MessageBoxButtons.OK
                    , System.Windows.Forms.MessageBoxIcon.Information);
            }

            // The connection is closed through the command, because mySqlConnection now refers to
            // the lookup's connection, which ExtractLastClassroomRefId has already closed.
            cmd.Connection.Close();
        }

        private void ExtractLastClassroomRefId() {

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strSQL = "";

            // Fetches the highest existing id for this campus, if there is one.
            strSQL = "SELECT  TOP(1) RefIdClassRoom FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.Classrooms "
                   + " WHERE CampusCode = @CampusCode"
                   + " ORDER BY RefIdClassRoom DESC ";


            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = strSQL;
            cmd.Connection = mySqlConnection;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add("@CampusCode", SqlDbType.Int).Value = TalsaZo.clsProgramVariables.iUserKampusKode;


            SqlDataReader dr = cmd.ExecuteReader();

            // This value is used only when the campus has no rows; otherwise the first row read
            // replaces it.
            string gvRefIdClassRoom = "162000000000000";   //  This will be the first record of each campus
            while (dr.Read()) {
                gvRefIdClassRoom = dr.GetInt64(0).ToString();
                break;
            }



            long myRefIdClassRoom;

            // The first 13 digits act as a counter and the last two hold the campus code, so the
            // id needs at least 13 characters. With this seed and campus code 5: 1620000000000 + 1
            // = 1620000000001, times 100 is 162000000000100, and plus 5 is 162000000000105. The
            // next call gives 162000000000205.
            myRefIdClassRoom = Convert.ToInt64(gvRefIdClassRoom.Substring(0, 13));
            myRefIdClassRoom++;
            myRefIdClassRoom *= 100;
            ExtractedNewRefIdClassRoom = myRefIdClassRoom + TalsaZo.clsProgramVariables.iUserKampusKode;

            dr.Close();
            mySqlConnection.Close();

        }

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtBuildingName = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.cboFunction = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.txtClassroom = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// txtBuildingName
			// 
			this.txtBuildingName.Location = new System.Drawing.Point(126, 26);
			this.txtBuildingName.MaxLength = 50;
			this.txtBuildingName.Name = "txtBuildingName";
			this.txtBuildingName.Size = new System.Drawing.Size(279, 20);
			this.txtBuildingName.TabIndex = 14;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(42, 29);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(78, 15);
			this.Label3.TabIndex = 15;
			this.Label3.Text = "Building No";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboFunction
			// 
			this.cboFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFunction.FormattingEnabled = true;
			this.cboFunction.Items.AddRange(new object[] {
            "",
            "Lecture Room",
            "Drawing Class",
            "Workshop",
            "Computer Lab",
            "Office",
            "Hall",
            "Library",
            "Cafeteria",
            "Store Room",
            "Staff Room",
            "Ablusion"});
			this.cboFunction.Location = new System.Drawing.Point(126, 78);
			this.cboFunction.MaxDropDownItems = 30;
			this.cboFunction.Name = "cboFunction";
			this.cboFunction.Size = new System.Drawing.Size(121, 21);
			this.cboFunction.TabIndex = 13;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(20, 80);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 15);
			this.Label1.TabIndex = 12;
			this.Label1.Text = "Function";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.Lime;
			this.btnSave.Location = new System.Drawing.Point(126, 117);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(119, 35);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// txtClassroom
			// 
			this.txtClassroom.Location = new System.Drawing.Point(126, 52);
			this.txtClassroom.MaxLength = 50;
			this.txtClassroom.Name = "txtClassroom";
			this.txtClassroom.Size = new System.Drawing.Size(178, 20);
			this.txtClassroom.TabIndex = 9;
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(42, 55);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(78, 15);
			this.Label2.TabIndex = 11;
			this.Label2.Text = "Room No";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Timer1
			// 
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// frmClassRoomsAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(429, 164);
			this.Controls.Add(this.txtBuildingName);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.cboFunction);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtClassroom);
			this.Controls.Add(this.Label2);
			this.Name = "frmClassRoomsAdd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmClassRoomsAdd";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
