using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
    public partial class RdbmsController
    {
        /// <summary>
        /// Brings the database up to the schema files (RealUpgrade) or writes the statements that
        /// would do so to OutputFile (Script); returns the number of changes.
        /// </summary>
        public int Upgrade(UpgradeMode mode)
        {
            return Run(mode, GenUpgradeSql);
        }

        /// <summary>Creates the schema files' views missing in the database and makes those whose definition changed again; recreate drops and creates them all.</summary>
        public int UpgradeViews(bool recreate, UpgradeMode mode = UpgradeMode.RealUpgrade)
        {
            return Run(mode, (factory, target, live) => GenRoutineSql(target.Views, live.Views, recreate, "VIEW"));
        }

        /// <summary>Creates the schema files' procedures missing in the database; recreate drops and creates them all.</summary>
        public int UpgradeProcedures(bool recreate, UpgradeMode mode = UpgradeMode.RealUpgrade)
        {
            return Run(mode, (factory, target, live) => GenRoutineSql(target.Procedures, live.Procedures, recreate, "PROCEDURE"));
        }

        /// <summary>The schema files, read and joined into one model.</summary>
        public DatabaseModel ReadSchemaFiles()
        {
            var model = new DatabaseModel();
            foreach (string file in SchemaFiles)
            {
                DatabaseModel part = DatabaseModel.ImportRdbms(file);
                model.Tables.AddRange(part.Tables);
                model.Views.AddRange(part.Views);
                model.Procedures.AddRange(part.Procedures);
            }
            return model;
        }

        /// <summary>
        /// The statements that turn live into target: new tables, new and changed columns (type or
        /// length), then missing indexes, unique constraints and foreign keys.
        /// </summary>
        public List<string> GenUpgradeSql(DatabaseFactory factory, DatabaseModel target, DatabaseModel live)
        {
            var tables = new List<string>();
            var keys = new List<string>();
            var foreignKeys = new List<string>();
            bool sqlite = factory.Wrapper.Connection.Engine.Vendor == DatabaseVendor.SQLite;
            foreach (Table table in target.Tables)
            {
                // SQLite makes its sqlite_ tables itself and forbids creating them.
                if (sqlite && Zeichen.StartsWith(table.Name, "sqlite_")) continue;
                Table current = factory.GetTable(live, table.Name);
                if (current == null)
                    tables.Add(factory.Table.GenCreateSql(table));
                else foreach (Column column in table.Columns)
                {
                    Column old = current.GetColumn(column.Name);
                    if (old == null)
                        tables.Add(factory.Table.GenAddColumnSql(table, column));
                    else if (!factory.Column.CompareDataTypes(old, column) || !factory.Column.ComparePrecisions(old, column))
                        tables.Add(factory.Table.GenAlterColumnSql(table, column));
                }
                foreach (Index index in table.Indexes.Where(i => current == null || !current.Indexes.Exists(o => Zeichen.Eq(o.Name, i.Name))))
                    keys.Add(factory.Table.GenIndexSql(table, index));
                foreach (TableConstraint unique in table.Constraints.Where(c => Zeichen.Eq(c.CONSTRAINT_TYPE, "UNIQUE")
                    && (current == null || !current.Constraints.Exists(o => Zeichen.Eq(o.Name, c.Name)))))
                    keys.Add(factory.Table.GenAddConstraintSql(table, unique));
                foreach (ForeignKey key in table.ForeignKeys.Where(k => current == null || !current.ForeignKeys.Exists(o => Zeichen.Eq(o.Name, k.Name))))
                    foreignKeys.Add(factory.Table.GenAddConstraintSql(table, key));
            }
            return tables.Concat(keys).Concat(foreignKeys).Where(sql => sql != null).ToList();
        }

        private static List<string> GenRoutineSql<T>(List<T> target, List<T> live, bool recreate, string kind) where T : DbmsObject
        {
            var sql = new List<string>();
            foreach (T item in target)
            {
                T old = live.Find(o => Zeichen.Eq(o.Name, item.Name));
                string create = GenCreateSql(item, kind);
                // A view whose definition differs from the database's is made again.
                if (old != null && !recreate && (kind != "VIEW" || GenCreateSql(old, kind) == create)) continue;
                if (old != null) sql.Add("DROP " + kind + " " + item.Name);
                sql.Add(create);
            }
            return sql;
        }

        private static string GenCreateSql(DbmsObject item, string kind)
        {
            string definition = ((item as View)?.VIEW_DEFINITION ?? (item as Procedure)?.ROUTINE_DEFINITION ?? string.Empty).Trim();
            // SQL Server and SQLite keep the whole CREATE statement, PostgreSQL a view's query alone.
            return Zeichen.StartsWith(definition, "CREATE") ? definition : "CREATE " + kind + " " + item.Name + " AS " + definition;
        }

        /// <summary>
        /// Compares the schema files with the database and runs the statements gen gives, or writes
        /// them to OutputFile. Each statement is a step reported through Action; a failed step is
        /// reported with ActionMode.Failed and Cancel set: the handler answers Retry (run it again),
        /// Ignore (skip it) or Cancel (stop). A failure no handler answers is thrown on.
        /// </summary>
        private int Run(UpgradeMode mode, Func<DatabaseFactory, DatabaseModel, DatabaseModel, List<string>> gen)
        {
            DatabaseModel target = ReadSchemaFiles();
            using (var conn = new DbConnector(DataConnection))
            {
                var factory = (DatabaseFactory)conn.Engine.CreateFactory();
                DatabaseModel live = factory.Read(new UpgradeWrapper { Connection = conn, Mode = ReadDbmsMode.ALL_SCHEMAS });
                List<string> statements = gen(factory, target, live);
                int changes = 0;
                if (mode == UpgradeMode.Script)
                {
                    File.WriteAllText(OutputFile, string.Concat(statements.Select(s => s + ";" + Environment.NewLine + Environment.NewLine)));
                    changes = statements.Count;
                    OnAction(ActionMode.Execute, changes + " statements written to " + OutputFile, 1, 1, changes);
                    return changes;
                }
                for (int i = 0; i < statements.Count; i++)
                {
                    while (true)
                    {
                        try
                        {
                            using (DbCursor cursor = conn.CreateCursor(statements[i]))
                                cursor.ExecuteNonQuery();
                            changes++;
                            OnAction(ActionMode.Execute, statements[i], i + 1, statements.Count, changes);
                            break;
                        }
                        catch (DbException ex)
                        {
                            RdbmsActionEventArgs e = OnAction(ActionMode.Failed, statements[i] + Environment.NewLine + ex.Message, i + 1, statements.Count, changes);
                            if (e.Action == ActionMode.Retry && !e.Cancel) continue;
                            if (e.Action == ActionMode.Failed && e.Cancel) throw;
                            if (e.Cancel) return changes;
                            break;
                        }
                    }
                }
                if (statements.Count == 0) OnAction(ActionMode.Execute, "Nothing to change", 1, 1, 0);
                return changes;
            }
        }

        /// <summary>Writes every row of the table to fileName as XML with its schema (DataTable.WriteXml).</summary>
        public void ExportTable(string table, string fileName)
        {
            using (var conn = new DbConnector(DataConnection))
            using (DbCursor cursor = conn.CreateCursor("SELECT * FROM " + conn.GetSqlName(table)))
            using (var reader = cursor.ExecuteReader())
            {
                var data = new DataTable(table);
                data.Load(reader);
                // Dates are written as they stand, without the writer's time zone.
                foreach (DataColumn column in data.Columns)
                    if (column.DataType == typeof(DateTime)) column.DateTimeMode = DataSetDateTime.Unspecified;
                data.WriteXml(fileName, XmlWriteMode.WriteSchema);
                OnAction(ActionMode.Execute, data.Rows.Count + " rows of " + table + " written to " + fileName, 1, 1, 0);
            }
        }

        /// <summary>Inserts the rows that ExportTable wrote to fileName into the table, in one transaction.</summary>
        public void ImportTable(string table, string fileName)
        {
            var data = new DataTable();
            data.ReadXml(fileName);
            using (var conn = new DbConnector(DataConnection, TransactionLevel.TransactionRequired))
            {
                IDataEngine engine = conn.Engine;
                string[] names = data.Columns.Cast<DataColumn>().Select((c, i) => "p" + i).ToArray();
                string sql = "INSERT INTO " + conn.GetSqlName(table)
                    + " (" + string.Join(", ", data.Columns.Cast<DataColumn>().Select(c => conn.GetSqlName(c.ColumnName))) + ")"
                    + " VALUES (" + string.Join(", ", names.Select(n => engine.PlaceHolder == "?" ? "?" : engine.PlaceHolder + n)) + ")";
                foreach (DataRow row in data.Rows)
                {
                    using (DbCursor cursor = conn.CreateCursor(sql))
                    {
                        for (int i = 0; i < names.Length; i++)
                            cursor.AddWithValue(engine.ParamNamePrefix + names[i], row.IsNull(i) ? null : row[i]);
                        cursor.ExecuteNonQuery();
                    }
                }
                conn.Commit();
                OnAction(ActionMode.Execute, data.Rows.Count + " rows read from " + fileName + " into " + table, 1, 1, data.Rows.Count);
            }
        }
    }
}
