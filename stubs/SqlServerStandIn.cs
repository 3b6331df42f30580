// Stands in for Microsoft SQL Server, which can't run here: a DbConnection over SQLite (Mono's Mono.Data.Sqlite with
// Debian's libsqlite3) for the LINQ to SQL contexts' IDbConnection constructors and for hand-written commands.
// Each command goes to SQLite as it is, but for the T-SQL forms that LINQ to SQL emits and SQLite lacks:
// "SELECT [DISTINCT] TOP (n) ..." becomes "SELECT ... LIMIT n", "SELECT CONVERT(Int,SCOPE_IDENTITY())" after an
// INSERT becomes "; SELECT last_insert_rowid()", GETDATE() the local time, @@ROWCOUNT changes(). [brackets] and
// @p0 parameters SQLite takes as they are. ServerVersion answers "10.00" so LINQ to SQL speaks SQL Server 2008.
// Open the connection before handing it over when the database is ":memory:" (SQLite drops it on Close).
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs
{
    public class SqlServerStandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner;

        /// <param name="sqliteConnectionString">e.g. "Data Source=/tmp/x.db" or "Data Source=:memory:"</param>
        public SqlServerStandInConnection(string sqliteConnectionString)
        {
            Inner = new SqliteConnection(sqliteConnectionString);
        }

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return "10.00.1600"; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // SQLite knows only Serializable and ReadCommitted; LINQ to SQL asks for ReadCommitted.
            var tx = isolationLevel == IsolationLevel.Serializable || isolationLevel == IsolationLevel.ReadCommitted
                ? Inner.BeginTransaction(isolationLevel) : Inner.BeginTransaction();
            return new SqlServerStandInTransaction(this, tx);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerStandInCommand(this, Inner.CreateCommand());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SqlServerStandInTransaction : DbTransaction
    {
        private readonly SqlServerStandInConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlServerStandInTransaction(SqlServerStandInConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SqlServerStandInCommand : DbCommand
    {
        private readonly SqliteCommand inner;
        private SqlServerStandInConnection connection;
        private SqlServerStandInTransaction transaction;

        internal SqlServerStandInCommand(SqlServerStandInConnection connection, SqliteCommand inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = ToSqlite(value); } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get { return inner.DesignTimeVisible; } set { inner.DesignTimeVisible = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlServerStandInConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlServerStandInTransaction)value; inner.Transaction = transaction == null ? null : transaction.Inner; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }

        private static readonly Regex SelectTop = new Regex(@"\bSELECT\s+(DISTINCT\s+)?TOP\s*(?:\(\s*(\d+|@\w+)\s*\)|(\d+))\s*", RegexOptions.IgnoreCase);
        private static readonly Regex ScopeIdentity = new Regex(@"\s*SELECT\s+CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex GetDate = new Regex(@"\bGETDATE\s*\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex RowCount = new Regex(@"@@ROWCOUNT\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// Rewrites the T-SQL forms SQLite lacks; everything else passes unchanged.
        /// </summary>
        public static string ToSqlite(string sql)
        {
            if (sql == null) return null;
            sql = ScopeIdentity.Replace(sql, ";" + Environment.NewLine + "SELECT last_insert_rowid()");
            sql = GetDate.Replace(sql, "strftime('%Y-%m-%d %H:%M:%f','now','localtime')");
            sql = RowCount.Replace(sql, "changes()");
            // Innermost (last) TOP first, so the positions of the earlier ones stay valid.
            var tops = SelectTop.Matches(sql);
            for (int i = tops.Count - 1; i >= 0; i--)
            {
                Match m = tops[i];
                string n = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                int end = EndOfSelect(sql, m.Index + m.Length);
                sql = sql.Substring(0, end) + " LIMIT " + n + sql.Substring(end);
                sql = sql.Substring(0, m.Index) + "SELECT " + m.Groups[1].Value + sql.Substring(m.Index + m.Length);
            }
            return sql;
        }

        /// <summary>
        /// Where the SELECT starting before <paramref name="from"/> ends: at the parenthesis that closes around it, at
        /// a ';', or at the end of the text (string literals and [names] are skipped).
        /// </summary>
        private static int EndOfSelect(string sql, int from)
        {
            int depth = 0;
            for (int i = from; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '[')
                {
                    char close = c == '[' ? ']' : '\'';
                    i = sql.IndexOf(close, i + 1);
                    if (i < 0) return sql.Length;
                }
                else if (c == '(') depth++;
                else if (c == ')') { if (depth == 0) return i; depth--; }
                else if (c == ';' && depth == 0) return i;
            }
            return sql.TrimEnd().Length;
        }
    }
}
