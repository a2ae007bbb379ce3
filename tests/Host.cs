/*
 * Runs the web program as a separate process for the tests and gives them cookie-keeping HTTP
 * clients and direct access to its files and database. The constructor copies the built Server
 * folder to a new temporary folder, points Web.config at a free port, starts the repository's
 * start script on free ports with WEB_ROOT set, and polls until the site answers. Dispose stops
 * the process and deletes the copy, and HostCollection makes every test class in the host
 * collection share one instance and its data.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The program as the README starts it, on free loopback ports, over a fresh copy of the built web root.</summary>
    public sealed class Host : IDisposable
    {
        /// <summary>
        /// The repository root, four folders above the test binaries' base directory; the Server
        /// folder and the start script are both taken from it.
        /// </summary>
        private static readonly string Repository = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        private readonly Process process;

        public Host()
        {
            // A folder name that holds "bin", as a web root's path may.
            this.Root = Path.Combine(Path.GetTempPath(), "cabinet-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(Repository, "Server"), this.Root);
            string config = Path.Combine(this.Root, "Web.config");
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), @"127\.0\.0\.1,\d+", "127.0.0.1," + FreePort()));
            int port = FreePort();
            ProcessStartInfo start = new ProcessStartInfo("bash", string.Format("\"{0}/start\" {1} {2}", Repository, port, FreePort())) { UseShellExecute = false };
            start.EnvironmentVariables["WEB_ROOT"] = this.Root;
            start.EnvironmentVariables["NO_BUILD"] = "1";
            this.process = Process.Start(start);
            this.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            // Retries every half second: a refused connection or an error status makes
            // GetStringAsync fail, which Wait raises as AggregateException; after 120 retries,
            // about a minute, the filter stops catching and the constructor throws.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    this.Client().GetStringAsync("ValidateUser.ashx").Wait();
                    break;
                }
                catch (AggregateException) when (attempt < 120)
                {
                    Thread.Sleep(500);
                }
            }
        }

        public string Root { get; private set; }

        public Uri BaseAddress { get; private set; }

        public string AdminName
        {
            get { return this.Setting("Microsoft.LightSwitch.Admin.UserName"); }
        }

        public string AdminPassword
        {
            get { return this.Setting("Microsoft.LightSwitch.Admin.Password"); }
        }

        /// <summary>
        /// Reads the copied Web.config again on each call and takes the first add element with that
        /// key; First throws when there is none.
        /// </summary>
        public string Setting(string key)
        {
            return XDocument.Load(Path.Combine(this.Root, "Web.config")).Descendants("add")
                .First(e => (string)e.Attribute("key") == key).Attribute("value").Value;
        }

        /// <summary>A client with its own cookies; signed in as the user when a name is given.</summary>
        public HttpClient Client(string userName = null, string password = null)
        {
            // Each client has its own CookieContainer, so the forms cookie that LogIn receives
            // stays with that client alone.
            HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = this.BaseAddress };
            if (userName != null)
            {
                Assert.Equal("true", this.LogIn(client, userName, password));
            }
            return client;
        }

        public string LogIn(HttpClient client, string userName, string password)
        {
            return client.PostAsync("LogIn.aspx", new FormUrlEncodedContent(new[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("UserName", userName),
                new System.Collections.Generic.KeyValuePair<string, string>("Password", password),
            })).Result.Content.ReadAsStringAsync().Result;
        }

        /// <summary>The JSON answer of a GET: dictionaries for objects, object[] for arrays.</summary>
        public dynamic Json(HttpClient client, string path)
        {
            return new JavaScriptSerializer().DeserializeObject(client.GetStringAsync(path).Result);
        }

        /// <summary>The first value that a query answers from the SQL Server stand-in's database file.</summary>
        public object Query(string sql)
        {
            // Opens the SQLite file in the copied App_Data directly with the Mono.Data.Sqlite
            // provider; ExecuteScalar gives the first column of the first row, which for count(*)
            // is a long.
            using (System.Data.Common.DbConnection connection = System.Data.Common.DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + Path.Combine(this.Root, "App_Data", "ApplicationData.sqlite");
                connection.Open();
                System.Data.Common.DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            // Stops the program with SIGTERM, waits at most 30 seconds for it to exit, then
            // deletes the whole copy.
            Process.Start("kill", "-TERM " + this.process.Id).WaitForExit();
            this.process.WaitForExit(30000);
            Directory.Delete(this.Root, true);
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose an unused loopback port, which is read and released at
            // once so the program can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            // Folders named obj, App_Data or Files are skipped at any depth, so each host starts
            // without the built tree's database and uploaded files.
            foreach (string folder in Directory.GetDirectories(from).Where(d => !new[] { "obj", "App_Data", "Files" }.Contains(Path.GetFileName(d))))
            {
                Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
            }
        }
    }

    /// <summary>
    /// Test classes marked with the host collection share this one Host, started before their first
    /// test and disposed after their last.
    /// </summary>
    [CollectionDefinition("host")]
    public sealed class HostCollection : ICollectionFixture<Host>
    {
    }
}
