/*
 * Holds a list of EmailAddress entities and reports their entity name, which a deserializer cannot
 * change.
 */
using System;
using System.Runtime.Serialization;

using Zalvalin;
using Zalvalin.Frame;
using System.Xml.Serialization;

namespace ElnoZa
{
[Serializable]
[DataContract]
public class EmailAddressList : WebEntityList<EmailAddress>
{
    [XmlIgnore,DataMember] public override String EntityName { get { return "EmailAddress"; } set {} }

    public EmailAddressList()
    {
    }
}
}
