using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;


namespace ElnoZa
{
	/// <summary>
	/// One line of a purchase order. It is linked to its header by PurchaseOrderId and to a product
	/// by ProductId, and each of those objects loads on first access.
	/// </summary>
	[Serializable]
	[DataContract]
	public class PurchaseOrderDetail : WebEntity
	{
		private	Product _Product = null;
		private	PurchaseOrderHeader _PurchaseOrderHeader = null;

		#region Constructor(s)
		public PurchaseOrderDetail () : base () {}
		#endregion Constructor(s)

		#region Representation

		/// <summary>
		/// /// Field name: PurchaseOrderID.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("PurchaseOrderID")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity ("PurchaseOrderHeader")]
		public virtual int? 	PurchaseOrderId
		{
			get
			{
				return (int?)this["PurchaseOrderID"];
			}
			set
			{
				this.Add ("PurchaseOrderID", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: PurchaseOrderDetailID.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("PurchaseOrderDetailID")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual int? 	PurchaseOrderDetailId
		{
			get
			{
				return (int?)this["PurchaseOrderDetailID"];
			}
			set
			{
				this.Add ("PurchaseOrderDetailID", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: DueDate.
		/// /// Field type name: DateTime?.
		/// </summary>
		[DataMember ()]
		[FieldName ("DueDate")]
		[FieldGroup ("")]
		[TypeName ("DateTime?")]
		[FieldTypeName ("DateTime?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual DateTime? 	DueDate
		{
			get
			{
				return (DateTime?)this["DueDate"];
			}
			set
			{
				this.Add ("DueDate", value, typeof (DateTime?));
			}
		}

		/// <summary>
		/// /// Field name: OrderQty.
		/// /// Field type name: short?.
		/// </summary>
		[DataMember ()]
		[FieldName ("OrderQty")]
		[FieldGroup ("")]
		[TypeName ("short?")]
		[FieldTypeName ("short?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual short? 	OrderQty
		{
			get
			{
				// The cast is an unboxing to short, so the stored value must be a short or null;
				// an int would make the getter throw.
				return (short?)this["OrderQty"];
			}
			set
			{
				this.Add ("OrderQty", value, typeof (short?));
			}
		}

		/// <summary>
		/// /// Field name: ProductID.
		/// /// Field type name: int?.
		/// </summary>
		[DataMember ()]
		[FieldName ("ProductID")]
		[FieldGroup ("")]
		[TypeName ("int?")]
		[FieldTypeName ("int?")]
		[FieldOrder (0)]
		[ForeignEntity ("Product")]
		public virtual int? 	ProductId
		{
			get
			{
				return (int?)this["ProductID"];
			}
			set
			{
				this.Add ("ProductID", value, typeof (int?));
			}
		}

		/// <summary>
		/// /// Field name: UnitPrice.
		/// /// Field type name: decimal?.
		/// </summary>
		[DataMember ()]
		[FieldName ("UnitPrice")]
		[FieldGroup ("")]
		[TypeName ("decimal?")]
		[FieldTypeName ("decimal?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual decimal? 	UnitPrice
		{
			get
			{
				return (decimal?)this["UnitPrice"];
			}
			set
			{
				this.Add ("UnitPrice", value, typeof (decimal?));
			}
		}

		/// <summary>
		/// /// Field name: LineTotal.
		/// /// Field type name: decimal?.
		/// </summary>
		[DataMember ()]
		[FieldName ("LineTotal")]
		[FieldGroup ("")]
		[TypeName ("decimal?")]
		[FieldTypeName ("decimal?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual decimal? 	LineTotal
		{
			get
			{
				return (decimal?)this["LineTotal"];
			}
			set
			{
				this.Add ("LineTotal", value, typeof (decimal?));
			}
		}

		/// <summary>
		/// /// Field name: ReceivedQty.
		/// /// Field type name: decimal?.
		/// </summary>
		[DataMember ()]
		[FieldName ("ReceivedQty")]
		[FieldGroup ("")]
		[TypeName ("decimal?")]
		[FieldTypeName ("decimal?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual decimal? 	ReceivedQty
		{
			get
			{
				return (decimal?)this["ReceivedQty"];
			}
			set
			{
				this.Add ("ReceivedQty", value, typeof (decimal?));
			}
		}

		/// <summary>
		/// /// Field name: RejectedQty.
		/// /// Field type name: decimal?.
		/// </summary>
		[DataMember ()]
		[FieldName ("RejectedQty")]
		[FieldGroup ("")]
		[TypeName ("decimal?")]
		[FieldTypeName ("decimal?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual decimal? 	RejectedQty
		{
			get
			{
				return (decimal?)this["RejectedQty"];
			}
			set
			{
				this.Add ("RejectedQty", value, typeof (decimal?));
			}
		}

		/// <summary>
		/// /// Field name: StockedQty.
		/// /// Field type name: decimal?.
		/// </summary>
		[DataMember ()]
		[FieldName ("StockedQty")]
		[FieldGroup ("")]
		[TypeName ("decimal?")]
		[FieldTypeName ("decimal?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual decimal? 	StockedQty
		{
			get
			{
				return (decimal?)this["StockedQty"];
			}
			set
			{
				this.Add ("StockedQty", value, typeof (decimal?));
			}
		}

		/// <summary>
		/// /// Field name: ModifiedDate.
		/// /// Field type name: DateTime?.
		/// </summary>
		[DataMember ()]
		[FieldName ("ModifiedDate")]
		[FieldGroup ("")]
		[TypeName ("DateTime?")]
		[FieldTypeName ("DateTime?")]
		[FieldOrder (0)]
		[ForeignEntity (null)]
		public virtual DateTime? 	ModifiedDate
		{
			get
			{
				return (DateTime?)this["ModifiedDate"];
			}
			set
			{
				this.Add ("ModifiedDate", value, typeof (DateTime?));
			}
		}

		#endregion Representation

		#region References

		/// <summary> <para> Unfetched reference ignore for xml serializer and extended property.</para></summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual Product Product
		{
			get
			{
				// The product is fetched only when nothing is cached and ProductId has a value.
				// Without an id the getter returns null and never throws.
				if (_Product == null && ProductId.HasValue)
				{
					_Product = ((AdvEntityManager)Manager).GetProduct (ProductId);
					if (!_Product.ResultInfo.IsValid)
					{
						// The cache is reset before the throw, so the next read fetches again
						// rather than returning an object that failed validation.
						_Product = null;
						throw new Exception ("wrong/missed constraint from PurchaseOrderDetail to Product.");
					}
				}
				return _Product;
			}
			set
			{
				// Assigning null clears ProductId too. Assigning a product overwrites the id with
				// that product's id.
				ProductId = value == null ? null : value.ProductId;
				_Product = value;

			}

		}

		/// <summary> <para> Unfetched reference ignore for xml serializer and extended property.</para></summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public virtual PurchaseOrderHeader PurchaseOrderHeader
		{
			get
			{
				// The header is loaded lazily from PurchaseOrderId. If the fetch reports an
				// invalid result, the getter throws and leaves the cache empty.
				if (_PurchaseOrderHeader == null && PurchaseOrderId.HasValue)
				{
					_PurchaseOrderHeader = ((AdvEntityManager)Manager).GetPurchaseOrderHeader (PurchaseOrderId);
					if (!_PurchaseOrderHeader.ResultInfo.IsValid)
					{
						_PurchaseOrderHeader = null;
						throw new Exception ("wrong/missed constraint from PurchaseOrderDetail to PurchaseOrderHeader.");
					}
				}
				return _PurchaseOrderHeader;
			}
			set
			{
				// The key is copied from the header, so a header that has no id yet leaves this
				// line with a null PurchaseOrderId.
				PurchaseOrderId = value == null ? null : value.PurchaseOrderId;
				_PurchaseOrderHeader = value;

			}

		}

		#endregion References

		#region AdvEntityManager

		/// <summary>
		/// Gets the Entity Manager (<see cref="AdvEntityManager" />) for this <see cref="WebEntity" /> instance.
		/// </summary>
		[XmlIgnore]
		[ScriptIgnore]
		[IgnoreDataMember]
		public override EntityManager Manager
		{
			get
			{
				// The manager falls back in order: the instance's own, then the thread's if it is
				// an AdvEntityManager, then the shared AdvEntityManager.Manager.
				var value = base.Manager;
				if (value == null && EntityManager.ThreadManager is AdvEntityManager)
					value = EntityManager.ThreadManager;
				if (value == null)
					value = AdvEntityManager.Manager;
				return value;
			}

		}
		#endregion AdvEntityManager

		# region EntityInfo
		/// <summary>
		/// Entity name of the current instance. 
		/// </summary>
		[XmlIgnore]
		[DataMember ()]
		override public string EntityName { get { return "PurchaseOrderDetail"; } set { } }

		/// <summary>
		/// Checks whether a field name is registered for this entity.
		/// </summary>
		/// <returns>
		/// True when the field name is registered.
		/// </returns>
		/// <param name="fieldName">
		/// Property field name defined in the database.
		/// </param>
		public override bool IsRegisteredField (string fieldName)
		{
			// A name not known to the base is checked against the PurchaseOrderDetailFactory
			// registered on the shared AdvEntityManager.Manager, not the manager of this instance.
			bool value = base.IsRegisteredField (fieldName);
			if (! value) 
				value = ((AdvEntityManager.Manager).PurchaseOrderDetailFactory).Properties.ContainsKey (fieldName);
			return value;
		}
		# endregion EntityInfo

	}
	[Serializable]
	[DataContract]
	public class PurchaseOrderDetailList : WebEntityList <PurchaseOrderDetail > 
	{
		#region List interface
		/// <summary>
		/// Entity name of the current instance. 
		/// </summary>
		[XmlIgnore] [DataMember()]
		override public string EntityName { get { return "PurchaseOrderDetail"; } set {} }
		#endregion List interface
	}
}
