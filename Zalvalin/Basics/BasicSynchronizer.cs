using System.Threading;

namespace Zalvalin.Basics
{
    /// <summary>
    /// Lets one thread at a time do the work between Enter and Leave of the same synchronizer
    /// (the services run each operation so, a factory its shared work); the thread that entered
    /// may enter again.
    /// </summary>
    public class BasicSynchronizer
    {
        private readonly object _sync = new object();

        public void Enter()
        {
            Monitor.Enter(_sync);
        }

        public void Leave()
        {
            Monitor.Exit(_sync);
        }
    }
}
