/*
 * Describes the ODBC back end to the data layer. It reports fixed identity values and SQL
 * formatting symbols: square brackets for names, no lock hint and positional parameters. It also
 * builds raw connections, an OdbcDatabaseFactory and DataConnection descriptors from a connection
 * string.
 */
using System.Data.Common;
using System.Data.Odbc;

using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
	[DataEngine]
	public class OdbcDataEngine: IDataEngine
	{
		#region Properties

		public System.Type Driver
		{
			get { return typeof(OdbcConnection); }
			// Assignments are discarded, so the getter always returns the OdbcConnection type; the
			// other identity setters below behave the same way.
			set { }
		}

		public string DriverName
		{
			get { return "System.Data.Odbc.OdbcConnection"; }
			set { }
		}

		public string Name
		{
			get { return "Odbc"; }
			set { }
		}

		public DatabaseVendor Vendor
		{
			get { return DatabaseVendor.Odbc; }
			set { }
		}


		/// <summary>Useful symbol for embracing column and table names that does not comply with Transact-SQL rules.
		/// It is often used when formatting sql statements.</summary>
		public string LeftNameBracket
		{
			get { return "["; }
		}


		public string RightNameBracket
		{
			get { return "]"; }
		}


		public string NoLock
		{
			get { return string.Empty; }
		}


		public string PlaceHolder
		{
			// Parameters are positional question marks, so values must be supplied in the order
			// their markers appear in the statement.
			get { return "?"; }
		}


		public string ParamNamePrefix
		{
			get { return string.Empty; }
		}

		#endregion //Properties


		#region Methods

		public DbConnection CreateConnection(string connString)
		{
			OdbcConnection conn = new OdbcConnection(connString);

			return conn;
		}


		public object CreateFactory()
		{
			object factory = new OdbcDatabaseFactory();

			return factory;
		}


		public DataConnection ToDataConnection(string connString)
		{
			// Provider is filled from Name, so every descriptor built here carries "Odbc" as its
			// provider.
			DataConnection conn = new DataConnection {
				Vendor = Vendor,
				ConnectionString = connString,
				Provider = Name,
			};

			return conn;
		}

        public void RenderSql(SqlWhereClause where)
        {

        }

		#endregion //Methods
	}
}
