/*
 * Defines a translatable word record, a list type for it, and a factory that maps it to table
 * dbo.I18nWord. Each scalar property reads through the base indexer and writes through base.Add
 * with its declared type, so the property names, the attribute metadata and the factory's
 * Properties registrations must all use the same strings. The word loads its category and its
 * translations lazily through the LorreVex manager and caches each in a private field. The factory
 * hooks new entities to the manager's change events and fills the CategoryId choice box from the
 * category table. It also keeps a static cache of all words, which Reset and Reload clear.
 */
namespace Zalvalin.Entity
{
  using System;
  using System.Xml;
  using System.Xml.Schema;
  using System.Runtime.Serialization;
  using System.ServiceModel;
  using System.Web;
  using System.ComponentModel;
  using System.Linq;
  using Zalvalin.Basics;
  using Zalvalin.Frame;

  #region data entity
  [Serializable]
  [DataContractAttribute]
  public class I18NWord : WebEntity
  {	
	/// <summary>
	/// Cached category for CategoryId, filled by the I18NCategory getter and replaced by its
	/// setter; assigning CategoryId directly does not touch it.
	/// </summary>
	private   I18NCategory	_I18NCategory = null;


	/// <summary>
	/// Cached translations for this word; once set, even to an empty list, the getter returns it
	/// without querying again.
	/// </summary>
	private   I18NTranslationList	_I18NTranslationList = null;


  public I18NWord() : base()
  {
  }

  
  public override string VTitle
  { 
    get { return Word; } 
  }

  public override string VSubtitle
  { 
    // Reading I18NCategory here can trigger a database lookup and can throw, so a subtitle may
    // fail when the stored CategoryId has no valid category; with no CategoryId it yields an empty
    // string.
    get { return I18NCategory == null ? "" : I18NCategory.CategoryName; } 
  }

  public override string VImageName
  { 
    get { return "words"; } 
  }


  #region Properties
  #region WordId

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("WordId")]
  [FieldOrder(0)]
  [TypeName("long?")]
  [FieldTypeName("long?")]
  [ForeignEntity(null)]
	public virtual long? WordId
	{
		// The stored object is cast straight to long?, so a value stored under this name with
		// another type fails here with an InvalidCastException.
		get { return (long?) this["WordId"]; }
		set { base.Add("WordId", value, typeof(long?)); }
	} 

