// A stand-in for SQL Server's transaction, over PostgreSQL: Npgsql's transaction
// that reports the wrapping connection.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
    public sealed class SqlServerTransaction : DbTransaction
    {
        private readonly SqlServerConnection connection;

        internal readonly NpgsqlTransaction Inner;

        internal SqlServerTransaction(SqlServerConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            this.Inner = inner;
        }

        protected override DbConnection DbConnection
        {
            // In this stub Connection keeps giving the connection after Commit or Rollback, unlike
            // SQL Server's SqlTransaction, whose Connection then gives null.
            get { return this.connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return this.Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            this.Inner.Commit();
        }

        public override void Rollback()
        {
            this.Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
