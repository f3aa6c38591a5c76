using System;
using Zalvalin;
using Zalvalin.Data;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;


namespace ElnoZa
{
	/// <summary>
	/// Sales tax lookup table.
	/// </summary>
	[Serializable()]
	[DataContract()]
	public class SalesTaxRate : WebEntity
	{
		/// <summary>
		/// Cache for the related province; kept in step with StateProvinceId by the setter.
		/// </summary>
		StateProvince _StateProvince = null;

		/// <summary>
		/// A default constructor.
		/// </summary>
		public SalesTaxRate() : base() {}

		/// <summary>
		/// Primary key for SalesTaxRate records.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("SalesTaxRateID")]
		[FieldOrder()]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual Nullable<int> SalesTaxRateId
		{
			get { return (Nullable<int>)this["SalesTaxRateID"]; }
			set { Add("SalesTaxRateID", value, typeof(Nullable<int>)); }
		}
		
		/// <summary>
		/// State, province, or country/region the sales tax applies to.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("StateProvinceID")]
		[FieldOrder()]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("StateProvince")]
		public virtual Nullable<int> StateProvinceId
		{
			get { return (Nullable<int>)this["StateProvinceID"]; }
			// Changing this key clears the cached _StateProvince, so the StateProvince
			// getter loads the province for the new key.
			set { Add("StateProvinceID", value, typeof(Nullable<int>)); _StateProvince = null; }
		}
		
		/// <summary>
		/// 1 = Tax applied to retail transactions, 2 = Tax applied to wholesale transactions, 3 = Tax applied to all sales (retail and wholesale) transactions.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("TaxType")]
		[FieldOrder()]
		[TypeName("byte?")]
		[FieldTypeName("byte?")]
		[ForeignEntity(null)]
		public virtual Nullable<Byte> TaxType
		{
			// The summary lists 1, 2 and 3 as the codes; nothing here checks the range.
			get { return (Nullable<Byte>)this["TaxType"]; }
			set { Add("TaxType", value, typeof(Nullable<Byte>)); }
		}
		
		/// <summary>
		/// Tax rate amount.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("TaxRate")]
		[FieldOrder()]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity(null)]
		public virtual Nullable<Decimal> TaxRate
		{
			get { return (Nullable<Decimal>)this["TaxRate"]; }
			set { Add("TaxRate", value, typeof(Nullable<Decimal>)); }
		}
		
		/// <summary>
		/// Tax rate description.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("Name")]
		[FieldOrder()]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual String Name
		{
			get { return (String)this["Name"]; }
			set { Add("Name", value, typeof(String)); }
		}
		
		/// <summary>
		/// ROWGUIDCOL number uniquely identifying the record. Used to support a merge replication sample.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("rowguid")]
		[FieldOrder()]
		[TypeName("Guid?")]
		[FieldTypeName("Guid?")]
		[ForeignEntity(null)]
		public virtual Nullable<Guid> Rowguid
		{
			// The column is lowercase "rowguid" while the property is Rowguid; the indexer uses
			// the column name.
			get { return (Nullable<Guid>)this["rowguid"]; }
			set { Add("rowguid", value, typeof(Nullable<Guid>)); }
		}
		
		/// <summary>
		/// Date and time the record was last updated.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("ModifiedDate")]
		[FieldOrder()]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual Nullable<DateTime> ModifiedDate
		{
			get { return (Nullable<DateTime>)this["ModifiedDate"]; }
			set { Add("ModifiedDate", value, typeof(Nullable<DateTime>)); }
		}
		
		/// <summary>
		/// Not serialized; only StateProvinceId travels with a serialized tax rate.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual StateProvince StateProvince
		{
			get
			{
				// Loads only when nothing is cached and the foreign key is set; a null key returns
				// null.
				if(_StateProvince==null && StateProvinceId != null)
				{
					_StateProvince = ((AdvEntityManager)Manager).GetStateProvince(StateProvinceId);
					// An invalid result means the key points to no usable province; the cache is
					// reset first so the next read tries again instead of holding a bad object.
					if (!_StateProvince.ResultInfo.IsValid)
					{
						_StateProvince = null;
						throw(new Exception("wrong/missed constraint from SalesTaxRate to StateProvince."));
					}
				}
				return _StateProvince;
			}
			// Assigning null clears both the key and the cache; otherwise the key is copied from
			// the province so the two stay consistent.
			set { StateProvinceId = (value==null?(int?)null:value.StateProvinceId); _StateProvince = value; }
		}


		/// <summary>
    /// Returns true if the fieldName param is registered in the Properties of this class or belongs to the factory class.
    /// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
      bool found = base.IsRegisteredField(fieldName);
      // Falls back to the factory's Properties map, keyed by property names such as
      // "StateProvinceId".
      if (!found)
        found = AdvEntityManager.Manager.SalesTaxRateFactory.Properties.ContainsKey(fieldName);
		  return found;
		}
		
		
	  [XmlIgnore()]
		[DataMember()]
		public override string EntityName {
			get { return "SalesTaxRate"; }
			set {  }
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		[ScriptIgnore()]
		public override EntityManager Manager
		{
			get
			{
				EntityManager manager = base.Manager;
				// Same fallback order as the other entities: own manager, an AdvEntityManager on
				// the thread, then the global manager.
				if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
					manager = EntityManager.ThreadManager;
				if (manager == null)
					manager = AdvEntityManager.Manager;
				return manager;
			}
		}
	}

	/// <summary>
	/// Strongly-typed collection of SalesTaxRate objects.
	/// </summary>
	[Serializable()]
	[DataContract()]
	public class SalesTaxRateList: WebEntityList<SalesTaxRate>
	{

	  [XmlIgnore()]
		[DataMember()]
		public override string EntityName
		{
			get { return "SalesTaxRate"; }
			set {  }
		}
		
		#region "Constructors"

		public SalesTaxRateList() : base() {}

		#endregion

	}
}
