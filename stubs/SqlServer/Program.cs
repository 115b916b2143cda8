// Stand-in for Microsoft SQL Server: a TDS 7.4 server on 127.0.0.1:1433 for Mono's System.Data.SqlClient that hands
// the work to PostgreSQL. Settings come from SqlServerStandIn.conf (key=value) beside the program or --config.
//   SqlServerStandIn [--config file]                      serve
//   SqlServerStandIn [--config file] --init [--database name] schema.sql seed.sql
//                                                  create the database (default: the setting) when missing, then exit
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Npgsql;

namespace SqlServerStandIn
{
    class Config
    {
        public string Listen = "127.0.0.1", Login = "sa", Password = "Evvovo-Test-1", DefaultDatabase = "visitdb";
        public int Port = 1433;
        public string PgHost = "127.0.0.1", PgUser = "postgres"; public int PgPort = 54330;
        public string PgBin, CertFile, KeyFile, BackupDirectory = "/tmp", ServerName = "localhost";
        public X509Certificate2 Certificate;

        public string PgConnectionString(string db, string appName) =>
            new NpgsqlConnectionStringBuilder
            {
                Host = PgHost, Port = PgPort, Username = PgUser, Database = db, Pooling = false, Enlist = false,
                ApplicationName = appName, Timeout = 10, CommandTimeout = 0
            }.ConnectionString;

        public string PgToolArgs => $"-h {PgHost} -p {PgPort} -U {PgUser}";

        public static Config Load(string path)
        {
            var c = new Config();
            if (path != null && File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    var l = line.Trim();
                    if (l.Length == 0 || l.StartsWith("#") || !l.Contains('=')) continue;
                    string k = l.Substring(0, l.IndexOf('=')).Trim(), v = l.Substring(l.IndexOf('=') + 1).Trim();
                    switch (k)
                    {
                        case "listen": c.Listen = v; break;
                        case "port": c.Port = int.Parse(v); break;
                        case "login": c.Login = v; break;
                        case "password": c.Password = v; break;
                        case "database": c.DefaultDatabase = v; break;
                        case "pg_host": c.PgHost = v; break;
                        case "pg_port": c.PgPort = int.Parse(v); break;
                        case "pg_user": c.PgUser = v; break;
                        case "pg_bin": c.PgBin = v; break;
                        case "cert": c.CertFile = v; break;
                        case "key": c.KeyFile = v; break;
                        case "backup_directory": c.BackupDirectory = v; break;
                    }
                }
            string dir = Path.GetDirectoryName(Path.GetFullPath(path ?? "x"));
            if (c.CertFile != null && !Path.IsPathRooted(c.CertFile)) c.CertFile = Path.Combine(dir, c.CertFile);
            if (c.KeyFile != null && !Path.IsPathRooted(c.KeyFile)) c.KeyFile = Path.Combine(dir, c.KeyFile);
            if (c.CertFile != null && File.Exists(c.CertFile))
            {
                var pem = X509Certificate2.CreateFromPemFile(c.CertFile, c.KeyFile);
                c.Certificate = X509CertificateLoader.LoadPkcs12(pem.Export(X509ContentType.Pkcs12), null);
            }
            return c;
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            string configPath = Path.Combine(AppContext.BaseDirectory, "SqlServerStandIn.conf");
            var rest = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--config") configPath = args[++i];
                else rest.Add(args[i]);
            }
            var cfg = Config.Load(configPath);
            if (rest.Count > 0 && rest[0] == "--init") return Init(cfg, rest.Skip(1).ToList());
            if (rest.Count > 1 && rest[0] == "--translate") { Console.WriteLine(Session.TranslateOnly(rest[1])); return 0; }
            Setup(cfg, cfg.DefaultDatabase, false);
            WarmUp(cfg);
            var listener = new TcpListener(IPAddress.Parse(cfg.Listen), cfg.Port);
            listener.Start();
            Console.Error.WriteLine($"SQL Server stand-in listening on {cfg.Listen}:{cfg.Port} (PostgreSQL {cfg.PgHost}:{cfg.PgPort})");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                // Each accepted client gets its own background thread and Session with no limit on
                // their number, unlike SQL Server, which caps user connections at 32,767.
                var t = new Thread(() => new Session(client, cfg).Run()) { IsBackground = true };
                t.Start();
            }
        }

        /// <summary>
        /// Runs one batch before the first client comes: the parser's and the drivers' first use costs some hundred
        /// milliseconds, and 009's data table cancels any fill that takes longer than 100 ms.
        /// </summary>
        static void WarmUp(Config cfg)
        {
            try
            {
                using var c = new NpgsqlConnection(cfg.PgConnectionString(cfg.DefaultDatabase.ToLowerInvariant(), "tds-warmup"));
                c.Open();
                new Session(cfg, c).WarmUp("set dateformat dmy; select top 1 c.oid, c.relname, isnull(c.relname, N'') 'name', " +
                    "datediff(day, getdate(), '01/01/2000') d, count(*) over () n from pg_catalog.pg_class c with (nolock) where c.oid > @p order by c.oid");
            }
            catch (Exception e) { Console.Error.WriteLine("warm-up: " + e.Message); }
        }

        /// <summary>Installs the T-SQL built-ins on a database (pgsetup.sql).</summary>
        static bool Setup(Config cfg, string db, bool required)
        {
            try
            {
                using var c = new NpgsqlConnection(cfg.PgConnectionString(db, "tds-setup"));
                c.Open();
                using var cmd = new NpgsqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "pgsetup.sql")), c);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                if (required) Console.Error.WriteLine("setup of " + db + ": " + e.Message);
                return false;
            }
        }

        static int Init(Config cfg, List<string> files)
        {
            string db = cfg.DefaultDatabase.ToLowerInvariant();
            if (files.Count > 1 && files[0] == "--database") { db = files[1].ToLowerInvariant(); files = files.Skip(2).ToList(); }
            using (var c = new NpgsqlConnection(cfg.PgConnectionString("postgres", "tds-init")))
            {
                c.Open();
                using var q = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = @d", c);
                q.Parameters.AddWithValue("d", db);
                if (q.ExecuteScalar() != null) { Setup(cfg, db, true); return 0; }
                using var cr = new NpgsqlCommand("CREATE DATABASE \"" + db + "\" ENCODING 'UTF8' TEMPLATE template0", c);
                cr.ExecuteNonQuery();
            }
            if (!Setup(cfg, db, true)) return 1;
            int failed = 0;
            using (var c = new NpgsqlConnection(cfg.PgConnectionString(db, "tds-init")))
            {
                c.Open();
                var s = new Session(cfg, c);
                foreach (var f in files)
                    if (File.Exists(f)) failed += s.RunFile(f);
                    else Console.Error.WriteLine("missing: " + f);
            }
            Console.Error.WriteLine(failed == 0 ? "database " + db + " created" : "database " + db + " created with " + failed + " failed statements");
            return 0;
        }
    }
}
