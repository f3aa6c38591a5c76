using System.Collections.Generic;

namespace Zalvalin.Basics
{
    /// <summary>A parameter of a SqlWhereClause, named as it stands in the clause.</summary>
    public class SqlParameter
    {
        public SqlParameter() { }

        public SqlParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// The WHERE/ORDER BY part of a query, or a whole SELECT, with its parameters. Callers write
    /// parameters as @Name; the data engine's RenderSql fits them to its placeholders.
    /// </summary>
    public class SqlWhereClause
    {
        public SqlWhereClause()
        {
            Clause = string.Empty;
            Parameters = new List<SqlParameter>();
        }

        /// <summary>The clause followed by name, value pairs: ("WHERE A = @a", "@a", 1).</summary>
        public SqlWhereClause(string clause, params object[] pairs) : this()
        {
            Clause = clause;
            if (pairs == null) return;
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                Add((string)pairs[i], pairs[i + 1]);
        }

        public string Clause { get; set; }

        public List<SqlParameter> Parameters { get; set; }

        /// <summary>The most rows a query returns; 0 (the default) returns all.</summary>
        public int MaxResult { get; set; }

        /// <summary>
        /// Whether the factory runs its per-entity work (OnGetEntity) on the rows read; true unless
        /// set false. Kept inverted so that an instance made without its constructor cascades too.
        /// </summary>
        public bool Cascading
        {
            get { return !_noCascading; }
            set { _noCascading = !value; }
        }

        private bool _noCascading;

        public SqlParameter Add(string name, object value)
        {
            var parameter = new SqlParameter(name, value);
            Parameters.Add(parameter);
            return parameter;
        }
    }
}
