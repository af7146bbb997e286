/*
 * Opens the main window without a log-in and calls one finance menu handler whose form is absent,
 * then checks the text of the page it opens instead.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TalsaZo.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void AMenuItemWhoseFormIsNotHereOpensAPageThatSaysSo()
        {
            string strPageText = null;
            Ui.Run(() =>
            {
                // No log-in runs here, so the server date is set directly before frmMDI is built.
                clsProgramVariables.dtExtracted_ServerDate = DateTime.Now;
                frmMDI mainWindow = new frmMDI();
                Ui.Field<Timer>(mainWindow, "timer1").Enabled = false;
                mainWindow.Show();
                typeof(frmMDI).GetMethod("mnuFinanceSubjectFeeAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(mainWindow, new object[] { null, EventArgs.Empty });
                // Single() throws unless the handler opened exactly one MDI child.
                Form page = mainWindow.MdiChildren.Single();
                strPageText = page.Controls[0].Text;
                mainWindow.Dispose();
            });
            Assert.Equal("FinanceSubjectFeeAdd is under construction", strPageText);
        }
    }
}
