/*
 * Builds the HTML body of an offer-of-admission email, in Afrikaans or in English, from the values
 * currently on the form's text boxes and combo boxes. Neither method returns anything: each one
 * overwrites the form-level field strEmailBodyWith_HTML_Message, so whichever method runs last
 * decides the language of the stored body. Both methods give the same layout in the same order.
 * First comes a heading with the college name and an inline image referenced as cid:companyLogo.
 * Then come a personal-details table, a registration table, and a subject table whose rows the
 * caller supplies. The body ends with payment and preparation notes, the college bank details and
 * a creation timestamp.
 */
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmStudentApplicationsMakeOfferToStudent : Form
    {
        /// <summary>
        /// Builds the Afrikaans offer letter and stores it in strEmailBodyWith_HTML_Message. The
        /// strCrseSubjects argument is pasted unchanged between the subject table's header row and
        /// its closing &lt;/table&gt; tag. It should therefore hold complete &lt;tr&gt; rows with
        /// three cells each, matching the #, Code and Description headers. An empty string gives a
        /// table with only the header row. A null also gives that result, because C# string
        /// concatenation treats null as empty. Every other value comes from the form's controls at
        /// the time of the call, so the controls must be filled before this runs.
        /// </summary>
        private void ApprovedOptionMessageAfrikaans(string strCrseSubjects)
        {
            // Character code 34 is the double quote. It wraps every HTML attribute value in the
            // concatenated markup, which avoids escaping quotes inside the C# string literals.
            char dblQuotation = (char)34;
            // The college name appears twice: in the large heading at the top of the body and
            // inside the acceptance sentence.
            string schoolName = clsProgramVariables.strCollegeName;
            // The salutation joins title, initials and surname with single spaces and ends with a
            // comma and a space. If the title box is empty, the result keeps a double space, for
            // example "Geagte  AB Surname, ".
            string sendTo = "Geagte " + txtStudTitle.Text + " " + txtInitials.Text + " " + txtSurname.Text + ", ";
            // The surname is read a second time here for the Van row of the personal table. The
            // salutation above builds its own copy straight from the control.
            string surname = txtSurname.Text;
            string strfirstName = txtFirstName.Text;
            string strinitial = txtInitials.Text;
            // The cellphone text goes into the Selfoon row and the email text goes into the E-pos
            // row. Both are inserted exactly as typed, with no formatting or checking.
            string strMobile = txtCellphone.Text;
            // This value fills the ID Nommer cell. The payment note later asks the student to use
            // their ID number as the deposit reference, so this cell shows the reference the
            // student should quote.
            string strOnlineIDnumber = txtOnlineIdNumber.Text;
            // strstdNumber and strstdNr are assigned empty strings and never changed in this
            // method. The right-hand cells of the personal table's second and third rows therefore
            // always render blank, beside labels that hold only a space.
            string strstdNumber = "";
            string strstdNr = "";
            string strEmail = txtEmail.Text;
            // A combo box's Text property returns whatever is displayed, which may be typed text
            // rather than a list item. The registration year and exam month are placed in the
            // registration table without checking that a selection was made.
            string  strRegYear = cboRegYear.Text;
            string  strExamMonth = cboExamMonth.Text;
            // Calling ToString on a string returns the same text, so the course code and
            // description are simply the contents of their text boxes. The description is used
            // both in the acceptance sentence and in the registration table.
            string strCoursCode = txtSelectedCourseCode.Text.ToString();
            string strCourseDescription = txtSelectedCrseDespription.Text.ToString();
            // The five bank values fill the Kollege Bank besonderhede table at the end of the
            // body, one per row, in this order: bank name, branch code, account type, account
            // holder and account number. The holder row comes before the account-number row in the
            // table, even though the variables are declared in a different order.
            string bankName = txtBankName.Text;
            string branchCode = txtBankBranchCode.Text;
            string accountType = txtBankAccountType.Text;
            string accountNum = txtBankAccountNumber.Text;
            string accountHolder = txtBankAccountHolderName.Text;
            // The tuition fee is inserted directly after the letter R in the payment note, so the
            // text box should hold only the amount. For example, "2500" renders as "R2500", and
            // "R2500" would render as "RR2500". In this Afrikaans text, two spaces come before the
            // R.
            string paymentAmount = txtTuitionFee.Text;
            // The acceptance date is used as the payment deadline in the enrollment note. It is
            // copied as typed and never parsed, so its format is whatever the text box contains.
            string acceptanceDate = txtAcceptanceDate.Text;
            // The timestamp uses the local clock at the moment the body is built, not when it is
            // sent. It uses a 24-hour pattern, so a build at 2:05:09 pm gives a time part of
            // 14:05:09. It is the last paragraph before </body>.
            string emailDateCreated = "Email Date: "  + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The whole document is built in one concatenation and assigned in one step. This
            // order runs from the DOCTYPE and a head with the auto-style classes, through the
            // greeting, the acceptance paragraphs and the three tables, to the closing notes, the
            // bank table and the timestamp. The classes give blue text (auto-style3, and
            // auto-style6 for the large heading), grey text (auto-style5) and a light grey
            // background for the subject header cells (auto-style2). The img tag points at
            // cid:companyLogo, so the logo only appears when the sent message carries a part whose
            // Content-ID is companyLogo.
            strEmailBodyWith_HTML_Message =
             "<!DOCTYPE html PUBLIC " + dblQuotation + "-//W3C//DTD XHTML 1.0 Transitional//EN" + dblQuotation + " " + dblQuotation + "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd" + dblQuotation + ">" + Environment.NewLine +
            "<html xmlns=" + dblQuotation + "http://www.w3.org/1999/xhtml" + dblQuotation + ">" + Environment.NewLine +
            Environment.NewLine +
            "<head>" + Environment.NewLine +
            "<meta content=" + dblQuotation + "en-us" + dblQuotation + " http-equiv=" + dblQuotation + "Content-Language" + dblQuotation + " />" + Environment.NewLine +
            "<meta content=" + dblQuotation + "text/html; charset=utf-8" + dblQuotation + " http-equiv=" + dblQuotation + "Content-Type" + dblQuotation + " />" + Environment.NewLine +
            "<style type=" + dblQuotation + "text/css" + dblQuotation + ">" + Environment.NewLine +
            ".auto-style2 { background-color: #DCDCD6; }" + Environment.NewLine +
            ".auto-style3 { color: #0000FF; }" + Environment.NewLine +
            ".auto-style4 { background-color: #808080; }" + Environment.NewLine +
            ".auto-style5 { color: #808080; }" + Environment.NewLine +
            ".auto-style6 { color: #0000FF; font-size: x-large; }" + Environment.NewLine +
            "</style>" + Environment.NewLine +
           "</head>" + Environment.NewLine +
            Environment.NewLine +
            "<body>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style6" + dblQuotation + "><strong>" + schoolName + "</strong></p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + " style=" + dblQuotation + "width: 317px" + dblQuotation + ">" + Environment.NewLine +
            "<p> <img src=cid:companyLogo /> </p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + "><strong><span class=" + dblQuotation + "auto-style5" + dblQuotation + ">"
            + sendTo + "</span></strong></p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + "><strong>Dit is vir my aangenaam om jou mee te deel dat jy vir die komende semester/kwartaal in die kursus: "
            + strCourseDescription + "   by " + schoolName + " aanvaar is." +
            " Baie geluk! Ons was beïndruk deur jou kwalifikasies en aansoek, en ons is opgewonde om jou by ons akademiese gemeenskap te verwelkom.</strong></p>" +

            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + "><strong>Aangesien jy suksesvol aan al die toelatingsvereistes voldoen het, is ons vol vertroue dat jy in hierdie kursus sal floreer en bydra " +
            "tot die diverse leeromgewing wat ons hier kweek. Jou verbintenis tot akademiese uitnemendheid sal 'n waardevolle aanwins vir beide jou eweknieë en instrukteurs wees.</strong></p>"
            + "<p class=" + dblQuotation + "auto-style5" + dblQuotation + "><strong>Hieronder is jou persoonlike inligting sowel as die vakke waarvoor jy kwalifiseer om in te skryf:</strong></p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + ">&nbsp;</p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + "><strong>PERSOONLIKE INLIGTING</strong></p>" + Environment.NewLine +
            "<table style=" + dblQuotation + "width: 800px" + dblQuotation + ">" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Van</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + surname + "</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 23px" + dblQuotation + ">&nbsp;</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 105px" + dblQuotation + "><strong>ID Nommer</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 344px" + dblQuotation + ">" + strOnlineIDnumber + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Eerste Naam</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + strfirstName + "</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 23px" + dblQuotation + ">&nbsp;</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 105px" + dblQuotation + "><strong> </strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 344px" + dblQuotation + ">" + strstdNumber + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Voorletters</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + strinitial + "</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 23px" + dblQuotation + ">&nbsp;</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 105px" + dblQuotation + "><strong> </strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 344px" + dblQuotation + ">" + strstdNr + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Selfoon</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + strMobile + "</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 23px" + dblQuotation + ">&nbsp;</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 105px" + dblQuotation + "><strong>E-pos</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 344px" + dblQuotation + ">" + strEmail + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "</table>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + "><strong>REGISTRASIE BESONDERHEDE</strong></p>" + Environment.NewLine +
            "<table style=" + dblQuotation + "width: 618px" + dblQuotation + ">" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 140px" + dblQuotation + "><strong>Registrasie Jaar</strong></td>" + Environment.NewLine +
            "		<td>" + strRegYear + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 140px" + dblQuotation + "><strong>Eksamen Maand</strong></td>" + Environment.NewLine +
            "		<td>" + strExamMonth + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 140px" + dblQuotation + "><strong>Kursus Beskrywing</strong></td>" + Environment.NewLine +
            "		<td>" + strCourseDescription + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 140px" + dblQuotation + "><strong>Kursus Kode</strong></td>" + Environment.NewLine +
            "		<td>" + strCoursCode + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "</table>" + Environment.NewLine +
            Environment.NewLine +
            "<p><strong>VAKKE IN KURSUS</strong></p>" + Environment.NewLine +
            "<table style=" + dblQuotation + " width: 900px; border-collapse: collapse; border-color: #DBDBDB;" + dblQuotation + " border=" + dblQuotation + "1" + dblQuotation + ">" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 38px; text-align: center;" + dblQuotation + " class=" + dblQuotation + "auto-style2" + dblQuotation + ">#</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 135px; text-align: center;" + dblQuotation + " class=" + dblQuotation + "auto-style2" + dblQuotation + ">Code</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 500px" + dblQuotation + " class=" + dblQuotation + "auto-style2" + dblQuotation + ">Description</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            strCrseSubjects + Environment.NewLine +
            "</table>" + Environment.NewLine +

            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + "><strong>Ter voorbereiding vir die begin van die kursus, neem asseblief kennis van die volgende:</strong></p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "* Inskrywingsbevestiging: Bevestig asseblief jou aanvaarding deur die klasgeld van  R" + paymentAmount + " in ons bankrekening in te betaal met jou ID-nommer as verwysing voor " + acceptanceDate + ".</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "* Kursusmateriaal: 'n Lys van vereiste handboeke en materiaal sal op ons studenteportaal verskaf word. Maak seker dat jy dit aanskaf voor die kursus begin.</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "* Oriëntasiebesonderhede: Jy sal 'n uitnodiging na ons oriënteringsessie ontvang, wat jou sal help om vertroud te raak met ons kampus en hulpbronne.</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "&nbsp;</p>" +

            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">Ons sien uit daarna om jou akademiese reis te ondersteun en jou te help om jou doelwitte te bereik. Indien jy enige vrae het of hulp nodig het, moet asseblief nie huiwer om die toelatingskantoor te kontak nie.</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "Weereens, baie geluk met jou aanvaarding! Ons sien uit daarna om jou in die komende kwartaal te sien.</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "&nbsp;</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "Indien enige van die inligting wat op hierdie vorm vertoon word, verkeerd is, moet jy by die kampusadministrasiekantoor aanmeld om die inligting te laat regstel.</p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">Die uwe,</p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">Kollegebestuur</p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">&nbsp;</p>" +

            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + "><strong>Kollege Bank besonderhede</strong></p>" + Environment.NewLine +
            "<table style=" + dblQuotation + "width: 800px" + dblQuotation + ">" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Bank Naam</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + bankName + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Tak Kode</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + branchCode + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Tipe Rekening</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + accountType + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Rekeninghouer</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + accountHolder + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Rekeningnommer</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + accountNum + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "</table>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">&nbsp;</p>" + 
            "<p>" + emailDateCreated + "</p>" +
            Environment.NewLine +
            "</body>" + Environment.NewLine +
            Environment.NewLine +

            "</html>";
        }

        /// <summary>
        /// Builds the English offer letter and stores it in the same field the Afrikaans method
        /// writes. It reads the same controls and emits the same markup, styles, table widths and
        /// section order; only the visible wording differs. A layout change made in one method has
        /// to be repeated in the other, or the two languages will drift apart. The strCrseSubjects
        /// argument has the same contract as before: ready-made three-cell &lt;tr&gt; rows inserted
        /// after the subject header row, where an empty or null value leaves only the header.
        /// </summary>
        private void ApprovedOptionMessageEnglish(string strCrseSubjects)
        {
            // The double-quote character is built from its code here rather than being escaped
            // inside the literals, so attribute values such as class names and inline styles can
            // be written as ordinary string pieces.
            char dblQuotation = (char)34;
            // The college name fills the top heading and the sentence that names the course and
            // the institution.
            string schoolName = clsProgramVariables.strCollegeName;
            // The English greeting follows the same pattern as the Afrikaans one: "Dear", then
            // title, initials and surname, then a comma. Blank parts leave their separating spaces
            // in place.
            string sendTo = "Dear " + txtStudTitle.Text + " " + txtInitials.Text + " " + txtSurname.Text + ", ";
            // The surname goes into the Surname cell of the first personal-table row. The ID cell
            // sits to its right in the same row.
            string surname = txtSurname.Text;
            // The first name and the initials each get their own row, First Name and Initials.
            // They appear in the left column only, because the right column of those two rows is
            // filled from the two empty locals declared below.
            string strfirstName = txtFirstName.Text;
            string strinitial = txtInitials.Text;
            // Cell phone and email share the last personal-table row, on its left and right sides.
            string strMobile = txtCellphone.Text;
            // This value appears under ID Number. The enrollment note tells the student to use
            // their ID number as the payment reference.
            string strOnlineIDnumber = txtOnlineIdNumber.Text;
            // Both values stay empty for the whole method, so the cells they fill are always
            // blank. Putting text in them would show up without a visible label, because their
            // label cells contain only a space.
            string strstdNumber = "";
            string strstdNr = "";
            string strEmail = txtEmail.Text;
            // The year and exam month are taken from the combo boxes' displayed text and shown
            // under Registration Year and Exam Month. An empty selection produces an empty cell,
            // not an error.
            string strRegYear = cboRegYear.Text;
            string strExamMonth = cboExamMonth.Text;
            // Code and description fill the last two rows of the registration table. The
            // description is also repeated in the opening acceptance sentence, so it should read
            // naturally after "accepted into the".
            string strCoursCode = txtSelectedCourseCode.Text.ToString();
            string strCourseDescription = txtSelectedCrseDespription.Text.ToString();
            // These values appear only in the College Banking Details table, the last table in the
            // body, where the student is told to pay the tuition fee.
            string bankName = txtBankName.Text;
            string branchCode = txtBankBranchCode.Text;
            string accountType = txtBankAccountType.Text;
            string accountNum = txtBankAccountNumber.Text;
            string accountHolder = txtBankAccountHolderName.Text;
            // The amount is placed straight after "tuition fee of R", with no space, so the text
            // box should hold the bare figure.
            string paymentAmount = txtTuitionFee.Text;
            // The deadline is whatever text the box holds. It completes the sentence "... as
            // reference before" and is not checked to be a date.
            string acceptanceDate = txtAcceptanceDate.Text;
            // The timestamp records local build time with a four-digit year and 24-hour clock.
            // Building twice produces two different stamps, even when every form value is the
            // same.
            string emailDateCreated = "Email Date: " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // This assignment replaces any earlier body, including one built by the Afrikaans
            // method. The head still contains auto-style4, which no element in the body uses. The
            // subject table draws one-pixel collapsed borders and shades its header cells with
            // auto-style2. The caller's rows are added below the header exactly as given, without
            // borders or shading of their own unless they carry them.
            strEmailBodyWith_HTML_Message =
             "<!DOCTYPE html PUBLIC " + dblQuotation + "-//W3C//DTD XHTML 1.0 Transitional//EN" + dblQuotation + " " + dblQuotation + "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd" + dblQuotation + ">" + Environment.NewLine +
            "<html xmlns=" + dblQuotation + "http://www.w3.org/1999/xhtml" + dblQuotation + ">" + Environment.NewLine +
            Environment.NewLine +
            "<head>" + Environment.NewLine +
            "<meta content=" + dblQuotation + "en-us" + dblQuotation + " http-equiv=" + dblQuotation + "Content-Language" + dblQuotation + " />" + Environment.NewLine +
            "<meta content=" + dblQuotation + "text/html; charset=utf-8" + dblQuotation + " http-equiv=" + dblQuotation + "Content-Type" + dblQuotation + " />" + Environment.NewLine +
            "<style type=" + dblQuotation + "text/css" + dblQuotation + ">" + Environment.NewLine +
            ".auto-style2 { background-color: #DCDCD6; }" + Environment.NewLine +
            ".auto-style3 { color: #0000FF; }" + Environment.NewLine +
            ".auto-style4 { background-color: #808080; }" + Environment.NewLine +
            ".auto-style5 { color: #808080; }" + Environment.NewLine +
            ".auto-style6 { color: #0000FF; font-size: x-large; }" + Environment.NewLine +
            "</style>" + Environment.NewLine +
           "</head>" + Environment.NewLine +
            Environment.NewLine +
            "<body>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style6" + dblQuotation + "><strong>" + schoolName + "</strong></p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + " style=" + dblQuotation + "width: 317px" + dblQuotation + ">" + Environment.NewLine +
            "<p> <img src=cid:companyLogo /> </p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + "><strong><span class=" + dblQuotation + "auto-style5" + dblQuotation + ">"
            + sendTo + "</span></strong></p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + "><strong>I am pleased to inform you that you have been accepted into the "
            + strCourseDescription + " course at " + schoolName + " for the upcoming semester/term." +
            " Congratulations! We were impressed by your qualifications and application, and we are excited to welcome you to our academic community.</strong></p>" +

            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + "><strong>As you have successfully met all the entry requirements, we are confident that you will thrive in this course and contribute " +
            "to the diverse learning environment we cultivate here. Your commitment to academic excellence will be a valuable asset to both your peers and instructors.</strong></p>"
            + "<p class=" + dblQuotation + "auto-style5" + dblQuotation + "><strong>Below is your personal information as well as the subjects you qualify to enroll for:</strong></p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + ">&nbsp;</p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + "><strong>PERSONAL INFORMATION</strong></p>" + Environment.NewLine +
            "<table style=" + dblQuotation + "width: 800px" + dblQuotation + ">" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Surname</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + surname + "</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 23px" + dblQuotation + ">&nbsp;</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 105px" + dblQuotation + "><strong>ID Number</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 344px" + dblQuotation + ">" + strOnlineIDnumber + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>First Name</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + strfirstName + "</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 23px" + dblQuotation + ">&nbsp;</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 105px" + dblQuotation + "><strong> </strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 344px" + dblQuotation + ">" + strstdNumber + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Initials</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + strinitial + "</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 23px" + dblQuotation + ">&nbsp;</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 105px" + dblQuotation + "><strong> </strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 344px" + dblQuotation + ">" + strstdNr + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Cell Phone</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + strMobile + "</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 23px" + dblQuotation + ">&nbsp;</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 105px" + dblQuotation + "><strong>Email</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 344px" + dblQuotation + ">" + strEmail + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "</table>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + "><strong>REGISTRATION DETAILS</strong></p>" + Environment.NewLine +
            "<table style=" + dblQuotation + "width: 618px" + dblQuotation + ">" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 140px" + dblQuotation + "><strong>Registration Year</strong></td>" + Environment.NewLine +
            "		<td>" + strRegYear + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 140px" + dblQuotation + "><strong>Exam Month</strong></td>" + Environment.NewLine +
            "		<td>" + strExamMonth + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 140px" + dblQuotation + "><strong>Course Description</strong></td>" + Environment.NewLine +
            "		<td>" + strCourseDescription + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 140px" + dblQuotation + "><strong>Course Code</strong></td>" + Environment.NewLine +
            "		<td>" + strCoursCode + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "</table>" + Environment.NewLine +
            Environment.NewLine +
            "<p><strong>SUBJECT DETAIL</strong></p>" + Environment.NewLine +
            "<table style=" + dblQuotation + " width: 900px; border-collapse: collapse; border-color: #DBDBDB;" + dblQuotation + " border=" + dblQuotation + "1" + dblQuotation + ">" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 38px; text-align: center;" + dblQuotation + " class=" + dblQuotation + "auto-style2" + dblQuotation + ">#</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 135px; text-align: center;" + dblQuotation + " class=" + dblQuotation + "auto-style2" + dblQuotation + ">Code</td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 500px" + dblQuotation + " class=" + dblQuotation + "auto-style2" + dblQuotation + ">Description</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            strCrseSubjects + Environment.NewLine +
            "</table>" + Environment.NewLine +

            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + "><strong>In preparation for the start of the course, please note the following:</strong></p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "* Enrollment Confirmation: Please confirm your acceptance by paying the tuition fee of R" + paymentAmount + " into our bank account using your ID number as reference before " + acceptanceDate + ".</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "* Course Materials: A list of required textbooks and materials will be provided on our student portal. Be sure to acquire them before the course begins.</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "* Orientation Details: You will receive an invitation to our orientation session, which will help you become familiar with our campus and resources.</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "&nbsp;</p>" +

            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">We look forward to supporting your academic journey and helping you achieve your goals. Should you have any questions or need assistance, please don’t hesitate to reach out to the admissions office.</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "Once again, congratulations on your acceptance! We look forward to seeing you in the upcoming term.</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "&nbsp;</p>" +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">" +
            "Should any of the information displayed on this form be incorrect, you should report to the campus administration office to have the information corrected.</p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">Sincerely,</p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">College Management</p>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">&nbsp;</p>" +

            "<p class=" + dblQuotation + "auto-style3" + dblQuotation + "><strong>College Banking Details</strong></p>" + Environment.NewLine +
            "<table style=" + dblQuotation + "width: 800px" + dblQuotation + ">" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Bank Name</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + bankName + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Branch Code</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + branchCode + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Account Type</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + accountType + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Account Holder</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + accountHolder + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "	<tr>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 94px" + dblQuotation + "><strong>Account Number</strong></td>" + Environment.NewLine +
            "		<td style=" + dblQuotation + "width: 316px" + dblQuotation + ">" + accountNum + "</td>" + Environment.NewLine +
            "	</tr>" + Environment.NewLine +
            "</table>" + Environment.NewLine +
            "<p class=" + dblQuotation + "auto-style5" + dblQuotation + ">&nbsp;</p>" +
            "<p>" + emailDateCreated + "</p>" +
            Environment.NewLine +
            "</body>" + Environment.NewLine +
            Environment.NewLine +

            "</html>";
        }

    }
}
