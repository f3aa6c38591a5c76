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
	public class Culture : WebEntity
	{
		#region Private Members for the the DbSources

	
		/// <summary>
		/// This holds the cached child list; it stays null until the relation property is first
		/// read.
		/// </summary>
		private ProductModelProductDescriptionCultureList _ProductModelProductDescriptionCultureList = null;

		#endregion

		#region Public Constructor
		public Culture() : base()
		{
			
		}
		#endregion
	
		#region Data Elements
	
		/// <summary>
		/// This class represents the element "Culture", and it is the abstract data class
		/// meaning all manipulations happen on an object of this class (through a derived inheritor).
		///
        /// </summary>
        /// <remarks>
		///	When constructing new Cultures, they are initially set to Deleted so set and use a missed Element to change state to New when you want to use it. e.g. item.CultureId = "1234" would do the trick.
		/// </remarks>    

		#region Cultureid, [Production].[Culture]
		/// <summary>
		/// This property representst the Element in the Database which is called CultureId
		/// Use this method to retrieve the actual value of the Culture CultureId
		/// The CultureId field has the following inherent properties [entity.fields.type=string] [entity.fields.length=6] [entity.fields.precision=35] [entity.fields.scale=0] [entity.fields.isPrimaryKey=true] [entity.fields.isUnique=true] [entity.fields.isNullable=false]  and is a PRIMARY KEY in the database (not NULLABLE).
		/// Use this method to set Element's value.
		/// </summary>
		/// <value>
		/// This property is a String type value.		
		///	When setting a new value for CultureId, the new value provided will be validated against these rules: [entity.fields.type=string] [entity.fields.length=6] [entity.fields.precision=35] [entity.fields.scale=0] [entity.fields.isPrimaryKey=true] [entity.fields.isUnique=true] [entity.fields.isNullable=false]
		/// </value>   
		[DataMember()]
		[Zalvalin.Frame.FieldGroup("")]
		[Zalvalin.Frame.FieldName("CultureID")]
		[Zalvalin.Frame.FieldOrder(0)]
		[Zalvalin.Frame.TypeName((string)"string")]
		[Zalvalin.Frame.FieldTypeName((string)"string")]				
		[Zalvalin.Frame.ForeignEntity(null)]
#pragma warning disable 0114, 0108
		public virtual String CultureId
        {
            // The indexer uses the column name "CultureID" while the property is CultureId;
            // renaming either one silently disconnects the value.
            get { return (string)this["CultureID"]; }
			set { this.Add("CultureID", value, typeof(string)); }
		}
		#endregion
#pragma warning restore 0114, 0108

		#region Name, [Production].[Culture]
		/// <summary>
		/// This property representst the Element in the Database which is called Name
		/// Use this method to retrieve the actual value of the Culture Name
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

		#region ModifiedDate, [Production].[Culture]
		/// <summary>
		/// This property representst the Element in the Database which is called ModifiedDate
		/// Use this method to retrieve the actual value of the Culture ModifiedDate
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
		/// This property points to all objects in the Entity called ProductModelProductDescriptionCultureList
		/// using the relation ProductModelProductDescript_ product_ C contributes to Culture (1:N)
		/// <br />
		/// or, in other words.
		/// <br />
		/// ProductModelProductDescript_ product_ C contributes to Culture (1:N)
		/// <br />
		/// or, in other other words. 1->N relation ( many to one )
		/// <br />
		/// This relation combines these fields : 
		/// ProductModelProductDescriptionCulture.CultureID -> Culture.CultureID
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual ProductModelProductDescriptionCultureList ProductModelProductDescriptionCultureList
		{
			get
			{
				// The query runs only on the first read with a key set, and the result is cached,
				// so later database changes are not seen on the same instance.
				if (_ProductModelProductDescriptionCultureList == null && CultureId != null)
				{
					// The key is bound as a parameter rather than joined into the SQL text; the
					// name and the value alternate in the array.
					var where = new Zalvalin.Basics.SqlWhereClause("WHERE ProductModelProductDescriptionCulture.CultureID = @CultureID", new object[] { "@CultureID", CultureId});
					_ProductModelProductDescriptionCultureList = ((AdvEntityManager)Manager).GetProductModelProductDescriptionCultureList(where);
				}
				// A missing key or a null result gives an empty list instead of null, so callers
				// can enumerate without checking.
				if (_ProductModelProductDescriptionCultureList == null)
				{
					_ProductModelProductDescriptionCultureList = new ProductModelProductDescriptionCultureList();
				}
				return _ProductModelProductDescriptionCultureList;
			}
			// The setter does nothing, so assigning this property has no effect.
			set { }
		}
		#endregion

		#region Misc, Properties and helper methods
		
		/// <summary>
		/// A field counts as registered if either the base class or this factory's property map
		/// knows it.
		/// </summary>
		public override bool IsRegisteredField(string fieldName)
		{
			bool b = base.IsRegisteredField(fieldName);
			// This reads the static manager's factory rather than this instance's Manager; the
			// as-cast gives null, and then a NullReferenceException, if Properties is not a
			// SortedList.
			if (!b) b = (AdvEntityManager.Manager.CultureFactory.Properties as System.Collections.Generic.SortedList<string, EntityField>).ContainsKey(fieldName);
			return b;
		}
		
		[XmlIgnore]
		[DataMember()]
		public override String EntityName { get { return "Culture"; } set { } }

#pragma warning restore 1591

		[System.Runtime.Serialization.IgnoreDataMember]
		[XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
		public override Zalvalin.Frame.EntityManager Manager			
		{
			get
			{
				// Manager resolves in this order: the entity's own manager, then the thread
				// manager (used only when it is an AdvEntityManager), then the static
				// AdvEntityManager.Manager.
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
