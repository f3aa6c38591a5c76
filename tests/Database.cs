using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.SqlServerStandIn;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalvalin.Tests
{
    /// <summary>
    /// The local PostgreSQL server the tests run on. ZALVALIN_PG (a connection string to the
    /// server's maintenance database) overrides the default that .ci/run sets up.
    /// </summary>
    public static class Database
    {
        public static string Server =>
            Environment.GetEnvironmentVariable("ZALVALIN_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=postgres";

        /// <summary>Drops and creates a database of that name; returns its connection string.</summary>
        public static string Create(string name)
        {
            using (var conn = new NpgsqlConnection(Server))
            {
                conn.Open();
                Execute(conn, "DROP DATABASE IF EXISTS " + name);
                Execute(conn, "CREATE DATABASE " + name);
            }
            return new NpgsqlConnectionStringBuilder(Server) { Database = name, Pooling = false }.ConnectionString;
        }

        /// <summary>The repository's root folder (where Zalvalin.slnx is).</summary>
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Zalvalin.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        /// <summary>Creates the database from 002's ElnoZa schema; returns its connection string.</summary>
        public static string CreateElnoZa(string name)
        {
            string connectionString = Create(name);
            Execute(connectionString, File.ReadAllText(Path.Combine(Root, "002_ElnoZa", "schema", "ElnoZa.postgres.sql")));
            return connectionString;
        }

        /// <summary>The rows of the query through the framework's connector, each row's values joined by "|" (dates as yyyy-MM-ddTHH:mm:ss, nulls as NULL).</summary>
        public static List<string> Rows(string connectionString, string sql, string provider = "Postgres")
        {
            using (var conn = new DbConnector(new DataConnection(connectionString) { Provider = provider }))
            using (DbCursor cursor = conn.CreateCursor(sql))
                return new SqlRowReader(cursor).Select(r => string.Join("|", r.Values.Select(v => v is DateTime d ? d.ToString("s") : v ?? "NULL" as object))).ToList();
        }

        /// <summary>Points the SQL Server stand-in at this server; a Windows login logs in as its user.</summary>
        public static void StandIn()
        {
            var server = new NpgsqlConnectionStringBuilder(Server);
            SqlServerDataEngine.Host = server.Host;
            SqlServerDataEngine.Port = server.Port;
            SqlServerDataEngine.WindowsUser = server.Username;
            SqlServerDataEngine.WindowsPassword = server.Password;
        }

        /// <summary>The same database through unixODBC's PostgreSQL driver.</summary>
        public static string Odbc(string connectionString)
        {
            var b = new NpgsqlConnectionStringBuilder(connectionString);
            return "Driver={PostgreSQL Unicode};Server=" + b.Host + ";Port=" + b.Port + ";Database=" + b.Database + ";Uid=" + b.Username + ";Pwd=" + b.Password;
        }

        public static void Execute(DbConnection conn, string sql)
        {
            using (var command = conn.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Starts the program exe built in the folder ("012_ZalvalinEntity/host") from a copy of its
        /// build folder (made anew each time), whose config edit changes, with the arguments args; standard input and
        /// output are redirected.
        /// </summary>
        public static Process Start(string folder, string exe, Func<string, string> edit, params string[] args)
        {
            string copy = Path.Combine(Path.GetTempPath(), "zalvalin_" + exe);
            if (Directory.Exists(copy)) Directory.Delete(copy, true);
            Process.Start("cp", "-r \"" + Path.Combine(Root, folder, "bin/Debug/net48") + "\" " + copy).WaitForExit();
            string config = Path.Combine(copy, exe + ".config");
            File.WriteAllText(config, edit(File.ReadAllText(config)));
            return Process.Start(new ProcessStartInfo("mono", string.Join(" ", new[] { exe }.Concat(args))) { WorkingDirectory = copy, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
        }

        public static void Execute(string connectionString, string sql)
        {
            using (var conn = new NpgsqlConnection(connectionString))
            {
                conn.Open();
                Execute(conn, sql);
            }
        }
    }

    /// <summary>The message boxes a form shows while an action runs, answered by a timer.</summary>
    public static class MessageBoxes
    {
        /// <summary>Runs act; answers each box it shows with the next of answers (or closes it), onBox running first; returns how many it showed.</summary>
        public static int Answer(Form form, Action act, Action onBox, params DialogResult[] answers)
        {
            int boxes = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToList())
                {
                    DialogResult answer = boxes < answers.Length ? answers[boxes] : DialogResult.None;
                    boxes++;
                    onBox?.Invoke();
                    Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer.ToString());
                    if (button != null) button.PerformClick();
                    else box.Close();
                }
            };
            timer.Start();
            try
            {
                act();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return boxes;
        }
    }

    /// <summary>
    /// The place of the shared manager (EntityManager._Manager), which AdvEntityManager, LorreVex and a
    /// generated manager each take: a test that leaves another manager's type in it clears it.
    /// </summary>
    public class SharedManager : Zalvalin.Frame.EntityManager
    {
        public static void Clear()
        {
            _Manager = null;
        }
    }
}
