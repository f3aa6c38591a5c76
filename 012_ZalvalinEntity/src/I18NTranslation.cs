/*
 * Represents one translation row joining a language and a word by LanguageId and WordId. Its Text,
 * PlaceHolderText and HelpText values are stored in the base entity's keyed field store. The
 * I18NLanguage and I18NWord properties load the referenced entity on first access through the
 * resolved manager, cast to LorreVex, and cache it; they throw when the lookup result is not
 * valid. Their setters write the referenced id and the cached object together. VSubtitle reads
 * both references, so it can trigger those loads and throw the same exceptions.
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
	public class I18NTranslation : WebEntity
	{

	#region Properties

		public override string VTitle
		{
			get
			{
				return Text;
			}
		}

		public override string VSubtitle
		{
			get
			{
				// With language "fr" and word "Save" this gives "fr - Save"; with neither id set,
				// both sides are empty and the result is "".
				return (I18NLanguage != null ? I18NLanguage.Language + " - " : "") + (I18NWord != null ? I18NWord.Word : "");
			}
		}

		public override string VImageName
		{
			get
			{
				return "translate";
			}
		}

	  /// <summary>
	  /// Cached referenced entities; assigning LanguageId or WordId directly does not clear them,
	  /// and only the reference setters replace them.
	  /// </summary>
	  I18NLanguage _I18NLanguage = null;
	  I18NWord _I18NWord = null;
	#endregion


	#region LifeCycle

		public I18NTranslation() : base() 
    {
		}

	#endregion

	#region Normal properties


	[DataMember()]
	[ FieldGroup(""), FieldName("TranslationId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity(null) ]
	public virtual long? TranslationId
	{
		get
		{
			return (long?)this["TranslationId"];
		}
		set
		{
			this.Add("TranslationId", value, typeof(long?));
		}
	}

	/// <summary>
	/// ForeignEntity names the entity this id points to; the I18NLanguage property resolves it.
	/// </summary>
	[DataMember()]
	[ FieldGroup(""), FieldName("LanguageId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity("I18NLanguage") ]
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
	[ FieldGroup(""), FieldName("WordId"), FieldOrder(0), TypeName("long?"), FieldTypeName("long?"), ForeignEntity("I18NWord") ]
	public virtual long? WordId
	{
		get
		{
			return (long?)this["WordId"];
		}
		set
		{
			this.Add("WordId", value, typeof(long?));
		}
	}

	[DataMember()]
	[ FieldGroup(""), FieldName("Text"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null) ]
	public virtual string Text
	{
		get
		{
			return (string)this["Text"];
		}
		set
		{
			this.Add("Text", value, typeof(string));
		}
	}

	[DataMember()]
	[ FieldGroup(""), FieldName("PlaceHolderText"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null) ]
	public virtual string PlaceHolderText
	{
		get
		{
			return (string)this["PlaceHolderText"];
		}
		set
		{
			this.Add("PlaceHolderText", value, typeof(string));
		}
	}

	[DataMember()]
	[ FieldGroup(""), FieldName("HelpText"), FieldOrder(0), TypeName("string"), FieldTypeName("string"), ForeignEntity(null) ]
	public virtual string HelpText
	{
		get
		{
			return (string)this["HelpText"];
		}
		set
		{
			this.Add("HelpText", value, typeof(string));
		}
	}

	#endregion

	#region Constraint properties

    #region I18NLanguage
    [IgnoreDataMember]
    [XmlIgnore]
    public virtual I18NLanguage I18NLanguage
    {
      get
      {
        // Loads only when nothing is cached and an id exists; with a null id the getter returns
        // null.
        if (_I18NLanguage == null && LanguageId != null)
        {
          _I18NLanguage = ((LorreVex)Manager).GetI18NLanguage(LanguageId);
          // An invalid lookup result is dropped before throwing, so the next access queries again
          // rather than returning it.
          if (_I18NLanguage.ResultInfo.IsValid != true)
          {
            _I18NLanguage = null;
            throw new Exception("wrong/missed constraint from I18NTranslation to I18NLanguage.");
          }
        }
        return _I18NLanguage;
      }
      set
      {
        // A null value clears LanguageId as well; otherwise the id is copied from the given
        // language, so a language without LanguageId also leaves it null.
        LanguageId = value != null ? value.LanguageId : null;
        _I18NLanguage = value;
      }
    }
	#endregion

    #region I18NWord
    [IgnoreDataMember]
    [XmlIgnore]
    public virtual I18NWord I18NWord
    {
      get
      {
        if (_I18NWord == null && WordId != null)
        {
          _I18NWord = ((LorreVex)Manager).GetI18NWord(WordId);
          if (_I18NWord.ResultInfo.IsValid != true)
          {
            _I18NWord = null;
            throw new Exception("wrong/missed constraint from I18NTranslation to I18NWord.");
          }
        }
        return _I18NWord;
      }
      set
      {
        WordId = value != null ? value.WordId : null;
        _I18NWord = value;
      }
    }
	#endregion

	#endregion

    /// <summary>
    /// Falls back to the shared LorreVex.Manager's I18NTranslationFactory when the base does not
    /// recognise the name.
    /// </summary>
    public override bool IsRegisteredField(string fieldName)
    {
      bool result = base.IsRegisteredField(fieldName);
      if (result == false)
        result = LorreVex.Manager.I18NTranslationFactory.Properties.ContainsKey(fieldName);
      return result;
    }
    
	#region Manager Reference
	
	[XmlIgnore]
	[DataMember]
	public override string EntityName 
	{
		get
		{
			return "I18NTranslation";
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
		// Resolves the manager in order: own, thread-level LorreVex, shared LorreVex.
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
