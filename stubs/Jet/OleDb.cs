// Stand-in for the Jet OLE DB provider (Access project files), which does not exist here: the
// System.Data.OleDb classes that the Access connection code calls, with only those members, keeping
// the project file in SQLite through Mono.Data.Sqlite. No SQL is translated; '?' parameters bind in order.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string file = builder["Data Source"].ToString().Replace('\\', '/');
            this.Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
        }

        public ConnectionState State
        {
            get { return this.Inner.State; }
        }

        public void Open()
        {
            this.Inner.Open();
        }

        public void Close()
        {
            this.Inner.Close();
        }

        public void Dispose()
        {
            this.Inner.Dispose();
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal SqliteCommand Inner;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.Inner = new SqliteCommand(commandText, connection.Inner);
            this.Parameters = new OleDbParameterCollection(this.Inner);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return this.Inner.ExecuteNonQuery();
        }

        public void Dispose()
        {
            this.Inner.Dispose();
        }
    }

    public class OleDbParameterCollection
    {
        private SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            // OLE DB parameters are positional: the name is not bound.
            this.command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbDataAdapter
    {
        private OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.command = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(this.command.Inner))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
