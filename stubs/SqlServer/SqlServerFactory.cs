// Stand-in for SQL Server: the provider factory (invariant name "SqlServer") that DbProviderFactories
// hands to the program; its objects run the program's T-SQL on an SQLite database file.
using System.Data.Common;

namespace SqlServer
{
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerConnection();
        }
    }
}
