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
	public class Currency : Zalvalin.Frame.WebEntity
	{
		#region Private Members for the the DbSources

	
		/// <summary>
		/// Each relation has its own cache field, so each is queried at most once per instance
		/// unless the cache is cleared.
		/// </summary>
		private CountryRegionCurrencyList _CountryRegionCurrencyList = null;

		
		private CurrencyRateList _CurrencyRateList = null;

		
		/// <summary>
		/// This is a second CurrencyRateList cache, filtered on ToCurrencyCode, which is kept
		/// separate from the FromCurrencyCode list.
		/// </summary>
		private CurrencyRateList _CurrencyRateToCurrencyCodeList = null;

		#endregion

		#region Public Constructor
		public Currency() : base()
		{
			
		}
		#endregion
	
		#region Data Elements
	
		/// <summary>
		/// This class represents the element "Currency", and it is the abstract data class
		/// meaning all manipulations happen on an object of this class (through a derived inheritor).
		///
        /// </summary>
        /// <remarks>
		///	When constructing new Currencys, they are initially set to Deleted so set and use a missed Element to change state to New when you want to use it. e.g. item.CurrencyCode = "1234" would do the trick.
		/// </remarks>    

		#region Currencycode, [Sales].[Currency]
		/// <summary>
		/// This property representst the Element in the Database which is called CurrencyCode
		/// Use this method to retrieve the actual value of the Currency CurrencyCode
		/// The CurrencyCode field has the following inherent properties [entity.fields.type=string] [entity.fields.length=3] [entity.fields.precision=38] [entity.fields.scale=0] [entity.fields.isPrimaryKey=true] [entity.fields.isUnique=true] [entity.fields.isNullable=false]  and is a PRIMARY KEY in the database (not NULLABLE).
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a String type value.		
		///	When setting a new value for CurrencyCode, the new value provided will be validated against these rules: [entity.fields.type=string] [entity.fields.length=3] [entity.fields.precision=38] [entity.fields.scale=0] [entity.fields.isPrimaryKey=true] [entity.fields.isUnique=true] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("CurrencyCode")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"string")]
		[Zalvalin.Frame.FieldTypeName((string)"string")]				
		[Zalvalin.Frame.ForeignEntity(null)]
#pragma warning disable 0114, 0108
		public virtual String CurrencyCode
        {
            // Here the column and property names are identical, unlike the Id-suffixed keys
            // elsewhere.
            get { return (string)this["CurrencyCode"]; }
			set { this.Add("CurrencyCode", value, typeof(string)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region Name, [Sales].[Currency]
		/// <summary>
		/// This property representst the Element in the Database which is called Name
		/// Use this method to retrieve the actual value of the Currency Name
		/// The Name field has the following inherent properties [entity.fields.type=string] [entity.fields.length=50] [entity.fields.precision=50] [entity.fields.scale=0] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]  and is a NULLABLE in the database (not NULLABLE).
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a String type value.		
		///	When setting a new value for Name, the new value provided will be validated against these rules: [entity.fields.type=string] [entity.fields.length=50] [entity.fields.precision=50] [entity.fields.scale=0] [entity.fields.isPrimaryKey=false] [entity.fields.isUnique=false] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("Name")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"string")]
		[Zalvalin.Frame.FieldTypeName((string)"string")]				
		[Zalvalin.Frame.ForeignEntity(null)]
#pragma warning disable 0114, 0108
		public virtual String Name
        {
            get { return (string)this["Name"]; }
			set { this.Add("Name", value, typeof(string)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region ModifiedDate, [Sales].[Currency]
		/// <summary>
		/// This property representst the Element in the Database which is called ModifiedDate
		/// Use this method to retrieve the actual value of the Currency ModifiedDate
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
		/// This property points to all objects in the Entity called CountryRegionCurrencyList
		/// using the relation CountryRegionCurrency_Cu contributes to Currency (1:N)
		/// 
		/// 
		///	# MultiDb Safe relation #
		///	The Required ForeignEntity Attribute (decoration) seen on other methods in this module indicate that the located Factory must be available
		///	in the current EntityManager instance and need not be explicitly required. This property, however, does not have the Attribute and will be
		///	looking for the Factory (in this case, located at CountryRegionCurrencyfactory) in the SchemaDefinition to locate the database connectionstring required.
		///	If no connectionstring is found in the schema definition, it will look for the Factory using the mechanism described as the Fallback Mechanism in AppendixB.
		///	If that also fails, there will be null-reference errors when using this property.
		///	To fix this shortcoming, add the attribute: [ForeignEntityAttribute('CountryRegionCurrency')] which points to the correct Factory and name of the FactoryMember
		/// <br />
		/// or, in other words.
		/// <br />
		/// CountryRegionCurrency_Cu contributes to Currency (1:N)
		/// <br />
		/// or, in other other words. 1->N relation ( many to one )
		/// <br />
		/// This relation combines these fields : 
		/// CountryRegionCurrency.CurrencyCode -> Currency.CurrencyCode
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual CountryRegionCurrencyList CountryRegionCurrencyList
		{
			get
			{
				// The query is skipped when CurrencyCode is null, such as on a new unsaved
				// Currency, and the result is then an empty list.
				if (_CountryRegionCurrencyList == null && CurrencyCode != null)
				{
					// The code is passed as a parameter, so it is never inlined into the SQL.
					var where = new Zalvalin.Basics.SqlWhereClause("WHERE CountryRegionCurrency.CurrencyCode = @CurrencyCode", new object[] { "@CurrencyCode", CurrencyCode});
					_CountryRegionCurrencyList = ((AdvEntityManager)Manager).GetCountryRegionCurrencyList(where);
				}
				if (_CountryRegionCurrencyList == null)
				{
					_CountryRegionCurrencyList = new CountryRegionCurrencyList();
				}
				return _CountryRegionCurrencyList;
			}
			set { }
		}
		
		
		/// <summary>
		/// This property points to all objects in the Entity called CurrencyRateList
		/// using the relation CurrencyRate_FromC contributes to Currency (1:N)
		/// 
		/// 
		///	# MultiDb Safe relation #
		///	The Required ForeignEntity Attribute (decoration) seen on other methods in this module indicate that the located Factory must be available
		///	in the current EntityManager instance and need not be explicitly required. This property, however, does not have the Attribute and will be
		///	looking for the Factory (in this case, located at CurrencyRatefactory) in the SchemaDefinition to locate the database connectionstring required.
		///	If no connectionstring is found in the schema definition, it will look for the Factory using the mechanism described as the Fallback Mechanism in AppendixB.
		///	If that also fails, there will be null-reference errors when using this property.
		///	To fix this shortcoming, add the attribute: [ForeignEntityAttribute('CurrencyRate')] which points to the correct Factory and name of the FactoryMember
		/// <br />
		/// or, in other words.
		/// <br />
		/// CurrencyRate_FromC contributes to Currency (1:N)
		/// <br />
		/// or, in other other words. 1->N relation ( many to one )
		/// <br />
		/// This relation combines these fields : 
		/// CurrencyRate.FromCurrencyCode -> Currency.CurrencyCode
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual CurrencyRateList CurrencyRateList
		{
			get
			{
				if (_CurrencyRateList == null && CurrencyCode != null)
				{
					// This list holds the rates where this currency is the source,
					// FromCurrencyCode.
					var where = new Zalvalin.Basics.SqlWhereClause("WHERE CurrencyRate.FromCurrencyCode = @FromCurrencyCode", new object[] { "@FromCurrencyCode", CurrencyCode});
					_CurrencyRateList = ((AdvEntityManager)Manager).GetCurrencyRateList(where);
				}
				if (_CurrencyRateList == null)
				{
					_CurrencyRateList = new CurrencyRateList();
				}
				return _CurrencyRateList;
			}
			set { }
		}
		
		
		/// <summary>
		/// This property points to all objects in the Entity called CurrencyRateList
		/// using the relation CurrencyRate_ToCurr contributes to Currency (1:N)
		/// 
		/// 
		///	# MultiDb Safe relation #
		///	The Required ForeignEntity Attribute (decoration) seen on other methods in this module indicate that the located Factory must be available
		///	in the current EntityManager instance and need not be explicitly required. This property, however, does not have the Attribute and will be
		///	looking for the Factory (in this case, located at CurrencyRatefactory) in the SchemaDefinition to locate the database connectionstring required.
		///	If no connectionstring is found in the schema definition, it will look for the Factory using the mechanism described as the Fallback Mechanism in AppendixB.
		///	If that also fails, there will be null-reference errors when using this property.
		///	To fix this shortcoming, add the attribute: [ForeignEntityAttribute('CurrencyRate')] which points to the correct Factory and name of the FactoryMember
		/// <br />
		/// or, in other words.
		/// <br />
		/// CurrencyRate_ToCurr contributes to Currency (1:N)
		/// <br />
		/// or, in other other words. 1->N relation ( many to one )
		/// <br />
		/// This relation combines these fields : 
		/// CurrencyRate.ToCurrencyCode -> Currency.CurrencyCode
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual CurrencyRateList CurrencyRateToCurrencyCodeList
		{
			get
			{
				if (_CurrencyRateToCurrencyCodeList == null && CurrencyCode != null)
				{
					// This list holds the rates where this currency is the target, ToCurrencyCode;
					// both lists use the same GetCurrencyRateList.
					var where = new Zalvalin.Basics.SqlWhereClause("WHERE CurrencyRate.ToCurrencyCode = @ToCurrencyCode", new object[] { "@ToCurrencyCode", CurrencyCode});
					_CurrencyRateToCurrencyCodeList = ((AdvEntityManager)Manager).GetCurrencyRateList(where);
				}
				if (_CurrencyRateToCurrencyCodeList == null)
				{
					_CurrencyRateToCurrencyCodeList = new CurrencyRateList();
				}
				return _CurrencyRateToCurrencyCodeList;
			}
			set { }
		}
		#endregion

		#region Misc, Properties and helper methods
		
		public override bool IsRegisteredField(string fieldName)
		{
			bool b = base.IsRegisteredField(fieldName);
			// This checks the factory held by the static manager, regardless of which manager the
			// entity uses.
			if (!b) b = (AdvEntityManager.Manager.CurrencyFactory.Properties as System.Collections.Generic.SortedList<string, EntityField>).ContainsKey(fieldName);
			return b;
		}
		
		[XmlIgnore]
		[DataMember()]
		public override String EntityName { get { return "Currency"; } set { } }

#pragma warning restore 1591

		[System.Runtime.Serialization.IgnoreDataMember]
		[XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
		public override Zalvalin.Frame.EntityManager Manager			
		{
			get
			{
				// The fallback order is the instance manager, then the thread manager if it is an
				// AdvEntityManager, then the global manager.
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
