/*
 * Inserts one fixed test applicant row into the online-application table when a button is clicked,
 * and releases the form's components on disposal. The click handler fills local strings with
 * sample applicant data, opens a connection, builds a parameterised INSERT and binds each value by
 * name. Along the way it decodes three base64 image strings to bytes and splits combined "code -
 * town" strings into separate columns. Failures before execution and failures during execution are
 * reported in separate message boxes, and neither is rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using NReco.PdfGenerator;

namespace TalsaZo
{
    public partial class frmStudentAdd : Form
    {
        /// <summary>
        /// Every value is a hard-coded local, so each click inserts the same applicant except for a
        /// freshly generated primary key.
        /// </summary>
        void btnInsertTestData_Click(System.Object sender, EventArgs e)
        {
            // A new GUID per click keeps repeated clicks from colliding on the primary key. The
            // string is turned back into a Guid when it is bound as a parameter.
            string intern_Id = Guid.NewGuid().ToString();
            string Surname = "Testerson";
            string Initials = "JJ";
            string FirstName = "Pieter";
            string SecondName = "Sam";
            string ThirdName = "";
            string NickName = "JJ";
            string CellPhone = "0820000001";
            string EmailAddress = "student@mail.example";
            string DateOfBirth = "1990-01-01";
            string IdNumber = "9001015000080";
            // Base64 text that is decoded to bytes with Convert.FromBase64String before binding.
            // Text of 10 or more characters that is not valid base64 throws FormatException, which
            // the outer catch reports.
            string idImage = "iVBORw0KGgoAAAANSUhEUgAAAC4AAAATCAYAAADvXT9EAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsIAAA7CARUoSoAAAAGZSURBVEhL7ZYxkoIwFIZ/9ixg4XiC5ARKY8URoJTGznI7m1CuR7DaRjiBnMCxEO6C70lYCIsz0dllxhm/mcAjCe/9SV4ycSoCL8iHfr8cb+Fj86TwEol04DgSSamrRuaO8AyRw8Iish6l+dcs8o9H+H+pIhQKOrD40CqUQB57cKLHp+Ee9sKzqJ1BucVZV9vgro5IQzJ2C7Ta+yvTS7sygey098dsKZyCLHbtLG5IQ66bLPGm4vY+XVgdi15ghxDpbVUKKJEj9hrx1O7FyH9WLQU+E9pZLXbCs28KQroDHy5/z9cUiA173MlMW0TjT60xv1W48AN2mGN/IHn9eNTr67jSdo2V8PJy0tbzdH0M+esOrGmfTbpSTayEG7P1JMWZc0sg8N1Bf0Ni67Qaxi5VvCmFpIXcH+o8y7aIH8jxMpHgLYJwgxXrmi8puzv+6HnYs8MQS8od1w/MeJzz0sxxPq4GSCtyTJevkCxNGvJlrC5CVakSZItK0e4xaf41i+h3LFRF4jp9OrEYo/13nPftcGzewsfmRYUDV5axB2e9tS3TAAAAAElFTkSuQmCC";
            string idImageType = "jpg";
            string Title = "Mr.";
            string Gender = "Male";
            string sACitizenStatus = "South African";
            string nationality = "South African";
            string MaritalStatus = "Single";
            string MaidenSurname = "";
            string Disability = "None";
            string HomeLanguage = "Afrikaans";
            string EthnicGroup = "White";
            // Expected shape is a four-character postal code, " - ", then the town, so the town
            // starts at index 7. For "0081 - GLENWOOD" the code is "0081" and the town is
            // "GLENWOOD".
            string ResidentialSuburb_TownProvince = "0081 - GLENWOOD";
            string StreetAddress = "1 Sample str";
            string ResidentialSuburb = "se5";
            string ResidentialProvince = "Mpumalanga";
            string idProofImage_ResidentialAddress = "iVBORw0KGgoAAAANSUhEUgAAAD4AAAAUCAIAAABalBlDAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAAGGSURBVEhL7ZY9coMwEIWlnAVcZHwCOAF2k8pHwK0PkDIdDZTQpXXlxnADTuBxEbgL2V0Jgf7SJBPsGb7CSE+76Fm78pgPw8Cekxf5fEJW60vwG+t9EXPO46KX8xGf/sf8YF04AI6NVB4Lv/X+em5ZFEWMVZeH9O61Ts7T98+D6b05ilrwOLtLiXDqVLm4KGhNVE8VE5iaSmWrGtuKCfyuu6hTWEvrYehy8E6jSY/ybhxqE1sX2VO+9ja1xzy7y1N82oqFx7qWibuJ8VzXVny6ljxO9XPAGQ2mMMBWLNwN01wqyDvsAxgHe+yZ9nyF2vZfNxFg4NMl2w2+COjuLXxWO9kJO9iFSEq02p5CVKk/bMXCaZ2cj3k8POF+5D3YbCnAxKc7MY6yTFBMShxTVaoPugG2YuCyLs58tgHlk/fwVVWANRl9J8KnGyRvdJSZcYpwc8WFVUdgKw6kuxl6exKiR2dXConyGuUx0qkbzY2oOIFYkxsgMthWTNZ/jkuwWl+C1fr/w9g33pj2+6IqvpgAAAAASUVORK5CYII=";
            string idProofImageType = "png";
            string PostalAddress = "0081 - GLENWOOD";
            string PostalStreetAddress = "1 Sample str";
            string PostalSuburb = "se5";
            string PostalPostalTown = "Mpumalanga";
            string NextOfKinSurname = "Testerson";
            string NextOfKinInitials = "JK";
            string NextOfKinID = "";
            string NextOfKinCellphone = "0820000002";
            string RelationToNextOfKin = "Mother";
            string NextOfKinTitle = "Mrs.";
            string NextOfKinEmail = "kin@mail.example";
            // Address parts are joined with '~' into one string and stored in a single column
            // without being split.
            string NextOfKinAddress = "10 Sample ave~Riebeeckstad~Welkom~1658";
            string Qualification = "Grade 12";
            string QualificationSubjects = "";
            string QualificationSector = "School: Outside SA";
            string QualYear = "2000";
            string QualImage = "iVBORw0KGgoAAAANSUhEUgAAACkAAAASCAIAAABJv2DPAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAAE6SURBVEhL7ZUxloIwEIbBs4AFzxPEE2jlDbYLJTR2W25ngy2nsCInMCfwUQh3wZlMAgnLvg1vdWn8ipAJif+fmeEZdl0XLMRKP5fgRdrteRuGYSp0OM03bZHCoZ7tudXrL8DRRrf7khUNNAHQFEzm8W/u/wDJKCqOC7zSIUArygwYGV5SYEzSLoVZcnb/hHVvcSlh5IcdhcjugD8r64bCKSBXX4kSRD2Zn/yzNGi395uezSLKrtcsUrP1Bsbb3btDBm066uLlp+/OPeZtBlbO4wRr5PhuagmjU4YRkHKQpMJadffC0o6yTzgs8w/zXYkUb8KKI0pTWsoLllOccvTUw5IYRuqXOaBhC2pQF9Ou/b1YUeE2aurhtpzDlBa9+nysPcJYMd/OU7FyPgV08ewyevP+H/t/ltMOggd/uWeqdpjl4wAAAABJRU5ErkJggg==";
            string QualImageType = "png";
            string RegistrationYear = "2024";
            string ExamMonth = "Semester 1: June Examination";
            // Subject codes are separated by " * " and stored as one unparsed string.
            string Course1Subjects = "50401000 * 04090454 * 04090484 * 04090524 * 04090544";
            string Course2Subjects = "";
            string Course3Subjects = "";
            try
            {
                // ADO Connection
                SqlConnection cnn = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                // The connection string names no database, so the INSERT below has to use a fully
                // qualified table name.
                cnn.Open();
                string ins_str = null;
                // The table name is three parts long, and the configured prefix is prepended to
                // the database part, which picks the target database. Parameters bind by name, so
                // each @name here must match a Parameters.Add call. The column spellings,
                // including "Nasionality", must match the table as written.
                ins_str = "INSERT INTO  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister  " + " (   PrimkeyNA, Surname ,Initials ,FirstName ,SecondName ,ThirdName ,NickName ,CellPhone ,EmailAddress  " + " ,DateOfBirth ,IdNumber ,IDDocImage ,IDImageType ,Title ,Gender ,SACitizenStatus  " + " ,Nasionality ,MaritalStatus ,MaidenSurname ,Disability ,HomeLanguage ,EthnicGroup  " + " ,StreetAddress ,ResidentialSuburb ,ResidentialTown ,ResidentialPostalCode ,ResidentialProvince   " + " ,ProofOfAddressImage ,ProofOfAddressImageType  " + " ,PostalAddress ,PostalSuburb ,PostalTown ,PostalPostalCode ,PostBoxProvince   " + " ,NextOfKinSurname ,NextOfKinInitials ,NextOfKinCellphone ,NextOfKinID ,RelationToNextOfKin ,NextOfKinTitle ,NextOfKinEmail ,NextOfKinAddress   " + " ,Qualification ,QualificationSubjects ,QualificationSector ,YearQualObtained ,QualificationImage ,QualImageType  " + " ,RegistrationYear ,ExamMonth ,Course1Subjects ,Course2Subjects ,Course3Subjects ) " + "  VALUES (" + "   @PrimkeyNA, @Surname ,@Initials ,@FirstName ,@SecondName ,@ThirdName ,@NickName ,@CellPhone ,@EmailAddress  " + " ,@DateOfBirth ,@IdNumber ,@IDDocImage ,@IDImageType ,@Title ,@Gender ,@SACitizenStatus  " + " ,@Nasionality ,@MaritalStatus ,@MaidenSurname ,@Disability ,@HomeLanguage ,@EthnicGroup  " + " ,@StreetAddress ,@ResidentialSuburb ,@ResidentialTown ,@ResidentialPostalCode ,@ResidentialProvince   " + " ,@ProofOfAddressImage ,@ProofOfAddressImageType  " + " ,@PostalAddress ,@PostalSuburb ,@PostalTown ,@PostalPostalCode ,@PostBoxProvince   " + " ,@NextOfKinSurname ,@NextOfKinInitials ,@NextOfKinCellphone ,@NextOfKinID ,@RelationToNextOfKin ,@NextOfKinTitle ,@NextOfKinEmail ,@NextOfKinAddress  " + " ,@Qualification ,@QualificationSubjects ,@QualificationSector ,@YearQualObtained ,@QualificationImage ,@QualImageType  " + " ,@RegistrationYear ,@ExamMonth ,@Course1Subjects ,@Course2Subjects ,@Course3Subjects ) ";

                // create command object
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = ins_str;
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;

                // Guid(string) parses intern_Id back into a Guid so the value is sent as
                // SqlDbType.UniqueIdentifier rather than text.
                cmd.Parameters.Add("@PrimkeyNA", SqlDbType.UniqueIdentifier).Value = new Guid(intern_Id);
                cmd.Parameters.Add("@Surname", SqlDbType.VarChar).Value = Surname;
                cmd.Parameters.Add("@Initials", SqlDbType.VarChar).Value = Initials;
                cmd.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = FirstName;
                cmd.Parameters.Add("@SecondName", SqlDbType.VarChar).Value = SecondName;
                cmd.Parameters.Add("@ThirdName", SqlDbType.VarChar).Value = ThirdName;
                cmd.Parameters.Add("@NickName", SqlDbType.VarChar).Value = NickName;
                cmd.Parameters.Add("@CellPhone", SqlDbType.VarChar).Value = CellPhone;
                cmd.Parameters.Add("@EmailAddress", SqlDbType.VarChar).Value = EmailAddress;
                // Convert.ToDateTime parses with the current culture. A string it cannot parse
                // throws FormatException, which is reported through the outer catch.
                cmd.Parameters.Add("@DateOfBirth", SqlDbType.DateTime).Value = Convert.ToDateTime(DateOfBirth);
                cmd.Parameters.Add("@IdNumber", SqlDbType.VarChar).Value = IdNumber;
                // Strings shorter than 10 characters, including empty ones, are stored as database
                // NULL instead of being decoded. The same threshold is applied to all three image
                // fields.
                if (idImage.Length < 10)
                {
                    cmd.Parameters.Add("@IDDocImage", SqlDbType.VarBinary).Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters.Add("@IDDocImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(idImage);
                }

                cmd.Parameters.Add("@IDImageType", SqlDbType.VarChar).Value = idImageType;
                cmd.Parameters.Add("@Title", SqlDbType.VarChar).Value = Title;
                cmd.Parameters.Add("@Gender", SqlDbType.VarChar).Value = Gender;
                cmd.Parameters.Add("@SACitizenStatus", SqlDbType.VarChar).Value = sACitizenStatus;
                cmd.Parameters.Add("@Nasionality", SqlDbType.VarChar).Value = nationality;
                cmd.Parameters.Add("@MaritalStatus", SqlDbType.VarChar).Value = MaritalStatus;
                cmd.Parameters.Add("@MaidenSurname", SqlDbType.VarChar).Value = MaidenSurname;
                cmd.Parameters.Add("@Disability", SqlDbType.VarChar).Value = Disability;
                cmd.Parameters.Add("@HomeLanguage", SqlDbType.VarChar).Value = HomeLanguage;
                cmd.Parameters.Add("@EthnicGroup", SqlDbType.VarChar).Value = EthnicGroup;
                cmd.Parameters.Add("@StreetAddress", SqlDbType.VarChar).Value = StreetAddress;
                cmd.Parameters.Add("@ResidentialSuburb", SqlDbType.VarChar).Value = ResidentialSuburb;
                // Substring(7, Length - 7) throws ArgumentOutOfRangeException when the string is
                // shorter than 7 characters. That happens before execution, so the error appears
                // under the ": 2" title.
                cmd.Parameters.Add("@ResidentialTown", SqlDbType.VarChar).Value = ResidentialSuburb_TownProvince.Substring(7, ResidentialSuburb_TownProvince.Length - 7).ToUpper();
                // Takes the first four characters as the postal code. For "0081 - GLENWOOD" this
                // gives "0081".
                cmd.Parameters.Add("@ResidentialPostalCode", SqlDbType.VarChar).Value = ResidentialSuburb_TownProvince.Substring(0, 4);
                cmd.Parameters.Add("@ResidentialProvince", SqlDbType.VarChar).Value = ResidentialProvince;
                // Same NULL-or-decode rule as the ID image, applied to the proof-of-address image.
                if (idProofImage_ResidentialAddress.Length < 10)
                {
                    cmd.Parameters.Add("@ProofOfAddressImage", SqlDbType.VarBinary).Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters.Add("@ProofOfAddressImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(idProofImage_ResidentialAddress);
                }

                cmd.Parameters.Add("@ProofOfAddressImageType", SqlDbType.VarChar).Value = idProofImageType;
                // @PostalAddress receives PostalStreetAddress. The PostalAddress variable supplies
                // the postal town and postal code below instead.
                cmd.Parameters.Add("@PostalAddress", SqlDbType.VarChar).Value = PostalStreetAddress;
                cmd.Parameters.Add("@PostalSuburb", SqlDbType.VarChar).Value = PostalSuburb;
                // Uses the same index-7 split as the residential field: "0081 - GLENWOOD" becomes
                // the town "GLENWOOD" and the code "0081".
                cmd.Parameters.Add("@PostalTown", SqlDbType.VarChar).Value = PostalAddress.Substring(7, PostalAddress.Length - 7).ToUpper();
                cmd.Parameters.Add("@PostalPostalCode", SqlDbType.VarChar).Value = PostalAddress.Substring(0, 4);
                // @PostBoxProvince receives the PostalPostalTown variable, which holds a province
                // name in this data.
                cmd.Parameters.Add("@PostBoxProvince", SqlDbType.VarChar).Value = PostalPostalTown;
                cmd.Parameters.Add("@NextOfKinSurname", SqlDbType.VarChar).Value = NextOfKinSurname;
                cmd.Parameters.Add("@NextOfKinInitials", SqlDbType.VarChar).Value = NextOfKinInitials;
                cmd.Parameters.Add("@NextOfKinCellphone", SqlDbType.VarChar).Value = NextOfKinCellphone;
                cmd.Parameters.Add("@NextOfKinID", SqlDbType.VarChar).Value = NextOfKinID;
                cmd.Parameters.Add("@RelationToNextOfKin", SqlDbType.VarChar).Value = RelationToNextOfKin;
                cmd.Parameters.Add("@NextOfKinTitle", SqlDbType.VarChar).Value = NextOfKinTitle;
                cmd.Parameters.Add("@NextOfKinEmail", SqlDbType.VarChar).Value = NextOfKinEmail;
                cmd.Parameters.Add("@NextOfKinAddress", SqlDbType.VarChar).Value = NextOfKinAddress;
                cmd.Parameters.Add("@Qualification", SqlDbType.VarChar).Value = Qualification;
                // This is the only parameter with an explicit size, which caps
                // QualificationSubjects at 499 characters. All other VarChar sizes are inferred
                // from the value.
                cmd.Parameters.Add("@QualificationSubjects", SqlDbType.VarChar, 499).Value = QualificationSubjects;
                cmd.Parameters.Add("@QualificationSector", SqlDbType.VarChar).Value = QualificationSector;
                // Convert.ToInt32 throws FormatException for non-numeric text and
                // OverflowException for values outside the Int32 range. Either is caught by the
                // outer handler.
                cmd.Parameters.Add("@YearQualObtained", SqlDbType.Int).Value = Convert.ToInt32(QualYear);
                // Same NULL-or-decode rule as the other image fields, applied to the qualification
                // image.
                if (QualImage.Length < 10)
                {
                    cmd.Parameters.Add("@QualificationImage", SqlDbType.VarBinary).Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters.Add("@QualificationImage", SqlDbType.VarBinary).Value = Convert.FromBase64String(QualImage);
                }

                cmd.Parameters.Add("@QualImageType", SqlDbType.VarChar).Value = QualImageType;
                // The registration year is converted to Int32 in the same way as the qualification
                // year.
                cmd.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(RegistrationYear);
                cmd.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = ExamMonth;
                cmd.Parameters.Add("@Course1Subjects", SqlDbType.VarChar).Value = Course1Subjects;
                cmd.Parameters.Add("@Course2Subjects", SqlDbType.VarChar).Value = Course2Subjects;
                cmd.Parameters.Add("@Course3Subjects", SqlDbType.VarChar).Value = Course3Subjects;
                // The inner try isolates failures of the INSERT itself, such as constraint
                // violations or type mismatches, and reports them under the ": 1" title.
                try
                {
                    // ExecuteNonQuery runs the INSERT. The success box appears only if no
                    // exception is thrown.
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("New Data saved", "Task Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // The exception message is shown but not rethrown, so control continues to the
                    // Close call below.
                    string msg = ex.Message;
                    MessageBox.Show(msg, "Error: Unable to save test Data: 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Close sits after the inner try/catch, so it runs whether or not the INSERT
                // succeeded.
                cnn.Close();
            }
            catch (Exception ex)
            {
                // Catches failures from opening the connection, parsing dates and numbers,
                // decoding base64 and splitting addresses. These are distinguished from execution
                // failures by the ": 2" title.
                string msg = ex.Message;
                MessageBox.Show(msg, "Error: Unable to save test Data: 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the form's components container only when disposing is true and the container
        /// exists. It then always defers to Form.Dispose so the base class releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
