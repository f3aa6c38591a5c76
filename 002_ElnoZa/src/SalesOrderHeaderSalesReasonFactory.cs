/*
 * Maps the Sales.SalesOrderHeaderSalesReason table to link entities between a sales order header
 * and a sales reason. The constructor registers two fields, SalesOrderID and SalesReasonID, and
 * three properties, two of which name their related entity. CreateEntity wires each new entity to
 * the manager's handlers, and OnCreateEntityAuto links it to a SalesOrderHeader or SalesReason
 * parent. The GetItem overloads pass both ids to the base GetEntity in the order the Fields list
 * uses.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
namespace ElnoZa
{
public class SalesOrderHeaderSalesReasonFactory: WebEntityFactory<SalesOrderHeaderSalesReason, SalesOrderHeaderSalesReasonList>
{
	#region Constructors

public override void OnGetEntity(DbConnector conn, SalesOrderHeaderSalesReason item)
{
}

public override bool IsNew(DbConnector conn, SalesOrderHeaderSalesReason item)
{
// Only SalesOrderId is checked, so a row with SalesOrderId 5, a null SalesReasonId and a state
// other than New counts as not new.
return item.EntityState == EntityState.New || ! item.SalesOrderId.HasValue;
}


protected SalesOrderHeaderSalesReasonFactory(EntityManager manager)
		: base(manager)
	{
Manager = manager;
		this.TableSchema = "Sales";

TableName = "SalesOrderHeaderSalesReason";

			// The order here matches the argument order of GetItem, order id first and reason id
			// second.
			Fields = new string[]{@"SalesOrderID",@"SalesReasonID"};


Query = null;
Database = null;
// The related entity names let the base factory tie these two columns to SalesOrderHeader and
// SalesReason.
Properties.Add("SalesOrderId", @"int?", @"SalesOrderID", @"int?", @"", @"SalesOrderHeader");
Properties.Add("SalesReasonId", @"int?", @"SalesReasonID", @"int?", @"", @"SalesReason");
Properties.Add("ModifiedDate", @"DateTime?", @"ModifiedDate", @"DateTime?", @"", null);
}
	#endregion

		

	#region Public static properties declarations

	 [XmlIgnore]
		public static string EntityName
		{
			get {  return @"SalesOrderHeaderSalesReason"; }
			set
			{
			}
		} 
	
		[XmlIgnore]
		public static string EntityListName
		{
			get {  return @"SalesOrderHeaderSalesReasonList"; }
			set
			{
			}
		} 
	
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get {  return @"SalesOrderHeaderSalesReasonFactory"; }
			set
			{
			}
		} 
	
	#endregion

	#region Public static methods

	
	

	internal static SalesOrderHeaderSalesReasonFactory CreateFactory(EntityManager manager)
	{
		return new SalesOrderHeaderSalesReasonFactory(manager);
	}
	/// <summary>
	/// Entities must come from here to get the manager's change and manager-acquire subscriptions.
	/// </summary>
	public override SalesOrderHeaderSalesReason CreateEntity()
	{
		SalesOrderHeaderSalesReason x = new SalesOrderHeaderSalesReason();
        x.PropertyChanging += Manager.WebEntity_PropertyChanging;
        x.PropertyChanged += Manager.WebEntity_PropertyChanged;
        x.AquireEntityManager += Manager.AquireEntityManager;
        
        return x;
	}

	public override void OnCreateEntityAuto(SalesOrderHeaderSalesReason item, WebEntity parent)
	{
		base.OnCreateEntityAuto(item, parent);
		if (parent == null)
			return;
		// The foreign property setters used here also copy the parent's id into the matching id
		// property.
		if (parent is SalesOrderHeader) 
		{
			item.SalesOrderHeader = (SalesOrderHeader)parent;
		}
		else if (parent is SalesReason) 
		{
			item.SalesReason = (SalesReason)parent;
		}
	}
	
	#endregion

	#region Public methods
	public SalesOrderHeaderSalesReason GetItem(int? salesOrderId, int? salesReasonId)
    {
	 	// Passes 0 as the first argument, as the single-key factory does, followed by both ids.
	 	return GetEntity(0, salesOrderId, salesReasonId);
	}
	public SalesOrderHeaderSalesReason GetItem(DbConnector conn, int? salesOrderId, int? salesReasonId)
    {
	 	return GetEntity(conn,salesOrderId, salesReasonId);
	}
	public AdvEntityManager AdvEntityManager
	{
		get { return (AdvEntityManager)Manager; }
	}
	#endregion // Public methods
	
	#region Public Static Varables.
public new static string Prop_SalesOrderId = "SalesOrderId";
public new static string Prop_SalesReasonId = "SalesReasonId";
public new static string Prop_ModifiedDate = "ModifiedDate";
public new static string Field_SalesOrderId = @"SalesOrderID";
public new static string Field_SalesReasonId = @"SalesReasonID";
public new static string Field_ModifiedDate = @"ModifiedDate";
	#endregion
	  

	public string Translate(string text)
	{   
		return Manager.Translate(text, EntityName, typeof(SalesOrderHeaderSalesReason).Namespace); 
	}
	
	
}
}
