/*
 * Serves a ConnectionBase over an Access file through OLE DB. The connection opens on the first
 * Query or NonQuery and again whenever it is found not open, and each opening calls CreateTables
 * before any statement runs. Create only opens, Delete closes and removes the file, and these and
 * Close hold the base locker.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace SydeNo.Database.Access
{
    /// <summary>
    /// An Access project file through OLE DB. Opening it creates the tables that it does not hold.
    /// </summary>
    public class Connection : ConnectionBase
    {
        private static Connection current;

        private OleDbConnection connection;

        public Connection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public static Connection CurrentInstance
        {
            get
            {
                // The lambda turns a connection string into an Access Connection for the base
                // Current helper.
                return Current(ref current, text => new Connection(text));
            }
            set
            {
                current = value;
            }
        }

        protected override string LongTextType
        {
            get { return "MEMO"; }
        }

        private OleDbConnection Opened()
        {
            // A closed or broken connection is replaced by a fresh one rather than reopened.
            if (this.connection == null || this.connection.State != ConnectionState.Open)
            {
                this.connection = new OleDbConnection(this.connectionString);
                this.connection.Open();
                this.CreateTables();
            }
            return this.connection;
        }

        private OleDbCommand Command(string sql, object[] values)
        {
            OleDbCommand command = new OleDbCommand(sql, this.Opened());
            foreach (object value in values)
            {
                // OLE DB binds parameters by position, not by name, so the values must come in the
                // order of the '?' marks in the SQL.
                command.Parameters.AddWithValue("?", value);
            }
            return command;
        }

        protected override DataTable Query(string sql, object[] values)
        {
            using (OleDbCommand command = this.Command(sql, values))
            {
                DataTable table = new DataTable();
                // The command's connection is already open, so Fill leaves it open for the next
                // statement.
                new OleDbDataAdapter(command).Fill(table);
                return table;
            }
        }

        protected override int NonQuery(string sql, object[] values)
        {
            using (OleDbCommand command = this.Command(sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        public override void Create()
        {
            lock (locker)
            {
                this.Opened();
            }
        }

        public override void Delete()
        {
            lock (locker)
            {
                // Closing first keeps the file from being held open when it is deleted;
                // File.Delete treats a missing file as no error.
                this.Close();
                File.Delete(new ConnectionString.Access(this.connectionString).DatabaseName);
            }
        }

        public override void Close()
        {
            lock (locker)
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                    this.connection = null;
                }
            }
        }
    }
}
