// frmClassRoomsView: the designer part (the grid of classrooms and the edit button).
namespace TalsaZo
{
    using System.Diagnostics;
    using System.Windows.Forms;

    public partial class frmClassRoomsView : Form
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            btnEditClassroom = new System.Windows.Forms.Button();
            txtPrimkey = new System.Windows.Forms.TextBox();
            Timer1 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridView1
            // 
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Location = new System.Drawing.Point(13, 13);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.Size = new System.Drawing.Size(560, 400);
            DataGridView1.TabIndex = 200;
            // 
            // btnEditClassroom
            // 
            btnEditClassroom.BackColor = System.Drawing.Color.Cyan;
            btnEditClassroom.Enabled = false;
            btnEditClassroom.Location = new System.Drawing.Point(590, 13);
            btnEditClassroom.Name = "btnEditClassroom";
            btnEditClassroom.Size = new System.Drawing.Size(128, 47);
            btnEditClassroom.TabIndex = 201;
            btnEditClassroom.Text = "Edit Classroom";
            btnEditClassroom.UseVisualStyleBackColor = false;
            btnEditClassroom.Visible = false;
            btnEditClassroom.Click += new System.EventHandler(btnEditClassroom_Click);
            // 
            // txtPrimkey
            // 
            txtPrimkey.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtPrimkey.Location = new System.Drawing.Point(590, 70);
            txtPrimkey.Name = "txtPrimkey";
            txtPrimkey.ReadOnly = true;
            txtPrimkey.Size = new System.Drawing.Size(128, 20);
            txtPrimkey.TabIndex = 202;
            txtPrimkey.Visible = false;
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Tick += new System.EventHandler(Timer1_Tick);
            // 
            // frmClassRoomsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 426);
            this.Controls.Add(DataGridView1);
            this.Controls.Add(btnEditClassroom);
            this.Controls.Add(txtPrimkey);
            this.Name = "frmClassRoomsView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmClassRoomsView";
            ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal DataGridView DataGridView1;
        internal Button btnEditClassroom;
        internal TextBox txtPrimkey;
        internal Timer Timer1;
    }
}
