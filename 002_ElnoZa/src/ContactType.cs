/*
 * Maps a contact type row, with its id, name and modification date, to an entity stored by column
 * name. The entity exposes the BusinessEntityContact rows that refer to this type as a lazily
 * queried list.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;
using ElnoZa;

namespace ElnoZa
{
	#region ContactType
	[DataContract, Serializable]
	public class ContactType : WebEntity
	{
		public ContactType(): base() { }

		#region ContactType Properties

		[DataMember]
		[FieldGroup("")]
		[FieldName("ContactTypeID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<System.Int32> ContactTypeId
		{
			get{ return (System.Nullable<System.Int32>) this["ContactTypeID"];}
			set{ this.Add("ContactTypeID", value, typeof(System.Nullable<System.Int32>)); }
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("Name")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual String Name
		{
			get{ return (String) this["Name"];}
			set{ this.Add("Name", value, typeof(String)); }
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

		#region ContactType Methods

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual BusinessEntityContactList BusinessEntityContactList
		{
			get
			{
				// The query runs only when no list is held and ContactTypeId has a value, and it
				// filters with the id passed as a parameter.
				if (_BusinessEntityContactList == null && this.ContactTypeId.HasValue)
				{
					SqlWhereClause whereClause = new SqlWhereClause("WHERE BusinessEntityContact.ContactTypeID = @ContactTypeID",
						"@ContactTypeID", this.ContactTypeId
					);
					_BusinessEntityContactList = ((AdvEntityManager)Manager).GetBusinessEntityContactList(whereClause);
				}
				// When there is no id, or the manager returned null, an empty list is held
				// instead, so this getter never returns null. Whatever list is held stays fixed
				// even if ContactTypeId changes later.
				if (_BusinessEntityContactList == null)
				{
					_BusinessEntityContactList = new BusinessEntityContactList();
				}
				return _BusinessEntityContactList;
			}
			// Assignments are ignored; the list comes only from the query.
			set{}
		}
		private BusinessEntityContactList _BusinessEntityContactList = null;

		public override Boolean IsRegisteredField( String fieldName )
		{
			// Falls back to the property names registered by ContactTypeFactory.
			Boolean isReg = base.IsRegisteredField( fieldName );
			if( !isReg )
			    isReg = AdvEntityManager.Manager.ContactTypeFactory.Properties.ContainsKey( fieldName );
		    return isReg;
		}


		#endregion

		#region ContactType Override Properties


		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			get{ return ( "ContactType" ); }
			set{}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
			    // Uses the base manager, then an AdvEntityManager on the current thread, then the
			    // static default.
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
	public class ContactTypeList : WebEntityList<ContactType>
	{
		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			get{ return ( "ContactType" ); }
			set{}
		}
	}
	#endregion
}
