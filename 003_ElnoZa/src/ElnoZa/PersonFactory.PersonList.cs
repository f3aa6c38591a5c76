/*
 * Serializable list of Person entities, returned by the factory's queries.
 */
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using Zalvalin.Frame;

 namespace ElnoZa
{
    [DataContract]
    public class PersonList: WebEntityList<Person>
    {
    }
}
