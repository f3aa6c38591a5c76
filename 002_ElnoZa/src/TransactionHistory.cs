/*
 * Maps one Production.TransactionHistory row onto a WebEntity whose column values sit in the base
 * entity's keyed storage, each accessed by column name with a nullable CLR type. The Product
 * navigation property loads the referenced product on first access through the resolved
 * AdvEntityManager and caches it. Assigning the property writes the product's key into ProductId.
 * IsRegisteredField and Manager fall back to the static AdvEntityManager.Manager when the base
 * class gives no answer.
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
	public class TransactionHistory : Zalvalin.Frame.WebEntity {
		/// <summary>
		/// Navigation cache; it stays null until the Product getter loads it or its setter assigns
		/// it.
		/// </summary>
		private Product _Product = null;

		public TransactionHistory() {}

		/// <summary>
		/// Each scalar property casts what the indexer returns for its column to the nullable type,
		/// so a stored null reads back as null. Writes go through Add with the same column name and
		/// type.
		/// </summary>
		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("TransactionID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? TransactionId {
			get {
				return (int?)this["TransactionID"];
			}
			set {
				this.Add("TransactionID",value,typeof(int?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("ProductID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity("Product")]
		public virtual int? ProductId {
			get {
				return (int?)this["ProductID"];
			}
			set {
				this.Add("ProductID",value,typeof(int?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("ReferenceOrderID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? ReferenceOrderId {
			get {
				return (int?)this["ReferenceOrderID"];
			}
			set {
				this.Add("ReferenceOrderID",value,typeof(int?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("ReferenceOrderLineID")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? ReferenceOrderLineId {
			get {
				return (int?)this["ReferenceOrderLineID"];
			}
			set {
				this.Add("ReferenceOrderLineID",value,typeof(int?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("TransactionDate")]
		[FieldOrder(0)]
		[TypeName("DateTime?")]
		[FieldTypeName("DateTime?")]
		[ForeignEntity(null)]
		public virtual DateTime? TransactionDate {
			get {
				return (DateTime?)this["TransactionDate"];
			}
			set {
				this.Add("TransactionDate",value,typeof(DateTime?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("TransactionType")]
		[FieldOrder(0)]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual String TransactionType {
			get {
				return (String)this["TransactionType"];
			}
			set {
				this.Add("TransactionType",value,typeof(String));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("Quantity")]
		[FieldOrder(0)]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual int? Quantity {
			get {
				return (int?)this["Quantity"];
			}
			set {
				this.Add("Quantity",value,typeof(int?));
			}
		}

		[DataMemberAttribute()]
		[FieldGroup("")]
		[FieldName("ActualCost")]
		[FieldOrder(0)]
		[TypeName("decimal?")]
		[FieldTypeName("decimal?")]
		[ForeignEntity(null)]
		public virtual decimal? ActualCost {
			get {
				return (decimal?)this["ActualCost"];
			}
			set {
				this.Add("ActualCost",value,typeof(decimal?));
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
		public virtual Product Product {
			get {
				// Loads only when nothing is cached and ProductId is set, and a null ProductId
				// yields null. An invalid lookup is cleared before throwing, so a later access
				// queries again.
				if (_Product == null && ProductId != null) {
					_Product = ((AdvEntityManager)this.Manager).GetProduct(ProductId);
					if (!_Product.ResultInfo.IsValid) {
						_Product = null;
						throw new Exception("wrong/missed constraint from TransactionHistory to Product.");
					}
				}
				return _Product;
			}
			set {
				// Assigning null clears both ProductId and the cache.
				this.ProductId = (value == null) ? null : value.ProductId;
				_Product = value;
			}
		}

		public override bool IsRegisteredField(string fieldName) {
			// Falls back to the property table that TransactionHistoryFactory registers, found
			// through the static manager rather than this entity's Manager.
			bool ok = base.IsRegisteredField(fieldName);
			if (!ok) {
				ok = AdvEntityManager.Manager.TransactionHistoryFactory.Properties.ContainsKey(fieldName);
			}
			return ok;
		}

		[XmlIgnore]
		[DataMemberAttribute]
		public override string EntityName {
			get {
				return "TransactionHistory";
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
				// The base manager wins, then the thread's manager only if it is an
				// AdvEntityManager, and otherwise the static AdvEntityManager.Manager.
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
	} // eof TransactionHistory
} // eof ElnoZa
