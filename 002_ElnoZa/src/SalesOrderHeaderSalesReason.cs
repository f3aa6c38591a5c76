/*
 * Entity for one row linking a sales order header to a sales reason. Each value lives in the base
 * entity's store, keyed by column name. The two foreign properties fetch their related entity
 * through AdvEntityManager on first read and cache it, and Manager falls back from the entity's
 * own manager to the thread manager and then to AdvEntityManager.Manager.
 */
using System;
using System.Linq;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Zalvalin;
namespace ElnoZa
{
[Serializable]
[DataContract]
public class SalesOrderHeaderSalesReason : WebEntity
{
	#region Overrides
		  
	/// <summary>
	/// The getter reads the store under the column name SalesOrderID, not the property name, and
	/// the setter writes it back with its type through Add.
	/// </summary>
	[DataMember]
	[FieldGroup("")]
	[FieldName("SalesOrderID")]
	[FieldOrder(0)]
	[TypeName("int?")]
	[FieldTypeName("int?")]
	[ForeignEntity("SalesOrderHeader")]
	public virtual int? SalesOrderId
	{
		get  
		{
			return (int?)this["SalesOrderID"];
		}
		set  
		{
			Add("SalesOrderID", value, typeof(int?));
		}
	}
		
	[DataMember]
	[FieldGroup("")]
	[FieldName("SalesReasonID")]
	[FieldOrder(0)]
	[TypeName("int?")]
	[FieldTypeName("int?")]
	[ForeignEntity("SalesReason")]
	public virtual int? SalesReasonId
	{
		get  
		{
			return (int?)this["SalesReasonID"];
		}
		set  
		{
			Add("SalesReasonID", value, typeof(int?));
		}
	}
		
	[DataMember]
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
			Add("ModifiedDate", value, typeof(DateTime?));
		}
	}
	#endregion // Public Properies		 
	 
	#region Foreign Properties
	/// <summary>
	/// Cache for the related header; only the setter and the getter's fetch change it.
	/// </summary>
	private SalesOrderHeader _SalesOrderHeader=null;
	[XmlIgnore]
	[IgnoreDataMember]
	public virtual SalesOrderHeader SalesOrderHeader
	{
		get  
		{
			// Fetches only when nothing is cached and an id is present; with a null id the getter
			// returns the cached value, null if none.
			if (_SalesOrderHeader == null && SalesOrderId.HasValue)
			{
				_SalesOrderHeader = ((AdvEntityManager)Manager).GetSalesOrderHeader(SalesOrderId);
                
				// An invalid lookup clears the cache before throwing, so a later read tries the
				// fetch again.
				if (!_SalesOrderHeader.ResultInfo.IsValid)
				{
					_SalesOrderHeader = null;		
				throw new Exception("wrong/missed constraint from SalesOrderHeaderSalesReason to SalesOrderHeader.");
				}
			}
			return _SalesOrderHeader;
		}
		set  
		{
			// Writes the id first and then caches the object; assigning null clears both.
			SalesOrderId = value == null ? (int?)null : value.SalesOrderId;;
			_SalesOrderHeader = value;
		}
	}
	private SalesReason _SalesReason=null;
	[XmlIgnore]
	[IgnoreDataMember]
	public virtual SalesReason SalesReason
	{
		get  
		{
			if (_SalesReason == null && SalesReasonId.HasValue)
			{
				_SalesReason = ((AdvEntityManager)Manager).GetSalesReason(SalesReasonId);
                
				if (!_SalesReason.ResultInfo.IsValid)
				{
					_SalesReason = null;		
				throw new Exception("wrong/missed constraint from SalesOrderHeaderSalesReason to SalesReason.");
				}
			}
			return _SalesReason;
		}
		set  
		{
			SalesReasonId = value == null ? (int?)null : value.SalesReasonId;;
			_SalesReason = value;
		}
	}
	#endregion // ForeignProperies
	 
	public override bool IsRegisteredField(string fieldName)
	{
		bool isRegisteredField = base.IsRegisteredField(fieldName);
		// Falls back to the factory's Properties keys, which are property names such as
		// SalesOrderId rather than column names.
		if (!isRegisteredField) isRegisteredField = AdvEntityManager.Manager.SalesOrderHeaderSalesReasonFactory.Properties.ContainsKey(fieldName);
		return isRegisteredField;
	}
	
	[XmlIgnore]
	[DataMember]
	public override string EntityName
	{
		get { return SalesOrderHeaderSalesReasonFactory.EntityName; }
		set { } // WCF serialisation requirement.
	}  
	
	[IgnoreDataMember]
	[XmlIgnore]
    [ScriptIgnore]
	public override EntityManager Manager
	{
		get
		{
			EntityManager manager = base.Manager;
			// A thread manager is used only if it is an AdvEntityManager; otherwise the static
			// AdvEntityManager.Manager is the last resort.
			if (manager == null && EntityManager.ThreadManager is AdvEntityManager) 	manager = EntityManager.ThreadManager;
			if (manager == null ) 	manager = AdvEntityManager.Manager;
			return manager;
		}
	}
}
}
