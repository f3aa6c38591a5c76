using Zalvalin.Basics;
using Zalvalin.Frame;
using System;
using System.Xml.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// Serializable class EmployeePayHistoryFactory.
	/// </summary>
	public partial class EmployeePayHistoryFactory : WebEntityFactory<EmployeePayHistory, EmployeePayHistoryList>
	{
		/// <summary>
		/// BusinessEntityId represents the property for the column "BusinessEntityID".
		/// </summary>
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		/// <summary>
		/// RateChangeDate represents the property for the column "RateChangeDate".
		/// </summary>
		public static string Prop_RateChangeDate = "RateChangeDate";
		/// <summary>
		/// Rate represents the property for the column "Rate".
		/// </summary>
		public static string Prop_Rate = "Rate";
		/// <summary>
		/// PayFrequency represents the property for the column "PayFrequency".
		/// </summary>
		public static string Prop_PayFrequency = "PayFrequency";
		/// <summary>
		/// ModifiedDate represents the property for the column "ModifiedDate".
		/// </summary>
		public static string Prop_ModifiedDate = "ModifiedDate";
		/// <summary>
		/// BusinessEntityId represents the column name "BusinessEntityID".
		/// </summary>
		public static string Field_BusinessEntityId = "BusinessEntityID";
		/// <summary>
		/// RateChangeDate represents the column name "RateChangeDate".
		/// </summary>
		public static string Field_RateChangeDate = "RateChangeDate";
		/// <summary>
		/// Rate represents the column name "Rate".
		/// </summary>
		public static string Field_Rate = "Rate";
		/// <summary>
		/// PayFrequency represents the column name "PayFrequency".
		/// </summary>
		public static string Field_PayFrequency = "PayFrequency";
		/// <summary>
		/// ModifiedDate represents the column name "ModifiedDate".
		/// </summary>
		public static string Field_ModifiedDate = "ModifiedDate";

		/// <summary>
		/// Creates the factory and registers the table, its key fields and its properties.
		/// </summary>
		protected EmployeePayHistoryFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "HumanResources";
			TableName = "EmployeePayHistory";
			// Composite key: an employee plus a rate change date identifies one pay record.
			Fields = new string[]{"BusinessEntityID", "RateChangeDate"};
			Query = null;
			Database = null;
			// BusinessEntityId is both part of the key and the foreign key to Employee.
			Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "Employee");
			Properties.Add("RateChangeDate", "DateTime?", "RateChangeDate", "DateTime?", "", null);
			Properties.Add("Rate", "decimal?", "Rate", "decimal?", "", null);
			Properties.Add("PayFrequency", "byte?", "PayFrequency", "byte?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}

		/// <summary>
		/// Returns the name of the entity processed by the factory: "EmployeePayHistory".
		/// </summary>
		[XmlIgnore()]
		public static string EntityName { 
			get {return "EmployeePayHistory";} 
			set {;} 
		}

		/// <summary>
		/// Returns the name of the entity list processed by the factory: "EmployeePayHistoryList".
		/// </summary>
		[XmlIgnore()]
		public static string EntityListName { 
			get {return "EmployeePayHistoryList";} 
			set {;} 
		}

		/// <summary>
		/// Returns the name of the entity factory type processed by the factory: "EmployeePayHistoryFactory".
		/// </summary>
		[XmlIgnore()]
		public static string EntityFactoryName { 
			get {return "EmployeePayHistoryFactory";} 
			set {;} 
		}
		
		/// <summary>
		/// Creates a new instance of the factory. Used only internally.
		/// </summary>
		internal static EmployeePayHistoryFactory CreateFactory(EntityManager manager) 
		{
			return new EmployeePayHistoryFactory(manager);
		}

		/// <summary>
		/// Creates a new instance of the entity type EmployeePayHistory and adds it to the respective EntityManager.
		/// </summary>
		public override EmployeePayHistory CreateEntity()
		{
			EmployeePayHistory item = new EmployeePayHistory();
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new Zalvalin.Frame.WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}

		/// <summary>
		/// Only an Employee parent is linked; any other parent type is left unlinked.
		/// </summary>
		public override void OnCreateEntityAuto(EmployeePayHistory item, WebEntity parent) 
		{
			base.OnCreateEntityAuto(item, parent);
			if (parent == null) return;
			if (parent is ElnoZa.Employee)
			{
				item.Employee = (ElnoZa.Employee)parent;
			}
		}

		/// <summary>
		/// Gets a single entity of type EmployeePayHistory by the unique key requested.
		/// </summary>
		/// <returns>Returns the item that satisfies the unique key requested.</returns>
		public EmployeePayHistory GetItem(int? businessEntityId, DateTime? rateChangeDate)
		{
			// Values must follow Fields order: employee first, then the rate change date.
			return base.GetEntity(0, new object[]{businessEntityId, rateChangeDate});
		}

		/// <summary>
		/// Gets a single entity of type EmployeePayHistory by the unique key requested.
		/// </summary>
		/// <returns>Returns the item that satisfies the unique key requested.</returns>
		public EmployeePayHistory GetItem(DbConnector conn, int? businessEntityId, DateTime? rateChangeDate)
		{
			// Same lookup as above, but run on the given connection.
			return GetEntity(conn, new object[]{businessEntityId, rateChangeDate});		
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
			return Manager.Translate(text, EntityName, typeof(EmployeePayHistory).Namespace);
		}
	}
}
