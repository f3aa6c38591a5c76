/*
 * Describes PostgreSQL to the engine layer. Names go unquoted with no lock hint, and parameters
 * use the "@" prefix. The engine creates Npgsql connections, a PostgresDatabaseFactory, and
 * DataConnection records tagged with its Vendor and Name.
 */
using System;
using System.Data.Common;
using Npgsql;
using Zalvalin.Dbms;

namespace Zalvalin.Basics
{
	/// <summary>
	/// Data engine for PostgreSQL databases accessed through Npgsql.
	/// </summary>
	[DataEngine]
	public class PostgresDataEngine: IDataEngine
	{

		/// <summary>
		/// The setters here and below discard the value, so these identity properties never change.
		/// </summary>
		public Type	Driver { get{ return typeof(Npgsql.NpgsqlConnection); } set {} }
		
		public string	DriverName { get{ return "Npgsql.NpgsqlConnection"; } set {} }
		
		public string Name { get {return "Postgres";} set { }}

		public DatabaseVendor Vendor { get {return DatabaseVendor.Postgres;}  set {}}

		public string	LeftNameBracket { get{ return ""; } }

		public string	RightNameBracket { get{ return ""; } } 

		public string	NoLock { get{ return ""; } } 

		public string PlaceHolder { get{ return "@"; } }

		
		public string ParamNamePrefix { get{ return "@"; } }

		public	DbConnection CreateConnection(string connString)
		{
			NpgsqlConnection conn = new NpgsqlConnection(connString);
			return conn;
		}

		public object	CreateFactory()
		{ 
			Zalvalin.Dbms.PostgresDatabaseFactory a = new Zalvalin.Dbms.PostgresDatabaseFactory();
			return a;
		}

		/// <summary>
		/// The returned record takes Vendor and Name from this engine, so it names the same
		/// provider that builds its connections.
		/// </summary>
		public DataConnection		ToDataConnection(string connString)
		{
			DataConnection conn = new DataConnection();
			conn.Vendor = Vendor;
			conn.ConnectionString = connString;
			conn.Provider = Name;
			return conn;
		}
	
		public	void			RenderSql(SqlWhereClause where)
		{
		}
	}
}
