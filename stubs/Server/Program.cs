// Stand-in for the maker's server host: settings, the database made from db/schema.sql and seeded on first start, the WCF endpoint.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Garrodor.WCFGeneric;

namespace Garrodor.Server
{
    public static class Program
    {
        /// <summary>The seeded user: the argument the client is started with.</summary>
        public const string SeedUserGuid = "6f1c2a9e-3b7d-4e58-9a21-0c4d8e5f7b13";

        /// <summary>Arguments: NAME=VALUE (also --NAME=VALUE) overriding an appSetting (Address, Database, Schema, FTP_URL, SMTP_SERVER, …).</summary>
        static int Main(string[] args)
        {
            try
            {
                var settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string k in ConfigurationManager.AppSettings.AllKeys) settings[k] = ConfigurationManager.AppSettings[k];
                foreach (string a in args)
                {
                    int eq = a.IndexOf('=');
                    if (eq > 0) settings[a.Substring(0, eq).TrimStart('-', '/')] = a.Substring(eq + 1);
                    else throw new ArgumentException("argument not NAME=VALUE: " + a);
                }
                string Setting(string k, string def) => settings.TryGetValue(k, out var v) && !string.IsNullOrEmpty(v) ? v : def;

                string exeDir = AppDomain.CurrentDomain.BaseDirectory;
                string address = Setting("Address", "http://localhost:8733/ServiceGeneric.svc");
                string dbPath = Path.GetFullPath(Path.Combine(exeDir, Setting("Database", "garrodor.db")));
                bool fresh = !File.Exists(dbPath) || new FileInfo(dbPath).Length == 0;
                string schema = fresh ? FindSchema(Setting("Schema", null), exeDir) : null;

                var db = new Db(dbPath);
                if (fresh)
                {
                    try { CreateAndSeed(db, File.ReadAllText(schema)); }
                    catch { db.Conn.Close(); File.Delete(dbPath); throw; }
                    Console.WriteLine("created " + dbPath + " from " + schema);
                }
                Console.WriteLine("database " + dbPath);
                Console.WriteLine("user guid " + SeedUserGuid);

                var binding = new BasicHttpBinding
                {
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferSize = int.MaxValue,
                    SendTimeout = TimeSpan.FromMinutes(5),
                    ReceiveTimeout = TimeSpan.FromMinutes(5),
                };
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                binding.ReaderQuotas.MaxDepth = 64;

                var host = new ServiceHost(new ServiceGeneric(db, settings), new Uri(address));
                // Mono's HTTP host now and then drops a request sent on a kept-alive connection (the
                // client then waits until its timeout): every reply closes its connection.
                var noKeepAlive = new System.ServiceModel.Channels.CustomBinding(binding);
                noKeepAlive.Elements.Find<System.ServiceModel.Channels.HttpTransportBindingElement>().KeepAliveEnabled = false;
                host.AddServiceEndpoint(typeof(IServiceGeneric), noKeepAlive, "");
                host.Open();
                Console.WriteLine("listening " + address);
                Thread.Sleep(Timeout.Infinite);
                return 0;
            }
            catch (Exception x)
            {
                Console.Error.WriteLine(x);
                return 1;
            }
        }

        /// <summary>The given schema file, else db/schema.sql in the folders above the exe or the current folder.</summary>
        static string FindSchema(string given, string exeDir)
        {
            if (given != null) return Path.GetFullPath(Path.Combine(exeDir, given));
            foreach (string start in new[] { exeDir, Environment.CurrentDirectory })
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string f = Path.Combine(d.FullName, "db", "schema.sql");
                    if (File.Exists(f)) return f;
                }
            throw new FileNotFoundException("db/schema.sql not found; pass Schema=PATH");
        }

        /// <summary>
        /// Creates the tables and seeds one organisation and its user. The organisation's subscription has run out
        /// (Program.Main refuses it): its counter is past org_max_counter + org_add_counter and org_max_date is
        /// 30 days gone.
        /// </summary>
        static void CreateAndSeed(Db db, string schema)
        {
            using (var tr = db.Conn.BeginTransaction())
            {
                db.Execute(schema);
                db.Insert("tbl_Orgs", new Dictionary<string, object>
                {
                    { "org_key", 1 },
                    { "org_title", "הסעות הגליל בע\"מ" },
                    { "org_subtitle", "הסעות, טיולים ואוטובוסים" },
                    { "org_address", "רחוב הנביאים 1, חיפה" },
                    { "org_telephones", "04-0000000" },
                    { "org_developer_details", "מחלקת השירות, טלפון 03-0000000" },
                    { "org_cur_counter", 120 },
                    { "org_max_counter", 100 },
                    { "org_add_counter", 10 },
                    { "org_max_date", DateTime.Today.AddDays(-30) },
                    { "org_taarih_cnisa", DateTime.Now },
                });
                db.Insert("tbl_Users", new Dictionary<string, object>
                {
                    { "org_key", 1 },
                    { "usr_guid", SeedUserGuid },
                    { "usr_name", "מנהל" },
                    { "usr_psw", "1234" },
                    { "usr_level", (int)enLevel.boss },
                });
                tr.Commit();
            }
        }
    }
}
