/*
 * Defines the archived transaction record as an entity that stores its fields by name, plus its
 * typed list. Each property reads and writes a slot keyed by the database column name, using the
 * base class's indexer and Add. Attributes on each property name that column and its type. Field
 * lookups fall back to the property table built by TransactionHistoryArchiveFactory, and both the
 * entity and the list take their name from that factory. When no manager is attached, the entity
 * finds one through the thread's manager or the shared AdvEntityManager.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web;
using Zalvalin.Frame;
using Zalvalin.Basics;

namespace ElnoZa
{
    [Serializable]
    [DataContract]
    public class TransactionHistoryArchive
    : Zalvalin.Frame.WebEntity
    {
		public TransactionHistoryArchive()
		{
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("TransactionID")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("int?")]
		[Zalvalin.Frame.FieldTypeName("int?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual int? TransactionId
		{
			// The slot key is the column name "TransactionID", not the property name. It must stay
			// the same as the FieldName attribute and
			// TransactionHistoryArchiveFactory.Field_TransactionId.
			get { return ((int?)(this["TransactionID"])); }
			set { Add("TransactionID", value, typeof(int?)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ProductID")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("int?")]
		[Zalvalin.Frame.FieldTypeName("int?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual int? ProductId
		{
			get { return ((int?)(this["ProductID"])); }
			set { Add("ProductID", value, typeof(int?)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ReferenceOrderID")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("int?")]
		[Zalvalin.Frame.FieldTypeName("int?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual int? ReferenceOrderId
		{
			get { return ((int?)(this["ReferenceOrderID"])); }
			set { Add("ReferenceOrderID", value, typeof(int?)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ReferenceOrderLineID")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("int?")]
		[Zalvalin.Frame.FieldTypeName("int?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual int? ReferenceOrderLineId
		{
			get { return ((int?)(this["ReferenceOrderLineID"])); }
			set { Add("ReferenceOrderLineID", value, typeof(int?)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("TransactionDate")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("DateTime?")]
		[Zalvalin.Frame.FieldTypeName("DateTime?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual DateTime? TransactionDate
		{
			// The cast yields null when the slot holds null. A stored value of any other type than
			// DateTime would make it throw InvalidCastException.
			get { return ((DateTime?)(this["TransactionDate"])); }
			set { Add("TransactionDate", value, typeof(DateTime?)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("TransactionType")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual string TransactionType
		{
			get { return ((string)(this["TransactionType"])); }
			set { Add("TransactionType", value, typeof(string)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("Quantity")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("int?")]
		[Zalvalin.Frame.FieldTypeName("int?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual int? Quantity
		{
			get { return ((int?)(this["Quantity"])); }
			set { Add("Quantity", value, typeof(int?)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ActualCost")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("decimal?")]
		[Zalvalin.Frame.FieldTypeName("decimal?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual decimal? ActualCost
		{
			get { return ((decimal?)(this["ActualCost"])); }
			set { Add("ActualCost", value, typeof(decimal?)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ModifiedDate")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("DateTime?")]
		[Zalvalin.Frame.FieldTypeName("DateTime?")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get { return ((DateTime?)(this["ModifiedDate"])); }
			set { Add("ModifiedDate", value, typeof(DateTime?)); }
		}
	    /// <summary>
        /// Determines whether a field is registered.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>
        /// 	<c>true</c> if the field is registered; otherwise <c>false</c>
        /// </returns>
        public override bool IsRegisteredField(string fieldName)
        {
            // The base class is checked first. Only a name it rejects is looked up in the
            // Properties that TransactionHistoryArchiveFactory's constructor fills. That table is
            // reached through the shared AdvEntityManager.Manager, not this entity's own Manager.
            bool result = base.IsRegisteredField(fieldName);
            if (result == false) result = AdvEntityManager.Manager.TransactionHistoryArchiveFactory.Properties.ContainsKey(fieldName);
            return result;
        }

        /// <summary>
        /// The setter is empty, so any assigned value, including one supplied by data-contract
        /// deserialization, is dropped. The name always comes from the factory.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return TransactionHistoryArchiveFactory.EntityName; } set { } }

        [System.Web.Script.Serialization.ScriptIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override EntityManager Manager
        {
            get
            {
                // The manager is resolved in this order: the one attached to the entity, then the
                // thread's manager but only when it is an AdvEntityManager, then the shared
                // AdvEntityManager.Manager. For example, with nothing attached and a plain
                // EntityManager on the thread, the thread manager is skipped and the shared one is
                // returned.
                EntityManager result = base.Manager;
                if ((result == null) && (EntityManager.ThreadManager is AdvEntityManager)) result = EntityManager.ThreadManager;
                if (result == null) result = AdvEntityManager.Manager;
                return result;
            }
        }
    }


    [Serializable]
    [DataContract]
    public class TransactionHistoryArchiveList : Zalvalin.Frame.WebEntityList<TransactionHistoryArchive>
    {
        /// <summary>
        /// Like the entity, the list reports the factory's entity name and ignores assignments.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return TransactionHistoryArchiveFactory.EntityName; } set { } }

        public TransactionHistoryArchiveList() : base() { }
    }
}
