using System;
using System.Configuration;
using System.IO;

namespace Zalvalin.Basics
{
    /// <summary>The tenant settings: appSettings "TenantNumber" (the demo tenant is 100).</summary>
    public class ConfigSettings
    {
        public int TenantNumber { get; set; } = int.TryParse(ConfigurationManager.AppSettings["TenantNumber"], out int number) ? number : 0;
    }

    /// <summary>
    /// The mail settings: appSettings "Emails.Sender", the sender of the mails the program sends, and
    /// "Emails.PickupDirectory", the folder the mails are delivered into (no mail server).
    /// </summary>
    public class ConfigEmails
    {
        public string Sender { get; set; } = ConfigurationManager.AppSettings["Emails.Sender"];
        public string PickupDirectory { get; set; } = ConfigFolders.InProgramDir(ConfigurationManager.AppSettings["Emails.PickupDirectory"]);
    }

    /// <summary>The folders: appSettings "Folders.TemplatesDir", where the print templates are.</summary>
    public class ConfigFolders
    {
        public string TemplatesDir { get; set; } = InProgramDir(ConfigurationManager.AppSettings["Folders.TemplatesDir"]);

        /// <summary>A folder of the settings: a relative one is in the program's folder.</summary>
        internal static string InProgramDir(string folder)
        {
            return folder == null ? null : Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder));
        }
    }
}
