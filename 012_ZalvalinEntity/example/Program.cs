/*
 * Runs a series of small scenarios against one shared LorreVex manager and prints what each
 * returns: roles and the change log, translations, users and tickets, menus, holidays, sequences
 * and settings, mail, and printing. Seed data is created only when a lookup finds nothing, so the
 * program can be run repeatedly against the same database. Later steps depend on earlier ones:
 * roles exist before they are granted, the client exists before the user is linked to it, and the
 * locale set once applies to every later Translate. With the argument "service", it instead makes
 * a few WCF calls through the Call helper, which adds base64 credentials per request.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Zalvalin.Basics;
using Zalvalin.Entity;
using Zalvalin.Frame;

namespace ZalvalinEntityExample
{
    /// <summary>
    /// Runs LorreVex's jobs on the database of App.config and prints what they give; with the argument
    /// "service" it calls the WellService at WellService.Address instead (start WellServiceHost first).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Only the first argument is examined, and it must equal "service" exactly.
        /// </summary>
        public static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "service")
            {
                // If the setting WellService.Address is missing, AppSettings returns null and the
                // Uri constructor throws before any call is made.
                CallService(new Uri(ConfigurationManager.AppSettings["WellService.Address"]));
                return;
            }
            // All in-process steps share this one manager, so its Locale and user state carry over
            // from step to step.
            LorreVex m = LorreVex.Manager;

            // Entities and the change log.
            Role role = m.SaveRole(new Role { Name = "Example", AccessLevel = RoleAccessLevel.Gast });
            // The role returned by the first save carries the assigned RoleId, which the second
            // save and the later lookups rely on.
            role.Description = "changed";
            role = m.SaveRole(role);
            Console.WriteLine("Role " + role.RoleId + ": " + m.GetRole(role.RoleId).Description + ", roles listed: " + m.GetRoleList().Count);
            m.RemoveRole(role);
            // The id travels as the parameter @Id rather than being spliced into the SQL text. The
            // role is already removed at this point, but its log entries are still queried.
            foreach (ChangeLog log in m.GetChangeLogList(new SqlWhereClause("WHERE Entity = 'Role' AND EntityId = @Id", "@Id", role.RoleId)))
                Console.WriteLine("  log " + log.Action + ": " + string.Join(", ", log.ChangeDetailList.Select(d => d.Property + " " + d.OldValue + " -> " + d.Value)));

            // Translations.
            if (m.GetI18NLanguageList().Count == 0)
            {
                // Runs only when no language exists, so a rerun does not add duplicates. The
                // translation below takes the list's first language, which is the one just saved.
                m.SaveI18NLanguage(new I18NLanguage { Language = "de", Description = "Deutsch" });
                long? category = m.SaveI18NCategory(new I18NCategory { CategoryName = "Example", Namespace = "Zalvalin.Entity" }).CategoryId;
                long? word = m.SaveI18NWord(new I18NWord { Word = "Save", CategoryId = category }).WordId;
                m.SaveI18NTranslation(new I18NTranslation { LanguageId = m.GetI18NLanguageList()[0].LanguageId, WordId = word, Text = "Speichern" });
            }
            // Set on the shared manager, so every Translate call after this uses this locale.
            // "Cancel" was never seeded, and the word count printed next shows what Translate did
            // with it.
            m.Locale = "de-CH";
            Console.WriteLine("Save in de-CH: " + m.Translate("Save", "Example") + ", Cancel: " + m.Translate("Cancel", "Example")
                + " (words now: " + m.GetI18NWordList().Count + ")");
            string file = Path.Combine(Path.GetTempPath(), "translations.xml");
            // Exports to a temp file and imports the same file back. The using block closes the
            // stream before the import's InfoText is printed.
            m.I18NTranslationFactory.Export(file);
            var upload = new UploadedFile();
            using (Stream stream = File.OpenRead(file))
                m.I18NTranslationFactory.Import(stream, upload);
            Console.WriteLine("Exported to " + file + ", imported back: " + upload.InfoText);

            // Users, tickets and roles.
            string login = UserProfileFactory.MakeLoginName("Jörg Müller");
            // The ?? operator creates the user only when the login name is not found, so reruns
            // reuse the same user.
            UserProfile user = m.UserProfileFactory.GetUserProfile(login)
                ?? m.SaveUserProfile(new UserProfile { Name = "Jörg Müller", LoginName = login, LoginPassword = "secret" });
            // GrantRole works by access level, so a role with level User is created first when
            // none exists.
            if (m.RoleFactory.GetRoleByAccessLevel(RoleAccessLevel.User) == null)
                m.SaveRole(new Role { Name = "User", AccessLevel = RoleAccessLevel.User });
            m.UserProfileFactory.GrantRole(user, RoleAccessLevel.User);
            Console.WriteLine("Login " + login + " with a wrong password: " + m.UserLoginFactory.Login(login, "wrong").ResultInfo.IsValid
                + ", with its password: " + m.UserLoginFactory.Login(login, "secret").ResultInfo.IsValid);
            // Logs in with a UserLogin object to get a ticket, then logs in again by the ticket
            // key's string alone.
            UserAccessTicket ticket = m.UserLoginFactory.Login(new UserLogin { UserName = login, Password = "secret" });
            Console.WriteLine("Ticket " + ticket.TicketKey + " logs in " + m.UserLoginFactory.Login(ticket.TicketKey.ToString()).Name
                + "; HasRole(User) " + m.User.HasRole(RoleAccessLevel.User) + ", CanRole(Gast) " + m.User.CanRole(RoleAccessLevel.Gast)
                + ", CanRole(Admin) " + m.User.CanRole(RoleAccessLevel.Admin));
            // A fresh Guid matches no ticket. Only InvalidAccessTokenException is caught, so any
            // other exception ends the program.
            try { m.UserLoginFactory.Login(Guid.NewGuid().ToString()); }
            catch (InvalidAccessTokenException e) { Console.WriteLine("Unknown ticket: " + e.Message); }

            // Menus.
            if (m.GetMenuList().Count == 0)
            {
                // Builds a Main menu with children at positions 1 and 2. Setup alone is tied to an
                // admin role through MenuRole, and that role is created if none exists.
                Menu main = m.SaveMenu(new Menu { Name = "Main", Position = 1 });
                m.SaveMenu(new Menu { Name = "Orders", ParentMenuId = main.MenuId, Position = 1 });
                Menu setup = m.SaveMenu(new Menu { Name = "Setup", ParentMenuId = main.MenuId, Position = 2 });
                Role admin = m.RoleFactory.GetRoleByAccessLevel(RoleAccessLevel.Admin) ?? m.SaveRole(new Role { Name = "Admin", AccessLevel = RoleAccessLevel.Admin });
                m.SaveMenuRole(new MenuRole { MenuId = setup.MenuId, RoleId = admin.RoleId });
            }
            Console.WriteLine("Login menu: " + string.Join(", ", m.MenuFactory.GetLoginMenu().Items.Select(i => i.Name)));
            foreach (Menu menu in m.MenuFactory.GetUserMenuList(null))
                Console.WriteLine("Menu of " + login + ": " + menu.Name + " [" + string.Join(", ", menu.MenuList.Select(i => i.Name)) + "]");

            // Holidays, sequences, settings and clients.
            if (HolidayFactory.GetHolidays().Count == 0)
                m.SaveHoliday(new Holiday { HolidayType = "Feiertag", HolidayBegin = new DateTime(2026, 12, 25), HolidayEnd = new DateTime(2026, 12, 25) });
            // The three IsHoliday checks below test days against this loaded list rather than
            // making further queries by date.
            UserHolidayList holidays = HolidayFactory.GetHolidays(new DateTime(2026, 12, 1), new DateTime(2027, 1, 1));
            Console.WriteLine("Holidays in December 2026: " + holidays.Count + "; 25.12. off: " + HolidayFactory.IsHoliday(holidays, new DateTime(2026, 12, 25))
                + ", 26.12. (Saturday) off: " + HolidayFactory.IsHoliday(holidays, new DateTime(2026, 12, 26)) + ", 28.12. off: " + HolidayFactory.IsHoliday(holidays, new DateTime(2026, 12, 28)));
            // C# evaluates operands left to right, so CurrentSequence is read after NextSequence
            // has run.
            Console.WriteLine("Sequence Invoice: next " + m.SeqsFactory.NextSequence("Invoice") + ", current " + m.SeqsFactory.CurrentSequence("Invoice"));
            m.UserSettingFactory.SaveUserSetting("Theme", "dark");
            // GetServerSetting returns null for a missing name, so the setting is seeded and then
            // read again for printing.
            if (m.UserSettingFactory.GetServerSetting("MailHost") == null)
                m.SaveUserSetting(new UserSetting { Name = "MailHost", Value = "localhost" });
            Console.WriteLine("Server setting MailHost: " + m.UserSettingFactory.GetServerSetting("MailHost").Value);
            if (m.ClientProfileFactory.GetItemByNumber(1001) == null)
                m.SaveClientProfile(new ClientProfile { Name = "First client", ClientNumber = 1001 });
            Console.WriteLine("Client 1001: " + m.ClientProfileFactory.GetItemByNumber(1001).Name);

            // Mail: the receiver who opted out of order confirmations is skipped.
            MailSubscriber optedOut = m.MailSubscriberFactory.GetSubscription("lena@mail.example");
            // The opt-out is saved before the receivers are added, so AddReceiver sees it.
            optedOut.OrderConfirmation = false;
            m.MailSubscriberFactory.SaveSubscription(optedOut);
            MailBox mail = m.MailBoxFactory.CreateEntity(null);
            foreach (string address in new[] { "anna@mail.example", "lena@mail.example", "tom@mail.example" })
                m.MailBoxFactory.AddReceiver(mail, address, "OrderConfirmation");
            mail.MessageHeader = "Order confirmed";
            mail.MessageText = "Your order is confirmed.";
            // The mail returned by SendEmail replaces the local one, because it carries MailBoxId
            // and SendDate.
            mail = m.MailBoxFactory.SendEmail(mail);
            Console.WriteLine("Mail " + mail.MailBoxId + " sent " + mail.SendDate + " to " + mail.Receivers + ", into " + Config.Instanz.Emails.PickupDirectory);

            // Print: the user's profile through Templates/UserProfile.html, into Temp.
            user.ClientId = m.ClientProfileFactory.GetItemByNumber(1001).ClientId;
            // Activates the saved profile returned by SaveUserProfile, not the local copy.
            m.ActivateUser(m.SaveUserProfile(user));
            var print = new PrintManager(m);
            var options = new PrintOptions { TemplateName = "UserProfile.html", NumberCopies = 2 };
            // Both print calls use the same options, including NumberCopies = 2.
            Console.WriteLine("Printed " + print.PrintEntity(user, options) + " and, twice, " + print.PrintEntityList(new List<WebEntity> { user }, options)
                + " (beside the program)");
        }

        /// <summary>WellService's jobs through the running host, as user jmueller (password secret).</summary>
        private static void CallService(Uri address)
        {
            // BasicHttpBinding matches the binding WellServiceHost opens, so the channel can talk
            // to it.
            var factory = new ChannelFactory<IWellService>(new BasicHttpBinding(), new EndpointAddress(address));
            IWellService service = factory.CreateChannel();
            // Passing null credentials sends no username or password headers, so the request runs
            // anonymously.
            UserProfile user = Call(service, null, null, s => s.Login("jmueller", "secret"));
            Console.WriteLine("Login jmueller: " + user.ResultInfo.IsValid + " (" + user.Name + "), wrong password: "
                + Call(service, null, null, s => s.Login("jmueller", "wrong")).ResultInfo.IsValid);
            Console.WriteLine("Translate Save into de-CH: " + Call(service, null, null, s => s.Translate("de-CH", "Save", "Example")));
            Console.WriteLine("Login menu: " + string.Join(", ", Call(service, null, null, s => s.GetLoginMenu()).Items.Select(i => i.Name)));
            // Each call with credentials sends the headers again, and WellServiceBehavior logs in
            // anew for every request.
            foreach (Menu menu in Call(service, "jmueller", "secret", s => s.GetUserMenuList(null)))
                Console.WriteLine("Menu of jmueller: " + menu.Name + " [" + string.Join(", ", menu.MenuList.Select(i => i.Name)) + "]");
            // RoleId is nullable on Role, so .Value is needed for GetRole's long parameter.
            Role role = Call(service, "jmueller", "secret", s => s.SaveRole(new Role { Name = "Service", AccessLevel = RoleAccessLevel.Gast }));
            Console.WriteLine("Role " + role.RoleId + " saved: " + Call(service, "jmueller", "secret", s => s.GetRole(role.RoleId.Value)).Name
                + ", removed: " + Call(service, "jmueller", "secret", s => s.RemoveRole(role)));
            ((IClientChannel)service).Close();
        }

        /// <summary>One call, as the user (headers username and password, base64) or anonymous.</summary>
        private static T Call<T>(IWellService service, string userName, string password, Func<IWellService, T> call)
        {
            // The scope makes OperationContext.Current refer to this channel, and properties set
            // inside it apply only to calls made within the block.
            using (new OperationContextScope((IContextChannel)service))
            {
                var http = new HttpRequestMessageProperty();
                if (userName != null)
                {
                    // Base64 of the UTF-8 bytes, decoded by WellServiceBehavior.Header. For
                    // example, "abc" is sent as "YWJj".
                    http.Headers["username"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(userName));
                    http.Headers["password"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(password));
                }
                // Stored under HttpRequestMessageProperty.Name so that the HTTP transport sends
                // these headers with the request.
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                // The call must run inside the scope, or the headers would not be attached.
                return call(service);
            }
        }
    }
}
