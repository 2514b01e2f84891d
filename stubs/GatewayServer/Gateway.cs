// A stand-in for the SMS gateway server, for running the program here.
// Answers each request of the program's Server_Class opcode by opcode (byte 0 = opcode, reply
// byte 0 = opcode + 128, byte 1 = 0 on success) from state kept in memory while it runs.
// Encoded fields are decoded with the program's own codec (BasicClass.EncodeOrDecode, linked in).
// Error replies are [op + 128, code]: 1 bad request, 2 unknown session, 3 wrong account data,
// 4 not enough balance, 5 not found, 6 already there, 7 blocked, 8 not activated.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using win_app;

namespace GatewayServer
{
    internal sealed class Account
    {
        internal int Code, Parent, ActivationCode, TestLeft;
        internal long ActivationMsg;
        internal string Password;
        internal long Mobile;
        internal bool Active, CanOwnDb, Blocked;
        internal float Balance;
        internal string FullName = "", Gender = "M", IdNumber = "", State = "", Area = "", Address = "", Email = "", Nationality = "";
        internal SortedSet<int> Originators = new SortedSet<int>();
        internal List<RequestedName> Requested = new List<RequestedName>();
        internal SortedDictionary<int, OnlineGroup> Groups = new SortedDictionary<int, OnlineGroup>();
        internal SortedDictionary<int, OnlineTemplate> Templates = new SortedDictionary<int, OnlineTemplate>();
    }

    internal sealed class RequestedName { internal byte Status; internal DateTime At; internal string Name, Description; }

    internal sealed class Message
    {
        internal long Id;
        internal int Owner, BatchId;
        internal long To;
        internal bool Unicode;
        internal string Body, From;
        internal byte Parts;
        internal float Cost;
        internal DateTime? Schedule;
        internal bool Cancelled;
        internal byte Status { get { return Cancelled ? (byte)6 : (Schedule.HasValue && Schedule.Value > DateTime.Now ? (byte)11 : (byte)4); } }
    }

    internal sealed class Batch
    {
        internal int Id, Owner, Originator;
        internal byte Type; // 4 = multi scheduled, 6 = dynamic scheduled, 1 / 3 = multi / dynamic direct
        internal bool Unicode;
        internal string Body = "", Name = "";
        internal DateTime Schedule, Created;
        internal List<long> Messages = new List<long>();
    }

    internal sealed class OnlineGroup
    {
        internal int Id, TemplateId;
        internal DateTime EditAt;
        internal string Name, Note;
        internal SortedDictionary<long, string[]> Mobiles = new SortedDictionary<long, string[]>();
    }

    internal sealed class OnlineTemplate
    {
        internal int Id;
        internal bool Unicode;
        internal DateTime EditAt;
        internal string Name, Body, Originator;
    }

    internal sealed class Gateway
    {
        private const float Start_Balance = 100f;
        private const int Start_Test_Messages = 3;
        private const int Page = 10;

        private readonly Random rnd = new Random();
        private readonly Dictionary<int, Account> accounts = new Dictionary<int, Account>();
        private readonly Dictionary<string, int> sessions = new Dictionary<string, int>();
        private readonly Dictionary<int, string> originators = new Dictionary<int, string>();
        private readonly SortedDictionary<long, Message> messages = new SortedDictionary<long, Message>();
        private readonly Dictionary<int, Batch> batches = new Dictionary<int, Batch>();
        private long next_msg_id = 1700000000000001001;
        private int next_batch_id = 1001, next_originator_id = 1;

        private byte op;
        private byte[] req;
        private Account user;

        #region framing
        internal byte[] Process(byte[] request)
        {
            req = request;
            op = request.Length > 0 ? request[0] : (byte)255;
            user = null;
            byte[] reply;
            try
            {
                reply = Dispatch();
            }
            catch (Exception ex)
            {
                Console.WriteLine("op " + op + ": bad request (" + ex.Message + ")");
                reply = Err(1);
            }
            Console.WriteLine("op " + op + " (" + req.Length + " bytes) -> " + reply.Length + " bytes" + (reply.Length == 2 && reply[1] != 0 ? ", error " + reply[1] : ""));
            return reply;
        }

        private byte[] Err(byte code) { return new byte[] { (byte)(op + 0x80), code }; }
        private byte[] Ok() { return Err(0); }
        private W Reply() { W w = new W(); w.B((byte)(op + 0x80)).B(0); return w; }

        private static int I(byte[] a, int p) { return BitConverter.ToInt32(a, p); }
        private static long L(byte[] a, int p) { return BitConverter.ToInt64(a, p); }
        private static short S(byte[] a, int p) { return BitConverter.ToInt16(a, p); }

