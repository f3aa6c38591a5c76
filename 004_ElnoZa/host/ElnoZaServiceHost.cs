using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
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
            var host = new ServiceHost(typeof(ElnoZaService), address);
            host.AddServiceEndpoint(typeof(IElnoZaService), new BasicHttpBinding(), "");
            host.Description.Behaviors.Add(new EntityManagerBehavior(createManager));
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
