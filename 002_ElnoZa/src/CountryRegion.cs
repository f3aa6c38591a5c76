/*
 * Represents one country/region row whose values live in the base WebEntity's field store, read
 * through the indexer and written with Add under their column names. Three child lists, each
 * filtered on CountryRegionCode, are loaded from the manager on first read and cached in private
 * fields. The Manager override picks the manager for those loads. When none was set on the entity,
 * it falls back to a thread-level or static manager.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.Script.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;

#region AdventireWorks specification

namespace ElnoZa
{
	#region CountryRegion

	/// <summary>
	/// Entity CountryRegion class.
	/// </summary>
	[DataContract]
	[Serializable]
	public class CountryRegion : WebEntity
	{
		#region Private properties

		/// <summary>
		/// Caches for the child lists; null means not loaded yet, and once a list is set the
		/// getters never reload it.
		/// </summary>
		private CountryRegionCurrencyList _CountryRegionCurrencyList = null;
		private SalesTerritoryList _SalesTerritoryList = null;
		private StateProvinceList _StateProvinceList = null;
		#endregion
		#region Class Constructors

		public CountryRegion():base()
		{
		}

		#endregion
		#region public properties

		[DataMember]
		[FieldGroup("")]
		[FieldName("CountryRegionCode")]
		[FieldOrder(0)]
		[TypeName("string")]		
		[FieldTypeName("string")]		
		[ForeignEntity(null)]
		public virtual string CountryRegionCode
		{
			get 
            {
				// The indexer key is the column name; the cast throws InvalidCastException if the
				// stored value is not a string.
				return (string) this["CountryRegionCode"];
			}
			set
			{
				this.Add("CountryRegionCode", value, typeof(System.String));
				
			}
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("Name")]
		[FieldOrder(0)]
		[TypeName("string")]		
		[FieldTypeName("string")]		
		[ForeignEntity(null)]
		public virtual string Name
		{
			get 
            {
				return (string) this["Name"];
			}
			set
			{
				this.Add("Name", value, typeof(System.String));
				
			}
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]		
		[FieldTypeName("DateTime?")]		
		[ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get 
            {
				return (DateTime?) this["ModifiedDate"];
			}
			set
			{
				this.Add("ModifiedDate", value, typeof(DateTime?));
				
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual CountryRegionCurrencyList CountryRegionCurrencyList 
		{
            get 
            {
						// Loads only when a code is present; the WHERE text and its parameter
						// select the currency rows whose CountryRegionCode equals this entity's.
						if (_CountryRegionCurrencyList == null && CountryRegionCode != null)
						{
							SqlWhereClause where = new SqlWhereClause(@"WHERE CountryRegionCurrency.CountryRegionCode = @CountryRegionCode", 
								"@CountryRegionCode", CountryRegionCode
								);
							_CountryRegionCurrencyList = ((AdvEntityManager)Manager).GetCountryRegionCurrencyList(where);
						}

						// Covers both a null code and a null result from the manager, so callers
						// always get a list. An empty list cached here stays cached even if
						// CountryRegionCode is set later.
						if (_CountryRegionCurrencyList == null) 
						{
							_CountryRegionCurrencyList = new CountryRegionCurrencyList();
						}
				

                return _CountryRegionCurrencyList;
            }
            // The setter discards the value; the list can only be filled by the getter.
            set
            {
            }
		}

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SalesTerritoryList SalesTerritoryList 
		{
            get 
            {
						if (_SalesTerritoryList == null && CountryRegionCode != null)
						{
							SqlWhereClause where = new SqlWhereClause(@"WHERE SalesTerritory.CountryRegionCode = @CountryRegionCode", 
								"@CountryRegionCode", CountryRegionCode
								);
							_SalesTerritoryList = ((AdvEntityManager)Manager).GetSalesTerritoryList(where);
						}

						// Same rule as above: a missing code or a null result leaves an empty
						// SalesTerritoryList cached for the life of this instance.
						if (_SalesTerritoryList == null) 
						{
							_SalesTerritoryList = new SalesTerritoryList();
						}
				

                return _SalesTerritoryList;
            }
            set
            {
            }
		}

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual StateProvinceList StateProvinceList 
		{
            get 
            {
						if (_StateProvinceList == null && CountryRegionCode != null)
						{
							SqlWhereClause where = new SqlWhereClause(@"WHERE StateProvince.CountryRegionCode = @CountryRegionCode", 
								"@CountryRegionCode", CountryRegionCode
								);
							_StateProvinceList = ((AdvEntityManager)Manager).GetStateProvinceList(where);
						}

						if (_StateProvinceList == null) 
						{
							_StateProvinceList = new StateProvinceList();
						}
				

                return _StateProvinceList;
            }
            set
            {
            }
		}

        //----- end foreign lists

		public override bool IsRegisteredField(string fieldName)
		{
			// Checks the base registration first, then the names the CountryRegion factory's
			// constructor registered. That factory is taken from the static
			// AdvEntityManager.Manager, not from this entity's Manager.
			bool res = base.IsRegisteredField(fieldName);

			if (!res)
				res = AdvEntityManager.Manager.CountryRegionFactory.Properties.ContainsKey(fieldName);
			return res;
		}

		#endregion

		#region Serialization/deserialization methods

		/// <summary>
		/// Constant-like value for the name of the Object.
		/// </summary>
        [XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// The setter ignores values, so the entity name stays fixed.
			get { return "CountryRegion"; }
			set { }
		}
		
		#endregion
		
		#region Manager

        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]        
        public override EntityManager Manager
        {
            get
            {
                // The fallback order is the manager set on the entity, then the thread's manager
                // only if it is an AdvEntityManager, then the static AdvEntityManager.Manager. The
                // casts in the list getters rely on the result being an AdvEntityManager.
                EntityManager manager = base.Manager;
                if (manager == null && EntityManager.ThreadManager is AdvEntityManager) manager = EntityManager.ThreadManager;
                if (manager == null) manager = AdvEntityManager.Manager;
                return manager;
            }
        }

		#endregion
	}

	#endregion
}

#endregion
