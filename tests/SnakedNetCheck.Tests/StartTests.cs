using System.Windows.Forms;
using Microsoft.Win32;
using SnakedNetCheck.Properties;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class StartTests
    {
        [Fact]
        public void FirstStartLogsShowsTheTipAndRegistersTheProgram()
        {
            Host.Fresh();
            Settings.Default.setStartup = false;
            // Clearing setStartup makes this run count as a first start. The program is then
            // expected to write its Run key value and set the flag itself.
            var shown = Host.Run(() => Host.Start().Dispose(), DialogResult.OK);

            Assert.Contains("Application Executed.", Host.Log());
            Assert.StartsWith("Tip: \"GalraBex\" will be set to start with windows.", shown[0]);
            Assert.EndsWith(@"\SnakedNetCheck.exe", (string)Registry.CurrentUser.OpenSubKey(Host.RunKey).GetValue("Snaked Net Check"));
            Assert.True(Settings.Default.setStartup);
        }
    }
}
