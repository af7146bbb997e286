// frmStudentCardCapturePhoto: the designer part (controls and layout).
namespace TalsaZo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmStudentCardCapturePhoto : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label1 = new System.Windows.Forms.Label();
            txtCampusCode = new System.Windows.Forms.TextBox();
            rbtnOneStudent = new System.Windows.Forms.RadioButton();
            txtStudentNo = new System.Windows.Forms.TextBox();
            btnSearchStudent = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            txtStudentName = new System.Windows.Forms.TextBox();
            rbtnCaptureDate = new System.Windows.Forms.RadioButton();
            dtpCaptureDate = new System.Windows.Forms.DateTimePicker();
            Label3 = new System.Windows.Forms.Label();
            cboCardType = new System.Windows.Forms.ComboBox();
            Label4 = new System.Windows.Forms.Label();
            txtFilePath = new System.Windows.Forms.TextBox();
            btnBrowseToImage = new System.Windows.Forms.Button();
            btnPrintCard = new System.Windows.Forms.Button();
            picStudPhoto = new System.Windows.Forms.PictureBox();
            Timer1 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)picStudPhoto).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            Label1.Location = new System.Drawing.Point(12, 15);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(120, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Campus";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCampusCode
            // 
            txtCampusCode.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtCampusCode.Location = new System.Drawing.Point(138, 12);
            txtCampusCode.Name = "txtCampusCode";
            txtCampusCode.ReadOnly = true;
            txtCampusCode.Size = new System.Drawing.Size(53, 20);
            txtCampusCode.TabIndex = 1;
            // 
            // rbtnOneStudent
            // 
            rbtnOneStudent.Checked = true;
            rbtnOneStudent.Location = new System.Drawing.Point(12, 42);
            rbtnOneStudent.Name = "rbtnOneStudent";
            rbtnOneStudent.Size = new System.Drawing.Size(120, 17);
            rbtnOneStudent.TabIndex = 2;
            rbtnOneStudent.TabStop = true;
            rbtnOneStudent.Text = "Student Number";
            rbtnOneStudent.UseVisualStyleBackColor = true;
            // 
            // txtStudentNo
            // 
            txtStudentNo.Location = new System.Drawing.Point(138, 40);
            txtStudentNo.MaxLength = 15;
            txtStudentNo.Name = "txtStudentNo";
            txtStudentNo.Size = new System.Drawing.Size(120, 20);
            txtStudentNo.TabIndex = 3;
            txtStudentNo.TextChanged += new System.EventHandler(txtStudentNo_TextChanged);
            // 
            // btnSearchStudent
            // 
            btnSearchStudent.Location = new System.Drawing.Point(264, 38);
            btnSearchStudent.Name = "btnSearchStudent";
            btnSearchStudent.Size = new System.Drawing.Size(100, 23);
            btnSearchStudent.TabIndex = 4;
            btnSearchStudent.Text = "Find Student";
            btnSearchStudent.UseVisualStyleBackColor = true;
            btnSearchStudent.Click += new System.EventHandler(btnSearchStudent_Click);
            // 
            // Label2
            // 
            Label2.Location = new System.Drawing.Point(12, 69);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(120, 13);
            Label2.TabIndex = 5;
            Label2.Text = "Student";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStudentName
            // 
            txtStudentName.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtStudentName.Location = new System.Drawing.Point(138, 66);
            txtStudentName.Name = "txtStudentName";
            txtStudentName.ReadOnly = true;
            txtStudentName.Size = new System.Drawing.Size(226, 20);
            txtStudentName.TabIndex = 6;
            // 
            // rbtnCaptureDate
            // 
            rbtnCaptureDate.Location = new System.Drawing.Point(12, 98);
            rbtnCaptureDate.Name = "rbtnCaptureDate";
            rbtnCaptureDate.Size = new System.Drawing.Size(120, 17);
            rbtnCaptureDate.TabIndex = 7;
            rbtnCaptureDate.Text = "Photos Captured On";
            rbtnCaptureDate.UseVisualStyleBackColor = true;
            // 
            // dtpCaptureDate
            // 
            dtpCaptureDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpCaptureDate.Location = new System.Drawing.Point(138, 96);
            dtpCaptureDate.Name = "dtpCaptureDate";
            dtpCaptureDate.Size = new System.Drawing.Size(85, 20);
            dtpCaptureDate.TabIndex = 8;
            // 
            // Label3
            // 
            Label3.Location = new System.Drawing.Point(12, 129);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(120, 13);
            Label3.TabIndex = 9;
            Label3.Text = "Card Type";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCardType
            // 
            cboCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCardType.FormattingEnabled = true;
            cboCardType.Items.AddRange(new object[] {
            "CreditCard",
            "A4-Paper"});
            cboCardType.Location = new System.Drawing.Point(138, 126);
            cboCardType.Name = "cboCardType";
            cboCardType.Size = new System.Drawing.Size(120, 21);
            cboCardType.TabIndex = 10;
            // 
            // Label4
            // 
            Label4.Location = new System.Drawing.Point(12, 159);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(120, 13);
            Label4.TabIndex = 11;
            Label4.Text = "Picture File";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFilePath
            // 
            txtFilePath.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txtFilePath.Location = new System.Drawing.Point(138, 156);
            txtFilePath.Name = "txtFilePath";
            txtFilePath.ReadOnly = true;
            txtFilePath.Size = new System.Drawing.Size(226, 20);
            txtFilePath.TabIndex = 12;
            // 
            // btnBrowseToImage
            // 
            btnBrowseToImage.Location = new System.Drawing.Point(370, 154);
            btnBrowseToImage.Name = "btnBrowseToImage";
            btnBrowseToImage.Size = new System.Drawing.Size(75, 23);
            btnBrowseToImage.TabIndex = 13;
            btnBrowseToImage.Text = "Browse";
            btnBrowseToImage.UseVisualStyleBackColor = true;
            btnBrowseToImage.Click += new System.EventHandler(btnBrowseToImage_Click);
            // 
            // btnPrintCard
            // 
            btnPrintCard.BackColor = System.Drawing.Color.Lime;
            btnPrintCard.Location = new System.Drawing.Point(138, 190);
            btnPrintCard.Name = "btnPrintCard";
            btnPrintCard.Size = new System.Drawing.Size(160, 38);
            btnPrintCard.TabIndex = 14;
            btnPrintCard.Text = "Show Card";
            btnPrintCard.UseVisualStyleBackColor = false;
            btnPrintCard.Click += new System.EventHandler(btnPrintCard_Click);
            // 
            // picStudPhoto
            // 
            picStudPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picStudPhoto.Location = new System.Drawing.Point(460, 12);
            picStudPhoto.Name = "picStudPhoto";
            picStudPhoto.Size = new System.Drawing.Size(150, 200);
            picStudPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picStudPhoto.TabIndex = 15;
            picStudPhoto.TabStop = false;
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Tick += new System.EventHandler(Timer1_Tick);
            // 
            // frmStudentCardCapturePhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 241);
            this.Controls.Add(picStudPhoto);
            this.Controls.Add(btnPrintCard);
            this.Controls.Add(btnBrowseToImage);
            this.Controls.Add(txtFilePath);
            this.Controls.Add(Label4);
            this.Controls.Add(cboCardType);
            this.Controls.Add(Label3);
            this.Controls.Add(dtpCaptureDate);
            this.Controls.Add(rbtnCaptureDate);
            this.Controls.Add(txtStudentName);
            this.Controls.Add(Label2);
            this.Controls.Add(btnSearchStudent);
            this.Controls.Add(txtStudentNo);
            this.Controls.Add(rbtnOneStudent);
            this.Controls.Add(txtCampusCode);
            this.Controls.Add(Label1);
            this.Name = "frmStudentCardCapturePhoto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStudentCardCapturePhoto";
            ((System.ComponentModel.ISupportInitialize)picStudPhoto).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal Label Label1;
        internal TextBox txtCampusCode;
        internal RadioButton rbtnOneStudent;
        internal TextBox txtStudentNo;
        internal Button btnSearchStudent;
        internal Label Label2;
        internal TextBox txtStudentName;
        internal RadioButton rbtnCaptureDate;
        internal DateTimePicker dtpCaptureDate;
        internal Label Label3;
        internal ComboBox cboCardType;
        internal Label Label4;
        internal TextBox txtFilePath;
        internal Button btnBrowseToImage;
        internal Button btnPrintCard;
        internal PictureBox picStudPhoto;
        internal Timer Timer1;
    }
}
