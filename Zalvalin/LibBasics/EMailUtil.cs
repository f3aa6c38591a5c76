using System;

namespace LibBasics
{
    /// <summary>
    /// A mail to send: sender, receivers, subject, text and HTML body. Only what MailBoxFactory
    /// sets is here; the sending (System.Net.Mail with a pickup directory) is written with the
    /// mail job.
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
            throw new NotImplementedException("EMailUtil.Send: mail sending is not written yet");
        }
    }
}
