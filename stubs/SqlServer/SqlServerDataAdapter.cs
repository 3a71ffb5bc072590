// Stand-in for SQL Server: the data adapter that fills a DataTable from a command's result.
using System.Data.Common;

namespace SqlServer
{
    public sealed class SqlServerDataAdapter : DbDataAdapter
    {
    }
}
