/*
 * Sends a group through FormSend to an SMTP server run on the loopback. It checks recipients,
 * skipping of blacklisted addresses, the Sent group, the saved server settings and falling back to
 * a second server. Smtp accepts one connection after another on a background thread, replying to
 * each command and recording every RCPT TO address and the DATA text. Open clicks Main's send
 * button and returns the FormSend it shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SydeNo.Mailing;
using Xunit;

namespace SydeNo.Tests
{
    public class SendTests
    {
        /// <summary>
        /// An SMTP server on 127.0.0.1 that takes every mail and keeps its recipients and text.
        /// </summary>
        private sealed class Smtp : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free port, which Address reads back.
            /// </summary>
            private TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            /// <summary>
            /// The server thread adds to this list under a lock on the list, and the test reads it
            /// after the send has finished.
            /// </summary>
            public List<string> Recipients = new List<string>();

            /// <summary>
            /// Lines from every message on every connection are appended here, each ending in \n.
            /// </summary>
            public string Data = "";

            public Smtp()
            {
                this.listener.Start();
                Thread serve = new Thread(() =>
                {
                    try
                    {
                        // The loop runs until Dispose stops the listener. AcceptTcpClient then
                        // throws SocketException, which ends the thread silently.
                        while (true)
                        {
                            using (TcpClient client = this.listener.AcceptTcpClient())
                            {
                                this.Talk(client.GetStream());
                            }
                        }
                    }
                    catch (SocketException)
                    {
                    }
                });
                serve.IsBackground = true;
                serve.Start();
            }

            public string Address
            {
                get { return "127.0.0.1:" + ((IPEndPoint)this.listener.LocalEndpoint).Port; }
            }

            private void Talk(NetworkStream stream)
            {
                StreamReader reader = new StreamReader(stream);
                StreamWriter writer = new StreamWriter(stream);
                // AutoFlush makes each reply reach the client before the next command is read.
                writer.AutoFlush = true;
                writer.Write("220 test\r\n");
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    if (line.StartsWith("RCPT TO:"))
                    {
                        lock (this.Recipients)
                        {
                            // "RCPT TO:" is 8 characters long, and the rest is trimmed of angle
                            // brackets and spaces to leave the bare address.
                            this.Recipients.Add(line.Substring(8).Trim('<', '>', ' '));
                        }
                    }
                    if (line == "DATA")
                    {
                        writer.Write("354 go on\r\n");
                        // Lines up to the lone dot form the message. The 250 ok sent after the
                        // loop then accepts it.
                        for (line = reader.ReadLine(); line != "."; line = reader.ReadLine())
                        {
                            this.Data += line + "\n";
                        }
                    }
                    // QUIT is answered with 221, and returning lets the using block close the
                    // connection.
                    if (line == "QUIT")
                    {
                        writer.Write("221 bye\r\n");
                        return;
                    }
                    // Every other command, including the greeting and sender lines, gets 250 ok.
                    writer.Write("250 ok\r\n");
                }
            }

            public void Dispose()
            {
                this.listener.Stop();
            }
        }

        private static FormSend Open(Main main)
        {
            App.Call(main, "toolStripButtonSend_Click", null, EventArgs.Empty);
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormSend)
                {
                    return (FormSend)form;
                }
            }
            throw new InvalidOperationException("FormSend is not open");
        }

        [Fact]
        public void AGroupIsMailedButItsBlackListedAddressesThroughTheSecondServerWhenTheFirstFails()
        {
            using (Smtp smtp = new Smtp())
            using (Main main = CollectingTests.OpenMain())
            {
                foreach (string address in new string[] { "a@send.example", "b@send.example", "black@send.example" })
                {
                    Group.CopyInto(address, "Customers");
                }
                Group.CopyInto("black@send.example", "BlackList");
                Group.Create("Empty");
                // With the saved server cleared, the first send stops at the missing-server check.
                Setting.SMTPServer = "";
                using (FormSend form = Open(main))
                {
                    ComboBox group = (ComboBox)form.Controls["comboBoxGroup"];
                    group.SelectedItem = "Customers";
                    ((Button)form.Controls["buttonSend"]).PerformClick();
                    Assert.Equal("Please give the SMTP server and the sender's address.", form.Controls["labelResult"].Text);

                    form.Controls["textBoxServer"].Text = smtp.Address;
                    form.Controls["textBoxFrom"].Text = "shop@send.example";
                    form.Controls["textBoxUser"].Text = "shop";
                    form.Controls["textBoxPassword"].Text = "secret";
                    form.Controls["textBoxSubject"].Text = "News";
                    form.Controls["textBoxBody"].Text = "Hello from the shop";
                    group.SelectedItem = "Empty";
                    ((Button)form.Controls["buttonSend"]).PerformClick();
                    Assert.Equal("The group [Empty] has no email address.", form.Controls["labelResult"].Text);

                    group.SelectedItem = "Customers";
                    ((Button)form.Controls["buttonSend"]).PerformClick();
                    // The group has three members, one of them in BlackList, so 2 are sent, 0 fail
                    // and 1 is skipped.
                    Assert.Equal("2 sent, 0 failed, 1 skipped (in BlackList) of group [Customers]", form.Controls["labelResult"].Text);
                }
                Assert.Equal(new List<string> { "a@send.example", "b@send.example" }, smtp.Recipients);
                Assert.Contains("Hello from the shop", smtp.Data);
                // Addresses that were sent successfully are copied into the Sent group.
                Assert.Equal(new List<string> { "a@send.example", "b@send.example" }, Group.Addresses("Sent"));
                Assert.DoesNotContain("127.0.0.1", Settings.Utility.Get("SMTPServer"));
                // The stored setting shows no server host in plain text, yet Setting.SMTPServer
                // returns the full string including the password.
                Assert.Contains("Password=secret", Setting.SMTPServer);

                smtp.Recipients.Clear();
                using (FormSend form = Open(main))
                {
                    // A new form is filled from the saved settings.
                    Assert.Equal(smtp.Address, form.Controls["textBoxServer"].Text);
                    form.Controls["textBoxServer2"].Text = form.Controls["textBoxServer"].Text;
                    // The working server moves to the second box and the first box points at
                    // loopback port 1, where nothing listens. Two sends can then only succeed
                    // through the second server.
                    form.Controls["textBoxServer"].Text = "127.0.0.1:1";
                    ((ComboBox)form.Controls["comboBoxGroup"]).SelectedItem = "Customers";
                    ((Button)form.Controls["buttonSend"]).PerformClick();
                    Assert.StartsWith("2 sent, 0 failed", form.Controls["labelResult"].Text);
                }
                // Recipients were cleared before this send, so only this send's two addresses are
                // present.
                Assert.Equal(new List<string> { "a@send.example", "b@send.example" }, smtp.Recipients);
            }
        }
    }
}
