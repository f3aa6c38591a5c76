/*
 * Describes how Location maps to the Production.Location table and builds Location entities. The
 * constructor registers the schema, table, key column and each property-to-column mapping.
 * CreateEntity wires new items to the manager's change and manager-lookup handlers, and GetItem
 * fetches one row by its LocationID key. The static Prop_ and Field_ strings give property and
 * column names for callers that work with names.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;


namespace ElnoZa
{
	///<summary>
	///	this is a 'Factory' class that handles the database operations for Location.
	///</summary>
	public class LocationFactory : WebEntityFactory<Location, LocationList>
	{
		#region Event Hadlers
		#endregion

		#region Properties
		/// <summary>
		/// Gets the Entity Name.
		/// </summary>
		[ XmlIgnore ]
		public static string EntityName
		{
			get
			{
				return "Location" ;
			}
			set
			{
				//	Only for sets-up in deserialization order...
			}
		}

		/// <summary>
		/// Gets the Entity EntityList Name.
		/// </summary>
		[ XmlIgnore ]
		public static string EntityListName
		{
			get
			{
				return "LocationList" ;
			}
			set
			{
				//	Only for sets-up in deserialization order...
			}
		}

		/// <summary>
		/// Gets the Entity Factory Name.
		/// </summary>
		[ XmlIgnore ]
		public static string EntityFactoryName
		{
			get
			{
				return "LocationFactory" ;
			}
			set
			{
				//	Only for sets-up in deserialization order...
			}
		}

		/// <summary>
		/// Gets connected AdvEntityManager.
		/// </summary>
		public AdvEntityManager AdvEntityManager
		{
			get
			{
				return ( AdvEntityManager ) Manager ;
			}
		}
		#endregion

		#region Factory Methods
		#region Factory initialization
		/// <summary>
		/// Protected so instances come from CreateFactory; the manager passed in is kept as
		/// Manager, which CreateEntity and Translate use later.
		/// </summary>
		protected LocationFactory ( EntityManager manager ) : base ( manager )
		{
			Manager = manager ;
			base.TableSchema = "Production" ;
			TableName = "Location" ;
			// LocationID is the only key column, so GetItem passes a one-element key array in this
			// order.
			Fields = new string [] { "LocationID" } ;
			Query = null ;
			Database = null ;

			// Each entry gives property name, property type, column name, column type, field group
			// and foreign entity, matching the attributes on the Location property of the same
			// name; Location.IsRegisteredField consults these entries.
			base.Properties.Add ( "LocationId", "short?", "LocationID", "short?", "", null ) ;
			base.Properties.Add ( "Name", "string", "Name", "string", "", null ) ;
			base.Properties.Add ( "CostRate", "decimal?", "CostRate", "decimal?", "", null ) ;
			base.Properties.Add ( "Availability", "decimal?", "Availability", "decimal?", "", null ) ;
			base.Properties.Add ( "ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null ) ;
		}

		internal static LocationFactory CreateFactory ( EntityManager manager )
		{
			return new LocationFactory ( manager ) ;
		}

		public override Location CreateEntity ()
		{
			Location item = new Location () ;

			// Items built here forward their property changes and manager requests to this
			// factory's Manager; a Location made directly with new gets none of these
			// subscriptions.
			item.PropertyChanging += new PropertyChangingEventHandler ( Manager.WebEntity_PropertyChanging ) ;
			item.PropertyChanged += new PropertyChangedEventHandler ( Manager.WebEntity_PropertyChanged ) ;
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler ( Manager.AquireEntityManager ) ;

			return item ;
		}

		public override void OnGetEntity ( DbConnector conn, Location item )
		{
		}

		///<summary>
		/// Overrided method from Zalvalin.Frame.WebEntityFactory.IsNew.
		///</summary>
		public	override bool IsNew ( DbConnector conn, Location item )
		{
			// An item counts as new either by its state or by having no key; for example, a
			// Location whose state is not New but whose LocationId is null still returns true.
			return item.EntityState == EntityState.New || item.LocationId == null ;
		}
		#endregion		

		public Location GetItem ( short? locationId )
		{
			// The single key value fills the LocationID slot declared in Fields.
			return base.GetEntity ( 0, new object [] { locationId } ) ;
		}

		public Location GetItem ( DbConnector conn, short? locationId )
		{
			// Same lookup on a caller-supplied connector, so the fetch uses that connection.
			return GetEntity ( conn, new object [] { locationId } ) ;
		}
		#endregion

		#region Custom code
		public string Translate ( string text )
		{
			// Passes the entity name Location and the ElnoZa namespace as context for the
			// manager's translation.
			return Manager.Translate ( text, EntityName, typeof ( Location ).Namespace ) ;
		}
		#endregion

		#region Field constants
		/// <summary>
		/// Property names as exposed on Location.
		/// </summary>
		public static string Prop_LocationId = "LocationId" ;
		public static string Prop_Name = "Name" ;
		public static string Prop_CostRate = "CostRate" ;
		public static string Prop_Availability = "Availability" ;
		public static string Prop_ModifiedDate = "ModifiedDate" ;

		/// <summary>
		/// Column names; LocationID differs in case from Prop_LocationId.
		/// </summary>
		public static string Field_LocationId = "LocationID" ;
		public static string Field_Name = "Name" ;
		public static string Field_CostRate = "CostRate" ;
		public static string Field_Availability = "Availability" ;
		public static string Field_ModifiedDate = "ModifiedDate" ;
		#endregion
	}
}
