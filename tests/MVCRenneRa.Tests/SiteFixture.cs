/*
 * Runs the whole site as a child process through start.sh for all test classes of the "Site"
 * collection, and gives each test browsers that keep their own cookies. The constructor finds the
 * directory holding start.sh, picks free loopback ports and a temporary run directory, and passes
 * them to the script as environment values. It then polls the root page until the login form
 * answers, and Dispose stops the process and removes the directory. Browser sends form posts and
 * keeps the final response of each, after redirects, in Last.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using Xunit;

namespace MVCRenneRa.Tests
{
    /// <summary>
    /// Starts the whole program through start.sh on free ports, waits until the login page
    /// answers, and stops it when the tests are done.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly Process objProcess;
        private readonly string strRunDir;
        private int intNextUser;
        public string BaseUrl { get; }

        public SiteFixture()
        {
            string strRoot = AppContext.BaseDirectory;
            // Climbs from the test output directory to the first parent holding start.sh.
            while (!File.Exists(Path.Combine(strRoot, "start.sh")))
            {
                strRoot = Path.GetDirectoryName(strRoot);
            }
            strRunDir = Directory.CreateTempSubdirectory("mvcrennera-").FullName;
            int intPort = FreePort();
            BaseUrl = "http://127.0.0.1:" + intPort;
            var objStart = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = strRoot, RedirectStandardOutput = true, RedirectStandardError = true };
            objStart.Environment["PORT"] = intPort.ToString();
            objStart.Environment["FASTCGI_PORT"] = FreePort().ToString();
            objStart.Environment["RUN_DIR"] = strRunDir;
            objProcess = Process.Start(objStart);
            // Reading the redirected output and dropping each line keeps the child's pipes from
            // filling and stalling it.
            objProcess.OutputDataReceived += (s, e) => { };
            objProcess.ErrorDataReceived += (s, e) => { };
            objProcess.BeginOutputReadLine();
            objProcess.BeginErrorReadLine();

            using var objClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
            DateTime dtLimit = DateTime.Now.AddMinutes(3);
            while (true)
            {
                try
                {
                    // A connection error is retried every second only while the three-minute limit
                    // has not passed and the process is still running; otherwise the exception
                    // escapes and the fixture fails.
                    if (objClient.GetStringAsync(BaseUrl + "/").Result.Contains("Password")) { break; }
                }
                catch (Exception) when (DateTime.Now < dtLimit && !objProcess.HasExited)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port, and the listener is stopped at once so
            // the site can bind it.
            var objListener = new TcpListener(IPAddress.Loopback, 0);
            objListener.Start();
            int intPort = ((IPEndPoint)objListener.LocalEndpoint).Port;
            objListener.Stop();
            return intPort;
        }

        /// <summary>A browser of its own, signed in with that login code and password.</summary>
        public Browser SignIn(string strCode, string strPassword)
        {
            var objBrowser = new Browser(BaseUrl);
            objBrowser.Post("/Home/Login", ("UserName", strCode), ("Password", strPassword));
            return objBrowser;
        }

        /// <summary>
        /// A new employee made by the administrator on the Employee screen, signed in, so that
        /// each test keeps a day of its own.
        /// </summary>
        public Browser NewUser()
        {
            // "T", a counter and the clock to the millisecond, so codes differ from each other and
            // from the "A" codes of AddEmployee.
            string strCode = "T" + Interlocked.Increment(ref intNextUser) + DateTime.Now.ToString("HHmmssfff");
            JsonElement objResult = SignIn("admin", "admin").PostJson("/Home/EmployeeInsert",
                ("EmployeeCode", strCode), ("EmployeeName", "Test " + strCode), ("Password", "pw"),
                ("DesignationId", "1"), ("IsActive", "true"), ("ZZDOB", "01/02/1990"), ("ZZDOJ", "01/06/2020"));
            Assert.Equal(1, objResult.GetProperty("StatusId").GetInt32());
            return SignIn(strCode, "pw");
        }

        public void Dispose()
        {
            try
            {
                // Sends SIGTERM first so the script can stop what it started, and kills the whole
                // process tree only after 15 seconds without an exit.
                Process.Start("kill", "-TERM " + objProcess.Id).WaitForExit();
                if (!objProcess.WaitForExit(15000)) { objProcess.Kill(true); }
            }
            finally
            {
                // The run directory is removed even when stopping the process throws.
                Directory.Delete(strRunDir, true);
            }
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }

    /// <summary>One signed-in user: an HttpClient with its own cookies, used as a browser is.</summary>
    public sealed class Browser
    {
        private readonly HttpClient objClient;
        public HttpResponseMessage Last { get; private set; }

        public Browser(string strBaseUrl)
        {
            // The cookie container keeps the session, so each Browser is signed in apart from the
            // others.
            objClient = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
            {
                BaseAddress = new Uri(strBaseUrl),
                Timeout = TimeSpan.FromSeconds(120)
            };
        }

        public string Get(string strPath)
        {
            // The handler follows redirects, so Last and its RequestMessage show where a request
            // finally ended, which the tests read as the landing page.
            Last = objClient.GetAsync(strPath).Result;
            return Last.Content.ReadAsStringAsync().Result;
        }

        public string Post(string strPath, params (string Name, string Value)[] arrFields)
        {
            var objForm = new FormUrlEncodedContent(arrFields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
            Last = objClient.PostAsync(strPath, objForm).Result;
            return Last.Content.ReadAsStringAsync().Result;
        }

        public JsonElement PostJson(string strPath, params (string Name, string Value)[] arrFields)
        {
            // The body must be JSON; a login page sent back in its place makes Parse throw and
            // fails the test.
            return JsonDocument.Parse(Post(strPath, arrFields)).RootElement;
        }
    }
}
