using System;
using System.Web;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Frame;
using Zalvalin.Basics;
using System.Web.Script.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// Represents a Item in the table Sales.ShoppingCartItem
	/// defined by column ShoppingCartItemID as primary key.
	/// </summary>
	/// <seealso cref="ShoppingCartItemList"/>
	/// <seealso cref="ShoppingCartItemFactory"/>

	[Serializable]
	[DataContract]
	public class ShoppingCartItem : WebEntity
	{

		/// <summary>
		/// Internal reference to a entity Product 
		/// identified by ShoppingCartItem.ProductID => Product.ProductID
		/// </summary>
		private Product _Product = null;

		/// <summary>
		/// Constructs an empty ShoppingCartItem object.  It is recommended to 
		/// use <see cref="ElnoZa.ShoppingCartItemFactory"/> to create new ShoppingCartItem objects.
		/// </summary>
		/// <seealso cref="ElnoZa.ShoppingCartItemFactory"/>

		public ShoppingCartItem()
		{
		}

		/// <summary>
		/// Gets or sets the sys.int.int property for the ShoppingCartItem object.
		/// Mapped to database column <c>Sales.ShoppingCartItem.ShoppingCartItemID</c>.
		/// </summary>
		/// <value>
		/// ShoppingCartItemId is part of the Primary Key.
		/// </value>
		/// <seealso cref="ShoppingCartItemFactory.Prop_ShoppingCartItemId"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("ShoppingCartItemID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<int> ShoppingCartItemId
		{
			get
			{
		 		// The indexer key is the column name "ShoppingCartItemID", not the property name.
		 		// The cast unboxes, so the stored value must be a boxed int or null; any other
		 		// stored type makes this getter throw InvalidCastException.
		 		return (int?) this["ShoppingCartItemID"];
			}
			set
			{
				// Getter and setter must use the same column key. Renaming only one of them leaves
				// the stored value unreachable through this property.
				this.Add("ShoppingCartItemID", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the nvarchar.string property for the ShoppingCartItem object.
		/// Mapped to database column <c>Sales.ShoppingCartItem.ShoppingCartID</c>.
		/// </summary>
		/// <value>
		/// ShoppingCartId is not part of the Primary Key.
		/// </value>
		/// <seealso cref="ShoppingCartItemFactory.Prop_ShoppingCartId"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("ShoppingCartID")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string ShoppingCartId
		{
			get
			{
		 		// A reference cast, so a missing or null value comes back as null rather than
		 		// throwing.
		 		return (string) this["ShoppingCartID"];
			}
			set
			{
				this.Add("ShoppingCartID", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the sys.int.int property for the ShoppingCartItem object.
		/// Mapped to database column <c>Sales.ShoppingCartItem.Quantity</c>.
		/// </summary>
		/// <value>
		/// Quantity is not part of the Primary Key.
		/// </value>
		/// <seealso cref="ShoppingCartItemFactory.Prop_Quantity"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("Quantity")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<int> Quantity
		{
			get
			{
		 		return (int?) this["Quantity"];
			}
			set
			{
				this.Add("Quantity", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the sys.int.int property for the ShoppingCartItem object.
		/// Mapped to database column <c>Sales.ShoppingCartItem.ProductID</c>.
		/// </summary>
		/// <value>
		/// ProductId is not part of the Primary Key.<br></br>
		/// It is a foreign key to <see cref="ElnoZa.Product">Product</see>
		/// </value>
		/// <seealso cref="ShoppingCartItemFactory.Prop_ProductId"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("ProductID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Product")]
		public virtual System.Nullable<int> ProductId
		{
			get
			{
		 		// This key is the foreign key that the Product property reads when it loads
		 		// lazily.
		 		return (int?) this["ProductID"];
			}
			set
			{
				this.Add("ProductID", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the sys.datetime.datetime property for the ShoppingCartItem object.
		/// Mapped to database column <c>Sales.ShoppingCartItem.DateCreated</c>.
		/// </summary>
		/// <value>
		/// DateCreated is not part of the Primary Key.
		/// </value>
		/// <seealso cref="ShoppingCartItemFactory.Prop_DateCreated"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("DateCreated")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<System.DateTime> DateCreated
		{
			get
			{
		 		return (DateTime?) this["DateCreated"];
			}
			set
			{
				this.Add("DateCreated", value, typeof(System.Nullable<System.DateTime>));
			}
		}

		/// <summary>
		/// Gets or sets the sys.datetime.datetime property for the ShoppingCartItem object.
		/// Mapped to database column <c>Sales.ShoppingCartItem.ModifiedDate</c>.
		/// </summary>
		/// <value>
		/// ModifiedDate is not part of the Primary Key.
		/// </value>
		/// <seealso cref="ShoppingCartItemFactory.Prop_ModifiedDate"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
		 		return (DateTime?) this["ModifiedDate"];
			}
			set
			{
				this.Add("ModifiedDate", value, typeof(System.Nullable<System.DateTime>));
			}
		}

		/// <summary>
		/// Gets or sets a <c>Product</c> entity related to the ShoppingCartItem entity.<br></br>
		/// <c>Product</c> is connected as 
		/// <c>ShoppingCartItem.ProductID => Product.ProductID</c> 
		/// n to 1 relation.<br></br>
		/// </summary>
		/// <value>
		/// <c>Product</c>. A Product entity.
		/// </value>
		/// <seealso cref="ShoppingCartItem.ProductId"/>

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual Product Product
		{
			get
			{
				// Product is loaded at most once and then cached. With no ProductId it returns
				// null without a query. Setting ProductId directly does not clear _Product, so
				// only the Product setter keeps the two in step.
				if (null == _Product && ProductId.HasValue)
				{
					// The cast requires the resolved Manager to be an AdvEntityManager; any other
					// manager type throws InvalidCastException here.
					_Product = ((AdvEntityManager) Manager).GetProduct(ProductId);
					// The returned object is dereferenced, so GetProduct is expected to return an
					// entity even when no row matched, with the outcome reported through
					// ResultInfo.
					if (! _Product.ResultInfo.IsValid)
					{
						// The cache is cleared before throwing, so the next read queries again
						// instead of returning the failed entity.
						_Product = null;
						throw new Exception("wrong/missed constraint from ShoppingCartItem to Product.");
					}
				}
				return _Product;
			}
			set
			{
				// The key is written before the cache. Assigning null clears ProductId, so the
				// getter will not reload the old product.
				this.ProductId = (null == value ? (int?) null : value.ProductId);
				_Product = value;
			}
		}

		/// <summary>
		/// Result must be true for all properties the entity class supports.
		/// This method is needs to be overridden if you generate DataSets from BizObjects
		/// The generated datasets may include various columns (fields) that may or may not
		/// match existing properties. 
		/// It is required to override and implement this method
		/// since VS.NET does not recognize 'new' members in derived classes, therefore
		/// mangling of base class members will not work for DataSets.
		/// </summary>
		/// <param name="fieldName"></param>

		public override bool IsRegisteredField(string fieldName)
		{
			// Base fields are checked first. The fallback looks up the factory Properties, which
			// are keyed by property name, e.g. "ProductId" rather than the column "ProductID". The
			// factory comes from the static AdvEntityManager.Manager, not this entity's Manager.
			bool result = base.IsRegisteredField(fieldName);
			if (! result)
				result = AdvEntityManager.Manager.ShoppingCartItemFactory.Properties.ContainsKey(fieldName);
			return result;
		}

		/// <summary>
		/// Gets or sets the entity name for the ShoppingCartItem object.
		/// </summary>
		/// <value>
		/// The name of the entity. For example a business entity "Invoice"
		/// might map to support classes 
		/// <see cref="Invoice"/>,
		/// <see cref="InvoiceList"/>, and
		/// <see cref="InvoiceFactory"/>
		/// </value>
		/// <seealso cref="ShoppingCartItemFactory.EntityName"/>
		/// <seealso cref="ElnoZa.ShoppingCartItemFactory.Manager"/>

		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// The name is fixed. The empty setter lets serializers assign the member without
			// changing it.
			get { return "ShoppingCartItem"; }
			set {}
		}

		/// <summary>
		/// Gets the entity manager being responsible for the ShoppingCartItem object.
		/// </summary>
		/// <remarks>
		/// Each entity class has one EntityManager object. 
		/// For this entity class, the same manager object as related to <see cref="ElnoZa.AdvEntityManager"/>
		/// is returned.
		/// </remarks>
		/// <value>The ElnoZa.AdvEntityManager being the entity manager of the ShoppingCartItem.</value>
		/// <seealso cref="AdvEntityManager"/>

		[ScriptIgnore]
		[IgnoreDataMember]
		[XmlIgnore]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
				// Managers are tried in order: the entity's own manager first, then the thread
				// manager but only when it is an AdvEntityManager, and finally the static
				// AdvEntityManager.Manager.
				Zalvalin.Frame.EntityManager result = base.Manager;
				if (null == result && EntityManager.ThreadManager is AdvEntityManager)
					result = EntityManager.ThreadManager;
				if (null == result)
					result = AdvEntityManager.Manager;
				return result;
			}
		}
	}
}
