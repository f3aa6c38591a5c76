// STAND-IN for a SQL Server connection and command: a thin wrapper around NpgsqlConnection and
// NpgsqlCommand that takes a SQL Server connection string and renders each command's T-SQL for the
// local PostgreSQL before it runs. Only the T-SQL constructs the project's own SQL uses are rendered.
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace Zalvalin.SqlServerStandIn
{
    /// <summary>A connection to a SQL Server database, served by the local PostgreSQL.</summary>
    public class SqlServerStandInConnection : DbConnection
    {
        private string _connectionString;

        public SqlServerStandInConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public NpgsqlConnection Inner { get; } = new NpgsqlConnection();

        /// <summary>The SQL Server connection string; PostgreSQL gets it mapped.</summary>
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                Inner.ConnectionString = SqlServerDataEngine.ToNpgsqlConnectionString(value);
                _connectionString = value;
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);

        protected override DbCommand CreateDbCommand() => new SqlServerStandInCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A command whose T-SQL text is rendered for PostgreSQL when it runs.</summary>
    public class SqlServerStandInCommand : DbCommand
    {
        private readonly NpgsqlCommand _inner = new NpgsqlCommand();
        private SqlServerStandInConnection _connection;

        /// <summary>The T-SQL as written; Render makes the text PostgreSQL runs.</summary>
        public override string CommandText { get; set; }
        public override int CommandTimeout { get => _inner.CommandTimeout; set => _inner.CommandTimeout = value; }
        public override CommandType CommandType { get => _inner.CommandType; set => _inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => _inner.UpdatedRowSource; set => _inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection
        {
            get => _connection;
            set
            {
                _connection = (SqlServerStandInConnection)value;
                _inner.Connection = _connection?.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;
        protected override DbTransaction DbTransaction { get => _inner.Transaction; set => _inner.Transaction = (NpgsqlTransaction)value; }

        public override void Cancel() => _inner.Cancel();
        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            _inner.CommandText = Render(CommandText);
            EnumsAsNumbers();
            return _inner.ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            _inner.CommandText = Render(CommandText);
            EnumsAsNumbers();
            return _inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            _inner.CommandText = Render(CommandText);
            EnumsAsNumbers();
            return _inner.ExecuteScalar();
        }

        public override void Prepare()
        {
            _inner.CommandText = Render(CommandText);
            EnumsAsNumbers();
            _inner.Prepare();
        }

        /// <summary>An enum value goes as its number, as SQL Server's client sends it.</summary>
        private void EnumsAsNumbers()
        {
            foreach (NpgsqlParameter parameter in _inner.Parameters)
                if (parameter.Value is System.Enum)
                    parameter.Value = System.Convert.ChangeType(parameter.Value, System.Enum.GetUnderlyingType(parameter.Value.GetType()));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }

        private static readonly Regex TopCount = new Regex(@"\G\s*(?:\(\s*(\d+|@\w+)\s*\)|(\d+))");

        private static readonly Regex AlterColumn = new Regex(@"^(\s*ALTER\s+TABLE\s+.+?\s+ALTER\s+COLUMN\s+)(\[[^\]]*\]|\w+)\s+(.+?)\s+(NOT\s+)?NULL\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private static readonly Regex OutputList = new Regex(@"\G\s*(INSERTED\.(?:\[[^\]]*\]|\w+)(?:\s*,\s*INSERTED\.(?:\[[^\]]*\]|\w+))*)", RegexOptions.IgnoreCase);

        /// <summary>
        /// PostgreSQL text for the T-SQL the project writes: [Name] becomes "name" (a plain name is
        /// folded to lower case like an unquoted one, as SQL Server names ignore case; another, like
        /// [Database Version], keeps its case as PostgreSQL keeps it quoted), SELECT TOP n becomes a LIMIT n
        /// at the statement's end, OUTPUT INSERTED.a, INSERTED.b (the entity factories' INSERT)
        /// becomes RETURNING a, b at the end, LIKE becomes ILIKE (SQL Server's default collation
        /// ignores case), IIF( calls sys.iif( from setup.sql, ALTER TABLE t ALTER COLUMN c type [NOT] NULL
        /// becomes ALTER COLUMN c TYPE type, ALTER COLUMN c SET (DROP) NOT NULL. sys.objects and the
        /// other sys views are views of setup.sql. Quoted text and comments stay as they are.
        /// </summary>
        private static string Render(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = AlterColumn.Replace(sql, m => m.Groups[1].Value + m.Groups[2].Value + " TYPE " + m.Groups[3].Value
                + ", ALTER COLUMN " + m.Groups[2].Value + (m.Groups[4].Success ? " SET NOT NULL" : " DROP NOT NULL"));
            var text = new StringBuilder(sql.Length + 16);
            string limit = null;
            string returning = null;
            string lastWord = null;
            int depth = 0;
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                int end;
                if (c == '\'' || c == '"')
                {
                    end = sql.IndexOf(c, i + 1);
                    while (end >= 0 && end + 1 < sql.Length && sql[end + 1] == c)
                        end = sql.IndexOf(c, end + 2);
                    end = end < 0 ? sql.Length : end + 1;
                    text.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '-' && next == '-' || c == '/' && next == '*')
                {
                    end = c == '-' ? sql.IndexOf('\n', i) : sql.IndexOf("*/", i + 2);
                    end = end < 0 ? sql.Length : end + (c == '-' ? 0 : 2);
                    text.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '[')
                {
                    end = sql.IndexOf(']', i + 1);
                    while (end >= 0 && end + 1 < sql.Length && sql[end + 1] == ']')
                        end = sql.IndexOf(']', end + 2);
                    if (end < 0) end = sql.Length;
                    string name = sql.Substring(i + 1, end - i - 1).Replace("]]", "]");
                    if (name.All(ch => char.IsLetterOrDigit(ch) || ch == '_')) name = name.ToLowerInvariant();
                    text.Append('"').Append(name.Replace("\"", "\"\"")).Append('"');
                    i = end + 1;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@')
                {
                    int start = i;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '$')) i++;
                    string word = sql.Substring(start, i - start);
                    Match count, output;
                    if (depth == 0 && limit == null && Is(word, "TOP") && (Is(lastWord, "SELECT") || Is(lastWord, "DISTINCT"))
                        && (count = TopCount.Match(sql, i)).Success)
                    {
                        limit = count.Groups[1].Success ? count.Groups[1].Value : count.Groups[2].Value;
                        i += count.Length;
                        word = string.Empty;
                    }
                    else if (depth == 0 && returning == null && Is(word, "OUTPUT") && (output = OutputList.Match(sql, i)).Success)
                    {
                        returning = Render(Regex.Replace(output.Groups[1].Value, @"INSERTED\.", string.Empty, RegexOptions.IgnoreCase));
                        i += output.Length;
                        word = string.Empty;
                    }
                    else if (Is(word, "LIKE"))
                        word = "ILIKE";
                    else if (Is(word, "IIF") && (start == 0 || sql[start - 1] != '.') && NextNonSpace(sql, i) == '(')
                        word = "sys.iif";
                    text.Append(word);
                    lastWord = word;
                }
                else
                {
                    if (c == '(') depth++;
                    if (c == ')') depth--;
                    text.Append(c);
                    i++;
                }
            }
            if (limit == null && returning == null) return text.ToString();
            return text.ToString().TrimEnd(' ', '\t', '\r', '\n', ';') + (returning != null ? " RETURNING " + returning : " LIMIT " + limit);
        }

        private static bool Is(string word, string keyword)
        {
            return string.Equals(word, keyword, System.StringComparison.OrdinalIgnoreCase);
        }

        private static char NextNonSpace(string sql, int i)
        {
            while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
            return i < sql.Length ? sql[i] : '\0';
        }
    }
}
