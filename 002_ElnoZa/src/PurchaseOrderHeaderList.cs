using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ElnoZa
{
  /// <summary>
  /// Web entity class PurchaseOrderHeaderList.
  /// </summary>
  [Serializable]
  [DataContract(Name = "PurchaseOrderHeaderList")]
  public class PurchaseOrderHeaderList : WebEntityList<PurchaseOrderHeader>
  {
    #region WebEntityList Public Read-Only Properties

    /// <summary>
    /// The name of the class dependent on the custom attribute [DataContract(Name = "PurchaseOrderHeaderList")] but the namespace is skipped.
    /// </summary>
    [XmlIgnore]
    [DataMember(Name = "EntityName", Order = 0)]
    public override string EntityName
    {
      // Returns the item entity name "PurchaseOrderHeader", not the list type name; incoming
      // values are ignored.
      get { return "PurchaseOrderHeader"; }
      set { /* ignored */ }
    }

    #endregion

  }
}
