// Stand-in for SQL Server Compact's SqlCeDataReader and SqlCeResultSet, not the real thing: SQL
// Server Compact is a Windows-only engine. The rows come from SQLite and are read in full when the
// command runs, so no SQLite statement stays open (and locks the file) while the caller moves
// through them.
using System.Collections.Generic;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader : IDisposable
    {
        private readonly List<object[]> rows = new List<object[]>();
        // -1 is before the first row; rows.Count is after the last.
        private int position = -1;
        private bool closed;

        internal SqlCeDataReader(IDataReader reader)
        {
            using (reader)
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
        }

        public bool HasRows
        {
            get { return rows.Count > 0; }
        }

        public bool IsClosed
        {
            get { return closed; }
        }

        /// <summary>
        /// Moves to the next row; false once past the last.
        /// </summary>
        public bool Read()
        {
            return MoveTo(position + 1);
        }

        public object GetValue(int ordinal)
        {
            if (closed)
                throw new InvalidOperationException("The reader is closed.");
            if (position < 0 || position >= rows.Count)
                throw new InvalidOperationException("No current row.");
            return rows[position][ordinal];
        }

        public string GetString(int ordinal)
        {
            return (string)GetValue(ordinal);
        }

        public void Close()
        {
            closed = true;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Moves to row index (0 is the first row), or just outside the rows when index is out of
        /// range, and tells whether a row is current.
        /// </summary>
        protected bool MoveTo(int index)
        {
            if (closed)
                throw new InvalidOperationException("The reader is closed.");
            position = Math.Max(-1, Math.Min(index, rows.Count));
            return position >= 0 && position < rows.Count;
        }
    }

    public class SqlCeResultSet : SqlCeDataReader
    {
        internal SqlCeResultSet(IDataReader reader) : base(reader)
        {
        }

        public bool ReadFirst()
        {
            return MoveTo(0);
        }

        /// <summary>
        /// Moves to the row at this 0-based position in the result.
        /// </summary>
        public bool ReadAbsolute(int position)
        {
            return MoveTo(position);
        }
    }
}
