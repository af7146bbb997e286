namespace TalsaZo
{
    partial class frmDeleteUser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtPasswordLink = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtStaffNumber = new System.Windows.Forms.TextBox();
            this.txtInitials = new System.Windows.Forms.TextBox();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.txtSearchSurname = new System.Windows.Forms.TextBox();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.txtSearchInitials = new System.Windows.Forms.TextBox();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.txtSearchStaffNo = new System.Windows.Forms.TextBox();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataGridView1
            // 
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Location = new System.Drawing.Point(12, 59);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(400, 504);
            this.DataGridView1.TabIndex = 21;
            // 
            // txtPasswordLink
            // 
            this.txtPasswordLink.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtPasswordLink.Location = new System.Drawing.Point(152, 131);
            this.txtPasswordLink.Name = "txtPasswordLink";
            this.txtPasswordLink.PasswordChar = 'x';
            this.txtPasswordLink.ReadOnly = true;
            this.txtPasswordLink.Size = new System.Drawing.Size(30, 20);
            this.txtPasswordLink.TabIndex = 30;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnSave.Location = new System.Drawing.Point(521, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(151, 48);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "Delete User";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtStaffNumber
            // 
            this.txtStaffNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtStaffNumber.Location = new System.Drawing.Point(521, 129);
            this.txtStaffNumber.Name = "txtStaffNumber";
            this.txtStaffNumber.ReadOnly = true;
            this.txtStaffNumber.Size = new System.Drawing.Size(91, 20);
            this.txtStaffNumber.TabIndex = 28;
            // 
            // txtInitials
            // 
            this.txtInitials.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtInitials.Location = new System.Drawing.Point(521, 94);
            this.txtInitials.Name = "txtInitials";
            this.txtInitials.ReadOnly = true;
            this.txtInitials.Size = new System.Drawing.Size(48, 20);
            this.txtInitials.TabIndex = 27;
            // 
            // txtSurname
            // 
            this.txtSurname.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txtSurname.Location = new System.Drawing.Point(521, 59);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.ReadOnly = true;
            this.txtSurname.Size = new System.Drawing.Size(158, 20);
            this.txtSurname.TabIndex = 26;
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(424, 132);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(91, 13);
            this.Label4.TabIndex = 25;
            this.Label4.Text = "Staff Number";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(446, 97);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(69, 13);
            this.Label3.TabIndex = 24;
            this.Label3.Text = "Initials";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(446, 62);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(69, 13);
            this.Label2.TabIndex = 23;
            this.Label2.Text = "Surname";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Location = new System.Drawing.Point(12, 7);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(249, 50);
            this.TabControl1.TabIndex = 22;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.txtSearchSurname);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(241, 24);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Surname";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearchSurname
            // 
            this.txtSearchSurname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchSurname.Location = new System.Drawing.Point(0, 0);
            this.txtSearchSurname.Multiline = true;
            this.txtSearchSurname.Name = "txtSearchSurname";
            this.txtSearchSurname.Size = new System.Drawing.Size(241, 24);
            this.txtSearchSurname.TabIndex = 0;
            this.txtSearchSurname.TextChanged += new System.EventHandler(this.txtSearchSurname_TextChanged);
            // 
            // TabPage4
            // 
            this.TabPage4.Controls.Add(this.txtSearchInitials);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(241, 24);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Initials";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // txtSearchInitials
            // 
            this.txtSearchInitials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchInitials.Location = new System.Drawing.Point(0, 0);
            this.txtSearchInitials.Multiline = true;
            this.txtSearchInitials.Name = "txtSearchInitials";
            this.txtSearchInitials.Size = new System.Drawing.Size(241, 24);
            this.txtSearchInitials.TabIndex = 1;
            this.txtSearchInitials.TextChanged += new System.EventHandler(this.txtSearchInitials_TextChanged);
            // 
            // TabPage5
            // 
            this.TabPage5.Controls.Add(this.txtSearchStaffNo);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(241, 24);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Staff Number";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // txtSearchStaffNo
            // 
            this.txtSearchStaffNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearchStaffNo.Location = new System.Drawing.Point(0, 0);
            this.txtSearchStaffNo.Multiline = true;
            this.txtSearchStaffNo.Name = "txtSearchStaffNo";
            this.txtSearchStaffNo.Size = new System.Drawing.Size(241, 24);
            this.txtSearchStaffNo.TabIndex = 1;
            this.txtSearchStaffNo.TextChanged += new System.EventHandler(this.txtSearchStaffNo_TextChanged);
            // 
            // TabPage6
            // 
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(241, 24);
            this.TabPage6.TabIndex = 5;
            this.TabPage6.Text = "Clear";
            this.TabPage6.UseVisualStyleBackColor = true;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // frmDeleteUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 582);
            this.Controls.Add(this.DataGridView1);
            this.Controls.Add(this.txtPasswordLink);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtStaffNumber);
            this.Controls.Add(this.txtInitials);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TabControl1);
            this.Name = "frmDeleteUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDeleteUser";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.TabPage3.PerformLayout();
            this.TabPage4.ResumeLayout(false);
            this.TabPage4.PerformLayout();
            this.TabPage5.ResumeLayout(false);
            this.TabPage5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.TextBox txtPasswordLink;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.TextBox txtStaffNumber;
        internal System.Windows.Forms.TextBox txtInitials;
        internal System.Windows.Forms.TextBox txtSurname;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.TextBox txtSearchSurname;
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.TextBox txtSearchInitials;
        internal System.Windows.Forms.TabPage TabPage5;
        internal System.Windows.Forms.TextBox txtSearchStaffNo;
        internal System.Windows.Forms.TabPage TabPage6;
        internal System.Windows.Forms.Timer Timer1;
    }
}
