using System.Runtime.Serialization;

namespace Zalvalin.Basics
{
    /// <summary>A named value: a column and its value, a word and its translation.</summary>
    [DataContract]
    public class ValuePair
    {
        public ValuePair() { }

        public ValuePair(string key, object value)
        {
            Key = key;
            Value = value;
        }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public object Value { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }
}
