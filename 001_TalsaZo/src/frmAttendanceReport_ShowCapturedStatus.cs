/*
 * Shows a fixed instruction message that points users to the report menu path for viewing each
 * lecturer's capture status, with no data access. On load the text box gets the full message, and
 * a one-shot timer then moves focus to the button.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaZo
{
    public class frmAttendanceReport_ShowCapturedStatus : Form
    {
        #region Form Objects
        #region TextBox

        private TextBox txtDisplay;

        #endregion
        private Button button1;
        private Timer timer1;
        private IContainer components = null;
        #endregion

        public frmAttendanceReport_ShowCapturedStatus()
        {
            InitializeComponent();
        }

        #region Event Handlers

        /// <summary>
        /// Overwrites the shorter designer text set in InitializeComponent, so changes to the
        /// message belong here.
        /// </summary>
        private void frmAttendanceReport_ShowCapturedStatus_Load(object sender, EventArgs e)
        {
            txtDisplay.Text = "  See Menu Option: " + Environment.NewLine
                            + "  -------------------------" + Environment.NewLine
                            + " " + Environment.NewLine
                            + "   Reports" + Environment.NewLine
                            + "   > Class Registers and Absentees" + Environment.NewLine
                            + "   > Report Type: 0 = Ten-week register" + Environment.NewLine
                            + " " + Environment.NewLine
                            + "  When the report shows click in the left panel" + Environment.NewLine
                            + "  to view the capture status of each lecturer." + Environment.NewLine + Environment.NewLine;

        }

        /// <summary>
        /// Disables itself before anything else, so focus moves only once, on the first tick after
        /// the form starts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            button1.Focus();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The components container is created before timer1, so the timer is disposed with it in
        /// Dispose.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtDisplay = new TextBox();
            this.button1 = new Button();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            // 
            // txtDisplay
            // 
            this.txtDisplay.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplay.Location = new Point(12, 12);
            this.txtDisplay.Multiline = true;
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.Size = new Size(565, 248);
            this.txtDisplay.TabIndex = 1;
            this.txtDisplay.Text = "See Menu Option: \r\n      Reports \r\n  > Class Registers and Absentees \r\n  > Report Type: 0 = Ten-week register";
            // 
            // button1
            // 
            this.button1.Location = new Point(46, 310);
            this.button1.Name = "button1";
            this.button1.Size = new Size(115, 27);
            this.button1.TabIndex = 2;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // frmAttendanceReport_ShowCapturedStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(585, 271);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtDisplay);
            this.Name = "frmAttendanceReport_ShowCapturedStatus";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmAttendanceReport_ShowCapturedStatus";
            this.Load += new EventHandler(this.frmAttendanceReport_ShowCapturedStatus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
