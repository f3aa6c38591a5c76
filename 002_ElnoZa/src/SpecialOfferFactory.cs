using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
	/// <summary>
	/// SpecialOfferFactory is a support class being the constructor of
	/// SpecialOffer and SpecialOfferList objects. The factory operates
	/// on behalf of an associated EntityManager object. Each SpecialOffer
	/// object must refer to an EntityManager thereby holding the responsibility
	/// to be the factory of that particular entity type.
	/// </summary>
	/// <seealso cref="SpecialOffer"/>
	/// <seealso cref="SpecialOfferList"/>

	public class SpecialOfferFactory : WebEntityFactory<SpecialOffer, SpecialOfferList>
	{

		/// <summary>
		/// A convenient variant for referencing property SpecialOfferId
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_SpecialOfferId"/>
		/// <seealso cref="SpecialOffer.SpecialOfferId">SpecialOffer.SpecialOfferId</seealso>

		public static string Prop_SpecialOfferId = "SpecialOfferId";
		/// <summary>
		/// A convenient variant for referencing property Description
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_Description"/>
		/// <seealso cref="SpecialOffer.Description">SpecialOffer.Description</seealso>

		public static string Prop_Description = "Description";
		/// <summary>
		/// A convenient variant for referencing property DiscountPct
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_DiscountPct"/>
		/// <seealso cref="SpecialOffer.DiscountPct">SpecialOffer.DiscountPct</seealso>

		public static string Prop_DiscountPct = "DiscountPct";
		/// <summary>
		/// A convenient variant for referencing property Type
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_Type"/>
		/// <seealso cref="SpecialOffer.Type">SpecialOffer.Type</seealso>

		public static string Prop_Type = "Type";
		/// <summary>
		/// A convenient variant for referencing property Category
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_Category"/>
		/// <seealso cref="SpecialOffer.Category">SpecialOffer.Category</seealso>

		public static string Prop_Category = "Category";
		/// <summary>
		/// A convenient variant for referencing property StartDate
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_StartDate"/>
		/// <seealso cref="SpecialOffer.StartDate">SpecialOffer.StartDate</seealso>

		public static string Prop_StartDate = "StartDate";
		/// <summary>
		/// A convenient variant for referencing property EndDate
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_EndDate"/>
		/// <seealso cref="SpecialOffer.EndDate">SpecialOffer.EndDate</seealso>

		public static string Prop_EndDate = "EndDate";
		/// <summary>
		/// A convenient variant for referencing property MinQty
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_MinQty"/>
		/// <seealso cref="SpecialOffer.MinQty">SpecialOffer.MinQty</seealso>

		public static string Prop_MinQty = "MinQty";
		/// <summary>
		/// A convenient variant for referencing property MaxQty
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_MaxQty"/>
		/// <seealso cref="SpecialOffer.MaxQty">SpecialOffer.MaxQty</seealso>

		public static string Prop_MaxQty = "MaxQty";
		/// <summary>
		/// A convenient variant for referencing property Rowguid
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_Rowguid"/>
		/// <seealso cref="SpecialOffer.Rowguid">SpecialOffer.Rowguid</seealso>

		public static string Prop_Rowguid = "Rowguid";
		/// <summary>
		/// A convenient variant for referencing property ModifiedDate
		/// </summary>
		/// <seealso cref="SpecialOfferFactory.Prop_ModifiedDate"/>
		/// <seealso cref="SpecialOffer.ModifiedDate">SpecialOffer.ModifiedDate</seealso>

		public static string Prop_ModifiedDate = "ModifiedDate";


		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.SpecialOfferID</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.SpecialOfferId">SpecialOffer.SpecialOfferId</seealso>

		public static string Field_SpecialOfferId = "SpecialOfferID";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.Description</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.Description">SpecialOffer.Description</seealso>

		public static string Field_Description = "Description";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.DiscountPct</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.DiscountPct">SpecialOffer.DiscountPct</seealso>

		public static string Field_DiscountPct = "DiscountPct";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.Type</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.Type">SpecialOffer.Type</seealso>

		public static string Field_Type = "Type";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.Category</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.Category">SpecialOffer.Category</seealso>

		public static string Field_Category = "Category";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.StartDate</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.StartDate">SpecialOffer.StartDate</seealso>

		public static string Field_StartDate = "StartDate";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.EndDate</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.EndDate">SpecialOffer.EndDate</seealso>

		public static string Field_EndDate = "EndDate";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.MinQty</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.MinQty">SpecialOffer.MinQty</seealso>

		public static string Field_MinQty = "MinQty";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.MaxQty</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.MaxQty">SpecialOffer.MaxQty</seealso>

		public static string Field_MaxQty = "MaxQty";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.rowguid</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.Rowguid">SpecialOffer.Rowguid</seealso>

		public static string Field_Rowguid = "rowguid";
		/// <summary>
		/// A convenient variant for referencing field <c>Sales.SpecialOffer.ModifiedDate</c>
		/// </summary>
		/// <seealso cref="SpecialOffer.ModifiedDate">SpecialOffer.ModifiedDate</seealso>

		public static string Field_ModifiedDate = "ModifiedDate";


		/// <summary>
		/// Gets or sets the entity name that this factory supports.
		/// It is used internally via reflections.
		/// </summary>
		/// <value>The value of the property is "SpecialOffer".</value>
		/// <seealso cref="SpecialOffer.EntityName"/>

		[XmlIgnore]
		public static string EntityName
		{
			// Must equal SpecialOffer.EntityName, since Translate uses it as the text scope.
			get { return "SpecialOffer"; }
			set {}
		}

		/// <summary>
		/// Gets or sets the entity list name that this factory supports.
		/// It is used internally via reflections.
		/// </summary>
		/// <value>The value of the property is "SpecialOfferList".</value>
		/// <seealso cref="SpecialOfferList.EntityName"/>

		[XmlIgnore]
		public static string EntityListName
		{
			get { return "SpecialOfferList"; }
			set {}
		}

		/// <summary>
		/// Gets or sets the name of this factory.
		/// It is used internally via reflections.
		/// </summary>
		/// <value>The value of the property is "SpecialOfferFactory".</value>

		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "SpecialOfferFactory"; }
			set {}
		}

		/// <summary>
		/// This method is used internally 
		/// by taking part of the EntityFactory Template Method pattern.
		/// It is basically Creating a new factory of this type.
		/// </summary>

		#region [ CreateFactory ]

		internal static SpecialOfferFactory CreateFactory(EntityManager manager)
		{
			// The constructor is protected, so this is the construction path used by the manager.
			return new SpecialOfferFactory(manager);
		}
		#endregion
		

		#region [ CreateEntity ]
		/// <summary>
		/// The factory returns a new SpecialOffer. This method is part of the Factory design pattern,
		/// having the purpose to create new SpecialOffer objects and properly attach it to the
		/// entity manager.
		/// <seealso cref="ElnoZa.SpecialOffer"/>
		/// </summary>
		/// <returns>A new empty SpecialOffer object.</returns>

		public override SpecialOffer CreateEntity()
		{
			// Creating a SpecialOffer with "new" skips the handler wiring, so use this method
			// instead.
			SpecialOffer item = new SpecialOffer();
			// Change notifications go to the factory's Manager.
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			// Lets the entity request a manager when it has none of its own.
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);

			return item;
		}
		#endregion

		#region [Retrieve]


		/// <summary>
		/// Populates and create a new SpecialOffer and array type dependent entities by consuming values 
		/// presented by the IDataReader.
		/// This method is a 'backbone' in data consumption and is invoked 
		/// from class EntityFactory.GetEntity methods and more. Overrides EntityFactory.GetEntity(conn, params object[] args).
		/// </summary>
		/// <param name="conn">A valid open Database connector.</param>
		/// <param name="item">The item to be populated with values.</param>

		public override void OnGetEntity(DbConnector conn, SpecialOffer item)
		{
		}

		#endregion

		/// <summary>
		/// Check if a specific entity is new by overriden base test.
		/// </summary>
		/// <param name="conn">Database connector.</param>
		/// <param name="item">The item to be tested.</param>
		/// <returns></returns>

		public override bool IsNew(DbConnector conn, SpecialOffer item)
		{
			// New means marked New or lacking a SpecialOfferId. An offer with no id also
			// gets an empty SpecialOfferProductList.
			return (item.EntityState == EntityState.New || ! item.SpecialOfferId.HasValue);
		}

		/// <summary>
		/// Constructs a SpecialOfferFactory.
		/// </summary>
		/// <param name="manager"></param>
		/// <seealso cref="ElnoZa.SpecialOffer"/>

		protected SpecialOfferFactory(EntityManager manager)
			: base(manager)
		{
			Manager = manager;
			// Schema and table together give Sales.SpecialOffer.
			TableSchema = "Sales";
			TableName = "SpecialOffer";
			// The single key column; GetItem supplies exactly one key value.
			Fields = new string[] { "SpecialOfferID" };
			Query = null;
			Database = null;

			//-- Table columns
			Properties.Add("SpecialOfferId", "int?", "SpecialOfferID", "int?", "", null);
			Properties.Add("Description", "string", "Description", "string", "", null);
			Properties.Add("DiscountPct", "decimal?", "DiscountPct", "decimal?", "", null);
			Properties.Add("Type", "string", "Type", "string", "", null);
			Properties.Add("Category", "string", "Category", "string", "", null);
			Properties.Add("StartDate", "DateTime?", "StartDate", "DateTime?", "", null);
			Properties.Add("EndDate", "DateTime?", "EndDate", "DateTime?", "", null);
			Properties.Add("MinQty", "int?", "MinQty", "int?", "", null);
			Properties.Add("MaxQty", "int?", "MaxQty", "int?", "", null);
			// The property name "Rowguid" maps to the column "rowguid". Lookups by property name
			// need the capital R.
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}

		/// <summary>
		/// The ElnoZa specific EntityManager instance.
		/// This is the preferred way to get hold of the entity manager as a layered API.
		/// </summary>
		/// <value>An instance of the EntityManager ElnoZa.</value>

		public AdvEntityManager AdvEntityManager
		{
			// Throws InvalidCastException when the manager is not an AdvEntityManager.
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
			// Texts are scoped by "SpecialOffer" and the "ElnoZa" namespace.
			return Manager.Translate(text, EntityName, typeof(SpecialOffer).Namespace);
		}

		#region Get

		/// <summary> 
		/// Gets a unique instance of SpecialOffer.
		/// Use the public static property EntityManager.AdvEntityManager within your architecture manager.
		/// <example>Demonstrates how to gain access to the singelton instance of ElnoZaManager from which the singelon factory objects may be accessed and used..
		/// <code>
		/// 
		/// AdvEntityManager m_AdvEntityManager = AdvEntityManager.Manager;
		/// </code>
		/// </example>
		/// <see cref="SpecialOffer"/>
		/// </summary>
		/// <returns>An object of SpecialOffer, maybe <b>null</b>.</returns>

		public SpecialOffer GetItem(int? specialOfferId)
		{
			// The 0 goes to the base GetEntity as is. A result that is not a SpecialOffer becomes
			// null.
			return base.GetEntity(0, specialOfferId) as SpecialOffer;
		}

		/// <summary>
		/// Gets a instance of SpecialOffer given a DbConnector
		/// </summary>
		/// <param name="conn">A connection to ElnoZa.</param>
		/// <returns>An SpecialOffer object, maybe <b>null</b>.</returns>

		public SpecialOffer GetItem(DbConnector conn, int? specialOfferId)
		{
			// Runs on the caller's connector. A non-SpecialOffer result becomes null.
			return GetEntity(conn, specialOfferId) as SpecialOffer;
		}

		#endregion

	}
}
