/*
 * Declares the state of a Windows Forms dialog: a data set, table and view for class-group rows,
 * one SQL Server connection, several strings meant to hold HTML text, and the controls laid out
 * over six tab pages. Fields marked internal can be read and set by other code in the same
 * assembly, while private ones stay within this class. Nothing is assigned here, so every field,
 * all of reference type, starts as null until it is set.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalsaZo
{
	public partial class frmStudentApplicationsMakeOfferToStudent : Form
	{
		private DataSet dtsClassGroup;

		/// <summary>
		/// A DataView shows the rows of a DataTable through its own filter and sort without copying
		/// them, so later changes to the table appear through the view.
		/// </summary>
		private  DataView dvClassGroup;

		private DataTable tblClassGroup;

		/// <summary>
		/// Until assigned, each of these strings is null; C# concatenation treats null as empty, so
		/// appending to one yields only the appended text.
		/// </summary>
		private string strOption1SubjectHTMLList;

		private string strOption2SubjectHTMLList;

		private string strAlternateSubjectHTMLList;

		private string strEmailBodyWith_HTML_Message;

		private string AlternateCourseSubjectsOffered;

		/// <summary>
		/// A SqlConnection must be opened before commands can run on it; keeping it in a field lets
		/// every method of this class share the one connection.
		/// </summary>
		private SqlConnection mySqlConnection;

		private TabControl tabControl1;

		private TabPage tabPage1;

		private TabPage tabPage2;

		internal Label label71;

		internal ComboBox cboExamMonth;

		private Panel panel1;

		internal Panel Panel8;

		private Button btnViewApplicationDetails;

		internal TextBox txtVerificationStatus;

		internal TextBox txtSelectedRowPrimkey;

		internal Label Label68;

		internal TextBox txtOnlineIdNumber;

		internal DataGridView DataGridView1;

		private TabPage tabPage3;

		private TabPage tabPage4;

		private TabPage tabPage5;

		/// <summary>
		/// With only System.Windows.Forms imported, this is the Windows Forms timer: its Tick event
		/// fires on the UI thread, and only while Enabled is true, so handlers can update controls
		/// directly.
		/// </summary>
		private Timer timer1;

		internal Label Label2;

		internal Label Label3;

		internal Label Label4;

		internal TextBox txtSurname;

		internal TextBox txtInitials;

		internal TextBox txtEmail;

		internal Label Label14;

		internal TextBox txtFirstName;

		internal TextBox txtCellphone;

		internal Label Label10;

		internal Label Label67;

		internal TextBox txtExamMonth1;

		internal Label Label66;

		internal Label Label64;

		internal TextBox txtCrse01Subjects;

		internal Label label72;

		internal TextBox txtCrse02Subjects;

		internal Label label54;

		internal Label label37;

		internal TextBox txtExamMonth2;

		internal Label Label43;

		internal Label Label44;

		internal TextBox txtYearInWhichInstitutionWasAttended;

		internal Label Label46;

		internal Label label1;

		internal TextBox txtHighestQualSubjects;

		private Button btnSaveVerificationStatus;

		private Label label73;

		private ComboBox cboAcceptedOption;

		internal TextBox txtQualificationWithFirstRegistration;

		internal TextBox txtInstitutionWhereQualificationWasObtained;

		private TabPage tabPage6;

		private Panel panel3;

		private Panel panel2;

		internal Label label8;

		internal ComboBox cboCourseLevel;

		internal Label label9;

		internal ComboBox cboClassFeeEnrolmentOption;

		internal Label Label18;

		/// <summary>
		/// Despite its prefix this is a ComboBox, so its value comes from the combo's Text or
		/// selected item, not from a plain text box.
		/// </summary>
		internal ComboBox txtFilterCourseDescription;

		internal Label Label17;

		internal ComboBox cboClassGroup;

		internal DataGridView dataGridView3;

		private Button btnTagAllSubjects;

		internal Label Label5;

		internal TextBox txtAlternativeCourseDescription;

		internal Label Label13;

		internal TextBox txtAlternativeCourseCode;

		internal Label label6;

		internal TextBox txtAlternativeCourseLevel;

		private Label label7;

		private TextBox txtSelectedSubjectList;

		internal ComboBox cboQueryYear;

		internal Label label11;

		internal ComboBox cboRegYear;

		internal Label label12;

		internal Label label15;

		internal TextBox txtStudTitle;

		/// <summary>
		/// A TextBox only holds text, so using this value as an amount needs a parse that can fail
		/// on empty or non-numeric input.
		/// </summary>
		private TextBox txtTuitionFee;

		private Label label19;

		private TextBox txtAcceptanceDate;

		private Label label16;

		internal Label label20;

		internal TextBox txtSelectedCrseDespription;

		internal Label label21;

		internal TextBox txtSelectedCourseCode;

		internal Label label22;

		private TextBox txtMinAPS;

		private Button btnSearchStudents;

		internal Label label23;

		internal Label label24;

		internal TextBox txtBankAccountHolderName;

		internal TextBox txtBankAccountType;

		internal TextBox txtBankBranchCode;

		internal TextBox txtBankName;

		private Label label28;

		private Label label27;

		private Label label26;

		private Label label25;

		internal TextBox txtBankAccountNumber;

		private Label label29;

		private Label label30;

		private ComboBox cboEmailMessageLanguage;

		private ComboBox cboQualification;

		internal Label label31;

		private GroupBox groupBox1;

		/// <summary>
		/// Both include-subject fields are ComboBoxes despite their prefix, so each offers a list
		/// as well as typed text.
		/// </summary>
		private ComboBox txtIncludeSubject1;

		private ComboBox txtIncludeSubject2;

		private TextBox txtTrackApplicationProgress;

		private Label label47;

		internal TextBox txtHomeLanguage;

		internal Label label32;

		private ComboBox cboFilterCourseLevel;

		internal Label label33;

		private ComboBox cboCourseCodeFilter;

		internal Label label34;

		internal Label label35;

		internal TextBox txtCourse01;

		internal Label label36;

		internal TextBox txtCourse01Code;

		internal Label label38;

		internal TextBox txtCourse01Level;

		internal Label label39;

		internal TextBox txtCourse02;

		internal Label label40;

		internal TextBox txtCourse02Code;

		internal Label label41;

		internal TextBox txtCourse02Level;

		internal Label label42;

		internal TextBox txtSelectedCrseLevel;
	}
}
