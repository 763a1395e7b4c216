using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using SydeNo.Database;

namespace SydeNo.Messages
{
    public class EmailAddress
    {
        private static Regex pattern = new Regex(@"[A-Za-z0-9._%+\-]+@[A-Za-z0-9\-]+(\.[A-Za-z0-9\-]+)*\.[A-Za-z]{2,}", RegexOptions.Compiled);

        private static string[] bounceSubjects = { "undeliverable", "undelivered", "delivery status notification", "delivery failure", "failure notice", "returned mail", "mail delivery failed" };

        /// <summary>
        /// The address, in lower case.
        /// </summary>
        public string Address;

        /// <summary>
        /// Where in the message it was found: Body, From, To...
        /// </summary>
        public string Field;

        public EmailAddress(string address, string field)
        {
            this.Address = address.ToLowerInvariant();
            this.Field = field;
        }

        /// <summary>
        /// Every address in the text, in order, repeats included.
        /// </summary>
        public static List<EmailAddress> GetBy(string text, string field)
        {
            List<EmailAddress> addresses = new List<EmailAddress>();
            foreach (Match match in pattern.Matches(text ?? ""))
            {
                addresses.Add(new EmailAddress(match.Value, field));
            }
            return addresses;
        }

        /// <summary>
        /// The addresses stored with a saved message.
        /// </summary>
        public static List<EmailAddress> GetBy(MessageBase message)
        {
            List<EmailAddress> addresses = new List<EmailAddress>();
            DataTable table = ConnectionBase.Instance.GetTable("SELECT ADDRESS, FIELD FROM EMAILADDRESS WHERE MESSAGEID = ? ORDER BY ID", message.ID);
            foreach (DataRow row in table.Rows)
            {
                addresses.Add(new EmailAddress(row[0].ToString(), row[1].ToString()));
            }
            return addresses;
        }

        /// <summary>
        /// A mail that reports a failed delivery, by its subject or its sender, may hold the
        /// addresses that bounced in its body. Other messages never do.
        /// </summary>
        public static bool IsPossibleIncludedBouncedAddress(MessageBase message)
        {
            EMAIL mail = message as EMAIL;
            if (mail == null)
            {
                return false;
            }
            string subject = mail.Subject.ToLowerInvariant();
            foreach (string word in bounceSubjects)
            {
                if (subject.Contains(word))
                {
                    return true;
                }
            }
            string sender = mail.Sender.ToLowerInvariant();
            return sender.Contains("mailer-daemon") || sender.Contains("postmaster");
        }
    }
}
