/*
 * Maps the Person table in the Person schema to an entity. Each column value is stored under its
 * column name, read back through the WebEntity indexer and written through Add. Navigation
 * properties load two kinds of related data on first access and cache them: the parent
 * BusinessEntity, and the child lists for contacts, customers, email addresses, employees,
 * passwords, credit cards and phones. Each uses this person's BusinessEntityId as the key.
 * PersonList adds only the entity name. PersonFactory holds the table metadata, the
 * property-to-column map and lookup by key, and it builds new items wired to the manager's change
 * events.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

using Zalvalin.Basics;
using Zalvalin.Framework;
using Zalvalin.Frame;

namespace ElnoZa
{
	#region Entity Class PersonEntity

	/// <summary>
	/// Describes a Person type item
	/// </summary>
	[Serializable,DataContract]
	public class Person : WebEntity
	{
		#region - Constructors -
		public Person()
		{
		}
		#endregion

		#region  Entity Properties 
		/// <summary>
		/// Each scalar property casts this["column"] and writes through Add with the column name
		/// and CLR type. The key is the FieldName column name, which can differ from the property
		/// name in case, as with BusinessEntityID here. A stored value of some other type makes the
		/// cast throw InvalidCastException, while a null value comes back as null for these
		/// nullable types.
		/// </summary>
		[DataMember,FieldGroup(""),FieldName("BusinessEntityID"),FieldOrder(0), TypeName("int?"), FieldTypeName("int?") , ForeignEntity("BusinessEntity")]
		public virtual System.Nullable<int> BusinessEntityId
		{
			get
			{
				return (System.Nullable<int>)this["BusinessEntityID"];
			}
			set 
			{ 
				Add("BusinessEntityID", value, typeof(System.Nullable<int>)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("PersonType"),FieldOrder(0), TypeName("string"), FieldTypeName("string") , ForeignEntity(null)]
		public virtual string PersonType
		{
			get
			{
				return (string)this["PersonType"];
			}
			set 
			{ 
				Add("PersonType", value, typeof(string)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("NameStyle"),FieldOrder(0), TypeName("bool?"), FieldTypeName("bool?") , ForeignEntity(null)]
		public virtual System.Nullable<bool> NameStyle
		{
			get
			{
				return (System.Nullable<bool>)this["NameStyle"];
			}
			set 
			{ 
				Add("NameStyle", value, typeof(System.Nullable<bool>)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("Title"),FieldOrder(0), TypeName("string"), FieldTypeName("string") , ForeignEntity(null)]
		public virtual string Title
		{
			get
			{
				return (string)this["Title"];
			}
			set 
			{ 
				Add("Title", value, typeof(string)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("FirstName"),FieldOrder(0), TypeName("string"), FieldTypeName("string") , ForeignEntity(null)]
		public virtual string FirstName
		{
			get
			{
				return (string)this["FirstName"];
			}
			set 
			{ 
				Add("FirstName", value, typeof(string)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("MiddleName"),FieldOrder(0), TypeName("string"), FieldTypeName("string") , ForeignEntity(null)]
		public virtual string MiddleName
		{
			get
			{
				return (string)this["MiddleName"];
			}
			set 
			{ 
				Add("MiddleName", value, typeof(string)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("LastName"),FieldOrder(0), TypeName("string"), FieldTypeName("string") , ForeignEntity(null)]
		public virtual string LastName
		{
			get
			{
				return (string)this["LastName"];
			}
			set 
			{ 
				Add("LastName", value, typeof(string)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("Suffix"),FieldOrder(0), TypeName("string"), FieldTypeName("string") , ForeignEntity(null)]
		public virtual string Suffix
		{
			get
			{
				return (string)this["Suffix"];
			}
			set 
			{ 
				Add("Suffix", value, typeof(string)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("EmailPromotion"),FieldOrder(0), TypeName("int?"), FieldTypeName("int?") , ForeignEntity(null)]
		public virtual System.Nullable<int> EmailPromotion
		{
			get
			{
				return (System.Nullable<int>)this["EmailPromotion"];
			}
			set 
			{ 
				Add("EmailPromotion", value, typeof(System.Nullable<int>)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("AdditionalContactInfo"),FieldOrder(0), TypeName("string"), FieldTypeName("string") , ForeignEntity(null)]
		public virtual string AdditionalContactInfo
		{
			get
			{
				return (string)this["AdditionalContactInfo"];
			}
			set 
			{ 
				Add("AdditionalContactInfo", value, typeof(string)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("Demographics"),FieldOrder(0), TypeName("string"), FieldTypeName("string") , ForeignEntity(null)]
		public virtual string Demographics
		{
			get
			{
				return (string)this["Demographics"];
			}
			set 
			{ 
				Add("Demographics", value, typeof(string)); 
			} 
		}

		/// <summary>
		/// The property is Rowguid but the stored key is lowercase rowguid. This matches
		/// Field_Rowguid and the factory's Properties entry, so getter, setter and factory must
		/// keep that spelling.
		/// </summary>
		[DataMember,FieldGroup(""),FieldName("rowguid"),FieldOrder(0), TypeName("Guid?"), FieldTypeName("Guid?") , ForeignEntity(null)]
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get
			{
				return (System.Nullable<System.Guid>)this["rowguid"];
			}
			set 
			{ 
				Add("rowguid", value, typeof(System.Nullable<System.Guid>)); 
			} 
		}

		[DataMember,FieldGroup(""),FieldName("ModifiedDate"),FieldOrder(0), TypeName("DateTime?"), FieldTypeName("DateTime?") , ForeignEntity(null)]
		public virtual System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return (System.Nullable<System.DateTime>)this["ModifiedDate"];
			}
			set 
			{ 
				Add("ModifiedDate", value, typeof(System.Nullable<System.DateTime>)); 
			} 
		}

		#endregion

		/// <summary>
		/// Cache for the parent entity; null means it has not been loaded yet or there is no key to
		/// load it by.
		/// </summary>
		private BusinessEntity _BusinessEntity = null;

		[XmlIgnore, IgnoreDataMember]
		public virtual BusinessEntity BusinessEntity
		{
			get 
			{
				// The manager is queried only when nothing is cached and the foreign key is set,
				// so a null BusinessEntityId simply returns null.
				if(_BusinessEntity == null && BusinessEntityId != null)
				{
					_BusinessEntity = ((AdvEntityManager)Manager).GetBusinessEntity(BusinessEntityId);
					// An invalid ResultInfo on the loaded object is treated as a broken key. The
					// cache is cleared before throwing so the next read queries again rather than
					// returning the invalid object.
					if (!_BusinessEntity.ResultInfo.IsValid)
					{
						_BusinessEntity = null;
						throw new Exception("wrong/missed constraint from Person to BusinessEntity.");
					}
				}
				return _BusinessEntity;
			}
			set 
			{
				// The key is copied before the object is cached, so assigning null also clears
				// BusinessEntityId. For example, assigning a BusinessEntity whose BusinessEntityId
				// is 7 sets this person's BusinessEntityId to 7.
				this.BusinessEntityId = value == null ? null : value.BusinessEntityId;
				_BusinessEntity = value;
			}
		}
		private BusinessEntityContactList _BusinessEntityContactList = null;

		[XmlIgnore, IgnoreDataMember()]
		public virtual BusinessEntityContactList BusinessEntityContactList
		{
			get 
			{
				// Child lists are keyed by this person's BusinessEntityId. BusinessEntityContact
				// and Customer match it against their PersonID column; the other child tables
				// match it against BusinessEntityID.
				if(_BusinessEntityContactList == null && BusinessEntityId != null)
				{
					// The SQL text is fixed, and the id travels as the value paired with the
					// @PersonID parameter name rather than being written into the text.
					SqlWhereClause where = new SqlWhereClause("WHERE BusinessEntityContact.PersonID = @PersonID",new object[] {"@PersonID", this.BusinessEntityId});
					_BusinessEntityContactList = ((AdvEntityManager)Manager).GetBusinessEntityContactList(where);
				}
				// Falls back to an empty list when there is no key or the manager returned null,
				// so callers can iterate without a null check. Whatever is stored here stays
				// cached for the life of this object; a later change to BusinessEntityId does not
				// run a new query.
				if(_BusinessEntityContactList == null)
				{
					_BusinessEntityContactList = new BusinessEntityContactList();
				}
				return _BusinessEntityContactList;
			}
			set 
			{
			}
		}

		private CustomerList _CustomerList = null;

		[XmlIgnore, IgnoreDataMember()]
		public virtual CustomerList CustomerList
		{
			get 
			{
				// Same lazy load and empty-list fallback as the contact list, filtered on
				// Customer.PersonID.
				if(_CustomerList == null && BusinessEntityId != null)
				{
					SqlWhereClause where = new SqlWhereClause("WHERE Customer.PersonID = @PersonID",new object[] {"@PersonID", this.BusinessEntityId});
					_CustomerList = ((AdvEntityManager)Manager).GetCustomerList(where);
				}
				if(_CustomerList == null)
				{
					_CustomerList = new CustomerList();
				}
				return _CustomerList;
			}
			set 
			{
			}
		}

		private EmailAddressList _EmailAddressList = null;

		[XmlIgnore, IgnoreDataMember()]
		public virtual EmailAddressList EmailAddressList
		{
			get 
			{
				if(_EmailAddressList == null && BusinessEntityId != null)
				{
					// From here on, the child tables are filtered on their own BusinessEntityID
					// column, with the same caching and empty-list fallback.
					SqlWhereClause where = new SqlWhereClause("WHERE EmailAddress.BusinessEntityID = @BusinessEntityID",new object[] {"@BusinessEntityID", this.BusinessEntityId});
					_EmailAddressList = ((AdvEntityManager)Manager).GetEmailAddressList(where);
				}
				if(_EmailAddressList == null)
				{
					_EmailAddressList = new EmailAddressList();
				}
				return _EmailAddressList;
			}
			set 
			{
			}
		}

		private EmployeeList _EmployeeList = null;

		[XmlIgnore, IgnoreDataMember()]
		public virtual EmployeeList EmployeeList
		{
			get 
			{
				if(_EmployeeList == null && BusinessEntityId != null)
				{
					SqlWhereClause where = new SqlWhereClause("WHERE Employee.BusinessEntityID = @BusinessEntityID",new object[] {"@BusinessEntityID", this.BusinessEntityId});
					_EmployeeList = ((AdvEntityManager)Manager).GetEmployeeList(where);
				}
				if(_EmployeeList == null)
				{
					_EmployeeList = new EmployeeList();
				}
				return _EmployeeList;
			}
			set 
			{
			}
		}

		private PasswordList _PasswordList = null;

		[XmlIgnore, IgnoreDataMember()]
		public virtual PasswordList PasswordList
		{
			get 
			{
				if(_PasswordList == null && BusinessEntityId != null)
				{
					SqlWhereClause where = new SqlWhereClause("WHERE Password.BusinessEntityID = @BusinessEntityID",new object[] {"@BusinessEntityID", this.BusinessEntityId});
					_PasswordList = ((AdvEntityManager)Manager).GetPasswordList(where);
				}
				if(_PasswordList == null)
				{
					_PasswordList = new PasswordList();
				}
				return _PasswordList;
			}
			set 
			{
			}
		}

		private PersonCreditCardList _PersonCreditCardList = null;

		[XmlIgnore, IgnoreDataMember()]
		public virtual PersonCreditCardList PersonCreditCardList
		{
			get 
			{
				if(_PersonCreditCardList == null && BusinessEntityId != null)
				{
					// Credit cards are reached through the PersonCreditCard link rows, not the
					// CreditCard table itself.
					SqlWhereClause where = new SqlWhereClause("WHERE PersonCreditCard.BusinessEntityID = @BusinessEntityID",new object[] {"@BusinessEntityID", this.BusinessEntityId});
					_PersonCreditCardList = ((AdvEntityManager)Manager).GetPersonCreditCardList(where);
				}
				if(_PersonCreditCardList == null)
				{
					_PersonCreditCardList = new PersonCreditCardList();
				}
				return _PersonCreditCardList;
			}
			set 
			{
			}
		}

		private PersonPhoneList _PersonPhoneList = null;

		[XmlIgnore, IgnoreDataMember()]
		public virtual PersonPhoneList PersonPhoneList
		{
			get 
			{
				if(_PersonPhoneList == null && BusinessEntityId != null)
				{
					// Same pattern again, for the phone rows.
					SqlWhereClause where = new SqlWhereClause("WHERE PersonPhone.BusinessEntityID = @BusinessEntityID",new object[] {"@BusinessEntityID", this.BusinessEntityId});
					_PersonPhoneList = ((AdvEntityManager)Manager).GetPersonPhoneList(where);
				}
				if(_PersonPhoneList == null)
				{
					_PersonPhoneList = new PersonPhoneList();
				}
				return _PersonPhoneList;
			}
			set 
			{
			}
		}

		#region methods

		/// <summary>
		/// If the base registry does not know the field, this falls back to the Person factory's
		/// property table. That table is reached through the static AdvEntityManager.Manager, not
		/// through this entity's own Manager.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool registered =  base.IsRegisteredField(fieldName);
			if( ! registered) registered = AdvEntityManager.Manager.PersonFactory.Properties.ContainsKey(fieldName);			
			return registered;
		}

		/// <summary>
		/// The empty setter lets DataContractSerializer accept the DataMember. Incoming values are
		/// discarded, and the name is always taken from PersonFactory.EntityName.
		/// </summary>
		[XmlIgnore, DataMember()]
		public override string EntityName
		{
			get { return PersonFactory.EntityName; }
			set { }
		}

		/// <summary>
		/// Resolves the manager in this order: the one set on the base entity, then the thread's
		/// manager but only if it is an AdvEntityManager, then the static AdvEntityManager.Manager.
		/// The navigation properties cast this result to AdvEntityManager, so a different manager
		/// type set on the base makes them throw InvalidCastException.
		/// </summary>
		[IgnoreDataMember, XmlIgnore, ScriptIgnore]
		public override EntityManager Manager
		{
			get 
			{

				EntityManager manager = base.Manager;
				if( manager == null && EntityManager.ThreadManager is AdvEntityManager)
					manager = EntityManager.ThreadManager;
				if( manager == null)
					manager = AdvEntityManager.Manager;
                return manager;
			}
		}

		#endregion
	}
	#endregion

	#region Entity Class PersonList
	/// <summary>
	/// PersonList is List of Person.
	/// </summary>
	[Serializable, DataContract]
	public class PersonList : WebEntityList<Person>
	{

		#region methods

		[XmlIgnore, DataMember()]
		public override string EntityName
		{
			get { return PersonFactory.EntityName; }
			set { }
		}

		#endregion

	}
	#endregion
}

namespace ElnoZa
{
	#region Entity Class PersonEntityFactory

	public class PersonFactory : WebEntityFactory<Person,PersonList>
	{
		#region PropertyNames 
		/// <summary>
		/// Prop_ constants hold property names and Field_ constants hold column names. The two sets
		/// differ only for BusinessEntityId versus BusinessEntityID and Rowguid versus rowguid.
		/// </summary>
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		public static string Prop_PersonType = "PersonType";
		public static string Prop_NameStyle = "NameStyle";
		public static string Prop_Title = "Title";
		public static string Prop_FirstName = "FirstName";
		public static string Prop_MiddleName = "MiddleName";
		public static string Prop_LastName = "LastName";
		public static string Prop_Suffix = "Suffix";
		public static string Prop_EmailPromotion = "EmailPromotion";
		public static string Prop_AdditionalContactInfo = "AdditionalContactInfo";
		public static string Prop_Demographics = "Demographics";
		public static string Prop_Rowguid = "Rowguid";
		public static string Prop_ModifiedDate = "ModifiedDate";

		#endregion

		#region FieldNames 
		public static string Field_BusinessEntityId = "BusinessEntityID";
		public static string Field_PersonType = "PersonType";
		public static string Field_NameStyle = "NameStyle";
		public static string Field_Title = "Title";
		public static string Field_FirstName = "FirstName";
		public static string Field_MiddleName = "MiddleName";
		public static string Field_LastName = "LastName";
		public static string Field_Suffix = "Suffix";
		public static string Field_EmailPromotion = "EmailPromotion";
		public static string Field_AdditionalContactInfo = "AdditionalContactInfo";
		public static string Field_Demographics = "Demographics";
		public static string Field_Rowguid = "rowguid";
		public static string Field_ModifiedDate = "ModifiedDate";

		#endregion

		#region  Public Entity Events of Person
		
		public override void OnGetEntity(DbConnector conn, Person item)
		{
 		}

		#endregion
        /// <summary>
        /// An item counts as new when its state is New or it has no key. For example, a loaded
        /// Person whose BusinessEntityId has been set to null is treated as new.
        /// </summary>
        public override bool IsNew(DbConnector conn, Person item)
        {
         	return item.EntityState == EntityState.New || item.BusinessEntityId == null;
        }
		
		#region constructor
		/// <summary>
		/// Protected, so instances come from CreateFactory. Fields lists the key columns, just
		/// BusinessEntityID here, and GetItem passes key values in that same order.
		/// </summary>
		protected PersonFactory(EntityManager manager) : base(manager)
		{
			this.Manager = manager;
			this.TableSchema = "Person";
			this.TableName = "Person";
			this.Fields = new string[] { "BusinessEntityID" };
			this.Query = null;
			this.Database = null;

			#region - Fill properties -
			// The values in each entry repeat those in the attributes on the matching Person
			// property: property name, property type, column name, column type, the empty field
			// group and the foreign entity. A column added to the entity should appear in both
			// places.
			this.Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "BusinessEntity");
			this.Properties.Add("PersonType", "string", "PersonType", "string", "", null);
			this.Properties.Add("NameStyle", "bool?", "NameStyle", "bool?", "", null);
			this.Properties.Add("Title", "string", "Title", "string", "", null);
			this.Properties.Add("FirstName", "string", "FirstName", "string", "", null);
			this.Properties.Add("MiddleName", "string", "MiddleName", "string", "", null);
			this.Properties.Add("LastName", "string", "LastName", "string", "", null);
			this.Properties.Add("Suffix", "string", "Suffix", "string", "", null);
			this.Properties.Add("EmailPromotion", "int?", "EmailPromotion", "int?", "", null);
			this.Properties.Add("AdditionalContactInfo", "string", "AdditionalContactInfo", "string", "", null);
			this.Properties.Add("Demographics", "string", "Demographics", "string", "", null);
			this.Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
			this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

			#endregion
		}
		#endregion
		#region  Entity Information 
		[XmlIgnore]
		public static string EntityName
		{
			get { return "Person"; }
			set {}
		}

		[XmlIgnore]
		public static string EntityListName
		{
			get { return "PersonList"; }
			set {}
		}
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "PersonFactory"; }
			set {}
		}
		#endregion
		#region methods

		static internal PersonFactory CreateFactory(EntityManager manager)
		{
			return new PersonFactory(manager);
		}

		/// <summary>
		/// Items made here are subscribed to the manager's PropertyChanging, PropertyChanged and
		/// AquireEntityManager handlers. A Person built directly with new has none of these
		/// subscriptions.
		/// </summary>
		public override Person CreateEntity()
		{
			Person item = new Person();

			item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}

		/// <summary>
		/// After the base handling, a BusinessEntity parent is attached through the BusinessEntity
		/// setter, which also copies its id into BusinessEntityId. A parent of any other type
		/// leaves the item unlinked.
		/// </summary>
		public override void OnCreateEntityAuto(Person item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);

			if (parent == null) return;

			if (parent is BusinessEntity)
			{
				item.BusinessEntity = (BusinessEntity) parent;
			}
		}
		/// <summary>
		///     This method returns a Person object from the datasource.
		/// </summary>
		/// <returns>
		///     A Person object that matches the condition in the datasource
		/// </returns>
		public Person GetItem(Int32? businessEntityId)
		{
			// The key goes in as an object array in the order of Fields, here just
			// BusinessEntityID.
			return GetEntity(0, new object[] {businessEntityId});
		}

		public Person GetItem(DbConnector conn, Int32? businessEntityId)
		{	
			return GetEntity(conn, new object[] {businessEntityId});
		}


		/// <summary>
		/// Casts the Manager given to the constructor, so this throws InvalidCastException if the
		/// factory was built with another manager type.
		/// </summary>
		public AdvEntityManager AdvEntityManager
		{
			get {
				return (AdvEntityManager) this.Manager; 
				}
        }

		/// <summary>
		/// Passes the entity name and the namespace of Person, ElnoZa, as the lookup context for
		/// the text.
		/// </summary>
		public string Translate(string text)
		{
			return Manager.Translate(text, EntityName, typeof(Person).Namespace);
		}
		#endregion

	}
	#endregion

}
