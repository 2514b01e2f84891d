/*
 * Tests sending, reporting and scheduling against the session's server and local log. Messages are
 * sent or scheduled through Server_Class, and the local sent-messages log is written through
 * BasicClass the way the program does after each server call. The tests then read the report
 * filters, the newest-ten list, message status and the scheduled batch and single lists back.
 * Every number comes from a block drawn per test, and report results are narrowed to those numbers
 * so that rows from other tests do not count.
 */
using System;
using System.Linq;
using Xunit;

namespace win_app.Tests
{
    /// <summary>
    /// The shared Session comes from the "session" collection, so these tests never run alongside
    /// the group tests.
    /// </summary>
    [Collection("session")]
    public class ReportAndScheduleTests
    {
        readonly Session _session;
        public ReportAndScheduleTests(Session session) { _session = session; }

        /// <summary>
        /// The three helpers cast a plain DataTable's rows to one typed row class for LINQ.
        /// </summary>
        static System.Collections.Generic.IEnumerable<HDS_SentMessages.SENT_MESSAGESRow> Sent(System.Data.DataTable t) { return t.Rows.Cast<HDS_SentMessages.SENT_MESSAGESRow>(); }
        static System.Collections.Generic.IEnumerable<HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow> Batch(System.Data.DataTable t) { return t.Rows.Cast<HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow>(); }
        static System.Collections.Generic.IEnumerable<HDS_ScheduledMessagesManagement.TempSingleScheduledRow> Single(System.Data.DataTable t) { return t.Rows.Cast<HDS_ScheduledMessagesManagement.TempSingleScheduledRow>(); }

        static int Originator
        {
            // Takes the first of the current user's originators whose id is not 0. First throws if
            // the user has no such originator.
            get { return BasicClass.CurrentUser.Originators.Cast<HDS_General.ORIGINATORSRow>().First(o => o.Originator_Id != 0).Originator_Id; }
        }

        static string OriginatorName
        {
            get { return BasicClass.CurrentUser.Originators.Cast<HDS_General.ORIGINATORSRow>().First(o => o.Originator_Id != 0).Originator_Name; }
        }

        /// <summary>Numbers of one test, told apart from other tests' by a random middle part.</summary>
        static long[] Numbers(int count)
        {
            // The base 96590000000 keeps these numbers between 96590100000 and 96590999899. That
            // is below the group tests' range, which starts at 96599100000, so the two never
            // overlap.
            long start = 96590000000 + new Random().Next(1000, 9999) * 100L;
            return Enumerable.Range(0, count).Select(i => start + i).ToArray();
        }

        static HDS_SentMessages.SENT_MESSAGESDataTable Report(DateTime from, DateTime to, int user, string sender, byte type)
        {
            HDS_SentMessages.SENT_MESSAGESDataTable table = new HDS_SentMessages.SENT_MESSAGESDataTable();
            string er;
            // The filters appear to act as follows in the test below: user 0 and an empty sender
            // match everyone, and type 0 matches every type.
            Assert.True(BasicClass.FillSentMessagesTable(table, from, to, user, sender, type, out er), er);
            return table;
        }

        static long[] To(HDS_SentMessages.SENT_MESSAGESDataTable table, long[] among)
        {
            // Keeps only this test's numbers and sorts them ascending, so the result can be
            // compared with n.
            return Sent(table).Select(r => r.Msg_To).Where(among.Contains).OrderBy(n => n).ToArray();
        }

