/*
 * Reads a SQLite database's schema into a DatabaseModel. ReadSchema first adjusts the ignored and
 * upgrade key lists, then loads each remaining schema collection into Contents. It then calls
 * OnReadSchema, and finally builds Table objects with their columns and primary keys from the
 * Tables and Columns collections. OnReadSchema reshapes the SQLite rows into the layout the shared
 * model code reads: one "dbo" schema, identity rows made from autoincrement columns, renamed data
 * types and primary-key index types. The order matters, because the table loop reads Columns rows
 * only after OnReadSchema has rewritten them.
 */
#region

using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Xml.Schema;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zeichen = Zalvalin.Basics.Zeichen;

#endregion

namespace Zalvalin.Dbms
{
    [XmlRoot("DatabaseModel")]
    public class SqLiteDatabaseFactory : DatabaseFactory
    {
        protected override void ReadSchema( UpgradeWrapper wrapper )
        {
            //IgnoredKeys:
            for( Int32 i = 0; i < ignoredKeys.Length; i++ )
            {
                // Views, Indexes and IndexColumns are blanked out in place, so those names no
                // longer cause their collections to be skipped.
                if( Zeichen.IsEntry(ignoredKeys[i], "Views,Indexes,IndexColumns") )
                    ignoredKeys[i] = "";
            }
            
            //UpgradeKeys
            for( Int32 i = 0; i < upgradeKeys.Length; i++ )
            {
                // Indexes and IndexColumns are blanked here too, so they load even in Initalize
                // mode, where OnReadSchema needs them.
                if( Zeichen.IsEntry(upgradeKeys[i], "Indexes,IndexColumns") )
                    upgradeKeys[i] = "";
            }
            // A new model is created on each call, so tables from any earlier read are not kept.
            Model = new DatabaseModel();
            // With no group name, GetSchema returns the list of available metadata collections,
            // one row per collection, named in CollectionName.
            var schema = GetSchema(wrapper.Connection, null);
            var reader = new SqlRowReader(schema);
            foreach( SqlRow row in reader )
            {
                var skip = false;
                String n = row["CollectionName"];
                foreach( var i in ignoredKeys )
                {
                    if( Zeichen.Eq(n, i) )
                    {
                        skip = true;
                        break;
                    }
                }
                foreach( var i in upgradeKeys )
                {
                    // Upgrade keys cause a skip only in Initalize mode; in any other mode those
                    // collections are loaded.
                    if( wrapper.Mode == ReadDbmsMode.Initalize && Zeichen.Eq(n, i) )
                    {
                        skip = true;
                        break;
                    }
                }
                if( skip )
                    continue;
                // Each collection that is kept is fetched by name and stored in Contents under
                // that same name.
                var dt = GetSchema(wrapper.Connection, n);
                var content = new SqlRowReader(dt);
                Contents.Add(n, content);
            }
            // This must run after all collections are loaded and before the table loop, which
            // reads the Columns rows it rewrites.
            OnReadSchema(wrapper);

            // Table CONSTRAINT:
            foreach( SqlRow row in Contents["Tables"] )
            {
                // The comparison ignores case, so views are left out whatever the case of
                // TABLE_TYPE.
                if( String.Compare(row["TABLE_TYPE"], "VIEW", true) != 0 )
                {
                    var table = new Table();
                    Table.Assign(table, row, Contents["Tables"]);
                    if( Zeichen.Eq("sysdiagrams", table.Name) || Zeichen.Eq("dtproperties", table.Name) )
                    {
                        continue;
                    }
                    // Tables are dropped when CommandArgs lists them or their namespace as
                    // ignored, or when they fail the object and namespace filters.
                    if( Table.IsIgnored(table, CommandArgs.IgnoreObjects, CommandArgs.IgnoreNamespaces) )
                    {
                        continue;
                    }
                    if( !Table.IsMatchingFilter(table, CommandArgs.FilterObjects, CommandArgs.FilterNamespaces) )
                    {
                        continue;
                    }
                    
                    var columns = Contents["Columns"];
                    foreach( SqlRow column in columns )
                    {
                        // The whole Columns collection is scanned for each table, matching
                        // TABLE_NAME by exact, case-sensitive string equality.
                        if( column["TABLE_NAME"] == table.Name )
                        {
                            var col = new Column();
                            Column.Assign(col, column, columns);
                            table.Columns.Add(col);
                            if(column.GetBoolean("PRIMARY_KEY"))
                            {
                                // Only the first key column creates the constraint; later key
                                // columns add to it.
                                if( table.PrimaryKey == null || table.PrimaryKey.Columns.Count == 0 )
                                {
                                    table.PrimaryKey = new TableConstraint();
                                    table.PrimaryKey.Name = "PK_" + table.Name;
                                }
                                // For table Orders with key column Id, this gives "PK_Orders.Id"; further key columns are appended.
                                table.PrimaryKey.Name += "." + column.GetString("COLUMN_NAME");
                                var pkcol = new ConstraintColumn();
                                pkcol.Name = column.GetString("COLUMN_NAME");
                                table.PrimaryKey.Columns.Add(pkcol);
                            }
                        }
                    }
                    Model.Tables.Add(table);
                }
            }
        }

