/*
 * A serializable typed list of Shift entities; EntityName always reports "Shift" and ignores
 * assignment.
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
    public class ShiftList : WebEntityList<Shift>
    {
        [XmlIgnore]
        [DataMember]
        public override string EntityName { get { return "Shift"; } set { } }
        public ShiftList() { }
    }
}
