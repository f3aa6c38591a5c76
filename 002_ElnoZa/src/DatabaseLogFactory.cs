/*
 * Builds and fetches DatabaseLog entities for the dbo.DatabaseLog table. The constructor records
 * the single key column and eight property-to-column mappings, none with a foreign entity, and
 * this factory does not override OnCreateEntityAuto. CreateEntity wires new entities to the
 * manager's events, IsNew chooses insert over update, and GetItem fetches one row by
 * DatabaseLogID.
 */
namespace ElnoZa {
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using Zalvalin.Frame;
  using Zalvalin.Exceptions;
  using Zalvalin.Basics;
  using Zalvalin;
  using System.Xml.Serialization;

  public class DatabaseLogFactory : WebEntityFactory<DatabaseLog, DatabaseLogList> {

    public static string Prop_DatabaseLogId="DatabaseLogId";
    public static string Field_DatabaseLogId="DatabaseLogID";
    public static string Prop_PostTime="PostTime";
    public static string Field_PostTime="PostTime";
    public static string Prop_DatabaseUser="DatabaseUser";
    public static string Field_DatabaseUser="DatabaseUser";
    public static string Prop_Event="Event";
    public static string Field_Event="Event";
    public static string Prop_Schema="Schema";
    public static string Field_Schema="Schema";
    public static string Prop_Object="Object";
    public static string Field_Object="Object";
    /// <summary>
    /// Apart from the ID suffix on the key, this is the one pair whose names differ: the column is
    /// "TSQL".
    /// </summary>
    public static string Prop_Tsql="Tsql";
    public static string Field_Tsql="TSQL";
    public static string Prop_XmlEvent="XmlEvent";
    public static string Field_XmlEvent="XmlEvent";

    [XmlIgnore]
    public static string EntityName  { get { return "DatabaseLog"; } set { } }
    [XmlIgnore]
    public static string EntityListName  { get { return "DatabaseLogList"; } set { } }
    [XmlIgnore]
    public static string EntityFactoryName  { get { return "DatabaseLogFactory"; } set { } }
    
  


    /// <summary>
    ///   called internaly from advanture works
    /// </summary>
    internal static DatabaseLogFactory CreateFactory(EntityManager manager) {
      // Internal entry point over the protected constructor, binding the factory to the given
      // manager.
      return new DatabaseLogFactory(manager);
    }


    /// <summary>
    ///   constructor
    /// </summary>
    protected DatabaseLogFactory(EntityManager manager)
      : base(manager) {
      Manager=manager;
      TableSchema="dbo";
      TableName="DatabaseLog";
      // Sole key column, the one GetItem takes and IsNew tests for a value.
      Fields=new string[] {"DatabaseLogID"};
      Query=null;
      Database=null;

      // Arguments follow the Prop_ name, its type, the Field_ column and its type, ending with the
      // foreign entity, which is null for every property here.
      Properties.Add("DatabaseLogId", "int?", "DatabaseLogID", "int?", "", null);
      Properties.Add("PostTime", "DateTime?", "PostTime", "DateTime?", "", null);
      Properties.Add("DatabaseUser", "string", "DatabaseUser", "string", "", null);
      Properties.Add("Event", "string", "Event", "string", "", null);
      Properties.Add("Schema", "string", "Schema", "string", "", null);
      Properties.Add("Object", "string", "Object", "string", "", null);
      Properties.Add("Tsql", "string", "TSQL", "string", "", null);
      Properties.Add("XmlEvent", "string", "XmlEvent", "string", "", null);
    }



    public override DatabaseLog CreateEntity() {
      DatabaseLog entity=new DatabaseLog();
      // Subscriptions exist only for entities made here, not for a DatabaseLog created with new
      // elsewhere.
      entity.PropertyChanging+=Manager.WebEntity_PropertyChanging;
      entity.PropertyChanged+=Manager.WebEntity_PropertyChanged;
      entity.AquireEntityManager+=Manager.AquireEntityManager;
     
      return entity;
    }

    public override void OnGetEntity(DbConnector conn, DatabaseLog item) {
			
    }

    /// <summary>
    ///  Is Database insert?
    /// </summary>
    public override bool IsNew(DbConnector conn, DatabaseLog item) {
      // True for state New or a null DatabaseLogId; an entity read with DatabaseLogId 1 in another
      // state gives false.
      return item.EntityState==EntityState.New || !item.DatabaseLogId.HasValue;
    }

        
    /// 
    /// <summary>
    /// 
    ///         Audit history of database 'ElnoZa2014'
    /// 
    /// get a DatabaseLog item at the Frame Factory
    /// </summary>
    public DatabaseLog GetItem(Nullable<int> databaseLogId) {
      // Forwards 0 as the first GetEntity argument, where the other overload forwards the caller's
      // connector.
      return base.GetEntity(0, databaseLogId);
    }

    /// 
    /// <summary>
    /// 
    ///         Audit history of database 'ElnoZa2014'
    /// 
    /// get a DatabaseLog item at the Frame Factory
    /// </summary>
    public DatabaseLog GetItem(DbConnector conn, Nullable<int> databaseLogId) {
      return GetEntity(conn, databaseLogId);
    }


    #region Additional methods


    /// <summary>
    ///   additional method
    /// </summary>
    public AdvEntityManager AdvEntityManager {
      // The cast throws InvalidCastException if Manager is not an AdvEntityManager.
      get { return (AdvEntityManager)Manager; }
    }

    public string Translate(string text) {
      // Resolves to Manager.Translate(text, "DatabaseLog", "ElnoZa").
      return Manager.Translate(text, EntityName, typeof(DatabaseLog).Namespace);
    }

    #endregion Additional methods
  }
}
