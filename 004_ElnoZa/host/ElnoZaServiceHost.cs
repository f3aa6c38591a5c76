using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using Zalvalin.Basics;
using Zalvalin.Frame;

namespace ElnoZa
{
    /// <summary>
    /// Does the web server's part for ElnoZaService: serves it over BasicHttpBinding at the address
    /// of the setting ElnoZaService.Address, on the database of the connection string Zalvalin.
    /// </summary>
    public static class ElnoZaServiceHost
    {
        public static int Main(string[] args)
        {
            var address = new Uri(ConfigurationManager.AppSettings["ElnoZaService.Address"]);
            using (ServiceHost host = Start(address, () => new AdvEntityManager()))
            {
                Console.WriteLine("ElnoZaService listens on {0}; Enter stops it.", address);
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        /// <summary>Opens ElnoZaService at the address; each request works on a manager createManager makes.</summary>
        public static ServiceHost Start(Uri address, Func<EntityManager> createManager)
        {
            return ServiceHosting.Open(typeof(ElnoZaService), typeof(IElnoZaService), address, new EntityManagerBehavior(createManager));
        }
    }
}
