// Stand-in for SQL Server Compact's SqlCeEngine, not the real thing: SQL Server Compact is a
// Windows-only engine, so this creates an empty SQLite database file (Mono.Data.Sqlite) instead.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Creates the database file named by the connection string. An existing file is an error.
        /// </summary>
        public void CreateDatabase()
        {
            string path = SqlCeConnection.GetDataSource(connectionString);
            if (File.Exists(path))
                throw new IOException("The database file already exists: " + path);
            SqliteConnectionStringBuilder csb = new SqliteConnectionStringBuilder();
            csb.DataSource = path;
            csb.Version = 3;
            using (SqliteConnection conn = new SqliteConnection(csb.ConnectionString))
            {
                conn.Open();
                // Writing the header makes the new file a database on disk, not just an empty file.
                using (SqliteCommand cmd = new SqliteCommand("PRAGMA user_version = 0", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }
    }
}
