/*
 * Builds the regret letter for an applicant and fills the filter combo boxes used to pick
 * applicants on this offer form. LetterOfRegret and BriefVanSpyt read the applicant's name and
 * alternative course from the form's text boxes. Each writes a complete XHTML email body into the
 * shared field strEmailBodyWith_HTML_Message, one in English and one in Afrikaans, and neither
 * sends anything. Choosing an exam month queries applications for the chosen registration year
 * whose VerificationStatus is 'Pass' and ApplicationStatusOption is '-', and lists the distinct
 * course levels found in that month. Choosing a level then queries again and lists the distinct
 * course codes for that month and level, so the filters are meant to be set in order: year, month,
 * level, then code. Both handlers open a new connection in the shared mySqlConnection field on
 * each call, and Dispose completes the form's cleanup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmStudentApplicationsMakeOfferToStudent : Form
    {
        /// <summary>
        /// Fills strEmailBodyWith_HTML_Message with the English letter and returns nothing, so code
        /// that sends the letter has to call this first and then read that field. Each call
        /// overwrites the previous body, so a later call to BriefVanSpyt replaces it with the
        /// Afrikaans text.
        /// </summary>
        private void LetterOfRegret()
        {
            // Character 34 is the double quote; it wraps the attribute values and the DOCTYPE
            // identifiers in the markup built below.
            char chrQuote = (char)34;

            // 2. Build the Email Message Body as Html-String
            string strCollegeName = clsProgramVariables.strCollegeName;

            // The salutation joins title, initials and surname with single spaces, so an empty
            // title still leaves its space and the text then has two spaces after "Dear".
            string strMessageBelow = "Dear " + txtStudTitle.Text + " " + txtInitials.Text + " " + txtSurname.Text + ", ";
            string strSurname = txtSurname.Text;
            string strFirstName = txtFirstName.Text;
            string strInitials = txtInitials.Text;
            string strCellphone = txtCellphone.Text;
            string strIdentityNumber = txtOnlineIdNumber.Text;
            string strStudentNumber = "";
            string strStudentEmail = "";

            string strEmail = txtEmail.Text;
            string strRegYear = cboRegYear.Text;
            string strExamMouth = cboExamMonth.Text;
            string strAlternativeCourseCode = txtAlternativeCourseCode.Text;
            // The course description is the only course detail placed in the letter; it names the
            // course in the first paragraph.
            string strAlternativeCourseDescription = txtAlternativeCourseDescription.Text;
            string strAlternativeCourseLevel = txtAlternativeCourseLevel.Text;

            string strTuitionFee = txtTuitionFee.Text;
            string strAcceptanceDate = txtAcceptanceDate.Text;

            // The timestamp is local time on a 24-hour clock in year-month-day order, taken once
            // here, so it records when the body was built rather than when any mail goes out. The
            // body below is XHTML 1.0 Transitional with inline CSS classes: auto-style6 is the
            // large blue college heading, auto-style5 the grey paragraphs and auto-style3 blue
            // text. The logo tag uses the cid: scheme, so it shows only if the message carries an
            // embedded resource whose Content-ID is companyLogo.
            string strEmailDate = "Email Date: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // build message for email


            strEmailBodyWith_HTML_Message = "" +
                            "<!DOCTYPE html PUBLIC " + chrQuote + "-//W3C//DTD XHTML 1.0 Transitional//EN" + chrQuote + " " + chrQuote + "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd" + chrQuote + ">" + Environment.NewLine +
                            "<html xmlns=" + chrQuote + "http://www.w3.org/1999/xhtml" + chrQuote + ">" + Environment.NewLine + Environment.NewLine +
                            "<head>" + Environment.NewLine +
                            "<meta content=" + chrQuote + "en-us" + chrQuote + " http-equiv=" + chrQuote + "Content-Language" + chrQuote + " />" + Environment.NewLine +
                            "<meta content=" + chrQuote + "text/html; charset=utf-8" + chrQuote + " http-equiv=" + chrQuote + "Content-Type" + chrQuote + " />" + Environment.NewLine +
                            "<style type=" + chrQuote + "text/css" + chrQuote + ">" + Environment.NewLine +
                            ".auto-style2 { background-color: #DCDCD6; }" + Environment.NewLine +
                            ".auto-style3 { color: #0000FF; }" + Environment.NewLine +
                            ".auto-style4 { background-color: #808080; }" + Environment.NewLine +
                            ".auto-style5 { color: #808080; }" + Environment.NewLine +
                            ".auto-style6 { color: #0000FF; font-size: x-large; }" + Environment.NewLine +
                            "</style>" + Environment.NewLine +

                            "</head>" + Environment.NewLine + Environment.NewLine +
                            "<body>" + Environment.NewLine +
                            "<p class=" + chrQuote + "auto-style6" + chrQuote + "><strong>" + strCollegeName + "</strong></p>" + Environment.NewLine +
                            "<p class=" + chrQuote + "auto-style3" + chrQuote + " style=" + chrQuote + "width: 317px" + chrQuote + ">" + Environment.NewLine +

                            "<p> <img src=cid:companyLogo /> </p>" + Environment.NewLine +

                             "<p class=" + chrQuote + "auto-style3" + chrQuote + "><strong><span class=" + chrQuote + "auto-style5" + chrQuote + ">" + strMessageBelow +
                            "</span></strong></p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "Thank you for your interest in the " + strAlternativeCourseDescription + " course at " + strCollegeName +
                            ". We truly appreciate the time and effort you invested in your application. " +
                            "</strong>." + "</p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "After careful review of your application and supporting documents, we regret to inform you that you do not meet the entry requirements for this course at this time. We understand that this news may be disappointing, and we want to acknowledge the hard work and passion you’ve demonstrated in pursuing this opportunity. " +
                            "</strong></p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "Please know that this decision was made based on specific criteria, such as academic qualifications and the  Admission Point Score (APS). We encourage you to consider other courses or programs that might be a better fit based on your current qualifications, and we would be happy to offer guidance on alternative pathways. " +
                            "</strong>" + "</p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "We highly value your interest in joining  " + strCollegeName + " , and we hope that you will continue to explore educational opportunities with us. If you have any questions or would like to discuss further options, please feel free to reach out. " +
                             "</strong>" + "</p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "Thank you once again for considering our program, and we wish you all the best in your future endeavors. " +
                            "</strong>." + "</p>" +
                            "<p>Sincerely,</p>" + Environment.NewLine +
                            "<p>College Management</p>" + Environment.NewLine + Environment.NewLine +
                            "<p>" + strEmailDate + "</p>" + Environment.NewLine +
                            "</body>" + Environment.NewLine + Environment.NewLine +
                            "</html>";
        }


        /// <summary>
        /// Afrikaans counterpart of LetterOfRegret, with the same head, styles, logo, field values
        /// and paragraph layout. Only the salutation, the paragraphs and the closing differ, and
        /// the result goes into the same strEmailBodyWith_HTML_Message field. Whichever of the two
        /// letter methods runs last decides which language the stored body is in.
        /// </summary>
        private void BriefVanSpyt()
        {
            // Same double-quote character as in LetterOfRegret, used for the attribute values.
            char chrQuote = (char)34;

            // 2. Build the Email Message Body as Html-String
            string strCollegeName = clsProgramVariables.strCollegeName;

            // Built exactly like the English salutation, with the Afrikaans greeting in place of
            // "Dear".
            string strMessageBelow = "Geagte " + txtStudTitle.Text + " " + txtInitials.Text + " " + txtSurname.Text + ", ";
            string strSurname = txtSurname.Text;
            string strFirstName = txtFirstName.Text;
            string strInitials = txtInitials.Text;
            string strCellphone = txtCellphone.Text;
            string strIdentityNumber = txtOnlineIdNumber.Text;
            string strStudentNumber = "";
            string strStudentEmail = "";

            string strEmail = txtEmail.Text;
            string strRegYear = cboRegYear.Text;
            string strExamMouth = cboExamMonth.Text;
            string strAlternativeCourseCode = txtAlternativeCourseCode.Text;
            string strAlternativeCourseDescription = txtAlternativeCourseDescription.Text;
            string strAlternativeCourseLevel = txtAlternativeCourseLevel.Text;

            string strTuitionFee = txtTuitionFee.Text;
            string strAcceptanceDate = txtAcceptanceDate.Text;

            // Keeps the English label and format, so both letters end with an identical date line;
            // the time is fixed when the body is built.
            string strEmailDate = "Email Date: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


            // build message for email

            strEmailBodyWith_HTML_Message = "" +
                            "<!DOCTYPE html PUBLIC " + chrQuote + "-//W3C//DTD XHTML 1.0 Transitional//EN" + chrQuote + " " + chrQuote + "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd" + chrQuote + ">" + Environment.NewLine +
                            "<html xmlns=" + chrQuote + "http://www.w3.org/1999/xhtml" + chrQuote + ">" + Environment.NewLine + Environment.NewLine +
                            "<head>" + Environment.NewLine +
                            "<meta content=" + chrQuote + "en-us" + chrQuote + " http-equiv=" + chrQuote + "Content-Language" + chrQuote + " />" + Environment.NewLine +
                            "<meta content=" + chrQuote + "text/html; charset=utf-8" + chrQuote + " http-equiv=" + chrQuote + "Content-Type" + chrQuote + " />" + Environment.NewLine +
                            "<style type=" + chrQuote + "text/css" + chrQuote + ">" + Environment.NewLine +
                            ".auto-style2 { background-color: #DCDCD6; }" + Environment.NewLine +
                            ".auto-style3 { color: #0000FF; }" + Environment.NewLine +
                            ".auto-style4 { background-color: #808080; }" + Environment.NewLine +
                            ".auto-style5 { color: #808080; }" + Environment.NewLine +
                            ".auto-style6 { color: #0000FF; font-size: x-large; }" + Environment.NewLine +
                            "</style>" + Environment.NewLine +

                            "</head>" + Environment.NewLine + Environment.NewLine +
                            "<body>" + Environment.NewLine +
                            "<p class=" + chrQuote + "auto-style6" + chrQuote + "><strong>" + strCollegeName + "</strong></p>" + Environment.NewLine +
                            "<p class=" + chrQuote + "auto-style3" + chrQuote + " style=" + chrQuote + "width: 317px" + chrQuote + ">" + Environment.NewLine +

                            "<p> <img src=cid:companyLogo /> </p>" + Environment.NewLine +

                            "<p class=" + chrQuote + "auto-style3" + chrQuote + "><strong><span class=" + chrQuote + "auto-style5" + chrQuote + ">" + strMessageBelow +
                            "</span></strong></p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "Dankie vir jou belangstelling in die " + strAlternativeCourseDescription + " kursus by " + strCollegeName +
                            ". Ons waardeer opreg die tyd en moeite wat jy in jou aansoek belê het.</strong>." + "</p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "Na noukeurige hersiening van jou aansoek en stawende dokumente, is ons jammer om jou mee te deel dat jy nie op hierdie stadium aan die toelatingsvereistes vir hierdie kursus voldoen nie. Ons verstaan \u200B\u200Bdat hierdie nuus dalk teleurstellend kan wees, en ons wil erkenning gee aan die harde werk en passie wat jy getoon het om hierdie geleentheid na te streef." +
                            "</strong></p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "Weet asseblief dat hierdie besluit op grond van spesifieke kriteria geneem is, soos akademiese kwalifikasies en die Toelatingspunttelling (TPT). Ons moedig jou aan om ander kursusse of programme te oorweeg wat dalk beter pas op grond van jou huidige kwalifikasies, en ons sal graag leiding gee oor alternatiewe opsies." +
                            "</strong>" + "</p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "Ons waardeer jou belangstelling om by " + strCollegeName + " aan te sluit, en ons hoop dat jy sal voortgaan om opvoedkundige geleenthede saam met ons te verken. As jy enige vrae het of verdere opsies wil bespreek, kontak ons gerus." +
                             "</strong>" + "</p>" + "<p class=" + chrQuote + "auto-style5" + chrQuote + "><strong>" +
                            "Weereens dankie dat u ons program oorweeg het, en ons wens u alle sterkte toe in u toekomstige pogings." +
                            "</strong>." + "</p>" +
                            "<p>Die uwe,</p>" + Environment.NewLine +
                            "<p>Kollegebestuur</p>" + Environment.NewLine + Environment.NewLine +
                            "<p>" + strEmailDate + "</p>" + Environment.NewLine +
                            "</body>" + Environment.NewLine + Environment.NewLine +
                            "</html>";
        }

        /// <summary>
        /// Runs when the exam month changes and rebuilds cboFilterCourseLevel with the distinct
        /// levels 1 to 8 that matching applications list against this month. The levels appear in
        /// ascending order after a blank first item. It reads cboRegYear.Text as well, so the year
        /// should be chosen first. Any previously chosen level is discarded because the list is
        /// cleared and its text blanked.
        /// </summary>
        private void cboExamMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.String strExamMonth = "";
            System.String strAltExamMonth = "";

            // 1.  Create an array to temporarily hold all filter options
            // strLevel[0] is not used - it will always be set to - 
            System.String[] strLevel = new string[10];

            // Marks levels 1 to 8 as not yet seen with "-". Slots 0 and 9 stay null and are never
            // read, because both this loop and the loop that fills the combo cover only 1 to 8.
            for (int i = ((Int32)1); i <= (8); i++)
            {
                strLevel[i] = "-";
            }
            // Numeric levels of the first and second course option on the current row; 0 stands
            // for an unreadable level and matches no slot.
            System.Int32 iExamLevel;
            System.Int32 iAltExamLevel;

            iExamLevel = (Int32)0;
            iAltExamLevel = (Int32)0;

            try
            {
                // open a MIS connection
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                // The connection is held in the form-level mySqlConnection field and replaced with
                // a new one each time the month changes.
                mySqlConnection.Open();

                System.String strRegYear = cboRegYear.Text;
                System.String strCboExamMouth = cboExamMonth.Text;

                // 1.  Build mySQL command
                System.String strSqlStatement = "";

                // SQL AND binds tighter than OR, so for the chosen year a row qualifies when
                // either its first or its second option is in the chosen month. Both branches also
                // require VerificationStatus 'Pass' and ApplicationStatusOption '-'. The database
                // name is the prefix from clsProgramVariables followed by ChilliCollegeInfo.
                strSqlStatement =
                    "SELECT " + "" +
                        "  ExamMonth1, " +
                        "  Course1Level, " +
                        "  ExamMonth2 ," +
                        "  Course2Level " +
                    "  FROM " +
                        "  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                    "  WHERE " +
                            "  RegistrationYear = @RegYear" + "    AND" +
                            "  ExamMonth1 = @ExamMonth" + "    AND" +
                            "  VerificationStatus = 'Pass'    AND" +
                            "  ApplicationStatusOption = '-' " +
                        "Or" +
                            "  RegistrationYear = @RegYear" + "    AND" +
                            "  ExamMonth2 = @ExamMonth" + "    AND" +
                            "  VerificationStatus = 'Pass'    AND" +
                            "  ApplicationStatusOption = '-' ";

                // Build the SqlCommand Object
                SqlCommand mySqlCommand = new SqlCommand();

                mySqlCommand.CommandText = strSqlStatement;
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandType = System.Data.CommandType.Text;
                // Year and month are bound as parameters taken from the combo box text, and the
                // same @ExamMonth value serves both OR branches.
                mySqlCommand.Parameters.AddWithValue("@RegYear", strRegYear);
                mySqlCommand.Parameters.AddWithValue("@ExamMonth", strCboExamMouth);

                // Open a SqlDataReader
                System.Data.SqlClient.SqlDataReader myReader = mySqlCommand.ExecuteReader();

                // Each row can add up to two levels, one per course option. Only an option whose
                // own month equals the selected month counts, because the query returns a row when
                // either month matches.
                while (myReader.Read())
                {
                    // Reset per row, so a value that fails to read falls back to empty or 0
                    // instead of keeping the previous row's value.
                    iExamLevel = (Int32)0;
                    iAltExamLevel = (Int32)0;
                    strExamMonth = "";
                    strAltExamMonth = "";
                    try
                    {
                        // Months are trimmed before they are compared with the combo text, so
                        // padded column values still match.
                        strExamMonth = myReader["ExamMonth1"].ToString().Trim();
                    }
                    catch (Exception)
                    {
                        strExamMonth = "";
                    }
                    try
                    {
                        // The level is converted through its string form. A NULL gives an empty
                        // string, Convert.ToInt32 throws, and the level becomes 0, which no branch
                        // below accepts.
                        iExamLevel = System.Convert.ToInt32(myReader["Course1Level"].ToString());
                    }
                    catch (Exception)
                    {
                        iExamLevel = (Int32)0;
                    }

                    try
                    {
                        strAltExamMonth = myReader["ExamMonth2"].ToString().Trim();
                    }
                    catch (Exception)
                    {
                        strAltExamMonth = "";
                    }

                    try
                    {
                        iAltExamLevel = System.Convert.ToInt32(myReader["Course2Level"].ToString());
                    }
                    catch (Exception)
                    {
                        iAltExamLevel = (Int32)0;
                    }

                    // Worked example for a selected month: a row with option 1 in that month at
                    // level 3 and option 2 in another month at level 5 sets only strLevel[3] to
                    // "3". A second row repeating level 3 changes nothing, because that slot is no
                    // longer "-". Levels outside 1 to 8 fall through every branch and are dropped.
                    if (strExamMonth == cboExamMonth.Text)
                    {
                        // Each branch stores the level's own digits in the slot of that number.
                        // The array therefore stays indexed by level, and the combo ends up sorted
                        // 1 to 8 whatever order the rows arrive in.
                        if (iExamLevel == 1 && strLevel[iExamLevel] == "-")
                        {
                            strLevel[iExamLevel] = iExamLevel.ToString().Trim();
                        }
                        else if (iExamLevel == 2 && strLevel[iExamLevel] == "-")
                        {
                            strLevel[iExamLevel] = iExamLevel.ToString().Trim();
                        }
                        else if (iExamLevel == 3 && strLevel[iExamLevel] == "-")
                        {
                            strLevel[iExamLevel] = iExamLevel.ToString().Trim();
                        }
                        else if (iExamLevel == 4 && strLevel[iExamLevel] == "-")
                        {
                            strLevel[iExamLevel] = iExamLevel.ToString().Trim();
                        }
                        else if (iExamLevel == 5 && strLevel[iExamLevel] == "-")
                        {
                            strLevel[iExamLevel] = iExamLevel.ToString().Trim();
                        }
                        else if (iExamLevel == 6 && strLevel[iExamLevel] == "-")
                        {
                            strLevel[iExamLevel] = iExamLevel.ToString().Trim();
                        }
                        else if (iExamLevel == 7 && strLevel[iExamLevel] == "-")
                        {
                            strLevel[iExamLevel] = iExamLevel.ToString().Trim();
                        }
                        else if (iExamLevel == 8 && strLevel[iExamLevel] == "-")
                        {
                            strLevel[iExamLevel] = iExamLevel.ToString().Trim();
                        }
                    }

                    // The second option is checked independently, so one row can contribute two
                    // levels, for example 2 and 4 when both options fall in the selected month.
                    if (strAltExamMonth == cboExamMonth.Text)
                    {
                        if (iAltExamLevel == 1 && strLevel[iAltExamLevel] == "-")
                        {
                            strLevel[iAltExamLevel] = iAltExamLevel.ToString().Trim();
                        }
                        else if (iAltExamLevel == 2 && strLevel[iAltExamLevel] == "-")
                        {
                            strLevel[iAltExamLevel] = iAltExamLevel.ToString().Trim();
                        }
                        else if (iAltExamLevel == 3 && strLevel[iAltExamLevel] == "-")
                        {
                            strLevel[iAltExamLevel] = iAltExamLevel.ToString().Trim();
                        }
                        else if (iAltExamLevel == 4 && strLevel[iAltExamLevel] == "-")
                        {
                            strLevel[iAltExamLevel] = iAltExamLevel.ToString().Trim();
                        }
                        else if (iAltExamLevel == 5 && strLevel[iAltExamLevel] == "-")
                        {
                            strLevel[iAltExamLevel] = iAltExamLevel.ToString().Trim();
                        }
                        else if (iAltExamLevel == 6 && strLevel[iAltExamLevel] == "-")
                        {
                            strLevel[iAltExamLevel] = iAltExamLevel.ToString().Trim();
                        }
                        else if (iAltExamLevel == 7 && strLevel[iAltExamLevel] == "-")
                        {
                            strLevel[iAltExamLevel] = iAltExamLevel.ToString().Trim();
                        }
                        else if (iAltExamLevel == 8 && strLevel[iAltExamLevel] == "-")
                        {
                            strLevel[iAltExamLevel] = iAltExamLevel.ToString().Trim();
                        }
                    }
                }

                // 3.1 close reader
                myReader.Close();
                //  close connection
                mySqlConnection.Close();
            }
            catch (Exception exp)
            {
                // A failure in connecting, querying or reading shows the message and then falls
                // through. The combo is still rebuilt from whatever levels were gathered before
                // the error, and it holds only the blank item if none were.
                System.Windows.Forms.MessageBox.Show(exp.Message, "Error: Import Option 1 Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //  3.  Place filter alternatives on combobox cboFilterCourseLevel - if not = "-"
            cboFilterCourseLevel.Items.Clear();

            // place a blank first alternative
            cboFilterCourseLevel.Items.Add("");

            // Walks slots 1 to 8 in order and adds only those marked as seen, after the blank item
            // added above.
            for (int i = ((Int32)1); i <= (8); i++)
            {
                if (strLevel[i] != "-")
                {
                    cboFilterCourseLevel.Items.Add(strLevel[i]);
                }
            }

            // Blanking the text leaves no level selected, so the course code filter is only driven
            // by a fresh choice in this combo.
            cboFilterCourseLevel.Text = "";
            cboFilterCourseLevel.Refresh();
        }

        /// <summary>
        /// Runs when a level is chosen and rebuilds cboCourseCodeFilter with the distinct course
        /// codes of applications in the selected year and month at that level, in the order they
        /// are first met. It relies on cboRegYear, cboExamMonth and cboFilterCourseLevel already
        /// holding values.
        /// </summary>
        private void cboFilterCourseLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 1.  Create an array to temporarily hold all filter options
            // strCourseCode[0] is not used - it will always be set to - 
            System.Int32 iMaximumAlternativeValues = (Int32)10;
            // Eleven slots, 0 to 10. Only slots 1 to 8 are set to "-", so only those can ever
            // receive a code, which caps the list at eight codes. Slots 9 and 10 stay null; the
            // duplicate search still visits them, but a null never equals a code string.
            System.String[] strCourseCode = new string[iMaximumAlternativeValues + 1];

            for (int i = ((Int32)1); i <= (8); i++)
            {
                strCourseCode[i] = "-";
            }

            try
            {
                // open a MIS connection
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                System.String strExamMouth = "";
                System.String strAltExamMouth = "";
                System.String strCourse1Code = "";
                System.String strCourse2Code = "";
                System.String strExamLevel = "";
                System.String strAltExamLevel = "";

                // 1.  Build mySQL command
                System.String strRegYear = cboRegYear.Text;
                // The three filter values come straight from the combo boxes. The level is the
                // digit text that the month handler placed there, such as "3".
                System.String strCboExamMouth = cboExamMonth.Text;
                System.String strFilterCourseLevel = cboFilterCourseLevel.Text;
                System.String strSqlStatement = "";

                // Uses the same OR structure as the level query, with each branch also requiring
                // that option's level to equal @CourseLevel. A row matches when its first or its
                // second option is in the chosen month at the chosen level.
                strSqlStatement =
                    "SELECT " + "" +
                        "  ExamMonth1 ," +
                        "  Course1Code ," +
                        "  Course1Level ," +
                        "  ExamMonth2 ," +
                        "  Course2Code ," +
                        "  Course2Level " +
                    "  FROM " +
                        "  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister" +
                    "  WHERE " +
                        "  RegistrationYear = @RegYear" +
                        "    AND" +
                        "  ExamMonth1 = @ExamMonth" +
                        "    AND" +
                        "  Course1Level = @CourseLevel" +
                        "    AND" +
                        "  VerificationStatus = 'Pass'" +
                        "    AND" +
                        "  ApplicationStatusOption = '-' " +
                    "Or" +
                        "  RegistrationYear = @RegYear" +
                        "    AND" +
                        "  ExamMonth2 = @ExamMonth" +
                        "    AND" +
                        "  Course2Level = @CourseLevel" +
                        "    AND" +
                        "  VerificationStatus = 'Pass'" +
                        "    AND" +
                        "  ApplicationStatusOption = '-' ";

                // Build the SqlCommand Object
                SqlCommand mySqlCommand = new SqlCommand();

                mySqlCommand.CommandText = strSqlStatement;
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandType = System.Data.CommandType.Text;
                mySqlCommand.Parameters.AddWithValue("@RegYear", strRegYear);
                mySqlCommand.Parameters.AddWithValue("@ExamMonth", strCboExamMouth);
                // The level is bound as the combo's string, which is the empty string when the
                // blank first item is selected.
                mySqlCommand.Parameters.AddWithValue("@CourseLevel", strFilterCourseLevel);

                // Open a SqlDataReader
                System.Data.SqlClient.SqlDataReader myReader = mySqlCommand.ExecuteReader();
                // As in the level handler, each row may hold up to two codes. Each code is kept
                // only if that option's own month and level equal the selected ones.
                while (myReader.Read())
                {
                    // All six values are reset per row, so a failed read yields empty text rather
                    // than the previous row's data.
                    strExamLevel = "";
                    strAltExamLevel = "";
                    strCourse1Code = "";
                    strCourse2Code = "";
                    strExamMouth = "";
                    strAltExamMouth = "";

                    try
                    {
                        strExamMouth = myReader["ExamMonth1"].ToString().Trim();
                    }
                    catch (Exception)
                    {
                        strExamMouth = "";
                    }

                    try
                    {
                        // Codes are not trimmed, unlike the months, so codes that differ only in
                        // trailing spaces count as different entries.
                        strCourse1Code = myReader["Course1Code"].ToString();
                    }
                    catch (Exception)
                    {
                        strCourse1Code = "";
                    }

                    try
                    {
                        strExamLevel = myReader["Course1Level"].ToString();
                    }
                    catch (Exception)
                    {
                        strExamLevel = "";
                    }

                    try
                    {
                        strAltExamMouth = myReader["ExamMonth2"].ToString().Trim();
                    }
                    catch (Exception)
                    {
                        strAltExamMouth = "";
                    }

                    try
                    {
                        strCourse2Code = myReader["Course2Code"].ToString();
                    }
                    catch (Exception)
                    {
                        strCourse2Code = "";
                    }

                    try
                    {
                        strAltExamLevel = myReader["Course2Level"].ToString();
                    }
                    catch (Exception)
                    {
                        strAltExamLevel = "";
                    }

                    // The level is compared as text here, so the column's string form must equal
                    // the combo text exactly; "3" matches "3" but "03" does not.
                    if (strExamMouth == cboExamMonth.Text && strExamLevel == cboFilterCourseLevel.Text)
                    {
                        // First pass: if the code is already in any slot, it is blanked so the
                        // insertion pass skips it. Example: rows giving A1, then B2, then A1 again
                        // fill only slots 1 and 2, and the list shows A1 then B2.
                        for (int i = ((Int32)1); i <= (iMaximumAlternativeValues); i++)
                        {
                            if (strCourseCode[i] == strCourse1Code)
                            {
                                // skip filling of this option because it already exists in the filter combobox
                                strCourse1Code = "";
                                // Stops at the first match, since a code occupies at most one
                                // slot.
                                break;
                            }
                        }

                        for (int i = ((Int32)1); i <= (iMaximumAlternativeValues); i++)
                        {
                            // Second pass: the code goes into the first free "-" slot and the loop
                            // stops. An empty code is never stored, whether it was read as NULL or
                            // blanked as a duplicate. When slots 1 to 8 are all used, the code is
                            // dropped.
                            if (strCourseCode[i] == "-" && strCourse1Code != "")
                            {
                                strCourseCode[i] = strCourse1Code;
                                strCourse1Code = "";
                                break;
                            }
                        }

                    }
                    // The second option is handled the same way against the same array, so a code
                    // seen first as option 2 and later as option 1 still appears only once.
                    if (strAltExamMouth == cboExamMonth.Text && strAltExamLevel == cboFilterCourseLevel.Text)
                    {
                        for (int i = ((Int32)1); i <= (iMaximumAlternativeValues); i++)
                        {
                            if (strCourseCode[i] == strCourse2Code)
                            {
                                // skip filling of this option because it already exists in the filter combobox
                                strCourse2Code = "";
                                break;
                            }
                        }

                        for (int i = ((Int32)1); i <= (iMaximumAlternativeValues); i++)
                        {
                            if (strCourseCode[i] == "-" && strCourse2Code != "")
                            {
                                strCourseCode[i] = strCourse2Code;
                                strCourse2Code = "";
                                break;
                            }
                        }

                    }

                }

                // 3.1 close reader
                myReader.Close();
                //  close connection
                mySqlConnection.Close();
            }
            catch (Exception exp)
            {
                // On error the message is shown, and the combo is still rebuilt from the codes
                // collected before the failure.
                System.Windows.Forms.MessageBox.Show(exp.Message, "Error: Import Option 1 Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //  3.  Place filter alternatives on combobox cboCourseCodeFilter - if not = "-"
            cboCourseCodeFilter.Items.Clear();

            // place a blank first alternative
            cboCourseCodeFilter.Items.Add("");

            // Adds slots 1 to 8 in the order the codes were first stored, after the blank item;
            // unlike the levels, the codes are not sorted.
            for (int i = ((Int32)1); i <= (8); i++)
            {
                if (strCourseCode[i] != "-")
                {
                    cboCourseCodeFilter.Items.Add(strCourseCode[i]);
                }
            }

            // Clears the visible text so that no course code is selected after the list changes.
            cboCourseCodeFilter.Text = "";
            cboCourseCodeFilter.Refresh();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose. When
            // disposing is false, as from a finalizer, managed objects are left alone, and the
            // base Form cleanup runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
