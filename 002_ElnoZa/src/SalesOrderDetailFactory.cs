/*
 * Builds and looks up SalesOrderDetail entities for the Sales.SalesOrderDetail table. The
 * protected constructor, reached through CreateFactory, sets the table, the two key columns and a
 * property table that maps each property name and type to its column, type and related entity.
 * CreateEntity wires new entities to the manager's change and manager-lookup handlers.
 * OnCreateEntityAuto links a child to its parent, and the GetItem overloads fetch a row by its
 * composite key.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using Zalvalin.Collections;
using DataRow = System.Data.DataRow;
using System.Xml.Serialization;

//////////////////////////////////////////////////////////////////////////// *
//                                                                        *
//    !!! THIS IS A GENERATED FILE AND SHOULD NOT BE CHANGED MANUALLY !!! *
//                                                                        *
//////////////////////////////////////////////////////////////////////////// *

namespace ElnoZa
{
	public class SalesOrderDetailFactory : Zalvalin.Frame.WebEntityFactory<SalesOrderDetail , SalesOrderDetailList >
	{
	/// <summary>
	/// Property names; the Field_ constants below hold the matching column names, which differ in
	/// case for the id columns and for rowguid.
	/// </summary>
	public static string Prop_SalesOrderId = "SalesOrderId";
	public static string Prop_SalesOrderDetailId = "SalesOrderDetailId";
	public static string Prop_CarrierTrackingNumber = "CarrierTrackingNumber";
	public static string Prop_OrderQty = "OrderQty";
	public static string Prop_ProductId = "ProductId";
	public static string Prop_SpecialOfferId = "SpecialOfferId";
	public static string Prop_UnitPrice = "UnitPrice";
	public static string Prop_UnitPriceDiscount = "UnitPriceDiscount";
	public static string Prop_LineTotal = "LineTotal";
	public static string Prop_Rowguid = "Rowguid";
	public static string Prop_ModifiedDate = "ModifiedDate";
		public static string Field_SalesOrderId = "SalesOrderID";
		public static string Field_SalesOrderDetailId = "SalesOrderDetailID";
		public static string Field_CarrierTrackingNumber = "CarrierTrackingNumber";
		public static string Field_OrderQty = "OrderQty";
		public static string Field_ProductId = "ProductID";
		public static string Field_SpecialOfferId = "SpecialOfferID";
		public static string Field_UnitPrice = "UnitPrice";
		public static string Field_UnitPriceDiscount = "UnitPriceDiscount";
		public static string Field_LineTotal = "LineTotal";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";
		public override void OnGetEntity(DbConnector conn, SalesOrderDetail item)
		{
		}

        /// <summary>
        /// Determines whether an item is new or not.
        /// </summary>
        public override bool IsNew(DbConnector conn, SalesOrderDetail item)
        {
                        // An entity counts as new when it is flagged New or when the first key
                        // part, SalesOrderId, is null, whatever its state says.
                        return item.EntityState == EntityState.New || item.SalesOrderId == null;
        }

		protected SalesOrderDetailFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "Sales";
			TableName = "SalesOrderDetail";
			// Key columns, in the order GetItem passes their values: SalesOrderID first, then
			// SalesOrderDetailID.
			Fields = new string[]  { "SalesOrderID", "SalesOrderDetailID" };
			Query = null;
			Database = null;

							// Arguments are property name, property type, column name, column
							// type, field group and related entity; only the two foreign keys name
							// a related entity, matching the ForeignEntity attributes on the
							// entity.
							Properties.Add("SalesOrderId" , "int?" , "SalesOrderID" , "int?" , "","SalesOrderHeader");
				Properties.Add("SalesOrderDetailId" , "int?" , "SalesOrderDetailID" , "int?" , "",null);
				Properties.Add("CarrierTrackingNumber" , "string" , "CarrierTrackingNumber" , "string" , "",null);
				Properties.Add("OrderQty" , "short?" , "OrderQty" , "short?" , "",null);
				Properties.Add("ProductId" , "int?" , "ProductID" , "int?" , "",null);
				Properties.Add("SpecialOfferId" , "int?" , "SpecialOfferID" , "int?" , "","SpecialOfferProduct");
				Properties.Add("UnitPrice" , "decimal?" , "UnitPrice" , "decimal?" , "",null);
				Properties.Add("UnitPriceDiscount" , "decimal?" , "UnitPriceDiscount" , "decimal?" , "",null);
				Properties.Add("LineTotal" , "decimal?" , "LineTotal" , "decimal?" , "",null);
				Properties.Add("Rowguid" , "Guid?" , "rowguid" , "Guid?" , "",null);
				Properties.Add("ModifiedDate" , "DateTime?" , "ModifiedDate" , "DateTime?" , "",null);


		}
		[XmlIgnore()]
		public static String EntityName
		{
			get
			{
				return "SalesOrderDetail";
			}
			set
			{
			}
		}

		[XmlIgnore()]
		static public String EntityListName
		{
			get
			{
				return "SalesOrderDetailList";
			}
			set
			{
			}
		}
		[XmlIgnore()]
		static public String EntityFactoryName
		{
			get
			{
				return "SalesOrderDetailFactory";
			}
			set
			{
			}
		}

		internal static SalesOrderDetailFactory CreateFactory(EntityManager manager)
		{
			SalesOrderDetailFactory factory = new SalesOrderDetailFactory(manager);
            return factory;
		}
		public override SalesOrderDetail CreateEntity()
		{
			SalesOrderDetail bo = new SalesOrderDetail(	);
			// Entities created here report property changes and manager requests to this factory's
			// Manager; a SalesOrderDetail built with new directly has none of these handlers.
			bo.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			bo.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			bo.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return bo;
		}
		public override void OnCreateEntityAuto(SalesOrderDetail item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);
			// Without a parent nothing is linked, and a parent of any other type is ignored as
			// well.
			if (parent == null)
				return;

			// Assigning through the reference setter also copies the parent's keys into the
			// foreign key columns; for example, a SpecialOfferProduct parent sets both
			// SpecialOfferId and ProductId.
			if (parent is SalesOrderHeader)
				{item.SalesOrderHeader = parent as SalesOrderHeader;}
			else if (parent is SpecialOfferProduct)
				{item.SpecialOfferProduct = parent as SpecialOfferProduct;}

		}

 		/// <summary>
		/// Gets the sales order detail for the given keys
		/// </summary>
		public SalesOrderDetail GetItem(Nullable<int> salesOrderId,Nullable<int> salesOrderDetailId)
		{
    		// Key values must follow the Fields order; a null for either part is passed on
    		// unchanged.
    		return base.GetEntity(0, new object[] { salesOrderId,salesOrderDetailId });

		}
		/// <summary>
		/// Gets the sales order detail for the given keys
		/// </summary>
		public SalesOrderDetail GetItem(DbConnector conn,Nullable<int> salesOrderId,Nullable<int> salesOrderDetailId)
		{
			return GetEntity(conn, new object[] { salesOrderId,salesOrderDetailId});
		}





		public  AdvEntityManager AdvEntityManager
		{
			// Throws InvalidCastException if the factory was created with a manager of another
			// type.
			get { return (AdvEntityManager)Manager ; }
		}


        public String Translate(String text)
        {
          // Asks the manager to translate the text in the SalesOrderDetail entity context under
          // this class's namespace, ElnoZa.
          return    Manager.Translate(text, EntityName, typeof(SalesOrderDetail).Namespace) ;
        }
  
	}
}
