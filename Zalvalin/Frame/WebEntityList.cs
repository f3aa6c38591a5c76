using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Zalvalin.Frame
{
    /// <summary>
    /// A list of entities. The list holds its items in Items (created on first use, the
    /// DataContract serializer runs no constructor), which the DataContract serializer writes (its
    /// [DataContract] wins over the list being enumerable), and offers the list members foreach,
    /// LINQ, the grid and the factories use.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WebEntityList<T> : IWebEntityList, IEnumerable<T> where T : WebEntity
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

        public void Add(int index, T item)
        {
            Items.Insert(index, item);
        }

        IEnumerable<WebEntity> IWebEntityList.Entities
        {
            get { return Items; }
        }

        public void Clear()
        {
            Items.Clear();
        }

        public List<T>.Enumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    /// <summary>A list of entities of any type.</summary>
    public interface IWebEntityList
    {
        IEnumerable<WebEntity> Entities { get; }
    }
}
