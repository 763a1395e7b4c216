/*
 * Checks that an Outlook profile's mail is collected message by message and that bounced addresses
 * are grouped. It also checks the rule for which messages may carry bounced addresses. NewProfile
 * writes three .eml files under Outlook's ProfilesPath, one of them in a nested Inbox folder, so
 * the search must walk subfolders. AddProfile opens the profile picker from Main and, in a
 * callback given the dialog, either picks the profile or cancels when it is null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SydeNo.Iterating;
using SydeNo.Messages;
using Xunit;

namespace SydeNo.Tests
{
    public class OutlookTests
    {
        private static string NewProfile()
        {
            // The "N" format writes the GUID as 32 hex digits with no hyphens, and the first 8
            // keep profile names distinct between runs.
            string profile = "Profile " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string store = Path.Combine(Microsoft.Office.Interop.Outlook.Application.ProfilesPath, profile);
            Directory.CreateDirectory(Path.Combine(store, "Inbox", "Old"));
            Directory.CreateDirectory(Path.Combine(store, "Sent Items"));
            // The To header continues on a second line, so both recipients are found only if
            // continuation lines are joined. The address in the body is collected too.
            File.WriteAllText(Path.Combine(store, "Inbox", "1.eml"),
                "From: Ann <ann@mail.example>\r\nTo: me@home.example,\r\n  team@home.example\r\nSubject: Hello\r\n\r\nCall carl@mail.example too.\r\n");
            // This message has a mailer-daemon sender and an Undeliverable subject, so the address
            // in its body is expected in BouncedEmail.
            File.WriteAllText(Path.Combine(store, "Inbox", "Old", "2.eml"),
                "From: MAILER-DAEMON@mx.home.example\r\nTo: me@home.example\r\nSubject: Undeliverable: Hello\r\n\r\nDelivery to lost.user@gone.example failed.\r\n");
            File.WriteAllText(Path.Combine(store, "Sent Items", "3.eml"),
                "From: me@home.example\r\nTo: dora@mail.example\r\nCc: ed@mail.example\r\nSubject: Re: Hello\r\n\r\nThanks.\r\n");
            return profile;
        }

        private static void AddProfile(Main main, string profile)
        {
            // The second argument to App.Answering is a callback that receives the dialog form
            // opened by the handler.
            App.Answering(() => App.Call(main, "addOutlookProfileToolStripMenuItem_Click", null, EventArgs.Empty), form =>
            {
                ListBox profiles = (ListBox)form.Controls["listBoxProfile"];
                profiles.SelectedItem = profile;
                ((Button)form.Controls[profile == null ? "buttonCancel" : "buttonOK"]).PerformClick();
            });
        }

        [Fact]
        public void AProfileIsSearchedMailByMailAndBouncedAddressesAreGrouped()
        {
            string profile = NewProfile();
            using (Main main = CollectingTests.OpenMain())
            {
                AddProfile(main, null);
                // Cancelling the picker must queue nothing.
                Assert.Equal(0, Queue.Instance.Count);

                string[] lines = CollectingTests.RunToEnd(main, () => AddProfile(main, profile));
                // Sorting makes the comparison ignore the order in which messages were read.
                Array.Sort(lines);
                // Addresses are stored in lower case, so the upper-case daemon sender appears
                // lower-cased.
                Assert.Equal(new string[] { "ann@mail.example", "carl@mail.example", "dora@mail.example", "ed@mail.example", "lost.user@gone.example", "mailer-daemon@mx.home.example", "me@home.example", "team@home.example" }, lines);
                Assert.Equal(new string[] { "lost.user@gone.example" }, Group.Addresses("BouncedEmail"));
                // The stored body keeps its trailing line break, which Trim removes before
                // comparing.
                Assert.Equal("Thanks.", Database.ConnectionBase.Instance.GetValue("SELECT BODY FROM MESSAGE WHERE SUBJECT = ?", "Re: Hello").ToString().Trim());

                lines = CollectingTests.RunToEnd(main, () => AddProfile(main, profile));
                Assert.Empty(lines);
                // Adding the same profile again collects nothing new, and the MESSAGE table still
                // holds 3 rows, one per file.
                Assert.Equal(3L, Convert.ToInt64(Database.ConnectionBase.Instance.GetValue("SELECT COUNT(*) FROM MESSAGE")));
            }
        }

        [Fact]
        public void OnlyMailsThatReportAFailedDeliveryMayHoldBouncedAddresses()
        {
            EMAIL bounce = new EMAIL();
            bounce.Subject = "Delivery Status Notification (Failure)";
            // A failure-notice subject alone qualifies an EMAIL.
            Assert.True(EmailAddress.IsPossibleIncludedBouncedAddress(bounce));
            EMAIL daemon = new EMAIL();
            daemon.Subject = "Your message";
            daemon.Sender = "Mail Delivery System <Mailer-Daemon@host.example>";
            // A mailer-daemon sender qualifies an EMAIL even though it is written in mixed case
            // and the subject is ordinary.
            Assert.True(EmailAddress.IsPossibleIncludedBouncedAddress(daemon));
            EMAIL normal = new EMAIL();
            normal.Subject = "About the delivery of your order";
            normal.Sender = "shop@host.example";
            // Mentioning delivery in the subject of an ordinary sender's mail is not enough.
            Assert.False(EmailAddress.IsPossibleIncludedBouncedAddress(normal));
            MessageBase file = new TextFile();
            file.Subject = "Undeliverable";
            // A TextFile is refused even with a bounce-like subject.
            Assert.False(EmailAddress.IsPossibleIncludedBouncedAddress(file));
        }
    }
}
