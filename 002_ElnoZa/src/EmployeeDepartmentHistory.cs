using System;

using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

using System.Xml.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// Serializable class EmployeeDepartmentHistory.
	/// </summary>
	[Serializable()]
	[DataContract()]
	public class EmployeeDepartmentHistory : WebEntity
	{
		#region Variables
		/// <summary>
		/// Holds the instance of the foreign key entity Department related through the relationship: "Department".
		/// </summary>
		private Department _Department = null;
		/// <summary>
		/// Holds the instance of the foreign key entity Employee related through the relationship: "Employee".
		/// </summary>
		private Employee _Employee = null;
		/// <summary>
		/// Holds the instance of the foreign key entity Shift related through the relationship: "Shift".
		/// </summary>
		private Shift _Shift = null;
		#endregion
		#region Constructors

		/// <summary>
		/// Use this empty constructor to create new items.
		/// </summary>
		public EmployeeDepartmentHistory(): base() 
		{ 
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Holds the value in the database for the field BusinessEntityId of type 'int?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("BusinessEntityID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Employee")]
		public virtual int? BusinessEntityId
		{
		get
		{
			// Values are kept in the base store by column name, not property name. The cast
			// assumes the stored value is an int or null.
			return (int?)this["BusinessEntityID"];
		}
		set
		{
			// The declared type is stored with the value, so later reads can cast it back
			// correctly.
			this.Add("BusinessEntityID", value, typeof(int?));
		}
		}
		/// <summary>
		/// Holds the value in the database for the field DepartmentId of type 'short?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("DepartmentID")]
		[FieldOrder(0)]
		[TypeName("short?")]
		[FieldTypeName("short?")]
		[ForeignEntity("Department")]
		public virtual short? DepartmentId
		{
		get
		{
			return (short?)this["DepartmentID"];
		}
		set
		{
			this.Add("DepartmentID", value, typeof(short?));
		}
		}
		/// <summary>
		/// Holds the value in the database for the field ShiftId of type 'byte?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("ShiftID")]
		[FieldOrder(0)]
		[TypeName("byte?")]
		[FieldTypeName("byte?")]
		[ForeignEntity("Shift")]
		public virtual byte? ShiftId
		{
		get
		{
			return (byte?)this["ShiftID"];
		}
		set
		{
			this.Add("ShiftID", value, typeof(byte?));
		}
		}
		/// <summary>
		/// Holds the value in the database for the field StartDate of type 'DateTime?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("StartDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? StartDate
		{
		get
		{
			return (DateTime?)this["StartDate"];
		}
		set
		{
			this.Add("StartDate", value, typeof(DateTime?));
		}
		}
		/// <summary>
		/// Holds the value in the database for the field EndDate of type 'DateTime?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("EndDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? EndDate
		{
		get
		{
			return (DateTime?)this["EndDate"];
		}
		set
		{
			this.Add("EndDate", value, typeof(DateTime?));
		}
		}
		/// <summary>
		/// Holds the value in the database for the field ModifiedDate of type 'DateTime?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
		get
		{
			return (DateTime?)this["ModifiedDate"];
		}
		set
		{
			this.Add("ModifiedDate", value, typeof(DateTime?));
		}
		}
		#endregion
		#region Foreign Key Relationships

		/// <summary>
		/// Gets or sets the foreign key entity of type Department by the forein key relationship through the constraint on the fields DepartmentId.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual Department Department
		{
			get 
		{
			// The related record is loaded lazily, only when it is not cached and the key is set.
			// With no key the result is null and nothing throws.
			if (_Department == null && this.DepartmentId.HasValue)
			{
				_Department = ((AdvEntityManager)Manager).GetDepartment(DepartmentId);
				// A lookup that returns an invalid result means the foreign key points to no row.
				// The cache is cleared before throwing, so the next read tries again.
				if (!_Department.ResultInfo.IsValid)
				{
					_Department = null;
					throw new Exception("wrong/missed constraint from EmployeeDepartmentHistory to Department.");
				}
			}
			return _Department;
		}
		set
		{
			// Setting the entity also rewrites the key, so the two always agree. Null clears both.
			DepartmentId = (value == null ? (short?)null : value.DepartmentId);
			this._Department = value;
		}
		}

		/// <summary>
		/// Gets or sets the foreign key entity of type Employee by the forein key relationship through the constraint on the fields BusinessEntityId.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual Employee Employee
		{
			get 
		{
			// The employee is loaded lazily and only when BusinessEntityId has a value.
			if (_Employee == null && this.BusinessEntityId.HasValue)
			{
				_Employee = ((AdvEntityManager)Manager).GetEmployee(BusinessEntityId);
				// An invalid lookup clears the cache and throws, so a broken reference is never
				// returned.
				if (!_Employee.ResultInfo.IsValid)
				{
					_Employee = null;
					throw new Exception("wrong/missed constraint from EmployeeDepartmentHistory to Employee.");
				}
			}
			return _Employee;
		}
		set
		{
			// Key and cached entity are set together. Setting the key directly does not clear the
			// cached entity.
			BusinessEntityId = (value == null ? (int?)null : value.BusinessEntityId);
			this._Employee = value;
		}
		}

		/// <summary>
		/// Gets or sets the foreign key entity of type Shift by the forein key relationship through the constraint on the fields ShiftId.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual Shift Shift
		{
			get 
		{
			// The shift is loaded lazily and only when ShiftId has a value.
			if (_Shift == null && this.ShiftId.HasValue)
			{
				_Shift = ((AdvEntityManager)Manager).GetShift(ShiftId);
				if (!_Shift.ResultInfo.IsValid)
				{
					_Shift = null;
					throw new Exception("wrong/missed constraint from EmployeeDepartmentHistory to Shift.");
				}
			}
			return _Shift;
		}
		set
		{
			// Key and cached shift are set together; null clears both.
			ShiftId = (value == null ? (byte?)null : value.ShiftId);
			this._Shift = value;
		}
		}
		#endregion
		#region Overrides

		/// <summary>
		/// Returns true if the properties of this object apply to this instance of the entity type EmployeeDepartmentHistory by the specified name.
		/// Otherwise false.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			// The name is first checked against the base class. Only then is it checked against
			// this factory's property names, such as "DepartmentId", not column names.
			bool result = base.IsRegisteredField(fieldName);
			if (!result)
				result = AdvEntityManager.Manager.EmployeeDepartmentHistoryFactory.Properties.ContainsKey(fieldName);
			return result;
		}
		#endregion
		#region Redefined Properties

		/// <summary>
		///  Returns the name of the the current item: "EmployeeDepartmentHistory". Use this instead of the GetType() method.
		/// </summary>
		[XmlIgnore()]
		[DataMember()]
		public override  string EntityName 
		{ 
			// The name is fixed; the setter discards any value.
			get {return "EmployeeDepartmentHistory";} 
			set {;}
		}
		/// <summary>
		/// Returns the current EntityManager or a ThreadManager that is strongly typed with type AdvEntityManager in a Manager was not yet created.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		[ScriptIgnore()]
		public override EntityManager Manager
		{
			get 
			{
				// Manager is resolved in order: the entity's own manager, then the thread manager
				// if it is an AdvEntityManager, then the shared AdvEntityManager.Manager.
				EntityManager manager = base.Manager;
				// A thread manager of any other type is skipped, because the foreign key getters
				// cast to AdvEntityManager.
				if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
					manager = EntityManager.ThreadManager;
				if (manager == null)
					manager = AdvEntityManager.Manager;	
				return manager; 
			}
		}
		#endregion
	}
}
