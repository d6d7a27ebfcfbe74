/*
 * Checks the Manual Check button. A live server reports success. On failure, Yes repairs the
 * connection, No opens Settings and Cancel does neither. autoCheck ends on after a success or
 * Cancel and off after Yes or No. check returns the caption and text of the first dialog.
 */
using System;
using System.Windows.Forms;
using SnakedNetCheck.Properties;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class ManualCheckTests
    {
        private static string check(string server, params object[] answers)
        {
            Host.Fresh();
            Settings.Default.serverAddress = server;
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "manuallyBtn_Click");
            }, answers);
            return shown[0];
        }

        [Fact]
        public void ALiveServerIsReportedAndAutoCheckTurnedBackOn()
        {
            Assert.StartsWith("Success!: Connection is Active!", check("localhost", DialogResult.OK));
            Assert.True(Settings.Default.autoCheck);
        }

        [Fact]
        public void YesRepairsTheConnection()
        {
            Assert.StartsWith("Caution!: There was an error connecting to the server.", check("nosuchhost.invalid", DialogResult.Yes));
            Assert.Contains("Manually repairing connection.", Host.Log());
            // Record waits up to 50 rounds of 100 ms for the diagnostics entry in msdt.log.
            Assert.Contains("NetworkDiagnosticsPNI", Host.Record("msdt.log", "NetworkDiagnosticsPNI"));
            Assert.False(Settings.Default.autoCheck);
        }

        [Fact]
        public void NoOpensTheSettings()
        {
            string opened = null;
            // The second answer goes to the window that No opens: it reads that window's caption
            // and returns from it.
            check("nosuchhost.invalid", DialogResult.No, (Action<Form>)(dialog =>
            {
                opened = dialog.Text;
                Host.Call(dialog, "returnBtn_Click");
            }));
            Assert.Equal("Settings", opened);
            Assert.False(Settings.Default.autoCheck);
        }

        [Fact]
        public void CancelTurnsAutoCheckBackOn()
        {
            check("nosuchhost.invalid", DialogResult.Cancel);
            Assert.True(Settings.Default.autoCheck);
            Assert.DoesNotContain("Manually repairing connection.", Host.Log());
        }
    }
}
