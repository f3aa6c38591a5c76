using System;
using System.Collections.Generic;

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
