using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Zalvalin.Basics;
using Zalvalin.Frame;
using ElnoZa;

#pragma warning disable 1591 // XML Comments	

namespace ElnoZa
{
	[Serializable()]
	[DataContract]
	public class CurrencyRate : Zalvalin.Frame.WebEntity
	{
		#region Private Members for the the DbSources

	
		/// <summary>
		/// This caches the Currency reached through FromCurrencyCode.
		/// </summary>
		private Currency _Currency = null;

		
		/// <summary>
		/// This caches the Currency reached through ToCurrencyCode, cached apart from the From
		/// side.
		/// </summary>
		private Currency _CurrencyToCurrencyCode = null;

		
		private SalesOrderHeaderList _SalesOrderHeaderList = null;

		#endregion

		#region Public Constructor
		public CurrencyRate() : base()
		{
			
		}
		#endregion
	
		#region Data Elements
	
		/// <summary>
		/// This class represents the element "CurrencyRate", and it is the abstract data class
		/// meaning all manipulations happen on an object of this class (through a derived inheritor).
		///
        /// </summary>
        /// <remarks>
		///	When constructing new CurrencyRates, they are initially set to Deleted so set and use a missed Element to change state to New when you want to use it. e.g. item.CurrencyRateId = 1234 would do the trick.
		/// </remarks>    

