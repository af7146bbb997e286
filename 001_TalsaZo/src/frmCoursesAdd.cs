/*
 * Provides a Windows Forms screen where central-office staff enter one course subject and store it
 * as a row in the CourseInformation table. The save button runs a long chain of nested checks.
 * When a check fails it shows a message and puts focus on the control at fault. AddCourseSubjects
 * is called only when every check passes. That method builds a parameterised INSERT and first
 * calls ExtractLastRefIdCourseSubjused, which reads the highest stored RefIdCourseSubj and leaves
 * the next id in a field. After a successful insert, the radio buttons decide which fields are
 * emptied.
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
    /// The form has no external inputs beyond clsProgramVariables. The user's campus code gates
    /// saving and also becomes part of each new id.
    /// </summary>
    public class frmCoursesAdd : Form
    {
	    internal System.Windows.Forms.TextBox TextBox2;
	    internal System.Windows.Forms.TextBox TextBox1;
	    internal System.Windows.Forms.TextBox txtFteCredits;
	    internal System.Windows.Forms.Label Label13;
	    internal System.Windows.Forms.TextBox txtSubjectExpireDate;
	    internal System.Windows.Forms.Label Label23;
	    internal System.Windows.Forms.TextBox txtSubjectsRequiredForCertification;
	    internal System.Windows.Forms.Label Label12;
	    internal System.Windows.Forms.TextBox txtPassMark;
	    internal System.Windows.Forms.Label Label8;
	    /// <summary>
	    /// Read by the save checks and also set in code by cboCourseType_SelectedIndexChanged, so
	    /// its value may come from a preset rather than a user choice.
	    /// </summary>
	    internal System.Windows.Forms.ComboBox cboCompulsarySubject;
	    internal System.Windows.Forms.Label Label7;
	    internal System.Windows.Forms.ComboBox cboSubjectType;
	    internal System.Windows.Forms.Label Label6;
	    internal System.Windows.Forms.ComboBox cboCourseType;
	    internal System.Windows.Forms.Label Label11;
	    /// <summary>
	    /// This and rbtnClearAllData are read only after a successful insert. ClearSubjectDataOnly
	    /// starts checked, so by default the course fields survive a save and the next subject of
	    /// the same course can be typed straight away.
	    /// </summary>
	    internal System.Windows.Forms.RadioButton rbtnClearSubjectDataOnly;
	    internal System.Windows.Forms.RadioButton rbtnClearAllData;
	    internal System.Windows.Forms.Button btnSaveData;
	    internal System.Windows.Forms.TextBox txtShortDescription;
	    internal System.Windows.Forms.Label Label9;
	    internal System.Windows.Forms.TextBox txtCourseLevel;
	    internal System.Windows.Forms.Label Label10;
	    internal System.Windows.Forms.TextBox txtSubjLevel;
	    internal System.Windows.Forms.Label Label5;
	    internal System.Windows.Forms.TextBox txtSubDescription;
	    internal System.Windows.Forms.Label Label4;
	    internal System.Windows.Forms.TextBox txtSubjCode;
	    internal System.Windows.Forms.Label Label3;
	    internal System.Windows.Forms.TextBox txtCourseDescription;
	    internal System.Windows.Forms.Label Label2;
	    internal System.Windows.Forms.TextBox txtCourseCode;
	    internal System.Windows.Forms.Label Label1;
	    /// <summary>
	    /// Designer container released in Dispose; no component is added to it in
	    /// InitializeComponent.
	    /// </summary>
	    private System.ComponentModel.IContainer components = null;

	    public frmCoursesAdd()
	    {
		    InitializeComponent();
	    }

	    /// <summary>
	    /// Presets certification fields when the course type changes. The comparison is exact and
	    /// case-sensitive on the combo text. Any other text, including the empty first item, leaves
	    /// every field as it was. The required-subject box is also made read-only in the preset
	    /// branches, and nothing here makes it editable again.
	    /// </summary>
	    private void cboCourseType_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    if (cboCourseType.Text == "Nated-Business")
		    {
			    txtSubjectsRequiredForCertification.Text = "4";
			    txtSubjectsRequiredForCertification.ReadOnly = true;
			    cboCompulsarySubject.Text = "Optional";
			    txtPassMark.Text = "40";
		    }
		    else if (cboCourseType.Text == "Nated-Engineering")
		    {
			    txtSubjectsRequiredForCertification.Text = "4";
			    txtSubjectsRequiredForCertification.ReadOnly = true;
			    cboCompulsarySubject.Text = "Optional";
			    txtPassMark.Text = "40";
		    }
		    else if (cboCourseType.Text == "NCV")
		    {
			    // For this type only the required-subject count is preset; the compulsory and
			    // pass-mark fields keep whatever they held.
			    txtSubjectsRequiredForCertification.Text = "7";
			    txtSubjectsRequiredForCertification.ReadOnly = true;
		    }
	    }

	    /// <summary>
	    /// Validates every field in a fixed order and stops at the first failure. Each failure
	    /// shows a message and moves focus to that control, so the user fixes one problem per
	    /// click. Nothing is written to the database unless the final else reaches
	    /// AddCourseSubjects.
	    /// </summary>
	    private void btnSaveData_Click(object sender, EventArgs e)
	    {
		    // Only campus code 10 may save. Because of this gate, every id built later from the
		    // campus code ends in 10.
		    if (clsProgramVariables.iUserKampusKode != 10)
		    {
			    MessageBox.Show("Only staff from Central Office (Campus Code 10) may add course subjects","No campus Code",MessageBoxButtons.OK, MessageBoxIcon.Warning);
		    }
            else if (cboCourseType.Text == "") {
                MessageBox.Show("Please select a Course Type", "Invalid Course Type", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cboCourseType.Focus();
            } else if (txtCourseCode.Text.Length < 3) {
                MessageBox.Show("Please enter a Course code", "No Course Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCourseCode.Focus();
            } else if (txtCourseDescription.Text.Length < 10) {
                MessageBox.Show("Course Description must be at least 10 characters long", "Invalid Course Description", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCourseDescription.Focus();
            }
		    else
		    {
			    //Validate the course Description
			    clsValidateDescription clsValidDescription = new clsValidateDescription();
			    // The formatted description is written back into the textbox at once. The user
			    // sees the capitalised text even if a later check fails.
			    clsValidDescription.TextToValidate = txtCourseDescription.Text;
			    clsValidDescription.CapitalizeFirstLetterOfEveryWord();
			    txtCourseDescription.Text = clsValidDescription.FormattedSentence;

			    clsValidateDescription clsValidNumber = new clsValidateDescription();
			    clsValidNumber.TextToValidate = txtCourseLevel.Text;
			    clsValidNumber.ValidateNumericValue();
			    bool blCourseLevel = clsValidNumber.PassNumberValidation;

			    // The validator's verdict is checked first, so Convert.ToInt32 in the next branch
			    // is only reached for text the validator accepted as numeric.
			    if (blCourseLevel == false)
			    {
				    MessageBox.Show("Course Level must between 1 and 6","Invalid Course Level",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				    txtCourseLevel.Focus();
			    }
			    else if (Convert.ToInt32(txtCourseLevel.Text) < 1 || Convert.ToInt32(txtCourseLevel.Text) > 6)
			    {
				    MessageBox.Show("Course Level must between 1 and 6","Invalid Course Level",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				    txtCourseLevel.Focus();
			    }
			    else
			    {
				    clsValidateDescription clsValidateDes = new clsValidateDescription();
				    clsValidateDes.TextToValidate = txtSubjectsRequiredForCertification.Text;
				    clsValidateDes.ValidateNumericValue();
				    bool blSubjectsRequiredForCertification = clsValidateDes.PassNumberValidation;

				    if (blSubjectsRequiredForCertification == false)
				    {
					    MessageBox.Show("At least One subject is required to complete the course","No Subjects(s) in course",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					    txtSubjectsRequiredForCertification.Focus();
				    }
				    else if (Convert.ToInt32(txtSubjectsRequiredForCertification.Text) < 1)
				    {
					    MessageBox.Show("At least One subject is required to complete the course","No Subjects(s) in course",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					    txtSubjectsRequiredForCertification.Focus();
				    }
				    else
				    {
					    clsValidateDescription clsValidateSubjectsRequiredForCertification = new clsValidateDescription();
					    clsValidateSubjectsRequiredForCertification.TextToValidate = txtCourseLevel.Text;
					    clsValidateSubjectsRequiredForCertification.ValidateNumericValue();
					    bool blSubjects = clsValidateSubjectsRequiredForCertification.PassNumberValidation;

					    if (blSubjects == false)
					    {
						    MessageBox.Show("Course Level must between 1 and 100","To many Subjects(s) in course",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						    txtSubjectsRequiredForCertification.Focus();
					    }
					    else if (Convert.ToInt32(txtSubjectsRequiredForCertification.Text) > 100)
					    {
						    MessageBox.Show("Course Level must between 1 and 100","To many Subjects(s) in course",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						    txtSubjectsRequiredForCertification.Focus();
					    }
                        else if (txtSubjCode.Text.Length < 3) {
                            MessageBox.Show("Please enter a Subject code", "No Subject Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtSubjCode.Focus();
                        } else if (txtSubDescription.Text.Length < 10) {
                            MessageBox.Show("Subject Description must be at least 10 digits long", "Invalid Subject Description", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtSubDescription.Focus();
                        } else {
                            // Like the course description, the subject description is rewritten in
                            // place with each word capitalised before the level checks run.
                            clsValidateDescription clsValidateSubDes = new clsValidateDescription();
                            clsValidateSubDes.TextToValidate = txtSubDescription.Text;
                            clsValidateSubDes.CapitalizeFirstLetterOfEveryWord();
                            txtSubDescription.Text = clsValidateSubDes.FormattedSentence;

                            clsValidateDescription clsValidateSubjectLevel = new clsValidateDescription();
                            clsValidateSubjectLevel.TextToValidate = txtSubjLevel.Text;
                            clsValidateSubjectLevel.ValidateNumericValue();
                            bool blSubjectLevel = clsValidateSubjectLevel.PassNumberValidation;

                            if (blSubjectLevel == false) {
                                MessageBox.Show("Subject Level must between 1 and 6", "Invalid Subject Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtSubjLevel.Focus();
                            } else if (Convert.ToInt32(txtSubjLevel.Text) < 1 || Convert.ToInt32(txtSubjLevel.Text) > 6) {
                                MessageBox.Show("Subject Level must between 1 and 6", "Invalid Subject Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtSubjLevel.Focus();
                            } else if (txtShortDescription.Text == "") {
                                MessageBox.Show("Please supply a short description for the subject", "Invalid Short Description", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtShortDescription.Focus();
                            } else {
                                clsValidateDescription clsValidateFteCredits = new clsValidateDescription();
                                clsValidateFteCredits.TextToValidate = txtFteCredits.Text;
                                clsValidateFteCredits.ValidateNumericValue();
                                bool blFteCredits = clsValidateFteCredits.PassNumberValidation;

                                // FTE credits are only checked for being numeric, with no range.
                                // The same text is later bound as a Float parameter.
                                if (blFteCredits == false) {
                                    MessageBox.Show("Please enter a numeric value in the FTE / Credit Field", "No FTE / Credit value supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    txtFteCredits.Focus();
                                } else {
                                    clsValidateDescription clsValidateSubjectExpireDate = new clsValidateDescription();

                                    clsValidateSubjectExpireDate.TextToValidate = txtSubjectExpireDate.Text;
                                    // The date is checked here so that the later
                                    // Convert.ToDateTime in AddCourseSubjects receives text the
                                    // validator accepted. The label asks for yyyy-MM-dd.
                                    clsValidateSubjectExpireDate.ValidateDate();
                                    bool blSubjectExpireDate = clsValidateSubjectExpireDate.PassDateValidation;

                                    if (blSubjectExpireDate == false) {
                                        MessageBox.Show("Please enter a valid expire date", "No Expire Date supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        txtSubjectExpireDate.Focus();
                                    } else if (cboSubjectType.Text == "") {
                                        MessageBox.Show("Please select the Subject Type", "Invalid Short Description", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        cboSubjectType.Focus();
                                    } else if (cboCompulsarySubject.Text == "") {
                                        MessageBox.Show("Please indicate if this is a compulsary subject" + Environment.NewLine + "(Only NCV has compulsary subjects)", "No Compulsary status indicated", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        cboCompulsarySubject.Focus();
                                    } else if (txtPassMark.Text == "") {
                                        MessageBox.Show("Please indicate the mark required to pass this subject", "No Pass Mark supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        txtPassMark.Focus();
                                    } else {
                                        clsValidateDescription clsValidatePassMark = new clsValidateDescription();
                                        clsValidatePassMark.TextToValidate = txtPassMark.Text;
                                        clsValidatePassMark.ValidateNumericValue();
                                        bool blPassMark = clsValidatePassMark.PassNumberValidation;

                                        if (blPassMark == false) {
                                            MessageBox.Show("Please indicate the NUMERIC mark required to pass this subject", "No Pass Mark supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            txtPassMark.Focus();
                                        } else if (!(Convert.ToInt32(txtPassMark.Text) > 0)) {
                                            MessageBox.Show("Please enter a mark larger than ZERO to pass this subject", "No Pass Mark supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            txtPassMark.Focus();
                                        } else if (Convert.ToInt32(txtPassMark.Text) > 100) {
                                            MessageBox.Show("Please enter a mark smaller than 100% to pass this subject", "No Pass Mark supplied", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            txtPassMark.Focus();
                                        } else
                                            AddCourseSubjects();
                                    }
                                }
                            }
                        }
				    }
			    }
		    }
	    }

	    /// <summary>
	    /// Set by ExtractLastRefIdCourseSubjused and read by AddCourseSubjects right after that
	    /// call. The value is only meaningful between those two steps.
	    /// </summary>
	    private long ExtractedRefIdCourseSubj;

		/// <summary>
		/// Shared by both database methods; each assigns a new connection to it when it runs.
		/// </summary>
		System.Data.SqlClient.SqlConnection mySqlConnection;

	    /// <summary>
	    /// Computes the next RefIdCourseSubj. It takes the highest stored value, drops its last two
	    /// digits, adds one, shifts left two decimal places and adds the campus code. With a stored
	    /// 104000000000110 and campus 10 the steps give 1040000000001, then 1040000000002, then
	    /// 104000000000200, then 104000000000210.
	    /// </summary>
	    private void ExtractLastRefIdCourseSubjused()
	    {
		    mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
		    mySqlConnection.Open();
		    
		    string strSql_CmdTypeText = "";

		    // The database name is formed by prefixing a configured string to the fixed name.
		    // Ordering by the id descending with TOP(1) returns the largest existing id.
		    strSql_CmdTypeText = "SELECT  TOP(1) RefIdCourseSubj FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation ORDER BY RefIdCourseSubj DESC ";

		    System.Data.SqlClient.SqlCommand myCommand1 = new System.Data.SqlClient.SqlCommand();
		    myCommand1.CommandText = strSql_CmdTypeText;
		    myCommand1.Connection = mySqlConnection;
		    myCommand1.CommandType = CommandType.Text;
		    System.Data.SqlClient.SqlDataReader myReader = myCommand1.ExecuteReader();

		    // Used unchanged when the table has no rows, because the read loop below then never
		    // runs. The first id would then be 104000000000110 for campus 10.
		    string strLastIDnumber = "104000000000000";

                // At most one row is taken; the break stops after the first, which the query
                // already guarantees is the largest.
                while (myReader.Read())
		    {
			    strLastIDnumber = myReader.GetValue(0).ToString();
			    break;
		    }

            // Requires the text to have at least 13 characters; a shorter stored value makes
            // Substring throw. The cut removes the two trailing campus-code digits.
            long lLastIDnumber1 = Convert.ToInt64(strLastIDnumber.Substring(0, 13));

		    lLastIDnumber1++;

		    // Multiplying by 100 frees the last two digits for the campus code. This keeps ids
		    // from different campuses apart as long as the code is below 100.
		    lLastIDnumber1 = lLastIDnumber1 *100;

		    ExtractedRefIdCourseSubj = lLastIDnumber1 + clsProgramVariables.iUserKampusKode;

		    myReader.Close(); 
		    mySqlConnection.Close();
	    }


	    /// <summary>
	    /// Builds and runs the INSERT for one subject row. It then reports success and clears
	    /// fields according to the radio buttons. Errors from the insert itself are caught and
	    /// shown.
	    /// </summary>
	    private void AddCourseSubjects()
	    {

		    mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
		    mySqlConnection.Open();

		    string strSql_CmdTypeText="";
		    int iTablesToPopulate=0;

		    strSql_CmdTypeText ="";
		    // Every column value is passed through a parameter; only the database prefix is
		    // concatenated into the SQL text.
		    strSql_CmdTypeText =  "INSERT INTO " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.CourseInformation " +
					     "          (   RefIdCourseSubj ,CourseType ,CourseCode ,CourseDescription        ,CourseLevel ,SubjectCode ,SubjectDescription ,SubjectLevel        ,ShortDescription ,SubjectType ,CompulsarySubject                  ,SubjectPassMark ,SubjectsRequiredForCertification,FteCredits      ,SubjectExpireDate                                           )  VALUES " +
					     "          (   @RefIdCourseSubj ,@CourseType ,@CourseCode ,@CourseDescription      ,@CourseLevel ,@SubjectCode ,@SubjectDescription ,@SubjectLevel     ,@ShortDescription ,@SubjectType ,@CompulsarySubject                ,@SubjectPassMark ,@SubjectsRequiredForCertification,@FteCredits     ,@SubjectExpireDate )    ";

		    System.Data.SqlClient.SqlCommand myCommand1 = new System.Data.SqlClient.SqlCommand();
		    myCommand1.CommandText = strSql_CmdTypeText;
		    myCommand1.Connection = mySqlConnection;
		    myCommand1.CommandType = CommandType.Text;

		    // Must run before the id parameter is added, since it fills ExtractedRefIdCourseSubj.
		    // It also assigns a fresh connection to mySqlConnection. The insert command keeps its
		    // own reference to the connection opened above.
		    ExtractLastRefIdCourseSubjused();

		    myCommand1.Parameters.Add("@RefIdCourseSubj", System.Data.SqlDbType.BigInt).Value = ExtractedRefIdCourseSubj;
		    myCommand1.Parameters.Add("@CourseType", System.Data.SqlDbType.VarChar, 40).Value = cboCourseType.Text;
		    myCommand1.Parameters.Add("@CourseCode", System.Data.SqlDbType.VarChar, 40).Value = txtCourseCode.Text;
		    myCommand1.Parameters.Add("@CourseDescription", System.Data.SqlDbType.VarChar, 245).Value = txtCourseDescription.Text;
		    // Level columns receive the textbox text, already confirmed numeric and in range 1 to
		    // 6 by the save checks.
		    myCommand1.Parameters.Add("@CourseLevel", System.Data.SqlDbType.Int).Value = txtCourseLevel.Text;
		    myCommand1.Parameters.Add("@SubjectCode", System.Data.SqlDbType.VarChar, 40).Value = txtSubjCode.Text;
		    myCommand1.Parameters.Add("@SubjectDescription", System.Data.SqlDbType.VarChar, 245).Value = txtSubDescription.Text;
		    myCommand1.Parameters.Add("@SubjectLevel", System.Data.SqlDbType.Int).Value = txtSubjLevel.Text;
		    // Upper-cased only in the stored value; the textbox keeps what the user typed.
		    myCommand1.Parameters.Add("@ShortDescription", System.Data.SqlDbType.VarChar, 10).Value = txtShortDescription.Text.ToUpper();
		    myCommand1.Parameters.Add("@SubjectType", System.Data.SqlDbType.VarChar, 10).Value = cboSubjectType.Text;
		    myCommand1.Parameters.Add("@CompulsarySubject", System.Data.SqlDbType.VarChar, 10).Value = cboCompulsarySubject.Text;
		    myCommand1.Parameters.Add("@SubjectPassMark", System.Data.SqlDbType.VarChar, 10).Value = txtPassMark.Text;
		    myCommand1.Parameters.Add("@SubjectsRequiredForCertification", System.Data.SqlDbType.VarChar, 10).Value = txtSubjectsRequiredForCertification.Text;
		    myCommand1.Parameters.Add("@FteCredits", System.Data.SqlDbType.Float).Value = txtFteCredits.Text;
		    // Converted here rather than passed as text; the earlier ValidateDate check is what
		    // lets this conversion proceed.
		    myCommand1.Parameters.Add("@SubjectExpireDate", System.Data.SqlDbType.DateTime).Value = Convert.ToDateTime(txtSubjectExpireDate.Text);


				    try
				    {

					    myCommand1.ExecuteNonQuery();

					    MessageBox.Show("Subject Saved", "Task Completed", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);


                        // Clears the course fields too, so the next save needs a new course type,
                        // code, description, level and required-subject count.
                        if (rbtnClearAllData.Checked) {
                            cboCourseType.Text = "";
                            txtCourseCode.Text = "";
                            txtCourseDescription.Text = "";

                            txtCourseLevel.Text = "";
                            txtSubjectsRequiredForCertification.Text = "";

                            txtSubjCode.Text = "";
                            txtSubDescription.Text = "";
                            txtSubjLevel.Text = "";
                            txtShortDescription.Text = "";
                            cboSubjectType.Text = "";
                            cboCompulsarySubject.Text = "";
                            txtPassMark.Text = "";
                            txtFteCredits.Text = "";
                        } else if (rbtnClearSubjectDataOnly.Checked) {
                            txtSubjCode.Text = "";
                            txtSubDescription.Text = "";
                            txtSubjLevel.Text = "";
                            txtShortDescription.Text = "";
                            cboSubjectType.Text = "";
                            cboCompulsarySubject.Text = "";
                            txtPassMark.Text = "";
                            txtFteCredits.Text = "";
                        }
                    }
				    catch(Exception Ex)
				    {
					    // The exception text is shown. The fields stay filled so the user can
					    // correct the input and save again.
					    MessageBox.Show(Ex.Message, "Error AddTablesToDataBases: " + iTablesToPopulate.ToString(),MessageBoxButtons.OK,MessageBoxIcon.Error);
				    }
				    // Closed through the command's own connection, because mySqlConnection was
				    // reassigned inside ExtractLastRefIdCourseSubjused.
				    myCommand1.Connection.Close();
	    }

	    /// <summary>
	    /// Standard form disposal: designer components are released only when disposing is true,
	    /// then the base form cleans up.
	    /// </summary>
	    protected override void Dispose(bool disposing)
	    {
		    if (disposing && components != null)
		    {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }

	    /// <summary>
	    /// Creates and positions every control and fills the three combos, each starting with an
	    /// empty item. It wires the course-type change and save click handlers. It also sets
	    /// MaxLength limits that bound the input, such as one character for each level field.
	    /// </summary>
	    private void InitializeComponent()
	    {
		    this.TextBox2 = new System.Windows.Forms.TextBox();
		    this.TextBox1 = new System.Windows.Forms.TextBox();
		    this.txtFteCredits = new System.Windows.Forms.TextBox();
		    this.Label13 = new System.Windows.Forms.Label();
		    this.txtSubjectExpireDate = new System.Windows.Forms.TextBox();
		    this.Label23 = new System.Windows.Forms.Label();
		    this.txtSubjectsRequiredForCertification = new System.Windows.Forms.TextBox();
		    this.Label12 = new System.Windows.Forms.Label();
		    this.txtPassMark = new System.Windows.Forms.TextBox();
		    this.Label8 = new System.Windows.Forms.Label();
		    this.cboCompulsarySubject = new System.Windows.Forms.ComboBox();
		    this.Label7 = new System.Windows.Forms.Label();
		    this.cboSubjectType = new System.Windows.Forms.ComboBox();
		    this.Label6 = new System.Windows.Forms.Label();
		    this.cboCourseType = new System.Windows.Forms.ComboBox();
		    this.Label11 = new System.Windows.Forms.Label();
		    this.rbtnClearSubjectDataOnly = new System.Windows.Forms.RadioButton();
		    this.rbtnClearAllData = new System.Windows.Forms.RadioButton();
		    this.btnSaveData = new System.Windows.Forms.Button();
		    this.txtShortDescription = new System.Windows.Forms.TextBox();
		    this.Label9 = new System.Windows.Forms.Label();
		    this.txtCourseLevel = new System.Windows.Forms.TextBox();
		    this.Label10 = new System.Windows.Forms.Label();
		    this.txtSubjLevel = new System.Windows.Forms.TextBox();
		    this.Label5 = new System.Windows.Forms.Label();
		    this.txtSubDescription = new System.Windows.Forms.TextBox();
		    this.Label4 = new System.Windows.Forms.Label();
		    this.txtSubjCode = new System.Windows.Forms.TextBox();
		    this.Label3 = new System.Windows.Forms.Label();
		    this.txtCourseDescription = new System.Windows.Forms.TextBox();
		    this.Label2 = new System.Windows.Forms.Label();
		    this.txtCourseCode = new System.Windows.Forms.TextBox();
		    this.Label1 = new System.Windows.Forms.Label();
		    this.SuspendLayout();
		    // 
		    // TextBox2
		    // 
		    this.TextBox2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		    this.TextBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
		    this.TextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.TextBox2.Location = new System.Drawing.Point(0, 527);
		    this.TextBox2.Name = "TextBox2";
		    this.TextBox2.Size = new System.Drawing.Size(800, 23);
		    this.TextBox2.TabIndex = 126;
		    this.TextBox2.Text = "https://www.qcto.org.za/full---part-registered-qualifications.html";
		    // 
		    // TextBox1
		    // 
		    this.TextBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
		    this.TextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
		    this.TextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.TextBox1.Location = new System.Drawing.Point(0, 550);
		    this.TextBox1.Name = "TextBox1";
		    this.TextBox1.Size = new System.Drawing.Size(800, 21);
		    this.TextBox1.TabIndex = 125;
		    this.TextBox1.Text = "https://www.saqa.org.za/searchable-databases/registered-qualifications-and-unit-standards";
		    // 
		    // txtFteCredits
		    // 
		    this.txtFteCredits.Location = new System.Drawing.Point(343, 300);
		    this.txtFteCredits.MaxLength = 10;
		    this.txtFteCredits.Name = "txtFteCredits";
		    this.txtFteCredits.Size = new System.Drawing.Size(38, 20);
		    this.txtFteCredits.TabIndex = 124;
		    // 
		    // Label13
		    // 
		    this.Label13.Location = new System.Drawing.Point(132, 304);
		    this.Label13.Name = "Label13";
		    this.Label13.Size = new System.Drawing.Size(205, 13);
		    this.Label13.TabIndex = 123;
		    this.Label13.Text = "Subject FTE Value / Credits";
		    this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtSubjectExpireDate
		    // 
		    this.txtSubjectExpireDate.Location = new System.Drawing.Point(343, 274);
		    this.txtSubjectExpireDate.MaxLength = 10;
		    this.txtSubjectExpireDate.Name = "txtSubjectExpireDate";
		    this.txtSubjectExpireDate.Size = new System.Drawing.Size(64, 20);
		    this.txtSubjectExpireDate.TabIndex = 122;
		    // 
		    // Label23
		    // 
		    this.Label23.Location = new System.Drawing.Point(28, 278);
		    this.Label23.Name = "Label23";
		    this.Label23.Size = new System.Drawing.Size(309, 13);
		    this.Label23.TabIndex = 121;
		    this.Label23.Text = "Subject Expire/ Last Date for Achievment (yyyy-MM-dd)";
		    this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtSubjectsRequiredForCertification
		    // 
		    this.txtSubjectsRequiredForCertification.Location = new System.Drawing.Point(343, 144);
		    this.txtSubjectsRequiredForCertification.MaxLength = 2;
		    this.txtSubjectsRequiredForCertification.Name = "txtSubjectsRequiredForCertification";
		    this.txtSubjectsRequiredForCertification.Size = new System.Drawing.Size(38, 20);
		    this.txtSubjectsRequiredForCertification.TabIndex = 120;
		    // 
		    // Label12
		    // 
		    this.Label12.Location = new System.Drawing.Point(129, 146);
		    this.Label12.Name = "Label12";
		    this.Label12.Size = new System.Drawing.Size(208, 13);
		    this.Label12.TabIndex = 119;
		    this.Label12.Text = "Subjects Required For Certification";
		    this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtPassMark
		    // 
		    this.txtPassMark.Location = new System.Drawing.Point(343, 386);
		    this.txtPassMark.MaxLength = 6;
		    this.txtPassMark.Name = "txtPassMark";
		    this.txtPassMark.Size = new System.Drawing.Size(38, 20);
		    this.txtPassMark.TabIndex = 118;
		    // 
		    // Label8
		    // 
		    this.Label8.Location = new System.Drawing.Point(195, 390);
		    this.Label8.Name = "Label8";
		    this.Label8.Size = new System.Drawing.Size(142, 13);
		    this.Label8.TabIndex = 117;
		    this.Label8.Text = "Mark Required To Pass";
		    this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // cboCompulsarySubject
		    // 
		    this.cboCompulsarySubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cboCompulsarySubject.FormattingEnabled = true;
		    this.cboCompulsarySubject.Items.AddRange(new object[] {
		    "",
		    "Compulsary",
		    "Optional"});
		    this.cboCompulsarySubject.Location = new System.Drawing.Point(343, 357);
		    this.cboCompulsarySubject.Name = "cboCompulsarySubject";
		    this.cboCompulsarySubject.Size = new System.Drawing.Size(173, 21);
		    this.cboCompulsarySubject.TabIndex = 116;
		    // 
		    // Label7
		    // 
		    this.Label7.Location = new System.Drawing.Point(209, 361);
		    this.Label7.Name = "Label7";
		    this.Label7.Size = new System.Drawing.Size(128, 13);
		    this.Label7.TabIndex = 115;
		    this.Label7.Text = "Subject Compulsary";
		    this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // cboSubjectType
		    // 
		    this.cboSubjectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cboSubjectType.FormattingEnabled = true;
		    this.cboSubjectType.Items.AddRange(new object[] {
		    "",
		    "Theory",
		    "Practical",
		    "Core",
		    "Elective",
		    "Fundamantal",
		    "Vocational",
		    "Regular"});
		    this.cboSubjectType.Location = new System.Drawing.Point(343, 330);
		    this.cboSubjectType.Name = "cboSubjectType";
		    this.cboSubjectType.Size = new System.Drawing.Size(173, 21);
		    this.cboSubjectType.TabIndex = 114;
		    // 
		    // Label6
		    // 
		    this.Label6.Location = new System.Drawing.Point(209, 334);
		    this.Label6.Name = "Label6";
		    this.Label6.Size = new System.Drawing.Size(128, 13);
		    this.Label6.TabIndex = 113;
		    this.Label6.Text = "Subject Type";
		    this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // cboCourseType
		    // 
		    this.cboCourseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cboCourseType.FormattingEnabled = true;
		    this.cboCourseType.Items.AddRange(new object[] {
		    "",
		    "Skills",
		    "Unit Standards"});
		    this.cboCourseType.Location = new System.Drawing.Point(343, 37);
		    this.cboCourseType.Name = "cboCourseType";
		    this.cboCourseType.Size = new System.Drawing.Size(173, 21);
		    this.cboCourseType.TabIndex = 112;
		    this.cboCourseType.SelectedIndexChanged += new System.EventHandler(this.cboCourseType_SelectedIndexChanged);
		    // 
		    // Label11
		    // 
		    this.Label11.Location = new System.Drawing.Point(209, 41);
		    this.Label11.Name = "Label11";
		    this.Label11.Size = new System.Drawing.Size(128, 13);
		    this.Label11.TabIndex = 111;
		    this.Label11.Text = "Course Type";
		    this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // rbtnClearSubjectDataOnly
		    // 
		    this.rbtnClearSubjectDataOnly.AutoSize = true;
		    this.rbtnClearSubjectDataOnly.Checked = true;
		    this.rbtnClearSubjectDataOnly.Location = new System.Drawing.Point(343, 438);
		    this.rbtnClearSubjectDataOnly.Name = "rbtnClearSubjectDataOnly";
		    this.rbtnClearSubjectDataOnly.Size = new System.Drawing.Size(138, 17);
		    this.rbtnClearSubjectDataOnly.TabIndex = 110;
		    this.rbtnClearSubjectDataOnly.TabStop = true;
		    this.rbtnClearSubjectDataOnly.Text = "Only Clear Subject Data";
		    this.rbtnClearSubjectDataOnly.UseVisualStyleBackColor = true;
		    // 
		    // rbtnClearAllData
		    // 
		    this.rbtnClearAllData.AutoSize = true;
		    this.rbtnClearAllData.Location = new System.Drawing.Point(343, 410);
		    this.rbtnClearAllData.Name = "rbtnClearAllData";
		    this.rbtnClearAllData.Size = new System.Drawing.Size(89, 17);
		    this.rbtnClearAllData.TabIndex = 109;
		    this.rbtnClearAllData.Text = "Clear All Data";
		    this.rbtnClearAllData.UseVisualStyleBackColor = true;
		    // 
		    // btnSaveData
		    // 
		    this.btnSaveData.BackColor = System.Drawing.Color.Lime;
		    this.btnSaveData.Location = new System.Drawing.Point(343, 464);
		    this.btnSaveData.Name = "btnSaveData";
		    this.btnSaveData.Size = new System.Drawing.Size(150, 38);
		    this.btnSaveData.TabIndex = 108;
		    this.btnSaveData.Text = "Save Data";
		    this.btnSaveData.UseVisualStyleBackColor = false;
		    this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
		    // 
		    // txtShortDescription
		    // 
		    this.txtShortDescription.Location = new System.Drawing.Point(343, 248);
		    this.txtShortDescription.MaxLength = 6;
		    this.txtShortDescription.Name = "txtShortDescription";
		    this.txtShortDescription.Size = new System.Drawing.Size(38, 20);
		    this.txtShortDescription.TabIndex = 107;
		    // 
		    // Label9
		    // 
		    this.Label9.Location = new System.Drawing.Point(209, 252);
		    this.Label9.Name = "Label9";
		    this.Label9.Size = new System.Drawing.Size(128, 13);
		    this.Label9.TabIndex = 106;
		    this.Label9.Text = "Short Description";
		    this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtCourseLevel
		    // 
		    this.txtCourseLevel.Location = new System.Drawing.Point(343, 116);
		    this.txtCourseLevel.MaxLength = 1;
		    this.txtCourseLevel.Name = "txtCourseLevel";
		    this.txtCourseLevel.Size = new System.Drawing.Size(38, 20);
		    this.txtCourseLevel.TabIndex = 105;
		    // 
		    // Label10
		    // 
		    this.Label10.Location = new System.Drawing.Point(209, 120);
		    this.Label10.Name = "Label10";
		    this.Label10.Size = new System.Drawing.Size(128, 13);
		    this.Label10.TabIndex = 104;
		    this.Label10.Text = "Course Level";
		    this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtSubjLevel
		    // 
		    this.txtSubjLevel.Location = new System.Drawing.Point(343, 222);
		    this.txtSubjLevel.MaxLength = 1;
		    this.txtSubjLevel.Name = "txtSubjLevel";
		    this.txtSubjLevel.Size = new System.Drawing.Size(38, 20);
		    this.txtSubjLevel.TabIndex = 103;
		    // 
		    // Label5
		    // 
		    this.Label5.Location = new System.Drawing.Point(209, 226);
		    this.Label5.Name = "Label5";
		    this.Label5.Size = new System.Drawing.Size(128, 13);
		    this.Label5.TabIndex = 102;
		    this.Label5.Text = "Subject Level";
		    this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtSubDescription
		    // 
		    this.txtSubDescription.Location = new System.Drawing.Point(343, 196);
		    this.txtSubDescription.MaxLength = 200;
		    this.txtSubDescription.Name = "txtSubDescription";
		    this.txtSubDescription.Size = new System.Drawing.Size(384, 20);
		    this.txtSubDescription.TabIndex = 101;
		    // 
		    // Label4
		    // 
		    this.Label4.Location = new System.Drawing.Point(139, 200);
		    this.Label4.Name = "Label4";
		    this.Label4.Size = new System.Drawing.Size(198, 13);
		    this.Label4.TabIndex = 100;
		    this.Label4.Text = "Subject / Unit Standard Description";
		    this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtSubjCode
		    // 
		    this.txtSubjCode.Location = new System.Drawing.Point(343, 170);
		    this.txtSubjCode.MaxLength = 40;
		    this.txtSubjCode.Name = "txtSubjCode";
		    this.txtSubjCode.Size = new System.Drawing.Size(128, 20);
		    this.txtSubjCode.TabIndex = 99;
		    // 
		    // Label3
		    // 
		    this.Label3.Location = new System.Drawing.Point(136, 174);
		    this.Label3.Name = "Label3";
		    this.Label3.Size = new System.Drawing.Size(201, 13);
		    this.Label3.TabIndex = 98;
		    this.Label3.Text = "Subject / Unit Standard Code";
		    this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtCourseDescription
		    // 
		    this.txtCourseDescription.Location = new System.Drawing.Point(343, 90);
		    this.txtCourseDescription.MaxLength = 100;
		    this.txtCourseDescription.Name = "txtCourseDescription";
		    this.txtCourseDescription.Size = new System.Drawing.Size(384, 20);
		    this.txtCourseDescription.TabIndex = 97;
		    // 
		    // Label2
		    // 
		    this.Label2.Location = new System.Drawing.Point(139, 94);
		    this.Label2.Name = "Label2";
		    this.Label2.Size = new System.Drawing.Size(198, 13);
		    this.Label2.TabIndex = 96;
		    this.Label2.Text = "Course / Qualification Description";
		    this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // txtCourseCode
		    // 
		    this.txtCourseCode.Location = new System.Drawing.Point(343, 64);
		    this.txtCourseCode.MaxLength = 10;
		    this.txtCourseCode.Name = "txtCourseCode";
		    this.txtCourseCode.Size = new System.Drawing.Size(100, 20);
		    this.txtCourseCode.TabIndex = 95;
		    // 
		    // Label1
		    // 
		    this.Label1.Location = new System.Drawing.Point(139, 68);
		    this.Label1.Name = "Label1";
		    this.Label1.Size = new System.Drawing.Size(198, 13);
		    this.Label1.TabIndex = 94;
		    this.Label1.Text = "Course / Qualification Code";
		    this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    // 
		    // frmCoursesAdd
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(800, 571);
		    this.Controls.Add(this.TextBox2);
		    this.Controls.Add(this.TextBox1);
		    this.Controls.Add(this.txtFteCredits);
		    this.Controls.Add(this.Label13);
		    this.Controls.Add(this.txtSubjectExpireDate);
		    this.Controls.Add(this.Label23);
		    this.Controls.Add(this.txtSubjectsRequiredForCertification);
		    this.Controls.Add(this.Label12);
		    this.Controls.Add(this.txtPassMark);
		    this.Controls.Add(this.Label8);
		    this.Controls.Add(this.cboCompulsarySubject);
		    this.Controls.Add(this.Label7);
		    this.Controls.Add(this.cboSubjectType);
		    this.Controls.Add(this.Label6);
		    this.Controls.Add(this.cboCourseType);
		    this.Controls.Add(this.Label11);
		    this.Controls.Add(this.rbtnClearSubjectDataOnly);
		    this.Controls.Add(this.rbtnClearAllData);
		    this.Controls.Add(this.btnSaveData);
		    this.Controls.Add(this.txtShortDescription);
		    this.Controls.Add(this.Label9);
		    this.Controls.Add(this.txtCourseLevel);
		    this.Controls.Add(this.Label10);
		    this.Controls.Add(this.txtSubjLevel);
		    this.Controls.Add(this.Label5);
		    this.Controls.Add(this.txtSubDescription);
		    this.Controls.Add(this.Label4);
		    this.Controls.Add(this.txtSubjCode);
		    this.Controls.Add(this.Label3);
		    this.Controls.Add(this.txtCourseDescription);
		    this.Controls.Add(this.Label2);
		    this.Controls.Add(this.txtCourseCode);
		    this.Controls.Add(this.Label1);
		    this.Name = "frmCoursesAdd";
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "frmCoursesAdd";
		    this.ResumeLayout(false);
		    this.PerformLayout();
	    }
    }
}
