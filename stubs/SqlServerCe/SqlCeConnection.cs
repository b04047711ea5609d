// Stand-in for SQL Server Compact's SqlCeConnection, not the real thing: SQL Server Compact is a
// Windows-only engine, so this opens the same database file as SQLite (Mono.Data.Sqlite) instead.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        private readonly string connectionString;
        private readonly SqliteConnection inner;

        /// <summary>
        /// Takes a connection string of the form "Data Source=path; ..."; keys other than the data
        /// source (such as Max Database Size) have no SQLite counterpart and are ignored.
        /// </summary>
        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString;
            SqliteConnectionStringBuilder csb = new SqliteConnectionStringBuilder();
            csb.DataSource = GetDataSource(connectionString);
            csb.Version = 3;
            // As with SQL Server Compact, a missing file is an error: SqlCeEngine creates it.
            csb.FailIfMissing = true;
            inner = new SqliteConnection(csb.ConnectionString);
        }

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public ConnectionState State
        {
            get { return inner.State; }
        }

        internal SqliteConnection Inner
        {
            get { return inner; }
        }

        /// <summary>
        /// Opens the file and reads its schema once, so a file that is not a database fails here
        /// rather than at the first command.
        /// </summary>
        public void Open()
        {
            inner.Open();
            try
            {
                using (SqliteCommand check = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master", inner))
                {
                    check.ExecuteScalar();
                }
            }
            catch
            {
                inner.Close();
                throw;
            }
        }

        public void Close()
        {
            inner.Close();
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand("", this);
        }

        public void Dispose()
        {
            inner.Dispose();
        }

        /// <summary>
        /// The file named by "Data Source". Backslashes become the local separator, because the
        /// native engine opens the path itself.
        /// </summary>
        internal static string GetDataSource(string connectionString)
        {
            DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
            csb.ConnectionString = connectionString;
            object path;
            if (!csb.TryGetValue("Data Source", out path) || string.IsNullOrEmpty(path as string))
                throw new ArgumentException("The connection string names no Data Source.");
            string res = (string)path;
            if (Path.DirectorySeparatorChar != '\\')
                res = res.Replace('\\', Path.DirectorySeparatorChar);
            return res;
        }
    }
}
