using System.Text.RegularExpressions;
using System.Windows.Forms;
using SnakedNetCheck.Properties;
using WindowsFormsApplication1;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class WindowTests
    {
        [Fact]
        public void StartMinimizedSilentStateAndTheTrayHideAndRestoreOnly()
        {
            Host.Fresh();
            Settings.Default.startVisible = false;
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    Host.Call(form, "menuAutoCheck_Click");
                    string log = Host.Log();
                    // Starting hidden and toggling auto-check must still log the start exactly
                    // once.
                    Assert.Single(Regex.Matches(log, "Application Executed."));
                    Host.Call(form, "silentStateBtn_Click");
                    Assert.False(form.Visible);
                    Host.Call(form, "hideRestoreToolStripMenuItem_Click");
                    Assert.True(form.Visible);
                    Assert.Equal(FormWindowState.Normal, form.WindowState);
                    Host.Call(form, "hideRestoreToolStripMenuItem_Click");
                    Assert.False(form.Visible);
                    // Clicking the tray entry to hide and restore must add nothing to the log.
                    Assert.Equal(log, Host.Log());
                    Assert.False(Settings.Default.autoCheck);
                    Assert.False(Host.Get<Timer>(form, "snakedTimer").Enabled);
                }
            });
        }

        [Fact]
        public void TheTrayTogglesNotificationsAndShowsItOnHover()
        {
            Host.Fresh();
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    var check = Host.Get<ToolStripMenuItem>(form, "menuBalloonCheck");
                    Assert.True(check.Checked);
                    Host.Call(form, "menuBalloonCheck_Click");
                    Assert.False(Settings.Default.dispNotifications);
                    // The check mark follows the setting only after the hover handler runs, so the
                    // hover comes before the assertion.
                    Host.Call(form, "menuNotifications_MouseHover");
                    Assert.False(check.Checked);
                }
            });
        }

        [Fact]
        public void WebPagesThatCannotOpenLeaveTheProgramRunning()
        {
            Host.Fresh();
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    Host.Call(form, "licenceBox_Click");
                    Host.Call(form, "donateBtn_Click");
                    // This test has no assertions. It passes as long as none of these handlers
                    // throws. The logger handler gets null sender and arguments.
                    Host.Call(Host.Get<multiFrm>(typeof(mainFrm), "logger"), "siteLink_LinkClicked", null, null);
                }
            });
        }
    }
}
