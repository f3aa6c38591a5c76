/*
 * Represents one I18N category whose column values live in the base entity's keyed field store.
 * Each value is read through the indexer and written with Add under the same name. The related
 * word list is fetched on first access through the resolved manager, cast to LorreVex, and
 * filtered by this category's CategoryId; the result is then cached on the instance. Field
 * registration checks fall back to the shared LorreVex manager's I18NCategoryFactory, whose
 * constructor registers the same three names used here.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.ServiceModel;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
	[Serializable]
	[DataContract]
	public class I18NCategory : WebEntity
	{

	#region Properties

		public override string VTitle
		{
			get
			{
				return CategoryName;
			}
		}

		public override string VImageName
		{
			get
			{
				return "category";
			}
		}

	  /// <summary>
	  /// Cached word list; once set, even to an empty list, the getter does not query again for
	  /// this instance.
	  /// </summary>
	  I18NWordList _I18NWordList = null;
	#endregion


	#region LifeCycle

		public I18NCategory() : base() 
    {
		}

	#endregion

	#region Normal properties


	[DataMember()]
	[ FieldGroup(""), FieldName("CategoryId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity(null) ]
	public virtual long? CategoryId
	{
		get
		{
			return (long?)this["CategoryId"];
		}
		set
		{
			this.Add("CategoryId", value, typeof(long?));
		}
	}

	[DataMember()]
	[ FieldGroup(""), FieldName("CategoryName"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null) ]
	public virtual string CategoryName
	{
		get
		{
			return (string)this["CategoryName"];
		}
		set
		{
			this.Add("CategoryName", value, typeof(string));
		}
	}

	[DataMember()]
	[ FieldGroup(""), FieldName("Namespace"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null) ]
	public virtual string Namespace
	{
		get
		{
			return (string)this["Namespace"];
		}
		set
		{
			this.Add("Namespace", value, typeof(string));
		}
	}

	#endregion

	#region Constraint collections

	#region I18NWordList
	
	[IgnoreDataMember]
	[XmlIgnore]
	public virtual I18NWordList I18NWordList
	{
		get    
		{
			// A category without CategoryId, such as a new unsaved one, gets an empty list cached
			// below, so assigning CategoryId later does not trigger a query.
			if (_I18NWordList == null && CategoryId != null)
			{
				// The object array holds the parameter name followed by its value, matching the
				// @CategoryId placeholder in the clause.
				SqlWhereClause sqlParams = new SqlWhereClause("WHERE I18nWord.CategoryId = @CategoryId", new object[] { "@CategoryId", CategoryId });
				_I18NWordList = ((LorreVex)Manager).GetI18NWordList(sqlParams);
			}
			if (_I18NWordList == null)
			{
			  _I18NWordList = new I18NWordList();
			}
			return _I18NWordList;
		}
		// Assignments are discarded; the list is filled only by the getter.
		set
		{
		}
	}
	#endregion

	#endregion

    public override bool IsRegisteredField(string fieldName)
    {
      // When the base does not know the name, this checks the shared LorreVex.Manager factory's
      // Properties, not this entity's resolved Manager. For example, "Namespace" is found there
      // because the factory constructor registers it.
      bool result = base.IsRegisteredField(fieldName);
      if (result == false)
        result = LorreVex.Manager.I18NCategoryFactory.Properties.ContainsKey(fieldName);
      return result;
    }
    
	#region Manager Reference
	
	[XmlIgnore]
	[DataMember]
	public override string EntityName 
	{
		get
		{
			return "I18NCategory";
		}
		set
		{
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	[ScriptIgnore]
	public override EntityManager Manager
	{
		// Lookup order is the entity's own manager, then the thread's manager if it is a
		// LorreVex, then the shared LorreVex.
		get
		{
			EntityManager mgr = base.Manager;
			if (mgr == null && EntityManager.ThreadManager is LorreVex) mgr = EntityManager.ThreadManager as LorreVex;
			if (mgr == null) mgr = LorreVex.Manager as LorreVex;
			return mgr;
		}
	}

	#endregion

	}
}
