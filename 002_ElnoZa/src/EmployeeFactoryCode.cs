using Zalvalin.Basics;
using Zalvalin.Frame;
using System;
using System.Xml.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// Serializable class EmployeeFactory.
	/// </summary>
	public partial class EmployeeFactory : WebEntityFactory<Employee, EmployeeList>
	{
		/// <summary>
		/// BusinessEntityId represents the property for the column "BusinessEntityID".
		/// </summary>
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		/// <summary>
		/// NationalIdnUmber represents the property for the column "NationalIDNumber".
		/// </summary>
		public static string Prop_NationalIdnUmber = "NationalIdnUmber";
		/// <summary>
		/// LoginId represents the property for the column "LoginID".
		/// </summary>
		public static string Prop_LoginId = "LoginId";
		/// <summary>
		/// OrganizationNode represents the property for the column "OrganizationNode".
		/// </summary>
		public static string Prop_OrganizationNode = "OrganizationNode";
		/// <summary>
		/// OrganizationLevel represents the property for the column "OrganizationLevel".
		/// </summary>
		public static string Prop_OrganizationLevel = "OrganizationLevel";
		/// <summary>
		/// JobTitle represents the property for the column "JobTitle".
		/// </summary>
		public static string Prop_JobTitle = "JobTitle";
		/// <summary>
		/// BirthDate represents the property for the column "BirthDate".
		/// </summary>
		public static string Prop_BirthDate = "BirthDate";
		/// <summary>
		/// MaritalStatus represents the property for the column "MaritalStatus".
		/// </summary>
		public static string Prop_MaritalStatus = "MaritalStatus";
		/// <summary>
		/// Gender represents the property for the column "Gender".
		/// </summary>
		public static string Prop_Gender = "Gender";
		/// <summary>
		/// HireDate represents the property for the column "HireDate".
		/// </summary>
		public static string Prop_HireDate = "HireDate";
		/// <summary>
		/// SalariedFlag represents the property for the column "SalariedFlag".
		/// </summary>
		public static string Prop_SalariedFlag = "SalariedFlag";
		/// <summary>
		/// VacationHours represents the property for the column "VacationHours".
		/// </summary>
		public static string Prop_VacationHours = "VacationHours";
		/// <summary>
		/// SickLeaveHours represents the property for the column "SickLeaveHours".
		/// </summary>
		public static string Prop_SickLeaveHours = "SickLeaveHours";
		/// <summary>
		/// CurrentFlag represents the property for the column "CurrentFlag".
		/// </summary>
		public static string Prop_CurrentFlag = "CurrentFlag";
		/// <summary>
		/// Rowguid represents the property for the column "rowguid".
		/// </summary>
		public static string Prop_Rowguid = "Rowguid";
		/// <summary>
		/// ModifiedDate represents the property for the column "ModifiedDate".
		/// </summary>
		public static string Prop_ModifiedDate = "ModifiedDate";
		/// <summary>
		/// BusinessEntityId represents the column name "BusinessEntityID".
		/// </summary>
		public static string Field_BusinessEntityId = "BusinessEntityID";
		/// <summary>
		/// NationalIdnUmber represents the column name "NationalIDNumber".
		/// </summary>
		public static string Field_NationalIdnUmber = "NationalIDNumber";
		/// <summary>
		/// LoginId represents the column name "LoginID".
		/// </summary>
		public static string Field_LoginId = "LoginID";
		/// <summary>
		/// OrganizationNode represents the column name "OrganizationNode".
		/// </summary>
		public static string Field_OrganizationNode = "OrganizationNode";
		/// <summary>
		/// OrganizationLevel represents the column name "OrganizationLevel".
		/// </summary>
		public static string Field_OrganizationLevel = "OrganizationLevel";
		/// <summary>
		/// JobTitle represents the column name "JobTitle".
		/// </summary>
		public static string Field_JobTitle = "JobTitle";
		/// <summary>
		/// BirthDate represents the column name "BirthDate".
		/// </summary>
		public static string Field_BirthDate = "BirthDate";
		/// <summary>
		/// MaritalStatus represents the column name "MaritalStatus".
		/// </summary>
		public static string Field_MaritalStatus = "MaritalStatus";
		/// <summary>
		/// Gender represents the column name "Gender".
		/// </summary>
		public static string Field_Gender = "Gender";
		/// <summary>
		/// HireDate represents the column name "HireDate".
		/// </summary>
		public static string Field_HireDate = "HireDate";
		/// <summary>
		/// SalariedFlag represents the column name "SalariedFlag".
		/// </summary>
		public static string Field_SalariedFlag = "SalariedFlag";
		/// <summary>
		/// VacationHours represents the column name "VacationHours".
		/// </summary>
		public static string Field_VacationHours = "VacationHours";
		/// <summary>
		/// SickLeaveHours represents the column name "SickLeaveHours".
		/// </summary>
		public static string Field_SickLeaveHours = "SickLeaveHours";
		/// <summary>
		/// CurrentFlag represents the column name "CurrentFlag".
		/// </summary>
		public static string Field_CurrentFlag = "CurrentFlag";
		/// <summary>
		/// Rowguid represents the column name "rowguid".
		/// </summary>
		public static string Field_Rowguid = "rowguid";
		/// <summary>
		/// ModifiedDate represents the column name "ModifiedDate".
		/// </summary>
		public static string Field_ModifiedDate = "ModifiedDate";

		/// <summary>
		/// Creates the factory and registers the table, its key fields and its properties.
		/// </summary>
		protected EmployeeFactory(EntityManager manager) : base(manager)
		{
			// Manager is assigned here as well as in the base constructor, so the factory can rely
			// on it being set.
			Manager = manager;
			TableSchema = "HumanResources";
			TableName = "Employee";
			// The single key column; GetItem passes exactly one value, in this same position.
			Fields = new string[]{"BusinessEntityID"};
			Query = null;
			Database = null;
			// The last argument names the related entity; here the key also points to Person,
			// which matches the link made in OnCreateEntityAuto.
			Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "Person");
			Properties.Add("NationalIdnUmber", "string", "NationalIDNumber", "string", "", null);
			Properties.Add("LoginId", "string", "LoginID", "string", "", null);
			Properties.Add("OrganizationNode", "string", "OrganizationNode", "string", "", null);
			Properties.Add("OrganizationLevel", "short?", "OrganizationLevel", "short?", "", null);
			Properties.Add("JobTitle", "string", "JobTitle", "string", "", null);
			Properties.Add("BirthDate", "DateTime?", "BirthDate", "DateTime?", "", null);
			Properties.Add("MaritalStatus", "string", "MaritalStatus", "string", "", null);
			Properties.Add("Gender", "string", "Gender", "string", "", null);
			Properties.Add("HireDate", "DateTime?", "HireDate", "DateTime?", "", null);
			Properties.Add("SalariedFlag", "bool?", "SalariedFlag", "bool?", "", null);
			Properties.Add("VacationHours", "short?", "VacationHours", "short?", "", null);
			Properties.Add("SickLeaveHours", "short?", "SickLeaveHours", "short?", "", null);
			Properties.Add("CurrentFlag", "bool?", "CurrentFlag", "bool?", "", null);
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}

		/// <summary>
		/// Returns the name of the entity processed by the factory: "Employee".
		/// </summary>
		[XmlIgnore()]
		public static string EntityName { 
			// These static names are fixed strings; their setters discard any value assigned.
			get {return "Employee";} 
			set {;} 
		}

		/// <summary>
		/// Returns the name of the entity list processed by the factory: "EmployeeList".
		/// </summary>
		[XmlIgnore()]
		public static string EntityListName { 
			get {return "EmployeeList";} 
			set {;} 
		}

		/// <summary>
		/// Returns the name of the entity factory type processed by the factory: "EmployeeFactory".
		/// </summary>
		[XmlIgnore()]
		public static string EntityFactoryName { 
			get {return "EmployeeFactory";} 
			set {;} 
		}
		
		/// <summary>
		/// Creates a new instance of the factory. Used only internally.
		/// </summary>
		internal static EmployeeFactory CreateFactory(EntityManager manager) 
		{
			return new EmployeeFactory(manager);
		}

		/// <summary>
		/// Creates a new instance of the entity type Employee and adds it to the respective EntityManager.
		/// </summary>
		public override Employee CreateEntity()
		{
			Employee item = new Employee();
			// Every new item reports its property changes to the manager, so edits can be tracked
			// before saving.
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			// This lets the item find the manager that created it when it needs related entities.
			item.AquireEntityManager += new Zalvalin.Frame.WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}

		/// <summary>
		/// Links a new item to its parent when it is created through that parent. Only a Person
		/// parent is linked; any other parent type is ignored.
		/// </summary>
		public override void OnCreateEntityAuto(Employee item, WebEntity parent) 
		{
			// The base step runs first, so the link set below is never overwritten by it.
			base.OnCreateEntityAuto(item, parent);
			if (parent == null) return;
			if (parent is ElnoZa.Person)
			{
				item.Person = (ElnoZa.Person)parent;
			}
		}

		/// <summary>
		/// Gets a single entity of type Employee by the unique key requested.
		/// </summary>
		/// <returns>Returns the item that satisfies the unique key requested.</returns>
		public Employee GetItem(int? businessEntityId)
		{
			// The key array must follow the order of Fields; a null key value is passed through
			// unchanged.
			return base.GetEntity(0, new object[]{businessEntityId});
		}

		/// <summary>
		/// Gets a single entity of type Employee by the unique key requested.
		/// </summary>
		/// <returns>Returns the item that satisfies the unique key requested.</returns>
		public Employee GetItem(DbConnector conn, int? businessEntityId)
		{
			// Same lookup as above, but run on the given connection, for example inside an open
			// transaction.
			return GetEntity(conn, new object[]{businessEntityId});		
		}

		/// <summary>
		/// Returns the strong-typed instance of the entity manager processed by the factory.
		/// </summary>
		public AdvEntityManager AdvEntityManager
		{
			// The cast throws if the factory was built with a manager that is not an
			// AdvEntityManager.
			get {return (AdvEntityManager)Manager;}
		}

		/// <summary>
		/// Returns the translated text from the entity context localization table.
		/// </summary>
		public string Translate(string text) 
		{
			// The lookup is scoped by entity name and namespace, so the same text can translate
			// differently for each entity.
			return Manager.Translate(text, EntityName, typeof(Employee).Namespace);
		}
	}
}
