/*
 * Serves a ConnectionBase over a SQL Server database. Statements written with '?' placeholders are
 * renamed to @p0, @p1 and so on before they run; the connection opens on first use and runs
 * CreateTables each time it opens. Create and Delete work through a separate connection to master,
 * because they make or drop the database itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SydeNo.Database.SQLServer
{
    /// <summary>
    /// A project database on SQL Server. Create makes the database and its tables, Delete drops it.
    /// </summary>
    public class Connection : ConnectionBase
    {
        private static Connection current;

        private SqlConnection connection;

        public Connection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public static Connection CurrentInstance
        {
            get
            {
                return Current(ref current, text => new Connection(text));
            }
            set
            {
                current = value;
            }
        }

        protected override string LongTextType
        {
            get { return "NTEXT"; }
        }

        private SqlConnection Opened()
        {
            if (this.connection == null || this.connection.State != ConnectionState.Open)
            {
                this.connection = new SqlConnection(this.connectionString);
                this.connection.Open();
                this.CreateTables();
            }
            return this.connection;
        }

        /// <summary>
        /// SQL Server names its parameters: each '?' becomes @p0, @p1 and so on.
        /// </summary>
        private static SqlCommand Command(string sql, object[] values, SqlConnection connection)
        {
            // For "SELECT * FROM JOB WHERE ID = ? AND NAME = ?" the three parts rejoin as "... ID
            // = @p0 AND NAME = @p1", and values[0] and values[1] fill @p0 and @p1.
            string[] parts = sql.Split('?');
            string text = parts[0];
            // Every '?' in the text counts as a placeholder, so the SQL given here must hold no
            // other question mark.
            for (int i = 1; i < parts.Length; i++)
            {
                text += "@p" + (i - 1) + parts[i];
            }
            SqlCommand command = new SqlCommand(text, connection);
            for (int i = 0; i < values.Length; i++)
            {
                // values needs one entry per '?', bound by index in the same order.
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        protected override DataTable Query(string sql, object[] values)
        {
            using (SqlCommand command = Command(sql, values, this.Opened()))
            {
                DataTable table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        protected override int NonQuery(string sql, object[] values)
        {
            using (SqlCommand command = Command(sql, values, this.Opened()))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs one statement against the server's master database.
        /// </summary>
        private void OnMaster(string sql, params object[] values)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(this.connectionString);
            // Uses a copy of the connection string pointed at master, since the target database
            // may not exist yet and cannot be dropped while connected to.
            builder.InitialCatalog = "master";
            using (SqlConnection master = new SqlConnection(builder.ConnectionString))
            {
                master.Open();
                using (SqlCommand command = Command(sql, values, master))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        private string DatabaseName
        {
            get { return new SqlConnectionStringBuilder(this.connectionString).InitialCatalog; }
        }

        public override void Create()
        {
            lock (locker)
            {
                // The DB_ID guards make Create and Delete repeatable; the name goes into DB_ID as
                // a parameter but is placed in brackets into CREATE and DROP, which take no
                // parameters for names.
                this.OnMaster("IF DB_ID(?) IS NULL CREATE DATABASE [" + this.DatabaseName + "]", this.DatabaseName);
                // Connects to the database just made, which also runs CreateTables.
                this.Opened();
            }
        }

        public override void Delete()
        {
            lock (locker)
            {
                this.Close();
                // Pooled connections keep sessions open on the database and DROP DATABASE fails
                // while it is in use, so the pools are emptied first.
                SqlConnection.ClearAllPools();
                this.OnMaster("IF DB_ID(?) IS NOT NULL DROP DATABASE [" + this.DatabaseName + "]", this.DatabaseName);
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