		#region Currencyrateid, [Sales].[CurrencyRate]
		/// <summary>
		/// This property representst the Element in the Database which is called CurrencyRateId
		/// Use this method to retrieve the actual value of the CurrencyRate CurrencyRateId
		/// The CurrencyRateId field has the following inherent properties [entity.fields.type=Int32] [entity.fields.length=0] [entity.fields.precision=10] [entity.fields.scale=0] [entity.fields.isPrimaryKey=true] [entity.fields.isUnique=true] [entity.fields.isNullable=false]  and is a PRIMARY KEY in the database (not NULLABLE).		
		///			##Note## 
		///				This MS SQL element has a database default value. It is advisable to call Reload on the entity in order to retrieve the database provided value in the Entity decendant.
		///		
		///
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a Nullable Int32 type value.		
		///	When setting a new value for CurrencyRateId, the new value provided will be validated against these rules: [entity.fields.type=Int32] [entity.fields.length=0] [entity.fields.precision=10] [entity.fields.scale=0] [entity.fields.isPrimaryKey=true] [entity.fields.isUnique=true] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("CurrencyRateID")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"int?")]
		[Zalvalin.Frame.FieldTypeName((string)"int?")]				
		[Zalvalin.Frame.ForeignEntity(null)]
#pragma warning disable 0114, 0108
		public virtual Int32? CurrencyRateId
        {
            // The cast to int? requires the stored value to be an int or null; another boxed
            // numeric type throws InvalidCastException.
            get { return (int?)this["CurrencyRateID"]; }
			set { this.Add("CurrencyRateID", value, typeof(int?)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region Currencyratedate, [Sales].[CurrencyRate]
		/// <summary>
		/// This property representst the Element in the Database which is called CurrencyRateDate
		/// Use this method to retrieve the actual value of the CurrencyRate CurrencyRateDate
		/// The CurrencyRateDate field has the following inherent properties [entity.fields.type=DateTime] [entity.fields.length=0] [entity.fields.precision=23] [entity.fields.scale=3] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]  and is a NULLABLE in the database (not NULLABLE).
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a Nullable DateTime type value.		
		///	When setting a new value for CurrencyRateDate, the new value provided will be validated against these rules: [entity.fields.type=DateTime] [entity.fields.length=0] [entity.fields.precision=23] [entity.fields.scale=3] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("CurrencyRateDate")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"DateTime?")]
		[Zalvalin.Frame.FieldTypeName((string)"DateTime?")]				
		[Zalvalin.Frame.ForeignEntity(null)]
#pragma warning disable 0114, 0108
		public virtual DateTime? CurrencyRateDate
        {
            get { return (DateTime?)this["CurrencyRateDate"]; }
			set { this.Add("CurrencyRateDate", value, typeof(DateTime?)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region Fromcurrencycode, [Sales].[CurrencyRate]
		/// <summary>
		/// This property representst the Element in the Database which is called FromCurrencyCode
		/// Use this method to retrieve the actual value of the CurrencyRate FromCurrencyCode
		/// The FromCurrencyCode field has the following inherent properties [entity.fields.type=string] [entity.fields.length=3] [entity.fields.precision=38] [entity.fields.scale=0] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]  and is a FOREIGN KEY in the database (not NULLABLE).		
		/// 			##Warning## <br/>
		///			Accessing this property could result in an errorstate (indicated by the ErrorMessage property) if the schema detects a misconstructed or missing ForeignKey.
		///		
		///
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a String type value.		
		///	When setting a new value for FromCurrencyCode, the new value provided will be validated against these rules: [entity.fields.type=string] [entity.fields.length=3] [entity.fields.precision=38] [entity.fields.scale=0] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("FromCurrencyCode")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"string")]
		[Zalvalin.Frame.FieldTypeName((string)"string")]				
		[Zalvalin.Frame.ForeignEntity((string)"Currency")]
#pragma warning disable 0114, 0108
		public virtual String FromCurrencyCode
        {
            get { return (string)this["FromCurrencyCode"]; }
			set { this.Add("FromCurrencyCode", value, typeof(string)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region Tocurrencycode, [Sales].[CurrencyRate]
		/// <summary>
		/// This property representst the Element in the Database which is called ToCurrencyCode
		/// Use this method to retrieve the actual value of the CurrencyRate ToCurrencyCode
		/// The ToCurrencyCode field has the following inherent properties [entity.fields.type=string] [entity.fields.length=3] [entity.fields.precision=38] [entity.fields.scale=0] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]  and is a FOREIGN KEY in the database (not NULLABLE).		
		/// 			##Warning## <br/>
		///			Accessing this property could result in an errorstate (indicated by the ErrorMessage property) if the schema detects a misconstructed or missing ForeignKey.
		///		
		///
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a String type value.		
		///	When setting a new value for ToCurrencyCode, the new value provided will be validated against these rules: [entity.fields.type=string] [entity.fields.length=3] [entity.fields.precision=38] [entity.fields.scale=0] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ToCurrencyCode")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"string")]
		[Zalvalin.Frame.FieldTypeName((string)"string")]				
		[Zalvalin.Frame.ForeignEntity((string)"Currency")]
#pragma warning disable 0114, 0108
		public virtual String ToCurrencyCode
        {
            get { return (string)this["ToCurrencyCode"]; }
			set { this.Add("ToCurrencyCode", value, typeof(string)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region Averagerate, [Sales].[CurrencyRate]
		/// <summary>
		/// This property representst the Element in the Database which is called AverageRate
		/// Use this method to retrieve the actual value of the CurrencyRate AverageRate
		/// The AverageRate field has the following inherent properties [entity.fields.type=decimal] [entity.fields.length=0] [entity.fields.precision=19] [entity.fields.scale=4] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]  and is a NULLABLE in the database (not NULLABLE).
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a Nullable decimal type value.		
		///	When setting a new value for AverageRate, the new value provided will be validated against these rules: [entity.fields.type=decimal] [entity.fields.length=0] [entity.fields.precision=19] [entity.fields.scale=4] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("AverageRate")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"decimal?")]
		[Zalvalin.Frame.FieldTypeName((string)"decimal?")]				
		[Zalvalin.Frame.ForeignEntity(null)]
#pragma warning disable 0114, 0108
		public virtual decimal? AverageRate
        {
            // The stored value must be a boxed decimal; a double stored here would make the cast
            // throw.
            get { return (decimal?)this["AverageRate"]; }
			set { this.Add("AverageRate", value, typeof(decimal?)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region Endofdayrate, [Sales].[CurrencyRate]
		/// <summary>
		/// This property representst the Element in the Database which is called EndOfDayRate
		/// Use this method to retrieve the actual value of the CurrencyRate EndOfDayRate
		/// The EndOfDayRate field has the following inherent properties [entity.fields.type=decimal] [entity.fields.length=0] [entity.fields.precision=19] [entity.fields.scale=4] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]  and is a NULLABLE in the database (not NULLABLE).
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a Nullable decimal type value.		
		///	When setting a new value for EndOfDayRate, the new value provided will be validated against these rules: [entity.fields.type=decimal] [entity.fields.length=0] [entity.fields.precision=19] [entity.fields.scale=4] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("EndOfDayRate")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"decimal?")]
		[Zalvalin.Frame.FieldTypeName((string)"decimal?")]				
		[Zalvalin.Frame.ForeignEntity(null)]
#pragma warning disable 0114, 0108
		public virtual decimal? EndOfDayRate
        {
            get { return (decimal?)this["EndOfDayRate"]; }
			set { this.Add("EndOfDayRate", value, typeof(decimal?)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region ModifiedDate, [Sales].[CurrencyRate]
		/// <summary>
		/// This property representst the Element in the Database which is called ModifiedDate
		/// Use this method to retrieve the actual value of the CurrencyRate ModifiedDate
		/// The ModifiedDate field has the following inherent properties [entity.fields.type=DateTime] [entity.fields.length=0] [entity.fields.precision=23] [entity.fields.scale=3] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=true]  and is a NULLABLE in the database (not NULLABLE).		
		///			##Note## 
		///				This MS SQL element has a database default value. It is advisable to call Reload on the entity in order to retrieve the database provided value in the Entity decendant.
		///		
		///
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a Nullable DateTime type value.		
		///	When setting a new value for ModifiedDate, the new value provided will be validated against these rules: [entity.fields.type=DateTime] [entity.fields.length=0] [entity.fields.precision=23] [entity.fields.scale=3] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=true]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("ModifiedDate")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"DateTime?")]
		[Zalvalin.Frame.FieldTypeName((string)"DateTime?")]				
		[Zalvalin.Frame.ForeignEntity(null)]
#pragma warning disable 0114, 0108
		public virtual DateTime? ModifiedDate
        {
            get { return (DateTime?)this["ModifiedDate"]; }
			set { this.Add("ModifiedDate", value, typeof(DateTime?)); }
		}
		#endregion
#pragma warning restore 0114, 0108
			#endregion

		#region Relations Methods

	
		/// <summary>
		/// This property points to the required single Currency object located in the CurrencyList.
		/// This property uses the relation CurrencyRate_FromCurrency
		/// or, in other words.
		/// CurrencyRate_FromCurrency contributes to Currency
		///
		/// This relation combines these fields : 
		/// Currency.CurrencyCode -> CurrencyRate.FromCurrencyCode
		///
		/// You can set the Currency manually (meaning a relation is created),
		/// or you may let the system lazy-read the object from the database if it is present.
		/// This works for both ways, so you can get CurrencyRate from Currency,
		/// or get a Currency from a CurrencyRate.
		///		## Note ##
		///			Upon setting the Currency object manually, the contents of the property has no reliable meaning.
		///		
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Currency Currency
		{
			get
			{
				// The lookup runs only while nothing is cached and a FromCurrencyCode is set; a
				// null code returns null without a query.
				if (_Currency == null && FromCurrencyCode != null)
				{
					_Currency = ((AdvEntityManager)Manager).GetCurrency(FromCurrencyCode);
					// The ResultInfo check assumes GetCurrency returns an object rather than null;
					// an invalid result clears the cache before throwing, so the next read
					// retries.
					if (!_Currency.ResultInfo.IsValid)
					{
						_Currency = null;
						throw new System.Exception("wrong/missed constraint from CurrencyRate to Currency.");
					}
				}
				return _Currency;
			}
			set
			{
				// Setting the object also rewrites the foreign key column, and assigning null
				// clears both the key and the cache.
				FromCurrencyCode = (value == null ? null : value.CurrencyCode);
				_Currency = value;
			}
		}


		/// <summary>
		/// This property points to the required single Currency object located in the CurrencyList.
		/// This property uses the relation CurrencyRate_ToCurrency
		/// or, in other words.
		/// CurrencyRate_ToCurrency contributes to Currency
		///
		/// This relation combines these fields : 
		/// Currency.CurrencyCode -> CurrencyRate.ToCurrencyCode
		///
		/// You can set the Currency manually (meaning a relation is created),
		/// or you may let the system lazy-read the object from the database if it is present.
		/// This works for both ways, so you can get CurrencyRate from Currency,
		/// or get a Currency from a CurrencyRate.
		///		## Note ##
		///			Upon setting the Currency object manually, the contents of the property has no reliable meaning.
		///		
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Currency CurrencyToCurrencyCode
		{
			get
			{
				// The same lazy-load rule applies on the To side, keyed by ToCurrencyCode.
				if (_CurrencyToCurrencyCode == null && ToCurrencyCode != null)
				{
					_CurrencyToCurrencyCode = ((AdvEntityManager)Manager).GetCurrency(ToCurrencyCode);
					// A missing or invalid target currency throws rather than returning null.
					if (!_CurrencyToCurrencyCode.ResultInfo.IsValid)
					{
						_CurrencyToCurrencyCode = null;
						throw new System.Exception("wrong/missed constraint from CurrencyRate to Currency.");
					}
				}
				return _CurrencyToCurrencyCode;
			}
			set
			{
				// This keeps ToCurrencyCode in step with the assigned object.
				ToCurrencyCode = (value == null ? null : value.CurrencyCode);
				_CurrencyToCurrencyCode = value;
			}
		}

	
		/// <summary>
		/// This property points to all objects in the Entity called SalesOrderHeaderList
		/// using the relation SalesOrderHeader_Sales contributes to CurrencyRate (1:N)
		/// 
		/// 
		///	# MultiDb Safe relation #
		///	The Required ForeignEntity Attribute (decoration) seen on other methods in this module indicate that the located Factory must be available
		///	in the current EntityManager instance and need not be explicitly required. This property, however, does not have the Attribute and will be
		///	looking for the Factory (in this case, located at SalesOrderHeaderfactory) in the SchemaDefinition to locate the database connectionstring required.
		///	If no connectionstring is found in the schema definition, it will look for the Factory using the mechanism described as the Fallback Mechanism in AppendixB.
		///	If that also fails, there will be null-reference errors when using this property.
		///	To fix this shortcoming, add the attribute: [ForeignEntityAttribute('SalesOrderHeader')] which points to the correct Factory and name of the FactoryMember
		/// <br />
		/// or, in other words.
		/// <br />
		/// SalesOrderHeader_Sales contributes to CurrencyRate (1:N)
		/// <br />
		/// or, in other other words. 1->N relation ( many to one )
		/// <br />
		/// This relation combines these fields : 
		/// SalesOrderHeader.CurrencyRateID -> CurrencyRate.CurrencyRateID
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual SalesOrderHeaderList SalesOrderHeaderList
		{
			get
			{
				// CurrencyRateId is null until the row is saved and reloaded, so a new rate lists
				// no orders.
				if (_SalesOrderHeaderList == null && CurrencyRateId != null)
				{
					// The nullable id is boxed as the parameter value.
					var where = new Zalvalin.Basics.SqlWhereClause("WHERE SalesOrderHeader.CurrencyRateID = @CurrencyRateID", new object[] { "@CurrencyRateID", CurrencyRateId});
					_SalesOrderHeaderList = ((AdvEntityManager)Manager).GetSalesOrderHeaderList(where);
				}
				if (_SalesOrderHeaderList == null)
				{
					_SalesOrderHeaderList = new SalesOrderHeaderList();
				}
				return _SalesOrderHeaderList;
			}
			// This setter ignores whatever is assigned.
			set { }
		}
		#endregion

		#region Misc, Properties and helper methods
		
		public override bool IsRegisteredField(string fieldName)
		{
			bool b = base.IsRegisteredField(fieldName);
			// The fallback uses the CurrencyRate factory's property map in the static manager.
			if (!b) b = (AdvEntityManager.Manager.CurrencyRateFactory.Properties as System.Collections.Generic.SortedList<string, EntityField>).ContainsKey(fieldName);
			return b;
		}
		
		[XmlIgnore]
		[DataMember()]
		public override String EntityName { get { return "CurrencyRate"; } set { } }

#pragma warning restore 1591

		[System.Runtime.Serialization.IgnoreDataMember]
		[XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
		public override Zalvalin.Frame.EntityManager Manager			
		{
			get
			{
				// This is the same three-step manager fallback used by the other entities.
				var m = base.Manager;
				
				if (m == null && EntityManager.ThreadManager is AdvEntityManager)
					m = EntityManager.ThreadManager;
				
				if (m == null)
					m = AdvEntityManager.Manager;
					
				return  m;
			}
			
		}

		#endregion
	}
}
