/*
 * Tests mail sending and template printing through the LorreVex manager on one database. The class
 * fixture makes that database once. Every test constructor points the configuration at it, clears
 * SharedManager, takes LorreVex.Manager and sets the sender, a pickup folder unique to the
 * instance and the templates folder. Mails arrive as files in the pickup folder. Printing returns
 * a relative "Temp/" URL, which Printed resolves against the application base folder to read the
 * result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.Entity;
using Zalvalin.Frame;

namespace Zalvalin.Tests
{
    /// <summary>LorreVex's mail (into a pickup directory) and print (templates into Temp), on a database from 012's schema.</summary>
    public class LorreVexMailPrintTests : IClassFixture<LorreVexMailPrintTests.Fixture>, IDisposable
    {
        public class Fixture
        {
            public Fixture()
            {
                // StandIn runs before Create, and the fixture is built once for all tests in the
                // class.
                Database.StandIn();
                LorreVexTests.Create("well_mail");
            }
        }

        public static string Templates => Path.Combine(Database.Root, "012_ZalvalinEntity", "Templates");

        private readonly LorreVex m;
        private readonly string _pickup = Path.Combine(Path.GetTempPath(), "well_mail_" + Guid.NewGuid().ToString("N"));

        public LorreVexMailPrintTests(Fixture fixture)
        {
            LorreVexTests.Use("well_mail");
            SharedManager.Clear();
            m = LorreVex.Manager;
            // These values are set on every construction because a test changes TemplatesDir and
            // xUnit builds a new instance for each test.
            Config.Instanz.Emails.Sender = "office@mail.example";
            Config.Instanz.Emails.PickupDirectory = _pickup;
            Config.Instanz.Folders.TemplatesDir = Templates;
            Directory.CreateDirectory(UploadedFile.GetTempDir());
        }

        public void Dispose()
        {
            SharedManager.Clear();
            // The pickup folder exists only if a test delivered a mail.
            if (Directory.Exists(_pickup)) Directory.Delete(_pickup, true);
        }

        [Fact]
        public void SendEmailDeliversOneMessageToTheReceiversWhoDidNotOptOutAndSavesIt()
        {
            // An address with no subscription yields an unsaved one with a null id. Saving it and
            // asking again returns the same id, so the opt-out is stored.
            MailSubscriber lena = m.MailSubscriberFactory.GetSubscription("lena@mail.example");
            Assert.Null(lena.MailSubscriberId);
            lena.OrderConfirmation = false;
            m.MailSubscriberFactory.SaveSubscription(lena);
            Assert.Equal(lena.MailSubscriberId, m.MailSubscriberFactory.GetSubscription("lena@mail.example").MailSubscriberId);

            MailBox mail = m.MailBoxFactory.CreateEntity(null);
            Assert.Equal("office@mail.example", mail.Sender);
            // The second address opted out of OrderConfirmation and is skipped. The one with a
            // leading space is taken as a duplicate of the first, so only two receivers remain,
            // joined by "; ".
            foreach (string address in new[] { "anna@mail.example", "lena@mail.example", "tom@mail.example", " anna@mail.example" })
                m.MailBoxFactory.AddReceiver(mail, address, "OrderConfirmation");
            Assert.Equal("anna@mail.example; tom@mail.example", mail.Receivers);
            mail.MessageHeader = "Order confirmed";
            mail.MessageText = "Your order is confirmed.";
            mail.MessageHtml = "<p>Your order is <b>confirmed</b>.</p>";
            mail = m.MailBoxFactory.SendEmail(mail);

            // Exactly one message file is written. Its To header lists the receivers separated by
            // commas.
            string message = File.ReadAllText(Directory.GetFiles(_pickup).Single());
            Assert.Contains("From: office@mail.example", message);
            Assert.Contains("To: anna@mail.example, tom@mail.example", message);
            Assert.Contains("Subject: Order confirmed", message);
            Assert.Contains("Your order is confirmed.", message);
            Assert.Contains("text/html", message);
            // SendEmail also saves the mail, with a send date and the same receiver list.
            MailBox saved = m.GetMailBox(mail.MailBoxId);
            Assert.True(saved.ResultInfo.IsValid);
            Assert.NotNull(saved.SendDate);
            Assert.Equal("anna@mail.example; tom@mail.example", saved.Receivers);
        }

        [Fact]
        public void AMailWithoutReceiversIsNeitherSentNorSaved()
        {
            int before = m.GetMailBoxList().Count;
            MailBox mail = m.MailBoxFactory.CreateEntity(null);
            // Only separators and blanks remain, which counts as no receiver. SendEmail throws
            // before sending or saving, so no file, no send date and no new row result.
            mail.Receivers = " ; ;";
            Assert.Throws<EnsureException>(() => m.MailBoxFactory.SendEmail(mail));
            Assert.Null(mail.SendDate);
            Assert.False(Directory.Exists(_pickup) && Directory.GetFiles(_pickup).Any());
            Assert.Equal(before, m.GetMailBoxList().Count);
        }

        private UserProfile PrintUser(string name, int clientNumber)
        {
            // An existing client with the number is reused. The login name is the name lowercased
            // with spaces removed.
            ClientProfile client = m.ClientProfileFactory.GetItemByNumber(clientNumber) ?? m.SaveClientProfile(new ClientProfile { Name = "Printer", ClientNumber = clientNumber });
            UserProfile user = m.SaveUserProfile(new UserProfile { Name = name, LoginName = name.Replace(" ", "").ToLower(), ClientId = client.ClientId });
            m.ActivateUser(user);
            return user;
        }

        private static string Printed(string url)
        {
            // The URL is relative to the application base folder and must start with "Temp/".
            Assert.StartsWith("Temp/", url);
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, url));
        }

        [Fact]
        public void PrintEntityFillsTheTemplateAndPrintEntityListTakesOneToTenCopies()
        {
            UserProfile user = PrintUser("Paula Print", 2001);
            var print = new PrintManager(m);
            string page = Printed(print.PrintEntity(user, new PrintOptions { TemplateName = "UserProfile.html" }));
            // Each [UserProfile.Property] placeholder is replaced, and none is left in the page.
            Assert.Contains("<h1>Paula Print</h1>", page);
            Assert.Contains("Login: paulaprint<br/>Client: " + user.ClientId + "<br/>", page);
            Assert.DoesNotContain("[UserProfile.", page);

            var users = new List<WebEntity> { user, PrintUser("Peter Print", 2001) };
            // Copy counts of 0 and 11 are rejected, so a valid count lies from 1 to 10.
            foreach (int copies in new[] { 0, 11 })
                Assert.Throws<EnsureException>(() => print.PrintEntityList(users, new PrintOptions { TemplateName = "UserProfile.html", NumberCopies = copies }));
            string list = Printed(print.PrintEntityList(users, new PrintOptions { TemplateName = "UserProfile.html", NumberCopies = 2 }));
            // Splitting on a marker gives one piece more than its occurrences. Two users at two
            // copies give one title, each name twice, and one closing body and html at the end.
            Assert.Equal(1, list.Split(new[] { "<title>" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(2, list.Split(new[] { "<h1>Paula Print</h1>" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(2, list.Split(new[] { "<h1>Peter Print</h1>" }, StringSplitOptions.None).Length - 1);
            Assert.EndsWith("</body>\n</html>\n", list);
        }

        [Fact]
        public void TheClientsOwnTemplateWinsAndNoTemplateIsReadOutsideTheFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "well_templates");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Card.html"), "plain [UserProfile.Name]");
            File.WriteAllText(Path.Combine(dir, "Card.2002.html"), "client [UserProfile.Name]");
            // Outside.html lies one level above the templates folder, the target of the "../" name
            // below.
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "Outside.html"), "outside");
            Config.Instanz.Folders.TemplatesDir = dir;
            var print = new PrintManager(m);

            UserProfile user = PrintUser("Clara Client", 2002);
            // The user of client 2002 gets Card.2002.html, while client 2003 has no such file and
            // falls back to Card.html.
            Assert.Equal("client Clara Client", Printed(print.PrintEntity(user, new PrintOptions { TemplateName = "Card.html" })));
            user = PrintUser("Otto Other", 2003);
            Assert.Equal("plain Otto Other", Printed(print.PrintEntity(user, new PrintOptions { TemplateName = "Card.html" })));
            File.WriteAllText(Path.Combine(dir, "List.html"), "<html><body><p>[UserProfile.Name]</p></body></html>");
            var users = new List<WebEntity> { PrintUser("Otto & <Other>", 2003) };
            // Entity values are HTML-encoded into the template: & becomes &amp;, and < and >
            // become &lt; and &gt;.
            Assert.Equal("<html><body><p>Otto &amp; &lt;Other&gt;</p></body></html>", Printed(print.PrintEntityList(users, new PrintOptions { TemplateName = "List.html", NumberCopies = 1 })));
            // A name that climbs out of the folder and a missing template both throw
            // EnsureException.
            Assert.Throws<EnsureException>(() => print.PrintEntity(user, new PrintOptions { TemplateName = "../Outside.html" }));
            Assert.Throws<EnsureException>(() => print.PrintEntity(user, new PrintOptions { TemplateName = "Missing.html" }));
        }
    }
}
