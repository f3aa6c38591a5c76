/*
 * Maps SalesTaxRate entities to the Sales.SalesTaxRate table keyed by SalesTaxRateID. The
 * constructor registers each column with its property name, type, column name and, for
 * StateProvinceId, the foreign entity StateProvince. CreateEntity builds rates wired to the
 * manager's change and manager-lookup handlers. OnCreateEntityAuto then links a rate to a
 * StateProvince parent. The GetItem overloads fetch one rate by key through the base GetEntity,
 * either with or without a caller-supplied connection.
 */
using System;
using Zalvalin;
using Zalvalin.Basics;
using Zalvalin.Data;
using Zalvalin.Frame;
using System.Web;
using System.Xml.Serialization;

namespace ElnoZa
{
	public class SalesTaxRateFactory : WebEntityFactory<SalesTaxRate, SalesTaxRateList>
	{

    #region "Properties"

    // FIELDS ....................................................................................

    public static string Prop_SalesTaxRateId = "SalesTaxRateId";
    /// <summary>
    /// Prop_ constants hold entity property names; the Field_ constants below hold column names,
    /// which can differ, e.g. "Rowguid" versus "rowguid".
    /// </summary>
    public static string Prop_StateProvinceId = "StateProvinceId";
    public static string Prop_TaxType = "TaxType";
    public static string Prop_TaxRate = "TaxRate";
    public static string Prop_Name = "Name";
    public static string Prop_Rowguid = "Rowguid";
    public static string Prop_ModifiedDate = "ModifiedDate";
    
    
    #endregion


    #region "Field consts"

    /// <summary>
    /// These values match the keys SalesTaxRate passes to its indexer and Add, so they can address
    /// stored values directly.
    /// </summary>
    public static string Field_SalesTaxRateId = "SalesTaxRateID";
    public static string Field_StateProvinceId = "StateProvinceID";
    public static string Field_TaxType = "TaxType";
    public static string Field_TaxRate = "TaxRate";
    public static string Field_Name = "Name";
    public static string Field_Rowguid = "rowguid";
    public static string Field_ModifiedDate = "ModifiedDate";
    

    #endregion


    #region "Table Metadata"
    /// <summary>
    /// Empty hook: nothing extra is done after a rate is loaded.
    /// </summary>
    public override void OnGetEntity( DbConnector conn, SalesTaxRate item)
    {
    }


    public override bool IsNew(DbConnector conn,SalesTaxRate item)
    {
           // A rate counts as new if its state is New or its key is missing, e.g. a loaded rate
           // whose SalesTaxRateId was set to null.
           return (item.EntityState == EntityState.New) || (item.SalesTaxRateId == null );
    }

    /// <summary>
    /// Protected, so instances come from CreateFactory.
    /// </summary>
    protected SalesTaxRateFactory( EntityManager manager) : base( manager)
    {
        Manager		    = manager;
        TableSchema     = "Sales";
        TableName		= "SalesTaxRate";
        // Only the key column is listed here.
        Fields		    = new string[] { "SalesTaxRateID" };
        Query           = null;
        Database        = null;
    
	    	Properties.Add( "SalesTaxRateId","int?", "SalesTaxRateID","int?","",null);
	    	// The last argument "StateProvince" marks this column as a foreign key, matching the
	    	// ForeignEntity attribute on SalesTaxRate.StateProvinceId.
	    	Properties.Add( "StateProvinceId","int?", "StateProvinceID","int?","","StateProvince");
	    	Properties.Add( "TaxType","byte?", "TaxType","byte?","",null);
	    	Properties.Add( "TaxRate","decimal?", "TaxRate","decimal?","",null);
	    	Properties.Add( "Name","string", "Name","string","",null);
	    	Properties.Add( "Rowguid","Guid?", "rowguid","Guid?","",null);
	    	Properties.Add( "ModifiedDate","DateTime?", "ModifiedDate","DateTime?","",null);
	    }
    #endregion
    
    
    #region "Static Entity stuff"
      /// <summary>
      /// EntityName is used to identify what type base.GetEntity should create.
      /// If this is null then it will attempt to create an AdvEntityManager.Manager.SalesTaxRate.
      /// </summary>
    [XmlIgnore()]
    public static string EntityName { get { return "SalesTaxRate"; } set { } }
      /// <summary>
      /// EntityListName is used to identify what type EntityManager.GetEntityList should create.
      /// If this is null then it will attempt to create an AdvEntityManager.Manager.SalesTaxRateList.
      /// </summary>
    [XmlIgnore()]
    public static string EntityListName { get { return "SalesTaxRateList"; } set { } }
      /// <summary>
      /// EntityFactoryName 
      /// </summary>
    [XmlIgnore()]
    public static string EntityFactoryName { get { return "SalesTaxRateFactory"; } set { } }

    #endregion


    #region "Constructors"

    internal static SalesTaxRateFactory CreateFactory(EntityManager manager)
    {
        return new SalesTaxRateFactory(manager);
    }
    #endregion

    #region "CreateEntity Overrides"

    /// <summary>
    /// Creates a new entity using the current AdvEntityManager
    /// </summary>
    public override SalesTaxRate CreateEntity()
    {
        SalesTaxRate item = new SalesTaxRate();
        // These subscriptions route the new rate's property-change events to the manager that is
        // current when the factory creates it.
        item.PropertyChanging += new System.ComponentModel.PropertyChangingEventHandler(Manager.WebEntity_PropertyChanging);
        item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Manager.WebEntity_PropertyChanged);
        item.AquireEntityManager +=new WebEntity.EntityManagerEventHandler(Manager.AquireEntityManager);
        return item;
    }
        public override void OnCreateEntityAuto(SalesTaxRate item, WebEntity parent)
        {
            // The base handling runs first; a null parent ends the method after it.
            base.OnCreateEntityAuto(item,parent);
            if (parent == null)
                return;
            
			// Parents of any other type leave the rate unlinked.
			if( parent is StateProvince) 
      {
		    // Goes through the StateProvince setter, which copies the parent's StateProvinceId
		    // into the rate and caches the parent, so no lookup follows.
		    item.StateProvince = (StateProvince)parent;
			  return;
		  }	
        }
	#endregion


	#region "Factory calls"

	public SalesTaxRate GetItem(Nullable<int>  salesTaxRateId)
	{
		// Uses the base GetEntity overload that takes 0 ahead of the key instead of a connection.
		return base.GetEntity( 0, salesTaxRateId);
	}
	
	
	public SalesTaxRate GetItem(DbConnector conn,Nullable<int>  salesTaxRateId)
	{
		// Loads over the caller's connection, e.g. one already inside a transaction.
		return GetEntity( conn, salesTaxRateId);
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
    { return Manager.Translate( text, EntityName, typeof(SalesTaxRate).Namespace); }
    #endregion

	}
}
