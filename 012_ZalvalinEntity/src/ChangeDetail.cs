/*
 * Maps one row of the ChangeDetail table as a WebEntity. Five nullable fields, the detail id, the
 * owning change log id, and the property, value and old value strings, are kept in the base field
 * store by name. A ChangeLog navigation property loads the parent lazily through the resolved
 * manager. That manager is the entity's own, then a thread manager, then the shared LorreVex.
 * ChangeDetailList is the matching collection type and reports the same entity name.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;
using System.Web.Script.Serialization;

namespace Zalvalin.Entity
{
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class ChangeDetail : WebEntity
	{
		
		private ChangeLog _ChangeLog = null;

		
		public ChangeDetail()
		{
		}

		[System.Runtime.Serialization.DataMember]
		[FieldGroup("")]
		[FieldName("ChangeDetailId")]
		[FieldOrder(0)]
		[TypeName("long?")]
		[FieldTypeName("long?")]
		[ForeignEntity(null)]
		public virtual long? ChangeDetailId
		{
			// Each field reads from the base indexer keyed by its field name and casts the result;
			// the setter hands name, value and declared type to Add.
			get { return (long?)base["ChangeDetailId"]; }
			set { Add("ChangeDetailId", value, typeof(long?)); }
		}

		[System.Runtime.Serialization.DataMember]
		[FieldGroup("")]
		[FieldName("ChangeLogId")]
		[FieldOrder(0)]
		[TypeName("long?")]
		[FieldTypeName("long?")]
		[ForeignEntity("ChangeLog")]
		public virtual long? ChangeLogId
		{
			get { return (long?)base["ChangeLogId"]; }
			set { Add("ChangeLogId", value, typeof(long?)); }
		}

		[System.Runtime.Serialization.DataMember]
		[FieldGroup("")]
		[FieldName("Property")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string Property
		{
			get { return (string)base["Property"]; }
			set { Add("Property", value, typeof(string)); }
		}

		[System.Runtime.Serialization.DataMember]
		[FieldGroup("")]
		[FieldName("Value")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string Value
		{
			get { return (string)base["Value"]; }
			set { Add("Value", value, typeof(string)); }
		}

		[System.Runtime.Serialization.DataMember]
		[FieldGroup("")]
		[FieldName("OldValue")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string OldValue
		{
			get { return (string)base["OldValue"]; }
			set { Add("OldValue", value, typeof(string)); }
		}

		
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual ChangeLog ChangeLog
		{
			get { 
				// Loads once, and only when there is an id; with a null ChangeLogId the getter
				// returns whatever is cached, possibly null.
				if (this._ChangeLog == null && ChangeLogId.HasValue)
				{
					// The cast assumes the resolved manager is a LorreVex.
					this._ChangeLog = ((LorreVex)Manager).GetChangeLog(this.ChangeLogId);
					// An invalid lookup is not cached, so the next read tries the lookup again
					// after the exception.
					if(!this._ChangeLog.ResultInfo.IsValid)
					{
						this._ChangeLog = null;
						throw new Exception("wrong/missed constraint from ChangeDetail to ChangeLog.");
					}
				}
				return this._ChangeLog; }
			// Keeps the id and the cached object in step: assigning null also clears ChangeLogId.
			set { this.ChangeLogId = null != value ? value.ChangeLogId : default(long?); this._ChangeLog = value; }
		}

		public override bool IsRegisteredField(string fieldName)
		{
			bool result = base.IsRegisteredField(fieldName);
			// The fallback checks the property names registered by the shared LorreVex manager's
			// ChangeDetailFactory, not by the entity's resolved Manager.
			if (!result) result = LorreVex.Manager.ChangeDetailFactory.Properties.ContainsKey(fieldName);
			return result;
		}

		[XmlIgnore]
		[System.Runtime.Serialization.DataMember]
		public override string EntityName 
		{
			get { return "ChangeDetail"; }
			// The setter discards its value, so assignment or deserialization cannot change the
			// name.
			set { }
		}

		[System.Runtime.Serialization.IgnoreDataMember] [XmlIgnore] [ScriptIgnore]
		public override EntityManager Manager
		{
			get { 
				EntityManager result = base.Manager;
				// Resolution order is the entity's own manager, then the thread's manager when it
				// is a LorreVex, then the shared LorreVex.
				if (null == result && null != EntityManager.ThreadManager && EntityManager.ThreadManager is LorreVex) 
					result = EntityManager.ThreadManager;
				if (null == result) result = LorreVex.Manager;
				return result; 
			}
		}
	}

	#region ChangeDetailList
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class ChangeDetailList: WebEntityList<ChangeDetail>
	{
		public ChangeDetailList() {}

		[XmlIgnore]
		[System.Runtime.Serialization.DataMember]
		public override string EntityName 
		{
			get { return "ChangeDetail"; }
			set { }
		}
		
	}
	#endregion

}
