#pragma warning disable 1591

using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace ElnoZa
{
	/// <summary>
	/// Auto-generated comment:
	/// IMPORTANT: DO NOT MODIFY
	/// 
	/// Represents the entity object 'SalesOrderHeader'.<br/>
	/// </summary>
	[Serializable]
    [DataContract]
	public partial class SalesOrderHeader : WebEntity
	{
		private Address _Address = null;
		private Address _AddressShipToAddressId = null;
		private CreditCard _CreditCard = null;
		private CurrencyRate _CurrencyRate = null;
		private Customer _Customer = null;
		private SalesPerson _SalesPerson = null;
		private SalesTerritory _SalesTerritory = null;
		private ShipMethod _ShipMethod = null;
		private SalesOrderDetailList _SalesOrderDetailList = null;
		private SalesOrderHeaderSalesReasonList _SalesOrderHeaderSalesReasonList = null;
        /// <summary>
        /// Construct a new entity
        /// </summary>
        public SalesOrderHeader() : base(){}
        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the SalesOrderId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("SalesOrderID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity()]	
        public virtual Nullable<int> SalesOrderId 
		{
			// The indexer key must equal the FieldName attribute text, "SalesOrderID", not the
			// property name. The cast assumes the stored value is an int? or null.
			get { return (Nullable<int>)this["SalesOrderID"]; }
			// Add stores the value together with its declared type. The getter casts back to the
			// same Nullable<int>, so both lines must change together.
			set { Add("SalesOrderID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the RevisionNumber property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("RevisionNumber")]
		[FieldOrder(0)]
		[TypeName("byte?")]
		[FieldTypeName("byte?")]
		[ForeignEntity()]	
        public virtual Nullable<byte> RevisionNumber 
		{
			get { return (Nullable<byte>)this["RevisionNumber"]; }
			set { Add("RevisionNumber", value, typeof(Nullable<byte>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the OrderDate property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("OrderDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity()]	
        public virtual Nullable<DateTime> OrderDate 
		{
			get { return (Nullable<DateTime>)this["OrderDate"]; }
			set { Add("OrderDate", value, typeof(Nullable<DateTime>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the DueDate property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("DueDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity()]	
        public virtual Nullable<DateTime> DueDate 
		{
			get { return (Nullable<DateTime>)this["DueDate"]; }
			set { Add("DueDate", value, typeof(Nullable<DateTime>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the ShipDate property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("ShipDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity()]	
        public virtual Nullable<DateTime> ShipDate 
		{
			get { return (Nullable<DateTime>)this["ShipDate"]; }
			set { Add("ShipDate", value, typeof(Nullable<DateTime>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the Status property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("Status")]
		[FieldOrder(0)]
		[TypeName("byte?")]
		[FieldTypeName("byte?")]
		[ForeignEntity()]	
        public virtual Nullable<byte> Status 
		{
			get { return (Nullable<byte>)this["Status"]; }
			set { Add("Status", value, typeof(Nullable<byte>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the OnlineOrderFlag property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("OnlineOrderFlag")]
		[FieldOrder(0)]
		[TypeName("bool?")]
		[FieldTypeName("bool?")]
		[ForeignEntity()]	
        public virtual Nullable<bool> OnlineOrderFlag 
		{
			get { return (Nullable<bool>)this["OnlineOrderFlag"]; }
			set { Add("OnlineOrderFlag", value, typeof(Nullable<bool>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the SalesOrderNumber property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("SalesOrderNumber")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity()]	
        public virtual String SalesOrderNumber 
		{
			get { return (String)this["SalesOrderNumber"]; }
			set { Add("SalesOrderNumber", value, typeof(String)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the PurchaseOrderNumber property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("PurchaseOrderNumber")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity()]	
        public virtual String PurchaseOrderNumber 
		{
			get { return (String)this["PurchaseOrderNumber"]; }
			set { Add("PurchaseOrderNumber", value, typeof(String)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the AccountNumber property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("AccountNumber")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity()]	
        public virtual String AccountNumber 
		{
			get { return (String)this["AccountNumber"]; }
			set { Add("AccountNumber", value, typeof(String)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the CustomerId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("CustomerID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Customer")]	
        public virtual Nullable<int> CustomerId 
		{
			// CustomerID is also the key the Customer loader uses. Changing it here does not reset
			// an already cached Customer.
			get { return (Nullable<int>)this["CustomerID"]; }
			set { Add("CustomerID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the SalesPersonId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("SalesPersonID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("SalesPerson")]	
        public virtual Nullable<int> SalesPersonId 
		{
			get { return (Nullable<int>)this["SalesPersonID"]; }
			set { Add("SalesPersonID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the TerritoryId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("TerritoryID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("SalesTerritory")]	
        public virtual Nullable<int> TerritoryId 
		{
			get { return (Nullable<int>)this["TerritoryID"]; }
			set { Add("TerritoryID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the BillToAddressId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("BillToAddressID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Address")]	
        public virtual Nullable<int> BillToAddressId 
		{
			get { return (Nullable<int>)this["BillToAddressID"]; }
			set { Add("BillToAddressID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the ShipToAddressId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("ShipToAddressID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Address")]	
        public virtual Nullable<int> ShipToAddressId 
		{
			get { return (Nullable<int>)this["ShipToAddressID"]; }
			set { Add("ShipToAddressID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the ShipMethodId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("ShipMethodID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("ShipMethod")]	
        public virtual Nullable<int> ShipMethodId 
		{
			get { return (Nullable<int>)this["ShipMethodID"]; }
			set { Add("ShipMethodID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the CreditCardId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("CreditCardID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("CreditCard")]	
        public virtual Nullable<int> CreditCardId 
		{
			get { return (Nullable<int>)this["CreditCardID"]; }
			set { Add("CreditCardID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the CreditCardApprovalCode property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("CreditCardApprovalCode")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity()]	
        public virtual String CreditCardApprovalCode 
		{
			get { return (String)this["CreditCardApprovalCode"]; }
			set { Add("CreditCardApprovalCode", value, typeof(String)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the CurrencyRateId property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("CurrencyRateID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("CurrencyRate")]	
        public virtual Nullable<int> CurrencyRateId 
		{
			get { return (Nullable<int>)this["CurrencyRateID"]; }
			set { Add("CurrencyRateID", value, typeof(Nullable<int>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the SubTotal property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("SubTotal")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity()]	
        public virtual Nullable<decimal> SubTotal 
		{
			get { return (Nullable<decimal>)this["SubTotal"]; }
			set { Add("SubTotal", value, typeof(Nullable<decimal>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the TaxAmt property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("TaxAmt")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity()]	
        public virtual Nullable<decimal> TaxAmt 
		{
			get { return (Nullable<decimal>)this["TaxAmt"]; }
			set { Add("TaxAmt", value, typeof(Nullable<decimal>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the Freight property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("Freight")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity()]	
        public virtual Nullable<decimal> Freight 
		{
			get { return (Nullable<decimal>)this["Freight"]; }
			set { Add("Freight", value, typeof(Nullable<decimal>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the TotalDue property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("TotalDue")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity()]	
        public virtual Nullable<decimal> TotalDue 
		{
			get { return (Nullable<decimal>)this["TotalDue"]; }
			set { Add("TotalDue", value, typeof(Nullable<decimal>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the Comment property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("Comment")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity()]	
        public virtual String Comment 
		{
			get { return (String)this["Comment"]; }
			set { Add("Comment", value, typeof(String)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the Rowguid property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("rowguid")]
		[FieldOrder(0)]
		[TypeName("Guid?")]
		[FieldTypeName("Guid?")]
		[ForeignEntity()]	
        public virtual Nullable<Guid> Rowguid 
		{
			// The storage key is lower case "rowguid", as in the FieldName attribute, although the
			// property is Rowguid.
			get { return (Nullable<Guid>)this["rowguid"]; }
			set { Add("rowguid", value, typeof(Nullable<Guid>)); }
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets or sets the ModifiedDate property. 
		/// </summary>

		[DataMember]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity()]	
        public virtual Nullable<DateTime> ModifiedDate 
		{
			get { return (Nullable<DateTime>)this["ModifiedDate"]; }
			set { Add("ModifiedDate", value, typeof(Nullable<DateTime>)); }
		}

        /// <summary>
        /// Auto-generated comment:
        /// Gets or sets the Address object
        /// </summary>
		[XmlIgnore, IgnoreDataMember]
        public virtual Address Address 
		{
			get
			{
				if(_Address==null && BillToAddressId.HasValue) 
				{
					// Loaded only on first access while the cache is empty and BillToAddressId has
					// a value. After that the cached object is returned even if BillToAddressId
					// changes through its own property, because only the Address setter keeps both
					// in step.
					_Address=((AdvEntityManager)Manager).GetAddress(BillToAddressId);
					// The manager returns an object carrying ResultInfo rather than null for a
					// lookup. An invalid result means the stored id points to no row.
					if (!_Address.ResultInfo.IsValid)
					{
						// The cache is cleared before throwing so the next access retries the load
						// instead of returning the invalid object.
						_Address=null;
						throw new System.Exception("wrong/missed constraint from SalesOrderHeader to Address.");
					}
				}
				return _Address;
			}
			set
			{
				// The key is written before the cache so that BillToAddressId and the cached
				// object always agree. Assigning null clears the key, and the getter then returns
				// null because HasValue is false.
				BillToAddressId = value == null ? (int?)null : value.AddressId;
			  	_Address=value;
			}
		}

        /// <summary>
        /// Auto-generated comment:
        /// Gets or sets the Address object
        /// </summary>
		[XmlIgnore, IgnoreDataMember]
        public virtual Address AddressShipToAddressId 
		{
			get
			{
				if(_AddressShipToAddressId==null && ShipToAddressId.HasValue) 
				{
					// Uses ShipToAddressId, not BillToAddressId, so both addresses may point at
					// the same row yet are cached separately.
					_AddressShipToAddressId=((AdvEntityManager)Manager).GetAddress(ShipToAddressId);
					if (!_AddressShipToAddressId.ResultInfo.IsValid)
					{
						_AddressShipToAddressId=null;
						throw new System.Exception("wrong/missed constraint from SalesOrderHeader to Address.");
					}
				}
				return _AddressShipToAddressId;
			}
			set
			{
				// Same pairing as Address, but for the ship-to key. Setting one address never
				// touches the other.
				ShipToAddressId = value == null ? (int?)null : value.AddressId;
			  	_AddressShipToAddressId=value;
			}
		}

        /// <summary>
        /// Auto-generated comment:
        /// Gets or sets the CreditCard object
        /// </summary>
		[XmlIgnore, IgnoreDataMember]
        public virtual CreditCard CreditCard 
		{
			get
			{
				if(_CreditCard==null && CreditCardId.HasValue) 
				{
					// With no CreditCardId the getter returns null and no lookup is made.
					_CreditCard=((AdvEntityManager)Manager).GetCreditCard(CreditCardId);
					if (!_CreditCard.ResultInfo.IsValid)
					{
						_CreditCard=null;
						throw new System.Exception("wrong/missed constraint from SalesOrderHeader to CreditCard.");
					}
				}
				return _CreditCard;
			}
			set
			{
				CreditCardId = value == null ? (int?)null : value.CreditCardId;
			  	_CreditCard=value;
			}
		}

        /// <summary>
        /// Auto-generated comment:
        /// Gets or sets the CurrencyRate object
        /// </summary>
		[XmlIgnore, IgnoreDataMember]
        public virtual CurrencyRate CurrencyRate 
		{
			get
			{
				// An invalid rate result is never cached. Every access with a dangling
				// CurrencyRateId throws again.
				if(_CurrencyRate==null && CurrencyRateId.HasValue) 
				{
					_CurrencyRate=((AdvEntityManager)Manager).GetCurrencyRate(CurrencyRateId);
					if (!_CurrencyRate.ResultInfo.IsValid)
					{
						_CurrencyRate=null;
						throw new System.Exception("wrong/missed constraint from SalesOrderHeader to CurrencyRate.");
					}
				}
				return _CurrencyRate;
			}
			set
			{
				CurrencyRateId = value == null ? (int?)null : value.CurrencyRateId;
			  	_CurrencyRate=value;
			}
		}

        /// <summary>
        /// Auto-generated comment:
        /// Gets or sets the Customer object
        /// </summary>
		[XmlIgnore, IgnoreDataMember]
        public virtual Customer Customer 
		{
			get
			{
				// A customer is loaded only when CustomerId has a value. With no id the getter
				// returns null without calling the manager.
				if(_Customer==null && CustomerId.HasValue) 
				{
					_Customer=((AdvEntityManager)Manager).GetCustomer(CustomerId);
					if (!_Customer.ResultInfo.IsValid)
					{
						_Customer=null;
						throw new System.Exception("wrong/missed constraint from SalesOrderHeader to Customer.");
					}
				}
				return _Customer;
			}
			set
			{
				CustomerId = value == null ? (int?)null : value.CustomerId;
			  	_Customer=value;
			}
		}

        /// <summary>
        /// Auto-generated comment:
        /// Gets or sets the SalesPerson object
        /// </summary>
		[XmlIgnore, IgnoreDataMember]
        public virtual SalesPerson SalesPerson 
		{
			get
			{
				// An invalid result throws after clearing the cache, the same as the other linked
				// entities.
				if(_SalesPerson==null && SalesPersonId.HasValue) 
				{
					_SalesPerson=((AdvEntityManager)Manager).GetSalesPerson(SalesPersonId);
					if (!_SalesPerson.ResultInfo.IsValid)
					{
						_SalesPerson=null;
						throw new System.Exception("wrong/missed constraint from SalesOrderHeader to SalesPerson.");
					}
				}
				return _SalesPerson;
			}
			set
			{
				// The salesperson key is taken from BusinessEntityId, not from a SalesPersonId
				// member of the linked object.
				SalesPersonId = value == null ? (int?)null : value.BusinessEntityId;
			  	_SalesPerson=value;
			}
		}

        /// <summary>
        /// Auto-generated comment:
        /// Gets or sets the SalesTerritory object
        /// </summary>
		[XmlIgnore, IgnoreDataMember]
        public virtual SalesTerritory SalesTerritory 
		{
			get
			{
				if(_SalesTerritory==null && TerritoryId.HasValue) 
				{
					_SalesTerritory=((AdvEntityManager)Manager).GetSalesTerritory(TerritoryId);
					if (!_SalesTerritory.ResultInfo.IsValid)
					{
						_SalesTerritory=null;
						throw new System.Exception("wrong/missed constraint from SalesOrderHeader to SalesTerritory.");
					}
				}
				return _SalesTerritory;
			}
			set
			{
				// The foreign key here is named TerritoryId, matching the FieldName "TerritoryID",
				// not SalesTerritoryId.
				TerritoryId = value == null ? (int?)null : value.TerritoryId;
			  	_SalesTerritory=value;
			}
		}

        /// <summary>
        /// Auto-generated comment:
        /// Gets or sets the ShipMethod object
        /// </summary>
		[XmlIgnore, IgnoreDataMember]
        public virtual ShipMethod ShipMethod 
		{
			get
			{
				// ShipMethodId being null yields null here, not an exception.
				if(_ShipMethod==null && ShipMethodId.HasValue) 
				{
					_ShipMethod=((AdvEntityManager)Manager).GetShipMethod(ShipMethodId);
					if (!_ShipMethod.ResultInfo.IsValid)
					{
						_ShipMethod=null;
						throw new System.Exception("wrong/missed constraint from SalesOrderHeader to ShipMethod.");
					}
				}
				return _ShipMethod;
			}
			set
			{
				ShipMethodId = value == null ? (int?)null : value.ShipMethodId;
			  	_ShipMethod=value;
			}
		}

        /// <summary>
		/// Gets or sets the SalesOrderDetailList list
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public virtual SalesOrderDetailList SalesOrderDetailList 
		{
			get
			{
				// Details are queried only when this order has an id. A new, unsaved order skips
				// the query and gets an empty list below.
				if(_SalesOrderDetailList==null && SalesOrderId.HasValue) 
				{
					// The id is passed as the @SalesOrderID parameter instead of being
					// concatenated into the SQL text.
					SqlWhereClause wc = new SqlWhereClause("WHERE SalesOrderDetail.SalesOrderID = @SalesOrderID", new object[]{"@SalesOrderID", SalesOrderId});
					_SalesOrderDetailList = ((AdvEntityManager)Manager).GetSalesOrderDetailList(wc);
				}
				// Guarantees a non-null result, which covers both an unsaved order and a manager
				// that returns null. An empty list created here is cached too, so a later
				// SalesOrderId assignment does not trigger a query on this instance.
				if(_SalesOrderDetailList == null)
				{
					_SalesOrderDetailList = new SalesOrderDetailList();
				}
				return _SalesOrderDetailList; 
			}
			set 
			{
			}
		}

        /// <summary>
		/// Gets or sets the SalesOrderHeaderSalesReasonList list
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public virtual SalesOrderHeaderSalesReasonList SalesOrderHeaderSalesReasonList 
		{
			get
			{
				// Same caching rule as SalesOrderDetailList. The query runs at most once per
				// instance while it returns non-null.
				if(_SalesOrderHeaderSalesReasonList==null && SalesOrderId.HasValue) 
				{
					SqlWhereClause wc = new SqlWhereClause("WHERE SalesOrderHeaderSalesReason.SalesOrderID = @SalesOrderID", new object[]{"@SalesOrderID", SalesOrderId});
					_SalesOrderHeaderSalesReasonList = ((AdvEntityManager)Manager).GetSalesOrderHeaderSalesReasonList(wc);
				}
				// Never returns null. Callers may enumerate without a null check.
				if(_SalesOrderHeaderSalesReasonList == null)
				{
					_SalesOrderHeaderSalesReasonList = new SalesOrderHeaderSalesReasonList();
				}
				return _SalesOrderHeaderSalesReasonList; 
			}
			set 
			{
			}
		}

        /// <summary>
        /// Auto-generated comment:
        /// Returns whether specified field is registered by current manager.
        /// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			// A field counts as registered if the base class knows it. Otherwise it is looked up
			// by exact key in the factory's property list, so the name must match a FieldName
			// string such as "SalesOrderID" or "rowguid" in letter case.
			bool result = base.IsRegisteredField(fieldName);
			if(!result)
				result = ((SortedList<string, EntityField>)ElnoZa.AdvEntityManager.Manager.SalesOrderHeaderFactory.Properties).ContainsKey(fieldName);
			return result;
		}

        /// <summary>
		/// Auto-generated comment:
		/// Gets entity name. 
		/// </summary>
		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// The name is fixed, and the setter ignores assigned values, so deserialized data
			// cannot change it.
			get{ return @"SalesOrderHeader"; }
			set {}
		}
		
		/// <summary>
        /// Auto-generated comment:
        /// Returns instance of entity manager       
        /// </summary>
		[IgnoreDataMember, XmlIgnore, System.Web.Script.Serialization.ScriptIgnore]
		public override EntityManager Manager
		{
			get
			{
              // Resolution order matters: an explicitly attached manager wins, then the thread's
              // manager, but only when it is an AdvEntityManager, then the shared
              // AdvEntityManager.Manager. The lazy loaders cast the result to AdvEntityManager, so
              // a thread manager of another type must never be picked here.
              EntityManager manager = base.Manager;
              if(manager == null && EntityManager.ThreadManager is AdvEntityManager)
                    manager = EntityManager.ThreadManager;
              // Reached when nothing is attached and the thread manager is missing or of another
              // type. The shared manager is the last fallback, so this getter can still return
              // null only if that one is also null.
              if(manager == null)
                    manager = AdvEntityManager.Manager;
			  return manager;
			}
		}
	}

	/// <summary>
	/// Auto-generated comment:
	/// IMPORTANT: DO NOT MODIFY
	/// 
	/// Represents a collection of SalesOrderHeader objects.
	/// </summary>
    [Serializable]
    [DataContract]
	public partial class SalesOrderHeaderList : WebEntityList<SalesOrderHeader>
	{
		/// <summary>
		/// Auto-generated comment:
		/// Gets entity name that all items in this collection are. 
		/// </summary>
		[XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			// Must stay the same text as SalesOrderHeader.EntityName, since both describe the same
			// entity.
			get{ return @"SalesOrderHeader"; }
			set {}
		}

        /// <summary>
        /// Construct a new entity
        /// </summary>
        public SalesOrderHeaderList() : base(){}
	}
}

#pragma warning restore
