/*
 * Shows one student's details and registered subjects, and prints, exports or emails reports about
 * that student. Loading happens in two steps driven by timers. Timer1 fires once after the form
 * opens, reads the student row and photo, then starts Timer2, whose single tick fills the grid
 * from the subjects query. The header text boxes are data-bound to the same DataView as the grid,
 * so selecting a grid row changes the year, exam month, campus and course values that every report
 * button reads. The search boxes narrow that view through a row filter. The shared VakStatus
 * string decides which subject statuses the query returns.
 */
using GemBox.Spreadsheet;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmStudentSubjectsView : Form
    {
        /// <summary>
        /// Only builds the controls. InitializeComponent leaves Timer1 enabled, so the data loading
        /// in Timer1_Tick starts on that timer's first tick rather than in the constructor.
        /// </summary>
        public frmStudentSubjectsView()
        {
            InitializeComponent();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so this start-up work runs exactly once; a running timer would reload
            // the student and photo on every tick.
            Timer1.Enabled = false;

            this.WindowState = FormWindowState.Maximized;

            // Default subject filter for the first grid load: only rows whose SubjectStatus is
            // Active. LoadClassGroupSubjects pastes this string straight after its WHERE
            // condition, so it must start with AND or be empty.
            VakStatus = "AND SubjectStatus = 'Active'";

            // LoadStudentInfo has to run before the grid loads. It rewrites
            // clsProgramVariables.iCurrentStudentNumber from the stored student row, and
            // LoadClassGroupSubjects queries by that number.
            LoadStudentInfo();
            ExtractPhoto();

            // The grid is loaded on Timer2's tick rather than here, so control returns to the
            // message loop before the larger subjects query runs.
            Timer2.Enabled = true;

            // Switching to owner-draw here is what makes TabControl1_DrawItem run; until this line
            // the tab headers are drawn by the system.
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;

            foreach (TabPage tabPage in this.TabControl1.TabPages)
            {
                tabPage.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Paints one tab header per call. The selected tab gets a light gray background, the
        /// others a transparent fill, and every caption is drawn centred in black with the
        /// control's font.
        /// </summary>
        private void TabControl1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            TabPage tabPage = TabControl1.TabPages[e.Index];
            Brush _textBrush;
            StringFormat sf = new StringFormat();
            // The text area is the tab bounds moved down 2 pixels and made 2 pixels shorter, so
            // the centred caption sits slightly below the tab's top edge.
            RectangleF tabTextArea = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);
            sf.Alignment = StringAlignment.Center;

            String tabHeader = tabPage.Text;

            // The test compares against SelectedIndex, so only the active tab is highlighted.
            // After TabControl1_SelectedIndexChanged jumps from Clear back to index 0, the Course
            // tab is the one redrawn as selected.
            if (TabControl1.SelectedIndex == e.Index)
            {
                _textBrush = new SolidBrush(Color.LightGray);
                g.FillRectangle(_textBrush, e.Bounds);

                _textBrush = new SolidBrush(Color.Black);
                g.DrawString(tabHeader, TabControl1.Font, _textBrush, tabTextArea, sf);
            }
            else
            {
                _textBrush = new SolidBrush(Color.Transparent);
                g.FillRectangle(_textBrush, e.Bounds);

                _textBrush = new SolidBrush(Color.Black);
                g.DrawString(tabHeader, TabControl1.Font, _textBrush, tabTextArea, sf);
            }
        }

        /// <summary>
        /// Loads the student's photo by the record key clsProgramVariables.guidDataRecordPrimkey,
        /// not by student number, and shows it in picCurrentPhoto. If no row matches, the image set
        /// in the designer stays. If the stored value cannot become an image, the hidden
        /// placeholder from pictureBox1 is shown instead.
        /// </summary>
        private void ExtractPhoto()
        {
            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string SqlSelectStudentInfo = "";

                // The database name is built from strSqlServerDatabasePrefix, so the query targets
                // whichever prefixed database that setting names. The key itself goes in as a
                // parameter.
                SqlSelectStudentInfo = "SELECT StudPhoto               " +
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation        " +
                                       "WHERE  Primkey = @Primkey  ";

                System.Data.SqlClient.SqlCommand cmdInfo = new System.Data.SqlClient.SqlCommand();
                cmdInfo.CommandText = SqlSelectStudentInfo;
                cmdInfo.Connection = mySqlConnection;
                cmdInfo.CommandType = System.Data.CommandType.Text;
                
                // The parameter is typed as UniqueIdentifier, so guidDataRecordPrimkey must hold a
                // Guid for the lookup to match.
                cmdInfo.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;
                
                System.Data.SqlClient.SqlDataReader rdrInfo = cmdInfo.ExecuteReader();

                // Each returned row replaces the image, so if several rows matched, the last one
                // read would be the one shown.
                while (rdrInfo.Read())
                {
                    try
                    {
                        // A NULL photo column makes this cast throw, and so do bytes that
                        // Image.FromStream cannot decode. Both cases land in the inner catch
                        // below.
                        byte[] photoBytes = (byte[])rdrInfo.GetSqlBinary(0);
                        // The stream is left open because an Image created by Image.FromStream
                        // needs its source stream for as long as the image is in use.
                        System.IO.MemoryStream memStream = new System.IO.MemoryStream(photoBytes);

                        this.picCurrentPhoto.Image = Image.FromStream(memStream);
                    }
                    catch (Exception ex)
                    {
                        string stUserMessage = ex.Message;

                        // pictureBox1 is hidden and holds the no-photo resource image, so its
                        // Image serves as the fallback for an unreadable photo.
                        this.picCurrentPhoto.Image = this.pictureBox1.Image;
                    }
                }

                rdrInfo.Close();
                mySqlConnection.Close();
            }
            catch (Exception exc)
            {
                // Connection and query failures, such as an unreachable server, are shown in a
                // message box, and the photo box keeps whatever image it already had.
                MessageBox.Show(exc.Message, "Error: Load Employees", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Fills the student header from the StudentInformation row chosen by
        /// clsProgramVariables.iCurrentStudentNumber. It writes the stored student number back into
        /// that same variable, which LoadClassGroupSubjects then uses.
        /// </summary>
        private void LoadStudentInfo()
        {
            try
            {
                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                string SqlSelectStudentInfo = "";

                // The positions 0 to 7 in this select list are the indexes the reader loop uses
                // with GetValue and GetBoolean, so reordering or inserting columns means changing
                // those calls too. NoteCategory comes from a correlated subquery on StudentNotes.
                SqlSelectStudentInfo = "SELECT StudentInformation.StudentNo,IdentityNumber,Surname,Initials,PastelAccountNo " +
                                       ",StudEmail " +
                                       ",Blacklisted " +
                                    $@",(
                                           SELECT  NoteCategory
                                           FROM " + clsProgramVariables.strSqlServerDatabasePrefix + @"ChilliCollegeInfo.dbo.StudentNotes 
                                           WHERE StudentInformation.StudentNo = StudentNotes.StudentNo 
                                       ) AS NoteCategory
                                        "+
                                       "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                                       "WHERE StudentNo  = @StudentNo  ";

                System.Data.SqlClient.SqlCommand cmdInfo = new System.Data.SqlClient.SqlCommand();
                cmdInfo.CommandText = SqlSelectStudentInfo;
                cmdInfo.Connection = mySqlConnection;
                cmdInfo.CommandType = System.Data.CommandType.Text;

                cmdInfo.Parameters.Add("@StudentNo", System.Data.SqlDbType.VarChar).Value = clsProgramVariables.iCurrentStudentNumber;

                System.Data.SqlClient.SqlDataReader rdrInfo = cmdInfo.ExecuteReader();

                // The identity fields and the blocked flag are reset before reading, so a student
                // number that matches no row leaves them empty instead of showing earlier values.
                this.txtStudentNumber.Text = "";
                this.txtFoundIdNo.Text = "";
                this.txtFoundSurname.Text = "";
                this.txtFoundInitials.Text = "";
                this.txtStudEmail.Text = "";
                this.chkBlackListed.Checked = false;

                // Every matching row overwrites the header fields, so with more than one row the
                // last one read is what stays on screen.
                while (rdrInfo.Read())
                {
                    try
                    {
                        // Overwrites the shared student number with the stored value. A StudentNo
                        // that Convert.ToInt64 cannot parse throws into the per-row catch, so none
                        // of the fields below get filled for that row.
                        clsProgramVariables.iCurrentStudentNumber = Convert.ToInt64(rdrInfo.GetValue(0).ToString());

                        this.txtStudentNumber.Text = rdrInfo.GetValue(0).ToString();
                        string stIdNumber = rdrInfo.GetValue(1).ToString();
                        // ID numbers longer than 13 characters are cut to their first 13, and
                        // shorter values pass unchanged. For example, a 15-character value loses
                        // its last two characters.
                        this.txtFoundIdNo.Text = stIdNumber.Length > 13 ? stIdNumber.Substring(0, 13) : stIdNumber;
                        this.txtFoundSurname.Text = rdrInfo.GetValue(2).ToString();
                        this.txtFoundInitials.Text = rdrInfo.GetValue(3).ToString();

                        this.txtPastelAccNo.Text = rdrInfo.GetValue(4).ToString();

                        // The email, blocked flag and note category each have their own try. A
                        // failure in one, such as a NULL Blacklisted value, does not stop the
                        // others from loading.
                        try
                        {
                            this.txtStudEmail.Text = rdrInfo.GetValue(5).ToString();
                        }
                        catch(Exception ex)
                        {
                            string ste = ex.Message;
                        }

                        try
                        {
                            // GetBoolean throws on a NULL Blacklisted value. Such a student
                            // therefore stays unchecked and keeps the report buttons.
                            this.chkBlackListed.Checked = rdrInfo.GetBoolean(6);

                            if(this.chkBlackListed.Checked)
                            {
                                // A blocked student loses the whole report button group. Nothing
                                // in this form sets it visible again.
                                this.gpbReportTypeButtons.Visible = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            string ste = ex.Message;
                        }

                        try
                        {
                            this.txtNoteCategory.Text = rdrInfo.GetValue(7).ToString();
                        }
                        catch (Exception ex)
                        {
                            string ste = ex.Message;
                        }
                    }
                    catch (Exception exb)
                    {
                        string stUserMessage = exb.Message;
                    }
                }

                rdrInfo.Close();
                mySqlConnection.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error: LoadStudentInfo", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// One-shot timer: it is disabled before loading so the subjects query runs once.
        /// Timer1_Tick enables it after the student header has been filled.
        /// </summary>
        private void Timer2_Tick(object sender, EventArgs e)
        {
            Timer2.Enabled = false;
            LoadClassGroupSubjects();
        }

        /// <summary>
        /// Runs the subjects query for the current student and rebinds the grid and the header text
        /// boxes to the new results. It is called at start-up from Timer2_Tick and again from
        /// btnShowDeletedSubjects_Click after VakStatus changes, so every step here must also work
        /// on a form that is already bound.
        /// </summary>
        private void LoadClassGroupSubjects()
        {
            try
            {
                string SqlSelectStudentInfo;

                try
                {
                    // dtsClassGroup is null on the first call. On later calls the old rows are
                    // cleared and the grid refreshed before a new DataSet replaces the old one.
                    if (dtsClassGroup != null)
                    {
                        dtsClassGroup.Clear();
                    }

                    this.DataGridView1.Refresh();
                }
                catch (Exception exRefresh)
                {
                    string stUserMessage = exRefresh.Message;
                }

                SqlSelectStudentInfo = "";

                mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                // A new DataSet is created each time, so the ClassGroup table is built fresh with
                // the columns of whichever query branch runs below.
                dtsClassGroup = new DataSet();

                // The two query texts differ only in SubjectFee. When tuition fees are required
                // for invoicing, the fee is looked up from ClassFees through RefIdClassFees;
                // otherwise it is the constant 0. Any change to the column list has to be made in
                // both branches.
                if (clsProgramVariables.blTuitionFeesRequiredForInvoicing)
                {
                    // The first five columns, CampusCode through SubjectDescription, are the ones
                    // kept in view by the freeze on grid column 4 further down.
                    // StudentSubjects.RefIdCourseSubj appears twice in the list. The adapter keeps
                    // the first copy as RefIdCourseSubj and gives the second a numeric suffix, and
                    // the header binding uses the first.
                    SqlSelectStudentInfo = "SELECT " +

                                           "CampusCode ,RegistrationYear ,ExamMonth ,SubjectLevel ,SubjectDescription ,SubjectCode " +
                                           ",ExamLanguage ,CourseType, CourseCode ,CourseDescription " +
                                           ",CourseLevel ,ShortDescription" +
                                           ",StudentSubjects.RefIdCourseSubj " +

                                           ",(" +
                                               "SELECT  StaffNumber " +
                                               "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                                               "WHERE StaffInformation.RefIdColStaff = StudentSubjects.RefIdColStaff " +
                                               ") AS Lecturer " +

                                           ",ClassPeriod ,MovePeriodLog ,MovePeriodDate " +

                                           ",(" +
                                               "SELECT ClassGroupName " +
                                               "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                                               "WHERE ClassGroups.RefIdClassGroup = StudentSubjects.RefIdClassGroup " +
                                               ") AS ClassGroupName " +

                                           ",SpecializationField ,ExmDeptAttendanceType ,CompulsarySubject, SubjectType " +

                                           ",(" +
                                               "SELECT Amount " +
                                               "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassFees " +
                                               "WHERE ClassFees.RefIdClassFees = StudentSubjects.RefIdClassFees " +
                                               ") AS SubjectFee " +

                                           ",InvoiceCreated ,SubjectStatus ,InvoiceQuantity ,SubjectDeleteReason " +
                                           ",CrossReference_RefIdStudSubj " +
                                           ",SubjectAdmissionNote ,ExaminationNumber ,RegistrationDate " +

                                           ",(" +
                                               "SELECT StaffNumber " +
                                               "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                                               "WHERE StaffInformation.RefIdColStaff = StudentSubjects.RegistrationUser " +
                                               ") AS RegUser " +

                                           ",StudentSubjects.Assesment1Capturer ,StudentSubjects.Assesment1DateTime ,StudentSubjects.Assesment1Description " +
                                           ",StudentSubjects.RawAssesment1 ,StudentSubjects.WeightAssesment1 ,StudentSubjects.Assesment1 ,StudentSubjects.Assesment1Note " +

                                           ",StudentSubjects.Assesment2Capturer ,StudentSubjects.Assesment2DateTime ,StudentSubjects.Assesment2Description " +
                                           ",StudentSubjects.RawAssesment2 ,StudentSubjects.WeightAssesment2 ,StudentSubjects.Assesment2 ,StudentSubjects.Assesment2Note " +

                                           ",StudentSubjects.Assesment3Capturer ,StudentSubjects.Assesment3DateTime ,StudentSubjects.Assesment3Description " +
                                           ",StudentSubjects.RawAssesment3 ,StudentSubjects.WeightAssesment3 ,StudentSubjects.Assesment3 ,StudentSubjects.Assesment3Note " +

                                           ",StudentSubjects.Assesment4Capturer ,StudentSubjects.Assesment4DateTime ,StudentSubjects.Assesment4Description " +
                                           ",StudentSubjects.RawAssesment4 ,StudentSubjects.WeightAssesment4 ,StudentSubjects.Assesment4 ,StudentSubjects.Assesment4Note " +

                                           ",StudentSubjects.Assesment5Capturer ,StudentSubjects.Assesment5DateTime ,StudentSubjects.Assesment5Description " +
                                           ",StudentSubjects.RawAssesment5 ,StudentSubjects.WeightAssesment5 ,StudentSubjects.Assesment5 ,StudentSubjects.Assesment5Note " +

                                           ",StudentSubjects.Assesment6Capturer ,StudentSubjects.Assesment6DateTime ,StudentSubjects.Assesment6Description " +
                                           ",StudentSubjects.RawAssesment6 ,StudentSubjects.WeightAssesment6 ,StudentSubjects.Assesment6 ,StudentSubjects.Assesment6Note " +

                                           ",StudentSubjects.Assesment7Capturer ,StudentSubjects.Assesment7DateTime ,StudentSubjects.Assesment7Description " +
                                           ",StudentSubjects.RawAssesment7 ,StudentSubjects.WeightAssesment7 ,StudentSubjects.Assesment7 ,StudentSubjects.Assesment7Note " +

                                           ",StudentSubjects.Assesment8Capturer ,StudentSubjects.Assesment8DateTime ,StudentSubjects.Assesment8Description " +
                                           ",StudentSubjects.RawAssesment8 ,StudentSubjects.WeightAssesment8 ,StudentSubjects.Assesment8 ,StudentSubjects.Assesment8Note " +

                                           ",StudentSubjects.YearmarkCapturer ,StudentSubjects.YearmarkDateTime ,StudentSubjects.YearmarkDescription " +
                                           ",StudentSubjects.RawYearMark ,StudentSubjects.WeightYearmark ,StudentSubjects.Yearmark ,StudentSubjects.YearmarkNote " +

                                           ",StudentSubjects.IsatMarkCapturer ,StudentSubjects.IsatMarkDateTime ,StudentSubjects.IsatMarkDescription " +
                                           ",StudentSubjects.RawIsatMark ,StudentSubjects.WeightIsatMark ,StudentSubjects.IsatMark ,StudentSubjects.IsatMarkNote " +

                                           ",StudentSubjects.FinalMarkCapturer " +
                                           ",StudentSubjects.FinalMarkDateTime ,StudentSubjects.FinalMark ,StudentSubjects.PassIndicator " +

                                           ",UnitsStandardStartDate " +
                                           ",UnitStandardAssesmentMethod " +
                                           ",AchievementStatus " +
                                           ",AchievementDate " +

                                           ",RegistrationUser ,StudentNo ,RefIdStudSubj ,StudentSubjects.RefIdCourseSubj ,RefIdClassGroup ,RefIdClassFees " +
                                           ",AlternateExamNumber " +

                                           "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +

                                           "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                                           "ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj " +

                                           "WHERE StudentSubjects.StudentNo = @StudentNo " +
                                           "" + VakStatus + "" +
                                           "ORDER BY RegistrationYear DESC, ExamMonth DESC " +
                                           "";
                }
                else
                {
                    // Same select list as the branch above, with SubjectFee fixed at 0, so the fee
                    // box shows 0 for every subject. In both branches VakStatus is joined in just
                    // before ORDER BY. Rows come newest first by RegistrationYear, then by
                    // ExamMonth.
                    SqlSelectStudentInfo = "SELECT " +

                                           "CampusCode ,RegistrationYear ,ExamMonth ,SubjectLevel ,SubjectDescription ,SubjectCode " +
                                           ",ExamLanguage ,CourseType, CourseCode ,CourseDescription " +
                                           ",CourseLevel ,ShortDescription" +
                                           ",StudentSubjects.RefIdCourseSubj " +

                                           ",(" +
                                               "SELECT  StaffNumber " +
                                               "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                                               "WHERE StaffInformation.RefIdColStaff = StudentSubjects.RefIdColStaff " +
                                               ") AS Lecturer " +

                                           ",ClassPeriod ,MovePeriodLog ,MovePeriodDate " +

                                           ",(" +
                                               "SELECT ClassGroupName " +
                                               "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                                               "WHERE ClassGroups.RefIdClassGroup = StudentSubjects.RefIdClassGroup " +
                                               ") AS ClassGroupName " +

                                           ",SpecializationField ,ExmDeptAttendanceType ,CompulsarySubject, SubjectType " +

                                           ",(0) AS SubjectFee " +

                                           ",InvoiceCreated ,SubjectStatus ,InvoiceQuantity ,SubjectDeleteReason " +
                                           ",CrossReference_RefIdStudSubj " +
                                           ",SubjectAdmissionNote ,ExaminationNumber ,RegistrationDate " +

                                           ",(" +
                                               "SELECT StaffNumber " +
                                               "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StaffInformation " +
                                               "WHERE StaffInformation.RefIdColStaff = StudentSubjects.RegistrationUser " +
                                               ") AS RegUser " +

                                           ",StudentSubjects.Assesment1Capturer ,StudentSubjects.Assesment1DateTime ,StudentSubjects.Assesment1Description " +
                                           ",StudentSubjects.RawAssesment1 ,StudentSubjects.WeightAssesment1 ,StudentSubjects.Assesment1 ,StudentSubjects.Assesment1Note " +

                                           ",StudentSubjects.Assesment2Capturer ,StudentSubjects.Assesment2DateTime ,StudentSubjects.Assesment2Description " +
                                           ",StudentSubjects.RawAssesment2 ,StudentSubjects.WeightAssesment2 ,StudentSubjects.Assesment2 ,StudentSubjects.Assesment2Note " +

                                           ",StudentSubjects.Assesment3Capturer ,StudentSubjects.Assesment3DateTime ,StudentSubjects.Assesment3Description " +
                                           ",StudentSubjects.RawAssesment3 ,StudentSubjects.WeightAssesment3 ,StudentSubjects.Assesment3 ,StudentSubjects.Assesment3Note " +

                                           ",StudentSubjects.Assesment4Capturer ,StudentSubjects.Assesment4DateTime ,StudentSubjects.Assesment4Description " +
                                           ",StudentSubjects.RawAssesment4 ,StudentSubjects.WeightAssesment4 ,StudentSubjects.Assesment4 ,StudentSubjects.Assesment4Note " +

                                           ",StudentSubjects.Assesment5Capturer ,StudentSubjects.Assesment5DateTime ,StudentSubjects.Assesment5Description " +
                                           ",StudentSubjects.RawAssesment5 ,StudentSubjects.WeightAssesment5 ,StudentSubjects.Assesment5 ,StudentSubjects.Assesment5Note " +

                                           ",StudentSubjects.Assesment6Capturer ,StudentSubjects.Assesment6DateTime ,StudentSubjects.Assesment6Description " +
                                           ",StudentSubjects.RawAssesment6 ,StudentSubjects.WeightAssesment6 ,StudentSubjects.Assesment6 ,StudentSubjects.Assesment6Note " +

                                           ",StudentSubjects.Assesment7Capturer ,StudentSubjects.Assesment7DateTime ,StudentSubjects.Assesment7Description " +
                                           ",StudentSubjects.RawAssesment7 ,StudentSubjects.WeightAssesment7 ,StudentSubjects.Assesment7 ,StudentSubjects.Assesment7Note " +

                                           ",StudentSubjects.Assesment8Capturer ,StudentSubjects.Assesment8DateTime ,StudentSubjects.Assesment8Description " +
                                           ",StudentSubjects.RawAssesment8 ,StudentSubjects.WeightAssesment8 ,StudentSubjects.Assesment8 ,StudentSubjects.Assesment8Note " +

                                           ",StudentSubjects.YearmarkCapturer ,StudentSubjects.YearmarkDateTime ,StudentSubjects.YearmarkDescription " +
                                           ",StudentSubjects.RawYearMark ,StudentSubjects.WeightYearmark ,StudentSubjects.Yearmark ,StudentSubjects.YearmarkNote " +

                                           ",StudentSubjects.IsatMarkCapturer ,StudentSubjects.IsatMarkDateTime ,StudentSubjects.IsatMarkDescription " +
                                           ",StudentSubjects.RawIsatMark ,StudentSubjects.WeightIsatMark ,StudentSubjects.IsatMark ,StudentSubjects.IsatMarkNote " +

                                           ",StudentSubjects.FinalMarkCapturer " +
                                           ",StudentSubjects.FinalMarkDateTime ,StudentSubjects.FinalMark ,StudentSubjects.PassIndicator " +

                                           ",UnitsStandardStartDate " +
                                           ",UnitStandardAssesmentMethod " +
                                           ",AchievementStatus " +
                                           ",AchievementDate " +

                                           ",RegistrationUser ,StudentNo ,RefIdStudSubj ,StudentSubjects.RefIdCourseSubj ,RefIdClassGroup ,RefIdClassFees " +
                                           ",AlternateExamNumber " +

                                           "FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentSubjects " +

                                           "INNER JOIN " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                                           "ON StudentSubjects.RefIdCourseSubj = CourseInformation.RefIdCourseSubj " +

                                           "WHERE StudentSubjects.StudentNo = @StudentNo " +
                                           "" + VakStatus + "" +
                                           "ORDER BY RegistrationYear DESC, ExamMonth DESC " +
                                           "";
                }

                System.Data.SqlClient.SqlCommand cmdInfo = new System.Data.SqlClient.SqlCommand();
                cmdInfo.CommandText = SqlSelectStudentInfo;
                cmdInfo.Connection = mySqlConnection;
                cmdInfo.CommandType = System.Data.CommandType.Text;
                // The command is attached to the form-level adapter, so odaClassGroup always holds
                // the most recent subjects query.
                this.odaClassGroup.SelectCommand = cmdInfo;

                // The parameter is sent as BigInt, so iCurrentStudentNumber must hold a number.
                // LoadStudentInfo has already set it from the stored StudentNo before the first
                // call.
                cmdInfo.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = clsProgramVariables.iCurrentStudentNumber;

                // Fill uses the connection opened above and leaves it open, so it is closed
                // straight after. If the query fails, the outer catch shows the message and none
                // of the binding steps below run.
                this.odaClassGroup.Fill(dtsClassGroup, "ClassGroup");
                mySqlConnection.Close();

                // A new DataView is created per load. Because the grid's DataSource and the text
                // box bindings use this same object, they share one current row, and clicking a
                // grid row updates the header boxes.
                dvClassGroup = new DataView();

                dvClassGroup.Table = dtsClassGroup.Tables["ClassGroup"];

                this.DataGridView1.DataSource = dvClassGroup;

                // drView is the same object as dvClassGroup, so these flags and the table
                // assignment apply to the grid's view. Editing is allowed here, while deleting and
                // adding rows through the view are not. ApplySearchFilter later sets AllowEdit to
                // false.
                DataView drView = this.dvClassGroup;
                drView.Table = dtsClassGroup.Tables["ClassGroup"];

                drView.AllowDelete = false;
                drView.AllowEdit = true;
                drView.AllowNew = false;

                try
                {
                    // Each binding is cleared before it is added because this method runs again
                    // after the first load, and adding a second binding to the same control's Text
                    // property throws. Each box has its own try, so a binding that fails leaves
                    // only that one box unbound.
                    this.txtCampusCode.DataBindings.Clear();
                    this.txtCampusCode.DataBindings.Add("Text", dvClassGroup, "CampusCode");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtCourseDescription.DataBindings.Clear();
                    this.txtCourseDescription.DataBindings.Add("Text", dvClassGroup, "CourseDescription");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtCourseCode.DataBindings.Clear();
                    this.txtCourseCode.DataBindings.Add("Text", dvClassGroup, "CourseCode");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtCourseLevel.DataBindings.Clear();
                    this.txtCourseLevel.DataBindings.Add("Text", dvClassGroup, "CourseLevel");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtAdmissionNote.DataBindings.Clear();
                    this.txtAdmissionNote.DataBindings.Add("Text", dvClassGroup, "AdmissionNote");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtSubjectLevel.DataBindings.Clear();
                    this.txtSubjectLevel.DataBindings.Add("Text", dvClassGroup, "SubjectLevel");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtSubjectCode.DataBindings.Clear();
                    this.txtSubjectCode.DataBindings.Add("Text", dvClassGroup, "SubjectCode");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtSubjectDescription.DataBindings.Clear();
                    this.txtSubjectDescription.DataBindings.Add("Text", dvClassGroup, "SubjectDescription");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtAttendenceType.DataBindings.Clear();
                    this.txtAttendenceType.DataBindings.Add("Text", dvClassGroup, "ExmDeptAttendanceType");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    // SubjectFee holds either the looked-up amount or the constant 0, depending on
                    // which query branch ran.
                    this.txtSubjectFee.DataBindings.Clear();
                    this.txtSubjectFee.DataBindings.Add("Text", dvClassGroup, "SubjectFee");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    // Year, exam month and campus are the values every report button parses, so
                    // each report covers the subject row currently selected in the grid.
                    this.txtYear.DataBindings.Clear();
                    this.txtYear.DataBindings.Add("Text", dvClassGroup, "RegistrationYear");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    this.txtExamMonth.DataBindings.Clear();
                    this.txtExamMonth.DataBindings.Add("Text", dvClassGroup, "ExamMonth");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                try
                {
                    // Bound to the first RefIdCourseSubj column of the result.
                    // btnUpdateStudCardData_Click reads this box and stops when it is empty.
                    this.txtRefIdCourseSubj.DataBindings.Clear();
                    this.txtRefIdCourseSubj.DataBindings.Add("Text", dvClassGroup, "RefIdCourseSubj");
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }

                // FormatDataGrid1 sets only grid-wide options and row styles, so it does not
                // depend on which columns the query returned.
                FormatDataGrid1();

                try
                {
                    // Freezing column index 4 also freezes every column to its left. CampusCode,
                    // RegistrationYear, ExamMonth, SubjectLevel and SubjectDescription therefore
                    // stay in view while the rest scroll sideways. With fewer than five columns
                    // the index throws, and the catch ignores it.
                    this.DataGridView1.Columns[4].Frozen = true;
                }
                catch (Exception ex)
                {
                    string stUserMessage = ex.Message;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error: LoadClassGroupSubjects", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Grid-wide settings: users may resize rows and columns and reorder columns, clipboard
        /// copies include header text, and rows alternate light yellow and light cyan. The bound
        /// view has AllowDelete false, so the grid still offers no row deletion despite
        /// AllowUserToDeleteRows.
        /// </summary>
        private void FormatDataGrid1()
        {
            this.DataGridView1.AllowUserToDeleteRows = true;
            this.DataGridView1.AllowUserToResizeRows = true;
            this.DataGridView1.AllowUserToResizeColumns = true;
            this.DataGridView1.AllowUserToOrderColumns = true;
            this.DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            this.DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            this.DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            this.DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            this.DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;

            // RowTemplate settings apply only to rows created after this point. Rows already
            // generated from the bound view keep their height.
            this.DataGridView1.RowTemplate.Height = 22;
            this.DataGridView1.RowTemplate.MinimumHeight = 15;
        }

        /// <summary>
        /// Acts on the tab's text, not its index. Selecting the Clear tab empties all four search
        /// boxes, each of which reapplies the filter through its TextChanged handler, and then
        /// moves back to the first tab. That move raises this event again, but the Course tab's
        /// text does not match, so it stops there.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TabControl1.SelectedTab.Text == "Clear")
            {
                txtSearchCourse.Text = "";
                txtSearchSubject.Text = "";
                txtSearchYear.Text = "";
                txtSearchExamMonth.Text = "";

                this.TabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// All four search boxes share ApplySearchFilter, so typing in any one rebuilds the whole
        /// filter from all four boxes.
        /// </summary>
        private void txtSearchCourse_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchSubject_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchYear_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchExamMonth_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        /// <summary>
        /// Rebuilds dvClassGroup.RowFilter from the four search boxes, joining the filled ones with
        /// AND. Course, subject and exam month match anywhere in the text through Like with a star
        /// on both sides. The year must match exactly as a number.
        /// </summary>
        private void ApplySearchFilter()
        {
            string stCourseCode;
            string stSubjectCode;
            string stYear;
            string stExamMonth;

            try
            {
                // Each clause starts with AND so it can follow the fixed first condition. An empty
                // box adds only a space.
                if (txtSearchCourse.Text != "")
                {
                    stCourseCode = " AND CourseCode Like '*" + txtSearchCourse.Text + "*'  ";
                }
                else
                {
                    stCourseCode = " ";
                }

                if (txtSearchSubject.Text != "")
                {
                    stSubjectCode = " AND SubjectCode Like '*" + txtSearchSubject.Text + "*'  ";
                }
                else
                {
                    stSubjectCode = " ";
                }

                if (txtSearchYear.Text != "")
                {
                    // The year text is converted to an integer first. A non-numeric entry throws,
                    // the catch below swallows it, and the view keeps its previous filter. While
                    // typing 2024, the filter passes through years 2, 20 and 202, which show no
                    // rows until the fourth digit is entered.
                    stYear = " AND RegistrationYear = " + Convert.ToInt32(txtSearchYear.Text).ToString() + "  ";
                }
                else
                {
                    stYear = " ";
                }

                if (txtSearchExamMonth.Text != "")
                {
                    stExamMonth = " AND ExamMonth Like '*" + txtSearchExamMonth.Text + "*'  ";
                }
                else
                {
                    stExamMonth = " ";
                }

                // The fixed ExamMonth comparison is there so every optional clause can begin with
                // AND. With course N4 and year 2024 typed, the result is that comparison followed
                // by AND CourseCode Like '*N4*' and AND RegistrationYear = 2024.
                string stFilterString = "ExamMonth <> 'XxXxXxX' " + stCourseCode + stSubjectCode + stYear + stExamMonth;

                // Before Timer2 has loaded the grid, the view and DataSet are null, so this line
                // throws and the catch ignores it; typing that early has no effect.
                dvClassGroup.Table = this.dtsClassGroup.Tables["ClassGroup"];
                dvClassGroup.AllowDelete = false;
                // Applying a filter also turns editing off for the view. Once any search box has
                // changed, the grid rows stay read-only until LoadClassGroupSubjects builds a new
                // view.
                dvClassGroup.AllowEdit = false;
                dvClassGroup.AllowNew = false;
                dvClassGroup.RowFilter = stFilterString;
                // CurrentRows shows unchanged, added and modified rows in their current version
                // and hides deleted ones.
                dvClassGroup.RowStateFilter = DataViewRowState.CurrentRows;
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }

        /// <summary>
        /// Produces the proof of registration for the grid's current year and exam month. The email
        /// option is refused when the student has no address. The PDF path is built from student
        /// number, year and exam month: for student 12345, year 2024 and exam month text Nov, it
        /// ends in ProofOfRegistration_12345_2024_Nov.pdf in the fixed TextFiles folder.
        /// </summary>
        private void btnProofOfRegistration_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true && this.txtStudEmail.Text == "")
            {
                MessageBox.Show("You may not select this option because the student does not have an email address");
            }
            else
            {
                strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\ProofOfRegistration_" + this.txtStudentNumber.Text + "_" + this.txtYear.Text + "_" + this.txtExamMonth.Text + ".pdf";

                clsStudentProofOfRegistration objProofOfRegistration = new clsStudentProofOfRegistration();

                // Year and student number are parsed here. With no subject row selected, the empty
                // year box makes Convert.ToInt32 throw before any report work starts, and this
                // handler does not catch it.
                objProofOfRegistration.ExludeNextOfKinOnReport = this.chkExcludeNextOfKin.Checked;
                objProofOfRegistration.EkamenJaar = Convert.ToInt32(this.txtYear.Text);
                objProofOfRegistration.EksamenMaand = this.txtExamMonth.Text;
                objProofOfRegistration.ProofOfRegStudentNo = Convert.ToInt64(this.txtStudentNumber.Text);
                objProofOfRegistration.Report_PdfFilePathWithName = strStudEmailAttachmentPath;

                // The four radio buttons share GroupBox1, so at most one is checked and the order
                // of these tests does not change the outcome. If none is checked, the last branch
                // falls back to Preview.
                if (this.rbtnPreviewReport.Checked == true)
                {
                    objProofOfRegistration.ReportOption = "Preview";
                }
                else if (this.rbtnExportAsPdf.Checked == true)
                {
                    objProofOfRegistration.ReportOption = "Export";
                }
                else if (this.rbtnPrintToDefaultPrinter.Checked == true)
                {
                    objProofOfRegistration.ReportOption = "Print";
                }
                else if (this.rbtnEmailToStudent.Checked == true)
                {
                    // Only the Email option sets the recipient, attachment name, subject and
                    // message. The subject carries clsProgramVariables.iUserRefIdKode, and the
                    // message ends with the college name from clsProgramVariables.
                    objProofOfRegistration.ReportOption = "Email";
                    objProofOfRegistration.StudentEmail = this.txtStudEmail.Text;

                    objProofOfRegistration.strAttachedReportName = "Proof_Of_Registration.pdf";
                    objProofOfRegistration.strEmailSubject = "Proof of Registration        (UserRef: " + clsProgramVariables.iUserRefIdKode.ToString() + ")";
                    objProofOfRegistration.strEmailMessage = "Dear Student " + Environment.NewLine + Environment.NewLine +
                                                             "Attached is your proof of registration." + Environment.NewLine +
                                                             Environment.NewLine + "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
                }
                else
                {
                    objProofOfRegistration.ReportOption = "Preview";
                }

                objProofOfRegistration.PrintProofOfRegistration();
            }
        }

        /// <summary>
        /// Builds the progress report through clsProgressReportStudents. btnPrintExamResults,
        /// btnAcademicHistory and btnUnitStandard_1 fill the same class and fields the same way,
        /// and differ in ReportName, the PDF file prefix and the email wording.
        /// </summary>
        private void btnProgressReport_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true && this.txtStudEmail.Text == "")
            {
                MessageBox.Show("You may not select this option because the student does not have an email address");
            }
            else
            {
                strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\ProgresssReport_" + this.txtStudentNumber.Text + "_" + this.txtYear.Text + "_" + this.txtExamMonth.Text + ".pdf";

                clsProgressReportStudents objProgressReport = new clsProgressReportStudents();

                objProgressReport.ReportRegistrationYear = Convert.ToInt32(this.txtYear.Text);
                // Only the first three characters of the exam month are passed, so the box must
                // hold at least three characters or Substring throws ArgumentOutOfRangeException.
                objProgressReport.ReportExamMonth = this.txtExamMonth.Text.Substring(0, 3);
                objProgressReport.ReportPeriod = "";
                // Campus, year and student number are all parsed from the bound boxes. An empty or
                // non-numeric value throws FormatException, which nothing in this handler catches.
                objProgressReport.ReportCampusCode = Convert.ToInt32(this.txtCampusCode.Text);
                objProgressReport.ReportName = "Progress Report by Surname";
                objProgressReport.Student_Number = Convert.ToInt64(this.txtStudentNumber.Text);
                objProgressReport.PastelAccNumber = "";
                objProgressReport.LektorIdNr = 0;
                objProgressReport.Report_PdfFilePathWithName = strStudEmailAttachmentPath;

                if (this.rbtnPreviewReport.Checked == true)
                {
                    objProgressReport.ReportOption = "Preview";
                }
                else if (this.rbtnExportAsPdf.Checked == true)
                {
                    objProgressReport.ReportOption = "Export";
                }
                else if (this.rbtnEmailToStudent.Checked == true)
                {
                    objProgressReport.ReportOption = "Email";
                    objProgressReport.StudentEmail = this.txtStudEmail.Text;

                    objProgressReport.strAttachedReportName = "Progress_Report.pdf";
                    objProgressReport.strEmailSubject = "Student Progress Report        (UserRef: " + clsProgramVariables.iUserRefIdKode.ToString() + ")";
                    objProgressReport.strEmailMessage = "Dear Student " + Environment.NewLine + Environment.NewLine +
                                                        "Attached is your progress report." + Environment.NewLine +
                                                        Environment.NewLine + "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
                }
                else if (this.rbtnPrintToDefaultPrinter.Checked == true)
                {
                    objProgressReport.ReportOption = "Print";
                }
                else
                {
                    objProgressReport.ReportOption = "Preview";
                }

                objProgressReport.PrepareReport();
            }
        }

        /// <summary>
        /// Same flow as btnProgressReport_Click with ReportName Exam Results and the
        /// ProvisionalExamResults file prefix. Beyond that, only the email attachment name and text
        /// differ.
        /// </summary>
        private void btnPrintExamResults_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true && this.txtStudEmail.Text == "")
            {
                MessageBox.Show("You may not select this option because the student does not have an email address");
            }
            else
            {
                strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\ProvisionalExamResults_" + this.txtStudentNumber.Text + "_" + this.txtYear.Text + "_" + this.txtExamMonth.Text + ".pdf";

                clsProgressReportStudents objProgressReport = new clsProgressReportStudents();

                objProgressReport.ReportRegistrationYear = Convert.ToInt32(this.txtYear.Text);
                objProgressReport.ReportExamMonth = this.txtExamMonth.Text.Substring(0, 3);
                objProgressReport.ReportPeriod = "";
                objProgressReport.ReportCampusCode = Convert.ToInt32(this.txtCampusCode.Text);
                objProgressReport.ReportName = "Exam Results";
                objProgressReport.Student_Number = Convert.ToInt64(this.txtStudentNumber.Text);
                objProgressReport.PastelAccNumber = "";
                objProgressReport.LektorIdNr = 0;
                objProgressReport.Report_PdfFilePathWithName = strStudEmailAttachmentPath;

                if (this.rbtnPreviewReport.Checked == true)
                {
                    objProgressReport.ReportOption = "Preview";
                }
                else if (this.rbtnExportAsPdf.Checked == true)
                {
                    objProgressReport.ReportOption = "Export";
                }
                else if (this.rbtnEmailToStudent.Checked == true)
                {
                    objProgressReport.ReportOption = "Email";
                    objProgressReport.StudentEmail = this.txtStudEmail.Text;

                    objProgressReport.strAttachedReportName = "Prov_Exam_Results.pdf";
                    objProgressReport.strEmailSubject = "Provisional Examination Results        (UserRef: " + clsProgramVariables.iUserRefIdKode.ToString() + ")";
                    objProgressReport.strEmailMessage = "Dear Student " + Environment.NewLine + Environment.NewLine +
                                                        "Attached is your provisional examination results." + Environment.NewLine +
                                                        "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
                }
                else if (this.rbtnPrintToDefaultPrinter.Checked == true)
                {
                    objProgressReport.ReportOption = "Print";
                }
                else
                {
                    objProgressReport.ReportOption = "Preview";
                }

                objProgressReport.PrepareReport();
            }
        }

        /// <summary>
        /// Prints the ten-week class register for this student, starting from a Monday the user
        /// chooses. The prompt is prefilled with the Monday of the current week and the answer is
        /// validated. A valid date is moved back to its own Monday before clsClassRegisterTenWeek
        /// is filled and run.
        /// </summary>
        private void btnViewAbsentees_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true && this.txtStudEmail.Text == "")
            {
                MessageBox.Show("You may not select this option because the student does not have an email address");
                return;
            }
            else
            {
                DateTime dtStartOfWeek;
                DateTime dtNow = DateTime.Now;
                // Steps back one day at a time to the most recent Monday, or keeps today if it
                // already is one. On a Thursday this takes three steps, on a Sunday six.
                while (dtNow.DayOfWeek != DayOfWeek.Monday)
                {
                    dtNow = dtNow.AddDays(-1);
                }

                clsInputBox AddNoteInputBox = new clsInputBox();
                string stDate = dtNow.ToString("yyyy-MM-dd");
                // The prefilled date is offered in yyyy-MM-dd form. The returned text is what gets
                // validated and converted below.
                String output = AddNoteInputBox.InputTextBox("Monday start date", "Please enter the starting date on the week", ref stDate);

                clsValidateDescription ExpiryDate = new clsValidateDescription();

                ExpiryDate.TextToValidate = output;
                ExpiryDate.ValidateDate();

                bool ViableExpiryDate = ExpiryDate.PassDateValidation;

                // An entry that fails ValidateDate stops the handler with a warning, so
                // Convert.ToDateTime below only sees text that passed validation.
                if (ViableExpiryDate == false)
                {
                    MessageBox.Show("Please enter a valid expire date", "Invalid Date supplied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    dtStartOfWeek = Convert.ToDateTime(output);

                    // Any valid date is moved back to its week's Monday, so the register always
                    // starts on a Monday. Entering a Wednesday moves it two days earlier.
                    while (dtStartOfWeek.DayOfWeek != DayOfWeek.Monday)
                    {
                        dtStartOfWeek = dtStartOfWeek.AddDays(-1);
                    }
                }

                strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\AbsenteeReport_" + this.txtStudentNumber.Text + "_" + this.txtYear.Text + "_" + this.txtExamMonth.Text + ".pdf";

                clsClassRegisterTenWeek Ocrt1 = new clsClassRegisterTenWeek();
                Ocrt1.Campus_Code = Convert.ToInt32(this.txtCampusCode.Text);
                Ocrt1.Reg_Year = Convert.ToInt32(this.txtYear.Text);
                Ocrt1.Exm_Month = this.txtExamMonth.Text.Substring(0, 3);
                Ocrt1.LektorIdNr = "";
                Ocrt1.KlasPeriode = "";
                Ocrt1.WeekStart_Date = dtStartOfWeek;
                Ocrt1.Student_Number = Convert.ToInt64(this.txtStudentNumber.Text);
                Ocrt1.PrintReport = true;
                Ocrt1.Report_PdfFilePathWithName = strStudEmailAttachmentPath;

                // The five-day register is switched off and the ten-week one on, with the day
                // interval left at 0. Campus, year and exam month come from the grid's current
                // row, as in the other reports.
                Ocrt1.strSelected5DayDateInterval = "0";
                Ocrt1.blPrint5DayRegister = false;
                Ocrt1.blPrint10WeekRegister = true;

                if (this.rbtnPreviewReport.Checked == true)
                {
                    Ocrt1.ReportOption = "Preview";
                }
                else if (this.rbtnExportAsPdf.Checked == true)
                {
                    Ocrt1.ReportOption = "Export";
                }
                else if (this.rbtnEmailToStudent.Checked == true)
                {
                    Ocrt1.ReportOption = "Email";
                    Ocrt1.StudentEmail = this.txtStudEmail.Text;

                    Ocrt1.strAttachedReportName = "Proof_Of_Registration.pdf";
                    Ocrt1.strEmailSubject = "Absentee Report        (UserRef: " + clsProgramVariables.iUserRefIdKode.ToString() + ")";
                    Ocrt1.strEmailMessage = "Dear Student " + Environment.NewLine + Environment.NewLine +
                                            "Attached is your Absentee Report." + Environment.NewLine +
                                            Environment.NewLine + "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
                }
                else if (this.rbtnPrintToDefaultPrinter.Checked == true)
                {
                    Ocrt1.ReportOption = "Print";
                }
                else
                {
                    Ocrt1.ReportOption = "Preview";
                }

                Ocrt1.PrepareAndPrintClassRegister();
            }
        }

        /// <summary>
        /// Runs the same ten-week register as btnViewAbsentees_Click, then the progress report
        /// named Progress Report With Attendance. Both objects receive the same PDF path. Only the
        /// progress report takes its output option from the radio buttons.
        /// </summary>
        private void btnProgressReportWithAbsentees_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true && this.txtStudEmail.Text == "")
            {
                MessageBox.Show("You may not select this option because the student does not have an email address");
                return;
            }
            else
            {
                DateTime dtStartOfWeek;
                DateTime dtNow = DateTime.Now;
                while (dtNow.DayOfWeek != DayOfWeek.Monday)
                {
                    dtNow = dtNow.AddDays(-1);
                }

                clsInputBox AddNoteInputBox = new clsInputBox();
                string stDate = dtNow.ToString("yyyy-MM-dd");
                String output = AddNoteInputBox.InputTextBox("Monday start date", "Please enter the starting date on the week", ref stDate);

                clsValidateDescription ExpiryDate = new clsValidateDescription();

                ExpiryDate.TextToValidate = output;
                ExpiryDate.ValidateDate();

                bool ViableExpiryDate = ExpiryDate.PassDateValidation;

                if (ViableExpiryDate == false)
                {
                    MessageBox.Show("Please enter a valid expire date", "Invalid Date supplied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    dtStartOfWeek = Convert.ToDateTime(output);

                    while (dtStartOfWeek.DayOfWeek != DayOfWeek.Monday)
                    {
                        dtStartOfWeek = dtStartOfWeek.AddDays(-1);
                    }
                }

                strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\ProgresssReportWithAbs_" + this.txtStudentNumber.Text + "_" + this.txtYear.Text + "_" + this.txtExamMonth.Text + ".pdf";

                clsClassRegisterTenWeek Ocrt1 = new clsClassRegisterTenWeek();
                Ocrt1.Campus_Code = Convert.ToInt32(this.txtCampusCode.Text);
                Ocrt1.Reg_Year = Convert.ToInt32(this.txtYear.Text);
                Ocrt1.Exm_Month = this.txtExamMonth.Text.Substring(0, 3);
                Ocrt1.LektorIdNr = "";
                Ocrt1.KlasPeriode = "";
                Ocrt1.WeekStart_Date = dtStartOfWeek;
                Ocrt1.Student_Number = Convert.ToInt64(this.txtStudentNumber.Text);
                Ocrt1.PrintReport = true;
                Ocrt1.Report_PdfFilePathWithName = strStudEmailAttachmentPath;

                Ocrt1.strSelected5DayDateInterval = "0";
                Ocrt1.blPrint5DayRegister = false;
                Ocrt1.blPrint10WeekRegister = true;

                // The register runs to completion first; the progress report object is created and
                // run afterwards with the same student, year and exam month.
                Ocrt1.PrepareAndPrintClassRegister();

                clsProgressReportStudents objProgressReport = new clsProgressReportStudents();

                objProgressReport.ReportRegistrationYear = Convert.ToInt32(this.txtYear.Text);
                objProgressReport.ReportExamMonth = this.txtExamMonth.Text.Substring(0, 3);
                objProgressReport.ReportPeriod = "";
                objProgressReport.ReportCampusCode = Convert.ToInt32(this.txtCampusCode.Text);
                objProgressReport.ReportName = "Progress Report With Attendance";
                objProgressReport.Student_Number = Convert.ToInt64(this.txtStudentNumber.Text);
                objProgressReport.PastelAccNumber = "";
                objProgressReport.LektorIdNr = 0;
                objProgressReport.Report_PdfFilePathWithName = strStudEmailAttachmentPath;

                if (this.rbtnPreviewReport.Checked == true)
                {
                    objProgressReport.ReportOption = "Preview";
                }
                else if (this.rbtnExportAsPdf.Checked == true)
                {
                    objProgressReport.ReportOption = "Export";
                }
                else if (this.rbtnEmailToStudent.Checked == true)
                {
                    objProgressReport.ReportOption = "Email";
                    objProgressReport.StudentEmail = this.txtStudEmail.Text;

                    objProgressReport.strAttachedReportName = "Progress_Report_With_Absentees.pdf";
                    objProgressReport.strEmailSubject = "Progress report with absentees        (UserRef: " + clsProgramVariables.iUserRefIdKode.ToString() + ")";
                    objProgressReport.strEmailMessage = "Dear Student " + Environment.NewLine + Environment.NewLine +
                                                        "Attached is your progress report with absentees." + Environment.NewLine +
                                                        "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
                }
                else if (this.rbtnPrintToDefaultPrinter.Checked == true)
                {
                    objProgressReport.ReportOption = "Print";
                }
                else
                {
                    objProgressReport.ReportOption = "Preview";
                }

                objProgressReport.PrepareReport();
            }
        }

        /// <summary>
        /// Academic history uses the progress report class with ReportName Academic History. The
        /// year, exam month and campus of the current row are still parsed and passed, so a row
        /// must be selected.
        /// </summary>
        private void btnAcademicHistory_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true && this.txtStudEmail.Text == "")
            {
                MessageBox.Show("You may not select this option because the student does not have an email address");
            }
            else
            {
                strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\AcademicHistory_" + this.txtStudentNumber.Text + "_" + this.txtYear.Text + "_" + this.txtExamMonth.Text + ".pdf";

                clsProgressReportStudents objProgressReport = new clsProgressReportStudents();

                objProgressReport.ReportRegistrationYear = Convert.ToInt32(this.txtYear.Text);
                objProgressReport.ReportExamMonth = this.txtExamMonth.Text.Substring(0, 3);
                objProgressReport.ReportPeriod = "";
                objProgressReport.ReportCampusCode = Convert.ToInt32(this.txtCampusCode.Text);
                objProgressReport.ReportName = "Academic History";
                objProgressReport.Student_Number = Convert.ToInt64(this.txtStudentNumber.Text);
                objProgressReport.PastelAccNumber = "";
                objProgressReport.LektorIdNr = 0;
                objProgressReport.Report_PdfFilePathWithName = strStudEmailAttachmentPath;

                if (this.rbtnPreviewReport.Checked == true)
                {
                    objProgressReport.ReportOption = "Preview";
                }
                else if (this.rbtnExportAsPdf.Checked == true)
                {
                    objProgressReport.ReportOption = "Export";
                }
                else if (this.rbtnEmailToStudent.Checked == true)
                {
                    objProgressReport.ReportOption = "Email";
                    objProgressReport.StudentEmail = this.txtStudEmail.Text;

                    objProgressReport.strAttachedReportName = "Student_Academic_History.pdf";
                    objProgressReport.strEmailSubject = "Student Academic History        (UserRef: " + clsProgramVariables.iUserRefIdKode.ToString() + ")";
                    objProgressReport.strEmailMessage = "Dear Student " + Environment.NewLine + Environment.NewLine +
                                                       "Attached is your Academic History." + Environment.NewLine +
                                                       Environment.NewLine + "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
                }
                else if (this.rbtnPrintToDefaultPrinter.Checked == true)
                {
                    objProgressReport.ReportOption = "Print";
                }
                else
                {
                    objProgressReport.ReportOption = "Preview";
                }

                objProgressReport.PrepareReport();
            }
        }

        /// <summary>
        /// Handler for a button that the designer creates hidden. It builds the unit standard
        /// progress report through the same class and fields as btnProgressReport_Click.
        /// </summary>
        private void btnUnitStandard_1_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true && this.txtStudEmail.Text == "")
            {
                MessageBox.Show("You may not select this option because the student does not have an email address");
            }
            else
            {
                strStudEmailAttachmentPath = "C:\\Velnovio\\TextFiles\\UnitStd_ProgresssReport_" + this.txtStudentNumber.Text + "_" + this.txtYear.Text + "_" + this.txtExamMonth.Text + ".pdf";

                clsProgressReportStudents objProgressReport = new clsProgressReportStudents();

                objProgressReport.ReportRegistrationYear = Convert.ToInt32(this.txtYear.Text);
                objProgressReport.ReportExamMonth = this.txtExamMonth.Text.Substring(0, 3);
                objProgressReport.ReportPeriod = "";
                objProgressReport.ReportCampusCode = Convert.ToInt32(this.txtCampusCode.Text);
                objProgressReport.ReportName = "Progress Report Unit Standard";
                objProgressReport.Student_Number = Convert.ToInt64(this.txtStudentNumber.Text);
                objProgressReport.PastelAccNumber = "";
                objProgressReport.LektorIdNr = 0;
                objProgressReport.Report_PdfFilePathWithName = strStudEmailAttachmentPath;

                if (this.rbtnPreviewReport.Checked == true)
                {
                    objProgressReport.ReportOption = "Preview";
                }
                else if (this.rbtnExportAsPdf.Checked == true)
                {
                    objProgressReport.ReportOption = "Export";
                }
                else if (this.rbtnEmailToStudent.Checked == true)
                {
                    objProgressReport.ReportOption = "Email";
                    objProgressReport.StudentEmail = this.txtStudEmail.Text;

                    objProgressReport.strAttachedReportName = "UnitStandard_Progress_Report.pdf";
                    objProgressReport.strEmailSubject = "Unit Standard Progress Report        (UserRef: " + clsProgramVariables.iUserRefIdKode.ToString() + ")";
                    objProgressReport.strEmailMessage = "Dear Student " + Environment.NewLine + Environment.NewLine +
                                                        "Attached is your progress report." + Environment.NewLine +
                                                        Environment.NewLine + "Regards" + Environment.NewLine + clsProgramVariables.strCollegeName;
                }
                else if (this.rbtnPrintToDefaultPrinter.Checked == true)
                {
                    objProgressReport.ReportOption = "Print";
                }
                else
                {
                    objProgressReport.ReportOption = "Preview";
                }

                objProgressReport.PrepareReport();
            }
        }

        /// <summary>
        /// Builds the unit standard statement as a spreadsheet with
        /// clsExcel_OpenXML_Skills_ProgressReport, writes it out as a PDF through
        /// SaveUnitStandardReportToDiscAsPDF, and opens the reports folder. Apart from the email
        /// check, the Report Options radio buttons are not used here.
        /// </summary>
        private void btnUnitStandard_2_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true && this.txtStudEmail.Text == "")
            {
                MessageBox.Show("You may not select this option because the student does not have an email address");
            }
            else
            {
                // College details are passed empty and no logo is given. The report is keyed by
                // the student number, year, exam month and course code text of the current row,
                // all as strings, so no parsing happens in this handler.
                clsExcel_OpenXML_Skills_ProgressReport exc = new clsExcel_OpenXML_Skills_ProgressReport()
                {
                    strLogoBase64 = null,
                    strCollegeName = "",
                    strCollegeAddress = "",
                    strCollegeWebsite = "",
                    strCollegeTel = "",
                    StudNo = this.txtStudentNumber.Text,
                    strRegYear = this.txtYear.Text,
                    strExamMonth = this.txtExamMonth.Text,
                    strCouseCode = this.txtCourseCode.Text,
                    strReportDate = DateTime.Now.ToString("yyyy-MM-dd"),
                    blConvertSpreadsheetToPDF = true,
                    blPasswordProtectSpreadsheet = false,
                    blEditableSpreadsheet = false
                };

                exc.CreateExcelReport();

                // StudSurname, StudIDNo and strExcelFileAsBase64 are read after CreateExcelReport
                // has run. The base file name becomes the surname, an underscore, then the ID
                // number.
                SaveUnitStandardReportToDiscAsPDF(exc.StudSurname + "_" + exc.StudIDNo, exc.strExcelFileAsBase64);

                MessageBox.Show("Process Completed", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Starting a folder path opens it in the Windows shell, where the new PDF can be
                // found.
                System.Diagnostics.Process.Start("C:\\Velnovio\\Reports\\");
            }
        }

        /// <summary>
        /// Decodes the base64 spreadsheet and writes it as an .xlsx file in the fixed Reports
        /// folder. It then converts that file to PDF with GemBox.Spreadsheet and deletes the .xlsx,
        /// leaving only the PDF. Existing files with the same names are deleted first, so the
        /// output always comes from this run.
        /// </summary>
        private void SaveUnitStandardReportToDiscAsPDF(string strFileName, string strBase64ExcelFile)
        {
            // Both names share the SoR_ prefix and the given base name; for base name A_B the
            // files are SoR_A_B.xlsx and SoR_A_B.pdf.
            string strOutputFilePath_Exl = "C:\\Velnovio\\Reports\\SoR_" + strFileName + ".xlsx";
            string strOutputFilePath_Pdf = "C:\\Velnovio\\Reports\\SoR_" + strFileName + ".pdf";

            if (System.IO.File.Exists(strOutputFilePath_Exl))
            {
                System.IO.File.Delete(strOutputFilePath_Exl);
            }

            if (System.IO.File.Exists(strOutputFilePath_Pdf))
            {
                System.IO.File.Delete(strOutputFilePath_Pdf);
            }

            // Convert.FromBase64String throws FormatException on a malformed string and
            // ArgumentNullException on null. Neither is caught in this method or in
            // btnUnitStandard_2_Click.
            byte[] dataExcelFile = Convert.FromBase64String(strBase64ExcelFile);

            if (!System.IO.File.Exists(strOutputFilePath_Exl))
            {
                System.IO.File.Delete(strOutputFilePath_Exl);
                System.IO.File.WriteAllBytes(strOutputFilePath_Exl, dataExcelFile);
            }

            // Puts the library in its free licence mode. The event handler tells it to carry on in
            // trial mode, instead of throwing, when the free limit is reached.
            SpreadsheetInfo.SetLicense("FREE-LIMITED-KEY");
            SpreadsheetInfo.FreeLimitReached += (sender, e) => e.FreeLimitReachedAction = FreeLimitReachedAction.ContinueAsTrial;

            // Load reads the .xlsx just written, and Save picks the PDF format from the .pdf
            // extension.
            ExcelFile ef = ExcelFile.Load(strOutputFilePath_Exl);
            ef.Save(strOutputFilePath_Pdf);

            // The intermediate spreadsheet is removed, so only the PDF stays in the Reports
            // folder.
            if (System.IO.File.Exists(strOutputFilePath_Exl))
            {
                System.IO.File.Delete(strOutputFilePath_Exl);
            }
        }

        /// <summary>
        /// Writes the current row's year, exam month and course reference to the student record,
        /// plus a photo expiry date at the end of that exam month. The email option is refused, and
        /// with no course reference the whole form is closed.
        /// </summary>
        private void btnUpdateStudCardData_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true)
            {
                MessageBox.Show("This report cannot be emailed to the student");
                return;
            }

            if (this.txtRefIdCourseSubj.Text == "")
            {
                MessageBox.Show("No course code selected");
                this.Close();
                return;
            }

            DateTime dtPhotoExpiryDate;

            try
            {
                // The first two characters of the exam month must parse as a month number from 1
                // to 12. With year 2024 and month 02, DaysInMonth gives 29 and the expiry date
                // becomes 2024-02-29.
                string intDays = DateTime.DaysInMonth(Convert.ToInt32(this.txtYear.Text), Convert.ToInt32(this.txtExamMonth.Text.Substring(0, 2))).ToString();

                dtPhotoExpiryDate = Convert.ToDateTime(this.txtYear.Text + "-" + this.txtExamMonth.Text.Substring(0, 2) + "-" + intDays.PadLeft(2, '0'));
            }
            catch(Exception ex)
            {
                string ide = ex.Message;
                // Any parse failure, including an empty year or a month outside 1 to 12, falls
                // back to the fixed date 2000-01-01 rather than stopping the update.
                dtPhotoExpiryDate = Convert.ToDateTime("2000-01-01");
            }

            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            string SqlUpdateStudInfo = "";

            SqlUpdateStudInfo = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                                "SET LastRegistrationYear = @RegistrationYear " +
                                "  ,LastExamMonth = @ExamMonth " +
                                "  ,LastRefIdCourseSubj = @RefIdCourseSubj " +
                                "  ,StudPhotoExpireDate = @StudPhotoExpireDate " +
                                "WHERE StudentNo = @StudentNo " +
                                "";

            System.Data.SqlClient.SqlCommand cmdUpdInfo = new System.Data.SqlClient.SqlCommand();
            cmdUpdInfo.CommandText = SqlUpdateStudInfo;
            cmdUpdInfo.Connection = mySqlConnection;
            cmdUpdInfo.CommandType = System.Data.CommandType.Text;

            // Year, course reference and student number are converted while the parameters are
            // built, before the try below, so non-numeric text throws before the update is sent.
            // ExamMonth keeps only its first three characters in a VarChar(10) parameter.
            cmdUpdInfo.Parameters.Add("@RegistrationYear", System.Data.SqlDbType.Int).Value = Convert.ToInt32(this.txtYear.Text);
            cmdUpdInfo.Parameters.Add("@ExamMonth", System.Data.SqlDbType.VarChar, 10).Value = this.txtExamMonth.Text.Substring(0, 3);
            cmdUpdInfo.Parameters.Add("@RefIdCourseSubj", System.Data.SqlDbType.BigInt).Value = Convert.ToInt64(this.txtRefIdCourseSubj.Text);
            cmdUpdInfo.Parameters.Add("@StudPhotoExpireDate", System.Data.SqlDbType.Date).Value = dtPhotoExpiryDate;
            cmdUpdInfo.Parameters.Add("@StudentNo", System.Data.SqlDbType.BigInt).Value = Convert.ToInt64(this.txtStudentNumber.Text);

            try
            {
                cmdUpdInfo.ExecuteNonQuery();
                MessageBox.Show("Student Card Data Updated", "Update Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error Update Student Card Info", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Lets the user pick which subject statuses the grid shows, then reloads it. Yes keeps
        /// only rows whose status is not Active, No removes the status condition entirely, and
        /// Cancel returns to Active only. No is the default button.
        /// </summary>
        private void btnShowDeletedSubjects_Click(object sender, EventArgs e)
        {
            if (this.rbtnEmailToStudent.Checked == true)
            {
                MessageBox.Show("This report cannot be emailed to the student");
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("Please select an option" + Environment.NewLine + Environment.NewLine + "Yes = View DELETED subjects only" + Environment.NewLine + "No  = View ALL subject history" + Environment.NewLine + "Cancel = View ACTIVE subjects", "Subject Status", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

                // Closing the box with its window close button also returns Cancel, which gives
                // the Active-only view.
                if (dialogResult == DialogResult.Cancel)
                {
                    // Active subjects only
                    VakStatus = "AND SubjectStatus = 'Active' ";
                }
                else if (dialogResult == DialogResult.No)
                {
                    // All subject history
                    VakStatus = "";
                }
                else if (dialogResult == DialogResult.Yes)
                {
                    // Deleted subjects only
                    VakStatus = "AND SubjectStatus <> 'Active' ";
                }

                // The reload builds a new DataView with no row filter, so text left in the search
                // boxes has no effect until one of them changes again.
                LoadClassGroupSubjects();
            }
        }
    }
}
