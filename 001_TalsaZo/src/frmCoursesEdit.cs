/*
 * Loads one course-subject row from the CourseInformation table, binds it to the form's controls,
 * checks the edited values and writes them back with a single parameterised UPDATE. A timer that
 * InitializeComponent enables fires after construction. Its handler calls ExtractCourseSubjects
 * and then locks five fields for three specific course types. The save button runs its checks in a
 * fixed order and stops at the first failure with a message. Only when every check passes does it
 * call UpdateCurrentRecordData, which takes every value from the controls rather than from the
 * loaded DataSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    /// <summary>
    /// Edits one record at a time. The key it loads comes from
    /// clsProgramVariables.guidDataRecordPrimkey, and the key it saves is parsed back out of
    /// txtPrimkey. The two match only while txtPrimkey is bound to the loaded row.
    /// </summary>
    public class frmCoursesEdit : System.Windows.Forms.Form
    {

        /// <summary>
        /// Must hold at least 10 characters on save, and the save rewrites it with the first letter
        /// of every word capitalised. Timer1_Tick makes it read-only for the three locked course
        /// types.
        /// </summary>
        internal System.Windows.Forms.TextBox txtSubjectDescription;
        /// <summary>
        /// Read-only display. CourseCode is not in the UPDATE's SET list, so this column is never
        /// written by this form.
        /// </summary>
        internal System.Windows.Forms.TextBox txtCourseCode;
        /// <summary>
        /// Read-only, yet the save requires it to be a number from 1 to 6. SubjectLevel is not
        /// written back, so a stored level such as 7 blocks every save of this record until the row
        /// is changed elsewhere.
        /// </summary>
        internal System.Windows.Forms.TextBox txtSubjectLevel;
        /// <summary>
        /// On save, weights 1 to 7 must add up to this value, and the text is then copied into
        /// txtWeight8. MaxLength 2 limits typed values to at most 99.
        /// </summary>
        internal System.Windows.Forms.TextBox txtYearMarkWeight;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.GroupBox GroupBox4;
        /// <summary>
        /// Starts as "0" from the designer. It is set to "0" again if its binding fails or if it
        /// fails the numeric check on save, and it is finally sent as a Float.
        /// </summary>
        internal System.Windows.Forms.TextBox txtUnitStandardCredits;
        internal System.Windows.Forms.Label Label41;
        internal System.Windows.Forms.Label lblHours;
        internal System.Windows.Forms.TextBox txtUnitStandardHours;
        internal System.Windows.Forms.Label Label43;
        internal System.Windows.Forms.TextBox txtUnitStandardDays;
        internal System.Windows.Forms.TextBox txtFteCredits;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.Label Label45;
        /// <summary>
        /// Bound through Checked rather than Text, and saved as a Bit parameter.
        /// </summary>
        internal System.Windows.Forms.CheckBox chkMayEnrollForApprenticeship;
        internal System.Windows.Forms.Label Label27;
        /// <summary>
        /// A DropDownList holding "", "Compulsary" and "Optional". The save refuses the empty
        /// entry, so one of the other two must be chosen.
        /// </summary>
        internal System.Windows.Forms.ComboBox cboCompulsarySubject;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtShortDescription;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtCourseDescription;
        /// <summary>
        /// Read-only, with designer text "100". The save overwrites it with the year mark text
        /// before the remaining checks. After a save that reaches the UPDATE, Assesment8Weight
        /// therefore equals YearMarkWeight.
        /// </summary>
        internal System.Windows.Forms.TextBox txtWeight8;
        internal System.Windows.Forms.TextBox txtAssesDescription7;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.TextBox txtWeight7;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        /// <summary>
        /// Read-only and checked for the range 1 to 6 on save, but CourseLevel is not in the
        /// UPDATE, so the check acts only on the loaded value.
        /// </summary>
        internal System.Windows.Forms.TextBox txtCourseLevel;
        internal System.Windows.Forms.Label Label11;
        /// <summary>
        /// Saved as plain VarChar text with no date check. It is locked for the three course types
        /// handled in Timer1_Tick.
        /// </summary>
        internal System.Windows.Forms.TextBox txtSubjectExpireDate;
        internal System.Windows.Forms.TextBox txtYearMarkDescription;
        internal System.Windows.Forms.TextBox txtAssesDescription6;
        internal System.Windows.Forms.TextBox txtWeight1;
        internal System.Windows.Forms.TextBox txtAssesDescription5;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox txtSubjectCode;
        /// <summary>
        /// Read-only. Its loaded value decides the locking in Timer1_Tick and must be non-empty for
        /// a save, but CourseType is not written back.
        /// </summary>
        internal System.Windows.Forms.TextBox txtCourseType;
        internal System.Windows.Forms.TextBox txtIsatDescription;
        internal System.Windows.Forms.Label Label37;
        /// <summary>
        /// Must pass the numeric check on save but takes no part in the year mark sum. It is stored
        /// as text, and its MaxLength of 30 is wider than the 2 used by the other weight boxes.
        /// </summary>
        internal System.Windows.Forms.TextBox txtIsatWeight;
        /// <summary>
        /// Read-only, with fixed designer text. It is also bound to Assesment8Description, so a
        /// loaded value replaces that text.
        /// </summary>
        internal System.Windows.Forms.TextBox txtAssesDescription8;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label21;
        /// <summary>
        /// Read-only holder of the record key. UpdateCurrentRecordData parses its text with new
        /// Guid to build the WHERE clause, so empty or non-GUID text makes that constructor throw
        /// before the command runs.
        /// </summary>
        internal System.Windows.Forms.TextBox txtPrimkey;
        internal System.Windows.Forms.TextBox txtSubjectType;
        /// <summary>
        /// Enabled in InitializeComponent with the default interval. Its first tick turns it off,
        /// so the load runs once for each form instance.
        /// </summary>
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.TextBox txtAssesDescription4;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.TextBox txtDhetYearMarkPaperCode;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox txtDhetIsatPaperNo;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.TextBox txtDhetYearMarkPaperNo;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.TextBox txtDhetIsatPaperCode;
        internal System.Windows.Forms.Label Label34;
        internal System.Windows.Forms.TextBox txtEntrySubject6;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.TextBox txtEntrySubject5;
        internal System.Windows.Forms.TextBox txtEntrySubject1;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.TextBox txtEntrySubject4;
        internal System.Windows.Forms.Label Label31;
        /// <summary>
        /// Read-only display only. RefIdCourseSubj is not part of the UPDATE.
        /// </summary>
        internal System.Windows.Forms.TextBox txtRefIdCourseSubj;
        /// <summary>
        /// MaxLength 1. On save it must pass the numeric check and be at least 1: "0" is refused
        /// and "3" is accepted. It is sent as VarChar text.
        /// </summary>
        internal System.Windows.Forms.TextBox txtSubjectsRequiredForCertification;
        internal System.Windows.Forms.Label Label28;
        /// <summary>
        /// MaxLength 2. On save the value must be greater than 0 and at most 100.
        /// </summary>
        internal System.Windows.Forms.TextBox txtPassMark;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.TextBox txtEntrySubject2;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.TextBox txtEntrySubject3;
        internal System.Windows.Forms.Label Label19;
        /// <summary>
        /// Its Click handler is the only path that leads to UpdateCurrentRecordData.
        /// </summary>
        internal System.Windows.Forms.Button btnSaveChangesToThisRecord;
        internal System.Windows.Forms.TextBox txtWeight2;
        internal System.Windows.Forms.TextBox txtAssesDescription3;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtAssesDescription2;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.TextBox txtWeight3;
        internal System.Windows.Forms.TextBox txtAssesDescription1;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.TextBox txtWeight4;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox txtWeight5;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox txtWeight6;
        internal System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Designer text "0". Like the unit standard boxes, it is reset to "0" when its binding
        /// fails or when it fails the numeric check, and it is sent as a Float.
        /// </summary>
        internal System.Windows.Forms.TextBox txtCrseSubjWeightPerSubjectType;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Label label39;

        // Specific data objects
        System.Data.DataSet dtsCourseSubjects;
        /// <summary>
        /// The view over the single loaded row that every control binds to. ExtractCourseSubjects
        /// replaces it on each call.
        /// </summary>
        System.Data.DataView dvCourseSubjects;
        /// <summary>
        /// Created once with the form. Each load sets a new SelectCommand on it, and only Fill is
        /// ever called, so it never writes back.
        /// </summary>
        SqlDataAdapter odaCourseSubjects = new SqlDataAdapter();
        /// <summary>
        /// Shared by the load and the save. Each of those methods assigns a new connection here,
        /// opens it and closes it before returning.
        /// </summary>
        System.Data.SqlClient.SqlConnection mySqlConnection;

        /// <summary>
        /// Holds Timer1 because the designer creates the timer with this container, so Dispose
        /// releases the timer too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. The record key is not read here but on the first timer tick,
        /// when ExtractCourseSubjects runs.
        /// </summary>
        public frmCoursesEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the load once and then applies the course-type locks. Turning the timer off first
        /// is what keeps this to a single run. The three branches are identical, and any other
        /// course type, including an empty one, leaves the five fields editable with their default
        /// colours.
        /// </summary>
        private void Timer1_Tick(System.Object sender, System.EventArgs e)
        {
            Timer1.Enabled = false;
            // The load must finish before the checks below, because txtCourseType only holds the
            // record's type once its binding is in place.
            ExtractCourseSubjects();
            // The comparison is exact and case-sensitive: "Nated-Business" matches, while
            // "nated-business" or a value with a trailing space leaves the fields editable.
            if (this.txtCourseType.Text == "Nated-Business")
            {
                // Read-only stops typing, but these fields still pass through the save's checks. A
                // stored course description shorter than 10 characters therefore blocks the save
                // with no way to fix it here.
                this.txtCourseDescription.ReadOnly = true;
                this.txtSubjectsRequiredForCertification.ReadOnly = true;
                this.txtSubjectDescription.ReadOnly = true;
                this.txtSubjectExpireDate.ReadOnly = true;
                this.txtPassMark.ReadOnly = true;
                // Bright yellow marks these locked fields. The designer gives its other read-only
                // boxes a paler yellow (255, 255, 128).
                this.txtCourseDescription.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectsRequiredForCertification.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectDescription.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectExpireDate.BackColor = System.Drawing.Color.Yellow;
                this.txtPassMark.BackColor = System.Drawing.Color.Yellow;
            }
            else if (this.txtCourseType.Text == "Nated-Engineering")
            {
                // Same locks as the business branch, for the engineering type.
                this.txtCourseDescription.ReadOnly = true;
                this.txtSubjectsRequiredForCertification.ReadOnly = true;
                this.txtSubjectDescription.ReadOnly = true;
                this.txtSubjectExpireDate.ReadOnly = true;
                this.txtPassMark.ReadOnly = true;
                this.txtCourseDescription.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectsRequiredForCertification.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectDescription.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectExpireDate.BackColor = System.Drawing.Color.Yellow;
                this.txtPassMark.BackColor = System.Drawing.Color.Yellow;
            }
            else if (this.txtCourseType.Text == "NCV")
            {
                // Same locks again, for the NCV type.
                this.txtCourseDescription.ReadOnly = true;
                this.txtSubjectsRequiredForCertification.ReadOnly = true;
                this.txtSubjectDescription.ReadOnly = true;
                this.txtSubjectExpireDate.ReadOnly = true;
                this.txtPassMark.ReadOnly = true;
                this.txtCourseDescription.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectsRequiredForCertification.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectDescription.BackColor = System.Drawing.Color.Yellow;
                this.txtSubjectExpireDate.BackColor = System.Drawing.Color.Yellow;
                this.txtPassMark.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Loads the one row matching guidDataRecordPrimkey into the "CourseSubjects" table. It
        /// then binds each control to a view of it that takes no adds or deletes. Every call
        /// rebuilds the DataSet and replaces each control's binding, so calling it again reloads
        /// the record.
        /// </summary>
        private void ExtractCourseSubjects()
        {
            // Filled below with a query that selects every column any control on this form binds
            // to.
            string strSql = "";

            // The connection string names no database. The query reaches the table through a
            // three-part name built from strSqlServerDatabasePrefix.
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

            // Opened explicitly, so Fill below finds the connection open and leaves it open for
            // the Close call that follows.
            mySqlConnection.Open();
            // A fresh DataSet on each call means a reload fills a new "CourseSubjects" table
            // instead of adding a second copy of the row to the old one.
            dtsCourseSubjects = new System.Data.DataSet();
            // Load the selected course subject record

            strSql = "SELECT Primkey, RefIdCourseSubj ,CourseType ,CourseCode ,CourseDescription " + 
                     "                 ,CourseLevel ,SubjectsRequiredForCertification ,SubjectCode " + 
                     "                               ,SubjectDescription ,SubjectLevel ,ShortDescription ,CompulsarySubject " + 
                     "                    ,SubjectType  ,SubjectExpireDate ,SubjectPassMark" + 
                     "                                         ,Assesment1Description ,Assesment1Weight ,Assesment2Description ,Assesment2Weight " + 
                     "         ,Assesment3Description ,Assesment3Weight ,Assesment4Description ,Assesment4Weight " + 
                     "         ,Assesment5Description ,Assesment5Weight ,Assesment6Description ,Assesment6Weight " + 
                     "         ,Assesment7Description ,Assesment7Weight ,Assesment8Description ,Assesment8Weight " + 
                     "         ,YearMarkDescription ,YearMarkWeight ,IsatMarkDescription  ,IsatMarkWeight " + 
                     "                ,DhetYearmarkPaperCode ,DhetYearmarkPaperNo ,DhetIsatPaperCode ,DhetIsatPaperNo " + 
                     "           ,SubjectEntryRequirement1 ,SubjectEntryRequirement2" + 
                     "                                        ,SubjectEntryRequirement3 ,SubjectEntryRequirement4" + 
                     "                                        ,SubjectEntryRequirement5 ,SubjectEntryRequirement6" + 
                     "                                               ,MayEnrollForApprenticeship," + 
                     "FteCredits" + 
                     "                                                     ,UnitStandardCredits, UnitStandardHours," + 
                     " UnitStandardDays  ,CrseSubjWeightPerSubjectType" +
                     "   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
                     "WHERE Primkey = @Primkey ";

            // Despite its name, this command is the adapter's SELECT. It is parameterised, so the
            // key is never concatenated into the text.
            SqlCommand update_cmd = new SqlCommand();
            update_cmd.CommandText = strSql;
            update_cmd.Connection = mySqlConnection;
            update_cmd.CommandType = System.Data.CommandType.Text;

            // Replaces any SelectCommand left by an earlier load on the shared adapter.
            odaCourseSubjects.SelectCommand = update_cmd;

            // The key is typed as UniqueIdentifier and taken from the shared static that the
            // caller sets. If no row matches, the table is filled with no rows and the view has no
            // current row to show.
            update_cmd.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = clsProgramVariables.guidDataRecordPrimkey;

            // Creates the "CourseSubjects" table from the result columns, and the bindings below
            // refer to those column names exactly.
            odaCourseSubjects.Fill(dtsCourseSubjects, "CourseSubjects");
            // The data lives on in the disconnected DataSet, so the connection can close before
            // any binding is made.
            mySqlConnection.Close();

            // Now bind the fields with the data
            dvCourseSubjects = new DataView();
            // Points the view at the freshly filled table, so bindings made on this call never see
            // a previous load's data.
            dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];

            dvCourseSubjects.Table = dtsCourseSubjects.Tables["CourseSubjects"];
            // The view refuses adds and deletes. It takes edits, because each bound text box
            // writes its text back into the row when focus leaves it. The save never reads back
            // from this DataTable: UpdateCurrentRecordData builds every parameter from the
            // controls' Text and Checked values.
            dvCourseSubjects.AllowDelete = false;
            dvCourseSubjects.AllowEdit = true;
            dvCourseSubjects.AllowNew = false;

            // Bind the custom fields
            try
            {
                // Each binding has its own try so that a missing column or a failed conversion
                // stops only that control. The others still bind, and a failed control keeps
                // whatever text it had. Clearing first matters because adding a second binding for
                // the same property throws, which would break every reload.
                this.txtPrimkey.DataBindings.Clear();
                this.txtPrimkey.DataBindings.Add("Text", dvCourseSubjects, "Primkey");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }

            try
            {
                this.txtSubjectExpireDate.DataBindings.Clear();
                // Bound as text, so the save later sends whatever is displayed here.
                this.txtSubjectExpireDate.DataBindings.Add("Text", dvCourseSubjects, "SubjectExpireDate");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            
            try
            {
                this.txtPassMark.DataBindings.Clear();
                // Binds to SubjectPassMark, while the save checks that the shown value lies
                // between 1 and 100.
                this.txtPassMark.DataBindings.Add("Text", dvCourseSubjects, "SubjectPassMark");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtSubjectsRequiredForCertification.DataBindings.Clear();
                // Feeds the save's check that at least one subject is required for certification.
                this.txtSubjectsRequiredForCertification.DataBindings.Add("Text", dvCourseSubjects, "SubjectsRequiredForCertification");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtCourseDescription.DataBindings.Clear();
                this.txtCourseDescription.DataBindings.Add("Text", dvCourseSubjects, "CourseDescription");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtSubjectDescription.DataBindings.Clear();
                this.txtSubjectDescription.DataBindings.Add("Text", dvCourseSubjects, "SubjectDescription");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtRefIdCourseSubj.DataBindings.Clear();
                this.txtRefIdCourseSubj.DataBindings.Add("Text", dvCourseSubjects, "RefIdCourseSubj");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtCourseType.DataBindings.Clear();
                // This binding must succeed for Timer1_Tick to see the course type it compares
                // against.
                this.txtCourseType.DataBindings.Add("Text", dvCourseSubjects, "CourseType");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtCourseCode.DataBindings.Clear();
                this.txtCourseCode.DataBindings.Add("Text", dvCourseSubjects, "CourseCode");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtCourseLevel.DataBindings.Clear();
                this.txtCourseLevel.DataBindings.Add("Text", dvCourseSubjects, "CourseLevel");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtSubjectCode.DataBindings.Clear();
                this.txtSubjectCode.DataBindings.Add("Text", dvCourseSubjects, "SubjectCode");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            
            try
            {
                this.txtSubjectLevel.DataBindings.Clear();
                this.txtSubjectLevel.DataBindings.Add("Text", dvCourseSubjects, "SubjectLevel");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtShortDescription.DataBindings.Clear();
                this.txtShortDescription.DataBindings.Add("Text", dvCourseSubjects, "ShortDescription");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtSubjectType.DataBindings.Clear();
                this.txtSubjectType.DataBindings.Add("Text", dvCourseSubjects, "SubjectType");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }

            try
            {
                this.cboCompulsarySubject.DataBindings.Clear();
                // The bound text is matched against the combo's three fixed items, and the save
                // refuses the empty one.
                this.cboCompulsarySubject.DataBindings.Add("Text", dvCourseSubjects, "CompulsarySubject");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }

            try
            {
                this.txtWeight1.DataBindings.Clear();
                // Weights 1 to 7 are bound one by one and summed on save against the year mark.
                // Weight 8 is bound too, but the save overwrites it.
                this.txtWeight1.DataBindings.Add("Text", dvCourseSubjects, "Assesment1Weight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtWeight2.DataBindings.Clear();
                this.txtWeight2.DataBindings.Add("Text", dvCourseSubjects, "Assesment2Weight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtWeight3.DataBindings.Clear();
                this.txtWeight3.DataBindings.Add("Text", dvCourseSubjects, "Assesment3Weight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtWeight4.DataBindings.Clear();
                this.txtWeight4.DataBindings.Add("Text", dvCourseSubjects, "Assesment4Weight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }

            try
            {
                this.txtWeight5.DataBindings.Clear();
                this.txtWeight5.DataBindings.Add("Text", dvCourseSubjects, "Assesment5Weight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtWeight6.DataBindings.Clear();
                this.txtWeight6.DataBindings.Add("Text", dvCourseSubjects, "Assesment6Weight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtWeight7.DataBindings.Clear();
                this.txtWeight7.DataBindings.Add("Text", dvCourseSubjects, "Assesment7Weight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtWeight8.DataBindings.Clear();
                // The loaded value here is shown only until a save attempt copies the year mark
                // text over it.
                this.txtWeight8.DataBindings.Add("Text", dvCourseSubjects, "Assesment8Weight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtYearMarkWeight.DataBindings.Clear();
                // The target of the save's sum check. For example, weights 10, 10 and 20 with the
                // rest at 0 require a year mark of 40.
                this.txtYearMarkWeight.DataBindings.Add("Text", dvCourseSubjects, "YearMarkWeight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtAssesDescription1.DataBindings.Clear();
                this.txtAssesDescription1.DataBindings.Add("Text", dvCourseSubjects, "Assesment1Description");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtAssesDescription2.DataBindings.Clear();
                this.txtAssesDescription2.DataBindings.Add("Text", dvCourseSubjects, "Assesment2Description");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }

            try
            {
                this.txtAssesDescription3.DataBindings.Clear();
                this.txtAssesDescription3.DataBindings.Add("Text", dvCourseSubjects, "Assesment3Description");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtAssesDescription4.DataBindings.Clear();
                this.txtAssesDescription4.DataBindings.Add("Text", dvCourseSubjects, "Assesment4Description");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtAssesDescription5.DataBindings.Clear();
                this.txtAssesDescription5.DataBindings.Add("Text", dvCourseSubjects, "Assesment5Description");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtAssesDescription6.DataBindings.Clear();
                this.txtAssesDescription6.DataBindings.Add("Text", dvCourseSubjects, "Assesment6Description");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtAssesDescription7.DataBindings.Clear();
                this.txtAssesDescription7.DataBindings.Add("Text", dvCourseSubjects, "Assesment7Description");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtAssesDescription8.DataBindings.Clear();
                this.txtAssesDescription8.DataBindings.Add("Text", dvCourseSubjects, "Assesment8Description");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtYearMarkDescription.DataBindings.Clear();
                this.txtYearMarkDescription.DataBindings.Add("Text", dvCourseSubjects, "YearMarkDescription");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtEntrySubject1.DataBindings.Clear();
                this.txtEntrySubject1.DataBindings.Add("Text", dvCourseSubjects, "SubjectEntryRequirement1");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtEntrySubject2.DataBindings.Clear();
                this.txtEntrySubject2.DataBindings.Add("Text", dvCourseSubjects, "SubjectEntryRequirement2");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtEntrySubject3.DataBindings.Clear();
                this.txtEntrySubject3.DataBindings.Add("Text", dvCourseSubjects, "SubjectEntryRequirement3");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtEntrySubject4.DataBindings.Clear();
                this.txtEntrySubject4.DataBindings.Add("Text", dvCourseSubjects, "SubjectEntryRequirement4");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtEntrySubject5.DataBindings.Clear();
                this.txtEntrySubject5.DataBindings.Add("Text", dvCourseSubjects, "SubjectEntryRequirement5");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtEntrySubject6.DataBindings.Clear();
                this.txtEntrySubject6.DataBindings.Add("Text", dvCourseSubjects, "SubjectEntryRequirement6");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            try
            {
                this.txtDhetYearMarkPaperCode.DataBindings.Clear();
                this.txtDhetYearMarkPaperCode.DataBindings.Add("Text", dvCourseSubjects, "DhetYearmarkPaperCode");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtDhetYearMarkPaperNo.DataBindings.Clear();
                this.txtDhetYearMarkPaperNo.DataBindings.Add("Text", dvCourseSubjects, "DhetYearmarkPaperNo");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtDhetIsatPaperCode.DataBindings.Clear();
                this.txtDhetIsatPaperCode.DataBindings.Add("Text", dvCourseSubjects, "DhetIsatPaperCode");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtDhetIsatPaperNo.DataBindings.Clear();
                this.txtDhetIsatPaperNo.DataBindings.Add("Text", dvCourseSubjects, "DhetIsatPaperNo");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtIsatWeight.DataBindings.Clear();
                // Shown and saved, but kept out of the year mark sum.
                this.txtIsatWeight.DataBindings.Add("Text", dvCourseSubjects, "IsatMarkWeight");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtIsatDescription.DataBindings.Clear();
                this.txtIsatDescription.DataBindings.Add("Text", dvCourseSubjects, "IsatMarkDescription");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.chkMayEnrollForApprenticeship.DataBindings.Clear();
                // Binds Checked rather than Text, so the column is read as a boolean, and
                // UpdateCurrentRecordData sends it back as a Bit.
                this.chkMayEnrollForApprenticeship.DataBindings.Add("Checked", dvCourseSubjects, "MayEnrollForApprenticeship");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }
            
            try
            {
                this.txtFteCredits.DataBindings.Clear();
                // Unlike the four boxes below, a failed binding here leaves the box's old text.
                // The save's numeric check then turns unusable text into "0".
                this.txtFteCredits.DataBindings.Add("Text", dvCourseSubjects, "FteCredits");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
            }


            try
            {
                this.txtUnitStandardCredits.DataBindings.Clear();
                this.txtUnitStandardCredits.DataBindings.Add("Text", dvCourseSubjects, "UnitStandardCredits");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                this.txtUnitStandardCredits.Text = "0";
            }

            try
            {
                this.txtUnitStandardHours.DataBindings.Clear();
                this.txtUnitStandardHours.DataBindings.Add("Text", dvCourseSubjects, "UnitStandardHours");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                // Same "0" fallback as the credits box, for hours.
                this.txtUnitStandardHours.Text = "0";
            }

            try
            {
                this.txtUnitStandardDays.DataBindings.Clear();
                this.txtUnitStandardDays.DataBindings.Add("Text", dvCourseSubjects, "UnitStandardDays");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                // Same "0" fallback, for days.
                this.txtUnitStandardDays.Text = "0";
            }


            try
            {
                this.txtCrseSubjWeightPerSubjectType.DataBindings.Clear();
                this.txtCrseSubjWeightPerSubjectType.DataBindings.Add("Text", dvCourseSubjects, "CrseSubjWeightPerSubjectType");
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                // Same "0" fallback, for this Float column.
                this.txtCrseSubjWeightPerSubjectType.Text = "0";
            }

        }

        /// <summary>
        /// Runs a fixed chain of checks. Each failure shows a message, usually moves focus to the
        /// field at fault, and returns without saving. Some checks rewrite field text as they go,
        /// for example resetting numbers to "0", copying the year mark into weight 8 and
        /// capitalising descriptions. Those changes stay on screen even when a later check stops
        /// the save.
        /// </summary>
        private void btnSaveChangesToThisRecord_Click(System.Object sender, System.EventArgs e)
        {
            // before proceeding , make sure that the person adding or editing this data is from central office
            if (!(clsProgramVariables.iUserKampusKode == 10))
            {
                // Any campus code other than 10 stops here, before any field is read or changed.
                MessageBox.Show("Only staff from Central Office (Campus Code 10) may edit course subjects", "No campus Code",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ensure that the edited or new data is properly formatted before saving it
            // First correct any numeric value to such that they Do Not contain nonnumeric chars
            clsValidateDescription oValidateDescription = new clsValidateDescription();

            // These hold the parsed weights for the sum check and stay 0 until their box passes
            // validation.
            int intWeight1 = 0;
            int intWeight2 = 0;
            int intWeight3 = 0;
            int intWeight4 = 0;
            int intWeight5 = 0;
            int intWeight6 = 0;
            int intWeight7 = 0;
            int intYearMarkWeight = 0;

            // Dont not allow a 'null' weight
            oValidateDescription.TextToValidate = this.txtUnitStandardCredits.Text;
            // The same validator object is reused for every numeric check in this method. Each use
            // sets TextToValidate, calls ValidateNumericValue and reads PassNumberValidation.
            oValidateDescription.ValidateNumericValue();
            bool bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                // These five boxes are corrected rather than refused. A bad value becomes "0", so
                // none of them can stop the save.
                this.txtUnitStandardCredits.Text = "0";
            }

            bResult = false;
            oValidateDescription.TextToValidate = this.txtFteCredits.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                // FTE credits receive the same silent "0" replacement.
                this.txtFteCredits.Text = "0";
            }

            bResult = false;
            oValidateDescription.TextToValidate = this.txtCrseSubjWeightPerSubjectType.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                // Weight per subject type receives the same silent "0" replacement.
                this.txtCrseSubjWeightPerSubjectType.Text = "0";
            }

            bResult = false;
            oValidateDescription.TextToValidate = this.txtUnitStandardHours.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                // Unit standard hours receive the same silent "0" replacement.
                this.txtUnitStandardHours.Text = "0";
            }

            bResult = false;
            oValidateDescription.TextToValidate = this.txtUnitStandardDays.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                // Unit standard days receive the same silent "0" replacement.
                this.txtUnitStandardDays.Text = "0";
            }

            // ok , now check if the class weightings add up to the year mark weight
            intWeight1 = 0;
            intWeight2 = 0;
            intWeight3 = 0;
            intWeight4 = 0;
            intWeight5 = 0;
            intWeight6 = 0;
            intWeight7 = 0;
            intYearMarkWeight = 0;

            // first yearmark weight
            bResult = false;
            oValidateDescription.TextToValidate = this.txtYearMarkWeight.Text;
            // From here on, numeric failures stop the save instead of being replaced.
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid year mark (Min = 0)", "Invalid Yearmark",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtYearMarkWeight.Focus();
                return;
            }
            else
            {
                // Parses the same text that the validator just accepted and keeps the total for
                // the sum check below.
                intYearMarkWeight = System.Convert.ToInt32(this.txtYearMarkWeight.Text);
            }

            // weight 1
            bResult = false;
            // Weights 1 to 7 are checked in order, and the first one that fails gets the focus.
            oValidateDescription.TextToValidate = this.txtWeight1.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid teast weighting for test-1 (Min = 0)", "Invalid Test  Weight",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtWeight1.Focus();
                return;
            }
            else
            {
                // Parsed so the weight can enter the sum that must equal the year mark.
                intWeight1 = System.Convert.ToInt32(this.txtWeight1.Text);
            }

            // weight 2
            bResult = false;
            oValidateDescription.TextToValidate = this.txtWeight2.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid test weighting for test-2 (Min = 0)", "Invalid Test  Weight",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtWeight2.Focus();
                return;
            }
            else
            {
                // Parsed so the weight can enter the year mark sum.
                intWeight2 = System.Convert.ToInt32(this.txtWeight2.Text);
            }

            // weight 3
            bResult = false;
            oValidateDescription.TextToValidate = this.txtWeight3.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid test weighting for test-3 (Min = 0)", "Invalid Test  Weight",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtWeight3.Focus();
                return;
            }
            else
            {
                // Parsed so the weight can enter the year mark sum.
                intWeight3 = System.Convert.ToInt32(this.txtWeight3.Text);
            }

            // weight 4
            bResult = false;
            oValidateDescription.TextToValidate = this.txtWeight4.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid test weighting for test-4 (Min = 0)", "Invalid Test  Weight",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtWeight4.Focus();
                return;
            }
            else
            {
                // Parsed so the weight can enter the year mark sum.
                intWeight4 = System.Convert.ToInt32(this.txtWeight4.Text);
            }

            // weight 5
            bResult = false;
            oValidateDescription.TextToValidate = this.txtWeight5.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid test weighting for test-5 (Min = 0)", "Invalid Test  Weight",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtWeight5.Focus();
                return;
            }
            else
            {
                // Parsed so the weight can enter the year mark sum.
                intWeight5 = System.Convert.ToInt32(this.txtWeight5.Text);
            }

            // weight 6
            bResult = false;
            oValidateDescription.TextToValidate = this.txtWeight6.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid test weighting for test-6 (Min = 0)", "Invalid Test  Weight",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtWeight6.Focus();
                return;
            }
            else
            {
                // Parsed so the weight can enter the year mark sum.
                intWeight6 = System.Convert.ToInt32(this.txtWeight6.Text);
            }

            // weight 7
            bResult = false;
            oValidateDescription.TextToValidate = this.txtWeight7.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid test weighting for test-7 (Min = 0)", "Invalid Test  Weight",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtWeight7.Focus();
                return;
            }
            else
            {
                // The last weight that enters the sum. Weight 8 is excluded because it is
                // overwritten below.
                intWeight7 = System.Convert.ToInt32(this.txtWeight7.Text);
            }

            // Isat Weight
            bResult = false;
            // ISAT must be numeric, but it is neither parsed nor added to the sum.
            oValidateDescription.TextToValidate = this.txtIsatWeight.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter a valid ISAT weighting (Min = 0)", "Invalid ISAT  Weight",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtIsatWeight.Focus();
                return;
            }

            // Ensure that the sum of assesment weights equels that of the yearmark
            try
            {
                // For example, a year mark of 40 with weights 10, 10, 20, 0, 0, 0, 0 passes.
                // Weights 10, 10, 10 add to 30 and are refused, with focus moving to the year
                // mark.
                if (!(intYearMarkWeight == (intWeight1 + intWeight2 + intWeight3 + intWeight4 + intWeight5 
                + intWeight6 + intWeight7)))
                {
                    MessageBox.Show("Your test (1-7) weights do not match the yearmark weighting",
                        "Invalid Weighting", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtYearMarkWeight.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // weight 8 takes the year mark weight
            this.txtWeight8.Text = this.txtYearMarkWeight.Text;

            // The box is read-only, so this can only fail when the loaded row has an empty course
            // type. It runs after weight 8 has already been overwritten.
            if (this.txtCourseType.Text == "")
            {
                MessageBox.Show("Please select a Course Type", "Invalid Course Type",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtCourseType.Focus();
                return;
            }

            bResult = false;
            // Must be numeric first, so that the Convert.ToInt32 comparison below is done on text
            // the validator accepted.
            oValidateDescription.TextToValidate = this.txtSubjectsRequiredForCertification.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Please enter the Subjects Required ForCertification (Min = 1)",
                        "Error Subjects Required For Certification",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSubjectsRequiredForCertification.Focus();
                return;
            }
            // For example, "0" is refused here while "1" to "9" pass. MaxLength 1 keeps typed
            // values to a single character.
            if (System.Convert.ToInt32(this.txtSubjectsRequiredForCertification.Text) < 1)
            {
                MessageBox.Show("Please enter a number larger than ZERO for the required number of subjects for certification",
                    "Invalid Subjects in Course",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Length counts every character, including spaces. "Maths N1" has 8 and is refused,
            // while "Mathematics N1" has 14 and passes.
            if (this.txtCourseDescription.Text.Length < 10)
            {
                MessageBox.Show("Course Description must be at least 10 characters long",
                    "Invalid Course Description",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Ensure proper capitalization
            clsValidateDescription oValDescr = new clsValidateDescription();
            // A separate validator instance is used here. Its formatted result goes back into the
            // box before the later checks, so the new capitalisation remains even if a later check
            // fails.
            oValDescr.TextToValidate = this.txtCourseDescription.Text;
            oValDescr.CapitalizeFirstLetterOfEveryWord();
            this.txtCourseDescription.Text = oValDescr.FormattedSentence;

            // Ensure that the Course Level is a number larger than one and smaller than 7
            bResult = false;
            // The level box is read-only, so this range check applies to the loaded value. A
            // stored "7" fails the upper bound below.
            oValidateDescription.TextToValidate = this.txtCourseLevel.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Course Level must between 1 and 6", "Invalid Course Level",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtCourseLevel.Focus();
                return;
            }
            // Lower bound: "0" is refused.
            if (System.Convert.ToInt32(this.txtCourseLevel.Text) < 1)
            {
                MessageBox.Show("Course Level must between 1 and 6", "Invalid Course Level",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtCourseLevel.Focus();
                return;
            }
            // Upper bound: "7" is refused, while "1" to "6" pass.
            if (System.Convert.ToInt32(this.txtCourseLevel.Text) > 6)
            {
                MessageBox.Show("Course Level must between 1 and 6", "Invalid Course Level",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtCourseLevel.Focus();
                return;
            }

            // subject description
            if (this.txtSubjectDescription.Text.Length < 10)
            {
                MessageBox.Show("Subject Description must be at least 10 digits long",
                    "Invalid Subject Description",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Ensure proper capitalization
            clsValidateDescription oValSubjDescr = new clsValidateDescription();
            // Same capitalisation step as for the course description, with the result written back
            // into the box.
            oValSubjDescr.TextToValidate = this.txtSubjectDescription.Text;
            oValSubjDescr.CapitalizeFirstLetterOfEveryWord();
            this.txtSubjectDescription.Text = oValSubjDescr.FormattedSentence;

            // Ensure that the Subject Level is a number larger than one and smaller than 7
            bResult = false;
            // Same 1-to-6 range as the course level, applied to the loaded, read-only subject
            // level.
            oValidateDescription.TextToValidate = this.txtSubjectLevel.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            if (!bResult)
            {
                MessageBox.Show("Subject Level must between 1 and 6", "Invalid Subject Level",
                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSubjectLevel.Focus();
                return;
            }
            if (System.Convert.ToInt32(this.txtSubjectLevel.Text) < 1)
            {
                MessageBox.Show("Subject Level must between 1 and 6", "Invalid Subject Level",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSubjectLevel.Focus();
                return;
            }
            if (System.Convert.ToInt32(this.txtSubjectLevel.Text) > 6)
            {
                MessageBox.Show("Subject Level must between 1 and 6", "Invalid Subject Level",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSubjectLevel.Focus();
                return;
            }

            // Any non-empty text passes, and MaxLength 6 caps what can be typed.
            if (this.txtShortDescription.Text == "")
            {

                MessageBox.Show("Please supply a short description for the subject", "Invalid Short Description",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtShortDescription.Focus();
                return;
            }

            // Only emptiness is checked. The message title is shared with the short description
            // check above.
            if (this.txtSubjectType.Text == "")
            {

                MessageBox.Show("Please select the Subject Type", "Invalid Short Description",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSubjectType.Focus();
                return;
            }

            // The combo's first item is "", so leaving that item selected fails here.
            if (this.cboCompulsarySubject.Text == "")
            {

                MessageBox.Show("Please indicate if this is a compulsary subject" + System.Environment.NewLine +
                    "(Only NCV has compulsary subjects)", "No Compulsary status indicated",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cboCompulsarySubject.Focus();
                return;
            }

            // Ensure that the 'Pass Mark' is a number larger than zero and smaller than 100
            bResult = false;
            // The pass mark must be numeric before the range checks below convert it.
            oValidateDescription.TextToValidate = this.txtPassMark.Text;
            oValidateDescription.ValidateNumericValue();
            bResult = oValidateDescription.PassNumberValidation;
            
            if (!bResult)
            {
                MessageBox.Show("Please indicate the mark required to pass this subject", "No Pass Mark supplied",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPassMark.Focus();
                return;
            }

            // "0" is refused, while "1" to "99" can be typed and pass. MaxLength 2 means only a
            // stored value can exceed 100.
            if (System.Convert.ToInt32(this.txtPassMark.Text) <= 0)
            {
                MessageBox.Show("Please enter a mark larger than ZERO% to pass this subject", "No Pass Mark supplied",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPassMark.Focus();
                return;
            }

            // Values above 100 can reach this only from the loaded row, because MaxLength 2 stops
            // them from being typed.
            if (System.Convert.ToInt32(this.txtPassMark.Text) > 100)
            {
                MessageBox.Show("Please enter a mark smaller than 100% to pass this subject", "No Pass Mark supplied",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPassMark.Focus();
                return;
            }

            // All checks passed, save the record
            UpdateCurrentRecordData();
        }

        /// <summary>
        /// Writes the form's current values into the one row whose Primkey matches txtPrimkey. It
        /// is reached only after every check in the click handler has passed. The SET list leaves
        /// out course type, course code, course level, subject code, subject level and
        /// RefIdCourseSubj, so those columns keep their stored values. On success it shows a
        /// message and closes the form. On a database error it shows the message and leaves the
        /// form open so the save can be tried again.
        /// </summary>
        private void UpdateCurrentRecordData()
        {

            // A new connection, replacing the one the load used, which was already closed.
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strSql = "";


            // Built from the same database prefix and table as the load's SELECT, so both address
            // the same row.
            strSql = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix +
                "ChilliCollegeInfo.dbo.CourseInformation " + 
                 "                SET   CourseDescription = @CourseDescription " +
                 "              ,SubjectsRequiredForCertification = @SubjectsRequiredForCertification" +
                 "                   ,SubjectDescription = @SubjectDescription" +
                 "                  ,ShortDescription = @ShortDescription" +
                 "              ,CompulsarySubject = @CompulsarySubject" +
                 "                   ,SubjectExpireDate = @SubjectExpireDate" +
                 "              ,SubjectPassMark = @SubjectPassMark" +
                 "                    ,Assesment1Weight = @Assesment1Weight" +
                 "         ,Assesment1Description = @Assesment1Description" +
                 "         ,Assesment2Weight = @Assesment2Weight" +
                 "         ,Assesment2Description = @Assesment2Description" +
                 "         ,Assesment3Weight = @Assesment3Weight" +
                 "         ,Assesment3Description = @Assesment3Description" +
                 "         ,Assesment4Weight = @Assesment4Weight" +
                 "         ,Assesment4Description = @Assesment4Description" +
                 "         ,Assesment5Weight = @Assesment5Weight" +
                 "         ,Assesment5Description = @Assesment5Description" +
                 "         ,Assesment6Weight = @Assesment6Weight" +
                 "         ,Assesment6Description = @Assesment6Description" +
                 "         ,Assesment7Weight = @Assesment7Weight" +
                 "         ,Assesment7Description = @Assesment7Description" +
                 "         ,Assesment8Weight = @Assesment8Weight" +
                 "         ,Assesment8Description = @Assesment8Description" +
                 "         ,YearMarkWeight = @YearMarkWeight" +
                 "         ,YearMarkDescription = @YearMarkDescription" +
                 "         ,IsatMarkWeight = @IsatMarkWeight" +
                 "         ,IsatMarkDescription = @IsatMarkDescription" +
                 "                ,DhetYearmarkPaperCode = @DhetYearmarkPaperCode" +
                 "         ,DhetYearmarkPaperNo = @DhetYearmarkPaperNo" +
                 "                ,DhetIsatPaperCode = @DhetIsatPaperCode" +
                 "         ,DhetIsatPaperNo = @DhetIsatPaperNo" +
                 "           ,SubjectEntryRequirement1 = @SubjectEntryRequirement1" +
                 "        ,SubjectEntryRequirement2 = @SubjectEntryRequirement2" +
                 "           ,SubjectEntryRequirement3 = @SubjectEntryRequirement3" +
                 "        ,SubjectEntryRequirement4 = @SubjectEntryRequirement4" +
                 "           ,SubjectEntryRequirement5 = @SubjectEntryRequirement5" +
                 "        ,SubjectEntryRequirement6 = @SubjectEntryRequirement6" +
                 "              ,MayEnrollForApprenticeship = @MayEnrollForApprenticeship" +
                 "      ,FteCredits = @FteCredits" +
                 "          ,SubjectType = @SubjectType" +
                 "             ,UnitStandardCredits = @UnitStandardCredits" +
                 " ,UnitStandardHours = @UnitStandardHours" +
                 "             ,UnitStandardDays = @UnitStandardDays" +
                 "      ,CrseSubjWeightPerSubjectType = @CrseSubjWeightPerSubjectType" +
                 "                                              WHERE  Primkey=@Primkey                                  ";

            // Every value goes in as a parameter, so field text never becomes part of the SQL.
            SqlCommand update_cmd = new SqlCommand();
            update_cmd.CommandText = strSql;
            update_cmd.Connection = mySqlConnection;
            update_cmd.CommandType = System.Data.CommandType.Text;

            // The two descriptions are declared as 250 characters and most other fields as 50. The
            // text boxes' MaxLength values, 100 and 50, stay within those sizes when text is
            // typed.
            update_cmd.Parameters.Add("@CourseDescription", System.Data.SqlDbType.VarChar, 250).Value = this.txtCourseDescription.Text;
            update_cmd.Parameters.Add("@SubjectsRequiredForCertification", System.Data.SqlDbType.VarChar, 50).Value = this.txtSubjectsRequiredForCertification.Text;
            update_cmd.Parameters.Add("@SubjectDescription", System.Data.SqlDbType.VarChar, 250).Value = this.txtSubjectDescription.Text;
            update_cmd.Parameters.Add("@ShortDescription", System.Data.SqlDbType.VarChar, 50).Value = this.txtShortDescription.Text;
            update_cmd.Parameters.Add("@CompulsarySubject", System.Data.SqlDbType.VarChar, 50).Value = this.cboCompulsarySubject.Text;
            update_cmd.Parameters.Add("@SubjectExpireDate", System.Data.SqlDbType.VarChar, 50).Value = this.txtSubjectExpireDate.Text;
            update_cmd.Parameters.Add("@SubjectPassMark", System.Data.SqlDbType.VarChar, 50).Value = this.txtPassMark.Text;
            // Weights, pass mark and the count of required subjects are sent as VarChar text. The
            // click handler has already checked that they are numeric.
            update_cmd.Parameters.Add("@Assesment1Weight", System.Data.SqlDbType.VarChar, 50).Value = this.txtWeight1.Text;
            update_cmd.Parameters.Add("@Assesment1Description", System.Data.SqlDbType.VarChar, 50).Value = this.txtAssesDescription1.Text;
            update_cmd.Parameters.Add("@Assesment2Weight", System.Data.SqlDbType.VarChar, 50).Value = this.txtWeight2.Text;
            update_cmd.Parameters.Add("@Assesment2Description", System.Data.SqlDbType.VarChar, 50).Value = this.txtAssesDescription2.Text;
            update_cmd.Parameters.Add("@Assesment3Weight", System.Data.SqlDbType.VarChar, 50).Value = this.txtWeight3.Text;
            update_cmd.Parameters.Add("@Assesment3Description", System.Data.SqlDbType.VarChar, 50).Value = this.txtAssesDescription3.Text;
            update_cmd.Parameters.Add("@Assesment4Weight", System.Data.SqlDbType.VarChar, 50).Value = this.txtWeight4.Text;
            update_cmd.Parameters.Add("@Assesment4Description", System.Data.SqlDbType.VarChar, 50).Value = this.txtAssesDescription4.Text;
            update_cmd.Parameters.Add("@Assesment5Weight", System.Data.SqlDbType.VarChar, 50).Value = this.txtWeight5.Text;
            update_cmd.Parameters.Add("@Assesment5Description", System.Data.SqlDbType.VarChar, 50).Value = this.txtAssesDescription5.Text;
            update_cmd.Parameters.Add("@Assesment6Weight", System.Data.SqlDbType.VarChar, 50).Value = this.txtWeight6.Text;
            update_cmd.Parameters.Add("@Assesment6Description", System.Data.SqlDbType.VarChar, 50).Value = this.txtAssesDescription6.Text;
            update_cmd.Parameters.Add("@Assesment7Weight", System.Data.SqlDbType.VarChar, 50).Value = this.txtWeight7.Text;
            update_cmd.Parameters.Add("@Assesment7Description", System.Data.SqlDbType.VarChar, 50).Value = this.txtAssesDescription7.Text;
            // Holds the year mark text that the click handler copied in, not what the row had when
            // loaded.
            update_cmd.Parameters.Add("@Assesment8Weight", System.Data.SqlDbType.VarChar, 50).Value = this.txtWeight8.Text;
            update_cmd.Parameters.Add("@Assesment8Description", System.Data.SqlDbType.VarChar, 50).Value = this.txtAssesDescription8.Text;
            update_cmd.Parameters.Add("@YearMarkWeight", System.Data.SqlDbType.VarChar, 50).Value = this.txtYearMarkWeight.Text;
            update_cmd.Parameters.Add("@YearMarkDescription", System.Data.SqlDbType.VarChar, 50).Value = this.txtYearMarkDescription.Text;
            update_cmd.Parameters.Add("@IsatMarkWeight", System.Data.SqlDbType.VarChar, 50).Value = this.txtIsatWeight.Text;
            update_cmd.Parameters.Add("@IsatMarkDescription", System.Data.SqlDbType.VarChar, 50).Value = this.txtIsatDescription.Text;
            update_cmd.Parameters.Add("@DhetYearmarkPaperCode", System.Data.SqlDbType.VarChar, 50).Value = this.txtDhetYearMarkPaperCode.Text;
            update_cmd.Parameters.Add("@DhetYearmarkPaperNo", System.Data.SqlDbType.VarChar, 50).Value = this.txtDhetYearMarkPaperNo.Text;
            update_cmd.Parameters.Add("@DhetIsatPaperCode", System.Data.SqlDbType.VarChar, 50).Value = this.txtDhetIsatPaperCode.Text;
            update_cmd.Parameters.Add("@DhetIsatPaperNo", System.Data.SqlDbType.VarChar, 50).Value = this.txtDhetIsatPaperNo.Text;
            update_cmd.Parameters.Add("@SubjectEntryRequirement1", System.Data.SqlDbType.VarChar, 50).Value = this.txtEntrySubject1.Text;
            update_cmd.Parameters.Add("@SubjectEntryRequirement2", System.Data.SqlDbType.VarChar, 50).Value = this.txtEntrySubject2.Text;
            update_cmd.Parameters.Add("@SubjectEntryRequirement3", System.Data.SqlDbType.VarChar, 50).Value = this.txtEntrySubject3.Text;
            update_cmd.Parameters.Add("@SubjectEntryRequirement4", System.Data.SqlDbType.VarChar, 50).Value = this.txtEntrySubject4.Text;
            update_cmd.Parameters.Add("@SubjectEntryRequirement5", System.Data.SqlDbType.VarChar, 50).Value = this.txtEntrySubject5.Text;
            update_cmd.Parameters.Add("@SubjectEntryRequirement6", System.Data.SqlDbType.VarChar, 50).Value = this.txtEntrySubject6.Text;
            // The checkbox's bool maps straight to the Bit type.
            update_cmd.Parameters.Add("@MayEnrollForApprenticeship", System.Data.SqlDbType.Bit).Value = this.chkMayEnrollForApprenticeship.Checked;
            update_cmd.Parameters.Add("@FteCredits", System.Data.SqlDbType.Float).Value = System.Convert.ToDouble(this.txtFteCredits.Text);
            update_cmd.Parameters.Add("@SubjectType", System.Data.SqlDbType.VarChar, 50).Value = this.txtSubjectType.Text;
            // These three boxes, like the FTE credits above, have already been reset to "0" in the
            // click handler if they failed the numeric check.
            update_cmd.Parameters.Add("@UnitStandardCredits", System.Data.SqlDbType.Float).Value = System.Convert.ToDouble(this.txtUnitStandardCredits.Text);
            update_cmd.Parameters.Add("@UnitStandardHours", System.Data.SqlDbType.Float).Value = System.Convert.ToDouble(this.txtUnitStandardHours.Text);
            update_cmd.Parameters.Add("@UnitStandardDays", System.Data.SqlDbType.Float).Value = System.Convert.ToDouble(this.txtUnitStandardDays.Text);
            // Reset to "0" in ExtractCourseSubjects if its binding failed, and in the click
            // handler if it failed the numeric check.
            update_cmd.Parameters.Add("@CrseSubjWeightPerSubjectType", System.Data.SqlDbType.Float).Value = System.Convert.ToDouble(this.txtCrseSubjWeightPerSubjectType.Text);
            // Parses the displayed key. The row it targets is the one ExtractCourseSubjects
            // loaded, as long as the binding to Primkey succeeded.
            System.Guid z = new System.Guid(this.txtPrimkey.Text);
            update_cmd.Parameters.Add("@Primkey", System.Data.SqlDbType.UniqueIdentifier).Value = z;

            try
            {
                // The returned row count is not checked, so the success message follows any call
                // that does not throw.
                update_cmd.ExecuteNonQuery();
                MessageBox.Show("Course Subject Data Saved", "Task Completed",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Close only starts shutting the form and then returns, so the connection is still
                // closed on the line after the catch.
                this.Close();
            }
            catch (Exception ex)
            {
                // The form stays open with its edited values, so the user can correct them and
                // save again.
                MessageBox.Show(ex.Message, "Error UpdateCurrentRecordData",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after both the success and the failure branch.
            mySqlConnection.Close();
        }

        /// <summary>
        /// The components container holds Timer1, so disposing it here stops and releases the timer
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. It also sets the designer values the code relies on:
        /// text "0" in the unit-standard and weight-per-type boxes, "100" in the read-only weight
        /// 8, the three compulsory-subject choices, the MaxLength limits and the read-only flags.
        /// It enables Timer1 last among these settings, with Timer1_Tick as its handler, so loading
        /// begins only after construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtSubjectDescription = new System.Windows.Forms.TextBox();
            this.txtCourseCode = new System.Windows.Forms.TextBox();
            this.txtSubjectLevel = new System.Windows.Forms.TextBox();
            this.txtYearMarkWeight = new System.Windows.Forms.TextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.txtUnitStandardCredits = new System.Windows.Forms.TextBox();
            this.Label41 = new System.Windows.Forms.Label();
            this.lblHours = new System.Windows.Forms.Label();
            this.txtUnitStandardHours = new System.Windows.Forms.TextBox();
            this.Label43 = new System.Windows.Forms.Label();
            this.txtUnitStandardDays = new System.Windows.Forms.TextBox();
            this.txtFteCredits = new System.Windows.Forms.TextBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label45 = new System.Windows.Forms.Label();
            this.chkMayEnrollForApprenticeship = new System.Windows.Forms.CheckBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.cboCompulsarySubject = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtShortDescription = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtCourseDescription = new System.Windows.Forms.TextBox();
            this.txtWeight8 = new System.Windows.Forms.TextBox();
            this.txtAssesDescription7 = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.txtWeight7 = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtCourseLevel = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtSubjectExpireDate = new System.Windows.Forms.TextBox();
            this.txtYearMarkDescription = new System.Windows.Forms.TextBox();
            this.txtAssesDescription6 = new System.Windows.Forms.TextBox();
            this.txtWeight1 = new System.Windows.Forms.TextBox();
            this.txtAssesDescription5 = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtSubjectCode = new System.Windows.Forms.TextBox();
            this.txtCourseType = new System.Windows.Forms.TextBox();
            this.txtIsatDescription = new System.Windows.Forms.TextBox();
            this.Label37 = new System.Windows.Forms.Label();
            this.txtIsatWeight = new System.Windows.Forms.TextBox();
            this.txtAssesDescription8 = new System.Windows.Forms.TextBox();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.txtPrimkey = new System.Windows.Forms.TextBox();
            this.txtSubjectType = new System.Windows.Forms.TextBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Label23 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.txtAssesDescription4 = new System.Windows.Forms.TextBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDhetYearMarkPaperCode = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtDhetIsatPaperNo = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.txtDhetYearMarkPaperNo = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.txtDhetIsatPaperCode = new System.Windows.Forms.TextBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.txtEntrySubject6 = new System.Windows.Forms.TextBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.txtEntrySubject5 = new System.Windows.Forms.TextBox();
            this.txtEntrySubject1 = new System.Windows.Forms.TextBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.txtEntrySubject4 = new System.Windows.Forms.TextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.txtRefIdCourseSubj = new System.Windows.Forms.TextBox();
            this.txtSubjectsRequiredForCertification = new System.Windows.Forms.TextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.txtPassMark = new System.Windows.Forms.TextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.txtEntrySubject2 = new System.Windows.Forms.TextBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.txtEntrySubject3 = new System.Windows.Forms.TextBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.btnSaveChangesToThisRecord = new System.Windows.Forms.Button();
            this.txtWeight2 = new System.Windows.Forms.TextBox();
            this.txtAssesDescription3 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtAssesDescription2 = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.txtWeight3 = new System.Windows.Forms.TextBox();
            this.txtAssesDescription1 = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.txtWeight4 = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtWeight5 = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtWeight6 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtCrseSubjWeightPerSubjectType = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.GroupBox4.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSubjectDescription
            // 
            this.txtSubjectDescription.Location = new System.Drawing.Point(186, 226);
            this.txtSubjectDescription.MaxLength = 100;
            this.txtSubjectDescription.Name = "txtSubjectDescription";
            this.txtSubjectDescription.Size = new System.Drawing.Size(328, 20);
            this.txtSubjectDescription.TabIndex = 146;
            // 
            // txtCourseCode
            // 
            this.txtCourseCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCourseCode.Location = new System.Drawing.Point(186, 62);
            this.txtCourseCode.MaxLength = 8;
            this.txtCourseCode.Name = "txtCourseCode";
            this.txtCourseCode.ReadOnly = true;
            this.txtCourseCode.Size = new System.Drawing.Size(100, 20);
            this.txtCourseCode.TabIndex = 140;
            // 
            // txtSubjectLevel
            // 
            this.txtSubjectLevel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSubjectLevel.Location = new System.Drawing.Point(186, 283);
            this.txtSubjectLevel.MaxLength = 1;
            this.txtSubjectLevel.Name = "txtSubjectLevel";
            this.txtSubjectLevel.ReadOnly = true;
            this.txtSubjectLevel.Size = new System.Drawing.Size(38, 20);
            this.txtSubjectLevel.TabIndex = 148;
            // 
            // txtYearMarkWeight
            // 
            this.txtYearMarkWeight.Location = new System.Drawing.Point(84, 266);
            this.txtYearMarkWeight.MaxLength = 2;
            this.txtYearMarkWeight.Name = "txtYearMarkWeight";
            this.txtYearMarkWeight.Size = new System.Drawing.Size(38, 20);
            this.txtYearMarkWeight.TabIndex = 99;
            // 
            // Label25
            // 
            this.Label25.Location = new System.Drawing.Point(125, 42);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(113, 13);
            this.Label25.TabIndex = 95;
            this.Label25.Text = "Description";
            this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GroupBox4
            // 
            this.GroupBox4.BackColor = System.Drawing.Color.GreenYellow;
            this.GroupBox4.Controls.Add(this.txtUnitStandardCredits);
            this.GroupBox4.Controls.Add(this.Label41);
            this.GroupBox4.Controls.Add(this.lblHours);
            this.GroupBox4.Controls.Add(this.txtUnitStandardHours);
            this.GroupBox4.Controls.Add(this.Label43);
            this.GroupBox4.Controls.Add(this.txtUnitStandardDays);
            this.GroupBox4.Location = new System.Drawing.Point(824, 385);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(159, 104);
            this.GroupBox4.TabIndex = 174;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Unit Standard Values";
            // 
            // txtUnitStandardCredits
            // 
            this.txtUnitStandardCredits.Location = new System.Drawing.Point(73, 20);
            this.txtUnitStandardCredits.MaxLength = 8;
            this.txtUnitStandardCredits.Name = "txtUnitStandardCredits";
            this.txtUnitStandardCredits.Size = new System.Drawing.Size(70, 20);
            this.txtUnitStandardCredits.TabIndex = 61;
            this.txtUnitStandardCredits.Text = "0";
            // 
            // Label41
            // 
            this.Label41.Location = new System.Drawing.Point(12, 24);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(55, 13);
            this.Label41.TabIndex = 60;
            this.Label41.Text = "Credits";
            this.Label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHours
            // 
            this.lblHours.Location = new System.Drawing.Point(12, 50);
            this.lblHours.Name = "lblHours";
            this.lblHours.Size = new System.Drawing.Size(55, 13);
            this.lblHours.TabIndex = 62;
            this.lblHours.Text = "Hours";
            this.lblHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnitStandardHours
            // 
            this.txtUnitStandardHours.Location = new System.Drawing.Point(73, 46);
            this.txtUnitStandardHours.MaxLength = 8;
            this.txtUnitStandardHours.Name = "txtUnitStandardHours";
            this.txtUnitStandardHours.Size = new System.Drawing.Size(70, 20);
            this.txtUnitStandardHours.TabIndex = 63;
            this.txtUnitStandardHours.Text = "0";
            // 
            // Label43
            // 
            this.Label43.Location = new System.Drawing.Point(12, 76);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(55, 13);
            this.Label43.TabIndex = 64;
            this.Label43.Text = "Days";
            this.Label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnitStandardDays
            // 
            this.txtUnitStandardDays.Location = new System.Drawing.Point(73, 72);
            this.txtUnitStandardDays.MaxLength = 8;
            this.txtUnitStandardDays.Name = "txtUnitStandardDays";
            this.txtUnitStandardDays.Size = new System.Drawing.Size(70, 20);
            this.txtUnitStandardDays.TabIndex = 65;
            this.txtUnitStandardDays.Text = "0";
            // 
            // txtFteCredits
            // 
            this.txtFteCredits.Location = new System.Drawing.Point(186, 359);
            this.txtFteCredits.MaxLength = 10;
            this.txtFteCredits.Name = "txtFteCredits";
            this.txtFteCredits.Size = new System.Drawing.Size(38, 20);
            this.txtFteCredits.TabIndex = 173;
            // 
            // Label29
            // 
            this.Label29.Location = new System.Drawing.Point(29, 362);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(151, 13);
            this.Label29.TabIndex = 172;
            this.Label29.Text = "Subject FTE Value / Credits";
            this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label45
            // 
            this.Label45.Location = new System.Drawing.Point(22, 412);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(158, 16);
            this.Label45.TabIndex = 171;
            this.Label45.Text = "May Enroll For Apprenticeship";
            this.Label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMayEnrollForApprenticeship
            // 
            this.chkMayEnrollForApprenticeship.Location = new System.Drawing.Point(186, 412);
            this.chkMayEnrollForApprenticeship.Name = "chkMayEnrollForApprenticeship";
            this.chkMayEnrollForApprenticeship.Size = new System.Drawing.Size(16, 16);
            this.chkMayEnrollForApprenticeship.TabIndex = 170;
            // 
            // Label27
            // 
            this.Label27.Location = new System.Drawing.Point(17, 270);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(61, 13);
            this.Label27.TabIndex = 98;
            this.Label27.Text = "Year Mark";
            this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCompulsarySubject
            // 
            this.cboCompulsarySubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompulsarySubject.FormattingEnabled = true;
            this.cboCompulsarySubject.Items.AddRange(new object[] {
            "",
            "Compulsary",
            "Optional"});
            this.cboCompulsarySubject.Location = new System.Drawing.Point(186, 385);
            this.cboCompulsarySubject.Name = "cboCompulsarySubject";
            this.cboCompulsarySubject.Size = new System.Drawing.Size(173, 21);
            this.cboCompulsarySubject.TabIndex = 169;
            // 
            // Label9
            // 
            this.Label9.Location = new System.Drawing.Point(52, 259);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(128, 13);
            this.Label9.TabIndex = 137;
            this.Label9.Text = "Short Description";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShortDescription
            // 
            this.txtShortDescription.Location = new System.Drawing.Point(186, 255);
            this.txtShortDescription.MaxLength = 6;
            this.txtShortDescription.Name = "txtShortDescription";
            this.txtShortDescription.Size = new System.Drawing.Size(64, 20);
            this.txtShortDescription.TabIndex = 138;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(52, 66);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(128, 13);
            this.Label1.TabIndex = 139;
            this.Label1.Text = "Course Code";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(75, 92);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(105, 13);
            this.Label2.TabIndex = 141;
            this.Label2.Text = "Course Description";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCourseDescription
            // 
            this.txtCourseDescription.Location = new System.Drawing.Point(186, 88);
            this.txtCourseDescription.MaxLength = 100;
            this.txtCourseDescription.Name = "txtCourseDescription";
            this.txtCourseDescription.Size = new System.Drawing.Size(328, 20);
            this.txtCourseDescription.TabIndex = 142;
            // 
            // txtWeight8
            // 
            this.txtWeight8.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtWeight8.Location = new System.Drawing.Point(84, 240);
            this.txtWeight8.MaxLength = 2;
            this.txtWeight8.Name = "txtWeight8";
            this.txtWeight8.ReadOnly = true;
            this.txtWeight8.Size = new System.Drawing.Size(38, 20);
            this.txtWeight8.TabIndex = 103;
            this.txtWeight8.Text = "100";
            // 
            // txtAssesDescription7
            // 
            this.txtAssesDescription7.Location = new System.Drawing.Point(128, 214);
            this.txtAssesDescription7.MaxLength = 50;
            this.txtAssesDescription7.Name = "txtAssesDescription7";
            this.txtAssesDescription7.Size = new System.Drawing.Size(149, 20);
            this.txtAssesDescription7.TabIndex = 100;
            // 
            // Label26
            // 
            this.Label26.Location = new System.Drawing.Point(14, 218);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(64, 13);
            this.Label26.TabIndex = 96;
            this.Label26.Text = "7";
            this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeight7
            // 
            this.txtWeight7.Location = new System.Drawing.Point(84, 214);
            this.txtWeight7.MaxLength = 2;
            this.txtWeight7.Name = "txtWeight7";
            this.txtWeight7.Size = new System.Drawing.Size(38, 20);
            this.txtWeight7.TabIndex = 97;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(58, 61);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(20, 13);
            this.Label8.TabIndex = 42;
            this.Label8.Text = "1";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(52, 204);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(128, 13);
            this.Label3.TabIndex = 143;
            this.Label3.Text = "Subject Code";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(75, 230);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(105, 13);
            this.Label4.TabIndex = 145;
            this.Label4.Text = "Subject Description";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(82, 287);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(98, 13);
            this.Label5.TabIndex = 147;
            this.Label5.Text = "Subject Level";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCourseLevel
            // 
            this.txtCourseLevel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCourseLevel.Location = new System.Drawing.Point(186, 111);
            this.txtCourseLevel.MaxLength = 1;
            this.txtCourseLevel.Name = "txtCourseLevel";
            this.txtCourseLevel.ReadOnly = true;
            this.txtCourseLevel.Size = new System.Drawing.Size(38, 20);
            this.txtCourseLevel.TabIndex = 150;
            // 
            // Label11
            // 
            this.Label11.Location = new System.Drawing.Point(75, 40);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(105, 13);
            this.Label11.TabIndex = 151;
            this.Label11.Text = "Course Type";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubjectExpireDate
            // 
            this.txtSubjectExpireDate.Location = new System.Drawing.Point(186, 333);
            this.txtSubjectExpireDate.MaxLength = 10;
            this.txtSubjectExpireDate.Name = "txtSubjectExpireDate";
            this.txtSubjectExpireDate.Size = new System.Drawing.Size(64, 20);
            this.txtSubjectExpireDate.TabIndex = 159;
            // 
            // txtYearMarkDescription
            // 
            this.txtYearMarkDescription.Location = new System.Drawing.Point(128, 266);
            this.txtYearMarkDescription.MaxLength = 50;
            this.txtYearMarkDescription.Name = "txtYearMarkDescription";
            this.txtYearMarkDescription.Size = new System.Drawing.Size(149, 20);
            this.txtYearMarkDescription.TabIndex = 101;
            // 
            // txtAssesDescription6
            // 
            this.txtAssesDescription6.Location = new System.Drawing.Point(128, 188);
            this.txtAssesDescription6.MaxLength = 50;
            this.txtAssesDescription6.Name = "txtAssesDescription6";
            this.txtAssesDescription6.Size = new System.Drawing.Size(149, 20);
            this.txtAssesDescription6.TabIndex = 94;
            // 
            // txtWeight1
            // 
            this.txtWeight1.Location = new System.Drawing.Point(84, 58);
            this.txtWeight1.MaxLength = 2;
            this.txtWeight1.Name = "txtWeight1";
            this.txtWeight1.Size = new System.Drawing.Size(38, 20);
            this.txtWeight1.TabIndex = 43;
            // 
            // txtAssesDescription5
            // 
            this.txtAssesDescription5.Location = new System.Drawing.Point(128, 162);
            this.txtAssesDescription5.MaxLength = 50;
            this.txtAssesDescription5.Name = "txtAssesDescription5";
            this.txtAssesDescription5.Size = new System.Drawing.Size(149, 20);
            this.txtAssesDescription5.TabIndex = 93;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(58, 88);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(20, 13);
            this.Label7.TabIndex = 44;
            this.Label7.Text = "2";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label10
            // 
            this.Label10.Location = new System.Drawing.Point(52, 115);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(128, 13);
            this.Label10.TabIndex = 149;
            this.Label10.Text = "Course Level";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubjectCode
            // 
            this.txtSubjectCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSubjectCode.Location = new System.Drawing.Point(186, 200);
            this.txtSubjectCode.MaxLength = 8;
            this.txtSubjectCode.Name = "txtSubjectCode";
            this.txtSubjectCode.ReadOnly = true;
            this.txtSubjectCode.Size = new System.Drawing.Size(100, 20);
            this.txtSubjectCode.TabIndex = 144;
            // 
            // txtCourseType
            // 
            this.txtCourseType.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtCourseType.Location = new System.Drawing.Point(186, 36);
            this.txtCourseType.MaxLength = 100;
            this.txtCourseType.Name = "txtCourseType";
            this.txtCourseType.ReadOnly = true;
            this.txtCourseType.Size = new System.Drawing.Size(206, 20);
            this.txtCourseType.TabIndex = 152;
            // 
            // txtIsatDescription
            // 
            this.txtIsatDescription.Location = new System.Drawing.Point(128, 292);
            this.txtIsatDescription.MaxLength = 50;
            this.txtIsatDescription.Name = "txtIsatDescription";
            this.txtIsatDescription.Size = new System.Drawing.Size(149, 20);
            this.txtIsatDescription.TabIndex = 107;
            // 
            // Label37
            // 
            this.Label37.Location = new System.Drawing.Point(17, 296);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(61, 13);
            this.Label37.TabIndex = 105;
            this.Label37.Text = "ISAT";
            this.Label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIsatWeight
            // 
            this.txtIsatWeight.Location = new System.Drawing.Point(84, 292);
            this.txtIsatWeight.MaxLength = 30;
            this.txtIsatWeight.Name = "txtIsatWeight";
            this.txtIsatWeight.Size = new System.Drawing.Size(38, 20);
            this.txtIsatWeight.TabIndex = 106;
            // 
            // txtAssesDescription8
            // 
            this.txtAssesDescription8.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtAssesDescription8.Location = new System.Drawing.Point(128, 240);
            this.txtAssesDescription8.MaxLength = 50;
            this.txtAssesDescription8.Name = "txtAssesDescription8";
            this.txtAssesDescription8.ReadOnly = true;
            this.txtAssesDescription8.Size = new System.Drawing.Size(149, 20);
            this.txtAssesDescription8.TabIndex = 104;
            this.txtAssesDescription8.Text = "Yearmark Manually Calculated";
            // 
            // Label22
            // 
            this.Label22.Location = new System.Drawing.Point(52, 15);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(128, 13);
            this.Label22.TabIndex = 153;
            this.Label22.Text = "Course ID";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label21
            // 
            this.Label21.Location = new System.Drawing.Point(97, 178);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(83, 13);
            this.Label21.TabIndex = 156;
            this.Label21.Text = "Subject Type";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrimkey
            // 
            this.txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtPrimkey.Location = new System.Drawing.Point(635, 40);
            this.txtPrimkey.MaxLength = 100;
            this.txtPrimkey.Name = "txtPrimkey";
            this.txtPrimkey.ReadOnly = true;
            this.txtPrimkey.Size = new System.Drawing.Size(70, 20);
            this.txtPrimkey.TabIndex = 155;
            // 
            // txtSubjectType
            // 
            this.txtSubjectType.Location = new System.Drawing.Point(186, 174);
            this.txtSubjectType.MaxLength = 6;
            this.txtSubjectType.Name = "txtSubjectType";
            this.txtSubjectType.Size = new System.Drawing.Size(206, 20);
            this.txtSubjectType.TabIndex = 157;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Label23
            // 
            this.Label23.Location = new System.Drawing.Point(65, 337);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(115, 13);
            this.Label23.TabIndex = 158;
            this.Label23.Text = "Subject Expire Date";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label36
            // 
            this.Label36.Location = new System.Drawing.Point(14, 244);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(64, 13);
            this.Label36.TabIndex = 102;
            this.Label36.Text = "8";
            this.Label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAssesDescription4
            // 
            this.txtAssesDescription4.Location = new System.Drawing.Point(128, 136);
            this.txtAssesDescription4.MaxLength = 50;
            this.txtAssesDescription4.Name = "txtAssesDescription4";
            this.txtAssesDescription4.Size = new System.Drawing.Size(149, 20);
            this.txtAssesDescription4.TabIndex = 92;
            // 
            // Label20
            // 
            this.Label20.Location = new System.Drawing.Point(72, 311);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(108, 13);
            this.Label20.TabIndex = 163;
            this.Label20.Text = "Subject Pass Mark";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.GroupBox2.Controls.Add(this.txtDhetYearMarkPaperCode);
            this.GroupBox2.Controls.Add(this.Label12);
            this.GroupBox2.Controls.Add(this.txtDhetIsatPaperNo);
            this.GroupBox2.Controls.Add(this.Label18);
            this.GroupBox2.Controls.Add(this.Label17);
            this.GroupBox2.Controls.Add(this.txtDhetYearMarkPaperNo);
            this.GroupBox2.Controls.Add(this.Label16);
            this.GroupBox2.Controls.Add(this.txtDhetIsatPaperCode);
            this.GroupBox2.Location = new System.Drawing.Point(824, 246);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(220, 126);
            this.GroupBox2.TabIndex = 161;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Subject: Education Department Codes";
            // 
            // txtDhetYearMarkPaperCode
            // 
            this.txtDhetYearMarkPaperCode.Location = new System.Drawing.Point(146, 21);
            this.txtDhetYearMarkPaperCode.MaxLength = 2;
            this.txtDhetYearMarkPaperCode.Name = "txtDhetYearMarkPaperCode";
            this.txtDhetYearMarkPaperCode.Size = new System.Drawing.Size(38, 20);
            this.txtDhetYearMarkPaperCode.TabIndex = 61;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(12, 103);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(128, 13);
            this.Label12.TabIndex = 54;
            this.Label12.Text = "Isat Paper No";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDhetIsatPaperNo
            // 
            this.txtDhetIsatPaperNo.Location = new System.Drawing.Point(146, 99);
            this.txtDhetIsatPaperNo.MaxLength = 2;
            this.txtDhetIsatPaperNo.Name = "txtDhetIsatPaperNo";
            this.txtDhetIsatPaperNo.Size = new System.Drawing.Size(38, 20);
            this.txtDhetIsatPaperNo.TabIndex = 55;
            // 
            // Label18
            // 
            this.Label18.Location = new System.Drawing.Point(12, 25);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(128, 13);
            this.Label18.TabIndex = 60;
            this.Label18.Text = "Year Mark Paper Code";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label17
            // 
            this.Label17.Location = new System.Drawing.Point(12, 51);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(128, 13);
            this.Label17.TabIndex = 62;
            this.Label17.Text = "Year Mark Paper No";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDhetYearMarkPaperNo
            // 
            this.txtDhetYearMarkPaperNo.Location = new System.Drawing.Point(146, 47);
            this.txtDhetYearMarkPaperNo.MaxLength = 2;
            this.txtDhetYearMarkPaperNo.Name = "txtDhetYearMarkPaperNo";
            this.txtDhetYearMarkPaperNo.Size = new System.Drawing.Size(38, 20);
            this.txtDhetYearMarkPaperNo.TabIndex = 63;
            // 
            // Label16
            // 
            this.Label16.Location = new System.Drawing.Point(12, 77);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(128, 13);
            this.Label16.TabIndex = 64;
            this.Label16.Text = "Isat Paper Code";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDhetIsatPaperCode
            // 
            this.txtDhetIsatPaperCode.Location = new System.Drawing.Point(146, 73);
            this.txtDhetIsatPaperCode.MaxLength = 2;
            this.txtDhetIsatPaperCode.Name = "txtDhetIsatPaperCode";
            this.txtDhetIsatPaperCode.Size = new System.Drawing.Size(38, 20);
            this.txtDhetIsatPaperCode.TabIndex = 65;
            // 
            // Label34
            // 
            this.Label34.Location = new System.Drawing.Point(20, 156);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(96, 13);
            this.Label34.TabIndex = 66;
            this.Label34.Text = "Subject Code";
            this.Label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEntrySubject6
            // 
            this.txtEntrySubject6.Location = new System.Drawing.Point(122, 152);
            this.txtEntrySubject6.MaxLength = 8;
            this.txtEntrySubject6.Name = "txtEntrySubject6";
            this.txtEntrySubject6.Size = new System.Drawing.Size(90, 20);
            this.txtEntrySubject6.TabIndex = 67;
            // 
            // Label35
            // 
            this.Label35.Location = new System.Drawing.Point(20, 130);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(96, 13);
            this.Label35.TabIndex = 68;
            this.Label35.Text = "Subject Code";
            this.Label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEntrySubject5
            // 
            this.txtEntrySubject5.Location = new System.Drawing.Point(122, 126);
            this.txtEntrySubject5.MaxLength = 8;
            this.txtEntrySubject5.Name = "txtEntrySubject5";
            this.txtEntrySubject5.Size = new System.Drawing.Size(90, 20);
            this.txtEntrySubject5.TabIndex = 69;
            // 
            // txtEntrySubject1
            // 
            this.txtEntrySubject1.Location = new System.Drawing.Point(122, 22);
            this.txtEntrySubject1.MaxLength = 8;
            this.txtEntrySubject1.Name = "txtEntrySubject1";
            this.txtEntrySubject1.Size = new System.Drawing.Size(90, 20);
            this.txtEntrySubject1.TabIndex = 61;
            // 
            // Label30
            // 
            this.Label30.Location = new System.Drawing.Point(20, 104);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(96, 13);
            this.Label30.TabIndex = 54;
            this.Label30.Text = "Subject Code";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEntrySubject4
            // 
            this.txtEntrySubject4.Location = new System.Drawing.Point(122, 100);
            this.txtEntrySubject4.MaxLength = 8;
            this.txtEntrySubject4.Name = "txtEntrySubject4";
            this.txtEntrySubject4.Size = new System.Drawing.Size(90, 20);
            this.txtEntrySubject4.TabIndex = 55;
            // 
            // Label31
            // 
            this.Label31.Location = new System.Drawing.Point(20, 26);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(96, 13);
            this.Label31.TabIndex = 60;
            this.Label31.Text = "Subject Code";
            this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRefIdCourseSubj
            // 
            this.txtRefIdCourseSubj.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtRefIdCourseSubj.Location = new System.Drawing.Point(186, 11);
            this.txtRefIdCourseSubj.MaxLength = 8;
            this.txtRefIdCourseSubj.Name = "txtRefIdCourseSubj";
            this.txtRefIdCourseSubj.ReadOnly = true;
            this.txtRefIdCourseSubj.Size = new System.Drawing.Size(100, 20);
            this.txtRefIdCourseSubj.TabIndex = 154;
            // 
            // txtSubjectsRequiredForCertification
            // 
            this.txtSubjectsRequiredForCertification.Location = new System.Drawing.Point(186, 137);
            this.txtSubjectsRequiredForCertification.MaxLength = 1;
            this.txtSubjectsRequiredForCertification.Name = "txtSubjectsRequiredForCertification";
            this.txtSubjectsRequiredForCertification.Size = new System.Drawing.Size(38, 20);
            this.txtSubjectsRequiredForCertification.TabIndex = 166;
            // 
            // Label28
            // 
            this.Label28.Location = new System.Drawing.Point(70, 141);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(110, 13);
            this.Label28.TabIndex = 165;
            this.Label28.Text = "Subjects in Course";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPassMark
            // 
            this.txtPassMark.Location = new System.Drawing.Point(186, 307);
            this.txtPassMark.MaxLength = 2;
            this.txtPassMark.Name = "txtPassMark";
            this.txtPassMark.Size = new System.Drawing.Size(38, 20);
            this.txtPassMark.TabIndex = 164;
            // 
            // Label32
            // 
            this.Label32.Location = new System.Drawing.Point(20, 52);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(96, 13);
            this.Label32.TabIndex = 62;
            this.Label32.Text = "Subject Code";
            this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEntrySubject2
            // 
            this.txtEntrySubject2.Location = new System.Drawing.Point(122, 48);
            this.txtEntrySubject2.MaxLength = 8;
            this.txtEntrySubject2.Name = "txtEntrySubject2";
            this.txtEntrySubject2.Size = new System.Drawing.Size(90, 20);
            this.txtEntrySubject2.TabIndex = 63;
            // 
            // Label33
            // 
            this.Label33.Location = new System.Drawing.Point(20, 78);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(96, 13);
            this.Label33.TabIndex = 64;
            this.Label33.Text = "Subject Code";
            this.Label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.GroupBox3.Controls.Add(this.Label34);
            this.GroupBox3.Controls.Add(this.txtEntrySubject6);
            this.GroupBox3.Controls.Add(this.Label35);
            this.GroupBox3.Controls.Add(this.txtEntrySubject5);
            this.GroupBox3.Controls.Add(this.txtEntrySubject1);
            this.GroupBox3.Controls.Add(this.Label30);
            this.GroupBox3.Controls.Add(this.txtEntrySubject4);
            this.GroupBox3.Controls.Add(this.Label31);
            this.GroupBox3.Controls.Add(this.Label32);
            this.GroupBox3.Controls.Add(this.txtEntrySubject2);
            this.GroupBox3.Controls.Add(this.Label33);
            this.GroupBox3.Controls.Add(this.txtEntrySubject3);
            this.GroupBox3.Location = new System.Drawing.Point(824, 25);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(220, 180);
            this.GroupBox3.TabIndex = 167;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Subject: Subjects that give entry to this subject";
            // 
            // txtEntrySubject3
            // 
            this.txtEntrySubject3.Location = new System.Drawing.Point(122, 74);
            this.txtEntrySubject3.MaxLength = 8;
            this.txtEntrySubject3.Name = "txtEntrySubject3";
            this.txtEntrySubject3.Size = new System.Drawing.Size(90, 20);
            this.txtEntrySubject3.TabIndex = 65;
            // 
            // Label19
            // 
            this.Label19.Location = new System.Drawing.Point(67, 389);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(115, 13);
            this.Label19.TabIndex = 162;
            this.Label19.Text = "Subject Compulsary";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSaveChangesToThisRecord
            // 
            this.btnSaveChangesToThisRecord.BackColor = System.Drawing.Color.Lime;
            this.btnSaveChangesToThisRecord.Location = new System.Drawing.Point(374, 438);
            this.btnSaveChangesToThisRecord.Name = "btnSaveChangesToThisRecord";
            this.btnSaveChangesToThisRecord.Size = new System.Drawing.Size(122, 44);
            this.btnSaveChangesToThisRecord.TabIndex = 168;
            this.btnSaveChangesToThisRecord.Text = "Save Changes To This Record";
            this.btnSaveChangesToThisRecord.UseVisualStyleBackColor = false;
            this.btnSaveChangesToThisRecord.Click += new System.EventHandler(this.btnSaveChangesToThisRecord_Click);
            // 
            // txtWeight2
            // 
            this.txtWeight2.Location = new System.Drawing.Point(84, 84);
            this.txtWeight2.MaxLength = 2;
            this.txtWeight2.Name = "txtWeight2";
            this.txtWeight2.Size = new System.Drawing.Size(38, 20);
            this.txtWeight2.TabIndex = 45;
            // 
            // txtAssesDescription3
            // 
            this.txtAssesDescription3.Location = new System.Drawing.Point(128, 110);
            this.txtAssesDescription3.MaxLength = 50;
            this.txtAssesDescription3.Name = "txtAssesDescription3";
            this.txtAssesDescription3.Size = new System.Drawing.Size(149, 20);
            this.txtAssesDescription3.TabIndex = 91;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(58, 114);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(20, 13);
            this.Label6.TabIndex = 46;
            this.Label6.Text = "3";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAssesDescription2
            // 
            this.txtAssesDescription2.Location = new System.Drawing.Point(128, 84);
            this.txtAssesDescription2.MaxLength = 50;
            this.txtAssesDescription2.Name = "txtAssesDescription2";
            this.txtAssesDescription2.Size = new System.Drawing.Size(149, 20);
            this.txtAssesDescription2.TabIndex = 90;
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.GroupBox1.Controls.Add(this.txtIsatDescription);
            this.GroupBox1.Controls.Add(this.Label37);
            this.GroupBox1.Controls.Add(this.txtIsatWeight);
            this.GroupBox1.Controls.Add(this.txtAssesDescription8);
            this.GroupBox1.Controls.Add(this.Label36);
            this.GroupBox1.Controls.Add(this.txtWeight8);
            this.GroupBox1.Controls.Add(this.txtYearMarkDescription);
            this.GroupBox1.Controls.Add(this.txtAssesDescription7);
            this.GroupBox1.Controls.Add(this.Label26);
            this.GroupBox1.Controls.Add(this.txtWeight7);
            this.GroupBox1.Controls.Add(this.Label27);
            this.GroupBox1.Controls.Add(this.txtYearMarkWeight);
            this.GroupBox1.Controls.Add(this.Label25);
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.txtAssesDescription6);
            this.GroupBox1.Controls.Add(this.txtWeight1);
            this.GroupBox1.Controls.Add(this.txtAssesDescription5);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.txtAssesDescription4);
            this.GroupBox1.Controls.Add(this.txtWeight2);
            this.GroupBox1.Controls.Add(this.txtAssesDescription3);
            this.GroupBox1.Controls.Add(this.Label6);
            this.GroupBox1.Controls.Add(this.txtAssesDescription2);
            this.GroupBox1.Controls.Add(this.txtWeight3);
            this.GroupBox1.Controls.Add(this.txtAssesDescription1);
            this.GroupBox1.Controls.Add(this.Label15);
            this.GroupBox1.Controls.Add(this.Label24);
            this.GroupBox1.Controls.Add(this.txtWeight4);
            this.GroupBox1.Controls.Add(this.Label14);
            this.GroupBox1.Controls.Add(this.txtWeight5);
            this.GroupBox1.Controls.Add(this.Label13);
            this.GroupBox1.Controls.Add(this.txtWeight6);
            this.GroupBox1.Location = new System.Drawing.Point(520, 18);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(298, 354);
            this.GroupBox1.TabIndex = 160;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Subject: Assesments:";
            // 
            // txtWeight3
            // 
            this.txtWeight3.Location = new System.Drawing.Point(84, 110);
            this.txtWeight3.MaxLength = 2;
            this.txtWeight3.Name = "txtWeight3";
            this.txtWeight3.Size = new System.Drawing.Size(38, 20);
            this.txtWeight3.TabIndex = 47;
            // 
            // txtAssesDescription1
            // 
            this.txtAssesDescription1.Location = new System.Drawing.Point(128, 58);
            this.txtAssesDescription1.MaxLength = 50;
            this.txtAssesDescription1.Name = "txtAssesDescription1";
            this.txtAssesDescription1.Size = new System.Drawing.Size(149, 20);
            this.txtAssesDescription1.TabIndex = 89;
            // 
            // Label15
            // 
            this.Label15.Location = new System.Drawing.Point(58, 140);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(20, 13);
            this.Label15.TabIndex = 48;
            this.Label15.Text = "4";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label24
            // 
            this.Label24.Location = new System.Drawing.Point(81, 42);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(49, 13);
            this.Label24.TabIndex = 88;
            this.Label24.Text = "Weight";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeight4
            // 
            this.txtWeight4.Location = new System.Drawing.Point(84, 136);
            this.txtWeight4.MaxLength = 2;
            this.txtWeight4.Name = "txtWeight4";
            this.txtWeight4.Size = new System.Drawing.Size(38, 20);
            this.txtWeight4.TabIndex = 49;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(58, 166);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(20, 13);
            this.Label14.TabIndex = 50;
            this.Label14.Text = "5";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeight5
            // 
            this.txtWeight5.Location = new System.Drawing.Point(84, 162);
            this.txtWeight5.MaxLength = 2;
            this.txtWeight5.Name = "txtWeight5";
            this.txtWeight5.Size = new System.Drawing.Size(38, 20);
            this.txtWeight5.TabIndex = 51;
            // 
            // Label13
            // 
            this.Label13.Location = new System.Drawing.Point(58, 192);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(20, 13);
            this.Label13.TabIndex = 52;
            this.Label13.Text = "6";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWeight6
            // 
            this.txtWeight6.Location = new System.Drawing.Point(84, 188);
            this.txtWeight6.MaxLength = 2;
            this.txtWeight6.Name = "txtWeight6";
            this.txtWeight6.Size = new System.Drawing.Size(38, 20);
            this.txtWeight6.TabIndex = 53;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.txtCrseSubjWeightPerSubjectType);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Location = new System.Drawing.Point(520, 381);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(298, 104);
            this.groupBox5.TabIndex = 175;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Course Subject Weight According to Subject Type";
            // 
            // txtCrseSubjWeightPerSubjectType
            // 
            this.txtCrseSubjWeightPerSubjectType.Location = new System.Drawing.Point(104, 21);
            this.txtCrseSubjWeightPerSubjectType.MaxLength = 8;
            this.txtCrseSubjWeightPerSubjectType.Name = "txtCrseSubjWeightPerSubjectType";
            this.txtCrseSubjWeightPerSubjectType.Size = new System.Drawing.Size(49, 20);
            this.txtCrseSubjWeightPerSubjectType.TabIndex = 61;
            this.txtCrseSubjWeightPerSubjectType.Text = "0";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(12, 24);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(86, 13);
            this.label38.TabIndex = 60;
            this.label38.Text = "Weight Value";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(14, 54);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(278, 42);
            this.label39.TabIndex = 62;
            this.label39.Text = "This values is usually used with QCTO Unit Standard Theory subjects";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmCoursesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 497);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.txtSubjectDescription);
            this.Controls.Add(this.txtCourseCode);
            this.Controls.Add(this.txtSubjectLevel);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.txtFteCredits);
            this.Controls.Add(this.Label29);
            this.Controls.Add(this.Label45);
            this.Controls.Add(this.chkMayEnrollForApprenticeship);
            this.Controls.Add(this.cboCompulsarySubject);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txtShortDescription);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtCourseDescription);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtCourseLevel);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.txtSubjectExpireDate);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtSubjectCode);
            this.Controls.Add(this.txtCourseType);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.txtPrimkey);
            this.Controls.Add(this.txtSubjectType);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.txtRefIdCourseSubj);
            this.Controls.Add(this.txtSubjectsRequiredForCertification);
            this.Controls.Add(this.Label28);
            this.Controls.Add(this.txtPassMark);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.btnSaveChangesToThisRecord);
            this.Controls.Add(this.GroupBox1);
            this.Name = "frmCoursesEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCoursesEdit";
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
