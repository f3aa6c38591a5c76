using System.Configuration;

namespace Zalvalin.Basics
{
    /// <summary>
    /// The program's settings. The database comes from the connection string named "Zalvalin" in
    /// the program's .config file; its providerName names the data engine.
    /// </summary>
    public class Config
    {
        private static Config _instanz;

        public static Config Instanz
        {
            get { return _instanz ?? (_instanz = new Config()); }
        }

        public Config()
        {
            DataConnection = new DataConnection();
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["Zalvalin"];
            if (setting != null)
            {
                DataConnection.ConnectionString = setting.ConnectionString;
                DataConnection.Provider = setting.ProviderName;
            }
        }

        public DataConnection DataConnection { get; set; }

        /// <summary>The program's own settings, from appSettings (see ConfigSettings.cs).</summary>
        public ConfigSettings Settings { get; set; } = new ConfigSettings();
        public ConfigEmails Emails { get; set; } = new ConfigEmails();
        public ConfigFolders Folders { get; set; } = new ConfigFolders();
    }
}
