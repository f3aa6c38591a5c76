using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalvalin.Basics;

namespace Zalvalin.Frame
{
    /// <summary>
    /// The base of every entity: its values keyed by column name, its state and the events that
    /// tell its manager of changes. The DataContract serializer runs no constructor, so the value
    /// store is created on first use. Where a member or an operation says WebEntity, IMenu or
    /// IVisualItem, the entity sent may be any of KnownTypeProvider's (Mono's WCF passes a
    /// contract's ServiceKnownType to no synchronous operation, so the entity names them itself).
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType("GetKnownTypes")]
    public class WebEntity : INotifyPropertyChanging, INotifyPropertyChanged, IVisualItem
    {
        private static IEnumerable<Type> GetKnownTypes()
        {
            return KnownTypeProvider.GetKnownTypes(null);
        }

        /// <summary>Asks the manager the entity belongs to; CreateEntity wires it to the factory's manager.</summary>
        public delegate EntityManager EntityManagerEventHandler(WebEntity sender);

        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [field: NonSerialized]
        public event EntityManagerEventHandler AquireEntityManager;

        [NonSerialized]
        private Dictionary<string, ValuePair> _valuePairs;

        [NonSerialized]
        private Dictionary<string, Type> _types;

        private ResultInfo _resultInfo;

        [NonSerialized]
        private bool _deserializing;

        public WebEntity()
        {
        }

        /// <summary>The values keyed by column name (case ignored), in the order they were set.</summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Dictionary<string, ValuePair> ValuePairs
        {
            get { return _valuePairs ?? (_valuePairs = new Dictionary<string, ValuePair>(StringComparer.OrdinalIgnoreCase)); }
        }

        /// <summary>The values as column/value pairs, one per column, in the order they were set.</summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public ValuePair[] Values
        {
            get { return ValuePairs.Values.ToArray(); }
        }

        /// <summary>
        /// A value by column name; an unset column reads as null. Setting converts the value to
        /// the column's type where the entity knows it; a ValuePair (as a grid row of Values holds
        /// it) sets its value.
        /// </summary>
        public object this[string key]
        {
            get
            {
                ValuePair pair;
                return _valuePairs != null && _valuePairs.TryGetValue(key, out pair) ? pair.Value : null;
            }
            set
            {
                if (value is ValuePair) value = ((ValuePair)value).Value;
                Type type = TypeOf(key);
                Add(key, EntityField.ConvertTo(value, type), type);
            }
        }

        /// <summary>
        /// Sets a column's value as the given type (an enum set as int? is kept as its number); a
        /// changed value raises the change events.
        /// </summary>
        public void Add(string key, object value, Type type)
        {
            if (value is Enum && type != null && !type.IsInstanceOfType(value))
                value = EntityField.ConvertTo(value, type);
            if (_deserializing)
            {
                SetValue(key, value, type);
                return;
            }
            if (type != null)
                Types[key] = type;
            ValuePair pair;
            if (ValuePairs.TryGetValue(key, out pair))
            {
                if (Equals(pair.Value, value)) return;
                if (pair.Value is byte[] && value is byte[] && ((byte[])pair.Value).SequenceEqual((byte[])value)) return;
            }
            OnPropertyChanging(key);
            if (pair != null)
                pair.Value = value;
            else
                ValuePairs[key] = new ValuePair(key, value);
            if (EntityState == EntityState.Unchanged)
                EntityState = EntityState.Modified;
            OnPropertyChanged(key);
        }

        /// <summary>Sets a value as read from the database: no events, no change of state.</summary>
        public void SetValue(string key, object value, Type type)
        {
            if (type != null)
                Types[key] = type;
            ValuePair pair;
            if (ValuePairs.TryGetValue(key, out pair))
                pair.Value = value;
            else
                ValuePairs[key] = new ValuePair(key, value);
        }

        /// <summary>The type a column was set with, or null.</summary>
        public Type TypeOf(string key)
        {
            Type type;
            return _types != null && _types.TryGetValue(key, out type) ? type : null;
        }

        private Dictionary<string, Type> Types
        {
            get { return _types ?? (_types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)); }
        }

        /// <summary>True when the entity holds the column (a value, null too).</summary>
        public bool Contains(string key)
        {
            return _valuePairs != null && _valuePairs.ContainsKey(key);
        }

        /// <summary>The text translated by the entity's manager, in the entity's category.</summary>
        public string Translate(string text)
        {
            EntityManager manager = Manager;
            return manager == null ? text : manager.Translate(text, EntityName, GetType().Namespace);
        }

        /// <summary>True when the entity holds a value for the field.</summary>
        public virtual bool IsRegisteredField(string fieldName)
        {
            return _valuePairs != null && _valuePairs.ContainsKey(fieldName);
        }

        [DataMember]
        public EntityState EntityState { get; set; }

        [DataMember]
        public ResultInfo ResultInfo
        {
            get { return _resultInfo ?? (_resultInfo = new ResultInfo()); }
            set { _resultInfo = value; }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string EntityName
        {
            get { return GetType().Name; }
            set { }
        }

        #region How a list or menu shows the entity (the entities override what they show)

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string VTitle { get { return EntityName; } set { } }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string VSubtitle { get { return null; } set { } }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string VContent { get { return null; } set { } }

        [XmlIgnore]
        [IgnoreDataMember]
        [NonSerialized]
        protected string _VDescription;

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string VDescription { get { return _VDescription; } set { _VDescription = value; } }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string VImageName { get { return null; } set { } }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual IVisualItem VParent { get { return null; } }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual IVisualItemList VItems { get { return null; } }

        private long? _vItemId;

        /// <summary>The entity's numeric id where it has one; the change log fills it from the key.</summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual long? VItemId
        {
            get { return _vItemId; }
            set { _vItemId = value; }
        }

        #endregion

        /// <summary>The manager the entity was created by, or null where nobody wired it.</summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual EntityManager Manager
        {
            get
            {
                EntityManagerEventHandler handler = AquireEntityManager;
                return handler != null ? handler(this) : null;
            }
        }

        // The DataContract serializer sets the properties without a constructor; what it sets is
        // the entity as it was sent, not a change.
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            _deserializing = true;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            _deserializing = false;
        }

        protected virtual void OnPropertyChanging(string name)
        {
            PropertyChangingEventHandler handler = PropertyChanging;
            if (handler != null) handler(this, new PropertyChangingEventArgs(name));
        }

        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
