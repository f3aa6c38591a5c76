using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Zalvalin.Basics;

namespace Zalvalin.Frame
{
    /// <summary>A search over a group of entities: one result per entity searched.</summary>
    [DataContract]
    public class Find
    {
        [DataMember]
        public string GroupName { get; set; }

        private List<FindResult> _results;

        [DataMember]
        public List<FindResult> Results
        {
            get { return _results ?? (_results = new List<FindResult>()); }
            set { _results = value; }
        }
    }

    /// <summary>
    /// The search of one entity: the filter values in Condition (column, or "column;op" with op one
    /// of = &lt; &gt; &lt;= &gt;= &lt;&gt;; text without op matches as part), and the entities found.
    /// </summary>
    [DataContract]
    public class FindResult
    {
        [DataMember]
        public string EntityName { get; set; }

        private WebEntity _condition;

        [DataMember]
        public WebEntity Condition
        {
            get { return _condition ?? (_condition = new WebEntity()); }
            set { _condition = value; }
        }

        [DataMember]
        public WebEntity[] Items { get; set; }

        public int Count
        {
            get { return Items == null ? 0 : Items.Length; }
        }

        private static readonly string[] Operators = { "=", "<", ">", "<=", ">=", "<>" };

        public virtual SqlWhereClause GetWhereClause(Find find)
        {
            var where = new SqlWhereClause();
            var parts = new List<string>();
            foreach (ValuePair pair in Condition.ValuePairs.Values)
            {
                if (pair.Value == null || pair.Value as string == string.Empty) continue;
                string column = Zeichen.Entry(pair.Key, 0, ";");
                string op = Zeichen.Entry(pair.Key, 1, ";");
                string name = "@f" + where.Parameters.Count;
                if (op != null && Operators.Contains(op))
                {
                    parts.Add(column + " " + op + " " + name);
                    where.Add(name, pair.Value);
                }
                else
                {
                    parts.Add("CAST(" + column + " AS VARCHAR(4000)) LIKE " + name);
                    where.Add(name, "%" + pair.Value + "%");
                }
            }
            where.Clause = parts.Count == 0 ? string.Empty : "WHERE " + string.Join(" AND ", parts);
            return where;
        }
    }

    /// <summary>A group of searches; a subclass per group name gathers the results its way.</summary>
    [DataContract]
    public class FindPool
    {
        [DataMember]
        public string GroupName { get; set; }

        public virtual void OnGetFindResult(Find find)
        {
        }
    }

    /// <summary>
    /// The manager's searches: a group is an entity name; its search result is the class
    /// "&lt;entity&gt;FindResult" where one exists, and a FindPool subclass of that GroupName gathers the results.
    /// </summary>
    public class FindFactory
    {
        private readonly EntityManager _manager;

        public FindFactory(EntityManager manager)
        {
            _manager = manager;
        }

        private static IEnumerable<Type> Subclasses(Type baseType)
        {
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(TypeUtil.GetTypes).Where(t => baseType.IsAssignableFrom(t) && !t.IsAbstract);
        }

        /// <summary>An empty search of the group's entity.</summary>
        public Find GetFindPool(string group)
        {
            Type type = Subclasses(typeof(FindResult)).FirstOrDefault(t => t.Name == group + "FindResult") ?? typeof(FindResult);
            var result = (FindResult)Activator.CreateInstance(type);
            result.EntityName = group;
            return new Find { GroupName = group, Results = new List<FindResult> { result } };
        }

        /// <summary>Runs each result's search and lets the group's pool gather them.</summary>
        public Find GetFindResult(Find find)
        {
            foreach (FindResult result in find.Results)
            {
                result.Items = EntityProvider.Factory(_manager, result.EntityName).GetEntities(null, result.GetWhereClause(find)).ToArray();
            }
            foreach (Type type in Subclasses(typeof(FindPool)))
            {
                var pool = (FindPool)Activator.CreateInstance(type);
                if (Zeichen.Eq(pool.GroupName, find.GroupName))
                    pool.OnGetFindResult(find);
            }
            return find;
        }
    }
}
