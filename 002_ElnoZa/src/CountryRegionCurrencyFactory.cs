/*
 * Builds and loads CountryRegionCurrency link entities from Sales.CountryRegionCurrency, whose key
 * is the pair CountryRegionCode and CurrencyCode. The constructor registers the table, both key
 * columns and the mappings, two of which name the entity they refer to. CreateEntity wires new
 * entities to the manager. OnCreateEntityAuto attaches a new entity to a CountryRegion or Currency
 * parent so that its code is filled in. GetItem passes both key parts to the base GetEntity.
 */
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

using Zalvalin.Frame;
using Zalvalin.Basics;

using ElnoZa;

namespace ElnoZa
{
	#region Entity Factory

	public class CountryRegionCurrencyFactory : WebEntityFactory<CountryRegionCurrency, CountryRegionCurrencyList> 
	{
		#region Public constants

		#region properties

		public static string Prop_CountryRegionCode = "CountryRegionCode"; 
		public static string Prop_CurrencyCode = "CurrencyCode"; 
		public static string Prop_ModifiedDate = "ModifiedDate"; 

		#endregion

		#region field names

		public static string Field_CountryRegionCode = "CountryRegionCode"; 
		public static string Field_CurrencyCode = "CurrencyCode"; 
		public static string Field_ModifiedDate = "ModifiedDate"; 

		#endregion

		#endregion

		#region Event handler methods

		public override void OnGetEntity(DbConnector conn, CountryRegionCurrency item) 
		{ 
		}

		/// <summary>
		/// Only CountryRegionCode is tested. An item that has a region code but no currency code is
		/// new only if its state is New.
		/// </summary>
		public override bool IsNew(DbConnector conn, CountryRegionCurrency item) 
		{
			return item.EntityState == EntityState.New ||
				item.CountryRegionCode == null;
		}

		#endregion

		#region Class Constructors

		protected CountryRegionCurrencyFactory(EntityManager manager):base(manager) 
		{
			this.Manager = manager;
			this.TableSchema = "Sales";
			this.TableName = "CountryRegionCurrency";
			// Both key columns, in the same order that GetItem passes its arguments to GetEntity.
			this.Fields = new string[] {
				"CountryRegionCode",
				"CurrencyCode"
			} ;
			this.Query = null;
			this.Database = null;
			// The last argument names the entity this column refers to, matching the ForeignEntity
			// attribute on the entity's property; ModifiedDate refers to none.
			this.Properties.Add("CountryRegionCode", "string", "CountryRegionCode", "string", "", "CountryRegion");
			this.Properties.Add("CurrencyCode", "string", "CurrencyCode", "string", "", "Currency");
			this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

		}

		#endregion

		#region Public properties

		/// <summary>
		/// Constant-like value for the name of the Object.
		/// </summary>
		[XmlIgnore]
		public static string EntityName
		{
			get { return "CountryRegionCurrency"; }
			set { }
		}

		/// <summary>
		/// Constant-like value for the name of the Object List.
		/// </summary>
		[XmlIgnore]
		public static string EntityListName
		{
			get { return "CountryRegionCurrencyList"; }
			set { }
		}

		/// <summary>
		/// Constant-like value for the name of the Object Factory.
		/// </summary>
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "CountryRegionCurrencyFactory"; }
			set { }
		}

		#endregion

		#region Factory methods

		internal static CountryRegionCurrencyFactory CreateFactory(EntityManager manager)
		{
			return new CountryRegionCurrencyFactory(manager);
		}

		public override CountryRegionCurrency CreateEntity()
		{
			CountryRegionCurrency item = new CountryRegionCurrency();
			// Each new link entity reports property changes and manager requests to this factory's
			// Manager.
			item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager +=new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			
			return item;
		}

		public override void OnCreateEntityAuto(CountryRegionCurrency item, WebEntity parent)
		{
			// The base handling runs first, then the parent link is set.
			base.OnCreateEntityAuto(item, parent);

			if (parent == null) return; // no link to parent
			// Assigning through the entity's CountryRegion or Currency setter also copies the
			// parent's code into the key. For example, a CountryRegion parent with code "X" leaves
			// item.CountryRegionCode as "X" and CurrencyCode untouched. A parent of any other type
			// is ignored.
			if (parent is CountryRegion)
			{
				item.CountryRegion = (CountryRegion)parent;
			}
			else if (parent is Currency)
			{
				item.Currency = (Currency)parent;
			}
		}
		#endregion

		#region Special get methods

		public CountryRegionCurrency GetItem(string countryRegionCode, string currencyCode)
		{
			// Same as the GetItem below, but with 0 in place of a DbConnector.
			return GetEntity(0, countryRegionCode, currencyCode);
		}

		public CountryRegionCurrency GetItem(DbConnector conn, string countryRegionCode, string currencyCode)
		{
			return GetEntity(conn, countryRegionCode, currencyCode);
		}

		#endregion

		public AdvEntityManager AdvEntityManager
        {
            // Throws InvalidCastException if the factory's manager is not an AdvEntityManager.
            get { return (AdvEntityManager)this.Manager; }
        }

        public string Translate(string text)
        {
            return this.Manager.Translate(text, EntityName, typeof(CountryRegionCurrency).Namespace);
        }

		
		
	}

	#endregion

}