        protected override DataTable GetSchema( DbConnector conn, String group = null )
        {
            // The cast requires the connector to hold a SQLiteConnection; any other connection
            // type throws InvalidCastException.
            var connBrand = (SQLiteConnection) conn.Connection;
            if( group != null )
                return connBrand.GetSchema(group);
            return connBrand.GetSchema();
        }

        protected override void OnReadSchema( UpgradeWrapper wrapper )
        {
            // RESET: Dependencies does not work for SQLITE, DefaultConstraints does not work either,
            // Because in SQLITE default constraints are stored in row 'SQL' in object columes...            
            Contents.Reset("CheckConstraints");
            Contents.Reset("ConstraintColumns");
            Contents.Reset("PrimaryKeyColumns");
            Contents.Reset("TableConstraints");
            Contents.Reset("Procedures");
            Contents.Reset("Dependencies");
            Contents.Reset("DefaultConstraints");
            Contents.Reset("IdentityColumns");

            // When index columns were loaded, ConstraintColumns and PrimaryKeyColumns are both set
            // to the IndexColumns content.
            if( Contents.ContainsKey("IndexColumns") )
            {
                Contents["ConstraintColumns"] = Contents["IndexColumns"];
                Contents["PrimaryKeyColumns"] = Contents["IndexColumns"];
            }
            // Every row of every loaded collection gets TABLE_SCHEMA "dbo", so all objects share
            // one schema.
            foreach( var d in Contents.Values )
            {
                foreach( SqlRow row in d )
                {
                    row["TABLE_SCHEMA"] = "dbo";
                }
            }
            var ids = Contents["IdentityColumns"];
            foreach( SqlRow row in Contents["Columns"] )
            {
                //* AUTOINC for IDENTITY
                if( Convert.ToBoolean(row["AUTOINCREMENT"]) )
                {
                    var ix = new SqlRow();
                    ix["TABLE_NAME"] = row["TABLE_NAME"];
                    ix["COLUMN_NAME"] = row["COLUMN_NAME"];
                    ix["IS_IDENTITY"] = true;
                    ix["SEED_VALUE"] = 1;
                    ix["INCREMENT_VALUE"] = 1;
                    ix["LAST_VALUE"] = 1;
                    ids.Add(ix);
                    row["IS_IDENTITY"] = true;
                    row["SEED_VALUE"] = 1;
                    row["INCREMENT_VALUE"] = 1;
                    row["LAST_VALUE"] = 1;
                }
                // Data types are renamed: integer becomes bigint and TIMESTAMP becomes datetime.
                // An int column gets a maximum length of 0, and a blank type becomes text.
                if( Zeichen.Eq(row.GetString("DATA_TYPE"), "integer" ) )
                    row["DATA_TYPE"] = "bigint";
                if( Zeichen.Eq(row.GetString("DATA_TYPE"), "TIMESTAMP") )
                    row["DATA_TYPE"] = "datetime";
                if( Zeichen.Eq(row.GetString("DATA_TYPE"), "int") )
                    row["CHARACTER_MAXIMUM_LENGTH"] = 0;
                if( String.IsNullOrWhiteSpace(row.GetString("DATA_TYPE")) )
                    row["DATA_TYPE"] = "text";
                // NUMERIC_PRECISION is written back through GetByte, so later readers get a byte
                // value.
                row["NUMERIC_PRECISION"] = row.GetByte("NUMERIC_PRECISION");
            }
            foreach( SqlRow row in Contents["Indexes"] )
            {
                // Indexes rows flagged as primary key are given the constraint type "PRIMARY KEY".
                if( Convert.ToBoolean(row["PRIMARY_KEY"]) )
                {
                    row["CONSTRAINT_TYPE"] = "PRIMARY KEY";
                }
            }
        }
    }
}
