using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using Zalvalin.Basics;
using Zalvalin.Dbms;

namespace Zalvalin.Frame
{
    /// <summary>What the manager needs of a factory without knowing its entity type.</summary>
    public interface IWebEntityFactory
    {
        EntityManager Manager { get; }
        /// <summary>The table the factory reads and writes, as the factory maps it.</summary>
        Table DbmsTable { get; }
        bool IsChangeLogEnabled { get; }
        EntityFieldList Properties { get; }
        WebEntity CreateEntity(WebEntity parent);
        WebEntity GetEntity(DbConnector conn, params object[] keys);
        IEnumerable<WebEntity> GetEntities(DbConnector conn, SqlWhereClause where);
        WebEntity Clone(WebEntity item);
        bool DesignEntityField(EntityField field, WebEntity entity, string reason = null);
        IMenu GetMenuList(string entityName, WebEntity item, string reason);
        WebEntity SaveEntity(DbConnector conn, WebEntity item);
        bool RemoveEntity(DbConnector conn, WebEntity item);
    }

    /// <summary>
    /// Reads and writes the entities of one table. The SQL is built from TableSchema, TableName,
    /// Fields (the key columns in key order), Properties and Query through the connection's data
    /// engine; every value goes as a parameter. Without a connector the factory opens one on its
    /// manager's DataConnection for the call.
    /// </summary>
    public class WebEntityFactory<T, TList> : IWebEntityFactory
        where T : WebEntity
        where TList : WebEntityList<T>, new()
    {
        private EntityFieldList _properties;

        public WebEntityFactory(EntityManager manager)
        {
            Manager = manager;
            OnInit();
        }

        public EntityManager Manager { get; set; }
        public string TableSchema { get; set; }
        public string TableName { get; set; }
        /// <summary>The key columns, in the order GetEntity takes the key values.</summary>
        public string[] Fields { get; set; }
        /// <summary>A SELECT used instead of the table's own; null reads the table.</summary>
        public string Query { get; set; }
        public string Database { get; set; }

        public EntityFieldList Properties
        {
            get { return _properties ?? (_properties = new EntityFieldList()); }
        }

        /// <summary>Whether the manager logs the saves and removals of this factory (EntitySaved); true unless set off.</summary>
        public bool IsChangeLogEnabled { get; set; } = true;

        /// <summary>The table as the factory maps it: its columns and its key.</summary>
        public Table DbmsTable
        {
            get
            {
                var table = new Table { Name = TableName, TABLE_SCHEMA = TableSchema };
                foreach (EntityField property in Properties.InOrder)
                    table.Columns.Add(new Column { Name = property.FieldName, DATA_TYPE = property.FieldTypeName });
                if (Fields != null && Fields.Length > 0)
                {
                    table.PrimaryKey = new TableConstraint { Name = "PK_" + TableName, CONSTRAINT_TYPE = "PRIMARY KEY" };
                    foreach (string key in Fields)
                        table.PrimaryKey.Columns.Add(new ConstraintColumn { Name = key });
                }
                return table;
            }
        }

        #region Hooks

        /// <summary>Called as the factory is made, before the generated constructor sets the table.</summary>
        protected virtual void OnInit()
        {
        }

        /// <summary>Own work on the entity before it is written.</summary>
        public virtual void OnPreSaveEntity(DbConnector conn, T item)
        {
        }

        /// <summary>Own work after the entity was written (it holds its generated keys).</summary>
        public virtual void OnSaveEntity(DbConnector conn, T item)
        {
        }

        /// <summary>Own work after the entity's row was deleted.</summary>
        public virtual void OnRemovedEntity(DbConnector conn, T item)
        {
        }

        /// <summary>
        /// Fits the field for a form showing the entity (reason: "edit", "find" …); true where it
        /// changed the field. The factories override it field by field.
        /// </summary>
        public virtual bool DesignEntityField(EntityField field, WebEntity entity, string reason = null)
        {
            return false;
        }

        /// <summary>Adds the factory's entries to a menu for the entity (reason: "edit", "printlist" …).</summary>
        public virtual void OnGetMenuList(IMenu menu, string entityName, T item, string reason)
        {
        }

        /// <summary>The menu of the entity: the manager's new entry, the factory's entries, translated.</summary>
        public IMenu GetMenuList(string entityName, WebEntity item, string reason)
        {
            IMenu menu = Manager.CreateMenuEntry(item, reason);
            if (menu == null) return null;
            OnGetMenuList(menu, entityName, item as T, reason);
            Manager.Translate(entityName, menu);
            return menu;
        }

        /// <summary>A new entity with the item's values and state.</summary>
        public T Clone(T item)
        {
            T clone = CreateEntity();
            foreach (ValuePair pair in item.Values)
                clone.SetValue(pair.Key, pair.Value, item.TypeOf(pair.Key));
            clone.EntityState = item.EntityState;
            return clone;
        }

        /// <summary>A new empty entity; the generated factories wire it to their manager.</summary>
        public virtual T CreateEntity()
        {
            T item = (T)Activator.CreateInstance(typeof(T));
            item.PropertyChanging += Manager.WebEntity_PropertyChanging;
            item.PropertyChanged += Manager.WebEntity_PropertyChanged;
            item.AquireEntityManager += Manager.AquireEntityManager;
            return item;
        }

        /// <summary>A new entity linked to its parent by OnCreateEntityAuto, then OnCreateEntity.</summary>
        WebEntity IWebEntityFactory.CreateEntity(WebEntity parent)
        {
            return CreateEntity(parent);
        }

        WebEntity IWebEntityFactory.GetEntity(DbConnector conn, params object[] keys)
        {
            return GetEntity(conn, keys);
        }

        IEnumerable<WebEntity> IWebEntityFactory.GetEntities(DbConnector conn, SqlWhereClause where)
        {
            return GetEntities(conn, where);
        }

        WebEntity IWebEntityFactory.Clone(WebEntity item)
        {
            return Clone((T)item);
        }

        public T CreateEntity(WebEntity parent)
        {
            T item = CreateEntity();
            OnCreateEntityAuto(item, parent);
            OnCreateEntity(item, parent);
            return item;
        }

        /// <summary>The generated link of a new entity to its parent.</summary>
        public virtual void OnCreateEntityAuto(T item, WebEntity parent)
        {
        }

        /// <summary>Own work on a new entity.</summary>
        public virtual void OnCreateEntity(T item, WebEntity parent)
        {
        }

        /// <summary>Own work on each entity read from the database.</summary>
        public virtual void OnGetEntity(DbConnector conn, T item)
        {
        }

        /// <summary>True where SaveEntity inserts the entity rather than updating its row.</summary>
        public virtual bool IsNew(DbConnector conn, T item)
        {
            return item.EntityState == EntityState.New;
        }

        #endregion

        #region Reading

        public T GetEntity(KeyFlags flags, params object[] keys)
        {
            return GetEntity((DbConnector)null, keys);
        }

        /// <summary>
        /// The entity with the given key values (in the order of Fields). Where no row has them,
        /// a new entity whose ResultInfo is not valid.
        /// </summary>
        public T GetEntity(DbConnector conn, params object[] keys)
        {
            return Run(conn, c =>
            {
                SqlWhereClause where = KeyClause(c, keys);
                where.Clause = SelectSql(c) + " WHERE " + where.Clause;
                List<T> items = Read(c, where, 1);
                if (items.Count > 0) return items[0];
                T item = CreateEntity();
                item.ResultInfo.IsValid = false;
                item.ResultInfo.Message = EntityNameOf() + " not found";
                return item;
            });
        }

        /// <summary>
        /// The first entity whose columns hold the values of the pairs (column, value, column,
        /// value …; a null value matches NULL), or null where none does.
        /// </summary>
        public T GetItemByPairs(DbConnector conn, params object[] pairs)
        {
            return Run(conn, c =>
            {
                SqlWhereClause where = PairsClause(c, pairs);
                where.MaxResult = 1;
                TList list = GetEntities(c, where);
                return list.Count > 0 ? list[0] : null;
            });
        }

        /// <summary>The entities whose columns hold the values of the pairs (column, value …).</summary>
        public TList GetEntities(DbConnector conn, params object[] pairs)
        {
            return Run(conn, c => GetEntities(c, PairsClause(c, pairs)));
        }

        private SqlWhereClause PairsClause(DbConnector conn, object[] pairs)
        {
            var where = new SqlWhereClause();
            var parts = new List<string>();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                string column = (string)pairs[i];
                if (pairs[i + 1] == null)
                {
                    parts.Add(Name(conn, column) + " IS NULL");
                    continue;
                }
                parts.Add(Name(conn, column) + " = @b" + i);
                where.Add("@b" + i, EntityField.ConvertTo(pairs[i + 1], FieldType(column)));
            }
            where.Clause = parts.Count == 0 ? string.Empty : "WHERE " + string.Join(" AND ", parts);
            return where;
        }

