// A stand-in for SQL Server's ADO.NET provider, over PostgreSQL: the factory that
// <system.data><DbProviderFactories> registers under the invariant name "SqlServer".
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlServerCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new NpgsqlParameter();
        }
    }
}