        // Messages sent now, one by one and as a bulk, are found by the report's date, type,
        // sender and user filters and by a part of their number.
        [Fact]
        public void SentMessagesAreFoundByTheReportFilters()
        {
            string er;
            long[] n = Numbers(3);
            Assert.True(BasicClass.SubmitSingleDirectMessage(Originator, n[0], false, "Report single", out er), er);
            int bat;
            // A batch is opened for two messages and returns its id in bat. The two numbers are
            // then submitted into that batch.
            Assert.True(Server_Class.MultiDirect_Start_Batch(Originator, 2, false, "Report bulk", out bat, out er), er);
            Assert.True(Server_Class.MultiDirect_Submit(Originator, new[] { n[1], n[2] }, false, "Report bulk", bat, out er), er);

            DateTime today = Server_Class._Server_Time.Date;
            Assert.Equal(n, To(Report(today, today.AddDays(1), 0, "", 0), n));
            // Type 1 returns only the single message and type 3 only the two bulk messages.
            Assert.Equal(new[] { n[0] }, To(Report(today, today.AddDays(1), 0, "", 1), n));
            Assert.Equal(new[] { n[1], n[2] }, To(Report(today, today.AddDays(1), 0, "", 3), n));
            Assert.Equal(n, To(Report(today, today.AddDays(1), _session.Account, OriginatorName, 0), n));
            Assert.Empty(To(Report(today, today.AddDays(1), 0, "NoSuchName", 0), n));
            Assert.Empty(To(Report(today, today.AddDays(1), _session.Account + 1, "", 0), n));
            // A range that ends at the start of today leaves out messages sent today.
            Assert.Empty(To(Report(today.AddDays(-3), today, 0, "", 0), n));

            HDS_SentMessages.SENT_MESSAGESDataTable byMobile = new HDS_SentMessages.SENT_MESSAGESDataTable();
            // The three numbers differ only in their last two digits, so the first nine digits of
            // n[1] match all three. The spaces around the value show that the input is trimmed.
            Assert.True(BasicClass.FillSentMessagesTable_ByMobile(byMobile, " " + n[1].ToString().Substring(0, 9) + " ", out er), er);
            Assert.Equal(n, Sent(byMobile).Select(r => r.Msg_To).ToArray());
            // Serials are counted from 1 over the rows returned.
            Assert.Equal(new[] { 1, 2, 3 }, Sent(byMobile).Select(r => r.Msg_Serial).ToArray());
        }

        // Types 7 (international) and 8 (failed: the id is a status code) are filters over the rows read.
        [Theory]
        [InlineData(7, false, true)]
        [InlineData(8, true, false)]
        public void InternationalAndFailedTypesFilterTheRows(byte type, bool failedLocalFound, bool internationalFound)
        {
            long[] n = Numbers(1);
            // Keeps the last eight digits of n[0] behind 201. For example, 96590123400 gives
            // 20190123400, a number that does not start with 965.
            long international = 20100000000 + n[0] % 100000000;
            // n[0] is logged with id 12 and cost 0, and the other number with a large id and cost
            // 1. Type 7 should find only the second row and type 8 only the first.
            BasicClass.InsertToSentMessages_MultiDirect(Originator, new[] { n[0] }, false, "Out of credit", new long[] { 12 }, new float[] { 0f }, 0);
            BasicClass.InsertToSentMessages_MultiDirect(Originator, new[] { international }, false, "Abroad", new long[] { 1700000000000000050 }, new float[] { 1f }, 0);
            DateTime today = Server_Class._Server_Time.Date;
            HDS_SentMessages.SENT_MESSAGESDataTable table = Report(today, today.AddDays(1), 0, "", type);
            Assert.Equal(failedLocalFound, Sent(table).Any(r => r.Msg_To == n[0]));
            Assert.Equal(internationalFound, Sent(table).Any(r => r.Msg_To == international));
        }

        // Messages recorded in the same second come newest first by their place in the log, ten at most.
        [Fact]
        public void Last10AreTheNewestFirst()
        {
            long[] n = Numbers(12);
            // All twelve rows are logged in one call, so they share the same insert time and
            // differ only in their place in the log.
            BasicClass.InsertToSentMessages_MultiDirect(Originator, n, false, "Last ten", n.Select(x => 1700000000000000100 + x % 1000).ToArray(), n.Select(x => 1f).ToArray(), 0);
            HDS_SentMessages.SENT_MESSAGESDataTable table = new HDS_SentMessages.SENT_MESSAGESDataTable();
            table.AddSENT_MESSAGESRow(MakeRow(table));
            string er;
            Assert.True(BasicClass.FillLast10Messages(table, out er), er);
            // Newest first means n[11] down to n[2]. The row added beforehand is gone, so the fill
            // replaces what the table held.
            Assert.Equal(n.Reverse().Take(10).ToArray(), Sent(table).Select(r => r.Msg_To).ToArray());
            Assert.Equal(Enumerable.Range(1, 10).ToArray(), Sent(table).Select(r => r.Msg_Serial).ToArray());
        }

