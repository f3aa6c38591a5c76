/*
 * Defines an import/export job record, its list type and a factory that maps it to table
 * dbo.ImportExport. The entity keeps its fields in the base field dictionary, read through the
 * indexer and written through base.Add. On creation the factory seeds each job with Action 1,
 * Subject 0, the start time, a status text and the current user's ClientId. DesignEntityField
 * decides which fields a form shows from the field name, the reason passed in and the job's
 * Subject. ExecuteImportExport saves the job once as started and again as finished, storing the
 * exception text if a save fails.
 */
namespace Zalvalin.Entity
{
  using System;
  using System.Xml;
  using System.Xml.Schema;
  using System.Runtime.Serialization;
  using System.ServiceModel;
  using System.Web.Script.Serialization;
  using System.ComponentModel;
  using Zalvalin.Basics;
  using Zalvalin.Frame;

  #region data entity
  [Serializable]
  [DataContractAttribute]
  public class ImportExport : WebEntity
  {



  public ImportExport() : base()
  {
  }

  
  public override string VTitle
  {
    // Every job shows the fixed entity name "ImportExport" as its title, not its Name.
    get { return EntityName; }
  }

  public override string VImageName
  {
    // Image key for display.
    get { return "money-transfer"; }
  }


  #region Properties
  #region ImportExportId

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("ImportExportId")]
  [FieldOrder(0)]
  [TypeName("long?")]
  [FieldTypeName("long?")]
  [ForeignEntity(null)]
	public virtual long? ImportExportId
	{
		get { return (long?) this["ImportExportId"]; }
		set { base.Add("ImportExportId", value, typeof(long?)); }
	} 

  #endregion
  #region Name

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("Name")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
	public virtual string Name
	{
		get { return (string) this["Name"]; }
		set { base.Add("Name", value, typeof(string)); }
	} 

  #endregion
  #region Description

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("Description")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
	public virtual string Description
	{
		get { return (string) this["Description"]; }
		set { base.Add("Description", value, typeof(string)); }
	} 

