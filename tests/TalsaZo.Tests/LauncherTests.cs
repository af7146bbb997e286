/*
 * Drives the launcher form without a user. Each test sets the build row in the server's ExeUpdate
 * table with Program.Sql, runs Form1's timer handler once, then checks the downloaded file, the
 * recorded version and what Ui.Messages holds. Both tests end with the launcher unable to find
 * TalsaZo.exe, so that error message is expected after every run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CWstudStartProg;
using Xunit;

namespace TalsaZo.Tests
{
    public class LauncherTests
    {
        private const string strUpdateExe = "C:\\Velnovio\\ProgramUpdates\\VelnovioUpdate.exe";

        /// <summary>
        /// xunit builds a new instance for each test, so each test starts with an empty message
        /// list.
        /// </summary>
        public LauncherTests()
        {
            Ui.Messages.Clear();
        }

        [Fact]
        public void ANewerBuildIsDownloadedAndRecordedThenTheSameBuildIsNot()
        {
            try
            {
                Program.Sql("UPDATE elvavel_ChilliWebSite01.dbo.ExeUpdate SET DocumentVersion = '2.0.0.0', DocImage = @p0 WHERE DocDescription = 'VelnovioUpdate'", new byte[] { 1, 2, 3 });
                RunLauncher();
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(strUpdateExe));
                Assert.Equal("Build:  2.0.0.0", CurrentVersion());
                Assert.Contains("explorer.exe\tC:VelnovioProgramUpdates", File.ReadAllText("StandInPrograms.log"));
                Assert.Contains("Error: Unable to find TalsaZo.exe: Cannot find the specified file", Ui.Messages);

                File.Delete(strUpdateExe);
                RunLauncher();
                Assert.False(File.Exists(strUpdateExe));
                Assert.Contains("Error: Unable to find TalsaZo.exe: Cannot find the specified file", Ui.Messages);
            }
            finally
            {
                Program.Sql("UPDATE elvavel_ChilliWebSite01.dbo.ExeUpdate SET DocumentVersion = '1.0.0.0'");
            }
        }

        [Fact]
        public void NoBuildOnTheUpdateServerMeansNoDownload()
        {
            File.Delete(strUpdateExe);
            Program.Sql("UPDATE elvavel_ChilliWebSite01.dbo.ExeUpdate SET DocCategory = 'Withdrawn'");
            try
            {
                RunLauncher();
            }
            finally
            {
                Program.Sql("UPDATE elvavel_ChilliWebSite01.dbo.ExeUpdate SET DocCategory = 'Velnovio Updates'");
            }
            Assert.False(File.Exists(strUpdateExe));
            Assert.Contains("Error: Unable to find TalsaZo.exe: Cannot find the specified file", Ui.Messages);
        }

        /// <summary>The launcher as its Program starts it: Form1, whose timer does the work.</summary>
        private static void RunLauncher()
        {
            // Cleared for each run, so the second run's check sees only its own messages.
            Ui.Messages.Clear();
            Ui.Run(() =>
            {
                Form1 launcher = new Form1();
                // Disabled so the tick never fires by itself; the handler is then called once,
                // directly.
                Ui.Field<Timer>(launcher, "timer1").Enabled = false;
                launcher.Show();
                Program.Invoke(launcher, "timer1_Tick", null, EventArgs.Empty);
            });
        }

        private static string CurrentVersion()
        {
            clsSqliteServer store = new clsSqliteServer();
            store.ExtractCurrentVersion();
            return store.strCurrentProgVersion;
        }
    }
}