        public TList GetEntities(SqlWhereClause where)
        {
            return GetEntities(null, where);
        }

        /// <summary>
        /// The entities the clause selects: a WHERE and/or ORDER BY part added to the table's
        /// SELECT, or a whole SELECT; empty or null selects all. MaxResult above 0 caps the count,
        /// Cascading false skips OnGetEntity.
        /// </summary>
        public TList GetEntities(DbConnector conn, SqlWhereClause where)
        {
            return Run(conn, c =>
            {
                where = where ?? new SqlWhereClause();
                string clause = (where.Clause ?? string.Empty).Trim();
                if (!Zeichen.StartsWith(clause, "SELECT"))
                    clause = (SelectSql(c) + " " + clause).Trim();
                var sql = new SqlWhereClause(clause) { Cascading = where.Cascading };
                foreach (SqlParameter p in where.Parameters ?? new List<SqlParameter>())
                    sql.Add(p.Name, p.Value);
                var list = new TList();
                foreach (T item in Read(c, sql, where.MaxResult))
                    list.Add(item);
                return list;
            });
        }

        private List<T> Read(DbConnector conn, SqlWhereClause where, int maxResult)
        {
            var items = new List<T>();
            conn.Engine.RenderSql(where);
            using (DbCursor cursor = Cursor(conn, where))
            using (DbDataReader reader = cursor.ExecuteReader())
            {
                while ((maxResult <= 0 || items.Count < maxResult) && reader.Read())
                {
                    var row = new SqlRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[reader.GetName(i)] = reader.GetValue(i);
                    items.Add(Fill(CreateEntity(), row));
                }
            }
            if (where.Cascading)
                foreach (T item in items)
                    OnGetEntity(conn, item);
            return items;
        }

