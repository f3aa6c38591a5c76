// STAND-IN for the SQL Server Browser service (SQL Server Resolution Protocol, UDP port 1434): the
// DBMS form's server list broadcasts a request there and lists the instances that answer. This
// answers every request (broadcast 0x02 or unicast 0x03) with the one server this machine offers
// through the SQL Server stand-in: its host name, the default instance, tcp port 1433.
// Run it beside the program: mono SqlBrowser.exe
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Zalvalin.SqlServerStandIn
{
    public static class SqlBrowser
    {
        public static void Main()
        {
            Serve(Open());
        }

        /// <summary>The service's socket on UDP port 1434; several may share the port.</summary>
        public static UdpClient Open()
        {
            var udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Any, 1434));
            return udp;
        }

        /// <summary>Answers requests on the socket on a background thread until it is closed.</summary>
        public static UdpClient Start()
        {
            UdpClient udp = Open();
            new Thread(() => Serve(udp)) { IsBackground = true }.Start();
            return udp;
        }

        /// <summary>SVR_RESP: 0x05, the length (2 bytes, little-endian), "key;value;…;;".</summary>
        public static void Serve(UdpClient udp)
        {
            byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Dns.GetHostName() + ";InstanceName;MSSQLSERVER;IsClustered;No;tcp;1433;;");
            var answer = new byte[text.Length + 3];
            answer[0] = 5;
            answer[1] = (byte)text.Length;
            answer[2] = (byte)(text.Length >> 8);
            text.CopyTo(answer, 3);
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] request;
                try { request = udp.Receive(ref from); }
                catch (Exception) { return; }
                if (request.Length > 0 && (request[0] == 2 || request[0] == 3))
                    udp.Send(answer, answer.Length, from);
            }
        }
    }
}
