/*
 * Hand-written part of the factory: an empty OnGetEntity override and the rule for treating an
 * item as new.
 */
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
	public partial class EmployeeDepartmentHistoryFactory : WebEntityFactory<EmployeeDepartmentHistory, EmployeeDepartmentHistoryList>
	{
		public override void OnGetEntity(DbConnector conn, EmployeeDepartmentHistory item)
		{

		}

		public override bool IsNew(DbConnector conn, EmployeeDepartmentHistory item)
		{
			// An item with a null BusinessEntityId counts as new even when EntityState says
			// otherwise.
			return item.EntityState == EntityState.New || !item.BusinessEntityId.HasValue;
		}
	}
}
