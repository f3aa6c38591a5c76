using Zalvalin.Basics;
using Zalvalin.Frame;
using System;
using System.Xml.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// Serializable class EmployeeDepartmentHistoryFactory.
	/// </summary>
	public partial class EmployeeDepartmentHistoryFactory : WebEntityFactory<EmployeeDepartmentHistory, EmployeeDepartmentHistoryList>
	{
		/// <summary>
		/// BusinessEntityId represents the property for the column "BusinessEntityID".
		/// </summary>
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		/// <summary>
		/// DepartmentId represents the property for the column "DepartmentID".
		/// </summary>
		public static string Prop_DepartmentId = "DepartmentId";
		/// <summary>
		/// ShiftId represents the property for the column "ShiftID".
		/// </summary>
		public static string Prop_ShiftId = "ShiftId";
		/// <summary>
		/// StartDate represents the property for the column "StartDate".
		/// </summary>
		public static string Prop_StartDate = "StartDate";
		/// <summary>
		/// EndDate represents the property for the column "EndDate".
		/// </summary>
		public static string Prop_EndDate = "EndDate";
		/// <summary>
		/// ModifiedDate represents the property for the column "ModifiedDate".
		/// </summary>
		public static string Prop_ModifiedDate = "ModifiedDate";
		/// <summary>
		/// BusinessEntityId represents the column name "BusinessEntityID".
		/// </summary>
		public static string Field_BusinessEntityId = "BusinessEntityID";
		/// <summary>
		/// DepartmentId represents the column name "DepartmentID".
		/// </summary>
		public static string Field_DepartmentId = "DepartmentID";
		/// <summary>
		/// ShiftId represents the column name "ShiftID".
		/// </summary>
		public static string Field_ShiftId = "ShiftID";
		/// <summary>
		/// StartDate represents the column name "StartDate".
		/// </summary>
		public static string Field_StartDate = "StartDate";
		/// <summary>
		/// EndDate represents the column name "EndDate".
		/// </summary>
		public static string Field_EndDate = "EndDate";
		/// <summary>
		/// ModifiedDate represents the column name "ModifiedDate".
		/// </summary>
		public static string Field_ModifiedDate = "ModifiedDate";

		/// <summary>
		/// Creates the factory and registers the table, its key fields and its properties.
		/// </summary>
		protected EmployeeDepartmentHistoryFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "HumanResources";
			TableName = "EmployeeDepartmentHistory";
			// Composite key; GetItem must pass its values in this exact order: employee, start
			// date, department, shift. This differs from the order in which the properties are
			// registered.
			Fields = new string[]{"BusinessEntityID", "StartDate", "DepartmentID", "ShiftID"};
			Query = null;
			Database = null;
			// The three key columns that are also foreign keys name the entity each one points to.
			Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "Employee");
			Properties.Add("DepartmentId", "short?", "DepartmentID", "short?", "", "Department");
			Properties.Add("ShiftId", "byte?", "ShiftID", "byte?", "", "Shift");
			Properties.Add("StartDate", "DateTime?", "StartDate", "DateTime?", "", null);
			Properties.Add("EndDate", "DateTime?", "EndDate", "DateTime?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}

		/// <summary>
		/// Returns the name of the entity processed by the factory: "EmployeeDepartmentHistory".
		/// </summary>
		[XmlIgnore()]
		public static string EntityName { 
			get {return "EmployeeDepartmentHistory";} 
			set {;} 
		}

		/// <summary>
		/// Returns the name of the entity list processed by the factory: "EmployeeDepartmentHistoryList".
		/// </summary>
		[XmlIgnore()]
		public static string EntityListName { 
			get {return "EmployeeDepartmentHistoryList";} 
			set {;} 
		}

		/// <summary>
		/// Returns the name of the entity factory type processed by the factory: "EmployeeDepartmentHistoryFactory".
		/// </summary>
		[XmlIgnore()]
		public static string EntityFactoryName { 
			get {return "EmployeeDepartmentHistoryFactory";} 
			set {;} 
		}
		
		/// <summary>
		/// Creates a new instance of the factory. Used only internally.
		/// </summary>
		internal static EmployeeDepartmentHistoryFactory CreateFactory(EntityManager manager) 
		{
			return new EmployeeDepartmentHistoryFactory(manager);
		}

		/// <summary>
		/// Creates a new instance of the entity type EmployeeDepartmentHistory and adds it to the respective EntityManager.
		/// </summary>
		public override EmployeeDepartmentHistory CreateEntity()
		{
			EmployeeDepartmentHistory item = new EmployeeDepartmentHistory();
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new Zalvalin.Frame.WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}

		/// <summary>
		/// Links the new history row to whichever parent created it: a Department, an Employee or a
		/// Shift. Only one link is set, and any other parent type is ignored.
		/// </summary>
		public override void OnCreateEntityAuto(EmployeeDepartmentHistory item, WebEntity parent) 
		{
			base.OnCreateEntityAuto(item, parent);
			if (parent == null) return;
			if (parent is ElnoZa.Department)
			{
				item.Department = (ElnoZa.Department)parent;
			}
			else
			if (parent is ElnoZa.Employee)
			{
				item.Employee = (ElnoZa.Employee)parent;
			}
			else
			if (parent is ElnoZa.Shift)
			{
				item.Shift = (ElnoZa.Shift)parent;
			}
		}

		/// <summary>
		/// Gets a single entity of type EmployeeDepartmentHistory by the unique key requested.
		/// </summary>
		/// <returns>Returns the item that satisfies the unique key requested.</returns>
		public EmployeeDepartmentHistory GetItem(int? businessEntityId, DateTime? startDate, short? departmentId, byte? shiftId)
		{
			// Arguments are packed in key order (employee, start date, department, shift) to match
			// Fields, not in the order the properties are declared.
			return base.GetEntity(0, new object[]{businessEntityId, startDate, departmentId, shiftId});
		}

		/// <summary>
		/// Gets a single entity of type EmployeeDepartmentHistory by the unique key requested.
		/// </summary>
		/// <returns>Returns the item that satisfies the unique key requested.</returns>
		public EmployeeDepartmentHistory GetItem(DbConnector conn, int? businessEntityId, DateTime? startDate, short? departmentId, byte? shiftId)
		{
			// Same lookup as above, but run on the given connection.
			return GetEntity(conn, new object[]{businessEntityId, startDate, departmentId, shiftId});		
		}

		/// <summary>
		/// Returns the strong-typed instance of the entity manager processed by the factory.
		/// </summary>
		public AdvEntityManager AdvEntityManager
		{
			get {return (AdvEntityManager)Manager;}
		}

		/// <summary>
		/// Returns the translated text from the entity context localization table.
		/// </summary>
		public string Translate(string text) 
		{
			// Translations are scoped to this entity's name and namespace.
			return Manager.Translate(text, EntityName, typeof(EmployeeDepartmentHistory).Namespace);
		}
	}
}
