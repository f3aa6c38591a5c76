using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
  /// <summary>
  /// The Factory class for entity PurchaseOrderHeader.
  /// </summary>
  public class PurchaseOrderHeaderFactory : WebEntityFactory<PurchaseOrderHeader, PurchaseOrderHeaderList>
  {
    /// <summary>
    /// Hook called when a header is fetched through a connection; left empty, so no extra loading
    /// happens.
    /// </summary>
    public override void OnGetEntity(DbConnector conn, PurchaseOrderHeader item)
    {
    }

    /// <summary>
    /// Gets a value indicating if the entity is new (a record does not exist in the database). 
    /// </summary>
    /// <remarks>
    /// The default implementation relies on the entity state (value equals EntityState.Unchanged and is equal to EntityState.Changed).
    /// The method should be overridden if any fields are defined as PrimaryKey in the table definition, and if the conditions for entity IsNew is different.
    /// </remarks>
    public override bool IsNew(DbConnector conn, PurchaseOrderHeader item)
    {
      // A header with no PurchaseOrderId is treated as new, as is one whose state is New. An
      // unsaved header therefore inserts rather than updates.
      return item.EntityState == EntityState.New || item.PurchaseOrderId == null;
    }

    #region Entity properties names

    /// <summary>
    /// Property names on the entity; the matching column names below differ only in "ID" casing.
    /// </summary>
    public static string Prop_PurchaseOrderId = "PurchaseOrderId";
    public static string Prop_RevisionNumber = "RevisionNumber";
    public static string Prop_Status = "Status";
    public static string Prop_EmployeeId = "EmployeeId";
    public static string Prop_VendorId = "VendorId";
    public static string Prop_ShipMethodId = "ShipMethodId";
    public static string Prop_OrderDate = "OrderDate";
    public static string Prop_ShipDate = "ShipDate";
    public static string Prop_SubTotal = "SubTotal";
    public static string Prop_TaxAmt = "TaxAmt";
    public static string Prop_Freight = "Freight";
    public static string Prop_TotalDue = "TotalDue";
    public static string Prop_ModifiedDate = "ModifiedDate";

    #endregion

    #region Entity fields names

    /// <summary>
    /// Column names used by the entity indexer; the entity getters read with these spellings.
    /// </summary>
    public static string Field_PurchaseOrderId = "PurchaseOrderID";
    public static string Field_RevisionNumber = "RevisionNumber";
    public static string Field_Status = "Status";
    public static string Field_EmployeeId = "EmployeeID";
    public static string Field_VendorId = "VendorID";
    public static string Field_ShipMethodId = "ShipMethodID";
    public static string Field_OrderDate = "OrderDate";
    public static string Field_ShipDate = "ShipDate";
    public static string Field_SubTotal = "SubTotal";
    public static string Field_TaxAmt = "TaxAmt";
    public static string Field_Freight = "Freight";
    public static string Field_TotalDue = "TotalDue";
    public static string Field_ModifiedDate = "ModifiedDate";

    #endregion      

    /// <summary>
    /// Initializes a new instance of the class PurchaseOrderHeaderFactory.
    /// </summary>
    protected PurchaseOrderHeaderFactory(EntityManager manager)
      : base(manager)
    {
      // Kept so that CreateEntity and Translate use the manager that created this factory.
      Manager = manager;
      TableSchema = "Purchasing";
      TableName = "PurchaseOrderHeader";
      // Single-column key; GetItem passes only purchaseOrderId to match.
      Fields = new string[] { "PurchaseOrderID" };
      // or override Query property to return an advanced select expression from which fields are assigned in constructor.
      // or set Query = null if fields are stored in Fields property.
      Query = null;

      // This demo project will always set Database property to null due to the multiple databases support in the entity manager
      Database = null;

      // If the database table contains references to the other tables then you can use the Properties array to rename/alias 
      // the default property names. Those names which begin with "_" will be ignored. Or you can always modify the entity class
      // to match you needs and simplify the set/get for example for foreigen key properties to rename "_Author" to "Author".

      Properties.Add("PurchaseOrderId", "int?", "PurchaseOrderID", "int?", "", null);
      Properties.Add("RevisionNumber", "byte?", "RevisionNumber", "byte?", "", null);
      Properties.Add("Status", "byte?", "Status", "byte?", "", null);
      // Only EmployeeId, VendorId and ShipMethodId name foreign entities; these back the lazy
      // getters on PurchaseOrderHeader.
      Properties.Add("EmployeeId", "int?", "EmployeeID", "int?", "", "Employee");
      Properties.Add("VendorId", "int?", "VendorID", "int?", "", "Vendor");
      Properties.Add("ShipMethodId", "int?", "ShipMethodID", "int?", "", "ShipMethod");
      Properties.Add("OrderDate", "DateTime?", "OrderDate", "DateTime?", "", null);
      Properties.Add("ShipDate", "DateTime?", "ShipDate", "DateTime?", "", null);
      Properties.Add("SubTotal", "decimal?", "SubTotal", "decimal?", "", null);
      Properties.Add("TaxAmt", "decimal?", "TaxAmt", "decimal?", "", null);
      Properties.Add("Freight", "decimal?", "Freight", "decimal?", "", null);
      Properties.Add("TotalDue", "decimal?", "TotalDue", "decimal?", "", null);
      Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
    }

    #region Static Entity Factory Initialization

    /// <summary>
    /// This helper (static) property returns PurchaseOrderHeader.EntityName string.
    /// </summary>
    [XmlIgnore]
    public static string EntityName { get { return "PurchaseOrderHeader"; } set { ;/*for xmlSerializer*/ } }
    /// <summary>
    /// This helper (static) property returns PurchaseOrderHeaderList.EntityName string.
    /// </summary>
    [XmlIgnore]
    public static string EntityListName { get { return "PurchaseOrderHeaderList"; } set { ;/*for xmlSerializer*/ } }
    /// <summary>
    /// This helper (static) property returns PurchaseOrderHeaderFactory.EntityName string.
    /// </summary>
    [XmlIgnore]
    public static string EntityFactoryName { get { return "PurchaseOrderHeaderFactory"; } set { ;/*for xmlSerializer*/ } }
    /// <summary>
    /// Static method used to create a PurchaseOrderHeaderFactory instance from within the EntityManager constructor which is not accessible due to the protected constructor.
    /// </summary>
    internal static PurchaseOrderHeaderFactory CreateFactory(EntityManager manager) { return new PurchaseOrderHeaderFactory(manager); }

    #endregion

    /// <summary>
    /// The default implementation for entity instances creation.
    /// </summary>
    public override PurchaseOrderHeader CreateEntity()
    {
      // Instances made here get the manager's change and manager-lookup events; a plain new would
      // bypass change tracking.
      PurchaseOrderHeader item = new PurchaseOrderHeader();

      item.PropertyChanging += Manager.WebEntity_PropertyChanging;
      item.PropertyChanged += Manager.WebEntity_PropertyChanged;
      item.AquireEntityManager += Manager.AquireEntityManager;

      return item;
    }

    /// <summary>
    /// When a header is created under an Employee, ShipMethod or Vendor, the matching foreign
    /// object is set. Its setter also fills the matching id column.
    /// </summary>
    public override void OnCreateEntityAuto(PurchaseOrderHeader item, WebEntity parent)
    {
      base.OnCreateEntityAuto(item, parent);

      // With no parent, all foreign keys are left as they are.
      if (parent == null) return;
      // The first matching type wins and the method returns, so only one link is set per call.
      if (parent is Employee)
      {
        item.Employee = (Employee)parent;
        return;
      }
      if (parent is ShipMethod)
      {
        item.ShipMethod = (ShipMethod)parent;
        return;
      }
      if (parent is Vendor)
      {
        item.Vendor = (Vendor)parent;
        return;
      }
    }

    /// <summary>
    /// Returns a new or already existing PurchaseOrderHeader instance for the specified primary key values.
    /// </summary>   
    public PurchaseOrderHeader GetItem(
      int? purchaseOrderId)
    {
      // Same lookup as the overload below, with 0 passed where that one takes a connection.
      return GetEntity(0, purchaseOrderId);
    }

    /// <summary>
    /// Returns a new or already existing PurchaseOrderHeader instance for the specified primary key values.
    /// </summary>
    public PurchaseOrderHeader GetItem(DbConnector conn,
      int? purchaseOrderId)
    {
      return GetEntity(conn, purchaseOrderId);
    }

    /// <summary>
    /// This is a helper property cast to the advanced entity manager class instance.
    /// </summary>
    public AdvEntityManager AdvEntityManager
    {
      // Direct cast: throws InvalidCastException if the manager is not an AdvEntityManager.
      get { return (AdvEntityManager)Manager; }
    }

    /// <summary>
    /// A short cut for using the Translation service when this object is not available.
    /// </summary>
    public string Translate(string text)
    {
      // Translation is scoped to this entity's name and namespace.
      return Manager.Translate(text, EntityName, typeof(PurchaseOrderHeader).Namespace);
    }
  }
}
