/*
 * Lets the user pick a registration year and an exam-month code, derives a from/to date range from
 * them, and passes these with a report name to clsExmInvigilationReports to prepare the report.
 * Load fills both lists. Choosing a year resets the range to that whole year, and choosing a month
 * code narrows it, so the later selection decides the dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmExmInvigilationReports : Form
    {

        public frmExmInvigilationReports()
        {
            InitializeComponent();
        }

        private void frmExmInvigilationReports_Load(object sender, EventArgs e)
        {
            // fill year combo
            cboYear.Items.Clear();
            // Replaces the designer's year items with the financial year plus one down to minus
            // two, then an empty entry.
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year + 1);
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year);
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 1);
            cboYear.Items.Add(clsProgramVariables.iFinancial_Year - 2);
            cboYear.Items.Add("");

            // fill exam months
            cboExamMonth.Items.Clear();
            cboExamMonth.Items.AddRange(clsProgramVariables.cboRememberExamMnthList.ToArray());
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty entry leaves both dates as they are; otherwise, for example, 2014 gives
            // 2014-01-01 to 2014-12-31.
            if (string.IsNullOrEmpty(cboYear.Text))
                return;

            // set FromDate:
            dtpFromDate.Value = Convert.ToDateTime(cboYear.Text + "-01-01");

            // set ToDate:
            dtpToDate.Value = Convert.ToDateTime(cboYear.Text + "-12-31");
        }

        private void cboExamMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // From date is the first of the month before the code's two leading digits, so 2014
            // and "06B" give 2014-05-01. A "01" code, an empty entry or no year throws here, and
            // the from date keeps its old value.
            try
            {
                // set FromDate:
                dtpFromDate.Value = Convert.ToDateTime(cboYear.Text + "-" + (Convert.ToInt32(cboExamMonth.Text.Substring(0, 2)) - 1).ToString() + "-01");
            }
            catch (Exception) { }

            // To date is the last day of the code's own month, so 2014 and "06B" give 2014-06-30.
            // Any failure keeps the old value.
            try
            {
                // set ToDate:
                int iyear = Convert.ToInt32(cboYear.Text);
                int ixMonth = Convert.ToInt32(cboExamMonth.Text.Substring(0, 2));
                string xDaysMonth = DateTime.DaysInMonth(iyear, ixMonth).ToString();
                dtpToDate.Value = Convert.ToDateTime(iyear.ToString() + "-" + ixMonth.ToString().PadLeft(2, '0') + "-" + xDaysMonth.PadLeft(2, '0'));
            }
            catch (Exception ex)
            {
                string x = ex.Message;
            }
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            PrintExmReports();
        }

        private void PrintExmReports()
        {
            var passingValues = new TalsaZo.clsExmInvigilationReports();

            passingValues.ExamReportName = cboReportNames.Text;
            // Needs a year selected; the empty entry stops here with a message.
            int iRegYear;
            if (!int.TryParse(cboYear.Text, out iRegYear))
            {
                MessageBox.Show("Please select a year.");
                return;
            }
            passingValues.Reg_Year = iRegYear;
            passingValues.Exm_Month = cboExamMonth.Text;
            // The pickers are read as they stand, so dates edited by hand after a year or month
            // choice are what the report gets.
            passingValues.From_Date = dtpFromDate.Value;
            passingValues.To_Date = dtpToDate.Value;

            passingValues.PrepareReport();
        }
    }
}
