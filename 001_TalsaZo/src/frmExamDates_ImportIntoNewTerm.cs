/*
 * Copies selected subject rows of the ExamDates table from one exam month to another. A one-shot
 * timer fills the year and month lists after the form is shown. Picking an export month loads that
 * month's subjects into the grid, with an added check-box column. Picking an import year then
 * builds the import month list, based on the export month's third character. The import button
 * checks every tagged row's numeric columns first, then inserts one new row per tagged subject
 * under the chosen import month.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo {
    public partial class frmExamDates_ImportIntoNewTerm : System.Windows.Forms.Form {

        public frmExamDates_ImportIntoNewTerm() {
            // All controls and their event wiring come from the designer part, so nothing here may
            // touch a control before this call.
            InitializeComponent();
        }

        #region DataDeclaration
        /// <summary>
        /// Replaced with a new DataSet on every load, so tags set on an earlier load are discarded
        /// when another export month is picked.
        /// </summary>
        DataSet dtsCourseSubjects;
        /// <summary>
        /// Bound to the grid and read by the tag, validate and import methods; it stays null until
        /// the first load, which is what their null checks test.
        /// </summary>
        DataView dvCourseSubjects;
        /// <summary>
        /// One adapter kept for the form's lifetime; each load gives it a new SelectCommand before
        /// filling.
        /// </summary>
        SqlDataAdapter odaCourseSubjects = new SqlDataAdapter();

        long RefIdClassGroup;
        bool ResetClassGroupLecturer;
        #endregion

        private void Timer1_Tick(object sender, EventArgs e) {
            // The timer is enabled in the designer, so it first ticks shortly after the form
            // starts; switching it off first makes the list setup below run once.
            Timer1.Enabled = false;

            // Offers the year before iFinancial_Year and iFinancial_Year itself, plus a blank
            // entry whose empty text the month handler rejects.
            cboYear.Items.Clear();
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboYear.Items.Add("");

            // The import side is shifted one year on: iFinancial_Year and the year after it, plus
            // a blank.
            cboImportYear.Items.Clear();
            cboImportYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboImportYear.Items.Add(clsProgramVariables.iFinancial_Year+1);
            cboImportYear.Items.Add("");

            // Clearing drops the designer's items and reloads the month codes, which adds the 12U
            // and 12S codes. The blank entries act as group separators; a blank's empty text is
            // stopped by the length check in the month handler.
            cboExamMonth.Items.Clear();
            cboExamMonth.Items.Add("06B");
            cboExamMonth.Items.Add("11B");
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("04E");
            cboExamMonth.Items.Add("08E");
            cboExamMonth.Items.Add("11E");
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("03N");
            cboExamMonth.Items.Add("11N");
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("01U");
            cboExamMonth.Items.Add("02U");
            cboExamMonth.Items.Add("03U");
            cboExamMonth.Items.Add("04U");
            cboExamMonth.Items.Add("05U");
            cboExamMonth.Items.Add("06U");
            cboExamMonth.Items.Add("07U");
            cboExamMonth.Items.Add("08U");
            cboExamMonth.Items.Add("09U");
            cboExamMonth.Items.Add("10U");
            cboExamMonth.Items.Add("11U");
            cboExamMonth.Items.Add("12U");
            cboExamMonth.Items.Add("");
            cboExamMonth.Items.Add("01S");
            cboExamMonth.Items.Add("02S");
            cboExamMonth.Items.Add("03S");
            cboExamMonth.Items.Add("04S");
            cboExamMonth.Items.Add("05S");
            cboExamMonth.Items.Add("06S");
            cboExamMonth.Items.Add("07S");
            cboExamMonth.Items.Add("08S");
            cboExamMonth.Items.Add("09S");
            cboExamMonth.Items.Add("10S");
            cboExamMonth.Items.Add("11S");
            cboExamMonth.Items.Add("12S");

            // Maximizing here, after the lists are filled, rather than in the designer means the
            // form opens at its designed size first.
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// The import month list is rebuilt only in this handler. So the export month must be
        /// picked before the import year; if another export month is picked afterwards, the old
        /// import list stays.
        /// </summary>
        private void cboImportYear_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing first means an unknown or blank export month leaves the import list empty.
            // btnImportData_Click then refuses to run because the import month text is too short.
            cboImportExamMonth.Items.Clear();

            // Guards the Substring(2, 1) calls below. Blank separator entries have fewer than
            // three characters and would otherwise throw.
            if (cboExamMonth.Text.Length < 3) {
                return;
            }

            // The third character is the course group letter, so only months of the same group are
            // offered, e.g. 08E offers 04E, 08E and 11E.
            if (cboExamMonth.Text.Substring(2, 1) == "E") {
                cboImportExamMonth.Items.Add("");
                cboImportExamMonth.Items.Add("04E");
                cboImportExamMonth.Items.Add("08E");
                cboImportExamMonth.Items.Add("11E");
            } else if (cboExamMonth.Text.Substring(2, 1) == "B") {
                cboImportExamMonth.Items.Add("");
                cboImportExamMonth.Items.Add("06B");
                cboImportExamMonth.Items.Add("11B");
            } else if (cboExamMonth.Text.Substring(2, 1) == "N") {
                cboImportExamMonth.Items.Add("");
                // These entries carry descriptive text, but the import reads only the first two
                // characters, so "11N - NCV" gives month 11.
                cboImportExamMonth.Items.Add("03N - Ncv Supplementary Exam");
                cboImportExamMonth.Items.Add("11N - NCV");
            } else if (cboExamMonth.Text.Substring(2, 1) == "U") {
                cboImportExamMonth.Items.Add("");
                cboImportExamMonth.Items.Add("01U");
                cboImportExamMonth.Items.Add("02U");
                cboImportExamMonth.Items.Add("03U");
                cboImportExamMonth.Items.Add("04U");
                cboImportExamMonth.Items.Add("05U");
                cboImportExamMonth.Items.Add("06U");
                cboImportExamMonth.Items.Add("07U");
                cboImportExamMonth.Items.Add("08U");
                cboImportExamMonth.Items.Add("09U");
                cboImportExamMonth.Items.Add("10U");
                cboImportExamMonth.Items.Add("11U");
                cboImportExamMonth.Items.Add("12U");
            } else if (cboExamMonth.Text.Substring(2, 1) == "S") {
                cboImportExamMonth.Items.Add("");
                cboImportExamMonth.Items.Add("01S");
                cboImportExamMonth.Items.Add("02S");
                cboImportExamMonth.Items.Add("03S");
                cboImportExamMonth.Items.Add("04S");
                cboImportExamMonth.Items.Add("05S");
                cboImportExamMonth.Items.Add("06S");
                cboImportExamMonth.Items.Add("07S");
                cboImportExamMonth.Items.Add("08S");
                cboImportExamMonth.Items.Add("09S");
                cboImportExamMonth.Items.Add("10S");
                cboImportExamMonth.Items.Add("11S");
                cboImportExamMonth.Items.Add("12S");
            }
        }

        /// <summary>
        /// Loading starts only from a month choice; cboYear has no handler, so changing the year
        /// after the month does not reload the grid.
        /// </summary>
        private void cboExamMonth_SelectedIndexChanged(object sender, EventArgs e) {
            // Without a year the query key would be only the two month digits.
            if (cboYear.Text == "") {
                return;
            }

            // Stops blank separator entries, which are too short for the Substring(0, 2) in
            // ExtractCourseSubjects.
            if (cboExamMonth.Text.Length < 2) {
                return;
            }

            // The order matters: FormatDataGrid1 styles the TagItem column, which exists only
            // after ExtractCourseSubjects binds the new view to the grid.
            ExtractCourseSubjects();
            FormatDataGrid1();
        }

        /// <summary>
        /// Loads the exam rows for the selected year and month into a fresh DataSet, adds the
        /// TagItem column and binds the result to DataGridView2 through dvCourseSubjects.
        /// </summary>
        private void ExtractCourseSubjects() {
            string strSql = "";
            // The connection string names no database, so the query names its table in full:
            // database prefix, ChilliCollegeInfo, dbo and ExamDates.
            SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            conn.Open();

            dtsCourseSubjects = new DataSet();

            // Column list matches what ImportNewExamDates reads from each row. The ordering by
            // levels and descriptions fixes the grid's starting order.
            strSql = "SELECT        CourseCode " +
            ",CourseDescription " +
            ",CourseLevel " +
            ",SubjectCode " +
            ",SubjectDescription " +
            ",SubjectLevel " +
            ",SubjectType " +
            ",CourseType " +
            ",CompulsarySubject " +
            ",SubjectPassMark " +
            ",SubjectsRequiredForCertification " +
            ",CourseEntryRequirement " +
            ",SubjectCondoneMark " +
            ",NrOfPapersInSubject " +
            ",PaperNames1 ,PaperCodes1 ,PaperNames2 ,PaperCodes2 ,PaperNames3 " +
            ",PaperCodes3 ,PaperNames4 ,PaperCodes4 ,PaperNames5 ,PaperCodes5 " +
            ",ExamDuration1 ,ExamDuration2 ,ExamDuration3 ,SubjectExpireDate " +
            ",SubjectStartDate ,ExamDate1  ,ExamTime1 ,ExamDate2 ,ExamTime2 " +
            ",ExamDate3  ,ExamTime3 " +
            "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates WHERE ExamMonth = @ExamMonth " +
            "ORDER BY CourseLevel ,CourseDescription ,SubjectLevel ,SubjectDescription ";

            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = strSql;
            cmdTemp.Connection = conn;
            cmdTemp.CommandType = CommandType.Text;
            odaCourseSubjects.SelectCommand = cmdTemp;

            // The key is the year text followed by the first two characters of the month. For
            // example, a year of 2025 and month 11E give 202511, so the letter after the digits is
            // not part of the match.
            cmdTemp.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 50).Value = (cboYear.Text + (cboExamMonth.Text).Substring(0, 2));

            // Fill uses the connection already opened above and leaves it open, so the Close below
            // is needed.
            odaCourseSubjects.Fill(dtsCourseSubjects, "CourseSubjects");
            conn.Close();

            // TagItem is not a database column. It is added after the fill and before the grid
            // is bound, so that the grid makes the "TagItem" column that FormatDataGrid1 formats.
            DataColumn sortColumn = new DataColumn("TagItem", typeof(bool));
            dtsCourseSubjects.Tables["CourseSubjects"].Columns.Add(sortColumn);

            // The view has no filter or sort, so it holds every fetched row. The tag, validate and
            // import loops therefore walk the whole table in view order.
            dvCourseSubjects = new DataView();
            dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

            DataGridView2.DataSource = dvCourseSubjects;

            dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

            // Editing stays allowed so the check boxes can be changed, while the view adds and
            // deletes no rows.
            dvCourseSubjects.AllowDelete = false;
            dvCourseSubjects.AllowEdit = true;
            dvCourseSubjects.AllowNew = false;

            // TagItem is set to false on every row, so each check box starts unchecked and reads
            // as "False" rather than an empty value.
            foreach (DataRowView row in dvCourseSubjects) {
                row["TagItem"] = false;
            }

        }

        private void FormatDataGrid1() {
            DataGridView2.AllowUserToDeleteRows = true;
            DataGridView2.AllowUserToResizeRows = true;
            DataGridView2.AllowUserToResizeColumns = true;
            DataGridView2.AllowUserToOrderColumns = true;
            DataGridView2.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            DataGridView2.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView2.DefaultCellStyle.SelectionForeColor = Color.Black;
            DataGridView2.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView2.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView2.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView2.RowsDefaultCellStyle.ForeColor = Color.Black;

            // RowTemplate applies to rows the grid creates after this point.
            DataGridView2.RowTemplate.Height = 22;
            DataGridView2.RowTemplate.MinimumHeight = 15;

            // Columns["TagItem"] returns null when the grid has no such column, so the first
            // property access throws. The catch turns that into a message, and the rest of the tag
            // formatting is skipped.
            try {
                // DisplayIndex 0 shows the tag first while the column keeps its place in the
                // column collection.
                DataGridView2.Columns["TagItem"].DisplayIndex = 0;
                DataGridView2.Columns["TagItem"].DataPropertyName = "TagItem";
                DataGridView2.Columns["TagItem"].HeaderText = "Tag";
                DataGridView2.Columns["TagItem"].Width = 53;
                DataGridView2.Columns["TagItem"].Frozen = false;
                DataGridView2.Columns["TagItem"].ReadOnly = false;
                DataGridView2.Columns["TagItem"].SortMode = DataGridViewColumnSortMode.Automatic;
                DataGridView2.Columns["TagItem"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            } catch (Exception ex) {
                string strMessage = ex.Message;
                MessageBox.Show("Columns do not belong to dataset");
            }
        }

        /// <summary>
        /// Returns quietly before any month has been loaded. Otherwise it checks every row in the
        /// view, which is every fetched row because the view has no filter.
        /// </summary>
        private void btnTagAllSubjects_Click(object sender, EventArgs e) {
            if (dvCourseSubjects == null) {
                return;
            }
            foreach (DataRowView row in dvCourseSubjects) {
                row["TagItem"] = true;
            }
            MessageBox.Show("All subjects have been tagged", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns false as soon as one of the six columns that ImportNewExamDates passes through
        /// Convert.ToInt32 does not parse as an int. A database null gives an empty string here,
        /// which fails, as does text like "50%".
        /// </summary>
        private static bool TaggedRowNumbersValid(DataRowView row) {
            int n;
            foreach (string col in new string[] { "CourseLevel", "SubjectLevel", "SubjectPassMark", "SubjectsRequiredForCertification", "SubjectCondoneMark", "NrOfPapersInSubject" }) {
                // int.TryParse and Convert.ToInt32 on a string both parse with the current
                // culture, so a value accepted here does not throw later.
                if (!int.TryParse(row[col].ToString(), out n)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs all checks before any insert, so a bad tagged row stops the import with nothing
        /// written.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e) {
            // The length check protects the Substring(0, 2) that builds @ExamMonth, and rejects
            // the blank import month entries.
            if (dvCourseSubjects == null || cboImportExamMonth.Text.Length < 2) {
                return;
            }
            foreach (DataRowView row in dvCourseSubjects) {
                bool tagged;
                // TagItem holds a bool, so ToString gives "True" or "False". Only rows that parse
                // as true are checked, so untagged rows with bad numbers do not block the import.
                if (bool.TryParse(row["TagItem"].ToString(), out tagged) && tagged && !TaggedRowNumbersValid(row)) {
                    MessageBox.Show("A tagged subject has a missing or non-numeric level, mark or paper count. Nothing was imported.", "Import Stopped", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            ImportNewExamDates();
            // Shown after ImportNewExamDates returns even when some inserts failed, because that
            // method reports each insert error on its own and carries on.
            MessageBox.Show("Exam Dates Imported To New Exam Month", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Inserts one row into ExamDates for every tagged row of the view, using one connection
        /// opened here and closed after the loop.
        /// </summary>
        private void ImportNewExamDates() {
            string strSql = "";
            SqlConnection conn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            conn.Open();

            string strSelect = "";
            bool TagItem = false;

            foreach (DataRowView row in dvCourseSubjects) {
                try {
                    // The check box value gives "True" or "False". The catch treats anything that
                    // does not parse as untagged, so such rows are skipped.
                    TagItem = System.Convert.ToBoolean(row["TagItem"].ToString());
                } catch (Exception ex) {
                    string strMessage = ex.Message;
                    TagItem = false;
                }

                if (TagItem == true) {

                    // Column list and parameter names are in matching order. ExamMonth is the only
                    // value taken from the import choices rather than from the source row.
                    strSql = "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates   " +
                        " (   CourseType ,CourseCode ,CourseDescription " +
                                    ",CourseLevel ,SubjectCode ,SubjectDescription ,SubjectLevel " +
                                    ",SubjectType ,CompulsarySubject " +
                                    ",SubjectPassMark ,SubjectsRequiredForCertification " +
                                    ",CourseEntryRequirement ,SubjectCondoneMark ,NrOfPapersInSubject " +
                                    ",PaperNames1 ,PaperCodes1 ,PaperNames2 ,PaperCodes2 ,PaperNames3 " +
                                    ",PaperCodes3 ,PaperNames4 ,PaperCodes4 ,PaperNames5 ,PaperCodes5 " +
                                    ",ExamDuration1 ,ExamDuration2 ,ExamDuration3 ,SubjectExpireDate " +
                                    ",SubjectStartDate ,ExamDate1 ,ExamTime1 ,ExamDate2 ,ExamTime2 " +
                                    ",ExamDate3 ,ExamTime3 ,ExamMonth " +
                                    ")  " +
                                    "VALUES  " +
                                    " (      @CourseType ,@CourseCode ,@CourseDescription " +
                                    ",@CourseLevel ,@SubjectCode ,@SubjectDescription ,@SubjectLevel " +
                                    ",@SubjectType ,@CompulsarySubject " +
                                    ",@SubjectPassMark ,@SubjectsRequiredForCertification " +
                                    ",@CourseEntryRequirement ,@SubjectCondoneMark ,@NrOfPapersInSubject " +
                                    ",@PaperNames1 ,@PaperCodes1 ,@PaperNames2 ,@PaperCodes2 ,@PaperNames3 " +
                                    ",@PaperCodes3 ,@PaperNames4 ,@PaperCodes4 ,@PaperNames5 ,@PaperCodes5 " +
                                    ",@ExamDuration1 ,@ExamDuration2 ,@ExamDuration3 ,@SubjectExpireDate " +
                                    ",@SubjectStartDate ,@ExamDate1 ,@ExamTime1 ,@ExamDate2 ,@ExamTime2 " +
                                    ",@ExamDate3 ,@ExamTime3 ,@ExamMonth " +
                                    ")    ";

                    // A new command per row avoids adding the same parameter names to one command
                    // twice.
                    SqlCommand cmdTemp = new SqlCommand();

                    cmdTemp.CommandText = strSql;
                    cmdTemp.Connection = conn;
                    cmdTemp.CommandType = CommandType.Text;

                    cmdTemp.Parameters.Add("@CourseType", SqlDbType.VarChar, 40).Value = row["CourseType"].ToString();
                    cmdTemp.Parameters.Add("@CourseCode", SqlDbType.VarChar, 8).Value = row["CourseCode"].ToString();
                    cmdTemp.Parameters.Add("@CourseDescription", SqlDbType.VarChar, 245).Value = row["CourseDescription"].ToString();
                    // These Convert.ToInt32 calls are outside any try. btnImportData_Click checks
                    // these values on every tagged row before this loop starts, so nothing is
                    // inserted when one is missing or non-numeric.
                    cmdTemp.Parameters.Add("@CourseLevel", SqlDbType.Int).Value = System.Convert.ToInt32(row["CourseLevel"].ToString());
                    cmdTemp.Parameters.Add("@SubjectCode", SqlDbType.VarChar, 8).Value = row["SubjectCode"].ToString();
                    cmdTemp.Parameters.Add("@SubjectDescription", SqlDbType.VarChar, 245).Value = row["SubjectDescription"].ToString();
                    cmdTemp.Parameters.Add("@SubjectLevel", SqlDbType.Int).Value = System.Convert.ToInt32(row["SubjectLevel"].ToString());
                    // SubjectType is written as an empty string instead of being copied from the
                    // row.
                    cmdTemp.Parameters.Add("@SubjectType", SqlDbType.VarChar, 10).Value = "";
                    cmdTemp.Parameters.Add("@CompulsarySubject", SqlDbType.VarChar, 10).Value = row["CompulsarySubject"].ToString();
                    cmdTemp.Parameters.Add("@SubjectPassMark", SqlDbType.VarChar, 10).Value = System.Convert.ToInt32(row["SubjectPassMark"].ToString());
                    cmdTemp.Parameters.Add("@SubjectsRequiredForCertification", SqlDbType.VarChar, 10).Value = System.Convert.ToInt32(row["SubjectsRequiredForCertification"].ToString());
                    cmdTemp.Parameters.Add("@CourseEntryRequirement", SqlDbType.VarChar, 50).Value = row["CourseEntryRequirement"].ToString();
                    cmdTemp.Parameters.Add("@SubjectCondoneMark", SqlDbType.Int).Value = System.Convert.ToInt32(row["SubjectCondoneMark"].ToString());
                    cmdTemp.Parameters.Add("@NrOfPapersInSubject", SqlDbType.Int).Value = System.Convert.ToInt32(row["NrOfPapersInSubject"].ToString());
                    cmdTemp.Parameters.Add("@PaperNames1", SqlDbType.VarChar, 50).Value = row["PaperNames1"].ToString();
                    cmdTemp.Parameters.Add("@PaperCodes1", SqlDbType.VarChar, 10).Value = row["PaperCodes1"].ToString();
                    cmdTemp.Parameters.Add("@PaperNames2", SqlDbType.VarChar, 50).Value = row["PaperNames2"].ToString();
                    cmdTemp.Parameters.Add("@PaperCodes2", SqlDbType.VarChar, 10).Value = row["PaperCodes2"].ToString();
                    cmdTemp.Parameters.Add("@PaperNames3", SqlDbType.VarChar, 50).Value = row["PaperNames3"].ToString();
                    cmdTemp.Parameters.Add("@PaperCodes3", SqlDbType.VarChar, 10).Value = row["PaperCodes3"].ToString();
                    cmdTemp.Parameters.Add("@PaperNames4", SqlDbType.VarChar, 50).Value = row["PaperNames4"].ToString();
                    cmdTemp.Parameters.Add("@PaperCodes4", SqlDbType.VarChar, 10).Value = row["PaperCodes4"].ToString();
                    cmdTemp.Parameters.Add("@PaperNames5", SqlDbType.VarChar, 50).Value = row["PaperNames5"].ToString();
                    cmdTemp.Parameters.Add("@PaperCodes5", SqlDbType.VarChar, 10).Value = row["PaperCodes5"].ToString();
                    cmdTemp.Parameters.Add("@ExamDuration1", SqlDbType.VarChar, 10).Value = row["ExamDuration1"].ToString();
                    cmdTemp.Parameters.Add("@ExamDuration2", SqlDbType.VarChar, 10).Value = row["ExamDuration2"].ToString();
                    cmdTemp.Parameters.Add("@ExamDuration3", SqlDbType.VarChar, 10).Value = row["ExamDuration3"].ToString();
                    // The stored value is passed as it is, so a null date stays null. Any conversion
                    // to DateTime happens when the command executes, inside the try below, so a
                    // failure there skips only this row.
                    cmdTemp.Parameters.Add("@SubjectExpireDate", SqlDbType.DateTime).Value = row["SubjectExpireDate"];
                    cmdTemp.Parameters.Add("@SubjectStartDate", SqlDbType.DateTime).Value = row["SubjectStartDate"];
                    // The fixed literal for ExamDate1 and the empty ExamDate2 and ExamDate3 mean
                    // no exam dates are carried over from the source month; the exam times are
                    // carried over.
                    cmdTemp.Parameters.Add("@ExamDate1", SqlDbType.VarChar, 10).Value = "2080-12-31";
                    cmdTemp.Parameters.Add("@ExamTime1", SqlDbType.VarChar, 10).Value = row["ExamTime1"].ToString();
                    cmdTemp.Parameters.Add("@ExamDate2", SqlDbType.VarChar, 10).Value = "";
                    cmdTemp.Parameters.Add("@ExamTime2", SqlDbType.VarChar, 10).Value = row["ExamTime2"].ToString();
                    cmdTemp.Parameters.Add("@ExamDate3", SqlDbType.VarChar, 10).Value = "";
                    cmdTemp.Parameters.Add("@ExamTime3", SqlDbType.VarChar, 10).Value = row["ExamTime3"].ToString();
                    // Built the same way as the export key: import year text plus the first two
                    // characters of the import month. For example, "03N - Ncv Supplementary Exam"
                    // contributes only 03.
                    cmdTemp.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 10).Value = (cboImportYear.Text  + (cboImportExamMonth.Text).Substring(0, 2));

                    // A failed insert shows its message and the loop moves on. Earlier rows stay
                    // inserted, so a partial import is possible.
                    try {
                        cmdTemp.ExecuteNonQuery();
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message, "Error SaveClassGroup");
                    }

                }
            }

            // Reached only if no exception escapes the loop, because the connection has no using
            // block. The only try blocks around a throwing call are the boolean parse and
            // ExecuteNonQuery.
            conn.Close();
        }
    }
}
