/*
 * Lists employers for the status chosen in the combo box, and lets the user narrow and pick one to
 * edit. Choosing a status runs a parameterised query into a fresh DataSet and binds a DataView to
 * the grid and to three read-only text boxes. Typing in the search tabs only resets that view's
 * RowFilter, without querying again. A one-shot timer switches the tab strip to owner drawing and
 * shows the edit button when the shared record key equals one fixed GUID. The edit button passes
 * the selected row's key to the edit form through the same shared field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmEmployersView
    {
        /// <summary>
        /// Holds the last query result in a table named "Lecturers". It stays null until a status
        /// is first chosen.
        /// </summary>
        DataSet dtsLecturers;
        /// <summary>
        /// The one view shared by the grid, the three bound text boxes and SearchFilter, so a
        /// filter set on it changes all of them together.
        /// </summary>
        DataView dvLecturers;

        public frmEmployersView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced and opened on each ExtractCompany call, and closed straight after the fill.
        /// </summary>
        SqlConnection mySqlConnection;

        /// <summary>
        /// Reused across calls; only its SelectCommand is swapped each time.
        /// </summary>
        SqlDataAdapter odaLecturers = new SqlDataAdapter();

        private void btnEditEmployer_Click(object sender, EventArgs e)
        {
            // The key comes from the Primkey bound to the selected row. Empty text means no row is
            // selected, so nothing is opened, and non-GUID text throws here. It is passed through
            // the shared clsProgramVariables field that Timer1_Tick compared at load.
            if (string.IsNullOrEmpty(txtPrimkey.Text))
                return;
            clsProgramVariables.guidDataRecordPrimkey = new Guid(txtPrimkey.Text);
            // The dialog is modal, so this form waits for it. The grid is not refilled when it
            // closes; choosing a status again reloads it.
            Form f = new frmEmployersEdit();
            f.ShowDialog();
        }

        /// <summary>
        /// Timer1 is enabled in the designer, so this first fires shortly after the form starts
        /// running. Disabling it at once makes the handler run only once.
        /// </summary>
        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            Timer1.Enabled = false;
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            foreach (TabPage tb in TabControl1.TabPages)
                tb.BackColor = Color.White;
            // Guid.ToString() yields the lowercase, hyphenated form, so the text comparison
            // matches only that exact key.
            if (clsProgramVariables.guidDataRecordPrimkey.ToString() == "ac5b6ca6-931c-e011-a595-1cc1de6dfb29")
            {
                btnEditEmployer.Enabled = true;
                btnEditEmployer.Visible = true;
            }

            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            foreach (TabPage tb in TabControl1.TabPages)
                tb.BackColor = Color.White;
        }

        /// <summary>
        /// Raised only after Timer1_Tick switches DrawMode to OwnerDrawFixed. Until then the tabs
        /// draw in the standard style.
        /// </summary>
        private void TabControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage ts = TabControl1.TabPages[e.Index];

            Brush BackgroundBrush;
            StringFormat stringFormat = new StringFormat();
            // The text box is shifted down 2 pixels and shortened by 2, so the centred header sits
            // slightly lower inside the tab bounds.
            RectangleF TheText = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);
            stringFormat.Alignment = StringAlignment.Center;
            string TabHeader = ts.Text;

            // The selected tab gets a light gray fill; the others get a transparent fill. Both
            // cases draw black, centred text.
            if (TabControl1.SelectedIndex == e.Index)
            {
                BackgroundBrush = new SolidBrush(Color.LightGray);
                g.FillRectangle(BackgroundBrush, e.Bounds);
                BackgroundBrush = new SolidBrush(Color.Black);
                g.DrawString(TabHeader, TabControl1.Font, BackgroundBrush, TheText, stringFormat);
            }
            else
            {
                BackgroundBrush = new SolidBrush(Color.Transparent);
                g.FillRectangle(BackgroundBrush, e.Bounds);
                BackgroundBrush = new SolidBrush(Color.Black);
                g.DrawString(TabHeader, TabControl1.Font, BackgroundBrush, TheText, stringFormat);
            }
        }

        private void cboEmployerStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is DropDownList style, so the text is either "Active" or "Inactive".
            // Clearing the bound boxes first means nothing from the previous result shows if the
            // rebinding fails.
            if (cboEmployerStatus.Text != "")
            {
                txtPrimkey.Text = "";
                txtPastelAccountNo.Text = "";
                txtEmployerName.Text = "";
                ExtractCompany();
                FormatDataGrid2();
            }
        }

        private void ExtractCompany()
        {
            string SQL = "";

            // The database name is built as the configured prefix plus ChilliCollegeInfo. For
            // example, a prefix of "Dev" gives DevChilliCollegeInfo.dbo.EmployerInformation.
            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            dtsLecturers = new DataSet();


            SQL = "SELECT CompanyName,PastelAccountNo,RefIdStudentEmployerNo,Primkey    FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.EmployerInformation              WHERE EmployerSatus = @EmployerSatus                    ";

            SqlCommand cmd1 = new SqlCommand();
            cmd1.CommandText = SQL;
            cmd1.Connection = mySqlConnection;
            cmd1.CommandType = CommandType.Text;
            odaLecturers.SelectCommand = cmd1;

            // The status text goes in as a varchar(200) parameter rather than being joined into
            // the SQL text.
            cmd1.Parameters.Add("@EmployerSatus", SqlDbType.VarChar, 200).Value = cboEmployerStatus.Text;

            // Fill creates the "Lecturers" table in the new DataSet, with columns named after the
            // four selected fields. FormatDataGrid2 and the bindings look columns up by those
            // names.
            odaLecturers.Fill(dtsLecturers, "Lecturers");

            mySqlConnection.Close();
            dvLecturers = new DataView();
            dvLecturers.Table = dtsLecturers.Tables["Lecturers"];

            // The grid generates its columns from the view here, which must happen before
            // FormatDataGrid2 styles them by name.
            DataGridView1.DataSource = dvLecturers;
            DataView  myDV = dvLecturers;
            myDV.Table = dtsLecturers.Tables["Lecturers"];
            myDV.AllowDelete = false;
            myDV.AllowEdit = false;
            myDV.AllowNew = false;

            try
            {
                // The old binding is cleared first, because a second "Text" binding on the same
                // control throws. The grid and these boxes bind to the same view through the
                // form's BindingContext, so the boxes follow the selected grid row.
                txtPrimkey.DataBindings.Clear();
                txtPrimkey.DataBindings.Add("Text", dvLecturers, "Primkey");
            }
            catch (Exception ex)
            {
                // Binding errors are swallowed, which leaves that box unbound.
                string strMsg = ex.Message;
            }

            try
            {
                txtPastelAccountNo.DataBindings.Clear();
                txtPastelAccountNo.DataBindings.Add("Text", dvLecturers, "PastelAccountNo");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }

            try
            {
                txtEmployerName.DataBindings.Clear();
                txtEmployerName.DataBindings.Add("Text", dvLecturers, "CompanyName");
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
            }
        }
        // FormatDataGrid2

        private void FormatDataGrid2()
        {
            // To format data grid

            DataGridView DGV = DataGridView1;

            // Each column is found by name, so the order of these blocks does not matter. If any
            // name is missing, the indexer returns null and the rest go unformatted.
            DGV.AllowUserToDeleteRows = true;
            DGV.AllowUserToResizeRows = true;
            DGV.AllowUserToResizeColumns = true;
            DGV.AllowUserToOrderColumns = true;

            DataGridViewCellStyle RowsDefStyle;
            DataGridViewCellStyle AltStyle;
            DataGridViewRow RowTempl;

            DGV.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            // Selection

            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;


            // Alternating Colours
            AltStyle = DataGridView1.AlternatingRowsDefaultCellStyle;
            AltStyle.BackColor = Color.LightCyan;
            AltStyle.ForeColor = Color.Black;

            // ' Rows
            RowsDefStyle = DataGridView1.RowsDefaultCellStyle;
            RowsDefStyle.BackColor = Color.LightYellow;
            RowsDefStyle.ForeColor = Color.Black;


            // ' Row
            RowTempl = DataGridView1.RowTemplate;
            // Row template settings apply to rows the grid creates from the template.
            RowTempl.Height = 22;
            RowTempl.MinimumHeight = 15;

            try
            {
                DataGridView1.Columns["CompanyName"].DisplayIndex = 0;
                DataGridView1.Columns["CompanyName"].DataPropertyName = "CompanyName";
                DataGridView1.Columns["CompanyName"].HeaderText = "Company";
                DataGridView1.Columns["CompanyName"].Width = 133;
                DataGridView1.Columns["CompanyName"].Frozen = false;
                DataGridView1.Columns["CompanyName"].ReadOnly = true;
                DataGridView1.Columns["CompanyName"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["CompanyName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["PastelAccountNo"].DisplayIndex = 1;
                DataGridView1.Columns["PastelAccountNo"].DataPropertyName = "PastelAccountNo";
                DataGridView1.Columns["PastelAccountNo"].HeaderText = "Pastel Acc";
                DataGridView1.Columns["PastelAccountNo"].Width = 90;
                DataGridView1.Columns["PastelAccountNo"].Frozen = false;
                DataGridView1.Columns["PastelAccountNo"].ReadOnly = true;
                DataGridView1.Columns["PastelAccountNo"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["PastelAccountNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridView1.Columns["RefIdStudentEmployerNo"].DisplayIndex = 2;
                DataGridView1.Columns["RefIdStudentEmployerNo"].DataPropertyName = "RefIdStudentEmployerNo";
                DataGridView1.Columns["RefIdStudentEmployerNo"].HeaderText = @"StaffNumber";
                DataGridView1.Columns["RefIdStudentEmployerNo"].Width = 110;
                DataGridView1.Columns["RefIdStudentEmployerNo"].Frozen = false;
                DataGridView1.Columns["RefIdStudentEmployerNo"].ReadOnly = true;
                DataGridView1.Columns["RefIdStudentEmployerNo"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["RefIdStudentEmployerNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridView1.Columns["Primkey"].DisplayIndex = 3;
                DataGridView1.Columns["Primkey"].DataPropertyName = "Primkey";
                DataGridView1.Columns["Primkey"].HeaderText = "Primkey";
                DataGridView1.Columns["Primkey"].Width = 110;
                DataGridView1.Columns["Primkey"].Frozen = false;
                DataGridView1.Columns["Primkey"].ReadOnly = true;
                // Primkey stays in the view and remains bound to txtPrimkey even though its column
                // is hidden, so the edit button still receives the key.
                DataGridView1.Columns["Primkey"].Visible = false;
                DataGridView1.Columns["Primkey"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView1.Columns["Primkey"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            catch (Exception)
            {
                MessageBox.Show(@"Columns do not belong to dataset");
            }
        }

        private void TabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Choosing the "Clear" tab empties both search boxes, and each emptying reruns
            // SearchFilter through TextChanged. Reselecting the first tab makes "Clear" act like a
            // button rather than a page.
            if (TabControl1.SelectedTab.Text == "Clear")
            {
                txtSearchPastelAcc.Text = "";
                txtSearchCompany.Text = "";
                TabControl1.SelectedIndex = 0;
            }
        }

        private void txtSearchCompany_TextChanged(System.Object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        private void txtSearchPastelAcc_TextChanged(System.Object sender, System.EventArgs e)
        {

            SearchFilter();
        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern. The wildcard and bracket
        /// characters are wrapped in brackets, and quotes are doubled. For example, "A*B" becomes
        /// "A[*]B" and "O'Neil" becomes "O''Neil". Null is treated as empty.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? "")
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void SearchFilter()
        {
            string strStaffNumberFilter;
            string strPastelAccFilter;
            string SQL;

            strPastelAccFilter = "";
            if (txtSearchPastelAcc.Text != "")
            {
                // The pattern is wrapped in * on both sides, so it matches anywhere in the value.
                // For example, "12" matches both "AB12" and "12XY".
                strPastelAccFilter = " AND PastelAccountNo  Like '*" + EscapeFilterValue(txtSearchPastelAcc.Text) + "*'  ";
            }
            else
            {
                strPastelAccFilter = " ";
            }

            strStaffNumberFilter = "";
            if (txtSearchCompany.Text != "")
            {
                strStaffNumberFilter = " AND CompanyName Like '*" + EscapeFilterValue(txtSearchCompany.Text) + "*'  ";
            }
            else
            {
                strStaffNumberFilter = " ";
            }

            // The fixed first clause gives each optional " AND ..." fragment something to attach
            // to. With both boxes empty, only that clause remains.
            SQL = @" CompanyName <> 'XxXxXxX'   " + strPastelAccFilter + strStaffNumberFilter;

            try
            {
                // TempDv is the same object the grid shows, so setting RowFilter here refilters
                // the grid and moves the bound text boxes. Before any status is chosen,
                // dvLecturers is null, the exception is swallowed and nothing is filtered.
                DataView TempDv = dvLecturers;
                TempDv.Table = dtsLecturers.Tables["Lecturers"];
                TempDv.AllowDelete = false;
                TempDv.AllowEdit = false;
                TempDv.AllowNew = false;
                TempDv.RowFilter = SQL;
                TempDv.RowStateFilter = DataViewRowState.CurrentRows;
            }
            catch (Exception)
            {
            }
        }
    }
}
