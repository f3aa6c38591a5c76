/*
 * Serializable, data-contract list of DatabaseLog entities; EntityName is fixed at "DatabaseLog"
 * whatever is assigned, and DatabaseLogFactory uses this type as its list type.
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
  public class DatabaseLogList:WebEntityList<DatabaseLog> {
    [XmlIgnore]
    [DataMember]
    public override string EntityName {
      get { return "DatabaseLog"; }
      set { }
    }

    public DatabaseLogList()	{}

    #region Additional methods

    #endregion Additional methods
  }
}
