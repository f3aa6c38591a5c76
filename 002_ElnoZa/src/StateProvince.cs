/*
 * Maps one row of the Person.StateProvince table, keyed by StateProvinceID, to an entity whose
 * values live in the base WebEntity store under their column names. Navigation properties lazily
 * load the referenced CountryRegion and SalesTerritory, along with the Address and SalesTaxRate
 * rows that point back at this province. All of these loads go through the AdvEntityManager chosen
 * by the Manager property, and each result is cached in a private field. The factory declares the
 * table, the key column and the property-to-column map. It also wires each new entity to its
 * manager and, when the entity is created under a CountryRegion or SalesTerritory parent, links it
 * to that parent through the navigation property.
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
	public class StateProvince : WebEntity
	{
		/// <summary>
		/// Caches filled on first read by the navigation getters. The two reference caches are also
		/// replaced by their setters, while the two list caches can only be filled by their
		/// getters.
		/// </summary>
		CountryRegion _CountryRegion = null;
		SalesTerritory _SalesTerritory = null;
		AddressList _AddressList = null;
		SalesTaxRateList _SalesTaxRateList = null;

		public StateProvince() : base() {}

		/// <summary>
		// Database field (int)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("StateProvinceID")]
		[FieldOrderAttribute(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? StateProvinceId
		{
			get { return (int?)base["StateProvinceID"]; }
			// The value is stored under the column name, which is the same key the getter reads
			// back.
			set { base.Add("StateProvinceID", value, typeof(int?)); }
		}
		/// <summary>
		// Database field (string)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("StateProvinceCode")]
		[FieldOrderAttribute(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string StateProvinceCode
		{
			get { return (string)base["StateProvinceCode"]; }
			set { base.Add("StateProvinceCode", value, typeof(string)); }
		}
		/// <summary>
		// Database field (string)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("CountryRegionCode")]
		[FieldOrderAttribute(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity("CountryRegion")]
		public virtual string CountryRegionCode
		{
			get { return (string)base["CountryRegionCode"]; }
			set { base.Add("CountryRegionCode", value, typeof(string)); }
		}
		/// <summary>
		// Database field (bool)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("IsOnlyStateProvinceFlag")]
		[FieldOrderAttribute(0)]
		[TypeName("bool?")]
		[FieldTypeName("bool?")]
		[ForeignEntity(null)]
		public virtual bool? IsOnlyStateProvinceFlag
		{
			get { return (bool?)base["IsOnlyStateProvinceFlag"]; }
			set { base.Add("IsOnlyStateProvinceFlag", value, typeof(bool?)); }
		}
		/// <summary>
		// Database field (string)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("Name")]
		[FieldOrderAttribute(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string Name
		{
			get { return (string)base["Name"]; }
			set { base.Add("Name", value, typeof(string)); }
		}
		/// <summary>
		// Database field (int)
		/// </summary>
		[DataMember]        
		[FieldGroupAttribute("")]
		[FieldNameAttribute("TerritoryID")]
		[FieldOrderAttribute(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("SalesTerritory")]
		public virtual int? TerritoryId
		{
			get { return (int?)base["TerritoryID"]; }
			set { base.Add("TerritoryID", value, typeof(int?)); }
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
		public virtual CountryRegion CountryRegion
		{
		    get
		    {
		        // The key is a string, so a null check replaces the HasValue test used for integer
		        // keys; a null code returns null without any lookup.
		        if (_CountryRegion == null && CountryRegionCode != null)
		        {
		            _CountryRegion = ((AdvEntityManager)Manager).GetCountryRegion(CountryRegionCode);
					// The invalid result is cleared before throwing, so a later read repeats the
					// lookup rather than returning the bad object.
					if (!_CountryRegion.ResultInfo.IsValid) 
					{
				        _CountryRegion = null;
				        throw new Exception("wrong/missed constraint from StateProvince to CountryRegion.");
					}
		        }
		        return _CountryRegion;
		    }
		    set
		    {
		        // The code is copied from the assigned region so the key field and the cache stay
		        // consistent; assigning null clears both.
		        CountryRegionCode = (value == null) ? null : value.CountryRegionCode;
		        _CountryRegion = value;
		    }
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual SalesTerritory SalesTerritory
		{
		    get
		    {
		        // Loads only when nothing is cached and TerritoryId has a value.
		        if (_SalesTerritory == null && TerritoryId.HasValue)
		        {
		            _SalesTerritory = ((AdvEntityManager)Manager).GetSalesTerritory(TerritoryId);
					// As with CountryRegion, a failed lookup leaves the cache empty and throws, so
					// the next access retries.
					if (!_SalesTerritory.ResultInfo.IsValid) 
					{
				        _SalesTerritory = null;
				        throw new Exception("wrong/missed constraint from StateProvince to SalesTerritory.");
					}
		        }
		        return _SalesTerritory;
		    }
		    set
		    {
		        // Copies the key from the assigned territory; assigning null clears TerritoryId
		        // together with the cache.
		        TerritoryId = (value == null) ? null : value.TerritoryId;
		        _SalesTerritory = value;
		    }
		}
        // Direct (1:M)
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual AddressList AddressList 
		{
			get
			{
				// Addresses are selected by this province's key, so an unsaved entity without
				// StateProvinceId gets no query.
				if (_AddressList == null && StateProvinceId.HasValue)
				{
					string where = "WHERE Address.StateProvinceID = @StateProvinceID";
					var whereClause = new SqlWhereClause(where, "@StateProvinceID", StateProvinceId);

					_AddressList = ((AdvEntityManager)Manager).GetAddressList(whereClause);
				}

				// The getter never returns null. The empty list is cached, so later reads skip the
				// query even after StateProvinceId is assigned.
				if (_AddressList == null)
					_AddressList = new AddressList();

				return _AddressList;
			}
			// Assignments are ignored; the list is only ever filled by the getter.
			set
			{ 
			}
		}
        // Direct (1:M)
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual SalesTaxRateList SalesTaxRateList 
		{
			get
			{
				// Same pattern as AddressList, filtering SalesTaxRate rows on this province's key.
				if (_SalesTaxRateList == null && StateProvinceId.HasValue)
				{
					string where = "WHERE SalesTaxRate.StateProvinceID = @StateProvinceID";
					var whereClause = new SqlWhereClause(where, "@StateProvinceID", StateProvinceId);

					_SalesTaxRateList = ((AdvEntityManager)Manager).GetSalesTaxRateList(whereClause);
				}

				// Caches an empty list when there is no key or the manager returns null, so
				// callers can iterate without a null check.
				if (_SalesTaxRateList == null)
					_SalesTaxRateList = new SalesTaxRateList();

				return _SalesTaxRateList;
			}
			set
			{ 
			}
		}
		
		/// <summary>
		/// Accepts a name known to the base class or present in the static manager's
		/// StateProvinceFactory property map.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool result = base.IsRegisteredField(fieldName);
			if (!result)
				result = AdvEntityManager.Manager.StateProvinceFactory.Properties.ContainsKey(fieldName);
			return result;
		}
		
		/// <summary>
		/// Entity name.
		/// </summary>
		[XmlIgnore] // instead of XmlAttribute
		[DataMember] // DataContract serializer add
		public override string EntityName
		{
			get { return "StateProvince"; }
			set { }
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[ScriptIgnore]
		public override EntityManager Manager
		{
			// Prefers the entity's own manager, then an AdvEntityManager bound to the thread, then
			// the static manager. Every navigation getter casts this result to AdvEntityManager.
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
	public class StateProvinceList : WebEntityList<StateProvince>
	{
		/// <summary>
		/// Entity name.
		/// </summary>
		[XmlIgnore] // instead of XmlAttribute
		[DataMember] // DataContract serializer add
		public override string EntityName
		{
			get { return "StateProvince"; }
			set { }
		}

		public StateProvinceList() {}
		
	}

	public class StateProvinceFactory : WebEntityFactory<StateProvince, StateProvinceList>
	{
		#region Constructor

		/// <summary>
		/// Property names, paired with the column names below; they can differ in case, as in
		/// TerritoryId against TerritoryID, or rowguid against Rowguid.
		/// </summary>
		public static string Prop_StateProvinceId = "StateProvinceId";
		public static string Prop_StateProvinceCode = "StateProvinceCode";
		public static string Prop_CountryRegionCode = "CountryRegionCode";
		public static string Prop_IsOnlyStateProvinceFlag = "IsOnlyStateProvinceFlag";
		public static string Prop_Name = "Name";
		public static string Prop_TerritoryId = "TerritoryId";
		public static string Prop_Rowguid = "Rowguid";
		public static string Prop_ModifiedDate = "ModifiedDate";

		public static string Field_StateProvinceId = "StateProvinceID";
		public static string Field_StateProvinceCode = "StateProvinceCode";
		public static string Field_CountryRegionCode = "CountryRegionCode";
		public static string Field_IsOnlyStateProvinceFlag = "IsOnlyStateProvinceFlag";
		public static string Field_Name = "Name";
		public static string Field_TerritoryId = "TerritoryID";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";

		/// <summary>
		/// Protected; instances are obtained through CreateFactory.
		/// </summary>
		protected StateProvinceFactory(EntityManager manager) : base(manager)
		{
			Manager = manager;
			TableSchema = "Person";
			TableName = "StateProvince";
			// StateProvinceID is the only listed field, matching the single key value the GetItem
			// overloads pass.
			Fields = new string [] { "StateProvinceID" };
			Query = null;
			Database = null;
			Properties.Add("StateProvinceId", "int?", "StateProvinceID", "int?", "", null);
			Properties.Add("StateProvinceCode", "string", "StateProvinceCode", "string", "", null);
			// The last argument names the related entity; CountryRegionCode and TerritoryId are
			// the only entries with one, matching the ForeignEntity attributes on the properties.
			Properties.Add("CountryRegionCode", "string", "CountryRegionCode", "string", "", "CountryRegion");
			Properties.Add("IsOnlyStateProvinceFlag", "bool?", "IsOnlyStateProvinceFlag", "bool?", "", null);
			Properties.Add("Name", "string", "Name", "string", "", null);
			Properties.Add("TerritoryId", "int?", "TerritoryID", "int?", "", "SalesTerritory");
			Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

    }

		/// <summary>
		/// Entity name.
		/// </summary>
        [XmlIgnore]
		public static string EntityName
		{
			get { return "StateProvince"; }  
			set { }
		}
		
		/// <summary>
		/// List name.
		/// </summary>
		[XmlIgnore]
		public static string EntityListName
		{
			get { return "StateProvinceList"; }
			set { }
		}
		
		/// <summary>
		/// Factory name.
		/// </summary>
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "StateProvinceFactory"; }
			set { }
		}

		internal static StateProvinceFactory CreateFactory(EntityManager manager)	
		{ 
			return new StateProvinceFactory(manager); 
		}
		
		#endregion
		
		#region Create And Get item
		
		/// <summary>
		/// The new entity raises its change and manager-request events to this factory's manager.
		/// </summary>
		public override StateProvince CreateEntity()
		{
			StateProvince item = new StateProvince();
			item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}

		/// <summary>
		/// Linking through the navigation setter also fills CountryRegionCode or TerritoryId from
		/// the parent; a parent of any other type leaves the item unchanged.
		/// </summary>
		public override void OnCreateEntityAuto(StateProvince item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);
			
			if (parent == null)
				return;
				
			if (parent is CountryRegion)
			{
				item.CountryRegion = (CountryRegion)parent;
			}
			else if (parent is SalesTerritory)
			{
				item.SalesTerritory = (SalesTerritory)parent;
			}
		}
		
		/// <summary>
		/// Both overloads look the row up by StateProvinceID alone.
		/// </summary>
		public StateProvince GetItem(int? stateProvinceId)
		{ 
			return base.GetEntity(0, stateProvinceId); 
		}
		
		public StateProvince GetItem(DbConnector conn, int? stateProvinceId)
		{ 
			return GetEntity(conn, stateProvinceId); 
		}
		
		#endregion
		#region Virtual function OnGetEntity

		public override void OnGetEntity(DbConnector conn, StateProvince item)
		{
		}

		#endregion
		#region IsNew

		/// <summary>
		/// Treated as new when flagged New or when StateProvinceId has no value.
		/// </summary>
		public override bool IsNew(DbConnector conn, StateProvince item)
		{
			return (item.EntityState == EntityState.New || !item.StateProvinceId.HasValue);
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
		/// The entity name and the namespace of StateProvince are passed as the translation
		/// context.
		/// </summary>
		public string Translate(string text)
		{
			return Manager.Translate(text, EntityName, typeof(StateProvince).Namespace);
		}
	}
}
