/*
 * Typed list of CurrencyRate entities whose EntityName always reports "CurrencyRate" and ignores
 * assignment; CurrencyRateFactory is declared with this list type.
 */
namespace ElnoZa {
  using System.Data.SqlClient;
  using Zalvalin.Frame;
  using Zalvalin.Exceptions;
  using Zalvalin.Basics;
  using System.Xml.Serialization;


  public class CurrencyRateList:WebEntityList<CurrencyRate> {
    [XmlIgnore]
    [System.Runtime.Serialization.DataMember]
    public override string EntityName {
      get { return "CurrencyRate"; }
      set { }
    }

    public CurrencyRateList()	{}

    #region Additional methods

    #endregion Additional methods
  }
}
