using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace Zalvalin.Entity
{
    /// <summary>
    /// Puts into the message properties of each WellService request what its Execute and UserProfile
    /// take from there: a LorreVex of its own under "EntityManager", and under "UserProfile" the user
    /// the caller logged in as (null for an anonymous caller). A caller identifies itself by the HTTP
    /// headers "username" and "password" and chooses its language by "languagelocale", each value
    /// UTF-8 in base64 (as WellService.GetHeaderValue reads them).
    /// </summary>
    public class WellServiceBehavior : IServiceBehavior, IDispatchMessageInspector
    {
        private readonly Func<LorreVex> _createManager;

        public WellServiceBehavior(Func<LorreVex> createManager)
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
            LorreVex manager = _createManager();
            object http;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out http))
            {
                var headers = ((HttpRequestMessageProperty)http).Headers;
                string locale = Header(headers["languagelocale"]);
                if (!string.IsNullOrEmpty(locale))
                    manager.Locale = locale;
                string userName = Header(headers["username"]);
                string password = Header(headers["password"]);
                // Only a login that matches makes the user known; LorreVex looks its user up by LoginName.
                if (!string.IsNullOrEmpty(userName) && manager.UserLoginFactory.Login(userName, password).ResultInfo.IsValid)
                {
                    manager.LoginName = userName;
                    manager.LoginPassword = password;
                }
            }
            request.Properties["EntityManager"] = manager;
            request.Properties["UserProfile"] = manager.User;
            return null;
        }

        private static string Header(string value)
        {
            return value == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(value));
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
