/*
 * Builds a DatabaseModel from the catalogue of a live database. Read clears the shared Contents,
 * and ReadSchema then loads each catalogue collection by name, skipping ignoredKeys (and
 * upgradeKeys in Initalize mode). It adds the foreign key columns from one INFORMATION_SCHEMA
 * join, drops rows of system schemas and calls OnReadSchema so that a subclass can fit the rows.
 * The tables that pass the name filter and the command-line filters are then assembled from
 * Contents, each matched to its catalogue rows by name and schema. The base GetSchema answers
 * every collection from the InformationSchema queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
    /// <summary>
    /// ReadSchema tests only for Initalize, which skips upgradeKeys; DEFAULT and ALL_SCHEMAS read
    /// the same collections there.
    /// </summary>
    public enum ReadDbmsMode
    {
        /// <summary>Tables with columns and keys.</summary>
        DEFAULT,
        /// <summary>Everything the catalogue holds: foreign keys, checks, indexes and triggers too.</summary>
        ALL_SCHEMAS,
        /// <summary>A first read that skips the upgradeKeys collections.</summary>
        Initalize
    }

    /// <summary>What a schema read works on: the open database, the mode and an optional table.</summary>
    public class UpgradeWrapper
    {
        public DbConnector Connection { get; set; }
        public ReadDbmsMode Mode { get; set; }
        /// <summary>
        /// When set, only the table with this name (in any case) enters the model.
        /// </summary>
        public string TableName { get; set; }
    }

    /// <summary>The catalogue collections of one read, by name.</summary>
    public class SchemaContents : Dictionary<string, SqlRowReader>
    {
        public SchemaContents() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>Replaces a collection with an empty one.</summary>
        public void Reset(string name)
        {
            this[name] = new SqlRowReader();
        }

        /// <summary>
        /// A collection that was never read yields a new empty reader, so the loops over it run
        /// zero times.
        /// </summary>
        public SqlRowReader Get(string name)
        {
            SqlRowReader rows;
            return TryGetValue(name, out rows) ? rows : new SqlRowReader();
        }
    }

    /// <summary>
    /// Reads a live database's schema into a DatabaseModel. The base reads the catalogue
    /// collections that GetSchema offers (through INFORMATION_SCHEMA where a driver has none), lets
    /// OnReadSchema fit them, then builds the tables. Each engine's CreateFactory returns its own.
    /// </summary>
    [XmlRoot("DatabaseModel")]
    public class DatabaseFactory
    {
        /// <summary>Collections never read.</summary>
        protected string[] ignoredKeys = { "MetaDataCollections", "DataSourceInformation", "DataTypes", "Restrictions", "ReservedWords", "Databases", "Schemata", "Users", "Views" };

        /// <summary>Collections skipped in ReadDbmsMode.Initalize.</summary>
        protected string[] upgradeKeys = { "Indexes", "IndexColumns", "Triggers", "Procedures" };

        /// <summary>
        /// Rows whose TABLE_SCHEMA, or ROUTINE_SCHEMA where that is null, is one of these are
        /// dropped from every collection.
        /// </summary>
        private static readonly string[] SystemSchemas = { "information_schema", "pg_catalog", "sys" };

        private ForeignKeyFactory _foreignKey;

        public DatabaseFactory()
        {
            Column = new ColumnFactory(this);
            Table = new TableFactory(this);
            _foreignKey = new ForeignKeyFactory(this);
        }

        /// <summary>
        /// Shared by the steps of one read and cleared by Read, so reads on one instance must not
        /// overlap.
        /// </summary>
        [XmlIgnore] public SchemaContents Contents { get; } = new SchemaContents();
        [XmlIgnore] public DatabaseModel Model { get; set; }
        [XmlIgnore] public UpgradeWrapper Wrapper { get; set; }
        [XmlIgnore] public ColumnFactory Column { get; set; }
        [XmlIgnore] public TableFactory Table { get; set; }
        [XmlIgnore] public virtual ForeignKeyFactory ForeignKey { get => _foreignKey; set => _foreignKey = value; }

        /// <summary>Reads the schema of the wrapper's database and returns it.</summary>
        public DatabaseModel Read(UpgradeWrapper wrapper)
        {
            // Without this, collections of a previous read would stay in Contents when the current
            // database does not list them.
            Contents.Clear();
            Wrapper = wrapper;
            ReadSchema(wrapper);
            return Model;
        }

        protected virtual void ReadSchema(UpgradeWrapper wrapper)
        {
            Wrapper = wrapper;
            Model = new DatabaseModel();
            // The null group asks for the list of collections, and each row's CollectionName is
            // then read in turn.
            foreach (SqlRow row in new SqlRowReader(GetSchema(wrapper.Connection, null)))
            {
                string name = row.GetString("CollectionName");
                if (ignoredKeys.Any(k => Zeichen.Eq(k, name))) continue;
                // With the default upgradeKeys, a first read leaves Indexes, IndexColumns and
                // Procedures empty, so the model gets no indexes or procedures.
                if (wrapper.Mode == ReadDbmsMode.Initalize && upgradeKeys.Any(k => Zeichen.Eq(k, name))) continue;
                Contents[name] = new SqlRowReader(GetSchema(wrapper.Connection, name));
            }
            // Foreign keys always come from this INFORMATION_SCHEMA join, which replaces any
            // ForeignKeyColumns collection the driver listed.
            Contents["ForeignKeyColumns"] = Query(wrapper.Connection, ForeignKeyColumnsSql);
            // This filtering runs before OnReadSchema, so the hook never sees system-schema rows;
            // rows that have neither schema column are kept.
            foreach (SqlRowReader rows in Contents.Values)
                rows.RemoveAll(r => SystemSchemas.Any(s => Zeichen.Eq(s, r.GetString("TABLE_SCHEMA") ?? r.GetString("ROUTINE_SCHEMA"))));

            // Runs after all collections are in Contents and before any table is built, so the
            // rows it changes shape the model.
            OnReadSchema(wrapper);

            foreach (SqlRow row in Contents.Get("Tables"))
            {
                // Views listed among the Tables rows (a TABLE_TYPE containing VIEW) are left out
                // of the tables.
                if (Zeichen.IndexOf(row.GetString("TABLE_TYPE"), "VIEW") >= 0) continue;
                var table = new Table();
                // The table is filled before the tests because its name and schema come from the
                // row, and the tests below compare those fields.
                Table.Assign(table, row, Contents["Tables"]);
                if (!string.IsNullOrEmpty(wrapper.TableName) && Zeichen.Ne(wrapper.TableName, table.Name)) continue;
                // The object and namespace filters are the static values CommandArgs set when it
                // last parsed a command line.
                if (Table.IsIgnored(table, CommandArgs.IgnoreObjects, CommandArgs.IgnoreNamespaces)) continue;
                if (!Table.IsMatchingFilter(table, CommandArgs.FilterObjects, CommandArgs.FilterNamespaces)) continue;
                ReadTable(table);
                Model.Tables.Add(table);
            }
            // Contents["Views"] is only reached when the collection has rows, so that lookup
            // cannot miss. With the default ignoredKeys the loop above never reads Views, so this
            // list stays empty unless OnReadSchema adds that collection.
            foreach (SqlRow row in Contents.Get("Views"))
            {
                var view = new View();
                DbmsObject.Assign(view, row, Contents["Views"]);
                Model.Views.Add(view);
            }
            foreach (SqlRow row in Contents.Get("Procedures"))
            {
                var procedure = new Procedure();
                DbmsObject.Assign(procedure, row, Contents["Procedures"]);
                Model.Procedures.Add(procedure);
            }
        }

        /// <summary>Fits the collections just read before the tables are built.</summary>
        protected virtual void OnReadSchema(UpgradeWrapper wrapper)
        {
        }

        /// <summary>
        /// Matches a catalogue row to a table by name and schema, ignoring case; through EqNull a
        /// null schema and an empty one count as equal.
        /// </summary>
        private bool OfTable(SqlRow row, Table table)
        {
            return Zeichen.Eq(row.GetString("TABLE_NAME"), table.Name) && Zeichen.EqNull(row.GetString("TABLE_SCHEMA"), table.TABLE_SCHEMA);
        }

        private void ReadTable(Table table)
        {
            SqlRowReader columns = Contents.Get("Columns");
            // Columns enter the table in ORDINAL_POSITION order; a row without a position reads as
            // 0 and sorts first.
            foreach (SqlRow row in columns.Where(r => OfTable(r, table)).OrderBy(r => r.GetInt32("ORDINAL_POSITION")))
            {
                var column = new Column();
                Column.Assign(column, row, columns);
                SqlRowReader identities = Contents.Get("IdentityColumns");
                // Where an IdentityColumns row exists for the same table and column, it is
                // assigned onto the column after the Columns row.
                SqlRow identity = identities.FirstOrDefault(r => OfTable(r, table) && Zeichen.Eq(r.GetString("COLUMN_NAME"), column.Name));
                if (identity != null) DbmsObject.Assign(column, identity, identities);
                table.Columns.Add(column);
            }

            SqlRowReader constraints = Contents.Get("TableConstraints");
            foreach (SqlRow row in constraints.Where(r => OfTable(r, table)))
            {
                string type = row.GetString("CONSTRAINT_TYPE");
                // Other constraint types, such as FOREIGN KEY or CHECK, are skipped; foreign keys
                // come from ForeignKeyColumns further down.
                if (!Zeichen.IsEntry(type, "PRIMARY KEY,UNIQUE")) continue;
                var constraint = new TableConstraint();
                TableConstraint.Assign(constraint, row, constraints);
                // Key columns are matched by CONSTRAINT_NAME. By default PrimaryKeyColumns and
                // ConstraintColumns run the same KEY_COLUMN_USAGE query, so only the name picks
                // the rows.
                AddColumns(constraint, Contents.Get(Zeichen.Eq(type, "PRIMARY KEY") ? "PrimaryKeyColumns" : "ConstraintColumns"), table, "CONSTRAINT_NAME");
                if (Zeichen.Eq(type, "PRIMARY KEY")) table.PrimaryKey = constraint;
                else table.Constraints.Add(constraint);
            }

            SqlRowReader indexes = Contents.Get("Indexes");
            foreach (SqlRow row in indexes.Where(r => OfTable(r, table)))
            {
                // A driver may give one row per index column (Npgsql does): each index enters the model once.
                if (table.Indexes.Exists(i => Zeichen.Eq(i.Name, row.GetString("INDEX_NAME")))) continue;
                // An index flagged as a primary key becomes the table's primary key only where
                // TableConstraints gave none; its columns are then looked up by INDEX_NAME.
                if (Zeichen.Eq(row.GetString("CONSTRAINT_TYPE"), "PRIMARY KEY"))
                {
                    if (table.PrimaryKey != null) continue;
                    table.PrimaryKey = new TableConstraint { Name = row.GetString("INDEX_NAME"), CONSTRAINT_TYPE = "PRIMARY KEY" };
                    AddColumns(table.PrimaryKey, Contents.Get("PrimaryKeyColumns"), table, "INDEX_NAME");
                    continue;
                }
                var index = new Index();
                Index.Assign(index, row, indexes);
                AddColumns(index, Contents.Get("IndexColumns"), table, "INDEX_NAME");
                // An index that has the primary key's name is not added, so that key appears once,
                // as PrimaryKey.
                if (table.PrimaryKey != null && Zeichen.Eq(index.Name, table.PrimaryKey.Name)) continue;
                table.Indexes.Add(index);
            }

            SqlRowReader keyColumns = Contents.Get("ForeignKeyColumns");
            // Rows are grouped by CONSTRAINT_NAME, so one ForeignKey is built for each constraint,
            // assigned from the group's first row.
            foreach (var group in keyColumns.Where(r => OfTable(r, table)).GroupBy(r => r.GetString("CONSTRAINT_NAME")))
            {
                var foreignKey = new ForeignKey();
                ForeignKey.Assign(foreignKey, group.First(), keyColumns);
                foreignKey.ForeignTable = group.First().GetString("FOREIGN_TABLE");
                foreignKey.ForeignTableSchema = group.First().GetString("FOREIGN_TABLE_SCHEMA");
                foreach (SqlRow row in group.OrderBy(r => r.GetInt32("ORDINAL_POSITION")))
                {
                    var column = new ConstraintColumn();
                    ConstraintColumn.Assign(column, row, keyColumns);
                    foreignKey.Columns.Add(column);
                    // Referenced columns pair with local ones by position: a key on (A, B) that
                    // references (X, Y) gives row 1 pairing A with X and row 2 pairing B with Y,
                    // so Columns[i] and ForeignColumns[i] belong together.
                    foreignKey.ForeignColumns.Add(new ConstraintColumn { Name = row.GetString("FOREIGN_COLUMN"), ORDINAL_POSITION = column.ORDINAL_POSITION });
                }
                table.ForeignKeys.Add(foreignKey);
            }
            // Sorting puts each list in the order its comparer defines, whatever order the
            // catalogue returned the rows in.
            table.Constraints.Sort();
            table.ForeignKeys.Sort();
            table.Indexes.Sort();
        }

        private void AddColumns(TableConstraint constraint, SqlRowReader rows, Table table, string nameKey)
        {
            // nameKey is CONSTRAINT_NAME for constraints and INDEX_NAME for indexes; the columns
            // are added in ORDINAL_POSITION order.
            foreach (SqlRow row in rows.Where(r => OfTable(r, table) && Zeichen.Eq(r.GetString(nameKey), constraint.Name)).OrderBy(r => r.GetInt32("ORDINAL_POSITION")))
            {
                var column = new ConstraintColumn();
                ConstraintColumn.Assign(column, row, rows);
                constraint.Columns.Add(column);
            }
        }

        /// <summary>
        /// A catalogue collection: with no group, the list of collections. The base reads them from
        /// INFORMATION_SCHEMA, which SQL Server and PostgreSQL (also through ODBC) share.
        /// </summary>
        protected virtual DataTable GetSchema(DbConnector conn, string group = null)
        {
            // The collection list is just the keys of InformationSchema, so the base reads exactly
            // the collections that have a query there.
            if (group == null)
            {
                var list = new DataTable("MetaDataCollections");
                list.Columns.Add("CollectionName");
                foreach (string name in InformationSchema.Keys) list.Rows.Add(name);
                return list;
            }
            var table = new DataTable(group);
            // A group with no query throws KeyNotFoundException, so an override must answer every
            // name its collection list offers.
            using (DbCursor cursor = conn.CreateCursor(InformationSchema[group]))
            using (var reader = cursor.ExecuteReader())
            {
                // The columns are typed object so the values keep the driver's types; DBNull stays
                // in the table and becomes null when SqlRowReader copies it.
                for (int i = 0; i < reader.FieldCount; i++) table.Columns.Add(reader.GetName(i), typeof(object));
                var values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    // The buffer can be reused because Rows.Add copies the values into the new
                    // row.
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            return table;
        }

        /// <summary>The query of each collection; an engine's factory may add its own.</summary>
        protected readonly Dictionary<string, string> InformationSchema = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Tables", "SELECT TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE FROM INFORMATION_SCHEMA.TABLES" },
            { "Columns", "SELECT * FROM INFORMATION_SCHEMA.COLUMNS" },
            { "TableConstraints", "SELECT * FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS" },
            { "PrimaryKeyColumns", "SELECT * FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE" },
            { "ConstraintColumns", "SELECT * FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE" },
            { "Views", "SELECT * FROM INFORMATION_SCHEMA.VIEWS" },
            { "Procedures", "SELECT * FROM INFORMATION_SCHEMA.ROUTINES" },
        };

        /// <summary>
        /// Joins each referential constraint to its own key columns (KCU) and to the columns of the
        /// unique key it references (RCU). Rows pair where RCU's ORDINAL_POSITION equals KCU's
        /// POSITION_IN_UNIQUE_CONSTRAINT, so each row holds one local column and the column it
        /// points to.
        /// </summary>
        private const string ForeignKeyColumnsSql = @"
SELECT KCU.CONSTRAINT_NAME, KCU.TABLE_SCHEMA, KCU.TABLE_NAME, KCU.COLUMN_NAME, KCU.ORDINAL_POSITION,
       RCU.TABLE_SCHEMA AS FOREIGN_TABLE_SCHEMA, RCU.TABLE_NAME AS FOREIGN_TABLE, RCU.COLUMN_NAME AS FOREIGN_COLUMN,
       RC.UPDATE_RULE, RC.DELETE_RULE
  FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS RC
  JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE KCU
    ON KCU.CONSTRAINT_SCHEMA = RC.CONSTRAINT_SCHEMA AND KCU.CONSTRAINT_NAME = RC.CONSTRAINT_NAME
  JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE RCU
    ON RCU.CONSTRAINT_SCHEMA = RC.UNIQUE_CONSTRAINT_SCHEMA AND RCU.CONSTRAINT_NAME = RC.UNIQUE_CONSTRAINT_NAME
   AND RCU.ORDINAL_POSITION = KCU.POSITION_IN_UNIQUE_CONSTRAINT";

        /// <summary>
        /// Runs the query through a cursor and reads every row before the cursor is disposed.
        /// </summary>
        private static SqlRowReader Query(DbConnector conn, string sql)
        {
            using (DbCursor cursor = conn.CreateCursor(sql))
                return new SqlRowReader(cursor);
        }

        /// <summary>The table of the model with that name (and schema, where one is given).</summary>
        public virtual Table GetTable(DatabaseModel model, string name, string schemaName = null)
        {
            // A null schemaName matches tables in any schema; an empty one matches tables whose
            // schema is null or empty.
            return model.Tables.FirstOrDefault(t => Zeichen.Eq(t.Name, name) && (schemaName == null || Zeichen.EqNull(t.TABLE_SCHEMA, schemaName)));
        }
    }
}