        /// <summary>The entity with the row's values, the mapped columns first in their order.</summary>
        private T Fill(T item, SqlRow row)
        {
            foreach (EntityField field in Properties.InOrder)
            {
                if (!row.ContainsKey(field.FieldName)) continue;
                Type type = field.FieldType;
                object value = row[field.FieldName];
                item.SetValue(field.FieldName, EntityField.ConvertTo(value, type), type);
            }
            foreach (KeyValuePair<string, object> column in row)
                if (Properties.ByFieldName(column.Key) == null)
                    item.SetValue(column.Key, column.Value, null);
            item.EntityState = EntityState.Unchanged;
            return item;
        }

        #endregion

        #region Writing

        public T SaveEntity(T item)
        {
            return SaveEntity(null, item);
        }

        /// <summary>
        /// Inserts the entity where IsNew says so (reading back generated keys), else updates its
        /// row. Returns the entity as now stored, read anew; the item given takes its values and
        /// counts as Unchanged. On an error the item is returned with ResultInfo not valid.
        /// </summary>
        public T SaveEntity(DbConnector conn, T item)
        {
            return Run(conn, c =>
            {
                try
                {
                    OnPreSaveEntity(c, item);
                    T origin = null;
                    if (IsNew(c, item))
                        Insert(c, item);
                    else
                    {
                        origin = GetEntity(c, Fields.Select(f => item[f]).ToArray());
                        if (!origin.ResultInfo.IsValid || !Update(c, item))
                            throw new InvalidOperationException(EntityNameOf() + " not found");
                    }
                    OnSaveEntity(c, item);
                    Manager.EntitySaved(this, new WebEntityListEventArgs(this, c, item, origin));
                    T saved = GetEntity(c, Fields.Select(f => item[f]).ToArray());
                    if (!saved.ResultInfo.IsValid)
                        throw new InvalidOperationException(EntityNameOf() + " not found after saving");
                    foreach (ValuePair pair in saved.Values)
                        item.SetValue(pair.Key, pair.Value, saved.TypeOf(pair.Key));
                    item.EntityState = EntityState.Unchanged;
                    item.ResultInfo = new ResultInfo();
                    return saved;
                }
                catch (Exception e)
                {
                    item.ResultInfo = new ResultInfo { IsValid = false, Message = e.Message };
                    return item;
                }
            });
        }

