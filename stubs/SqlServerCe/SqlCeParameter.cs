// Stand-in for SQL Server Compact's SqlCeParameter and SqlCeParameterCollection, not the real
// thing: SQL Server Compact is a Windows-only engine. SqlCeCommand hands these values to SQLite.
using System.Collections.Generic;

namespace System.Data.SqlServerCe
{
    public class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
            Size = size;
        }

        /// <summary>
        /// In this stub the SqlDbType stays at its default, SqlDbType.BigInt, whatever value is
        /// given. The real SqlCeParameter infers the type from the value.
        /// </summary>
        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }
        public SqlDbType SqlDbType { get; set; }
        public int Size { get; set; }
        public object Value { get; set; }
    }

    public class SqlCeParameterCollection : IEnumerable<SqlCeParameter>
    {
        private readonly List<SqlCeParameter> list = new List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter value)
        {
            list.Add(value);
            return value;
        }

        public SqlCeParameter Add(string parameterName, SqlDbType type)
        {
            return Add(new SqlCeParameter(parameterName, type, 0));
        }

        public SqlCeParameter Add(string parameterName, SqlDbType type, int size)
        {
            return Add(new SqlCeParameter(parameterName, type, size));
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public int Count
        {
            get { return list.Count; }
        }

        public SqlCeParameter this[string parameterName]
        {
            get
            {
                SqlCeParameter res = list.Find(delegate(SqlCeParameter p)
                {
                    return string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase);
                });
                if (res == null)
                    throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
                return res;
            }
        }

        public IEnumerator<SqlCeParameter> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        Collections.IEnumerator Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
