/*
 * Checks how the two-digit actions setting maps to the main window's radio buttons, and what
 * happens when a restart is not cancelled. Each test resets state with Host.Fresh and drives the
 * form on the forms' thread through Host.Run.
 */
using System.IO;
using System.Windows.Forms;
using SnakedNetCheck.Properties;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class ActionsTests
    {
        [Fact]
        public void SaveActionsStoresTheTwoDigitCodeThatTheNextStartLoads()
        {
            Host.Fresh();
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    Host.Get<RadioButton>(form, "pcRadio").Checked = true;
                    Host.Get<RadioButton>(form, "noRadio2").Checked = true;
                    Host.Call(form, "saveBtn_Click");
                }
                // The primary digit comes first: pcRadio gives 2 and noRadio2 gives 3, so the
                // stored code is 23. The second start must check the same two buttons from it.
                Assert.Equal(23, Settings.Default.actions);
                using (var form = Host.Start())
                {
                    Assert.True(Host.Get<RadioButton>(form, "pcRadio").Checked);
                    Assert.True(Host.Get<RadioButton>(form, "noRadio2").Checked);
                }
            });
        }

        [Fact]
        public void AnUnknownCodeLoadsRepairThenRestart()
        {
            Host.Fresh();
            // 45 matches no code, so the buttons of the default 12 are checked.
            Settings.Default.actions = 45;
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    Assert.True(Host.Get<RadioButton>(form, "conRadio").Checked);
                    Assert.True(Host.Get<RadioButton>(form, "pcRadio2").Checked);
                }
            });
        }

        [Fact]
        public void ARestartNotCancelledStaysPendingWithAutoCheckOff()
        {
            Host.Fresh();
            Settings.Default.serverAddress = "nosuchhost.invalid";
            Settings.Default.pNum = "0";
            Settings.Default.actions = 21;
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    // With pNum 0 and code 21, one tick against an unreachable server starts the
                    // restart. Answering No to the cancel prompt leaves the timer off.
                    Host.Call(form, "tickActions");
                    Assert.False(Host.Get<Timer>(form, "snakedTimer").Enabled);
                }
            }, DialogResult.No);

            Assert.Equal("Caution : PC is about to restart.: Would you like to cancel the restart?", Assert.Single(shown));
            // Record waits until shutdown.pending holds "/r". Finding no "/a" in shutdown.log
            // shows that the restart was never aborted.
            Assert.Equal("/r /t 60\n", Host.Record("shutdown.pending", "/r"));
            Assert.DoesNotContain("/a", File.ReadAllText("shutdown.log"));
        }
    }
}