        private void Insert(DbConnector conn, T item)
        {
            var where = new SqlWhereClause();
            var columns = new List<string>();
            var values = new List<string>();
            foreach (EntityField field in Properties.InOrder)
            {
                object value = EntityField.ConvertTo(item[field.FieldName], field.FieldType);
                if (value == null) continue;
                columns.Add(Name(conn, field.FieldName));
                values.Add("@p" + values.Count);
                where.Add("@p" + (values.Count - 1), value);
            }
            // Key columns without a value are generated by the database and read back.
            string[] generated = Fields.Where(f => item[f] == null).ToArray();
            bool sqlServer = conn.Engine.Vendor == DatabaseVendor.SqlServer;
            var sql = new StringBuilder("INSERT INTO ").Append(TableRef(conn));
            if (columns.Count > 0)
                sql.Append(" (").Append(string.Join(", ", columns)).Append(")");
            if (generated.Length > 0 && sqlServer)
                sql.Append(" OUTPUT ").Append(string.Join(", ", generated.Select(f => "INSERTED." + Name(conn, f))));
            sql.Append(columns.Count > 0 ? " VALUES (" + string.Join(", ", values) + ")" : " DEFAULT VALUES");
            if (generated.Length > 0 && !sqlServer)
                sql.Append(" RETURNING ").Append(string.Join(", ", generated.Select(f => Name(conn, f))));
            where.Clause = sql.ToString();
            conn.Engine.RenderSql(where);
            using (DbCursor cursor = Cursor(conn, where))
            {
                if (generated.Length == 0)
                {
                    cursor.ExecuteNonQuery();
                    return;
                }
                using (DbDataReader reader = cursor.ExecuteReader())
                {
                    if (!reader.Read()) return;
                    for (int i = 0; i < generated.Length; i++)
                    {
                        Type type = FieldType(generated[i]);
                        item.SetValue(generated[i], EntityField.ConvertTo(reader.GetValue(i), type), type);
                    }
                }
            }
        }

        /// <summary>Writes the non-key values the entity holds to its row; false where no row has its key.</summary>
        private bool Update(DbConnector conn, T item)
        {
            object[] keys = Fields.Select(f => item[f]).ToArray();
            SqlWhereClause where = KeyClause(conn, keys);
            var sets = new List<string>();
            foreach (EntityField field in Properties.InOrder)
            {
                if (Fields.Any(f => Zeichen.Eq(f, field.FieldName)) || !item.ValuePairs.ContainsKey(field.FieldName)) continue;
                sets.Add(Name(conn, field.FieldName) + " = @p" + sets.Count);
                where.Add("@p" + (sets.Count - 1), EntityField.ConvertTo(item[field.FieldName], field.FieldType));
            }
            if (sets.Count == 0)
                return GetEntity(conn, keys).ResultInfo.IsValid;
            where.Clause = "UPDATE " + TableRef(conn) + " SET " + string.Join(", ", sets) + " WHERE " + where.Clause;
            conn.Engine.RenderSql(where);
            using (DbCursor cursor = Cursor(conn, where))
                return cursor.ExecuteNonQuery() > 0;
        }

