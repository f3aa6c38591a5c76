/*
 * Supplies the ODBC database factory, which serializes under the DatabaseModel XML root; both
 * overrides pass straight through to the base schema logic.
 */
using System.Data;
using System.Data.Odbc;
using System.Xml.Serialization;

namespace Zalvalin.Dbms
{
	[XmlRoot("DatabaseModel")]
	public class OdbcDatabaseFactory: DatabaseFactory
	{
		#region Methods

		protected override void ReadSchema(UpgradeWrapper wrapper)
		{
			base.ReadSchema(wrapper);
		}


		protected override DataTable GetSchema(Zalvalin.Basics.DbConnector conn, string group = null)
		{
			return base.GetSchema(conn, group);
		}

		#endregion //Methods
	}
}
