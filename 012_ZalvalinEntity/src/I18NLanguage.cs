/*
 * Represents one I18N language, holding LanguageId, Language and Description in the base entity's
 * keyed field store. It has two dependent collections, translations and user profiles. Each is
 * loaded on first access by querying through the resolved manager, cast to LorreVex, for rows
 * whose LanguageId equals this one, and is then cached on the instance. Field registration checks
 * fall back to the shared manager's I18NLanguageFactory.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.ServiceModel;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
	[Serializable]
	[DataContract]
	public class I18NLanguage : WebEntity
	{

	#region Properties

		public override string VTitle
		{
			get
			{
				// For Language "de" and Description "German" this yields "de - German"; a null
				// part concatenates as empty, giving for example " - German".
				return Language + " - " + Description;
			}
		}

		public override string VImageName
		{
			get
			{
				return "language";
			}
		}

	  /// <summary>
	  /// Per-instance caches of the dependent lists; once set, even to an empty list, their getters
	  /// stop querying.
	  /// </summary>
	  I18NTranslationList _I18NTranslationList = null;
	  UserProfileList _UserProfileList = null;
	#endregion


	#region LifeCycle

		public I18NLanguage() : base() 
    {
		}

	#endregion

	#region Normal properties


	[DataMember()]
	[ FieldGroup(""), FieldName("LanguageId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity(null) ]
	public virtual long? LanguageId
	{
		get
		{
			return (long?)this["LanguageId"];
		}
		set
		{
			this.Add("LanguageId", value, typeof(long?));
		}
	}

	[DataMember()]
	[ FieldGroup(""), FieldName("Language"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null) ]
	public virtual string Language
	{
		get
		{
			return (string)this["Language"];
		}
		set
		{
			this.Add("Language", value, typeof(string));
		}
	}

	[DataMember()]
	[ FieldGroup(""), FieldName("Description"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null) ]
	public virtual string Description
	{
		get
		{
			return (string)this["Description"];
		}
		set
		{
			this.Add("Description", value, typeof(string));
		}
	}

	#endregion

	#region Constraint collections

	#region I18NTranslationList
	
	[IgnoreDataMember]
	[XmlIgnore]
	public virtual I18NTranslationList I18NTranslationList
	{
		get    
		{
			// Without LanguageId, as on a new unsaved language, an empty list is cached, so
			// setting the id later does not load translations.
			if (_I18NTranslationList == null && LanguageId != null)
			{
				// The array holds the parameter name then its value, matching the @LanguageId
				// placeholder.
				SqlWhereClause sqlParams = new SqlWhereClause("WHERE I18nTranslation.LanguageId = @LanguageId", new object[] { "@LanguageId", LanguageId });
				_I18NTranslationList = ((LorreVex)Manager).GetI18NTranslationList(sqlParams);
			}
			if (_I18NTranslationList == null)
			{
			  _I18NTranslationList = new I18NTranslationList();
			}
			return _I18NTranslationList;
		}
		set
		{
		}
	}
	#endregion

	#region UserProfileList
	
	[IgnoreDataMember]
	[XmlIgnore]
	public virtual UserProfileList UserProfileList
	{
		get    
		{
			// Same pattern as the translation list, filtering UserProfile rows by this language.
			if (_UserProfileList == null && LanguageId != null)
			{
				SqlWhereClause sqlParams = new SqlWhereClause("WHERE UserProfile.LanguageId = @LanguageId", new object[] { "@LanguageId", LanguageId });
				_UserProfileList = ((LorreVex)Manager).GetUserProfileList(sqlParams);
			}
			if (_UserProfileList == null)
			{
			  _UserProfileList = new UserProfileList();
			}
			return _UserProfileList;
		}
		// Assignments are discarded; only the getter fills the cache.
		set
		{
		}
	}
	#endregion

	#endregion

    public override bool IsRegisteredField(string fieldName)
    {
      // When the base does not recognise the name, this uses the shared LorreVex.Manager factory,
      // not this entity's resolved Manager.
      bool result = base.IsRegisteredField(fieldName);
      if (result == false)
        result = LorreVex.Manager.I18NLanguageFactory.Properties.ContainsKey(fieldName);
      return result;
    }
    
	#region Manager Reference
	
	[XmlIgnore]
	[DataMember]
	public override string EntityName 
	{
		get
		{
			return "I18NLanguage";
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
		// Manager fallback order: own, then thread-level LorreVex, then the shared LorreVex.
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
