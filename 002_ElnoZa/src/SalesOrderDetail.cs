/*
 * Represents one row of the Sales.SalesOrderDetail table as a WebEntity. Column values live in the
 * base class's field store, keyed by column name; the typed properties cast on read and pass the
 * declared type on write. Two reference properties lazily load the related SalesOrderHeader and
 * SpecialOfferProduct through the entity's manager and cache them in private fields, and their
 * setters copy the related keys back into the foreign key columns. The Manager property picks
 * which entity manager those lookups use.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Web.Script.Serialization;

using Zalvalin.Collections;

namespace ElnoZa
{
/// <summary>
/// SalesOrderDetail.
///
/// </summary>
[Serializable]
[DataContract ]
public class SalesOrderDetail : Zalvalin.Frame.WebEntity
{

    // References
    private  SalesOrderHeader _SalesOrderHeader = null;
    /// <summary>
    /// Together with _SalesOrderHeader, caches a related entity that is filled on the first read of
    /// its reference property and replaced by that property's setter.
    /// </summary>
    private  SpecialOfferProduct _SpecialOfferProduct = null;

    // Methods

    public SalesOrderDetail()
    {
    }

	#region Properties
                        /// <summary>SalesOrderId.
    /// </summary>
    [DataMember()]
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
			// Reads the value stored under the column name SalesOrderID, not the property name;
			// the FieldName attribute and the factory's Field_SalesOrderId use the same key.
			return (int?)base["SalesOrderID"];

		}
		set
		{
			// Nothing here touches the cached _SalesOrderHeader, so a header loaded earlier stays
			// cached when this id is changed directly.
			base.Add("SalesOrderID", value, typeof(int?));
		}
	}

                        /// <summary>SalesOrderDetailId.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("SalesOrderDetailID")]
	[FieldOrder(0)]
	[TypeName("int?")]
	[FieldTypeName("int?")]
	[ForeignEntity()]
	public virtual int? SalesOrderDetailId
	{
		get
		{
			return (int?)base["SalesOrderDetailID"];

		}
		set
		{
			base.Add("SalesOrderDetailID", value, typeof(int?));
		}
	}

                        /// <summary>CarrierTrackingNumber.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("CarrierTrackingNumber")]
	[FieldOrder(0)]
	[TypeName("string")]
	[FieldTypeName("string")]
	[ForeignEntity()]
	public virtual string CarrierTrackingNumber
	{
		get
		{
			return (string)base["CarrierTrackingNumber"];

		}
		set
		{
			base.Add("CarrierTrackingNumber", value, typeof(string));
		}
	}

                        /// <summary>OrderQty.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("OrderQty")]
	[FieldOrder(0)]
	[TypeName("short?")]
	[FieldTypeName("short?")]
	[ForeignEntity()]
	public virtual short? OrderQty
	{
		get
		{
			return (short?)base["OrderQty"];

		}
		set
		{
			base.Add("OrderQty", value, typeof(short?));
		}
	}

                        /// <summary>ProductId.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("ProductID")]
	[FieldOrder(0)]
	[TypeName("int?")]
	[FieldTypeName("int?")]
	[ForeignEntity()]
	public virtual int? ProductId
	{
		get
		{
			// ProductID is also the second key of the SpecialOfferProduct lookup, and the
			// SpecialOfferProduct setter overwrites it.
			return (int?)base["ProductID"];

		}
		set
		{
			base.Add("ProductID", value, typeof(int?));
		}
	}

                        /// <summary>SpecialOfferId.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("SpecialOfferID")]
	[FieldOrder(0)]
	[TypeName("int?")]
	[FieldTypeName("int?")]
	[ForeignEntity("SpecialOfferProduct")]
	public virtual int? SpecialOfferId
	{
		get
		{
			return (int?)base["SpecialOfferID"];

		}
		set
		{
			base.Add("SpecialOfferID", value, typeof(int?));
		}
	}

                        /// <summary>UnitPrice.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("UnitPrice")]
	[FieldOrder(0)]
	[TypeName("decimal?")]
	[FieldTypeName("decimal?")]
	[ForeignEntity()]
	public virtual decimal? UnitPrice
	{
		get
		{
			return (decimal?)base["UnitPrice"];

		}
		set
		{
			base.Add("UnitPrice", value, typeof(decimal?));
		}
	}

                        /// <summary>UnitPriceDiscount.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("UnitPriceDiscount")]
	[FieldOrder(0)]
	[TypeName("decimal?")]
	[FieldTypeName("decimal?")]
	[ForeignEntity()]
	public virtual decimal? UnitPriceDiscount
	{
		get
		{
			return (decimal?)base["UnitPriceDiscount"];

		}
		set
		{
			base.Add("UnitPriceDiscount", value, typeof(decimal?));
		}
	}

                        /// <summary>LineTotal.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("LineTotal")]
	[FieldOrder(0)]
	[TypeName("decimal?")]
	[FieldTypeName("decimal?")]
	[ForeignEntity()]
	public virtual decimal? LineTotal
	{
		get
		{
			return (decimal?)base["LineTotal"];

		}
		set
		{
			base.Add("LineTotal", value, typeof(decimal?));
		}
	}

                        /// <summary>Rowguid.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("rowguid")]
	[FieldOrder(0)]
	[TypeName("Guid?")]
	[FieldTypeName("Guid?")]
	[ForeignEntity()]
	public virtual Guid? Rowguid
	{
		get
		{
			return (Guid?)base["rowguid"];

		}
		set
		{
			base.Add("rowguid", value, typeof(Guid?));
		}
	}

                        /// <summary>ModifiedDate.
    /// </summary>
    [DataMember()]
	[FieldGroup("")]
	[FieldName("ModifiedDate")]
	[FieldOrder(0)]
	[TypeName("DateTime?")]
	[FieldTypeName("DateTime?")]
	[ForeignEntity()]
	public virtual DateTime? ModifiedDate
	{
		get
		{
			return (DateTime?)base["ModifiedDate"];

		}
		set
		{
			base.Add("ModifiedDate", value, typeof(DateTime?));
		}
	}

	#endregion
                [XmlIgnore()]
    [IgnoreDataMember()]
                public virtual SalesOrderHeader SalesOrderHeader
        {
            get
            {

                // Loads only when nothing is cached and the key is set; a null SalesOrderId
                // returns null without calling the manager. Example: SalesOrderId 43659 and an
                // empty cache cause one GetSalesOrderHeader(43659) call, and later reads return
                // the cached object.
                if (_SalesOrderHeader == null && SalesOrderId != null)
                {
// The cast requires the manager chosen by Manager to be an AdvEntityManager; any other type raises
// InvalidCastException.
_SalesOrderHeader = ((AdvEntityManager)Manager).GetSalesOrderHeader( SalesOrderId);
                    // A result the manager marks invalid is not kept: the cache is reset before
                    // throwing, so the next read calls the manager again.
                    if (!_SalesOrderHeader.ResultInfo.IsValid)
                    {
                        _SalesOrderHeader = null;
                        throw new Exception("wrong/missed constraint from SalesOrderDetail to SalesOrderHeader.");
                    }

                }
                return _SalesOrderHeader;
            }
            set
            {
                // Assigning null clears SalesOrderId; assigning a header copies its SalesOrderId
                // before caching it.
                this.SalesOrderId = value == null ? default(Nullable<int>) : value.SalesOrderId ;
                _SalesOrderHeader = value;
            }
        }

                [XmlIgnore()]
    [IgnoreDataMember()]
                public virtual SpecialOfferProduct SpecialOfferProduct
        {
            get
            {

                // Only SpecialOfferId is tested for null; ProductId is passed as it is, even when
                // null, to the two-key lookup.
                if (_SpecialOfferProduct == null && SpecialOfferId != null)
                {
_SpecialOfferProduct = ((AdvEntityManager)Manager).GetSpecialOfferProduct( SpecialOfferId,  ProductId);
                    if (!_SpecialOfferProduct.ResultInfo.IsValid)
                    {
                        _SpecialOfferProduct = null;
                        throw new Exception("wrong/missed constraint from SalesOrderDetail to SpecialOfferProduct.");
                    }

                }
                return _SpecialOfferProduct;
            }
            set
            {
                // Both parts of the composite foreign key come from the assigned product, or both
                // become null when null is assigned.
                this.SpecialOfferId = value == null ? default(Nullable<int>) :  value.SpecialOfferId ;
                this.ProductId = value == null ? default(Nullable<int>) :  value.ProductId ;
                _SpecialOfferProduct = value;
            }
        }
// Methods
public override bool IsRegisteredField(string fieldName)
		{
			// Fields known to the base class win; otherwise the name is looked up in the property
			// table that SalesOrderDetailFactory builds, reached through the static
			// AdvEntityManager.Manager rather than this entity's Manager.
			bool result = base.IsRegisteredField(fieldName);
			if (!result)
				result = AdvEntityManager.Manager.SalesOrderDetailFactory.Properties.ContainsKey(fieldName);

			return result;
		}

        [XmlIgnore()]
        [DataMember()]
        public override string EntityName
        {
            // The name is fixed; the empty setter lets deserialization assign the DataMember
            // without changing it.
            get { return  "SalesOrderDetail"; }
            set { }

        }

        [IgnoreDataMember()]
		[XmlIgnore()]
        [ScriptIgnore()]
        public override EntityManager Manager
        {
            get
            {
                // Tries the manager attached to the entity, then the thread's manager only if it
                // is an AdvEntityManager, then the static AdvEntityManager.Manager.
                EntityManager result = base.Manager;
                if (result == null && EntityManager.ThreadManager is AdvEntityManager)
                    result = EntityManager.ThreadManager;

                if (result == null)
                    result = AdvEntityManager.Manager;

                return result;
            }
        }
	}
}
