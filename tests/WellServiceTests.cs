/*
 * These tests run WellService through WellServiceHost on a loopback port against a database the
 * fixture creates and seeds with roles, a user, menus and German translations. The fixture builds
 * the data through LorreVex.Manager, then starts the host with a factory that counts every
 * LorreVex it creates. Each test instance opens its own channel, and Call wraps a single operation
 * so that optional Base64 headers identify the caller and choose the locale. One test instead
 * launches the host executable with a rewritten config and calls it on a second port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using Npgsql;
using Xunit;
using Zalvalin.Entity;
using Zalvalin.Frame;
using ZalvalinEntityHost;

namespace Zalvalin.Tests
{
    /// <summary>
    /// WellService as WellServiceHost serves it on a loopback port, on a database from 012's schema
    /// (through the SQL Server stand-in, as the host's config has it), called through IWellService.
    /// </summary>
    public class WellServiceTests : IClassFixture<WellServiceTests.Fixture>, IDisposable
    {
        public class Fixture : IDisposable
        {
            public static readonly Uri Address = new Uri("http://127.0.0.1:18201/WellService.svc");
            private readonly ServiceHost _host;
            /// <summary>
            /// Incremented by the host's manager factory, possibly from service threads, hence
            /// Interlocked; tests compare it before and after a run of calls.
            /// </summary>
            public int Managers;

            public Fixture()
            {
                Database.StandIn();
                LorreVexTests.Create("well_service");
                LorreVexTests.Use("well_service");
                SharedManager.Clear();
                LorreVex m = LorreVex.Manager;
                Role user = m.SaveRole(new Role { Name = "User", AccessLevel = RoleAccessLevel.User });
                Role admin = m.SaveRole(new Role { Name = "Admin", AccessLevel = RoleAccessLevel.Admin });
                // The user is granted the User access level, so only menus without an Admin-only
                // MenuRole are visible to uuser.
                m.UserProfileFactory.GrantRole(m.SaveUserProfile(new UserProfile { Name = "Uwe User", LoginName = "uuser", LoginPassword = "u" }), RoleAccessLevel.User);
                Menu main = m.SaveMenu(new Menu { Name = "Main", Position = 1 });
                m.SaveMenu(new Menu { Name = "Orders", ParentMenuId = main.MenuId, Position = 1 });
                // Setup is tied to the Admin role, which is why the user's tree shows only Orders
                // under Main.
                m.SaveMenuRole(new MenuRole { MenuId = m.SaveMenu(new Menu { Name = "Setup", ParentMenuId = main.MenuId, Position = 2 }).MenuId, RoleId = admin.RoleId });
                long? de = m.SaveI18NLanguage(new I18NLanguage { Language = "de", Description = "Deutsch" }).LanguageId;
                long? form = m.SaveI18NCategory(new I18NCategory { CategoryName = "Form", Namespace = "Zalvalin.Entity" }).CategoryId;
                m.SaveI18NTranslation(new I18NTranslation { LanguageId = de, WordId = m.SaveI18NWord(new I18NWord { Word = "Save", CategoryId = form }).WordId, Text = "Speichern" });
                m.SaveI18NTranslation(new I18NTranslation { LanguageId = de, WordId = m.SaveI18NWord(new I18NWord { Word = "Add New User" }).WordId, Text = "Neuer Benutzer" });
                // Cleared again once seeding is done, before the host starts.
                SharedManager.Clear();
                _host = WellServiceHost.Start(Address, () => { Interlocked.Increment(ref Managers); return new LorreVex(); });
            }

            public void Dispose()
            {
                _host.Close();
            }
        }

        private readonly Fixture _service;
        private readonly IWellService _client;

        public WellServiceTests(Fixture service)
        {
            _service = service;
            LorreVexTests.Use("well_service");
            // Each test gets a fresh channel, which Dispose aborts rather than closes.
            _client = new ChannelFactory<IWellService>(new BasicHttpBinding(), new EndpointAddress(Fixture.Address)).CreateChannel();
        }

        public void Dispose()
        {
            ((IClientChannel)_client).Abort();
            SharedManager.Clear();
        }

        /// <summary>
        /// Headers carry UTF-8 text as Base64; for example, the password "u" is sent as "dQ==".
        /// </summary>
        private static string Base64(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>One call with the HTTP headers a caller identifies itself by (none where null).</summary>
        private T Call<T>(Func<IWellService, T> call, string userName = null, string password = null, string locale = null)
        {
            // The scope makes OperationContext.Current refer to this channel, so the header
            // property set below applies to exactly this one call.
            using (new OperationContextScope((IContextChannel)_client))
            {
                var http = new HttpRequestMessageProperty();
                if (userName != null) http.Headers["username"] = Base64(userName);
                if (password != null) http.Headers["password"] = Base64(password);
                if (locale != null) http.Headers["languagelocale"] = Base64(locale);
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                return call(_client);
            }
        }

        [Fact]
        public void LoginTranslateMenusAndAnEntityThroughTheHost()
        {
            int managers = _service.Managers;
            UserProfile user = Call(s => s.Login("uuser", "u"));
            Assert.True(user.ResultInfo.IsValid);
            Assert.Equal("Uwe User", user.Name);
            Assert.False(Call(s => s.Login("uuser", "wrong")).ResultInfo.IsValid);
            // "de-CH" finds the translation stored under language "de" and category "Form".
            Assert.Equal("Speichern", Call(s => s.Translate("de-CH", "Save", "Form")));
            // The login menu has fixed items and needs no caller headers.
            Assert.Equal(new[] { "Login", "Logout", "Change Password", "-", "Refresh" }, Call(s => s.GetLoginMenu()).Items.Select(i => i.Name));

            // The menu tree depends on the caller, so username and password headers are required
            // here.
            MenuList tree = Call(s => s.GetUserMenuList(null), "uuser", "u");
            Assert.Equal("Main", tree.Single().Name);
            Assert.Equal(new[] { "Orders" }, tree.Single().MenuList.Select(x => x.Name));

            Role role = Call(s => s.SaveRole(new Role { Name = "Clerk", AccessLevel = RoleAccessLevel.Gast }), "uuser", "u");
            Assert.True(role.ResultInfo.IsValid, role.ResultInfo.Message);
            Role read = Call(s => s.GetRole(role.RoleId.Value));
            Assert.Equal("Clerk", read.Name);
            Assert.Equal(RoleAccessLevel.Gast, read.AccessLevel);
            Assert.True(Call(s => s.RemoveRole(read)));
            Assert.False(Call(s => s.GetRole(role.RoleId.Value)).ResultInfo.IsValid);
            // Nine service calls were made above (two Login calls, Translate, GetLoginMenu,
            // GetUserMenuList, SaveRole, GetRole, RemoveRole and a second GetRole), and each one
            // created exactly one manager.
            Assert.Equal(managers + 9, _service.Managers);
        }

        [Fact]
        public void OnlyAMatchingLoginMakesTheCallerKnownAndTheLocaleHeaderChoosesTheLanguage()
        {
            Assert.Throws<FaultException>(() => Call(s => s.GetUserMenuList(null)));
            Assert.Throws<FaultException>(() => Call(s => s.GetUserMenuList(null), "uuser", "wrong"));
            Assert.Single(Call(s => s.GetUserMenuList(null), "uuser", "u"));

            // With the locale header "de", the title comes from the German translation; without
            // it, the title is the stored word itself.
            Assert.Equal("Neuer Benutzer", Call(s => s.GetEntityMenu("UserProfile", null, null), locale: "de").Items.Single().Title);
            Assert.Equal("Add New User", Call(s => s.GetEntityMenu("UserProfile", null, null)).Items.Single().Title);
        }

        [Fact]
        public void TheHostProgramExportsTheTranslationsIntoTheTempFolderBesideIt()
        {
            var server = new NpgsqlConnectionStringBuilder(Database.Server);
            // The config is rewritten to port 18202 so the host does not clash with the fixture's
            // 18201, to point at the well_service catalog, and to pass the Npgsql server's host
            // and port as app settings.
            using (Process host = Database.Start("012_ZalvalinEntity/host", "WellServiceHost.exe", config => config.Replace("18200", "18202").Replace("Catalog=lorrevex", "Catalog=well_service")
                .Replace("<appSettings>", "<appSettings><add key=\"SqlServerStandIn.Host\" value=\"" + server.Host + "\" /><add key=\"SqlServerStandIn.Port\" value=\"" + server.Port + "\" />")))
            {
                // This blocks until the host writes its first line of output, so the call below is
                // made only after that point.
                host.StandardOutput.ReadLine();
                var client = new ChannelFactory<IWellService>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:18202/WellService.svc")).CreateChannel();
                try
                {
                    // ExportTranslation returns a path relative to the host's working directory,
                    // and the exported file must contain the seeded German text.
                    Assert.Contains("Speichern", File.ReadAllText(Path.Combine(host.StartInfo.WorkingDirectory, client.ExportTranslation())));
                }
                finally
                {
                    // Killing the host in finally keeps the process from outliving a failed
                    // assertion.
                    host.Kill();
                }
            }
        }

        [Fact]
        public void AnEntityGoesWhereTheContractSaysWebEntity()
        {
            // The operation is declared to return WebEntity, yet the value arrives as a Role in
            // the New state.
            WebEntity created = Call(s => s.CreateEntity("Role", null));
            Assert.IsType<Role>(created);
            Assert.Equal(EntityState.New, created.EntityState);
        }
    }
}
