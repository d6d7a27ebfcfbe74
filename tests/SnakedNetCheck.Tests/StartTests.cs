using System.Windows.Forms;
using Microsoft.Win32;
using SnakedNetCheck.Properties;
using WindowsFormsApplication1;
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
            var shown = Host.Run(() =>
            {
                using (var form = new mainFrm())
                    form.Show();
            }, DialogResult.OK);

            Assert.Contains("Application Executed.", Host.Log());
            Assert.StartsWith("Tip: \"GalraBex\" will be set to start with windows.", shown[0]);
            Assert.EndsWith(@"\SnakedNetCheck.exe", (string)Registry.CurrentUser.OpenSubKey(Host.RunKey).GetValue("Snaked Net Check"));
            Assert.True(Settings.Default.setStartup);
        }
    }
}
