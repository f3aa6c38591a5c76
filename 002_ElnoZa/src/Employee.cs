/*
 * Represents one employee row as an entity whose column values live in the base class's field
 * store. Each value is read through the indexer by column name and written with Add and its
 * declared type. BusinessEntityId is both the key and the link to Person. The Person property
 * loads the related record lazily through the entity manager. Five read-only list properties each
 * query one related table through the manager, filtering on a column that holds this employee's
 * BusinessEntityId. Each list is cached on first read. Every navigation depends on Manager, which
 * falls back from the instance's manager to the thread's manager and then to the static one.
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
public class Employee : WebEntity
{
	public Employee()
	{
	}

	[DataMember]  [FieldGroupAttribute("")] [FieldName("BusinessEntityID")] [FieldOrder(0)] [TypeName("int?")] [FieldTypeName("int?")] [ForeignEntity("Person")]
	public virtual int? BusinessEntityId
	{
		get { return (int?)this["BusinessEntityID"]; }
		set { this.Add("BusinessEntityID", value, typeof(int?)); }
	}
	
	/// <summary>
	/// The property name is spelled NationalIdnUmber while the column is NationalIDNumber. Code
	/// that looks this property up by name must use the property spelling.
	/// </summary>
	[DataMember]  [FieldGroupAttribute("")] [FieldName("NationalIDNumber")] [FieldOrder(0)] [TypeName("string")] [FieldTypeName("string")] [ForeignEntity(null)]
	public virtual string NationalIdnUmber
	{
		get { return (string)this["NationalIDNumber"]; }
		set { this.Add("NationalIDNumber", value, typeof(string)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("LoginID")] [FieldOrder(0)] [TypeName("string")] [FieldTypeName("string")] [ForeignEntity(null)]
	public virtual string LoginId
	{
		get { return (string)this["LoginID"]; }
		set { this.Add("LoginID", value, typeof(string)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("OrganizationNode")] [FieldOrder(0)] [TypeName("string")] [FieldTypeName("string")] [ForeignEntity(null)]
	public virtual string OrganizationNode
	{
		get { return (string)this["OrganizationNode"]; }
		set { this.Add("OrganizationNode", value, typeof(string)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("OrganizationLevel")] [FieldOrder(0)] [TypeName("short?")] [FieldTypeName("short?")] [ForeignEntity(null)]
	public virtual short? OrganizationLevel
	{
		get { return (short?)this["OrganizationLevel"]; }
		set { this.Add("OrganizationLevel", value, typeof(short?)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("JobTitle")] [FieldOrder(0)] [TypeName("string")] [FieldTypeName("string")] [ForeignEntity(null)]
	public virtual string JobTitle
	{
		get { return (string)this["JobTitle"]; }
		set { this.Add("JobTitle", value, typeof(string)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("BirthDate")] [FieldOrder(0)] [TypeName("DateTime?")] [FieldTypeName("DateTime?")] [ForeignEntity(null)]
	public virtual DateTime? BirthDate
	{
		get { return (DateTime?)this["BirthDate"]; }
		set { this.Add("BirthDate", value, typeof(DateTime?)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("MaritalStatus")] [FieldOrder(0)] [TypeName("string")] [FieldTypeName("string")] [ForeignEntity(null)]
	public virtual string MaritalStatus
	{
		get { return (string)this["MaritalStatus"]; }
		set { this.Add("MaritalStatus", value, typeof(string)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("Gender")] [FieldOrder(0)] [TypeName("string")] [FieldTypeName("string")] [ForeignEntity(null)]
	public virtual string Gender
	{
		get { return (string)this["Gender"]; }
		set { this.Add("Gender", value, typeof(string)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("HireDate")] [FieldOrder(0)] [TypeName("DateTime?")] [FieldTypeName("DateTime?")] [ForeignEntity(null)]
	public virtual DateTime? HireDate
	{
		get { return (DateTime?)this["HireDate"]; }
		set { this.Add("HireDate", value, typeof(DateTime?)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("SalariedFlag")] [FieldOrder(0)] [TypeName("bool?")] [FieldTypeName("bool?")] [ForeignEntity(null)]
	public virtual bool? SalariedFlag
	{
		get { return (bool?)this["SalariedFlag"]; }
		set { this.Add("SalariedFlag", value, typeof(bool?)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("VacationHours")] [FieldOrder(0)] [TypeName("short?")] [FieldTypeName("short?")] [ForeignEntity(null)]
	public virtual short? VacationHours
	{
		get { return (short?)this["VacationHours"]; }
		set { this.Add("VacationHours", value, typeof(short?)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("SickLeaveHours")] [FieldOrder(0)] [TypeName("short?")] [FieldTypeName("short?")] [ForeignEntity(null)]
	public virtual short? SickLeaveHours
	{
		get { return (short?)this["SickLeaveHours"]; }
		set { this.Add("SickLeaveHours", value, typeof(short?)); }
	}
	
	[DataMember]  [FieldGroupAttribute("")] [FieldName("CurrentFlag")] [FieldOrder(0)] [TypeName("bool?")] [FieldTypeName("bool?")] [ForeignEntity(null)]
	public virtual bool? CurrentFlag
	{
		get { return (bool?)this["CurrentFlag"]; }
		set { this.Add("CurrentFlag", value, typeof(bool?)); }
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
			// The lookup runs only when nothing is cached and a key exists. A null key returns
			// null without a query.
			if (_Person == null && BusinessEntityId != null) {
				
				_Person = ((AdvEntityManager)Manager).GetPerson(BusinessEntityId);
				
				// A result that reports itself invalid is cleared before throwing, so a later read
				// tries the load again.
				if (_Person.ResultInfo.IsValid == false) {
					_Person = null;
					throw new Exception("wrong/missed constraint from Employee to Person.");
				}
				
			}
			
			return _Person;
		}
		set {
			// The key is set from the assigned Person so the stored column matches the navigation.
			// Assigning null clears both the key and the cache.
			BusinessEntityId = (value == null) ? (int?)null : value.BusinessEntityId;
			_Person = value;
		}
		}
	
	DocumentList _DocumentList = null;
	[XmlIgnore, IgnoreDataMember]
	public virtual DocumentList DocumentList {
		get {

			// The query filters on Document.Owner, given this employee's BusinessEntityId as the
			// @Owner parameter. It runs only on the first read, so rows added later are not seen
			// through this cached list.
			if (_DocumentList == null && BusinessEntityId != null)
			{
                SqlWhereClause where = new SqlWhereClause("WHERE Document.Owner = @Owner", "@Owner", BusinessEntityId);
				_DocumentList = ((AdvEntityManager)Manager).GetDocumentList(where);
			}
			// Either a missing key or a null query result gives an empty list, so the getter never
			// returns null. That empty list is cached too, so if BusinessEntityId is set
			// afterwards, this property stays empty on this instance.
			if (_DocumentList == null) { _DocumentList = new DocumentList(); }
														
			return _DocumentList;
		}
		// The setter is empty, so assignments are ignored and the list can only come from the
		// query.
		set {}
	}
	EmployeeDepartmentHistoryList _EmployeeDepartmentHistoryList = null;
	[XmlIgnore, IgnoreDataMember]
	public virtual EmployeeDepartmentHistoryList EmployeeDepartmentHistoryList {
		get {

			if (_EmployeeDepartmentHistoryList == null && BusinessEntityId != null)
			{
                // This works like DocumentList, but it matches on
                // EmployeeDepartmentHistory.BusinessEntityID.
                SqlWhereClause where = new SqlWhereClause("WHERE EmployeeDepartmentHistory.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
				_EmployeeDepartmentHistoryList = ((AdvEntityManager)Manager).GetEmployeeDepartmentHistoryList(where);
			}
			// As with DocumentList, an empty list is cached when there is no key or no result.
			if (_EmployeeDepartmentHistoryList == null) { _EmployeeDepartmentHistoryList = new EmployeeDepartmentHistoryList(); }
														
			return _EmployeeDepartmentHistoryList;
		}
		set {}
	}
	EmployeePayHistoryList _EmployeePayHistoryList = null;
	[XmlIgnore, IgnoreDataMember]
	public virtual EmployeePayHistoryList EmployeePayHistoryList {
		get {

			if (_EmployeePayHistoryList == null && BusinessEntityId != null)
			{
                // The query matches on EmployeePayHistory.BusinessEntityID, using the same caching
                // and empty-list fallback as the other lists.
                SqlWhereClause where = new SqlWhereClause("WHERE EmployeePayHistory.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
				_EmployeePayHistoryList = ((AdvEntityManager)Manager).GetEmployeePayHistoryList(where);
			}
			if (_EmployeePayHistoryList == null) { _EmployeePayHistoryList = new EmployeePayHistoryList(); }
														
			return _EmployeePayHistoryList;
		}
		set {}
	}
	JobCandidateList _JobCandidateList = null;
	[XmlIgnore, IgnoreDataMember]
	public virtual JobCandidateList JobCandidateList {
		get {

			if (_JobCandidateList == null && BusinessEntityId != null)
			{
                // The query matches on JobCandidate.BusinessEntityID. A null key gives an empty
                // list, which stays cached.
                SqlWhereClause where = new SqlWhereClause("WHERE JobCandidate.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
				_JobCandidateList = ((AdvEntityManager)Manager).GetJobCandidateList(where);
			}
			if (_JobCandidateList == null) { _JobCandidateList = new JobCandidateList(); }
														
			return _JobCandidateList;
		}
		set {}
	}
	PurchaseOrderHeaderList _PurchaseOrderHeaderList = null;
	[XmlIgnore, IgnoreDataMember]
	public virtual PurchaseOrderHeaderList PurchaseOrderHeaderList {
		get {

			if (_PurchaseOrderHeaderList == null && BusinessEntityId != null)
			{
                // Purchase orders link through the EmployeeID column, which is given this
                // employee's BusinessEntityId as the @EmployeeID parameter.
                SqlWhereClause where = new SqlWhereClause("WHERE PurchaseOrderHeader.EmployeeID = @EmployeeID", "@EmployeeID", BusinessEntityId);
				_PurchaseOrderHeaderList = ((AdvEntityManager)Manager).GetPurchaseOrderHeaderList(where);
			}
			if (_PurchaseOrderHeaderList == null) { _PurchaseOrderHeaderList = new PurchaseOrderHeaderList(); }
														
			return _PurchaseOrderHeaderList;
		}
		set {}
	}
	SalesPersonList _SalesPersonList = null;
	[XmlIgnore, IgnoreDataMember]
	public virtual SalesPersonList SalesPersonList {
		get {

			if (_SalesPersonList == null && BusinessEntityId != null)
			{
                // The query matches on SalesPerson.BusinessEntityID, using the same load-once
                // caching and empty-list fallback.
                SqlWhereClause where = new SqlWhereClause("WHERE SalesPerson.BusinessEntityID = @BusinessEntityID", "@BusinessEntityID", BusinessEntityId);
				_SalesPersonList = ((AdvEntityManager)Manager).GetSalesPersonList(where);
			}
			if (_SalesPersonList == null) { _SalesPersonList = new SalesPersonList(); }
														
			return _SalesPersonList;
		}
		set {}
	}

    public override bool IsRegisteredField(string fieldName) {
	    bool result = base.IsRegisteredField(fieldName);
	    // When the base does not know the name, the employee factory's property table is checked,
	    // reached through the static manager.
	    if (result == false) result = AdvEntityManager.Manager.EmployeeFactory.Properties.ContainsKey(fieldName);
	    return result;
	}
	  
	/// <summary>
	/// The setter discards its value, so deserializing EntityName leaves it unchanged.
	/// </summary>
	[XmlIgnore,DataMember] public override String EntityName { get { return "Employee"; } set {} }
	
	[IgnoreDataMember, ScriptIgnore, XmlIgnore] public override EntityManager Manager {
           get {
           EntityManager result = base.Manager;
           // The thread's manager is taken only when it is an AdvEntityManager, because every
           // navigation above casts Manager to that type.
           if (result == null && EntityManager.ThreadManager is AdvEntityManager) result = EntityManager.ThreadManager;
           if (result == null) result = AdvEntityManager.Manager;
           return result;
        }
    }
}
}
