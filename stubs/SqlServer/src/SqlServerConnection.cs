// A stand-in for SQL Server's connection, over PostgreSQL: it hands everything on to Npgsql,
// and its commands rewrite T-SQL into PostgreSQL (see SqlRewriter).
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
    public sealed class SqlServerConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner;

        public SqlServerConnection()
        {
            this.Inner = new NpgsqlConnection();
        }

        public SqlServerConnection(string connectionString)
        {
            this.Inner = new NpgsqlConnection(connectionString);
        }

        public override string ConnectionString
        {
            get { return this.Inner.ConnectionString; }
            set { this.Inner.ConnectionString = value; }
        }

        public override string Database
        {
            get { return this.Inner.Database; }
        }

        public override string DataSource
        {
            get { return this.Inner.DataSource; }
        }

        public override string ServerVersion
        {
            // This gives the PostgreSQL server's version, where SqlClient's SqlConnection gives
            // SQL Server's.
            get { return this.Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return this.Inner.State; }
        }

        public override void Open()
        {
            this.Inner.Open();
        }

        public override void Close()
        {
            this.Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            this.Inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlServerTransaction(this, this.Inner.BeginTransaction(isolationLevel));
        }

        public override void EnlistTransaction(System.Transactions.Transaction transaction)
        {
            this.Inner.EnlistTransaction(transaction);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
