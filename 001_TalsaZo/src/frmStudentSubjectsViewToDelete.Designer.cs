// Designer part of frmStudentSubjectsViewToDelete.
namespace TalsaZo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmStudentSubjectsViewToDelete : Form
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
            txtStudentNumber = new System.Windows.Forms.TextBox();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            btnCancelSubject = new System.Windows.Forms.Button();
            Timer1 = new System.Windows.Forms.Timer(components);
            txtPrimkey = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            Label1.Location = new System.Drawing.Point(10, 16);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(72, 16);
            Label1.TabIndex = 0;
            Label1.Text = "Student No";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStudentNumber
            // 
            txtStudentNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtStudentNumber.Location = new System.Drawing.Point(88, 14);
            txtStudentNumber.Name = "txtStudentNumber";
            txtStudentNumber.ReadOnly = true;
            txtStudentNumber.Size = new System.Drawing.Size(110, 20);
            txtStudentNumber.TabIndex = 1;
            // 
            // DataGridView1
            // 
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Location = new System.Drawing.Point(13, 45);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.ReadOnly = true;
            DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DataGridView1.Size = new System.Drawing.Size(600, 364);
            DataGridView1.TabIndex = 2;
            // 
            // btnCancelSubject
            // 
            btnCancelSubject.BackColor = System.Drawing.Color.Cyan;
            btnCancelSubject.Location = new System.Drawing.Point(630, 45);
            btnCancelSubject.Name = "btnCancelSubject";
            btnCancelSubject.Size = new System.Drawing.Size(128, 47);
            btnCancelSubject.TabIndex = 3;
            btnCancelSubject.Text = "Cancel Subject";
            btnCancelSubject.UseVisualStyleBackColor = false;
            btnCancelSubject.Click += new System.EventHandler(btnCancelSubject_Click);
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Tick += new System.EventHandler(Timer1_Tick);
            // 
            // txtPrimkey
            // 
            txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtPrimkey.Location = new System.Drawing.Point(630, 110);
            txtPrimkey.Name = "txtPrimkey";
            txtPrimkey.ReadOnly = true;
            txtPrimkey.Size = new System.Drawing.Size(128, 20);
            txtPrimkey.TabIndex = 4;
            txtPrimkey.Visible = false;
            // 
            // frmStudentSubjectsViewToDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 424);
            this.Controls.Add(Label1);
            this.Controls.Add(txtStudentNumber);
            this.Controls.Add(DataGridView1);
            this.Controls.Add(btnCancelSubject);
            this.Controls.Add(txtPrimkey);
            this.Name = "frmStudentSubjectsViewToDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStudentSubjectsViewToDelete";
            ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal Label Label1;
        internal TextBox txtStudentNumber;
        internal DataGridView DataGridView1;
        internal Button btnCancelSubject;
        internal Timer Timer1;
        internal TextBox txtPrimkey;
    }
}
