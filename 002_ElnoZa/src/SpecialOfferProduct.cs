/*
 * Maps one row of the Sales.SpecialOfferProduct table, identified by SpecialOfferID and ProductID,
 * to an entity whose values live in the base WebEntity store under their column names. The related
 * Product, SpecialOffer and matching sales order details are loaded lazily through the
 * AdvEntityManager resolved by the Manager property, then cached in private fields. The factory
 * registers the property-to-column map that IsRegisteredField consults and subscribes the
 * manager's handlers on each entity it creates. It also links a new entity to a Product or
 * SpecialOffer parent by setting the navigation property, which copies the parent's key as well.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
	[Serializable]
	[DataContract]
	public class SpecialOfferProduct : WebEntity
	{
		/// <summary>
		/// Caches filled on the first read of the navigation getters; the Product and SpecialOffer
		/// setters overwrite them directly.
		/// </summary>
		Product _Product = null;
		SpecialOffer _SpecialOffer = null;
		SalesOrderDetailList _SalesOrderDetailList = null;

		public SpecialOfferProduct() : base() {}

		/// <summary>
		// Database field (int)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("SpecialOfferID")]
		[FieldOrderAttribute(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("SpecialOffer")]
		public virtual int? SpecialOfferId
		{
			get { return (int?)base["SpecialOfferID"]; }
			// The value is stored under the column name, which is the same key the getter reads,
			// together with its declared nullable type.
			set { base.Add("SpecialOfferID", value, typeof(int?)); }
		}
		/// <summary>
		// Database field (int)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("ProductID")]
		[FieldOrderAttribute(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Product")]
		public virtual int? ProductId
		{
			get { return (int?)base["ProductID"]; }
			set { base.Add("ProductID", value, typeof(int?)); }
		}
		/// <summary>
		// Database field (Guid)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("rowguid")]
		[FieldOrderAttribute(0)]
		[TypeName("Guid?")]
		[FieldTypeName("Guid?")]
		[ForeignEntity(null)]
		public virtual Guid? Rowguid
		{
			get { return (Guid?)base["rowguid"]; }
			set { base.Add("rowguid", value, typeof(Guid?)); }
		}
		/// <summary>
		// Database field (DateTime)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("ModifiedDate")]
		[FieldOrderAttribute(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get { return (DateTime?)base["ModifiedDate"]; }
			set { base.Add("ModifiedDate", value, typeof(DateTime?)); }
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual Product Product
		{
		    get
		    {
		        // The lookup runs only when nothing is cached and a key exists, so a null
		        // ProductId makes the getter return null without any query.
		        if (_Product == null && ProductId.HasValue)
		        {
		            _Product = ((AdvEntityManager)Manager).GetProduct(ProductId);
					// An invalid lookup result is discarded before throwing, so the next read
					// tries the lookup again instead of returning a bad object.
					if (!_Product.ResultInfo.IsValid) 
					{
				        _Product = null;
				        throw new Exception("wrong/missed constraint from SpecialOfferProduct to Product.");
					}
		        }
		        return _Product;
		    }
		    set
		    {
		        // The key is copied from the assigned object so ProductId and the cached Product
		        // agree; assigning null clears both.
		        ProductId = (value == null) ? null : value.ProductId;
		        _Product = value;
		    }
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual SpecialOffer SpecialOffer
		{
		    get
		    {
		        if (_SpecialOffer == null && SpecialOfferId.HasValue)
		        {
		            _SpecialOffer = ((AdvEntityManager)Manager).GetSpecialOffer(SpecialOfferId);
					if (!_SpecialOffer.ResultInfo.IsValid) 
					{
				        _SpecialOffer = null;
				        throw new Exception("wrong/missed constraint from SpecialOfferProduct to SpecialOffer.");
					}
		        }
		        return _SpecialOffer;
		    }
		    set
		    {
		        SpecialOfferId = (value == null) ? null : value.SpecialOfferId;
		        _SpecialOffer = value;
		    }
		}
        // Direct (1:M)
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual SalesOrderDetailList SalesOrderDetailList 
		{
			get
			{
				// Only SpecialOfferId gates the query, but the filter matches both keys; for
				// example, SpecialOfferId 1 with ProductId 707 selects the order details carrying
				// both of those values.
				if (_SalesOrderDetailList == null && SpecialOfferId.HasValue)
				{
					string where = "WHERE SalesOrderDetail.SpecialOfferID = @SpecialOfferID AND SalesOrderDetail.ProductID = @ProductID";
					var whereClause = new SqlWhereClause(where, "@SpecialOfferID", SpecialOfferId, "@ProductID", ProductId);

					_SalesOrderDetailList = ((AdvEntityManager)Manager).GetSalesOrderDetailList(whereClause);
				}

				// The getter never returns null. The empty list is cached as well, so later reads
				// skip the query even after a key is set.
				if (_SalesOrderDetailList == null)
					_SalesOrderDetailList = new SalesOrderDetailList();

				return _SalesOrderDetailList;
			}
			// Assignments are discarded; the list is only ever filled by the getter.
			set
			{ 
			}
		}
		
		/// <summary>
		/// Falls back to the property map of the factory on the static AdvEntityManager.Manager,
		/// not the manager returned by this entity's Manager property.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool result = base.IsRegisteredField(fieldName);
			if (!result)
				result = AdvEntityManager.Manager.SpecialOfferProductFactory.Properties.ContainsKey(fieldName);
			return result;
		}
		
		/// <summary>
		/// Entity name.
		/// </summary>
		[XmlIgnore] // instead of XmlAttribute
		[DataMember] // DataContract serializer add
		public override string EntityName
		{
			get { return "SpecialOfferProduct"; }
			set { }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[ScriptIgnore]
		public override EntityManager Manager
		{
			// Resolution order: the entity's own manager, then the thread manager if it is an
			// AdvEntityManager, then the static AdvEntityManager.Manager. The navigation getters
			// cast this result to AdvEntityManager.
			get
			{
				EntityManager result = base.Manager;
				if (result == null && EntityManager.ThreadManager is AdvEntityManager)
					result = EntityManager.ThreadManager;
				if (result == null)
					result = AdvEntityManager.Manager;
				return result;
			}
		}		
	}
	
	[Serializable]
	[DataContract]
	public class SpecialOfferProductList : WebEntityList<SpecialOfferProduct>
	{
		/// <summary>
		/// Entity name.
		/// </summary>
		[XmlIgnore] // instead of XmlAttribute
		[DataMember] // DataContract serializer add
		public override string EntityName
		{
			get { return "SpecialOfferProduct"; }
			set { }
		}

		public SpecialOfferProductList() {}
		
	}

	public class SpecialOfferProductFactory : WebEntityFactory<SpecialOfferProduct, SpecialOfferProductList>
	{
		#region Constructor

		/// <summary>
		/// Prop_ values name the C# properties and Field_ values name the table columns; they
		/// differ in case, as in ProductId against ProductID.
		/// </summary>
		public static string Prop_SpecialOfferId = "SpecialOfferId";
		public static string Prop_ProductId = "ProductId";
		public static string Prop_Rowguid = "Rowguid";
		public static string Prop_ModifiedDate = "ModifiedDate";

		public static string Field_SpecialOfferId = "SpecialOfferID";
		public static string Field_ProductId = "ProductID";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";

		/// <summary>
		/// Protected, so instances come through CreateFactory.
		/// </summary>
		protected SpecialOfferProductFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "Sales";
			TableName = "SpecialOfferProduct";
			// The two columns listed here match the two values that both GetItem overloads pass,
			// in the same order.
			Fields = new string [] { "SpecialOfferID", "ProductID" };
			Query = null;
			Database = null;
			// Each entry gives the property name and type, the column name and type, and the
			// related entity name, or null when there is none.
			Properties.Add("SpecialOfferId", "int?", "SpecialOfferID", "int?", "", "SpecialOffer");
			Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

    }

		/// <summary>
		/// Entity name.
		/// </summary>
        [XmlIgnore]
		public static string EntityName
		{
			get { return "SpecialOfferProduct"; }  
			set { }
		}
		
		/// <summary>
		/// List name.
		/// </summary>
		[XmlIgnore]
		public static string EntityListName
		{
			get { return "SpecialOfferProductList"; }
			set { }
		}
		
		/// <summary>
		/// Factory name.
		/// </summary>
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "SpecialOfferProductFactory"; }
			set { }
		}

		internal static SpecialOfferProductFactory CreateFactory(EntityManager manager)	
		{ 
			return new SpecialOfferProductFactory(manager); 
		}
		
		#endregion
		
		#region Create And Get item
		
		/// <summary>
		/// Subscribing the manager's handlers lets property changes and manager requests from the
		/// new entity reach the factory's manager.
		/// </summary>
		public override SpecialOfferProduct CreateEntity()
		{
			SpecialOfferProduct item = new SpecialOfferProduct();
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}

		/// <summary>
		/// Assigning through the navigation property also sets the matching key, so a child created
		/// under a Product gets that ProductId.
		/// </summary>
		public override void OnCreateEntityAuto(SpecialOfferProduct item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);
			
			if (parent == null)
				return;
				
			if (parent is Product)
			{
				item.Product = (Product)parent;
			}
			else if (parent is SpecialOffer)
			{
				item.SpecialOffer = (SpecialOffer)parent;
			}
		}
		
		public SpecialOfferProduct GetItem(int? specialOfferId, int? productId)
		{ 
			return base.GetEntity(0, specialOfferId, productId); 
		}
		
		public SpecialOfferProduct GetItem(DbConnector conn, int? specialOfferId, int? productId)
		{ 
			return GetEntity(conn, specialOfferId, productId); 
		}
		
		#endregion
		#region Virtual function OnGetEntity

		public override void OnGetEntity(DbConnector conn, SpecialOfferProduct item)
		{
		}

		#endregion
		#region IsNew

		/// <summary>
		/// An entity counts as new when it is flagged New or has no SpecialOfferId; ProductId is
		/// not checked.
		/// </summary>
		public override bool IsNew(DbConnector conn, SpecialOfferProduct item)
		{
			return (item.EntityState == EntityState.New || !item.SpecialOfferId.HasValue);
		}
		
		#endregion

		/// <summary>
		/// Instance of AdvEntityManager.Manager (casted from base.Manager).
		/// </summary>
		public AdvEntityManager AdvEntityManager
		{
			get { return (AdvEntityManager)Manager; }
		}
		
		/// <summary>
		/// Passes the entity name and the namespace of SpecialOfferProduct as the translation
		/// context.
		/// </summary>
		public string Translate(string text)
		{
			return Manager.Translate(text, EntityName, typeof(SpecialOfferProduct).Namespace);
		}
	}
}
