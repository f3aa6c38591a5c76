using System;
using System.ServiceModel.Channels;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    /// <summary>
    /// Puts a manager into the message properties of each request, under "EntityManager", where
    /// the service's Execute takes it from. Each request gets its own manager, so calls running
    /// at once share no unsaved entities.
    /// </summary>
    public class EntityManagerBehavior : RequestPropertiesBehavior
    {
        private readonly Func<EntityManager> _createManager;

        public EntityManagerBehavior(Func<EntityManager> createManager)
        {
            _createManager = createManager;
        }

        protected override void SetProperties(MessageProperties properties)
        {
            properties["EntityManager"] = _createManager();
        }
    }
}