        // Encoded text: the program's codec.
        private static string Dec(byte[] a, int start, int len)
        {
            byte[] part = new byte[len];
            Array.Copy(a, start, part, 0, len);
            string s = BasicClass.EncodeOrDecode(part) as string;
            if (s == null) throw new Exception("encoded field does not decode");
            return s;
        }
        private static XmlDocument DecXml(byte[] a, int start)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(Dec(a, start, a.Length - start));
            return doc;
        }
        private static string X(XmlDocument doc, string name)
        {
            XmlNodeList l = doc.GetElementsByTagName(name);
            return l.Count == 0 ? "" : l[0].InnerText;
        }
        private static string HexU(string hex) { return BasicClass.GetArabicStringFromHexString(hex) ?? ""; }
        private static string ToHexU(string s) { return BasicClass.GetHexStringFromArabicString(s) ?? ""; }

        // Dates: 6 bytes as the program's Get_DateTime_Bytes writes them [yy, MM, dd, HH, mm, ss].
        private static byte[] D6(DateTime dt) { return BasicClass.Get_DateTime_Bytes(dt); }
        private static DateTime D6a(byte[] a, int p)
        {
            try { return new DateTime(2000 + a[p], a[p + 1], a[p + 2], a[p + 3], a[p + 4], a[p + 5]); }
            catch { return DateTime.MinValue; }
        }

        private bool Session()
        {
            byte[] sid = new byte[20];
            Array.Copy(req, 1, sid, 0, 20);
            int code;
            if (!sessions.TryGetValue(BitConverter.ToString(sid), out code)) return false;
            user = accounts[code];
            return !user.Blocked;
        }

        private byte[] NewSid(int code)
        {
            byte[] sid = new byte[20];
            rnd.NextBytes(sid);
            sessions[BitConverter.ToString(sid)] = code;
            return sid;
        }
        #endregion

        private byte[] Dispatch()
        {
            switch (op)
            {
                case 0: return PingConnection();
                case 1: return RegistrationData();
                case 72: return AddBasicUser();
                case 3: return ActivateUser();
                case 4: return Login();
                case 51: return QueryActivationMessage();
                case 53: return SendAccountDataByMobile();
                case 54: return SendAccountDataByMail();
            }
            if (req.Length < 21 || !Session()) return Err(2);
            switch (op)
            {
                case 5: return Reply().F(user.Balance).A();
                case 6: return Originators(user, I(req, 21));
                case 7: return SingleSubmit(false);
                case 8: return SingleSubmit(true);
                case 9: return SingleScheduledDelete();
                case 10: return SingleScheduledUpdate();
                case 11: return StartBatch(1, false);
                case 13: return StartBatch(4, false);
                case 18: return StartBatch(3, true);
                case 21: return StartBatch(6, true);
                case 12: case 14: return MultiSubmit();
                case 19: case 22: return DynamicSubmit(true);
                case 20: case 23: return DynamicSubmit(false);
                case 15: case 24: return BatchUpdate();
                case 16: case 25: return BatchDeleteOne();
                case 17: case 26: return BatchDelete();
                case 29: return QueryMessage();
                case 30: return AddSubUser();
                case 31: case 32: return BlockSubUser(op == 31);
                case 33: case 34: return Credits(op == 33);
                case 35: case 36: return SubUserOriginator(op == 35);
                case 37: return PingSession();
                case 38: return ChangePassword();
                case 41: return ScheduledBatches();
                case 42: return SingleScheduledMessages();
                case 43: return SubUsers();
                case 45: return SendTestMessage();
                case 46: { Account sub = Sub(I(req, 21)); return sub == null ? Err(5) : Originators(sub, I(req, 25)); }
                case 47: { Account sub = Sub(I(req, 21)); return sub == null ? Err(5) : Reply().F(sub.Balance).A(); }
                case 48: return RequestOriginator();
                case 49: return RequestedOriginators();
                case 50: return CancelRequestedOriginator();
                case 52: return Reply().I(user.TestLeft).A();
                case 55: return SendAccountDataToSubUser();
                case 56: return SubUserDetails();
                case 57: return UpdateSubUser();
                case 60: return OnlineGroups();
                case 61: return StartGroup();
                case 62: return AddMobilesToGroup();
                case 64: return user.Groups.Remove(I(req, 21)) ? Ok() : Err(5);
                case 65: return GroupMobiles();
                case 68: return OnlineTemplates();
                case 69: return SaveTemplate();
                case 70: return user.Templates.Remove(I(req, 21)) ? Ok() : Err(5);
            }
            return Err(1);
        }

        #region connection, registration, login
        private byte[] PingConnection()
        {
            if (req.Length != 12) return Err(1);
            Dec(req, 1, 11); // 6 random digits and the client version
            return Reply().Bytes(D6(DateTime.Now)).A();
        }

