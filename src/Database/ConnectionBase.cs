using System;
using System.Data;

namespace SydeNo.Database
{
    public enum DatabaseType
    {
        Access,
        SQLServer
    }

    /// <summary>
    /// The project database. Ids are assigned by the code and values go in as '?' parameters, so the
    /// same SQL serves Jet, SQL Server and SQLite. All calls are serialized: the collectors share it.
    /// </summary>
    public abstract class ConnectionBase : IDisposable
    {
        public static DatabaseType SettingCurrentDatabaseType;

        public static string SettingDatabaseConnectionString = "";

        protected static object locker = new object();

        /// <summary>
        /// The tables of a project; {0} is the type of long text.
        /// </summary>
        private static string[,] tables = new string[,]
        {
            { "JOB", "ID INTEGER PRIMARY KEY, NAME VARCHAR(255), STATUS VARCHAR(50), TIMECREATED DATETIME" },
            { "JOBITEM", "ID INTEGER PRIMARY KEY, JOBID INTEGER, SOURCE VARCHAR(255), ITEMTYPE VARCHAR(50), DEPTH INTEGER, STATUS VARCHAR(50), TIMECREATED DATETIME" },
            { "MESSAGE", "ID INTEGER PRIMARY KEY, JOBITEMID INTEGER, SOURCEPATH VARCHAR(255), SUBJECT VARCHAR(255), BODY {0}, TIMECREATED DATETIME" },
            { "EMAILADDRESS", "ID INTEGER PRIMARY KEY, ADDRESS VARCHAR(255), MESSAGEID INTEGER, FIELD VARCHAR(50)" },
            { "EMAILGROUP", "ID INTEGER PRIMARY KEY, NAME VARCHAR(255)" },
            { "GROUPADDRESS", "ID INTEGER PRIMARY KEY, GROUPID INTEGER, ADDRESS VARCHAR(255)" },
        };

        protected string connectionString;

        /// <summary>
        /// The connection of the current database type, made anew when the connection string changes.
        /// </summary>
        public static ConnectionBase Instance
        {
            get
            {
                lock (locker)
                {
                    if (SettingCurrentDatabaseType == DatabaseType.SQLServer)
                    {
                        return SQLServer.Connection.CurrentInstance;
                    }
                    return Access.Connection.CurrentInstance;
                }
            }
        }

        /// <summary>
        /// The connection kept in current, made anew when the connection string has changed.
        /// </summary>
        protected static T Current<T>(ref T current, Func<string, T> make) where T : ConnectionBase
        {
            lock (locker)
            {
                if (current == null || current.connectionString != SettingDatabaseConnectionString)
                {
                    if (current != null)
                    {
                        current.Close();
                    }
                    current = make(SettingDatabaseConnectionString);
                }
                return current;
            }
        }

        public DataTable GetTable(string sql, params object[] values)
        {
            lock (locker)
            {
                return this.Query(sql, values);
            }
        }

        public int Execute(string sql, params object[] values)
        {
            lock (locker)
            {
                return this.NonQuery(sql, values);
            }
        }

        /// <summary>
        /// The first cell of the answer, null when there is no row.
        /// </summary>
        public object GetValue(string sql, params object[] values)
        {
            DataTable table = this.GetTable(sql, values);
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        /// <summary>
        /// Inserts a row with the next free id and returns that id.
        /// </summary>
        public long Insert(string table, string columns, params object[] values)
        {
            lock (locker)
            {
                object max = this.GetValue("SELECT MAX(ID) FROM " + table);
                long id = (max == null || max == DBNull.Value) ? 1 : Convert.ToInt64(max) + 1;
                object[] all = new object[values.Length + 1];
                all[0] = id;
                values.CopyTo(all, 1);
                string marks = "?" + new String(',', values.Length).Replace(",", ", ?");
                this.NonQuery("INSERT INTO " + table + " (ID, " + columns + ") VALUES (" + marks + ")", all);
                return id;
            }
        }

        /// <summary>
        /// Creates each table that the database does not hold yet.
        /// </summary>
        protected void CreateTables()
        {
            for (int i = 0; i < tables.GetLength(0); i++)
            {
                try
                {
                    this.Query("SELECT COUNT(*) FROM " + tables[i, 0], new object[0]);
                }
                catch
                {
                    this.NonQuery("CREATE TABLE " + tables[i, 0] + " (" + String.Format(tables[i, 1], this.LongTextType) + ")", new object[0]);
                }
            }
        }

        public void Dispose()
        {
            this.Close();
        }

        protected abstract string LongTextType { get; }

        protected abstract DataTable Query(string sql, object[] values);

        protected abstract int NonQuery(string sql, object[] values);

        public abstract void Create();

        public abstract void Delete();

        public abstract void Close();
    }
}
