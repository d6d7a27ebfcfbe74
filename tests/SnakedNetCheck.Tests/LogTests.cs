/*
 * Checks the log file: each entry goes on its own line after the start entry. Both the Show Log
 * view's Clear and the main window's Clear Log leave only a "Log cleared!" entry. The file is read
 * after Run returns, once the forms are done.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class LogTests
    {
        [Fact]
        public void EachEntryIsANewLine()
        {
            Host.Fresh();
            Host.Run(() =>
            {
                using (var form = Host.Start())
                {
                    form.log("first");
                    form.log("second");
                }
            });
            // Blank lines are dropped so only entries are counted. The first entry is the one
            // written when the form loads.
            var lines = File.ReadAllLines("Log.txt").Where(line => line != "").ToList();
            Assert.EndsWith(" Application Executed.", lines[0]);
            Assert.EndsWith(" first", lines[1]);
            Assert.EndsWith(" second", lines[2]);
        }

        [Fact]
        public void ShowLogShowsTheLogAndItsClearLeavesLogCleared()
        {
            Host.Fresh();
            string before = null, after = null;
            Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "sLogBtn_Click");
            }, (Action<Form>)(view =>
            {
                before = Host.Get<TextBox>(view, "multiBox").Text;
                Host.Call(view, "clearBtn_Click");
                after = Host.Get<TextBox>(view, "multiBox").Text;
                Host.Call(view, "backBtn_Click");
            }));

            Assert.Contains("Application Executed.", before);
            // Entries end with a newline, and after clearing, the view shows exactly what the file
            // holds.
            Assert.EndsWith(" Log cleared!" + Environment.NewLine, after);
            Assert.Equal(after, Host.Log());
        }

        [Fact]
        public void ClearLogLeavesLogCleared()
        {
            Host.Fresh();
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "cLogBtn_Click");
            }, DialogResult.OK);

            Assert.Equal("GalraBex: Log cleared!", Assert.Single(shown));
            // Single fails if the clear left any other line.
            Assert.EndsWith(" Log cleared!", File.ReadAllLines("Log.txt").Single());
        }
    }
}
