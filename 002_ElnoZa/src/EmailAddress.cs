/*
 * Represents one email row as an entity whose values live in the base class's field store: each
 * property reads its column through the indexer and writes it with Add, passing the declared type.
 * The attributes on each property record the column name, the type and, for BusinessEntityId only,
 * the Person entity it refers to. The Person property loads the related record lazily through the
 * entity manager and keeps BusinessEntityId in step when assigned. Manager resolution falls back
 * from the instance's own manager to the thread's manager and then to the static one.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Zalvalin;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Web.Script.Serialization;

namespace ElnoZa
{
[Serializable]
[DataContract]
public class EmailAddress : WebEntity
{
	public EmailAddress()
	{
	}

	[DataMember]  [FieldGroupAttribute("")] [FieldName("BusinessEntityID")] [FieldOrder(0)] [TypeName("int?")] [FieldTypeName("int?")] [ForeignEntity("Person")]
	public virtual int? BusinessEntityId
	{
		get { return (int?)this["BusinessEntityID"]; }
		set { this.Add("BusinessEntityID", value, typeof(int?)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("EmailAddressID")] [FieldOrder(0)] [TypeName("int?")] [FieldTypeName("int?")] [ForeignEntity(null)]
	public virtual int? EmailAddressId
	{
		get { return (int?)this["EmailAddressID"]; }
		set { this.Add("EmailAddressID", value, typeof(int?)); }
	}
	
	/// <summary>
	/// The property is named EmailAddressProp because a C# member cannot share its enclosing
	/// class's name; the column it maps is still EmailAddress.
	/// </summary>
	[DataMember]  [FieldGroupAttribute("")] [FieldName("EmailAddress")] [FieldOrder(0)] [TypeName("string")] [FieldTypeName("string")] [ForeignEntity(null)]
	public virtual string EmailAddressProp
	{
		get { return (string)this["EmailAddress"]; }
		set { this.Add("EmailAddress", value, typeof(string)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("rowguid")] [FieldOrder(0)] [TypeName("Guid?")] [FieldTypeName("Guid?")] [ForeignEntity(null)]
	public virtual Guid? Rowguid
	{
		get { return (Guid?)this["rowguid"]; }
		set { this.Add("rowguid", value, typeof(Guid?)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("ModifiedDate")] [FieldOrder(0)] [TypeName("DateTime?")] [FieldTypeName("DateTime?")] [ForeignEntity(null)]
	public virtual DateTime? ModifiedDate
	{
		get { return (DateTime?)this["ModifiedDate"]; }
		set { this.Add("ModifiedDate", value, typeof(DateTime?)); }
	}
	
	private Person _Person = null;
	
	/// <summary> Get/set associated Person.  WARNING: Related Person object won't be saved separatedly. </summary>
	[XmlIgnore, IgnoreDataMember]
	public virtual Person Person
	{
		get {
			// The lookup runs at most once per cached value. The cached Person is reused until the
			// setter replaces it, and while the key is null nothing is loaded and null is
			// returned.
			if (_Person == null && BusinessEntityId != null) {
				
				_Person = ((AdvEntityManager)Manager).GetPerson(BusinessEntityId);
				
				// A result that reports itself invalid is discarded before throwing, so the next
				// read tries the load again instead of returning the bad object.
				if (_Person.ResultInfo.IsValid == false) {
					_Person = null;
					throw new Exception("wrong/missed constraint from EmailAddress to Person.");
				}
				
			}
			
			return _Person;
		}
		set {
			// The key is copied from the assigned Person so the stored column matches the
			// navigation. Assigning null clears both the key and the cache.
			BusinessEntityId = (value == null) ? (int?)null : value.BusinessEntityId;
			_Person = value;
		}
		}
	#region BackwardCompatibility
	/// <summary> @deprecated </summary>
	[BackwardCompatibility, IgnoreDataMember]
	public string EmailAddress_
	{
		// This is an alias that forwards to EmailAddressProp. It is ignored for data contracts so
		// the value is not serialized twice.
		get { return this.EmailAddressProp; }
		set { this.EmailAddressProp = value; }
	}
	#endregion

    public override bool IsRegisteredField(string fieldName) {
	    bool result = base.IsRegisteredField(fieldName);
	    // When the base does not know the name, the factory's property table is checked, reached
	    // through the static manager and not through this entity's Manager.
	    if (result == false) result = AdvEntityManager.Manager.EmailAddressFactory.Properties.ContainsKey(fieldName);
	    return result;
	}
	  
	/// <summary>
	/// The setter discards its value, so deserializing EntityName leaves it unchanged.
	/// </summary>
	[XmlIgnore,DataMember] public override String EntityName { get { return "EmailAddress"; } set {} }
	
	[IgnoreDataMember, ScriptIgnore, XmlIgnore] public override EntityManager Manager {
           get {
           EntityManager result = base.Manager;
           // The thread's manager is taken only when it is an AdvEntityManager, because Person
           // casts Manager to that type.
           if (result == null && EntityManager.ThreadManager is AdvEntityManager) result = EntityManager.ThreadManager;
           if (result == null) result = AdvEntityManager.Manager;
           return result;
        }
    }
}
}
