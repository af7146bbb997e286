// frmStudentCardCapturePhoto: Students > Student Card > Capture Photo / Reprint. Shows a student's
// card through clsPrintStudentCard, for one student or for every photo captured on a date.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TalsaZo
{
    /// <summary>
    /// Capture Photo (menu key a2174dd9) stores the student's new photo before the card is shown;
    /// Reprint (menu key 1a163ed5) shows the card of one student or the cards of the photos of a
    /// capture date. There is no camera: the photo is the one already stored in
    /// StudentInformation.StudPhoto, or a picture file that the user picks, resized.
    /// </summary>
    public partial class frmStudentCardCapturePhoto
    {
        /// <summary>
        /// The menu key that opened the form. frmStudentSearch overwrites guidDataRecordPrimkey
        /// with the student's key, so it is kept here and handed back to each search.
        /// </summary>
        private Guid RememberAccessGUID;
        private bool blCapturePhoto;

        /// <summary>The photo shown: the stored one, or the picked file once it is saved.</summary>
        private byte[] bytStudPhoto;

        SqlConnection mySqlConnection;

        public frmStudentCardCapturePhoto()
        {
            InitializeComponent();
            RememberAccessGUID = clsProgramVariables.guidDataRecordPrimkey;
            blCapturePhoto = RememberAccessGUID.ToString() == "a2174dd9-fb88-df11-b013-0021861ed524";
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            txtCampusCode.Text = clsProgramVariables.iUserKampusKode.ToString();
            dtpCaptureDate.Value = clsProgramVariables.dtExtracted_ServerDate.Date;
            cboCardType.SelectedIndex = 0;

            // Only a capture takes a picture file; only a reprint can take every photo of a date.
            Text = blCapturePhoto ? "Student Card: Capture Photo" : "Student Card: Reprint";
            btnPrintCard.Text = blCapturePhoto ? "Save Photo and Show Card" : "Show Card";
            Label4.Visible = blCapturePhoto;
            txtFilePath.Visible = blCapturePhoto;
            btnBrowseToImage.Visible = blCapturePhoto;
            rbtnCaptureDate.Visible = !blCapturePhoto;
            dtpCaptureDate.Visible = !blCapturePhoto;
        }

        /// <summary>
        /// The search publishes the chosen student in iCurrentStudentNumber and, for these two menu
        /// keys, just closes.
        /// </summary>
        private void btnSearchStudent_Click(object sender, EventArgs e)
        {
            clsProgramVariables.guidDataRecordPrimkey = RememberAccessGUID;
            clsProgramVariables.iCurrentStudentNumber = 0;
            Form frmSearch = new frmStudentSearch();
            frmSearch.ShowDialog();
            if (clsProgramVariables.iCurrentStudentNumber != 0)
            {
                rbtnOneStudent.Checked = true;
                txtStudentNo.Text = clsProgramVariables.iCurrentStudentNumber.ToString();
            }
        }

        /// <summary>A whole student number (15 digits) loads that student's name and photo.</summary>
        private void txtStudentNo_TextChanged(object sender, EventArgs e)
        {
            txtStudentName.Text = "";
            picStudPhoto.Image = null;
            bytStudPhoto = null;
            long iStudentNo;
            if (txtStudentNo.Text.Length != 15 || !long.TryParse(txtStudentNo.Text, out iStudentNo))
            {
                return;
            }

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            SqlCommand cmd = new SqlCommand("SELECT Surname, Initials, StudPhoto FROM " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation WHERE StudentNo = @StudentNo", mySqlConnection);
            cmd.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = iStudentNo;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                txtStudentName.Text = dr["Surname"] + ", " + dr["Initials"];
                bytStudPhoto = dr["StudPhoto"] as byte[];
            }
            dr.Close();
            mySqlConnection.Close();
            ShowPhoto();
        }

        private void ShowPhoto()
        {
            try
            {
                picStudPhoto.Image = bytStudPhoto == null ? null : Image.FromStream(new MemoryStream(bytStudPhoto));
            }
            catch (ArgumentException)
            {
                picStudPhoto.Image = null;
            }
        }

        private void btnBrowseToImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Title = "Select the student's photo";
            theDialog.Filter = "Pictures (*.jpg;*.jpeg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp|All files (*.*)|*.*";
            theDialog.Multiselect = false;
            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = theDialog.FileName;
            }
        }

        private void btnPrintCard_Click(object sender, EventArgs e)
        {
            clsPrintStudentCard objStudentCard = new clsPrintStudentCard();
            objStudentCard.StudentCampusKode = txtCampusCode.Text;
            objStudentCard.StudentCardType = cboCardType.Text;

            if (rbtnCaptureDate.Checked)
            {
                // Student number 0 makes the class take every photo captured on this date.
                objStudentCard.Student_Number = 0;
                objStudentCard.Student_PhotoCaptureDate = dtpCaptureDate.Value.Date;
            }
            else
            {
                if (txtStudentName.Text == "")
                {
                    MessageBox.Show("Please select a student", "No Student Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (blCapturePhoto)
                {
                    if (txtFilePath.Text != "" && !SavePhoto())
                    {
                        return;
                    }
                    if (bytStudPhoto == null)
                    {
                        MessageBox.Show("The student has no photo yet: pick a picture file", "No Photo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                objStudentCard.Student_Number = Convert.ToInt64(txtStudentNo.Text);
            }

            objStudentCard.PrepareReport();
        }

        /// <summary>
        /// Stores the picked picture, resized to 300 pixels wide, as the student's photo, captured
        /// today (the date part only, which the reprint by capture date compares).
        /// </summary>
        private bool SavePhoto()
        {
            clsResizeCropRotateWriteOnImage objResize = new clsResizeCropRotateWriteOnImage();
            try
            {
                objResize.blobOriginalImage = File.ReadAllBytes(txtFilePath.Text);
                objResize.ResizeImage(300, 400, 0.0, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Picture File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            SqlCommand cmd = new SqlCommand("UPDATE " + clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.StudentInformation SET StudPhoto = @StudPhoto, StudPhotoCaptureDate = @StudPhotoCaptureDate WHERE StudentNo = @StudentNo", mySqlConnection);
            cmd.Parameters.Add("@StudPhoto", SqlDbType.VarBinary, -1).Value = objResize.blobResizedImage;
            cmd.Parameters.Add("@StudPhotoCaptureDate", SqlDbType.DateTime).Value = clsProgramVariables.dtExtracted_ServerDate.Date;
            cmd.Parameters.Add("@StudentNo", SqlDbType.BigInt).Value = Convert.ToInt64(txtStudentNo.Text);
            cmd.ExecuteNonQuery();
            mySqlConnection.Close();

            bytStudPhoto = objResize.blobResizedImage;
            txtFilePath.Text = "";
            ShowPhoto();
            return true;
        }
    }
}
