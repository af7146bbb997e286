/*
 * Pulls one applicant's online application into the add-student form, lets the user preview or
 * save the scanned documents attached to it, and lists every online application in a grid. Every
 * handler builds a new connection in the shared mySqlConnection field from the connection string
 * that names no database, and closes it itself, so the handlers must not overlap. The ID number in
 * txtOnlineApplicationIdNumber is the key for importing and downloading. The import copies an
 * application's columns into form controls. RetrieveImage fetches one image column again and
 * writes it to disk. The refresh binds the full list to DataGridView1 and keeps txtOnlineIdNumber
 * tied to the IdNumber of the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalsaZo
{
    public partial class frmStudentAdd : Form
    {
        /// <summary>
        /// With an empty ID number nothing is queried; the import panel is hidden and focus moves
        /// to gender, the same end state as a successful import. Otherwise every matching row is
        /// read in turn and each one overwrites the same controls, so when several rows match, the
        /// last row read wins. When none match, the controls keep their previous values but the
        /// panel still closes.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {

            if (txtOnlineApplicationIdNumber.Text == "")
            {
                grpBxImportStudent.Visible = false;
                cboGender.Focus();
            }
            else
            {
                try
                {
                    // If anything in this try throws, the message box below is shown and the panel
                    // stays visible, because the panel is hidden only after the read loop has
                    // finished.
                    mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                    mySqlConnection.Open();

                    string strSelect = "";


                    // Column order matters: the three image columns sit at ordinals 0, 2 and 4
                    // (IDDocImage, QualificationImage, ProofOfAddressImage), and the GetSqlBinary
                    // calls below read them by position, while every other field is read by name.
                    // The database prefix is prepended so that the table is reached by its
                    // three-part name on a connection that names no database, and rows whose
                    // ApplicationStatusOption is '111' are left out.
                    strSelect = "SELECT " +
                    "  IDDocImage " +
                    " ,IDImageType " +
                    " ,QualificationImage " +
                    " ,QualImageType " +
                    " ,ProofOfAddressImage " +
                    " ,ProofOfAddressImageType " +
                    "  " +
                    " ,Surname " +
                    " ,Initials " +
                    " ,FirstName " +
                    " ,SecondName " +
                    " ,ThirdName " +
                    " ,NickName " +
                    " ,CellPhone " +
                    " ,EmailAddress " +
                    "  " +
                    " ,DateOfBirth " +
                    " ,IdNumber " +
                    " ,Title " +
                    " ,Gender " +
                    " ,SACitizenStatus " +
                    "  " +
                    " ,Nasionality " +
                    " ,MaritalStatus " +
                    " ,MaidenSurname " +
                    " ,Disability " +
                    " ,HomeLanguage " +
                    " ,EthnicGroup " +
                    "  " +
                    " ,StreetAddress " +
                    " ,ResidentialSuburb " +
                    " ,ResidentialTown " +
                    " ,ResidentialPostalCode " +
                    " ,ResidentialProvince " +
                    "  " +
                    " ,PostalAddress " +
                    " ,PostalSuburb " +
                    " ,PostalTown " +
                    " ,PostalPostalCode " +
                    " ,PostBoxProvince " +
                    "  " +
                    " ,NextOfKinSurname " +
                    " ,NextOfKinInitials " +
                    " ,NextOfKinCellphone " +
                    " ,NextOfKinID " +
                    " ,RelationToNextOfKin " +
                    "  " +
                    " ,NextOfKinTitle " +
                    " ,NextOfKinEmail " +
                    " ,NextOfKinAddress " +
                    "  " +
                    " ,PassportNumber" +
                    " ,PassportCoutryOfIssue" +
                    " ,PassportExpireDate" +
                    " ,StudyPermitNumber" +
                    " ,StudyPermitExpireDate" +
                   "  " +
                   " ,Qualification " +
                   " ,QualificationSubjects " +
                   " ,QualificationSector " +
                   " ,YearQualObtained " +
                   " ,QualNameInstitutionAttended " +
                   "  " +
                   " ,RegistrationYear " +
                   " ,ApplicationStatusOption " +
                   " ,ExamMonth1 " +
                   " ,Course1Subjects " +
                   " ,ExamMonth2 " +
                   " ,Course2Subjects " +
                   " ,AlternateExamMonth " +
                   " ,AlternateCourseSubjects " +

                   "  " +
                   " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                   "  " +
                   " WHERE IdNumber = @IdNumber " +
                   "  AND ApplicationStatusOption <> '111' ";

                    SqlCommand cmndSelect = new SqlCommand();
                    cmndSelect.CommandText = strSelect;
                    cmndSelect.Connection = mySqlConnection;
                    cmndSelect.CommandType = CommandType.Text;
                    // The ID number is passed as a 50-character VarChar parameter and is not
                    // spliced into the SQL text.
                    cmndSelect.Parameters.Add("@IdNumber", SqlDbType.VarChar, 50).Value = txtOnlineApplicationIdNumber.Text;


                    SqlDataReader reader = cmndSelect.ExecuteReader();

                    while (reader.Read())
                    {
                        cboStudTitle.Text = reader["Title"].ToString();
                        txtFirstName.Text = reader["FirstName"].ToString();
                        txtSecondName.Text = reader["SecondName"].ToString();
                        txtThirdName.Text = reader["ThirdName"].ToString();
                        txtInitials.Text = reader["Initials"].ToString();
                        txtSurname.Text = reader["Surname"].ToString();
                        // Convert.ToDateTime parses the text form of the column. A NULL (empty
                        // string) or text it cannot parse throws and ends the whole import in the
                        // outer catch. A parsed date is always shown as yyyy-MM-dd, whatever
                        // format the source text used.
                        DateTime DateOfB = Convert.ToDateTime(reader["DateOfBirth"].ToString());
                        txtDateOfBirth.Text = DateOfB.ToString("yyyy-MM-dd");
                        string strIDNo = reader["IdNumber"].ToString();
                        // A 13-character value goes to txtIdNo; anything else, e.g. a 9-character
                        // foreign number, goes to the country-ID-on-passport box. The other box is
                        // blanked so that no value from an earlier import remains.
                        if (strIDNo.Length == 13)
                        {
                            txtIdNo.Text = strIDNo;
                            txtCountryIdNrOnPassport.Text = "";
                        }
                        else
                        {
                            txtIdNo.Text = "";
                            txtCountryIdNrOnPassport.Text = strIDNo;
                        }

                        // The passport and study permit boxes are cleared here and filled again
                        // from the row further down.
                        txtPassportNo.Text = "";

                        txtNickName.Text = reader["NickName"].ToString();

                        cboPassportCountryOfIssue.Text = "";
                        txtPassportExpireDate.Text = "";
                        txtStudyPermitNo.Text = "";
                        txtStudyPermitExpireDate.Text = "";
                        cboGender.Text = reader["Gender"].ToString();
                        cboMaritalStatus.Text = reader["MaritalStatus"].ToString();
                        cboHomeLanguage.Text = reader["HomeLanguage"].ToString();
                        cboDisability.Text = reader["Disability"].ToString();

                        string strEthnicGrp = reader["EthnicGroup"].ToString();
                        cboEthnicGroup.Text = strEthnicGrp;

                        txtSaCitizenStatus.Text = reader["SACitizenStatus"].ToString();

                        string strNationality = reader["Nasionality"].ToString();
                        // The list is reduced to the imported value alone, so that value is the
                        // only choice and is shown as the selected text; the residential and
                        // postal town combos use the same pattern.
                        cboNasionality.Items.Clear();
                        cboNasionality.Items.Add(strNationality);
                        cboNasionality.Text = strNationality;


                        txtCellphone.Text = reader["CellPhone"].ToString();
                        txtEmail.Text = reader["EmailAddress"].ToString();


                        string strResProvince = reader["ResidentialProvince"].ToString();
                        cboResidentialProvince.Text = strResProvince;

                        string strResPostalCode = reader["ResidentialPostalCode"].ToString();
                        txtStudResPostalCode.Text = strResPostalCode;

                        string strResTown = reader["ResidentialTown"].ToString();
                        cboStudResTown.Items.Clear();
                        cboStudResTown.Items.Add(strResTown);
                        cboStudResTown.Text = strResTown;

                        string strResSuberb = reader["ResidentialSuburb"].ToString();
                        txtStudResSuburb.Text = strResSuberb;

                        txtStudResAddress.Text = reader["StreetAddress"].ToString();

                        string strPostalProvince = reader["PostBoxProvince"].ToString();
                        cboPostalProvince.Text = strPostalProvince;

                        string strPostalPostalCode = reader["PostalPostalCode"].ToString();
                        txtPostalPostalCode.Text = strPostalPostalCode;

                        string strPostalTown = reader["PostalTown"].ToString();
                        cboPostalTown.Items.Clear();
                        cboPostalTown.Items.Add(strPostalTown);
                        cboPostalTown.Text = strPostalTown;

                        string strPostalSuberb = reader["PostalSuburb"].ToString();
                        txtPostalSuburb.Text = strPostalSuberb;

                        txtPostalAddress.Text = reader["PostalAddress"].ToString();

                        txtNextOfKinId.Text = reader["NextOfKinID"].ToString();
                        txtNextOfKinInitials.Text = reader["NextOfKinInitials"].ToString();
                        txtNextOfKinSurname.Text = reader["NextOfKinSurname"].ToString();
                        cboNextOfKinTitle.Text = reader["NextOfKinTitle"].ToString();
                        cboNextOfKinRelationship.Text = reader["RelationToNextOfKin"].ToString();
                        // The query returns no next-of-kin telephone column, so this box is only
                        // cleared.
                        txtNextOfKinTel.Text = "";
                        txtNextOfKinCell.Text = reader["NextOfKinCellphone"].ToString();
                        txtNextOfKinEmail.Text = reader["NextOfKinEmail"].ToString();


                        // The next-of-kin address is one string with '~' between its parts, in the
                        // order street, suburb, town, postal code, province. intAddressCount is
                        // the highest valid index, so only parts that exist are copied. For
                        // example, "12 Main Rd~Parkview~Hilltown" gives three parts and a count of
                        // 2, and fills address, suburb and town, while postal code and province
                        // keep their earlier text. Split always returns at least one element, so
                        // the first test always passes, even for NULL.
                        string strNextOfKinAddress = reader["NextOfKinAddress"].ToString();
                        string[] strNOKAddressArray = strNextOfKinAddress.Split('~');
                        int intAddressCount = strNOKAddressArray.Length - 1;
                        if (intAddressCount >= 0)
                        {
                            txtNextOfKinAddress.Text = strNOKAddressArray[0].Trim();
                        }
                        if (intAddressCount >= 1)
                        {
                            txtNextOfKinSuburb.Text = strNOKAddressArray[1].Trim();
                        }
                        if (intAddressCount >= 2)
                        {
                            cboNextOfKinTown.Text = strNOKAddressArray[2].Trim();
                        }
                        if (intAddressCount >= 3)
                        {
                            txtNextOfKinPostalCode.Text = strNOKAddressArray[3].Trim();

                        }
                        if (intAddressCount >= 4)
                        {
                            txtNextOfKinProvince.Text = strNOKAddressArray[4].Trim();
                        }

                        // This runs after the ID-number split above. When the passport number is
                        // longer than three characters, the full IdNumber is also copied into the
                        // country-ID box, even when it has 13 characters and was already placed in
                        // txtIdNo.
                        txtPassportNo.Text = reader["PassportNumber"].ToString();
                        if (txtPassportNo.Text.Length > 3)
                        {
                            txtCountryIdNrOnPassport.Text = reader["IdNumber"].ToString(); //******** For SA Citizens that have a Passport *********
                        }
                        cboPassportCountryOfIssue.Text = reader["PassportCoutryOfIssue"].ToString();
                        txtPassportExpireDate.Text = reader["PassportExpireDate"].ToString();
                        txtStudyPermitNo.Text = reader["StudyPermitNumber"].ToString();
                        txtStudyPermitExpireDate.Text = reader["StudyPermitExpireDate"].ToString();

                        // The one Qualification value and the one YearQualObtained value each fill
                        // two fields, for first registration and for highest school qualification.
                        // QualificationSector fills the institution combo and
                        // QualNameInstitutionAttended fills the school box.
                        cboQualificationWithFirstRegistration.Text = reader["Qualification"].ToString();
                        cboInstitutionWhereQualificationWasObtained.Text = reader["QualificationSector"].ToString();
                        txtYearInWhichInstitutionWasAttended.Text = reader["YearQualObtained"].ToString();
                        cboHighestSchoolQualification.Text = reader["Qualification"].ToString();
                        txtSchoolWhereQualWasObtained.Text = reader["QualNameInstitutionAttended"].ToString();
                        txtYearInWhichSchoolQualWasObtained.Text = reader["YearQualObtained"].ToString();




                        //********** For Checking Validity of original Documents **********
                        txtIDImageType.Text = reader["IDImageType"].ToString();
                        txtAddressImageType.Text = reader["ProofOfAddressImageType"].ToString();
                        txtQualificationImageType.Text = reader["QualImageType"].ToString();
                        //********** ID Document ********************
                        if (txtIDImageType.Text != "")
                        {
                            // An image is decoded only when its type column is non-empty.
                            // GetSqlBinary(0) reads by ordinal and relies on IDDocImage being
                            // first in the SELECT. If the bytes are NULL or not a format GDI+ can
                            // read, the catch keeps only the message in a local, the previous
                            // picture stays and the import goes on. The MemoryStream is not
                            // disposed, which Image.FromStream needs for as long as the image is
                            // in use.
                            try
                            {
                                Byte[] binaryImage1 = (Byte[])reader.GetSqlBinary(0); // For Type Image
                                MemoryStream ms1 = new MemoryStream(binaryImage1);
                                picIdImage.Image = Image.FromStream(ms1);
                            }
                            catch (Exception err)
                            {
                                string errMsg1 = err.Message;
                            }
                        }
                        //********** Qualification Image ********************
                        if (txtQualificationImageType.Text != "")
                        {
                            try
                            {
                                // Ordinal 2 is QualificationImage in the SELECT above; a failure
                                // is handled as for the ID image.
                                Byte[] binaryImage2 = (Byte[])reader.GetSqlBinary(2); // For Type Image
                                MemoryStream ms2 = new MemoryStream(binaryImage2);
                                picQualificationImage.Image = Image.FromStream(ms2);
                            }
                            catch (Exception err)
                            {
                                string errMsg2 = err.Message;
                            }
                        }
                        //********** Address Proof Image ********************
                        if (txtAddressImageType.Text != "")
                        {
                            try
                            {
                                // Ordinal 4 is ProofOfAddressImage; a failed decode again leaves
                                // the picture box as it was.
                                Byte[] binaryImage3 = (Byte[])reader.GetSqlBinary(4); // For Type Image
                                MemoryStream ms3 = new MemoryStream(binaryImage3);
                                picAddressImage.Image = Image.FromStream(ms3);
                            }
                            catch (Exception err)
                            {
                                string errMsg3 = err.Message;
                            }
                        }



                        txtRegYear.Text = reader["RegistrationYear"].ToString();
                        txtApplicationStatusOption.Text = reader["ApplicationStatusOption"].ToString();
                        txtExamMonth1.Text = reader["ExamMonth1"].ToString();
                        string strCrse01Subjects =  reader["Course1Subjects"].ToString();
                        string strSubject = "";
                        string strCrse01Sjts = "";
                        // Each course column holds the course name followed by its subjects, with
                        // '*' between them. Element 0 becomes the course, and each later element
                        // is trimmed and added after a newline. For example, "Course A*Sub1*Sub2"
                        // gives the course "Course A" and the subjects Sub1 and Sub2 on separate
                        // lines, with a leading line break; with no '*' the subjects box is
                        // emptied.
                        string[] strCrse01SjtsArray = strCrse01Subjects.Split('*');
                        long intCrse01SjtsCount = strCrse01SjtsArray.Length - 1;
                        // Split returns at least one element, so index 0 exists even when the
                        // column is empty or NULL.
                        txtCourse01.Text = strCrse01SjtsArray[0].Trim();
                        for (long i = 1; i <= intCrse01SjtsCount; i++)
                        {
                            strCrse01Sjts = strCrse01SjtsArray[i].Trim();
                            strSubject = strSubject + Environment.NewLine + strCrse01Sjts;
                        }
                        txtCrse01Subjects.Text = strSubject;
                        txtExamMonth2.Text = reader["ExamMonth2"].ToString();
                        string strCrse02Subjects = reader["Course2Subjects"].ToString();
                        string strSubject2 = "";
                        string strCrse02Sjts = "";
                        string[] strCrse02SjtsArray = strCrse02Subjects.Split('*');
                        long intCrse02SjtsCount = strCrse02SjtsArray.Length - 1;
                        // This uses the same '*' layout as course 1: the name comes first and the
                        // subjects go one per line after a leading newline.
                        txtCourse02.Text = strCrse02SjtsArray[0].Trim();
                        for (long i = 1; i <= intCrse02SjtsCount; i++)
                        {
                            strCrse02Sjts = strCrse02SjtsArray[i].Trim();
                            strSubject2 = strSubject2 + Environment.NewLine + strCrse02Sjts;
                        }
                        txtCrse02Subjects.Text = strSubject2;
                        txtExamMonth3.Text = reader["AlternateExamMonth"].ToString();
                        string strCrse03Subjects = reader["AlternateCourseSubjects"].ToString();
                        string strSubject3 = "";
                        string strCrse03Sjts = "";
                        string[] strCrse03SjtsArray = strCrse03Subjects.Split('*');
                        long intCrse03SjtsCount = strCrse03SjtsArray.Length - 1;
                        // The alternate course is split the same way and fills the third course
                        // and subject boxes.
                        txtCourse03.Text = strCrse03SjtsArray[0].Trim();
                        for (long i = 1; i <= intCrse03SjtsCount; i++)
                        {
                            strCrse03Sjts = strCrse03SjtsArray[i].Trim();
                            strSubject3 = strSubject3 + Environment.NewLine + strCrse03Sjts;
                        }
                        txtCrse03Subjects.Text = strSubject3;


                    } // while (reader.Read())
                    // This point is reached only when the loop ends without an exception; the
                    // panel is then hidden and focus moves to gender, as on the empty-ID path.
                    reader.Close();
                    mySqlConnection.Close();

                    grpBxImportStudent.Visible = false;
                    cboGender.Focus();
                }
                catch (Exception err)
                {
                    // Controls filled before the failure keep their new values, since nothing is
                    // rolled back.
                    MessageBox.Show(err.Message, "Error: ImportData", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// The three download buttons pass a key to RetrieveImage. "Qualicication" must match the
        /// string compared there exactly, and any key other than that one and "Address" selects the
        /// ID document.
        /// </summary>
        private void btnDownloadIdImage_Click(object sender, EventArgs e)
        {
            RetrieveImage("IdDoc");
        }
        private void btnDownloadAddressImage_Click(object sender, EventArgs e)
        {
            RetrieveImage("Address");
        }

        private void btnDownloadQualificationImage_Click(object sender, EventArgs e)
        {
            RetrieveImage("Qualicication");
        }


        /// <summary>
        /// Fetches one document image for the applicant in txtOnlineApplicationIdNumber and shows
        /// it in the matching picture box. It then writes the raw bytes to a timestamped file in a
        /// fixed folder on drive C and opens that file with its associated program. The connection
        /// is opened before the try, so a connection failure leaves this method as an exception and
        /// is not shown in a message box here.
        /// </summary>
        private void RetrieveImage(string strDocumentName)
        {

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();

            // Each branch selects the image as column 0 and its type as column 1, and the read
            // loop depends on that order. Unlike the import query, this query does not filter on
            // ApplicationStatusOption.
            string strSelectStudentDeclaration = ""; //******** Used to retrieve IdDoc  IdNumber ***********
            if (strDocumentName == "Qualicication")
            {
                strSelectStudentDeclaration = " SELECT " +
                                            "  QualificationImage " +
                                            "  ,QualImageType " +
                                            " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                                            "  " +
                                            " WHERE IdNumber = @IdNo ";
            }
            else if (strDocumentName == "Address")
            {
                strSelectStudentDeclaration = " SELECT " +
                                           "  ProofOfAddressImage " +
                                           "  ,ProofOfAddressImageType " +
                                           " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                                           "  " +
                                           " WHERE IdNumber = @IdNo ";
            }
            else
            {
                strSelectStudentDeclaration = " SELECT " +
                                         "  IDDocImage " +
                                         "  ,IDImageType " +
                                         " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                                         "  " +
                                         " WHERE IdNumber = @IdNo ";
            }

            SqlCommand cmndSelectStudentDeclaration = new SqlCommand();
            cmndSelectStudentDeclaration.CommandText = strSelectStudentDeclaration;
            cmndSelectStudentDeclaration.Connection = mySqlConnection;
            cmndSelectStudentDeclaration.CommandType = CommandType.Text;
            // No size is given for this VarChar parameter, so the size is taken from the value.
            cmndSelectStudentDeclaration.Parameters.Add("@IdNo", SqlDbType.VarChar).Value = txtOnlineApplicationIdNumber.Text;

            // data and fileExtension keep the values from the last row read. If no row matches,
            // data stays null, so the write further down throws and that block's catch reports it.
            byte[] data = null;
            string fileExtension = "";
            SqlDataReader readerStudentDeclaration = null;
            try
            {
                readerStudentDeclaration = cmndSelectStudentDeclaration.ExecuteReader();
                while (readerStudentDeclaration.Read())
                {
                    try //******** Show Data in picture box ****************
                    {
                        // The bytes stay in data even when decoding them as an image fails, so a
                        // document that is not an image can still be saved and opened; only the
                        // preview is skipped.
                        data = (Byte[])readerStudentDeclaration.GetSqlBinary(0); // FIELD 0 ' For Type Image ***********
                        MemoryStream ms = new MemoryStream(data);
                        Image img = Image.FromStream(ms);
                        if (strDocumentName == "Qualicication")
                            picQualificationImage.Image = img;
                        else if (strDocumentName == "Address")
                            picAddressImage.Image = img;
                        else
                            picIdImage.Image = img;
                    }
                    catch (Exception err)
                    {
                        string ErrMsg = err.Message;
                    }

                    // GetString(1) throws on a NULL type column. That ends the loop in the outer
                    // catch, which shows a message and returns without saving.
                    fileExtension = readerStudentDeclaration.GetString(1); // FIELD 1
                } //------------ while (readerStudentDeclaration.Read()) ****
            }
            catch (Exception err)
            {
                // Returning here skips the file write; the finally block still closes the reader
                // and the connection.
                MessageBox.Show(err.Message, "Error: Extracting Student Document", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                if (readerStudentDeclaration != null)
                    readerStudentDeclaration.Close();
                mySqlConnection.Close();
            }


            //******** Save As File ******************
            string fileName = "Stud_" + txtOnlineApplicationIdNumber.Text + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // The file is named Stud_<ID>_yyyyMMdd_HHmmss.<type>, so the type column is used
            // directly as the extension. Two saves in the same second use the same path. Nothing
            // here creates the folder, so a missing folder makes the FileStream constructor throw
            // into the catch further down.
            string strPath = "C:\\Velnovio\\" + fileName + "." + fileExtension;

            try
            {
                // A file already at this path is deleted first. If the delete throws an
                // IOException, only its text is kept in a local, and FileMode.OpenOrCreate below
                // opens the existing file anyway.
                if (File.Exists(strPath))
                {
                    try
                    {
                        File.Delete(strPath);
                    }
                    catch (IOException err)
                    {
                        string ErrMsg = err.ToString();
                    }
                }
            }
            catch (Exception err)
            {
                string ErrMsg = err.Message;
                MessageBox.Show(strPath, "Error: Extracting File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            try
            {
                // The using block disposes the stream after the explicit Flush and Close. The file
                // is complete before Process.Start hands the path to the shell, which opens it
                // with the program associated with its extension.
                using (FileStream fstrm = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    fstrm.Write(data, 0, data.Length);
                    fstrm.Flush();
                    fstrm.Close();
                }

                System.Diagnostics.Process.Start(strPath);
            }
            catch (Exception err)
            {
                string ErrMsg = err.Message;
                MessageBox.Show(err.Message, "Error: Extracting Student Document", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


        }

        /// <summary>
        /// Loads every online application row, with no WHERE clause, into the "Student" table of a
        /// new DataSet. The rows are shown read-only in DataGridView1, sorted by surname and then
        /// initials.
        /// </summary>
        private void btnRefreshOnlineList_Click(object sender, EventArgs e)
        {
            SqlDataAdapter SqldaStudent = new SqlDataAdapter();
            DataSet dtstStudent = new DataSet();


            try
            {
                mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
                mySqlConnection.Open();

                DataView dtvwStudent;
                string strSelect = "";

                strSelect = "" +
                    "SELECT" +
                    " RegistrationYear " +
                    " ,ExamMonth" +
                    " ,Surname" +
                    " ,Initials" +
                    " ,FirstName" +
                    " ,SecondName" +
                    " ,ThirdName" +
                    " ,NickName" +
                    " ,CellPhone" +
                    " ,EmailAddress" +
                    " " +
                    " ,DateOfBirth" +
                    " ,IdNumber" +
                    " ,Title" +
                    " ,Gender" +
                    " ,SACitizenStatus" +
                    "" +
                    " ,Qualification" +
                    " ,QualificationSubjects" +
                    "  " +
                    " ,Course1Subjects" +
                    " ,Course2Subjects" +
                    " ,Course3Subjects" +
                    "  " +
                    " FROM  " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.OnlineApplicationToRegister " +
                    "  ";

                SqlCommand cmndstStudentSelect = new SqlCommand();
                cmndstStudentSelect.CommandText = strSelect;
                cmndstStudentSelect.Connection = mySqlConnection;
                cmndstStudentSelect.CommandType = CommandType.Text;
                cmndstStudentSelect.Parameters.Add("@IdNumber", SqlDbType.VarChar, 50).Value = txtOnlineApplicationIdNumber.Text;

                // Fill reads every row into memory while the connection is open, so closing the
                // connection below does not affect what the grid shows.
                SqldaStudent.SelectCommand = new SqlCommand(strSelect, mySqlConnection);
                SqldaStudent.Fill(dtstStudent, "Student");




                dtvwStudent = new DataView();
                dtvwStudent.Table = dtstStudent.Tables["Student"];
                dtvwStudent.AllowDelete = false;
                dtvwStudent.AllowEdit = false;
                dtvwStudent.AllowNew = false;
                // CurrentRows shows the rows as loaded. With AllowDelete, AllowEdit and AllowNew
                // all false, the grid cannot change the data.
                dtvwStudent.RowStateFilter = DataViewRowState.CurrentRows;
                dtvwStudent.Sort = "Surname ASC" + "," + "Initials ASC ";

                mySqlConnection.Close();

                DataGridView1.DataSource = dtvwStudent;
                // The binding is cleared before it is added again, so repeated refreshes do not
                // give the box a second Text binding. The grid and the box bind to the same
                // DataView in the form's BindingContext, so the box follows the IdNumber of the
                // grid's current row.
                txtOnlineIdNumber.DataBindings.Clear();
                txtOnlineIdNumber.DataBindings.Add("Text", dtvwStudent, "IdNumber");


            }

            catch (Exception err)
            {
                // On failure this handler shows the same ImportData title as the import, and the
                // grid keeps its previous source.
                MessageBox.Show(err.Message, "Error: ImportData", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }


    }
}
