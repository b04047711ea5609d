// Stand-in for SQL Server Compact's SqlCeCommand, not the real thing: SQL Server Compact is a
// Windows-only engine, so each command runs on SQLite (Mono.Data.Sqlite). The few SQL Server
// Compact forms that SQLite reads differently are translated first (see Translate).
using System.Data.SqlTypes;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : IDisposable
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
        {
            CommandText = "";
            CommandType = CommandType.Text;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public SqlCeConnection Connection { get; set; }

        /// <summary>
        /// Text or TableDirect; with TableDirect the command text is a table name and the command
        /// reads the whole table.
        /// </summary>
        public CommandType CommandType { get; set; }

        public SqlCeParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Prepare())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Prepare())
            {
                return cmd.ExecuteScalar();
            }
        }

        public SqlCeDataReader ExecuteReader()
        {
            using (SqliteCommand cmd = Prepare())
            {
                return new SqlCeDataReader(cmd.ExecuteReader());
            }
        }

        /// <summary>
        /// Every result set here is scrollable and read-only, whatever the options.
        /// </summary>
        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options)
        {
            using (SqliteCommand cmd = Prepare())
            {
                return new SqlCeResultSet(cmd.ExecuteReader());
            }
        }

        public void Dispose()
        {
        }

        private SqliteCommand Prepare()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command needs an open connection.");
            string sql = CommandType == CommandType.TableDirect
                ? "SELECT * FROM [" + CommandText + "]"
                : Translate(CommandText);
            SqliteCommand cmd = new SqliteCommand(sql, Connection.Inner);
            foreach (SqlCeParameter p in parameters)
            {
                string name = p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
                cmd.Parameters.Add(new SqliteParameter(name, ToSqliteValue(p.Value)));
            }
            return cmd;
        }

        /// <summary>
        /// A DATETIME column of SQL Server Compact keeps time to 1/300 second, so every date is
        /// rounded the same way; stored and compared dates then match as they would there.
        /// </summary>
        private static object ToSqliteValue(object value)
        {
            if (value == null || (value is INullable && ((INullable)value).IsNull))
                return DBNull.Value;
            if (value is SqlDateTime)
                return ((SqlDateTime)value).Value;
            if (value is DateTime)
                return new SqlDateTime((DateTime)value).Value;
            return value;
        }

        private static readonly Regex EmptyInList = new Regex(@"\bIN\s*\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex SchemaView = new Regex(
            @"\[?INFORMATION_SCHEMA\]?\s*\.\s*\[?(TABLES|INDEXES|COLUMNS)\]?", RegexOptions.IgnoreCase);
        private static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase);
        private static readonly Regex UnicodeText = new Regex(
            @"\b(NVARCHAR|NCHAR)\s*\(\s*\d+\s*\)|\bNTEXT\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// SQL Server Compact rejects an empty IN list, which SQLite would accept; its schema views
        /// become queries over sqlite_master; and its text columns compare without regard to
        /// case, so text columns of a new table get NOCASE.
        /// </summary>
        private static string Translate(string sql)
        {
            if (EmptyInList.IsMatch(sql))
                throw new InvalidOperationException("An IN list may not be empty.");
            sql = SchemaView.Replace(sql, delegate(Match m)
            {
                switch (m.Groups[1].Value.ToUpperInvariant())
                {
                    case "TABLES":
                        return "(SELECT name COLLATE NOCASE AS TABLE_NAME FROM sqlite_master WHERE type = 'table')";
                    case "INDEXES":
                        return "(SELECT name COLLATE NOCASE AS INDEX_NAME, tbl_name COLLATE NOCASE AS TABLE_NAME" +
                            " FROM sqlite_master WHERE type = 'index')";
                    default:
                        return "(SELECT m.name COLLATE NOCASE AS TABLE_NAME, c.name COLLATE NOCASE AS COLUMN_NAME" +
                            " FROM sqlite_master m, pragma_table_info(m.name) c WHERE m.type = 'table')";
                }
            });
            if (CreateTable.IsMatch(sql))
                sql = UnicodeText.Replace(sql, "$0 COLLATE NOCASE");
            return sql;
        }
    }
}
