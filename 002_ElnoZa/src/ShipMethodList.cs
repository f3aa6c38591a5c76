/*
 * A serializable typed list of ShipMethod entities whose EntityName always returns "ShipMethod"
 * and ignores any assignment.
 */
using System;
using Zalvalin.Basics;
using Zalvalin.Frame;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Script.Serialization;

namespace ElnoZa
{
    [Serializable]
    [DataContract]
    public class ShipMethodList : WebEntityList<ShipMethod>
    {
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return "ShipMethod"; } set { } }
        public ShipMethodList() { }
    }
}
