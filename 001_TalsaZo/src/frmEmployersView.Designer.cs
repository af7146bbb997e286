namespace TalsaZo
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmEmployersView : Form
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
            DataGridView1 = new System.Windows.Forms.DataGridView();
            btnEditEmployer = new System.Windows.Forms.Button();
            cboEmployerStatus = new System.Windows.Forms.ComboBox();
            Timer1 = new System.Windows.Forms.Timer(components);
            Label4 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            txtPastelAccountNo = new System.Windows.Forms.TextBox();
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage3 = new System.Windows.Forms.TabPage();
            txtSearchCompany = new System.Windows.Forms.TextBox();
            TabPage4 = new System.Windows.Forms.TabPage();
            txtSearchPastelAcc = new System.Windows.Forms.TextBox();
            TabPage5 = new System.Windows.Forms.TabPage();
            txtPrimkey = new System.Windows.Forms.TextBox();
            txtEmployerName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
            this.TabControl1.SuspendLayout();
            TabPage3.SuspendLayout();
            TabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(10, 22);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(83, 13);
            Label1.TabIndex = 196;
            Label1.Text = "Employer Status";
            // 
            // DataGridView1
            // 
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Location = new System.Drawing.Point(13, 65);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.Size = new System.Drawing.Size(393, 364);
            DataGridView1.TabIndex = 200;
            // 
            // btnEditEmployer
            // 
            btnEditEmployer.BackColor = System.Drawing.Color.Cyan;
            btnEditEmployer.Enabled = false;
            btnEditEmployer.Location = new System.Drawing.Point(486, 159);
            btnEditEmployer.Name = "btnEditEmployer";
            btnEditEmployer.Size = new System.Drawing.Size(128, 47);
            btnEditEmployer.TabIndex = 197;
            btnEditEmployer.Text = "Edit Employer";
            btnEditEmployer.UseVisualStyleBackColor = false;
            btnEditEmployer.Visible = false;
            btnEditEmployer.Click += new System.EventHandler(btnEditEmployer_Click);
            // 
            // cboEmployerStatus
            // 
            cboEmployerStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboEmployerStatus.FormattingEnabled = true;
            cboEmployerStatus.Items.AddRange(new object[] { "Active", "Inactive" });
            cboEmployerStatus.Location = new System.Drawing.Point(13, 38);
            cboEmployerStatus.Name = "cboEmployerStatus";
            cboEmployerStatus.Size = new System.Drawing.Size(121, 21);
            cboEmployerStatus.TabIndex = 195;
            cboEmployerStatus.SelectedIndexChanged += new System.EventHandler(cboEmployerStatus_SelectedIndexChanged);
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Tick += new System.EventHandler(Timer1_Tick);
            // 
            // Label4
            // 
            Label4.Location = new System.Drawing.Point(397, 137);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(80, 13);
            Label4.TabIndex = 204;
            Label4.Text = "Pastel Acc";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label2
            // 
            Label2.Location = new System.Drawing.Point(421, 111);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(59, 13);
            Label2.TabIndex = 203;
            Label2.Text = "Company";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPastelAccountNo
            // 
            txtPastelAccountNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtPastelAccountNo.Location = new System.Drawing.Point(486, 133);
            txtPastelAccountNo.Name = "txtPastelAccountNo";
            txtPastelAccountNo.ReadOnly = true;
            txtPastelAccountNo.Size = new System.Drawing.Size(56, 20);
            txtPastelAccountNo.TabIndex = 199;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(TabPage3);
            this.TabControl1.Controls.Add(TabPage4);
            this.TabControl1.Controls.Add(TabPage5);
            this.TabControl1.Location = new System.Drawing.Point(204, 16);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(202, 47);
            this.TabControl1.TabIndex = 202;
            this.TabControl1.DrawItem += new DrawItemEventHandler(TabControl1_DrawItem);
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // TabPage3
            // 
            TabPage3.Controls.Add(txtSearchCompany);
            TabPage3.Location = new System.Drawing.Point(4, 22);
            TabPage3.Name = "TabPage3";
            TabPage3.Size = new System.Drawing.Size(194, 21);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "Company";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSearchCompany
            // 
            txtSearchCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSearchCompany.Location = new System.Drawing.Point(0, 0);
            txtSearchCompany.Multiline = true;
            txtSearchCompany.Name = "txtSearchCompany";
            txtSearchCompany.Size = new System.Drawing.Size(194, 21);
            txtSearchCompany.TabIndex = 173;
            txtSearchCompany.TextChanged += new System.EventHandler(txtSearchCompany_TextChanged);
            // 
            // TabPage4
            // 
            TabPage4.Controls.Add(txtSearchPastelAcc);
            TabPage4.Location = new System.Drawing.Point(4, 22);
            TabPage4.Name = "TabPage4";
            TabPage4.Size = new System.Drawing.Size(194, 21);
            TabPage4.TabIndex = 3;
            TabPage4.Text = "Pastel Account No";
            TabPage4.UseVisualStyleBackColor = true;
            // 
            // txtSearchPastelAcc
            // 
            txtSearchPastelAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSearchPastelAcc.Location = new System.Drawing.Point(0, 0);
            txtSearchPastelAcc.Multiline = true;
            txtSearchPastelAcc.Name = "txtSearchPastelAcc";
            txtSearchPastelAcc.Size = new System.Drawing.Size(194, 21);
            txtSearchPastelAcc.TabIndex = 174;
            txtSearchPastelAcc.TextChanged += new System.EventHandler(txtSearchPastelAcc_TextChanged);
            // 
            // TabPage5
            // 
            TabPage5.Location = new System.Drawing.Point(4, 22);
            TabPage5.Name = "TabPage5";
            TabPage5.Size = new System.Drawing.Size(194, 21);
            TabPage5.TabIndex = 4;
            TabPage5.Text = "Clear";
            TabPage5.UseVisualStyleBackColor = true;
            // 
            // txtPrimkey
            // 
            txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtPrimkey.Location = new System.Drawing.Point(279, 81);
            txtPrimkey.Name = "txtPrimkey";
            txtPrimkey.ReadOnly = true;
            txtPrimkey.Size = new System.Drawing.Size(115, 20);
            txtPrimkey.TabIndex = 201;
            // 
            // txtEmployerName
            // 
            txtEmployerName.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtEmployerName.Location = new System.Drawing.Point(486, 107);
            txtEmployerName.Name = "txtEmployerName";
            txtEmployerName.ReadOnly = true;
            txtEmployerName.Size = new System.Drawing.Size(115, 20);
            txtEmployerName.TabIndex = 198;
            // 
            // frmEmployersView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 444);
            this.Controls.Add(DataGridView1);
            this.Controls.Add(btnEditEmployer);
            this.Controls.Add(Label1);
            this.Controls.Add(cboEmployerStatus);
            this.Controls.Add(Label4);
            this.Controls.Add(Label2);
            this.Controls.Add(txtPastelAccountNo);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(txtPrimkey);
            this.Controls.Add(txtEmployerName);
            this.Name = "frmEmployersView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEmployersView";
            ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
            this.TabControl1.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            TabPage3.PerformLayout();
            TabPage4.ResumeLayout(false);
            TabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal Label Label1;
        internal DataGridView DataGridView1;
        internal Button btnEditEmployer;
        internal ComboBox cboEmployerStatus;
        internal Timer Timer1;
        internal Label Label4;
        internal Label Label2;
        internal TextBox txtPastelAccountNo;
        internal TabControl TabControl1;
        internal TabPage TabPage3;
        internal TextBox txtSearchCompany;
        internal TabPage TabPage4;
        internal TextBox txtSearchPastelAcc;
        internal TabPage TabPage5;
        internal TextBox txtPrimkey;
        internal TextBox txtEmployerName;
    }
}