        // A row left in the table before the reload, which FillLast10Messages must clear.
        static HDS_SentMessages.SENT_MESSAGESRow MakeRow(HDS_SentMessages.SENT_MESSAGESDataTable table)
        {
            HDS_SentMessages.SENT_MESSAGESRow row = table.NewSENT_MESSAGESRow();
            // Every column gets a value, so AddSENT_MESSAGESRow accepts the row.
            row.Msg_Serial = 99; row.Msg_To = 1; row.Msg_Body = ""; row.Msg_From = ""; row.Msg_Carrier_Id = "";
            row.Msg_Sending_Type = 1; row.Msg_Sending_Type_Name = ""; row.Msg_Inserted_At = DateTime.Now; row.Msg_Scheduled_At = DateTime.Now;
            row.Msg_Parts = 1; row.Msg_Cost = 1; row.Msg_Is_Unicode = false; row.Msg_Batch_Id = 0; row.Msg_Code = 1;
            row.Msg_Scheduled_Name = ""; row.Msg_U_Code = 0; row.User_Name = "";
            return row;
        }

        // Message status: a sent message is delivered, a scheduled one waits; an unknown id is an error reply.
        [Fact]
        public void StatusOfSentScheduledAndUnknownMessages()
        {
            string er;
            bool success;
            long[] n = Numbers(2);
            long id; float cost, balance;
            Assert.True(Server_Class.SingleDirect_Submit(Originator, n[0], false, "Status now", out id, out cost, out balance, out er), er);
            // The test expects code 4 for a message sent now and 11 for one scheduled for
            // tomorrow, each with success set.
            Assert.Equal(4, Server_Class.QueryMessage(id, out success, out er));
            Assert.True(success, er);

            Assert.True(Server_Class.SingleScheduled_Submit(Originator, n[1], false, "Status later", Server_Class._Server_Time.AddDays(1), out id, out cost, out balance, out er), er);
            Assert.Equal(11, Server_Class.QueryMessage(id, out success, out er));
            Assert.True(success, er);

            // This id was never issued. The call returns success false and an error text other
            // than "OK".
            Server_Class.QueryMessage(1700000000000000002, out success, out er);
            Assert.False(success);
            Assert.NotEqual("OK", er);
        }

        static HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable Batches()
        {
            HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable table = new HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable();
            string er;
            Assert.True(Server_Class.FillScheduledBatchs(table, out er), er);
            return table;
        }

        static HDS_SentMessages.SENT_MESSAGESRow[] Local(Func<HDS_SentMessages.SENT_MESSAGESRow, bool> which)
        {
            DateTime today = Server_Class._Server_Time.Date;
            // Reads all types from yesterday to two days ahead, and the predicate picks out the
            // rows wanted.
            return Sent(Report(today.AddDays(-1), today.AddDays(2), 0, "", 0)).Where(which).ToArray();
        }

        // Eleven scheduled batches are listed over two pages; one is rescheduled and one
        // deleted with its cost refunded, and the local log follows both.
        [Fact]
        public void ScheduledBatchesAreListedRescheduledAndDeleted()
        {
            string er;
            DateTime when = Server_Class._Server_Time.Date.AddDays(1).AddHours(9);
            long[] n = Numbers(11);
            int[] ids = new int[11];
            for (int i = 0; i < 11; i++)
            {
                // Each of the eleven batches holds one number and is scheduled for 09:00 tomorrow.
                Assert.True(Server_Class.MultiScheduled_Start_Batch("Batch " + i, when, Originator, 1, false, "Later " + i, out ids[i], out er), er);
                Assert.True(Server_Class.MultiScheduled_Submit(Originator, new[] { n[i] }, false, "Later " + i, when, "Batch " + i, ids[i], out er), er);
            }

            HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSDataTable table = Batches();
            Assert.Subset(new System.Collections.Generic.HashSet<int>(Batch(table).Select(r => r.Batch_Id)), new System.Collections.Generic.HashSet<int>(ids));
            // Serials run from 1 without a gap over the whole listing, so the merged pages are
            // numbered as one list.
            Assert.Equal(Enumerable.Range(1, table.Count).ToArray(), Batch(table).Select(r => r.Serial).ToArray());

            DateTime moved = when.AddDays(1).AddMinutes(30);
            // The server change and the local log change are separate calls. The assertions check
            // the server listing (time and name) and then the local Msg_Scheduled_At.
            Assert.True(Server_Class.MultiScheduled_Update_Schedule(ids[0], moved, "Moved", out er), er);
            BasicClass.UpdateScheduledBatch_For_Local_Database(ids[0], moved);
            HDS_ScheduledMessagesManagement.SCHEDULED_BATCHSRow row = Batch(Batches()).Single(r => r.Batch_Id == ids[0]);
            Assert.Equal(moved, row.Schedule_Time);
            Assert.Equal("Moved", row.Scheduel_Name);
            Assert.Equal(moved, Local(r => r.Msg_To == n[0]).Single().Msg_Scheduled_At);

            float before = BasicClass.CurrentUser.Balance;
            Assert.True(Server_Class.MultiScheduled_Delete_Batch(ids[1], out er), er);
            BasicClass.DeleteScheduledBatch_For_Local_Database(ids[1]);
            // Deleting a batch of one message raises the in-memory balance by exactly 1. The rows
            // for n[1] leave the log, while those for n[2] in another batch stay.
            Assert.Equal(before + 1, BasicClass.CurrentUser.Balance);
            Assert.DoesNotContain(Batch(Batches()), r => r.Batch_Id == ids[1]);
            Assert.Empty(Local(r => r.Msg_To == n[1]));
            Assert.Single(Local(r => r.Msg_To == n[2]));
        }

