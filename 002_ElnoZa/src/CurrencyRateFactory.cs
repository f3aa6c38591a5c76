/*
 * Builds and fetches CurrencyRate entities for the Sales.CurrencyRate table on behalf of an
 * EntityManager. The constructor records the table, the single key column and each
 * property-to-column mapping. CreateEntity hooks every new entity's change and manager events to
 * that same manager, and GetItem looks a row up by its CurrencyRateID. OnCreateEntityAuto links a
 * new rate to a parent Currency, and IsNew chooses insert over update from the entity state and
 * the key.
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

  public class CurrencyRateFactory : WebEntityFactory<CurrencyRate, CurrencyRateList> {

    /// <summary>
    /// Each Prop_ constant is a property name and its Field_ partner is the column name; they
    /// differ only in casing, as here, where the column ends in ID.
    /// </summary>
    public static string Prop_CurrencyRateId="CurrencyRateId";
    public static string Field_CurrencyRateId="CurrencyRateID";
    public static string Prop_CurrencyRateDate="CurrencyRateDate";
    public static string Field_CurrencyRateDate="CurrencyRateDate";
    public static string Prop_FromCurrencyCode="FromCurrencyCode";
    public static string Field_FromCurrencyCode="FromCurrencyCode";
    public static string Prop_ToCurrencyCode="ToCurrencyCode";
    public static string Field_ToCurrencyCode="ToCurrencyCode";
    public static string Prop_AverageRate="AverageRate";
    public static string Field_AverageRate="AverageRate";
    public static string Prop_EndOfDayRate="EndOfDayRate";
    public static string Field_EndOfDayRate="EndOfDayRate";
    public static string Prop_ModifiedDate="ModifiedDate";
    public static string Field_ModifiedDate="ModifiedDate";

    /// <summary>
    /// The setter is empty, so assignments are ignored and the value stays "CurrencyRate";
    /// Translate passes this value as the entity name.
    /// </summary>
    [XmlIgnore]
    public static string EntityName  { get { return "CurrencyRate"; } set { } }
    [XmlIgnore]
    public static string EntityListName  { get { return "CurrencyRateList"; } set { } }
    [XmlIgnore]
    public static string EntityFactoryName  { get { return "CurrencyRateFactory"; } set { } }
    
  


    /// <summary>
    ///   called internaly from advanture works
    /// </summary>
    internal static CurrencyRateFactory CreateFactory(EntityManager manager) {
      // Being internal and static over a protected constructor, this is how code in the same
      // assembly gets a factory bound to a given manager.
      return new CurrencyRateFactory(manager);
    }


    /// <summary>
    ///   constructor
    /// </summary>
    protected CurrencyRateFactory(EntityManager manager)
      : base(manager) {
      Manager=manager;
      TableSchema="Sales";
      TableName="CurrencyRate";
      // The only key column; GetItem's single id and IsNew's HasValue test both refer to it.
      Fields=new string[] {"CurrencyRateID"};
      Query=null;
      Database=null;

      Properties.Add("CurrencyRateId", "int?", "CurrencyRateID", "int?", "", null);
      Properties.Add("CurrencyRateDate", "DateTime?", "CurrencyRateDate", "DateTime?", "", null);
      // The last argument names the related entity; both currency code columns point at Currency,
      // while the other properties pass null.
      Properties.Add("FromCurrencyCode", "string", "FromCurrencyCode", "string", "", "Currency");
      Properties.Add("ToCurrencyCode", "string", "ToCurrencyCode", "string", "", "Currency");
      Properties.Add("AverageRate", "decimal?", "AverageRate", "decimal?", "", null);
      Properties.Add("EndOfDayRate", "decimal?", "EndOfDayRate", "decimal?", "", null);
      Properties.Add("ModifiedDate", "DateTime?", "ModifiedDate", "DateTime?", "", null);
    }



    public override CurrencyRate CreateEntity() {
      CurrencyRate entity=new CurrencyRate();
      // These subscriptions are made only here, so an entity built with new CurrencyRate()
      // directly is not wired to the manager's change and manager-lookup handlers.
      entity.PropertyChanging+=Manager.WebEntity_PropertyChanging;
      entity.PropertyChanged+=Manager.WebEntity_PropertyChanged;
      entity.AquireEntityManager+=Manager.AquireEntityManager;
     
      return entity;
    }

    public override void OnCreateEntityAuto(CurrencyRate item, WebEntity parent) {
      base.OnCreateEntityAuto(item, parent);

      // init relations
      if (parent==null)
				return;
      // Only a Currency parent is linked; any other parent type leaves the relation unset.
      if (parent is Currency) 
				item.Currency=(Currency)parent;
      else
      if( parent is Currency) item.Currency=(Currency)parent;
    }

    public override void OnGetEntity(DbConnector conn, CurrencyRate item) {
			
    }

    /// <summary>
    ///  Is Database insert?
    /// </summary>
    public override bool IsNew(DbConnector conn, CurrencyRate item) {
      // True when the state is New or the key is still null; a loaded rate with CurrencyRateId 7
      // whose state is not New gives false.
      return item.EntityState==EntityState.New || !item.CurrencyRateId.HasValue;
    }

        
    /// <summary>
    /// 
    ///         Currency Exchange Rates 
    /// 
    /// get a CurrencyRate item at the Frame Factory
    /// </summary>
    public CurrencyRate GetItem(Nullable<int> currencyRateId) {
      // Forwards 0 as the first argument, where the other overload passes the caller's
      // DbConnector.
      return base.GetEntity(0, currencyRateId);
    }

    /// <summary>
    /// 
    ///         Currency Exchange Rates 
    /// 
    /// get a CurrencyRate item at the Frame Factory
    /// </summary>
    public CurrencyRate GetItem(DbConnector conn, Nullable<int> currencyRateId) {
      return GetEntity(conn, currencyRateId);
    }

    #region Additional methods


    /// <summary>
    ///   additional method
    /// </summary>
    public AdvEntityManager AdvEntityManager {
      // A direct cast, so this throws InvalidCastException if Manager is some other EntityManager
      // type.
      get { return (AdvEntityManager)Manager; }
    }

    public string Translate(string text) {
      // Passes the static EntityName and the namespace of CurrencyRate, so the call becomes
      // Manager.Translate(text, "CurrencyRate", "ElnoZa").
      return Manager.Translate(text, EntityName, typeof(CurrencyRate).Namespace);
    }

    #endregion Additional methods
  }
}
