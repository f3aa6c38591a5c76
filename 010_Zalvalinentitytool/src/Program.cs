/*
 * Reads the tool's settings from appSettings into static fields, then runs one generation pass
 * from the command line. Run treats the first four arguments not starting with "-" as schema,
 * metadata, mapping and output paths, and resets the shared ChangeTracer before letting it read
 * the flags. The steps must keep their order: the metadata is merged from the schema and saved,
 * the mapping is built from that metadata and saved, and the entity classes are generated from the
 * mapping. Any exception becomes a message on standard error and exit code 1.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;

namespace Zalvalin.entity.tool
{
    /// <summary>
    /// The tool's start and its settings (appSettings of ZalvalinEntityTool.exe.config):
    /// ZalvalinEntityTool.exe schema.xml metadata.xml mapping.xml outputFolder [-validate]
    /// merges the schema into the metadata file, writes the mapping file and generates the entity
    /// classes into the output folder; with -validate nothing is written and a file that would
    /// change fails the run.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Path.Combine keeps an absolute TemplateFolder setting as it is; a relative one is taken
        /// from the executable's folder.
        /// </summary>
        public static string TemplateFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Setting("TemplateFolder", "Templates"));
        public static string WsServiceName = Setting("WsServiceName", "");
        public static string WsFolder = Setting("WsFolder", ".");
        public static string DatabaseId = Setting("DatabaseId", null);
        public static string EntityManagerName = Setting("EntityManagerName", "EntityManager");
        public static string NameSpace = Setting("NameSpace", "Entities");
        public static string ListMethodNameSuffix = Setting("ListMethodNameSuffix", "List");
        public static string IgnoreObjects = Setting("IgnoreObjects", null);
        public static string FilterObjects = Setting("FilterObjects", null);
        /// <summary>
        /// A non-empty flag value other than true or false, in any letter case, makes bool.Parse
        /// throw while the static fields are initialised.
        /// </summary>
        public static bool GenWebService = Flag("GenWebService", false);
        public static bool NoWsPrefixInFileName = Flag("NoWsPrefixInFileName", false);
        public static bool IncludeSchemaInEntityName = Flag("IncludeSchemaInEntityName", false);
        public static bool NoDecoration = Flag("NoDecoration", false);
        public static bool GenFreignRelations = Flag("GenFreignRelations", true);
        public static bool GenSubEntities = Flag("GenSubEntities", true);
        public static bool IncludeBackwardCompatibility = Flag("IncludeBackwardCompatibility", false);

        static int Main(string[] args)
        {
            return Run(args);
        }

        public static int Run(string[] args)
        {
            // Dash arguments are removed first, so "s.xml m.xml p.xml out -validate" still yields
            // four paths; paths after the fourth are ignored.
            string[] files = args.Where(a => !a.StartsWith("-")).ToArray();
            if (files.Length < 4)
            {
                Console.WriteLine("usage: ZalvalinEntityTool.exe schema.xml metadata.xml mapping.xml outputFolder [-validate]");
                return 1;
            }
            // Run can be called again on the same shared instance, so its state is reset before
            // EvaluateCommandLine applies this call's flags.
            ChangeTracer.Instanz.Clear();
            ChangeTracer.Instanz.ValidateOnly = false;
            ChangeTracer.Instanz.EvaluateCommandLine(args);
            try
            {
                var generator = new EntityMappingGenerator();
                MappingMetaData metadata = generator.UpdateMetaData(new[] { files[0] }, files[1]);
                metadata.Save(files[1]);
                MappingContainer mapping = generator.CreateMappingContainer(files[0], metadata);
                mapping.Save(files[2]);
                Directory.CreateDirectory(files[3]);
                generator.CreateEntityClasses(mapping, files[3], files[0]);
                // ChangeTracer lists the metadata and mapping files itself.
                if (ChangeTracer.Instanz.ValidateOnly)
                    foreach (string file in ChangeTracer.Instanz.Except(new[] { files[1], files[2] }))
                        Console.WriteLine("{0} ist nicht aktuell.", file);
                // An exception thrown here is caught below, so the run exits with 1.
                ChangeTracer.Instanz.ValidateChanges();
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        private static string Setting(string name, string fallback)
        {
            string value = ConfigurationManager.AppSettings[name];
            // An empty setting counts as missing and gives the fallback.
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        private static bool Flag(string name, bool fallback)
        {
            string value = ConfigurationManager.AppSettings[name];
            return string.IsNullOrEmpty(value) ? fallback : bool.Parse(value);
        }
    }
}
