/*
 * Exercises the automatic check against an unreachable server. Each tick counts a failure, logs it
 * and may show a tray balloon; after pNum failures or sNum primary actions, it runs the action
 * coded in the actions setting. deadServer resets state and sets the server and both thresholds.
 * The tests then call tickActions or the timer handler directly and read the log, the labels, the
 * static tray icon and the dialogs.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using SnakedNetCheck.Properties;
using WindowsFormsApplication1;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class AutoCheckTests
    {
        /// <summary>
        /// p and s are strings because pNum and sNum are string settings.
        /// </summary>
        private static void deadServer(string p, string s)
        {
            Host.Fresh();
            Settings.Default.serverAddress = "nosuchhost.invalid";
            Settings.Default.pNum = p;
            Settings.Default.sNum = s;
        }

        [Fact]
        public void EachFailureIsCountedLoggedAndShownInABalloon()
        {
            deadServer("20", "3");
            // trayIcon is a static field of mainFrm, read through the type, so it outlives each
            // form and may still hold text from an earlier test.
            NotifyIcon tray = Host.Get<NotifyIcon>(typeof(mainFrm), "trayIcon");
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    // Cleared after the form starts, so only this test's ticks can fill it.
                    tray.BalloonTipText = "";
                    Host.Call(form, "tickActions");
                    Host.Call(form, "tickActions");
                    Assert.Equal("2", Host.Get<Label>(form, "failuresLbl").Text);
                }
            });

            // The log keeps every failure, while the balloon shows only the latest count.
            Assert.Contains("Connection failed: 1 times. Reason : Unknown host.", Host.Log());
            Assert.Equal("Connection failed: 2 times. Reason : Unknown host.", tray.BalloonTipText);
        }

        [Fact]
        public void NoBalloonWhileNotificationsAreOff()
        {
            deadServer("20", "3");
            Settings.Default.dispNotifications = false;
            NotifyIcon tray = Host.Get<NotifyIcon>(typeof(mainFrm), "trayIcon");
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    tray.BalloonTipText = "";
                    Host.Call(form, "tickActions");
                }
            });

            Assert.Contains("Connection failed: 1 times.", Host.Log());
            Assert.Equal("", tray.BalloonTipText);
        }

        [Theory]
        [InlineData(12, "Restarting Connection. (Primary Action)", "Restarting Computer. (Secondary Action)")]
        [InlineData(21, "Restarting Computer. (Primary Action)", "Restarting Connection. (Secondary Action)")]
        [InlineData(33, "No action taken. (No Action)", "No action taken. (No Action)")]
        public void PrimaryActionAfterPFailuresAndSecondaryAfterSPrimaryActions(int actions, string primary, string secondary)
        {
            // With p and s both 1, three failing ticks reach the primary action and then the
            // secondary action.
            deadServer("1", "1");
            Settings.Default.actions = actions;
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                    for (int tick = 0; tick < 3; tick++)
                        Host.Call(form, "tickActions");
            }, actions == 33 ? new object[0] : new object[] { DialogResult.Yes });

            string log = Host.Log();
            int failure = log.IndexOf("Connection failed: 1 times.");
            Assert.True(failure >= 0 && log.IndexOf(primary, failure) > failure, log);
            Assert.True(log.IndexOf(secondary, log.IndexOf(primary, failure) + primary.Length) > 0, log);
            // The failure count never reaches 2, so it starts again after each primary action.
            Assert.DoesNotContain("Connection failed: 2 times.", log);
            if (actions == 33)
                Assert.Empty(shown);
            else
            {
                Assert.Equal("Caution : PC is about to restart.: Would you like to cancel the restart?", Assert.Single(shown));
                // The connection repair shows up in msdt.log. Answering Yes aborts the restart:
                // shutdown.log holds the /r and then the /a, and no pending file is left.
                Assert.Contains("-ep NetworkDiagnosticsPNI", Host.Record("msdt.log", "msdt -skip TRUE -path"));
                Assert.Equal("shutdown /r /t 60\nshutdown /a\n", Host.Record("shutdown.log", "/a"));
                Assert.False(File.Exists("shutdown.pending"));
            }
        }

        [Fact]
        public void ATickWhileACheckRunsIsSkippedAndACancelledRestartLeavesTheTimerTicking()
        {
            // pNum 0 makes the first failing check run the primary action, here a restart, which
            // opens the prompt.
            deadServer("0", "3");
            Settings.Default.actions = 21;
            int ticks = 0;
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    Timer timer = Host.Get<Timer>(form, "snakedTimer");
                    timer.Interval = 100;
                    // The second call comes while the first check's thread is still alive, so it
                    // must be skipped. The single dialog asserted below shows that it was.
                    Host.Call(form, "snakedTimer_Tick");
                    Host.Call(form, "snakedTimer_Tick");
                    // Pumps messages until the check's thread ends, so its prompt can open and be
                    // answered.
                    while (Host.Get<Thread>(form, "thread").IsAlive)
                        Application.DoEvents();
                    // The checks read the address from the settings window's box, so pointing it
                    // at localhost makes later ticks succeed without another restart.
                    Host.Get<TextBox>(Host.Get<settingsFrm>(typeof(mainFrm), "settings"), "ipBox").Text = "localhost";
                    timer.Tick += (sender, e) => ticks++;
                    // Waits up to 100 rounds of 20 ms for the 100 ms timer to tick on its own. A
                    // tick proves the cancelled restart left the timer enabled.
                    for (int wait = 0; wait < 100 && ticks == 0; wait++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    // Stops the timer and waits for any running check before the form is disposed.
                    timer.Enabled = false;
                    while (Host.Get<Thread>(form, "thread").IsAlive)
                        Application.DoEvents();
                }
            }, DialogResult.Yes);

            Assert.Equal("Caution : PC is about to restart.: Would you like to cancel the restart?", Assert.Single(shown));
            Assert.True(ticks > 0);
        }

        [Fact]
        public void ASuccessResetsTheCounters()
        {
            deadServer("1", "1");
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    TextBox address = Host.Get<TextBox>(Host.Get<settingsFrm>(typeof(mainFrm), "settings"), "ipBox");
                    // Two failures with p 1 run the primary action. The success then zeroes both
                    // counters, as failuresLbl shows.
                    Host.Call(form, "tickActions");
                    Host.Call(form, "tickActions");
                    address.Text = "localhost";
                    Host.Call(form, "tickActions");
                    Assert.Equal("0", Host.Get<Label>(form, "failuresLbl").Text);
                    address.Text = "nosuchhost.invalid";
                    Host.Call(form, "tickActions");
                }
            });

            string log = Host.Log();
            // The failure after the success counts from 1 again, and the secondary action never
            // runs.
            Assert.True(log.IndexOf("Connection failed: 1 times.", log.IndexOf("(Primary Action)")) > 0, log);
            Assert.DoesNotContain("(Secondary Action)", log);
        }

        [Fact]
        public void TheBoxAndTheTrayMenuToggleAutoCheckButNotWhileSettingsAreOpen()
        {
            Host.Fresh();
            bool whileOpen = true;
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    // autoCheck_Click and menuAutoCheck_Click each flip the setting, the timer and
                    // the menu tick together.
                    Host.Call(form, "autoCheck_Click");
                    Assert.False(Settings.Default.autoCheck);
                    Assert.False(Host.Get<Timer>(form, "snakedTimer").Enabled);
                    Assert.False(Host.Get<ToolStripMenuItem>(form, "menuAutoCheck").Checked);
                    Host.Call(form, "menuAutoCheck_Click");
                    Assert.True(Host.Get<Timer>(form, "snakedTimer").Enabled);
                    Host.Call(form, "settingsBtn_Click");
                }
            }, (Action<Form>)(dialog =>
            {
                // The main window is found by name among the open forms. Its menu toggle, used
                // while Settings is open, must be refused with a caution, which is answered OK.
                Host.Call(Application.OpenForms["mainFrm"], "menuAutoCheck_Click");
                whileOpen = Settings.Default.autoCheck;
                Host.Call(dialog, "returnBtn_Click");
            }), DialogResult.OK);

            Assert.StartsWith("Caution!: You can't enable \"Auto-Check\" while Changing Settings.", shown[1]);
            Assert.False(whileOpen);
            Assert.True(Settings.Default.autoCheck);
        }
    }
}
