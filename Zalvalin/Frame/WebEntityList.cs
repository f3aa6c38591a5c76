using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Zalvalin.Frame
{
    /// <summary>
    /// A list of entities. A [DataContract] class may not be a collection, so the list holds its
    /// items in Items (created on first use, the DataContract serializer runs no constructor) and
    /// offers the list members foreach, the grid and the factories use.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WebEntityList<T> where T : WebEntity
    {
        private List<T> _items;

        [DataMember]
        public List<T> Items
        {
            get { return _items ?? (_items = new List<T>()); }
            set { _items = value; }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string EntityName
        {
            get { return typeof(T).Name; }
            set { }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public void Add(T item)
        {
            Items.Add(item);
        }

        public bool Remove(T item)
        {
            return Items.Remove(item);
        }

        public void Clear()
        {
            Items.Clear();
        }

        public List<T>.Enumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
