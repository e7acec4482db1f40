// Stand-in for SQL Server (its Compact provider, System.Data.SqlServerCe.3.5): LINQ to SQL reaches it
// through DbProviderFactories, and the work is handed on to SQLite through Mono.Data.Sqlite.
namespace System.Data.SqlServerCe
{
    using System.Data.Common;

    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }
    }
}
