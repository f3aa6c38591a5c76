/*
 * Defines the unit-of-measure entity, keyed by its string code, plus its typed list. Its column
 * properties keep their values in the base class's field store under the column names. Four lazily
 * loaded collections use the code to query, through AdvEntityManager, bills of materials, products
 * by size unit, products by weight unit and product vendors. Each result is cached in a
 * non-serialized field. Field registration, the entity name and the manager fallback go through
 * UnitMeasureFactory and the shared AdvEntityManager.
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
    public class UnitMeasure
    : Zalvalin.Frame.WebEntity
    {
		public UnitMeasure()
		{
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("UnitMeasureCode")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual string UnitMeasureCode
		{
			get { return ((string)(this["UnitMeasureCode"])); }
			set { Add("UnitMeasureCode", value, typeof(string)); }
		}

		[DataMember]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("Name")]	
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName("string")]
		[Zalvalin.Frame.FieldTypeName("string")]
		[Zalvalin.Frame.ForeignEntity(null)]
		public virtual string Name
		{
			get { return ((string)(this["Name"])); }
			set { Add("Name", value, typeof(string)); }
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
		/// Holds the first BillOfMaterialsList result. NonSerialized keeps it out of binary
		/// serialization, so a deserialized entity starts with null here and queries again.
		/// </summary>
		[NonSerialized]
		private BillOfMaterialsList _BillOfMaterialsList = null;

        [XmlIgnore, IgnoreDataMember]
		public virtual BillOfMaterialsList BillOfMaterialsList
		{
			get
			{
				// A query runs only when nothing is cached and the code is set. The code goes in
				// as the @UnitMeasureCode parameter, not into the SQL text. The cast requires
				// Manager to be an AdvEntityManager, or it throws InvalidCastException.
				if (_BillOfMaterialsList == null && UnitMeasureCode != null)
				{
                    var where = new SqlWhereClause("WHERE BillOfMaterials.UnitMeasureCode = @UnitMeasureCode", "@UnitMeasureCode", UnitMeasureCode);
					_BillOfMaterialsList = ((AdvEntityManager)Manager).GetBillOfMaterialsList(where);
				}
				// A null code or a null result leaves an empty list, and that list is cached too.
				// So a fresh entity read before UnitMeasureCode is set keeps the empty list after
				// the code is assigned.
				if (_BillOfMaterialsList == null)
				{
					_BillOfMaterialsList = new BillOfMaterialsList();
				}
				return _BillOfMaterialsList;
			}
            // The setter is empty, so assigning a list leaves the cache unchanged.
            set { }
		}
		[NonSerialized]
		private ProductList _ProductList = null;

        [XmlIgnore, IgnoreDataMember]
		public virtual ProductList ProductList
		{
			get
			{
				if (_ProductList == null && UnitMeasureCode != null)
				{
                    // Matches the code against Product.SizeUnitMeasureCode.
                    // ProductWeightUnitMeasureCodeList runs the same lookup against
                    // WeightUnitMeasureCode with its own cache, so the two lists can differ for
                    // one unit.
                    var where = new SqlWhereClause("WHERE Product.SizeUnitMeasureCode = @SizeUnitMeasureCode", "@SizeUnitMeasureCode", UnitMeasureCode);
					_ProductList = ((AdvEntityManager)Manager).GetProductList(where);
				}
				if (_ProductList == null)
				{
					_ProductList = new ProductList();
				}
				return _ProductList;
			}
            set { }
		}
		[NonSerialized]
		private ProductList _ProductWeightUnitMeasureCodeList = null;

        [XmlIgnore, IgnoreDataMember]
		public virtual ProductList ProductWeightUnitMeasureCodeList
		{
			get
			{
				if (_ProductWeightUnitMeasureCodeList == null && UnitMeasureCode != null)
				{
                    var where = new SqlWhereClause("WHERE Product.WeightUnitMeasureCode = @WeightUnitMeasureCode", "@WeightUnitMeasureCode", UnitMeasureCode);
					_ProductWeightUnitMeasureCodeList = ((AdvEntityManager)Manager).GetProductList(where);
				}
				if (_ProductWeightUnitMeasureCodeList == null)
				{
					_ProductWeightUnitMeasureCodeList = new ProductList();
				}
				return _ProductWeightUnitMeasureCodeList;
			}
            set { }
		}
		[NonSerialized]
		private ProductVendorList _ProductVendorList = null;

        [XmlIgnore, IgnoreDataMember]
		public virtual ProductVendorList ProductVendorList
		{
			get
			{
				if (_ProductVendorList == null && UnitMeasureCode != null)
				{
                    var where = new SqlWhereClause("WHERE ProductVendor.UnitMeasureCode = @UnitMeasureCode", "@UnitMeasureCode", UnitMeasureCode);
					_ProductVendorList = ((AdvEntityManager)Manager).GetProductVendorList(where);
				}
				if (_ProductVendorList == null)
				{
					_ProductVendorList = new ProductVendorList();
				}
				return _ProductVendorList;
			}
            set { }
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
            bool result = base.IsRegisteredField(fieldName);
            // UnitMeasureFactory's Properties are consulted only when the base class does not
            // recognise the name.
            if (result == false) result = AdvEntityManager.Manager.UnitMeasureFactory.Properties.ContainsKey(fieldName);
            return result;
        }

        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return UnitMeasureFactory.EntityName; } set { } }

        [System.Web.Script.Serialization.ScriptIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override EntityManager Manager
        {
            get
            {
                // The fallback order is the attached manager, then the thread's manager if it is
                // an AdvEntityManager, then the shared AdvEntityManager.Manager.
                EntityManager result = base.Manager;
                if ((result == null) && (EntityManager.ThreadManager is AdvEntityManager)) result = EntityManager.ThreadManager;
                if (result == null) result = AdvEntityManager.Manager;
                return result;
            }
        }
    }


    [Serializable]
    [DataContract]
    public class UnitMeasureList : Zalvalin.Frame.WebEntityList<UnitMeasure>
    {
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return UnitMeasureFactory.EntityName; } set { } }

        public UnitMeasureList() : base() { }
    }
}
