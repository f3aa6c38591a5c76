/*
 * Represents one Sales.Customer row as a WebEntity whose typed properties read and write the base
 * class's value store under the column names, with attributes recording each column's type and
 * foreign entity. Person, SalesTerritory and Store are loaded lazily from their id columns through
 * the AdvEntityManager and then cached. SalesOrderHeaderList is queried by CustomerID on first
 * access. The Manager override picks which manager those lookups use, falling back from the
 * entity's own manager to the thread's and then to the global one.
 */
namespace ElnoZa {
  using System;
  using System.Data.SqlClient;
  using System.Runtime.Serialization;
  using Zalvalin.Frame;
  using Zalvalin.Exceptions;
  using Zalvalin.Basics;
  using Zalvalin;
  using System.Xml.Serialization;

	[Serializable]
	[System.Runtime.Serialization.DataContract()]
  public class Customer : WebEntity{
    [DataMember, FieldGroup(""), FieldName("CustomerID"), TypeName("int?"), FieldOrder(0),
    FieldTypeName("int?"), ForeignEntity(null)]
    public virtual Nullable<int> CustomerId{
	 // Casting the stored object yields null when the value is null, and throws
	 // InvalidCastException if a value of another type was stored under this key.
	 get { return (Nullable<int>) this["CustomerID"]; }
	 set { Add("CustomerID", value, typeof(Nullable<int>)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("PersonID"), TypeName("int?"), FieldOrder(0),
    FieldTypeName("int?"), ForeignEntity("Person")]
    public virtual Nullable<int> PersonId{
	 get { return (Nullable<int>) this["PersonID"]; }
	 set { Add("PersonID", value, typeof(Nullable<int>)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("StoreID"), TypeName("int?"), FieldOrder(0),
    FieldTypeName("int?"), ForeignEntity("Store")]
    public virtual Nullable<int> StoreId{
	 get { return (Nullable<int>) this["StoreID"]; }
	 set { Add("StoreID", value, typeof(Nullable<int>)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("TerritoryID"), TypeName("int?"), FieldOrder(0),
    FieldTypeName("int?"), ForeignEntity("SalesTerritory")]
    public virtual Nullable<int> TerritoryId{
	 get { return (Nullable<int>) this["TerritoryID"]; }
	 set { Add("TerritoryID", value, typeof(Nullable<int>)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("AccountNumber"), TypeName("string"), FieldOrder(0),
    FieldTypeName("string"), ForeignEntity(null)]
    public virtual string AccountNumber{
	 get { return (string) this["AccountNumber"]; }
	 set { Add("AccountNumber", value, typeof(string)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("rowguid"), TypeName("Guid?"), FieldOrder(0),
    FieldTypeName("Guid?"), ForeignEntity(null)]
    public virtual Nullable<Guid> Rowguid{
	 // Stored under the lower-case column key "rowguid", not under the property name.
	 get { return (Nullable<Guid>) this["rowguid"]; }
	 set { Add("rowguid", value, typeof(Nullable<Guid>)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("ModifiedDate"), TypeName("DateTime?"), FieldOrder(0),
    FieldTypeName("DateTime?"), ForeignEntity(null)]
    public virtual Nullable<DateTime> ModifiedDate{
	 get { return (Nullable<DateTime>) this["ModifiedDate"]; }
	 set { Add("ModifiedDate", value, typeof(Nullable<DateTime>)); }
    }

    
    /// <summary>
    /// Constructor
    /// </summary>
    public Customer() {
    }


    #region Associations
    

    /// <summary>
    /// Cache for the Person association; XmlIgnore and IgnoreDataMember keep the related object out
    /// of serialization, so only PersonId travels.
    /// </summary>
    private Person _Person=null;
    [XmlIgnore]
    [System.Runtime.Serialization.IgnoreDataMember]

    virtual public Person Person {
      get {
        // Loads only when nothing is cached and PersonId has a value; with no cached object and a
        // null PersonId the getter returns null.
        if (_Person==null && PersonId.HasValue) {
          _Person=((AdvEntityManager)Manager).GetPerson(PersonId);
          // An invalid ResultInfo means no matching Person; the cache is cleared before throwing,
          // so a later read tries the lookup again.
          if (!_Person.ResultInfo.IsValid) {
            _Person=null;
            throw new Exception("wrong/missed constraint from Customer to Person.");
          }
        }
        return _Person;
      }
      set {
        // Copies the person's BusinessEntityId into PersonId, so setting null also clears the id;
        // the object is cached as given.
        this.PersonId=(value==null) ? (int?)null : value.BusinessEntityId;
        _Person=value;
      }
    }
    
    private SalesTerritory _SalesTerritory=null;
    [XmlIgnore]
    [System.Runtime.Serialization.IgnoreDataMember]

    virtual public SalesTerritory SalesTerritory {
      get {
        if (_SalesTerritory==null && TerritoryId.HasValue) {
          _SalesTerritory=((AdvEntityManager)Manager).GetSalesTerritory(TerritoryId);
          if (!_SalesTerritory.ResultInfo.IsValid) {
            _SalesTerritory=null;
            throw new Exception("wrong/missed constraint from Customer to SalesTerritory.");
          }
        }
        return _SalesTerritory;
      }
      set {
        // The territory key comes from TerritoryId, while Person and Store supply
        // BusinessEntityId.
        this.TerritoryId=(value==null) ? (int?)null : value.TerritoryId;
        _SalesTerritory=value;
      }
    }
    
    private Store _Store=null;
    [XmlIgnore]
    [System.Runtime.Serialization.IgnoreDataMember]

    virtual public Store Store {
      get {
        // Same lazy pattern as Person: fetch through GetStore when StoreId is set, and throw on an
        // invalid result.
        if (_Store==null && StoreId.HasValue) {
          _Store=((AdvEntityManager)Manager).GetStore(StoreId);
          if (!_Store.ResultInfo.IsValid) {
            _Store=null;
            throw new Exception("wrong/missed constraint from Customer to Store.");
          }
        }
        return _Store;
      }
      set {
        this.StoreId=(value==null) ? (int?)null : value.BusinessEntityId;
        _Store=value;
      }
    }
    
    private SalesOrderHeaderList _SalesOrderHeaderList=null;
    [XmlIgnore]
    [System.Runtime.Serialization.IgnoreDataMember]

    virtual public SalesOrderHeaderList SalesOrderHeaderList {
      get {
        if (_SalesOrderHeaderList==null && CustomerId.HasValue) {
          // Parameterised filter; for CustomerId 11000 the query runs with @CustomerID bound to
          // 11000.
          SqlWhereClause clause=new SqlWhereClause("WHERE SalesOrderHeader.CustomerID = @CustomerID", "@CustomerID", CustomerId);
          _SalesOrderHeaderList=((AdvEntityManager)Manager).GetSalesOrderHeaderList(clause);
        }
        
        // Without a CustomerId, or if the manager returned null, an empty list is created and
        // cached, so this getter never returns null.
        if (_SalesOrderHeaderList==null) {
          _SalesOrderHeaderList=new SalesOrderHeaderList();
        }
        return _SalesOrderHeaderList;
      }
      set {
      }
    }
    #endregion Associations

    public override bool IsRegisteredField(string fieldName) {
      bool bres=base.IsRegisteredField(fieldName);
      // Falls back to the CustomerFactory's Properties table, reached through the static
      // AdvEntityManager.Manager rather than this entity's Manager.
      if(!bres) bres=AdvEntityManager.Manager.CustomerFactory.Properties.ContainsKey(fieldName);
      return bres;
    }

    #region custom property code


    #endregion

    #region Zalvalin properties

    /// <summary>
    /// EntityType of the wrapper entity - never change this entity type!!
    /// </summary>
    [XmlIgnore]
    [DataMember]
    public override string EntityName {
      // Fixed name; the empty setter discards any assignment.
      get { return "Customer"; }
      set {}
    }
		
		/// <summary>
		/// Entity Manager of all entities in this application
		/// </summary>
    [System.Runtime.Serialization.IgnoreDataMember]
    [XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
    public override Zalvalin.Frame.EntityManager Manager {
      get { 
        // Order matters: the entity's own manager wins, then the thread manager but only if it is
        // an AdvEntityManager, then the static AdvEntityManager.Manager; the association getters
        // cast this result to AdvEntityManager.
        EntityManager manager = base.Manager;
        if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
          manager = EntityManager.ThreadManager;
        if (manager == null)
          manager = AdvEntityManager.Manager;
        return manager; 
      }
    }
  #endregion Zalvalin properties
  }
}
