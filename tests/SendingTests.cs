/*
 * Exercises the sending paths of BasicClass and Server_Class against the shared Session. Each test
 * sends to fresh recipient numbers, then reads the local SENT_MESSAGES table through Logged. It
 * checks the sending type, code, body, batch, name or carrier id recorded for each recipient.
 * Fresh numbers keep one test's rows apart from every other test's, since Logged filters only by
 * recipient. Static state such as Sending_Speed, Stop_Sending and the logged-in account is shared
 * by all tests of the collection, so tests that change it put it back in finally blocks. Two
 * theories check the part-count and English-text helpers without any server call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Linq;
using Xunit;

namespace win_app.Tests
{
    /// <summary>
    /// Joins the session collection, so xUnit gives every test the one shared Session and runs
    /// these tests one after another with the other classes of that collection, not in parallel.
    /// </summary>
    [Collection("session")]
    public class SendingTests
    {
        readonly Session _session;
        /// <summary>
        /// One generator for the whole class, so calls in quick succession draw from one sequence
        /// instead of reseeding.
        /// </summary>
        static readonly Random _random = new Random();
        public SendingTests(Session session) { _session = session; }

        /// <summary>
        /// Returns count consecutive numbers from a random base. For example, base 96560001234 with
        /// count 3 gives 96560001234, 96560001235 and 96560001236. Bases start at 96560000000,
        /// above every number Session.NewMobile draws, so batch recipients and single recipients
        /// never meet.
        /// </summary>
        static long[] NewMobiles(int count)
        {
            long first = 96560000000 + _random.Next(0, 9000000);
            return Enumerable.Range(0, count).Select(i => first + i).ToArray();
        }

        /// <summary>
        /// Sends as the first originator of whoever is logged in, so the user must hold at least
        /// one originator row, and the result follows any change to CurrentUser.Originators.
        /// </summary>
        static int Originator() { return BasicClass.CurrentUser.Originators[0].Originator_Id; }

        /// <summary>The local sent-messages log rows of one recipient: type, code, body, batch, schedule name, carrier id.</summary>
        static List<object[]> Logged(long msg_to)
        {
            DbConnection conn = BasicClass._basicConnection;
            // Reuses the program's own connection, opening it only when it is closed and leaving
            // it open afterwards.
            if (conn.State != System.Data.ConnectionState.Open) conn.Open();
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT Msg_Sending_Type, Msg_Code, Msg_Body, Msg_Batch_Id, Msg_Scheduled_Name, Msg_Carrier_Id FROM SENT_MESSAGES WHERE Msg_To = " + msg_to;
            List<object[]> rows = new List<object[]>();
            // A recipient with no rows gives an empty list, which the stop test checks with
            // Assert.Empty. More than one row makes the callers' Assert.Single fail.
            using (DbDataReader rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                {
                    object[] values = new object[rd.FieldCount];
                    rd.GetValues(values);
                    rows.Add(values);
                }
            }
            return rows;
        }

        // A message to one number now is charged, leaves the new balance and is logged as type 1.
        [Fact]
        public void SingleDirectMessageIsChargedAndLogged()
        {
            string er;
            // Reloads the balance from the server first, so before is the value this send is
            // charged against and not one left over from an earlier test.
            Assert.True(Server_Class.LoadCurrentUserBalance(out er), er);
            float before = BasicClass.CurrentUser.Balance;
            long to = Session.NewMobile();

            Assert.True(BasicClass.SubmitSingleDirectMessage(Originator(), to, true, "مرحبا بكم", out er), er);

            // The text fits in one Unicode part, so the test expects a charge of exactly 1.
            Assert.Equal(before - 1, BasicClass.CurrentUser.Balance);
            object[] row = Assert.Single(Logged(to));
            Assert.Equal(1, Convert.ToInt32(row[0]));
            Assert.Equal("مرحبا بكم", row[2]);
        }

        // A scheduled batch to many numbers through Server_Class is logged as type 4 under its batch and name.
        [Fact]
        public void MultiScheduledBatchIsLoggedUnderItsName()
        {
            string er;
            int bat_id;
            long[] to = NewMobiles(3);
            // Fixes the send time at 10:00 two days ahead, so it is in the future whatever the
            // time of day the test runs.
            DateTime at = DateTime.Now.Date.AddDays(2).AddHours(10);
            // Start_Batch returns the batch id. Submit must receive that id together with the same
            // originator, text, time and name, and every logged row is expected to carry it.
            Assert.True(Server_Class.MultiScheduled_Start_Batch("evening batch", at, Originator(), to.Length, false, "Batch text", out bat_id, out er), er);
            Assert.True(Server_Class.MultiScheduled_Submit(Originator(), to, false, "Batch text", at, "evening batch", bat_id, out er), er);

            foreach (long mobile in to)
            {
                object[] row = Assert.Single(Logged(mobile));
                Assert.Equal(4, Convert.ToInt32(row[0]));
                Assert.Equal("Batch text", row[2]);
                Assert.Equal(bat_id, Convert.ToInt32(row[3]));
                Assert.Equal("evening batch", row[4]);
            }
        }

        // A scheduled dynamic send gives each number its own text, logged as type 6 with the schedule name.
        [Fact]
        public void DynamicScheduledMessagesKeepEachRecipientsText()
        {
            string er;
            long[] to = NewMobiles(3);
            string[] bodies = { "Hello Ali", "Hello Sara", "Hello Omar" };
            // Stop_Sending is a shared static flag. It is cleared first so that a stop left by
            // another test cannot cancel this send.
            BasicClass.Stop_Sending = false;
            // The bodies and serial numbers line up with to by index, so recipient i must be
            // logged with bodies[i].
            Assert.True(BasicClass.SubmitDynamicScheduledMessages(Originator(), to, false, bodies, new[] { 1, 2, 3 },
                DateTime.Now.Date.AddDays(3).AddHours(9), "dynamic batch", out er), er);

            for (int i = 0; i < to.Length; i++)
            {
                object[] row = Assert.Single(Logged(to[i]));
                Assert.Equal(6, Convert.ToInt32(row[0]));
                Assert.Equal(bodies[i], row[2]);
                Assert.Equal("dynamic batch", row[4]);
            }
        }

        // The import window reads the sheet, cleans and de-duplicates the numbers and keeps
        // the other columns in order as the per-recipient fields.
        [Fact]
        public void DynamicDataIsImportedFromExcel()
        {
            // Works on a copy in the session folder, so the import opens the copy and not the file
            // under tests/Data.
            string xls = Path.Combine(_session.Folder, "dynamic.xls");
            File.Copy(Session.FindData("groups_numbers.xls"), xls, true);
            // These flags find members of any access level, for the reflection calls below.
            const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            using (frmImportDynamicDataFromExcel_en f = new frmImportDynamicDataFromExcel_en())
            {
                // LoadXLS takes the path, the sheet name and an out error string. Reflection
                // writes the out value back into args[2], which becomes the assertion message when
                // no table comes back.
                object[] args = { xls, "Numbers$", null };
                f.CurrentSheet = (DataTable)f.GetType().GetMethod("LoadXLS", any).Invoke(f, args);
                Assert.True(f.CurrentSheet != null, (string)args[2]);
                // LoadData reads the numbers from the column named in this field, so it must be
                // set before that call.
                f.GetType().GetField("_NumbersCol", any).SetValue(f, "Mobile");
                f.GetType().GetMethod("LoadData", any).Invoke(f, null);

                // LoadData fills the window's hds.Dynamic_Data table. The phones come back as
                // strings in sheet order, with serials starting at 1.
                HDS_ImportDynamicData.Dynamic_DataRow[] rows = f.hds.Dynamic_Data.Rows.Cast<HDS_ImportDynamicData.Dynamic_DataRow>().ToArray();
                Assert.Equal(new[] { "96599112233", "96566554433", "96599887766" }, rows.Select(r => r.Phone));
                Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.Serial));
                Assert.Equal("Excel One", rows[0].Column01);
                Assert.Equal("n2", rows[1].Column02);
            }
        }

        // A dynamic batch goes in chunks of Sending_Speed, a last single message joining the chunk
        // before it (Msg_Code is the place in its chunk); a stop request sends nothing.
        [Fact]
        public void DynamicDirectSendsInChunksAndStopsOnRequest()
        {
            string er;
            long[] to = NewMobiles(5);
            string[] bodies = to.Select(m => "Code " + m).ToArray();
            try
            {
                // Speed 2 with five recipients gives chunks of 1-2 and 3-4, then a lone fifth that
                // joins the chunk before it. The expected places in chunk are therefore 1, 2, 1,
                // 2, 3.
                BasicClass.Sending_Speed = 2;
                BasicClass.Stop_Sending = false;
                Assert.True(BasicClass.SubmitDynamicDirectMessages(Originator(), to, false, bodies, new[] { 1, 2, 3, 4, 5 }, out er), er);
                // Column 1 is Msg_Code, and each recipient must have exactly one row.
                Assert.Equal(new[] { 1, 2, 1, 2, 3 }, to.Select(m => Convert.ToInt32(Assert.Single(Logged(m))[1])).ToArray());
                Assert.All(to, m => Assert.Equal(5, Convert.ToInt32(Logged(m)[0][0])));

                long[] stopped = NewMobiles(3);
                // With the flag already set, the call is expected to fail without logging anything
                // for the three new numbers.
                BasicClass.Stop_Sending = true;
                Assert.False(BasicClass.SubmitDynamicDirectMessages(Originator(), stopped, false, new[] { "a", "b", "c" }, new[] { 1, 2, 3 }, out er));
                Assert.Equal("Sending stopped by user.", er);
                Assert.All(stopped, m => Assert.Empty(Logged(m)));
            }
            finally
            {
                // Restores the speed and the flag so later tests in the shared session start from
                // these values.
                BasicClass.Sending_Speed = 5;
                BasicClass.Stop_Sending = false;
            }
        }

        // Out of balance: the stand-in stops the batch at the first message it cannot pay for; the
        // client reports the stop, keeps the accepted messages and logs the refused one with id 12.
        // A single message then fails with the server's error.
        [Fact]
        public void SendingBeyondTheBalanceIsStoppedByTheServer()
        {
            string er;
            // Keeps the session account's originators, because logging in as the new account and
            // reloading below replaces them on CurrentUser.
            HDS_General.ORIGINATORSDataTable own = BasicClass.CurrentUser.Originators;
            int account;
            string password;
            // A freshly registered second account, whose balance this batch exceeds, leaving the
            // session account's balance untouched.
            _session.Register(Session.NewMobile(), out account, out password);
            Assert.True(Server_Class.LoginToSystem(account, password, out er), er);
            try
            {
                Assert.True(Server_Class.ReloadUserOriginators(out er), er);
                Assert.True(Server_Class.LoadCurrentUserBalance(out er), er);
                // Each message is 153 × 7 = 1071 English characters, exactly seven parts.
                // affordable is the balance divided by seven, truncated. For example, a balance of
                // 50 allows 7 messages, and the batch gets one number more than that.
                int parts = 7;
                string body = new string('x', 153 * parts);
                int affordable = (int)(BasicClass.CurrentUser.Balance / parts);
                long[] to = NewMobiles(affordable + 1);
                int bat_id;
                Assert.True(Server_Class.MultiDirect_Start_Batch(Originator(), to.Length, false, body, out bat_id, out er), er);

                Assert.False(Server_Class.MultiDirect_Submit(Originator(), to, false, body, bat_id, out er));
                Assert.Equal("Sending operation stoped by server please check your balance!", er);
                // Column 5 is the carrier id. An accepted message is expected to get a number
                // above 12, while the first refused one, to[affordable], is logged with the text
                // "12".
                Assert.True(Convert.ToInt64(Assert.Single(Logged(to[0]))[5]) > 12);
                Assert.Equal("12", Assert.Single(Logged(to[affordable]))[5]);

                // With the balance spent, a single message must fail too. The test checks only for
                // a non-empty error other than OK.
                Assert.False(BasicClass.SubmitSingleDirectMessage(Originator(), Session.NewMobile(), false, body, out er));
                Assert.False(string.IsNullOrEmpty(er));
                Assert.NotEqual("OK", er);
            }
            finally
            {
                // Logs back in as the session account and restores its originators and balance
                // even after a failed assertion, because every later test depends on them.
                Assert.True(Server_Class.LoginToSystem(_session.Account, _session.Password, out er), er);
                BasicClass.CurrentUser.Originators = own;
                Server_Class.LoadCurrentUserBalance(out er);
            }
        }

        // Part counts: English 160 in one part, then parts of 153; Unicode 70, then 67; a line break is one character.
        [Theory]
        [InlineData(160, false, 1)]
        [InlineData(161, false, 2)]
        [InlineData(306, false, 2)]
        [InlineData(307, false, 3)]
        [InlineData(70, true, 1)]
        [InlineData(71, true, 2)]
        [InlineData(134, true, 2)]
        [InlineData(135, true, 3)]
        public void MessagePartsAtTheBoundaries(int length, bool unicode, int parts)
        {
            // For example, 307 English characters need ceil(307 / 153) = 3 parts, while 160 still
            // fit the one-part limit.
            Assert.Equal(parts, BasicClass.Get_Message_Concat(new string('a', length), unicode));
            // Uses one fewer 'a' plus an inserted CRLF, so the string is one char longer than
            // length, yet it must give the same part count.
            Assert.Equal(parts, BasicClass.Get_Message_Concat(new string('a', length - 1).Insert(1, "\r\n"), unicode));
        }

        // English text: characters up to 0xFF pass, anything above is refused.
        [Theory]
        [InlineData("Hello, 123!", true)]
        [InlineData("Hello مرحبا", false)]
        public void EnglishTextCheck(string text, bool valid)
        {
            Assert.Equal(valid, BasicClass.Is_Valid_English_Text(text));
        }
    }
}
