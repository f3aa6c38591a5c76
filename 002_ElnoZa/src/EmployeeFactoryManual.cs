/*
 * Hand-written EmployeeFactory overrides: OnGetEntity has an empty body, and IsNew treats an item
 * as new by its state or missing key.
 */
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
	public partial class EmployeeFactory : WebEntityFactory<Employee, EmployeeList>
	{
		public override void OnGetEntity(DbConnector conn, Employee item) 
		{

		}

		public override bool IsNew(DbConnector conn, Employee item) 
		{
			return item.EntityState == EntityState.New || !item.BusinessEntityId.HasValue;
		}
	}
}