        private byte[] RegistrationData()
        {
            Dec(req, 1, req.Length - 1); // request date
            string[][] states = {
                new[] { "1", "العاصمة", "Capital" }, new[] { "2", "حولي", "Hawalli" }, new[] { "3", "الفروانية", "Farwaniya" },
                new[] { "4", "الأحمدي", "Ahmadi" }, new[] { "5", "الجهراء", "Jahra" }, new[] { "6", "مبارك الكبير", "Mubarak Al-Kabeer" } };
            string[][] areas = {
                new[] { "1", "شرق", "Sharq" }, new[] { "1", "الشويخ", "Shuwaikh" }, new[] { "2", "السالمية", "Salmiya" },
                new[] { "2", "الجابرية", "Jabriya" }, new[] { "3", "خيطان", "Khaitan" }, new[] { "4", "الفحيحيل", "Fahaheel" },
                new[] { "5", "القصر", "Qasr" }, new[] { "6", "صباح السالم", "Sabah Al-Salem" } };
            string[][] nationalities = { new[] { "1", "كويتي", "Kuwaiti" }, new[] { "2", "غير كويتي", "Non-Kuwaiti" } };
            StringBuilder sb = new StringBuilder("<R>");
            foreach (var part in new[] { Tuple.Create("STATES", states), Tuple.Create("AREAS", areas), Tuple.Create("NATIONALITIES", nationalities) })
            {
                sb.Append("<" + part.Item1 + ">");
                foreach (string[] row in part.Item2)
                    sb.Append("<r><i>" + row[0] + "</i><a>" + row[1] + "</a><e>" + row[2] + "</e></r>");
                sb.Append("</" + part.Item1 + ">");
            }
            sb.Append("</R>");
            return Reply().Bytes(Encoding.BigEndianUnicode.GetBytes(sb.ToString())).A(); // no BOM
        }

        private Account NewAccount(int parent, XmlDocument x)
        {
            Account a = new Account();
            do a.Code = rnd.Next(100000, 1000000); while (accounts.ContainsKey(a.Code));
            a.Parent = parent;
            a.Password = rnd.Next(100000, 1000000).ToString();
            a.ActivationCode = rnd.Next(100000000, 1000000000);
            a.TestLeft = parent == 0 ? Start_Test_Messages : 0;
            a.Balance = parent == 0 ? Start_Balance : 0f;
            ReadAccountXml(a, x);
            accounts[a.Code] = a;
            return a;
        }

        private static void ReadAccountXml(Account a, XmlDocument x)
        {
            a.Mobile = long.Parse(X(x, "F1"));
            a.Gender = X(x, "F4");
            a.IdNumber = X(x, "F5");
            a.FullName = HexU(X(x, "F6"));
            a.State = HexU(X(x, "F7"));
            a.Area = HexU(X(x, "F8"));
            a.Address = HexU(X(x, "F9"));
            a.Email = X(x, "F10");
            a.Nationality = HexU(X(x, "F11"));
        }

        private int NewOriginator(string name)
        {
            originators[next_originator_id] = name;
            return next_originator_id++;
        }

        private byte[] AddBasicUser()
        {
            XmlDocument x = DecXml(req, 1);
            long mobile = long.Parse(X(x, "F1"));
            if (accounts.Values.Any(a => a.Parent == 0 && a.Mobile == mobile)) return Err(6);
            Account acc = NewAccount(0, x);
            acc.Originators.Add(NewOriginator("SMS-Test")); // default sender name
            acc.ActivationMsg = Notify(acc, acc.Mobile, 0f).Id;
            Console.WriteLine("SMS to " + acc.Mobile + ": account number " + acc.Code + ", activation code " + acc.ActivationCode + ", password " + acc.Password);
            return Ok();
        }

        private byte[] ActivateUser()
        {
            XmlDocument x = DecXml(req, 1);
            Account a;
            if (!accounts.TryGetValue(int.Parse(X(x, "U_Account_Number")), out a) || a.Parent != 0
                || a.ActivationCode.ToString() != X(x, "U_Activation_Code") || a.Mobile.ToString() != X(x, "U_Mobile_Number"))
                return Err(3);
            a.Active = true;
            Console.WriteLine("Account " + a.Code + " activated");
            return Ok();
        }

