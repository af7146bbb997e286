/*
 * Turns whole numbers into digit strings in bases 2 to 64 and back, and builds a student's Pastel
 * account code from the next free number for the user's campus. All inputs and outputs pass
 * through public fields: callers set BaseValue, then DecimalValue or strBaseXvalue, then call a
 * conversion method, which writes its result to the other field. CalculatePastelNumber reads the
 * campus's highest stored number from SQL Server and picks the next one. It then runs that number
 * through ConvertDecimal_To_BaseX in base 36 and adds the campus character. Errors caught here are
 * shown in a message box, not thrown to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    class clsConvertDecimalToBaseX
    {
        /*
         * Summary: The college converts the student number to a pastel looking number
         *          to create the new Pastel account in Pastel Accounting.
         * Function:  
         *          1) Take the next free pastel number for the user's campus.
         *          2) Convert the number to base 36, which uses the 36 digits
         *              0-9 and A-Z.
         *          3) Append the campus code (1-9, A-Z) to form the pastel code.
         */
        public int BaseValue;
        /// <summary>
        /// DecimalValue is the input of ConvertDecimal_To_BaseX, which divides it down to zero. It
        /// is also the running total of ConvertBaseX_To_Decimal, which adds onto whatever it
        /// already holds, so set it to 0 before converting a string back to decimal.
        /// </summary>
        public Int64 DecimalValue;
        /// <summary>
        /// Digit string, most significant digit first: the output of ConvertDecimal_To_BaseX and
        /// the input of ConvertBaseX_To_Decimal.
        /// </summary>
        public string strBaseXvalue;
        /// <summary>
        /// Keeps the decimal account number, because the conversion that builds PastelCode leaves
        /// DecimalValue at zero.
        /// </summary>
        public Int64 PastelNumber;
        /// <summary>
        /// Base-36 digits of PastelNumber followed by one campus character, set only by
        /// CalculatePastelNumber.
        /// </summary>
        public string PastelCode;
        /// <summary>
        /// Opened and closed inside CalculatePastelNumber; no other method uses it.
        /// </summary>
        private SqlConnection mySqlConnection;
        /// <summary>
        /// Builds strBaseXvalue from DecimalValue by repeated division by BaseValue, taking each
        /// remainder as the next digit from the right.
        /// </summary>
        public void ConvertDecimal_To_BaseX()
        {
            Int64 Remainder; Int64 SubTotal;
            String strNewDigit = "";
            String strBaseX = "";
            strBaseXvalue = "";

            // Any base below 2 gives "0" whatever DecimalValue holds, and DecimalValue is left
            // unchanged.
            if (BaseValue < 2) { strBaseXvalue = "0"; return; }

            // Bases 2 to 36 use digits then uppercase letters. Bases 37 to 64 use the Base64
            // alphabet order, so a character's value depends on the range: 'A' is 10 in base 36
            // but 0 in base 64.
            if (BaseValue >= 2 && BaseValue <= 36) strBaseX = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            else if (BaseValue > 36 && BaseValue <= 64) strBaseX = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";

            // A DecimalValue of zero or less skips the loop, leaving strBaseXvalue as an empty
            // string rather than "0".
            while (DecimalValue > 0)
            {
                // Remainder lies in 0 to BaseValue-1, so it always indexes inside the chosen
                // alphabet.
                Remainder = DecimalValue % BaseValue;
                // Subtracting the remainder first makes the division exact. For example, 71 in
                // base 36 gives remainder 35, then (71-35)/36 = 1, then remainder 1 and quotient
                // 0.
                SubTotal = DecimalValue - Remainder; DecimalValue = SubTotal / BaseValue;

                strNewDigit = strBaseX.Substring((int)Remainder, 1);
                // Remainders come out least significant first, so each new digit is put in front.
                // The 71 example gives "Z" and then "1Z".
                strBaseXvalue = strNewDigit + strBaseXvalue;

            }//while (DecimalValue > 0){ }
        }

        /// <summary>
        /// Picks the character table by BaseValue. A base outside 2 to 64 does nothing, and
        /// DecimalValue keeps its old value.
        /// </summary>
        public void ConvertBaseX_To_Decimal()
        {
            if (BaseValue >= 2 && BaseValue <= 36)//If it is base 2 - 36 data
                ConvertUpToBase36_To_Decimal();
            else if (BaseValue > 36 && BaseValue <= 64)//If it is base 37 - 64 data
                ConvertLargerThanBase36_To_Decimal();
        }
        /// <summary>
        /// Reads strBaseXvalue from right to left, with the place power starting at 0 for the last
        /// character. Each digit value times BaseValue to that power is added to DecimalValue.
        /// </summary>
        private void ConvertUpToBase36_To_Decimal()
        {
            try
            {
                Int32 i; Int64 temp = 0;
                Int32 StrLength; Int64 power = -1;
                string strTest;

                StrLength = strBaseXvalue.Length;
                for (i = StrLength - 1; i >= 0; i--)
                {
                    power++;
                    strTest = strBaseXvalue.Substring(i, 1);
                    // Upper-casing makes "1z" and "1Z" give the same value in this range.
                    strTest = strTest.ToUpper();
                    if (strTest == "0") temp = 0;
                    else if (strTest == "1") temp = 1;
                    else if (strTest == "2") temp = 2;
                    else if (strTest == "3") temp = 3;
                    else if (strTest == "4") temp = 4;
                    else if (strTest == "5") temp = 5;
                    else if (strTest == "6") temp = 6;
                    else if (strTest == "7") temp = 7;
                    else if (strTest == "8") temp = 8;
                    else if (strTest == "9") temp = 9;
                    else if (strTest == "A") temp = 10;
                    else if (strTest == "B") temp = 11;
                    else if (strTest == "C") temp = 12;
                    else if (strTest == "D") temp = 13;
                    else if (strTest == "E") temp = 14;
                    else if (strTest == "F") temp = 15;
                    else if (strTest == "G") temp = 16;
                    else if (strTest == "H") temp = 17;
                    else if (strTest == "I") temp = 18;
                    else if (strTest == "J") temp = 19;
                    else if (strTest == "K") temp = 20;
                    else if (strTest == "L") temp = 21;
                    else if (strTest == "M") temp = 22;
                    else if (strTest == "N") temp = 23;
                    else if (strTest == "O") temp = 24;
                    else if (strTest == "P") temp = 25;
                    else if (strTest == "Q") temp = 26;
                    else if (strTest == "R") temp = 27;
                    else if (strTest == "S") temp = 28;
                    else if (strTest == "T") temp = 29;
                    else if (strTest == "U") temp = 30;
                    else if (strTest == "V") temp = 31;
                    else if (strTest == "W") temp = 32;
                    else if (strTest == "X") temp = 33;
                    else if (strTest == "Y") temp = 34;
                    else if (strTest == "Z") temp = 35;

                    // Math.Pow works in double and is cast back to Int64. For "1Z" in base 36, 'Z'
                    // adds 35 x 36^0 = 35 and '1' adds 1 x 36^1 = 36, so 71 is added to
                    // DecimalValue.
                    DecimalValue = DecimalValue + (temp * (Int64)(Math.Pow((double)BaseValue, power)));
                }//for (i = StrLength-1; i >= 0; i--) { }
            }//try{ }
            catch (Exception exce) { MessageBox.Show(exce.Message, "Error: ConvertBaseX_To_Decimal"); }
        }//Private Sub ConvertUpToBase36_To_Decimal() { }

        /// <summary>
        /// Same right-to-left sum as the base-36 reader, but with the Base64 alphabet order and
        /// case-sensitive matching, so 'a' is 26 and 'A' is 0.
        /// </summary>
        private void ConvertLargerThanBase36_To_Decimal()
        {
            try
            {
                Int32 i; Int64 temp = 0;
                Int32 StrLength; Int64 power = -1;
                string strTest;

                StrLength = strBaseXvalue.Length;

                for (i = StrLength - 1; i >= 0; i--)
                {
                    power++;
                    strTest = strBaseXvalue.Substring(i, 1);//test string characters
                    if (strTest == "A") temp = 0;
                    else if (strTest == "B") temp = 1;
                    else if (strTest == "C") temp = 2;
                    else if (strTest == "D") temp = 3;
                    else if (strTest == "E") temp = 4;
                    else if (strTest == "F") temp = 5;
                    else if (strTest == "G") temp = 6;
                    else if (strTest == "H") temp = 7;
                    else if (strTest == "I") temp = 8;
                    else if (strTest == "J") temp = 9;
                    else if (strTest == "K") temp = 10;
                    else if (strTest == "L") temp = 11;
                    else if (strTest == "M") temp = 12;
                    else if (strTest == "N") temp = 13;
                    else if (strTest == "O") temp = 14;
                    else if (strTest == "P") temp = 15;
                    else if (strTest == "Q") temp = 16;
                    else if (strTest == "R") temp = 17;
                    else if (strTest == "S") temp = 18;
                    else if (strTest == "T") temp = 19;
                    else if (strTest == "U") temp = 20;
                    else if (strTest == "V") temp = 21;
                    else if (strTest == "W") temp = 22;
                    else if (strTest == "X") temp = 23;
                    else if (strTest == "Y") temp = 24;
                    else if (strTest == "Z") temp = 25;
                    else if (strTest == "a") temp = 26;
                    else if (strTest == "b") temp = 27;
                    else if (strTest == "c") temp = 28;
                    else if (strTest == "d") temp = 29;
                    else if (strTest == "e") temp = 30;
                    else if (strTest == "f") temp = 31;
                    else if (strTest == "g") temp = 32;
                    else if (strTest == "h") temp = 33;
                    else if (strTest == "i") temp = 34;
                    else if (strTest == "j") temp = 35;
                    else if (strTest == "k") temp = 36;
                    else if (strTest == "l") temp = 37;
                    else if (strTest == "m") temp = 38;
                    else if (strTest == "n") temp = 39;
                    else if (strTest == "o") temp = 40;
                    else if (strTest == "p") temp = 41;
                    else if (strTest == "q") temp = 42;
                    else if (strTest == "r") temp = 43;
                    else if (strTest == "s") temp = 44;
                    else if (strTest == "t") temp = 45;
                    else if (strTest == "u") temp = 46;
                    else if (strTest == "v") temp = 47;
                    else if (strTest == "w") temp = 48;
                    else if (strTest == "x") temp = 49;
                    else if (strTest == "y") temp = 50;
                    else if (strTest == "z") temp = 51;
                    else if (strTest == "0") temp = 52;
                    else if (strTest == "1") temp = 53;
                    else if (strTest == "2") temp = 54;
                    else if (strTest == "3") temp = 55;
                    else if (strTest == "4") temp = 56;
                    else if (strTest == "5") temp = 57;
                    else if (strTest == "6") temp = 58;
                    else if (strTest == "7") temp = 59;
                    else if (strTest == "8") temp = 60;
                    else if (strTest == "9") temp = 61;
                    else if (strTest == "+") temp = 62;
                    else if (strTest == "/") temp = 63;

                    // For "BA" in base 64, 'A' adds 0 and 'B' adds 1 x 64, so 64 is added to
                    // DecimalValue.
                    DecimalValue = DecimalValue + (temp * (Int64)(Math.Pow((double)BaseValue, power)));
                } //  For i = StrLength - 1 To 0 Step -1
            }//try{ }
            catch (Exception exce) { MessageBox.Show(exce.Message, "Error: ConvertLargerThanBase36_To_Decimal"); }
        }// Private Sub ConvertLargerThanBase36_To_Decimal()

        /// <summary>
        /// Works out the next Pastel number for the user's campus and stores it in PastelNumber,
        /// with its base-36 code plus campus character in PastelCode.
        /// </summary>
        public void CalculatePastelNumber()
        {
            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();
                string strSql = "";
                // Sorting descending and taking TOP(1) returns the highest PastelAccountDec
                // already stored for the campus in clsProgramVariables.iUserKampusKode.
                strSql = "SELECT TOP(1) PastelAccountDec FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation " +
                        " WHERE CampusCode = " + clsProgramVariables.iUserKampusKode.ToString() + " ORDER BY PastelAccountDec DESC ";
                SqlCommand myAccountNoCommand = new SqlCommand();
                myAccountNoCommand.CommandText = strSql;
                myAccountNoCommand.Connection = mySqlConnection;
                myAccountNoCommand.CommandType = System.Data.CommandType.Text;
                SqlDataReader AccountNoReader = myAccountNoCommand.ExecuteReader();

                Int64 iRegNo = 0; Int64 iStartNo;
                // Lowest number handed out, written ZWP00 in base 36 (35x36^4 + 32x36^3 + 25x36^2
                // = 60311952), so every code has five base-36 digits.
                Int64 iMaxAccountNo = 60311952;

                // Only the first row is read. With no rows for the campus, iRegNo stays 0 and the
                // floor below is used.
                while (AccountNoReader.Read()) { iRegNo = Convert.ToInt64(AccountNoReader.GetValue(0).ToString()); break; }
                // For example, a stored highest of 60311960 gives a start of 60311961, while a
                // highest of 0 gives 60311952.
                if (iMaxAccountNo > iRegNo) iStartNo = iMaxAccountNo;
                else iStartNo = iRegNo + 1;

                // 60466175 is 36^5 - 1, written ZZZZZ, the largest five-digit base-36 value. Above
                // it the number is held at that value, and after the message the method goes on to
                // build the code.
                if (iStartNo > 60466175)
                {
                    iStartNo = 60466175;
                    MessageBox.Show("You have exhausted the pastel numbers for campuscode: "+clsProgramVariables.iUserKampusKode.ToString() + Environment.NewLine +
                        "You will have to start a new campuscode to begin a " + 
                        Environment.NewLine + "new number range from (ZWP00 => ZZZZZ or 60311952 =>60466175)",
                        "No number available", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                // The reader and connection are closed here only on the normal path; an exception
                // jumps straight to the catch block.
                AccountNoReader.Close();
                mySqlConnection.Close();


                // Maps campus codes 1 to 35 to one base-36 character, so 12 gives "C". Any other
                // value leaves an empty string, and PastelCode then holds only the number digits.
                string strCampusCode = "";
                if (clsProgramVariables.iUserKampusKode == 1) strCampusCode = "1";
                else if (clsProgramVariables.iUserKampusKode == 2) strCampusCode = "2";
                else if (clsProgramVariables.iUserKampusKode == 3) strCampusCode = "3";
                else if (clsProgramVariables.iUserKampusKode == 4) strCampusCode = "4";
                else if (clsProgramVariables.iUserKampusKode == 5) strCampusCode = "5";
                else if (clsProgramVariables.iUserKampusKode == 6) strCampusCode = "6";
                else if (clsProgramVariables.iUserKampusKode == 7) strCampusCode = "7";
                else if (clsProgramVariables.iUserKampusKode == 8) strCampusCode = "8";
                else if (clsProgramVariables.iUserKampusKode == 9) strCampusCode = "9";
                else if (clsProgramVariables.iUserKampusKode == 10) strCampusCode = "A";
                else if (clsProgramVariables.iUserKampusKode == 11) strCampusCode = "B";
                else if (clsProgramVariables.iUserKampusKode == 12) strCampusCode = "C";
                else if (clsProgramVariables.iUserKampusKode == 13) strCampusCode = "D";
                else if (clsProgramVariables.iUserKampusKode == 14) strCampusCode = "E";
                else if (clsProgramVariables.iUserKampusKode == 15) strCampusCode = "F";
                else if (clsProgramVariables.iUserKampusKode == 16) strCampusCode = "G";
                else if (clsProgramVariables.iUserKampusKode == 17) strCampusCode = "H";
                else if (clsProgramVariables.iUserKampusKode == 18) strCampusCode = "I";
                else if (clsProgramVariables.iUserKampusKode == 19) strCampusCode = "J";
                else if (clsProgramVariables.iUserKampusKode == 20) strCampusCode = "K";
                else if (clsProgramVariables.iUserKampusKode == 21) strCampusCode = "L";
                else if (clsProgramVariables.iUserKampusKode == 22) strCampusCode = "M";
                else if (clsProgramVariables.iUserKampusKode == 23) strCampusCode = "N";
                else if (clsProgramVariables.iUserKampusKode == 24) strCampusCode = "O";
                else if (clsProgramVariables.iUserKampusKode == 25) strCampusCode = "P";
                else if (clsProgramVariables.iUserKampusKode == 26) strCampusCode = "Q";
                else if (clsProgramVariables.iUserKampusKode == 27) strCampusCode = "R";
                else if (clsProgramVariables.iUserKampusKode == 28) strCampusCode = "S";
                else if (clsProgramVariables.iUserKampusKode == 29) strCampusCode = "T";
                else if (clsProgramVariables.iUserKampusKode == 30) strCampusCode = "U";
                else if (clsProgramVariables.iUserKampusKode == 31) strCampusCode = "V";
                else if (clsProgramVariables.iUserKampusKode == 32) strCampusCode = "W";
                else if (clsProgramVariables.iUserKampusKode == 33) strCampusCode = "X";
                else if (clsProgramVariables.iUserKampusKode == 34) strCampusCode = "Y";
                else if (clsProgramVariables.iUserKampusKode == 35) strCampusCode = "Z";


                // Sets the fields ConvertDecimal_To_BaseX reads. BaseValue stays at 36 after this
                // method returns.
                BaseValue = 36;//counting base values, i.e. base 2, base 8, base 36, etc.                
                // PastelNumber is copied before the conversion runs, because the conversion
                // divides DecimalValue down to zero.
                DecimalValue = iStartNo; PastelNumber = iStartNo; 
                ConvertDecimal_To_BaseX();// call the function, converions takes place here.
                // With no stored rows at campus 12, strBaseXvalue is "ZWP00" and PastelCode
                // becomes "ZWP00C".
                PastelCode = strBaseXvalue + strCampusCode;
            }//try{ }
            catch (Exception exce) { MessageBox.Show(exce.Message, "Error: CalculatePastelNumber"); }

        }//public void CalculatePastelNumber(){ }     
    }
}
