/*
 * Checks that About opens a view whose text switches between ReadMe.txt and Licence.txt with the
 * state button, and that the click is logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class InformationTests
    {
        [Fact]
        public void AboutShowsTheReadMeLicenceTheLicenceAndReturnGoesBack()
        {
            Host.Fresh();
            var views = new List<string>();
            Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "aboutBtn_Click");
            }, (Action<Form>)(view =>
            {
                // Each round reads the view and then presses the button, so the three readings are
                // ReadMe, Licence and ReadMe again.
                for (int step = 0; step < 3; step++)
                {
                    views.Add(view.Text + ": " + Host.Get<TextBox>(view, "multiBox").Text);
                    Host.Call(view, "stateBtn_Click");
                }
                Host.Call(view, "backBtn_Click");
            }));

            Assert.Equal("About Snaked Net Check: " + File.ReadAllText("ReadMe.txt"), views[0]);
            Assert.Equal("Copyright Disclaimer: " + File.ReadAllText("Licence.txt"), views[1]);
            Assert.Equal(views[0], views[2]);
            Assert.Contains("About clicked..", Host.Log());
        }
    }
}
