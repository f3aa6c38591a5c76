using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Zalvalin.Basics
{
    /// <summary>Property names of a type.</summary>
    public class FieldList : List<string>
    {
    }

    /// <summary>Reads properties and calls methods by name.</summary>
    public static class TypeUtil
    {
        /// <summary>The types of the assembly that load; those whose references are missing are left out.</summary>
        public static Type[] GetTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
        }

        /// <summary>The public instance properties of the type; inherited ones too where withBase is set.</summary>
        public static FieldList GetFields(Type type, bool withBase)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            if (!withBase) flags |= BindingFlags.DeclaredOnly;
            var fields = new FieldList();
            foreach (PropertyInfo property in type.GetProperties(flags))
                if (property.GetIndexParameters().Length == 0 && !fields.Contains(property.Name))
                    fields.Add(property.Name);
            return fields;
        }

        /// <summary>The value of the named property; throws where the object has none.</summary>
        public static object GetValue(object item, string name)
        {
            PropertyInfo property = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
            if (property == null)
                throw new MissingMemberException(item.GetType().Name, name);
            return property.GetValue(item, null);
        }

        /// <summary>Calls the named public method that takes that many arguments.</summary>
        public static object Invoke(object item, string name, params object[] args)
        {
            MethodInfo method = item.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
            if (method == null)
                throw new MissingMethodException(item.GetType().Name, name);
            return method.Invoke(item, args);
        }
    }
}
