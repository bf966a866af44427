/*
 * Holds what every test shares. One Server is started on first use of Port and kept for the run,
 * the language setup is done once before any login, and two helpers wait for results: one logs in
 * through LoginBLL, the other sends a raw request through ApiComm. Test parallelization is turned
 * off for the assembly, since tests share this server, the logged-in operator and the default
 * ApiComm. Both waiting helpers add a handler to an event before acting and remove it in finally,
 * so a handler from one test never sees the next test's events.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.StandIn;
using Zalrilia.UserManage.Toys;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalriliaUserManage.Tests
{
    /// <summary>
    /// One stand-in server for the whole run, and a login through the program's own LoginBLL.
    /// </summary>
    public static class StandIn
    {
        static Server _Server;

        public static int Port
        {
            get
            {
                // The lock on the type keeps two threads from starting two servers at once.
                lock (typeof(StandIn))
                {
                    if (_Server == null)
                        _Server = StartServer();
                    return _Server.Port;
                }
            }
        }

        /// <summary>
        /// A stand-in server on a free port, with the seed data beside the tests.
        /// </summary>
        public static Server StartServer()
        {
            // Services reads its seed data from the data folder in the test output directory, and
            // Start(0) lets the system choose a free port.
            var server = new Server(new Services(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")));
            server.Start(0);
            return server;
        }

        public static void UseLanguage()
        {
            // The language files are scanned once per run; later calls see Local.IsActived and
            // skip the scan.
            if (!Local.IsActived)
            {
                Local.ScanPath(FilePath.LanguageFolder);
                Local.ActiveCultrue = CultureInfo.CurrentCulture;
            }
        }

        public static LoginMod LoginModFor(string loginName, string password, int port = 0)
        {
            // Strings go in as bytes in Encoding.Default. A port of 0 falls back to the shared
            // server's Port, which starts the server if needed.
            return new LoginMod
            {
                PServersTypeList = new byte[] { 0x90 },
                ServersTypeListNumber = 1,
                StrClientIP = System.Text.Encoding.Default.GetBytes("127.0.0.1"),
                UPort = port == 0 ? Port : port,
                StrLoginID = System.Text.Encoding.Default.GetBytes(loginName),
                StrPWD = System.Text.Encoding.Default.GetBytes(password),
                LTimeOut = 5000,
            };
        }

        public static void LoginAsAdmin()
        {
            LoginProgressArgs result = Login("admin", "123456");
            Assert.True(result.LoginProgess == LoginProgressArgs.LoginProgesses.Sucess, "login failed: " + result.returnCode + " " + result.Text);
        }

        /// <summary>
        /// Logs in through LoginBLL and returns the last progress step it reported.
        /// </summary>
        public static LoginProgressArgs Login(string loginName, string password, int port = 0)
        {
            UseLanguage();
            LoginProgressArgs result = null;
            var done = new ManualResetEvent(false);
            EventHandler<LoginProgressArgs> onProgress = (s, e) =>
            {
                // Only the two final outcomes are kept; earlier progress steps pass through
                // without releasing the wait.
                if (e.LoginProgess == LoginProgressArgs.LoginProgesses.Sucess || e.LoginProgess == LoginProgressArgs.LoginProgesses.LoginFail)
                {
                    result = e;
                    done.Set();
                }
            };
            LoginBLL.LoginProgressChangedEventHandler += onProgress;
            try
            {
                LoginBLL.Login(LoginModFor(loginName, password, port));
                // Ten seconds with no final step fails the test instead of returning null.
                Assert.True(done.WaitOne(10000), "no login result");
                return result;
            }
            finally
            {
                LoginBLL.LoginProgressChangedEventHandler -= onProgress;
            }
        }

        /// <summary>
        /// Sends a request through ApiComm and waits for its reply.
        /// </summary>
        public static ApiDataEventArgs Send(byte server, byte main, byte min, byte[] content)
        {
            var api = Zalrilia.UserManage.ApiComm.ApiComm.DefaultApiComm;
            int serial = SerialNumber.CreateNewSerialNumber();
            ApiDataEventArgs reply = null;
            var done = new ManualResetEvent(false);
            Zalrilia.UserManage.ApiComm.ApiMsgEventHandler handler = a =>
            {
                // Replies are matched by serial number, so answers to requests from open forms are
                // ignored.
                if (a.SerialNumber == serial) { reply = a; done.Set(); }
            };
            api.ResponseEventHandler += handler;
            try
            {
                Assert.True(api.Request(new ApiDataEventArgs(serial) { ServerType = server, MainType = main, MinType = min, Content = content }));
                Assert.True(done.WaitOne(5000), "no reply");
                // The reply's FunCode must equal the three type bytes combined by
                // CombinServerTypes, which ties the reply to this request type.
                Assert.Equal(Zalrilia.UserManage.Toys.Math.CombinServerTypes(server, main, min), reply.FunCode);
                return reply;
            }
            finally
            {
                api.ResponseEventHandler -= handler;
            }
        }
    }
}
