/*
 * Finds the data engine for a DataConnection by reflection. On first use every loaded assembly is
 * scanned for concrete IDataEngine classes marked [DataEngine], and one instance of each is kept
 * in a shared list. A connection is matched by Provider against the engine names, or by Vendor
 * where no Provider is set. Where nothing matches, the DLL and EXE files in the program folder
 * that are not yet loaded are loaded and the scan is repeated; if that fails too, Find throws. One
 * lock covers the whole lookup, so only one thread at a time builds or replaces the list.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Zalvalin.Basics
{
    /// <summary>Marks a class implementing IDataEngine, so that DataEngines finds it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataEngineAttribute : Attribute
    {
    }

    /// <summary>What the framework needs of one kind of database driver.</summary>
    public interface IDataEngine
    {
        Type Driver { get; set; }
        string DriverName { get; set; }
        string Name { get; set; }
        DatabaseVendor Vendor { get; set; }
        string LeftNameBracket { get; }
        string RightNameBracket { get; }
        string NoLock { get; }
        string PlaceHolder { get; }
        string ParamNamePrefix { get; }
        DbConnection CreateConnection(string connString);
        object CreateFactory();
        DataConnection ToDataConnection(string connString);
        void RenderSql(SqlWhereClause where);
    }

    /// <summary>
    /// The data engines carrying [DataEngine], from the loaded assemblies and, where these hold
    /// none that fits, from the assemblies beside the program.
    /// </summary>
    public static class DataEngines
    {
        /// <summary>
        /// Null until the first Find; replaced by a full rescan whenever a connection finds no
        /// match.
        /// </summary>
        private static List<IDataEngine> _engines;
        private static readonly object _lock = new object();

        public static IDataEngine Find(DataConnection connection)
        {
            lock (_lock)
            {
                if (_engines == null)
                    _engines = Scan(AppDomain.CurrentDomain.GetAssemblies());
                IDataEngine engine = Match(connection);
                if (engine == null)
                {
                    // The rescan runs over all assemblies again and builds new instances of every
                    // engine; a connection that still fits none repeats the folder load and rescan
                    // on each call.
                    LoadProgramFolder();
                    _engines = Scan(AppDomain.CurrentDomain.GetAssemblies());
                    engine = Match(connection);
                }
                if (engine == null)
                    throw new InvalidOperationException("No data engine for provider '" + connection.Provider + "', vendor " + connection.Vendor);
                return engine;
            }
        }

        private static IDataEngine Match(DataConnection connection)
        {
            if (!string.IsNullOrEmpty(connection.Provider))
                return _engines.FirstOrDefault(e => Zeichen.Eq(e.Name, connection.Provider));
            // A Vendor never set is the enum's first value, SqlServer.
            return _engines.FirstOrDefault(e => e.Vendor == connection.Vendor);
        }

        private static List<IDataEngine> Scan(IEnumerable<Assembly> assemblies)
        {
            var engines = new List<IDataEngine>();
            foreach (Assembly assembly in assemblies)
            {
                foreach (Type type in TypeUtil.GetTypes(assembly))
                {
                    if (type.IsAbstract || !typeof(IDataEngine).IsAssignableFrom(type)) continue;
                    // The attribute must be on the class itself, because inherited attributes are
                    // not looked at (false).
                    if (type.GetCustomAttributes(typeof(DataEngineAttribute), false).Length == 0) continue;
                    // Needs a public parameterless constructor; otherwise CreateInstance throws,
                    // and the exception leaves Find.
                    engines.Add((IDataEngine)Activator.CreateInstance(type));
                }
            }
            return engines;
        }

        private static void LoadProgramFolder()
        {
            var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name), StringComparer.OrdinalIgnoreCase);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(folder, "*.dll").Concat(Directory.GetFiles(folder, "*.exe")))
            {
                // Files named like an already loaded assembly are skipped, and files that fail to
                // load, such as native DLLs, are passed over silently.
                if (loaded.Contains(Path.GetFileNameWithoutExtension(file))) continue;
                try { Assembly.LoadFrom(file); }
                catch (Exception) { }
            }
        }
    }
}
