using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Zalvalin.Basics
{
    /// <summary>This machine's name and its network address.</summary>
    public class HostEntry : IPHostEntry
    {
        public string NetworkIP { get; set; }
    }

    public static class HostEntryManager
    {
        private static HostEntry _host;

        /// <summary>This machine's host entry (looked up anew where refresh is set); null where the lookup fails.</summary>
        public static HostEntry GetHostName(bool refresh)
        {
            if (_host != null && !refresh) return _host;
            try
            {
                string name = Dns.GetHostName();
                IPAddress[] addresses = Dns.GetHostAddresses(name);
                IPAddress address = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
                _host = new HostEntry { HostName = name, AddressList = addresses, NetworkIP = address == null ? null : address.ToString() };
            }
            catch (SocketException)
            {
                _host = null;
            }
            return _host;
        }
    }
}
