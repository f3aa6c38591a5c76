/*
 * Represents a row of Person.BusinessEntityContact, which links a business entity, a person and a
 * contact type, as an entity stored by column name in the inherited field store. The factory
 * registers the table, its three key columns and the property map. It creates entities hooked to
 * the manager's change events and fetches one row by its key values. The BusinessEntity,
 * ContactType and Person properties fetch their objects from the manager on first access and keep
 * them. Setting one of them writes the related id back into this row's key.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;
using ElnoZa;

namespace ElnoZa
{
	#region BusinessEntityContact
	[DataContract, Serializable]
	public class BusinessEntityContact : WebEntity
	{
		public BusinessEntityContact(): base() { }

		#region BusinessEntityContact Properties

		/// <summary>
		/// The property reads and writes the "BusinessEntityID" entry of the store; the attributes
		/// mirror what the factory's Properties table records for it.
		/// </summary>
		[DataMember]
		[FieldGroup("")]
		[FieldName("BusinessEntityID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("BusinessEntity")]
		public virtual System.Nullable<System.Int32> BusinessEntityId
		{
			get{ return (System.Nullable<System.Int32>) this["BusinessEntityID"];}
			set{ this.Add("BusinessEntityID", value, typeof(System.Nullable<System.Int32>)); }
		}

		/// <summary>
		/// This is the person key column; the Person setter fills it from a Person's
		/// BusinessEntityId.
		/// </summary>
		[DataMember]
		[FieldGroup("")]
		[FieldName("PersonID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Person")]
		public virtual System.Nullable<System.Int32> PersonId
		{
			get{ return (System.Nullable<System.Int32>) this["PersonID"];}
			set{ this.Add("PersonID", value, typeof(System.Nullable<System.Int32>)); }
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ContactTypeID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("ContactType")]
		public virtual System.Nullable<System.Int32> ContactTypeId
		{
			get{ return (System.Nullable<System.Int32>) this["ContactTypeID"];}
			set{ this.Add("ContactTypeID", value, typeof(System.Nullable<System.Int32>)); }
		}

		/// <summary>
		/// The store key is "rowguid" in lower case, unlike the property name.
		/// </summary>
		[DataMember]
		[FieldGroup("")]
		[FieldName("rowguid")]
		[FieldOrder(0)]
		[TypeName("Guid?")]
		[FieldTypeName("Guid?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get{ return (System.Nullable<System.Guid>) this["rowguid"];}
			set{ this.Add("rowguid", value, typeof(System.Nullable<System.Guid>)); }
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<System.DateTime> ModifiedDate
		{
			get{ return (System.Nullable<System.DateTime>) this["ModifiedDate"];}
			set{ this.Add("ModifiedDate", value, typeof(System.Nullable<System.DateTime>)); }
		}

		#endregion

		#region BusinessEntityContact Methods

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ElnoZa.BusinessEntity BusinessEntity
		{
			get
			{
				// Nothing is fetched while BusinessEntityId is null; once fetched, the object is
				// reused until the setter replaces it, even if BusinessEntityId is changed
				// directly.
				if( _BusinessEntity == null && this.BusinessEntityId.HasValue )
				{
					_BusinessEntity = ( ( ElnoZa.AdvEntityManager ) Manager ).GetBusinessEntity( this.BusinessEntityId );
                    // When the manager reports an invalid result there is no matching
                    // BusinessEntity; the field is reset first so a later read fetches again
                    // rather than handing back the failed object.
                    if (!_BusinessEntity.ResultInfo.IsValid)
                    {
                        _BusinessEntity = null;
                        throw new Exception("wrong/missed constraint from BusinessEntityContact to BusinessEntity.");
                    }
				}
				return _BusinessEntity;
			}
			// Writes the key and the cached object together; null empties both.
			set{ this.BusinessEntityId = (value == null ? null : value.BusinessEntityId); _BusinessEntity = value; }
		}
		private ElnoZa.BusinessEntity _BusinessEntity = null;

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ElnoZa.ContactType ContactType
		{
			get
			{
				// ContactType follows the same fetch-once rule, driven by ContactTypeId.
				if( _ContactType == null && this.ContactTypeId.HasValue )
				{
					_ContactType = ( ( ElnoZa.AdvEntityManager ) Manager ).GetContactType( this.ContactTypeId );
                    if (!_ContactType.ResultInfo.IsValid)
                    {
                        _ContactType = null;
                        throw new Exception("wrong/missed constraint from BusinessEntityContact to ContactType.");
                    }
				}
				return _ContactType;
			}
			set{ this.ContactTypeId = (value == null ? null : value.ContactTypeId); _ContactType = value; }
		}
		private ElnoZa.ContactType _ContactType = null;

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ElnoZa.Person Person
		{
			get
			{
				// The manager is called only when no Person is held and PersonId is set; after a
				// failed fetch the exception leaves nothing cached.
				if( _Person == null && this.PersonId.HasValue )
				{
					_Person = ( ( ElnoZa.AdvEntityManager ) Manager ).GetPerson( this.PersonId );
                    if (!_Person.ResultInfo.IsValid)
                    {
                        _Person = null;
                        throw new Exception("wrong/missed constraint from BusinessEntityContact to Person.");
                    }
				}
				return _Person;
			}
			// PersonId is taken from the assigned Person's BusinessEntityId, not from a PersonId
			// member. For example, a Person whose BusinessEntityId is 42 sets PersonId to 42, and
			// null clears PersonId and the held Person.
			set{ this.PersonId = (value == null ? null : value.BusinessEntityId); _Person = value; }
		}
		private ElnoZa.Person _Person = null;

		/// <summary>
		/// Names known to the base class pass directly; any other name must be a property name
		/// registered by BusinessEntityContactFactory, reached through the static manager.
		/// </summary>
		public override Boolean IsRegisteredField( String fieldName )
		{
			Boolean isReg = base.IsRegisteredField( fieldName );
			if( !isReg )
			    isReg = AdvEntityManager.Manager.BusinessEntityContactFactory.Properties.ContainsKey( fieldName );
		    return isReg;
		}


		#endregion

		#region BusinessEntityContact Override Properties


		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			get{ return ( "BusinessEntityContact" ); }
			// The setter ignores its value, so EntityName always reports "BusinessEntityContact".
			set{}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
			    // Falls back from the base manager to an AdvEntityManager on the current thread,
			    // and last to the static AdvEntityManager.Manager. Every navigation property
			    // depends on this cast succeeding.
			    Zalvalin.Frame.EntityManager manager = base.Manager;
			    if (manager == null && Zalvalin.Frame.EntityManager.ThreadManager is AdvEntityManager)
			        manager = Zalvalin.Frame.EntityManager.ThreadManager;
                if (manager == null)
                    manager = AdvEntityManager.Manager;
			    return manager;
			}
		}

		#endregion
	}

	[DataContract, Serializable]
	public class BusinessEntityContactList : WebEntityList<BusinessEntityContact>
	{
		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			get{ return ( "BusinessEntityContact" ); }
			set{}
		}
	}

	public class BusinessEntityContactFactory : WebEntityFactory<BusinessEntityContact, BusinessEntityContactList>
	{
		#region BusinessEntityContactFactory Properties

		/// <summary>
		/// These are the property-side names; the Field_ set below holds the column spellings, e.g.
		/// PersonId against PersonID.
		/// </summary>
		public static string Prop_BusinessEntityId		= "BusinessEntityId";
		public static string Prop_PersonId		= "PersonId";
		public static string Prop_ContactTypeId		= "ContactTypeId";
		public static string Prop_Rowguid		= "Rowguid";
		public static string Prop_ModifiedDate		= "ModifiedDate";

		public static string Field_BusinessEntityId		= "BusinessEntityID";
		public static string Field_PersonId		= "PersonID";
		public static string Field_ContactTypeId		= "ContactTypeID";
		public static string Field_Rowguid		= "rowguid";
		public static string Field_ModifiedDate		= "ModifiedDate";

		#endregion

		#region BusinessEntityContactFactory Methods

		/// <summary>
		/// No extra work runs after a row is fetched.
		/// </summary>
		public override void OnGetEntity(DbConnector conn, BusinessEntityContact item)
		{
		}


		public override bool IsNew(DbConnector conn, BusinessEntityContact item)
		{
			// Only a missing BusinessEntityId or the New state marks the row as new; a null
			// PersonId or ContactTypeId alone does not.
			return (item.EntityState == EntityState.New || ! item.BusinessEntityId.HasValue);
		}

		#endregion

		#region BusinessEntityContactFactory Constructor

		protected BusinessEntityContactFactory( EntityManager manager )
		: base( manager )
		{
			base.Manager = manager;
			// The rows live in the Person schema.
			this.TableSchema = ( "Person" );

			this.TableName = ( "BusinessEntityContact" );
			// These are the key columns, whose order matches the GetItem parameters.
			this.Fields = new string[]{ "BusinessEntityID", "PersonID", "ContactTypeID" };

			this.Query = ( null );
			this.Database = ( null );

			// The arguments are property name and type, column name and type, an empty group and
			// the related entity, which is null where none is linked.
			this.Properties.Add( "BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "BusinessEntity" );
			this.Properties.Add( "PersonId", "int?", "PersonID", "int?", "", "Person" );
			this.Properties.Add( "ContactTypeId", "int?", "ContactTypeID", "int?", "", "ContactType" );
			this.Properties.Add( "Rowguid", "Guid?", "rowguid", "Guid?", "", null );
			this.Properties.Add( "ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null );
		}

		#endregion

		#region BusinessEntityContactFactory Methods

		[XmlIgnore]
		public static string EntityName
		{
			get { return "BusinessEntityContact"; }
			set{}
		}

		[XmlIgnore]
		public static string EntityListName
		{
			get { return "BusinessEntityContactList"; }
			set{}
		}

		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "BusinessEntityContactFactory"; }
			set{}
		}

		internal static BusinessEntityContactFactory CreateFactory(EntityManager manager)
		{
			return new BusinessEntityContactFactory(manager);
		}

		#endregion

		#region BusinessEntityContactFactory Create Methods

		public override BusinessEntityContact CreateEntity()
		{
			BusinessEntityContact item = new BusinessEntityContact();
			// Hooking these events ties later changes on the entity to the manager that created
			// it.
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		/// <summary>
		/// Links a child created automatically for a parent: the first type that matches wins, and
		/// the setter copies the parent's key. A null or unrelated parent adds nothing beyond the
		/// base step.
		/// </summary>
		public override void OnCreateEntityAuto(BusinessEntityContact item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);

			if( parent == null )
				return;

			if( parent is ElnoZa.BusinessEntity )
			{
				item.BusinessEntity = (ElnoZa.BusinessEntity) parent;
			}
			else if( parent is ElnoZa.ContactType )
			{
				item.ContactType = (ElnoZa.ContactType) parent;
			}
			else if( parent is ElnoZa.Person )
			{
				item.Person = (ElnoZa.Person) parent;
			}
		}

		#endregion

		#region BusinessEntityContactFactory Search Methods

		public BusinessEntityContact GetItem(System.Nullable<System.Int32> businessEntityId, System.Nullable<System.Int32> personId, System.Nullable<System.Int32> contactTypeId)
		{
			// The key values are given in the order business entity, person, contact type.
			return GetEntity(0, new object[] { businessEntityId, personId, contactTypeId});
		}

		public BusinessEntityContact GetItem(DbConnector conn, System.Nullable<System.Int32> businessEntityId, System.Nullable<System.Int32> personId, System.Nullable<System.Int32> contactTypeId)
		{
			// This variant runs the lookup on the supplied connection.
			return GetEntity(conn, new object[] { businessEntityId, personId, contactTypeId});
		}

		#endregion

		#region BusinessEntityContactFactory Avaa Methods

		public AdvEntityManager AdvEntityManager
		{
			get{ return (AdvEntityManager) Manager; }
		}

		public string Translate(string text)
		{
			// Translation text is looked up under this entity's name and namespace.
			return Manager.Translate(text, EntityName, typeof(BusinessEntityContact).Namespace);
		}

		#endregion
	}
	#endregion
}
