// Stand-in for SQL Server (SQL Server Compact's command): runs LINQ to SQL's T-SQL on SQLite, rewriting
// only what SQLite's dialect lacks: the [dbo]. prefix, @@IDENTITY and SELECT TOP (n).
namespace System.Data.SqlServerCe
{
    using System.Data.Common;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public sealed class SqlCeCommand : DbCommand
    {
        private static readonly Regex Top = new Regex(@"^SELECT TOP \((\d+)\) (.*)$", RegexOptions.Singleline);

        private readonly SqliteCommand inner;

        private SqlCeConnection connection;

        private SqlCeTransaction transaction;

        private string commandText;

        internal SqlCeCommand(SqlCeConnection connection, SqliteCommand inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        /// <summary>
        /// Returns the statement as SQLite takes it.
        /// </summary>
        private static string ToSqlite(string sql)
        {
            sql = sql.Replace("[dbo].", "").Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()");
            Match top = Top.Match(sql);
            // SQL Server Compact runs LINQ to SQL's T-SQL as given, but this stub rewrites it
            // first. Only a TOP at the very start of the text becomes LIMIT, e.g. SELECT TOP (1) *
            // FROM T becomes SELECT * FROM T LIMIT 1.
            return top.Success ? "SELECT " + top.Groups[2].Value + " LIMIT " + top.Groups[1].Value : sql;
        }

        public override string CommandText
        {
            // Gives back the text as it was set, not the rewritten text that SQLite runs.
            get { return commandText; }
            set
            {
                commandText = value;
                inner.CommandText = value == null ? null : ToSqlite(value);
            }
        }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return inner.DesignTimeVisible; }
            set { inner.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(inner.ExecuteReader(behavior));
        }

        public override int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }

        public override void Prepare()
        {
            inner.Prepare();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
