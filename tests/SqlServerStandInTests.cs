using System;
using System.Collections.Generic;
using System.IO;
using Npgsql;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.SqlServerStandIn;

namespace Zalvalin.Tests
{
    /// <summary>
    /// The SQL Server stand-in's rules the SQL Server jobs rest on: how it maps the connection
    /// strings the login forms build, and the T-SQL it renders for the local PostgreSQL.
    /// </summary>
    public class SqlServerStandInTests : IClassFixture<SqlServerStandInTests.Fixture>
    {
        public class Fixture
        {
            public Fixture()
            {
                var server = new NpgsqlConnectionStringBuilder(Database.Server);
                SqlServerDataEngine.Host = server.Host;
                SqlServerDataEngine.Port = server.Port;
                User = server.Username;
                Password = server.Password;
                string db = Database.Create("zalvalin_sqlserver");
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs/SqlServer/setup.sql"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                Database.Execute(db, File.ReadAllText(Path.Combine(dir, "stubs/SqlServer/setup.sql")));
                Database.Execute(db, @"CREATE TABLE Menu (MenuId int PRIMARY KEY, ParentMenuId int NULL, Name varchar(50));
INSERT INTO Menu VALUES (1, NULL, 'Zeta'), (2, 1, 'Alpha'), (3, NULL, 'Beta'), (4, 3, '[x]');
CREATE TABLE Note (NoteId serial PRIMARY KEY, ""Note Text"" varchar(50))");
            }

            public string User { get; }
            public string Password { get; }
        }

        private readonly Fixture _fixture;

        public SqlServerStandInTests(Fixture fixture)
        {
            _fixture = fixture;
        }

        private string SqlLogin(string password)
        {
            return "Data Source=SQLSRV01\\SQLEXPRESS;Initial Catalog=zalvalin_sqlserver;User ID=" + _fixture.User + ";Password=" + password + ";Pooling=False";
        }

        private static List<string> Query(string connectionString, string sql, params object[] pairs)
        {
            var rows = new List<string>();
            using (var conn = new DbConnector(new DataConnection(connectionString)))
            using (DbCursor cursor = conn.CreateCursor(sql))
            {
                for (int i = 0; i + 1 < pairs.Length; i += 2)
                    cursor.AddWithValue((string)pairs[i], pairs[i + 1]);
                using (var reader = cursor.ExecuteReader())
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(string.Join("|", values));
                    }
            }
            return rows;
        }

        [Fact]
        public void SqlLoginReachesTheCatalogAsThatUserWhateverTheServerName()
        {
            Assert.Equal(new[] { _fixture.User + "|zalvalin_sqlserver" }, Query(SqlLogin(_fixture.Password), "SELECT current_user, current_database()"));
        }

        [Fact]
        public void WrongPasswordFailsTheLogin()
        {
            var error = Assert.Throws<PostgresException>(() => Query(SqlLogin(_fixture.Password + "x"), "SELECT 1"));
            Assert.Equal("28P01", error.SqlState);
        }

        [Fact]
        public void WindowsLoginLogsInAsTheUserOfTheSettingsAndIgnoresUserAndPassword()
        {
            SqlServerDataEngine.WindowsUser = _fixture.User;
            SqlServerDataEngine.WindowsPassword = _fixture.Password;
            string connectionString = "Data Source=.;Initial Catalog=zalvalin_sqlserver;Integrated Security=True;User ID=nobody;Password=x;Pooling=False";
            Assert.Equal(new[] { _fixture.User }, Query(connectionString, "SELECT current_user"));
        }

        [Fact]
        public void TopBracketsIifAndOutputAreRenderedForPostgres()
        {
            string login = SqlLogin(_fixture.Password);
            // TOP n becomes a LIMIT at the end; [Name] reaches the unquoted (lower-case) name.
            Assert.Equal(new[] { "Beta" }, Query(login, "SELECT TOP 1 [Name] FROM [Menu] WHERE [MenuId] > @Id ORDER BY Name;", "@Id", 2));
            // MenuFactory's ordering: top-level menus first.
            Assert.Equal(new[] { "Beta", "Zeta", "[x]", "Alpha" },
                Query(login, "SELECT Name FROM Menu ORDER BY IIF(ParentMenuId IS NULL, 1, 2), MenuId DESC"));
            // LIKE ignores case, as under SQL Server's default collation (PersonForm's filter).
            Assert.Equal(new[] { "Alpha" }, Query(login, "SELECT Name FROM Menu WHERE Name LIKE @Filter", "@Filter", "%LPH%"));
            // Brackets inside quoted text are not names.
            Assert.Equal(new[] { "4" }, Query(login, "SELECT MenuId FROM Menu WHERE Name = '[x]'"));
            // The entity factories' INSERT reads the generated key back through OUTPUT INSERTED; a
            // name that is no plain identifier keeps its case, as PostgreSQL keeps it quoted.
            Assert.Equal(new[] { "1|a" }, Query(login, "INSERT INTO [Note] ([Note Text]) OUTPUT INSERTED.[NoteId], INSERTED.[Note Text] VALUES (@Text)", "@Text", "a"));
        }

        [Fact]
        public void SysObjectsListsTheUserTables()
        {
            Assert.Equal(new[] { "menu|U |USER_TABLE", "note|U |USER_TABLE", "note_noteid_seq|SO|SEQUENCE_OBJECT" }, Query(SqlLogin(_fixture.Password), "SELECT name, type, type_desc FROM sys.objects ORDER BY name"));
        }
    }
}
