using System.Configuration;

namespace Zalvalin.Basics
{
    /// <summary>The tenant settings: appSettings "TenantNumber" (the demo tenant is 100).</summary>
    public class ConfigSettings
    {
        public int TenantNumber { get; set; } = int.TryParse(ConfigurationManager.AppSettings["TenantNumber"], out int number) ? number : 0;
    }

    /// <summary>The mail settings: appSettings "Emails.Sender", the sender of the mails the program sends.</summary>
    public class ConfigEmails
    {
        public string Sender { get; set; } = ConfigurationManager.AppSettings["Emails.Sender"];
    }

    /// <summary>The folders: appSettings "Folders.TemplatesDir", where the print templates are.</summary>
    public class ConfigFolders
    {
        public string TemplatesDir { get; set; } = ConfigurationManager.AppSettings["Folders.TemplatesDir"];
    }
}
