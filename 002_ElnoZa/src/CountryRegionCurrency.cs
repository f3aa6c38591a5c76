/*
 * Represents a link row pairing a country/region code with a currency code, holding both codes and
 * a modified date in the base WebEntity's field store. The CountryRegion and Currency properties
 * resolve those codes into full entities through the manager on first read and cache them.
 * Assigning either entity copies its code into the matching key field, so the key and the cached
 * reference stay in step.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.Script.Serialization;

using Zalvalin.Basics;
using Zalvalin.Frame;

#region AdventireWorks specification

namespace ElnoZa
{
	#region CountryRegionCurrency

	/// <summary>
	/// Entity CountryRegionCurrency class.
	/// </summary>
	[DataContract]
	[Serializable]
	public class CountryRegionCurrency : WebEntity
	{
		#region Private properties

		/// <summary>
		/// Cached related entities; null until first resolved or assigned.
		/// </summary>
		private CountryRegion _CountryRegion = null;
		private Currency _Currency = null;
		#endregion
		#region Class Constructors

		public CountryRegionCurrency():base()
		{
		}

		#endregion
		#region public properties

		/// <summary>
		/// ForeignEntity names CountryRegion as the entity this code refers to, matching the
		/// CountryRegion property below.
		/// </summary>
		[DataMember]
		[FieldGroup("")]
		[FieldName("CountryRegionCode")]
		[FieldOrder(0)]
		[TypeName("string")]		
		[FieldTypeName("string")]		
		[ForeignEntity("CountryRegion")]
		public virtual string CountryRegionCode
		{
			get 
            {
				return (string) this["CountryRegionCode"];
			}
			set
			{
				this.Add("CountryRegionCode", value, typeof(System.String));
				
			}
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("CurrencyCode")]
		[FieldOrder(0)]
		[TypeName("string")]		
		[FieldTypeName("string")]		
		[ForeignEntity("Currency")]
		public virtual string CurrencyCode
		{
			get 
            {
				return (string) this["CurrencyCode"];
			}
			set
			{
				this.Add("CurrencyCode", value, typeof(System.String));
				
			}
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]		
		[FieldTypeName("DateTime?")]		
		[ForeignEntity(null)]
		public virtual DateTime? ModifiedDate
		{
			get 
            {
				return (DateTime?) this["ModifiedDate"];
			}
			set
			{
				this.Add("ModifiedDate", value, typeof(DateTime?));
				
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual CountryRegion CountryRegion 
		{
            get 
            {
						// A null code skips the lookup and the getter returns null.
						if (_CountryRegion == null && CountryRegionCode != null)
						{
							_CountryRegion = ((AdvEntityManager)Manager).GetCountryRegion(CountryRegionCode);
							// An invalid lookup result is dropped before the exception is thrown,
							// so the next read tries the lookup again rather than returning the
							// bad entity.
							if (!_CountryRegion.ResultInfo.IsValid) 
							{
								_CountryRegion = null;
								throw new Exception("wrong/missed constraint from CountryRegionCurrency to CountryRegion.");
							}
						}
				

                return _CountryRegion;
            }
            set
            {
						// The code is written first, through the CountryRegionCode setter, so
						// assigning null clears the key as well. Assigning an entity with code "X"
						// stores "X", then caches that entity.
						CountryRegionCode = value != null ? value.CountryRegionCode : null;
				_CountryRegion = value;

				
            }
		}

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual Currency Currency 
		{
            get 
            {
						if (_Currency == null && CurrencyCode != null)
						{
							_Currency = ((AdvEntityManager)Manager).GetCurrency(CurrencyCode);
							// Same handling as for CountryRegion: the invalid Currency is cleared
							// so a later read repeats the lookup.
							if (!_Currency.ResultInfo.IsValid) 
							{
								_Currency = null;
								throw new Exception("wrong/missed constraint from CountryRegionCurrency to Currency.");
							}
						}
				

                return _Currency;
            }
            set
            {
						CurrencyCode = value != null ? value.CurrencyCode : null;
				_Currency = value;

				
            }
		}

        //----- end foreign lists

		public override bool IsRegisteredField(string fieldName)
		{
			// Falls back to the names registered by the CountryRegionCurrency factory of the
			// static AdvEntityManager.Manager when the base check fails.
			bool res = base.IsRegisteredField(fieldName);

			if (!res)
				res = AdvEntityManager.Manager.CountryRegionCurrencyFactory.Properties.ContainsKey(fieldName);
			return res;
		}

		#endregion

		#region Serialization/deserialization methods

		/// <summary>
		/// Constant-like value for the name of the Object.
		/// </summary>
        [XmlIgnore]
		[DataMember]
		public override string EntityName
		{
			get { return "CountryRegionCurrency"; }
			set { }
		}
		
		#endregion
		
		#region Manager

        [IgnoreDataMember]
        [XmlIgnore]
        [ScriptIgnore]        
        public override EntityManager Manager
        {
            get
            {
                // Falls back from the entity's own manager to the thread manager when it is an
                // AdvEntityManager, then to the static AdvEntityManager.Manager. The CountryRegion
                // and Currency getters cast this result.
                EntityManager manager = base.Manager;
                if (manager == null && EntityManager.ThreadManager is AdvEntityManager) manager = EntityManager.ThreadManager;
                if (manager == null) manager = AdvEntityManager.Manager;
                return manager;
            }
        }

		#endregion
	}

	#endregion
}

#endregion
