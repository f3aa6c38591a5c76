using System.IO;
using System.Net.Mail;
using Zalvalin.Basics;

namespace LibBasics
{
    /// <summary>
    /// A mail to send: sender, receivers, subject, text and HTML body, sent with System.Net.Mail.
    /// Where the settings name a pickup directory (appSettings "Emails.PickupDirectory"), the mail
    /// is written there as a .eml file; otherwise SmtpClient sends it as system.net/mailSettings say.
    /// </summary>
    public class EMailUtil
    {
        public string From { get; set; }
        public string[] MailTo { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string HtmlBody { get; set; }

        public void Send()
        {
            using (var message = new MailMessage())
            using (var client = new SmtpClient())
            {
                message.From = new MailAddress(From);
                foreach (string receiver in MailTo)
                    message.To.Add(receiver);
                message.Subject = Subject;
                message.Body = Body ?? "";
                if (!string.IsNullOrEmpty(HtmlBody))
                    message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(HtmlBody, null, "text/html"));
                string pickup = Config.Instanz.Emails.PickupDirectory;
                if (!string.IsNullOrEmpty(pickup))
                {
                    Directory.CreateDirectory(pickup);
                    client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    client.PickupDirectoryLocation = pickup;
                }
                client.Send(message);
            }
        }
    }
}
