using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
  /// <summary>
  /// The Factory class for entity PurchaseOrderDetail.
  /// </summary>
  public class PurchaseOrderDetailFactory : WebEntityFactory<PurchaseOrderDetail, PurchaseOrderDetailList>
  {
    /// <summary>
    /// Hook called when an entity is fetched through a connection; left empty, so a fetched line
    /// item gets no extra loading or adjustment.
    /// </summary>
    public override void OnGetEntity(DbConnector conn, PurchaseOrderDetail item)
    {
    }

    /// <summary>
    /// Gets a value indicating if the entity is new (a record does not exist in the database). 
    /// </summary>
    /// <remarks>
    /// The default implementation relies on the entity state (value equals EntityState.Unchanged and is equal to EntityState.Changed).
    /// The method should be overridden if any fields are defined as PrimaryKey in the table definition, and if the conditions for entity IsNew is different.
    /// </remarks>
    public override bool IsNew(DbConnector conn, PurchaseOrderDetail item)
    {
      // A line item counts as new if it was never saved or has no order id. Only PurchaseOrderId
      // is tested, so a line with an order id but a null PurchaseOrderDetailId is treated as
      // existing unless its state is New.
      return item.EntityState == EntityState.New || item.PurchaseOrderId == null;
    }

    #region Entity properties names

    /// <summary>
    /// Property names as exposed on the entity class. These differ from the column names below only
    /// in the casing of the "Id" suffix.
    /// </summary>
    public static string Prop_PurchaseOrderId = "PurchaseOrderId";
    public static string Prop_PurchaseOrderDetailId = "PurchaseOrderDetailId";
    public static string Prop_DueDate = "DueDate";
    public static string Prop_OrderQty = "OrderQty";
    public static string Prop_ProductId = "ProductId";
    public static string Prop_UnitPrice = "UnitPrice";
    public static string Prop_LineTotal = "LineTotal";
    public static string Prop_ReceivedQty = "ReceivedQty";
    public static string Prop_RejectedQty = "RejectedQty";
    public static string Prop_StockedQty = "StockedQty";
    public static string Prop_ModifiedDate = "ModifiedDate";

    #endregion

    #region Entity fields names

    /// <summary>
    /// Column names as stored in the table. Values read by the entity indexer, such as
    /// this["PurchaseOrderID"], must use these spellings, not the Prop_ ones.
    /// </summary>
    public static string Field_PurchaseOrderId = "PurchaseOrderID";
    public static string Field_PurchaseOrderDetailId = "PurchaseOrderDetailID";
    public static string Field_DueDate = "DueDate";
    public static string Field_OrderQty = "OrderQty";
    public static string Field_ProductId = "ProductID";
    public static string Field_UnitPrice = "UnitPrice";
    public static string Field_LineTotal = "LineTotal";
    public static string Field_ReceivedQty = "ReceivedQty";
    public static string Field_RejectedQty = "RejectedQty";
    public static string Field_StockedQty = "StockedQty";
    public static string Field_ModifiedDate = "ModifiedDate";

    #endregion      

    /// <summary>
    /// Initializes a new instance of the class PurchaseOrderDetailFactory.
    /// </summary>
    protected PurchaseOrderDetailFactory(EntityManager manager)
      : base(manager)
    {
      // Kept on the factory so that CreateEntity and Translate can reach the manager that owns
      // this factory.
      Manager = manager;
      TableSchema = "Purchasing";
      TableName = "PurchaseOrderDetail";
      // Composite key in the order that GetItem passes to GetEntity: order id first, then detail
      // id. Reordering this array without reordering those calls would mix up the two values.
      Fields = new string[] { "PurchaseOrderID", "PurchaseOrderDetailID" };
      // or override Query property to return an advanced select expression from which fields are assigned in constructor.
      // or set Query = null if fields are stored in Fields property.
      Query = null;

      // This demo project will always set Database property to null due to the multiple databases support in the entity manager
      Database = null;

      // If the database table contains references to the other tables then you can use the Properties array to rename/alias 
      // the default property names. Those names which begin with "_" will be ignored. Or you can always modify the entity class
      // to match you needs and simplify the set/get for example for foreigen key properties to rename "_Author" to "Author".

      Properties.Add("PurchaseOrderId", "int?", "PurchaseOrderID", "int?", "", "PurchaseOrderHeader");
      // The last argument names the foreign entity a property links to; null means a plain column.
      // Only PurchaseOrderId (to PurchaseOrderHeader) and ProductId (to Product) carry links here.
      Properties.Add("PurchaseOrderDetailId", "int?", "PurchaseOrderDetailID", "int?", "", null);
      Properties.Add("DueDate", "DateTime?", "DueDate", "DateTime?", "", null);
      Properties.Add("OrderQty", "short?", "OrderQty", "short?", "", null);
      Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
      Properties.Add("UnitPrice", "decimal?", "UnitPrice", "decimal?", "", null);
      Properties.Add("LineTotal", "decimal?", "LineTotal", "decimal?", "", null);
      Properties.Add("ReceivedQty", "decimal?", "ReceivedQty", "decimal?", "", null);
      Properties.Add("RejectedQty", "decimal?", "RejectedQty", "decimal?", "", null);
      Properties.Add("StockedQty", "decimal?", "StockedQty", "decimal?", "", null);
      Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
    }

    #region Static Entity Factory Initialization

    /// <summary>
    /// This helper (static) property returns PurchaseOrderDetail.EntityName string.
    /// </summary>
    [XmlIgnore]
    public static string EntityName { get { return "PurchaseOrderDetail"; } set { ;/*for xmlSerializer*/ } }
    /// <summary>
    /// This helper (static) property returns PurchaseOrderDetailList.EntityName string.
    /// </summary>
    [XmlIgnore]
    public static string EntityListName { get { return "PurchaseOrderDetailList"; } set { ;/*for xmlSerializer*/ } }
    /// <summary>
    /// This helper (static) property returns PurchaseOrderDetailFactory.EntityName string.
    /// </summary>
    [XmlIgnore]
    public static string EntityFactoryName { get { return "PurchaseOrderDetailFactory"; } set { ;/*for xmlSerializer*/ } }
    /// <summary>
    /// Static method used to create a PurchaseOrderDetailFactory instance from within the EntityManager constructor which is not accessible due to the protected constructor.
    /// </summary>
    internal static PurchaseOrderDetailFactory CreateFactory(EntityManager manager) { return new PurchaseOrderDetailFactory(manager); }

    #endregion

    /// <summary>
    /// The default implementation for entity instances creation.
    /// </summary>
    public override PurchaseOrderDetail CreateEntity()
    {
      // Every line item is wired to the manager's change and manager-lookup events. An instance
      // made with a plain new would raise change events that the manager never sees.
      PurchaseOrderDetail item = new PurchaseOrderDetail();

      item.PropertyChanging += Manager.WebEntity_PropertyChanging;
      item.PropertyChanged += Manager.WebEntity_PropertyChanged;
      item.AquireEntityManager += Manager.AquireEntityManager;

      return item;
    }

    /// <summary>
    /// Called when a line item is created automatically under a parent entity. The parent's type
    /// decides which foreign object is set, and so which key column gets filled.
    /// </summary>
    public override void OnCreateEntityAuto(PurchaseOrderDetail item, WebEntity parent)
    {
      // The base handling runs first, so the parent link set below is applied after the default
      // initialisation.
      base.OnCreateEntityAuto(item, parent);

      // A line item created with no parent keeps both foreign keys as they are.
      if (parent == null) return;
      // Only the first matching parent type is applied; each branch returns at once.
      if (parent is Product)
      {
        item.Product = (Product)parent;
        return;
      }
      if (parent is PurchaseOrderHeader)
      {
        item.PurchaseOrderHeader = (PurchaseOrderHeader)parent;
        return;
      }
    }

    /// <summary>
    /// Returns a new or already existing PurchaseOrderDetail instance for the specified primary key values.
    /// </summary>   
    public PurchaseOrderDetail GetItem(
      int? purchaseOrderId,
      int? purchaseOrderDetailId)
    {
      // Same lookup as the overload below, with 0 passed where that one takes a connection.
      return GetEntity(0, purchaseOrderId, purchaseOrderDetailId);
    }

    /// <summary>
    /// Returns a new or already existing PurchaseOrderDetail instance for the specified primary key values.
    /// </summary>
    public PurchaseOrderDetail GetItem(DbConnector conn,
      int? purchaseOrderId, 
      int? purchaseOrderDetailId)
    {
      return GetEntity(conn, purchaseOrderId, purchaseOrderDetailId);
    }

    /// <summary>
    /// This is a helper property cast to the advanced entity manager class instance.
    /// </summary>
    public AdvEntityManager AdvEntityManager
    {
      // Direct cast: throws InvalidCastException when the manager is not an AdvEntityManager.
      get { return (AdvEntityManager)Manager; }
    }

    /// <summary>
    /// A short cut for using the Translation service when this object is not available.
    /// </summary>
    public string Translate(string text)
    {
      // Scopes the lookup by entity name and namespace, so the same text can translate differently
      // for each entity.
      return Manager.Translate(text, EntityName, typeof(PurchaseOrderDetail).Namespace);
    }
  }
}