  #endregion
  #region CategoryId

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("CategoryId")]
  [FieldOrder(0)]
  [TypeName("long?")]
  [FieldTypeName("long?")]
  [ForeignEntity("I18NCategory")]
	public virtual long? CategoryId
	{
		get { return (long?) this["CategoryId"]; }
		set { base.Add("CategoryId", value, typeof(long?)); }
	} 

  #endregion
  #region Word

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("Word")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
	public virtual string Word
	{
		get { return (string) this["Word"]; }
		set { base.Add("Word", value, typeof(string)); }
	} 

  #endregion
  #region UserDefined

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("UserDefined")]
  [FieldOrder(0)]
  [TypeName("bool?")]
  [FieldTypeName("bool?")]
  [ForeignEntity(null)]
	public virtual bool? UserDefined
	{
		get { return (bool?) this["UserDefined"]; }
		set { base.Add("UserDefined", value, typeof(bool?)); }
	} 

  #endregion
  #region PlaceHolderText

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("PlaceHolderText")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
	public virtual string PlaceHolderText
	{
		get { return (string) this["PlaceHolderText"]; }
		set { base.Add("PlaceHolderText", value, typeof(string)); }
	} 

  #endregion
  #region HelpText

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("HelpText")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
	public virtual string HelpText
	{
		get { return (string) this["HelpText"]; }
		set { base.Add("HelpText", value, typeof(string)); }
	} 

  #endregion
  #endregion

  [System.Xml.Serialization.XmlIgnoreAttribute()]
  [IgnoreDataMember]
  public virtual I18NCategory I18NCategory
  {
    get 
    { 
      if (_I18NCategory == null && CategoryId != null)
      { 
        // The cast requires Manager to resolve to a LorreVex; the lookup runs only while the cache
        // is empty and a CategoryId is set.
        _I18NCategory = ((LorreVex) Manager).GetI18NCategory(CategoryId);
		    // Clearing the cache before throwing means the next read retries the lookup instead of
		    // returning an invalid category.
		    if (!_I18NCategory.ResultInfo.IsValid)
		    {
		      _I18NCategory = null;
		      throw new Exception("wrong/missed constraint from I18NWord to I18NCategory.");
		    }
      }
      return _I18NCategory;
    }

    set
    {
      // Keeps the foreign key in step with the cached object: assigning a category whose
      // CategoryId is 7 sets CategoryId to 7, and assigning null clears both.
      CategoryId = value == null ? (long?) null : value.CategoryId;
      _I18NCategory = value;
    }
  }

  [System.Xml.Serialization.XmlIgnoreAttribute()]
  [IgnoreDataMember]
  public virtual I18NTranslationList I18NTranslationList
  {
    get  
    { 
      // An unsaved word has no WordId, so no query runs; the where clause binds WordId as the
      // @WordId parameter.
      if (_I18NTranslationList == null && WordId != null)
      {
        var whereClause = new SqlWhereClause("WHERE I18nTranslation.WordId = @WordId", "@WordId", WordId);
        _I18NTranslationList =  ((LorreVex) Manager).GetI18NTranslationList(whereClause);
      }

      // @hint: establish empty list also, if the owner is not yet saved!
      if (_I18NTranslationList == null)
      {
		    // Because this empty list is cached, the getter will not query later, even after
		    // WordId has been assigned.
		    _I18NTranslationList = new I18NTranslationList();
      }
      return _I18NTranslationList;
    }
    // Assignments are discarded; the list can only be filled by the getter.
    set { }
  }

  public override bool IsRegisteredField(string fieldName)
  {
    bool rc = base.IsRegisteredField(fieldName);
    // Names registered in the factory constructor's Properties count as fields even when the base
    // does not know them.
    if (!rc) rc = LorreVex.Manager.I18NWordFactory.Properties.ContainsKey(fieldName);
    return rc;
  }

  #region entity properties
  [System.Xml.Serialization.XmlIgnoreAttribute()]
  [DataMemberAttribute()]
  public override string EntityName 
  { 
    get { return "I18NWord"; } 
    set { }
  }
  
	[IgnoreDataMember]
  [System.Xml.Serialization.XmlIgnoreAttribute()]
  [System.Web.Script.Serialization.ScriptIgnore]
  public override EntityManager Manager
  {
    get
    { 
      // Resolution order: the entity's own manager, then the thread manager if it is a LorreVex,
      // then the global LorreVex manager.
      EntityManager manager = base.Manager;
      if (manager == null && EntityManager.ThreadManager is LorreVex)
        manager = EntityManager.ThreadManager;
      if (manager == null)
        manager = LorreVex.Manager;
      return manager;
    }
  }

  #endregion
  }

  #endregion

  #region data list entity

  [Serializable]
  [DataContractAttribute]
  public class I18NWordList : Zalvalin.Frame.WebEntityList<I18NWord>
  {
    #region entity properties

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [DataMemberAttribute()]
    public override string EntityName 
    { 
      get { return "I18NWord"; } 
      set { }
    }

    #endregion
  }
  #endregion

  #region data factory entity

  public class I18NWordFactory : Zalvalin.Frame.WebEntityFactory<I18NWord, I18NWordList>
  {
    /// <summary>
    /// A word created under an I18NCategory parent is linked through the I18NCategory setter, which
    /// also copies the parent's CategoryId; with any other parent, or none, nothing is linked.
    /// </summary>
    public override void OnCreateEntityAuto(I18NWord item, WebEntity parent)
    {
      base.OnCreateEntityAuto(item, parent);
      if (parent == null) return;
      if (parent is I18NCategory)
      {
        item.I18NCategory = (I18NCategory) parent;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();
      
      // Changes to words are not written to the change log.
      base.IsChangeLogEnabled = false;
    }

    public override bool DesignEntityField(EntityField field, WebEntity entity, string reason)
    {
      // The base receives null as the reason, not the caller's reason.
      bool rc = base.DesignEntityField(field, entity, null);

      if (field.Name.Eq("CategoryId"))
      {
        field.Visible = true;
        field.ReadOnly = false;

        field.EditType = EditType.ChoiceBox;
        // The "-" entry comes first, ahead of one entry per category with its name and CategoryId,
        // sorted by CategoryName and then Namespace; the category table is queried on every design
        // call for this field.
        field.Add("-");
        foreach (I18NCategory category in LorreVex.GetI18NCategoryList(new SqlWhereClause("ORDER BY CategoryName, Namespace"))) 
        {
          field.Add(category.CategoryName, category.CategoryId);
        }
        // Returning true reports that this field was designed, whatever the base returned.
        rc = true;
      } 
      return rc;
    }

    protected I18NWordFactory(EntityManager manager) : base(manager)
    {
      Manager = manager;
      TableSchema = "dbo";
      TableName = "I18nWord";
      // WordId is the only entry in Fields, matching the single id value the GetItem overloads
      // pass on.
      Fields = new string[]{"WordId"};
      Query = null;
      Database = null;
      
      // The last argument mirrors the ForeignEntity attribute on each property; only CategoryId
      // names I18NCategory.
      Properties.Add("WordId", "long?", "WordId", "long?", "", null);
      Properties.Add("CategoryId", "long?", "CategoryId", "long?", "", "I18NCategory");
      Properties.Add("Word", "string", "Word", "string", "", null);
      Properties.Add("UserDefined", "bool?", "UserDefined", "bool?", "", null);
      Properties.Add("PlaceHolderText", "string", "PlaceHolderText", "string", "", null);
      Properties.Add("HelpText", "string", "HelpText", "string", "", null);
    }

    /// <summary>
    /// The Prop_ and Field_ constants hold the same strings for every property here.
    /// </summary>
    static public string Prop_WordId = "WordId";
    static public string Prop_CategoryId = "CategoryId";
    static public string Prop_Word = "Word";
    static public string Prop_UserDefined = "UserDefined";
    static public string Prop_PlaceHolderText = "PlaceHolderText";
    static public string Prop_HelpText = "HelpText";

    static public string Field_WordId = "WordId";
    static public string Field_CategoryId = "CategoryId";
    static public string Field_Word = "Word";
    static public string Field_UserDefined = "UserDefined";
    static public string Field_PlaceHolderText = "PlaceHolderText";
    static public string Field_HelpText = "HelpText";

    // factory entity handling  ------------------------------------------
    #region entity properties
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public static string EntityName 
    { 
      get { return "I18NWord"; } 
      set { }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public static string EntityListName 
    { 
      get { return "I18NWordList"; } 
      set { }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public static string EntityFactoryName 
    { 
      get { return "I18NWordFactory"; } 
      set { }
    }
    #endregion

    internal static I18NWordFactory CreateFactory(EntityManager manager)
    {
      return new I18NWordFactory(manager); 
    }

    public override I18NWord CreateEntity()
    {
      var item = new I18NWord();
      // Entities built with new I18NWord() outside this method do not get these handlers, so the
      // manager does not see their property changes.
      item.PropertyChanging += Manager.WebEntity_PropertyChanging;
      item.PropertyChanged += Manager.WebEntity_PropertyChanged;
      item.AquireEntityManager += Manager.AquireEntityManager;
      // @hint: CreateEntity() soll ohne Seiteneffekte ausgeführt
      // werden können, also keine Dependencies erst, wenn benötigt loaden!
      return item;
    }

    public I18NWord GetItem(long? wordId)
    {
      // Passes 0 where the other overload passes a DbConnector.
      return GetEntity(0, wordId);
    }

    public I18NWord GetItem(Zalvalin.Basics.DbConnector conn, long? wordId)
    {
      return GetEntity(conn, wordId);
    }

    /// <summary>
    /// Returns the current application entity manager with
    /// custom methods extended by Zalvalin.Entity.LorreVex.
    /// </summary>
    #region custom properties
    public LorreVex LorreVex
    {
      get { return (LorreVex) Manager; }
    }
    public string Translate(string text)
    {
      // The entity name and this type's namespace are passed with the text as context for the
      // translation.
      return Manager.Translate(text, EntityName, typeof(I18NWord).Namespace);
    }
    #endregion

    /// <summary>
    /// Cached list of all I18NWord entities, loaded on first access.
    /// </summary>
    private static I18NWordList _Entities = null; 
    /// <summary>
    /// Static, so one cached list is shared by every factory instance; it is loaded through the
    /// global LorreVex.Manager with an empty where clause.
    /// </summary>
    public static I18NWordList Entities 
    { 
      get 
      { 
        if (_Entities == null)
        {
          _Entities = LorreVex.Manager.I18NWordFactory.GetEntities(new SqlWhereClause());
        }
        return _Entities;
      }
    }

    /// <summary>
    /// Only drops the cache; the next read of Entities loads the list again.
    /// </summary>
    public static void Reset()
    {
      _Entities = null;
    }

    public static I18NWordList Reload()
    {
      // Flush the local type I18NWord and load new
      _Entities = null;
      // Reading Entities right after clearing the cache forces a fresh load and returns the new
      // list.
      return Entities;
    }
  }
  #endregion
}