        private byte[] Login()
        {
            XmlDocument x = DecXml(req, 1);
            Account a;
            if (!accounts.TryGetValue(int.Parse(X(x, "U_Account_Number")), out a) || a.Password != HexU(X(x, "U_Password")))
                return Err(3);
            if (!a.Active) return Err(8);
            if (a.Blocked) return Err(7);
            byte[] sid = NewSid(a.Code);
            byte[] acc = BitConverter.GetBytes(a.Code), prim = BitConverter.GetBytes(a.Parent), bal = BitConverter.GetBytes(a.Balance);
            byte[] name = Encoding.BigEndianUnicode.GetBytes(a.FullName);
            if (name.Length > 254) Array.Resize(ref name, 254);
            byte[] r = new byte[Math.Max(55, 45 + name.Length)];
            r[0] = (byte)(op + 0x80);
            // The scrambled block, as LoginToSystem reads it.
            r[25] = acc[0]; r[31] = acc[1]; r[9] = acc[2]; r[13] = acc[3];
            r[27] = prim[0]; r[11] = prim[1]; r[4] = prim[2]; r[28] = prim[3];
            r[15] = bal[0]; r[18] = bal[1]; r[22] = bal[2]; r[26] = bal[3];
            int[] sid_at = { 24, 20, 29, 5, 8, 33, 14, 7, 32, 30, 21, 19, 16, 10, 6, 12, 3, 23, 2, 17 };
            for (int i = 0; i < 20; i++) r[sid_at[i]] = sid[i];
            r[34] = (byte)(a.CanOwnDb || a.Parent == 0 ? 1 : 0);
            r[35] = (byte)(a.Parent == 0 && a.TestLeft > 0 ? 1 : 2); // 1: the main window offers the gateway test
            BitConverter.GetBytes(a.Mobile).CopyTo(r, 36);
            r[44] = (byte)name.Length;
            name.CopyTo(r, 45);
            return r;
        }

        private byte[] PingSession()
        {
            byte[] old = new byte[20];
            Array.Copy(req, 1, old, 0, 20);
            sessions.Remove(BitConverter.ToString(old));
            return Reply().Bytes(NewSid(user.Code)).A();
        }

        private byte[] ChangePassword()
        {
            int acc = I(req, 21);
            int A = req[25];
            string old_pw = HexU(Dec(req, 26, A));
            int B = req[26 + A];
            string new_pw = HexU(Dec(req, 27 + A, B));
            if ((acc != user.Code) || old_pw != user.Password) return Err(3);
            user.Password = new_pw;
            Console.WriteLine("Account " + user.Code + ": password changed");
            return Ok();
        }

        private byte[] QueryActivationMessage()
        {
            byte[] block = BasicClass._ConvertHexStringToBytes(Dec(req, 1, req.Length - 1));
            int parent = I(block, 6);
            long mobile = L(block, 10);
            Account a = accounts.Values.FirstOrDefault(u => u.Parent == parent && u.Mobile == mobile);
            Message m;
            if (a == null || !messages.TryGetValue(a.ActivationMsg, out m)) return Err(5);
            return Reply().B(m.Status).A();
        }

        private static string IdText(byte[] block, int p)
        {
            return Encoding.UTF8.GetString(block, p, 12).TrimEnd('\0');
        }

        private byte[] SendAccountDataByMobile()
        {
            byte[] block = BasicClass._ConvertHexStringToBytes(Dec(req, 1, req.Length - 1));
            int code = I(block, 6);
            long mobile = L(block, 10);
            string id = IdText(block, 19);
            Account a = accounts.Values.FirstOrDefault(u => u.Mobile == mobile && u.IdNumber == id && (code == 0 || u.Code == code));
            if (a == null) return Err(3);
            Message m = Notify(a, a.Mobile, 0f);
            Console.WriteLine("SMS to " + a.Mobile + ": account number " + a.Code + ", password " + a.Password + (a.Active ? "" : ", activation code " + a.ActivationCode));
            return Reply().L(m.Id).F(m.Cost).A();
        }

        private byte[] SendAccountDataByMail()
        {
            byte[] block = BasicClass._ConvertHexStringToBytes(Dec(req, 1, req.Length - 1));
            long mobile = L(block, 6);
            string id = IdText(block, 15);
            Account a = accounts.Values.FirstOrDefault(u => u.Mobile == mobile && u.IdNumber == id);
            if (a == null) return Err(3);
            Console.WriteLine("Mail to " + a.Email + ": account number " + a.Code + ", password " + a.Password + (a.Active ? "" : ", activation code " + a.ActivationCode));
            return Ok();
        }
        #endregion

        #region sender names
        private byte[] Originators(Account a, int cursor)
        {
            W blob = new W();
            foreach (int id in a.Originators.Where(i => i > cursor).Take(Page))
            {
                byte[] name = Encoding.UTF8.GetBytes(originators[id]);
                blob.I(id).B((byte)name.Length).Bytes(name);
            }
            byte[] b = blob.A();
            return Reply().I(b.Length).Bytes(b).A(); // 6 bytes = empty page
        }

        private byte[] RequestOriginator()
        {
            int n = req[21];
            string name = Encoding.UTF8.GetString(req, 22, n);
            int d = S(req, 22 + n);
            string desc = d > 0 ? Encoding.BigEndianUnicode.GetString(req, 24 + n, d) : "";
            if (n < 1 || n > 11 || user.Requested.Any(r => r.Name == name)) return Err(6);
            user.Requested.Add(new RequestedName { Status = 0, At = DateTime.Now, Name = name, Description = desc });
            return Ok();
        }

