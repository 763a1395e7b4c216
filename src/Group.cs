using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SydeNo.Database;

namespace SydeNo
{
    /// <summary>
    /// The groups of addresses: a group holds each address once.
    /// </summary>
    public class Group
    {
        private static object locker = new object();

        public static void Create(string name)
        {
            lock (locker)
            {
                if (ID(name) == 0)
                {
                    ConnectionBase.Instance.Insert("EMAILGROUP", "NAME", name);
                }
            }
        }

        /// <summary>
        /// The id of the group, 0 when there is no such group.
        /// </summary>
        public static long ID(string name)
        {
            object id = ConnectionBase.Instance.GetValue("SELECT MIN(ID) FROM EMAILGROUP WHERE NAME = ?", name);
            return (id == null || id == DBNull.Value) ? 0 : Convert.ToInt64(id);
        }

        /// <summary>
        /// Puts the address into the group, which is made when it is not there.
        /// </summary>
        public static void CopyInto(string address, string group)
        {
            lock (locker)
            {
                Create(group);
                long id = ID(group);
                object count = ConnectionBase.Instance.GetValue("SELECT COUNT(*) FROM GROUPADDRESS WHERE GROUPID = ? AND ADDRESS = ?", id, address);
                if (Convert.ToInt64(count) == 0)
                {
                    ConnectionBase.Instance.Insert("GROUPADDRESS", "GROUPID, ADDRESS", id, address);
                }
            }
        }

        /// <summary>
        /// The groups, their names in column 0 (NAME).
        /// </summary>
        public static DataTable List()
        {
            return ConnectionBase.Instance.GetTable("SELECT NAME FROM EMAILGROUP ORDER BY ID");
        }

        /// <summary>
        /// Writes the group's addresses into the file, one a line, and says what was done.
        /// </summary>
        public static string Export(string group, string file)
        {
            try
            {
                List<string> lines = Addresses(group);
                File.WriteAllLines(file, lines.ToArray());
                return String.Format("{0} email address(es) of group [{1}] saved into file: {2}", lines.Count, group, file);
            }
            catch (Exception ex)
            {
                Log.Add(ex);
                return "Can not export group [" + group + "]: " + ex.Message;
            }
        }

        /// <summary>
        /// The addresses of a group, in their order.
        /// </summary>
        public static List<string> Addresses(string group)
        {
            List<string> addresses = new List<string>();
            foreach (DataRow row in Database.EMailGroup.GetEmailListBy(group).Rows)
            {
                addresses.Add(row[0].ToString());
            }
            return addresses;
        }

        /// <summary>
        /// Copies every address of one group into another, which is made when it is not there.
        /// </summary>
        public static void Copy(string from, string into)
        {
            Create(into);
            foreach (string address in Addresses(from))
            {
                CopyInto(address, into);
            }
        }

        /// <summary>
        /// Moves every address of one group into another, then deletes the first.
        /// </summary>
        public static void Merge(string from, string into)
        {
            Copy(from, into);
            Delete(from);
        }

        /// <summary>
        /// Splits a group into new groups of size addresses, named "group 1", "group 2" and so on;
        /// returns their names.
        /// </summary>
        public static List<string> Split(string group, int size)
        {
            List<string> names = new List<string>();
            List<string> addresses = Addresses(group);
            for (int i = 0; i < addresses.Count; i++)
            {
                if (i % size == 0)
                {
                    names.Add(group + " " + (names.Count + 1));
                }
                CopyInto(addresses[i], names[names.Count - 1]);
            }
            return names;
        }

        public static void Remove(string address, string group)
        {
            ConnectionBase.Instance.Execute("DELETE FROM GROUPADDRESS WHERE GROUPID = ? AND ADDRESS = ?", ID(group), address);
        }

        /// <summary>
        /// Deletes the group and its addresses; false when there is no such group.
        /// </summary>
        public static bool Delete(string group)
        {
            long id = ID(group);
            if (id == 0)
            {
                return false;
            }
            ConnectionBase.Instance.Execute("DELETE FROM GROUPADDRESS WHERE GROUPID = ?", id);
            ConnectionBase.Instance.Execute("DELETE FROM EMAILGROUP WHERE ID = ?", id);
            return true;
        }

        /// <summary>
        /// Drops the addresses of groups that are gone, and any address held twice in a group.
        /// </summary>
        public static void Synchronize()
        {
            lock (locker)
            {
                ConnectionBase.Instance.Execute("DELETE FROM GROUPADDRESS WHERE GROUPID NOT IN (SELECT ID FROM EMAILGROUP)");
                ConnectionBase.Instance.Execute("DELETE FROM GROUPADDRESS WHERE ID NOT IN (SELECT MIN(ID) FROM GROUPADDRESS GROUP BY GROUPID, ADDRESS)");
            }
        }
    }
}
