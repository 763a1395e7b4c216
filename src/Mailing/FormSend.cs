using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace SydeNo.Mailing
{
    /// <summary>
    /// Sends one mail to each address of a group, but those in "BlackList", through the SMTP server
    /// of the settings, or the second one when the first fails; each sent address goes into "Sent".
    /// </summary>
    public partial class FormSend : Form
    {
        public FormSend()
        {
            InitializeComponent();
        }

        private void FormSend_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in Group.List().Rows)
            {
                this.comboBoxGroup.Items.Add(row[0].ToString());
            }
            if (this.comboBoxGroup.Items.Count > 0)
            {
                this.comboBoxGroup.SelectedIndex = 0;
            }
            DbConnectionStringBuilder server = Account(Setting.SMTPServer);
            this.textBoxServer.Text = Host(server);
            this.textBoxUser.Text = Value(server, "User");
            this.textBoxPassword.Text = Value(server, "Password");
            this.textBoxFrom.Text = Value(server, "From");
            this.textBoxServer2.Text = Host(Account(Setting.SMTPServer2));
            this.textBoxReplyTo.Text = Setting.SMTPEMAILReplyTo;
            if (Setting.TemplateMessageID == 0)
            {
                return;
            }
            DataTable template = Database.ConnectionBase.Instance.GetTable("SELECT SUBJECT, BODY FROM MESSAGE WHERE ID = ?", Setting.TemplateMessageID);
            if (template.Rows.Count > 0)
            {
                this.textBoxSubject.Text = template.Rows[0][0].ToString();
                this.textBoxBody.Text = template.Rows[0][1].ToString();
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            string group = this.comboBoxGroup.Text;
            List<string> addresses = Group.Addresses(group);
            if (addresses.Count == 0)
            {
                this.labelResult.Text = "The group [" + group + "] has no email address.";
                return;
            }
            if (this.textBoxServer.Text.Trim() == "" || this.textBoxFrom.Text.Trim() == "")
            {
                this.labelResult.Text = "Please give the SMTP server and the sender's address.";
                return;
            }
            Setting.SMTPServer = this.AccountOf(this.textBoxServer.Text);
            Setting.SMTPServer2 = this.textBoxServer2.Text.Trim() == "" ? "" : this.AccountOf(this.textBoxServer2.Text);
            Setting.SMTPEMAILReplyTo = this.textBoxReplyTo.Text.Trim();

            this.Cursor = Cursors.WaitCursor;
            List<string> black = Group.Addresses("BlackList");
            int sent = 0;
            int failed = 0;
            int skipped = 0;
            foreach (string address in addresses)
            {
                if (black.Contains(address))
                {
                    skipped++;
                    continue;
                }
                if (this.Send(Setting.SMTPServer, address) || (Setting.SMTPServer2 != "" && this.Send(Setting.SMTPServer2, address)))
                {
                    sent++;
                    Group.CopyInto(address, "Sent");
                    continue;
                }
                failed++;
            }
            this.Cursor = Cursors.Default;
            this.labelResult.Text = String.Format("{0} sent, {1} failed, {2} skipped (in BlackList) of group [{3}]", sent, failed, skipped, group);
        }

        private bool Send(string account, string address)
        {
            DbConnectionStringBuilder server = Account(account);
            try
            {
                using (MailMessage mail = new MailMessage(Value(server, "From"), address, this.textBoxSubject.Text, this.textBoxBody.Text))
                {
                    if (Setting.SMTPEMAILReplyTo != "")
                    {
                        mail.ReplyToList.Add(Setting.SMTPEMAILReplyTo);
                    }
                    SmtpClient client = new SmtpClient(Value(server, "Server"), int.Parse(Value(server, "Port")));
                    client.Timeout = 20000;
                    if (Value(server, "User") != "")
                    {
                        client.Credentials = new NetworkCredential(Value(server, "User"), Value(server, "Password"));
                    }
                    client.Send(mail);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Add("Can not send to " + address + " through " + Host(server), ex);
                return false;
            }
        }

        /// <summary>
        /// The text kept for a server given as host or host:port, with the sign-in of the form.
        /// </summary>
        private string AccountOf(string hostAndPort)
        {
            string[] parts = hostAndPort.Trim().Split(':');
            DbConnectionStringBuilder server = new DbConnectionStringBuilder();
            server["Server"] = parts[0];
            server["Port"] = parts.Length > 1 ? parts[1] : "25";
            server["User"] = this.textBoxUser.Text.Trim();
            server["Password"] = this.textBoxPassword.Text;
            server["From"] = this.textBoxFrom.Text.Trim();
            return server.ConnectionString;
        }

        private static DbConnectionStringBuilder Account(string text)
        {
            DbConnectionStringBuilder server = new DbConnectionStringBuilder();
            server.ConnectionString = text;
            return server;
        }

        private static string Value(DbConnectionStringBuilder server, string key)
        {
            object value;
            return server.TryGetValue(key, out value) ? value.ToString() : "";
        }

        private static string Host(DbConnectionStringBuilder server)
        {
            return Value(server, "Server") == "" ? "" : Value(server, "Server") + ":" + Value(server, "Port");
        }
    }
}