  #endregion
  #region ClientId

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("ClientId")]
  [FieldOrder(0)]
  [TypeName("long?")]
  [FieldTypeName("long?")]
  [ForeignEntity(null)]
	public virtual long? ClientId
	{
		get { return (long?) this["ClientId"]; }
		set { base.Add("ClientId", value, typeof(long?)); }
	} 

  #endregion
  #region DataSource

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("DataSource")]
  [FieldOrder(0)]
  [TypeName("int?")]
  [FieldTypeName("int?")]
  [ForeignEntity(null)]
	public virtual int? DataSource
	{
		get { return (int?) this["DataSource"]; }
		set { base.Add("DataSource", value, typeof(int?)); }
	} 

  #endregion
  #region Subject

  /// <summary>
  /// Subject, DataSource and Action are stored as plain int? values; the factory sets Action 1 and
  /// Subject 0 on new jobs and hides some fields when Subject is 8.
  /// </summary>
  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("Subject")]
  [FieldOrder(0)]
  [TypeName("int?")]
  [FieldTypeName("int?")]
  [ForeignEntity(null)]
	public virtual int? Subject
	{
		get { return (int?) this["Subject"]; }
		set { base.Add("Subject", value, typeof(int?)); }
	} 

  #endregion
  #region Action

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("Action")]
  [FieldOrder(0)]
  [TypeName("int?")]
  [FieldTypeName("int?")]
  [ForeignEntity(null)]
	public virtual int? Action
	{
		get { return (int?) this["Action"]; }
		set { base.Add("Action", value, typeof(int?)); }
	} 

  #endregion
  #region TaskStart

  /// <summary>
  /// TaskStart is set when the entity is created and set again by ExecuteImportExport.
  /// </summary>
  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("TaskStart")]
  [FieldOrder(0)]
  [TypeName("DateTime?")]
  [FieldTypeName("DateTime?")]
  [ForeignEntity(null)]
	public virtual DateTime? TaskStart
	{
		get { return (DateTime?) this["TaskStart"]; }
		set { base.Add("TaskStart", value, typeof(DateTime?)); }
	} 

  #endregion
  #region TaskEnd

  /// <summary>
  /// TaskEnd is written only by ExecuteImportExport, on both its normal and its failing path.
  /// </summary>
  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("TaskEnd")]
  [FieldOrder(0)]
  [TypeName("DateTime?")]
  [FieldTypeName("DateTime?")]
  [ForeignEntity(null)]
	public virtual DateTime? TaskEnd
	{
		get { return (DateTime?) this["TaskEnd"]; }
		set { base.Add("TaskEnd", value, typeof(DateTime?)); }
	} 

  #endregion
  #region StatusText

  /// <summary>
  /// Holds the job's progress or result text, including the full exception text when a save fails
  /// in ExecuteImportExport.
  /// </summary>
  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("StatusText")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
	public virtual string StatusText
	{
		get { return (string) this["StatusText"]; }
		set { base.Add("StatusText", value, typeof(string)); }
	} 

  #endregion
  #region Notice

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("Notice")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
	public virtual string Notice
	{
		get { return (string) this["Notice"]; }
		set { base.Add("Notice", value, typeof(string)); }
	} 

  #endregion
  #region IsEditable

  [DataMemberAttribute()]
  [FieldGroup(groupName:"")]
  [FieldName("IsEditable")]
  [FieldOrder(0)]
  [TypeName("bool?")]
  [FieldTypeName("bool?")]
  [ForeignEntity(null)]
	public virtual bool? IsEditable
	{
		get { return (bool?) this["IsEditable"]; }
		set { base.Add("IsEditable", value, typeof(bool?)); }
	} 

  #endregion
  #endregion

  public override bool IsRegisteredField(string fieldName)
  {
    bool rc = base.IsRegisteredField(fieldName);
    // Names registered in the factory constructor's Properties count as fields even when the base
    // does not know them.
    if (!rc) rc = LorreVex.Manager.ImportExportFactory.Properties.ContainsKey(fieldName);
    return rc;
  }

  #region entity properties
  [System.Xml.Serialization.XmlIgnoreAttribute()]
  [DataMemberAttribute()]
  public override string EntityName 
  { 
    get { return "ImportExport"; } 
    set { }
  }
  
	[IgnoreDataMember]
  [System.Xml.Serialization.XmlIgnoreAttribute()]
  [ScriptIgnore]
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
  public class ImportExportList : Zalvalin.Frame.WebEntityList<ImportExport>
  {
    #region entity properties
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [DataMemberAttribute()]
    public override string EntityName 
    { 
      get { return "ImportExport"; } 
      set { }
    }
    #endregion
  }
  #endregion

  #region data factory entity
  public class ImportExportFactory : Zalvalin.Frame.WebEntityFactory<ImportExport, ImportExportList>
  {
    public override void OnCreateEntity(Zalvalin.Entity.ImportExport item, WebEntity parent)
    {
      // The defaults below are applied after the base method, so they replace any values the base
      // set for these fields.
      base.OnCreateEntity(item, parent);
      item.Action = 1;
      item.Subject = 0;
      // DateTime.Now gives local server time, not UTC.
      item.TaskStart = DateTime.Now;
      item.StatusText = "Running...";
      // This needs a logged-in user on the LorreVex manager when the entity is created.
      item.ClientId = LorreVex.User.ClientId;
    }
    public override bool DesignEntityField(EntityField field, WebEntity entity, string reason = null)
    {
      bool rc = base.DesignEntityField(field, entity, reason);
      // A non-null entity that is not an ImportExport throws an InvalidCastException here.
      ImportExport importExport = entity != null ? (ImportExport)entity : null;

      // Every field starts visible and read-only, and the branches below only hide fields; Action
      // matches an empty branch and so stays visible read-only.
      field.MakeVisibleReadonly();
      if (field.Name == Prop_Name)
      {
        field.Hide();
      }
      else if (field.Name.Eq(Prop_Description))
      {
        field.MakeMemo();
        // Description is given memo editing but is still hidden.
        field.Hide();
      }
      else if (field.Name == Prop_ClientId)
      {
        field.Hide();
      }
      else if (field.Name == Prop_DataSource)
      {
        field.Hide();
      }
      else if (field.Name == Prop_Action)
      {

      }
      else if (field.Name == Prop_Subject)
      {
        field.Hide();
      }
      else if (reason == "edit")
      {
        field.Hide();
      }
      // When Subject is 8, Action is hidden as well, even though the name branches left it
      // visible; DataSource and Subject are already hidden.
      if (importExport != null && importExport.Subject == 8 && (field.Name == Prop_DataSource || field.Name == Prop_Subject || field.Name == Prop_Action))
        field.Hide();

      // The visibility changes made here do not affect the returned value, which is the base
      // result.
      return rc;
    }
    public ImportExport ExecuteImportExport(ImportExport item)
    {
      // The first save records the start time and status before any other step.
      item.TaskStart = DateTime.Now;
      item.StatusText = "running...";
      SaveEntity(item);

      try
      {
        // if this method is executed, not really a job was done
        // somebody was forgotten to implement or an error occured
        // in every case, this is an error, so we need to report this
        item.StatusText = "given action not found";
        // TaskEnd is set together with the final status so both are saved in one call.
        item.TaskEnd = DateTime.Now;
        SaveEntity(item);
      }
      catch (Exception exc)
      {
        // If the save inside the try throws, the failure and its exception text are saved; if this
        // save throws too, its exception propagates instead of the original.
        item.TaskEnd = DateTime.Now;
        item.StatusText = "Failed.\r\n" + exc.ToString();
        SaveEntity(item);
        throw exc;
      }
      // Returns the same instance that was passed in, updated in place.
      return item;
    }

    static public string Prop_ImportExportId = "ImportExportId";
    static public string Prop_Name = "Name";
    static public string Prop_Description = "Description";
    static public string Prop_ClientId = "ClientId";
    static public string Prop_DataSource = "DataSource";
    static public string Prop_Subject = "Subject";
    static public string Prop_Action = "Action";
    static public string Prop_TaskStart = "TaskStart";
    static public string Prop_TaskEnd = "TaskEnd";
    static public string Prop_StatusText = "StatusText";
    static public string Prop_Notice = "Notice";
    static public string Prop_IsEditable = "IsEditable";

    static public string Field_ImportExportId = "ImportExportId";
    static public string Field_Name = "Name";
    static public string Field_Description = "Description";
    static public string Field_ClientId = "ClientId";
    static public string Field_DataSource = "DataSource";
    static public string Field_Subject = "Subject";
    static public string Field_Action = "Action";
    static public string Field_TaskStart = "TaskStart";
    static public string Field_TaskEnd = "TaskEnd";
    static public string Field_StatusText = "StatusText";
    static public string Field_Notice = "Notice";
    static public string Field_IsEditable = "IsEditable";

    protected ImportExportFactory(EntityManager manager) : base(manager)
    {
      Manager = manager;
      TableSchema = "dbo";
      TableName = "ImportExport";
      // ImportExportId is the only entry in Fields, matching the single id value the GetItem
      // overloads pass on.
      Fields = new string[]{"ImportExportId"};
      Query = null;
      Database = null;
      

      // Every property is registered with no foreign entity, unlike CategoryId on I18NWord.
      Properties.Add("ImportExportId", "long?", "ImportExportId", "long?", "", null);
      Properties.Add("Name", "string", "Name", "string", "", null);
      Properties.Add("Description", "string", "Description", "string", "", null);
      Properties.Add("ClientId", "long?", "ClientId", "long?", "", null);
      Properties.Add("DataSource", "int?", "DataSource", "int?", "", null);
      Properties.Add("Subject", "int?", "Subject", "int?", "", null);
      Properties.Add("Action", "int?", "Action", "int?", "", null);
      Properties.Add("TaskStart", "DateTime?", "TaskStart", "DateTime?", "", null);
    Properties.Add("TaskEnd", "DateTime?", "TaskEnd", "DateTime?", "", null);
    Properties.Add("StatusText", "string", "StatusText", "string", "", null);
    Properties.Add("Notice", "string", "Notice", "string", "", null);
    Properties.Add("IsEditable", "bool?", "IsEditable", "bool?", "", null);
  }

    // factory entity handling  ------------------------------------------
    #region entity properties
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public static string EntityName 
    { 
      get { return "ImportExport"; } 
      set { }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public static string EntityListName 
    { 
      get { return "ImportExportList"; } 
      set { }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public static string EntityFactoryName 
    { 
      get { return "ImportExportFactory"; } 
      set { }
    }
    #endregion

    internal static ImportExportFactory CreateFactory(EntityManager manager)
    {
      return new ImportExportFactory(manager); 
    }

    /// <summary>
    /// Hooks the manager's change handlers before returning; entities built with new ImportExport()
    /// elsewhere lack them.
    /// </summary>
    public override ImportExport CreateEntity()
    {
      var item = new ImportExport();
      item.PropertyChanging += Manager.WebEntity_PropertyChanging;
      item.PropertyChanged += Manager.WebEntity_PropertyChanged;
      item.AquireEntityManager += Manager.AquireEntityManager;
      // @hint: CreateEntity() soll ohne Seiteneffekte ausgeführt
      // werden können, also keine Dependencies erst, wenn benötigt loaden!
      return item;
    }


    public ImportExport GetItem(long? importExportId)
    {
      // Passes 0 where the other overload passes a DbConnector.
      return GetEntity(0, importExportId);
    }

    public ImportExport GetItem(Zalvalin.Basics.DbConnector conn, long? importExportId)
    {
      return GetEntity(conn, importExportId);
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
      return Manager.Translate(text, EntityName, typeof(ImportExport).Namespace);
    }
    #endregion
  }
  #endregion
}
