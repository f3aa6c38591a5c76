/*
 * Defines the Document entity, its list type and the factory that maps it to the
 * Production.Document table. Document stores every column value in the base WebEntity field store
 * under its column name, and the factory registers the same property-to-column mappings in
 * Properties, including the Owner link to Employee. Two related objects are loaded lazily through
 * the resolved Manager: the owning Employee, looked up by Owner, and the ProductDocumentList,
 * queried by DocumentNode. The Employee setter keeps Owner and the cached Employee consistent, and
 * the factory's OnCreateEntityAuto uses it to attach a new document to an Employee parent.
 * CreateEntity returns entities already subscribed to the manager's events.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using Zalvalin.Frame;
using Zalvalin.Basics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace ElnoZa {
  /// <summary>
  /// The key column is DocumentNode, a string, so this entity is looked up and judged new by that
  /// value.
  /// </summary>
  [Serializable()]
  [DataContract()]
public class Document: WebEntity {

  /// <summary>
  /// Cache for the Employee property, set either by a successful lookup through Owner or by the
  /// Employee setter.
  /// </summary>
  private Employee _Employee = null;
  /// <summary>
  /// Cache for the ProductDocumentList getter; once filled it is returned without a new query.
  /// </summary>
  private ProductDocumentList _ProductDocumentList = null;
  // Document_ backward compatibility, please replace with Document
  [BackwardCompatibility()]
  [IgnoreDataMember()]
  public byte[] Document_ {
    get { return DocumentProp; }
    set { DocumentProp = value; }
  }

// constructor
  public Document() {
  }  
  [DataMember]
  [FieldGroup("")]
  [FieldName("DocumentNode")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
  public virtual string DocumentNode {
    get { return (string)this["DocumentNode"]; }
    set { Add("DocumentNode", value, typeof(string)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("DocumentLevel")]
  [FieldOrder(0)]
  [TypeName("short?")]
  [FieldTypeName("short?")]
  [ForeignEntity(null)]
  public virtual short? DocumentLevel {
    get { return (short?)this["DocumentLevel"]; }
    set { Add("DocumentLevel", value, typeof(short?)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("Title")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
  public virtual string Title {
    get { return (string)this["Title"]; }
    set { Add("Title", value, typeof(string)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("Owner")]
  [FieldOrder(0)]
  [TypeName("int?")]
  [FieldTypeName("int?")]
  [ForeignEntity("Employee")]
  public virtual int? Owner {
    // Holds the key of the owning Employee; the Employee property loads or sets the related object
    // through this value.
    get { return (int?)this["Owner"]; }
    set { Add("Owner", value, typeof(int?)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("FolderFlag")]
  [FieldOrder(0)]
  [TypeName("bool?")]
  [FieldTypeName("bool?")]
  [ForeignEntity(null)]
  public virtual bool? FolderFlag {
    get { return (bool?)this["FolderFlag"]; }
    set { Add("FolderFlag", value, typeof(bool?)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("FileName")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
  public virtual string FileName {
    get { return (string)this["FileName"]; }
    set { Add("FileName", value, typeof(string)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("FileExtension")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
  public virtual string FileExtension {
    get { return (string)this["FileExtension"]; }
    set { Add("FileExtension", value, typeof(string)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("Revision")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
  public virtual string Revision {
    get { return (string)this["Revision"]; }
    set { Add("Revision", value, typeof(string)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("ChangeNumber")]
  [FieldOrder(0)]
  [TypeName("int?")]
  [FieldTypeName("int?")]
  [ForeignEntity(null)]
  public virtual int? ChangeNumber {
    get { return (int?)this["ChangeNumber"]; }
    set { Add("ChangeNumber", value, typeof(int?)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("Status")]
  [FieldOrder(0)]
  [TypeName("byte?")]
  [FieldTypeName("byte?")]
  [ForeignEntity(null)]
  public virtual byte? Status {
    get { return (byte?)this["Status"]; }
    set { Add("Status", value, typeof(byte?)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("DocumentSummary")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
  public virtual string DocumentSummary {
    get { return (string)this["DocumentSummary"]; }
    set { Add("DocumentSummary", value, typeof(string)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("Document")]
  [FieldOrder(0)]
  [TypeName("byte[]")]
  [FieldTypeName("byte[]")]
  [ForeignEntity(null)]
  public virtual byte[] DocumentProp {
    // The column is named Document, but C# forbids a member with the same name as its enclosing
    // class, so the property is DocumentProp while the store key stays "Document".
    get { return (byte[])this["Document"]; }
    set { Add("Document", value, typeof(byte[])); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("rowguid")]
  [FieldOrder(0)]
  [TypeName("Guid?")]
  [FieldTypeName("Guid?")]
  [ForeignEntity(null)]
  public virtual System.Guid? Rowguid {
    // The store key is the lowercase column name "rowguid", unlike the property name.
    get { return (System.Guid?)this["rowguid"]; }
    set { Add("rowguid", value, typeof(System.Guid?)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("ModifiedDate")]
  [FieldOrder(0)]
  [TypeName("DateTime?")]
  [FieldTypeName("DateTime?")]
  [ForeignEntity(null)]
  public virtual System.DateTime? ModifiedDate {
    get { return (System.DateTime?)this["ModifiedDate"]; }
    set { Add("ModifiedDate", value, typeof(System.DateTime?)); }
  }
  [XmlIgnore()]
  [IgnoreDataMember()]
  public virtual Employee Employee {
    get {
      // A lookup happens only while nothing is cached and Owner has a value; a null Owner yields
      // null without a query.
      if(_Employee == null && Owner != null) {
        _Employee = ((AdvEntityManager)Manager).GetEmployee(Owner);
        // On an invalid lookup result the cache is cleared before throwing, so the next read
        // retries the lookup instead of returning the bad entity.
        if(_Employee.ResultInfo.IsValid == false) {
          _Employee = null;
          throw new Exception("wrong/missed constraint from Document to Employee.");
        }
      }
      return _Employee;
    }
    set {    
      // Assigning null clears both Owner and the cache; assigning an Employee with
      // BusinessEntityId 7 sets Owner to 7 and caches that object, so the getter returns it
      // without a query.
      Owner = value == null ? (Nullable<int>)null : value.BusinessEntityId;
      _Employee = value;
    }
  }
  [XmlIgnore()]
  [IgnoreDataMember()]
  public virtual ProductDocumentList ProductDocumentList {
    get {
      // The query runs only when nothing is cached and DocumentNode is set, and DocumentNode goes
      // in as a named parameter.
      if (_ProductDocumentList == null && DocumentNode != null) {
        SqlWhereClause wc = new SqlWhereClause(@"WHERE ProductDocument.DocumentNode = @DocumentNode", 
          new object[] {"@DocumentNode",DocumentNode}
        );
        _ProductDocumentList = ((AdvEntityManager)Manager).GetProductDocumentList(wc);
      }

      // The empty fallback list is cached too, so a DocumentNode set after such a read does not
      // lead to a query on later reads.
      if (_ProductDocumentList == null) {
        _ProductDocumentList = new ProductDocumentList();
      }
      return _ProductDocumentList;
    }
    // Assignments are ignored; the list comes only from the getter.
    set { ; }
  }

  public override bool IsRegisteredField(string fieldName) {
    bool rc = base.IsRegisteredField(fieldName);
    // Names unknown to the base class are checked against the Properties table filled in the
    // DocumentFactory constructor.
    if(rc == false) rc = AdvEntityManager.Manager.DocumentFactory.Properties.ContainsKey(fieldName);
    return rc;
  }

	[XmlIgnore()]
	[DataMember()]
  public override string EntityName { 
    get { return "Document"; }
    set { ; }
  }

  /// <summary>
  /// Provides access to the AdvEntityManager, if Document's property Manager cannot be resolved it falls back to AdvEntityManager.Manager.
  /// </summary>
  [XmlIgnore()]
  [IgnoreDataMember()]
	[ScriptIgnore()]
  public override Zalvalin.Frame.EntityManager Manager {
    get {
      // Resolution order is the entity's own manager, then the thread manager if it is an
      // AdvEntityManager, then the static AdvEntityManager.Manager; the Employee and
      // ProductDocumentList getters cast the result to AdvEntityManager.
      Zalvalin.Frame.EntityManager rc = base.Manager;
      if(rc == null && Zalvalin.Frame.EntityManager.ThreadManager is AdvEntityManager) rc = Zalvalin.Frame.EntityManager.ThreadManager;
      if(rc == null) rc = AdvEntityManager.Manager;
      return rc;
    }
  }
} // class: Document
} // namespace

namespace ElnoZa {

[Serializable()]
[DataContract()]
public class DocumentList: WebEntityList<Document> {
	[XmlIgnore()]
	[DataMember()]
  public override string EntityName { 
    get { return "Document"; }
    set { ; }
  }
  // constructors 
	public DocumentList() {}
} // class: DocumentList
} // namespace: ElnoZa

namespace ElnoZa {

public class DocumentFactory: WebEntityFactory<Document,DocumentList> {
  /// <summary>
  /// Each Prop_/Field_ pair holds a property name and its column name; they differ for DocumentProp
  /// (column Document) and Rowguid (column rowguid).
  /// </summary>
  public static string Prop_DocumentNode = "DocumentNode";
  public static string Field_DocumentNode = "DocumentNode";

  public static string Prop_DocumentLevel = "DocumentLevel";
  public static string Field_DocumentLevel = "DocumentLevel";

  public static string Prop_Title = "Title";
  public static string Field_Title = "Title";

  public static string Prop_Owner = "Owner";
  public static string Field_Owner = "Owner";

  public static string Prop_FolderFlag = "FolderFlag";
  public static string Field_FolderFlag = "FolderFlag";

  public static string Prop_FileName = "FileName";
  public static string Field_FileName = "FileName";

  public static string Prop_FileExtension = "FileExtension";
  public static string Field_FileExtension = "FileExtension";

  public static string Prop_Revision = "Revision";
  public static string Field_Revision = "Revision";

  public static string Prop_ChangeNumber = "ChangeNumber";
  public static string Field_ChangeNumber = "ChangeNumber";

  public static string Prop_Status = "Status";
  public static string Field_Status = "Status";

  public static string Prop_DocumentSummary = "DocumentSummary";
  public static string Field_DocumentSummary = "DocumentSummary";

  public static string Prop_DocumentProp = "DocumentProp";
  public static string Field_DocumentProp = "Document";

  public static string Prop_Rowguid = "Rowguid";
  public static string Field_Rowguid = "rowguid";

  public static string Prop_ModifiedDate = "ModifiedDate";
  public static string Field_ModifiedDate = "ModifiedDate";

  public override void OnGetEntity(DbConnector conn, Document item) {
  }
  public override bool IsNew(DbConnector conn, Document item) {
    // A document counts as new by its state or when it has no DocumentNode.
    return item.EntityState == EntityState.New || item.DocumentNode == null;
  }

  // constructors 
  protected DocumentFactory(EntityManager manager) : base(manager) {
    Manager = manager;
    TableSchema = "Production";
    TableName = "Document";
    // Fields lists only the key column DocumentNode.
    Fields = new string[] {
      "DocumentNode"
    };
    Query = null;
    Database = null;
    Properties.Add("DocumentNode", "string", "DocumentNode", "string", "", null);
    Properties.Add("DocumentLevel", "short?", "DocumentLevel", "short?", "", null);
    Properties.Add("Title", "string", "Title", "string", "", null);
    // Owner is the only property registered with a foreign entity, Employee; all others pass null
    // there.
    Properties.Add("Owner", "int?", "Owner", "int?", "", "Employee");
    Properties.Add("FolderFlag", "bool?", "FolderFlag", "bool?", "", null);
    Properties.Add("FileName", "string", "FileName", "string", "", null);
    Properties.Add("FileExtension", "string", "FileExtension", "string", "", null);
    Properties.Add("Revision", "string", "Revision", "string", "", null);
    Properties.Add("ChangeNumber", "int?", "ChangeNumber", "int?", "", null);
    Properties.Add("Status", "byte?", "Status", "byte?", "", null);
    Properties.Add("DocumentSummary", "string", "DocumentSummary", "string", "", null);
    // The property name DocumentProp is registered against the column Document, matching the store
    // key used by that property.
    Properties.Add("DocumentProp", "byte[]", "Document", "byte[]", "", null);
    Properties.Add("Rowguid", "Guid?", "rowguid", "Guid?", "", null);
    Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
  }

  [XmlIgnore()]
  public static string EntityName {
    get { return "Document"; }
    set { ; }
  }
  [XmlIgnore()]
  public static string EntityListName {
    get { return "DocumentList"; }
    set { ; }
  }
  [XmlIgnore()]
  public static string EntityFactoryName {
    get { return "DocumentFactory"; }
    set { ; }
  }
  
  // create
  internal static DocumentFactory CreateFactory(EntityManager manager) {
    return new DocumentFactory(manager);
  }
  
  public override Document CreateEntity() {
	  Document rc = new Document();
    // Only entities made here carry the manager's change and manager-acquisition handlers; a plain
    // new Document() does not.
    rc.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
    rc.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
    rc.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
    return rc;
  }
  /// <summary>
  /// After the base handling, a document created under an Employee parent is linked through the
  /// Employee setter; any other parent, or none, leaves Owner untouched.
  /// </summary>
  public override void OnCreateEntityAuto(Document item, Zalvalin.Frame.WebEntity parent) {
    base.OnCreateEntityAuto(item, parent);
    if(parent == null) return;
    if(parent is ElnoZa.Employee) {
      // For a parent with BusinessEntityId 12, this sets Owner to 12 and caches the parent, so
      // reading Employee later needs no lookup.
      item.Employee = (ElnoZa.Employee)parent;
    }
  }

	// LoadSingleEntityMethod
	public Document GetItem(string documentNode) {
	  // Without a connection, 0 is passed to GetEntity in the connection position, with the string
	  // DocumentNode as the key.
	  return GetEntity(0, documentNode);
	}
	public Document GetItem(DbConnector conn, string documentNode) {
	  return GetEntity(conn, documentNode);
	}
  /// <summary>
  /// Provides access to the AdvEntityManager containing DocumentFactory.
  /// </summary>
  public AdvEntityManager AdvEntityManager {
    get { return (AdvEntityManager)Manager; }
  }

  public string Translate(string text) {
    // Translation is scoped by the entity name "Document" and the ElnoZa namespace.
    return Manager.Translate(text, EntityName, typeof(Document).Namespace);
  }

} // class: DocumentFactory
} // namespace
