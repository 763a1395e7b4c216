using System;
using System.Collections.Generic;

namespace SydeNo
{
    /// <summary>
    /// Counts the saved messages and the new addresses since it was last cleared, and keeps a line
    /// for each message until it is saved into the log.
    /// </summary>
    public class EmailMeter
    {
        public int EmailAddressNumber;

        public int Count;

        private List<string> lines = new List<string>();

        public void EnQueue(long id, string path, List<string> addresses)
        {
            lock (this.lines)
            {
                this.Count++;
                this.lines.Add(String.Format("Message {0} [{1}]: {2}", id, path, String.Join("; ", addresses.ToArray())));
            }
        }

        public void Save()
        {
            lock (this.lines)
            {
                foreach (string line in this.lines)
                {
                    Log.Add(line);
                }
                this.lines.Clear();
            }
        }

        /// <summary>
        /// Clears the counts; the lines are kept until Save.
        /// </summary>
        public void Reset()
        {
            lock (this.lines)
            {
                this.Count = 0;
                this.EmailAddressNumber = 0;
            }
        }

        public override string ToString()
        {
            return String.Format("{0} message(s) saved, {1} new email address(es) found", this.Count, this.EmailAddressNumber);
        }
    }
}
