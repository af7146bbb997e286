/*
 * Fills a full-window text box with the system's release notes once the form is showing. The
 * designer starts Timer1 enabled, so its first Tick arrives shortly after the form is created.
 * That Tick turns the timer off, maximizes the window and calls UpdateList, which builds the whole
 * notes text in one pass. No other method here touches the text box, so every entry lives inside
 * UpdateList as literal lines, newest release first.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmUpdateNotes : Form
    {
        /// <summary>
        /// Only builds the controls; the notes are not loaded here but on the first timer tick,
        /// after the form already exists.
        /// </summary>
        public frmUpdateNotes()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs at most once per form instance because the first statement stops the timer; without
        /// that, the notes would be rebuilt every interval and the window re-maximized.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Disabling comes first so a slow rebuild below cannot let a second tick queue up
            // behind it.
            Timer1.Enabled = false;
            // Maximizing before filling the box lets the docked, multiline text box take the full
            // screen width, so long entries wrap less.
            this.WindowState = FormWindowState.Maximized;
            // Called last so the text is laid out in the already maximized box.
            UpdateList();
        }

        /// <summary>
        /// Each statement reads the current Text, appends one line plus Environment.NewLine, and
        /// writes the result back to the box. The order of the statements is the order readers see.
        /// The first statement assigns rather than appends, which is why calling this twice still
        /// shows a single copy of the notes.
        /// </summary>
        private void UpdateList()
        {


            // Plain assignment clears anything already in the box; every later line depends on
            // this reset to avoid duplicating the notes.
            txtSystemUpdates.Text = " " + Environment.NewLine;
            // Every line starts with a single space, which keeps the text one character off the
            // box's left border.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " WHAT IS NEW IN THE SYSTEM " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ========================" + Environment.NewLine;
            // Two lines holding only a space separate the heading from the first release; the same
            // pair closes every release block below.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;

            // Newest release block. A new release belongs directly above this line, so the
            // newest-first order holds. Each block follows the same shape: version line, asterisk
            // underline, one or more item lines, then two spacer lines.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2024-08-12a" + Environment.NewLine;
            // Underline of asterisks marks the version line as a block header; it is not matched
            // to the header's length.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Bug fix when Assigning N1 Students To Marksheets" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;



            // Second block, same header, underline, item and spacer pattern as the one above.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2024-07-22a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Updates to the QCTO txt-file layout" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;



            // Single-topic entry whose sentence is split over two appended lines.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2024-05-09a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            // Line breaks are fixed by these literals, and the box wraps anything wider than the
            // maximized window on top of them. The trailing spaces inside the string are kept as
            // written.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " The mark sheets printed from Velnovio for the Provisional N1 results that are sent to the department now  " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " shows the ALTERNATE DHET ID for foreign students instead of their Date of Birth with ZEROs." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;



            // Another single-topic entry spread over two lines.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2024-05-01a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " The Statement of Results Layout for SAQA courses was updated to indicate " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " if the learner has gained admission to the External Integrated Summative Assessment (EISA)" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;




            // Blocks with several changes label the items with letters a., b., c. inside the
            // string itself; nothing in the code numbers them.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2024-01-03a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. Improved method to export data to Microsoft Excel." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " b. Fixed bug in the 'Move student to new lecturer' form." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " c. QCTO Learners: Print Statement of results in PDF format." + Environment.NewLine;

            // Only the spacer pair ends this block, with no separate spacer between the lettered
            // items.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;





            // Blocks from here on hold one lettered item or more, still in newest-first order.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2023-03-07c" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. Made ammendments to the QCTO MS Excel file fields that contain the learner data records" + Environment.NewLine;



            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;







            // Single lettered item in this block, followed by the usual spacer pair.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2023-02-28d" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. Fixed 'Student Proof Of registration' Report that printed over 4 pages when many subjects were registered." + Environment.NewLine;



            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;







            // Four lettered items; item c runs across two statements, and its continuation is
            // indented with extra spaces so it lines up under the item text.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2023-02-20a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. QCTO Learner Data can now be exported to Microsoft Excel" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " b. This function is at: EduDepmnt > QCTO Learner Data Submission" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " c. The 'Popi Act Date' is taken from the student subject registration date " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "     as the students gives permission when they sign the registration form." + Environment.NewLine;
            // Menu paths in the notes are written with '>' between the menu levels.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " d. To add the QCTO SDPName and SDPCode go to: Setup > College > Campus Information " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;








            // A single long item is left to the text box's word wrap instead of being split into
            // several statements.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2022-11-11a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. A Foreign student's student information can be found by using the 'Foreign Student DHET Exam Number' TAB when using the 'Search' function to edit a student" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;




            // Continuation lines in this and later blocks begin with four spaces so they sit under
            // the item's text, past its letter.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2022-08-10a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. Hostking (Internet Service Provider)" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    The IP address of the server that hosts the SQL databases was changed." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;




            // Two lettered items separated by one spacer line inside the block, then the usual
            // closing pair.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2022-07-27a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. Changes to the 'Proof of Registration' form" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    Unit standard (QCTO) courses sometimes have long subject codes." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    The proof of registration form will now display the last 10 digits of the subject code." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " b. Unit Standard Progress Report" + Environment.NewLine;
            // The sentence continues on the next statement.
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    Combined with the achievement status of the student the 'Unit Standard Progress Report' will also " + Environment.NewLine;

            txtSystemUpdates.Text = txtSystemUpdates.Text + "    show the test scores of the student as a sumarized score similar to the Year Mark of Nated courses." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;






            // Older version lines use '/' between the date parts instead of '-'; they are plain
            // text, so nothing depends on the format.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2022/06/29a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. Foreign Student's Alternate ID for DHET" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    The Alternate ID Number given to foreign students can now be captured on the 'Edit student Information' page." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    This will ensure that the foreign student keeps the same Alternate Id Number when registering for future courses." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;



            // Oldest release and last block; its three continuation lines share the four-space
            // indent.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " Version: 2022/03/15a" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ***********************" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " a. Proof of Registration" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    Some companies requested that the proof of registration be printed without the 'Next of Kin' information." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    To accomodate this request a checkbox was added next to the 'Proof of Registration' button" + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + "    If the checkboc is ticked a proof of registration withoit the next of kin information is printed." + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            txtSystemUpdates.Text = txtSystemUpdates.Text + " " + Environment.NewLine;
            // Final append adds a space with no newline, so the text ends without a trailing line
            // break after the closing spacer lines.
            txtSystemUpdates.Text = txtSystemUpdates.Text + " ";




        }
    }
}
