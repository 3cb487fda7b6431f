// Stand-in for Microsoft SQL Server: a small server that speaks SQL Server's wire protocol (TDS
// 7.4) on 127.0.0.1 and runs each T-SQL statement on a local MariaDB server after translating it.
// Usage: dotnet SqlServerStandIn.dll --port 1433 --mariadb-socket /path/to/mariadb.sock
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        /// <summary>
        /// Only this one user name and password are accepted at login, read from standin.config or
        /// else left as sa with an empty password; SQL Server checks each login against the many
        /// logins it stores.
        /// </summary>
        public static string User = "sa", Password = "";
        public static string MariaDbConnectionString;
        public static string MariaDbSocket;

        static int Main(string[] args)
        {
            int port = 1433;
            string socket = "/run/mysqld/mysqld.sock";
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--mariadb-socket") socket = args[i + 1];
            }
            var cfg = Path.Combine(AppContext.BaseDirectory, "standin.config");
            if (File.Exists(cfg))
                foreach (var line in File.ReadAllLines(cfg))
                {
                    var l = line.Trim();
                    if (l.StartsWith("#") || !l.Contains('=')) continue;
                    var k = l.Substring(0, l.IndexOf('=')).Trim(); var v = l.Substring(l.IndexOf('=') + 1).Trim();
                    if (k == "user") User = v; else if (k == "password") Password = v;
                }
            MariaDbSocket = socket;
            MariaDbConnectionString = "Server=" + socket + ";Protocol=Unix;User ID=root;Pooling=true;MaximumPoolSize=200;AllowUserVariables=true;"
                + "ConnectionReset=false;DefaultCommandTimeout=0;TreatTinyAsBoolean=true;AllowZeroDateTime=true;ConvertZeroDateTime=true;"
                + "IgnoreCommandTransaction=true;CharacterSet=utf8mb4;UseAffectedRows=false";
            Catalog.Init();

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var t = new Thread(() =>
                {
                    using (client)
                    {
                        try { new Session(client).Run(); }
                        catch (Exception e) { Console.WriteLine("session ended: " + e); }
                    }
                }) { IsBackground = true };
                t.Start();
            }
        }
    }
}
