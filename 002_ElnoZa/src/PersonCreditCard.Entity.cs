/*
 * Maps the Sales.PersonCreditCard table to an entity keyed by the pair BusinessEntityID and
 * CreditCardID, where each column points to a parent entity, Person and CreditCard respectively.
 * Values are stored under their column names, read through the WebEntity indexer and written
 * through Add. The Person and CreditCard navigation properties load their parent from its id on
 * first access and cache it. The factory holds the table metadata and key order, builds items
 * wired to the manager's events, and attaches an auto-created item to the parent it was made
 * under.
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
	#region Entity Class PersonCreditCardEntity

	/// <summary>
	/// Describes a PersonCreditCard type item
	/// </summary>
	[Serializable,DataContract]
	public class PersonCreditCard : WebEntity
	{
		#region - Constructors -
		public PersonCreditCard()
		{
		}
		#endregion

		#region  Entity Properties 
		/// <summary>
		/// Holds the Person key, as ForeignEntity shows. Together with CreditCardID it forms the
		/// two-column key listed in the factory's Fields.
		/// </summary>
		[DataMember,FieldGroup(""),FieldName("BusinessEntityID"),FieldOrder(0), TypeName("int?"), FieldTypeName("int?") , ForeignEntity("Person")]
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

		[DataMember,FieldGroup(""),FieldName("CreditCardID"),FieldOrder(0), TypeName("int?"), FieldTypeName("int?") , ForeignEntity("CreditCard")]
		public virtual System.Nullable<int> CreditCardId
		{
			get
			{
				return (System.Nullable<int>)this["CreditCardID"];
			}
			set 
			{ 
				Add("CreditCardID", value, typeof(System.Nullable<int>)); 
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

		private CreditCard _CreditCard = null;

		[XmlIgnore, IgnoreDataMember]
		public virtual CreditCard CreditCard
		{
			get 
			{
				// The card is loaded only when nothing is cached and CreditCardId is set; a null
				// id returns null without querying.
				if(_CreditCard == null && CreditCardId != null)
				{
					_CreditCard = ((AdvEntityManager)Manager).GetCreditCard(CreditCardId);
					// An invalid result clears the cache before throwing, so the next access
					// queries again rather than returning the invalid object.
					if (!_CreditCard.ResultInfo.IsValid)
					{
						_CreditCard = null;
						throw new Exception("wrong/missed constraint from PersonCreditCard to CreditCard.");
					}
				}
				return _CreditCard;
			}
			set 
			{
				// The id is copied from the assigned card before caching, so assigning null also
				// clears CreditCardId.
				this.CreditCardId = value == null ? null : value.CreditCardId;
				_CreditCard = value;
			}
		}

		private Person _Person = null;

		[XmlIgnore, IgnoreDataMember]
		public virtual Person Person
		{
			get 
			{
				// Uses BusinessEntityId as the Person key, with the same load-once,
				// clear-on-invalid rule as the card.
				if(_Person == null && BusinessEntityId != null)
				{
					_Person = ((AdvEntityManager)Manager).GetPerson(BusinessEntityId);
					if (!_Person.ResultInfo.IsValid)
					{
						_Person = null;
						throw new Exception("wrong/missed constraint from PersonCreditCard to Person.");
					}
				}
				return _Person;
			}
			set 
			{
				// Assigning a Person with BusinessEntityId 3 sets this row's BusinessEntityId to
				// 3; assigning null clears it.
				this.BusinessEntityId = value == null ? null : value.BusinessEntityId;
				_Person = value;
			}
		}

		#region methods

		/// <summary>
		/// If the base registry does not know the field, this falls back to the PersonCreditCard
		/// factory's property table, reached through the static AdvEntityManager.Manager.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool registered =  base.IsRegisteredField(fieldName);
			if( ! registered) registered = AdvEntityManager.Manager.PersonCreditCardFactory.Properties.ContainsKey(fieldName);			
			return registered;
		}

		[XmlIgnore, DataMember()]
		public override string EntityName
		{
			get { return PersonCreditCardFactory.EntityName; }
			set { }
		}

		/// <summary>
		/// Same resolution order as Person: the base manager, then an AdvEntityManager thread
		/// manager, then the static one. The navigation getters cast the result to
		/// AdvEntityManager.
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

	#region Entity Class PersonCreditCardList
	/// <summary>
	/// PersonCreditCardList is List of PersonCreditCard.
	/// </summary>
	[Serializable, DataContract]
	public class PersonCreditCardList : WebEntityList<PersonCreditCard>
	{

		#region methods

		[XmlIgnore, DataMember()]
		public override string EntityName
		{
			// Always the factory constant; the empty setter only lets the DataMember deserialize.
			get { return PersonCreditCardFactory.EntityName; }
			set { }
		}

		#endregion

	}
	#endregion
}

namespace ElnoZa
{
	#region Entity Class PersonCreditCardEntityFactory

	public class PersonCreditCardFactory : WebEntityFactory<PersonCreditCard,PersonCreditCardList>
	{
		#region PropertyNames 
		public static string Prop_BusinessEntityId = "BusinessEntityId";
		public static string Prop_CreditCardId = "CreditCardId";
		public static string Prop_ModifiedDate = "ModifiedDate";

		#endregion

		#region FieldNames 
		public static string Field_BusinessEntityId = "BusinessEntityID";
		public static string Field_CreditCardId = "CreditCardID";
		public static string Field_ModifiedDate = "ModifiedDate";

		#endregion

		#region  Public Entity Events of PersonCreditCard
		
		public override void OnGetEntity(DbConnector conn, PersonCreditCard item)
		{
 		}

		#endregion
        /// <summary>
        /// Only BusinessEntityId enters the key check. An item with BusinessEntityId set but a null
        /// CreditCardId counts as new only if its state is New.
        /// </summary>
        public override bool IsNew(DbConnector conn, PersonCreditCard item)
        {
         	return item.EntityState == EntityState.New || item.BusinessEntityId == null;
        }
		
		#region constructor
		protected PersonCreditCardFactory(EntityManager manager) : base(manager)
		{
			this.Manager = manager;
			this.TableSchema = "Sales";
			this.TableName = "PersonCreditCard";
			// Key columns in the order GetItem passes values: BusinessEntityID first, then
			// CreditCardID.
			this.Fields = new string[] { "BusinessEntityID", "CreditCardID" };
			this.Query = null;
			this.Database = null;

			#region - Fill properties -
			// The foreign entity names here match the ForeignEntity attributes on the two key
			// properties.
			this.Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "Person");
			this.Properties.Add("CreditCardId", "int?", "CreditCardID", "int?", "", "CreditCard");
			this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);

			#endregion
		}
		#endregion
		#region  Entity Information 
		[XmlIgnore]
		public static string EntityName
		{
			get { return "PersonCreditCard"; }
			set {}
		}

		[XmlIgnore]
		public static string EntityListName
		{
			get { return "PersonCreditCardList"; }
			set {}
		}
		[XmlIgnore]
		public static string EntityFactoryName
		{
			get { return "PersonCreditCardFactory"; }
			set {}
		}
		#endregion
		#region methods

		static internal PersonCreditCardFactory CreateFactory(EntityManager manager)
		{
			return new PersonCreditCardFactory(manager);
		}

		/// <summary>
		/// Subscribes the item to the manager's change and manager-lookup handlers; an instance
		/// made with new has none of them.
		/// </summary>
		public override PersonCreditCard CreateEntity()
		{
			PersonCreditCard item = new PersonCreditCard();

			item.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
			item.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
			item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
			return item;
		}

		/// <summary>
		/// A CreditCard parent is tested first, then a Person parent. Through the navigation
		/// setters, the parent's id fills the matching key column and the other key column is left
		/// unchanged.
		/// </summary>
		public override void OnCreateEntityAuto(PersonCreditCard item, WebEntity parent)
		{
			base.OnCreateEntityAuto(item, parent);

			if (parent == null) return;

			if (parent is CreditCard)
			{
				item.CreditCard = (CreditCard) parent;
			}
			else if (parent is Person)
			{
				item.Person = (Person) parent;
			}
		}
		/// <summary>
		///     This method returns a PersonCreditCard object from the datasource.
		/// </summary>
		/// <returns>
		///     A PersonCreditCard object that matches the condition in the datasource
		/// </returns>
		public PersonCreditCard GetItem(Int32? businessEntityId, Int32? creditCardId)
		{
			// Argument order must match Fields. For example, GetItem(5, 12) looks up
			// BusinessEntityID 5 with CreditCardID 12.
			return GetEntity(0, new object[] {businessEntityId, creditCardId});
		}

		public PersonCreditCard GetItem(DbConnector conn, Int32? businessEntityId, Int32? creditCardId)
		{	
			return GetEntity(conn, new object[] {businessEntityId, creditCardId});
		}


		public AdvEntityManager AdvEntityManager
		{
			get {
				return (AdvEntityManager) this.Manager; 
				}
        }

		public string Translate(string text)
		{
			// Uses this entity's name and the ElnoZa namespace as the lookup context for the text.
			return Manager.Translate(text, EntityName, typeof(PersonCreditCard).Namespace);
		}
		#endregion

	}
	#endregion

}