        private byte[] RequestedOriginators()
        {
            string cursor = Encoding.UTF8.GetString(req, 22, req[21]);
            W blob = new W();
            foreach (RequestedName r in user.Requested.Where(q => string.CompareOrdinal(q.Name, cursor) > 0).OrderBy(q => q.Name, StringComparer.Ordinal).Take(Page))
            {
                byte[] name = Encoding.UTF8.GetBytes(r.Name), desc = Encoding.BigEndianUnicode.GetBytes(r.Description);
                blob.B(r.Status).Bytes(D6(r.At)).B((byte)name.Length).Bytes(name).Sh((short)desc.Length).Bytes(desc);
            }
            byte[] b = blob.A();
            return Reply().I(b.Length).Bytes(b).A();
        }

        private byte[] CancelRequestedOriginator()
        {
            string name = Encoding.UTF8.GetString(req, 22, req[21]);
            return user.Requested.RemoveAll(r => r.Name == name) > 0 ? Ok() : Err(5);
        }
        #endregion

        #region sending
        // Records a message the server itself sends (account data, test messages); the owner pays its cost.
        private Message Notify(Account owner, long to, float cost)
        {
            Message m = new Message { Id = next_msg_id++, Owner = owner.Code, To = to, Body = "", Parts = 1, Cost = cost };
            messages[m.Id] = m;
            return m;
        }

        private static byte Parts(string body, bool unicode)
        {
            int n = body.Length;
            int parts = unicode ? (n <= 70 ? 1 : (n + 66) / 67) : (n <= 160 ? 1 : (n + 152) / 153);
            return (byte)Math.Max(1, Math.Min(255, parts));
        }

        private static string Body(byte[] a, int p, int len, bool unicode)
        {
            return (unicode ? Encoding.BigEndianUnicode : Encoding.UTF8).GetString(a, p, len);
        }

        // Charges and records one message; null when the balance does not cover it.
        private Message Send(long to, string body, bool unicode, int originator, int batch, DateTime? schedule)
        {
            byte parts = Parts(body, unicode);
            float cost = parts;
            if (user.Balance < cost) return null;
            user.Balance -= cost;
            string from;
            originators.TryGetValue(originator, out from);
            Message m = new Message { Id = next_msg_id++, Owner = user.Code, BatchId = batch, To = to, Unicode = unicode, Body = body, From = from ?? "", Parts = parts, Cost = cost, Schedule = schedule };
            messages[m.Id] = m;
            if (batch != 0) batches[batch].Messages.Add(m.Id);
            return m;
        }

        private byte[] SingleSubmit(bool scheduled)
        {
            int originator = I(req, 21);
            if (!user.Originators.Contains(originator)) return Err(5);
            bool unicode = req[34] == 1;
            int start = scheduled ? 41 : 35;
            Message m = Send(L(req, 25), Body(req, start, req.Length - start, unicode), unicode, originator, 0, scheduled ? D6a(req, 35) : (DateTime?)null);
            if (m == null) return Err(4);
            return Reply().L(m.Id).F(m.Cost).F(user.Balance).A();
        }

        private Message Own(long id)
        {
            Message m;
            return messages.TryGetValue(id, out m) && m.Owner == user.Code && !m.Cancelled ? m : null;
        }

        private void Cancel(Message m)
        {
            m.Cancelled = true;
            user.Balance += m.Cost;
        }

        private byte[] SingleScheduledDelete()
        {
            Message m = Own(L(req, 21));
            if (m == null || m.BatchId != 0 || m.Status != 11) return Err(5);
            Cancel(m);
            return Reply().F(user.Balance).A();
        }

        private byte[] SingleScheduledUpdate()
        {
            Message m = Own(L(req, 21));
            if (m == null || m.BatchId != 0 || m.Status != 11) return Err(5);
            m.Schedule = D6a(req, 29);
            return Ok();
        }

        private byte[] StartBatch(byte type, bool dynamic)
        {
            Batch b = new Batch { Id = next_batch_id++, Owner = user.Code, Type = type, Originator = I(req, 25), Unicode = req[30] == 1, Created = DateTime.Now };
            if (!user.Originators.Contains(b.Originator)) return Err(5);
            if (type == 4 || type == 6) b.Schedule = D6a(req, 31);
            if (type == 1) b.Body = Body(req, 31, req.Length - 31, b.Unicode);
            else if (type == 4)
            {
                int n = req[37];
                b.Name = Encoding.BigEndianUnicode.GetString(req, 38, n);
                b.Body = Body(req, 38 + n, req.Length - 38 - n, b.Unicode);
            }
            else if (type == 6) b.Name = Encoding.BigEndianUnicode.GetString(req, 37, req.Length - 37);
            batches[b.Id] = b;
            return Reply().I(b.Id).F(user.Balance).A();
        }

        private Batch OwnBatch(int id)
        {
            Batch b;
            return batches.TryGetValue(id, out b) && b.Owner == user.Code ? b : null;
        }

