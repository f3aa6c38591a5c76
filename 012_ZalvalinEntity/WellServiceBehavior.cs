using System;
using System.ServiceModel.Channels;
using System.Text;
using Zalvalin.Basics;

namespace Zalvalin.Entity
{
    /// <summary>
    /// Puts into the message properties of each WellService request what its Execute and UserProfile
    /// take from there: a LorreVex of its own under "EntityManager", and under "UserProfile" the user
    /// the caller logged in as (null for an anonymous caller). A caller identifies itself by the HTTP
    /// headers "username" and "password" and chooses its language by "languagelocale", each value
    /// UTF-8 in base64 (as WellService.GetHeaderValue reads them).
    /// </summary>
    public class WellServiceBehavior : RequestPropertiesBehavior
    {
        private readonly Func<LorreVex> _createManager;

        public WellServiceBehavior(Func<LorreVex> createManager)
        {
            _createManager = createManager;
        }

        protected override void SetProperties(MessageProperties properties)
        {
            LorreVex manager = _createManager();
            object http;
            if (properties.TryGetValue(HttpRequestMessageProperty.Name, out http))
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
            properties["EntityManager"] = manager;
            properties["UserProfile"] = manager.User;
        }

        private static string Header(string value)
        {
            return value == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
    }
}
