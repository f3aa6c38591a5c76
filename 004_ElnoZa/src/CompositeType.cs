/*
 * Carries a flag and a string; both are data members, so both are serialized across the service.
 */
using System.Runtime.Serialization;

namespace ElnoZa
{
    /// <summary>The value GetDataUsingDataContract takes and returns.</summary>
    [DataContract]
    public class CompositeType
    {
        [DataMember]
        public bool BoolValue { get; set; }

        [DataMember]
        public string StringValue { get; set; }
    }
}
