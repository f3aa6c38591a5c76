using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Zalvalin.Basics;

namespace Zalvalin.Frame
{
    /// <summary>The factories of a manager, registered against their entity type.</summary>
    public class EntityFactoryList : Dictionary<Type, IWebEntityFactory>
    {
        public void Add(IWebEntityFactory factory, Type entityType)
        {
            this[entityType] = factory;
        }

        /// <summary>The factory of the entity type or of its nearest base type, or null.</summary>
        public IWebEntityFactory Find(Type entityType)
        {
            IWebEntityFactory factory;
            for (Type type = entityType; type != null; type = type.BaseType)
                if (TryGetValue(type, out factory)) return factory;
            return null;
        }
    }

    /// <summary>
    /// The base of the entity managers (AdvEntityManager, LorreVex): the shared instance in
    /// _Manager, one per thread in ThreadManager, the factories the manager created, and the
    /// entities changed since the last SaveAll or Reset, as the events CreateEntity wires report them.
    /// </summary>
    public class EntityManager
    {
        /// <summary>The shared manager; each subclass's static Manager creates it on first use.</summary>
        protected static EntityManager _Manager;

        /// <summary>The shared manager as the program's manager class created it, or null before.</summary>
        public static EntityManager Manager
        {
            get { return _Manager; }
        }

        [ThreadStatic]
        private static EntityManager _threadManager;

        private readonly EntityFactoryList _factories = new EntityFactoryList();
        private readonly List<WebEntity> _changed = new List<WebEntity>();
        private DataConnection _dataConnection;

        /// <summary>The name and password of the user the manager works for (AuthenticateUser checks them).</summary>
        public string LoginName { get; set; }

        public string LoginPassword { get; set; }

        /// <summary>The locale texts are translated into ("de-CH"); English unless set.</summary>
        public string Locale { get; set; } = "en";

        private FindFactory _findFactory;

        /// <summary>The searches of the manager's entities.</summary>
        public FindFactory FindFactory
        {
            get { return _findFactory ?? (_findFactory = new FindFactory(this)); }
        }

        /// <summary>The manager of the current thread, where one was set; entities prefer it to the shared one.</summary>
        public static EntityManager ThreadManager
        {
            get { return _threadManager; }
            set { _threadManager = value; }
        }

        public EntityFactoryList Factories
        {
            get { return _factories; }
        }

        /// <summary>The database of the manager; unless set, the program's (Config.Instanz.DataConnection).</summary>
        public DataConnection DataConnection
        {
            get { return _dataConnection ?? Config.Instanz.DataConnection; }
            set { _dataConnection = value; }
        }

        /// <summary>A new open connection to the manager's database.</summary>
        public virtual DbConnector CreateConnector()
        {
            return new DbConnector(DataConnection);
        }

        /// <summary>Forgets the changed entities, so that the next reads start afresh on the current settings.</summary>
        public virtual void Reset()
        {
            lock (_changed)
                _changed.Clear();
        }

        /// <summary>Forgets the entity's changes: a later SaveAll leaves it alone.</summary>
        public virtual void Reset(WebEntity entity)
        {
            Detach(entity);
        }

        /// <summary>Takes the entity out of the changed entities, so that SaveAll does not save it.</summary>
        public virtual void Detach(WebEntity entity)
        {
            lock (_changed)
                _changed.Remove(entity);
        }

        /// <summary>The factory of the entity name ("Holiday" finds the factory of Holiday), or null.</summary>
        public IWebEntityFactory GetFactory(string entityName)
        {
            foreach (KeyValuePair<Type, IWebEntityFactory> pair in Factories)
                if (Zeichen.Eq(pair.Key.Name, entityName)) return pair.Value;
            object factory = TypeUtil.GetValue(this, entityName + "Factory");
            return factory as IWebEntityFactory;
        }

        /// <summary>True while an entity created by this manager's factories holds unsaved changes.</summary>
        public bool HaveChanges()
        {
            lock (_changed)
                return _changed.Any(e => e.EntityState != EntityState.Unchanged);
        }

        /// <summary>
        /// Saves every changed entity through its factory (removes those marked Deleted) and returns
        /// how many were persisted. Entities that fail stay pending; their errors are thrown together.
        /// </summary>
        public virtual int SaveAll()
        {
            List<WebEntity> pending;
            lock (_changed)
                pending = _changed.Where(e => e.EntityState != EntityState.Unchanged).ToList();
            var saved = new List<WebEntity>();
            var errors = new List<string>();
            if (pending.Count > 0)
            {
                using (DbConnector conn = CreateConnector())
                {
                    foreach (WebEntity entity in pending)
                    {
                        IWebEntityFactory factory = Factories.Find(entity.GetType());
                        if (factory == null)
                        {
                            errors.Add(entity.EntityName + ": no factory");
                            continue;
                        }
                        bool done = entity.EntityState == EntityState.Deleted
                            ? factory.RemoveEntity(conn, entity)
                            : factory.SaveEntity(conn, entity).ResultInfo.IsValid && entity.ResultInfo.IsValid;
                        if (done)
                            saved.Add(entity);
                        else
                            errors.Add(entity.EntityName + ": " + entity.ResultInfo.Message);
                    }
                }
            }
            lock (_changed)
                _changed.RemoveAll(e => e.EntityState == EntityState.Unchanged || saved.Contains(e));
            if (errors.Count > 0)
                throw new InvalidOperationException("SaveAll: " + string.Join("; ", errors));
            return saved.Count;
        }

        #region Handlers that CreateEntity wires to each entity

        public virtual void WebEntity_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
        }

        public virtual void WebEntity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            WebEntity entity = sender as WebEntity;
            if (entity == null) return;
            lock (_changed)
                if (!_changed.Contains(entity))
                    _changed.Add(entity);
        }

        public virtual EntityManager AquireEntityManager(WebEntity sender)
        {
            return this;
        }

        #endregion

        #region Overridden by the program's manager

        public virtual string Translate(string text, string category = null, string nameSpace = null)
        {
            return text;
        }

        public virtual void Translate(string entityName, EntityFieldList fields)
        {
        }

        public virtual void Translate(string entityName, IMenu menu)
        {
        }

        public virtual bool AuthenticateUser(AccessLevel accessLevel)
        {
            return true;
        }

        public virtual IMenu CreateMenuEntry(WebEntity entity, string reason)
        {
            return null;
        }

        /// <summary>A factory saved an entity (e.Item, as it was before: e.OriginItem).</summary>
        public virtual void EntitySaved(IWebEntityFactory sender, WebEntityListEventArgs e)
        {
        }

        /// <summary>A factory removed an entity (e.Item).</summary>
        public virtual void EntityRemoved(IWebEntityFactory sender, WebEntityListEventArgs e)
        {
        }

        #endregion
    }
}
