/*
 * Tests the LorreVex entity manager against one database made from the framework's schema script.
 * The class fixture creates it once and keeps its direct connection string, which Count uses to
 * query tables without the manager. Each test constructor points Config at that database through
 * Use, clears SharedManager and takes LorreVex.Manager. Because all tests share one database,
 * helpers such as RoleOf and NewUser reuse rows that an earlier test may have made. One test
 * switches to a second database and switches back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.Entity;
using Zalvalin.Frame;

namespace Zalvalin.Tests
{
    /// <summary>
    /// LorreVex, the framework's own entity manager (012), on the SQL Server stand-in over the local
    /// PostgreSQL, as a program uses it: the program's connection (provider SqlServer) names the
    /// database made from 012's schema.
    /// </summary>
    public class LorreVexTests : IClassFixture<LorreVexTests.Fixture>, IDisposable
    {
        public void Dispose()
        {
            SharedManager.Clear();
        }

        public class Fixture
        {
            public Fixture()
            {
                Database.StandIn();
                // This connection string is direct, unlike the SqlServer-style one Use builds, and
                // Count queries with it.
                ConnectionString = Create("lorrevex_jobs");
            }

            public string ConnectionString { get; }
        }

        /// <summary>A new database from 012's schema.</summary>
        public static string Create(string name)
        {
            string connectionString = Database.Create(name);
            // The schema script is read from a path under Database.Root and run as is.
            Database.Execute(connectionString, File.ReadAllText(Path.Combine(Database.Root, "012_ZalvalinEntity/schema/ZalvalinEntity.postgres.sql")));
            return connectionString;
        }

        /// <summary>Points the program's connection at the database, as its .config does.</summary>
        public static void Use(string database)
        {
            // The provider is SqlServer with a SQL Server style string. Only Initial Catalog
            // changes with the argument, so the same call switches between databases.
            Config.Instanz.DataConnection = new DataConnection
            {
                Provider = "SqlServer",
                ConnectionString = "Data Source=localhost;Initial Catalog=" + database + ";Integrated Security=True;Pooling=False"
            };
        }

        private readonly Fixture _db;
        private readonly LorreVex m;

        public LorreVexTests(Fixture db)
        {
            _db = db;
            Use("lorrevex_jobs");
            SharedManager.Clear();
            m = LorreVex.Manager;
        }

        /// <summary>
        /// Count expects a query returning one row with one value and parses it as a long. Single
        /// throws if there are no rows or several.
        /// </summary>
        private long Count(string sql) => long.Parse(Database.Rows(_db.ConnectionString, sql).Single());

        /// <summary>
        /// This returns a value for a field's type after unwrapping Nullable. n varies strings and
        /// numbers; for example, field Name with n 1 gives "Name1". DateTime uses n as the day in
        /// January, so n must be 1 to 31. Types not listed give null.
        /// </summary>
        private static object Sample(EntityField field, int n)
        {
            Type type = Nullable.GetUnderlyingType(field.FieldType) ?? field.FieldType;
            if (type == typeof(string)) return field.Name + n;
            if (type == typeof(int)) return n;
            if (type == typeof(long)) return (long)n;
            if (type == typeof(bool)) return true;
            if (type == typeof(decimal)) return 1.5m * n;
            if (type == typeof(DateTime)) return new DateTime(2026, 1, n);
            if (type == typeof(Guid)) return Guid.NewGuid();
            if (type == typeof(byte[])) return new byte[] { 1, 2, (byte)n };
            return null;
        }

        [Fact]
        public void EveryEntityIsSavedReadListedAndRemoved()
        {
            // Every public LorreVex property whose type implements IWebEntityFactory is collected.
            // The fixed count fails the test if a factory is added or removed.
            var factories = typeof(LorreVex).GetProperties().Where(p => typeof(IWebEntityFactory).IsAssignableFrom(p.PropertyType)).ToList();
            Assert.Equal(24, factories.Count);
            // ImportExport takes the client of the user logged in.
            long? client = m.SaveClientProfile(new ClientProfile { Name = "Client", ClientNumber = 1001 }).ClientId;
            m.ActivateUser(m.SaveUserProfile(new UserProfile { Name = "Clerk", LoginName = "clerk", ClientId = client }));
            foreach (PropertyInfo property in factories)
            {
                // The entity name is the property name minus "Factory", for example RoleFactory
                // gives Role. It builds the Save, Get, GetList and Remove method names.
                string name = property.Name.Substring(0, property.Name.Length - "Factory".Length);
                var factory = (IWebEntityFactory)property.GetValue(m);
                WebEntity item = factory.CreateEntity(null);
                // Every field gets a sample value except the first key column when its name ends
                // in Id, which the save fills. UserLogin is the exception and gets all fields.
                // Foreign keys ending in Id therefore receive 1.
                foreach (EntityField field in factory.Properties.InOrder)
                    if (!field.Name.EndsWith("Id") || name == "UserLogin" || field.Name != factory.DbmsTable.PrimaryKey.Columns[0].Name)
                        item[field.FieldName] = Sample(field, 1);
                // A translation needs an existing word, so one is saved and its id used.
                if (name == "I18NTranslation") item["WordId"] = m.SaveI18NWord(new I18NWord { Word = "Word" }).WordId;
                var saved = (WebEntity)Invoke("Save" + name, item);
                Assert.True(saved.ResultInfo.IsValid, name + ": " + saved.ResultInfo.Message);
                object key = saved[factory.DbmsTable.PrimaryKey.Columns[0].Name];
                Assert.NotNull(key);
                var read = (WebEntity)Invoke("Get" + name, key);
                Assert.True(read.ResultInfo.IsValid, name);
                // Values are compared as text so that, for example, a boxed int and a boxed long
                // with the same number count as equal.
                Assert.Equal(saved.Values.Select(v => Convert.ToString(v.Value)), read.Values.Select(v => Convert.ToString(v.Value)));
                var list = (IEnumerable<WebEntity>)Invoke("Get" + name + "List");
                // Equals(object, object) on boxed keys needs the list's key to have the same
                // runtime type as the saved one.
                Assert.Contains(list, e => Equals(e[factory.DbmsTable.PrimaryKey.Columns[0].Name], key));
                Assert.True((bool)Invoke("Remove" + name, read), name);
                Assert.False(((WebEntity)Invoke("Get" + name, key)).ResultInfo.IsValid, name);
            }
        }

        private object Invoke(string method, params object[] args)
        {
            // This takes the first public method with the name and argument count. When there are
            // arguments, it skips overloads whose first parameter is a DbConnector. First throws
            // if none fits.
            MethodInfo info = typeof(LorreVex).GetMethods().First(x => x.Name == method && x.GetParameters().Length == args.Length
                && (args.Length == 0 || x.GetParameters()[0].ParameterType != typeof(DbConnector)));
            return info.Invoke(m, args);
        }

        private ChangeLogList Logs(string entity, long? id)
        {
            // ChangeLogId order is the order the log rows were written.
            return m.GetChangeLogList(new SqlWhereClause("WHERE Entity = @Entity AND EntityId = @EntityId ORDER BY ChangeLogId", "@Entity", entity, "@EntityId", id));
        }

        [Fact]
        public void SavingAndRemovingWriteTheChangeLog()
        {
            Role role = m.RoleFactory.CreateEntity();
            role.Name = "Clerk";
            role.AccessLevel = RoleAccessLevel.User;
            role = m.SaveRole(role);

            role.Name = "Head clerk";
            role = m.SaveRole(role);
            // A save with no change writes no log row, so the list below holds three actions.
            m.SaveRole(role);               // nothing changed: no log
            Assert.True(m.RemoveRole(role));

            ChangeLogList logs = Logs("Role", role.RoleId);
            Assert.Equal(new[] { "New", "Modify", "Delete" }, logs.Select(l => l.Action));
            List<ChangeDetail> modify = logs[1].ChangeDetailList.Items;
            ChangeDetail name = modify.Single(d => d.Property == "Name");
            Assert.Equal("Head clerk", name.Value);
            Assert.Equal("Clerk", name.OldValue);
            // In the Modify entry only the Name detail differs from its old value.
            Assert.Equal(modify.Count(d => d.Value != d.OldValue), 1);
            // The New entry records the enum as its number text with no old value.
            Assert.Contains(logs[0].ChangeDetailList, d => d.Property == "AccessLevel" && d.Value == "2" && d.OldValue == null);
        }

        [Fact]
        public void AnEntityChangedSavedAndRemovedLeavesSaveAllNothing()
        {
            HolidayType type = m.SaveHolidayType(new HolidayType { TypeName = "Ferien" });
            type.TypeName = "Urlaub";
            m.SaveHolidayType(type);
            Assert.True(m.RemoveHolidayType(type));
            // SaveAll returning 0 shows nothing is left pending after a save, change and remove.
            Assert.Equal(0, m.SaveAll());
        }

        [Fact]
        public void DisabledLoggingWritesNoChangeLogUntilEnabledAsOftenAsDisabled()
        {
            // Disabling counts up. After two disables, one enable still leaves logging off, so
            // neither save above writes a log. The second enable turns it on, and a third has no
            // effect.
            m.DisableLogging();
            m.DisableLogging();
            HolidayType type = m.SaveHolidayType(new HolidayType { TypeName = "Vacation" });
            m.EnableLogging();
            type.TypeName = "Holiday";
            type = m.SaveHolidayType(type);
            Assert.Empty(Logs("HolidayType", type.HolidayTypeId));
            m.EnableLogging();
            m.EnableLogging();              // one too many: no effect
            type.TypeName = "Leave";
            m.SaveHolidayType(type);
            Assert.Single(Logs("HolidayType", type.HolidayTypeId));
            // Rows for the log tables themselves and for Seqs are never logged.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM dbo.ChangeLog WHERE Entity IN ('ChangeLog', 'ChangeDetail', 'Seqs')"));
        }

        /// <summary>Languages en and de, a category, and the word "Save" translated into German.</summary>
        private void Translations(string category)
        {
            // Languages are created only when none exist, since the shared database may already
            // have them. Category, word and translation are saved on every call, under the name
            // passed in.
            if (m.GetI18NLanguageList().Count == 0)
            {
                m.SaveI18NLanguage(new I18NLanguage { Language = "en", Description = "English" });
                m.SaveI18NLanguage(new I18NLanguage { Language = "de", Description = "Deutsch" });
            }
            long? de = m.GetI18NLanguageList().Single(l => l.Language == "de").LanguageId;
            long? cat = m.SaveI18NCategory(new I18NCategory { CategoryName = category, Namespace = "Zalvalin.Entity" }).CategoryId;
            long? word = m.SaveI18NWord(new I18NWord { Word = "Save", CategoryId = cat }).WordId;
            m.SaveI18NTranslation(new I18NTranslation { LanguageId = de, WordId = word, Text = "Speichern" });
        }

        [Fact]
        public void TranslatesIntoTheLocaleOrItsBaseAndRegistersMissingWords()
        {
            Translations("Form");
            m.Locale = "de-CH";
            // "de-CH" has no own translation, so the base language "de" supplies it.
            Assert.Equal("Speichern", m.Translate("Save", "Form"));
            ValuePair[] pairs = m.I18NTranslationFactory.TranslatePairs("de", new[] { new ValuePair("EntityName", "Form"), new ValuePair("Button", "Save") });
            // TranslatePairs translates each value. "Form" has no translation and comes back
            // unchanged.
            Assert.Equal(new[] { "Form", "Speichern" }, pairs.Select(p => (string)p.Value));

            // An unknown word is returned as is and registered once. An unknown category is
            // created as well.
            Assert.Equal("Cancel", m.Translate("Cancel", "Form"));
            Assert.Single(m.GetI18NWordList(new SqlWhereClause("WHERE Word = @Word", "@Word", "Cancel")));
            Assert.Equal("Close", m.Translate("Close", "NewCategory"));
            Assert.Single(m.GetI18NCategoryList(new SqlWhereClause("WHERE CategoryName = @Name", "@Name", "NewCategory")));

            // Under "en" an unknown word is returned as is but not registered.
            m.Locale = "en";
            Assert.Equal("Open", m.Translate("Open", "Form"));
            Assert.Empty(m.GetI18NWordList(new SqlWhereClause("WHERE Word = @Word", "@Word", "Open")));
        }

        [Fact]
        public void ExportedTranslationsImportIntoAnEmptyDatabase()
        {
            Translations("Export");
            string file = Path.Combine(Path.GetTempPath(), "lorrevex_translations.xml");
            TranslationExchange exported = m.I18NTranslationFactory.Export(file);
            // The export also writes dbschema.xsd into the temporary folder next to the file.
            Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "dbschema.xsd")));

            // The import goes into a fresh database. The finally block points Config back at the
            // shared one even if an assertion fails.
            Create("lorrevex_import");
            Use("lorrevex_import");
            try
            {
                var upload = new UploadedFile();
                using (Stream stream = File.OpenRead(file))
                    m.I18NTranslationFactory.Import(stream, upload);
                // The import reports the sum of all four exported collections as updated records.
                Assert.Equal(exported.Translation.Count + exported.Word.Count + exported.Category.Count + exported.Language.Count + " records updated.", upload.InfoText);
                m.Locale = "de";
                Assert.Equal("Speichern", m.Translate("Save", "Export"));
                Assert.Equal(exported.Word.Count, m.GetI18NWordList().Count);
            }
            finally
            {
                Use("lorrevex_jobs");
            }
        }

        private Role RoleOf(RoleAccessLevel level)
        {
            // A role for the level is reused if present; otherwise one is created, named after the
            // enum value.
            return m.RoleFactory.GetRoleByAccessLevel(level) ?? m.SaveRole(new Role { Name = level.ToString(), AccessLevel = level });
        }

        /// <summary>A saved user with the login name made from the name, the password and the roles.</summary>
        private UserProfile NewUser(string name, string password, params RoleAccessLevel[] levels)
        {
            string login = UserProfileFactory.MakeLoginName(name);
            // A user with the login is reused if present, so an existing user keeps its stored
            // password.
            UserProfile user = m.UserProfileFactory.GetUserProfile(login) ?? m.SaveUserProfile(new UserProfile { Name = name, LoginName = login, LoginPassword = password });
            foreach (RoleAccessLevel level in levels)
            {
                // RoleOf ensures the role exists before GrantRole assigns it.
                RoleOf(level);
                m.UserProfileFactory.GrantRole(user, level);
            }
            return user;
        }

        [Fact]
        public void UsersLogInByPasswordOrTicketAndHoldTheirRoles()
        {
            UserProfile user = NewUser("Jörg Müller", "secret", RoleAccessLevel.User);
            Assert.Equal("jmueller", user.LoginName);
            Assert.Equal(user.UserId, m.UserProfileFactory.GetUserProfile("jmueller").UserId);

            // A wrong password gives an invalid result and leaves no current user. The right one
            // sets m.User.
            Assert.False(m.UserLoginFactory.Login("jmueller", "wrong").ResultInfo.IsValid);
            Assert.Null(m.User);
            Assert.True(m.UserLoginFactory.Login("jmueller", "secret").ResultInfo.IsValid);
            Assert.Equal("jmueller", m.User.LoginName);

            UserLogin login = m.UserLoginFactory.CreateEntity(null);
            login.UserName = "jmueller";
            login.Password = "secret";
            // Logging in with a UserLogin entity yields an access ticket, whose token must not
            // contain the password.
            UserAccessTicket ticket = m.UserLoginFactory.Login(login);
            Assert.True(ticket.ResultInfo.IsValid, ticket.ResultInfo.Message);
            Assert.DoesNotContain("secret", ticket.UserLoginToken);
            // Clearing the user and logging in by the ticket key string restores the same user.
            m.ActivateUser(null);
            Assert.Equal(user.UserId, m.UserLoginFactory.Login(ticket.TicketKey.ToString()).UserId);
            Assert.Equal(user.UserId, m.User.UserId);

            // An unknown key throws, and so does a known ticket after its expiry time is moved
            // into the past.
            Assert.Throws<InvalidAccessTokenException>(() => m.UserLoginFactory.Login(Guid.NewGuid().ToString()));
            ticket = m.UserAccessTicketFactory.GetTicket(ticket.TicketKey);
            ticket.ExpiryDate = DateTime.Now.AddMinutes(-1);
            m.SaveUserAccessTicket(ticket);
            Assert.Throws<InvalidAccessTokenException>(() => m.UserLoginFactory.Login(ticket.TicketKey.ToString()));
        }

        [Fact]
        public void RolesRankFromSuperAdminDown()
        {
            UserProfile user = NewUser("Anna Admin", "a", RoleAccessLevel.Admin);
            // Granting the same level again adds no second row and returns the existing grant.
            UserRole granted = m.UserProfileFactory.GrantRole(user, RoleAccessLevel.Admin);
            Assert.Single(m.GetUserRoleList(new SqlWhereClause("WHERE UserId = @UserId", "@UserId", user.UserId)));
            Assert.Equal(user.UserRoleList[0].UserRoleId, granted.UserRoleId);
            // HasRole matches only the exact role. CanRole also accepts lower levels: Admin can
            // act as User or Admin, but not as SuperAdmin.
            Assert.True(user.HasRole(RoleAccessLevel.Admin));
            Assert.True(user.HasRole("Admin"));
            Assert.False(user.HasRole(RoleAccessLevel.User));
            Assert.True(user.CanRole(RoleAccessLevel.User));
            Assert.True(user.CanRole(RoleAccessLevel.Admin));
            Assert.False(user.CanRole(RoleAccessLevel.SuperAdmin));

            // AuthenticateUser checks LoginName and LoginPassword against the required level. An
            // admin fails for SuperAdmin, and a wrong password throws HttpException.
            m.LoginName = "aadmin";
            m.LoginPassword = "a";
            Assert.ThrowsAny<Exception>(() => m.AuthenticateUser(AccessLevel.SuperAdmin));
            NewUser("Sam Super", "s", RoleAccessLevel.SuperAdmin);
            m.LoginName = "ssuper";
            m.LoginPassword = "s";
            Assert.True(m.AuthenticateUser(AccessLevel.SuperAdmin));
            m.LoginPassword = "wrong";
            Assert.Throws<System.Web.HttpException>(() => m.AuthenticateUser(AccessLevel.SuperAdmin));
            m.LoginName = null;
        }

        [Fact]
        public void MenusForLoginAndForTheUsersRoles()
        {
            // The login menu is fixed, with "-" as a separator.
            Assert.Equal(new[] { "Login", "Logout", "Change Password", "-", "Refresh" }, m.MenuFactory.GetLoginMenu().Items.Select(i => i.Name));

            Menu main = m.SaveMenu(new Menu { Name = "Main", Position = 1 });
            m.SaveMenu(new Menu { Name = "Orders", ParentMenuId = main.MenuId, Position = 1 });
            Menu setup = m.SaveMenu(new Menu { Name = "Setup", ParentMenuId = main.MenuId, Position = 2 });
            // Linking Setup to the Admin role hides it from users without that role, while Orders
            // has no role link and is shown to all.
            m.SaveMenuRole(new MenuRole { MenuId = setup.MenuId, RoleId = RoleOf(RoleAccessLevel.Admin).RoleId });

            m.ActivateUser(NewUser("Uwe User", "u", RoleAccessLevel.User));
            MenuList tree = m.MenuFactory.GetUserMenuList(null);
            Assert.Equal("Main", tree.Single(x => x.MenuId == main.MenuId).Name);
            Assert.Equal(new[] { "Orders" }, tree.Single(x => x.MenuId == main.MenuId).MenuList.Select(x => x.Name));

            m.ActivateUser(NewUser("Anna Admin", "a", RoleAccessLevel.Admin));
            tree = m.MenuFactory.GetUserMenuList(null);
            // The admin sees both children in Position order.
            Assert.Equal(new[] { "Orders", "Setup" }, tree.Single(x => x.MenuId == main.MenuId).MenuList.Select(x => x.Name));
        }

        [Fact]
        public void HolidaysSequencesSettingsAndClients()
        {
            // Thursday 24 and Friday 25 December are public holidays ("Feiertag").
            m.SaveHoliday(new Holiday { HolidayType = "Feiertag", HolidayBegin = new DateTime(2026, 12, 24), HolidayEnd = new DateTime(2026, 12, 25) });
            // A range starting on the holiday's last day finds it; a range starting the day after
            // does not.
            Assert.Single(HolidayFactory.GetHolidays(new DateTime(2026, 12, 25), new DateTime(2026, 12, 31)));
            Assert.Empty(HolidayFactory.GetHolidays(new DateTime(2026, 12, 26), new DateTime(2026, 12, 31)));
            UserHolidayList holidays = HolidayFactory.GetHolidays();
            Assert.True(HolidayFactory.IsHoliday(holidays, new DateTime(2026, 12, 25)));
            // IsHoliday also counts Sundays, while the following Monday is a working day.
            Assert.True(HolidayFactory.IsHoliday(holidays, new DateTime(2026, 12, 27)));   // Sunday
            Assert.False(HolidayFactory.IsHoliday(holidays, new DateTime(2026, 12, 28)));

            // An unused sequence reports -1. NextSequence then counts from 1, and CurrentSequence
            // returns the last number handed out.
            Assert.Equal(-1, m.SeqsFactory.CurrentSequence("Invoice"));
            Assert.Equal(1, m.SeqsFactory.NextSequence("Invoice"));
            Assert.Equal(2, m.SeqsFactory.NextSequence("Invoice"));
            Assert.Equal(2, m.SeqsFactory.CurrentSequence("Invoice"));

            UserProfile user = NewUser("Sue Setting", "s");
            m.ActivateUser(user);
            Assert.True(m.UserSettingFactory.SaveUserSetting("Theme", "dark"));
            // A profile reads its settings once; the next login reads them anew.
            m.ActivateUser(m.GetUserProfile(user.UserId));
            Assert.Equal("dark", m.UserSettingFactory.GetUserSettingByName("Theme").Value);
            Assert.True(m.UserSettingFactory.SaveUserSetting("Theme", "light"));
            m.ActivateUser(m.GetUserProfile(user.UserId));
            Assert.Equal("light", m.UserSettingFactory.GetUserSettingByName("Theme").Value);
            // Saving Theme a second time updated the one row instead of adding another.
            Assert.Single(m.User.UserSettingList);
            // A setting saved without a user is a server setting. GetServerSetting finds it but
            // not the user's Theme.
            m.SaveUserSetting(new UserSetting { Name = "MailHost", Value = "localhost" });
            Assert.Equal("localhost", m.UserSettingFactory.GetServerSetting("MailHost").Value);
            Assert.Null(m.UserSettingFactory.GetServerSetting("Theme"));

            m.SaveClientProfile(new ClientProfile { Name = "Numbered", ClientNumber = 4711 });
            Assert.Equal("Numbered", m.ClientProfileFactory.GetItemByNumber(4711).Name);
            // An unknown client number returns null.
            Assert.Null(m.ClientProfileFactory.GetItemByNumber(4712));
        }
    }
}
