/*
 * Builds and fetches Customer entities for the Sales.Customer table. The constructor records the
 * single key column and the property-to-column map, including the three foreign references to
 * Person, Store and SalesTerritory. CreateEntity wires each new Customer's events to the manager,
 * OnCreateEntityAuto links it to a parent of one of those types, and GetItem fetches one by
 * CustomerID.
 */
namespace ElnoZa {
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using Zalvalin.Frame;
  using Zalvalin.Exceptions;
  using Zalvalin.Basics;
  using Zalvalin;
  using System.Xml.Serialization;

  public class CustomerFactory : WebEntityFactory<Customer, CustomerList> {

    /// <summary>
    /// Property and column names pair up; Rowguid maps to the lower-case column "rowguid", and the
    /// id properties map to columns ending in ID.
    /// </summary>
    public static string Prop_CustomerId="CustomerId";
    public static string Field_CustomerId="CustomerID";
    public static string Prop_PersonId="PersonId";
    public static string Field_PersonId="PersonID";
    public static string Prop_StoreId="StoreId";
    public static string Field_StoreId="StoreID";
    public static string Prop_TerritoryId="TerritoryId";
    public static string Field_TerritoryId="TerritoryID";
    public static string Prop_AccountNumber="AccountNumber";
    public static string Field_AccountNumber="AccountNumber";
    public static string Prop_Rowguid="Rowguid";
    public static string Field_Rowguid="rowguid";
    public static string Prop_ModifiedDate="ModifiedDate";
    public static string Field_ModifiedDate="ModifiedDate";

    [XmlIgnore]
    public static string EntityName  { get { return "Customer"; } set { } }
    [XmlIgnore]
    public static string EntityListName  { get { return "CustomerList"; } set { } }
    [XmlIgnore]
    public static string EntityFactoryName  { get { return "CustomerFactory"; } set { } }
    
  


    /// <summary>
    ///   called internaly from advanture works
    /// </summary>
    internal static CustomerFactory CreateFactory(EntityManager manager) {
      // Internal entry point to the protected constructor, binding the factory to the given
      // manager.
      return new CustomerFactory(manager);
    }


    /// <summary>
    ///   constructor
    /// </summary>
    protected CustomerFactory(EntityManager manager)
      : base(manager) {
      Manager=manager;
      TableSchema="Sales";
      TableName="Customer";
      // The single key column, matching GetItem's one id argument and the HasValue test in IsNew.
      Fields=new string[] {"CustomerID"};
      Query=null;
      Database=null;

      Properties.Add("CustomerId", "int?", "CustomerID", "int?", "", null);
      // The final argument names the foreign entity; these three match the ForeignEntity
      // attributes on Customer's id properties.
      Properties.Add("PersonId", "int?", "PersonID", "int?", "", "Person");
      Properties.Add("StoreId", "int?", "StoreID", "int?", "", "Store");
      Properties.Add("TerritoryId", "int?", "TerritoryID", "int?", "", "SalesTerritory");
      Properties.Add("AccountNumber", "string", "AccountNumber", "string", "", null);
      Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
      Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
    }



    public override Customer CreateEntity() {
      Customer entity=new Customer();
      // Only entities created here get these handlers; new Customer() on its own leaves them
      // unsubscribed.
      entity.PropertyChanging+=Manager.WebEntity_PropertyChanging;
      entity.PropertyChanged+=Manager.WebEntity_PropertyChanged;
      entity.AquireEntityManager+=Manager.AquireEntityManager;
     
      return entity;
    }

    public override void OnCreateEntityAuto(Customer item, WebEntity parent) {
      base.OnCreateEntityAuto(item, parent);

      // init relations
      if (parent==null)
				return;
      // Checks run in order and the first matching parent type wins; Customer's association
      // setters also copy the parent's key into PersonId, TerritoryId or StoreId.
      if (parent is Person) 
				item.Person=(Person)parent;
			else
      if (parent is SalesTerritory) 
				item.SalesTerritory=(SalesTerritory)parent;
			else
      if (parent is Store) 
				item.Store=(Store)parent;
    }

    /// <summary>
    /// Empty override, so this factory adds no work at this hook.
    /// </summary>
    public override void OnGetEntity(DbConnector conn, Customer item) {
			
    }

    /// <summary>
    ///  Is Database insert?
    /// </summary>
    public override bool IsNew(DbConnector conn, Customer item) {
      // Insert when the state is New or CustomerId is null; a Customer loaded with CustomerId
      // 29485 and another state returns false.
      return item.EntityState==EntityState.New || !item.CustomerId.HasValue;
    }
   

    /// 
    /// <summary>
    /// 
    ///         Current customer information. Also see the <a href="Person.Person.html">Person.Person</a> table. 
    /// 
    /// get a Customer item at the Frame Factory
    /// </summary>
    public Customer GetItem(Nullable<int> customerId) {
      // Passes 0 as the first argument, where the other overload passes the caller's DbConnector.
      return base.GetEntity(0, customerId);
    }

    /// 
    /// <summary>
    /// 
    ///         Current customer information. Also see the <a href="Person.Person.html">Person.Person</a> table. 
    /// 
    /// get a Customer item at the Frame Factory
    /// </summary>
    public Customer GetItem(DbConnector conn, Nullable<int> customerId) {
      return GetEntity(conn, customerId);
    }


    #region Additional methods


    /// <summary>
    ///   additional method
    /// </summary>
    public AdvEntityManager AdvEntityManager {
      // Throws InvalidCastException if Manager is a different EntityManager type.
      get { return (AdvEntityManager)Manager; }
    }

    public string Translate(string text) {
      // Resolves to Manager.Translate(text, "Customer", "ElnoZa"), using the static EntityName and
      // the entity's namespace.
      return Manager.Translate(text, EntityName, typeof(Customer).Namespace);
    }

    #endregion Additional methods
  }
}
