/*
 * Integration tests that share one logged-in Session fixture through the "session" collection and
 * drive the static ConfigClass, the settings file, WebConnection, Server_Class and the login
 * window. ConfigClass and the file are global to the process, so every test that changes them
 * first keeps the old values and writes them back in a finally block. Connection tests re-run
 * WebConnection.Initialize after each settings change, and RestoreConnection leaves the no-proxy
 * connection working for later tests. Reflection helpers reach private form controls and methods.
 * A background thread answers the folder dialog that database setup opens on the test thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace win_app.Tests
{
    [Collection("session")]
    public class StartAndLoginTests
    {
        /// <summary>
        /// One Session instance is passed by xUnit to every test in the collection, so account,
        /// mobile, password and folder come from a single registration and login.
        /// </summary>
        readonly Session _session;
        public StartAndLoginTests(Session session) { _session = session; }

        /// <summary>
        /// The settings file is read and overwritten directly, so tests that damage it keep the
        /// good bytes and write them back.
        /// </summary>
        static string ConfigFile { get { return Path.Combine(Application.StartupPath, "App_Config.bin"); } }

        // The settings saved at the first start come back on the next start; the proxy
        // password is not written as plain text.
        [Fact]
        public void SavedSettingsAreReadBackOnTheNextStart()
        {
            // Keeps the current static values for the finally block; leaving them changed would
            // carry over into later tests of the collection.
            bool arabic = ConfigClass.Use_Arabic_Interface;
            byte type = ConfigClass.Web_Server_Connection_Type;
            string ip = ConfigClass.Proxy_IP, db = ConfigClass.Database_File_Path, password = ConfigClass.Proxy_Password;
            byte[] login = ConfigClass.Saved_Login_Settings;
            try
            {
                ConfigClass.Use_Arabic_Interface = true;
                ConfigClass.Web_Server_Connection_Type = 2;
                ConfigClass.Proxy_IP = "10.0.0.1";
                ConfigClass.Saved_Login_Settings = new byte[] { 1, 2, 3 };
                ConfigClass.Proxy_Password = "Secret123";
                string er;
                Assert.True(ConfigClass.Save_Current_Config(out er), er);
                // Compares hex dumps of the whole file and of the password's big-endian UTF-16
                // bytes, so this fails only if the password appears verbatim in that one encoding.
                Assert.DoesNotContain(BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes("Secret123")), BitConverter.ToString(File.ReadAllBytes(ConfigFile)));

                int v, pp; byte ct; bool ua, up, bp, du; byte[] sl; string wu, dbp, pi, pu, ppw, dorig;
                // Reading back through the validator parses the file just written, so the checks
                // cover the trip through disk and not only the in-memory fields.
                Assert.True(ConfigClass.Is_Valid_App_Config(out v, out pp, out ct, out ua, out up, out bp, out du, out sl, out wu, out dbp, out pi, out pu, out ppw, out dorig));
                Assert.True(ua);
                Assert.Equal(2, ct);
                Assert.Equal("10.0.0.1", pi);
                Assert.Equal(new byte[] { 1, 2, 3 }, sl);
                Assert.Equal("Secret123", ppw);
                // URL and database path were not changed, so they must come back equal to the
                // current values.
                Assert.Equal(ConfigClass.Web_Server_URL, wu);
                Assert.Equal(db, dbp);
            }
            finally
            {
                ConfigClass.Use_Arabic_Interface = arabic;
                ConfigClass.Web_Server_Connection_Type = type;
                ConfigClass.Proxy_IP = ip;
                ConfigClass.Saved_Login_Settings = login;
                ConfigClass.Proxy_Password = password;
                string er;
                // The result is not asserted, so a failed save during cleanup does not throw and
                // hide the assertion that failed in the try block.
                ConfigClass.Save_Current_Config(out er);
            }
        }

        // A damaged settings file is refused, so the language is asked again.
        [Theory]
        [InlineData(-1, 0)]    // one byte short
        [InlineData(4, 0xF4)]  // version 500
        [InlineData(12, 4)]    // connection type 4
        [InlineData(13, 2)]    // a flag that is neither 0 nor 1
        public void ADamagedSettingsFileIsRefused(int offset, byte value)
        {
            string er;
            // Writes a fresh valid file first so each corruption starts from known-good bytes;
            // those bytes are kept for restoring.
            Assert.True(ConfigClass.Save_Current_Config(out er), er);
            byte[] good = File.ReadAllBytes(ConfigFile);
            try
            {
                byte[] bad;
                // Offset -1 means truncation by one byte; any other offset copies the file and
                // overwrites that single byte, e.g. (12, 4) sets byte 12 to 4.
                if (offset == -1) bad = good.Take(good.Length - 1).ToArray();
                else { bad = (byte[])good.Clone(); bad[offset] = value; }
                File.WriteAllBytes(ConfigFile, bad);

                int v, pp; byte ct; bool ua, up, bp, du; byte[] sl; string wu, dbp, pi, pu, ppw, dorig;
                Assert.False(ConfigClass.Is_Valid_App_Config(out v, out pp, out ct, out ua, out up, out bp, out du, out sl, out wu, out dbp, out pi, out pu, out ppw, out dorig));
            }
            finally
            {
                // Only the file was changed here, so writing the good bytes back is the whole
                // cleanup.
                File.WriteAllBytes(ConfigFile, good);
            }
        }

        // Each connection type (no proxy, custom proxy, system proxy) reaches the server.
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void EachConnectionTypeReachesTheServer(byte type)
        {
            // Type 2 uses the proxy address and port, so both are kept for RestoreConnection.
            string ip = ConfigClass.Proxy_IP; int port = ConfigClass.Proxy_Port;
            try
            {
                ConfigClass.Web_Server_Connection_Type = type;
                // A proxy is never used for the loopback address, so with type 2 the request
                // still goes straight to the stand-in; the proxy settings are only set up.
                ConfigClass.Proxy_IP = "127.0.0.1";
                ConfigClass.Proxy_Port = new Uri(ConfigClass.Web_Server_URL).Port;
                string er;
                // Re-initializes with the new settings before pinging; the ping must succeed for
                // each type.
                Assert.True(WebConnection.Initialize(out er), er);
                Assert.True(Server_Class.PingConnection(out er), er);
            }
            finally
            {
                // The URL was not changed, so the current one is passed back unchanged.
                RestoreConnection(ip, port, ConfigClass.Web_Server_URL);
            }
        }

        // A custom proxy without an address, and a server that does not answer.
        [Fact]
        public void ABadProxyOrAnUnreachableServerIsReported()
        {
            string ip = ConfigClass.Proxy_IP, url = ConfigClass.Web_Server_URL; int port = ConfigClass.Proxy_Port;
            try
            {
                string er;
                ConfigClass.Web_Server_Connection_Type = 2;
                // With type 2 and an empty proxy address, Initialize fails and the message starts
                // with "Invalid proxy address".
                ConfigClass.Proxy_IP = "";
                Assert.False(WebConnection.Initialize(out er));
                Assert.StartsWith("Invalid proxy address", er);

                ConfigClass.Web_Server_Connection_Type = 1;
                // Loopback port 1 is used as an address where no server answers; Initialize still
                // succeeds, so only the ping reports the failure and leaves Connected false.
                ConfigClass.Web_Server_URL = "http://127.0.0.1:1/";
                Assert.True(WebConnection.Initialize(out er), er);
                Assert.False(Server_Class.PingConnection(out er));
                Assert.StartsWith("Unable to connect to the server", er);
                Assert.False(WebConnection.Connected);
            }
            finally
            {
                RestoreConnection(ip, port, url);
            }
        }

        /// <summary>
        /// Sets type 1, restores proxy and URL, then re-initializes; the assert makes a broken
        /// restore fail this test instead of later ones.
        /// </summary>
        static void RestoreConnection(string ip, int port, string url)
        {
            ConfigClass.Web_Server_Connection_Type = 1;
            ConfigClass.Proxy_IP = ip;
            ConfigClass.Proxy_Port = port;
            ConfigClass.Web_Server_URL = url;
            string er;
            Assert.True(WebConnection.Initialize(out er), er);
        }

        // A wrong activation code gets the server's error reply; the right one activates.
        [Fact]
        public void AWrongActivationCodeIsRefusedAndTheRightOneActivates()
        {
            // A new mobile number gives a fresh registration each run.
            long mobile = Session.NewMobile();
            string er;
            // Group 1 of the match holds the account number, group 2 the activation code.
            System.Text.RegularExpressions.Match m = _session.AddBasicUser(mobile);
            int account = int.Parse(m.Groups[1].Value), code = int.Parse(m.Groups[2].Value);

            // Picks whichever of two codes differs from the real one, so the wrong code can never
            // match by chance.
            int wrong = code == 111111111 ? 222222222 : 111111111;
            Assert.False(Server_Class.ActivateUser(account, wrong, mobile, out er));
            // Activation failures name request 3; the login test below expects request 4.
            Assert.Matches(@"^Server error \d+ in request 3$", er);
            Assert.True(Server_Class.ActivateUser(account, code, mobile, out er), er);
        }

        // The registration windows take a civil ID of the 1900s (2...) or of the 2000s
        // (3...), from an age of 17.
        [Theory]
        [InlineData("285010112345", true)]
        [InlineData("303010112345", true)]
        [InlineData("320010112345", false)]
        public void CivilIdRule(string id, bool valid)
        {
            // Only the validation result is compared; the rule itself lives in
            // Is_Valid_Kuwaiti_ID.
            Assert.Equal(valid, BasicClass.Is_Valid_Kuwaiti_ID(id));
        }

        // The account data is sent again to the mobile and to the mail of the account.
        [Fact]
        public void AccountDataIsSentAgainByMobileAndMail()
        {
            string er; long id; float cost;
            Assert.True(Server_Class.SendAccountDataToBasicUserMobile(_session.Account, _session.Mobile, false, "280010100001", out id, out cost, out er), er);
            // WaitFor is given an exact-match predicate on the whole message line, so the text
            // must carry this account's number and password.
            _session.WaitFor(l => l == "SMS to " + _session.Mobile + ": account number " + _session.Account + ", password " + _session.Password);
            Assert.True(Server_Class.SendAccountDataToBasicUserMail(_session.Mobile, false, "280010100001", out er), er);
            _session.WaitFor(l => l == "Mail to user@example.com: account number " + _session.Account + ", password " + _session.Password);
        }

        // After the login the account's data and its own database are there.
        [Fact]
        public void LoginLoadsTheAccountAndOwnsTheDatabase()
        {
            // These values come from the login done by the Session fixture before the tests run.
            Assert.Equal(_session.Account, BasicClass.CurrentUser.Code);
            Assert.True(BasicClass.CurrentUser.Balance > 0);
            Assert.True(BasicClass.CurrentUser.Originators.Count > 0);
            bool success; string er;
            // The owner's code read from the database file must be this account; success reports
            // whether the read worked.
            Assert.Equal(_session.Account, BasicClass.GetUserCodeFromDatabaseFile(ConfigClass.Database_File_Path, out success, out er));
            Assert.True(success, er);
        }

        // A wrong password gets the server's error reply and keeps the current user.
        [Fact]
        public void AWrongPasswordIsRefused()
        {
            string er;
            // Appending "9" guarantees a password that differs from the real one.
            Assert.False(Server_Class.LoginToSystem(_session.Account, _session.Password + "9", out er));
            Assert.Matches(@"^Server error \d+ in request 4$", er);
            // A refused login must leave the already loaded user in place.
            Assert.Equal(_session.Account, BasicClass.CurrentUser.Code);
        }

        // The login window remembers the account number and the password.
        [Fact]
        public void TheLoginWindowRemembersTheLogin()
        {
            // SaveLoginInfo changes the saved login bytes and the file, so both are restored in
            // finally.
            byte[] saved = ConfigClass.Saved_Login_Settings;
            try
            {
                string acc = _session.Account.ToString();
                using (frmLogin_en f = new frmLogin_en())
                {
                    // The account number is split over two boxes: the first three digits and the
                    // rest, e.g. 1234567 gives "123" and "4567".
                    Ctl<TextBox>(f, "txtU_Account_Number1").Text = acc.Substring(0, 3);
                    Ctl<TextBox>(f, "txtU_Account_Number2").Text = acc.Substring(3);
                    Ctl<TextBox>(f, "txtU_Password").Text = _session.Password;
                    Ctl<CheckBox>(f, "chkRememberMe").Checked = true;
                    Ctl<CheckBox>(f, "chkPassword").Checked = true;
                    // SaveLoginInfo is private, so it is called through reflection.
                    Invoke(f, "SaveLoginInfo");
                }
                int v, pp; byte ct; bool ua, up, bp, du; byte[] sl; string wu, dbp, pi, pu, ppw, dorig;
                Assert.True(ConfigClass.Is_Valid_App_Config(out v, out pp, out ct, out ua, out up, out bp, out du, out sl, out wu, out dbp, out pi, out pu, out ppw, out dorig));
                // Loads the bytes read back from the file into ConfigClass, so the second window
                // shows what reached disk.
                ConfigClass.Saved_Login_Settings = sl;
                using (frmLogin_en f = new frmLogin_en())
                {
                    Invoke(f, "LoadLoginInfo");
                    Assert.Equal(acc, Ctl<TextBox>(f, "txtU_Account_Number1").Text + Ctl<TextBox>(f, "txtU_Account_Number2").Text);
                    Assert.Equal(_session.Password, Ctl<TextBox>(f, "txtU_Password").Text);
                    // Automatic login was never checked, so it must stay off after loading.
                    Assert.False(Ctl<CheckBox>(f, "chkLoginAutomatically").Checked);
                }
            }
            finally
            {
                ConfigClass.Saved_Login_Settings = saved;
                string er;
                ConfigClass.Save_Current_Config(out er);
            }
        }

        // With no database path yet, the folder chosen in the dialog is used; its database
        // without an owner becomes this account's, and the path is kept for the next start.
        [Fact]
        public void TheChosenFolderBecomesTheAccountsDatabase()
        {
            string old = ConfigClass.Database_File_Path;
            string folder = Path.Combine(_session.Folder, "chosen");
            string db = Path.Combine(folder, "Kuwait_SMS_Easy.mdb");
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Kuwait_SMS_Easy.mdb"), db);
            // The dialog opened by InitializeCurrentUserAndBasicDataSet blocks the test thread, so
            // another thread answers it; as a background thread it cannot keep the process alive.
            Thread chooser = new Thread(() => ChooseFolder(folder)) { IsBackground = true };
            try
            {
                // An empty path makes initialization ask for a folder.
                ConfigClass.Database_File_Path = "";
                chooser.Start();
                string er; bool success;
                Assert.True(BasicClass.InitializeCurrentUserAndBasicDataSet(out er), er);
                // Separators are normalized before comparing with the path built by the test.
                Assert.Equal(db, ConfigClass.Database_File_Path.Replace('\\', '/'));
                Assert.Equal(_session.Account, BasicClass.GetUserCodeFromDatabaseFile(db, out success, out er));
                int v, pp; byte ct; bool ua, up, bp, du; byte[] sl; string wu, dbp, pi, pu, ppw, dorig;
                // The chosen path must also be in the settings file for the next start.
                Assert.True(ConfigClass.Is_Valid_App_Config(out v, out pp, out ct, out ua, out up, out bp, out du, out sl, out wu, out dbp, out pi, out pu, out ppw, out dorig));
                Assert.Equal(ConfigClass.Database_File_Path, dbp);
            }
            finally
            {
                // Restoring the old path and re-initializing reloads the database of the original
                // setup.
                ConfigClass.Database_File_Path = old;
                string er;
                Assert.True(BasicClass.InitializeCurrentUserAndBasicDataSet(out er), er);
            }
        }

        // Answers the folder dialog as a person does: picks the folder and presses OK.
        static void ChooseFolder(string folder)
        {
            // Polls 200 times at 100 ms, about 20 seconds, then returns without answering.
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(100);
                // The dialog is found by a visible form holding a control of type name
                // FolderBrowserTreeView.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible &&
                    f.Controls.Cast<Control>().Any(c => c.GetType().Name == "FolderBrowserTreeView"));
                if (dialog == null) continue;
                Control tree = dialog.Controls.Cast<Control>().First(c => c.GetType().Name == "FolderBrowserTreeView");
                // The path is set through the private parentDialog and selectedPath fields,
                // because the dialog offers no public way to set it while shown.
                object owner = tree.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
                owner.GetType().GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, folder);
                // BeginInvoke runs the close on the dialog's own UI thread; setting DialogResult
                // to OK ends the modal dialog as if OK were pressed.
                dialog.BeginInvoke((Action)(() => dialog.DialogResult = DialogResult.OK));
                return;
            }
        }

        static T Ctl<T>(Form f, string name)
        {
            // Controls are private fields of the form, read by their field name.
            return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        }

        static void Invoke(Form f, string method)
        {
            // Calls a private instance method that takes no arguments.
            f.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
        }

        // A connection ping sets the server clock, which then runs on by itself.
        [Fact]
        public void PingConnectionSetsTheServerClock()
        {
            // Starts from a value far from now, so a clock near local time after the ping shows
            // the ping set it.
            Server_Class._Server_Time = new DateTime(2001, 1, 1);
            string er;
            Assert.True(Server_Class.PingConnection(out er), er);
            DateTime set = Server_Class._Server_Time;
            Assert.True(Math.Abs((set - DateTime.Now).TotalSeconds) < 5, set.ToString());
            // After 2.5 seconds without another ping, the clock must have moved at least 2 seconds
            // by itself.
            Thread.Sleep(2500);
            Assert.True((Server_Class._Server_Time - set).TotalSeconds >= 2);
        }

        // The session ping renews the session id, and the new one is accepted.
        [Fact]
        public void PingSessionRenewsTheSession()
        {
            FieldInfo sid = typeof(Server_Class).GetField("sid", BindingFlags.Static | BindingFlags.NonPublic);
            // Cloned so the comparison still holds if the ping writes into the same array.
            byte[] before = (byte[])((byte[])sid.GetValue(null)).Clone();
            string er;
            Assert.True(Server_Class.PingSession(out er), er);
            Assert.NotEqual(before, (byte[])sid.GetValue(null));
            // A second ping proves the renewed id is accepted.
            Assert.True(Server_Class.PingSession(out er), er);
        }

        // The codec brings every byte value back (under the single-byte locale the program runs in).
        [Fact]
        public void TheCodecRoundTripsAllByteValues()
        {
            // Decodes all 256 byte values with the default code page; the next check requires 256
            // distinct bytes back, meaning a lossless single-byte code page, which the round trip
            // needs.
            string all = Encoding.Default.GetString(Enumerable.Range(0, 256).Select(i => (byte)i).ToArray());
            Assert.Equal(256, Encoding.Default.GetBytes(all).Distinct().Count());
            for (int i = 0; i < 10; i++)
            {
                // The same call encodes a string to bytes and decodes bytes to a string; it is run
                // ten times with short pauses between runs.
                byte[] encoded = (byte[])BasicClass.EncodeOrDecode(all);
                Assert.Equal(all, (string)BasicClass.EncodeOrDecode(encoded));
                Thread.Sleep(15);
            }
        }

        // Dates travel as 6 bytes: year of the century, month, day, hour, minute, second.
        [Theory]
        [InlineData(new byte[] { 26, 12, 13, 20, 5, 9 }, "2026-12-13 20:05:09")]
        [InlineData(new byte[] { 26, 13, 1, 0, 0, 0 }, null)]  // month 13
        public void DatesTravelAsSixBytes(byte[] bytes, string date)
        {
            // Invalid bytes, such as month 13, must give DateTime.MinValue.
            DateTime expected = date == null ? DateTime.MinValue : DateTime.Parse(date);
            Assert.Equal(expected, Server_Class.Get_date_time_from_bytes(bytes));
            // The same bytes behind two leading filler bytes must parse at offset 2.
            Assert.Equal(expected, Server_Class.Get_date_time_from_bytes(new byte[] { 9, 9 }.Concat(bytes).ToArray(), 2));
            // Only valid dates are checked in reverse: the first case must encode back to the same
            // six bytes.
            if (date != null) Assert.Equal(bytes, BasicClass.Get_DateTime_Bytes(expected));
        }
    }
}
