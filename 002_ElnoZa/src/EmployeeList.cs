/*
 * Holds a list of Employee entities and reports their entity name, which a deserializer cannot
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
public class EmployeeList : WebEntityList<Employee>
{
    [XmlIgnore,DataMember] public override String EntityName { get { return "Employee"; } set {} }

    public EmployeeList()
    {
    }
}
}
