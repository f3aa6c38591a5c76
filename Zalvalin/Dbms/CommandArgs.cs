using System;
using System.Collections.Generic;
using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
    /// <summary>
    /// The schema tool's command line: the command first, then options written -name value
    /// (-provider, -connection, -server, -database, -user, -password, -integrated, -schema,
    /// -output, -table, -ignore, -ignorenamespaces, -filter, -filternamespaces).
    /// The object filters are kept for the whole program, as the schema readers read them.
    /// </summary>
    public class CommandArgs
    {
        private readonly Dictionary<string, string> _options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public CommandArgs(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (!arg.StartsWith("-"))
                {
                    if (Command == null) Command = arg;
                    continue;
                }
                string value = "true";
                if (i + 1 < args.Length && !args[i + 1].StartsWith("-"))
                    value = args[++i];
                _options[arg.TrimStart('-')] = value;
            }
            IgnoreObjects = Get("ignore");
            IgnoreNamespaces = Get("ignorenamespaces");
            FilterObjects = Get("filter");
            FilterNamespaces = Get("filternamespaces");
        }

        public static string IgnoreObjects { get; set; }
        public static string IgnoreNamespaces { get; set; }
        public static string FilterObjects { get; set; }
        public static string FilterNamespaces { get; set; }

        public string Command { get; private set; }
        public string Provider => Get("provider");
        public string ConnectionString => Get("connection");
        public string ServerName => Get("server");
        public string DatabaseName => Get("database");
        public string UserId => Get("user");
        public string Password => Get("password");
        public bool IntegratedSecurity => Zeichen.IsEntry(Get("integrated"), "true,yes,1");
        public string SchemaFile => Get("schema");
        public string OutputFile => Get("output");
        public string TableName => Get("table");

        private string Get(string name)
        {
            string value;
            return _options.TryGetValue(name, out value) ? value : null;
        }
    }
}
