/*
 * Collects campus, registration year, exam month and a numeric Moodle category index, then passes
 * them to clsMoodleCsvFiles to build the files. A one-shot timer tick after construction fills the
 * read-only year and campus boxes from clsProgramVariables and reloads the exam-month list. The
 * create button checks, in order, that a month is chosen, an index is given and the index is
 * numeric, stopping with an error message at the first failure.
 */
using System;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmPrepareMoodleCSVFiles : Form
    {

        public frmPrepareMoodleCSVFiles()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes this run once, so later ticks cannot clear the list and lose
            // the user's choice.
            timer1.Enabled = false;
            txtRegistrationYear.Text = clsProgramVariables.iFinancial_Year.ToString();

            cboExamMonth.Items.Clear();
            try
            {
                cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());
            }
            catch (Exception ex)
            {
                String exceptionMsg = ex.Message;
                // Fallback used when copying the remembered list throws, for example when it is
                // null.
                cboExamMonth.Items.Add("04E");
                cboExamMonth.Items.Add("08E");
                cboExamMonth.Items.Add("11E");
            }
            txtCampusCode.Text = clsProgramVariables.iUserKampusKode.ToString();
        }

        private void btnCreateFiles_Click(object sender, EventArgs e)
        {
            if (cboExamMonth.Text == "")
            {
                MessageBox.Show("Please select an Exam Month", "No Category Index", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (txtCategoryIndex.Text == "")
            {
                MessageBox.Show("Please supply a Moodle Category Index", "No Category Index", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var LvalidateDescription = new clsValidateDescription {
                TextToValidate = txtCategoryIndex.Text
            };
            // Must run before PassNumberValidation is read below, since that property holds this
            // call's result.
            LvalidateDescription.ValidateNumericValue();
            var lValidateObjectValue = LvalidateDescription.PassNumberValidation;

            if (lValidateObjectValue == false)
            {
                MessageBox.Show("Please supply a valid NUMERIC Moodle Category Index", "No Category Index", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCategoryIndex.Focus();
                return;
            }

            var lobjMoodleCsvFiles = new clsMoodleCsvFiles {
                SelectedCampusCode = txtCampusCode.Text,
                SelectedYear = txtRegistrationYear.Text,
                SelectedExmMnth = cboExamMonth.Text,
                MoodleCategoryIndex = txtCategoryIndex.Text
            };
            lobjMoodleCsvFiles.PrepareMoodleCsvFiles();
            // Shown only after PrepareMoodleCsvFiles returns.
            MessageBox.Show("Task Complete");
        }
    }
}
