namespace TalsaZo
{
    partial class frmUpdateNotes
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
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtSystemUpdates = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // txtSystemUpdates
            // 
            this.txtSystemUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSystemUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSystemUpdates.Location = new System.Drawing.Point(0, 0);
            this.txtSystemUpdates.Multiline = true;
            this.txtSystemUpdates.Name = "txtSystemUpdates";
            this.txtSystemUpdates.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSystemUpdates.Size = new System.Drawing.Size(800, 450);
            this.txtSystemUpdates.TabIndex = 1;
            // 
            // frmUpdateNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.txtSystemUpdates);
            this.Name = "frmUpdateNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUpdateNotes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.TextBox txtSystemUpdates;
    }
}
