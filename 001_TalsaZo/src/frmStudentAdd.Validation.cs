/*
 * Checks and tidies the student capture form before it is saved: one method covers the
 * personal-details tab, another the address and next-of-kin tab. Each check method stops at the
 * first problem it finds. It shows a message box, usually moves focus to the field at fault, and
 * returns false. Fields that pass are rewritten in place: names and addresses are capitalized, and
 * dates are replaced by the validator's output. The South African identity number check reads the
 * gender and date of birth already validated on the form, fills in the citizen status, and queries
 * the database for an existing student with the same ID. Leave and TextChanged handlers on the
 * postal code boxes refill the matching town drop-downs through ExtractTownFromPostalCode, and the
 * "same as" buttons copy the residential address into the postal, study or next-of-kin fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalsaZo
{
    public partial class frmStudentAdd : Form
    {
        #region Validate Fields

        /// <summary>
        /// Runs the personal-details checks in a fixed order: account code, gender, date of birth,
        /// nationality and ID, names, initials, title, email, the four required combos, citizen
        /// status, and then either the passport and permit fields or their blanking. Because it
        /// returns at the first failure, fields earlier in the order may already have been
        /// reformatted even when the method returns false.
        /// </summary>
        private bool Tab1_CompulsaryFieldsPassValidation()
        {
            // Starts true, and every failure path sets it to false and returns at once, so true
            // comes back only when the nationality branch at the end is reached.
            bool functionReturnValue = true;

            string strExpectedValueForInitials;
            #region "Validate Student personal data"

            // The account code is optional, so the range check runs only when something was typed.
            if (txtPastelAccount.Text != "")
            {
                clsConvertDecimalToBaseX objconvert = new clsConvertDecimalToBaseX();
                // At most the first five characters are read as a base-36 number; Math.Min keeps
                // Substring in range for shorter codes, so "AB1" is converted whole rather than
                // throwing.
                objconvert.strBaseXvalue = txtPastelAccount.Text.Substring(0, Math.Min(5, txtPastelAccount.Text.Length));
                objconvert.BaseValue = 36;
                objconvert.ConvertBaseX_To_Decimal();
                // Prefixes whose converted value is at or above this fixed threshold are refused
                // with the message below; lower prefixes pass. Focus is not moved in this case.
                if (objconvert.DecimalValue >= 60311952L)
                {
                    MessageBox.Show("The first 5 digits of your Pastel code may not be larger or equal to: ZWP00 as these codes have been reserved by " + clsProgramVariables.strSqlServerDatabasePrefix + "Velnovio to generate unique PASTEL codes", "Invalid Pastel code", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    functionReturnValue = false;
                    return functionReturnValue;
                }
            }

            // Gender is required before the date of birth, and both come before the ID check,
            // because ValidateIdNoInDatabase compares the ID number against both of these fields.
            if (cboGender.Text == "")
            {
                MessageBox.Show("Please enter the student's Gender", "Invalid Gender", MessageBoxButtons.OK, MessageBoxIcon.Exclamation
                );
                cboGender.Focus();
                functionReturnValue = false;
                return functionReturnValue;
            }

            else if (txtDateOfBirth.Text == "")
            {
                MessageBox.Show("Please enter the student's Date Of Birth", "Invalid DOB", MessageBoxButtons.OK, MessageBoxIcon.Exclamation
               );
                cboGender.Focus();
                functionReturnValue = false;
                return functionReturnValue;
            }
            else
            {
                //Validate Date of Birth
                string strDateToTest;

                strDateToTest = "";
                // An eight-character entry is taken as year, month and day run together, so
                // "19950314" is tested as "1995-03-14". Any other length is handed to the
                // validator exactly as typed.
                if (txtDateOfBirth.Text.Length == 8)
                {
                    strDateToTest = txtDateOfBirth.Text.Substring(0, 4) + "-" + txtDateOfBirth.Text.Substring(4, 2) + "-" + txtDateOfBirth.Text.Substring(6, 2);
                }
                else
                {
                    strDateToTest = txtDateOfBirth.Text;
                }

                // The date validator receives the candidate string in TextToValidate, sets
                // PassDateValidation, and leaves its result back in TextToValidate.
                clsValidateDescription objDateValidation = new clsValidateDescription();
                objDateValidation.TextToValidate = strDateToTest;
                objDateValidation.ValidateDate();
                if (objDateValidation.PassDateValidation == true)
                {
                    // The textbox receives whatever the validator left in TextToValidate, so the
                    // later Convert.ToDateTime in ValidateIdNoInDatabase parses this value and not
                    // the raw entry.
                    txtDateOfBirth.Text = objDateValidation.TextToValidate;
                }

                else
                {
                    MessageBox.Show("Invalid Date of Birth", "Invalid DOB", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDateOfBirth.Focus();
                    functionReturnValue = false;
                    return functionReturnValue;
                }

                //Validate Nasionality
                if (cboNasionality.Text == "")
                {
                    // Nationality has to be chosen before the ID check, because that choice
                    // decides whether the ID is validated at all and which branch runs at the end.
                    MessageBox.Show("Please select the Nasionality of the student", "No Nasionality Selected", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    cboNasionality.Focus();
                    functionReturnValue = false;
                    return functionReturnValue;
                }
                else
                {
                    //Validate Identity Number
                    if (cboNasionality.Text == "South African")
                    {
                        // Only the exact text "South African" sends the entry through the ID
                        // check. That call reads the date of birth set above and fills
                        // txtSaCitizenStatus, which is tested as required further down.
                        if (ValidateIdNoInDatabase() == false)
                        {
                            MessageBox.Show("Please enter a valid Identity Number", "Invalid Id No", MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                            txtIdNo.Focus();
                            functionReturnValue = false;
                            return functionReturnValue;
                        }
                    }

                    // Validate Surname and Capitalize Fist letter of every word.
                    if (txtSurname.Text == "")
                    {
                        // Surname and first name are required. They are checked before the
                        // initials because the expected initials are built from the first letters
                        // of the names.
                        MessageBox.Show("The Student's surname was not entered", "Inalid Surname", MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        txtSurname.Focus();
                        functionReturnValue = false;
                        return functionReturnValue;
                    }
                    else
                    {
                        // The capitalized surname is written back into the textbox, so the saved
                        // value is the formatted one even if a later check fails and the user
                        // corrects something else.
                        clsValidateDescription objSurname = new clsValidateDescription();
                        objSurname.TextToValidate = txtSurname.Text;
                        objSurname.CapitalizeFirstLetterOfEveryWord();
                        txtSurname.Text = objSurname.FormattedSentence;
                    }

                    // Validate First Name and Capitalize Fist letter of every word.
                    if (txtFirstName.Text == "")
                    {
                        MessageBox.Show("The Student's First Name was not entered", "Inalid First Name", MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        txtFirstName.Focus();
                        functionReturnValue = false;
                        return functionReturnValue;
                    }
                    else
                    {
                        // Same capitalization as the surname, applied to the first name once it is
                        // known to be non-empty.
                        clsValidateDescription objFirstName = new clsValidateDescription();
                        objFirstName.TextToValidate = txtFirstName.Text;
                        objFirstName.CapitalizeFirstLetterOfEveryWord();
                        txtFirstName.Text = objFirstName.FormattedSentence;
                    }


                    // Validate Second Name if entered and Capitalize Fist letter of every word.
                    if (txtSecondName.Text != "")
                    {
                        // An optional second name must be longer than one character when entered:
                        // "J" is refused and "Jo" is accepted.
                        if (txtSecondName.Text.Length < 2)
                        {
                            MessageBox.Show("The Student's Second name may not be an initial", "Inalid Second Name", MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                            txtSecondName.Focus();
                            functionReturnValue = false;
                            return functionReturnValue;
                        }
                        else
                        {
                            // The second name is capitalized only after it passes the length
                            // check.
                            clsValidateDescription objSecondName = new clsValidateDescription();
                            objSecondName.TextToValidate = txtSecondName.Text;
                            objSecondName.CapitalizeFirstLetterOfEveryWord();
                            txtSecondName.Text = objSecondName.FormattedSentence;
                        }
                    }

                    // Validate Third Name if entered and Capitalize Fist letter of every word.
                    if (txtThirdName.Text != "")
                    {
                        // The optional third name follows the same rule as the second: a single
                        // character is refused and two or more are accepted.
                        if (txtThirdName.Text.Length < 2)
                        {
                            MessageBox.Show("The Student's Third name may not be an initial", "Inalid Third Name", MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                            txtThirdName.Focus();
                            functionReturnValue = false;
                            return functionReturnValue;
                        }
                        else
                        {
                            clsValidateDescription objThirdName = new clsValidateDescription();
                            objThirdName.TextToValidate = txtThirdName.Text;
                            objThirdName.CapitalizeFirstLetterOfEveryWord();
                            txtThirdName.Text = objThirdName.FormattedSentence;
                        }
                    }

                    // Check pattern of Studetns Initials
                    strExpectedValueForInitials = "";
                    // The expected initials are rebuilt from the first letter of each entered
                    // name. The second name overwrites the earlier result and the third is
                    // appended, e.g. first "anna", second "marie", third "louise" gives "AML".
                    if (txtFirstName.Text.Trim() != "")
                    {
                        // The first name is known to be non-empty here, so Substring(0, 1) has a
                        // character to take.
                        strExpectedValueForInitials = txtFirstName.Text.Substring(0, 1).ToUpper().Trim();
                    }
                    if (txtSecondName.Text.Trim() != "")
                    {
                        strExpectedValueForInitials = txtFirstName.Text.Substring(0, 1).ToUpper() + txtSecondName.Text.Substring(0, 1).ToUpper();
                    }
                    if (txtThirdName.Text.Trim() != "")
                    {
                        strExpectedValueForInitials = strExpectedValueForInitials + txtThirdName.Text.Substring(0, 1).ToUpper();
                    }
                    // The entered initials are upper-cased before comparing, so case does not
                    // matter. With only a first name "anna", the expected value is "A", and "a"
                    // passes; "AB" would fail.
                    if (txtInitials.Text.ToUpper() != strExpectedValueForInitials)
                    {
                        MessageBox.Show("The Student's Initials does not match his first names", "Inalid Initials", MessageBoxButtons.OK, MessageBoxIcon.Error
                     );
                        txtInitials.Focus();
                        functionReturnValue = false;
                        return functionReturnValue;
                    }
                    else
                    {
                        // NB: Capitalize all letters in txt.
                        txtInitials.Text = txtInitials.Text.ToUpper();


                        // Studend Title selected
                        if (cboStudTitle.Text == "")
                        {
                            // The title, email, marital status, disability, home language and
                            // ethnic group checks run in this order, and only the first blank one
                            // is reported.
                            MessageBox.Show("Please select the student Title", "Inalid Title", MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                            cboStudTitle.Focus();
                            functionReturnValue = false;
                            return functionReturnValue;
                        }
                        // Validate email address
                        else if (txtEmail.Text == "")
                        {
                            // An empty email is reported separately from a malformed one, so the
                            // capturer sees a different message for each case.
                            MessageBox.Show("Please enter the student email", "No Email", MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                            txtEmail.Focus();
                            functionReturnValue = false;
                            functionReturnValue = false;
                            return functionReturnValue;
                        }
                        else
                        {
                            // Email format is checked only after the field is known to be
                            // non-empty; the validator reports through PassEmailValidation.
                            clsValidateDescription objEmailTest = new clsValidateDescription();
                            objEmailTest.TextToValidate = txtEmail.Text;
                            objEmailTest.ValidEmailAddress();
                            if (objEmailTest.PassEmailValidation == false)
                            {
                                MessageBox.Show("Student email address did not pass validation", "Incorrect email format", MessageBoxButtons.OK, MessageBoxIcon.Error
                                );
                                txtEmail.Focus();
                                functionReturnValue = false;
                                return functionReturnValue;
                            }
                            else
                            {
                                //Marital Status Selected
                                if (cboMaritalStatus.Text == "")
                                {
                                    // Each of these combo checks reads only the Text property, so
                                    // any non-empty text passes, whether or not it came from the
                                    // list.
                                    MessageBox.Show("Please enter the student marital status", "No Marital Status", MessageBoxButtons.OK, MessageBoxIcon.Error
                                    );
                                    cboMaritalStatus.Focus();
                                    functionReturnValue = false;
                                    return functionReturnValue;
                                }
                                // Determine if student has any Disabilities.
                                else if (cboDisability.Text == "")
                                {
                                    MessageBox.Show("Please indicate the student's disability", "No Disibility Status", MessageBoxButtons.OK, MessageBoxIcon.Error
                                    );
                                    cboDisability.Focus();
                                    functionReturnValue = false;
                                    return functionReturnValue;
                                }
                                //Home Language Selected
                                else if (cboHomeLanguage.Text == "")
                                {
                                    MessageBox.Show("Please select the student's Home Language", "No Home Language", MessageBoxButtons.OK, MessageBoxIcon.Error
                                    );
                                    cboHomeLanguage.Focus();
                                    functionReturnValue = false;
                                    return functionReturnValue;
                                }
                                //Ethnic Group Selected
                                else if (cboEthnicGroup.Text == "")
                                {
                                    MessageBox.Show("Please select the student's ethnic group", "No Ethnic Group", MessageBoxButtons.OK, MessageBoxIcon.Error
                                    );
                                    cboEthnicGroup.Focus();
                                    functionReturnValue = false;
                                    return functionReturnValue;
                                }
                                else if (txtSaCitizenStatus.Text == "")
                                {
                                    // For South Africans this field was already filled by
                                    // ValidateIdNoInDatabase, so in practice only other
                                    // nationalities can reach this message with a blank status.
                                    MessageBox.Show("Please enter student's Sa Citizen Status", "No Sa Citizen Status", MessageBoxButtons.OK, MessageBoxIcon.Error
                                    );
                                    cboEthnicGroup.Focus();
                                    functionReturnValue = false;
                                    return functionReturnValue;
                                }
                                else
                                {
                                    // Every nationality other than "South African" must supply the
                                    // passport and study permit details. They are checked one at a
                                    // time in this order, stopping at the first blank or invalid
                                    // one.
                                    if (cboNasionality.Text != "South African")
                                    {
                                        // if not a South African enter non south african fields.
                                        if (txtCountryIdNrOnPassport.Text == "")
                                        {
                                            MessageBox.Show("Non South Africans must enter ID number that appears on their passport", "No ID Number", MessageBoxButtons.OK, MessageBoxIcon.Error
                                            );
                                            txtCountryIdNrOnPassport.Focus();
                                            functionReturnValue = false;
                                            return functionReturnValue;
                                        }

                                        // The passport number, issuing country and expiry date are
                                        // required together for non-South Africans.
                                        if (txtPassportNo.Text == "")
                                        {
                                            MessageBox.Show("Non South Africans must enter a passport number", "No Passport Number", MessageBoxButtons.OK, MessageBoxIcon.Error
                                            );
                                            txtPassportNo.Focus();
                                            functionReturnValue = false;
                                            return functionReturnValue;
                                        }

                                        if (cboPassportCountryOfIssue.Text == "")
                                        {
                                            MessageBox.Show("When entering the passport you must also enter the issuing country", "No Passport Country", MessageBoxButtons.OK, MessageBoxIcon.Error
                                            );
                                            cboPassportCountryOfIssue.Focus();
                                            functionReturnValue = false;
                                            return functionReturnValue;
                                        }

                                        if (txtPassportExpireDate.Text == "")
                                        {
                                            MessageBox.Show("When entering the passport you must also enter the passport expire date", "No Passport expire date", MessageBoxButtons.OK, MessageBoxIcon.Error
                                            );
                                            txtPassportExpireDate.Focus();
                                            functionReturnValue = false;
                                            return functionReturnValue;
                                        }

                                        if (txtPassportExpireDate.Text != "")
                                        {
                                            // Validate Passport expire date
                                            clsValidateDescription objPassportDateValidation = new clsValidateDescription();
                                            // The passport expiry date goes through the same
                                            // validator as the date of birth, but without the
                                            // eight-character reformat, so it is passed exactly as
                                            // typed.
                                            objPassportDateValidation.TextToValidate = txtPassportExpireDate.Text;
                                            objPassportDateValidation.ValidateDate();
                                            if (objPassportDateValidation.PassDateValidation == true)
                                            {
                                                // The validator's output replaces the typed expiry
                                                // date, as with the date of birth.
                                                txtPassportExpireDate.Text = objPassportDateValidation.TextToValidate;
                                            }
                                            else
                                            {
                                                MessageBox.Show("Please enter a valid Passport expire date", "No Passport Expire date", MessageBoxButtons.OK, MessageBoxIcon.Error
                                                );
                                                txtPassportExpireDate.Focus();
                                                functionReturnValue = false;
                                                return functionReturnValue;
                                            }
                                        }

                                        // The study permit number and its expiry date are
                                        // required, as the passport fields are.
                                        if (txtStudyPermitNo.Text == "")
                                        {
                                            MessageBox.Show("Please enter the number that appears on the study permit", "No Study Permit Number", MessageBoxButtons.OK, MessageBoxIcon.Error
                                            );
                                            txtStudyPermitExpireDate.Focus();
                                            functionReturnValue = false;
                                            return functionReturnValue;
                                        }

                                        if (txtStudyPermitExpireDate.Text == "")
                                        {
                                            MessageBox.Show("When entering the study permit you must also enter the expiry date", "No Study Permit Date", MessageBoxButtons.OK, MessageBoxIcon.Error
                                            );
                                            txtStudyPermitExpireDate.Focus();
                                            functionReturnValue = false;
                                            return functionReturnValue;
                                        }

                                        if (txtStudyPermitExpireDate.Text != "")
                                        {
                                            //Validate Student permit expire date
                                            clsValidateDescription objPermitDateValidation = new clsValidateDescription();
                                            // The permit expiry date is validated and written back
                                            // in the same way as the passport expiry date.
                                            objPermitDateValidation.TextToValidate = txtStudyPermitExpireDate.Text;
                                            objPermitDateValidation.ValidateDate();
                                            if (objPermitDateValidation.PassDateValidation == true)
                                            {
                                                txtStudyPermitExpireDate.Text = objPermitDateValidation.TextToValidate;
                                            }
                                            else
                                            {
                                                MessageBox.Show("Please enter a valid Study Permit expire date", "No Study Permit Expire date", MessageBoxButtons.OK, MessageBoxIcon.Error
                                                );
                                                txtStudyPermitExpireDate.Focus();
                                                functionReturnValue = false;
                                                return functionReturnValue;
                                            }
                                        }

                                    }

                                    else
                                    {
                                        // Enter blank values where there should be no input
                                        txtCountryIdNrOnPassport.Text = "";
                                        // For South Africans the foreign-document fields are
                                        // cleared, so values typed while another nationality was
                                        // selected are not carried into the record.
                                        txtPassportNo.Text = "";
                                        cboPassportCountryOfIssue.Text = "";
                                        txtPassportExpireDate.Text = "";
                                        txtStudyPermitNo.Text = "";
                                        txtStudyPermitExpireDate.Text = "";
                                    }

                                    // This point is reached only when every check above has
                                    // passed, so the value returned here is still true.
                                    return functionReturnValue;

                                }
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Checks the residential address, then the postal address, then tidies the optional
        /// next-of-kin fields. It returns false at the first missing required field or at an
        /// invalid next-of-kin email.
        /// </summary>
        private bool Tab2_CompulsaryFieldsPassValidation()
        {
            // Starts true; each failing branch sets false and returns immediately.
            bool functionReturnValue = true;
            #region "Validate Residential, Postal and Next of Kin"

            // The residential postal code is checked first. Its Leave and TextChanged handlers
            // fill the town list, so the code must be present before a town can be picked.
            if (txtStudResPostalCode.Text == "")
            {
                MessageBox.Show("Please enter the RESIDENTIAL postal code in the address", "No Residential Postal Code", MessageBoxButtons.OK, MessageBoxIcon.Error
                );
                txtStudResPostalCode.Focus();
                functionReturnValue = false;
                return functionReturnValue;
            }

            else if (txtStudResAddress.Text == "")
            {
                MessageBox.Show("Please enter the street address", "No Street Address", MessageBoxButtons.OK, MessageBoxIcon.Error
                );
                txtStudResAddress.Focus();
                functionReturnValue = false;
                return functionReturnValue;
            }
            else
            {
                // The street address is capitalized only after its presence check; the result
                // replaces the typed text.
                clsValidateDescription objResAddress = new clsValidateDescription();
                objResAddress.TextToValidate = txtStudResAddress.Text;
                objResAddress.CapitalizeFirstLetterOfEveryWord();
                txtStudResAddress.Text = objResAddress.FormattedSentence;

                // The suburb is optional, so it is only reformatted when something was entered.
                if (txtStudResSuburb.Text != "")
                {
                    clsValidateDescription objResSuburb = new clsValidateDescription();
                    objResSuburb.TextToValidate = txtStudResSuburb.Text;
                    objResSuburb.CapitalizeFirstLetterOfEveryWord();
                    txtStudResSuburb.Text = objResSuburb.FormattedSentence;
                }

                // The town is tested by its Text only, so a town typed by hand passes as well as
                // one chosen from the list built from the postal code.
                if (cboStudResTown.Text == "")
                {
                    MessageBox.Show("Please enter the town of the address", "No Residential Town", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    cboStudResTown.Focus();
                    functionReturnValue = false;
                    return functionReturnValue;
                }

                else
                {
                    cboStudResTown.Text.ToUpper();
                    // The residential province is required before the postal address section is
                    // checked.
                    if (cboResidentialProvince.Text == "")
                    {
                        MessageBox.Show("Please select the province of the address", "No Residential Province", MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        cboResidentialProvince.Focus();
                        functionReturnValue = false;
                        return functionReturnValue;
                    }

                    else if (txtPostalPostalCode.Text == "")
                    {
                        // The postal address repeats the residential checks: postal code, address,
                        // optional suburb, town, then province.
                        MessageBox.Show("Please enter the postal code in the POSTAL address", "No Postal Post Code", MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        txtPostalPostalCode.Focus();
                        functionReturnValue = false;
                        return functionReturnValue;
                    }

                    else if (txtPostalAddress.Text == "")
                    {
                        MessageBox.Show("Please enter the postal address", "No Postal Address", MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        txtStudResAddress.Focus();
                        functionReturnValue = false;
                        return functionReturnValue;
                    }
                    else
                    {
                        // The postal street address is capitalized and written back, as the
                        // residential one was.
                        clsValidateDescription objPostAddress = new clsValidateDescription();
                        objPostAddress.TextToValidate = txtPostalAddress.Text;
                        objPostAddress.CapitalizeFirstLetterOfEveryWord();
                        txtPostalAddress.Text = objPostAddress.FormattedSentence;

                        // The postal suburb is optional and only reformatted when entered.
                        if (txtPostalSuburb.Text != "")
                        {
                            clsValidateDescription objSuburb = new clsValidateDescription();
                            objSuburb.TextToValidate = txtPostalSuburb.Text;
                            objSuburb.CapitalizeFirstLetterOfEveryWord();
                            txtPostalSuburb.Text = objSuburb.FormattedSentence;
                        }
                        // The postal town is required; its list comes from the postal code
                        // handlers.
                        if (cboPostalTown.Text == "")
                        {
                            MessageBox.Show("Please enter the town of the address", "No Postal Town", MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                            cboPostalTown.Focus();
                            functionReturnValue = false;
                            return functionReturnValue;
                        }

                        else
                        {
                            cboPostalTown.Text.ToUpper();

                            // The postal province is the last required field on this tab; the
                            // next-of-kin section below can only fail on its email.
                            if (cboPostalProvince.Text == "")
                            {
                                MessageBox.Show("Please select the province of the address", "No Postal Province", MessageBoxButtons.OK, MessageBoxIcon.Error
                                );
                                cboPostalProvince.Focus();
                                functionReturnValue = false;
                                return functionReturnValue;
                            }
                            else
                            {
                                // Clean up Next of Kin fields as their different components of the NOK  might have been entered incorrectly.
                                if (txtNextOfKinSurname.Text != "")
                                {
                                    // None of the next-of-kin fields are required; each one is
                                    // only reformatted when it is non-empty.
                                    clsValidateDescription objNokSurname = new clsValidateDescription();
                                    objNokSurname.TextToValidate = txtNextOfKinSurname.Text;
                                    objNokSurname.CapitalizeFirstLetterOfEveryWord();
                                    txtNextOfKinSurname.Text = objNokSurname.FormattedSentence;
                                }

                                if (txtNextOfKinInitials.Text != "")
                                {
                                    // Next-of-kin initials are upper-cased but, unlike the
                                    // student's, not compared with any names.
                                    txtNextOfKinInitials.Text = txtNextOfKinInitials.Text.ToUpper();
                                }

                                if (txtNextOfKinAddress.Text != "")
                                {
                                    clsValidateDescription objNokAddress = new clsValidateDescription();
                                    objNokAddress.TextToValidate = txtNextOfKinAddress.Text;
                                    objNokAddress.CapitalizeFirstLetterOfEveryWord();
                                    txtNextOfKinAddress.Text = objNokAddress.FormattedSentence;
                                }

                                if (txtNextOfKinSuburb.Text != "")
                                {
                                    clsValidateDescription objNokSuburb = new clsValidateDescription();
                                    objNokSuburb.TextToValidate = txtNextOfKinSuburb.Text;
                                    objNokSuburb.CapitalizeFirstLetterOfEveryWord();
                                    txtNextOfKinSuburb.Text = objNokSuburb.FormattedSentence;
                                }

                                // Validate Next of Kin email
                                if (txtNextOfKinEmail.Text != "")
                                {
                                    // The next-of-kin email is validated only when entered; an
                                    // empty value passes.
                                    clsValidateDescription objEmailTest = new clsValidateDescription();
                                    objEmailTest.TextToValidate = txtNextOfKinEmail.Text;
                                    objEmailTest.ValidEmailAddress();
                                    if (objEmailTest.PassEmailValidation == false)
                                    {
                                        MessageBox.Show("Next of Kin email address did not pass validation", "Incorrect email format", MessageBoxButtons.OK, MessageBoxIcon.Error
                                        );
                                        txtNextOfKinEmail.Focus();
                                        functionReturnValue = false;
                                        return functionReturnValue;
                                    }
                                }
                                // Reached when every required address field is present and any
                                // next-of-kin email is well formed, so this returns true.
                                return functionReturnValue;
                            }
                        }
                    }

                }
            }
            #endregion
        }

        /// <summary>
        /// Validates a South African ID number against the gender and date of birth on the form. On
        /// success it sets txtSaCitizenStatus and confirms that no stored student shares the first
        /// ten digits. It returns true only when all of these pass, and it shows its own message
        /// box on each failure.
        /// </summary>
        private bool ValidateIdNoInDatabase()
        {
            // Starts false and is set to true only on the final path, where no duplicate is found.
            bool functionReturnValue = false;
            // The validator receives the ID and the selected gender, then reports through three
            // status strings that are read below.
            clsValidateIdentityNumber clsValidateId = new clsValidateIdentityNumber();
            clsValidateId.PersonIdNumber = txtIdNo.Text;
            clsValidateId.PersonGender = cboGender.Text;
            clsValidateId.ValidateIdNo();
            string strIdNumberStatus = clsValidateId.IdNumberStatus;
            string strGenderStatus = clsValidateId.PersonGenStatus;
            string strValidatedCitizenStatus = clsValidateId.PersonCitizenStatus;

            // Only this exact status string counts as an ID failure; any other value continues to
            // the date and gender checks.
            if (strIdNumberStatus == "Fail ID Validation")
            {
                MessageBox.Show("Please enter a valid Identity Number", "Invalid Id No", MessageBoxButtons.OK, MessageBoxIcon.Error
             );
                txtIdNo.Focus();
                return functionReturnValue;
            }
            else
            {
                string strValidDateFromSupplied;
                string strMessage;
                // The date of birth is re-read in yyMMdd form so it can be compared with the start
                // of the ID. For example, 1995-03-14 becomes "950314", and the ID must begin with
                // those six characters.
                strValidDateFromSupplied = Convert.ToDateTime(txtDateOfBirth.Text).ToString("yyMMdd");

                // A mismatch between the ID's first six characters and the date of birth is
                // reported before the gender status is looked at.
                if (txtIdNo.Text.Substring(0, 6) != strValidDateFromSupplied)
                {
                    MessageBox.Show("The DOB on the IDNo does not match the DOB supplied", "DOB Mismatch!!", MessageBoxButtons.OK, MessageBoxIcon.Error
                     );
                    txtIdNo.Focus();
                    return functionReturnValue;
                }
                else if (strGenderStatus == "Gender failed IDNo Validation")
                {
                    // A gender mismatch is refused without moving focus.
                    MessageBox.Show("You have selected the wrong gender according to your ID Number.", "Gender Validation Failed !!", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    return functionReturnValue;
                }
                else
                {
                    // The validator's citizen status is mapped to the text stored in
                    // txtSaCitizenStatus. Both South African variants become "South African", a
                    // permanent resident becomes "Perm Resident", and refugees and any unlisted
                    // status become "Non South African".
                    if (strValidatedCitizenStatus == "South African: with Birth Certificate")
                    {
                        txtSaCitizenStatus.Text = "South African";
                    }
                    else if (strValidatedCitizenStatus == "South African: with ID Book")
                    {
                        txtSaCitizenStatus.Text = "South African";
                    }
                    else if (strValidatedCitizenStatus == "Foreigner: Permanent Resident")
                    {
                        txtSaCitizenStatus.Text = "Perm Resident";
                    }
                    else if (strValidatedCitizenStatus == "Foreigner: Refugee")
                    {
                        txtSaCitizenStatus.Text = "Non South African";
                    }
                    else
                    {
                        txtSaCitizenStatus.Text = "Non South African";
                    }

                    // Confirm if the identity Number does not already exists in the database
                    strMessage = "";
                    // A new connection is built from the non-database-specific connection string
                    // and stored in the form's mySqlConnection field. That is why the query below
                    // names the database in full with the configured prefix.
                    mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                    mySqlConnection.Open();

                    string strSql;
                    strSql = "";
                    // Stored IDs are matched on their first ten characters only, against the first
                    // ten characters of the entered ID, so an ID that differs only in its last
                    // digits still counts as already captured.
                    strSql = "SELECT StudentNo,Surname,Initials,DateOfBirth FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation WHERE LEFT(IdentityNumber,10) = @IdentityNumber  ";

                    SqlCommand myCommand;
                    myCommand = new SqlCommand();
                    myCommand.CommandText = strSql;
                    myCommand.Connection = mySqlConnection;

                    myCommand.CommandType = CommandType.Text;
                    // The ten-character prefix is passed as a parameter instead of being joined
                    // into the SQL text.
                    myCommand.Parameters.Add("@IdentityNumber", SqlDbType.VarChar, 50).Value = ((object)txtIdNo.Text.Substring(0, 10));
                    SqlDataReader myReader;
                    myReader = myCommand.ExecuteReader();
                    // Each matching row overwrites strMessage, so with several matches only the
                    // last row read is shown. An empty strMessage after the loop means no match.
                    while (myReader.Read())
                    {
                        strMessage = "StudentNo: " + myReader.GetValue(0).ToString() + Environment.NewLine +
                        "Surname: " + myReader.GetValue(1).ToString() + Environment.NewLine +
                        "Initials: " + myReader.GetValue(2).ToString() + Environment.NewLine +
                        "DateOfBirth: " + myReader.GetValue(3).ToString() + Environment.NewLine +
                        "For Capturer's Knowledge: " + Environment.NewLine +
                        "Only the first 10 digits of an ID is unique. The last 3 digits may change when for example a woman gets married/divorced and have their surname changed.";
                    }
                    // The reader and connection are closed before the result is acted on, so the
                    // message box is not shown while the connection is still open.
                    myReader.Close();
                    mySqlConnection.Close();
                    // A non-empty message means the ID already exists, so the capturer sees the
                    // stored student's details and the method returns false.
                    if (strMessage != "")
                    {
                        MessageBox.Show(strMessage, "ID No ALready in system", MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                        return functionReturnValue;
                    }
                    else
                    {
                        // The only path that returns true: the ID is valid, matches the date of
                        // birth and gender, and is not yet in the database.
                        functionReturnValue = true;
                        return functionReturnValue;
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves the residential postal code, the town drop-down is rebuilt from the
        /// code.
        /// </summary>
        private void txtStudResPostalCode_Leave(object sender, EventArgs e)
        {
            // The list is cleared and given a blank first item each time, so repeated Leave and
            // TextChanged events do not pile up duplicate towns, and a blank choice is always
            // there.
            cboStudResTown.Items.Clear();
            cboStudResTown.Items.Add("");

            if (txtStudResPostalCode.Text == "")
            {
                // do nothing as no postal code was entered
            }
            else if (txtStudResPostalCode.Text.Length < 4)
            {
                // A code shorter than four characters leaves only the blank item in the list and
                // does no lookup.
                return;
            }
            else if (txtStudResPostalCode.Text.Length > 4)
            {

                // For South Africans, a code longer than four characters is refused and cleared;
                // other nationalities still get the lookup.
                if (cboNasionality.Text == "South African")
                {
                    MessageBox.Show("Invalid postal code. All SA Postal codes contain 4 digits", "Invalid postal code", MessageBoxButtons.OK, MessageBoxIcon.Error
                 );
                    // Clearing the text raises TextChanged, which runs the empty-code path and
                    // leaves the list holding only the blank item.
                    txtStudResPostalCode.Text = "";
                }
                else
                {
                    ExtractTownFromPostalCode(txtStudResPostalCode.Text, "Residential");
                }
            }
            else
            {
                // Exactly four characters is the normal case, and the towns for that code are
                // looked up.
                ExtractTownFromPostalCode(txtStudResPostalCode.Text, "Residential");
            }
        }

        /// <summary>
        /// The same rules as the Leave handler, run on every keystroke, so the town list fills as
        /// soon as the fourth character is typed. A fifth character typed by a South African brings
        /// up the message at once.
        /// </summary>
        private void txtStudResPostalCode_TextChanged(object sender, EventArgs e)
        {
            cboStudResTown.Items.Clear();
            cboStudResTown.Items.Add("");


            if (txtStudResPostalCode.Text == "")
            {
                // do nothing as no postal code was entered
            }
            else if (txtStudResPostalCode.Text.Length < 4)
            {
                return;
            }
            else if (txtStudResPostalCode.Text.Length > 4)
            {

                if (cboNasionality.Text == "South African")
                {
                    MessageBox.Show("Invalid postal code. All SA Postal codes contain 4 digits", "Invalid postal code", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    txtStudResPostalCode.Text = "";
                }
                else
                {
                    ExtractTownFromPostalCode(txtStudResPostalCode.Text, "Residential");
                }
            }
            else
            {
                ExtractTownFromPostalCode(txtStudResPostalCode.Text, "Residential");
            }
        }

        private void txtPostalPostalCode_Leave(object sender, EventArgs e)
        {
            // For the postal address, the list is reset the same way before the postal code is
            // inspected.
            cboPostalTown.Items.Clear();
            cboPostalTown.Items.Add("");


            if (txtPostalPostalCode.Text == "")
            {
                // do nothing as no postal code was entered
            }
            else if (txtPostalPostalCode.Text.Length < 4)
            {
                return;
            }
            else if (txtPostalPostalCode.Text.Length > 4)
            {

                // The postal code follows the same length and nationality rules as the residential
                // one, and fills cboPostalTown.
                if (cboNasionality.Text == "South African")
                {
                    MessageBox.Show("Invalid postal code. All SA Postal codes contain 4 digits", "Invalid postal code", MessageBoxButtons.OK, MessageBoxIcon.Error
                 );
                    txtPostalPostalCode.Text = "";
                }
                else
                {
                    ExtractTownFromPostalCode(txtPostalPostalCode.Text, "Postal");
                }
            }
            else
            {
                ExtractTownFromPostalCode(txtPostalPostalCode.Text, "Postal");
            }
        }

        private void txtPostalPostalCode_TextChanged(object sender, EventArgs e)
        {
            // Keystroke version of the postal code handler; the lookup fires once four characters
            // have been typed.
            cboPostalTown.Items.Clear();
            cboPostalTown.Items.Add("");


            if (txtPostalPostalCode.Text == "")
            {
                // do nothing as no postal code was entered
            }
            else if (txtPostalPostalCode.Text.Length < 4)
            {
                return;
            }
            else if (txtPostalPostalCode.Text.Length > 4)
            {

                if (cboNasionality.Text == "South African")
                {
                    MessageBox.Show("Invalid postal code. All SA Postal codes contain 4 digits", "Invalid postal code", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                    txtPostalPostalCode.Text = "";
                }
                else
                {
                    ExtractTownFromPostalCode(txtPostalPostalCode.Text, "Postal");
                }
            }
            else
            {
                ExtractTownFromPostalCode(txtPostalPostalCode.Text, "Postal");
            }
        }

        private void txtStudyPostalCode_TextChanged(object sender, EventArgs e)
        {
            // The study address postal code uses the same reset, length and nationality rules, and
            // fills cboStudyTown.
            cboStudyTown.Items.Clear();
            cboStudyTown.Items.Add("");


            if (txtStudyPostalCode.Text == "")
            {
                // do nothing as no postal code was entered
            }
            else if (txtStudyPostalCode.Text.Length < 4)
            {
                return;
            }
            else if (txtStudyPostalCode.Text.Length > 4)
            {

                if (cboNasionality.Text == "South African")
                {
                    MessageBox.Show("Invalid postal code. All SA Postal codes contain 4 digits", "Invalid postal code", MessageBoxButtons.OK, MessageBoxIcon.Error
                   );
                    txtStudyPostalCode.Text = "";
                }
                else
                {
                    ExtractTownFromPostalCode(txtStudyPostalCode.Text, "Study");
                }
            }
            else
            {
                ExtractTownFromPostalCode(txtStudyPostalCode.Text, "Study");
            }
        }

        /// <summary>
        /// The Leave handler for the study postal code refuses and clears any code longer than four
        /// characters, whatever the nationality, while its TextChanged handler still looks up
        /// longer codes for other nationalities.
        /// </summary>
        private void txtStudyPostalCode_Leave(object sender, EventArgs e)
        {
            cboStudyTown.Items.Clear();
            cboStudyTown.Items.Add("");


            if (txtStudyPostalCode.Text == "")
            {
                // do nothing as no postal code was entered
            }
            else if (txtStudyPostalCode.Text.Length < 4)
            {
                return;
            }
            else if (txtStudyPostalCode.Text.Length > 4)
            {
                MessageBox.Show("Invalid postal code. All SA Postal codes contain 4 digits", "Invalid postal code", MessageBoxButtons.OK, MessageBoxIcon.Error
                );
                txtStudyPostalCode.Text = "";
            }
            else
            {
                ExtractTownFromPostalCode(txtStudyPostalCode.Text, "Study");
            }
        }

        /// <summary>
        /// Looks up a postal code through the validator and appends the towns it returns to the
        /// drop-down chosen by strPostalCodeType. The caller has already cleared that list down to
        /// its blank item, so nothing is removed here.
        /// </summary>
        private void ExtractTownFromPostalCode(string strSuppliedPostalCode, string strPostalCodeType)
        {
            clsValidateDescription objTest = new clsValidateDescription();
            objTest.TextToValidate = strSuppliedPostalCode;
            objTest.ValidatePostalCodes();
            // A code the validator rejects only produces a message; the town list keeps just the
            // blank item the caller added.
            if ((objTest.PassPostalCodeValidation == false))
            {
                MessageBox.Show("Invalid postal code", "Invalid postal code", MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            }
            else
            {
                // On success the validator leaves a '#'-separated string in TextToValidate. The
                // first segment is skipped, and each later one is trimmed and added as a town, so
                // "p#Alpha#Beta" adds "Alpha" and "Beta".
                string[] strResult = objTest.TextToValidate.Split(char.Parse("#"));
                long TotalRecordInArray = strResult.Length - 1;
                // The loop starts at index 1 and runs up to Length - 1, so every segment after the
                // first is visited.
                for (int h = 1; h <= ((int)TotalRecordInArray); h++)
                {
                    // The Try-catch has been added because not all postal codes are associated with Towns, 
                    // for example post code 4014 is associatd with Clairwood. The post office
                    // doesnt think that clairwood is a town, because no residenital buildings exists there, only commercial buildings.
                    // so if the people preparing the postofice file does not add any town against this postal code, this will cause an error.
                    try
                    {
                        // The type string must be exactly "Residential", "Postal" or "Study"; any
                        // other value adds nothing to any list.
                        if (strPostalCodeType == "Residential")
                        {
                            cboStudResTown.Items.Add(strResult[h].Trim());
                        }
                        else if (strPostalCodeType == "Postal")
                        {
                            cboPostalTown.Items.Add(strResult[h].Trim());
                        }
                        else if (strPostalCodeType == "Study")
                        {
                            cboStudyTown.Items.Add(strResult[h].Trim());
                        }
                    }
                    catch (System.Exception excep)
                    {
                        string strErrMessage;
                        strErrMessage = excep.Message;
                    }
                }

            }
        }


        #endregion

        #region Same Address As Options
        private void btnSameAsResAddress_Click(object sender, EventArgs e)
        {
            // Populate Residential and Postal information, so when students are at the same place turring holidays, the captruer won't have to captrure the same address twice
            txtPostalPostalCode.Text = txtStudResPostalCode.Text;
            // The postal code has already been copied from the residential one, so the rest of the
            // address follows in the same order.
            txtPostalAddress.Text = txtStudResAddress.Text;
            txtPostalSuburb.Text = txtStudResSuburb.Text;
            // Because the postal code was copied first, its TextChanged handler has already
            // rebuilt cboPostalTown's list before the town text is set here.
            cboPostalTown.Text = cboStudResTown.Text;
            cboPostalProvince.Text = cboResidentialProvince.Text;
        }

        private void btnStudyAddressSameAsResAddress_Click(object sender, EventArgs e)
        {
            // Copy the residential address to the study address, so the capturer won't have to capture the same address twice
            txtStudyPostalCode.Text = txtStudResPostalCode.Text;
            // Copies the residential street address, suburb, town and province into the study
            // address fields without any validation.
            txtStudyStreetAddress.Text = txtStudResAddress.Text;
            txtStudySuburb.Text = txtStudResSuburb.Text;
            // As with the postal copy, the study postal code is set first, so cboStudyTown's list
            // has been rebuilt before its text is assigned.
            cboStudyTown.Text = cboStudResTown.Text;
            cboStudyProvince.Text = cboResidentialProvince.Text;
        }

        private void btnNextOfKinAddressSameAsResAddress_Click(object sender, EventArgs e)
        {
            // Copies the residential address into the next-of-kin fields. The residential province
            // combo's text goes into the next-of-kin province textbox.
            txtNextOfKinPostalCode.Text = txtStudResPostalCode.Text;
            txtNextOfKinAddress.Text = txtStudResAddress.Text;
            txtNextOfKinSuburb.Text = txtStudResSuburb.Text;
            cboNextOfKinTown.Text = cboStudResTown.Text;
            txtNextOfKinProvince.Text = cboResidentialProvince.Text;
        }

        #endregion

    }
}
