/*
 * Maps one Sales.Store row onto a WebEntity: each column value is kept in the base entity's keyed
 * storage and is read or written by column name with its nullable CLR type. Navigation properties
 * load the linked BusinessEntity, SalesPerson and customer list on first access through the
 * resolved entity manager, then cache them in private fields. Their setters keep the foreign key
 * columns in step with the assigned object.
 */
using System;
using System.Data.SqlClient;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace ElnoZa {
	[DataContractAttribute()]
	[Serializable()]
	public class Store : Zalvalin.Frame.WebEntity {
		/// <summary>
		/// Navigation caches; each stays null until its getter loads it or its setter assigns it.
		/// </summary>
		private BusinessEntity _BusinessEntity = null;
		private SalesPerson _SalesPerson = null;
		private CustomerList _CustomerList = null;

		public Store() {}

		/// <summary>
		/// Scalar properties cast whatever the indexer returns for their column name, so a stored
		/// null comes back as null. Changes are stored through Add with the same column name and
		/// type.
		/// </summary>
		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("BusinessEntityID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("BusinessEntity")]
		public virtual int? BusinessEntityId {
			get {
				return (int?)this["BusinessEntityID"];
			}
			set {
				this.Add("BusinessEntityID",value,typeof(int?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("Name")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual String Name {
			get {
				return (String)this["Name"];
			}
			set {
				this.Add("Name",value,typeof(String));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("SalesPersonID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("SalesPerson")]
		public virtual int? SalesPersonId {
			get {
				return (int?)this["SalesPersonID"];
			}
			set {
				this.Add("SalesPersonID",value,typeof(int?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("Demographics")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual String Demographics {
			get {
				return (String)this["Demographics"];
			}
			set {
				this.Add("Demographics",value,typeof(String));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("rowguid")]
		[FieldOrder(0)]
		[TypeName("Guid?")]
		[FieldTypeName("Guid?")]
		[ForeignEntity(null)]
		public virtual Guid? Rowguid {
			get {
				return (Guid?)this["rowguid"];
			}
			set {
				this.Add("rowguid",value,typeof(Guid?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("ModifiedDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? ModifiedDate {
			get {
				return (DateTime?)this["ModifiedDate"];
			}
			set {
				this.Add("ModifiedDate",value,typeof(DateTime?));
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public virtual BusinessEntity BusinessEntity {
			get {
				// Loads only when nothing is cached and the key is set, and a null key yields
				// null. An invalid lookup result is discarded before the exception is thrown, so
				// the next access tries again.
				if (_BusinessEntity == null && BusinessEntityId != null) {
					_BusinessEntity = ((AdvEntityManager)this.Manager).GetBusinessEntity(BusinessEntityId);
					if (!_BusinessEntity.ResultInfo.IsValid) {
						_BusinessEntity = null;
						throw new Exception("wrong/missed constraint from Store to BusinessEntity.");
					}
				}
				return _BusinessEntity;
			}
			set {
				// Assigning null clears the key column as well as the cache.
				this.BusinessEntityId = (value == null) ? null : value.BusinessEntityId;
				_BusinessEntity = value;
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public virtual SalesPerson SalesPerson {
			get {
				if (_SalesPerson == null && SalesPersonId != null) {
					_SalesPerson = ((AdvEntityManager)this.Manager).GetSalesPerson(SalesPersonId);
					if (!_SalesPerson.ResultInfo.IsValid) {
						_SalesPerson = null;
						throw new Exception("wrong/missed constraint from Store to SalesPerson.");
					}
				}
				return _SalesPerson;
			}
			set {
				// The sales person's own key is its BusinessEntityId, and that value becomes this
				// store's SalesPersonId.
				this.SalesPersonId = (value == null) ? null : value.BusinessEntityId;
				_SalesPerson = value;
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public virtual CustomerList CustomerList {
			get {
				if (_CustomerList == null && BusinessEntityId != null) {
					// Selects customers whose StoreID equals this store's BusinessEntityId, bound
					// as the @StoreID parameter.
					SqlWhereClause clause = new SqlWhereClause("WHERE Customer.StoreID = @StoreID", "@StoreID", BusinessEntityId);
					_CustomerList = ((AdvEntityManager)this.Manager).GetCustomerList(clause);
				}
				// Reached when the key is null or the query produced null, so the getter never
				// returns null.
				if (_CustomerList == null) {
					_CustomerList = new CustomerList();
				}
				return _CustomerList;
			}
			set {
			}
		}

		public override bool IsRegisteredField(string fieldName) {
			// Falls back to the property table that StoreFactory registers, read through the
			// static AdvEntityManager.Manager rather than this entity's Manager.
			bool ok = base.IsRegisteredField(fieldName);
			if (!ok) {
				ok = AdvEntityManager.Manager.StoreFactory.Properties.ContainsKey(fieldName);
			}
			return ok;
		}

		[XmlIgnore]
		[DataMemberAttribute]
		public override string EntityName {
			get {
				return "Store";
			}
			set {
				// skip asignments
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		[System.Web.Script.Serialization.ScriptIgnore()]
		public override EntityManager Manager {
			get {
				// Resolution order is the base manager, then the thread's manager only if it is an
				// AdvEntityManager, then the static AdvEntityManager.Manager.
				EntityManager manager = base.Manager;
				if (manager == null) {
					if (EntityManager.ThreadManager is AdvEntityManager) {
						manager = EntityManager.ThreadManager;
					}
				}
				if (manager == null) {
					manager = AdvEntityManager.Manager;
				}
				return manager;
			}
		}
	} // eof Store
} // eof ElnoZa
