/*
 * Holds one scrap reason record and lazily loads the work orders that reference it. Column values
 * live in the base entity's field store, keyed by database column name: reads go through the
 * indexer and writes go through Add with the declared type. The Manager property picks which
 * entity manager serves the relation query, falling back from the entity's own manager to the
 * thread's manager and then to the shared AdvEntityManager.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.Script.Serialization;

namespace ElnoZa
{
    [Serializable]
    [DataContract]
    public class ScrapReason : WebEntity
    {
        /// <summary>
        /// Cache for the related work orders. It is filled on the first read of WorkOrderList and
        /// never cleared here, so a later change to ScrapReasonId does not reload it.
        /// </summary>
        WorkOrderList _WorkOrderList = null;
        public ScrapReason() { }
        #region Entity(ScrapReason) Fields
        [DataMember]
        [FieldGroup("")]
        [FieldName("ScrapReasonID")]
        [FieldOrder(0)]
        [TypeName("short?")]
        [FieldTypeName("short?")]
        [ForeignEntity(null)]
        public virtual short? ScrapReasonId
        {
            // The value is stored under the column name ScrapReasonID, not the property name. The
            // cast yields null for a stored null and throws if a value of another type was stored.
            get { return (short?)this["ScrapReasonID"]; }
            set { Add("ScrapReasonID", value, typeof(short?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("Name")]
        [FieldOrder(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntity(null)]
        public virtual string Name
        {
            get { return (string)this["Name"]; }
            set { Add("Name", value, typeof(string)); }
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
            get { return (DateTime?)this["ModifiedDate"]; }
            set { Add("ModifiedDate", value, typeof(DateTime?)); }
        }
        #endregion
        #region Entity(ScrapReason) Relations
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual WorkOrderList WorkOrderList
        {
            get
            {
                // The query runs only when nothing is cached and a key exists. The id is bound as
                // the @ScrapReasonID parameter rather than written into the SQL text, and the cast
                // requires Manager to be an AdvEntityManager.
                if (_WorkOrderList == null && ScrapReasonId != null)
                {
                    SqlWhereClause wc = new SqlWhereClause("WHERE WorkOrder.ScrapReasonID = @ScrapReasonID", new object[] { "@ScrapReasonID", ScrapReasonId });
                    _WorkOrderList = ((AdvEntityManager)Manager).GetWorkOrderList(wc);
                }
                // This covers both a null key and a null query result, so callers always get a
                // list. The empty list is cached too, so setting the key afterwards does not
                // trigger a load.
                if (_WorkOrderList == null)
                {
                    _WorkOrderList = new WorkOrderList();
                }
                return _WorkOrderList;
            }
            // Assignments are discarded; the list only ever comes from the getter.
            set { }
        }
        #endregion
        /// <summary>
        /// Checks if a specific field is registered for this entity type.
        /// </summary>
        /// <param name="fieldName">a propieties field name </param>
        /// <returns>returns true if fieldName is registered</returns>
        public override bool IsRegisteredField(string fieldName)
        {
            // If the base type does not know the field, the check falls back to the
            // ScrapReasonFactory registry reached through the static AdvEntityManager.Manager, not
            // through this entity's own Manager.
            bool retVal = base.IsRegisteredField(fieldName);
            if (!retVal)
                retVal = AdvEntityManager.Manager.ScrapReasonFactory.Properties.ContainsKey(fieldName);
            return retVal;
        }

        [DataMember]
        [XmlIgnore]
        public override string EntityName { get { return "ScrapReason"; } set { } }
        [XmlIgnore]
        [ScriptIgnore]
        [IgnoreDataMember]
        public override EntityManager Manager
        {
            get
            {
                // Preference order is the manager set on the entity, then the thread's manager if
                // it is an AdvEntityManager, then the static shared one. A thread manager of any
                // other type is skipped.
                EntityManager retVal = base.Manager;
                if (retVal == null && EntityManager.ThreadManager is AdvEntityManager)
                    retVal = EntityManager.ThreadManager;
                if (retVal == null)
                    retVal = AdvEntityManager.Manager;
                return retVal;
            }
        }
    }
}
