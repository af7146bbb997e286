/*
 * Shows a borderless 200 by 200 window with a centered animated image, then closes itself after a
 * delay. The constructor builds the picture box and wires the events. Load turns iTimeInterval
 * from seconds into the timer interval, so callers set that field before showing the form.
 */
using System;
using System.Windows.Forms;

namespace TalsaZo
{
    /// <summary>
    /// The wait window: callers show it with ShowDialog, and it closes itself after iTimeInterval
    /// seconds.
    /// </summary>
    public class frmTimeWaster : Form
    {
        public int iTimeInterval = 1;
        private Timer timer1 = new Timer();

        public frmTimeWaster()
        {
            PictureBox picTimeWaster = new PictureBox();
            picTimeWaster.Dock = DockStyle.Fill;
            picTimeWaster.SizeMode = PictureBoxSizeMode.CenterImage;
            picTimeWaster.Image = Properties.Resources.time_waster_turning;
            Controls.Add(picTimeWaster);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(200, 200);
            timer1.Tick += timer1_Tick;
            Load += frmTimeWaster_Load;
        }

        private void frmTimeWaster_Load(object sender, EventArgs e)
        {
            // Converts seconds to milliseconds: an iTimeInterval of 3 gives 3000.
            timer1.Interval = iTimeInterval * 1000;
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stops the timer first so that a later tick does not call Close again.
            timer1.Enabled = false;
            Close();
        }
    }
}
