/*
 * A serializable typed list of ScrapReason entities whose EntityName is always "ScrapReason";
 * assigning EntityName has no effect.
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
    public class ScrapReasonList : WebEntityList<ScrapReason>
    {
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return "ScrapReason"; } set { } }
        public ScrapReasonList() { }
    }
}
