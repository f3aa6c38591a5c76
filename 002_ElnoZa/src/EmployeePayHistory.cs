using System;

using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;

using System.Xml.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// Serializable class EmployeePayHistory.
	/// </summary>
	[Serializable()]
	[DataContract()]
	public class EmployeePayHistory : WebEntity
	{
		#region Variables
		/// <summary>
		/// Holds the instance of the foreign key entity Employee related through the relationship: "Employee".
		/// </summary>
		private Employee _Employee = null;
		#endregion
		#region Constructors

		/// <summary>
		/// Use this empty constructor to create new items.
		/// </summary>
		public EmployeePayHistory(): base() 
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
			// Values are stored under the column name "BusinessEntityID", not the property name.
			return (int?)this["BusinessEntityID"];
		}
		set
		{
			this.Add("BusinessEntityID", value, typeof(int?));
		}
		}
		/// <summary>
		/// Holds the value in the database for the field RateChangeDate of type 'DateTime?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("RateChangeDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? RateChangeDate
		{
		get
		{
			return (DateTime?)this["RateChangeDate"];
		}
		set
		{
			this.Add("RateChangeDate", value, typeof(DateTime?));
		}
		}
		/// <summary>
		/// Holds the value in the database for the field Rate of type 'decimal?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("Rate")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity(null)]
		public virtual decimal? Rate
		{
		get
		{
			// Rate is stored as decimal; assigning it through another numeric type would make this
			// cast fail.
			return (decimal?)this["Rate"];
		}
		set
		{
			this.Add("Rate", value, typeof(decimal?));
		}
		}
		/// <summary>
		/// Holds the value in the database for the field PayFrequency of type 'byte?'.
		/// </summary>
		[DataMember()]
		[FieldGroup("")]
		[FieldName("PayFrequency")]
		[FieldOrder(0)]
		[TypeName("byte?")]
		[FieldTypeName("byte?")]
		[ForeignEntity(null)]
		public virtual byte? PayFrequency
		{
		get
		{
			return (byte?)this["PayFrequency"];
		}
		set
		{
			this.Add("PayFrequency", value, typeof(byte?));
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
		/// Gets or sets the foreign key entity of type Employee by the forein key relationship through the constraint on the fields BusinessEntityId.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual Employee Employee
		{
			get 
		{
			// The employee is loaded lazily and only when BusinessEntityId has a value; with no
			// key the result is null.
			if (_Employee == null && this.BusinessEntityId.HasValue)
			{
				_Employee = ((AdvEntityManager)Manager).GetEmployee(BusinessEntityId);
				// A lookup that finds no valid employee clears the cache and throws, so the next
				// read tries again.
				if (!_Employee.ResultInfo.IsValid)
				{
					_Employee = null;
					throw new Exception("wrong/missed constraint from EmployeePayHistory to Employee.");
				}
			}
			return _Employee;
		}
		set
		{
			// Setting the employee also sets the key; null clears both.
			BusinessEntityId = (value == null ? (int?)null : value.BusinessEntityId);
			this._Employee = value;
		}
		}
		#endregion
		#region Overrides

		/// <summary>
		/// Returns true if the properties of this object apply to this instance of the entity type EmployeePayHistory by the specified name.
		/// Otherwise false.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			// Base fields are checked first, then the names registered by
			// EmployeePayHistoryFactory.
			bool result = base.IsRegisteredField(fieldName);
			if (!result)
				result = AdvEntityManager.Manager.EmployeePayHistoryFactory.Properties.ContainsKey(fieldName);
			return result;
		}
		#endregion
		#region Redefined Properties

		/// <summary>
		///  Returns the name of the the current item: "EmployeePayHistory". Use this instead of the GetType() method.
		/// </summary>
		[XmlIgnore()]
		[DataMember()]
		public override  string EntityName 
		{ 
			// The name is fixed; the setter discards any value.
			get {return "EmployeePayHistory";} 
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
				// Manager is resolved in order: own manager, then an AdvEntityManager thread
				// manager, then the shared default, so lazy loads always have a manager to use.
				EntityManager manager = base.Manager;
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
