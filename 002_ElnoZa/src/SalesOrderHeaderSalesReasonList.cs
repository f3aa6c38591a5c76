/*
 * Typed list of link entities whose EntityName is the factory's fixed name, with assigned values
 * ignored.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin;
namespace ElnoZa
{
[Serializable]
[DataContract]
public class SalesOrderHeaderSalesReasonList : WebEntityList<SalesOrderHeaderSalesReason>
{
	[XmlIgnore]
	[DataMember]
	public override string EntityName
	{
		get { return SalesOrderHeaderSalesReasonFactory.EntityName; }
		set { } // WCF serialisation requirement.
	}

}
}
