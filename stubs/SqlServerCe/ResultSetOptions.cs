// Stand-in for SQL Server Compact's ResultSetOptions, not the real thing: SQL Server Compact is a
// Windows-only engine. Every result set of this stand-in is a scrollable, read-only copy.
namespace System.Data.SqlServerCe
{
    [Flags]
    public enum ResultSetOptions
    {
        None = 0,
        Scrollable = 1
    }
}
