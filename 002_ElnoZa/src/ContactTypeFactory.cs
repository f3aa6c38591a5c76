/*
 * Builds and loads ContactType entities stored in table Person.ContactType, keyed by the nullable
 * integer ContactTypeID. The constructor registers the table, the key column and the three
 * property-to-column mappings. CreateEntity then gives each new entity the manager's change and
 * manager-request handlers, and GetItem passes the key on to the base GetEntity. The constructor
 * is protected, so instances come from the static CreateFactory.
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

	public class ContactTypeFactory : WebEntityFactory<ContactType, ContactTypeList> 
	{
		#region Public constants

		#region properties

		/// <summary>
		/// Property names as used on ContactType; ContactTypeId differs from its column name
		/// ContactTypeID below only in letter case.
		/// </summary>
		public static string Prop_ContactTypeId = "ContactTypeId"; 
		public static string Prop_Name = "Name"; 
		public static string Prop_ModifiedDate = "ModifiedDate"; 

		#endregion

		#region field names

		public static string Field_ContactTypeId = "ContactTypeID"; 
		public static string Field_Name = "Name"; 
		public static string Field_ModifiedDate = "ModifiedDate"; 

		#endregion

		#endregion

		#region Event handler methods

		public override void OnGetEntity(DbConnector conn, ContactType item) 
		{ 
		}

		/// <summary>
		/// An item counts as new when it is marked New or when it has no key yet, so a ContactType
		/// whose ContactTypeId is null is new even if its state is not New.
		/// </summary>
		public override bool IsNew(DbConnector conn, ContactType item) 
		{
			return item.EntityState == EntityState.New ||
				!item.ContactTypeId.HasValue;
		}

		#endregion

		#region Class Constructors

		protected ContactTypeFactory(EntityManager manager):base(manager) 
		{
			this.Manager = manager;
			this.TableSchema = "Person";
			this.TableName = "ContactType";
			this.Fields = new string[] {
				"ContactTypeID"
			} ;
			this.Query = null;
			this.Database = null;
			// The arguments run property name, property type, column name, column type, an empty
			// string, and the name of a related entity, which is null here because none of the
			// three columns points to another entity.
			this.Properties.Add("ContactTypeId", "int?", "ContactTypeID", "int?", "", null);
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
			get { return "ContactType"; }
			set { }
		}

		/// <summary>
		/// Constant-like value for the name of the Object List.
		/// </summary>
		[XmlIgnore]
		public static string EntityListName
		{
			get { return "ContactTypeList"; }
			set { }
		}

		/// <summary>
		/// Constant-like value for the name of the Object Factory.
		/// </summary>
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "ContactTypeFactory"; }
			set { }
		}

		#endregion

		#region Factory methods

		internal static ContactTypeFactory CreateFactory(EntityManager manager)
		{
			return new ContactTypeFactory(manager);
		}

		public override ContactType CreateEntity()
		{
			ContactType item = new ContactType();
			// The handlers belong to this factory's Manager, so the entity reports property
			// changes and manager requests to the manager that built the factory.
			item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager +=new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			
			return item;
		}

		#endregion

		#region Special get methods

		public ContactType GetItem(System.Nullable<int> contactTypeId)
		{
			// 0 takes the place of the DbConnector that the overload below passes through.
			return GetEntity(0, contactTypeId);
		}

		public ContactType GetItem(DbConnector conn, System.Nullable<int> contactTypeId)
		{
			return GetEntity(conn, contactTypeId);
		}

		#endregion

		public AdvEntityManager AdvEntityManager
        {
            // Throws InvalidCastException if the factory was built with a manager that is not an
            // AdvEntityManager.
            get { return (AdvEntityManager)this.Manager; }
        }

        public string Translate(string text)
        {
            return this.Manager.Translate(text, EntityName, typeof(ContactType).Namespace);
        }

		
		
	}

	#endregion

}
