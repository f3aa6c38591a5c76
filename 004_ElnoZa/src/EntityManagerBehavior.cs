using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Zalvalin.Frame;

namespace ElnoZa
{
    /// <summary>
    /// Puts a manager into the message properties of each request, under "EntityManager", where
    /// the service's Execute takes it from. Each request gets its own manager, so calls running
    /// at once share no unsaved entities.
    /// </summary>
    public class EntityManagerBehavior : IServiceBehavior, IDispatchMessageInspector
    {
        private readonly Func<EntityManager> _createManager;

        public EntityManagerBehavior(Func<EntityManager> createManager)
        {
            _createManager = createManager;
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase channel in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpoint in ((ChannelDispatcher)channel).Endpoints)
                    endpoint.DispatchRuntime.MessageInspectors.Add(this);
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            request.Properties["EntityManager"] = _createManager();
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
