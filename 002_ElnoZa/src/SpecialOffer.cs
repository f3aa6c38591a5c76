using System;
using System.Web;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Frame;
using Zalvalin.Basics;
using System.Web.Script.Serialization;

namespace ElnoZa
{
	/// <summary>
	/// Represents a offer in the table Sales.SpecialOffer
	/// defined by column SpecialOfferID as primary key.
	/// </summary>
	/// <seealso cref="SpecialOfferList"/>
	/// <seealso cref="SpecialOfferFactory"/>

	[Serializable]
	[DataContract]
	public class SpecialOffer : WebEntity
	{

		/// <summary>
		/// Internal reference to a entity SpecialOfferProductList identified by 
		/// SpecialOffer.SpecialOfferID => SpecialOfferProduct.SpecialOfferID
		/// </summary>
		private SpecialOfferProductList _SpecialOfferProductList = null;

		/// <summary>
		/// Constructs an empty SpecialOffer object.  It is recommended to 
		/// use <see cref="ElnoZa.SpecialOfferFactory"/> to create new SpecialOffer objects.
		/// </summary>
		/// <seealso cref="ElnoZa.SpecialOfferFactory"/>

		public SpecialOffer()
		{
		}

		/// <summary>
		/// Gets or sets the sys.int.int property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.SpecialOfferID</c>.
		/// </summary>
		/// <value>
		/// SpecialOfferId is part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_SpecialOfferId"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("SpecialOfferID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<int> SpecialOfferId
		{
			get
			{
		 		// The key is the column name "SpecialOfferID". SpecialOfferProductList uses this
		 		// value as its query parameter.
		 		return (int?) this["SpecialOfferID"];
			}
			set
			{
				this.Add("SpecialOfferID", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the nvarchar.string property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.Description</c>.
		/// </summary>
		/// <value>
		/// Description is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_Description"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("Description")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string Description
		{
			get
			{
		 		return (string) this["Description"];
			}
			set
			{
				this.Add("Description", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the sys.numeric.decimal property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.DiscountPct</c>.
		/// </summary>
		/// <value>
		/// DiscountPct is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_DiscountPct"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("DiscountPct")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<decimal> DiscountPct
		{
			get
			{
		 		// The value is unboxed as a decimal, so the stored value must be a decimal or
		 		// null.
		 		return (decimal?) this["DiscountPct"];
			}
			set
			{
				this.Add("DiscountPct", value, typeof(System.Nullable<decimal>));
			}
		}

		/// <summary>
		/// Gets or sets the nvarchar.string property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.Type</c>.
		/// </summary>
		/// <value>
		/// Type is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_Type"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("Type")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string Type
		{
			get
			{
		 		return (string) this["Type"];
			}
			set
			{
				this.Add("Type", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the nvarchar.string property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.Category</c>.
		/// </summary>
		/// <value>
		/// Category is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_Category"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("Category")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual string Category
		{
			get
			{
		 		return (string) this["Category"];
			}
			set
			{
				this.Add("Category", value, typeof(string));
			}
		}

		/// <summary>
		/// Gets or sets the sys.datetime.datetime property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.StartDate</c>.
		/// </summary>
		/// <value>
		/// StartDate is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_StartDate"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("StartDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<System.DateTime> StartDate
		{
			get
			{
		 		return (DateTime?) this["StartDate"];
			}
			set
			{
				this.Add("StartDate", value, typeof(System.Nullable<System.DateTime>));
			}
		}

		/// <summary>
		/// Gets or sets the sys.datetime.datetime property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.EndDate</c>.
		/// </summary>
		/// <value>
		/// EndDate is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_EndDate"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("EndDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<System.DateTime> EndDate
		{
			get
			{
		 		return (DateTime?) this["EndDate"];
			}
			set
			{
				this.Add("EndDate", value, typeof(System.Nullable<System.DateTime>));
			}
		}

		/// <summary>
		/// Gets or sets the sys.int.int property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.MinQty</c>.
		/// </summary>
		/// <value>
		/// MinQty is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_MinQty"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("MinQty")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<int> MinQty
		{
			get
			{
		 		return (int?) this["MinQty"];
			}
			set
			{
				this.Add("MinQty", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the sys.int.int property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.MaxQty</c>.
		/// </summary>
		/// <value>
		/// MaxQty is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_MaxQty"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("MaxQty")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<int> MaxQty
		{
			get
			{
		 		return (int?) this["MaxQty"];
			}
			set
			{
				this.Add("MaxQty", value, typeof(System.Nullable<int>));
			}
		}

		/// <summary>
		/// Gets or sets the sys.uniqueidentifier.Guid? property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.rowguid</c>.
		/// </summary>
		/// <value>
		/// Rowguid is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_Rowguid"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("rowguid")]
		[FieldOrder(0)]
		[TypeName("Guid?")]
		[FieldTypeName("Guid?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<Guid> Rowguid
		{
			get
			{
		 		// The key is the lowercase column "rowguid", while the property and its factory
		 		// entry are named "Rowguid".
		 		return (Guid?) this["rowguid"];
			}
			set
			{
				// Must use the same lowercase key as the getter.
				this.Add("rowguid", value, typeof(System.Nullable<System.Guid>));
			}
		}

		/// <summary>
		/// Gets or sets the sys.datetime.datetime property for the SpecialOffer object.
		/// Mapped to database column <c>Sales.SpecialOffer.ModifiedDate</c>.
		/// </summary>
		/// <value>
		/// ModifiedDate is not part of the Primary Key.
		/// </value>
		/// <seealso cref="SpecialOfferFactory.Prop_ModifiedDate"/>

		[DataMember()]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
		 		return (DateTime?) this["ModifiedDate"];
			}
			set
			{
				this.Add("ModifiedDate", value, typeof(System.Nullable<System.DateTime>));
			}
		}

		/// <summary>
		/// Gets the list of SpecialOfferProductList ('n' in a 1 to n relation). 
		/// List objects can hold relations from other data sources and needs to be
		/// refreshed (using the Refresh method)
		/// in case it is important the data is not stale.
		/// </summary>
		/// <value>
		/// A list of SpecialOfferProductList entities being in a relation 1 to <c>n</c>.
		/// </value>
		/// <seealso cref="SpecialOffer.SpecialOfferId"/>
		/// <seealso cref="SpecialOffer.SpecialOfferProductList"/>

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual SpecialOfferProductList SpecialOfferProductList
		{
			get
			{
				// The query runs only once, when nothing is cached and the offer has an id.
				if (null == _SpecialOfferProductList && SpecialOfferId.HasValue)
				{				
					// The id is passed as the @SpecialOfferID parameter rather than placed in the
					// SQL text.
					SqlWhereClause wc = new SqlWhereClause("WHERE SpecialOfferProduct.SpecialOfferID = @SpecialOfferID", "@SpecialOfferID", SpecialOfferId);
					_SpecialOfferProductList = ((AdvEntityManager) Manager).GetSpecialOfferProductList(wc);
				}
				// Without an id, or if the query returns null, an empty list is created and
				// cached. Because it is cached, assigning an id later does not cause a reload.
				if (null == _SpecialOfferProductList)
				{				
					_SpecialOfferProductList = new SpecialOfferProductList();	
				}
				return _SpecialOfferProductList;
			}
			// Assignments are ignored, so callers change the contents of the returned list rather
			// than replacing it.
			set
			{
				//Reference values from children that is sent to the parent is not normaly supported
			}
		}

		/// <summary>
		/// Result must be true for all properties the entity class supports.
		/// This method is needs to be overridden if you generate DataSets from BizObjects
		/// The generated datasets may include various columns (fields) that may or may not
		/// match existing properties. 
		/// It is required to override and implement this method
		/// since VS.NET does not recognize 'new' members in derived classes, therefore
		/// mangling of base class members will not work for DataSets.
		/// </summary>
		/// <param name="fieldName"></param>

		public override bool IsRegisteredField(string fieldName)
		{
			// Falls back to the SpecialOfferFactory Properties keys, which are property names such
			// as "Rowguid", not column names such as "rowguid".
			bool result = base.IsRegisteredField(fieldName);
			if (! result)
				result = AdvEntityManager.Manager.SpecialOfferFactory.Properties.ContainsKey(fieldName);
			return result;
		}

		/// <summary>
		/// Gets or sets the entity name for the SpecialOffer object.
		/// </summary>
		/// <value>
		/// The name of the entity. For example a business entity "Invoice"
		/// might map to support classes 
		/// <see cref="Invoice"/>,
		/// <see cref="InvoiceList"/>, and
		/// <see cref="InvoiceFactory"/>
		/// </value>
		/// <seealso cref="SpecialOfferFactory.EntityName"/>
		/// <seealso cref="ElnoZa.SpecialOfferFactory.Manager"/>

		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// The name is fixed. Serializers may assign it without effect.
			get { return "SpecialOffer"; }
			set {}
		}

		/// <summary>
		/// Gets the entity manager being responsible for the SpecialOffer object.
		/// </summary>
		/// <remarks>
		/// Each entity class has one EntityManager object. 
		/// For this entity class, the same manager object as related to <see cref="ElnoZa.AdvEntityManager"/>
		/// is returned.
		/// </remarks>
		/// <value>The ElnoZa.AdvEntityManager being the entity manager of the SpecialOffer.</value>
		/// <seealso cref="AdvEntityManager"/>

		[ScriptIgnore]
		[IgnoreDataMember]
		[XmlIgnore]
		public override Zalvalin.Frame.EntityManager Manager
		{
			get
			{
				// Managers are tried in order: own manager, then the thread manager only when it
				// is an AdvEntityManager, then the static AdvEntityManager.Manager.
				Zalvalin.Frame.EntityManager result = base.Manager;
				if (null == result && EntityManager.ThreadManager is AdvEntityManager)
					result = EntityManager.ThreadManager;
				if (null == result)
					result = AdvEntityManager.Manager;
				return result;
			}
		}
	}
}
