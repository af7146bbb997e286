/*
 * Displays a fixed reference text explaining how database record ID key codes are laid out, and
 * which category and sub category numbers are in use. The text sits in a multiline, vertically
 * scrolling text box docked to fill the form. Nothing is shown at construction. The designer
 * enables a timer, and its first tick turns the timer off, maximizes the window and then writes
 * the text. That work therefore runs once, after the message loop delivers the first tick.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmDatabaseKeyCode : Form
    {
        /// <summary>
        /// Builds the text box and timer through the designer code, and the timer starts counting
        /// here because the designer sets it enabled.
        /// </summary>
        public frmDatabaseKeyCode()
        {
            InitializeComponent();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes this handler run only once. No interval is set, so
            // the Windows Forms default of 100 ms applies. Without this line, every tick would
            // re-maximize the window and overwrite the text, discarding anything typed into the
            // box, which is editable because it is not marked read-only.
            Timer1.Enabled = false;
            // The text box is docked to fill the form, so maximizing here also enlarges the area
            // the reference text occupies.
            WindowState = FormWindowState.Maximized;
            DisplayCodes();
        }

        /// <summary>
        /// Assigns the whole reference as one string, replacing any earlier content; in the code
        /// shown, the text is only displayed and never parsed.
        /// </summary>
        private void DisplayCodes()
        {
            // Lines are joined with Environment.NewLine because a multiline Windows text box
            // breaks lines on carriage return plus line feed. To add a sub category entry, insert
            // another literal followed by Environment.NewLine among its group.
            txtDescription.Text = "  Logic For Database Id Key Codes" + Environment.NewLine + "  ==============================" + Environment.NewLine + Environment.NewLine + "  AKSxxxxxxxxxxCC" + Environment.NewLine + "                               " + Environment.NewLine + "  Where:" + Environment.NewLine + "  A = Data Record Category Counter " + Environment.NewLine + "          When the K reaches 9 increment A by ONE - (See Finance as an Example)" + Environment.NewLine + "       NB: Do NOT use Zero for clear demarcarion between Category / Sub Category and Actual Record Number." + Environment.NewLine + "  K = Data Record Category Type " + Environment.NewLine + "  S = Data Record ID Type Sub Category" + Environment.NewLine + "  x = Actual Number That Increments " + Environment.NewLine + "  C = Campus Code" + Environment.NewLine + "  - - - - - - - - - - - - - - - - -" + Environment.NewLine + Environment.NewLine + "  Categories                     " + Environment.NewLine + "                               " + Environment.NewLine + "  * 0 =  Academic" + Environment.NewLine + "  * 1 =  Finance" + Environment.NewLine + "  * 2 =  Assets" + Environment.NewLine + "  * 3 =  Procurement" + Environment.NewLine + "  * 4 =  HR" + Environment.NewLine + "  * 5 =  Payroll" + Environment.NewLine + "  * 6 =  General Purpose (Other)" + Environment.NewLine + "  * 7 =  Student Employers" + Environment.NewLine + "  - - - - - - - - - - - - - - - - -" + Environment.NewLine + Environment.NewLine + "  Sub Categories                       " + Environment.NewLine + "                                       " + Environment.NewLine + "  * 101 =  Student Number              " + Environment.NewLine + "  * 102 =  Courses                     " + Environment.NewLine + "  * 103 =  Subjects                    " + Environment.NewLine + "  * 104 =  CourseSubjects              " + Environment.NewLine + "  * 105 =  ClassGroups                 " + Environment.NewLine + "  * 106 =  Time Table                  " + Environment.NewLine + "                                       " + Environment.NewLine + "  * 111 =  LedgerNumbers               " + Environment.NewLine + "  * 112 =  ClassFees                    " + Environment.NewLine + "  * 113 =  Student Subjects            " + Environment.NewLine + "  * 114 =  Invoices                   " + Environment.NewLine + "  * 115 =  Receipts                    " + Environment.NewLine + "  * 116 =  Payments                    " + Environment.NewLine + "  * 117 =  Credit Notes                " + Environment.NewLine + "  * 118 =  Debit Notes                 " + Environment.NewLine + "  * 119 =  Journals                    " + Environment.NewLine + "  * 211 =  Control Ledgers             " + Environment.NewLine + "  * 212 =  Debtors                      " + Environment.NewLine + "  * 212 =  Creditors                   " + Environment.NewLine + "  * 213 =  ClassFee Types              " + Environment.NewLine + "                                       " + Environment.NewLine + "  * 121 =  Assets                      " + Environment.NewLine + "                                       " + Environment.NewLine + "  * 131 =  Purchase Orders             " + Environment.NewLine + "  * 132 =  Purchase Order Deliveries   " + Environment.NewLine + "  * 133 =  Request Goods and Services Requisition" + Environment.NewLine + "  * 134 =  Quotations                  " + Environment.NewLine + "                                       " + Environment.NewLine + "  * 141 =  Staff                       " + Environment.NewLine + "  * 142 =  Leave Types                 " + Environment.NewLine + "                                       " + Environment.NewLine + "  * 151 =  Payroll Header              " + Environment.NewLine + "  * 152 =  Payroll Detail              " + Environment.NewLine + "                                       " + Environment.NewLine + "  * 161 =  CollegeDefaults              " + Environment.NewLine + "  * 162 =  Classrooms                  " + Environment.NewLine + "                                       " + Environment.NewLine + "  * 171 =  Student Employer            ";
        }
    }
}