        // Single messages: listed, rescheduled and deleted with the cost refunded; the local log follows.
        [Fact]
        public void SingleScheduledMessagesAreListedRescheduledAndDeleted()
        {
            string er;
            long[] n = Numbers(2);
            long[] ids = new long[2];
            DateTime when = Server_Class._Server_Time.Date.AddDays(1).AddHours(15);
            for (int i = 0; i < 2; i++)
            {
                float cost, balance;
                Assert.True(Server_Class.SingleScheduled_Submit(Originator, n[i], false, "Single later", when, out ids[i], out cost, out balance, out er), er);
                // The test itself does what the program does after a server submit: it takes over
                // the returned balance and logs the message locally with its cost.
                BasicClass.CurrentUser.Balance = balance;
                BasicClass.InsertToSentMessages_SingleScheduled(Originator, n[i], false, "Single later", ids[i], cost, when);
            }
            // The list read from ids[0] - 1 is expected to begin with the two new ids, in the
            // order they were submitted.
            HDS_ScheduledMessagesManagement.TempSingleScheduledDataTable list = Server_Class.GetSingleScheduledMessages(ids[0] - 1, out er);
            Assert.NotNull(list);
            Assert.Equal(ids, Single(list).Select(r => r.msg_trans_id).Take(2).ToArray());

            DateTime moved = when.AddDays(2);
            Assert.True(Server_Class.SingleScheduled_Update(ids[0], moved, out er), er);
            // The local log functions take the message id as a string.
            BasicClass.UpdateSingleScheduledMessage_For_Local_Database(ids[0].ToString(), moved);
            Assert.Equal(moved, Single(Server_Class.GetSingleScheduledMessages(ids[0] - 1, out er)).First().msg_scheduled_time);
            Assert.Equal(moved, Local(r => r.Msg_To == n[0]).Single().Msg_Scheduled_At);

            float before = BasicClass.CurrentUser.Balance;
            Assert.True(Server_Class.SingleScheduled_Delete(ids[1], out er), er);
            BasicClass.DeleteSingleScheduledMessage_For_Local_Database(ids[1].ToString());
            // Deleting one scheduled message raises the balance by 1 and removes it from both the
            // server list and the local log.
            Assert.Equal(before + 1, BasicClass.CurrentUser.Balance);
            Assert.DoesNotContain(Single(Server_Class.GetSingleScheduledMessages(ids[0] - 1, out er)), r => r.msg_trans_id == ids[1]);
            Assert.Empty(Local(r => r.Msg_To == n[1]));
        }

        // Changes to an unknown message or batch come back as error replies.
        [Theory]
        [InlineData("delete message")]
        [InlineData("update message")]
        [InlineData("delete batch")]
        [InlineData("update batch")]
        [InlineData("delete one of batch")]
        public void UnknownMessageOrBatchIsAnErrorReply(string change)
        {
            string er;
            float before = BasicClass.CurrentUser.Balance;
            DateTime when = Server_Class._Server_Time.AddDays(1);
            // Each case targets an id or batch that no test creates. Every call must fail with a
            // real error text and leave the balance unchanged.
            bool ok =
                change == "delete message" ? Server_Class.SingleScheduled_Delete(1700000000000000003, out er) :
                change == "update message" ? Server_Class.SingleScheduled_Update(1700000000000000003, when, out er) :
                change == "delete batch" ? Server_Class.MultiScheduled_Delete_Batch(999999, out er) :
                change == "update batch" ? Server_Class.MultiScheduled_Update_Schedule(999999, when, "None", out er) :
                Server_Class.MultiScheduled_Delete_One(999999, 1700000000000000003, out er);
            Assert.False(ok);
            Assert.False(string.IsNullOrEmpty(er) || er == "OK");
            Assert.Equal(before, BasicClass.CurrentUser.Balance);
        }
    }
}
