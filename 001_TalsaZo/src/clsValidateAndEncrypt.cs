/*
 * Checks and reformats values typed into forms, and turns user names and passwords into hex SHA-1
 * digests. Each class is used the same way: the caller sets its public fields, calls a method,
 * then reads the result fields, because no method takes arguments or returns a value. Two classes
 * query SQL Server tables through the connection string and database prefix held in
 * clsProgramVariables, and each call opens its own connection. Several methods show errors in a
 * MessageBox instead of throwing, so callers must read the pass flags or status strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalsaZo
{
    /// <summary>
    /// Tells whether a class group already has a row for a given registration year, exam month and
    /// period. Set RegYear, ExamMonth, ClassGroupName, Period, VerificationType and, when editing,
    /// RecordPrimKey. Then call VerifyIfLectPeriodAlreadyAssigned and read
    /// LectPeriodAlreadyAssigned.
    /// </summary>
    class clsTestLectPeriodAlreadyAssigned
    {
        /// <summary>
        /// True when at least one matching row exists; false when none matches or when an exception
        /// is caught before any row is read.
        /// </summary>
        public bool LectPeriodAlreadyAssigned;
        public int RegYear;
        public string ExamMonth;
        public string ClassGroupName;
        public string Period;
        public string VerificationType;
        public string RecordPrimKey;

        private SqlConnection mySqlConnection;

        public void VerifyIfLectPeriodAlreadyAssigned()
        {
            try
            {
                // Reset first so that a result left by an earlier call on the same object cannot
                // carry into this one.
                LectPeriodAlreadyAssigned = false;

                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

                mySqlConnection.Open();

                string strSelectStatement = "";

                // In edit mode the row being edited must not count as a clash, so rows whose first
                // 40 PrimKey characters equal RecordPrimKey are left out. Any other
                // VerificationType value checks every matching row.
                if (VerificationType == "EditLectAndPeriod")
                {
                    strSelectStatement = "SELECT RefIdColStaff " +
                             "   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                             "  WHERE RegistrationYear = @RegistrationYear " +
                             "          AND ExamMonth = @ExamMonth " +
                             "          AND ClassGroupName = @ClassGroupName " +
                             "          AND ClassPeriod = @ClassPeriod " +
                             "          AND left(PrimKey,40) <> @RecordPrimKey ";
                }
                else
                {
                    strSelectStatement = "SELECT RefIdColStaff " +
                             "   FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.ClassGroups " +
                             "  WHERE RegistrationYear = @RegistrationYear " +
                             "          AND ExamMonth = @ExamMonth " +
                             "          AND ClassGroupName = @ClassGroupName " +
                             "          AND ClassPeriod = @ClassPeriod ";
                }

                SqlCommand mySqlCommand = new SqlCommand();

                mySqlCommand.CommandText = strSelectStatement;
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandType = CommandType.Text;

                mySqlCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = RegYear;
                mySqlCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar, 200).Value = ExamMonth;
                mySqlCommand.Parameters.Add("@ClassGroupName", SqlDbType.VarChar, 200).Value = ClassGroupName;
                mySqlCommand.Parameters.Add("@ClassPeriod", SqlDbType.VarChar, 200).Value = Period;
                // A null key is sent as an empty string; the plain query does not use this
                // parameter.
                mySqlCommand.Parameters.Add("@RecordPrimKey", SqlDbType.VarChar).Value = RecordPrimKey ?? "";

                SqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

                // Any row is enough; the column values themselves are never read.
                while (mySqlDataReader.Read())
                    LectPeriodAlreadyAssigned = true;

                mySqlDataReader.Close();
                mySqlConnection.Close();

            }
            catch (Exception Ex)
            {
                // The exception is shown and swallowed, so callers see only the flag.
                MessageBox.Show(Ex.Message, "Error: VerifyIfLectPeriodAlreadyAssigned");
            }
        }
    }

    /// <summary>
    /// Turns strTextValue into a lowercase hex SHA-1 digest in Sha1_HashValue, after wrapping the
    /// text in a fixed prefix and suffix.
    /// </summary>
    class clsUserNameEncryption
    {
        public string strTextValue;
        public string Sha1_HashValue;

        /// <summary>
        /// Holds the ASCII bytes of the wrapped text between encoding and hashing.
        /// </summary>
        private byte[] bytBLOBData;

        public void ConvertUserNameToHash()
        {
            // Cleared first, so the field is empty rather than stale if hashing throws.
            Sha1_HashValue = "";

            Generate_SHA1Hash();
        }

        /// <summary>
        /// Uses the same wrapping as Generate_SHA1Hash, but encodes with UTF-8 and leaves
        /// strTextValue unchanged. For pure ASCII input both methods give the same digest;
        /// characters outside ASCII give different bytes and so a different digest.
        /// </summary>
        public void Generate_SHA1Hash_AssetGuard_Method()
        {
            string strSaltedText = "<SALT_PREFIX>" + strTextValue + "<SALT_SUFFIX>";

            using (var Sha1Hash = new System.Security.Cryptography.SHA1Managed())
            {
                byte[] Sha1HashBytes = Sha1Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strSaltedText));

                // Each of the 20 digest bytes becomes two hex digits, so the capacity is exactly
                // 40 characters.
                var builder = new System.Text.StringBuilder(Sha1HashBytes.Length * 2);

                foreach (byte b in Sha1HashBytes)
                {
                    builder.Append(b.ToString("x2"));
                }

                Sha1_HashValue = builder.ToString();
            }
        }

        public void Generate_SHA1Hash()
        {
            // strTextValue is overwritten with the wrapped text. After a call the field no longer
            // holds the caller's input, and a second call wraps it again.
            strTextValue = "<SALT_PREFIX>" + strTextValue + "<SALT_SUFFIX>";

            try
            {
                // Encoding.ASCII replaces each character above code 127 with '?' before hashing.
                bytBLOBData = System.Text.Encoding.ASCII.GetBytes(strTextValue);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error: Unable to convert Text to binary stream.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            string strHash = "";
            var sha = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            var result = sha.ComputeHash(bytBLOBData);
            // This is one implementation of the abstract class SHA1.

            foreach (byte b in result)
            {
                // "x2" gives two lowercase hex digits with a leading zero, so byte 10 becomes
                // "0a". The field is reassigned on every pass and holds all 40 characters once the
                // loop ends.
                strHash += b.ToString("x2");
                Sha1_HashValue = strHash;
            }
        }

    }

    /// <summary>
    /// Hashes strTextValue into Sha1_HashValue like clsUserNameEncryption, but Generate_SHA1Hash
    /// here wraps the text with its own password prefix and suffix.
    /// </summary>
    class clsUserPasswordEncryption
    {
        public string strTextValue;
        public string Sha1_HashValue;

        private byte[] bytBLOBData;

        public void ConvertPasswordToHash()
        {
            Sha1_HashValue = "";

            Generate_SHA1Hash();
        }

        /// <summary>
        /// Wraps with the same text as the user-name class, not the password wrapping used by
        /// Generate_SHA1Hash, so the two methods give different digests for the same password. It
        /// also encodes with UTF-8 and does not change strTextValue.
        /// </summary>
        public void Generate_SHA1Hash_AssetGuard_Method()
        {
            string strSaltedText = "<SALT_PREFIX>" + strTextValue + "<SALT_SUFFIX>";

            using (var Sha1Hash = new System.Security.Cryptography.SHA1Managed())
            {
                byte[] Sha1HashBytes = Sha1Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strSaltedText));

                var builder = new System.Text.StringBuilder(Sha1HashBytes.Length * 2);

                foreach (byte b in Sha1HashBytes)
                {
                    builder.Append(b.ToString("x2"));
                }

                Sha1_HashValue = builder.ToString();
            }
        }

        public void Generate_SHA1Hash()
        {
            // As in the user-name class, the input field is replaced by the wrapped text, so
            // repeated calls wrap it repeatedly.
            strTextValue = "<PASSWORD_SALT_PREFIX>" + strTextValue + "<PASSWORD_SALT_SUFFIX>";

            try
            {
                bytBLOBData = System.Text.Encoding.ASCII.GetBytes(strTextValue);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error: Unable to convert Text to binary stream.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            string strHash = "";
            var sha = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            var result = sha.ComputeHash(bytBLOBData);
            // This is one implementation of the abstract class SHA1.

            foreach (byte b in result)
            {
                strHash += b.ToString("x2");
                Sha1_HashValue = strHash;
            }
        }

    }

    /// <summary>
    /// Validates or reformats TextToValidate; each method sets its own Pass flag or output field.
    /// ValidateDate and ValidatePostalCodes also overwrite TextToValidate with their result.
    /// </summary>
    class clsValidateDescription
    {
        public string TextToValidate;
        public string FormattedSentence;
        public string FormattedParagraph;

        public bool PassDateValidation;
        public bool PassNumberValidation;
        public bool PassEmailValidation;
        public bool PassAlphabetTextValidation;
        public bool PassAlphaNumericTextValidation;
        public bool PassPostalCodeValidation;

        private SqlConnection mySqlConnection;

        public void CapitalizeFirstLetterOfEveryWord()
        {
            // Empty or whitespace-only text returns early and leaves FormattedSentence as it was;
            // a null TextToValidate throws at Trim.
            if (TextToValidate.Trim() == "")
            {
                return;
            }

            // Uses the TextInfo of the current culture.
            System.Globalization.TextInfo myTI = System.Globalization.CultureInfo.CurrentCulture.TextInfo;

            // Lowering first matters because ToTitleCase leaves fully upper-case words alone as
            // acronyms. "JOHN SMITH" would stay unchanged, but lowered first it becomes "John
            // Smith".
            FormattedSentence = myTI.ToTitleCase(TextToValidate.ToLower());

        }

        public void CapitalizeFirstLeterOfEverySentence()
        {
            // https://docs.microsoft.com/en-us/dotnet/api/system.globalization.textinfo.totitlecase?redirectedfrom=MSDN&view=net-5.0#System_Globalization_TextInfo_ToTitleCase_System_String_

            if (TextToValidate.Trim() == "")
            {
                return;
            }

            // Uses the TextInfo of the current culture.
            System.Globalization.TextInfo myTI = System.Globalization.CultureInfo.CurrentCulture.TextInfo;

            // Title-cases every word exactly like CapitalizeFirstLetterOfEveryWord but writes to
            // FormattedParagraph, so "the end. a start" becomes "The End. A Start".
            FormattedParagraph = myTI.ToTitleCase(TextToValidate.ToLower());

        }

        public void ValidEmailAddress()
        {
            // https://learn.microsoft.com/en-us/dotnet/standard/base-types/regular-expression-language-quick-reference
            // https://learn.microsoft.com/en-us/dotnet/fundamentals/runtime-libraries/system-text-regularexpressions-regex

            PassEmailValidation = false;
            string email = TextToValidate;

            if (!System.Text.RegularExpressions.Regex.IsMatch(email, @"^([\w-]+\.)*?[\w-]+@[\w-]+\.([\w-]+\.)*?[\w]+$"))
            {
                PassEmailValidation = false;
                System.Windows.Forms.MessageBox.Show("Invalid email address: ", "Fail Email Address Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            PassEmailValidation = true;

        }

        public void ValidateAlphabetTextOnly()
        {
            // https://stackoverflow.com/questions/4003867/allow-regex-to-contain-non-english-characters

            PassAlphabetTextValidation = false;
            string strText = TextToValidate;

            // Only ASCII A–Z and a–z qualify and at least one is needed, so "", "Anne Marie" and
            // "José" all fail.
            if (System.Text.RegularExpressions.Regex.IsMatch(TextToValidate, "^[a-zA-Z]+$") == false)
            {
                System.Windows.Forms.MessageBox.Show(TextToValidate + Environment.NewLine + "The string does not only contain letters",
                    "Fail Alphabetic Letter Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            PassAlphabetTextValidation = true;

        }

        public void ValidateAlphaNumericTextOnly()
        {
            // https://stackoverflow.com/questions/4003867/allow-regex-to-contain-non-english-characters

            // https://stackoverflow.com/questions/5302937/c-sharp-regex-split-string-keep-split-chars

            PassAlphaNumericTextValidation = false;

            // Same rule plus digits 0–9; spaces, punctuation and empty text fail.
            if (System.Text.RegularExpressions.Regex.IsMatch(TextToValidate, "^[a-zA-Z0-9]+$") == false)
            {
                System.Windows.Forms.MessageBox.Show(TextToValidate + Environment.NewLine + "The string does not only contain letters and numbers",
                    "Fail letters and numbers Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            PassAlphaNumericTextValidation = true;

        }

        public void ValidateNumericValue()
        {
            PassNumberValidation = false;

            // Accepts digits and dots in any order and count, so "12.50" and also "1.2.3" pass,
            // while "-5", "1,5" and "" fail. The text is never parsed as a number.
            if (System.Text.RegularExpressions.Regex.IsMatch(TextToValidate, "^[0-9.]+$") == false)
            {
                System.Windows.Forms.MessageBox.Show(TextToValidate + Environment.NewLine + "The string does not only contain numbers",
                    "Fail Number Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            PassNumberValidation = true;

        }

        public void ValidateDate()
        {
            PassDateValidation = false;
            string strDate = TextToValidate;

            // Parsing follows the current culture's date formats, so "03/05/2021" can mean March
            // or May depending on machine settings.
            if (DateTime.TryParse(strDate, out _) == true)
            {
                DateTime dtConvertDate = Convert.ToDateTime(TextToValidate);

                // On success TextToValidate becomes a yyyy-MM-dd date ("5 March 2021" gives
                // "2021-03-05") for callers to read back. On failure it keeps the original text.
                TextToValidate = dtConvertDate.ToString("yyyy-MM-dd");

                PassDateValidation = true;
                return;
            }

            System.Windows.Forms.MessageBox.Show(TextToValidate + Environment.NewLine + "You supplied an invalid date",
                   "Fail Date Validation", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Looks TextToValidate up as a post-box or a street code; on a match it sets
        /// PassPostalCodeValidation and replaces TextToValidate with the matching towns.
        /// </summary>
        public void ValidatePostalCodes()
        {
            try
            {
                PassPostalCodeValidation = false;

                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);

                mySqlConnection.Open();

                string strSelectStatement = "";

                strSelectStatement = "SELECT  Town" +
                              "  FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.PostalCodes" +
                              " WHERE PostBoxCode = @PostalCode OR StreetCode = @PostalCode" +
                              " ORDER BY Town ";

                SqlCommand mySqlCommand = new SqlCommand();

                mySqlCommand.CommandText = strSelectStatement;
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandType = CommandType.Text;

                // The code is bound here, before TextToValidate is cleared below, so the query
                // still uses the caller's value.
                mySqlCommand.Parameters.Add("@PostalCode", SqlDbType.VarChar, 20).Value = TextToValidate; 

                SqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

                string strTempState;
                string strTempState2 = "";

                // From here TextToValidate holds the output; with no matching rows it ends empty
                // and the flag stays false.
                TextToValidate = "";

                while (mySqlDataReader.Read())
                {
                    PassPostalCodeValidation = true;

                    strTempState = mySqlDataReader.GetValue(0).ToString().Trim(); // Town

                    // Rows are ordered by Town, so repeats arrive together and comparing with the
                    // previous town keeps one entry per town. Rows "Alpha", "Alpha", "Beta" give "
                    // # ALPHA # BETA", with a leading separator.
                    if (strTempState2 != strTempState)
                    {
                        TextToValidate = TextToValidate + " # " + strTempState.ToUpper();
                    }

                    strTempState2 = strTempState;

                }

                mySqlDataReader.Close();

                mySqlConnection.Close();
            }

            catch (Exception ex)
            {
                // A database error is shown and swallowed, and TextToValidate may already have
                // been cleared by then.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error: Validate Postal Codes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Checks the 13-digit number in PersonIdNumber and fills four result strings. IdNumberStatus
    /// comes from the check digit and PersonCitizenStatus from digits 11 and 12. PersonGenStatus
    /// compares digit 7 with PersonGender, and PersonDoBstatus compares the first six digits with
    /// PersonDateOfBirth.
    /// </summary>
    class clsValidateIdentityNumber
    {
        // https://en.wikipedia.org/wiki/South_African_identification_number

        public string PersonIdNumber;
        /// <summary>
        /// "Pass Validation" only when the check digit matches; every other outcome sets "Fail ID
        /// Validation".
        /// </summary>
        public string IdNumberStatus;

        public string PersonDateOfBirth;
        public string PersonDoBstatus;

        public string PersonGender;
        public string PersonGenStatus;

        public string PersonCitizenStatus;

        public void ValidateIdNo()
        {
            int intTempSums = 0; // 1
            string strTempSum2 = "";
            long lngTempSum3 = 0;
            int intSum1 = 0; // 1st Odd
            int intSum2 = 0; // 2nd Odd
            int intSum3 = 0; // 3rd Odd
            int intSum4 = 0; // 4th Odd
            int intSum5 = 0; // 5th Odd
            int intSum6 = 0; // 6th Odd
            int intSum7 = 0; // 7th Odd / 2
            long lngTotalSum = 0;
            string strCheckDigitTotal = ""; // In Total here there is already a Check digit with the last number
            string strMainCheckDigit = "";
            int intToBeCheckDigit = 0;
            int intMainCheckDigit = 0;

            // Set before the early returns, which leave any earlier call's citizen, gender and
            // date-of-birth results untouched.
            IdNumberStatus = "Fail ID Validation";

            // Length is the only format check. A null number throws here, and a non-digit
            // character later throws FormatException from Convert.ToInt32, which this method does
            // not catch.
            if (PersonIdNumber.Length != 13)
            {
                IdNumberStatus = "Fail ID Validation";
                return;
            }

            // Used to isolate the last 4 digits: SSS and the check digit
            string strSequenceNo = PersonIdNumber.Substring(9, 4); // the last digit here is the check digit. 

            // If the four digits from index 9 to 12 are all zero, the number fails before the
            // check digit is worked out.
            if (strSequenceNo == "0000") // Failed IDNo in Pay-point Point
            {
                IdNumberStatus = "Fail ID Validation";
                return;
            }

            // *****************
            // Task:
            // *****************
            // 1. Get total of all Odd numbers from left to right 1,3,5,7
            // 2. Get total of all Even numbers from left to right 2,4,6
            // 3. Multiply these Even Numbers by 2
            // 4. Add Even numbers product to the Odd numbers total

            // Code to validate entire ID number
            int Odd_Number101 = 0;
            int Even_Number102 = 0;
            int Odd_Number103 = 0;
            int Even_Number104 = 0;
            int Odd_Number105 = 0;
            int Even_Number106 = 0;
            int Odd_Number107 = 0;
            int Even_Number108 = 0;
            int Odd_Number109 = 0;
            int Even_Number110 = 0;
            int Odd_Number111 = 0;
            int Even_Number112 = 0;
            int Odd_Number113 = 0;

            // Each character becomes one digit, indices 0 to 12; "8001015009087" gives
            // 8,0,0,1,0,1,5,0,0,9,0,8,7.
            Odd_Number101 = Convert.ToInt32(PersonIdNumber.Substring(0, 1));
            Even_Number102 = Convert.ToInt32(PersonIdNumber.Substring(1, 1));
            Odd_Number103 = Convert.ToInt32(PersonIdNumber.Substring(2, 1));
            Even_Number104 = Convert.ToInt32(PersonIdNumber.Substring(3, 1));
            Odd_Number105 = Convert.ToInt32(PersonIdNumber.Substring(4, 1));
            Even_Number106 = Convert.ToInt32(PersonIdNumber.Substring(5, 1));
            Odd_Number107 = Convert.ToInt32(PersonIdNumber.Substring(6, 1));
            Even_Number108 = Convert.ToInt32(PersonIdNumber.Substring(7, 1));
            Odd_Number109 = Convert.ToInt32(PersonIdNumber.Substring(8, 1));
            Even_Number110 = Convert.ToInt32(PersonIdNumber.Substring(9, 1));
            Odd_Number111 = Convert.ToInt32(PersonIdNumber.Substring(10, 1));
            Even_Number112 = Convert.ToInt32(PersonIdNumber.Substring(11, 1));
            Odd_Number113 = Convert.ToInt32(PersonIdNumber.Substring(12, 1));

            // Sum of the digits at indices 0, 2, 4, 6, 8 and 10; for the example, 8+0+0+5+0+0 =
            // 13.
            intTempSums = Odd_Number101 + Odd_Number103 + Odd_Number105 + Odd_Number107 + Odd_Number109 + Odd_Number111; // np: 24

            // The digits at indices 1, 3, 5, 7, 9 and 11 are read as one six-digit number and
            // doubled: 011098 × 2 = 22196 for the example. The largest case, 999999 × 2, still
            // fits an int.
            lngTempSum3 = ((Even_Number102 * 100000) + (Even_Number104 * 10000) + (Even_Number106 * 1000) + (Even_Number108 * 100) + (Even_Number110 * 10) + Even_Number112) * 2; // = 98,478

            strTempSum2 = System.Convert.ToString(lngTempSum3);

            int intTempSum2 = strTempSum2.Length;

            // Adds up the digits of the doubled number: 2+2+1+9+6 = 20.
            for (int i = 0; i < intTempSum2; i++) // = 24
            {
                intSum7 = intSum7 + Convert.ToInt32(strTempSum2.Substring(i, 1));
            }

            lngTotalSum = intTempSums + intSum7;

            strCheckDigitTotal = System.Convert.ToString(intTempSums + intSum7); // = "122"
            int intCheckDigitTotal = strCheckDigitTotal.Length;

            // The check digit is 10 minus the last digit of the total: 13 + 20 = 33, and 10 − 3 =
            // 7, matching the example's final digit.
            intToBeCheckDigit = 10 - Convert.ToInt32(strCheckDigitTotal.Substring(intCheckDigitTotal - 1, 1)); // strCheckDigitTotal.Substring(intCheckDigitTotal - 1, 1) = last digit of "122" is 2; = 10 - 2 = 8 

            strMainCheckDigit = System.Convert.ToString(intToBeCheckDigit); // 8
            int intMainCheckDigit2 = strMainCheckDigit.Length;

            // Taking the last character turns 10, which comes from a total ending in 0, into check
            // digit 0.
            intMainCheckDigit = Convert.ToInt32(strMainCheckDigit.Substring(intMainCheckDigit2 - 1, 1));

            if (Odd_Number113 == intMainCheckDigit)
            {
                IdNumberStatus = "Pass Validation";
            }
            else
            {
                IdNumberStatus = "Fail ID Validation";
            }

            // ****************
            // Part 2: Citizen & Gender
            // ****************

            // Citizen 
            // ****************
            string strCitizen = "";

            // Each listed pair of digits at indices 10 and 11 maps to a description, and any other
            // pair leaves PersonCitizenStatus empty. The example's 0 and 8 give "South African:
            // with ID Book".
            if (Odd_Number111 == 0 && Even_Number112 == 0)  // YYMMDD SSSS C A Z: C=0 & A=0: Birth Certificate 
            {
                strCitizen = "South African: with Birth Certificate";
            }

            else if (Odd_Number111 == 0 && Even_Number112 == 8) // C=0 and A=1: ID Book 
            {
                strCitizen = "South African: with ID Book";
            }

            else if (Odd_Number111 == 1 && Even_Number112 == 8) // C=1  and A=1: Permanent Resident
            {
                strCitizen = "Foreigner: Permanent Resident";
            }

            else if (Odd_Number111 == 2 && Even_Number112 == 6) // C=2 and A=6 
            {
                strCitizen = "Foreigner: Refugee";
            }

            PersonCitizenStatus = strCitizen;

            // *****************
            // Task : Check Gender
            // *****************
            // 7th position < 5 Female, > 4 Male

            string strGender2;

            // The digit at index 6 decides the gender; the example's 5 gives Male.
            if ((Odd_Number107) < 5) //0-4
            {
                strGender2 = "Female";
            }
            else //5 - 9
            {
                strGender2 = "Male";
            }


            // Only first letters are compared, ignoring case, so "m", "Male" and "MALE" all match
            // Male. An empty or null PersonGender throws here.
            if (PersonGender.Substring(0, 1).ToUpper() != strGender2.Substring(0, 1).ToUpper())
            {
                PersonGenStatus = "Gender failed IDNo Validation";

            }
            else
            {
                PersonGenStatus = "Pass ID Validation";

            }

            // *****************
            // Part 3: Date of Birth
            // ******************
            // Task : Check Date of Birth
            // *****************
            string strBirthDate = "";

            // A first digit of 0–3 means the 2000s and 4–9 the 1900s, so strBirthDate is always
            // filled; the example gives "1980-01-01".
            if ((Odd_Number101) <= 3)
            {
                strBirthDate = "20" + Odd_Number101.ToString() + Even_Number102.ToString() + "-" + Odd_Number103.ToString() + Even_Number104.ToString() + "-" + Odd_Number105.ToString() + Even_Number106.ToString();
            }
            else if ((Odd_Number101) >= 4)
            {
                strBirthDate = "19" + Odd_Number101.ToString() + Even_Number102.ToString() + "-" + Odd_Number103.ToString() + Even_Number104.ToString() + "-" + Odd_Number105.ToString() + Even_Number106.ToString();
            }

            // Fails when either string will not parse or the dates differ. A PersonDateOfBirth
            // with a time other than midnight never equals the date taken from the number.
            if (!DateTime.TryParse(strBirthDate, out DateTime dtIdBirthDate) || !DateTime.TryParse(PersonDateOfBirth, out DateTime dtPersonBirthDate) || dtIdBirthDate != dtPersonBirthDate)
            {
                PersonDoBstatus = "Date of Birth failed IDNo Validation";

            }
            else
            {
                PersonDoBstatus = "Pass ID Validation";

            }

        }
    }

}
