using System;
using System.Data;

namespace SydeNo.Database
{
    public class EMailGroup
    {
        /// <summary>
        /// The addresses of a group, in the column ADDRESS.
        /// </summary>
        public static DataTable GetEmailListBy(string group)
        {
            return ConnectionBase.Instance.GetTable(
                "SELECT GROUPADDRESS.ADDRESS FROM GROUPADDRESS, EMAILGROUP WHERE GROUPADDRESS.GROUPID = EMAILGROUP.ID AND EMAILGROUP.NAME = ? ORDER BY GROUPADDRESS.ID", group);
        }

        /// <summary>
        /// The groups that hold the address, in the column NAME.
        /// </summary>
        public static DataTable GetGroupsBy(string address)
        {
            return ConnectionBase.Instance.GetTable(
                "SELECT EMAILGROUP.NAME FROM GROUPADDRESS, EMAILGROUP WHERE GROUPADDRESS.GROUPID = EMAILGROUP.ID AND GROUPADDRESS.ADDRESS = ? ORDER BY EMAILGROUP.ID", address);
        }
    }
}
