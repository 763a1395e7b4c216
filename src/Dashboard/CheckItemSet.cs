/*
 * Runs a fixed list of check items, the project database first and then the latest-version check,
 * and reports each outcome through the ProcessMessage event of the shared Instance. CheckingAll
 * returns nothing: callers read whether a check has run, when the last one ended and whether every
 * item passed from the static fields.
 */
using System;
using Common.Checking;
using SydeNo.Database;

namespace SydeNo.Dashboard
{
    /// <summary>
    /// The self-check: runs each check item and reports it, good news or a problem.
    /// </summary>
    public class CheckItemSet
    {
        /// <summary>
        /// theResult is the item's GoodNews text when isGoodNews is true, otherwise the problem
        /// text the item returned.
        /// </summary>
        public delegate void CheckMessageHandler(string theResult, bool isGoodNews);

        public event CheckMessageHandler ProcessMessage;

        public static CheckItemSet Instance = new CheckItemSet();

        public static bool SelfCheckingAlreadyRun;

        public static DateTime SettingSelfCheckTime;

        /// <summary>
        /// True when every item of the last check found nothing wrong.
        /// </summary>
        public static bool SettingSelfCheckResult;

        public static void CheckingAll()
        {
            // Set before any item runs, so it stays true even when an item throws, and the time
            // and result below then keep their earlier values.
            SelfCheckingAlreadyRun = true;
            bool result = true;
            foreach (CheckItem item in new CheckItem[] { new DatabaseItem(), new LatestVersion() })
            {
                string problem = item.Check();
                // Check is called before the && is evaluated, so every item runs even after one
                // has failed.
                result = result && problem == "";
                if (Instance.ProcessMessage != null)
                {
                    Instance.ProcessMessage(problem == "" ? item.GoodNews : problem, problem == "");
                }
            }
            SettingSelfCheckTime = DateTime.Now;
            SettingSelfCheckResult = result;
        }

        /// <summary>
        /// The project database opens and holds its tables.
        /// </summary>
        private class DatabaseItem : CheckItem
        {
            public override string GoodNews
            {
                get { return "The project database is ready."; }
            }

            public override string Check()
            {
                // Tables are tried in this order, and the first one that cannot be counted ends
                // the check with its name in the message.
                foreach (string table in new string[] { "JOB", "JOBITEM", "MESSAGE", "EMAILADDRESS", "EMAILGROUP", "GROUPADDRESS" })
                {
                    try
                    {
                        ConnectionBase.Instance.GetTable("SELECT COUNT(*) FROM " + table);
                    }
                    catch (Exception ex)
                    {
                        return "The project database can not be used (table " + table + "): " + ex.Message;
                    }
                }
                return "";
            }
        }
    }
}
