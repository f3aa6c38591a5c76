/*
 * Typed serializable list of SalesOrderDetail entities; EntityName reports the item's entity name,
 * and its empty setter lets deserialization leave it unchanged.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Xml.Serialization;
using Zalvalin.Collections;

using System.Runtime.Serialization;

namespace ElnoZa
{
    [Serializable ]
	[DataContract]
     public class SalesOrderDetailList : Zalvalin.Frame.WebEntityList<SalesOrderDetail>
    {
        [XmlIgnore()]
        [DataMember()]
        public override string EntityName
        {
            get { return  "SalesOrderDetail" ; }
            set { }
        }
    }
}
