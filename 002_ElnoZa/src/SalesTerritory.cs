/*
 * Maps one row of the Sales.SalesTerritory table to an entity whose column values live in the base
 * WebEntity store, read through the string indexer and written through Add with the column name
 * and CLR type. Related rows are loaded lazily through an AdvEntityManager and cached in private
 * fields after the first read: the parent CountryRegion by its code, and five child lists by a
 * parameterized WHERE on TerritoryID. SalesTerritoryList is the typed collection.
 * SalesTerritoryFactory holds the schema, the key column and the property-to-column map, creates
 * entities wired to the manager's events, and loads single rows by key.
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
using EntityList = Zalvalin.Frame.WebEntityList<ElnoZa.SalesTerritory>;


namespace ElnoZa
{
    [Serializable]
    [DataContract]
    public class SalesTerritory : Zalvalin.Frame.WebEntity
    {
        /// <summary>
        /// These fields cache the navigation properties below and stay null until their getter
        /// first runs. Nothing clears them, so changing TerritoryId or CountryRegionCode afterwards
        /// does not reload a parent or list that was already read.
        /// </summary>
        CountryRegion _CountryRegion = null;
        CustomerList _CustomerList = null;
        SalesOrderHeaderList _SalesOrderHeaderList = null;
        SalesPersonList _SalesPersonList = null;
        SalesTerritoryHistoryList _SalesTerritoryHistoryList = null;
        StateProvinceList _StateProvinceList = null;

        public SalesTerritory() : base(){}

        /// <summary>
        /// Each scalar property stores its value under the column name given in FieldNameAttribute
        /// and passes the declared nullable type to Add. The getter's cast unboxes the stored
        /// object, so a value stored as another type throws InvalidCastException.
        /// </summary>
        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("TerritoryID")]
        [FieldOrderAttribute(0)]
        [TypeName("int?")]
        [FieldTypeName("int?")]
        [ForeignEntityAttribute()]
        public virtual int? TerritoryId
        {
            get { return (int?)this["TerritoryID"]; }
            set { Add("TerritoryID", value, typeof(int?)); }
        }

        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("Name")]
        [FieldOrderAttribute(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntityAttribute()]
        public virtual string Name
        {
            get { return (string)this["Name"]; }
            set { Add("Name", value, typeof(string)); }
        }

        /// <summary>
        /// This is the foreign key to CountryRegion, and the factory constructor registers the same
        /// foreign entity for it. The CountryRegion setter below writes it, which keeps key and
        /// cached object in step.
        /// </summary>
        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("CountryRegionCode")]
        [FieldOrderAttribute(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntityAttribute("CountryRegion")]
        public virtual string CountryRegionCode
        {
            get { return (string)this["CountryRegionCode"]; }
            set { Add("CountryRegionCode", value, typeof(string)); }
        }

        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("Group")]
        [FieldOrderAttribute(0)]
        [TypeName("string")]
        [FieldTypeName("string")]
        [ForeignEntityAttribute()]
        public virtual string Group
        {
            get { return (string)this["Group"]; }
            set { Add("Group", value, typeof(string)); }
        }

        /// <summary>
        /// The property name SalesYtd differs in case from its store key SalesYTD. Code that reads
        /// the store through the indexer must use the column spelling, as in the factory's Field_
        /// constants.
        /// </summary>
        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("SalesYTD")]
        [FieldOrderAttribute(0)]
        [TypeName("decimal?")]
        [FieldTypeName("decimal?")]
        [ForeignEntityAttribute()]
        public virtual decimal? SalesYtd
        {
            get { return (decimal?)this["SalesYTD"]; }
            set { Add("SalesYTD", value, typeof(decimal?)); }
        }

        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("SalesLastYear")]
        [FieldOrderAttribute(0)]
        [TypeName("decimal?")]
        [FieldTypeName("decimal?")]
        [ForeignEntityAttribute()]
        public virtual decimal? SalesLastYear
        {
            get { return (decimal?)this["SalesLastYear"]; }
            set { Add("SalesLastYear", value, typeof(decimal?)); }
        }

        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("CostYTD")]
        [FieldOrderAttribute(0)]
        [TypeName("decimal?")]
        [FieldTypeName("decimal?")]
        [ForeignEntityAttribute()]
        public virtual decimal? CostYtd
        {
            get { return (decimal?)this["CostYTD"]; }
            set { Add("CostYTD", value, typeof(decimal?)); }
        }

        [DataMember()]
        [FieldGroupAttribute("")]
        [FieldNameAttribute("CostLastYear")]
        [FieldOrderAttribute(0)]
        [TypeName("decimal?")]
        [FieldTypeName("decimal?")]
        [ForeignEntityAttribute()]
        public virtual decimal? CostLastYear
        {
            get { return (decimal?)this["CostLastYear"]; }
            set { Add("CostLastYear", value, typeof(decimal?)); }
        }

        /// <summary>
        /// The value is stored under the lowercase column key rowguid, not under the property name.
        /// </summary>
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
        public virtual CountryRegion CountryRegion
        {
            get
            {
                // A lookup happens only when nothing is cached and a code is set. With a null
                // CountryRegionCode the getter returns null without calling the manager.
                if (_CountryRegion == null && CountryRegionCode != null)
                {
                    _CountryRegion = ((AdvEntityManager)Manager).GetCountryRegion(CountryRegionCode);
                    // If the returned entity's ResultInfo is not valid, the cache is cleared
                    // before throwing. The next read then repeats the lookup instead of handing
                    // back that entity.
                    if (!_CountryRegion.ResultInfo.IsValid)
                    {
                        _CountryRegion = null;
                        throw new System.Exception("wrong/missed constraint from SalesTerritory to CountryRegion.");
                    }
                }
                return _CountryRegion;
            }

            set
            {
                // The code is written before the cache so the foreign key always matches the
                // object. Assigning null clears both, and the getter then returns null.
                CountryRegionCode = (value != null) ? value.CountryRegionCode : null;
                _CountryRegion = value;
            }
        }


        [XmlIgnore]
        [IgnoreDataMember]
        public virtual CustomerList CustomerList
        {
            get
            {
                // The query runs only when there is a TerritoryId. The id is bound as the
                // @TerritoryID parameter rather than being placed in the SQL text.
                if ((_CustomerList == null) && (TerritoryId.HasValue))
                {
                    SqlWhereClause clause = new SqlWhereClause(@"WHERE Customer.TerritoryID = @TerritoryID", "@TerritoryID", TerritoryId);

                    _CustomerList = ((AdvEntityManager)Manager).GetCustomerList(clause);
                }

                // With no TerritoryId, or a null result from the manager, an empty list is created
                // and cached, so callers never receive null. Because it is cached, setting
                // TerritoryId later still returns this empty list.
                if ((_CustomerList == null))
                {
                    _CustomerList = new CustomerList();
                }
                return _CustomerList;
            }

            // Assignments are discarded, so the list can only be filled by the getter.
            set
            {}
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SalesOrderHeaderList SalesOrderHeaderList
        {
            get
            {
                // This follows the CustomerList pattern: one query filtered on
                // SalesOrderHeader.TerritoryID, then an empty cached list if nothing was loaded.
                if ((_SalesOrderHeaderList == null) && (TerritoryId.HasValue))
                {
                    SqlWhereClause clause = new SqlWhereClause(@"WHERE SalesOrderHeader.TerritoryID = @TerritoryID", "@TerritoryID", TerritoryId);

                    _SalesOrderHeaderList = ((AdvEntityManager)Manager).GetSalesOrderHeaderList(clause);
                }

                if ((_SalesOrderHeaderList == null))
                {
                    _SalesOrderHeaderList = new SalesOrderHeaderList();
                }
                return _SalesOrderHeaderList;
            }

            set
            {}
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SalesPersonList SalesPersonList
        {
            get
            {
                // This is the same lazy load filtered on SalesPerson.TerritoryID.
                if ((_SalesPersonList == null) && (TerritoryId.HasValue))
                {
                    SqlWhereClause clause = new SqlWhereClause(@"WHERE SalesPerson.TerritoryID = @TerritoryID", "@TerritoryID", TerritoryId);

                    _SalesPersonList = ((AdvEntityManager)Manager).GetSalesPersonList(clause);
                }

                if ((_SalesPersonList == null))
                {
                    _SalesPersonList = new SalesPersonList();
                }
                return _SalesPersonList;
            }

            set
            {}
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SalesTerritoryHistoryList SalesTerritoryHistoryList
        {
            get
            {
                // This is the same lazy load filtered on SalesTerritoryHistory.TerritoryID, the
                // rows whose SalesTerritory property points back here.
                if ((_SalesTerritoryHistoryList == null) && (TerritoryId.HasValue))
                {
                    SqlWhereClause clause = new SqlWhereClause(@"WHERE SalesTerritoryHistory.TerritoryID = @TerritoryID", "@TerritoryID", TerritoryId);

                    _SalesTerritoryHistoryList = ((AdvEntityManager)Manager).GetSalesTerritoryHistoryList(clause);
                }

                if ((_SalesTerritoryHistoryList == null))
                {
                    _SalesTerritoryHistoryList = new SalesTerritoryHistoryList();
                }
                return _SalesTerritoryHistoryList;
            }

            set
            {}
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual StateProvinceList StateProvinceList
        {
            get
            {
                // This is the same lazy load filtered on StateProvince.TerritoryID.
                if ((_StateProvinceList == null) && (TerritoryId.HasValue))
                {
                    SqlWhereClause clause = new SqlWhereClause(@"WHERE StateProvince.TerritoryID = @TerritoryID", "@TerritoryID", TerritoryId);

                    _StateProvinceList = ((AdvEntityManager)Manager).GetStateProvinceList(clause);
                }

                if ((_StateProvinceList == null))
                {
                    _StateProvinceList = new StateProvinceList();
                }
                return _StateProvinceList;
            }

            set
            {}
        }

        public override bool IsRegisteredField(string fieldName)
        {
            // A name the base entity already accepts is enough. Otherwise the properties
            // registered on the static AdvEntityManager.Manager's SalesTerritoryFactory are
            // checked, not those of this entity's own Manager.
            bool ret = base.IsRegisteredField(fieldName);
            if (!ret) ret = AdvEntityManager.Manager.SalesTerritoryFactory.Properties.ContainsKey(fieldName);
            return ret;
        }

        [XmlIgnore]
        [DataMember()]
        public override string EntityName 
        {
            // The name comes from the factory constant, so entity, list and factory report the
            // same name. The empty setter discards any value written, including one restored by
            // data-contract deserialization.
            get { return SalesTerritoryFactory.EntityName; }
            set {}
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]
        public override EntityManager Manager 
        {
            get
            {
                // The manager is chosen in order: the one set on the base entity, then the
                // thread's manager if it is an AdvEntityManager, then the static
                // AdvEntityManager.Manager. The navigation getters cast the result to
                // AdvEntityManager, so another manager type set on the base makes them throw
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
    public class SalesTerritoryList : WebEntityList<SalesTerritory>
    {
        [XmlIgnore]
        [DataMember()]
        public override string EntityName 
        {
            // Reports the same entity name as a single SalesTerritory.
            get { return SalesTerritoryFactory.EntityName; }
            set {}
        }
        public SalesTerritoryList() : base() {}
    }

    public class SalesTerritoryFactory : WebEntityFactory<SalesTerritory, SalesTerritoryList>
    {
        /// <summary>
        /// Prop_ constants hold property names and Field_ constants the matching column names. They
        /// differ only in case, for example SalesYtd against SalesYTD, and Rowguid against rowguid.
        /// </summary>
        public static string Prop_TerritoryId = "TerritoryId";
        public static string Prop_Name = "Name";
        public static string Prop_CountryRegionCode = "CountryRegionCode";
        public static string Prop_Group = "Group";
        public static string Prop_SalesYtd = "SalesYtd";
        public static string Prop_SalesLastYear = "SalesLastYear";
        public static string Prop_CostYtd = "CostYtd";
        public static string Prop_CostLastYear = "CostLastYear";
        public static string Prop_Rowguid = "Rowguid";
        public static string Prop_ModifiedDate = "ModifiedDate";


        public static string Field_TerritoryId = "TerritoryID";
        public static string Field_Name = "Name";
        public static string Field_CountryRegionCode = "CountryRegionCode";
        public static string Field_Group = "Group";
        public static string Field_SalesYtd = "SalesYTD";
        public static string Field_SalesLastYear = "SalesLastYear";
        public static string Field_CostYtd = "CostYTD";
        public static string Field_CostLastYear = "CostLastYear";
        public static string Field_Rowguid = "rowguid";
        public static string Field_ModifiedDate = "ModifiedDate";

        /// <summary>
        /// Nothing extra is done after a row is loaded.
        /// </summary>
        public override void OnGetEntity(DbConnector conn, SalesTerritory item)
        {}
        public override bool IsNew(DbConnector conn, SalesTerritory item)
        {
            // An entity counts as new if its state is New or it has no TerritoryId yet. So an item
            // whose id was never assigned is inserted rather than updated, whatever its state.
            return (item.EntityState == EntityState.New || !(item.TerritoryId.HasValue));
        }
        protected SalesTerritoryFactory(EntityManager manager) : base(manager)
        {
            // The target is table Sales.SalesTerritory, and TerritoryID is the only key column,
            // which is the one value GetItem passes to GetEntity.
            Manager = manager;
            TableSchema = "Sales";
            TableName = "SalesTerritory";
            Fields = new string[]{"TerritoryID"};
            Query = null;
            Database = null;
            
            // Each entry lists the property name and type, then the column name and type. The last
            // argument names a foreign entity and is set only for CountryRegionCode.
            this.Properties.Add("TerritoryId", "int?", "TerritoryID", "int?", "", null);
            this.Properties.Add("Name", "string", "Name", "string", "", null);
            this.Properties.Add("CountryRegionCode", "string", "CountryRegionCode", "string", "", "CountryRegion");
            this.Properties.Add("Group", "string", "Group", "string", "", null);
            this.Properties.Add("SalesYtd", "decimal?", "SalesYTD", "decimal?", "", null);
            this.Properties.Add("SalesLastYear", "decimal?", "SalesLastYear", "decimal?", "", null);
            this.Properties.Add("CostYtd", "decimal?", "CostYTD", "decimal?", "", null);
            this.Properties.Add("CostLastYear", "decimal?", "CostLastYear", "decimal?", "", null);
            this.Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
            this.Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
        }
        
        [XmlIgnore]
        public static string EntityName
        {
            get { return "SalesTerritory"; }
            set {}
        }
        [XmlIgnore]
        public static string EntityListName
        {
            get { return "SalesTerritoryList"; }
            set {}
        }
        [XmlIgnore]
        public static string EntityFactoryName
        {
            get { return "SalesTerritoryFactory"; }
            set {}
        }
    	/// <summary>
    	/// The constructor is protected, so outside subclasses this is the way to obtain a factory.
    	/// </summary>
    	internal static SalesTerritoryFactory CreateFactory(EntityManager manager)
        {
            return new SalesTerritoryFactory(manager);
        }
        public override SalesTerritory CreateEntity()
        {
            SalesTerritory item = new SalesTerritory();
            // These handlers tie the entity's change and manager-request events to this factory's
            // Manager. An entity built with new SalesTerritory() directly has none of them.
            item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
            item.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
            return item;
        }
        public override void OnCreateEntityAuto(SalesTerritory item, WebEntity parent)
        {
            // The base handling runs first, and only a CountryRegion parent is then linked. Its
            // setter also copies the parent's code into CountryRegionCode.
            base.OnCreateEntityAuto(item, parent);
            if (parent == null) return;
    
            if (parent is CountryRegion)
            {
                item.CountryRegion = (CountryRegion)parent;
            }

        }


        public SalesTerritory GetItem(int? territoryId)
        {
            // This overload passes 0 where the other overload passes a DbConnector.
            return GetEntity(0, territoryId);
        }
        public SalesTerritory GetItem(DbConnector conn, int? territoryId)
        {
            return GetEntity(conn, territoryId);
        }

        /// <summary>
        /// This is a typed view of Manager and throws InvalidCastException if the factory was built
        /// with another EntityManager type.
        /// </summary>
        public AdvEntityManager AdvEntityManager { get { return (AdvEntityManager)Manager; } }

        public string Translate(string text)
        {
            // The text is passed to the manager's Translate together with the entity name
            // SalesTerritory and the namespace ElnoZa.
            return Manager.Translate(text, EntityName, typeof(SalesTerritory).Namespace);
        }
    }
}