        // Ids, costs and the stop flag for the recipients of one submit; an unsent one gets id 12 (out of credit).
        private byte[] SubmitReply(List<long> to, List<string> bodies, Batch b, bool unicode)
        {
            W items = new W();
            byte stop = 0;
            for (int i = 0; i < to.Count; i++)
            {
                Message m = stop == 1 ? null : Send(to[i], bodies[i], unicode, b.Originator, b.Id, b.Type == 4 || b.Type == 6 ? b.Schedule : (DateTime?)null);
                if (m == null) { stop = 1; items.L(12).F(0f); }
                else items.L(m.Id).F(m.Cost);
            }
            return Reply().B(stop).F(user.Balance).Bytes(items.A()).A();
        }

        private byte[] MultiSubmit()
        {
            Batch b = OwnBatch(I(req, 21));
            if (b == null || b.Type != (op == 12 ? 1 : 4)) return Err(5);
            List<long> to = new List<long>();
            for (int p = 25; p + 8 <= req.Length; p += 8) to.Add(L(req, p));
            return SubmitReply(to, to.Select(t => b.Body).ToList(), b, b.Unicode);
        }

        private byte[] DynamicSubmit(bool unicode)
        {
            Batch b = OwnBatch(I(req, 21));
            if (b == null || b.Type != (op <= 20 ? 3 : 6)) return Err(5);
            int n = req[25], p = 26;
            List<long> to = new List<long>();
            List<string> bodies = new List<string>();
            for (int i = 0; i < n; i++)
            {
                to.Add(L(req, p));
                int len = S(req, p + 8);
                bodies.Add(Body(req, p + 10, len, unicode));
                p += 10 + len;
            }
            return SubmitReply(to, bodies, b, unicode);
        }

        private byte[] BatchUpdate()
        {
            Batch b = OwnBatch(I(req, 21));
            if (b == null || b.Type != (op == 15 ? 4 : 6)) return Err(5);
            b.Schedule = D6a(req, 25);
            b.Name = Encoding.BigEndianUnicode.GetString(req, 31, req.Length - 31);
            foreach (long id in b.Messages) if (messages[id].Status == 11) messages[id].Schedule = b.Schedule;
            return Ok();
        }

        private byte[] BatchDeleteOne()
        {
            Batch b = OwnBatch(I(req, 21));
            Message m = Own(L(req, 25));
            if (b == null || m == null || m.BatchId != b.Id || m.Status != 11) return Err(5);
            Cancel(m);
            return Reply().F(user.Balance).A();
        }

        private byte[] BatchDelete()
        {
            Batch b = OwnBatch(I(req, 21));
            if (b == null || b.Type != (op == 17 ? 4 : 6)) return Err(5);
            foreach (long id in b.Messages) if (messages[id].Status == 11) Cancel(messages[id]);
            batches.Remove(b.Id);
            return Reply().F(user.Balance).A();
        }

        private byte[] QueryMessage()
        {
            Message m;
            if (!messages.TryGetValue(L(req, 21), out m) || (m.Owner != user.Code && accounts[m.Owner].Parent != user.Code)) return Err(5);
            return Reply().B(m.Status).A();
        }

        private byte[] SendTestMessage()
        {
            if (user.TestLeft <= 0) return Err(4);
            user.TestLeft--;
            Message m = Notify(user, L(req, 21), 0f);
            Console.WriteLine("Test SMS to " + m.To + " (id " + m.Id + ")");
            return Reply().L(m.Id).I(user.TestLeft).A();
        }

        private byte[] ScheduledBatches()
        {
            int cursor = I(req, 21);
            var page = batches.Values.Where(b => b.Owner == user.Code && (b.Type == 4 || b.Type == 6) && b.Schedule > DateTime.Now && b.Id > cursor).OrderBy(b => b.Id).Take(Page).ToList();
            if (page.Count == 0) return Ok(); // empty page
            W w = Reply();
            foreach (Batch b in page)
            {
                var live = b.Messages.Select(id => messages[id]).Where(m => !m.Cancelled).ToList();
                string from;
                originators.TryGetValue(b.Originator, out from);
                byte[] orig = Encoding.UTF8.GetBytes(from ?? ""), name = Encoding.BigEndianUnicode.GetBytes(b.Name);
                w.I(b.Id).I(live.Count).I(live.Sum(m => m.Parts)).F(live.Sum(m => m.Cost)).B(b.Type)
                 .Bytes(D6(b.Schedule)).Bytes(D6(b.Created))
                 .B((byte)orig.Length).Bytes(orig).B((byte)name.Length).Bytes(name);
            }
            return w.A();
        }

        private byte[] SingleScheduledMessages()
        {
            long cursor = L(req, 21);
            var page = messages.Values.Where(m => m.Owner == user.Code && m.BatchId == 0 && m.Status == 11 && m.Id > cursor).Take(Page).ToList();
            if (page.Count == 0) return Ok(); // empty page; ascending ids
            W w = Reply();
            foreach (Message m in page)
            {
                byte[] from = Encoding.UTF8.GetBytes(m.From), body = (m.Unicode ? Encoding.BigEndianUnicode : Encoding.UTF8).GetBytes(m.Body);
                w.L(m.Id).L(m.To).B((byte)(m.Unicode ? 1 : 0)).B(m.Parts).F(m.Cost).Bytes(D6(m.Schedule.Value))
                 .B((byte)from.Length).Bytes(from).Sh((short)body.Length).Bytes(body);
            }
            return w.A();
        }
        #endregion

