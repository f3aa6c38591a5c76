using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Zalvalin.Basics;

namespace Zalvalin.Frame
{
    /// <summary>Entities by entity name, through the manager's factories.</summary>
    public static class EntityProvider
    {
        /// <summary>The manager's factory of the entity; throws where it has none.</summary>
        internal static IWebEntityFactory Factory(EntityManager manager, string entityName)
        {
            IWebEntityFactory factory = manager.GetFactory(entityName);
            Ensure.IsNotNull(factory, "No factory for entity {0}", entityName);
            return factory;
        }

        public static WebEntity GetEntity(EntityManager manager, string entityName, long id)
        {
            return Factory(manager, entityName).GetEntity(null, id);
        }

        public static WebEntity CreateEntity(EntityManager manager, string entityName, WebEntity parent)
        {
            return Factory(manager, entityName).CreateEntity(parent);
        }

        public static WebEntity CloneEntity(EntityManager manager, WebEntity item)
        {
            return Factory(manager, item.EntityName).Clone(item);
        }

        /// <summary>Gives the item the values of from (as changes) and returns it.</summary>
        public static WebEntity AssignEntity(EntityManager manager, WebEntity item, WebEntity from)
        {
            foreach (ValuePair pair in from.Values)
                item.Add(pair.Key, pair.Value, from.TypeOf(pair.Key));
            return item;
        }
    }

    /// <summary>The menu of an entity, as its factory builds it.</summary>
    public class EntityMenuProvider
    {
        private readonly EntityManager _manager;

        public EntityMenuProvider(EntityManager manager)
        {
            _manager = manager;
        }

        public IMenu GetEntityMenu(string entityName, WebEntity item, string reason)
        {
            return EntityProvider.Factory(_manager, entityName).GetMenuList(entityName, item, reason);
        }
    }

    /// <summary>The fields of an entity as a form shows them: the factory's, designed by it and translated.</summary>
    public class EntityFieldProvider
    {
        private readonly EntityManager _manager;

        public EntityFieldProvider(EntityManager manager)
        {
            _manager = manager;
        }

        public EntityFieldList GetEntityMembers(string entityName, WebEntity item, string reason)
        {
            IWebEntityFactory factory = EntityProvider.Factory(_manager, entityName);
            var fields = new EntityFieldList();
            foreach (EntityField field in factory.Properties.InOrder)
            {
                EntityField copy = fields.Add(field.Name, field.TypeName, field.FieldName, field.FieldTypeName, field.FieldGroup, field.ForeignEntity);
                factory.DesignEntityField(copy, item, reason);
            }
            _manager.Translate(entityName, fields);
            return fields;
        }
    }

    /// <summary>The entity and list types a service may send: every concrete WebEntity and entity list of the loaded assemblies.</summary>
    public static class KnownTypeProvider
    {
        public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            var types = new List<Type>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                types.AddRange(TypeUtil.GetTypes(assembly).Where(t => !t.IsAbstract && !t.ContainsGenericParameters
                    && (typeof(WebEntity).IsAssignableFrom(t) || typeof(IWebEntityList).IsAssignableFrom(t))));
            }
            return types;
        }
    }
}
