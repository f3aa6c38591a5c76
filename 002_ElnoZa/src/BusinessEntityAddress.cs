/*
 * Maps one row of the Person.BusinessEntityAddress table to an entity that keeps its values in the
 * inherited field store under column names. The row is keyed by business entity, address and
 * address type. The factory records the table, the key columns and the property-to-column map. It
 * also builds entities wired to the manager's change events and looks rows up by the three key
 * values. The navigation properties load the linked Address, AddressType and BusinessEntity
 * through the manager on first read and cache them. Assigning one of them also copies its id into
 * the matching key column.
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
	#region BusinessEntityAddress
	[DataContract, Serializable]
	public class BusinessEntityAddress : WebEntity
	{
		public BusinessEntityAddress(): base() { }

		#region BusinessEntityAddress Properties

		/// <summary>
		/// Each scalar property reads and writes the inherited store by column name (here
		/// "BusinessEntityID"), passing its declared type to Add; the attributes repeat the column,
		/// type and linked entity name that the factory constructor registers.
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

		[DataMember]
		[FieldGroup("")]
		[FieldName("AddressID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Address")]
		public virtual System.Nullable<System.Int32> AddressId
		{
			get{ return (System.Nullable<System.Int32>) this["AddressID"];}
			set{ this.Add("AddressID", value, typeof(System.Nullable<System.Int32>)); }
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("AddressTypeID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("AddressType")]
		public virtual System.Nullable<System.Int32> AddressTypeId
		{
			get{ return (System.Nullable<System.Int32>) this["AddressTypeID"];}
			set{ this.Add("AddressTypeID", value, typeof(System.Nullable<System.Int32>)); }
		}

		/// <summary>
		/// The store key is the lower-case column name "rowguid", while the property is Rowguid;
		/// code that indexes the entity directly must use the column spelling.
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

		#region BusinessEntityAddress Methods

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ElnoZa.Address Address
		{
			// Loads lazily: the manager is asked only when nothing is cached and AddressId has a
			// value, so with AddressId null this returns null without a lookup. Only the Address
			// setter replaces the cache, so after a successful load the same object keeps coming
			// back even if AddressId is later assigned directly.
			get
			{
				if( _Address == null && this.AddressId.HasValue )
				{
					_Address = ( ( ElnoZa.AdvEntityManager ) Manager ).GetAddress( this.AddressId );
                    // An invalid result means no matching Address row; the cache is cleared before
                    // throwing so the next read repeats the lookup instead of returning the bad
                    // object.
                    if (!_Address.ResultInfo.IsValid)
                    {
                        _Address = null;
                        throw new Exception("wrong/missed constraint from BusinessEntityAddress to Address.");
                    }
				}
				return _Address;
			}
			// Keeps key and cache in step: assigning an Address copies its AddressId into this
			// row, and assigning null clears both, so the next read returns null without a lookup.
			set{ this.AddressId = (value == null ? null : value.AddressId); _Address = value; }
		}
		private ElnoZa.Address _Address = null;

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ElnoZa.AddressType AddressType
		{
			get
			{
				if( _AddressType == null && this.AddressTypeId.HasValue )
				{
					_AddressType = ( ( ElnoZa.AdvEntityManager ) Manager ).GetAddressType( this.AddressTypeId );
                    if (!_AddressType.ResultInfo.IsValid)
                    {
                        _AddressType = null;
                        throw new Exception("wrong/missed constraint from BusinessEntityAddress to AddressType.");
                    }
				}
				return _AddressType;
			}
			set{ this.AddressTypeId = (value == null ? null : value.AddressTypeId); _AddressType = value; }
		}
		private ElnoZa.AddressType _AddressType = null;

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ElnoZa.BusinessEntity BusinessEntity
		{
			get
			{
				// Same lazy load, cache and invalid-result check as Address, keyed by
				// BusinessEntityId.
				if( _BusinessEntity == null && this.BusinessEntityId.HasValue )
				{
					_BusinessEntity = ( ( ElnoZa.AdvEntityManager ) Manager ).GetBusinessEntity( this.BusinessEntityId );
                    if (!_BusinessEntity.ResultInfo.IsValid)
                    {
                        _BusinessEntity = null;
                        throw new Exception("wrong/missed constraint from BusinessEntityAddress to BusinessEntity.");
                    }
				}
				return _BusinessEntity;
			}
			set{ this.BusinessEntityId = (value == null ? null : value.BusinessEntityId); _BusinessEntity = value; }
		}
		private ElnoZa.BusinessEntity _BusinessEntity = null;

		/// <summary>
		/// A name the base class knows is accepted at once; otherwise the keys of the factory's
		/// Properties table, which are the property names added in its constructor such as
		/// "AddressId", are checked. The factory is reached through the static
		/// AdvEntityManager.Manager, not through this entity's Manager.
		/// </summary>
		public override Boolean IsRegisteredField( String fieldName )
		{
			Boolean isReg = base.IsRegisteredField( fieldName );
			if( !isReg )
			    isReg = AdvEntityManager.Manager.BusinessEntityAddressFactory.Properties.ContainsKey( fieldName );
		    return isReg;
		}


		#endregion

		#region BusinessEntityAddress Override Properties


		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			get{ return ( "BusinessEntityAddress" ); }
			// Assignments are discarded, so the name is fixed.
			set{}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
			    // Resolution order: a manager set on the base, then the thread's manager if it is
			    // an AdvEntityManager, then the static AdvEntityManager.Manager. The navigation
			    // getters cast this result to AdvEntityManager.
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
	public class BusinessEntityAddressList : WebEntityList<BusinessEntityAddress>
	{
		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			get{ return ( "BusinessEntityAddress" ); }
			set{}
		}
	}

	public class BusinessEntityAddressFactory : WebEntityFactory<BusinessEntityAddress, BusinessEntityAddressList>
	{
		#region BusinessEntityAddressFactory Properties

		/// <summary>
		/// These are the property names exposed on the entity; the Field_ values below are the
		/// matching column names, which differ in case, e.g. BusinessEntityId against
		/// BusinessEntityID and Rowguid against rowguid.
		/// </summary>
		public static string Prop_BusinessEntityId		= "BusinessEntityId";
		public static string Prop_AddressId		= "AddressId";
		public static string Prop_AddressTypeId		= "AddressTypeId";
		public static string Prop_Rowguid		= "Rowguid";
		public static string Prop_ModifiedDate		= "ModifiedDate";

		public static string Field_BusinessEntityId		= "BusinessEntityID";
		public static string Field_AddressId		= "AddressID";
		public static string Field_AddressTypeId		= "AddressTypeID";
		public static string Field_Rowguid		= "rowguid";
		public static string Field_ModifiedDate		= "ModifiedDate";

		#endregion

		#region BusinessEntityAddressFactory Methods

		public override void OnGetEntity(DbConnector conn, BusinessEntityAddress item)
		{
		}


		/// <summary>
		/// Only BusinessEntityId is checked for a value. An entity whose state is not New but whose
		/// BusinessEntityId is null still counts as new, while null AddressId or AddressTypeId
		/// alone does not.
		/// </summary>
		public override bool IsNew(DbConnector conn, BusinessEntityAddress item)
		{
			return (item.EntityState == EntityState.New || ! item.BusinessEntityId.HasValue);
		}

		#endregion

		#region BusinessEntityAddressFactory Constructor

		protected BusinessEntityAddressFactory( EntityManager manager )
		: base( manager )
		{
			base.Manager = manager;
			// Schema and table name together give Person.BusinessEntityAddress.
			this.TableSchema = ( "Person" );

			this.TableName = ( "BusinessEntityAddress" );
			// These are the three key columns, in the same order GetItem passes its arguments.
			this.Fields = new string[]{ "BusinessEntityID", "AddressID", "AddressTypeID" };

			this.Query = ( null );
			this.Database = ( null );

			// Each entry holds the property name, property type, column name, column type, an
			// empty group and the linked entity name, null for plain columns; IsRegisteredField
			// checks names against these keys.
			this.Properties.Add( "BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "BusinessEntity" );
			this.Properties.Add( "AddressId", "int?", "AddressID", "int?", "", "Address" );
			this.Properties.Add( "AddressTypeId", "int?", "AddressTypeID", "int?", "", "AddressType" );
			this.Properties.Add( "Rowguid", "Guid?", "rowguid", "Guid?", "", null );
			this.Properties.Add( "ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null );
		}

		#endregion

		#region BusinessEntityAddressFactory Methods

		[XmlIgnore]
		public static string EntityName
		{
			get { return "BusinessEntityAddress"; }
			set{}
		}

		[XmlIgnore]
		public static string EntityListName
		{
			get { return "BusinessEntityAddressList"; }
			set{}
		}

		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "BusinessEntityAddressFactory"; }
			set{}
		}

		internal static BusinessEntityAddressFactory CreateFactory(EntityManager manager)
		{
			return new BusinessEntityAddressFactory(manager);
		}

		#endregion

		#region BusinessEntityAddressFactory Create Methods

		public override BusinessEntityAddress CreateEntity()
		{
			BusinessEntityAddress item = new BusinessEntityAddress();
			// Subscribing the manager before returning lets it observe every later property
			// change. An entity built with the plain constructor has none of these handlers.
			item.PropertyChanging += Manager.WebEntity_PropertyChanging;
			item.PropertyChanged += Manager.WebEntity_PropertyChanged;
			item.AquireEntityManager += Manager.AquireEntityManager;
			return item;
		}

		/// <summary>
		/// The parent is linked through the object setters, which also copy its id into the key
		/// column. The type checks run in order and stop at the first match; a null parent, or a
		/// parent of any other type, leaves the item as the base call set it.
		/// </summary>
		public override void OnCreateEntityAuto(BusinessEntityAddress item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);

			if( parent == null )
				return;

			if( parent is ElnoZa.Address )
			{
				item.Address = (ElnoZa.Address) parent;
			}
			else if( parent is ElnoZa.AddressType )
			{
				item.AddressType = (ElnoZa.AddressType) parent;
			}
			else if( parent is ElnoZa.BusinessEntity )
			{
				item.BusinessEntity = (ElnoZa.BusinessEntity) parent;
			}
		}

		#endregion

		#region BusinessEntityAddressFactory Search Methods

		public BusinessEntityAddress GetItem(System.Nullable<System.Int32> businessEntityId, System.Nullable<System.Int32> addressId, System.Nullable<System.Int32> addressTypeId)
		{
			// Key values go positionally in the order of Fields: business entity, address, address
			// type.
			return GetEntity(0, new object[] { businessEntityId, addressId, addressTypeId});
		}

		public BusinessEntityAddress GetItem(DbConnector conn, System.Nullable<System.Int32> businessEntityId, System.Nullable<System.Int32> addressId, System.Nullable<System.Int32> addressTypeId)
		{
			// Same lookup, run over the caller's connection.
			return GetEntity(conn, new object[] { businessEntityId, addressId, addressTypeId});
		}

		#endregion

		#region BusinessEntityAddressFactory Avaa Methods

		public AdvEntityManager AdvEntityManager
		{
			get{ return (AdvEntityManager) Manager; }
		}

		public string Translate(string text)
		{
			// Translation is scoped by this entity's name and the ElnoZa namespace.
			return Manager.Translate(text, EntityName, typeof(BusinessEntityAddress).Namespace);
		}

		#endregion
	}
	#endregion
}
