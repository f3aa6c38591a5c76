/*
 * Maps the Sales.SalesOrderHeader table to SalesOrderHeader entities. The constructor registers
 * the schema, the table and the Fields list, which holds only SalesOrderID. It also builds the
 * property map that pairs each entity property and type with its column, and names the related
 * entity for foreign keys. CreateEntity hooks each new entity to the manager's change and
 * manager-acquire handlers. OnCreateEntityAuto then links the entity to a parent of a matching
 * type. The GetItem overloads look a header up by its id through the base GetEntity, and the Prop_
 * and Field_ constants give the property and column names as strings.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
namespace ElnoZa
{
public class SalesOrderHeaderFactory: WebEntityFactory<SalesOrderHeader, SalesOrderHeaderList>
{
	#region Constructors

/// <summary>
/// Left empty, so a fetched header gets no extra handling here beyond whatever the base GetEntity
/// does.
/// </summary>
public override void OnGetEntity(DbConnector conn, SalesOrderHeader item)
{
}

public override bool IsNew(DbConnector conn, SalesOrderHeader item)
{
// A header counts as new if its state is New or it has no SalesOrderId, so one with any other
// state but a null id still counts as new.
return item.EntityState == EntityState.New || ! item.SalesOrderId.HasValue;
}


/// <summary>
/// Protected, so outside code obtains instances through CreateFactory; Manager is assigned again
/// after the base constructor has received the same manager.
/// </summary>
protected SalesOrderHeaderFactory(EntityManager manager)
		: base(manager)
	{
Manager = manager;
		this.TableSchema = "Sales";

TableName = "SalesOrderHeader";

			// The single entry matches the single id that both GetItem overloads pass on to
			// GetEntity.
			Fields = new string[]{@"SalesOrderID"};


Query = null;
Database = null;
// Arguments are property name, property type, column name, column type, an empty string, and the
// related entity name or null; property and column names can differ in case, as with SalesOrderId
// and SalesOrderID.
Properties.Add("SalesOrderId", @"int?", @"SalesOrderID", @"int?", @"", null);
Properties.Add("RevisionNumber", @"byte?", @"RevisionNumber", @"byte?", @"", null);
Properties.Add("OrderDate", @"DateTime?", @"OrderDate", @"DateTime?", @"", null);
Properties.Add("DueDate", @"DateTime?", @"DueDate", @"DateTime?", @"", null);
Properties.Add("ShipDate", @"DateTime?", @"ShipDate", @"DateTime?", @"", null);
Properties.Add("Status", @"byte?", @"Status", @"byte?", @"", null);
Properties.Add("OnlineOrderFlag", @"bool?", @"OnlineOrderFlag", @"bool?", @"", null);
Properties.Add("SalesOrderNumber", @"string", @"SalesOrderNumber", @"string", @"", null);
Properties.Add("PurchaseOrderNumber", @"string", @"PurchaseOrderNumber", @"string", @"", null);
Properties.Add("AccountNumber", @"string", @"AccountNumber", @"string", @"", null);
// Foreign-key columns name their related entity in the last argument; both BillToAddressId and
// ShipToAddressId point at Address.
Properties.Add("CustomerId", @"int?", @"CustomerID", @"int?", @"", @"Customer");
Properties.Add("SalesPersonId", @"int?", @"SalesPersonID", @"int?", @"", @"SalesPerson");
Properties.Add("TerritoryId", @"int?", @"TerritoryID", @"int?", @"", @"SalesTerritory");
Properties.Add("BillToAddressId", @"int?", @"BillToAddressID", @"int?", @"", @"Address");
Properties.Add("ShipToAddressId", @"int?", @"ShipToAddressID", @"int?", @"", @"Address");
Properties.Add("ShipMethodId", @"int?", @"ShipMethodID", @"int?", @"", @"ShipMethod");
Properties.Add("CreditCardId", @"int?", @"CreditCardID", @"int?", @"", @"CreditCard");
Properties.Add("CreditCardApprovalCode", @"string", @"CreditCardApprovalCode", @"string", @"", null);
Properties.Add("CurrencyRateId", @"int?", @"CurrencyRateID", @"int?", @"", @"CurrencyRate");
Properties.Add("SubTotal", @"decimal?", @"SubTotal", @"decimal?", @"", null);
Properties.Add("TaxAmt", @"decimal?", @"TaxAmt", @"decimal?", @"", null);
Properties.Add("Freight", @"decimal?", @"Freight", @"decimal?", @"", null);
Properties.Add("TotalDue", @"decimal?", @"TotalDue", @"decimal?", @"", null);
Properties.Add("Comment", @"string", @"Comment", @"string", @"", null);
// The property is Rowguid but the column is lower-case rowguid, so lookups by column name must use
// the lower-case form.
Properties.Add("Rowguid", @"Guid?", @"rowguid", @"Guid?", @"", null);
Properties.Add("ModifiedDate", @"DateTime?", @"ModifiedDate", @"DateTime?", @"", null);
}
	#endregion

		

	#region Public static properties declarations

	 /// <summary>
	 /// The getter always returns the fixed name, and the empty setter discards any assigned value.
	 /// </summary>
	 [XmlIgnore]
		public static string EntityName
		{
			get {  return @"SalesOrderHeader"; }
			set
			{
			}
		} 
	
		[XmlIgnore]
		public static string EntityListName
		{
			get {  return @"SalesOrderHeaderList"; }
			set
			{
			}
		} 
	
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get {  return @"SalesOrderHeaderFactory"; }
			set
			{
			}
		} 
	
	#endregion

	#region Public static methods

	
	

	/// <summary>
	/// This is the creation path within the assembly, since the constructor is protected.
	/// </summary>
	internal static SalesOrderHeaderFactory CreateFactory(EntityManager manager)
	{
		return new SalesOrderHeaderFactory(manager);
	}
	/// <summary>
	/// An entity built with new elsewhere lacks these subscriptions, so its property changes and
	/// manager requests would not reach the manager.
	/// </summary>
	public override SalesOrderHeader CreateEntity()
	{
		SalesOrderHeader x = new SalesOrderHeader();
        x.PropertyChanging += Manager.WebEntity_PropertyChanging;
        x.PropertyChanged += Manager.WebEntity_PropertyChanged;
        x.AquireEntityManager += Manager.AquireEntityManager;
        
        return x;
	}

	public override void OnCreateEntityAuto(SalesOrderHeader item, WebEntity parent)
	{
		// The base step runs first; with a null parent the item is then left without any link set
		// here.
		base.OnCreateEntityAuto(item, parent);
		if (parent == null)
			return;
		// The first branch whose type matches the parent wins; a parent of any type not listed
		// leaves the item unlinked.
		if (parent is Address) 
		{
			item.Address = (Address)parent;
		}
		else if (parent is Address) 
		{
			item.Address = (Address)parent;
		}
		else if (parent is CreditCard) 
		{
			item.CreditCard = (CreditCard)parent;
		}
		else if (parent is CurrencyRate) 
		{
			item.CurrencyRate = (CurrencyRate)parent;
		}
		else if (parent is Customer) 
		{
			item.Customer = (Customer)parent;
		}
		else if (parent is SalesPerson) 
		{
			item.SalesPerson = (SalesPerson)parent;
		}
		else if (parent is SalesTerritory) 
		{
			item.SalesTerritory = (SalesTerritory)parent;
		}
		else if (parent is ShipMethod) 
		{
			item.ShipMethod = (ShipMethod)parent;
		}
	}
	
	#endregion

	#region Public methods
	/// <summary>
	/// Passes 0 as the first argument to GetEntity where the other overload passes a DbConnector.
	/// </summary>
	public SalesOrderHeader GetItem(int? salesOrderId)
    {
	 	return GetEntity(0, salesOrderId);
	}
	/// <summary>
	/// Uses the caller's connection, so the lookup can run on a connection the caller already
	/// holds.
	/// </summary>
	public SalesOrderHeader GetItem(DbConnector conn, int? salesOrderId)
    {

	 	return GetEntity(conn,salesOrderId);
	}
	/// <summary>
	/// This is a plain cast, so it throws InvalidCastException when Manager is some other
	/// EntityManager type.
	/// </summary>
	public AdvEntityManager AdvEntityManager
	{
		get { return (AdvEntityManager)Manager; }
	}
	#endregion // Public methods
	
	#region Public Static Varables.
/// <summary>
/// Property-name constants matching the keys added to Properties in the constructor; they are
/// static but not readonly, so any code can reassign them.
/// </summary>
public new static string Prop_SalesOrderId = "SalesOrderId";
public new static string Prop_RevisionNumber = "RevisionNumber";
public new static string Prop_OrderDate = "OrderDate";
public new static string Prop_DueDate = "DueDate";
public new static string Prop_ShipDate = "ShipDate";
public new static string Prop_Status = "Status";
public new static string Prop_OnlineOrderFlag = "OnlineOrderFlag";
public new static string Prop_SalesOrderNumber = "SalesOrderNumber";
public new static string Prop_PurchaseOrderNumber = "PurchaseOrderNumber";
public new static string Prop_AccountNumber = "AccountNumber";
public new static string Prop_CustomerId = "CustomerId";
public new static string Prop_SalesPersonId = "SalesPersonId";
public new static string Prop_TerritoryId = "TerritoryId";
public new static string Prop_BillToAddressId = "BillToAddressId";
public new static string Prop_ShipToAddressId = "ShipToAddressId";
public new static string Prop_ShipMethodId = "ShipMethodId";
public new static string Prop_CreditCardId = "CreditCardId";
public new static string Prop_CreditCardApprovalCode = "CreditCardApprovalCode";
public new static string Prop_CurrencyRateId = "CurrencyRateId";
public new static string Prop_SubTotal = "SubTotal";
public new static string Prop_TaxAmt = "TaxAmt";
public new static string Prop_Freight = "Freight";
public new static string Prop_TotalDue = "TotalDue";
public new static string Prop_Comment = "Comment";
public new static string Prop_Rowguid = "Rowguid";
public new static string Prop_ModifiedDate = "ModifiedDate";
/// <summary>
/// Column-name constants; these may differ from the Prop_ names, as with Field_CustomerId being
/// CustomerID and Field_Rowguid being rowguid.
/// </summary>
public new static string Field_SalesOrderId = @"SalesOrderID";
public new static string Field_RevisionNumber = @"RevisionNumber";
public new static string Field_OrderDate = @"OrderDate";
public new static string Field_DueDate = @"DueDate";
public new static string Field_ShipDate = @"ShipDate";
public new static string Field_Status = @"Status";
public new static string Field_OnlineOrderFlag = @"OnlineOrderFlag";
public new static string Field_SalesOrderNumber = @"SalesOrderNumber";
public new static string Field_PurchaseOrderNumber = @"PurchaseOrderNumber";
public new static string Field_AccountNumber = @"AccountNumber";
public new static string Field_CustomerId = @"CustomerID";
public new static string Field_SalesPersonId = @"SalesPersonID";
public new static string Field_TerritoryId = @"TerritoryID";
public new static string Field_BillToAddressId = @"BillToAddressID";
public new static string Field_ShipToAddressId = @"ShipToAddressID";
public new static string Field_ShipMethodId = @"ShipMethodID";
public new static string Field_CreditCardId = @"CreditCardID";
public new static string Field_CreditCardApprovalCode = @"CreditCardApprovalCode";
public new static string Field_CurrencyRateId = @"CurrencyRateID";
public new static string Field_SubTotal = @"SubTotal";
public new static string Field_TaxAmt = @"TaxAmt";
public new static string Field_Freight = @"Freight";
public new static string Field_TotalDue = @"TotalDue";
public new static string Field_Comment = @"Comment";
public new static string Field_Rowguid = @"rowguid";
public new static string Field_ModifiedDate = @"ModifiedDate";
	#endregion
	  

	/// <summary>
	/// Hands the text to the manager together with this entity's fixed name and the namespace of
	/// SalesOrderHeader, which is ElnoZa.
	/// </summary>
	public string Translate(string text)
	{   
		return Manager.Translate(text, EntityName, typeof(SalesOrderHeader).Namespace); 
	}
	
	
}
}
