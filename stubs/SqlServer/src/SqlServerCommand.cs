// A stand-in for SQL Server's command, over PostgreSQL: it keeps the T-SQL it is given
// and hands Npgsql its PostgreSQL form (SqlRewriter) when it runs; parameters and readers are Npgsql's.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
    public sealed class SqlServerCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();

        private SqlServerConnection connection;

        private SqlServerTransaction transaction;

        public override string CommandText { get; set; }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override int CommandTimeout
        {
            get { return this.inner.CommandTimeout; }
            set { this.inner.CommandTimeout = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return this.inner.UpdatedRowSource; }
            set { this.inner.UpdatedRowSource = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        protected override DbConnection DbConnection
        {
            get { return this.connection; }
            set
            {
                this.connection = (SqlServerConnection)value;
                this.inner.Connection = this.connection == null ? null : this.connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return this.transaction; }
            set
            {
                this.transaction = (SqlServerTransaction)value;
                this.inner.Transaction = this.transaction == null ? null : this.transaction.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return this.inner.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return this.inner.CreateParameter();
        }

        public override void Prepare()
        {
            this.Rewrite();
            this.inner.Prepare();
        }

        public override void Cancel()
        {
            this.inner.Cancel();
        }

        public override int ExecuteNonQuery()
        {
            this.Rewrite();
            return this.inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            this.Rewrite();
            return this.inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            this.Rewrite();
            return this.inner.ExecuteReader(behavior);
        }

        private void Rewrite()
        {
            this.inner.CommandType = this.CommandType;
            List<string> bitParameters = new List<string>();
            foreach (NpgsqlParameter parameter in this.inner.Parameters)
            {
                // LINQ to SQL gives a binary parameter a size of 8000 whatever its length; Npgsql would cut the value to it.
                byte[] bytes = parameter.Value as byte[];
                if (bytes != null && parameter.Size > 0 && parameter.Size < bytes.Length)
                {
                    parameter.Size = 0;
                }
                if (parameter.Value is int && ((int)parameter.Value == 0 || (int)parameter.Value == 1))
                {
                    bitParameters.Add("@" + parameter.ParameterName.TrimStart('@'));
                }
            }
            string sql = SqlRewriter.Rewrite(this.CommandText, bitParameters);
            int rowCount = sql.IndexOf("@@ROWCOUNT", StringComparison.Ordinal);
            if (rowCount >= 0)
            {
                // @@ROWCOUNT: the rows that the statements before it changed.
                int split = sql.LastIndexOf(';', rowCount);
                // The statements before the last ';' ahead of @@ROWCOUNT run here, inside Rewrite,
                // so even Prepare executes them. SqlClient's SqlCommand runs nothing on Prepare.
                // The rest of the text is then sent with their changed-row count in place of
                // @@ROWCOUNT.
                this.inner.CommandText = sql.Substring(0, split);
                sql = sql.Substring(split + 1).Replace("@@ROWCOUNT", this.inner.ExecuteNonQuery().ToString());
            }
            this.inner.CommandText = sql;
        }
    }
}
