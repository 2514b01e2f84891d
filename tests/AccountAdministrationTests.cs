/*
 * xUnit tests that drive the program's account calls in Server_Class and BasicClass, and two of
 * its windows, against the shared session. Results are checked in three ways: by reloading the
 * current user's state, by reading back the returned XML or tables, or by waiting on a line the
 * session logs, such as an SMS text. Most tests create a fresh sub-account through AddSubUser, so
 * they do not depend on each other's data. Tests that change shared state undo it before they end:
 * the password, requested sender names and the test group right. The window tests reach private
 * fields and handlers by reflection, so they run the windows' own code without user input.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;

namespace win_app.Tests
{
    [Collection("session")]
    public class AccountAdministrationTests
    {
        /// <summary>
        /// Shared by every class in the "session" collection; it supplies the logged-in Account and
        /// Password and WaitFor, which blocks until a logged line matches and returns that line.
        /// </summary>
        readonly Session _session;
        public AccountAdministrationTests(Session session) { _session = session; }

        static readonly Random _random = new Random();

        /// <summary>Adds a sub-account as the add sub-account window does; its code from the stand-in's SMS.</summary>
        int AddSubUser(string full_name, int originator_id)
        {
            // Next's upper bound is exclusive, so this adds a seven-digit number from 1000000 to
            // 9999998. For example, 1234567 gives 96561234567. A fresh random number makes it
            // unlikely that repeated calls in one run reuse a mobile number.
            long mobile = 96560000000 + _random.Next(1000000, 9999999);
            string er;
            // The error text is passed as the assert message, so a failed call reports the
            // server's reason.
            Assert.True(Server_Class.AddSubUser(mobile, true, false, "F", "280010100001", full_name, "Capital", "Sharq", "Street 2", "", "Kuwaiti", originator_id, out er), er);
            // The code is taken from the SMS line logged for this mobile. If that line lacks the
            // digits, the group is empty and int.Parse throws.
            Match m = Regex.Match(_session.WaitFor(l => l.StartsWith("SMS to " + mobile + ": sub-account number")), @"sub-account number (\d+)");
            return int.Parse(m.Groups[1].Value);
        }

        /// <summary>
        /// Takes a snapshot of the rows as an array for xUnit's predicate asserts. After each
        /// refill of the table it must be called again.
        /// </summary>
        static HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow[] Rows(HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable table)
        {
            return table.Rows.Cast<HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow>().ToArray();
        }

        static int FirstOriginatorId()
        {
            // Assumes the logged-in user has at least one sender name.
            return BasicClass.CurrentUser.Originators[0].Originator_Id;
        }

        // The next login needs the new password; the old one is refused.
        [Fact]
        public void ChangedPasswordIsTheOnlyOneThatLogsIn()
        {
            string er;
            string old_password = _session.Password, new_password = "newpass1";
            // The finally block switches the password back and logs in with the old one, so later
            // tests in the collection can still use the session's Password.
            Assert.True(Server_Class.ChangePassword(_session.Account, old_password, new_password, out er), er);
            try
            {
                Assert.False(Server_Class.LoginToSystem(_session.Account, old_password, out er));
                Assert.True(Server_Class.LoginToSystem(_session.Account, new_password, out er), er);
                // A change request whose current password is wrong must fail.
                Assert.False(Server_Class.ChangePassword(_session.Account, "wrongpw", "other1", out er));
            }
            finally
            {
                Assert.True(Server_Class.ChangePassword(_session.Account, new_password, old_password, out er), er);
                Assert.True(Server_Class.LoginToSystem(_session.Account, old_password, out er), er);
            }
        }

        // A sub-account added is listed, blocked and unblocked, its credits move both ways.
        [Fact]
        public void SubAccountIsListedBlockedAndGetsCredits()
        {
            string er;
            int code = AddSubUser("Sub Account Credits", FirstOriginatorId());
            // AddSubUser does not refresh Sub_Users, so a reload is needed before the new code can
            // be looked up there.
            Assert.True(Server_Class.ReloadSubUsers(out er), er);
            User sub = (User)BasicClass.CurrentUser.Sub_Users[code];
            Assert.Equal("Sub Account Credits", sub.Full_Name);
            Assert.False(sub.Blocked_By_Parent);

            Assert.True(Server_Class.BlockSubUser(code, out er), er);
            Assert.True(Server_Class.ReloadSubUsers(out er), er);
            Assert.True(((User)BasicClass.CurrentUser.Sub_Users[code]).Blocked_By_Parent);
            Assert.True(Server_Class.UnBlockSubUser(code, out er), er);
            Assert.True(Server_Class.ReloadSubUsers(out er), er);
            Assert.False(((User)BasicClass.CurrentUser.Sub_Users[code]).Blocked_By_Parent);

            // Worked numbers: adding 5 gives the sub-account 5 and the parent before − 5; removing
            // 2 then gives 3 and before − 3. The parent's balance is checked without a reload, so
            // these calls must update CurrentUser.Balance themselves. Small whole numbers are
            // exact in float, so exact equality holds.
            float parent_before = BasicClass.CurrentUser.Balance, sub_balance;
            Assert.True(Server_Class.AddCreditsToSubUser(code, 5, out sub_balance, out er), er);
            Assert.Equal(5f, sub_balance);
            Assert.Equal(parent_before - 5, BasicClass.CurrentUser.Balance);
            Assert.True(Server_Class.RemoveCreditsFromSubUser(code, 2, out sub_balance, out er), er);
            Assert.Equal(3f, sub_balance);
            Assert.Equal(parent_before - 3, BasicClass.CurrentUser.Balance);
            bool success;
            Assert.Equal(3f, Server_Class.GetSubUserBalance(code, out success, out er));
            Assert.True(success, er);
        }

        // A sender name is given to a sub-account and taken back.
        [Fact]
        public void SenderNameIsGivenAndRemoved()
        {
            string er;
            // Originator 0 is passed so that the new sub-account starts with no sender name and
            // the first fill finds an empty list.
            int code = AddSubUser("Sub Account Senders", 0);
            int originator = FirstOriginatorId();
            HDS_SubUserManagement.ORIGINATORSDataTable table = new HDS_SubUserManagement.ORIGINATORSDataTable();
            // The same table is filled three times. The final zero count holds only if each fill
            // clears the table before loading.
            Assert.True(Server_Class.FillSubUserOriginators(table, code, out er), er);
            Assert.Equal(0, table.Count);

            Assert.True(Server_Class.AddOriginatorToSubUser(code, originator, out er), er);
            Assert.True(Server_Class.FillSubUserOriginators(table, code, out er), er);
            // Assert.Single fails unless there is exactly one row, and it returns that row.
            Assert.Equal(originator, ((HDS_SubUserManagement.ORIGINATORSRow)Assert.Single(table.Rows)).Originator_Id);

            Assert.True(Server_Class.RemoveOriginatorFromSubUser(code, originator, out er), er);
            Assert.True(Server_Class.FillSubUserOriginators(table, code, out er), er);
            Assert.Equal(0, table.Count);
        }

        // The details read back (hex-coded Unicode fields) carry what an update sent.
        [Fact]
        public void SubAccountDetailsReadBackAfterAnUpdate()
        {
            string er;
            int code = AddSubUser("Sub Account Details", FirstOriginatorId());
            // The update sends Arabic text for the area and address, so the read-back below
            // exercises the hex-coded Unicode fields.
            Assert.True(Server_Class.UpdateSubUser(code, 96599887766, false, "M", "280010100001", "Sub Account Renamed", "Capital", "السالمية", "قطعة 4", "sub@example.com", "Kuwaiti", out er), er);

            XmlDocument doc = Server_Class.GetSubUserAccountDetails(code, out er);
            Assert.NotNull(doc);
            // Decodes the element's hex text to bytes and reads them as UTF-16 big-endian. A
            // missing tag gives a null first element, and InnerText then throws.
            Func<string, string> hex = tag => Encoding.BigEndianUnicode.GetString(BasicClass._ConvertHexStringToBytes(doc.GetElementsByTagName(tag)[0].InnerText));
            Assert.Equal("السالمية", hex("U_Area_Name"));
            Assert.Equal("قطعة 4", hex("U_Address"));
            Assert.Equal("sub@example.com", doc.GetElementsByTagName("U_Email")[0].InnerText);
            Assert.True(Server_Class.ReloadSubUsers(out er), er);
            // The full name is checked through the reloaded sub-account list, not through the XML.
            Assert.Equal("Sub Account Renamed", ((User)BasicClass.CurrentUser.Sub_Users[code]).Full_Name);
            Assert.Equal("M", doc.GetElementsByTagName("U_Gender")[0].InnerText);
        }

        // Sending the credentials again costs the parent one point.
        [Fact]
        public void SubAccountCredentialsAreSentOnTheParentsBalance()
        {
            string er;
            int code = AddSubUser("Sub Account Resend", FirstOriginatorId());
            // The balance is refreshed from the server first, so the before value matches the
            // server.
            Assert.True(Server_Class.LoadCurrentUserBalance(out er), er);
            float before = BasicClass.CurrentUser.Balance;
            long msg_id; float cost;
            Assert.True(Server_Class.SendAccountDataToSubUser(code, out msg_id, out cost, out er), er);
            Assert.True(msg_id > 0);
            // The trailing comma keeps code 12 from matching a line for sub-account 123.
            _session.WaitFor(l => l.Contains("sub-account number " + code + ","));
            Assert.True(Server_Class.LoadCurrentUserBalance(out er), er);
            // The expected drop is the cost the server reported for the send.
            Assert.Equal(before - cost, BasicClass.CurrentUser.Balance);
        }

        // The sub-accounts come back whole across the server's pages of ten.
        [Fact]
        public void SubAccountsAreReloadedAcrossPages()
        {
            string er;
            Assert.True(Server_Class.ReloadSubUsers(out er), er);
            // Sub_Users is null when the account has no sub-accounts.
            int before = BasicClass.CurrentUser.Sub_Users == null ? 0 : BasicClass.CurrentUser.Sub_Users.Count;
            // Tops the count up to 11, one more than a page of ten, so the reload must fetch a
            // second page. For example, 4 existing sub-accounts means i runs from 4 to 10 and 7
            // are added.
            for (int i = before; i < 11; i++) AddSubUser("Sub Account Paging " + i, FirstOriginatorId());
            int expected = Math.Max(before, 11);
            // Clearing the list first means the count can only come from what the reload fetched.
            BasicClass.CurrentUser.Sub_Users = null;
            Assert.True(Server_Class.ReloadSubUsers(out er), er);
            Assert.Equal(expected, BasicClass.CurrentUser.Sub_Users.Count);
        }

        // A group right ticked in the rights window is stored for that sub-account in the
        // database file; ticking it again withdraws it.
        [Fact]
        public void GroupRightIsGivenAndWithdrawnInTheRightsWindow()
        {
            string er;
            int code = AddSubUser("Sub Account Rights", FirstOriginatorId());
            Assert.True(Server_Class.ReloadSubUsers(out er), er);
            BasicDataSet.GROUPS_DATARow group = BasicClass._basicDataSet.GROUPS_DATA.NewGROUPS_DATARow();
            group.Group_Is_Deleted = false; group.Template_Id = 0; group.Group_Last_Edit_At = DateTime.Now; group.Group_Name = "Rights group"; group.Group_Note = "";
            // The group is stored through InsertNewGroup, which must set Group_Id by the time the
            // column name is built below.
            Assert.True(BasicClass.InsertNewGroup(group, out er), er);
            // The row is also added to the in-memory GROUPS_DATA and accepted, so the window finds
            // the group as an unchanged row.
            BasicClass._basicDataSet.GROUPS_DATA.AddGROUPS_DATARow(group);
            BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();

            using (frmSubUsersGroupsAndTemplates_en form = new frmSubUsersGroupsAndTemplates_en())
            {
                form.Show();
                // Pumps pending messages so the form's load code runs and the grid gets its rows
                // and group columns before the grid is read.
                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView)typeof(frmSubUsersGroupsAndTemplates_en).GetField("dgvGroups", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                int row = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().First(r => (int)r.Cells[0].Value == code).Index;
                // The column name starts with "dc", then the group id padded to at least eight
                // digits, then "_0". For example, id 37 gives "dc00000037_0".
                int show = grid.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().First(c => c.Name.StartsWith("dc" + group.Group_Id.ToString("#00000000") + "_0")).Index;
                MethodInfo click = typeof(frmSubUsersGroupsAndTemplates_en).GetMethod("dgvGroups_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // Fills a new table through the adapter on each call, so the check reads the
                // database file and not the grid.
                Func<bool> stored = () =>
                {
                    BasicDataSet.USERS_FOR_GROUPSDataTable table = new BasicDataSet.USERS_FOR_GROUPSDataTable();
                    BasicClass._USERS_FOR_GROUPS_DA.Fill(table);
                    return table.FindByGroup_IdU_Code(group.Group_Id, code) != null;
                };

                // The event arguments take the column index first and then the row index. Invoking
                // the handler again on the same cell withdraws the right.
                click.Invoke(form, new object[] { grid, new System.Windows.Forms.DataGridViewCellEventArgs(show, row) });
                Assert.True(stored());
                Assert.True((bool)grid.Rows[row].Cells[show].Value);
                click.Invoke(form, new object[] { grid, new System.Windows.Forms.DataGridViewCellEventArgs(show, row) });
                Assert.False(stored());
                form.Close();
            }
        }

        // Clearing the log empties the sent-messages table of the database file.
        [Fact]
        public void ClearSentMessagesLogEmptiesTheLog()
        {
            string er;
            // Writes one sent-message row so the log is not empty, whatever earlier tests left.
            BasicClass.InsertToSentMessages_For_Add_Sub_User(96560001111, 42);
            HDS_SentMessages.SENT_MESSAGESDataTable table = new HDS_SentMessages.SENT_MESSAGESDataTable();
            Assert.True(BasicClass.FillLast10Messages(table, out er), er);
            Assert.NotEqual(0, table.Count);

            Assert.True(BasicClass.ClearSentMessagesLog(out er), er);
            Assert.True(BasicClass.FillLast10Messages(table, out er), er);
            Assert.Equal(0, table.Count);
        }

        // A requested sender name is listed, then cancelled.
        [Fact]
        public void RequestedSenderNameIsListedThenCancelled()
        {
            string er;
            Assert.True(Server_Class.RequestOriginator("ShopOne", "first shop", out er), er);
            Assert.True(Server_Class.RequestOriginator("ShopTwo", "متجر", out er), er);
            HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable table = new HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable();
            Assert.True(Server_Class.FillUserRequestedOriginators(table, out er), er);
            // Origin_Status 0 is the status a new request is expected to have.
            Assert.Contains(Rows(table), r => r.Origin_Name == "ShopOne" && r.Origin_Description == "first shop" && r.Origin_Status == 0);
            Assert.Contains(Rows(table), r => r.Origin_Name == "ShopTwo" && r.Origin_Description == "متجر");

            Assert.True(Server_Class.CancelRequestedOriginator("ShopOne", out er), er);
            Assert.True(Server_Class.FillUserRequestedOriginators(table, out er), er);
            Assert.DoesNotContain(Rows(table), r => r.Origin_Name == "ShopOne");
            Assert.Contains(Rows(table), r => r.Origin_Name == "ShopTwo");
            // Cancelled so that a later run can request ShopTwo again; the refusal test shows that
            // a duplicate request fails.
            Assert.True(Server_Class.CancelRequestedOriginator("ShopTwo", out er), er);
        }

        // Cancelling a request in the list window drops that name from its list, though the
        // list shows the newest first and the server sends them by name.
        [Fact]
        public void CancelledRequestLeavesTheListWindow()
        {
            string er;
            // The names sort opposite to their creation order. As the test comment says, the
            // window lists the newest first while the server sends names in name order, so the two
            // orders differ here.
            Assert.True(Server_Class.RequestOriginator("AaaFirst", "", out er), er);
            Assert.True(Server_Class.RequestOriginator("ZzzSecond", "", out er), er);
            using (frmShowRequestedOriginators_en form = new frmShowRequestedOriginators_en())
            {
                Func<string, FieldInfo> field = name => typeof(frmShowRequestedOriginators_en).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                Action<string> call = name => typeof(frmShowRequestedOriginators_en).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                // Fills the window's private table, then ShowRequestedOriginator copies it into
                // the table the list shows.
                Assert.True(Server_Class.FillUserRequestedOriginators((HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable)field("_OriginTabale").GetValue(form), out er), er);
                call("ShowRequestedOriginator");
                HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable shown = ((HDS_RequestedOriginators)field("hds").GetValue(form)).REQUESTED_ORIGINATORS;
                int serial = Rows(shown).First(r => r.Origin_Name == "ZzzSecond").Serial;

                // The serial is taken from the shown row of ZzzSecond and handed to the delete
                // method. That method reports through its private _success and _er fields.
                field("_serial_to_delete").SetValue(form, serial);
                call("DeleteRequestedOriginators");
                Assert.True((bool)field("_success").GetValue(form), (string)field("_er").GetValue(form));
                call("ShowRequestedOriginator");
                Assert.Contains(Rows(shown), r => r.Origin_Name == "AaaFirst");
                Assert.DoesNotContain(Rows(shown), r => r.Origin_Name == "ZzzSecond");
            }
            // Removes the remaining request so later runs can request the same name again.
            Assert.True(Server_Class.CancelRequestedOriginator("AaaFirst", out er), er);
        }

        // A test message is sent, its status queried, and the test balance goes down.
        [Fact]
        public void TestMessageIsSentAndItsStatusQueried()
        {
            string er;
            int balance_before, balance_after;
            Assert.True(Server_Class.GetTestMessagesBalance(out balance_before, out er), er);
            long msg_id;
            Assert.True(Server_Class.SendTestMessage(96550012345, out msg_id, out balance_after, out er), er);
            // A test message costs exactly one from the test-message balance.
            Assert.Equal(balance_before - 1, balance_after);
            _session.WaitFor(l => l.StartsWith("Test SMS to 96550012345 (id " + msg_id + ")"));

            byte status;
            Assert.True(Server_Class.QueryTestMessage(msg_id, out status, out er), er);
            // Only a nonzero status is asserted; no particular value is required.
            Assert.NotEqual(0, status);
            int balance_read;
            Assert.True(Server_Class.GetTestMessagesBalance(out balance_read, out er), er);
            // A fresh read must agree with the balance returned by the send.
            Assert.Equal(balance_after, balance_read);
        }

        // The server's refusals come back as failures with its error text, and change nothing.
        [Theory]
        [InlineData("credits beyond the parent's balance")]
        [InlineData("credits beyond the sub-account's balance")]
        [InlineData("sender name the parent does not have")]
        [InlineData("unknown sub-account")]
        [InlineData("sender name requested twice")]
        [InlineData("cancel of a name never requested")]
        public void ServerRefusalsAreReported(string what)
        {
            string er; float sub_balance; bool ok;
            switch (what)
            {
                case "credits beyond the parent's balance":
                    // A new sub-account is asked for one million credits, beyond what the parent
                    // is expected to hold.
                    ok = Server_Class.AddCreditsToSubUser(AddSubUser("Sub Account Refusals", FirstOriginatorId()), 1000000, out sub_balance, out er);
                    break;
                case "credits beyond the sub-account's balance":
                    // A new sub-account has no credits, so removing even 1 exceeds its balance.
                    ok = Server_Class.RemoveCreditsFromSubUser(AddSubUser("Sub Account Refusals", FirstOriginatorId()), 1, out sub_balance, out er);
                    break;
                case "sender name the parent does not have":
                    // int.MaxValue is used as an originator id and, below, as a sub-account code
                    // that the account is expected not to have.
                    ok = Server_Class.AddOriginatorToSubUser(AddSubUser("Sub Account Refusals", FirstOriginatorId()), int.MaxValue, out er);
                    break;
                case "unknown sub-account":
                    ok = Server_Class.BlockSubUser(int.MaxValue, out er);
                    break;
                case "sender name requested twice":
                    Assert.True(Server_Class.RequestOriginator("TwiceName", "", out er), er);
                    ok = Server_Class.RequestOriginator("TwiceName", "", out er);
                    // The cleanup uses its own error variable, so er keeps the refusal text from
                    // the second request.
                    string cancel_er;
                    Server_Class.CancelRequestedOriginator("TwiceName", out cancel_er);
                    break;
                // The default branch covers the last InlineData case, cancelling a name that was
                // never requested.
                default:
                    ok = Server_Class.CancelRequestedOriginator("NeverAsked", out er);
                    break;
            }
            Assert.False(ok);
            // Every refusal must be reported as failure, with error text starting "Server error".
            Assert.StartsWith("Server error", er);
        }
    }
}
