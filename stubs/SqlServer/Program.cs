// Stand-in for SQL Server that forwards to MariaDB: listens for SqlClient (TDS 7.4) on 127.0.0.1 and serves each
// client connection over its own MariaDB connection.
//   --port N        (env SQLSTANDIN_PORT)      TCP port on 127.0.0.1, default 14330
//   --mariadb CS    (env SQLSTANDIN_MARIADB)   MySqlConnector connection string of the MariaDB server (no database);
//                                              default root on /run/mysqld/mysqld.sock, else 127.0.0.1:3306
//   --database DB   (env SQLSTANDIN_DATABASE)  database when the login names none, default Moduelo
//   --verbose       (env SQLSTANDIN_VERBOSE=1) log every request on stderr (SQLSTANDIN_DUMP=1: also each reply in hex)
// Ready when it prints "SQL Server stand-in listening on 127.0.0.1:<port>".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed class Config
    {
        public int Port = 14330;
        public string MariaDb;
        public string Database = "Moduelo";
        public bool Verbose;
    }

    static class Program
    {
        static int Main(string[] args)
        {
            var cfg = new Config();
            string Env(string n) => Environment.GetEnvironmentVariable(n);
            if (Env("SQLSTANDIN_PORT") is string p) cfg.Port = int.Parse(p);
            cfg.MariaDb = Env("SQLSTANDIN_MARIADB");
            if (Env("SQLSTANDIN_DATABASE") is string d) cfg.Database = d;
            cfg.Verbose = Env("SQLSTANDIN_VERBOSE") == "1";
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": cfg.Port = int.Parse(args[++i]); break;
                    case "--mariadb": cfg.MariaDb = args[++i]; break;
                    case "--database": cfg.Database = args[++i]; break;
                    case "--verbose": cfg.Verbose = true; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }
            if (string.IsNullOrEmpty(cfg.MariaDb))
                cfg.MariaDb = File.Exists("/run/mysqld/mysqld.sock") ? "Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root"
                                                                     : "Server=127.0.0.1;Port=3306;User ID=root";
            // Found rows (not changed rows) count as affected, user variables carry OUT parameters, no client-side
            // command timeout (the client cancels through attention), CHAR(36) stays text.
            cfg.MariaDb = new MySqlConnectionStringBuilder(cfg.MariaDb)
            {
                UseAffectedRows = false, AllowUserVariables = true, DefaultCommandTimeout = 0,
                GuidFormat = MySqlGuidFormat.None, ConvertZeroDateTime = true, MaximumPoolSize = 500,
            }.ConnectionString;

            var listener = new TcpListener(IPAddress.Loopback, cfg.Port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true); // restart over TIME_WAIT
            listener.Start(100);
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + cfg.Port + ", forwarding to MariaDB");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                var session = new Session(client, cfg);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
