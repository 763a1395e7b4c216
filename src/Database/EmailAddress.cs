using System;
using System.Data;

namespace SydeNo.Database
{
    public class EmailAddress
    {
        public static EmailAddress Instance = new EmailAddress();

        /// <summary>
        /// Stores the message, which gets its id, and every address found in it.
        /// </summary>
        public void Save(Messages.MessageBase message)
        {
            ConnectionBase database = ConnectionBase.Instance;
            string body = message is Messages.EMAIL ? ((Messages.EMAIL)message).Body : "";
            message.ID = database.Insert("MESSAGE", "JOBITEMID, SOURCEPATH, SUBJECT, BODY, TIMECREATED",
                message.JobItemID, message.SourcePath, message.Subject, body, DateTime.Now);
            foreach (Messages.EmailAddress address in message.Addresses)
            {
                database.Insert("EMAILADDRESS", "ADDRESS, MESSAGEID, FIELD", address.Address, message.ID, address.Field);
            }
            Messages.Cache.Add(message.SourcePath);
        }

        /// <summary>
        /// Every stored message that the address was found in: its source, subject, field and time.
        /// </summary>
        public DataTable GetMessagesBy(string address)
        {
            return ConnectionBase.Instance.GetTable(
                "SELECT MESSAGE.SOURCEPATH, MESSAGE.SUBJECT, EMAILADDRESS.FIELD, MESSAGE.TIMECREATED FROM EMAILADDRESS, MESSAGE WHERE EMAILADDRESS.MESSAGEID = MESSAGE.ID AND EMAILADDRESS.ADDRESS = ? ORDER BY MESSAGE.ID", address);
        }
    }
}
