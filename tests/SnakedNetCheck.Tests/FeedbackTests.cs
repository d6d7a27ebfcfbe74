using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class FeedbackTests
    {
        private static Action<Form> send(string address, string notes)
        {
            return view =>
            {
                Host.Get<TextBox>(view, "mailBox").Text = address;
                Host.Get<TextBox>(view, "multiBox").Text = notes;
                Host.Call(view, "stateBtn_Click");
                Host.Call(view, "backBtn_Click");
            };
        }

        [Fact]
        public void SendMailsTheNotesToTheDeveloperAndLogsIt()
        {
            Host.Fresh();
            string mailbox = Host.Mailbox();
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "feedbackBtn_Click");
            }, send("user@example.com", "Works well."), DialogResult.OK);

            Assert.Equal("Thank you for your feedback!: Message sent successfully!", shown[1]);
            string message = File.ReadAllText(Assert.Single(Directory.GetFiles(mailbox)));
            Assert.Contains("From: \"Snaked Net Check\" <user@example.com>", message);
            Assert.Contains("To: feedback@developer.example", message);
            Assert.Contains("Subject: Feedback left from Snaked Net Check", message);
            Assert.Contains("From : user@example.com\n\nWorks well.", message.Replace("\r\n", "\n"));
            Assert.Contains("Feedback sent successfully.", Host.Log());
        }

        [Fact]
        public void SendWithAMalformedAddressSendsNothing()
        {
            Host.Fresh();
            string mailbox = Host.Mailbox();
            var shown = Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "feedbackBtn_Click");
            }, send("not an address", "Notes."), DialogResult.OK);

            Assert.Equal("Caution: Failure sending mail.", shown[1]);
            Assert.Empty(Directory.GetFiles(mailbox));
        }
    }
}
