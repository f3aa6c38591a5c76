/*
 * Maps Password to the Person.Password table and creates Password entities. The constructor
 * registers the key column and the property-to-column mappings, marking BusinessEntityId as
 * referring to Person. CreateEntity subscribes each new item to the manager's handlers, and
 * GetItem reads one row by BusinessEntityID. OnCreateEntityAuto links an automatically created
 * Password to a Person parent, so the Password takes its key from that Person.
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
	///	this is a 'Factory' class that handles the database operations for Password.
	///</summary>
	public class PasswordFactory : WebEntityFactory<Password, PasswordList>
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
				return "Password" ;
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
				return "PasswordList" ;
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
				return "PasswordFactory" ;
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
		/// Protected so instances come from CreateFactory; the manager passed in is stored for
		/// CreateEntity and Translate.
		/// </summary>
		protected PasswordFactory ( EntityManager manager ) : base ( manager )
		{
			Manager = manager ;
			base.TableSchema = "Person" ;
			TableName = "Password" ;
			// BusinessEntityID alone is the key, so a Password is found by the same ID as its
			// Person and GetItem passes a one-element key array.
			Fields = new string [] { "BusinessEntityID" } ;
			Query = null ;
			Database = null ;

			// The last argument names the foreign entity Person, matching the ForeignEntity
			// attribute on Password.BusinessEntityId; the other entries have none.
			base.Properties.Add ( "BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "Person" ) ;
			base.Properties.Add ( "PasswordHash", "string", "PasswordHash", "string", "", null ) ;
			base.Properties.Add ( "PasswordSalt", "string", "PasswordSalt", "string", "", null ) ;
			base.Properties.Add ( "Rowguid", "Guid?", "rowguid", "Guid?", "", null ) ;
			base.Properties.Add ( "ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null ) ;
		}

		internal static PasswordFactory CreateFactory ( EntityManager manager )
		{
			return new PasswordFactory ( manager ) ;
		}

		public override Password CreateEntity ()
		{
			Password item = new Password () ;

			// Subscribes the new item to this factory's Manager so its property changes and
			// manager requests reach it; a Password built directly with new gets none of these
			// subscriptions.
			item.PropertyChanging += new PropertyChangingEventHandler ( Manager.WebEntity_PropertyChanging ) ;
			item.PropertyChanged += new PropertyChangedEventHandler ( Manager.WebEntity_PropertyChanged ) ;
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler ( Manager.AquireEntityManager ) ;

			return item ;
		}

		public override void OnGetEntity ( DbConnector conn, Password item )
		{
		}

		///<summary>
		/// Overrided method from Zalvalin.Frame.WebEntityFactory.IsNew.
		///</summary>
		public	override bool IsNew ( DbConnector conn, Password item )
		{
			// An item is new either by its state or by a null key; for example, a Password whose
			// BusinessEntityId is still null counts as new.
			return item.EntityState == EntityState.New || item.BusinessEntityId == null ;
		}
		#endregion		
		public override void OnCreateEntityAuto (Password item, WebEntity parent)
		{
			// Base behavior runs first. A Person parent is then assigned through Password.Person,
			// whose setter copies the parent's BusinessEntityId into the item, so parent 12 gives
			// the Password key 12. A null or non-Person parent leaves the item unlinked.
			base.OnCreateEntityAuto(item, parent) ;

			if ( parent == null ) return ;

			if ( parent is Person )
			{
				item.Person = (Person) parent ;
			}

		}

		public Password GetItem ( int? businessEntityId )
		{
			// The key value fills the single BusinessEntityID slot declared in Fields.
			return base.GetEntity ( 0, new object [] { businessEntityId } ) ;
		}

		public Password GetItem ( DbConnector conn, int? businessEntityId )
		{
			// Same lookup on a caller-supplied connector, so the fetch uses that connection.
			return GetEntity ( conn, new object [] { businessEntityId } ) ;
		}

		#endregion

		#region Custom code
		public string Translate ( string text )
		{
			// Passes the entity name Password and the ElnoZa namespace as context for translation.
			return Manager.Translate ( text, EntityName, typeof ( Password ).Namespace ) ;
		}
		#endregion

		#region Field constants
		/// <summary>
		/// Property names as exposed on Password.
		/// </summary>
		public static string Prop_BusinessEntityId = "BusinessEntityId" ;
		public static string Prop_PasswordHash = "PasswordHash" ;
		public static string Prop_PasswordSalt = "PasswordSalt" ;
		public static string Prop_Rowguid = "Rowguid" ;
		public static string Prop_ModifiedDate = "ModifiedDate" ;

		/// <summary>
		/// Column names; Field_Rowguid is lowercase rowguid, unlike Prop_Rowguid.
		/// </summary>
		public static string Field_BusinessEntityId = "BusinessEntityID" ;
		public static string Field_PasswordHash = "PasswordHash" ;
		public static string Field_PasswordSalt = "PasswordSalt" ;
		public static string Field_Rowguid = "rowguid" ;
		public static string Field_ModifiedDate = "ModifiedDate" ;
		#endregion
	}
}