        public bool RemoveEntity(T item)
        {
            return RemoveEntity(null, item);
        }

        /// <summary>Deletes the entity's row; true where a row was deleted, and the item is then Deleted.</summary>
        public virtual bool RemoveEntity(DbConnector conn, T item)
        {
            return Run(conn, c =>
            {
                try
                {
                    SqlWhereClause where = KeyClause(c, Fields.Select(f => item[f]).ToArray());
                    where.Clause = "DELETE FROM " + TableRef(c) + " WHERE " + where.Clause;
                    c.Engine.RenderSql(where);
                    using (DbCursor cursor = Cursor(c, where))
                    {
                        if (cursor.ExecuteNonQuery() == 0) return false;
                    }
                    item.EntityState = EntityState.Deleted;
                    Manager.Detach(item);
                    OnRemovedEntity(c, item);
                    Manager.EntityRemoved(this, new WebEntityListEventArgs(this, c, item, null));
                    return true;
                }
                catch (Exception e)
                {
                    item.ResultInfo = new ResultInfo { IsValid = false, Message = e.Message };
                    return false;
                }
            });
        }

        public int SaveEntities(TList items)
        {
            return SaveEntities(null, items);
        }

        /// <summary>
        /// Applies each entity by its state: Deleted ones are removed (and leave the list), New and
        /// Modified ones saved (the list then holds the stored entity), Unchanged ones left alone.
        /// Returns how many were persisted.
        /// </summary>
        public int SaveEntities(DbConnector conn, TList items)
        {
            if (items == null) return 0;
            return Run(conn, c =>
            {
                int count = 0;
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    T item = items[i];
                    if (item.EntityState == EntityState.Deleted)
                    {
                        if (!RemoveEntity(c, item)) continue;
                        items.Items.RemoveAt(i);
                        count++;
                    }
                    else if (item.EntityState != EntityState.Unchanged || IsNew(c, item))
                    {
                        T saved = SaveEntity(c, item);
                        if (!saved.ResultInfo.IsValid) continue;
                        items[i] = saved;
                        count++;
                    }
                }
                return count;
            });
        }

        WebEntity IWebEntityFactory.SaveEntity(DbConnector conn, WebEntity item)
        {
            return SaveEntity(conn, (T)item);
        }

        bool IWebEntityFactory.RemoveEntity(DbConnector conn, WebEntity item)
        {
            return RemoveEntity(conn, (T)item);
        }

        #endregion

        #region SQL

        private R Run<R>(DbConnector conn, Func<DbConnector, R> work)
        {
            if (conn != null) return work(conn);
            using (DbConnector own = Manager.CreateConnector())
                return work(own);
        }

        private static DbCursor Cursor(DbConnector conn, SqlWhereClause where)
        {
            DbCursor cursor = conn.CreateCursor(where.Clause);
            foreach (SqlParameter p in where.Parameters)
                cursor.AddWithValue(p.Name, p.Value);
            return cursor;
        }

        /// <summary>SQL's reserved words, which a column may be named (Primary, Group) but SQL may not use bare.</summary>
        private static readonly HashSet<string> ReservedWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ALL", "ANALYSE", "ANALYZE", "AND", "ANY", "ARRAY", "AS", "ASC", "ASYMMETRIC", "BOTH", "CASE", "CAST", "CHECK",
            "COLLATE", "COLUMN", "CONSTRAINT", "CREATE", "CURRENT_DATE", "CURRENT_TIME", "CURRENT_TIMESTAMP", "CURRENT_USER",
            "DEFAULT", "DEFERRABLE", "DESC", "DISTINCT", "DO", "ELSE", "END", "EXCEPT", "FALSE", "FETCH", "FOR", "FOREIGN",
            "FROM", "GRANT", "GROUP", "HAVING", "IN", "INITIALLY", "INTERSECT", "INTO", "JOIN", "LATERAL", "LEADING", "LIMIT",
            "NOT", "NULL", "OFFSET", "ON", "ONLY", "OR", "ORDER", "PLACING", "PRIMARY", "REFERENCES", "RETURNING", "SELECT",
            "SESSION_USER", "SOME", "SYMMETRIC", "TABLE", "THEN", "TO", "TRAILING", "TRUE", "UNION", "UNIQUE", "USER",
            "USING", "VARIADIC", "WHEN", "WHERE", "WINDOW", "WITH"
        };

        /// <summary>
        /// A name in the engine's brackets. An engine without brackets gets a name that is no plain
        /// identifier ("Database Version") in SQL's double quotes as it stands, and a reserved word
        /// ("Primary") quoted in lower case, as PostgreSQL folds the other, unquoted, names.
        /// </summary>
        private static string Name(DbConnector conn, string name)
        {
            if (string.IsNullOrEmpty(conn.Engine.LeftNameBracket))
            {
                if (!name.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                    return "\"" + name + "\"";
                if (ReservedWords.Contains(name))
                    return "\"" + name.ToLowerInvariant() + "\"";
            }
            return conn.Engine.LeftNameBracket + name + conn.Engine.RightNameBracket;
        }

        private string TableRef(DbConnector conn)
        {
            return (string.IsNullOrEmpty(TableSchema) ? string.Empty : Name(conn, TableSchema) + ".") + Name(conn, TableName);
        }

        private string SelectSql(DbConnector conn)
        {
            if (!string.IsNullOrEmpty(Query)) return Query;
            return "SELECT " + string.Join(", ", Properties.InOrder.Select(f => Name(conn, f.FieldName))) + " FROM " + TableRef(conn);
        }

        /// <summary>"key1 = @k0 AND key2 = @k1 …" with the key values as parameters of the columns' types.</summary>
        private SqlWhereClause KeyClause(DbConnector conn, object[] keys)
        {
            var where = new SqlWhereClause();
            var parts = new List<string>();
            for (int i = 0; i < Fields.Length; i++)
            {
                parts.Add(Name(conn, Fields[i]) + " = @k" + i);
                where.Add("@k" + i, EntityField.ConvertTo(keys != null && i < keys.Length ? keys[i] : null, FieldType(Fields[i])));
            }
            where.Clause = string.Join(" AND ", parts);
            return where;
        }

        private Type FieldType(string fieldName)
        {
            EntityField field = Properties.ByFieldName(fieldName);
            return field == null ? null : field.FieldType;
        }

        private string EntityNameOf()
        {
            return string.IsNullOrEmpty(TableName) ? typeof(T).Name : TableName;
        }

        #endregion
    }

    /// <summary>
    /// What a factory tells its manager of a saved or removed entity: the factory, the connector
    /// it worked on, the entity, the entity as its row was before (null for a new or removed one),
    /// and whether the factory wants it in the change log.
    /// </summary>
    public class WebEntityListEventArgs : EventArgs
    {
        public WebEntityListEventArgs(IWebEntityFactory factory, DbConnector connector, WebEntity item, WebEntity originItem)
        {
            Factory = factory;
            Connector = connector;
            Item = item;
            OriginItem = originItem;
        }

        public IWebEntityFactory Factory { get; private set; }
        public DbConnector Connector { get; private set; }
        public WebEntity Item { get; private set; }
        public WebEntity OriginItem { get; private set; }

        public bool IsChangeLogEnabled
        {
            get { return Factory.IsChangeLogEnabled; }
        }
    }
}
