using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalvalin.Frame
{
    /// <summary>One mapped property of an entity: property and column, their types, group and foreign entity.</summary>
    public class EntityField
    {
        public EntityField(string name, string typeName, string fieldName, string fieldTypeName, string fieldGroup, string foreignEntity)
        {
            Name = name;
            TypeName = typeName;
            FieldName = fieldName;
            FieldTypeName = fieldTypeName;
            FieldGroup = fieldGroup;
            ForeignEntity = foreignEntity;
        }

        public string Name { get; set; }
        public string TypeName { get; set; }
        public string FieldName { get; set; }
        public string FieldTypeName { get; set; }
        public string FieldGroup { get; set; }
        public string ForeignEntity { get; set; }

        /// <summary>The place in which the factory registered the field.</summary>
        public int Order { get; set; }

        #region How a form shows the field (set by the factory's DesignEntityField)

        private string _title;

        /// <summary>The caption; the name until set (the manager translates it then).</summary>
        public string Title
        {
            get { return _title ?? Name; }
            set { _title = value; }
        }

        public string GroupTitle { get; set; }
        public bool Visible { get; set; } = true;
        public bool ReadOnly { get; set; }
        public EditType EditType { get; set; }
        /// <summary>A named editor beyond EditType ("Password").</summary>
        public string EditTypeName { get; set; }
        /// <summary>The place among the fields shown; 0 keeps the registered order.</summary>
        public int FieldOrder { get; set; }

        private List<SelectionValue> _selectionValues;

        /// <summary>The entries of a combo or choice box, in the order added.</summary>
        public List<SelectionValue> SelectionValues
        {
            get { return _selectionValues ?? (_selectionValues = new List<SelectionValue>()); }
        }

        public void Hide()
        {
            Visible = false;
        }

        public void MakeVisibleReadonly()
        {
            Visible = true;
            ReadOnly = true;
        }

        public void MakeMemo()
        {
            EditType = EditType.StringMemo;
        }

        /// <summary>Makes the field a combo box anew; withEmpty starts it with an empty entry (no choice).</summary>
        public void MakeCombo(bool withEmpty)
        {
            EditType = EditType.ComboBox;
            SelectionValues.Clear();
            if (withEmpty) Add(string.Empty, null, false);
        }

        /// <summary>A combo box of the entities: each entry shows the entity's VTitle and stands for its VItemId.</summary>
        public void MakeCombo(IEnumerable<WebEntity> entities, bool withEmpty)
        {
            MakeCombo(withEmpty);
            foreach (WebEntity entity in entities)
                Add(entity.VTitle, entity.VItemId, false);
        }

        /// <summary>Adds a selection entry; translate marks a text the form still translates.</summary>
        public SelectionValue Add(string text, object value = null, bool translate = true)
        {
            var entry = new SelectionValue { Text = text, Title = text, Value = value, Translate = translate };
            SelectionValues.Add(entry);
            return entry;
        }

        #endregion

        /// <summary>The CLR type of the column, from FieldTypeName ("int?", "string", "byte[]" ...).</summary>
        public Type FieldType
        {
            get { return ToType(FieldTypeName ?? TypeName); }
        }

        public static Type ToType(string typeName)
        {
            switch ((typeName ?? string.Empty).TrimEnd('?'))
            {
                case "int": return typeof(int?);
                case "short": return typeof(short?);
                case "byte": return typeof(byte?);
                case "long": return typeof(long?);
                case "decimal": return typeof(decimal?);
                case "double": return typeof(double?);
                case "float": return typeof(float?);
                case "bool": return typeof(bool?);
                case "DateTime": return typeof(DateTime?);
                case "DateTimeOffset": return typeof(DateTimeOffset?);
                case "TimeSpan": return typeof(TimeSpan?);
                case "Guid": return typeof(Guid?);
                case "byte[]": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        /// <summary>A value as the given type: null, DBNull and (for non-strings) empty text give null.</summary>
        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return null;
            if (type == null || type.IsInstanceOfType(value)) return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (target == typeof(string)) return Convert.ToString(value);
            if (value is string text)
            {
                if (text.Length == 0) return null;
                if (target == typeof(Guid)) return new Guid(text);
                if (target == typeof(TimeSpan)) return TimeSpan.Parse(text);
                if (target == typeof(DateTimeOffset)) return DateTimeOffset.Parse(text);
            }
            if (target == typeof(TimeSpan) && value is DateTime time) return time.TimeOfDay;
            if (target == typeof(DateTimeOffset) && value is DateTime date) return new DateTimeOffset(date);
            if (target == typeof(DateTime) && value is DateTimeOffset offset) return offset.DateTime;
            return Convert.ChangeType(value, target);
        }
    }

    /// <summary>The editor a form uses for a field.</summary>
    public enum EditType
    {
        SingleLine = 0,
        StringMemo,
        ComboBox,
        ChoiceBox,
        DateTime,
        SelectionBool,
        Translation
    }

    /// <summary>One entry of a combo or choice box: the text shown, its title and the value it stands for.</summary>
    public class SelectionValue
    {
        public string Text { get; set; }
        public string Title { get; set; }
        public object Value { get; set; }
        public bool Translate { get; set; }
    }

    /// <summary>The mapped properties of an entity, keyed by property name.</summary>
    public class EntityFieldList : SortedList<string, EntityField>
    {
        private readonly List<EntityField> _inOrder = new List<EntityField>();

        public EntityFieldList() : base(StringComparer.OrdinalIgnoreCase) { }

        public EntityField Add(string name, string typeName, string fieldName, string fieldTypeName, string fieldGroup = "", string foreignEntity = null)
        {
            var field = new EntityField(name, typeName, fieldName, fieldTypeName, fieldGroup, foreignEntity) { Order = _inOrder.Count };
            EntityField old;
            if (TryGetValue(name, out old)) _inOrder.Remove(old);
            this[name] = field;
            _inOrder.Add(field);
            return field;
        }

        /// <summary>foreach runs over the fields in the order the factory registered them.</summary>
        public new IEnumerator<EntityField> GetEnumerator()
        {
            return _inOrder.GetEnumerator();
        }

        /// <summary>The fields ordered by the key (LINQ on the list itself would run over its key/field pairs).</summary>
        public IOrderedEnumerable<EntityField> OrderBy<TKey>(Func<EntityField, TKey> key)
        {
            return _inOrder.OrderBy(key);
        }

        /// <summary>The fields in the order the factory registered them.</summary>
        public IEnumerable<EntityField> InOrder
        {
            get { return _inOrder; }
        }

        /// <summary>The field mapped to the column, or null.</summary>
        public EntityField ByFieldName(string fieldName)
        {
            foreach (EntityField field in _inOrder)
                if (string.Equals(field.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return field;
            return null;
        }
    }
}
