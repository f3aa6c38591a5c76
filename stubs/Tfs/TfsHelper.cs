// Stand-in for the source-control (TFS) checkout the entity tool runs before it overwrites a
// generated file. No TFS server or client is available here; a checkout makes the local file
// writable, and that is what this stand-in does.
using System.IO;

namespace Zalvalin.entity.tool
{
    public static class TfsHelper
    {
        /// <summary>Makes the file writable, as a checkout of a read-only working copy does.</summary>
        public static void Checkout(string fileName)
        {
            var info = new FileInfo(fileName);
            if (info.Exists && info.IsReadOnly)
                info.IsReadOnly = false;
        }
    }
}