        #region sub-accounts
        private Account Sub(int code)
        {
            Account a;
            return accounts.TryGetValue(code, out a) && a.Parent == user.Code ? a : null;
        }

        private byte[] AddSubUser()
        {
            if (user.Parent != 0) return Err(1);
            XmlDocument x = DecXml(req, 21);
            if (user.Balance < 1f) return Err(4);
            Account sub = NewAccount(user.Code, x);
            sub.CanOwnDb = X(x, "F2") == "1";
            sub.Active = true;
            int orig;
            if (int.TryParse(X(x, "F12"), out orig) && user.Originators.Contains(orig)) sub.Originators.Add(orig);
            Message m = Notify(user, sub.Mobile, 1f);
            user.Balance -= m.Cost; // the credentials SMS
            Console.WriteLine("SMS to " + sub.Mobile + ": sub-account number " + sub.Code + ", password " + sub.Password);
            return Reply().I(sub.Code).L(m.Id).F(user.Balance).A();
        }

        private byte[] SubUsers()
        {
            int cursor = I(req, 21);
            W blob = new W();
            foreach (Account a in accounts.Values.Where(s => s.Parent == user.Code && s.Parent != 0 && s.Code > cursor).OrderBy(s => s.Code).Take(Page))
            {
                byte[] name = Encoding.BigEndianUnicode.GetBytes(a.FullName);
                blob.I(a.Code).F(a.Balance).L(a.Mobile).B((byte)(a.Blocked ? 1 : 0)).B((byte)(a.CanOwnDb ? 1 : 0)).B((byte)name.Length).Bytes(name);
            }
            byte[] b = blob.A();
            return Reply().I(b.Length).Bytes(b).A();
        }

        private byte[] BlockSubUser(bool block)
        {
            Account sub = Sub(I(req, 21));
            if (sub == null) return Err(5);
            sub.Blocked = block;
            return Ok();
        }

        private byte[] Credits(bool add)
        {
            Account sub = Sub(I(req, 21));
            int units = I(req, 25);
            if (sub == null) return Err(5);
            if (units <= 0) return Err(1);
            Account from = add ? user : sub, to = add ? sub : user;
            if (from.Balance < units) return Err(4);
            from.Balance -= units;
            to.Balance += units;
            return Reply().F(user.Balance).F(sub.Balance).A();
        }

        private byte[] SubUserOriginator(bool add)
        {
            Account sub = Sub(I(req, 21));
            int id = I(req, 25);
            if (sub == null || !user.Originators.Contains(id)) return Err(5);
            if (add) sub.Originators.Add(id); else sub.Originators.Remove(id);
            return Ok();
        }

        private byte[] SendAccountDataToSubUser()
        {
            Account sub = Sub(I(req, 21));
            if (sub == null) return Err(5);
            if (user.Balance < 1f) return Err(4);
            Message m = Notify(user, sub.Mobile, 1f);
            user.Balance -= m.Cost;
            Console.WriteLine("SMS to " + sub.Mobile + ": sub-account number " + sub.Code + ", password " + sub.Password);
            return Reply().L(m.Id).F(m.Cost).F(user.Balance).A();
        }

        private byte[] SubUserDetails()
        {
            Account sub = Sub(I(req, 21));
            if (sub == null) return Err(5);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Root");
            doc.AppendChild(root);
            string[][] fields = {
                new[] { "U_ID_Number", sub.IdNumber }, new[] { "U_Gender", sub.Gender }, new[] { "U_Nationality", ToHexU(sub.Nationality) },
                new[] { "U_State_Name", ToHexU(sub.State) }, new[] { "U_Area_Name", ToHexU(sub.Area) }, new[] { "U_Address", ToHexU(sub.Address) },
                new[] { "U_Email", sub.Email } };
            foreach (string[] f in fields)
                root.AppendChild(doc.CreateElement(f[0])).InnerText = f[1];
            return Reply().Bytes(Encoding.UTF8.GetBytes(doc.OuterXml)).A(); // UTF-8, no BOM
        }

        private byte[] UpdateSubUser()
        {
            XmlDocument x = DecXml(req, 21);
            Account sub = Sub(int.Parse(X(x, "Sub_User_Code")));
            if (sub == null) return Err(5);
            ReadAccountXml(sub, x);
            sub.CanOwnDb = X(x, "F2") == "1";
            return Ok();
        }
        #endregion

