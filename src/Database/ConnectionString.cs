/*
 * Parses and rebuilds connection strings for the two project database kinds. Access keeps only the
 * Data Source and ToString writes it back with the Jet 4.0 provider; SQLAuthentication keeps
 * server, database, user, password and the multiple-active-result-sets flag. Each Test builds a
 * connection from ToString, opens it and returns "" or the error message, never throwing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace SydeNo.Database.ConnectionString
{
    /// <summary>
    /// The connection string of an Access project file.
    /// </summary>
    public class Access
    {
        public string DatabaseName = "";

        public Access()
        {
        }

        public Access(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object value;
            // Keys match without regard to case, and when the string has no Data Source,
            // DatabaseName stays "". For "Provider=x;Data Source=project.mdb" it becomes
            // "project.mdb".
            if (builder.TryGetValue("Data Source", out value))
            {
                this.DatabaseName = value.ToString();
            }
        }

        /// <summary>
        /// "" when the file opens as a project database, else the error.
        /// </summary>
        public string Test()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this.ToString()))
                {
                    connection.Open();
                    // Counting JOB rows makes a file that opens but lacks the JOB table fail too,
                    // with the provider's message.
                    using (OleDbCommand command = new OleDbCommand("SELECT COUNT(*) FROM JOB", connection))
                    {
                        new OleDbDataAdapter(command).Fill(new DataTable());
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Settings of a parsed string other than the file name are not carried over; the provider
        /// is always Jet 4.0.
        /// </summary>
        public override string ToString()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder["Provider"] = "Microsoft.Jet.OLEDB.4.0";
            builder["Data Source"] = this.DatabaseName;
            return builder.ConnectionString;
        }
    }

    /// <summary>
    /// The connection string of a SQL Server database with SQL Server authentication.
    /// </summary>
    public class SQLAuthentication
    {
        public string ServerName = "";

        public string DatabaseName = "";

        public string UserId = "";

        public string Password = "";

        /// <summary>
        /// SQL Server 2005 and later: multiple active result sets.
        /// </summary>
        public bool Is2005;

        public SQLAuthentication()
        {
        }

        public SQLAuthentication(string connectionString)
        {
            // SqlConnectionStringBuilder rejects an unknown keyword with an exception, which this
            // constructor lets through to the caller.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
            this.ServerName = builder.DataSource;
            this.DatabaseName = builder.InitialCatalog;
            this.UserId = builder.UserID;
            this.Password = builder.Password;
            this.Is2005 = builder.MultipleActiveResultSets;
        }

        /// <summary>
        /// "" when the server answers, else its error.
        /// </summary>
        public string Test()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(this.ToString()))
                {
                    // Only opening is tried, so unlike the Access test this passes for a reachable
                    // database that holds no project tables.
                    connection.Open();
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public override string ToString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = this.ServerName;
            builder.InitialCatalog = this.DatabaseName;
            builder.UserID = this.UserId;
            builder.Password = this.Password;
            // Is2005 is read from and written back to MultipleActiveResultSets, so parsing and
            // printing keeps that flag.
            builder.MultipleActiveResultSets = this.Is2005;
            return builder.ConnectionString;
        }
    }
}
