/*
 * Maps one sales-reason row onto the keyed field store that SalesReason inherits from WebEntity.
 * The four column properties read with the indexer and write with Add, under column-name keys. The
 * SalesOrderHeaderSalesReasonList property loads the linking rows for this reason through the
 * manager on first read and caches them. Manager resolves to the entity's own manager, then the
 * thread's AdvEntityManager, then the global AdvEntityManager.Manager. SalesReasonList is the
 * typed collection and reports the same entity name.
 */
using System;
using Zalvalin;
using Zalvalin.Data;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Web.Script.Serialization;
using System.Xml.Serialization;


namespace ElnoZa
{
	/// <summary>
	/// Lookup table of customer purchase reasons.
	/// </summary>
	[Serializable()]
	[DataContract()]
	public class SalesReason : WebEntity
	{
		/// <summary>
		/// Cache for the SalesOrderHeaderSalesReasonList getter; null until that getter first runs.
		/// </summary>
		SalesOrderHeaderSalesReasonList _SalesOrderHeaderSalesReasonList = null;

		/// <summary>
		/// A default constructor.
		/// </summary>
		public SalesReason() : base() {}

		/// <summary>
		/// Primary key for SalesReason records.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("SalesReasonID")]
		[FieldOrder()]
		[TypeName("int?")]
		[FieldTypeName("int?")]
		[ForeignEntity(null)]
		public virtual Nullable<int> SalesReasonId
		{
			// The store key is the column name "SalesReasonID", which differs in case from the
			// property name; the setter must use the same key.
			get { return (Nullable<int>)this["SalesReasonID"]; }
			set { Add("SalesReasonID", value, typeof(Nullable<int>)); }
		}
		
		/// <summary>
		/// Sales reason description.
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
		/// Category the sales reason belongs to.
		/// </summary>
		[DataMember()]
		[FieldGroup()]
		[FieldName("ReasonType")]
		[FieldOrder()]
		[TypeName("string")]
		[FieldTypeName("string")]
		[ForeignEntity(null)]
		public virtual String ReasonType
		{
			get { return (String)this["ReasonType"]; }
			set { Add("ReasonType", value, typeof(String)); }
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
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public virtual SalesOrderHeaderSalesReasonList SalesOrderHeaderSalesReasonList
		{
			get
			{
				// Queries only when the cache is empty and the reason has a key; a reason with a
				// null id skips the database.
				if(_SalesOrderHeaderSalesReasonList==null && SalesReasonId != null)
				{
					// The id is bound as the parameter @SalesReasonID rather than pasted into the
					// SQL text.
					SqlWhereClause swc = new SqlWhereClause("WHERE SalesOrderHeaderSalesReason.SalesReasonID = @SalesReasonID"
													, "@SalesReasonID", SalesReasonId);
					// Requires Manager to be an AdvEntityManager; any other manager type makes the
					// cast throw.
					_SalesOrderHeaderSalesReasonList = ((AdvEntityManager)Manager).GetSalesOrderHeaderSalesReasonList(swc);
				}
				// Covers a null id or a null query result; the empty list is cached too, so later
				// reads return it without querying.
				if(_SalesOrderHeaderSalesReasonList==null)
				{
					_SalesOrderHeaderSalesReasonList = new SalesOrderHeaderSalesReasonList();
				}
				return _SalesOrderHeaderSalesReasonList;
			}
			// Assignments are discarded; the list comes only from the getter.
			set {}
		}


		/// <summary>
    /// Returns true if the fieldName param is registered in the Properties of this class or belongs to the factory class.
    /// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
      bool found = base.IsRegisteredField(fieldName);
      // Falls back to the SalesReasonFactory's registered Properties only when the base does not
      // know the name.
      if (!found)
        found = AdvEntityManager.Manager.SalesReasonFactory.Properties.ContainsKey(fieldName);
		  return found;
		}
		
		
	  [XmlIgnore()]
		[DataMember()]
		public override string EntityName {
			// Fixed type name for this entity; the setter ignores assignments.
			get { return "SalesReason"; }
			set {  }
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		[ScriptIgnore()]
		public override EntityManager Manager
		{
			get
			{
				// Order: the entity's own manager, then the thread's manager only if it is an
				// AdvEntityManager, then the global AdvEntityManager.Manager.
				EntityManager manager = base.Manager;
				if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
					manager = EntityManager.ThreadManager;
				if (manager == null)
					manager = AdvEntityManager.Manager;
				return manager;
			}
		}
	}

	/// <summary>
	/// Strongly-typed collection of SalesReason objects.
	/// </summary>
	[Serializable()]
	[DataContract()]
	public class SalesReasonList: WebEntityList<SalesReason>
	{

	  [XmlIgnore()]
		[DataMember()]
		public override string EntityName
		{
			// The list reports the item's name "SalesReason", not a list name.
			get { return "SalesReason"; }
			set {  }
		}
		
		#region "Constructors"

		public SalesReasonList() : base() {}

		#endregion

	}
}
