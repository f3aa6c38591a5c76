/*
 * Defines the data entities for the Sales.SalesPerson and Sales.SalesPersonQuotaHistory tables,
 * each with a list class and a factory. Each entity keeps its column values in base-class storage,
 * keyed by the database column name, and its typed properties read from and write to that storage.
 * Navigation properties load related rows on first read through an AdvEntityManager and cache them
 * in private fields. Each factory records the table, its key columns and the property-to-column
 * map, and creates entities already wired to the manager's event handlers. Each entity's Manager
 * property finds a manager in this order: its own, then the thread's, then the static one.
 */
#pragma warning disable CS1591

namespace ElnoZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A sales person row. Its scalar values live in the base storage, and the six private fields
	/// hold related objects once they are loaded or assigned.
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class SalesPerson : Zalvalin.Frame.WebEntity
	{
		/// <summary>
		/// Holds the related Employee. It is filled on the first read of Employee when
		/// BusinessEntityId has a value, or directly by the Employee setter.
		/// </summary>
		private Employee _Employee = null;
		/// <summary>
		/// Holds the related SalesTerritory. It follows the same pattern as _Employee but is keyed
		/// by TerritoryId.
		/// </summary>
		private SalesTerritory _SalesTerritory = null;
		/// <summary>
		/// Once this holds a list, even an empty fallback list, every later read returns it. A key
		/// value assigned afterwards does not cause a reload.
		/// </summary>
		private SalesOrderHeaderList _SalesOrderHeaderList = null;
		private SalesPersonQuotaHistoryList _SalesPersonQuotaHistoryList = null;
		private SalesTerritoryHistoryList _SalesTerritoryHistoryList = null;
		private StoreList _StoreList = null;

		public SalesPerson() : base()
		{
		}

		/// <summary>
		/// This is the key column BusinessEntityID, and it also links to Employee. The getter and
		/// setter both use the column spelling as the storage key, so the two strings must stay
		/// identical.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("int?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("int?")]
		[Zalvalin.Frame.ForeignEntityAttribute ("Employee")]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("BusinessEntityID")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<int> BusinessEntityId
		{
			get
			{
				// The stored value is cast to int?, so whatever sits under this key must be an int
				// or null.
				return (global::System.Nullable<int>)this [ "BusinessEntityID" ];				
			}
			set
			{
				// Add records the value together with its declared type under the column name that
				// the getter reads back.
				this.Add( "BusinessEntityID", value, typeof(global::System.Nullable<int>) );
			}
		}
		
		/// <summary>
		/// Links to SalesTerritory through the TerritoryID column. The SalesTerritory navigation
		/// property reads this value.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("int?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("int?")]
		[Zalvalin.Frame.ForeignEntityAttribute ("SalesTerritory")]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("TerritoryID")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<int> TerritoryId
		{
			get
			{
				return (global::System.Nullable<int>)this [ "TerritoryID" ];				
			}
			set
			{
				this.Add( "TerritoryID", value, typeof(global::System.Nullable<int>) );
			}
		}
		
		/// <summary>
		/// A plain decimal column with no foreign entity. Bonus, CommissionPct, SalesYtd and
		/// SalesLastYear follow the same pattern.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("decimal?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("decimal?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("SalesQuota")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<decimal> SalesQuota
		{
			get
			{
				return (global::System.Nullable<decimal>)this [ "SalesQuota" ];				
			}
			set
			{
				this.Add( "SalesQuota", value, typeof(global::System.Nullable<decimal>) );
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("decimal?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("decimal?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("Bonus")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<decimal> Bonus
		{
			get
			{
				return (global::System.Nullable<decimal>)this [ "Bonus" ];				
			}
			set
			{
				this.Add( "Bonus", value, typeof(global::System.Nullable<decimal>) );
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("decimal?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("decimal?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("CommissionPct")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<decimal> CommissionPct
		{
			get
			{
				return (global::System.Nullable<decimal>)this [ "CommissionPct" ];				
			}
			set
			{
				this.Add( "CommissionPct", value, typeof(global::System.Nullable<decimal>) );
			}
		}
		
		/// <summary>
		/// The property is named SalesYtd but the storage key is the column spelling SalesYTD. Code
		/// that reads or writes by key must use SalesYTD.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("decimal?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("decimal?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("SalesYTD")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<decimal> SalesYtd
		{
			get
			{
				return (global::System.Nullable<decimal>)this [ "SalesYTD" ];				
			}
			set
			{
				this.Add( "SalesYTD", value, typeof(global::System.Nullable<decimal>) );
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("decimal?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("decimal?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("SalesLastYear")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<decimal> SalesLastYear
		{
			get
			{
				return (global::System.Nullable<decimal>)this [ "SalesLastYear" ];				
			}
			set
			{
				this.Add( "SalesLastYear", value, typeof(global::System.Nullable<decimal>) );
			}
		}
		
		/// <summary>
		/// The storage key is the lower-case column name rowguid, not the property name Rowguid.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("Guid?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("Guid?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("rowguid")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<System.Guid> Rowguid
		{
			get
			{
				return (global::System.Nullable<System.Guid>)this [ "rowguid" ];				
			}
			set
			{
				this.Add( "rowguid", value, typeof(global::System.Nullable<System.Guid>) );
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("DateTime?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("DateTime?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("ModifiedDate")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return (global::System.Nullable<System.DateTime>)this [ "ModifiedDate" ];				
			}
			set
			{
				this.Add( "ModifiedDate", value, typeof(global::System.Nullable<System.DateTime>) );
			}
		}
	
	
		/// <summary>
		/// Loads the related Employee lazily. When BusinessEntityId is null it returns null without
		/// a query. Both serializers ignore it, so only the key value travels.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual Employee Employee
		{
			get { 
				// Example: with BusinessEntityId 5 and nothing cached, the getter queries once and
				// later reads return the cached object. With BusinessEntityId null, no query runs.
				if (_Employee == null && this.BusinessEntityId.HasValue)
				{
					// The resolved manager is cast to AdvEntityManager. If the manager is some
					// other EntityManager type, this cast throws InvalidCastException.
					_Employee = (Employee)((AdvEntityManager)this.Manager).GetEmployee( this.BusinessEntityId );
					// The result is judged by ResultInfo.IsValid, not by a null test. A null
					// return from GetEmployee would throw NullReferenceException here.
					if (!_Employee.ResultInfo.IsValid)
					{
						// The cache is cleared before throwing so the failed lookup is not kept,
						// and the next read queries again.
						_Employee = null;
						throw new global::System.Exception("wrong/missed constraint from SalesPerson to Employee.");
					}
				}
			
				return _Employee; 
			}
			set {
				// Keeps the key in step with the object: it copies the Employee's
				// BusinessEntityId, or null when clearing. Assigning an Employee whose
				// BusinessEntityId is null therefore sets this key to null too.
				this.BusinessEntityId = value == null ? (global::System.Nullable<int>)null : value.BusinessEntityId;
				_Employee = value; 
			}
		}
	
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual SalesTerritory SalesTerritory
		{
			get { 
				// Same lazy-load rule as Employee, but it depends on TerritoryId and calls
				// GetSalesTerritory.
				if (_SalesTerritory == null && this.TerritoryId.HasValue)
				{
					_SalesTerritory = (SalesTerritory)((AdvEntityManager)this.Manager).GetSalesTerritory( this.TerritoryId );
					if (!_SalesTerritory.ResultInfo.IsValid)
					{
						_SalesTerritory = null;
						throw new global::System.Exception("wrong/missed constraint from SalesPerson to SalesTerritory.");
					}
				}
			
				return _SalesTerritory; 
			}
			set {
				// Copies the territory's TerritoryId into this row's TerritoryId so the key and
				// the cached object agree.
				this.TerritoryId = value == null ? (global::System.Nullable<int>)null : value.TerritoryId;
				_SalesTerritory = value; 
			}
		}
		
		/// <summary>
		/// Orders whose SalesOrderHeader.SalesPersonID equals this row's BusinessEntityId. They are
		/// loaded on the first read and cached after that.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual SalesOrderHeaderList SalesOrderHeaderList
		{
			get {
				if (_SalesOrderHeaderList == null && this.BusinessEntityId.HasValue)
				{
					// The key goes in as the named parameter @SalesPersonID rather than being
					// spliced into the SQL text.
					Zalvalin.Basics.SqlWhereClause sqlWhere = new Zalvalin.Basics.SqlWhereClause("WHERE SalesOrderHeader.SalesPersonID = @SalesPersonID","@SalesPersonID", this.BusinessEntityId);
					_SalesOrderHeaderList = (SalesOrderHeaderList)((AdvEntityManager)this.Manager).GetSalesOrderHeaderList( sqlWhere );
				}
				// Also covers a null return from the manager, so this getter never returns null.
				// With no key it returns an empty list that is not tied to any query.
				if (_SalesOrderHeaderList == null)
				{
					_SalesOrderHeaderList = new SalesOrderHeaderList();				
				}
			
				return _SalesOrderHeaderList; 
			}
			// The setter is empty, so assigning a list has no effect.
			set {
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual SalesPersonQuotaHistoryList SalesPersonQuotaHistoryList
		{
			get {
				// Quota history rows are matched on SalesPersonQuotaHistory.BusinessEntityID,
				// using the same load-once-then-cache rule.
				if (_SalesPersonQuotaHistoryList == null && this.BusinessEntityId.HasValue)
				{
					Zalvalin.Basics.SqlWhereClause sqlWhere = new Zalvalin.Basics.SqlWhereClause("WHERE SalesPersonQuotaHistory.BusinessEntityID = @BusinessEntityID","@BusinessEntityID", this.BusinessEntityId);
					_SalesPersonQuotaHistoryList = (SalesPersonQuotaHistoryList)((AdvEntityManager)this.Manager).GetSalesPersonQuotaHistoryList( sqlWhere );
				}
				if (_SalesPersonQuotaHistoryList == null)
				{
					_SalesPersonQuotaHistoryList = new SalesPersonQuotaHistoryList();				
				}
			
				return _SalesPersonQuotaHistoryList; 
			}
			set {
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual SalesTerritoryHistoryList SalesTerritoryHistoryList
		{
			get {
				// Territory history rows are matched on SalesTerritoryHistory.BusinessEntityID,
				// with the same empty-list fallback.
				if (_SalesTerritoryHistoryList == null && this.BusinessEntityId.HasValue)
				{
					Zalvalin.Basics.SqlWhereClause sqlWhere = new Zalvalin.Basics.SqlWhereClause("WHERE SalesTerritoryHistory.BusinessEntityID = @BusinessEntityID","@BusinessEntityID", this.BusinessEntityId);
					_SalesTerritoryHistoryList = (SalesTerritoryHistoryList)((AdvEntityManager)this.Manager).GetSalesTerritoryHistoryList( sqlWhere );
				}
				if (_SalesTerritoryHistoryList == null)
				{
					_SalesTerritoryHistoryList = new SalesTerritoryHistoryList();				
				}
			
				return _SalesTerritoryHistoryList; 
			}
			set {
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual StoreList StoreList
		{
			get {
				// Stores are matched on Store.SalesPersonID, which is compared with this row's
				// BusinessEntityId.
				if (_StoreList == null && this.BusinessEntityId.HasValue)
				{
					Zalvalin.Basics.SqlWhereClause sqlWhere = new Zalvalin.Basics.SqlWhereClause("WHERE Store.SalesPersonID = @SalesPersonID","@SalesPersonID", this.BusinessEntityId);
					_StoreList = (StoreList)((AdvEntityManager)this.Manager).GetStoreList( sqlWhere );
				}
				if (_StoreList == null)
				{
					_StoreList = new StoreList();				
				}
			
				return _StoreList; 
			}
			set {
			}
		}

		/// <summary>
		/// A field counts as registered if the base class knows it. Otherwise the method checks the
		/// Properties collection of the SalesPersonFactory held by the static
		/// AdvEntityManager.Manager, not by this entity's own Manager.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool returnValue = base.IsRegisteredField(fieldName);

			if (!returnValue) returnValue = AdvEntityManager.Manager.SalesPersonFactory.Properties.ContainsKey(fieldName);

			return returnValue;
		}


        /// <summary>
        /// Always returns "SalesPerson". The empty setter lets serializers assign the value without
        /// changing it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public override string EntityName
		{
			get
			{
				return "SalesPerson";
			}
			set
			{				
			}
		}
		
		
        /// <summary>
        /// Finds the manager in this order: the one set on the entity, then the thread's manager,
        /// then the static AdvEntityManager.Manager.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]	
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Web.Script.Serialization.ScriptIgnore()]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
				Zalvalin.Frame.EntityManager returnValue = base.Manager;

				// The thread manager is used only when it is an AdvEntityManager, which matches
				// the casts made in the navigation getters.
				if (returnValue == null && Zalvalin.Frame.EntityManager.ThreadManager is AdvEntityManager) returnValue = Zalvalin.Frame.EntityManager.ThreadManager;
				// The last fallback. If the static manager is also null, the result is null.
				if (returnValue == null) returnValue = AdvEntityManager.Manager;

				return returnValue;
			}
		}	
		
	}
	
	/// <summary>
	/// A collection of SalesPerson instances.
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class SalesPersonList : Zalvalin.Frame.WebEntityList<SalesPerson>
	{
        /// <summary>
        /// Gives the list the same entity name as its items, and ignores any value set on it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public override string EntityName
		{
			get
			{
				return "SalesPerson";
			}
			set
			{				
			}
		}
		
		
		public SalesPersonList()
		{
		}
	}

	/// <summary>
	/// Maps SalesPerson to table Sales.SalesPerson, with BusinessEntityID as the only key column.
	/// </summary>
	public class SalesPersonFactory : Zalvalin.Frame.WebEntityFactory<SalesPerson, SalesPersonList>
	{
		/// <summary>
		/// Prop_ fields hold property names and Field_ fields hold column names. Some pairs differ
		/// only in case, such as SalesYtd and SalesYTD or Rowguid and rowguid, so pick the one that
		/// matches the API being called. These are static and not readonly.
		/// </summary>
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		public static string Prop_TerritoryId = "TerritoryId";
		public static string Prop_SalesQuota = "SalesQuota";
		public static string Prop_Bonus = "Bonus";
		public static string Prop_CommissionPct = "CommissionPct";
		public static string Prop_SalesYtd = "SalesYtd";
		public static string Prop_SalesLastYear = "SalesLastYear";
		public static string Prop_Rowguid = "Rowguid";
		public static string Prop_ModifiedDate = "ModifiedDate";
		public static string Field_BusinessEntityId = "BusinessEntityID";
		public static string Field_TerritoryId = "TerritoryID";
		public static string Field_SalesQuota = "SalesQuota";
		public static string Field_Bonus = "Bonus";
		public static string Field_CommissionPct = "CommissionPct";
		public static string Field_SalesYtd = "SalesYTD";
		public static string Field_SalesLastYear = "SalesLastYear";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";
#region Utility
		/// <summary>
		/// An empty hook, so loading an entity does no extra work after the base fetch.
		/// </summary>
		public override void OnGetEntity( Zalvalin.Basics.DbConnector conn, SalesPerson item )
		{
		}
		
		/// <summary>
		/// Treats a row as new if its state is New or if it has no key. Example: a row in another
		/// state with a null BusinessEntityId still counts as new.
		/// </summary>
		public override bool IsNew( Zalvalin.Basics.DbConnector conn, SalesPerson item )
		{
			 return item.EntityState == Zalvalin.Frame.EntityState.New || !item.BusinessEntityId.HasValue;
		}
		
		/// <summary>
		/// Protected, so instances come from CreateFactory. It sets up the table, the key columns
		/// and the property map before the factory is used.
		/// </summary>
		protected SalesPersonFactory( Zalvalin.Frame.EntityManager manager ) : base( manager )
		{
			this.Manager = manager ;
			this.TableSchema = "Sales";
			this.TableName = "SalesPerson";
			// The key column list. It has a single entry here, which matches the one key argument
			// of GetItem.
			this.Fields = new string[] {"BusinessEntityID"};
			this.Query = null;
			this.Database = null;
			
			// Arguments in order: property name, property type, column name, column type, group,
			// foreign entity. They mirror the attributes on SalesPerson. Only this entry and the
			// TerritoryId entry name a foreign entity.
			this.Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "Employee");
			this.Properties.Add("TerritoryId", "int?", "TerritoryID", "int?", "", "SalesTerritory");
			this.Properties.Add("SalesQuota", "decimal?", "SalesQuota", "decimal?", "", null);
			this.Properties.Add("Bonus", "decimal?", "Bonus", "decimal?", "", null);
			this.Properties.Add("CommissionPct", "decimal?", "CommissionPct", "decimal?", "", null);
			this.Properties.Add("SalesYtd", "decimal?", "SalesYTD", "decimal?", "", null);
			this.Properties.Add("SalesLastYear", "decimal?", "SalesLastYear", "decimal?", "", null);
			this.Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}
        /// <summary>
        /// Static name constants. Their setters ignore any assigned value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
		public static string EntityName
		{
			get
			{
				return "SalesPerson";
			}
			set
			{				
			}
		}
		
        [global::System.Xml.Serialization.XmlIgnore()]
		public static string EntityListName
		{
			get
			{
				return "SalesPersonList";
			}
			set
			{				
			}
		}
		
        [global::System.Xml.Serialization.XmlIgnore()]
		public static string EntityFactoryName
		{
			get
			{
				return "SalesPersonFactory";
			}
			
			set
			{				
			}
		}
	#endregion Utility

		/// <summary>
		/// The only way to build this factory from outside the class hierarchy, since the
		/// constructor is protected.
		/// </summary>
		internal static SalesPersonFactory CreateFactory( Zalvalin.Frame.EntityManager manager )
		{
			return new SalesPersonFactory( manager );
		}
	
		/// <summary>
		/// Builds a SalesPerson and attaches the manager's PropertyChanging, PropertyChanged and
		/// AquireEntityManager handlers. An entity created with new directly does not get these
		/// handlers.
		/// </summary>
		public override SalesPerson CreateEntity()
		{
			SalesPerson item = new SalesPerson();
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler( this.Manager.WebEntity_PropertyChanging );
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler( this.Manager.WebEntity_PropertyChanged );
			item.AquireEntityManager += new Zalvalin.Frame.WebEntity.EntityManagerEventHandler( this.Manager.AquireEntityManager ); 
			
			return item;
		}


		/// <summary>
		/// After the base work, links the new row to its parent through the navigation setter,
		/// which also copies the parent's key. An Employee parent is checked before a
		/// SalesTerritory parent, and any other parent type is ignored.
		/// </summary>
		public override void OnCreateEntityAuto( SalesPerson item, Zalvalin.Frame.WebEntity parent )
		{
			base.OnCreateEntityAuto (item, parent);

			if (parent == null) return;
			
			if (parent is Employee)
			{
				item.Employee = (Employee)parent;
			}
			else if (parent is SalesTerritory)
			{
				item.SalesTerritory = (SalesTerritory)parent;
			}

		}
		
		/// <summary>
		/// The method to retrieve a particular item from database.
		/// </summary>
		public new SalesPerson GetItem(global::System.Nullable<int> businessEntityId)
		{
			// Passes the single key value to the base GetEntity. The new modifier hides the base
			// GetItem.
			return base.GetEntity ( 0, businessEntityId );
		}

		/// <summary>
		/// The method to retrieve a particular item from database.
		/// </summary>
		public new SalesPerson GetItem(Zalvalin.Basics.DbConnector conn, global::System.Nullable<int> businessEntityId)
		{
			// Same lookup as the overload above, but runs on the connection the caller supplies.
			return base.GetEntity ( conn, businessEntityId );
		}
		
		
		public AdvEntityManager AdvEntityManager
		{
			// Throws InvalidCastException if the factory's manager is not an AdvEntityManager.
			get { return (AdvEntityManager)this.Manager; }
		}
		
		
		/// <summary>
		/// Translates according to the current resource database.
		/// </summary>
      	public string Translate(string text)
		{
			// Passes the entity name and the namespace ElnoZa as context for the translation
			// lookup.
			return this.Manager.Translate (text, EntityName, typeof(ElnoZa.SalesPerson).Namespace);
		}
	
	}
}

namespace ElnoZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// One quota entry for a sales person. Its key is made of BusinessEntityID and QuotaDate, and
	/// it has one navigation property back to SalesPerson.
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class SalesPersonQuotaHistory : Zalvalin.Frame.WebEntity
	{
		/// <summary>
		/// Holds the parent SalesPerson after the first read, or after it is assigned through the
		/// setter.
		/// </summary>
		private SalesPerson _SalesPerson = null;

		public SalesPersonQuotaHistory() : base()
		{
		}

		/// <summary>
		/// The first part of the composite key, and also the link to SalesPerson.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("int?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("int?")]
		[Zalvalin.Frame.ForeignEntityAttribute ("SalesPerson")]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("BusinessEntityID")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<int> BusinessEntityId
		{
			get
			{
				return (global::System.Nullable<int>)this [ "BusinessEntityID" ];				
			}
			set
			{
				this.Add( "BusinessEntityID", value, typeof(global::System.Nullable<int>) );
			}
		}
		
		/// <summary>
		/// The second part of the composite key. GetItem needs both this and BusinessEntityId.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("DateTime?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("DateTime?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("QuotaDate")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<System.DateTime> QuotaDate
		{
			get
			{
				return (global::System.Nullable<System.DateTime>)this [ "QuotaDate" ];				
			}
			set
			{
				this.Add( "QuotaDate", value, typeof(global::System.Nullable<System.DateTime>) );
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("decimal?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("decimal?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("SalesQuota")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<decimal> SalesQuota
		{
			get
			{
				return (global::System.Nullable<decimal>)this [ "SalesQuota" ];				
			}
			set
			{
				this.Add( "SalesQuota", value, typeof(global::System.Nullable<decimal>) );
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("Guid?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("Guid?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("rowguid")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<System.Guid> Rowguid
		{
			get
			{
				return (global::System.Nullable<System.Guid>)this [ "rowguid" ];				
			}
			set
			{
				this.Add( "rowguid", value, typeof(global::System.Nullable<System.Guid>) );
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[Zalvalin.Frame.TypeNameAttribute("DateTime?")]
		[Zalvalin.Frame.FieldTypeNameAttribute("DateTime?")]
		[Zalvalin.Frame.ForeignEntityAttribute (null)]
		[Zalvalin.Frame.FieldGroupAttribute ("")]
		[Zalvalin.Frame.FieldNameAttribute ("ModifiedDate")]
		[Zalvalin.Frame.FieldOrderAttribute (0)]
		public virtual global::System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return (global::System.Nullable<System.DateTime>)this [ "ModifiedDate" ];				
			}
			set
			{
				this.Add( "ModifiedDate", value, typeof(global::System.Nullable<System.DateTime>) );
			}
		}
	
	
		/// <summary>
		/// Loads the parent SalesPerson lazily through GetSalesPerson. It throws and clears the
		/// cache when the result's ResultInfo is not valid, and returns null when there is no key.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public virtual SalesPerson SalesPerson
		{
			get { 
				if (_SalesPerson == null && this.BusinessEntityId.HasValue)
				{
					_SalesPerson = (SalesPerson)((AdvEntityManager)this.Manager).GetSalesPerson( this.BusinessEntityId );
					if (!_SalesPerson.ResultInfo.IsValid)
					{
						_SalesPerson = null;
						throw new global::System.Exception("wrong/missed constraint from SalesPersonQuotaHistory to SalesPerson.");
					}
				}
			
				return _SalesPerson; 
			}
			set {
				// Copies the parent's BusinessEntityId into this row's key, or sets it to null
				// when the parent is cleared.
				this.BusinessEntityId = value == null ? (global::System.Nullable<int>)null : value.BusinessEntityId;
				_SalesPerson = value; 
			}
		}

		/// <summary>
		/// Checks the base class first, then the static manager's SalesPersonQuotaHistoryFactory
		/// property map.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool returnValue = base.IsRegisteredField(fieldName);

			if (!returnValue) returnValue = AdvEntityManager.Manager.SalesPersonQuotaHistoryFactory.Properties.ContainsKey(fieldName);

			return returnValue;
		}


        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public override string EntityName
		{
			get
			{
				return "SalesPersonQuotaHistory";
			}
			set
			{				
			}
		}
		
		
        /// <summary>
        /// Uses the same three-step manager lookup as SalesPerson.Manager.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]	
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Web.Script.Serialization.ScriptIgnore()]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
				Zalvalin.Frame.EntityManager returnValue = base.Manager;

				if (returnValue == null && Zalvalin.Frame.EntityManager.ThreadManager is AdvEntityManager) returnValue = Zalvalin.Frame.EntityManager.ThreadManager;
				if (returnValue == null) returnValue = AdvEntityManager.Manager;

				return returnValue;
			}
		}	
		
	}
	
	/// <summary>
	/// A collection of SalesPersonQuotaHistory instances.
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class SalesPersonQuotaHistoryList : Zalvalin.Frame.WebEntityList<SalesPersonQuotaHistory>
	{
        /// <summary>
        /// Always returns "SalesPersonQuotaHistory". Any assigned value is dropped.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public override string EntityName
		{
			get
			{
				return "SalesPersonQuotaHistory";
			}
			set
			{				
			}
		}
		
		
		public SalesPersonQuotaHistoryList()
		{
		}
	}

	/// <summary>
	/// Maps SalesPersonQuotaHistory to table Sales.SalesPersonQuotaHistory, with a two-column key.
	/// </summary>
	public class SalesPersonQuotaHistoryFactory : Zalvalin.Frame.WebEntityFactory<SalesPersonQuotaHistory, SalesPersonQuotaHistoryList>
	{
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		public static string Prop_QuotaDate = "QuotaDate";
		public static string Prop_SalesQuota = "SalesQuota";
		public static string Prop_Rowguid = "Rowguid";
		public static string Prop_ModifiedDate = "ModifiedDate";
		public static string Field_BusinessEntityId = "BusinessEntityID";
		public static string Field_QuotaDate = "QuotaDate";
		public static string Field_SalesQuota = "SalesQuota";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";
#region Utility
		public override void OnGetEntity( Zalvalin.Basics.DbConnector conn, SalesPersonQuotaHistory item )
		{
		}
		
		/// <summary>
		/// Only BusinessEntityId is checked, not QuotaDate. A row that is not in the New state but
		/// has a BusinessEntityId and a null QuotaDate counts as existing.
		/// </summary>
		public override bool IsNew( Zalvalin.Basics.DbConnector conn, SalesPersonQuotaHistory item )
		{
			 return item.EntityState == Zalvalin.Frame.EntityState.New || !item.BusinessEntityId.HasValue;
		}
		
		protected SalesPersonQuotaHistoryFactory( Zalvalin.Frame.EntityManager manager ) : base( manager )
		{
			this.Manager = manager ;
			this.TableSchema = "Sales";
			this.TableName = "SalesPersonQuotaHistory";
			// The key columns, in the same order as the key arguments of GetItem.
			this.Fields = new string[] {"BusinessEntityID","QuotaDate"};
			this.Query = null;
			this.Database = null;
			
			// Only BusinessEntityId names a foreign entity, and it points to SalesPerson.
			this.Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "SalesPerson");
			this.Properties.Add("QuotaDate", "DateTime?", "QuotaDate", "DateTime?", "", null);
			this.Properties.Add("SalesQuota", "decimal?", "SalesQuota", "decimal?", "", null);
			this.Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
		}
        [global::System.Xml.Serialization.XmlIgnore()]
		public static string EntityName
		{
			get
			{
				return "SalesPersonQuotaHistory";
			}
			set
			{				
			}
		}
		
        [global::System.Xml.Serialization.XmlIgnore()]
		public static string EntityListName
		{
			get
			{
				return "SalesPersonQuotaHistoryList";
			}
			set
			{				
			}
		}
		
        [global::System.Xml.Serialization.XmlIgnore()]
		public static string EntityFactoryName
		{
			get
			{
				return "SalesPersonQuotaHistoryFactory";
			}
			
			set
			{				
			}
		}
	#endregion Utility

		internal static SalesPersonQuotaHistoryFactory CreateFactory( Zalvalin.Frame.EntityManager manager )
		{
			return new SalesPersonQuotaHistoryFactory( manager );
		}
	
		/// <summary>
		/// Builds a row and wires it to the manager's event handlers, in the same way as
		/// SalesPersonFactory.CreateEntity.
		/// </summary>
		public override SalesPersonQuotaHistory CreateEntity()
		{
			SalesPersonQuotaHistory item = new SalesPersonQuotaHistory();
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler( this.Manager.WebEntity_PropertyChanging );
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler( this.Manager.WebEntity_PropertyChanged );
			item.AquireEntityManager += new Zalvalin.Frame.WebEntity.EntityManagerEventHandler( this.Manager.AquireEntityManager ); 
			
			return item;
		}


		/// <summary>
		/// A SalesPerson parent is linked through the navigation setter, which also fills
		/// BusinessEntityId. Any other parent type is ignored.
		/// </summary>
		public override void OnCreateEntityAuto( SalesPersonQuotaHistory item, Zalvalin.Frame.WebEntity parent )
		{
			base.OnCreateEntityAuto (item, parent);

			if (parent == null) return;
			
			if (parent is SalesPerson)
			{
				item.SalesPerson = (SalesPerson)parent;
			}

		}
		
		/// <summary>
		/// The method to retrieve a particular item from database.
		/// </summary>
		public new SalesPersonQuotaHistory GetItem(global::System.Nullable<int> businessEntityId, global::System.Nullable<System.DateTime> quotaDate)
		{
			// Passes both key parts, in key-column order, to the base GetEntity.
			return base.GetEntity ( 0, businessEntityId , quotaDate );
		}

		/// <summary>
		/// The method to retrieve a particular item from database.
		/// </summary>
		public new SalesPersonQuotaHistory GetItem(Zalvalin.Basics.DbConnector conn, global::System.Nullable<int> businessEntityId, global::System.Nullable<System.DateTime> quotaDate)
		{
			// Same lookup on a connection the caller supplies.
			return base.GetEntity ( conn, businessEntityId , quotaDate );
		}
		
		
		public AdvEntityManager AdvEntityManager
		{
			// Throws InvalidCastException if the manager is not an AdvEntityManager.
			get { return (AdvEntityManager)this.Manager; }
		}
		
		
		/// <summary>
		/// Translates according to the current resource database.
		/// </summary>
      	public string Translate(string text)
		{
			// Uses this entity's name and the namespace ElnoZa as context for the translation
			// lookup.
			return this.Manager.Translate (text, EntityName, typeof(ElnoZa.SalesPersonQuotaHistory).Namespace);
		}
	
	}
}
#pragma warning restore CS1591
