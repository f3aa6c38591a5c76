/*
 * Represents one dbo.DatabaseLog row as a WebEntity: each typed property reads and writes the base
 * value store under its column name, and attributes record the column name and type with no
 * foreign entity. Unlike Customer, it has no associations to load. Field registration falls back
 * to the DatabaseLogFactory's property table. The Manager override picks the entity's own manager,
 * then the thread's, then the global one, in that order.
 */
namespace ElnoZa {
  using System;
  using System.Data.SqlClient;
  using System.Runtime.Serialization;
  using Zalvalin.Frame;
  using Zalvalin.Exceptions;
  using Zalvalin.Basics;
  using Zalvalin;
  using System.Xml.Serialization;

	[Serializable]
	[System.Runtime.Serialization.DataContract()]
  public class DatabaseLog : WebEntity{
    [DataMember, FieldGroup(""), FieldName("DatabaseLogID"), TypeName("int?"), FieldOrder(0),
    FieldTypeName("int?"), ForeignEntity(null)]
    public virtual Nullable<int> DatabaseLogId{
	 // The stored value is cast back on read; null gives null, while a value of another type
	 // throws InvalidCastException.
	 get { return (Nullable<int>) this["DatabaseLogID"]; }
	 set { Add("DatabaseLogID", value, typeof(Nullable<int>)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("PostTime"), TypeName("DateTime?"), FieldOrder(0),
    FieldTypeName("DateTime?"), ForeignEntity(null)]
    public virtual Nullable<DateTime> PostTime{
	 get { return (Nullable<DateTime>) this["PostTime"]; }
	 set { Add("PostTime", value, typeof(Nullable<DateTime>)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("DatabaseUser"), TypeName("string"), FieldOrder(0),
    FieldTypeName("string"), ForeignEntity(null)]
    public virtual string DatabaseUser{
	 get { return (string) this["DatabaseUser"]; }
	 set { Add("DatabaseUser", value, typeof(string)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("Event"), TypeName("string"), FieldOrder(0),
    FieldTypeName("string"), ForeignEntity(null)]
    public virtual string Event{
	 get { return (string) this["Event"]; }
	 set { Add("Event", value, typeof(string)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("Schema"), TypeName("string"), FieldOrder(0),
    FieldTypeName("string"), ForeignEntity(null)]
    public virtual string Schema{
	 get { return (string) this["Schema"]; }
	 set { Add("Schema", value, typeof(string)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("Object"), TypeName("string"), FieldOrder(0),
    FieldTypeName("string"), ForeignEntity(null)]
    public virtual string Object{
	 get { return (string) this["Object"]; }
	 set { Add("Object", value, typeof(string)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("TSQL"), TypeName("string"), FieldOrder(0),
    FieldTypeName("string"), ForeignEntity(null)]
    public virtual string Tsql{
	 // The property is Tsql but the key is the column name "TSQL"; reads and writes must use the
	 // same key.
	 get { return (string) this["TSQL"]; }
	 set { Add("TSQL", value, typeof(string)); }
    }

    
    [DataMember, FieldGroup(""), FieldName("XmlEvent"), TypeName("string"), FieldOrder(0),
    FieldTypeName("string"), ForeignEntity(null)]
    public virtual string XmlEvent{
	 get { return (string) this["XmlEvent"]; }
	 set { Add("XmlEvent", value, typeof(string)); }
    }

    
    /// <summary>
    /// Constructor
    /// </summary>
    public DatabaseLog() {
    }




    public override bool IsRegisteredField(string fieldName) {
      bool bres=base.IsRegisteredField(fieldName);
      // Checks the base first, then the DatabaseLogFactory's Properties through the static
      // AdvEntityManager.Manager, not through this entity's Manager.
      if(!bres) bres=AdvEntityManager.Manager.DatabaseLogFactory.Properties.ContainsKey(fieldName);
      return bres;
    }

    #region custom property code


    #endregion

    #region Zalvalin properties

    /// <summary>
    /// EntityType of the wrapper entity - never change this entity type!!
    /// </summary>
    [XmlIgnore]
    [DataMember]
    public override string EntityName {
      // Fixed entity name; the empty setter discards any assignment.
      get { return "DatabaseLog"; }
      set {}
    }
		
		/// <summary>
		/// Entity Manager of all entities in this application
		/// </summary>
    [System.Runtime.Serialization.IgnoreDataMember]
    [XmlIgnore]
		[System.Web.Script.Serialization.ScriptIgnore]
    public override Zalvalin.Frame.EntityManager Manager {
      get { 
        // Fallback order: own manager, then the thread manager only when it is an
        // AdvEntityManager, then the static AdvEntityManager.Manager.
        EntityManager manager = base.Manager;
        if (manager == null && EntityManager.ThreadManager is AdvEntityManager)
          manager = EntityManager.ThreadManager;
        if (manager == null)
          manager = AdvEntityManager.Manager;
        return manager; 
      }
    }
  #endregion Zalvalin properties
  }
}
