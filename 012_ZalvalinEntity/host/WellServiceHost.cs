using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using Zalvalin.Basics;
using Zalvalin.Entity;

namespace ZalvalinEntityHost
{
    /// <summary>The WellService this program serves: WellService's operations as they are.</summary>
    public class ZalvalinEntityService : WellService
    {
    }

    /// <summary>
    /// Does the web server's part for WellService: serves ZalvalinEntityService over BasicHttpBinding
    /// at the address of the setting WellService.Address, on the database of the connection string Zalvalin.
    /// </summary>
    public static class WellServiceHost
    {
        public static int Main(string[] args)
        {
            var address = new Uri(ConfigurationManager.AppSettings["WellService.Address"]);
            using (ServiceHost host = Start(address, () => new LorreVex()))
            {
                Console.WriteLine("WellService listens on {0}; Enter stops it.", address);
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        /// <summary>Opens ZalvalinEntityService at the address; each request works on a manager createManager makes.</summary>
        public static ServiceHost Start(Uri address, Func<LorreVex> createManager)
        {
            return ServiceHosting.Open(typeof(ZalvalinEntityService), typeof(IWellService), address, new WellServiceBehavior(createManager));
        }
    }
}
