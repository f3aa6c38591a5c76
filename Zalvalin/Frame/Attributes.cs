using System;

namespace Zalvalin.Frame
{
    /// <summary>The group of an entity property, as the entity generator writes it.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldGroupAttribute : Attribute
    {
        public FieldGroupAttribute(string groupName = "") { FieldGroup = groupName; }
        public string FieldGroup { get; private set; }
    }

    /// <summary>The database column an entity property stands for.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldNameAttribute : Attribute
    {
        public FieldNameAttribute(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; private set; }
    }

    /// <summary>The place of an entity property among the fields shown.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldOrderAttribute : Attribute
    {
        public FieldOrderAttribute(int fieldOrder = 0) { FieldOrder = fieldOrder; }
        public int FieldOrder { get; private set; }
    }

    /// <summary>The C# type name of an entity property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TypeNameAttribute : Attribute
    {
        public TypeNameAttribute(string typeName) { TypeName = typeName; }
        public string TypeName { get; private set; }
    }

    /// <summary>The C# type name of the column behind an entity property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldTypeNameAttribute : Attribute
    {
        public FieldTypeNameAttribute(string fieldTypeName) { FieldTypeName = fieldTypeName; }
        public string FieldTypeName { get; private set; }
    }

    /// <summary>The entity a foreign key property points to; null where it points nowhere.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignEntityAttribute : Attribute
    {
        public ForeignEntityAttribute(string foreignEntity = null) { ForeignEntity = foreignEntity; }
        public string ForeignEntity { get; private set; }
    }

    /// <summary>Marks a member kept under an old name for older callers.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class BackwardCompatibilityAttribute : Attribute
    {
    }
}
