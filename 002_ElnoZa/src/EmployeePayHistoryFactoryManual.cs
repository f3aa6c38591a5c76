/*
 * Hand-written EmployeePayHistoryFactory overrides: an empty OnGetEntity and an IsNew test on
 * entity state and BusinessEntityId alone.
 */
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
	public partial class EmployeePayHistoryFactory : WebEntityFactory<EmployeePayHistory, EmployeePayHistoryList>
	{
		public override void OnGetEntity(DbConnector conn, EmployeePayHistory item) 
		{

		}

		public override bool IsNew(DbConnector conn, EmployeePayHistory item) 
		{
			return item.EntityState == EntityState.New || !item.BusinessEntityId.HasValue;
		}
	}
}
