using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Zalvalin.Basics;

namespace Zalvalin.Gui.Windows
{
    /// <summary>A SQL Server instance and the login that reaches it, as the DBMS form lists them.</summary>
    public class SqlServer
    {
        public string Name { get; set; }
        public bool IntegratedSecurity { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>The server's databases (sys.databases), read with this login.</summary>
        public DatabaseList GetDatabases()
        {
            var builder = new SqlConnectionStringBuilder { DataSource = Name };
            if (IntegratedSecurity) builder.IntegratedSecurity = true;
            else
            {
                builder.UserID = UserName ?? string.Empty;
                builder.Password = Password ?? string.Empty;
            }
            var list = new DatabaseList();
            using (var conn = new DbConnector(new DataConnection(builder.ConnectionString) { Vendor = DatabaseVendor.SqlServer }))
            using (DbCursor cursor = conn.CreateCursor("SELECT name FROM sys.databases"))
            using (var reader = cursor.ExecuteReader())
            {
                while (reader.Read())
                {
                    var database = new Database { Name = reader.GetString(0) };
                    list[database.Name] = database;
                }
            }
            return list;
        }

        /// <summary>The connection for display: the builder's string without the password.</summary>
        public static string GetDisplayConnectionString(SqlConnectionStringBuilder builder)
        {
            var shown = new SqlConnectionStringBuilder(builder.ConnectionString);
            shown.Remove("Password");
            return shown.ConnectionString;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>The SQL Server instances of the network, by name.</summary>
    public class SqlServerList : SortedDictionary<string, SqlServer>
    {
        public SqlServerList() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>
        /// Asks the SQL Server Browser services of the network (a broadcast to UDP port 1434, the
        /// SQL Server Resolution Protocol, as SqlDataSourceEnumerator does, which Mono lacks) and
        /// lists every instance that answers within a second: "server", or "server\instance" for a
        /// named instance.
        /// </summary>
        public static SqlServerList GetServerList()
        {
            var list = new SqlServerList();
            using (var udp = new UdpClient { EnableBroadcast = true })
            {
                udp.Client.ReceiveTimeout = 1000;
                udp.Send(new byte[] { 2 }, 1, new IPEndPoint(IPAddress.Broadcast, 1434));
                var from = new IPEndPoint(IPAddress.Any, 0);
                while (true)
                {
                    byte[] answer;
                    try { answer = udp.Receive(ref from); }
                    catch (SocketException) { break; }
                    // SVR_RESP: 0x05, the length (2 bytes), then "key;value;…;;" per instance.
                    if (answer.Length < 3 || answer[0] != 5) continue;
                    foreach (string instance in Encoding.ASCII.GetString(answer, 3, answer.Length - 3).Split(new[] { ";;" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] parts = instance.Split(';');
                        var values = Enumerable.Range(0, parts.Length / 2).ToDictionary(i => parts[2 * i], i => parts[2 * i + 1], StringComparer.OrdinalIgnoreCase);
                        string name, instanceName;
                        if (!values.TryGetValue("ServerName", out name)) continue;
                        if (values.TryGetValue("InstanceName", out instanceName) && !Zeichen.Eq(instanceName, "MSSQLSERVER"))
                            name += "\\" + instanceName;
                        list[name] = new SqlServer { Name = name };
                    }
                }
            }
            return list;
        }
    }

    /// <summary>A database of a SQL Server.</summary>
    public class Database
    {
        public string Name { get; set; }
    }

    /// <summary>The databases of a server, by name.</summary>
    public class DatabaseList : SortedDictionary<string, Database>
    {
        public DatabaseList() : base(StringComparer.OrdinalIgnoreCase) { }
    }
}
