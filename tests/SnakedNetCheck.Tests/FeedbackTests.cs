/*
 * Checks the feedback view. Send mails the address and notes through the mail server that
 * Host.Fresh sets to localhost, and logs it; a malformed address sends nothing. send answers the
 * feedback window with an action that fills it, sends and goes back, then answers OK to the
 * message that Send opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SnakedNetCheck.Tests
{
    [Collection("forms")]
    public class FeedbackTests
    {
        /// <summary>Leave Feedback, then Send with the address and notes, and Back.</summary>
        private static List<string> send(string address, string notes)
        {
            Host.Fresh();
            return Host.Run(() =>
            {
                using (var form = Host.Start())
                    Host.Call(form, "feedbackBtn_Click");
            }, (Action<Form>)(view =>
            {
                Host.Get<TextBox>(view, "mailBox").Text = address;
                Host.Get<TextBox>(view, "multiBox").Text = notes;
                Host.Call(view, "stateBtn_Click");
                Host.Call(view, "backBtn_Click");
            }), DialogResult.OK);
        }

        [Fact]
        public void SendMailsTheNotesToTheDeveloperAndLogsIt()
        {
            // The folder is emptied before sending, so exactly one file must appear.
            string mailbox = Host.Mailbox();
            var shown = send("user@example.com", "Works well.");

            Assert.Equal("Thank you for your feedback!: Message sent successfully!", shown[1]);
            string message = File.ReadAllText(Assert.Single(Directory.GetFiles(mailbox)));
            Assert.Contains("From: \"Snaked Net Check\" <user@example.com>", message);
            Assert.Contains("To: feedback@developer.example", message);
            Assert.Contains("Subject: Feedback left from Snaked Net Check", message);
            // Line endings are normalised, so the body check holds for mail written with CRLF.
            Assert.Contains("From : user@example.com\n\nWorks well.", message.Replace("\r\n", "\n"));
            Assert.Contains("Feedback sent successfully.", Host.Log());
        }

        [Fact]
        public void SendWithAMalformedAddressSendsNothing()
        {
            string mailbox = Host.Mailbox();
            var shown = send("not an address", "Notes.");

            // shown[0] is the feedback window itself; shown[1] is the message after Send.
            Assert.Equal("Caution: Failure sending mail.", shown[1]);
            Assert.Empty(Directory.GetFiles(mailbox));
        }
    }
}
