/*
 * Serializable, data-contract list of Customer entities; its EntityName always reads "Customer"
 * and ignores assignment, and CustomerFactory is declared with this list type.
 */
namespace ElnoZa {
  using System;
  using System.Data.SqlClient;
  using System.Runtime.Serialization;
  using Zalvalin.Frame;
  using Zalvalin.Exceptions;
  using Zalvalin.Basics;
  using System.Xml.Serialization;


	[Serializable]
	[System.Runtime.Serialization.DataContract()]
  public class CustomerList:WebEntityList<Customer> {
    [XmlIgnore]
    [DataMember]
    public override string EntityName {
      get { return "Customer"; }
      set { }
    }

    public CustomerList()	{}

    #region Additional methods

    #endregion Additional methods
  }
}
