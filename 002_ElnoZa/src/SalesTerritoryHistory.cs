/*
 * Maps one row of Sales.SalesTerritoryHistory, linking a sales person to a territory with start
 * and end dates, keyed by BusinessEntityID, StartDate and TerritoryID. Column values sit in the
 * base WebEntity store. The SalesPerson and SalesTerritory properties lazily load their parent
 * rows through AdvEntityManager and cache them, and their setters copy the parent's id into the
 * matching foreign-key column. The factory registers schema and columns, wires new entities to the
 * manager's events, links an entity to a parent given at automatic creation, and loads one row by
 * its three-part key.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
using Entity = Zalvalin.Frame.WebEntity;
using EntityList = Zalvalin.Frame.WebEntityList<ElnoZa.SalesTerritoryHistory>;


namespace ElnoZa
{
    [Serializable]
    [DataContract]
    public class SalesTerritoryHistory : Zalvalin.Frame.WebEntity
    {
        /// <summary>
        /// These parent caches are filled on first read. They are not reset if BusinessEntityId or
        /// TerritoryId is changed directly.
        /// </summary>
        SalesPerson _SalesPerson = null;
        SalesTerritory _SalesTerritory = null;

        public SalesTerritoryHistory() : base(){}

        /// <summary>
        /// BusinessEntityId is the SalesPerson foreign key and the first part of the row key.
        /// </summary>
        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("BusinessEntityID")]
        [FieldOrderAttribute(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntityAttribute("SalesPerson")]
        public virtual int? BusinessEntityId
        {
            get { return (int?)this["BusinessEntityID"]; }
            set { Add("BusinessEntityID", value, typeof(int?)); }
        }

        /// <summary>
        /// TerritoryId is the SalesTerritory foreign key and the third key column registered by the
        /// factory.
        /// </summary>
        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("TerritoryID")]
        [FieldOrderAttribute(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntityAttribute("SalesTerritory")]
        public virtual int? TerritoryId
        {
            get { return (int?)this["TerritoryID"]; }
            set { Add("TerritoryID", value, typeof(int?)); }
        }

        /// <summary>
        /// StartDate is the second key column, so two rows for the same person and territory differ
        /// by start date.
        /// </summary>
        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("StartDate")]
        [FieldOrderAttribute(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntityAttribute()]
        public virtual DateTime? StartDate
        {
            get { return (DateTime?)this["StartDate"]; }
            set { Add("StartDate", value, typeof(DateTime?)); }
        }

        /// <summary>
        /// EndDate is not part of the key and may stay null.
        /// </summary>
        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("EndDate")]
        [FieldOrderAttribute(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntityAttribute()]
        public virtual DateTime? EndDate
        {
            get { return (DateTime?)this["EndDate"]; }
            set { Add("EndDate", value, typeof(DateTime?)); }
        }

        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("rowguid")]
        [FieldOrderAttribute(0)]
        [TypeName("Guid?")]
        [FieldTypeName("Guid?")]
        [ForeignEntityAttribute()]
        public virtual Guid? Rowguid
        {
            get { return (Guid?)this["rowguid"]; }
            set { Add("rowguid", value, typeof(Guid?)); }
        }

        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("ModifiedDate")]
        [FieldOrderAttribute(0)]
        [TypeName("DateTime?")]
        [FieldTypeName("DateTime?")]
        [ForeignEntityAttribute()]
        public virtual DateTime? ModifiedDate
        {
            get { return (DateTime?)this["ModifiedDate"]; }
            set { Add("ModifiedDate", value, typeof(DateTime?)); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SalesPerson SalesPerson
        {
            get
            {
                // A lookup happens only when nothing is cached and BusinessEntityId has a value.
                // Otherwise the cache is returned, which may be null.
                if (_SalesPerson == null && BusinessEntityId.HasValue)
                {
                    _SalesPerson = ((AdvEntityManager)Manager).GetSalesPerson(BusinessEntityId);
                    // An invalid ResultInfo clears the cache before the throw, so a later read
                    // repeats the lookup.
                    if (!_SalesPerson.ResultInfo.IsValid)
                    {
                        _SalesPerson = null;
                        throw new System.Exception("wrong/missed constraint from SalesTerritoryHistory to SalesPerson.");
                    }
                }
                return _SalesPerson;
            }

            set
            {
                // default(int?) is null, so assigning a null person clears the foreign key as well
                // as the cache.
                BusinessEntityId = (value != null) ? value.BusinessEntityId : default(int?);
                _SalesPerson = value;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SalesTerritory SalesTerritory
        {
            get
            {
                // This follows the same rule as SalesPerson, keyed on TerritoryId.
                if (_SalesTerritory == null && TerritoryId.HasValue)
                {
                    _SalesTerritory = ((AdvEntityManager)Manager).GetSalesTerritory(TerritoryId);
                    if (!_SalesTerritory.ResultInfo.IsValid)
                    {
                        _SalesTerritory = null;
                        throw new System.Exception("wrong/missed constraint from SalesTerritoryHistory to SalesTerritory.");
                    }
                }
                return _SalesTerritory;
            }

            set
            {
                // The parent's TerritoryId may itself be null, for example for a territory from
                // CreateEntity that has no id yet. The foreign key then stays null while the
                // object is still cached.
                TerritoryId = (value != null) ? value.TerritoryId : default(int?);
                _SalesTerritory = value;
            }
        }


        public override bool IsRegisteredField(string fieldName)
        {
            bool ret = base.IsRegisteredField(fieldName);
            // A name the base entity accepts is enough. Otherwise the properties registered on the
            // static AdvEntityManager.Manager's SalesTerritoryHistoryFactory are checked.
            if (!ret) ret = AdvEntityManager.Manager.SalesTerritoryHistoryFactory.Properties.ContainsKey(fieldName);
            return ret;
        }

        [XmlIgnore]
        [DataMember()]
        public override string EntityName 
        {
            get { return SalesTerritoryHistoryFactory.EntityName; }
            set {}
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]
        public override EntityManager Manager 
        {
            get
            {
                // The manager is chosen in order: base manager, then the thread's manager if it is
                // an AdvEntityManager, then the static AdvEntityManager.Manager. The parent
                // getters cast the result, so another type set on the base throws
                // InvalidCastException.
                EntityManager manager = base.Manager;
                if (manager == null && EntityManager.ThreadManager is AdvEntityManager) manager = EntityManager.ThreadManager;
                if (manager == null) manager = AdvEntityManager.Manager;
                return manager;
            }
        }
    }

    [Serializable()]
    [DataContract]
    public class SalesTerritoryHistoryList : WebEntityList<SalesTerritoryHistory>
    {
        [XmlIgnore]
        [DataMember()]
        public override string EntityName 
        {
            get { return SalesTerritoryHistoryFactory.EntityName; }
            set {}
        }
        public SalesTerritoryHistoryList() : base() {}
    }

    public class SalesTerritoryHistoryFactory : WebEntityFactory<SalesTerritoryHistory, SalesTerritoryHistoryList>
    {
        public static string Prop_BusinessEntityId = "BusinessEntityId";
        public static string Prop_TerritoryId = "TerritoryId";
        public static string Prop_StartDate = "StartDate";
        public static string Prop_EndDate = "EndDate";
        public static string Prop_Rowguid = "Rowguid";
        public static string Prop_ModifiedDate = "ModifiedDate";


        public static string Field_BusinessEntityId = "BusinessEntityID";
        public static string Field_TerritoryId = "TerritoryID";
        public static string Field_StartDate = "StartDate";
        public static string Field_EndDate = "EndDate";
        public static string Field_Rowguid = "rowguid";
        public static string Field_ModifiedDate = "ModifiedDate";

        public override void OnGetEntity(DbConnector conn, SalesTerritoryHistory item)
        {}
        public override bool IsNew(DbConnector conn, SalesTerritoryHistory item)
        {
            // Only BusinessEntityId is checked. A row with a person but no StartDate or
            // TerritoryId counts as existing unless its state is New.
            return (item.EntityState == EntityState.New || !(item.BusinessEntityId.HasValue));
        }
        protected SalesTerritoryHistoryFactory(EntityManager manager) : base(manager)
        {
            Manager = manager;
            TableSchema = "Sales";
            TableName = "SalesTerritoryHistory";
            // The three key columns are listed in this order, and the GetItem overloads pass
            // person, start date and territory to GetEntity in the same order.
            Fields = new string[]{"BusinessEntityID", "StartDate", "TerritoryID"};
            Query = null;
            Database = null;
            
            // BusinessEntityId and TerritoryId are registered with their foreign entities,
            // SalesPerson and SalesTerritory. The other columns have none.
            this.Properties.Add("BusinessEntityId", "int?", "BusinessEntityID", "int?", "", "SalesPerson");
            this.Properties.Add("TerritoryId", "int?", "TerritoryID", "int?", "", "SalesTerritory");
            this.Properties.Add("StartDate", "DateTime?", "StartDate", "DateTime?", "", null);
            this.Properties.Add("EndDate", "DateTime?", "EndDate", "DateTime?", "", null);
            this.Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
            this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }
        
        [XmlIgnore]
        public static string EntityName
        {
            get { return "SalesTerritoryHistory"; }
            set {}
        }
        [XmlIgnore]
        public static string EntityListName
        {
            get { return "SalesTerritoryHistoryList"; }
            set {}
        }
        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "SalesTerritoryHistoryFactory"; }
            set {}
        }
    	internal static SalesTerritoryHistoryFactory CreateFactory(EntityManager manager)
        {
            return new SalesTerritoryHistoryFactory(manager);
        }
        public override SalesTerritoryHistory CreateEntity()
        {
            SalesTerritoryHistory item = new SalesTerritoryHistory();
            // These handlers tie the entity's events to this factory's Manager. Instances made
            // with the public constructor directly lack them.
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }
        public override void OnCreateEntityAuto(SalesTerritoryHistory item, WebEntity parent)
        {
            base.OnCreateEntityAuto(item, parent);
            if (parent == null) return;
    
            // A SalesPerson parent is tested first, and the else means at most one parent is
            // linked. Either setter also writes the matching id column.
            if (parent is SalesPerson)
            {
                item.SalesPerson = (SalesPerson)parent;
            }
            else if (parent is SalesTerritory)
            {
                item.SalesTerritory = (SalesTerritory)parent;
            }

        }


        public SalesTerritoryHistory GetItem(int? businessEntityId, DateTime? startDate, int? territoryId)
        {
            // All three key parts are passed, with 0 in place of the connector used by the other
            // overload.
            return GetEntity(0, businessEntityId, startDate, territoryId);
        }
        public SalesTerritoryHistory GetItem(DbConnector conn, int? businessEntityId, DateTime? startDate, int? territoryId)
        {
            return GetEntity(conn, businessEntityId, startDate, territoryId);
        }

        /// <summary>
        /// This is a typed view of Manager and throws InvalidCastException if the factory holds
        /// another EntityManager type.
        /// </summary>
        public AdvEntityManager AdvEntityManager { get { return (AdvEntityManager)Manager; } }

        public string Translate(string text)
        {
            // The text is passed to the manager's Translate with the entity name
            // SalesTerritoryHistory and the namespace ElnoZa.
            return Manager.Translate(text, EntityName, typeof(SalesTerritoryHistory).Namespace);
        }
    }
}
