/*
 * Holds one shipping method record, with its base charge, rate, row identifier and modified date,
 * and lazily loads two relations: the purchase order headers and the sales order headers that use
 * this method. Each column value lives in the base entity's field store under its database column
 * name, read through the indexer and written through Add with the declared type. Both relations
 * are queried through the manager that the Manager property resolves, which falls back from the
 * entity's own manager to the thread's AdvEntityManager and then to the shared static one. Each
 * relation keeps its own cache, so loading one does not load the other.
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
    public class ShipMethod : WebEntity
    {
        /// <summary>
        /// Per-relation caches, each filled on its first getter call and never reset here. Changing
        /// ShipMethodId after a load leaves both lists as they were.
        /// </summary>
        PurchaseOrderHeaderList _PurchaseOrderHeaderList = null;
        SalesOrderHeaderList _SalesOrderHeaderList = null;
        public ShipMethod() { }
        #region Entity(ShipMethod) Fields
        [DataMember]
        [FieldGroup("")]
        [FieldName("ShipMethodID")]
        [FieldOrder(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntity(null)]
        public virtual int? ShipMethodId
        {
            // Stored under the column name ShipMethodID. The int? cast gives null for a stored
            // null and throws if a value of another type was stored.
            get { return (int?)this["ShipMethodID"]; }
            set { Add("ShipMethodID", value, typeof(int?)); }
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
        [FieldName("ShipBase")]
        [FieldOrder(0)]
        [TypeName("decimal?")]
        [FieldTypeName("decimal?")]
        [ForeignEntity(null)]
        public virtual decimal? ShipBase
        {
            // ShipBase and ShipRate are kept as independent nullable decimals; no charge is
            // computed from them here.
            get { return (decimal?)this["ShipBase"]; }
            set { Add("ShipBase", value, typeof(decimal?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("ShipRate")]
        [FieldOrder(0)]
        [TypeName("decimal?")]
        [FieldTypeName("decimal?")]
        [ForeignEntity(null)]
        public virtual decimal? ShipRate
        {
            get { return (decimal?)this["ShipRate"]; }
            set { Add("ShipRate", value, typeof(decimal?)); }
        }

        [DataMember]
        [FieldGroup("")]
        [FieldName("rowguid")]
        [FieldOrder(0)]
        [TypeName("Guid?")]
        [FieldTypeName("Guid?")]
        [ForeignEntity(null)]
        public virtual Guid? Rowguid
        {
            // The store key is the lowercase column name "rowguid", which differs from the
            // property name Rowguid, so lookups by property name and by field name use different
            // strings.
            get { return (Guid?)this["rowguid"]; }
            set { Add("rowguid", value, typeof(Guid?)); }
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
        #region Entity(ShipMethod) Relations
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual PurchaseOrderHeaderList PurchaseOrderHeaderList
        {
            get
            {
                // The purchase order headers are queried once, only when a key exists, with the id
                // bound as @ShipMethodID. The cast requires the resolved Manager to be an
                // AdvEntityManager.
                if (_PurchaseOrderHeaderList == null && ShipMethodId != null)
                {
                    SqlWhereClause wc = new SqlWhereClause("WHERE PurchaseOrderHeader.ShipMethodID = @ShipMethodID", new object[] { "@ShipMethodID", ShipMethodId });
                    _PurchaseOrderHeaderList = ((AdvEntityManager)Manager).GetPurchaseOrderHeaderList(wc);
                }
                // A null key or a null result both yield a cached empty list, so callers never see
                // null. Assigning the key later does not trigger a query.
                if (_PurchaseOrderHeaderList == null)
                {
                    _PurchaseOrderHeaderList = new PurchaseOrderHeaderList();
                }
                return _PurchaseOrderHeaderList;
            }
            // The value is ignored, so the relation can only be obtained by loading.
            set { }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SalesOrderHeaderList SalesOrderHeaderList
        {
            get
            {
                // Same rule as the purchase order relation, but it queries SalesOrderHeader rows
                // through GetSalesOrderHeaderList and caches them separately.
                if (_SalesOrderHeaderList == null && ShipMethodId != null)
                {
                    SqlWhereClause wc = new SqlWhereClause("WHERE SalesOrderHeader.ShipMethodID = @ShipMethodID", new object[] { "@ShipMethodID", ShipMethodId });
                    _SalesOrderHeaderList = ((AdvEntityManager)Manager).GetSalesOrderHeaderList(wc);
                }
                // The empty fallback is cached, so a later key does not cause a reload.
                if (_SalesOrderHeaderList == null)
                {
                    _SalesOrderHeaderList = new SalesOrderHeaderList();
                }
                return _SalesOrderHeaderList;
            }
            // Assignments are discarded here as well.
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
            bool retVal = base.IsRegisteredField(fieldName);
            // The fallback check looks in the ShipMethodFactory registry on the static
            // AdvEntityManager.Manager rather than in this entity's resolved manager.
            if (!retVal)
                retVal = AdvEntityManager.Manager.ShipMethodFactory.Properties.ContainsKey(fieldName);
            return retVal;
        }

        [DataMember]
        [XmlIgnore]
        public override string EntityName { get { return "ShipMethod"; } set { } }
        [XmlIgnore]
        [ScriptIgnore]
        [IgnoreDataMember]
        public override EntityManager Manager
        {
            get
            {
                // Resolution order is the manager on the entity, then the thread's manager if it
                // is an AdvEntityManager, then the static shared manager.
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
