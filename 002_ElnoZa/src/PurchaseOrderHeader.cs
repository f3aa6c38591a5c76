using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ElnoZa
{
  /// <summary>
  /// Web entity class PurchaseOrderHeader.
  /// </summary>
  [Serializable]
  [DataContract(Name = "PurchaseOrderHeader")]
  public class PurchaseOrderHeader : WebEntity
  {

    #region Class Constructors

    /// <summary>
    /// Initializes a new instance of the class PurchaseOrderHeader.
    /// </summary>
    public PurchaseOrderHeader() {}

    #endregion

    #region Public Fields

    /// <summary>
    /// Gets or sets PurchaseOrderId read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_PurchaseOrderId field.
    /// </remarks>      
    [DataMember(Name = "PurchaseOrderId")]
    [FieldName("PurchaseOrderID")]
    [FieldGroup("")]
    [TypeName("int?")]
    [FieldOrder(0)]
    [FieldTypeName("int?")]
    [ForeignEntity(null)]
    public virtual int? PurchaseOrderId
    {
      // Reads by column name (PurchaseOrderID), not by property name. The cast returns null when
      // the field holds null.
      get { return (int?)this["PurchaseOrderID"]; }
      // Stores the value with its declared nullable type so the manager can map it back to the
      // column. Changing the key here does not clear the cached detail list.
      set { Add("PurchaseOrderID", value, typeof(int?)); }
    }

    /// <summary>
    /// Gets or sets RevisionNumber read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_RevisionNumber field.
    /// </remarks>      
    [DataMember(Name = "RevisionNumber")]
    [FieldName("RevisionNumber")]
    [FieldGroup("")]
    [TypeName("byte?")]
    [FieldOrder(0)]
    [FieldTypeName("byte?")]
    [ForeignEntity(null)]
    public virtual byte? RevisionNumber
    {
      get { return (byte?)this["RevisionNumber"]; }
      set { Add("RevisionNumber", value, typeof(byte?)); }
    }

    /// <summary>
    /// Gets or sets Status read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_Status field.
    /// </remarks>      
    [DataMember(Name = "Status")]
    [FieldName("Status")]
    [FieldGroup("")]
    [TypeName("byte?")]
    [FieldOrder(0)]
    [FieldTypeName("byte?")]
    [ForeignEntity(null)]
    public virtual byte? Status
    {
      get { return (byte?)this["Status"]; }
      set { Add("Status", value, typeof(byte?)); }
    }

    /// <summary>
    /// Gets or sets EmployeeId read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_EmployeeId field.
    /// </remarks>      
    [DataMember(Name = "EmployeeId")]
    [FieldName("EmployeeID")]
    [FieldGroup("")]
    [TypeName("int?")]
    [FieldOrder(0)]
    [FieldTypeName("int?")]
    [ForeignEntity("Employee")]
    public virtual int? EmployeeId
    {
      // EmployeeID is the key used by the lazy Employee property below; setting it by hand does
      // not reset an Employee that is already cached.
      get { return (int?)this["EmployeeID"]; }
      set { Add("EmployeeID", value, typeof(int?)); }
    }

    /// <summary>
    /// Gets or sets VendorId read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_VendorId field.
    /// </remarks>      
    [DataMember(Name = "VendorId")]
    [FieldName("VendorID")]
    [FieldGroup("")]
    [TypeName("int?")]
    [FieldOrder(0)]
    [FieldTypeName("int?")]
    [ForeignEntity("Vendor")]
    public virtual int? VendorId
    {
      // Same rule as EmployeeId: a cached Vendor is not reloaded when this id changes directly.
      get { return (int?)this["VendorID"]; }
      set { Add("VendorID", value, typeof(int?)); }
    }

    /// <summary>
    /// Gets or sets ShipMethodId read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_ShipMethodId field.
    /// </remarks>      
    [DataMember(Name = "ShipMethodId")]
    [FieldName("ShipMethodID")]
    [FieldGroup("")]
    [TypeName("int?")]
    [FieldOrder(0)]
    [FieldTypeName("int?")]
    [ForeignEntity("ShipMethod")]
    public virtual int? ShipMethodId
    {
      // Same rule as EmployeeId: a cached ShipMethod is not reloaded when this id changes
      // directly.
      get { return (int?)this["ShipMethodID"]; }
      set { Add("ShipMethodID", value, typeof(int?)); }
    }

    /// <summary>
    /// Gets or sets OrderDate read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_OrderDate field.
    /// </remarks>      
    [DataMember(Name = "OrderDate")]
    [FieldName("OrderDate")]
    [FieldGroup("")]
    [TypeName("DateTime?")]
    [FieldOrder(0)]
    [FieldTypeName("DateTime?")]
    [ForeignEntity(null)]
    public virtual DateTime? OrderDate
    {
      get { return (DateTime?)this["OrderDate"]; }
      set { Add("OrderDate", value, typeof(DateTime?)); }
    }

    /// <summary>
    /// Gets or sets ShipDate read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_ShipDate field.
    /// </remarks>      
    [DataMember(Name = "ShipDate")]
    [FieldName("ShipDate")]
    [FieldGroup("")]
    [TypeName("DateTime?")]
    [FieldOrder(0)]
    [FieldTypeName("DateTime?")]
    [ForeignEntity(null)]
    public virtual DateTime? ShipDate
    {
      get { return (DateTime?)this["ShipDate"]; }
      set { Add("ShipDate", value, typeof(DateTime?)); }
    }

    /// <summary>
    /// Gets or sets SubTotal read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_SubTotal field.
    /// </remarks>      
    [DataMember(Name = "SubTotal")]
    [FieldName("SubTotal")]
    [FieldGroup("")]
    [TypeName("decimal?")]
    [FieldOrder(0)]
    [FieldTypeName("decimal?")]
    [ForeignEntity(null)]
    public virtual decimal? SubTotal
    {
      get { return (decimal?)this["SubTotal"]; }
      set { Add("SubTotal", value, typeof(decimal?)); }
    }

    /// <summary>
    /// Gets or sets TaxAmt read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_TaxAmt field.
    /// </remarks>      
    [DataMember(Name = "TaxAmt")]
    [FieldName("TaxAmt")]
    [FieldGroup("")]
    [TypeName("decimal?")]
    [FieldOrder(0)]
    [FieldTypeName("decimal?")]
    [ForeignEntity(null)]
    public virtual decimal? TaxAmt
    {
      get { return (decimal?)this["TaxAmt"]; }
      set { Add("TaxAmt", value, typeof(decimal?)); }
    }

    /// <summary>
    /// Gets or sets Freight read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_Freight field.
    /// </remarks>      
    [DataMember(Name = "Freight")]
    [FieldName("Freight")]
    [FieldGroup("")]
    [TypeName("decimal?")]
    [FieldOrder(0)]
    [FieldTypeName("decimal?")]
    [ForeignEntity(null)]
    public virtual decimal? Freight
    {
      get { return (decimal?)this["Freight"]; }
      set { Add("Freight", value, typeof(decimal?)); }
    }

    /// <summary>
    /// Gets or sets TotalDue read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_TotalDue field.
    /// </remarks>      
    [DataMember(Name = "TotalDue")]
    [FieldName("TotalDue")]
    [FieldGroup("")]
    [TypeName("decimal?")]
    [FieldOrder(0)]
    [FieldTypeName("decimal?")]
    [ForeignEntity(null)]
    public virtual decimal? TotalDue
    {
      get { return (decimal?)this["TotalDue"]; }
      set { Add("TotalDue", value, typeof(decimal?)); }
    }

    /// <summary>
    /// Gets or sets ModifiedDate read and write property.
    /// </summary>
    /// <remarks>
    /// This property is linked to the Factory class PurchaseOrderHeaderFactory.Field_ModifiedDate field.
    /// </remarks>      
    [DataMember(Name = "ModifiedDate")]
    [FieldName("ModifiedDate")]
    [FieldGroup("")]
    [TypeName("DateTime?")]
    [FieldOrder(0)]
    [FieldTypeName("DateTime?")]
    [ForeignEntity(null)]
    public virtual DateTime? ModifiedDate
    {
      get { return (DateTime?)this["ModifiedDate"]; }
      set { Add("ModifiedDate", value, typeof(DateTime?)); }
    }

    #endregion

    #region Public Foreign Objects

    /// <summary>
    /// Cache for the lazily loaded employee. It is filled on first read and replaced only through
    /// the setter.
    /// </summary>
    private Employee _Employee = null;
    /// <summary>
    /// Gets the master/parent instance for the Employee foreign object.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public virtual Employee Employee
    {
      get
      {
        // Loads only when nothing is cached and a key exists. A null EmployeeId returns null
        // without a lookup.
        if (_Employee == null && EmployeeId != null)
        {
          _Employee = ((AdvEntityManager)Manager).GetEmployee(EmployeeId);
          // The manager returns an object even when no row matches; ResultInfo.IsValid tells the
          // two cases apart.
          if (!_Employee.ResultInfo.IsValid)
          {
            // The cache is cleared before throwing so that the next read tries the lookup again.
            _Employee = null; // error - reference not found
            throw new Exception("wrong/missed constraint from PurchaseOrderHeader to Employee.");
          }

        }
        return _Employee;
      }
      set
      {
        // Assigning an employee writes its BusinessEntityId into EmployeeId, so the key and the
        // cached object stay in step. Assigning null clears both.
        EmployeeId = (value != null) ? value.BusinessEntityId : (int?)null;
        _Employee = value; 
      }
    }

    /// <summary>
    /// Cache for the lazily loaded shipping method, following the same rules as _Employee.
    /// </summary>
    private ShipMethod _ShipMethod = null;
    /// <summary>
    /// Gets the master/parent instance for the ShipMethod foreign object.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public virtual ShipMethod ShipMethod
    {
      get
      {
        if (_ShipMethod == null && ShipMethodId != null)
        {
          // A lookup that finds no row gives back an invalid result, not null; it is rejected just
          // below.
          _ShipMethod = ((AdvEntityManager)Manager).GetShipMethod(ShipMethodId);
          if (!_ShipMethod.ResultInfo.IsValid)
          {
            _ShipMethod = null; // error - reference not found
            throw new Exception("wrong/missed constraint from PurchaseOrderHeader to ShipMethod.");
          }

        }
        return _ShipMethod;
      }
      set
      {
        // The key is copied from ShipMethod.ShipMethodId; null clears both the key and the cache.
        ShipMethodId = (value != null) ? value.ShipMethodId : (int?)null;
        _ShipMethod = value; 
      }
    }

    /// <summary>
    /// Cache for the lazily loaded vendor, following the same rules as _Employee.
    /// </summary>
    private Vendor _Vendor = null;
    /// <summary>
    /// Gets the master/parent instance for the Vendor foreign object.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public virtual Vendor Vendor
    {
      get
      {
        if (_Vendor == null && VendorId != null)
        {
          _Vendor = ((AdvEntityManager)Manager).GetVendor(VendorId);
          if (!_Vendor.ResultInfo.IsValid)
          {
            _Vendor = null; // error - reference not found
            throw new Exception("wrong/missed constraint from PurchaseOrderHeader to Vendor.");
          }

        }
        return _Vendor;
      }
      set
      {
        // Vendors are keyed by BusinessEntityId, the same member that Employee uses for its key.
        VendorId = (value != null) ? value.BusinessEntityId : (int?)null;
        _Vendor = value; 
      }
    }

    private PurchaseOrderDetailList _PurchaseOrderDetailList = null;
    /// <summary>
    /// Gets the detail/child instance for the PurchaseOrderDetailList list of objects.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public virtual PurchaseOrderDetailList PurchaseOrderDetailList
    {

      get
      {
        // Detail lines load only for an order that already has an id; the query is parameterised
        // with that id.
        if (_PurchaseOrderDetailList == null && PurchaseOrderId != null)
        {
          _PurchaseOrderDetailList = ((AdvEntityManager)Manager).GetPurchaseOrderDetailList(
            new SqlWhereClause(
              "WHERE PurchaseOrderDetail.PurchaseOrderID = @PurchaseOrderID",
              "@PurchaseOrderID", PurchaseOrderId));
        }
        // this also validates collection/list exists before saving or returning is null
        if (_PurchaseOrderDetailList == null)
        {
          // A header with no id, such as an unsaved order, gets an empty list, so callers always
          // receive a list and never null. That list is cached, so lines loaded later by id do not
          // replace it.
          _PurchaseOrderDetailList = new PurchaseOrderDetailList();
        }
        return _PurchaseOrderDetailList;
      }
      // Assignments are discarded; the list is only ever set from inside the getter.
      set { /* only getter */; }
    }
        
    #endregion      


    #region Overriden Methods

    /// <summary>
    /// Tests if this entity contains a field with the provide name.
    /// </summary>  
    public override bool IsRegisteredField(string fieldName)
    {
      // A field is registered if the base class knows it or the header factory lists it as a
      // property. The factory lookup is keyed by property name.
      bool res = base.IsRegisteredField(fieldName);
      // Uses the shared static manager's factory, not this entity's own Manager.
      if (!res) res = AdvEntityManager.Manager.PurchaseOrderHeaderFactory.Properties.ContainsKey(fieldName);
      return res;
    }

    /// <summary>
    /// The name of the class dependent on the custom attribute [DataContract(Name = "PurchaseOrderHeader")] but the namespace is skipped.
    /// </summary>
    [XmlIgnore]
    [DataMember(Name = "EntityName", Order = 0)]
    public override string EntityName
    {
      // Fixed name that matches the DataContract name; incoming serialized values are ignored.
      get { return "PurchaseOrderHeader"; }
      set { /* ignored */ }
    }

    /// <summary>
    /// Gets a reference to the entity manager instance.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    [ScriptIgnore]
    public override EntityManager Manager
    {
      get
      {
        // An explicitly assigned manager takes priority.
        EntityManager mgr = base.Manager;
        // Next comes the manager bound to the current thread, but only when it is an
        // AdvEntityManager. The lazy getters above cast to that type.
        if (mgr == null && EntityManager.ThreadManager is AdvEntityManager) mgr = EntityManager.ThreadManager;
        // Last fallback is the shared static manager, so an entity without an owner still resolves
        // one.
        if (mgr == null) mgr = AdvEntityManager.Manager;
        return mgr;
      }
    }

    #endregion

  }
}
