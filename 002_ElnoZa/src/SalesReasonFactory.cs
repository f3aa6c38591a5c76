using System;
using Zalvalin;
using Zalvalin.Basics;
using Zalvalin.Data;
using Zalvalin.Frame;
using System.Web;
using System.Xml.Serialization;

namespace ElnoZa
{
	public class SalesReasonFactory : WebEntityFactory<SalesReason, SalesReasonList>
	{

    #region "Properties"

    // FIELDS ....................................................................................

    public static string Prop_SalesReasonId = "SalesReasonId";
    /// <summary>
    /// Prop_ names are property names; Field_ names below are column names and differ only in the
    /// case of "ID".
    /// </summary>
    public static string Prop_Name = "Name";
    public static string Prop_ReasonType = "ReasonType";
    public static string Prop_ModifiedDate = "ModifiedDate";
    
    
    #endregion


    #region "Field consts"

    public static string Field_SalesReasonId = "SalesReasonID";
    public static string Field_Name = "Name";
    public static string Field_ReasonType = "ReasonType";
    public static string Field_ModifiedDate = "ModifiedDate";
    

    #endregion


    #region "Table Metadata"
    public override void OnGetEntity( DbConnector conn, SalesReason item)
    {
    }


    public override bool IsNew(DbConnector conn,SalesReason item)
    {
           // A record counts as new when flagged so or when it has no key yet, so a cleared key
           // makes a save treat it as new.
           return (item.EntityState == EntityState.New) || (item.SalesReasonId == null );
    }

    protected SalesReasonFactory( EntityManager manager) : base( manager)
    {
        Manager		    = manager;
        TableSchema     = "Sales";
        TableName		= "SalesReason";
        // SalesReasonID is the only key column; GetItem passes exactly one key value to match it.
        Fields		    = new string[] { "SalesReasonID" };
        Query           = null;
        Database        = null;
    
	    	// Arguments are property name, property type, column name, column type, an empty
	    	// string and the foreign entity; null means no foreign entity.
	    	Properties.Add( "SalesReasonId","int?", "SalesReasonID","int?","",null);
	    	Properties.Add( "Name","string", "Name","string","",null);
	    	Properties.Add( "ReasonType","string", "ReasonType","string","",null);
	    	Properties.Add( "ModifiedDate","DateTime?", "ModifiedDate","DateTime?","",null);
	    }
    #endregion
    
    
    #region "Static Entity stuff"
      /// <summary>
      /// EntityName is used to identify what type base.GetEntity should create.
      /// If this is null then it will attempt to create an AdvEntityManager.Manager.SalesReason.
      /// </summary>
    [XmlIgnore()]
    public static string EntityName { get { return "SalesReason"; } set { } }
      /// <summary>
      /// EntityListName is used to identify what type EntityManager.GetEntityList should create.
      /// If this is null then it will attempt to create an AdvEntityManager.Manager.SalesReasonList.
      /// </summary>
    [XmlIgnore()]
    public static string EntityListName { get { return "SalesReasonList"; } set { } }
      /// <summary>
      /// EntityFactoryName 
      /// </summary>
    [XmlIgnore()]
    public static string EntityFactoryName { get { return "SalesReasonFactory"; } set { } }

    #endregion


    #region "Constructors"

    internal static SalesReasonFactory CreateFactory(EntityManager manager)
    {
        return new SalesReasonFactory(manager);
    }
    #endregion

    #region "CreateEntity Overrides"

    /// <summary>
    /// Creates a new entity using the current AdvEntityManager
    /// </summary>
    public override SalesReason CreateEntity()
    {
        SalesReason item = new SalesReason();
        // Hooks the item's change and manager events to this factory's manager, so items from this
        // method report changes to that manager.
        item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
        item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
        item.AquireEntityManager +=new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
        return item;
    }
	#endregion


	#region "Factory calls"

	public SalesReason GetItem(Nullable<int>  salesReasonId)
	{
		// Uses the base lookup with 0 as its first argument instead of a connection.
		return base.GetEntity( 0, salesReasonId);
	}
	
	
	public SalesReason GetItem(DbConnector conn,Nullable<int>  salesReasonId)
	{
		// Same lookup through a caller-supplied connection.
		return GetEntity( conn, salesReasonId);
	}
	
	
	#endregion
	
	    #region "Factory Helpers"
    /// <summary>
    /// Returns the Manager cast as an AdvEntityManager
    /// </summary>
    public AdvEntityManager AdvEntityManager { get { return (AdvEntityManager)Manager; } }

    /// <summary>
    /// Factory helper method to translate text used by the class.
    /// </summary>
             public string Translate(string text)
    { return Manager.Translate( text, EntityName, typeof(SalesReason).Namespace); }
    #endregion

	}
}
