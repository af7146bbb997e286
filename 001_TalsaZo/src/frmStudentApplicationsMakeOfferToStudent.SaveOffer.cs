/*
 * Records the outcome of a student's application and sends it to the student. Picking an accepted
 * option fills the selected-course boxes; for the alternative option it also builds a text list, a
 * code list and HTML table rows from the tagged subjects in dvClassGroup. The save button checks
 * the inputs and calls the Afrikaans or English message or regret method.
 * SaveSelectedOptionOffered then updates the application row and sends the SMS and email, and only
 * when bOfferSaved comes back true does SaveMessageToDisk render strEmailBodyWith_HTML_Message to
 * a PDF. Because of this order, the email goes out with the body as it was before the PDF step
 * changes its logo markup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using TalsaZo.Properties;
using System.Windows.Forms;
using NReco.PdfGenerator;

namespace TalsaZo
{
public partial class frmStudentApplicationsMakeOfferToStudent : System.Windows.Forms.Form
{
    /// <summary>
    /// Runs each time the option changes and rebuilds the selected-course boxes from scratch. Each
    /// branch compares the combo text exactly, so any option text not listed here leaves all four
    /// boxes blank.
    /// </summary>
    private void cboAcceptedOption_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // The four boxes are cleared first, so an option whose condition below fails leaves them
        // empty rather than holding the previous option's values.
        txtSelectedCourseCode.Text = "";
        txtSelectedCrseDespription.Text = "";
        txtSelectedCrseLevel.Text = "";
        txtSelectedSubjectList.Text = "";

        // Options 1 and 2 copy their course only when the course description box holds more than
        // ten characters; a shorter or empty description leaves the boxes blank from the reset
        // above.
        if (cboAcceptedOption.Text == "Option 1" & txtCourse01.Text.Length > 10)
        {
            txtSelectedCourseCode.Text = txtCourse01Code.Text;
            txtSelectedCrseDespription.Text = txtCourse01.Text;
            txtSelectedCrseLevel.Text = txtCourse01Level.Text;
            txtSelectedSubjectList.Text = txtCrse01Subjects.Text;
        }
        if (cboAcceptedOption.Text == "Option 2" & txtCourse02.Text.Length > 10)
        {
            txtSelectedCourseCode.Text = txtCourse02Code.Text;
            txtSelectedCrseDespription.Text = txtCourse02.Text;
            txtSelectedCrseLevel.Text = txtCourse02Level.Text;
            txtSelectedSubjectList.Text = txtCrse02Subjects.Text;
        }
        // The alternative option has no length check; its subject list comes only from rows of
        // dvClassGroup whose TagItem reads "true" in any letter case.
        if (cboAcceptedOption.Text == "Alternative Option")
        {
            txtSelectedCourseCode.Text = txtAlternativeCourseCode.Text;
            txtSelectedCrseDespription.Text = txtAlternativeCourseDescription.Text;
            txtSelectedCrseLevel.Text = txtAlternativeCourseLevel.Text;

            // Character 34 is the ASCII double quote, used to wrap the style attribute values in
            // the generated HTML.
            int iAscii = 34;
            Char QuotMarks = (char)iAscii;
            // All three accumulators are reset so choosing the alternative option again rebuilds
            // the lists instead of appending to the old ones.
            strAlternateSubjectHTMLList = "";
            int Nbr = 0;
            string AlternateSubjectList = "";
            AlternateCourseSubjectsOffered = "";
            
            // Each tagged row adds one numbered line to the plain-text list, its code to
            // AlternateCourseSubjectsOffered, and one table row to the HTML list. Nbr counts
            // tagged rows only, so if the rows are tagged, untagged and tagged, they are numbered
            // 1 and 2.
            foreach (DataRowView drvSelectedSubject in dvClassGroup)
            {
                if (drvSelectedSubject["TagItem"].ToString().ToUpper() == "TRUE")
                {
                    Nbr = Nbr + 1;
                    // The first tagged subject starts each list without a leading newline; every
                    // later one is prefixed with Environment.NewLine, so the text box shows one
                    // subject per line.
                    if (AlternateSubjectList == "")
                    {
                        AlternateSubjectList = " * " + drvSelectedSubject["SubjectCode"].ToString() + " : " + drvSelectedSubject["SubjectDescription"].ToString();

                      // This code string is what SaveSelectedOptionOffered stores as
                      // OfferCourseSubjects for the alternative option, instead of the text box
                      // contents.
                      AlternateCourseSubjectsOffered = AlternateCourseSubjectsOffered + " * " + drvSelectedSubject["SubjectCode"].ToString();

                      // Each HTML row has three cells: the running number, the subject code and
                      // the description. These rows are later passed to the offer message methods
                      // for the alternative option.
                      strAlternateSubjectHTMLList = "<tr>" + Environment.NewLine +
                      "  <td style=" + QuotMarks.ToString() + "width: 38px; text-align: center;" + QuotMarks.ToString() + ">" + Nbr.ToString() + "</td>" + Environment.NewLine +
                      "  <td style=" + QuotMarks.ToString() + "width: 135px; text-align: center;" + QuotMarks.ToString() + ">" + drvSelectedSubject["SubjectCode"].ToString() + "</td>" + Environment.NewLine +
                      "  <td style=" + QuotMarks.ToString() + "width: 500px" + QuotMarks.ToString() + ">" + drvSelectedSubject["SubjectDescription"].ToString() + "</td>" + Environment.NewLine +
                      "</tr>" +  Environment.NewLine;
                    }
                    else
                    {
                        AlternateSubjectList = AlternateSubjectList + Environment.NewLine + " * " + drvSelectedSubject["SubjectCode"].ToString() + " : " + drvSelectedSubject["SubjectDescription"].ToString();

                        AlternateCourseSubjectsOffered = AlternateCourseSubjectsOffered + "* " + drvSelectedSubject["SubjectCode"].ToString();

                        strAlternateSubjectHTMLList = strAlternateSubjectHTMLList + Environment.NewLine +
                        " <tr>" + Environment.NewLine +
                        "    <td style=" + QuotMarks.ToString() + "width: 38px; text-align: center;" + QuotMarks.ToString() + ">" + Nbr.ToString() + "</td>" + Environment.NewLine +
                        "    <td style=" + QuotMarks.ToString()  + "width: 135px; text-align: center;" + QuotMarks.ToString()+ ">" + drvSelectedSubject["SubjectCode"].ToString() + "</td>" + Environment.NewLine +
                        "    <td style=" + QuotMarks.ToString() + "width: 500px" + QuotMarks.ToString() + ">" + drvSelectedSubject["SubjectDescription"].ToString() + "</td>" + Environment.NewLine +
                        " </tr>" + Environment.NewLine;
                    }
                }
            }
            txtSelectedSubjectList.Text = AlternateSubjectList;
        }
        // For a rejection, the course text is split on colons: the text before the first colon
        // becomes the code and the text after it, up to any second colon, becomes the description.
        // The course text must contain a colon, because the split result is read at index 1. The
        // level box stays blank from the reset.
        if (cboAcceptedOption.Text == "Does Not Meet Entry Requirements (Option 1)" & txtCourse01.Text.Length > 10)
        {
            string[] strCourse = txtCourse01.Text.Split(':');
            txtSelectedCourseCode.Text = strCourse[0].Trim();
            txtSelectedCrseDespription.Text = strCourse[1].Trim();
            txtSelectedSubjectList.Text = "Course Description:" + Environment.NewLine + txtCourse01.Text + Environment.NewLine + Environment.NewLine + "Course Subjects " + Environment.NewLine + txtCrse01Subjects.Text;
        }
        // Same as the option 1 rejection branch, but it uses the second course's text and
        // subjects.
        if (cboAcceptedOption.Text == "Does Not Meet Entry Requirements (Option 2)" & txtCourse02.Text.Length > 10)
        {
            string[] strCourse = txtCourse02.Text.Split(':');
            txtSelectedCourseCode.Text = strCourse[0].Trim();
            txtSelectedCrseDespription.Text = strCourse[1].Trim();
            txtSelectedSubjectList.Text = "Course Description:" + Environment.NewLine + txtCourse02.Text + Environment.NewLine + Environment.NewLine + "Course Subjects " + Environment.NewLine + txtCrse02Subjects.Text;
        }
    }

    /// <summary>
    /// Checks run in order: a candidate must be loaded, then an option must be picked. The first
    /// failing check shows its message and stops the save.
    /// </summary>
    private void btnSaveVerificationStatus_Click(object sender, System.EventArgs e)
    {
        if (txtSurname.Text == "")
        {
            MessageBox.Show("No Candidate selected to process", "Please select a candidate", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        else if (cboAcceptedOption.Text == "")
        {
            MessageBox.Show("Please indicate the Accepted Option.", "No Option selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        else
        {

        // Rejection options skip the date, fee and subject checks, since no course is being
        // offered.
        if (cboAcceptedOption.Text.Contains("Does Not Meet Entry Requirements") == false)
        {

            if (txtAcceptanceDate.Text == "")
            {
                MessageBox.Show("Please indicate the Acceptance date.", "No Date supplied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtTuitionFee.Text == "")
            {
                MessageBox.Show("Please indicate the Tuition Fee.", "No Tuition Fee supplied", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtSelectedSubjectList.Text =="")
            {
                MessageBox.Show("Please select the course subjects", "No Subjects", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }
        // A short course description stops the save here only when no email language is chosen as
        // well. When a language is selected, processing continues past this check.
        if (txtSelectedCrseDespription.Text.Length < 5)
        {
            if (cboEmailMessageLanguage.Text == "")
            {
                MessageBox.Show("Please select Course you are evaluating", "No Course description", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }
        if (cboEmailMessageLanguage.Text == "")
        {
            MessageBox.Show("Please select email language", "No Email Language selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        else
        {
            // For each offer option, the stored HTML subject rows for that option go to the
            // Afrikaans method when that language is chosen and to the English method for any
            // other language.
            if (cboAcceptedOption.Text == "Option 1")
            {
                if (cboEmailMessageLanguage.Text == "Afrikaans")
                {
                    ApprovedOptionMessageAfrikaans(strOption1SubjectHTMLList);
                }
                else
                {
                    ApprovedOptionMessageEnglish(strOption1SubjectHTMLList);
                }
            }
            if (cboAcceptedOption.Text == "Option 2")
            {
                if (cboEmailMessageLanguage.Text == "Afrikaans")
                {
                    ApprovedOptionMessageAfrikaans(strOption2SubjectHTMLList);
                }
                else
                {
                    ApprovedOptionMessageEnglish(strOption2SubjectHTMLList);
                }
            }
            if (cboAcceptedOption.Text == "Alternative Option")
            {
                if (cboEmailMessageLanguage.Text == "Afrikaans")
                {
                    ApprovedOptionMessageAfrikaans(strAlternateSubjectHTMLList);
                }
                else
                {
                    ApprovedOptionMessageEnglish(strAlternateSubjectHTMLList);
                }
            }

            // A rejection replaces the description with the whole course text. If that text is
            // empty, no course was loaded for that option, so the method returns before anything
            // is saved or sent.
            if (cboAcceptedOption.Text == "Does Not Meet Entry Requirements (Option 1)")
            {
                txtSelectedCrseDespription.Text = txtCourse01.Text;
                if (txtSelectedCrseDespription.Text == "")
                {
                    MessageBox.Show("Please select the option1 or option2 you want to reject first and then select 'Does Not Meet Entry Requirements'", "No Email Language selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (cboEmailMessageLanguage.Text == "Afrikaans")
                {
                    BriefVanSpyt();
                }
                else
                {
                    LetterOfRegret();
                }
            }

            if (cboAcceptedOption.Text == "Does Not Meet Entry Requirements (Option 2)")
            {
                txtSelectedCrseDespription.Text = txtCourse02.Text;
                if (txtSelectedCrseDespription.Text == "")
                {
                    MessageBox.Show("Please select the option1 or option2 you want to reject first and then select 'Does Not Meet Entry Requirements'", "No Email Language selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (cboEmailMessageLanguage.Text == "Afrikaans")
                {
                    BriefVanSpyt();
                }
                else
                {
                    LetterOfRegret();
                }
            }
                    // Reached for every option that passes the checks above. The PDF is written
                    // only after the update, SMS and email have all completed.
                    SaveSelectedOptionOffered();
                    if (bOfferSaved)
                    {
                        SaveMessageToDisk();
                    }
        }
        }
    }

    /// <summary>
    /// Set by SaveSelectedOptionOffered: true after the update and both notifications finish, and
    /// false when any of them throws. It gates the PDF step.
    /// </summary>
    private bool bOfferSaved;

    /// <summary>
    /// Turns the final HTML message into a PDF under a fixed folder on drive C. Any failure, such
    /// as a missing folder or a locked file, is reported by the catch message and leaves the
    /// database update and the sent messages as they are.
    /// </summary>
    private void SaveMessageToDisk()
    {
        try
        {
            int iAscii = 34;
            Char QuotMarks = (char)iAscii;
            // The email refers to the logo by a cid reference to an inline attachment, which an
            // HTML-to-PDF renderer cannot resolve. The logo is therefore swapped for a base64 data
            // URI holding strCollegeLogoAsBase64.
            string strLogo = "<p> <img src=cid:companyLogo /> </p>";
            string strLogoBase64 = "<p><img alt=" + QuotMarks + "Embedded Image" + QuotMarks + " ; " +
                                                    "style=" + QuotMarks + "display: block; " +
                                                        "margin-left: auto; " +
                                                        "margin-right: auto" + QuotMarks + " ; " +
                                                        "src=" + QuotMarks + "data:image/png;base64," + strCollegeLogoAsBase64 + QuotMarks + " /></p>";
            // Only an exact match of strLogo is replaced. Because this overwrites the shared
            // message field, it must run after the email has been sent.
            strEmailBodyWith_HTML_Message = strEmailBodyWith_HTML_Message.Replace(strLogo, strLogoBase64);

            var htmlToPdf = new NReco.PdfGenerator.HtmlToPdfConverter();
            byte[] pdfBytes = htmlToPdf.GeneratePdf(strEmailBodyWith_HTML_Message);
            // The file name depends only on surname and initials, so a later save for the same
            // surname and initials replaces the earlier file.
            string strFileName_Offer = "C:" + @"\Velnovio\TextFiles\" + "OnlineOffer_" + txtSurname.Text + "_" + txtInitials.Text + ".pdf";

            // Any existing file is deleted first, so the write below always creates a fresh file.
            if (File.Exists(strFileName_Offer) == true)
            {
                File.Delete(strFileName_Offer);
            }
            if (File.Exists(strFileName_Offer) == false)
            {
                System.IO.File.WriteAllBytes(strFileName_Offer, pdfBytes);
            }
            MessageBox.Show("Task Complete: File Saved To Disc");
        }
        catch(Exception)
        {
            MessageBox.Show("Error: It was not possible to save the letter that was emailed to the student to your hard drive.");
        }
    }
    /// <summary>
    /// Writes the chosen outcome to the application row keyed by txtSelectedRowPrimkey, then sends
    /// the SMS and email. It opens its own connection on the shared mySqlConnection field and
    /// closes it at the end.
    /// </summary>
    private void SaveSelectedOptionOffered()
    {

        mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
        mySqlConnection.Open();

        string strSQLcommand = "";
        // The connection string is not tied to a database, so the table is addressed with the
        // configured database prefix plus ChilliCollegeInfo. The values themselves are passed as
        // parameters.
        strSQLcommand = "UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                        " SET ApplicationStatusOption = @ApplicationStatusOption " +
                        " ,ApplicationStatusEmail = @ApplicationStatusEmail " +
                        " ,ApplicationStatusUser = @ApplicationStatusUser " +
                        " ,TrackApplicationProgress = @TrackApplicationProgress " +
                        " ,OfferExamMonth = @OfferExamMonth " +
                        " ,OfferCourseCode = @OfferCourseCode " +
                        " ,OfferCourseLevel = @OfferCourseLevel " +
                        " ,OfferCourseSubjects = @OfferCourseSubjects " +
                        "  WHERE PrimkeyNA = @PrimkeyNA  ";
        SqlCommand mySqlCommand = new SqlCommand();
        mySqlCommand.CommandText = strSQLcommand;
        mySqlCommand.Connection = mySqlConnection;
        mySqlCommand.CommandType = System.Data.CommandType.Text;

        //ApplicationStatusOption
        mySqlCommand.Parameters.Add("@ApplicationStatusOption", SqlDbType.VarChar, 500).Value = this.cboAcceptedOption.Text;
        // ApplicationStatusEmail is always set to a single space.
        mySqlCommand.Parameters.Add("@ApplicationStatusEmail", SqlDbType.VarChar, 500).Value = " ";
        // Records who processed the application as the user reference id and the extracted server
        // date, joined by " * ".
        mySqlCommand.Parameters.Add("@ApplicationStatusUser", SqlDbType.VarChar, 500).Value = clsProgramVariables.iUserRefIdKode.ToString() + " * " + clsProgramVariables.dtExtracted_ServerDate.ToString();

        string strTrackApplicationProgress = "";
        // The progress log keeps the existing text and appends a new line dated by the local clock
        // in yyyy-MM-dd form. Its wording depends on whether the option is a rejection or an
        // offer.
        if (this.cboAcceptedOption.Text.Contains("Does Not Meet Entry Requirements"))
        {
            strTrackApplicationProgress =  this.txtTrackApplicationProgress.Text + Environment.NewLine + System.DateTime.Now.ToString("yyyy-MM-dd") + ": Application processed. Emailed sent to applicant with assesment outcome.";
        }
        else
        {
            strTrackApplicationProgress = this.txtTrackApplicationProgress.Text + Environment.NewLine + System.DateTime.Now.ToString("yyyy-MM-dd") + ": Application processed. Emailed sent to applicant with course offered.";

        }
        mySqlCommand.Parameters.Add("@TrackApplicationProgress", SqlDbType.VarChar, 1990).Value = strTrackApplicationProgress;
        mySqlCommand.Parameters.Add("@OfferExamMonth", SqlDbType.VarChar, 100).Value = this.cboExamMonth.Text;
        // The offer columns follow the chosen option. Rejections, and any other option text, store
        // empty strings in all three columns.
        if (cboAcceptedOption.Text == "Option 1")
        {
            mySqlCommand.Parameters.Add("@OfferCourseCode", SqlDbType.VarChar, 50).Value = this.txtCourse01Code.Text;
            mySqlCommand.Parameters.Add("@OfferCourseLevel", SqlDbType.VarChar, 10).Value = this.txtCourse01Level.Text;
            mySqlCommand.Parameters.Add("@OfferCourseSubjects", SqlDbType.VarChar, 500).Value = this.txtCrse01Subjects.Text;
        }
        else if (cboAcceptedOption.Text == "Option 2")
        {
            mySqlCommand.Parameters.Add("@OfferCourseCode", SqlDbType.VarChar, 50).Value = this.txtCourse02Code.Text;
            mySqlCommand.Parameters.Add("@OfferCourseLevel", SqlDbType.VarChar, 10).Value = this.txtCourse02Level.Text;
            mySqlCommand.Parameters.Add("@OfferCourseSubjects", SqlDbType.VarChar, 500).Value = this.txtCrse02Subjects.Text;
        }
        else if (cboAcceptedOption.Text == "Alternative Option")
        {
            mySqlCommand.Parameters.Add("@OfferCourseCode", SqlDbType.VarChar, 50).Value = this.txtAlternativeCourseCode.Text;
            mySqlCommand.Parameters.Add("@OfferCourseLevel", SqlDbType.VarChar, 10).Value = this.txtAlternativeCourseLevel.Text;
            mySqlCommand.Parameters.Add("@OfferCourseSubjects", SqlDbType.VarChar, 500).Value = this.AlternateCourseSubjectsOffered;
        }
        else
        {
            mySqlCommand.Parameters.Add("@OfferCourseCode", SqlDbType.VarChar, 50).Value = "";
            mySqlCommand.Parameters.Add("@OfferCourseLevel", SqlDbType.VarChar, 10).Value = "";
            mySqlCommand.Parameters.Add("@OfferCourseSubjects", SqlDbType.VarChar, 500).Value = "";
        }
        // txtSelectedRowPrimkey must hold GUID text. The Guid constructor throws otherwise, and
        // this happens before the try block below.
        mySqlCommand.Parameters.Add("@PrimkeyNA", System.Data.SqlDbType.UniqueIdentifier).Value = new Guid(this.txtSelectedRowPrimkey.Text);
        // The SMS and email go out only after the update succeeds. An exception from the update,
        // SMS or email is caught and shown in a message, and the connection is still closed
        // after the catch.
        try
        {
            mySqlCommand.ExecuteNonQuery();
            SendNotificationSMS();
            SendNotificationEmail();
            // Reached only after the update, SMS and email calls return without throwing. An SMS
            // status other than "SMS Sent" does not throw, so it still counts as saved.
            bOfferSaved = true;
            MessageBox.Show("If you did not notice any errors, it means the SMS and email were sent successfully.","Task Complete: Data saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);  
        }
        catch
        (System.Exception excep)
        {
            string str = excep.Message;
            bOfferSaved = false;
            MessageBox.Show("Error: " + str, "Task not complete", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        mySqlConnection.Close();
    }

    /// <summary>
    /// Sends a short notice to the number in txtCellphone. The local timestamp is appended straight
    /// after the closing words of the text.
    /// </summary>
    private void SendNotificationSMS()
    {
        string strSentStatus = "";
        string strCellNumber;
        string strSmsText;
        strCellNumber = this.txtCellphone.Text;

        strSmsText = "Dear " + this.txtStudTitle.Text + " " + this.txtSurname.Text + ", " + this.txtInitials.Text +
            ".  You application to study at the college was processed and the outcome were send to your email address. Regards College Management." + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        clsSendSMSviaWinSMS myWinSMS = new clsSendSMSviaWinSMS();
        strSentStatus = myWinSMS.SendSMSviaHTTP(strCellNumber, strSmsText);
        // Only the exact status "SMS Sent" produces a message box; any other returned status shows
        // nothing to the user.
        if (strSentStatus != "SMS Sent")
        {
        }
        else
        {
            MessageBox.Show("SMS Sent", "SMS Send Status");
        }
    }

    /// <summary>
    /// Emails strEmailBodyWith_HTML_Message to the single address in txtEmail. The subject is in
    /// Afrikaans when that language is chosen and in English otherwise. Both attachment slots are
    /// cleared, so the message goes without attachments.
    /// </summary>
    private void SendNotificationEmail()
    {
        List<string> lstAddressee = new List<string>();
        lstAddressee.Add(txtEmail.Text);
        clsSendEmail myEmailSender = new clsSendEmail();
        {
            // withBlock is the same clsSendEmail object, so setting its properties configures the
            // sender used in the call below.
            var withBlock = myEmailSender;
            withBlock.lstListOfEmailReceivers = lstAddressee;
            if (this.cboEmailMessageLanguage.Text == "Afrikaans") { withBlock.strEmailSubject = "Aansoek om by Kollege te studeer"; }
            else { withBlock.strEmailSubject = "Application to study at College"; }
            withBlock.strEmailBodyMessage = strEmailBodyWith_HTML_Message;
            withBlock.bytBLOB_Attachment1 = null;
            withBlock.strAttachment1_FileName = "";
            withBlock.bytBLOB_Attachment2 = null;
            withBlock.strAttachment2_FileName = ""; 
            withBlock.SendMailWithAttachment();
        }
    }

}
}    
