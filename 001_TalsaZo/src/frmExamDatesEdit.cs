/*
 * Lets a user load rows of the ExamDates table for a chosen course type, sitting, year and level,
 * narrow them with search boxes, and rewrite one row's three paper dates, times and durations.
 * Setup waits for the first Timer1 tick, which checks the server date against the financial year.
 * The combo boxes cascade: course type fills exam months, a month fills levels, and a non-blank
 * level runs ExtractExamDates. That method builds the data set and view that SearchFilter filters
 * and that the grid and edit boxes share, so the grid's current row is the one
 * UpdateCurrentRecordData saves.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading;

namespace TalsaZo
{
    public class frmExamDatesEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// The setup that reads clsProgramVariables runs in Timer1_Tick rather than here; the
        /// constructor only builds the controls.
        /// </summary>
        public frmExamDatesEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until the first successful ExtractExamDates, and each load replaces it with a
        /// fresh set holding one table named "CourseSubjects". A search typed before any load
        /// throws NullReferenceException inside SearchFilter, and its catch shows that as a
        /// message.
        /// </summary>
        System.Data.DataSet dtsCourseSubjects = null;
        /// <summary>
        /// One adapter is kept for the form's life, and ExtractExamDates swaps in a new
        /// SelectCommand on every load.
        /// </summary>
        System.Data.SqlClient.SqlDataAdapter odaCourseSubjects = new System.Data.SqlClient.SqlDataAdapter();
        /// <summary>
        /// Rebuilt on each load and used as the data source by DataGridView1 and by every bound
        /// text box, so they all follow one current row.
        /// </summary>
        DataView dvCourseSubjects;

        /// <summary>
        /// Set from the server date in Timer1_Tick. cboCourseType_SelectedIndexChanged may
        /// overwrite CurrentMonth with 1, and that value stays for later calls.
        /// </summary>
        int CurrentYear;
        int CurrentMonth;

        #region Events

        /// <summary>
        /// Runs only once. The designer enables the timer, and the handler switches it off first so
        /// that further ticks cannot rerun the setup while the warning box below is open and
        /// pumping messages.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            Timer1.Enabled = false;

            // Year and month come from the shared server date, not the local clock; a server date
            // of 15 November 2024 gives 2024 and 11.
            CurrentYear = Convert.ToInt32((clsProgramVariables.dtExtracted_ServerDate).ToString("yyyy"));
            CurrentMonth = Convert.ToInt32((clsProgramVariables.dtExtracted_ServerDate).ToString("MM"));

            // Passes when the financial year equals the calendar year, or when it is next year and
            // the month is November or December. With a financial year of 2025, a server date in
            // November 2024 passes and one in October 2024 fails.
            if (CurrentYear == clsProgramVariables.iFinancial_Year)
            {
                // o.k.
            }
            else if ((CurrentYear + 1) == clsProgramVariables.iFinancial_Year & CurrentMonth >= 11)
            {
                // o.k.
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Your financial year does not correspond with you computer year.", "Financial Year Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning here leaves the admin checkbox disabled, keeps the designer's items in
                // cboRegYear and leaves the window unmaximized, but CurrentYear and CurrentMonth
                // are already set.
                return;
            }

            // The group name is compared in upper case, so "Admin" and "admin" match too. Other
            // users keep the checkbox disabled, as the designer left it.
            if (clsProgramVariables.strUserGroupNaam.ToUpper() == "ADMIN")
            {
                chkShowAllExamMonths.Enabled = true;
            }

            // The designer's entries are thrown away and replaced by two years from the local
            // clock, next year first: in 2024 the list is "2025", "2024". Nothing is selected, so
            // until the user picks a year, ExtractExamDates builds its key from an empty year,
            // such as "11".
            cboRegYear.Items.Clear();
            cboRegYear.Items.Add((DateTime.Now).AddYears(1).ToString("yyyy"));
            cboRegYear.Items.Add((DateTime.Now).AddYears(0).ToString("yyyy"));

            this.WindowState = FormWindowState.Maximized;

            // Owner drawing is switched on here, after load, so from now on TabControl1_DrawItem
            // paints the tab headers.
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            foreach (TabPage tp in TabControl1.TabPages)
            {
                tp.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Paints one tab header: the selected tab gets a light gray fill, the others a transparent
        /// one, and every label is drawn in black and centred.
        /// </summary>
        private void TabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage tp = TabControl1.TabPages[e.Index];

            Brush brsh;
            StringFormat sf = new StringFormat();

            // The text rectangle starts 2 pixels lower and is 2 pixels shorter, so the label moves
            // down while its bottom edge stays on the tab's bottom edge.
            RectangleF rf = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);
            sf.Alignment = StringAlignment.Center;

            string txt = tp.Text;

            if (TabControl1.SelectedIndex == e.Index)
            {
                brsh = new SolidBrush(Color.LightGray);
                g.FillRectangle(brsh, e.Bounds);
                brsh = new SolidBrush(Color.Black);
                g.DrawString(txt, TabControl1.Font, brsh, rf, sf);
            }
            else
            {
                brsh = new SolidBrush(Color.Transparent);
                g.FillRectangle(brsh, e.Bounds);
                brsh = new SolidBrush(Color.Black);
                g.DrawString(txt, TabControl1.Font, brsh, rf, sf);
            }
        }

        /// <summary>
        /// Rebuilds the exam-month list for the chosen course type. With the checkbox unchecked, it
        /// reads a campus default and then either limits the sittings by the current month or
        /// copies a shared remembered list. With it checked, it offers the full fixed list for the
        /// type without regard to date.
        /// </summary>
        private void cboCourseType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (chkShowAllExamMonths.Checked == false)
            {
                // After a November or December rollover into next financial year, the month is
                // treated as January so the lists below offer next year's sittings. For example,
                // server 2024-11 with financial year 2025 gives month 1, and Nated-Engineering
                // then gets 04E, 08E and 11E.
                if (CurrentYear + 1 == clsProgramVariables.iFinancial_Year & CurrentMonth >= 11)
                {
                    CurrentMonth = 1;
                }

                cboExamMonth.Items.Clear();
                bool bShowAllExamMonths = false;

                System.Data.SqlClient.SqlConnection dbConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                dbConnection.Open();

                string strSql2Execute = "";
                strSql2Execute = "SELECT ShowAllExamMonths " +
                                "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CampusDefaults " +
                                "WHERE CampusCode = @CampusCode  " +
                                 "";
                SqlCommand dbCommand = new SqlCommand();
                dbCommand.CommandText = strSql2Execute;
                dbCommand.Connection = dbConnection;
                dbCommand.CommandType = CommandType.Text;

                // The campus code sent is fixed at 10 and is not taken from any control.
                dbCommand.Parameters.Add("@CampusCode", System.Data.SqlDbType.Int).Value = 10;

                SqlDataReader thisReader = dbCommand.ExecuteReader();
                // With several rows the last one wins, and with no rows the flag stays false. A
                // value GetBoolean cannot read, such as NULL, is caught and also counts as false.
                while (thisReader.Read())
                {
                    try
                    {
                        bShowAllExamMonths = thisReader.GetBoolean(0);
                    }
                    catch (Exception ex)
                    {
                        bShowAllExamMonths = false;
                    }
                }

                thisReader.Close();
                dbConnection.Close();

                // Each code's first two characters are the month that ExtractExamDates puts into
                // the key. Each branch offers the sittings of the current month's band onward; for
                // example, Nated-Business in month 7 gets only 11B.
                if (bShowAllExamMonths == false)
                {
                    if (cboCourseType.Text == "Nated-Engineering")
                    {
                        // A month of 12 matches none of the Nated-Engineering branches, so only
                        // the trailing blank entry is offered.
                        if (CurrentMonth < 4)
                        {
                            // January, February and March
                            cboExamMonth.Items.Add("04E");
                            cboExamMonth.Items.Add("08E");
                            cboExamMonth.Items.Add("11E");
                            // Setting Text on this drop-down list selects the matching item, which
                            // raises cboExamMonth_SelectedIndexChanged and fills the course levels
                            // at once. Branches that set no Text leave the user to pick a month
                            // first.
                            cboExamMonth.Text = "04E";
                        }
                        else if (CurrentMonth >= 4 & CurrentMonth < 8)
                        {
                            // April, May, June and July
                            cboExamMonth.Items.Add("08E");
                            cboExamMonth.Items.Add("11E");
                            cboExamMonth.Text = "08E";
                        }
                        else if (CurrentMonth >= 8 & CurrentMonth < 12)
                        {
                            // August, September, October and November
                            cboExamMonth.Items.Add("11E");
                            cboExamMonth.Text = "11E";
                        }
                    }
                    else if (cboCourseType.Text == "Nated-Business")
                    {
                        if (CurrentMonth <= 6)
                        {
                            // January ,February, March, April, May and June
                            cboExamMonth.Items.Add("06B");
                            cboExamMonth.Items.Add("11B");
                            cboExamMonth.Text = "06B";
                        }
                        else if (CurrentMonth > 6)
                        {
                            // July ,August, September, October, November and December
                            cboExamMonth.Items.Add("11B");
                            cboExamMonth.Text = "11B";
                        }
                    }
                    else if (cboCourseType.Text == "NCV")
                    {
                        if (CurrentMonth <= 3)
                        {
                            // January ,February and March
                            cboExamMonth.Items.Add("03N");
                            // Unlike the later-in-year branch, this one chooses no default, so the
                            // course-level list keeps whatever it held before.
                            cboExamMonth.Items.Add("11N");
                        }
                        else if (CurrentMonth > 3)
                        {
                            // April, May, June, July, August, September, October, November and December
                            cboExamMonth.Items.Add("11N");
                            cboExamMonth.Text = "11N";
                        }
                    }
                    else if (cboCourseType.Text == "Skills")
                    {
                        // The bands follow the current month: in May or June the list is 05S to
                        // 08S, while July and August give only 07S and 08S.
                        if (CurrentMonth > 0 & CurrentMonth <= 3)
                        {
                            // January ,February and March
                            cboExamMonth.Items.Add("01S");
                            cboExamMonth.Items.Add("02S");
                            cboExamMonth.Items.Add("03S");
                        }
                        else if (CurrentMonth > 3 & CurrentMonth <= 4)
                        {
                            // April
                            cboExamMonth.Items.Add("04S");
                        }
                        else if (CurrentMonth > 4 & CurrentMonth <= 6)
                        {
                            // May and June
                            cboExamMonth.Items.Add("05S");
                            cboExamMonth.Items.Add("06S");
                            cboExamMonth.Items.Add("07S");
                            cboExamMonth.Items.Add("08S");
                        }
                        else if (CurrentMonth > 6 & CurrentMonth <= 8)
                        {
                            // July and August
                            cboExamMonth.Items.Add("07S");
                            cboExamMonth.Items.Add("08S");
                        }
                        else if (CurrentMonth > 8)
                        {
                            // September, October, November and December
                            cboExamMonth.Items.Add("09S");
                            cboExamMonth.Items.Add("10S");
                            cboExamMonth.Items.Add("11S");
                        }
                    }
                    else if (cboCourseType.Text == "Unit Standards")
                    {
                        // Uses the same bands as Skills, with a U suffix instead of S.
                        if (CurrentMonth > 0 & CurrentMonth <= 3)
                        {
                            // January ,February and March
                            cboExamMonth.Items.Add("01U");
                            cboExamMonth.Items.Add("02U");
                            cboExamMonth.Items.Add("03U");
                        }
                        else if (CurrentMonth > 3 & CurrentMonth <= 4)
                        {
                            // April
                            cboExamMonth.Items.Add("04U");
                        }
                        else if (CurrentMonth > 4 & CurrentMonth <= 6)
                        {
                            // May and June
                            cboExamMonth.Items.Add("05U");
                            cboExamMonth.Items.Add("06U");
                            cboExamMonth.Items.Add("07U");
                            cboExamMonth.Items.Add("08U");
                        }
                        else if (CurrentMonth > 6 & CurrentMonth <= 8)
                        {
                            // July and August
                            cboExamMonth.Items.Add("07U");
                            cboExamMonth.Items.Add("08U");
                        }
                        else if (CurrentMonth > 8)
                        {
                            // September, October, November and December
                            cboExamMonth.Items.Add("09U");
                            cboExamMonth.Items.Add("10U");
                            cboExamMonth.Items.Add("11U");
                        }
                    }
                }
                else
                {
                    cboExamMonth.Items.Clear();
                    // This path ignores both course type and month and offers whatever the shared
                    // remembered list holds.
                    cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());
                }
                // The blank entry goes last here but first in the checked path below.
                cboExamMonth.Items.Add("");
            }
            else
            {
                // The checked path offers every Nated and NCV sitting, but only 11S and 11U for
                // Skills and Unit Standards. A blank or unknown course type leaves just the blank
                // entry.
                cboExamMonth.Items.Clear();
                cboExamMonth.Items.Add("");
                if (cboCourseType.Text == "Nated-Engineering")
                {
                    cboExamMonth.Items.Add("04E");
                    cboExamMonth.Items.Add("08E");
                    cboExamMonth.Items.Add("11E");
                }
                else if (cboCourseType.Text == "Nated-Business")
                {
                    cboExamMonth.Items.Add("06B");
                    cboExamMonth.Items.Add("11B");
                }
                else if (cboCourseType.Text == "NCV")
                {
                    cboExamMonth.Items.Add("03N");
                    cboExamMonth.Items.Add("11N");
                }
                else if (cboCourseType.Text == "Skills")
                {
                    cboExamMonth.Items.Add("11S");
                }
                else if (cboCourseType.Text == "Unit Standards")
                {
                    cboExamMonth.Items.Add("11U");
                }
            }
        }

        /// <summary>
        /// Fills the course levels for the current course type whenever the exam month changes,
        /// including to the blank entry. The list is rebuilt from scratch, so the level must be
        /// chosen again.
        /// </summary>
        private void cboExamMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cboCourseLevel.Items.Clear();
            // Levels are plain strings sent as the @CourseLevel VarChar parameter and compared
            // with the stored CourseLevel text as they are.
            if (cboCourseType.Text == "Nated-Engineering")
            {
                cboCourseLevel.Items.Add("1");
                cboCourseLevel.Items.Add("2");
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
                cboCourseLevel.Items.Add("5");
                cboCourseLevel.Items.Add("6");
            }
            else if (cboCourseType.Text == "Nated-Business")
            {
                cboCourseLevel.Items.Add("4");
                cboCourseLevel.Items.Add("5");
                cboCourseLevel.Items.Add("6");
            }
            else if (cboCourseType.Text == "NCV")
            {
                cboCourseLevel.Items.Add("2");
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
            }
            else if (cboCourseType.Text == "Skills")
            {
                cboCourseLevel.Items.Add("2");
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
                cboCourseLevel.Items.Add("5");
            }
            else if (cboCourseType.Text == "Unit Standards")
            {
                cboCourseLevel.Items.Add("2");
                cboCourseLevel.Items.Add("3");
                cboCourseLevel.Items.Add("4");
                cboCourseLevel.Items.Add("5");
            }
            // The trailing blank level lets the user leave the list without starting a load,
            // because cboCourseLevel_SelectedIndexChanged ignores blank text.
            cboCourseLevel.Items.Add("");
        }

        /// <summary>
        /// Only a non-blank level loads. The grid is bound first and styled afterwards, so
        /// FormatDataGrid1 works on the newly bound grid.
        /// </summary>
        private void cboCourseLevel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!(cboCourseLevel.Text == ""))
            {
                ExtractExamDates();
                FormatDataGrid1();
            }
        }

        /// <summary>
        /// Loads the rows for the chosen year, sitting, type and level into a new data set, binds
        /// the grid and the edit boxes to a new view over it, and reports any failure in one
        /// message box. A failure while building the key leaves the previous data set, view and
        /// bindings untouched.
        /// </summary>
        void ExtractExamDates()
        {
            try
            {
                // Builds the ExamMonth key as four-digit year plus the first two characters of the
                // exam-month code, e.g. "2024" + "11E" gives "202411". The exam-month text needs at
                // least two characters; the blank entry throws into the catch below.
                string strCurrentExamMonth = cboRegYear.Text + cboExamMonth.Text.Substring(0, 2);
                string strSql2Execute = "";
                // Use a connection
                System.Data.SqlClient.SqlConnection dbConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                dbConnection.Open();

                // Use a data set
                dtsCourseSubjects = new System.Data.DataSet();

                string strSql2Append = "";
                // "All Levels" leaves out the level condition. @CourseLevel is still added below,
                // and SQL Server accepts a parameter that the command text does not use.
                if (cboCourseLevel.Text == "All Levels")
                {
                    strSql2Append = "AND CourseType = @CourseType ";
                }
                else
                {
                    strSql2Append = "    AND CourseType = @CourseType" +
                                          "    AND CourseLevel = @CourseLevel  ";
                }

                // Filter values travel as parameters, and only the database prefix from
                // clsProgramVariables is joined into the text. PrimKey is selected so that
                // txtPrimkey can carry the row key to UpdateCurrentRecordData.
                strSql2Execute = "SELECT ExamMonth, CourseType, CourseCode, CourseDescription, CourseLevel " +
                                  "             ,SubjectsRequiredForCertification, SubjectCode, SubjectDescription, SubjectLevel " +
                                  "             ,CompulsarySubject, SubjectType ,SubjectExpireDate, SubjectCondoneMark " +
                                  "                 ,SubjectPassMark, NrOfPapersInSubject, PaperNames1, PaperCodes1, PaperNames2 " +
                                  "          ,PaperCodes2, PaperNames3, PaperCodes3, PaperNames4, PaperCodes4 " +
                                  "          ,PaperNames5 " +
                                  "          ,PaperCodes5, ExamDate1, ExamTime1, ExamDuration1, ExamDate2, ExamTime2, ExamDuration2 " +
                                  "          ,ExamDate3, ExamTime3, ExamDuration3, CourseEntryRequirement, SubjectEntryRequirement1 " +
                                  "         ,SubjectEntryRequirement2, SubjectEntryRequirement3, SubjectEntryRequirement4 " +
                                  "         ,SubjectEntryRequirement5, SubjectEntryRequirement6, SubjectStartDate ,PrimKey " +
                                  "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates " +
                                  "  WHERE ExamMonth = @ExamMonth " +
                                  "  " + strSql2Append + "";
                SqlCommand dbCommand = new SqlCommand();
                dbCommand.CommandText = strSql2Execute;
                dbCommand.Connection = dbConnection;
                dbCommand.CommandType = CommandType.Text;
                odaCourseSubjects.SelectCommand = dbCommand;
                // The key is six characters here, for example "202411", which fits within the
                // declared size of 10.
                dbCommand.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 10).Value = strCurrentExamMonth;
                // The course type is the combo's display text, for example "Nated-Engineering",
                // and is compared as it is with the stored CourseType.
                dbCommand.Parameters.Add("@CourseType", System.Data.SqlDbType.VarChar).Value = cboCourseType.Text;
                dbCommand.Parameters.Add("@CourseLevel", System.Data.SqlDbType.VarChar).Value = cboCourseLevel.Text;
                // The connection is already open, so Fill leaves it open and the explicit Close
                // below releases it. SearchFilter looks the table up by this same name,
                // "CourseSubjects".
                odaCourseSubjects.Fill(dtsCourseSubjects, "CourseSubjects");
                dbConnection.Close();

                // The grid and all the text boxes use this same view as their data source, so they
                // share one currency manager: selecting a grid row moves every bound box to that
                // row.
                dvCourseSubjects = new DataView();
                dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];
                DataGridView1.DataSource = dvCourseSubjects;
                DataGridView1.ReadOnly = true;
                dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

                // The view takes edits only so that each bound text box can write its text back
                // into the row when focus leaves it; the grid is read-only. The database changes
                // only through UpdateCurrentRecordData, which reads the text boxes directly.
                dvCourseSubjects.AllowDelete = false;
                dvCourseSubjects.AllowEdit = true;
                dvCourseSubjects.AllowNew = false;

                //txtCourseCode
                try
                {
                    // Clear comes first because adding a second binding for the same Text property
                    // throws. Each box has its own try, so one bad column name shows a message and
                    // the remaining bindings are still made.
                    txtCourseCode.DataBindings.Clear();
                    txtCourseCode.DataBindings.Add("Text", dvCourseSubjects, "CourseCode");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                //txtPrimkey
                try
                {
                    txtPrimkey.DataBindings.Clear();
                    txtPrimkey.DataBindings.Add("Text", dvCourseSubjects, "Primkey");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                //txtExamDate1
                try
                {
                    txtExamDate1.DataBindings.Clear();
                    txtExamDate1.DataBindings.Add("Text", dvCourseSubjects, "ExamDate1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                //txtExamTime1
                try
                {
                    txtExamTime1.DataBindings.Clear();
                    txtExamTime1.DataBindings.Add("Text", dvCourseSubjects, "ExamTime1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                //txtExamDuration1
                try
                {
                    txtExamDuration1.DataBindings.Clear();
                    txtExamDuration1.DataBindings.Add("Text", dvCourseSubjects, "ExamDuration1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                //txtExamDate2
                try
                {
                    txtExamDate2.DataBindings.Clear();
                    txtExamDate2.DataBindings.Add("Text", dvCourseSubjects, "ExamDate2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                //txtExamTime2
                try
                {
                    txtExamTime2.DataBindings.Clear();
                    txtExamTime2.DataBindings.Add("Text", dvCourseSubjects, "ExamTime2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                //txtExamDuration2
                try
                {
                    txtExamDuration2.DataBindings.Clear();
                    txtExamDuration2.DataBindings.Add("Text", dvCourseSubjects, "ExamDuration2");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                //txtExamDate3
                try
                {
                    txtExamDate3.DataBindings.Clear();
                    txtExamDate3.DataBindings.Add("Text", dvCourseSubjects, "ExamDate3");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                //txtExamTime3
                try
                {
                    txtExamTime3.DataBindings.Clear();
                    txtExamTime3.DataBindings.Add("Text", dvCourseSubjects, "ExamTime3");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                //txtExamDuration3
                try
                {
                    txtExamDuration3.DataBindings.Clear();
                    txtExamDuration3.DataBindings.Add("Text", dvCourseSubjects, "ExamDuration3");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // CourseDescription
                try
                {
                    // The course and subject descriptions are for display only here: both boxes
                    // are read-only and UpdateCurrentRecordData does not send them.
                    txtCourse.DataBindings.Clear();
                    txtCourse.DataBindings.Add("Text", dvCourseSubjects, "CourseDescription");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // SubjectDescription
                try
                {
                    txtSubject.DataBindings.Clear();
                    txtSubject.DataBindings.Add("Text", dvCourseSubjects, "SubjectDescription");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Extracting ExamDates");
            }
        }

        /// <summary>
        /// Sets the grid's user permissions, colours and clipboard behaviour after each load:
        /// alternate rows are light cyan, the rest light yellow, and the selection is pink with
        /// black text.
        /// </summary>
        void FormatDataGrid1()
        {
            DataGridView1.AllowUserToDeleteRows = true;
            DataGridView1.AllowUserToResizeRows = true;
            DataGridView1.AllowUserToResizeColumns = true;
            DataGridView1.AllowUserToOrderColumns = true;
            // Copying cells also copies the column header text.
            DataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
            DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
            DataGridView1.RowTemplate.Height = 22;
            DataGridView1.RowTemplate.MinimumHeight = 15;
            try
            {
            }
            catch (Exception ex) { string strMsg = ex.Message; MessageBox.Show("Columns do not belong to dataset"); }

        }

        /// <summary>
        /// Copies the current row's course code into the search box. That box's TextChanged runs
        /// SearchFilter, so the grid narrows to the codes that contain it.
        /// </summary>
        private void btnFilterCourseCode_Click(object sender, System.EventArgs e)
        {
            txtSearchCrseCode.Text = txtCourseCode.Text;
        }

        /// <summary>
        /// The "Clear" tab acts as a button: selecting it empties the search boxes, each of which
        /// reruns SearchFilter, and then returns to the first tab.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (TabControl1.SelectedTab.Text == "Clear")
            {
                // The course-code box is emptied only when it is editable, and the designer leaves
                // it editable.
                if (!(txtSearchCrseCode.ReadOnly))
                {
                    txtSearchCrseCode.Text = "";
                }
                txtSearchSubjDescript.Text = "";
                txtSearchSubjLev.Text = "";
                txtSearchSubjCode.Text = "";
                txtSearchCrseDescript.Text = "";
                // This raises SelectedIndexChanged again, but the first tab is not "Clear", so the
                // handler stops there.
                TabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// All five search boxes lead into SearchFilter, which rebuilds the whole expression from
        /// every box on each keystroke.
        /// </summary>
        private void txtSearchCrseCode_TextChanged(object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        private void txtSearchCrseDescript_TextChanged(object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        private void txtSearchSubjCode_TextChanged(object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        private void txtSearchSubjLev_TextChanged(object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        private void txtSearchSubjDescript_TextChanged(object sender, System.EventArgs e)
        {
            SearchFilter();
        }

        /// <summary>
        /// Rebuilds the view's RowFilter from the five search boxes, adding one AND clause per
        /// non-blank box, and the grid and bound boxes follow the filtered rows. An expression
        /// error is caught and shown with the exception type as its title, and the earlier filter
        /// stays in place.
        /// </summary>
        void SearchFilter()
        {
            try
            {
                string strSearchCourseCode;
                if (txtSearchCrseCode.Text != "")
                {
                    // Text clauses put '*' at both ends, so they match anywhere in the value: "N4"
                    // becomes CourseCode Like '*N4*'. A single quote typed in the box makes the
                    // expression invalid.
                    strSearchCourseCode = " AND CourseCode  Like '*" + txtSearchCrseCode.Text + "*'  ";
                }
                else { strSearchCourseCode = " "; }

                string strSearchCourseDescript;
                if (txtSearchCrseDescript.Text != "")
                {
                    strSearchCourseDescript = " AND CourseDescription Like '*" + txtSearchCrseDescript.Text + "*'  ";
                }
                else { strSearchCourseDescript = " "; }

                string strSearchSubjectCode;
                if (txtSearchSubjCode.Text != "")
                {
                    strSearchSubjectCode = " AND SubjectCode  Like '*" + txtSearchSubjCode.Text + "*'  ";
                }
                else { strSearchSubjectCode = " "; }

                string strSearchSubjectDescript;
                if (txtSearchSubjDescript.Text != "")
                {
                    strSearchSubjectDescript = " AND SubjectDescription  Like '*" + txtSearchSubjDescript.Text + "*'  ";
                }
                else { strSearchSubjectDescript = " "; }

                string strSearchSubjectLevel;
                if (txtSearchSubjLev.Text != "")
                {
                    // The level is joined unquoted, as a number: "3" becomes SubjectLevel = 3,
                    // while non-numeric text makes the expression invalid.
                    strSearchSubjectLevel = " AND  SubjectLevel  = " + txtSearchSubjLev.Text + " ";
                }
                else { strSearchSubjectLevel = " "; }

                // The fixed first condition lets every optional clause start with AND. With all
                // boxes empty, the filter is this condition alone.
                string dvRowFilter = " CourseCode <> 'XxXxXxX'   " +
                          strSearchCourseCode +
                          strSearchCourseDescript +
                          strSearchSubjectCode +
                          strSearchSubjectDescript +
                          strSearchSubjectLevel;
                dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];
                dvCourseSubjects.AllowDelete = false;
                dvCourseSubjects.AllowEdit = true;
                dvCourseSubjects.AllowNew = false;
                dvCourseSubjects.RowFilter = dvRowFilter;
                // CurrentRows shows the current version of each row and leaves out deleted ones.
                dvCourseSubjects.RowStateFilter = DataViewRowState.CurrentRows;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
        }

        /// <summary>
        /// Swaps the grid for the edit group in the same panel. Through the shared binding the
        /// boxes already show the row selected in the grid, so nothing is loaded here.
        /// </summary>
        private void btnUpdateSelectedSubject_Click(object sender, System.EventArgs e)
        {
            DataGridView1.Visible = false;
            grbUpdateExamDates.Visible = true;
        }

        private void btnEditSubject_Click(object sender, System.EventArgs e)
        {
            UpdateCurrentRecordData();
        }

        /// <summary>
        /// Writes the nine date, time and duration values typed in the edit boxes to the ExamDates
        /// row whose Primkey matches txtPrimkey, then shows the grid again. Course, subject and the
        /// other columns are not touched.
        /// </summary>
        void UpdateCurrentRecordData()
        {
            // instantiate a connection
            System.Data.SqlClient.SqlConnection dbConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            dbConnection.Open();

            string strSql2Execute = "";
            strSql2Execute = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ExamDates " +
                  "      SET    ExamDate1 = @ExamDate1 " +
                  "            ,ExamTime1 = @ExamTime1 " +
                  "            ,ExamDuration1 = @ExamDuration1 " +
                  "            ,ExamDate2 = @ExamDate2 " +
                  "            ,ExamTime2 = @ExamTime2 " +
                  "            ,ExamDuration2 = @ExamDuration2 " +
                  "            ,ExamDate3 = @ExamDate3 " +
                  "            ,ExamTime3 = @ExamTime3 " +
                  "            ,ExamDuration3 = @ExamDuration3 " +
                  "                                        " +
                  "            WHERE  Primkey=@Primkey ";


            SqlCommand dbCommand = new SqlCommand();
            dbCommand.CommandText = strSql2Execute;
            dbCommand.Connection = dbConnection;
            dbCommand.CommandType = CommandType.Text;

            //ExamDate1
            dbCommand.Parameters.Add("@ExamDate1", System.Data.SqlDbType.VarChar, 250).Value = txtExamDate1.Text;
            //ExamTime1
            dbCommand.Parameters.Add("@ExamTime1", System.Data.SqlDbType.VarChar, 50).Value = txtExamTime1.Text;
            //ExamDuration1
            dbCommand.Parameters.Add("@ExamDuration1", System.Data.SqlDbType.VarChar, 50).Value = txtExamDuration1.Text; 
            //ExamDate2
            dbCommand.Parameters.Add("@ExamDate2", System.Data.SqlDbType.VarChar, 250).Value = txtExamDate2.Text;
            //ExamTime2
            dbCommand.Parameters.Add("@ExamTime2", System.Data.SqlDbType.VarChar, 50).Value = txtExamTime2.Text; 
            //ExamDuration2
            dbCommand.Parameters.Add("@ExamDuration2", System.Data.SqlDbType.VarChar, 50).Value = txtExamDuration2.Text;
            //ExamDate3
            dbCommand.Parameters.Add("@ExamDate3", System.Data.SqlDbType.VarChar, 250).Value = txtExamDate3.Text; 
            //ExamTime3
            dbCommand.Parameters.Add("@ExamTime3", System.Data.SqlDbType.VarChar, 50).Value = txtExamTime3.Text; 
            //ExamDuration3
            dbCommand.Parameters.Add("@ExamDuration3", System.Data.SqlDbType.VarChar, 50).Value = txtExamDuration3.Text;
            try
            {
                // txtPrimkey must hold a GUID string from the bound row. With no rows loaded the
                // box is empty and this throws FormatException into the catch below. MaxLength on
                // the box limits typing only, so the bound 36-character text is not cut.
                Guid ExamdatesPrimId = new Guid(txtPrimkey.Text);
                dbCommand.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = ExamdatesPrimId;

                // execute
                dbCommand.ExecuteNonQuery();
                // The data set is not refilled. The grid shows the typed values, which the bound
                // boxes wrote back into the current row, until a course level is chosen again.
                grbUpdateExamDates.Visible = false;
                DataGridView1.Visible = true;
                this.Refresh();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error UpdateCurrentRecordData", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The close sits after the catch, so it runs both after a save and after a caught
            // failure.
            dbConnection.Close();
        }


        #endregion Events

        #region Designer

        /// <summary>
        /// The components container owns Timer1, so disposing the form also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        
        internal System.Windows.Forms.Panel Panel1;
        /// <summary>
        /// Its designer items are replaced by two years in Timer1_Tick.
        /// </summary>
        internal System.Windows.Forms.ComboBox cboRegYear;
        internal System.Windows.Forms.Label Label12;
        /// <summary>
        /// Has no change handler, so toggling it takes effect at the next course-type selection.
        /// </summary>
        internal System.Windows.Forms.CheckBox chkShowAllExamMonths;
        internal System.Windows.Forms.Button btnUpdateSelectedSubject;
        /// <summary>
        /// Its designer items are replaced whenever the course type changes.
        /// </summary>
        internal System.Windows.Forms.ComboBox cboExamMonth;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage6;
        internal System.Windows.Forms.Button btnFilterCourseCode;
        internal System.Windows.Forms.TextBox txtSearchCrseCode;
        internal System.Windows.Forms.TabPage TabPage7;
        internal System.Windows.Forms.TextBox txtSearchCrseDescript;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TextBox txtSearchSubjCode;
        internal System.Windows.Forms.TextBox TextBox37;
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.TextBox txtSearchSubjLev;
        internal System.Windows.Forms.TabPage TabPage5;
        internal System.Windows.Forms.TextBox txtSearchSubjDescript;
        internal System.Windows.Forms.TabPage TabPage8;
        internal System.Windows.Forms.ComboBox cboCourseType;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cboCourseLevel;
        /// <summary>
        /// Holds the current row's key as text. The user cannot edit it, and
        /// UpdateCurrentRecordData parses it as a GUID.
        /// </summary>
        internal System.Windows.Forms.TextBox txtPrimkey;
        internal System.Windows.Forms.TextBox txtCourseCode;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Starts hidden. btnUpdateSelectedSubject shows it in place of the grid, and a successful
        /// update hides it again.
        /// </summary>
        internal System.Windows.Forms.GroupBox grbUpdateExamDates;
        internal System.Windows.Forms.TextBox txtSubject;
        internal System.Windows.Forms.TextBox txtCourse;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.TextBox txtExamDuration3;
        internal System.Windows.Forms.TextBox txtExamTime3;
        internal System.Windows.Forms.TextBox txtExamDate3;
        internal System.Windows.Forms.TextBox txtExamDuration2;
        internal System.Windows.Forms.TextBox txtExamTime2;
        internal System.Windows.Forms.TextBox txtExamDate2;
        internal System.Windows.Forms.TextBox txtExamDuration1;
        internal System.Windows.Forms.TextBox txtExamTime1;
        internal System.Windows.Forms.Button btnEditSubject;
        internal System.Windows.Forms.TextBox txtExamDate1;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.DataGridView DataGridView1;
        /// <summary>
        /// Created in the components container, enabled, with the default interval, so it fires
        /// soon after the form starts running and triggers the deferred setup.
        /// </summary>
        internal System.Windows.Forms.Timer Timer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds every control and wires the event handlers: the timer tick, the three cascading
        /// combo boxes, the tab control's painting and selection, the search boxes' TextChanged and
        /// the three buttons' clicks.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.cboRegYear = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.chkShowAllExamMonths = new System.Windows.Forms.CheckBox();
            this.btnUpdateSelectedSubject = new System.Windows.Forms.Button();
            this.cboExamMonth = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.btnFilterCourseCode = new System.Windows.Forms.Button();
            this.txtSearchCrseCode = new System.Windows.Forms.TextBox();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.txtSearchCrseDescript = new System.Windows.Forms.TextBox();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.txtSearchSubjCode = new System.Windows.Forms.TextBox();
            this.TextBox37 = new System.Windows.Forms.TextBox();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.txtSearchSubjLev = new System.Windows.Forms.TextBox();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.txtSearchSubjDescript = new System.Windows.Forms.TextBox();
            this.TabPage8 = new System.Windows.Forms.TabPage();
            this.cboCourseType = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.cboCourseLevel = new System.Windows.Forms.ComboBox();
            this.txtPrimkey = new System.Windows.Forms.TextBox();
            this.txtCourseCode = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grbUpdateExamDates = new System.Windows.Forms.GroupBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtCourse = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtExamDuration3 = new System.Windows.Forms.TextBox();
            this.txtExamTime3 = new System.Windows.Forms.TextBox();
            this.txtExamDate3 = new System.Windows.Forms.TextBox();
            this.txtExamDuration2 = new System.Windows.Forms.TextBox();
            this.txtExamTime2 = new System.Windows.Forms.TextBox();
            this.txtExamDate2 = new System.Windows.Forms.TextBox();
            this.txtExamDuration1 = new System.Windows.Forms.TextBox();
            this.txtExamTime1 = new System.Windows.Forms.TextBox();
            this.btnEditSubject = new System.Windows.Forms.Button();
            this.txtExamDate1 = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grbUpdateExamDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.cboRegYear);
            this.Panel1.Controls.Add(this.Label12);
            this.Panel1.Controls.Add(this.chkShowAllExamMonths);
            this.Panel1.Controls.Add(this.btnUpdateSelectedSubject);
            this.Panel1.Controls.Add(this.cboExamMonth);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.TabControl1);
            this.Panel1.Controls.Add(this.cboCourseType);
            this.Panel1.Controls.Add(this.Label8);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.cboCourseLevel);
            this.Panel1.Controls.Add(this.txtPrimkey);
            this.Panel1.Controls.Add(this.txtCourseCode);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(949, 121);
            this.Panel1.TabIndex = 2;
            // 
            // cboRegYear
            // 
            this.cboRegYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegYear.FormattingEnabled = true;
            this.cboRegYear.Items.AddRange(new object[] {
            "06B - Nated Business Studies",
            "11B - Nated Business Studies",
            "",
            "04E - Nated Engineering Studies",
            "08E - Nated Engineering Studies",
            "11E - Nated Engineering Studies",
            "",
            "03N - Ncv Supplementary Exam",
            "11N - NCV",
            "",
            "11U - Learnerships / Unit Standard Based Courses",
            "11S - Skills Courses"});
            this.cboRegYear.Location = new System.Drawing.Point(92, 39);
            this.cboRegYear.MaxDropDownItems = 20;
            this.cboRegYear.Name = "cboRegYear";
            this.cboRegYear.Size = new System.Drawing.Size(64, 21);
            this.cboRegYear.TabIndex = 120;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(-11, 41);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(97, 16);
            this.Label12.TabIndex = 121;
            this.Label12.Text = "Reg Year";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkShowAllExamMonths
            // 
            this.chkShowAllExamMonths.AutoSize = true;
            this.chkShowAllExamMonths.Enabled = false;
            this.chkShowAllExamMonths.Location = new System.Drawing.Point(250, 41);
            this.chkShowAllExamMonths.Name = "chkShowAllExamMonths";
            this.chkShowAllExamMonths.Size = new System.Drawing.Size(134, 17);
            this.chkShowAllExamMonths.TabIndex = 119;
            this.chkShowAllExamMonths.Text = "Show All Exam Months";
            this.chkShowAllExamMonths.UseVisualStyleBackColor = true;
            // 
            // btnUpdateSelectedSubject
            // 
            this.btnUpdateSelectedSubject.BackColor = System.Drawing.Color.Cyan;
            this.btnUpdateSelectedSubject.Location = new System.Drawing.Point(699, 81);
            this.btnUpdateSelectedSubject.Name = "btnUpdateSelectedSubject";
            this.btnUpdateSelectedSubject.Size = new System.Drawing.Size(153, 30);
            this.btnUpdateSelectedSubject.TabIndex = 118;
            this.btnUpdateSelectedSubject.Text = "Update Selected  Subject";
            this.btnUpdateSelectedSubject.UseVisualStyleBackColor = false;
            this.btnUpdateSelectedSubject.Click += new System.EventHandler(this.btnUpdateSelectedSubject_Click);
            // 
            // cboExamMonth
            // 
            this.cboExamMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamMonth.FormattingEnabled = true;
            this.cboExamMonth.Items.AddRange(new object[] {
            "06B - Nated Business Studies",
            "11B - Nated Business Studies",
            "",
            "04E - Nated Engineering Studies",
            "08E - Nated Engineering Studies",
            "11E - Nated Engineering Studies",
            "",
            "03N - Ncv Supplementary Exam",
            "11N - NCV",
            "",
            "11U - Learnerships / Unit Standard Based Courses",
            "11S - Skills Courses"});
            this.cboExamMonth.Location = new System.Drawing.Point(92, 66);
            this.cboExamMonth.MaxDropDownItems = 20;
            this.cboExamMonth.Name = "cboExamMonth";
            this.cboExamMonth.Size = new System.Drawing.Size(64, 21);
            this.cboExamMonth.TabIndex = 115;
            this.cboExamMonth.SelectedIndexChanged += new System.EventHandler(this.cboExamMonth_SelectedIndexChanged);
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(-11, 68);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(97, 16);
            this.Label2.TabIndex = 116;
            this.Label2.Text = "Exam Month";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Controls.Add(this.TabPage7);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage8);
            this.TabControl1.Location = new System.Drawing.Point(250, 66);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(430, 49);
            this.TabControl1.TabIndex = 107;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage6
            // 
            this.TabPage6.Controls.Add(this.btnFilterCourseCode);
            this.TabPage6.Controls.Add(this.txtSearchCrseCode);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(422, 23);
            this.TabPage6.TabIndex = 5;
            this.TabPage6.Text = "Course Code";
            this.TabPage6.UseVisualStyleBackColor = true;
            // 
            // btnFilterCourseCode
            // 
            this.btnFilterCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnFilterCourseCode.Location = new System.Drawing.Point(235, 0);
            this.btnFilterCourseCode.Name = "btnFilterCourseCode";
            this.btnFilterCourseCode.Size = new System.Drawing.Size(184, 22);
            this.btnFilterCourseCode.TabIndex = 4;
            this.btnFilterCourseCode.Text = "Filter on Course Code";
            this.btnFilterCourseCode.UseVisualStyleBackColor = false;
            this.btnFilterCourseCode.Click += new System.EventHandler(this.btnFilterCourseCode_Click);
            // 
            // txtSearchCrseCode
            // 
            this.txtSearchCrseCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSearchCrseCode.Location = new System.Drawing.Point(0, 0);
            this.txtSearchCrseCode.Multiline = true;
            this.txtSearchCrseCode.Name = "txtSearchCrseCode";
            this.txtSearchCrseCode.Size = new System.Drawing.Size(236, 23);
            this.txtSearchCrseCode.TabIndex = 3;
            this.txtSearchCrseCode.TextChanged += new System.EventHandler(this.txtSearchCrseCode_TextChanged);
            // 
            // TabPage7
            // 
            this.TabPage7.Controls.Add(this.txtSearchCrseDescript);
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Size = new System.Drawing.Size(422, 23);
            this.TabPage7.TabIndex = 6;
            this.TabPage7.Text = "Course";
            this.TabPage7.UseVisualStyleBackColor = true;
            // 
            // txtSearchCrseDescript
            // 
            this.txtSearchCrseDescript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchCrseDescript.Location = new System.Drawing.Point(0, 0);
            this.txtSearchCrseDescript.Multiline = true;
            this.txtSearchCrseDescript.Name = "txtSearchCrseDescript";
            this.txtSearchCrseDescript.Size = new System.Drawing.Size(422, 23);
            this.txtSearchCrseDescript.TabIndex = 2;
            this.txtSearchCrseDescript.TextChanged += new System.EventHandler(this.txtSearchCrseDescript_TextChanged);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.txtSearchSubjCode);
            this.TabPage3.Controls.Add(this.TextBox37);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(422, 23);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Subject Code";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearchSubjCode
            // 
            this.txtSearchSubjCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchSubjCode.Location = new System.Drawing.Point(0, 0);
            this.txtSearchSubjCode.Multiline = true;
            this.txtSearchSubjCode.Name = "txtSearchSubjCode";
            this.txtSearchSubjCode.Size = new System.Drawing.Size(422, 23);
            this.txtSearchSubjCode.TabIndex = 2;
            this.txtSearchSubjCode.TextChanged += new System.EventHandler(this.txtSearchSubjCode_TextChanged);
            // 
            // TextBox37
            // 
            this.TextBox37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox37.Location = new System.Drawing.Point(0, 0);
            this.TextBox37.Multiline = true;
            this.TextBox37.Name = "TextBox37";
            this.TextBox37.Size = new System.Drawing.Size(422, 23);
            this.TextBox37.TabIndex = 1;
            // 
            // TabPage4
            // 
            this.TabPage4.Controls.Add(this.txtSearchSubjLev);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(422, 23);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Subj Level";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // txtSearchSubjLev
            // 
            this.txtSearchSubjLev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchSubjLev.Location = new System.Drawing.Point(0, 0);
            this.txtSearchSubjLev.Multiline = true;
            this.txtSearchSubjLev.Name = "txtSearchSubjLev";
            this.txtSearchSubjLev.Size = new System.Drawing.Size(422, 23);
            this.txtSearchSubjLev.TabIndex = 1;
            this.txtSearchSubjLev.TextChanged += new System.EventHandler(this.txtSearchSubjLev_TextChanged);
            // 
            // TabPage5
            // 
            this.TabPage5.Controls.Add(this.txtSearchSubjDescript);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(422, 23);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Subject";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // txtSearchSubjDescript
            // 
            this.txtSearchSubjDescript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchSubjDescript.Location = new System.Drawing.Point(0, 0);
            this.txtSearchSubjDescript.Multiline = true;
            this.txtSearchSubjDescript.Name = "txtSearchSubjDescript";
            this.txtSearchSubjDescript.Size = new System.Drawing.Size(422, 23);
            this.txtSearchSubjDescript.TabIndex = 1;
            this.txtSearchSubjDescript.TextChanged += new System.EventHandler(this.txtSearchSubjDescript_TextChanged);
            // 
            // TabPage8
            // 
            this.TabPage8.Location = new System.Drawing.Point(4, 22);
            this.TabPage8.Name = "TabPage8";
            this.TabPage8.Size = new System.Drawing.Size(422, 23);
            this.TabPage8.TabIndex = 7;
            this.TabPage8.Text = "Clear";
            this.TabPage8.UseVisualStyleBackColor = true;
            // 
            // cboCourseType
            // 
            this.cboCourseType.FormattingEnabled = true;
            this.cboCourseType.Items.AddRange(new object[] {
            "",
            "Nated-Business",
            "Nated-Engineering",
            "NCV",
            "Skills",
            "Unit Standards"});
            this.cboCourseType.Location = new System.Drawing.Point(92, 12);
            this.cboCourseType.Name = "cboCourseType";
            this.cboCourseType.Size = new System.Drawing.Size(112, 21);
            this.cboCourseType.TabIndex = 113;
            this.cboCourseType.SelectedIndexChanged += new System.EventHandler(this.cboCourseType_SelectedIndexChanged);
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(10, 14);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(74, 16);
            this.Label8.TabIndex = 114;
            this.Label8.Text = "Course Type";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(10, 95);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(74, 16);
            this.Label4.TabIndex = 112;
            this.Label4.Text = "Course Level";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCourseLevel
            // 
            this.cboCourseLevel.FormattingEnabled = true;
            this.cboCourseLevel.Location = new System.Drawing.Point(92, 93);
            this.cboCourseLevel.Name = "cboCourseLevel";
            this.cboCourseLevel.Size = new System.Drawing.Size(53, 21);
            this.cboCourseLevel.TabIndex = 111;
            this.cboCourseLevel.SelectedIndexChanged += new System.EventHandler(this.cboCourseLevel_SelectedIndexChanged);
            // 
            // txtPrimkey
            // 
            this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPrimkey.Location = new System.Drawing.Point(361, 81);
            this.txtPrimkey.MaxLength = 8;
            this.txtPrimkey.Name = "txtPrimkey";
            this.txtPrimkey.ReadOnly = true;
            this.txtPrimkey.Size = new System.Drawing.Size(39, 20);
            this.txtPrimkey.TabIndex = 109;
            // 
            // txtCourseCode
            // 
            this.txtCourseCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCourseCode.Location = new System.Drawing.Point(406, 81);
            this.txtCourseCode.MaxLength = 8;
            this.txtCourseCode.Name = "txtCourseCode";
            this.txtCourseCode.ReadOnly = true;
            this.txtCourseCode.Size = new System.Drawing.Size(34, 20);
            this.txtCourseCode.TabIndex = 108;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grbUpdateExamDates);
            this.panel2.Controls.Add(this.DataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 121);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(949, 496);
            this.panel2.TabIndex = 3;
            // 
            // grbUpdateExamDates
            // 
            this.grbUpdateExamDates.BackColor = System.Drawing.Color.Bisque;
            this.grbUpdateExamDates.Controls.Add(this.txtSubject);
            this.grbUpdateExamDates.Controls.Add(this.txtCourse);
            this.grbUpdateExamDates.Controls.Add(this.Label10);
            this.grbUpdateExamDates.Controls.Add(this.Label11);
            this.grbUpdateExamDates.Controls.Add(this.txtExamDuration3);
            this.grbUpdateExamDates.Controls.Add(this.txtExamTime3);
            this.grbUpdateExamDates.Controls.Add(this.txtExamDate3);
            this.grbUpdateExamDates.Controls.Add(this.txtExamDuration2);
            this.grbUpdateExamDates.Controls.Add(this.txtExamTime2);
            this.grbUpdateExamDates.Controls.Add(this.txtExamDate2);
            this.grbUpdateExamDates.Controls.Add(this.txtExamDuration1);
            this.grbUpdateExamDates.Controls.Add(this.txtExamTime1);
            this.grbUpdateExamDates.Controls.Add(this.btnEditSubject);
            this.grbUpdateExamDates.Controls.Add(this.txtExamDate1);
            this.grbUpdateExamDates.Controls.Add(this.Label9);
            this.grbUpdateExamDates.Controls.Add(this.Label7);
            this.grbUpdateExamDates.Controls.Add(this.Label6);
            this.grbUpdateExamDates.Controls.Add(this.Label5);
            this.grbUpdateExamDates.Controls.Add(this.Label3);
            this.grbUpdateExamDates.Controls.Add(this.Label1);
            this.grbUpdateExamDates.Location = new System.Drawing.Point(92, 6);
            this.grbUpdateExamDates.Name = "grbUpdateExamDates";
            this.grbUpdateExamDates.Size = new System.Drawing.Size(377, 225);
            this.grbUpdateExamDates.TabIndex = 119;
            this.grbUpdateExamDates.TabStop = false;
            this.grbUpdateExamDates.Text = "Edit Exam Dates";
            this.grbUpdateExamDates.Visible = false;
            // 
            // txtSubject
            // 
            this.txtSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtSubject.Location = new System.Drawing.Point(110, 43);
            this.txtSubject.MaxLength = 5;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.ReadOnly = true;
            this.txtSubject.Size = new System.Drawing.Size(225, 20);
            this.txtSubject.TabIndex = 133;
            // 
            // txtCourse
            // 
            this.txtCourse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtCourse.Location = new System.Drawing.Point(110, 19);
            this.txtCourse.MaxLength = 10;
            this.txtCourse.Name = "txtCourse";
            this.txtCourse.ReadOnly = true;
            this.txtCourse.Size = new System.Drawing.Size(225, 20);
            this.txtCourse.TabIndex = 132;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(30, 45);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(74, 16);
            this.Label10.TabIndex = 131;
            this.Label10.Text = "Subject";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(30, 21);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(74, 16);
            this.Label11.TabIndex = 130;
            this.Label11.Text = "Course";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExamDuration3
            // 
            this.txtExamDuration3.Location = new System.Drawing.Point(270, 153);
            this.txtExamDuration3.MaxLength = 3;
            this.txtExamDuration3.Name = "txtExamDuration3";
            this.txtExamDuration3.Size = new System.Drawing.Size(27, 20);
            this.txtExamDuration3.TabIndex = 129;
            // 
            // txtExamTime3
            // 
            this.txtExamTime3.Location = new System.Drawing.Point(270, 129);
            this.txtExamTime3.MaxLength = 5;
            this.txtExamTime3.Name = "txtExamTime3";
            this.txtExamTime3.Size = new System.Drawing.Size(40, 20);
            this.txtExamTime3.TabIndex = 128;
            // 
            // txtExamDate3
            // 
            this.txtExamDate3.Location = new System.Drawing.Point(270, 105);
            this.txtExamDate3.MaxLength = 10;
            this.txtExamDate3.Name = "txtExamDate3";
            this.txtExamDate3.Size = new System.Drawing.Size(65, 20);
            this.txtExamDate3.TabIndex = 127;
            // 
            // txtExamDuration2
            // 
            this.txtExamDuration2.Location = new System.Drawing.Point(190, 153);
            this.txtExamDuration2.MaxLength = 3;
            this.txtExamDuration2.Name = "txtExamDuration2";
            this.txtExamDuration2.Size = new System.Drawing.Size(27, 20);
            this.txtExamDuration2.TabIndex = 126;
            // 
            // txtExamTime2
            // 
            this.txtExamTime2.Location = new System.Drawing.Point(190, 129);
            this.txtExamTime2.MaxLength = 5;
            this.txtExamTime2.Name = "txtExamTime2";
            this.txtExamTime2.Size = new System.Drawing.Size(40, 20);
            this.txtExamTime2.TabIndex = 125;
            // 
            // txtExamDate2
            // 
            this.txtExamDate2.Location = new System.Drawing.Point(190, 105);
            this.txtExamDate2.MaxLength = 10;
            this.txtExamDate2.Name = "txtExamDate2";
            this.txtExamDate2.Size = new System.Drawing.Size(65, 20);
            this.txtExamDate2.TabIndex = 124;
            // 
            // txtExamDuration1
            // 
            this.txtExamDuration1.Location = new System.Drawing.Point(110, 153);
            this.txtExamDuration1.MaxLength = 3;
            this.txtExamDuration1.Name = "txtExamDuration1";
            this.txtExamDuration1.Size = new System.Drawing.Size(27, 20);
            this.txtExamDuration1.TabIndex = 123;
            // 
            // txtExamTime1
            // 
            this.txtExamTime1.Location = new System.Drawing.Point(110, 129);
            this.txtExamTime1.MaxLength = 5;
            this.txtExamTime1.Name = "txtExamTime1";
            this.txtExamTime1.Size = new System.Drawing.Size(40, 20);
            this.txtExamTime1.TabIndex = 122;
            // 
            // btnEditSubject
            // 
            this.btnEditSubject.BackColor = System.Drawing.Color.Cyan;
            this.btnEditSubject.Location = new System.Drawing.Point(113, 183);
            this.btnEditSubject.Name = "btnEditSubject";
            this.btnEditSubject.Size = new System.Drawing.Size(184, 30);
            this.btnEditSubject.TabIndex = 110;
            this.btnEditSubject.Text = "Update Subject Exam Dates";
            this.btnEditSubject.UseVisualStyleBackColor = false;
            this.btnEditSubject.Click += new System.EventHandler(this.btnEditSubject_Click);
            // 
            // txtExamDate1
            // 
            this.txtExamDate1.Location = new System.Drawing.Point(110, 105);
            this.txtExamDate1.MaxLength = 10;
            this.txtExamDate1.Name = "txtExamDate1";
            this.txtExamDate1.Size = new System.Drawing.Size(65, 20);
            this.txtExamDate1.TabIndex = 121;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(270, 86);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(65, 20);
            this.Label9.TabIndex = 120;
            this.Label9.Text = "Paper 3";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(190, 86);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(65, 20);
            this.Label7.TabIndex = 119;
            this.Label7.Text = "Paper 2";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(110, 86);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(65, 20);
            this.Label6.TabIndex = 118;
            this.Label6.Text = "Paper 1";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(30, 155);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(74, 16);
            this.Label5.TabIndex = 117;
            this.Label5.Text = "Duration";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(30, 131);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(74, 16);
            this.Label3.TabIndex = 116;
            this.Label3.Text = "Time";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(30, 107);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(74, 16);
            this.Label1.TabIndex = 115;
            this.Label1.Text = "Date";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(949, 496);
            this.DataGridView1.TabIndex = 118;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmExamDatesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 617);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "frmExamDatesEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmExamDatesEdit";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.TabPage6.PerformLayout();
            this.TabPage7.ResumeLayout(false);
            this.TabPage7.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.TabPage4.ResumeLayout(false);
            this.TabPage4.PerformLayout();
            this.TabPage5.ResumeLayout(false);
            this.TabPage5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grbUpdateExamDates.ResumeLayout(false);
            this.grbUpdateExamDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer




    }
}
