// Stand-in for Outlook, the host behind "Add Outlook Profile", which is not here: the interop types
// with only the members that SydeNo calls. Its mailbox is a folder per profile under ProfilesPath;
// each subfolder is a mail folder and each .eml file in it a mail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        /// <summary>
        /// The folder that holds a folder for each profile.
        /// </summary>
        public static string ProfilesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Outlook");

        public NameSpace GetNamespace(string type)
        {
            return new NameSpace();
        }
    }

    public class NameSpace
    {
        public List<MAPIFolder> Folders = new List<MAPIFolder>();

        public void Logon(string profile, string password, bool showDialog, bool newSession)
        {
            string path = Path.Combine(Application.ProfilesPath, profile);
            if (!Directory.Exists(path))
            {
                throw new InvalidOperationException("The profile [" + profile + "] is not found.");
            }
            this.Folders.Add(new MAPIFolder(path, path));
        }

        public void Logoff()
        {
            this.Folders.Clear();
        }
    }

    public class MAPIFolder
    {
        public string Name;

        public List<MAPIFolder> Folders = new List<MAPIFolder>();

        public List<object> Items = new List<object>();

        internal MAPIFolder(string path, string store)
        {
            this.Name = Path.GetFileName(path);
            foreach (string folder in Directory.GetDirectories(path))
            {
                this.Folders.Add(new MAPIFolder(folder, store));
            }
            foreach (string file in Directory.GetFiles(path, "*.eml"))
            {
                this.Items.Add(new MailItem(file, file.Substring(store.Length + 1)));
            }
        }
    }

    /// <summary>
    /// A mail read from an .eml file: its headers, then after the first blank line its body.
    /// </summary>
    public class MailItem
    {
        public string EntryID;

        public string Subject = "";

        public string SenderEmailAddress = "";

        public string To = "";

        public string CC = "";

        public string Body = "";

        internal MailItem(string file, string entryID)
        {
            this.EntryID = entryID;
            string[] lines = File.ReadAllLines(file);
            int i = 0;
            string header = "";
            for (; i < lines.Length && lines[i] != ""; i++)
            {
                if ((lines[i].StartsWith(" ") || lines[i].StartsWith("\t")) && header != "")
                {
                    this.Set(header, lines[i].Trim());
                    continue;
                }
                int colon = lines[i].IndexOf(':');
                if (colon > 0)
                {
                    header = lines[i].Substring(0, colon).Trim().ToLowerInvariant();
                    this.Set(header, lines[i].Substring(colon + 1).Trim());
                }
            }
            StringBuilder body = new StringBuilder();
            for (i++; i < lines.Length; i++)
            {
                body.AppendLine(lines[i]);
            }
            this.Body = body.ToString();
        }

        private void Set(string header, string value)
        {
            switch (header)
            {
                case "subject":
                    this.Subject = (this.Subject + " " + value).Trim();
                    break;
                case "from":
                    this.SenderEmailAddress = (this.SenderEmailAddress + " " + value).Trim();
                    break;
                case "to":
                    this.To = (this.To + " " + value).Trim();
                    break;
                case "cc":
                    this.CC = (this.CC + " " + value).Trim();
                    break;
            }
        }
    }
}