        #region online groups and templates
        private byte[] OnlineGroups()
        {
            int cursor = I(req, 21);
            var page = user.Groups.Values.Where(g => g.Id > cursor).Take(Page).ToList();
            if (page.Count == 0) return Ok(); // empty page
            W w = Reply();
            foreach (OnlineGroup g in page)
            {
                byte[] name = Encoding.BigEndianUnicode.GetBytes(g.Name), note = Encoding.BigEndianUnicode.GetBytes(g.Note);
                w.I(g.Id).I(g.TemplateId).I(g.Mobiles.Count).Bytes(D6(g.EditAt))
                 .B((byte)name.Length).Bytes(name).B((byte)note.Length).Bytes(note);
            }
            return w.A();
        }

        private byte[] StartGroup()
        {
            int p = 22;
            int id = I(req, p);
            OnlineGroup g;
            if (!user.Groups.TryGetValue(id, out g))
            {
                g = new OnlineGroup { Id = id };
                user.Groups[id] = g;
            }
            if (req[21] == 1) g.Mobiles.Clear();
            g.TemplateId = I(req, p + 4);
            g.EditAt = D6a(req, p + 8);
            p += 14;
            g.Name = Encoding.BigEndianUnicode.GetString(req, p + 1, req[p]);
            p += 1 + req[p];
            g.Note = Encoding.BigEndianUnicode.GetString(req, p + 1, req[p]);
            return Ok();
        }

        private byte[] AddMobilesToGroup()
        {
            OnlineGroup g;
            if (!user.Groups.TryGetValue(I(req, 21), out g)) return Err(5);
            int p = 25;
            while (p < req.Length)
            {
                long mobile = L(req, p);
                p += 8;
                string name = Encoding.BigEndianUnicode.GetString(req, p + 1, req[p]);
                p += 1 + req[p];
                string note = Encoding.BigEndianUnicode.GetString(req, p + 1, req[p]);
                p += 1 + req[p];
                g.Mobiles[mobile] = new[] { name, note };
            }
            return Ok();
        }

        private byte[] GroupMobiles()
        {
            OnlineGroup g;
            if (!user.Groups.TryGetValue(I(req, 21), out g)) return Err(5);
            long cursor = L(req, 25);
            var page = g.Mobiles.Where(kv => kv.Key > cursor).Take(50).ToList();
            if (page.Count == 0) return Ok(); // empty page; ascending mobiles
            W w = Reply();
            foreach (var kv in page)
            {
                byte[] name = Encoding.BigEndianUnicode.GetBytes(kv.Value[0]), note = Encoding.BigEndianUnicode.GetBytes(kv.Value[1]);
                w.L(kv.Key).B((byte)name.Length).Bytes(name).B((byte)note.Length).Bytes(note);
            }
            return w.A();
        }

        private byte[] OnlineTemplates()
        {
            int cursor = I(req, 21);
            var page = user.Templates.Values.Where(t => t.Id > cursor).Take(Page).ToList();
            if (page.Count == 0) return Ok(); // empty page
            W w = Reply();
            foreach (OnlineTemplate t in page)
            {
                byte[] name = Encoding.BigEndianUnicode.GetBytes(t.Name), body = (t.Unicode ? Encoding.BigEndianUnicode : Encoding.UTF8).GetBytes(t.Body),
                    orig = Encoding.UTF8.GetBytes(t.Originator);
                w.I(t.Id).B((byte)(t.Unicode ? 1 : 0)).Bytes(D6(t.EditAt)).B((byte)name.Length).Bytes(name)
                 .Sh((short)body.Length).Bytes(body).B((byte)orig.Length).Bytes(orig);
            }
            return w.A();
        }

        private byte[] SaveTemplate()
        {
            OnlineTemplate t = new OnlineTemplate { Unicode = req[21] == 1, Id = I(req, 22), EditAt = D6a(req, 26) };
            int p = 32;
            t.Name = Encoding.BigEndianUnicode.GetString(req, p + 1, req[p]);
            p += 1 + req[p];
            int len = S(req, p);
            t.Body = Body(req, p + 2, len, t.Unicode);
            p += 2 + len;
            t.Originator = Encoding.UTF8.GetString(req, p + 1, req[p]);
            user.Templates[t.Id] = t;
            return Ok();
        }
        #endregion
    }

    // Reply builder: little-endian numbers, as BitConverter on the program's side.
    internal sealed class W
    {
        private readonly List<byte> b = new List<byte>();
        internal W B(byte v) { b.Add(v); return this; }
        internal W Bytes(byte[] v) { b.AddRange(v); return this; }
        internal W I(int v) { return Bytes(BitConverter.GetBytes(v)); }
        internal W L(long v) { return Bytes(BitConverter.GetBytes(v)); }
        internal W F(float v) { return Bytes(BitConverter.GetBytes(v)); }
        internal W Sh(short v) { return Bytes(BitConverter.GetBytes(v)); }
        internal byte[] A() { return b.ToArray(); }
    }
}
