/*
 * Defines the Department entity, its list type and the factory that maps it to the
 * HumanResources.Department table. Department keeps every column value in the base WebEntity field
 * store, keyed by column name and read back with a cast. The factory constructor registers each
 * property-to-column mapping in Properties, and Department.IsRegisteredField consults that table.
 * CreateEntity builds entities already wired to the factory's manager events. The
 * EmployeeDepartmentHistoryList property is loaded lazily through the resolved Manager, and
 * Manager falls back to the thread or static AdvEntityManager when none is set on the entity.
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
  /// Each column property reads and writes the base field store under the column name, so
  /// DepartmentId is stored under the key "DepartmentID", not under its property name.
  /// </summary>
  [Serializable()]
  [DataContract()]
public class Department: WebEntity {

  /// <summary>
  /// Cache for the EmployeeDepartmentHistoryList getter; once it holds a list, later reads return
  /// it without a new query.
  /// </summary>
  private EmployeeDepartmentHistoryList _EmployeeDepartmentHistoryList = null;

  public Department() {
  }  
  [DataMember]
  [FieldGroup("")]
  [FieldName("DepartmentID")]
  [FieldOrder(0)]
  [TypeName("short?")]
  [FieldTypeName("short?")]
  [ForeignEntity(null)]
  public virtual short? DepartmentId {
    get { return (short?)this["DepartmentID"]; }
    // Add stores the value together with its declared type, so a null value still carries short?
    // as its type.
    set { Add("DepartmentID", value, typeof(short?)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("Name")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
  public virtual string Name {
    get { return (string)this["Name"]; }
    set { Add("Name", value, typeof(string)); }
  }
  
  [DataMember]
  [FieldGroup("")]
  [FieldName("GroupName")]
  [FieldOrder(0)]
  [TypeName("string")]
  [FieldTypeName("string")]
  [ForeignEntity(null)]
  public virtual string GroupName {
    get { return (string)this["GroupName"]; }
    set { Add("GroupName", value, typeof(string)); }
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
  public virtual EmployeeDepartmentHistoryList EmployeeDepartmentHistoryList {
    get {
      // The query runs only when nothing is cached and a key exists; a department whose
      // DepartmentId is null never hits the database here.
      if (_EmployeeDepartmentHistoryList == null && DepartmentId != null) {
        // DepartmentId is passed as a named parameter pair beside the SQL text instead of being
        // written into the WHERE string.
        SqlWhereClause wc = new SqlWhereClause(@"WHERE EmployeeDepartmentHistory.DepartmentID = @DepartmentID", 
          new object[] {"@DepartmentID",DepartmentId}
        );
        _EmployeeDepartmentHistoryList = ((AdvEntityManager)Manager).GetEmployeeDepartmentHistoryList(wc);
      }

      // The empty fallback list is cached as well, so callers never get null, and a DepartmentId
      // assigned after such a read does not trigger a query on later reads.
      if (_EmployeeDepartmentHistoryList == null) {
        _EmployeeDepartmentHistoryList = new EmployeeDepartmentHistoryList();
      }
      return _EmployeeDepartmentHistoryList;
    }
    // Assignments are ignored; the list can only come from the getter.
    set { ; }
  }

  /// <summary>
  /// Names unknown to the base class are checked against the factory's Properties table, which the
  /// DepartmentFactory constructor fills.
  /// </summary>
  public override bool IsRegisteredField(string fieldName) {
    bool rc = base.IsRegisteredField(fieldName);
    if(rc == false) rc = AdvEntityManager.Manager.DepartmentFactory.Properties.ContainsKey(fieldName);
    return rc;
  }

	[XmlIgnore()]
	[DataMember()]
  public override string EntityName { 
    get { return "Department"; }
    set { ; }
  }

  /// <summary>
  /// Provides access to the AdvEntityManager, if Department's property Manager cannot be resolved it falls back to AdvEntityManager.Manager.
  /// </summary>
  [XmlIgnore()]
  [IgnoreDataMember()]
	[ScriptIgnore()]
  public override Zalvalin.Frame.EntityManager Manager {
    get {
      // Resolution order is the entity's own manager, then the thread manager, then the static
      // AdvEntityManager.Manager.
      Zalvalin.Frame.EntityManager rc = base.Manager;
      // The thread manager is taken only when it is an AdvEntityManager, because the history
      // getter and DepartmentFactory.AdvEntityManager cast Manager to that type.
      if(rc == null && Zalvalin.Frame.EntityManager.ThreadManager is AdvEntityManager) rc = Zalvalin.Frame.EntityManager.ThreadManager;
      if(rc == null) rc = AdvEntityManager.Manager;
      return rc;
    }
  }
} // class: Department
} // namespace

namespace ElnoZa {

[Serializable()]
[DataContract()]
public class DepartmentList: WebEntityList<Department> {
	[XmlIgnore()]
	[DataMember()]
  public override string EntityName { 
    get { return "Department"; }
    set { ; }
  }
  // constructors 
	public DepartmentList() {}
} // class: DepartmentList
} // namespace: ElnoZa

namespace ElnoZa {

public class DepartmentFactory: WebEntityFactory<Department,DepartmentList> {
  /// <summary>
  /// Each Prop_/Field_ pair gives a property name and its column name; for DepartmentId they differ
  /// in case ("DepartmentId" and "DepartmentID").
  /// </summary>
  public static string Prop_DepartmentId = "DepartmentId";
  public static string Field_DepartmentId = "DepartmentID";

  public static string Prop_Name = "Name";
  public static string Field_Name = "Name";

  public static string Prop_GroupName = "GroupName";
  public static string Field_GroupName = "GroupName";

  public static string Prop_ModifiedDate = "ModifiedDate";
  public static string Field_ModifiedDate = "ModifiedDate";

  public override void OnGetEntity(DbConnector conn, Department item) {
  }
  public override bool IsNew(DbConnector conn, Department item) {
    // An entity counts as new either by its state or because it has no DepartmentId yet.
    return item.EntityState == EntityState.New || item.DepartmentId == null;
  }

  // constructors 
  protected DepartmentFactory(EntityManager manager) : base(manager) {
    Manager = manager;
    // Fields lists only the key column DepartmentID.
    TableSchema = "HumanResources";
    TableName = "Department";
    Fields = new string[] {
      "DepartmentID"
    };
    Query = null;
    Database = null;
    // The arguments are property name, property type, column name, column type, an empty group and
    // no foreign entity.
    Properties.Add("DepartmentId", "short?", "DepartmentID", "short?", "", null);
    Properties.Add("Name", "string", "Name", "string", "", null);
    Properties.Add("GroupName", "string", "GroupName", "string", "", null);
    Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
  }

  [XmlIgnore()]
  public static string EntityName {
    get { return "Department"; }
    set { ; }
  }
  [XmlIgnore()]
  public static string EntityListName {
    get { return "DepartmentList"; }
    set { ; }
  }
  [XmlIgnore()]
  public static string EntityFactoryName {
    get { return "DepartmentFactory"; }
    set { ; }
  }
  
  // create
  internal static DepartmentFactory CreateFactory(EntityManager manager) {
    return new DepartmentFactory(manager);
  }
  
  public override Department CreateEntity() {
	  Department rc = new Department();
    // Only entities made here are subscribed to the manager's change and manager-acquisition
    // handlers; a plain new Department() has none of them.
    rc.PropertyChanging += new PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
    rc.PropertyChanged += new PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
    rc.AquireEntityManager += new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
    return rc;
  }

	// LoadSingleEntityMethod
	public Department GetItem(Nullable<System.Int16> departmentId) {
	  // Without a connection, 0 is passed to GetEntity in the connection position.
	  return GetEntity(0, departmentId);
	}
	public Department GetItem(DbConnector conn, Nullable<System.Int16> departmentId) {
	  return GetEntity(conn, departmentId);
	}
  /// <summary>
  /// Provides access to the AdvEntityManager containing DepartmentFactory.
  /// </summary>
  public AdvEntityManager AdvEntityManager {
    get { return (AdvEntityManager)Manager; }
  }

  public string Translate(string text) {
    // Translation is scoped by the entity name "Department" and the ElnoZa namespace.
    return Manager.Translate(text, EntityName, typeof(Department).Namespace);
  }

} // class: DepartmentFactory
} // namespace
