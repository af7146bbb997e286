using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
    partial class frmDatabaseKeyCode
    {
        internal TextBox txtDescription;
        internal Timer Timer1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDescription = new TextBox();
            this.Timer1 = new Timer(this.components);
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new Point(0, 0);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = ScrollBars.Vertical;
            this.txtDescription.Size = new Size(800, 450);
            this.txtDescription.TabIndex = 1;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
            // 
            // frmDatabaseKeyCode
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.txtDescription);
            this.Name = "frmDatabaseKeyCode";
            this.Text = "frmDatabaseKeyCode";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
