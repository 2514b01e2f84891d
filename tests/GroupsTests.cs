/*
 * Tests the groups feature against the session's database. Groups are created through the same
 * insert the groups panel uses. Numbers are added, edited, moved, searched, pasted, imported and
 * backed up through the program's static data methods. Private members of the forms are reached by
 * reflection so that the forms' own workers run. Each test draws its own block of numbers, which
 * lets it pick out its own rows among rows left by other tests. Every data call asserts success
 * and passes its error text as the failure message.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace win_app.Tests
{
    /// <summary>
    /// xUnit gives every class in the "session" collection the same Session instance and does not
    /// run tests of one collection in parallel, so the static data set shared below is touched by
    /// only one test at a time.
    /// </summary>
    [Collection("session")]
    public class GroupsTests
    {
        readonly Session _session;
        public GroupsTests(Session session) { _session = session; }

        /// <summary>Numbers of one test, told apart from other tests' by a random middle part.</summary>
        static long[] Numbers(int count)
        {
            // Next(1000, 9999) returns 1000 to 9998, so start runs from 96599100000 to 96599999800
            // and always ends in 00. For example, 1234 gives 96599123400, and Numbers(3) is then
            // 96599123400, 96599123401 and 96599123402. Every value is an 11-digit 965 number
            // followed by 9, which the mobile rule accepts.
            long start = 96599000000 + new Random().Next(1000, 9999) * 100L;
            return Enumerable.Range(0, count).Select(i => start + i).ToArray();
        }

        /// <summary>A new group in the database and in the loaded data set, as the groups panel makes it.</summary>
        static BasicDataSet.GROUPS_DATARow NewGroup(string name)
        {
            // The id is set to 0 before the insert. The test below expects two inserts in a row to
            // get consecutive ids, so InsertNewGroup must write the new id back into the row.
            BasicDataSet.GROUPS_DATARow gr = BasicClass._basicDataSet.GROUPS_DATA.NewGROUPS_DATARow();
            gr.Group_Id = 0;
            gr.Group_Is_Deleted = false;
            gr.Template_Id = 0;
            gr.Group_Last_Edit_At = DateTime.Now;
            gr.Group_Name = name;
            gr.Group_Note = "note of " + name;
            string er;
            Assert.True(BasicClass.InsertNewGroup(gr, out er), er);
            // The row is added to the shared GROUPS_DATA only after the insert has succeeded.
            // AcceptChanges then marks it unchanged, so the data set holds no pending change for a
            // row the database already has.
            BasicClass._basicDataSet.GROUPS_DATA.AddGROUPS_DATARow(gr);
            BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
            return gr;
        }

        static void SetDeleted(BasicDataSet.GROUPS_DATARow gr, bool deleted)
        {
            gr.Group_Is_Deleted = deleted;
            string er;
            // The flag reaches the database through UpdateGroup, and AcceptChanges clears the
            // modified state of the in-memory row.
            Assert.True(BasicClass.UpdateGroup(gr, out er), er);
            BasicClass._basicDataSet.GROUPS_DATA.AcceptChanges();
        }

        static HDS_SingleGroup.PhonesInCurrentGroupDataTable Phones(int group_id)
        {
            // Each call fills a new table, so no rows are left over from earlier reads and the
            // result shows what the database holds now.
            HDS_SingleGroup.PhonesInCurrentGroupDataTable t = new HDS_SingleGroup.PhonesInCurrentGroupDataTable();
            string er;
            Assert.True(BasicClass.FillPhonesInCurrentGroup(t, group_id, out er), er);
            return t;
        }

        /// <summary>
        /// The two overloads turn typed tables into arrays of typed rows, so LINQ and Assert.Equal
        /// can work on them directly.
        /// </summary>
        static HDS_SingleGroup.PhonesInCurrentGroupRow[] R(HDS_SingleGroup.PhonesInCurrentGroupDataTable t) { return t.Rows.Cast<HDS_SingleGroup.PhonesInCurrentGroupRow>().ToArray(); }
        static HDS_Search.PhonesInCurrentSearchRow[] R(HDS_Search.PhonesInCurrentSearchDataTable t) { return t.Rows.Cast<HDS_Search.PhonesInCurrentSearchRow>().ToArray(); }

        static long[] Mobiles(int group_id)
        {
            return R(Phones(group_id)).Select(r => r.Mobile_Number).ToArray();
        }

        /// <summary>
        /// Builds a one-row HDS_Groups copy of a database group in the form the group windows take.
        /// It fills the fixed false, 0 and two empty strings into the remaining columns.
        /// </summary>
        static HDS_Groups.GROUPS_DATARow PanelRow(BasicDataSet.GROUPS_DATARow gr)
        {
            HDS_Groups hds = new HDS_Groups();
            return hds.GROUPS_DATA.AddGROUPS_DATARow(gr.Group_Id, false, 0, gr.Group_Last_Edit_At, gr.Group_Name, gr.Group_Note, "", "");
        }

        static object Call(object o, string name, params object[] args)
        {
            // Finds a public or non-public instance method by name only. For out parameters,
            // Invoke writes the result back into the args array, which is how callers read an
            // error text from args[2].
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        // Groups are added and renamed, numbers are added, edited, moved and deleted, and a
        // number already in the group is refused.
        [Fact]
        public void GroupsAndTheirNumbersAreKeptInTheDatabase()
        {
            string er;
            long[] n = Numbers(3);
            BasicDataSet.GROUPS_DATARow a = NewGroup("Friends");
            BasicDataSet.GROUPS_DATARow b = NewGroup("Work");
            // Two inserts in a row give ids one apart, for example 41 and then 42.
            Assert.Equal(a.Group_Id + 1, b.Group_Id);
            int aid = a.Group_Id, bid = b.Group_Id;
            a.Group_Name = "Close friends";
            Assert.True(BasicClass.UpdateGroup(a, out er), er);
            // Clearing the table and filling it again from the adapter shows that the new name
            // reached the database and is not only on the in-memory row.
            BasicClass._basicDataSet.GROUPS_DATA.Clear();
            BasicClass._GROUPS_DA.Fill(BasicClass._basicDataSet.GROUPS_DATA);
            Assert.Equal("Close friends", BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(aid).Group_Name);

            // n[1] is inserted before n[0]. The expected order n[0], n[1] with serials 1 and 2
            // therefore shows the list is not returned in insertion order.
            Assert.True(BasicClass.InsertPhoneToGroup(aid, n[1], "Badr", "second", out er), er);
            Assert.True(BasicClass.InsertPhoneToGroup(aid, n[0], "Ahmad", "first", out er), er);
            // A second insert of the same number into the same group fails with this exact
            // message.
            Assert.False(BasicClass.InsertPhoneToGroup(aid, n[0], "Again", "", out er));
            Assert.Equal("There is another record with the same mobile in this group.", er);
            HDS_SingleGroup.PhonesInCurrentGroupDataTable t = Phones(aid);
            Assert.Equal(new[] { n[0], n[1] }, R(t).Select(r => r.Mobile_Number));
            Assert.Equal(new[] { 1, 2 }, R(t).Select(r => r.Serial));
            Assert.Equal("Ahmad", t[0].Person_Name);

            // t[0] is the n[0] row. The edit replaces its number with n[2] and changes its name.
            // The move then takes n[1] to group b, so a is left with n[2] only.
            Assert.True(BasicClass.Update_Phone_Row_For_Groups(aid, t[0], n[2], "Ahmad Ali", "edited", out er), er);
            Assert.True(BasicClass.MovePhoneRow(aid, bid, n[1], out er), er);
            Assert.Equal(new[] { n[2] }, Mobiles(aid));
            Assert.Equal("Ahmad Ali", Phones(aid)[0].Person_Name);
            Assert.Equal(new[] { n[1] }, Mobiles(bid));

            t = Phones(aid);
            // Every row of group a is passed in, so the group ends up empty while group b keeps
            // its one moved number.
            Assert.True(BasicClass.DeletePersonRecords(aid, R(t), out er), er);
            Assert.Empty(Mobiles(aid));
            Assert.Equal(1, BasicClass.GetNumberOfMobilesInGroup(bid, out er));
        }

        // Search in all groups: by a part of the number and by name or note, in live
        // groups only.
        [Fact]
        public void SearchFindsNumbersInLiveGroupsOnly()
        {
            string er;
            long[] n = Numbers(2);
            BasicDataSet.GROUPS_DATARow g = NewGroup("Search");
            Assert.True(BasicClass.InsertPhoneToGroup(g.Group_Id, n[0], "Salem Searched", "", out er), er);
            Assert.True(BasicClass.InsertPhoneToGroup(g.Group_Id, n[1], "Other", "has Searched note", out er), er);

            HDS_Search.PhonesInCurrentSearchDataTable s = new HDS_Search.PhonesInCurrentSearchDataTable();
            // Substring(4) drops "9659", so 96599123400 is searched by "9123400", a part from the
            // middle of the number.
            Assert.True(BasicClass.SearchInGroupsByMobile(s, n[0].ToString().Substring(4), out er), er);
            // Other tests' groups can match the same search, so only rows of this test's group are
            // compared.
            Assert.Equal(new[] { n[0] }, R(s).Where(r => r.Group_Id == g.Group_Id).Select(r => r.Mobile_Number));
            Assert.Equal("Search", R(s).First(r => r.Group_Id == g.Group_Id).Group_Name);
            // The lower-case "searched" finds "Salem Searched" by its name and n[1] by its note,
            // so the match ignores case and looks at both fields.
            Assert.True(BasicClass.SearchInGroupsByNameOrNote(s, "searched", out er), er);
            Assert.Equal(n, R(s).Where(r => r.Group_Id == g.Group_Id).Select(r => r.Mobile_Number).OrderBy(x => x));

            SetDeleted(g, true);
            // The same table s is filled again. The assertion depends on each search replacing the
            // earlier results, because a deleted group must drop out of them.
            Assert.True(BasicClass.SearchInGroupsByNameOrNote(s, "searched", out er), er);
            Assert.DoesNotContain(R(s), r => r.Group_Id == g.Group_Id);
        }

        // An edit to a bad number or to a number the group already has is refused and leaves the
        // row as it was; a move of a number the group does not have fails.
        [Fact]
        public void EditRefusesABadOrTakenNumber()
        {
            string er;
            long[] n = Numbers(2);
            BasicDataSet.GROUPS_DATARow g = NewGroup("Edits");
            Assert.True(BasicClass.InsertPhoneToGroup(g.Group_Id, n[0], "One", "", out er), er);
            Assert.True(BasicClass.InsertPhoneToGroup(g.Group_Id, n[1], "Two", "", out er), er);
            HDS_SingleGroup.PhonesInCurrentGroupRow row = Phones(g.Group_Id)[0];

            // 12345 fails the mobile rule and the number already held by n[1] is refused. Neither
            // refusal changes the in-memory row or the database.
            Assert.False(BasicClass.Update_Phone_Row_For_Groups(g.Group_Id, row, 12345, "x", "", out er));
            Assert.Equal("Invalid mobile number.", er);
            Assert.False(BasicClass.Update_Phone_Row_For_Groups(g.Group_Id, row, n[1], "x", "", out er));
            Assert.Equal("There is another record with the same mobile in this group.", er);
            Assert.Equal(n[0], row.Mobile_Number);
            Assert.Equal(n, Mobiles(g.Group_Id));

            // 96599999999 is above the highest value Numbers can produce (96599999899), so the
            // number is not in the group whatever the target group is.
            Assert.False(BasicClass.MovePhoneRow(g.Group_Id, g.Group_Id + 1, 96599999999, out er));
            Assert.Contains("was not found", er);
        }

        /// <summary>
        /// Worked case: 96599112233 has 11 digits, starts with 965 and then 9, so it is valid.
        /// </summary>
        [Theory]
        [InlineData("96599112233", true)]
        [InlineData("96521112233", false)]   // a Kuwaiti number must start 4, 5, 6 or 9 after 965
        [InlineData("9659911223", false)]    // 965 numbers have 11 digits
        [InlineData("966501234567", true)]   // other countries: 10 to 16 digits
        [InlineData("099112233445", false)]  // no leading zero
        [InlineData("123456789", false)]
        [InlineData("9665012345a7", false)]
        public void MobileNumberRule(string number, bool valid)
        {
            Assert.Equal(valid, BasicClass.Is_Valid_Mobile_Number(number));
        }

        /// <summary>
        /// The cases show the pattern: words before the number become the name and words after it
        /// become the note. Eight-digit numbers starting with 5, 6 or 9 get 965 in front, and
        /// leading zeros are dropped.
        /// </summary>
        [Theory]
        [InlineData("Ali 96599112200 note a", 96599112200, "Ali", "note a")]
        [InlineData("55667788 Sara", 96555667788, "", "Sara")]       // 8 digits get 965
        [InlineData("0096597112233", 96597112233, "", "")]           // leading zeros go
        [InlineData("Hans 4915112345678", 4915112345678, "Hans", "")]  // 13 digits, kept whole
        [InlineData("12345678901234567890", 0, "", "")]              // more than 16 digits
        [InlineData("22445566 home", 0, "", "")]                    // 8 digits not starting 5, 6 or 9
        [InlineData("junk line 123", 0, "", "")]
        [InlineData("96521112233", 0, "", "")]
        public void NumberIsTakenFromAPastedLine(string line, long mobile, string name, string note)
        {
            HDS_General.ONLINE_MOBILESDataTable t = BasicClass.GetMobilesFromStringLine(line);
            // A mobile of 0 marks the cases where no number can be taken from the line, and then
            // the method returns null instead of a table.
            if (mobile == 0)
            {
                Assert.Null(t);
                return;
            }
            Assert.Single(t);
            Assert.Equal(mobile, t[0].Mobile_Number);
            Assert.Equal(name, t[0].Person_Name);
            Assert.Equal(note, t[0].Person_Note);
        }

        /// <summary>
        /// Text counts as having numbers when any one of its lines holds a number the line parser
        /// accepts. The second case has only short digit runs and an 8-digit number starting with
        /// 2.
        /// </summary>
        [Theory]
        [InlineData("title\r\nAli 96599112200\r\n", true)]
        [InlineData("title\r\n123 456\r\n22445566", false)]
        [InlineData("", false)]
        public void PastedTextHasNumbers(string text, bool has)
        {
            Assert.Equal(has, BasicClass.Is_String_Contain_Mobiles_Numbers(text));
        }

        // Paste into a group (the group window's own worker): new numbers are added once, numbers
        // already in the group and lines without a number are skipped.
        [Fact]
        public void PastedTextAddsItsNumbersToTheGroup()
        {
            string er;
            long[] n = Numbers(3);
            BasicDataSet.GROUPS_DATARow g = NewGroup("Paste");
            Assert.True(BasicClass.InsertPhoneToGroup(g.Group_Id, n[0], "Old", "", out er), er);
            using (frmSingleGroup_en f = new frmSingleGroup_en(PanelRow(g), 2))
            {
                // Reading Handle makes WinForms create the form's window before the private worker
                // runs.
                IntPtr h = f.Handle;
                // The five lines are: n[0] already in the group, a new n[1] with a note, a line
                // without a number, n[2] alone, and n[1] again. The result keeps n[1] once, with
                // the name and note from its first line.
                Call(f, "PasteNumbers", "Old " + n[0] + "\r\nNew " + n[1] + " one\r\nno number here\r\n" + n[2] + "\r\n" + n[1] + " again");
                // _success is the worker's private result flag, read by reflection because the
                // form does not expose it.
                Assert.True((bool)typeof(frmSingleGroup_en).GetField("_success", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
            }
            HDS_SingleGroup.PhonesInCurrentGroupDataTable t = Phones(g.Group_Id);
            Assert.Equal(n, R(t).Select(r => r.Mobile_Number));
            Assert.Equal(new[] { "Old", "New", "" }, R(t).Select(r => r.Person_Name));
            Assert.Equal("one", t[1].Person_Note);
        }

        // Import from Excel: the workbook is read through the OleDb Excel route, its numbers are
        // cleaned by the import window and added to the group by the group window.
        [Fact]
        public void ExcelSheetIsImportedIntoAGroup()
        {
            string xls = Path.Combine(_session.Folder, "numbers.xls");
            File.Copy(Session.FindData("groups_numbers.xls"), xls);
            // The sheets as the import window lists them (the program's own OleDb classes).
            const BindingFlags any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            // The connection type is loaded from the program's assembly, not from the test's
            // references. Its constructor and members are therefore called by reflection with
            // any-visibility flags.
            Type conType = typeof(BasicClass).Assembly.GetType("System.Data.OleDb.OleDbConnection");
            object con = Activator.CreateInstance(conType, any, null, new object[] { "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + xls + ";Extended Properties=Excel 8.0;" }, null);
            conType.GetMethod("Open", any).Invoke(con, null);
            object tables = typeof(BasicClass).Assembly.GetType("System.Data.OleDb.OleDbSchemaGuid").GetField("Tables", any).GetValue(null);
            DataTable schema = (DataTable)conType.GetMethod("GetOleDbSchemaTable", any).Invoke(con, new[] { tables, null });
            conType.GetMethod("Close", any).Invoke(con, null);
            // Excel sheets listed through OleDb have a trailing "$", and that is the name LoadXLS
            // expects below.
            Assert.Equal(new[] { "Numbers$", "Other$" }, schema.Rows.Cast<DataRow>().Select(r => r["TABLE_NAME"].ToString()));
            BasicDataSet.GROUPS_DATARow g = NewGroup("Excel");
            string er;
            using (frmImportFromExcel_en fx = new frmImportFromExcel_en())
            using (frmSingleGroup_en f = new frmSingleGroup_en(PanelRow(g), 5))
            {
                // The third slot receives LoadXLS's out error text, which becomes the failure
                // message when no table comes back.
                object[] args = { xls, "Numbers$", null };
                DataTable sheet = (DataTable)Call(fx, "LoadXLS", args);
                Assert.True(sheet != null, (string)args[2]);
                Call(fx, "LoadNumbers", sheet, "Mobile", "Name", "Note");
                // The sheet's Mobile, Name and Note columns are read into ImportedPhones as
                // 12-digit strings that start with 965, in the sheet's order.
                Assert.Equal(new[] { "96599112233", "96566554433", "96599887766" }, fx.hds.ImportedPhones.Rows.Cast<HDS_General.ImportedPhonesRow>().Select(r => r.Phone));
                Assert.Equal("n2", fx.hds.ImportedPhones[1].Note);
                IntPtr h = f.Handle;
                f.ImportNumbers(fx.hds.ImportedPhones);
            }
            // The group lists the numbers in ascending order rather than the sheet's order, so
            // "Excel One", the row at index 1, belongs to 96599112233.
            Assert.Equal(new long[] { 96566554433, 96599112233, 96599887766 }, Mobiles(g.Group_Id));
            Assert.Equal("Excel One", Phones(g.Group_Id)[1].Person_Name);
            Assert.Equal(3, BasicClass.GetNumberOfMobilesInGroup(g.Group_Id, out er));
        }

        // Import from vCard files: every number of a card, the card's file name as the name,
        // a path written with '/' as Mono's folder dialog gives it.
        [Fact]
        public void VcardGivesItsNumbersAndFileName()
        {
            string vcf = Path.Combine(_session.Folder, "Bob.vcf");
            File.WriteAllText(vcf, "BEGIN:VCARD\r\nFN:Vcard Bob\r\nTEL;CELL:66123456\r\nTEL;HOME:22445566\r\nTEL;CELL:+96597112233\r\nEND:VCARD\r\n");
            // The name is the file name "Bob", not the card's FN. 66123456 gains 965, the "+"
            // before 96597112233 is dropped, and the HOME number 22445566 is not returned.
            Assert.Equal(new[] { "Bob", "96566123456", "96597112233" }, frmImportFromVcfOrContact_en.GetMobileFromVCF(vcf.Replace('\\', '/')));
        }

        // Local backup and restore on the groups panel: the group file holds the groups and their
        // numbers; restoring it brings back a deleted group and its lost numbers, once each.
        [Fact]
        public void GroupFileBackupIsRestored()
        {
            string er;
            long[] n = Numbers(2);
            BasicDataSet.GROUPS_DATARow g = NewGroup("Backup");
            int id = g.Group_Id;
            Assert.True(BasicClass.InsertPhoneToGroup(g.Group_Id, n[0], "One", "first", out er), er);
            Assert.True(BasicClass.InsertPhoneToGroup(g.Group_Id, n[1], "Two", "", out er), er);
            string file = Path.Combine(_session.Folder, "groups_backup.xml");
            using (frmGroupManagement_en f = new frmGroupManagement_en())
            {
                // The arguments are the file path, the ids of the groups to write, and a slot for
                // the out error text.
                object[] args = { file, new[] { g.Group_Id }, null };
                Assert.True((bool)Call(f, "WriteGroupsToFile", args), (string)args[2]);
                HDS_Backups bk = new HDS_Backups();
                // Reading the file back into HDS_Backups checks that it holds the group and both
                // of its numbers before anything is changed.
                bk.ReadXml(file);
                Assert.Equal("Backup", bk.GROUPS_DATA.Rows.Cast<HDS_Backups.GROUPS_DATARow>().Single().Group_Name);
                Assert.Equal(n, bk.PHONES_DATA.Rows.Cast<HDS_Backups.PHONES_DATARow>().Select(p => p.Mobile_Number).OrderBy(x => x));

                // The group is marked deleted and one of its two numbers is removed, so the
                // restore has both a group and a number to bring back.
                SetDeleted(g, true);
                Assert.True(BasicClass.DeletePersonRecords(g.Group_Id, R(Phones(g.Group_Id)).Take(1).ToArray(), out er), er);
                // The restore reads its file from this private field, which a file dialog would
                // normally fill in.
                typeof(frmGroupManagement_en).GetField("_restore_file_name", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, file);
                Call(f, "RestoreGroupsFromLocalPC");
                Assert.Equal(1, (int)typeof(frmGroupManagement_en).GetField("_restored_groups", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
            }
            BasicClass._basicDataSet.GROUPS_DATA.Clear();
            BasicClass._GROUPS_DA.Fill(BasicClass._basicDataSet.GROUPS_DATA);
            Assert.False(BasicClass._basicDataSet.GROUPS_DATA.FindByGroup_Id(id).Group_Is_Deleted);
            // Both numbers appear exactly once after the restore, so the number that survived was
            // not added a second time.
            Assert.Equal(n, Mobiles(id));
            Assert.Equal("first", Phones(id)[0].Person_Note);
        }

        // Mono's DataGridView never asks for a cell's menu (CellContextMenuStripNeeded): a right-click
        // opens the grid's own ContextMenuStrip, so each grid with a row menu must carry it.
        [Fact]
        public void EachGridOpensItsRowMenuOnARightClick()
        {
            HDS_Groups.GROUPS_DATARow g = PanelRow(NewGroup("Menus"));
            // Forms come in English and Arabic pairs, so forms 2k and 2k+1 share the field names
            // in grids[k]. This gives eight entries for sixteen forms.
            Form[] forms = { new frmGroupManagement_en(), new frmGroupManagement_ar(), new frmSingleGroup_en(g, 2), new frmSingleGroup_ar(g, 2),
                new frmSearch_en(), new frmSearch_ar(), new frmTemplatesManagement_en(), new frmTemplatesManagement_ar(),
                new frmScheduledMessagesManagement_en(), new frmScheduledMessagesManagement_ar(), new frmSentMessagesReport_en(), new frmSentMessagesReport_ar(),
                new frmTestGateway_en(), new frmTestGateway_ar(), new frmShowRequestedOriginators_en(), new frmShowRequestedOriginators_ar() };
            string[][] grids = { new[] { "dgvGroups", "cmsGroups" }, new[] { "dgvCurrentGrop", "cmsPhones" }, new[] { "dgvSerch", "cmsPhones" },
                new[] { "dgvTemplates", "cmsTemplates" }, new[] { "dgvScheduledBatchs", "cmsScheduledBatchs", "dgvScheduledMessages", "cmsScheduledMessages" },
                new[] { "dgvSentMessagesReport", "cmsSentMessages" }, new[] { "dgvSentMessages", "cmsSentMessages" }, new[] { "dgvRequestedOriginatoes", "cmsOrigin" } };
            for (int i = 0; i < forms.Length; i++)
            {
                Func<string, object> field = name => forms[i].GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(forms[i]);
                // Names alternate grid, menu, so j steps by 2. The scheduled-messages entry checks
                // two grids.
                for (int j = 0; j < grids[i / 2].Length; j += 2)
                    Assert.Same(field(grids[i / 2][j + 1]), ((DataGridView)field(grids[i / 2][j])).ContextMenuStrip);
                // Each form is disposed as soon as it has been checked, so only one form's
                // controls are alive at a time.
                forms[i].Dispose();
            }
        }
    }
}
