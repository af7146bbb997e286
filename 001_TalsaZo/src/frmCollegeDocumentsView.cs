/*
 * Lists stored documents from a SQL Server table in a grid, lets the user narrow the list from a
 * row of search tabs, and writes a chosen document's stored bytes to a local folder before opening
 * it. The timer fires once after the form appears; it calls ExtractDocuments, which loads every
 * row into a DataSet and binds one read-only DataView to both the grid and the detail text boxes,
 * and then FormatDataGrid1, which styles the generated columns by name. Each search box's
 * TextChanged rebuilds a RowFilter on that same DataView, so the grid and the detail boxes follow
 * the filter together. View Doc looks up the row whose key is in txtPrimKey, which the binding
 * keeps in step with the current grid row, saves its content to disk and launches it.
 */
#pragma warning disable 108,162

using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows .Forms ;
using System.IO ;

namespace TalsaZo
{
    public class frmCollegeDocumentsView : System.Windows.Forms.Form
    {
        #region FORM INITIALIZATION
        public frmCollegeDocumentsView()
        {
            //Required for Windows Form Designer support
            this.InitializeComponent();
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The DataSet, view and table are set by ExtractDocuments and read by ApplySearchFilter.
        /// Until the first load they are null, so filtering before then fails inside its catch and
        /// has no effect.
        /// </summary>
        System.Data.DataSet dtsCustomerItems;
        System.Data.DataView dvCustomerItems;
        System.Data.DataTable tblCustomerItems;
        /// <summary>
        /// Holds whichever connection was opened last. ExtractDocuments and btnViewDoc_Click each
        /// replace it with a new connection and close it when they finish.
        /// </summary>
        System.Data.SqlClient.SqlConnection mySqlConnection;

        #endregion END   FORM INITIALIZATION
        #region VARIABLE DECLARATION
        internal  System.Windows.Forms.Panel  Panel1;
        internal  System.Windows.Forms.TabControl  TabControl1;
        internal  System.Windows.Forms.TabPage  TabPage1;
        internal  System.Windows.Forms.TextBox  txtSearchDocDescription;
        internal  System.Windows.Forms.TabPage  TabPage2;
        internal  System.Windows.Forms.TextBox  txtSearchFileName;
        internal  System.Windows.Forms.TabPage  TabPage3;
        internal  System.Windows.Forms.TextBox  txtSearchImageCapturer;
        internal  System.Windows.Forms.TabPage  TabPage5;
        internal  System.Windows.Forms.TextBox  txtSearchDocCategory;
        internal  System.Windows.Forms.ComboBox  cboFileCategory;
        internal  System.Windows.Forms.TabPage  TabPage6;
        internal  System.Windows.Forms.TextBox  txtSearchDocumentVersion;
        internal  System.Windows.Forms.TabPage  TabPage7;
        internal  System.Windows.Forms.TextBox  txtFileCategory;
        internal  System.Windows.Forms.Label  Label1;
        internal  System.Windows.Forms.Label  Label3;
        internal  System.Windows.Forms.TextBox  txtDocumentVersion;
        internal  System.Windows.Forms.Button  btnViewDoc;
        internal  System.Windows.Forms.TextBox  txtDocDescription;
        internal  System.Windows.Forms.Label  Label14;
        internal  System.Windows.Forms.TextBox  txtFileSize;
        internal  System.Windows.Forms.Label  Label12;
        internal  System.Windows.Forms.TextBox  txtPrimKey;
        internal  System.Windows.Forms.Label  Label5;
        internal  System.Windows.Forms.TextBox  txtFileName;
        internal  System.Windows.Forms.Label  Label2;
        internal  System.Windows.Forms.TextBox  txtFileExtension;
        private   System.Windows.Forms.Panel panel2;
        internal  System.Windows.Forms.DataGridView  DataGridView1;
        internal  System.Windows.Forms.Timer  Timer1;
    #endregion  VARIABLE DECLARATION

        #region PROGRAM STARTUP



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires every event handler this form uses. Timer1 is enabled here with no Interval set,
        /// so it uses the Timer default of 100 ms and fires shortly after the form starts its
        /// message loop. The "Clear" tab page has no controls, because
        /// TabControl1_SelectedIndexChanged acts on its title. The category list starts and ends
        /// with an empty entry, and picking either one clears the category search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.txtSearchDocDescription = new System.Windows.Forms.TextBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.txtSearchFileName = new System.Windows.Forms.TextBox();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.txtSearchImageCapturer = new System.Windows.Forms.TextBox();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.txtSearchDocCategory = new System.Windows.Forms.TextBox();
            this.cboFileCategory = new System.Windows.Forms.ComboBox();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.txtSearchDocumentVersion = new System.Windows.Forms.TextBox();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.txtFileCategory = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtDocumentVersion = new System.Windows.Forms.TextBox();
            this.btnViewDoc = new System.Windows.Forms.Button();
            this.txtDocDescription = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtFileSize = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtPrimKey = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtFileExtension = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.TabControl1);
            this.Panel1.Controls.Add(this.txtFileCategory);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.txtDocumentVersion);
            this.Panel1.Controls.Add(this.btnViewDoc);
            this.Panel1.Controls.Add(this.txtDocDescription);
            this.Panel1.Controls.Add(this.Label14);
            this.Panel1.Controls.Add(this.txtFileSize);
            this.Panel1.Controls.Add(this.Label12);
            this.Panel1.Controls.Add(this.txtPrimKey);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.txtFileName);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.txtFileExtension);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Margin = new System.Windows.Forms.Padding(2);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1192, 197);
            this.Panel1.TabIndex = 2;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Controls.Add(this.TabPage7);
            this.TabControl1.Location = new System.Drawing.Point(5, 151);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(474, 50);
            this.TabControl1.TabIndex = 277;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.txtSearchDocDescription);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(466, 24);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "DocDescription";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // txtSearchDocDescription
            // 
            this.txtSearchDocDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchDocDescription.Location = new System.Drawing.Point(3, 3);
            this.txtSearchDocDescription.Name = "txtSearchDocDescription";
            this.txtSearchDocDescription.Size = new System.Drawing.Size(460, 20);
            this.txtSearchDocDescription.TabIndex = 0;
            this.txtSearchDocDescription.TextChanged += new System.EventHandler(this.txtSearchDocDescription_TextChanged);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.txtSearchFileName);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(466, 24);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "FileName";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // txtSearchFileName
            // 
            this.txtSearchFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchFileName.Location = new System.Drawing.Point(3, 3);
            this.txtSearchFileName.Name = "txtSearchFileName";
            this.txtSearchFileName.Size = new System.Drawing.Size(460, 20);
            this.txtSearchFileName.TabIndex = 1;
            this.txtSearchFileName.TextChanged += new System.EventHandler(this.txtSearchFileName_TextChanged);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.txtSearchImageCapturer);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(466, 24);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "File Capturer";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearchImageCapturer
            // 
            this.txtSearchImageCapturer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchImageCapturer.Location = new System.Drawing.Point(0, 0);
            this.txtSearchImageCapturer.Name = "txtSearchImageCapturer";
            this.txtSearchImageCapturer.Size = new System.Drawing.Size(466, 20);
            this.txtSearchImageCapturer.TabIndex = 1;
            this.txtSearchImageCapturer.TextChanged += new System.EventHandler(this.txtSearchImageCapturer_TextChanged);
            // 
            // TabPage5
            // 
            this.TabPage5.Controls.Add(this.txtSearchDocCategory);
            this.TabPage5.Controls.Add(this.cboFileCategory);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(466, 24);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "DocCategory";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // txtSearchDocCategory
            // 
            this.txtSearchDocCategory.Location = new System.Drawing.Point(0, 0);
            this.txtSearchDocCategory.Name = "txtSearchDocCategory";
            this.txtSearchDocCategory.Size = new System.Drawing.Size(409, 20);
            this.txtSearchDocCategory.TabIndex = 1;
            this.txtSearchDocCategory.TextChanged += new System.EventHandler(this.txtSearchDocCategory_TextChanged);
            // 
            // cboFileCategory
            // 
            this.cboFileCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboFileCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFileCategory.Items.AddRange(new object[] {
            "",
            "Statistics",
            "Academic",
            "Skills Programs",
            "Agenda of Meetings",
            "Examinations",
            "Financial",
            "Finance: Student",
            "Safety",
            "College Policies",
            "Student Affairs",
            ""});
            this.cboFileCategory.Location = new System.Drawing.Point(0, 0);
            this.cboFileCategory.MaxDropDownItems = 20;
            this.cboFileCategory.Name = "cboFileCategory";
            this.cboFileCategory.Size = new System.Drawing.Size(466, 21);
            this.cboFileCategory.TabIndex = 195;
            this.cboFileCategory.SelectedIndexChanged += new System.EventHandler(this.cboFileCategory_SelectedIndexChanged);
            // 
            // TabPage6
            // 
            this.TabPage6.Controls.Add(this.txtSearchDocumentVersion);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(466, 24);
            this.TabPage6.TabIndex = 5;
            this.TabPage6.Text = "Document Version";
            this.TabPage6.UseVisualStyleBackColor = true;
            // 
            // txtSearchDocumentVersion
            // 
            this.txtSearchDocumentVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchDocumentVersion.Location = new System.Drawing.Point(0, 0);
            this.txtSearchDocumentVersion.Name = "txtSearchDocumentVersion";
            this.txtSearchDocumentVersion.Size = new System.Drawing.Size(466, 20);
            this.txtSearchDocumentVersion.TabIndex = 1;
            this.txtSearchDocumentVersion.TextChanged += new System.EventHandler(this.txtSearchDocumentVersion_TextChanged);
            // 
            // TabPage7
            // 
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Size = new System.Drawing.Size(466, 24);
            this.TabPage7.TabIndex = 6;
            this.TabPage7.Text = "Clear";
            this.TabPage7.UseVisualStyleBackColor = true;
            // 
            // txtFileCategory
            // 
            this.txtFileCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFileCategory.Location = new System.Drawing.Point(124, 114);
            this.txtFileCategory.Name = "txtFileCategory";
            this.txtFileCategory.ReadOnly = true;
            this.txtFileCategory.Size = new System.Drawing.Size(160, 20);
            this.txtFileCategory.TabIndex = 276;
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 116);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(108, 16);
            this.Label1.TabIndex = 275;
            this.Label1.Text = "Document Category";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(11, 90);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(105, 16);
            this.Label3.TabIndex = 274;
            this.Label3.Text = "Document Version";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDocumentVersion
            // 
            this.txtDocumentVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtDocumentVersion.Location = new System.Drawing.Point(124, 88);
            this.txtDocumentVersion.Name = "txtDocumentVersion";
            this.txtDocumentVersion.ReadOnly = true;
            this.txtDocumentVersion.Size = new System.Drawing.Size(160, 20);
            this.txtDocumentVersion.TabIndex = 273;
            // 
            // btnViewDoc
            // 
            this.btnViewDoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnViewDoc.Location = new System.Drawing.Point(427, 103);
            this.btnViewDoc.Name = "btnViewDoc";
            this.btnViewDoc.Size = new System.Drawing.Size(152, 42);
            this.btnViewDoc.TabIndex = 257;
            this.btnViewDoc.Text = "View Doc";
            this.btnViewDoc.UseVisualStyleBackColor = false;
            this.btnViewDoc.Click += new System.EventHandler(this.btnViewDoc_Click);
            // 
            // txtDocDescription
            // 
            this.txtDocDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtDocDescription.Location = new System.Drawing.Point(424, 3);
            this.txtDocDescription.Multiline = true;
            this.txtDocDescription.Name = "txtDocDescription";
            this.txtDocDescription.ReadOnly = true;
            this.txtDocDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDocDescription.Size = new System.Drawing.Size(324, 82);
            this.txtDocDescription.TabIndex = 271;
            // 
            // Label14
            // 
            this.Label14.Location = new System.Drawing.Point(288, 13);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(130, 16);
            this.Label14.TabIndex = 270;
            this.Label14.Text = "Document Description";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileSize
            // 
            this.txtFileSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFileSize.Location = new System.Drawing.Point(124, 65);
            this.txtFileSize.Name = "txtFileSize";
            this.txtFileSize.ReadOnly = true;
            this.txtFileSize.Size = new System.Drawing.Size(160, 20);
            this.txtFileSize.TabIndex = 269;
            // 
            // Label12
            // 
            this.Label12.Location = new System.Drawing.Point(8, 67);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(108, 16);
            this.Label12.TabIndex = 268;
            this.Label12.Text = "File Size (bytes)";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrimKey
            // 
            this.txtPrimKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtPrimKey.Location = new System.Drawing.Point(456, 35);
            this.txtPrimKey.Name = "txtPrimKey";
            this.txtPrimKey.ReadOnly = true;
            this.txtPrimKey.Size = new System.Drawing.Size(78, 20);
            this.txtPrimKey.TabIndex = 264;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(19, 15);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(97, 16);
            this.Label5.TabIndex = 262;
            this.Label5.Text = "File Name";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFileName.Location = new System.Drawing.Point(124, 13);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(160, 20);
            this.txtFileName.TabIndex = 259;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(22, 41);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(94, 16);
            this.Label2.TabIndex = 258;
            this.Label2.Text = "File Extension";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFileExtension
            // 
            this.txtFileExtension.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txtFileExtension.Location = new System.Drawing.Point(124, 39);
            this.txtFileExtension.Name = "txtFileExtension";
            this.txtFileExtension.ReadOnly = true;
            this.txtFileExtension.Size = new System.Drawing.Size(48, 20);
            this.txtFileExtension.TabIndex = 260;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 197);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1192, 244);
            this.panel2.TabIndex = 3;
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Location = new System.Drawing.Point(0, 0);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(1192, 244);
            this.DataGridView1.TabIndex = 3;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmCollegeDocumentsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 441);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "frmCollegeDocumentsView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCollegeDocumentsView";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.TabPage5.ResumeLayout(false);
            this.TabPage5.PerformLayout();
            this.TabPage6.ResumeLayout(false);
            this.TabPage6.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
     #endregion PROGRAM STARTUP

        #region EVENT HANDLERS
        /// <summary>
        /// Runs only once, because the timer disables itself before doing any work. The order
        /// matters: FormatDataGrid1 looks up grid columns by name, and those columns exist only
        /// after ExtractDocuments has bound the grid to the data. Owner drawing of the tabs is
        /// switched on only here, so TabControl1_DrawItem is not called before the first load.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            ExtractDocuments();
            FormatDataGrid1();
            TabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;

            // Sets a white background on each search tab page.
            foreach (TabPage page in TabControl1.TabPages)
            {
                page.BackColor = Color.White;

            }


        }


        /// <summary>
        /// Draws one tab header while owner drawing is on. The selected tab is filled light gray
        /// and the other tabs are left transparent. Every title is drawn in black, centred, in a
        /// text area moved down 2 pixels and made 2 pixels shorter than the tab bounds.
        /// </summary>
        private void TabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            // e.Index is the position of the tab being drawn, so it matches the TabPages order and
            // the SelectedIndex test below.
            System.Windows.Forms.TabPage tp = TabControl1.TabPages[e.Index];

            Brush br;
            StringFormat sf = new StringFormat();
            RectangleF tabTextArea = new RectangleF(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2);


            sf.Alignment = StringAlignment.Center;
            String strTitle = tp.Text;

            if (TabControl1.SelectedIndex == e.Index)
            {
                br = new SolidBrush(Color.LightGray);
                g.FillRectangle(br, e.Bounds);

                br = new SolidBrush(Color.Black);
                g.DrawString(strTitle, TabControl1.Font, br, tabTextArea, sf);
            }
            else
            {
                br = new SolidBrush(Color.Transparent);
                g.FillRectangle(br, e.Bounds);

                br = new SolidBrush(Color.Black);
                g.DrawString(strTitle, TabControl1.Font, br, tabTextArea, sf);
            }

        }

        #endregion EVENT HANDLERS

        #region METHODS
        /// <summary>
        /// Builds the output path inside strFolder from only the file-name part of strFileName, so
        /// directory parts in a stored name are dropped. A result outside the folder, or equal to
        /// the folder itself, throws IOException. Example: "C:\Velnovio\" with "report.pdf" gives
        /// "C:\Velnovio\report.pdf". With "." (empty name and extension) the full path resolves
        /// back to the folder, the lengths match, and it throws. The folder is joined as text
        /// because under Mono Path.Combine does not take its trailing backslash for a separator.
        /// </summary>
        private static string GetDestinationPath(string strFolder, string strFileName)
        {
            string strFullFolder = Path.GetFullPath(strFolder);
            string strFullPath = Path.GetFullPath(strFullFolder + Path.GetFileName(strFileName));
            if (!strFullPath.StartsWith(strFullFolder, StringComparison.OrdinalIgnoreCase) || strFullPath.Length == strFullFolder.Length)
            {
                throw new IOException("Invalid file name: " + strFileName);
            }
            return strFullPath;
        }

        /// <summary>
        /// ShowDialog blocks the caller until the dialog closes, so the download message in
        /// btnViewDoc_Click appears only after this dialog has gone. The delay value is passed on
        /// unchanged.
        /// </summary>
        private void Time_Waster(int iTimeDelay)
        {
            frmTimeWaster oTimeWaster = new frmTimeWaster();
            oTimeWaster.iTimeInterval = iTimeDelay;
            oTimeWaster.ShowDialog();
        }
        /// <summary>
        /// Must run after the grid is bound, because each column is found by its data column name.
        /// If a name is missing, the indexer throws, the catch shows one warning, and the columns
        /// after the failing one keep their default look. Columns that were already set stay as
        /// they are.
        /// </summary>
        private void FormatDataGrid1()
        {
            this.DataGridView1.AllowUserToDeleteRows = true;
            this.DataGridView1.AllowUserToResizeRows = true;
            this.DataGridView1.AllowUserToResizeColumns = true;
            this.DataGridView1.AllowUserToOrderColumns = true;

            this.DataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;

            this.DataGridView1.RowsDefaultCellStyle.ForeColor = Color.Black;
            this.DataGridView1.RowsDefaultCellStyle.BackColor = Color.LightCyan;
            this.DataGridView1.AlternatingRowsDefaultCellStyle.ForeColor = Color.Black;
            this.DataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;


            this.DataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightPink;
            this.DataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;

            this.DataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            this.DataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font(DataGridView1.Font, FontStyle.Bold);
            // This assignment replaces the bold font set on the line above, so the headers end up
            // in plain 12-pixel Arial.
            this.DataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 12, GraphicsUnit.Pixel);
            this.DataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.SkyBlue;

            // Without this, the visual style of the operating system overrides the header back
            // colour and fore colour set above.
            this.DataGridView1.EnableHeadersVisualStyles = false;

            this.DataGridView1.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.DataGridView1.RowTemplate.Height = 20;
            this.DataGridView1.RowTemplate.MinimumHeight = 15;

            try
            {
                //' DocCategory
                string strHeading = "";
                strHeading = "DocCategory";

                // The DisplayIndex values 0 to 9 set the on-screen column order, whatever order
                // the query returns the columns in.
                this.DataGridView1.Columns[strHeading].DisplayIndex = 0;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "Category";
                this.DataGridView1.Columns[strHeading].Width = 150;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                strHeading = "DocDescription";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 1;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "Doc Descript";
                this.DataGridView1.Columns[strHeading].Width = 190;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                strHeading = "DocumentVersion";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 2;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "Version";
                this.DataGridView1.Columns[strHeading].Width = 90;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                strHeading = "ArchiveReferenceNo";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 3;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "Reference No";
                this.DataGridView1.Columns[strHeading].Width = 170;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The numeric format takes effect only when the column holds numbers. For example,
                // 1234567 shows as 1,234,567, with the group separator of the current culture.
                // Text values are shown unchanged.
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Format = "###,###,##0";

                strHeading = "FileName";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 4;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "FileName";
                this.DataGridView1.Columns[strHeading].Width = 200;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomLeft;

                strHeading = "FileExtension";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 5;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "Extension";
                this.DataGridView1.Columns[strHeading].Width = 60;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                strHeading = "FileSize";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 6;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "FileSize";
                this.DataGridView1.Columns[strHeading].Width = 70;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Format = "###,###,##0";

                strHeading = "SpoorDate";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 7;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "SpoorDate";
                this.DataGridView1.Columns[strHeading].Width = 90;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // In a .NET custom format the "/" stands for the date separator of the current
                // culture, so the separator shown can differ from a slash.
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Format = "yyyy/MM/dd";

                strHeading = "UserSpoor";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 8;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "UserSpoor";
                this.DataGridView1.Columns[strHeading].Width = 110;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                strHeading = "PrimKey";
                this.DataGridView1.Columns[strHeading].DisplayIndex = 9;
                this.DataGridView1.Columns[strHeading].DataPropertyName = strHeading;
                this.DataGridView1.Columns[strHeading].HeaderText = "PrimKey";
                this.DataGridView1.Columns[strHeading].Width = 150;
                this.DataGridView1.Columns[strHeading].Frozen = false;
                this.DataGridView1.Columns[strHeading].ReadOnly = true;
                // The key column stays in the grid but hidden, so the row still carries the key
                // that txtPrimKey shows.
                this.DataGridView1.Columns[strHeading].Visible = false;
                this.DataGridView1.Columns[strHeading].SortMode = DataGridViewColumnSortMode.Automatic;
                this.DataGridView1.Columns[strHeading].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            catch (Exception ex)
            {
                String errMsg = ex.Message;
                MessageBox.Show("Columns do not belong to dataset", "Format datagrid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Loads the whole document table, with no WHERE clause, into a DataSet table named
        /// "Student". It then wraps that table in a read-only DataView showing current rows.
        /// Exceptions from opening the connection or filling the DataSet are not caught here, so
        /// they leave Timer1_Tick. The database name is built from a configured prefix followed by
        /// a fixed database and table name.
        /// </summary>
        private void ExtractDocuments()
        {
            string strSqlQuery = "";
            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            dtsCustomerItems = new System.Data.DataSet();

            strSqlQuery = "SELECT  PrimKey, DocCategory, ArchiveReferenceNo, DocDescription ,DocumentVersion ,FileName, FileExtension, FileSize, UserSpoor, SpoorDate FROM " +
                        clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.SavedDocuments  ";

            System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand();
            SqlCommand1.CommandText = strSqlQuery;
            SqlCommand1.Connection = mySqlConnection;
            SqlCommand1.CommandType = System.Data.CommandType.Text;

            System.Data.SqlClient.SqlDataAdapter mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            mySqlDataAdapter.SelectCommand = SqlCommand1;
            SqlCommand1.Parameters.Add("@DocCategory", SqlDbType.VarChar).Value = "Thusanang Updates";

            // Fill runs the SELECT on the connection opened above and creates the "Student" table
            // from the result's columns.
            mySqlDataAdapter.Fill(dtsCustomerItems, "Student");
            dvCustomerItems = new System.Data.DataView();
            tblCustomerItems = new System.Data.DataTable();
            tblCustomerItems = dtsCustomerItems.Tables["Student"];

            dvCustomerItems = new System.Data.DataView();
            dvCustomerItems.Table = tblCustomerItems;
            dvCustomerItems.AllowDelete = false;
            dvCustomerItems.AllowEdit = false;
            dvCustomerItems.AllowNew = false;
            dvCustomerItems.RowStateFilter = System.Data.DataViewRowState.CurrentRows;


            mySqlConnection.Close();

            // The grid and the text boxes below all bind to this same DataView on this form, so
            // they share one position. Selecting a grid row moves every detail box, txtPrimKey
            // included, to that row.
            DataGridView1.DataSource = dvCustomerItems;

            // Each control's bindings are cleared before adding, so loading again does not try to
            // add a second Text binding. A second Text binding would throw.
            txtFileExtension.DataBindings.Clear();
            txtFileExtension.DataBindings.Add("Text", dvCustomerItems, "FileExtension");

            txtPrimKey.DataBindings.Clear();
            txtPrimKey.DataBindings.Add("Text", dvCustomerItems, "Primkey");

            // Each binding from here on is wrapped on its own, so a failure on one column leaves
            // that box unbound without stopping the rest. The two bindings above have no such
            // guard, and their exceptions propagate.
            try
            {
                txtDocDescription.DataBindings.Clear();
                txtDocDescription.DataBindings.Add("Text", dvCustomerItems, "DocDescription");

            }
            catch (Exception ex)
            {
                String errMsg = ex.Message;
            }
            try
            {
                txtFileName.DataBindings.Clear();
                txtFileName.DataBindings.Add("Text", dvCustomerItems, "FileName");
            }
            catch (Exception ex)
            {
                String errMsg = ex.Message;
            }

            try
            {
                txtFileSize.DataBindings.Clear();
                txtFileSize.DataBindings.Add("Text", dvCustomerItems, "FileSize");
            }
            catch (Exception ex)
            {
                String errMsg = ex.Message;
            }

            try
            {
                txtDocumentVersion.DataBindings.Clear();
                txtDocumentVersion.DataBindings.Add("Text", dvCustomerItems, "DocumentVersion");
            }
            catch (Exception ex)
            {
                String errMsg = ex.Message;
            }

            try
            {
                txtFileCategory.DataBindings.Clear();
                txtFileCategory.DataBindings.Add("Text", dvCustomerItems, "DocCategory");
            }
            catch (Exception ex)
            {
                String errMsg = ex.Message;
            }
        }

        #endregion END METHODS


        /// <summary>
        /// Fetches the content, name and extension of the row whose key matches txtPrimKey and
        /// handles each returned row in turn. If no row matches, for example when txtPrimKey is
        /// empty, the loop body never runs and the click ends without any message. An error opening
        /// the connection or running the query is not caught.
        /// </summary>
        private void btnViewDoc_Click(object sender, EventArgs e)
        {
            string strFileNameShort = "";
            string strExtension = "";
            string strFilenameCompleteDestination = "";

            mySqlConnection = new System.Data.SqlClient.SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString);
            mySqlConnection.Open();
            string strSqlQuery = "";
            // The key is compared on its first 40 characters only. A key of 36 characters is
            // compared whole, but a search value longer than 40 characters can never match.
            strSqlQuery = "SELECT DocImage ,FileName, FileExtension FROM " + clsProgramVariables.strSqlServerDatabasePrefix +
                                  "ChilliCollegeInfo.dbo.SavedDocuments WHERE left(Primkey,40) = @Primkey ";

            System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand();
            SqlCommand1.CommandText = strSqlQuery;
            SqlCommand1.Connection = mySqlConnection;
            SqlCommand1.CommandType = System.Data.CommandType.Text;
            SqlCommand1.Parameters.Add("@Primkey", SqlDbType.VarChar).Value = txtPrimKey.Text;

            Byte[] fileUploaded = null;
            SqlDataReader reader1 = SqlCommand1.ExecuteReader();

            while (reader1.Read() == true)
            {
                // A row with no stored content is skipped. Otherwise this cast runs for every row
                // before the name and extension are read.
                if (reader1.IsDBNull(0)) continue;
                fileUploaded = (byte[])reader1.GetSqlBinary(0);
                try
                {
                    // If reading the name or extension throws, the variable keeps its previous
                    // value, which is the empty starting string or the value from an earlier row.
                    strFileNameShort = reader1.GetString(1);
                }
                catch (Exception ex)
                {
                    String errMsg = ex.Message.ToString();
                }
                try
                {
                    strExtension = reader1.GetString(2);
                }
                catch (Exception ex)
                {
                    String errMsg = ex.Message.ToString();
                }
                try
                {
                    // Joins name and extension with a dot, so "report" and "pdf" give
                    // "report.pdf". If the path is rejected, the error is shown and this row is
                    // skipped.
                    strFilenameCompleteDestination = GetDestinationPath(@"C:\Velnovio\", strFileNameShort + "." + strExtension);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(strFileNameShort + "." + strExtension + Environment.NewLine + ex.Message, "Error extracting Binary file - 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                try
                {
                    // A failure in the inner Delete is swallowed, and the write below still goes
                    // ahead on the same path.
                    if (System.IO.File.Exists(strFilenameCompleteDestination) == true)
                    {
                        try
                        {
                            System.IO.File.Delete(strFilenameCompleteDestination);
                        }
                        catch (System.IO.IOException ex)
                        {
                            String errMsg = ex.ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(strFilenameCompleteDestination + Environment.NewLine + ex.Message, "Error extracting Binary file - 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                try
                {
                    // OpenOrCreate creates the file when it is absent and opens it in place when
                    // it still exists.
                    using (var fs = new FileStream(strFilenameCompleteDestination, FileMode.OpenOrCreate, FileAccess.Write))
                    {
                        fs.Write(fileUploaded, 0, fileUploaded.Length);
                        fs.Flush();
                        fs.Close();
                    }

                    // The message and the launch come only after a successful write. A write error
                    // jumps to the outer catch and skips both.
                    Time_Waster(3);
                    MessageBox.Show("The file was Downloaded onto your computer. You can open the file from " + strFilenameCompleteDestination, "File Downloaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    try
                    {
                        // With the .NET Framework default of shell execution, this opens the file
                        // in the program associated with its extension. Errors from launching are
                        // swallowed after the download message has already been shown.
                        System.Diagnostics.Process.Start(strFilenameCompleteDestination);
                        
                    }
                    catch (Exception ex)
                    {
                        String errMsg = ex.Message;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Error extracting Binary file - 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            reader1.Close();
            mySqlConnection.Close();
        }

        /// <summary>
        /// Copies the chosen category into the hidden search text, whose TextChanged handler then
        /// applies the filter. The blank entries clear the category condition.
        /// </summary>
        private void cboFileCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSearchDocCategory.Text = cboFileCategory.Text;
        }

        /// <summary>
        /// Choosing the "Clear" tab empties every search box. Each box whose text changes fires
        /// ApplySearchFilter, so the filter is rebuilt several times and ends with only the base
        /// condition. Jumping back to tab 0 raises this event again, but that tab's title is not
        /// "Clear", so it stops there.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TabControl1.SelectedTab.Text == "Clear")
            {
                txtSearchDocDescription.Text = "";
                txtSearchFileName.Text = "";
                txtSearchImageCapturer.Text = "";
                txtSearchImageCapturer.Text = "";
                txtSearchDocCategory.Text = "";
                txtSearchDocumentVersion.Text = "";

                TabControl1.SelectedIndex = 0;
            }

        }

        private void txtSearchDocDescription_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchFileName_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchImageCapturer_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchDocCategory_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        private void txtSearchDocumentVersion_TextChanged(object sender, EventArgs e)
        {
            ApplySearchFilter();
        }

        /// <summary>
        /// Builds a DataView RowFilter from all the search boxes at once, whichever box changed.
        /// Empty boxes add nothing. The others add an AND clause, so all given conditions must
        /// hold.
        /// </summary>
        private void ApplySearchFilter()
        {

            string strFilterMainCondition = "";
            string strDocDescriptionFilter = "";
            string strFileNameFilter = "";
            string strImageCapturerFilter = "";
            string strImageCapturedFilter = "";
            string strDocCategoryFilter = "";
            string strDocumentVersionFilter = "";


            if (txtSearchDocDescription.Text != "")
            {
                // In DataView expressions, "*" at both ends makes LIKE a contains match, so "plan"
                // matches "Year plan 2". Single quotes are doubled so that the value stays inside
                // the quoted literal.
                strDocDescriptionFilter = "  AND DocDescription LIKE '*" + txtSearchDocDescription.Text.Replace("'", "''") + "*'  ";
            }
            else
            {
                strDocDescriptionFilter = "";
            }

            if (txtSearchFileName.Text != "")
            {
                strFileNameFilter = "  AND FileName LIKE '*" + txtSearchFileName.Text.Replace("'", "''") + "*'  ";
            }
            else
            {
                strFileNameFilter = "";
            }

            // The capturer filter applies only from 15 characters on. It is an exact comparison,
            // and the text goes into the expression quoted, with quotes doubled.
            if (txtSearchImageCapturer.Text.Length >= 15)
            {
                strImageCapturerFilter = "  AND UserSpoor = '" + txtSearchImageCapturer.Text.Replace("'", "''") + "'  ";
            }
            else
            {
                strImageCapturerFilter = "";
            }

            if (txtSearchDocumentVersion.Text != "")
            {
                strDocumentVersionFilter = "  AND DocumentVersion LIKE '*" + txtSearchDocumentVersion.Text.Replace("'", "''") + "*'  ";
            }
            else
            {
                strDocumentVersionFilter = "";
            }

            if (txtSearchDocCategory.Text != "")
            {
                strDocCategoryFilter = "  AND DocCategory LIKE '*" + txtSearchDocCategory.Text.Replace("'", "''") + "*'  ";
            }
            else
            {
                strDocCategoryFilter = "";
            }

            // The fixed first condition lets every optional clause begin with AND. With all boxes
            // empty, the filter is just this condition.
            strFilterMainCondition = "  DocDescription <> 'XxXxXxX'  " + strDocDescriptionFilter + strFileNameFilter + strImageCapturerFilter + strImageCapturedFilter +
                strDocumentVersionFilter + strDocCategoryFilter;

            // An invalid expression from the typed text, or a null view before the first load,
            // throws here. The exception is swallowed without any message.
            try
            {
                dvCustomerItems.Table = tblCustomerItems;
                dvCustomerItems.RowFilter = strFilterMainCondition;
                dvCustomerItems.AllowDelete = false;
                dvCustomerItems.AllowEdit = false;
                dvCustomerItems.AllowNew = false;
            }
            catch (Exception ex)
            {
                String errMsg = ex.Message;
            }
        }


    }
}
