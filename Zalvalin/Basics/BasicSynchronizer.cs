using System.Threading;

namespace Zalvalin.Basics
{
    /// <summary>Lets one caller at a time run between Enter and Leave (a service's operations, a factory's work).</summary>
    public class BasicSynchronizer
    {
        private readonly object _lock = new object();

        public void Enter()
        {
            Monitor.Enter(_lock);
        }

        public void Leave()
        {
            Monitor.Exit(_lock);
        }
    }

    /// <summary>Whether the program runs as a web service (the services set it as an operation starts).</summary>
    public static class WebServiceConfig
    {
        public static bool IsWebServiceActive { get; set; }
    }
}
