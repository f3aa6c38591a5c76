using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
	/// <summary>
	/// ShoppingCartItemFactory is a support class being the constructor of
	/// ShoppingCartItem and ShoppingCartItemList objects. The factory operates
	/// on behalf of an associated EntityManager object. Each ShoppingCartItem
	/// object must refer to an EntityManager thereby holding the responsibility
	/// to be the factory of that particular entity type.
	/// </summary>
	/// <seealso cref="ShoppingCartItem"/>
	/// <seealso cref="ShoppingCartItemList"/>

	public class ShoppingCartItemFactory : WebEntityFactory<ShoppingCartItem, ShoppingCartItemList>
	{

		/// <summary>
		/// A convenient variant for referencing property ShoppingCartItemId
		/// </summary>
		/// <seealso cref="ShoppingCartItemFactory.Prop_ShoppingCartItemId"/>
		/// <seealso cref="ShoppingCartItem.ShoppingCartItemId">ShoppingCartItem.ShoppingCartItemId</seealso>

		public static string Prop_ShoppingCartItemId = "ShoppingCartItemId";
		/// <summary>
		/// A convenient variant for referencing property ShoppingCartId
		/// </summary>
		/// <seealso cref="ShoppingCartItemFactory.Prop_ShoppingCartId"/>
		/// <seealso cref="ShoppingCartItem.ShoppingCartId">ShoppingCartItem.ShoppingCartId</seealso>

		public static string Prop_ShoppingCartId = "ShoppingCartId";
		/// <summary>
		/// A convenient variant for referencing property Quantity
		/// </summary>
		/// <seealso cref="ShoppingCartItemFactory.Prop_Quantity"/>
		/// <seealso cref="ShoppingCartItem.Quantity">ShoppingCartItem.Quantity</seealso>

		public static string Prop_Quantity = "Quantity";
		/// <summary>
		/// A convenient variant for referencing property ProductId
		/// </summary>
		/// <seealso cref="ShoppingCartItemFactory.Prop_ProductId"/>
		/// <seealso cref="ShoppingCartItem.ProductId">ShoppingCartItem.ProductId</seealso>

		public static string Prop_ProductId = "ProductId";
		/// <summary>
		/// A convenient variant for referencing property DateCreated
		/// </summary>
		/// <seealso cref="ShoppingCartItemFactory.Prop_DateCreated"/>
		/// <seealso cref="ShoppingCartItem.DateCreated">ShoppingCartItem.DateCreated</seealso>

		public static string Prop_DateCreated = "DateCreated";
		/// <summary>
		/// A convenient variant for referencing property ModifiedDate
		/// </summary>
		/// <seealso cref="ShoppingCartItemFactory.Prop_ModifiedDate"/>
		/// <seealso cref="ShoppingCartItem.ModifiedDate">ShoppingCartItem.ModifiedDate</seealso>

		public static string Prop_ModifiedDate = "ModifiedDate";


		/// <summary>
		/// A convenient variant for referencing field <c>Sales.ShoppingCartItem.ShoppingCartItemID</c>
		/// </summary>
		/// <seealso cref="ShoppingCartItem.ShoppingCartItemId">ShoppingCartItem.ShoppingCartItemId</seealso>

		public static string Field_ShoppingCartItemId = "ShoppingCartItemID";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.ShoppingCartItem.ShoppingCartID</c>
		/// </summary>
		/// <seealso cref="ShoppingCartItem.ShoppingCartId">ShoppingCartItem.ShoppingCartId</seealso>

		public static string Field_ShoppingCartId = "ShoppingCartID";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.ShoppingCartItem.Quantity</c>
		/// </summary>
		/// <seealso cref="ShoppingCartItem.Quantity">ShoppingCartItem.Quantity</seealso>

		public static string Field_Quantity = "Quantity";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.ShoppingCartItem.ProductID</c>
		/// </summary>
		/// <seealso cref="ShoppingCartItem.ProductId">ShoppingCartItem.ProductId</seealso>

		public static string Field_ProductId = "ProductID";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.ShoppingCartItem.DateCreated</c>
		/// </summary>
		/// <seealso cref="ShoppingCartItem.DateCreated">ShoppingCartItem.DateCreated</seealso>

		public static string Field_DateCreated = "DateCreated";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.ShoppingCartItem.ModifiedDate</c>
		/// </summary>
		/// <seealso cref="ShoppingCartItem.ModifiedDate">ShoppingCartItem.ModifiedDate</seealso>

		public static string Field_ModifiedDate = "ModifiedDate";


		/// <summary>
		/// Gets or sets the entity name that this factory supports.
		/// It is used internally via reflections.
		/// </summary>
		/// <value>The value of the property is "ShoppingCartItem".</value>
		/// <seealso cref="ShoppingCartItem.EntityName"/>

		[XmlIgnore]
		public static string EntityName
		{
			// Must equal ShoppingCartItem.EntityName, since Translate uses it as the scope for
			// texts.
			get { return "ShoppingCartItem"; }
			set {}
		}

		/// <summary>
		/// Gets or sets the entity list name that this factory supports.
		/// It is used internally via reflections.
		/// </summary>
		/// <value>The value of the property is "ShoppingCartItemList".</value>
		/// <seealso cref="ShoppingCartItemList.EntityName"/>

		[XmlIgnore]
		public static string EntityListName
		{
			get { return "ShoppingCartItemList"; }
			set {}
		}

		/// <summary>
		/// Gets or sets the name of this factory.
		/// It is used internally via reflections.
		/// </summary>
		/// <value>The value of the property is "ShoppingCartItemFactory".</value>

		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "ShoppingCartItemFactory"; }
			set {}
		}

		/// <summary>
		/// This method is used internally 
		/// by taking part of the EntityFactory Template Method pattern.
		/// It is basically Creating a new factory of this type.
		/// </summary>

		#region [ CreateFactory ]

		internal static ShoppingCartItemFactory CreateFactory(EntityManager manager)
		{
			// Used where the manager builds its factories. The constructor is protected, so this
			// method is the way to create one outside the class hierarchy.
			return new ShoppingCartItemFactory(manager);
		}
		#endregion
		

		#region [ CreateEntity ]
		/// <summary>
		/// The factory returns a new ShoppingCartItem. This method is part of the Factory design pattern,
		/// having the purpose to create new ShoppingCartItem objects and properly attach it to the
		/// entity manager.
		/// <seealso cref="ElnoZa.ShoppingCartItem"/>
		/// </summary>
		/// <returns>A new empty ShoppingCartItem object.</returns>

		public override ShoppingCartItem CreateEntity()
		{
			// Constructing the entity directly skips the handler wiring below, so entities should
			// come from this method.
			ShoppingCartItem item = new ShoppingCartItem();
			// The factory's Manager receives property change notifications from every entity it
			// creates.
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			// Lets the entity ask for its manager when base.Manager is not set.
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);

			return item;
		}
		#endregion

		#region [Retrieve]


		/// <summary>
		/// Populates and create a new ShoppingCartItem and array type dependent entities by consuming values 
		/// presented by the IDataReader.
		/// This method is a 'backbone' in data consumption and is invoked 
		/// from class EntityFactory.GetEntity methods and more. Overrides EntityFactory.GetEntity(conn, params object[] args).
		/// </summary>
		/// <param name="conn">A valid open Database connector.</param>
		/// <param name="item">The item to be populated with values.</param>

		public override void OnGetEntity(DbConnector conn, ShoppingCartItem item)
		{
		}

		#endregion

		/// <summary>
		/// Check if a specific entity is new by overriden base test.
		/// </summary>
		/// <param name="conn">Database connector.</param>
		/// <param name="item">The item to be tested.</param>
		/// <returns></returns>

		public override bool IsNew(DbConnector conn, ShoppingCartItem item)
		{
			// An item counts as new when it is marked New or has no key yet. An item with
			// an id still counts as new if its state is New.
			return (item.EntityState == EntityState.New || ! item.ShoppingCartItemId.HasValue);
		}

		/// <summary>
		/// Constructs a ShoppingCartItemFactory.
		/// </summary>
		/// <param name="manager"></param>
		/// <seealso cref="ElnoZa.ShoppingCartItem"/>

		protected ShoppingCartItemFactory(EntityManager manager)
			: base(manager)
		{
			Manager = manager;
			// Schema and table together give Sales.ShoppingCartItem.
			TableSchema = "Sales";
			TableName = "ShoppingCartItem";
			// Lists the primary-key column. GetItem passes a single key value, which matches this
			// one-column key.
			Fields = new string[] { "ShoppingCartItemID" };
			Query = null;
			Database = null;

			//-- Table columns
			Properties.Add("ShoppingCartItemId", "int?", "ShoppingCartItemID", "int?", "", null);
			Properties.Add("ShoppingCartId", "string", "ShoppingCartID", "string", "", null);
			Properties.Add("Quantity", "int?", "Quantity", "int?", "", null);
			// "Product" marks ProductID as the foreign key, matching the ForeignEntity attribute
			// on ShoppingCartItem.ProductId.
			Properties.Add("ProductId", "int?", "ProductID", "int?", "", "Product");
			Properties.Add("DateCreated", "DateTime?", "DateCreated", "DateTime?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}

		/// <summary>
		/// The ElnoZa specific EntityManager instance.
		/// This is the preferred way to get hold of the entity manager as a layered API.
		/// </summary>
		/// <value>An instance of the EntityManager ElnoZa.</value>

		public AdvEntityManager AdvEntityManager
		{
			// Throws InvalidCastException if this factory was built with a manager that is not an
			// AdvEntityManager.
			get { return (AdvEntityManager) this.Manager; }
		}

		/// <summary>
		/// Translates a text by the entity manager within the scope of
		/// this entity and its namespace.
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>

		public string Translate(string text)
		{
			// Texts are scoped by the entity name "ShoppingCartItem" and the namespace
			// "ElnoZa".
			return Manager.Translate(text, EntityName, typeof(ShoppingCartItem).Namespace);
		}

		#region Get

		/// <summary> 
		/// Gets a unique instance of ShoppingCartItem.
		/// Use the public static property EntityManager.AdvEntityManager within your architecture manager.
		/// <example>Demonstrates how to gain access to the singelton instance of ElnoZaManager from which the singelon factory objects may be accessed and used..
		/// <code>
		/// 
		/// AdvEntityManager m_AdvEntityManager = AdvEntityManager.Manager;
		/// </code>
		/// </example>
		/// <see cref="ShoppingCartItem"/>
		/// </summary>
		/// <returns>An object of ShoppingCartItem, maybe <b>null</b>.</returns>

		public ShoppingCartItem GetItem(int? shoppingCartItemId)
		{
			// The 0 is passed through to the base GetEntity unchanged. The "as" cast gives null
			// instead of throwing when the result is not a ShoppingCartItem.
			return base.GetEntity(0, shoppingCartItemId) as ShoppingCartItem;
		}

		/// <summary>
		/// Gets a instance of ShoppingCartItem given a DbConnector
		/// </summary>
		/// <param name="conn">A connection to ElnoZa.</param>
		/// <returns>An ShoppingCartItem object, maybe <b>null</b>.</returns>

		public ShoppingCartItem GetItem(DbConnector conn, int? shoppingCartItemId)
		{
			// Uses the caller's connector, so the lookup can run on a connection the caller
			// already holds.
			return GetEntity(conn, shoppingCartItemId) as ShoppingCartItem;
		}

		#endregion

		#region RelationScanSupport
		/// <summary>
		/// Given a ShoppingCartItem object, this method is called by the related ShoppingCartItem
		/// when scanning for any related entities depending on this object. The ShoppingCartItem
		/// can then automatically get the related entity <c>Product</c>
		/// </summary>
		/// <param name="item">A ShoppingCartItem object.</param>
		/// <param name="parent">In this case an instance of the entity <c>Product</c> can be passed as the parent argument.</param>

		public override void OnCreateEntityAuto(ShoppingCartItem item, WebEntity parent)
		{
			// The base handling runs first, even when parent is null.
			base.OnCreateEntityAuto(item, parent);
			if (parent == null) return;
			if (parent is Product)
			{
				// Goes through the Product setter, so ProductId is taken from the parent and the
				// cache is filled without a query.
				item.Product = (Product) parent;
				return;
			}
		}

		#endregion
	}
}
