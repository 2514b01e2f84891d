/*
 * Builds the environment that every test in the session collection runs against. It starts a
 * gateway server process under mono on a free loopback port and points the program's static
 * configuration at it. It then registers and logs in an account and gives the program a private
 * copy of the empty database. The gateway prints to its console what it would send by SMS, and
 * Register parses those lines through WaitFor to get the account number, activation code and
 * password. Dispose closes the database connection, stops the process and removes the temporary
 * folder. SessionCollection makes xUnit create one Session for all classes marked with the session
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace win_app.Tests
{
    /// <summary>
    /// Starts the gateway stand-in on a free port, points the program's settings at it, registers,
    /// activates and logs in an account through Server_Class, and opens a fresh copy of the empty
    /// database through BasicClass, as the program does after its login window.
    /// </summary>
    public sealed class Session : IDisposable
    {
        readonly Process _gateway;
        /// <summary>
        /// Lines of the gateway's standard output. They are appended on the process reader thread
        /// and read by WaitFor, so both sides lock the list.
        /// </summary>
        readonly List<string> _console = new List<string>();
        /// <summary>
        /// A temporary folder unique to this session, holding the database copy and test files, and
        /// removed on Dispose.
        /// </summary>
        internal readonly string Folder;
        /// <summary>
        /// The session account's number, password and mobile, which tests use to log back in after
        /// switching to another account.
        /// </summary>
        internal int Account;
        internal string Password;
        internal long Mobile;
        static readonly Random _random = new Random();

        public Session()
        {
            Folder = Path.Combine(Path.GetTempPath(), "win_app_tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            int port = FreePort();
            // Quotes the executable path so spaces in it survive, and passes the port as the
            // server's single argument.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + FindGateway() + "\" " + port)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            psi.EnvironmentVariables["LANG"] = "en_US.ISO-8859-1";
            _gateway = Process.Start(psi);
            // A null Data marks the end of the stream and is not stored.
            _gateway.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_console) _console.Add(e.Data); };
            // Reading starts before the wait, and the constructor blocks until a line containing
            // listening appears, so no request is sent before the server is up.
            _gateway.BeginOutputReadLine();
            WaitFor(l => l.Contains("listening"));

            ConfigClass.Use_Arabic_Interface = false;
            // The connection type and URL are set before Initialize, which runs against them.
            ConfigClass.Web_Server_Connection_Type = 1;
            ConfigClass.Web_Server_URL = "http://127.0.0.1:" + port + "/";
            string er;
            Assert.True(WebConnection.Initialize(out er), er);

            Mobile = NewMobile();
            Register(Mobile, out Account, out Password);
            Assert.True(Server_Class.LoginToSystem(Account, Password, out er), er);

            // Copies the empty database from the build output into the session folder, so every
            // session starts from the same empty file and its changes go away with the folder.
            string empty = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Kuwait_SMS_Easy.mdb");
            ConfigClass.Database_File_Path = Path.Combine(Folder, "Kuwait_SMS_Easy.mdb");
            File.Copy(empty, ConfigClass.Database_File_Path);
            // Loads the current user and the local dataset, which needs both the login above and
            // the database path set just before.
            Assert.True(BasicClass.InitializeCurrentUserAndBasicDataSet(out er), er);
        }

        /// <summary>A mobile number not registered yet.</summary>
        internal static long NewMobile()
        {
            // Draws from 96551000000 up to 96559999998, below the range used by
            // SendingTests.NewMobiles.
            return 96550000000 + _random.Next(1000000, 9999999);
        }

        /// <summary>Registers an account; the stand-in's SMS gives its number, activation code and password.</summary>
        internal Match AddBasicUser(long mobile)
        {
            string er;
            // Only the mobile varies between calls. A failed call puts the server's error text
            // into the assertion message.
            Assert.True(Server_Class.AddBasicUser(mobile.ToString(), "M", "280010100001", "Test User", "Capital", "Sharq", "Street 1", "user@example.com", "Kuwaiti", false, out er), er);
            // Waits for the gateway's SMS line to this mobile, then captures the account number,
            // activation code and password as groups 1 to 3.
            return Regex.Match(WaitFor(l => l.StartsWith("SMS to " + mobile + ":")), @"account number (\d+), activation code (\d+), password (\S+)");
        }

        /// <summary>Registers and activates an account with the code the stand-in "sends by SMS".</summary>
        internal void Register(long mobile, out int account, out string password)
        {
            string er;
            Match m = AddBasicUser(mobile);
            account = int.Parse(m.Groups[1].Value);
            password = m.Groups[3].Value;
            // The activation code from group 2 is sent back together with the same mobile.
            Assert.True(Server_Class.ActivateUser(account, int.Parse(m.Groups[2].Value), mobile, out er), er);
        }

        /// <summary>Waits for a line of the stand-in's console, as a person reads it.</summary>
        internal string WaitFor(Func<string, bool> match)
        {
            // Polls 200 times at 50 ms intervals, about ten seconds, before giving up with a
            // TimeoutException.
            for (int i = 0; i < 200; i++)
            {
                lock (_console)
                {
                    // LastOrDefault takes the newest line that matches.
                    string line = _console.LastOrDefault(match);
                    if (line != null) return line;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("the gateway stand-in did not print the line");
        }

        static int FreePort()
        {
            // Port 0 lets the operating system choose a free loopback port. The listener is
            // stopped at once so the gateway can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A file of tests/Data.</summary>
        internal static string FindData(string name)
        {
            // Walks up from the test binary folder through each parent until a tests/Data folder
            // holds the file, so it works at any build output depth.
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string f = Path.Combine(d.FullName, "tests", "Data", name);
                if (File.Exists(f)) return f;
            }
            throw new FileNotFoundException(name);
        }

        static string FindGateway()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string bin = Path.Combine(d.FullName, "stubs", "GatewayServer", "bin");
                if (Directory.Exists(bin))
                    return Directory.GetFiles(bin, "GatewayServer.exe", SearchOption.AllDirectories).First();
            }
            throw new FileNotFoundException("GatewayServer.exe");
        }

        public void Dispose()
        {
            // Closes the program's connection before the folder, and the database copy inside it,
            // is deleted.
            if (BasicClass._basicConnection != null) BasicClass._basicConnection.Close();
            // Kill throws InvalidOperationException when the process has already exited, and that
            // case is ignored.
            try { _gateway.Kill(); } catch (InvalidOperationException) { }
            // A folder that cannot be removed is left behind instead of failing the run.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("session")]
    public class SessionCollection : ICollectionFixture<Session> { }
}
