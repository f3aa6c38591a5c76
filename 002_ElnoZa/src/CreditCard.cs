/*
 * Represents one credit card row whose values are stored in the base WebEntity's field store under
 * their column names, with the nullable integer CreditCardID as key. Two child lists, person links
 * and sales order headers, are fetched through the manager the first time they are read, filtered
 * on this card's ID, and then cached. When none is set on the entity, the Manager override chooses
 * the manager used for those fetches.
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
	#region CreditCard

	/// <summary>
	/// Entity CreditCard class.
	/// </summary>
	[DataContract]
	[Serializable]
	public class CreditCard : WebEntity
	{
		#region Private properties

        /// <summary>
        /// Null until first read; after that the getters return the cached list.
        /// </summary>
        private PersonCreditCardList _PersonCreditCardList = null;
        private SalesOrderHeaderList _SalesOrderHeaderList = null;
		#endregion
		#region Class Constructors

		public CreditCard():base()
		{
		}

		#endregion
		#region public properties

		[DataMember]
		[FieldGroup("")]
		[FieldName("CreditCardID")]
		[FieldOrder(0)]
		[TypeName("int?")]		
		[FieldTypeName("int?")]		
		[ForeignEntity(null)]
		public virtual System.Nullable<int> CreditCardId
		{
			get 
            {
				// The indexer uses the column spelling CreditCardID, not the property name; a null
				// stored value casts to a null int?.
				return (System.Nullable<int>) this["CreditCardID"];
			}
			set
			{
				this.Add("CreditCardID", value, typeof(System.Nullable<int>));
				
			}
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("CardType")]
		[FieldOrder(0)]
		[TypeName("string")]		
		[FieldTypeName("string")]		
		[ForeignEntity(null)]
		public virtual string CardType
		{
			get 
            {
				return (string) this["CardType"];
			}
			set
			{
				this.Add("CardType", value, typeof(System.String));
				
			}
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("CardNumber")]
		[FieldOrder(0)]
		[TypeName("string")]		
		[FieldTypeName("string")]		
		[ForeignEntity(null)]
		public virtual string CardNumber
		{
			get 
            {
				return (string) this["CardNumber"];
			}
			set
			{
				this.Add("CardNumber", value, typeof(System.String));
				
			}
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ExpMonth")]
		[FieldOrder(0)]
		[TypeName("byte?")]		
		[FieldTypeName("byte?")]		
		[ForeignEntity(null)]
		public virtual System.Nullable<byte> ExpMonth
		{
			get 
            {
				// The cast is an unboxing, so a stored byte works, but a boxed value of another
				// numeric type makes the cast throw.
				return (System.Nullable<byte>) this["ExpMonth"];
			}
			set
			{
				this.Add("ExpMonth", value, typeof(System.Nullable<byte>));
				
			}
		}

		[DataMember]
		[FieldGroup("")]
		[FieldName("ExpYear")]
		[FieldOrder(0)]
		[TypeName("short?")]		
		[FieldTypeName("short?")]		
		[ForeignEntity(null)]
		public virtual System.Nullable<short> ExpYear
		{
			get 
            {
				return (System.Nullable<short>) this["ExpYear"];
			}
			set
			{
				this.Add("ExpYear", value, typeof(System.Nullable<short>));
				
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
        public virtual PersonCreditCardList PersonCreditCardList 
		{
            get 
            {
						// Loads only when CreditCardId has a value. For example, ID 5 gives the
						// filter PersonCreditCard.CreditCardID = @CreditCardID with 5 bound to the
						// parameter.
						if (_PersonCreditCardList == null && CreditCardId.HasValue)
						{
							SqlWhereClause where = new SqlWhereClause(@"WHERE PersonCreditCard.CreditCardID = @CreditCardID", 
								"@CreditCardID", CreditCardId
								);
							_PersonCreditCardList = ((AdvEntityManager)Manager).GetPersonCreditCardList(where);
						}

						// Substitutes an empty list when there was no ID or the manager returned
						// null. That empty list stays cached, so giving the card an ID later does
						// not start a load on this instance.
						if (_PersonCreditCardList == null) 
						{
							_PersonCreditCardList = new PersonCreditCardList();
						}
				

                return _PersonCreditCardList;
            }
            // Assignments are discarded; only the getter fills the list.
            set
            {
            }
		}

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual SalesOrderHeaderList SalesOrderHeaderList 
		{
            get 
            {
						if (_SalesOrderHeaderList == null && CreditCardId.HasValue)
						{
							// Same pattern against SalesOrderHeader, filtered on the same ID.
							SqlWhereClause where = new SqlWhereClause(@"WHERE SalesOrderHeader.CreditCardID = @CreditCardID", 
								"@CreditCardID", CreditCardId
								);
							_SalesOrderHeaderList = ((AdvEntityManager)Manager).GetSalesOrderHeaderList(where);
						}

						// Same empty-list substitution and caching as for PersonCreditCardList
						// above.
						if (_SalesOrderHeaderList == null) 
						{
							_SalesOrderHeaderList = new SalesOrderHeaderList();
						}
				

                return _SalesOrderHeaderList;
            }
            set
            {
            }
		}

        //----- end foreign lists

		public override bool IsRegisteredField(string fieldName)
		{
			// When the base check fails, falls back to the names registered by the CreditCard
			// factory of the static AdvEntityManager.Manager.
			bool res = base.IsRegisteredField(fieldName);

			if (!res)
				res = AdvEntityManager.Manager.CreditCardFactory.Properties.ContainsKey(fieldName);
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
			// The setter ignores values, so the name stays fixed.
			get { return "CreditCard"; }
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
                // The fallback order is the entity's own manager, then the thread manager if it is
                // an AdvEntityManager, then the static AdvEntityManager.Manager. Both list getters
                // cast the result to AdvEntityManager.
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
