/*
 * Builds and loads CountryRegion entities from Person.CountryRegion, keyed by the string
 * CountryRegionCode. The constructor records the table, the key column and three mappings, none of
 * which points to another entity. CreateEntity attaches the manager's handlers to each new
 * CountryRegion, and GetItem hands a code to the base GetEntity. The constructor is protected, so
 * instances come from CreateFactory.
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

	public class CountryRegionFactory : WebEntityFactory<CountryRegion, CountryRegionList> 
	{
		#region Public constants

		#region properties

		public static string Prop_CountryRegionCode = "CountryRegionCode"; 
		public static string Prop_Name = "Name"; 
		public static string Prop_ModifiedDate = "ModifiedDate"; 

		#endregion

		#region field names

		public static string Field_CountryRegionCode = "CountryRegionCode"; 
		public static string Field_Name = "Name"; 
		public static string Field_ModifiedDate = "ModifiedDate"; 

		#endregion

		#endregion

		#region Event handler methods

		public override void OnGetEntity(DbConnector conn, CountryRegion item) 
		{ 
		}

		/// <summary>
		/// A null code marks the item as new regardless of its state.
		/// </summary>
		public override bool IsNew(DbConnector conn, CountryRegion item) 
		{
			return item.EntityState == EntityState.New ||
				item.CountryRegionCode == null;
		}

		#endregion

		#region Class Constructors

		protected CountryRegionFactory(EntityManager manager):base(manager) 
		{
			this.Manager = manager;
			this.TableSchema = "Person";
			this.TableName = "CountryRegion";
			this.Fields = new string[] {
				"CountryRegionCode"
			} ;
			this.Query = null;
			this.Database = null;
			// Property and column names are identical here, so the Prop_ and Field_ constants hold
			// the same strings.
			this.Properties.Add("CountryRegionCode", "string", "CountryRegionCode", "string", "", null);
			this.Properties.Add("Name", "string", "Name", "string", "", null);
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
			get { return "CountryRegion"; }
			set { }
		}

		/// <summary>
		/// Constant-like value for the name of the Object List.
		/// </summary>
		[XmlIgnore]
		public static string EntityListName
		{
			get { return "CountryRegionList"; }
			set { }
		}

		/// <summary>
		/// Constant-like value for the name of the Object Factory.
		/// </summary>
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "CountryRegionFactory"; }
			set { }
		}

		#endregion

		#region Factory methods

		internal static CountryRegionFactory CreateFactory(EntityManager manager)
		{
			return new CountryRegionFactory(manager);
		}

		public override CountryRegion CreateEntity()
		{
			CountryRegion item = new CountryRegion();
			// Each new CountryRegion reports property changes and manager requests to this
			// factory's Manager.
			item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager +=new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			
			return item;
		}

		#endregion

		#region Special get methods

		public CountryRegion GetItem(string countryRegionCode)
		{
			// 0 stands where the overload below takes a DbConnector.
			return GetEntity(0, countryRegionCode);
		}

		public CountryRegion GetItem(DbConnector conn, string countryRegionCode)
		{
			return GetEntity(conn, countryRegionCode);
		}

		#endregion

		public AdvEntityManager AdvEntityManager
        {
            // Throws InvalidCastException when the factory's manager is some other EntityManager
            // type.
            get { return (AdvEntityManager)this.Manager; }
        }

        public string Translate(string text)
        {
            // Passes the entity name and the namespace of the CountryRegion type along with the
            // text as context for the lookup.
            return this.Manager.Translate(text, EntityName, typeof(CountryRegion).Namespace);
        }

		
		
	}

	#endregion

}
