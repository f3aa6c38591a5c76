/*
 * Adapts schema reading for PostgreSQL. ReadSchema blanks "Views" in ignoredKeys before the base
 * read, and GetSchema serves metadata tables from the Npgsql connection. OnReadSchema then
 * reshapes the Contents collections: it derives constraint and key columns from index columns,
 * drops schema names, adds identity rows for sequence-backed int4 columns and marks PK_ indexes as
 * primary keys.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization; 
using Npgsql; 
using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
	[XmlRoot("DatabaseModel")]
	public class PostgresDatabaseFactory : DatabaseFactory
	{
		protected override void ReadSchema(UpgradeWrapper wrapper)
		{			
			for(int a=0; a < ignoredKeys.Length;a++) {
				// The change is made in the ignoredKeys array itself, so it stays in effect for
				// later reads.
				if(ignoredKeys[a]=="Views")   ignoredKeys[a]="";
			}
			base.ReadSchema(wrapper);
		}

		protected override System.Data.DataTable GetSchema(Zalvalin.Basics.DbConnector conn, string group=null)
		{
			// A null group asks for the default collection list instead of a named collection.
			if(group!=null)
				return ((Npgsql.NpgsqlConnection)conn.Connection).GetSchema(group);
			return ((Npgsql.NpgsqlConnection)conn.Connection).GetSchema();
		}

		
		protected override void OnReadSchema(UpgradeWrapper wrapper)
		{
			Contents.Reset("CheckConstraints");
			Contents.Reset("ConstraintColumns");
			Contents.Reset("PrimaryKeyColumns");
			Contents.Reset("TableConstraints");			
			Contents.Reset("Procedures");
			Contents.Reset("Dependencies");
			Contents.Reset("DefaultConstraints");
			Contents.Reset("IdentityColumns");
			Contents.Reset("Triggers");
			Contents.Reset("Views");

			// Index columns stand in for both constraint columns and primary key columns. Each
			// row's CONSTRAINT_NAME is copied from INDEX_NAME first so that the rows fit both
			// uses.
			if(Contents.ContainsKey("IndexColumns")) {
			foreach(SqlRow r in Contents["IndexColumns"]) {
				r["CONSTRAINT_NAME"] = r["INDEX_NAME"];
			}
			Contents["ConstraintColumns"] = Contents["IndexColumns"];
			Contents["PrimaryKeyColumns"] = Contents["IndexColumns"];
			}

			// Every row that has TABLE_SCHEMA (or, for a foreign key, FOREIGN_TABLE_SCHEMA) gets null
			// in it, so that tables are not told apart by schema.
			foreach(SqlRowReader rr in this.Contents.Values) {
				foreach(SqlRow r in rr) {
					if(r.ContainsKey("TABLE_SCHEMA"))	r["TABLE_SCHEMA"]=null;
					if(r.ContainsKey("FOREIGN_TABLE_SCHEMA"))	r["FOREIGN_TABLE_SCHEMA"]=null;
				}
			}
			SqlRowReader identityColumns = Contents["IdentityColumns"];
			foreach(SqlRow r in Contents["Columns"]) { 
				// An int4 column whose default begins with nextval, for example nextval(seq), is
				// recorded as an identity column with seed, increment and last value all set to 1.
				if(Zeichen.Eq((string)r["DATA_TYPE"],"int4") && Zeichen.StartsWith(Convert.ToString(r["COLUMN_DEFAULT"]),"nextval")) {
					SqlRow s = new SqlRow();
					s["TABLE_NAME"] = r["TABLE_NAME"];
					s["COLUMN_NAME"] = r["COLUMN_NAME"];
					s["IS_IDENTITY"] = true;
					s["SEED_VALUE"] = 1;
					s["INCREMENT_VALUE"] = 1;
					s["LAST_VALUE"] = 1; 
					identityColumns.Add(s);
				}
				if(Zeichen.Eq(r.GetString("DATA_TYPE"),"int"))
					r["CHARACTER_MAXIMUM_LENGTH"]	= 0;
			}

			if(Contents.ContainsKey("Indexes"))
			foreach(SqlRow r in Contents["Indexes"]) { 
				// Index names that start with PK_ are marked as PRIMARY KEY.
				if(Zeichen.StartsWith((string)r["INDEX_NAME"],"PK_"))
					r["CONSTRAINT_TYPE"]	= "PRIMARY KEY";				
			}
			
		}
	}   
}
