using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace Zalvalin.Basics
{
    /// <summary>
    /// A service behaviour that fills the message properties of each request (where the services'
    /// Execute takes its manager from) through SetProperties.
    /// </summary>
    public abstract class RequestPropertiesBehavior : IServiceBehavior, IDispatchMessageInspector
    {
        protected abstract void SetProperties(MessageProperties properties);

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase channel in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpoint in ((ChannelDispatcher)channel).Endpoints)
                    endpoint.DispatchRuntime.MessageInspectors.Add(this);
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            SetProperties(request.Properties);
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

    /// <summary>Does the web server's part for a service: serves it over BasicHttpBinding on this machine.</summary>
    public static class ServiceHosting
    {
        /// <summary>Opens the service at the address under the contract, with the behaviour that fills each request.</summary>
        public static ServiceHost Open(Type service, Type contract, Uri address, RequestPropertiesBehavior behavior)
        {
            var host = new ServiceHost(service, address);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
            host.Description.Behaviors.Add(behavior);
            // Mono's ServiceHost.Open leaves a transaction scope on the thread that opens the host (and
            // Close completes it there), which then fails every connection that thread opens: the host
            // is opened on a thread of its own.
            Exception error = null;
            var opening = new Thread(() => { try { host.Open(); } catch (Exception e) { error = e; } });
            opening.Start();
            opening.Join();
            if (error != null) throw error;
            return host;
        }
    }
}
