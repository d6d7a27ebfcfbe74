/*
 * Checks the settings window, which is kept in a static field of mainFrm and outlives the main
 * window. Most tests start the main window, dispose it, type into the boxes and call the handlers
 * directly. The tests cover the labels, the time format, when Save is enabled, the optional server
 * test after Save, defaults and restore, and the checkboxes that save at once, including the
 * registry Run value.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using SnakedNetCheck.Properties;
using WindowsFormsApplication1;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class SettingsTests
    {
        private static settingsFrm settings
        {
            get { return Host.Get<settingsFrm>(typeof(mainFrm), "settings"); }
        }

        private static T box<T>(string name)
        {
            return Host.Get<T>(settings, name);
        }

        /// <summary>Loads the main window, types into the settings and saves them.</summary>
        private static System.Collections.Generic.List<string> save(string address, string primary, params object[] answers)
        {
            Host.Fresh();
            return Host.Run(() =>
            {
                // Disposing the main window leaves the static settings window usable.
                Host.Start().Dispose();
                box<TextBox>("ipBox").Text = address;
                box<MaskedTextBox>("primaryBox").Text = primary;
                Host.Call(settings, "saveBtn_Click");
            }, answers);
        }

        [Fact]
        public void ChangeSettingsShowsTheLabelsSavesAndTurnsAutoCheckBackOn()
        {
            Host.Fresh();
            string labels = null;
            Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "settingsBtn_Click");
            }, (Action<Form>)(dialog =>
            {
                // Read before any change: pNum 20 reads as 10 minutes and sNum 3 reads as 30
                // minutes.
                labels = box<Label>("pCalcLbl").Text + " " + box<Label>("sCalcLbl").Text;
                box<TextBox>("ipBox").Text = "127.0.0.1";
                box<MaskedTextBox>("secondaryBox").Text = "6";
                // Save opens the optional server test, which Run answers No, so the address is
                // saved without a test.
                Host.Call(dialog, "saveBtn_Click");
                Host.Call(dialog, "returnBtn_Click");
            }), DialogResult.No);

            Assert.Equal("(Executed every 10 minutes) (Executed every 30 minutes)", labels);
            Assert.Equal("127.0.0.1", Settings.Default.serverAddress);
            Assert.Equal("6", Settings.Default.sNum);
            Assert.Contains("Saving settings : IP=127.0.0.1 P=20 S=6", Host.Log());
            // autoCheck, which reads off while the window is open, is on again after saving and
            // returning.
            Assert.True(Settings.Default.autoCheck);
        }

        [Theory]
        [InlineData(0, "- Please specify value.")]
        [InlineData(45, "45 seconds")]
        [InlineData(3725, "1 hour 2 minutes 5 seconds")]
        [InlineData(7261, "2 hours 1 minute 1 second")]
        public void TimesAreShownInHoursMinutesAndSeconds(int seconds, string shown)
        {
            // Seconds split into hours, minutes and seconds, with zero parts left out and singular
            // units for 1. 3725 is 3600 + 120 + 5, and 7261 is 7200 + 60 + 1. Zero gives the
            // prompt text.
            Assert.Equal(shown, Host.Call(settings, "timeFormatStr", seconds));
        }

        [Fact]
        public void SaveIsOnlyOfferedForChangedNonEmptyValues()
        {
            Host.Fresh();
            Host.Run(() =>
            {
                Host.Start().Dispose();
                Button saveBtn = box<Button>("saveBtn");
                // Save starts disabled while the boxes hold the stored values.
                Assert.False(saveBtn.Enabled);
                box<TextBox>("ipBox").Text = "127.0.0.1";
                Assert.True(saveBtn.Enabled);
                // An empty address disables Save again.
                box<TextBox>("ipBox").Text = "";
                Assert.False(saveBtn.Enabled);
                box<TextBox>("ipBox").Text = "127.0.0.1";
                // A primary of 0 has no time to show, so Save is disabled even with a changed
                // address.
                box<MaskedTextBox>("primaryBox").Text = "0";
                Assert.Equal("(Executed every - Please specify value.)", box<Label>("pCalcLbl").Text);
                Assert.False(saveBtn.Enabled);
            });
        }

        [Fact]
        public void SaveWithTheTestKeepsAReachableAddress()
        {
            var shown = save("127.0.0.1", "4", DialogResult.Yes);
            Assert.StartsWith("Optional Server Check :: Would you like to test", Assert.Single(shown));
            Assert.Equal("127.0.0.1", Settings.Default.serverAddress);
            Assert.Equal("4", Settings.Default.pNum);
        }

        [Fact]
        public void AnUnreachableAddressIsKeptOutAndTheRestSaved()
        {
            // The second Yes saves the rest without the unreachable address. The address then goes
            // back to the stored localhost, both in the store and in the box.
            var shown = save("nosuchhost.invalid", "4", DialogResult.Yes, DialogResult.Yes);
            Assert.StartsWith("Caution!: The server name you specified could not be reached.", shown[1]);
            Assert.Equal("localhost", Settings.Default.serverAddress);
            Assert.Equal("localhost", box<TextBox>("ipBox").Text);
            Assert.Equal("4", Settings.Default.pNum);
        }

        [Fact]
        public void AnUnreachableAddressWithNothingSavedResetsTheBoxes()
        {
            // No saves nothing and resets the boxes to the stored values.
            save("nosuchhost.invalid", "4", DialogResult.Yes, DialogResult.No);
            Assert.Equal("20", Settings.Default.pNum);
            Assert.Equal("localhost", box<TextBox>("ipBox").Text);
            Assert.Equal("20", box<MaskedTextBox>("primaryBox").Text);
        }

        [Fact]
        public void DefaultsFillTheBoxesRestoreAndReturnPutTheStoredValuesBack()
        {
            Host.Fresh();
            // With startVisible false, the stored state checks the minimized box, so defaults and
            // restore differ on it.
            Settings.Default.startVisible = false;
            Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "settingsBtn_Click");
            }, (Action<Form>)(dialog =>
            {
                // Defaults fill only the boxes; the store keeps localhost until Save.
                Host.Call(dialog, "defaultsBtn_Click");
                Assert.Equal("www.google.com 20 3", box<TextBox>("ipBox").Text + " " + box<MaskedTextBox>("primaryBox").Text + " " + box<MaskedTextBox>("secondaryBox").Text);
                Assert.False(box<CheckBox>("startMinimizedCheck").Checked);
                Assert.True(box<Button>("saveBtn").Enabled);
                Assert.Equal("localhost", Settings.Default.serverAddress);
                Host.Call(dialog, "restoreBtn_Click");
                Assert.Equal("localhost", box<TextBox>("ipBox").Text);
                Assert.True(box<CheckBox>("startMinimizedCheck").Checked);
                box<TextBox>("ipBox").Text = "127.0.0.1";
                // Return discards the typed address.
                Host.Call(dialog, "returnBtn_Click");
            }));
            Assert.Equal("localhost", box<TextBox>("ipBox").Text);
            Assert.Equal("localhost", Settings.Default.serverAddress);
        }

        [Fact]
        public void TheCheckBoxesSaveAtOnceAndAutoStartSetsOrDeletesTheRunValue()
        {
            Host.Fresh();
            // Opened once and read after each click; Fresh has already deleted the value.
            RegistryKey run = Registry.CurrentUser.OpenSubKey(Host.RunKey);
            Host.Run(() =>
            {
                Host.Start().Dispose();
                // autoStart defaults to true, so the first click turns it off and deletes the Run
                // value.
                Host.Call(settings, "autoStartCheck_Click");
                Assert.False(Settings.Default.autoStart);
                Assert.Null(run.GetValue("Snaked Net Check"));
                // The working folder is moved away to show that the Run value comes from
                // Application.StartupPath. The finally block restores the folder for the tests
                // that follow.
                Directory.SetCurrentDirectory(Path.GetTempPath());
                try { Host.Call(settings, "autoStartCheck_Click"); }
                finally { Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory); }
                Assert.True(box<CheckBox>("autoStartCheck").Checked);
                Assert.Equal(Application.StartupPath + @"\SnakedNetCheck.exe", run.GetValue("Snaked Net Check"));
                Host.Call(settings, "startMinimizedCheck_Click");
                Assert.False(Settings.Default.startVisible);
                Host.Call(settings, "notificationsCheck_Click");
                Assert.False(Settings.Default.dispNotifications);
                Host.Call(settings, "autoStartCheck_Click");
                // With autoStart off again, defaults and Save turn it and the Run value back on.
                // No answers the server test prompt.
                Host.Call(settings, "defaultsBtn_Click");
                Host.Call(settings, "saveBtn_Click");
                Assert.True(Settings.Default.autoStart);
                Assert.NotNull(run.GetValue("Snaked Net Check"));
            }, DialogResult.No);
        }
    }
}
