using System;
using System.Collections.Generic;
using SydeNo.Database;

namespace SydeNo.Messages
{
    /// <summary>
    /// One searched source (a file, a web page, a mail) and the addresses found in it.
    /// Status: "New" until stored; "Existed" when searched before; "Error" when it can not be read.
    /// </summary>
    public class MessageBase
    {
        public long ID;

        public long JobItemID;

        public string Status = "New";

        public string SourcePath = "";

        public string Subject = "";

        public List<EmailAddress> Addresses = new List<EmailAddress>();

        /// <summary>
        /// True when a message of this source is stored already.
        /// </summary>
        public static bool Exists(string source)
        {
            if (Cache.Contains(source))
            {
                return true;
            }
            object count = ConnectionBase.Instance.GetValue("SELECT COUNT(*) FROM MESSAGE WHERE SOURCEPATH = ?", source);
            if (Convert.ToInt64(count) == 0)
            {
                return false;
            }
            Cache.Add(source);
            return true;
        }
    }

    public class EMAIL : MessageBase
    {
        public string Sender = "";

        public string Body = "";
    }
}
