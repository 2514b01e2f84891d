/*
 * Checks templates and groups both in the local database, through BasicClass, and on the server,
 * through Server_Class, using the shared Session's account and database copy. Local checks read
 * rows back with a fresh adapter fill, so they see the file and not the in-memory dataset. Backup
 * tests upload a group in chunks taken from the database and then page through the server's copy
 * with OnlinePages. Download tests bring server data into the database and compare counts,
 * including after a repeated download. Error-reply tests pin the exact server error texts, first
 * in English and then, with the interface switched, in Arabic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace win_app.Tests
{
    [Collection("session")]
    public class TemplatesAndBackupTests
    {
        readonly Session _session;
        public TemplatesAndBackupTests(Session session) { _session = session; }

        /// <summary>
        /// One fixed edit time for every row written here, so times read back from the database or
        /// the server can be compared exactly with Assert.Equal.
        /// </summary>
        static readonly DateTime EditAt = new DateTime(2026, 3, 4, 5, 6, 7);

        /// <summary>The template as it is in the database file now.</summary>
        static BasicDataSet.TEMPLATES_DATARow Stored(int id)
        {
            // Fills a new table from the program's adapter so the row comes from the file.
            // FindByTemplate_Id returns null when the id is absent.
            BasicDataSet.TEMPLATES_DATADataTable t = new BasicDataSet.TEMPLATES_DATADataTable();
            BasicClass._TEMPLATES_DA.Fill(t);
            return t.FindByTemplate_Id(id);
        }

        /// <summary>A new local group with the given numbers, as the groups panel makes it.</summary>
        static int LocalGroup(long[] mobiles)
        {
            BasicDataSet.GROUPS_DATARow gr = BasicClass._basicDataSet.GROUPS_DATA.NewGROUPS_DATARow();
            gr.Group_Is_Deleted = false;
            gr.Template_Id = 0;
            gr.Group_Last_Edit_At = EditAt;
            gr.Group_Name = "Backup " + mobiles[0];
            gr.Group_Note = "note";
            string er;
            // InsertNewGroup is expected to set gr.Group_Id, which the phone inserts and the
            // return value then use.
            Assert.True(BasicClass.InsertNewGroup(gr, out er), er);
            foreach (long m in mobiles)
                Assert.True(BasicClass.InsertPhoneToGroup(gr.Group_Id, m, "P" + m % 1000, "", out er), er);
            return gr.Group_Id;
        }

        static long[] Numbers(int count)
        {
            // The start is a whole thousand from 96598000000 to 96606998000. Numbers step by 3, so
            // they ascend, and 120 of them span 0 to 357 above the start.
            long start = 96597000000 + new Random().Next(1000, 9999) * 1000L;
            return Enumerable.Range(0, count).Select(i => start + i * 3).ToArray();
        }

        /// <summary>Every number of an online group, page by page after the last one received, as the download does.</summary>
        static List<HDS_General.ONLINE_MOBILESDataTable> OnlinePages(int group_id)
        {
            List<HDS_General.ONLINE_MOBILESDataTable> pages = new List<HDS_General.ONLINE_MOBILESDataTable>();
            long last = 0;
            string er;
            while (true)
            {
                // Each request asks for numbers after last. A null page fails the test with the
                // server's error, and an empty page ends the loop.
                HDS_General.ONLINE_MOBILESDataTable page = Server_Class.GetMobilesFromOnlineGroup(group_id, last, out er);
                Assert.True(page != null, er);
                if (page.Count == 0) return pages;
                pages.Add(page);
                // The last row becomes the next start, so paging relies on the server returning
                // each page in ascending order.
                last = page[page.Count - 1].Mobile_Number;
            }
        }

        // A template is added, edited and deleted in the database file, as the template editor and panel do it.
        [Fact]
        public void TemplateIsAddedEditedAndDeleted()
        {
            string er;
            BasicDataSet.TEMPLATES_DATARow tr = BasicClass._basicDataSet.TEMPLATES_DATA.NewTEMPLATES_DATARow();
            tr.Template_Is_Deleted = false;
            tr.Template_Is_Unicode = false;
            tr.Template_Last_Edit_At = EditAt;
            tr.Template_Name = "Greeting " + Guid.NewGuid().ToString("N").Substring(0, 6);
            tr.Template_Body = "Hello,\r\nsee you";
            tr.Template_Originator = "MyShop";
            Assert.True(BasicClass.InsertNewTemplate(tr, out er), er);
            // InsertNewTemplate writes to the file. The row is then added to the in-memory table
            // and accepted, so the later Update calls send only the edits, as modifications.
            BasicClass._basicDataSet.TEMPLATES_DATA.AddTEMPLATES_DATARow(tr);
            BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
            // The new id is expected to be the highest in the table.
            Assert.Equal(BasicClass._basicDataSet.TEMPLATES_DATA.Cast<BasicDataSet.TEMPLATES_DATARow>().Max(r => r.Template_Id), tr.Template_Id);
            Assert.Equal("Hello,\r\nsee you", Stored(tr.Template_Id).Template_Body);
            Assert.Equal("MyShop", Stored(tr.Template_Id).Template_Originator);

            tr.Template_Body = "Changed";
            tr.Template_Is_Unicode = true;
            BasicClass._TEMPLATES_DA.Update(BasicClass._basicDataSet.TEMPLATES_DATA);
            BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
            Assert.Equal("Changed", Stored(tr.Template_Id).Template_Body);
            Assert.True(Stored(tr.Template_Id).Template_Is_Unicode);

            // Deleting only sets the flag. The row stays in the file, so Stored still finds it.
            tr.Template_Is_Deleted = true;
            BasicClass._TEMPLATES_DA.Update(BasicClass._basicDataSet.TEMPLATES_DATA);
            BasicClass._basicDataSet.TEMPLATES_DATA.AcceptChanges();
            Assert.True(Stored(tr.Template_Id).Template_Is_Deleted);
        }

        // A template used in a normal message puts its text, language and sender into the message editor.
        [Fact]
        public void TemplateLoadedIntoTheNormalMessage()
        {
            // The row comes from a detached table, so nothing is written to the database.
            BasicDataSet.TEMPLATES_DATARow tr = new BasicDataSet.TEMPLATES_DATADataTable().NewTEMPLATES_DATARow();
            tr.Template_Body = "مرحبا\r\nبكم";
            tr.Template_Is_Unicode = true;
            tr.Template_Originator = "";
            using (frmNormalMessages_en f = new frmNormalMessages_en())
            {
                f.LoadTemplate(tr);
                // The editor's controls are non-public fields, so they are read through
                // reflection.
                FieldInfo body = typeof(frmNormalMessages_en).GetField("txtMsgBody", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo arabic = typeof(frmNormalMessages_en).GetField("rdoArabic", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal(tr.Template_Body, ((TextBox)body.GetValue(f)).Text);
                // A Unicode template is expected to select the Arabic option.
                Assert.True(((RadioButton)arabic.GetValue(f)).Checked);
            }
        }

        // A group of more numbers than one page is backed up 20 at a time and read back whole, 50 a page.
        [Fact]
        public void GroupIsBackedUpInChunksAndReadBackWhole()
        {
            string er;
            long[] mobiles = Numbers(120);
            int id = LocalGroup(mobiles);
            // Announces the group to the server before any of its numbers are sent.
            Assert.True(Server_Class.StartBackingUpGroup(true, id, 0, EditAt, "Backup " + mobiles[0], "note", out er), er);
            long last = 0;
            int chunks = 0;
            HDS_General.ONLINE_MOBILESDataTable chunk;
            // Each call returns up to 20 numbers after last, and last moves to the chunk's highest
            // number. So 120 numbers take six chunks, and a seventh, empty call ends the loop.
            while ((chunk = BasicClass.Get_Top20_To_Save_On_Web(id, last, out er)).Count > 0)
            {
                Assert.True(chunk.Count <= 20);
                Assert.True(Server_Class.AddOrUpdateMobilesToOnlineGroup(id, chunk, out er), er);
                last = chunk.Cast<HDS_General.ONLINE_MOBILESRow>().Max(r => r.Mobile_Number);
                chunks++;
            }
            Assert.Equal(6, chunks);

            HDS_OnlineGroups.ONLINE_GROUPSDataTable online = new HDS_OnlineGroups.ONLINE_GROUPSDataTable();
            Assert.True(Server_Class.FillOnlineGroups(online, out er), er);
            HDS_OnlineGroups.ONLINE_GROUPSRow g = online.FindByGroup_Id(id);
            Assert.Equal(120, g.All_Mobiles_In_Group);
            Assert.Equal(EditAt, g.Group_Last_Edit_At);

            List<HDS_General.ONLINE_MOBILESDataTable> pages = OnlinePages(id);
            // The server pages 50 at a time, so 120 numbers come back as 50, 50 and 20, in the
            // same ascending order as uploaded.
            Assert.Equal(new[] { 50, 50, 20 }, pages.Select(p => p.Count));
            Assert.Equal(mobiles, pages.SelectMany(p => p.Cast<HDS_General.ONLINE_MOBILESRow>()).Select(r => r.Mobile_Number));
            Assert.Equal("P" + mobiles[7] % 1000, pages[0][7].Person_Name);
        }

        // An online group the database does not hold comes down with its template and every number.
        [Fact]
        public void OnlineGroupIsDownloadedIntoTheDatabase()
        {
            string er;
            // Picks an id well above the number of local groups, from 7000 to 7999 higher.
            int id = BasicClass._basicDataSet.GROUPS_DATA.Count + 7000 + new Random().Next(1000);
            Assert.True(Server_Class.StartBackingUpGroup(true, id, 3, EditAt, "From elsewhere", "", out er), er);
            long[] mobiles = Numbers(60);
            // Uploads in two requests of 30 numbers each, within the 1 to 52 that one request may
            // hold.
            for (int i = 0; i < 60; i += 30)
            {
                HDS_General.ONLINE_MOBILESDataTable numbers = new HDS_General.ONLINE_MOBILESDataTable();
                foreach (long m in mobiles.Skip(i).Take(30)) numbers.AddONLINE_MOBILESRow(m, "N", "");
                Assert.True(Server_Class.AddOrUpdateMobilesToOnlineGroup(id, numbers, out er), er);
            }

            HDS_OnlineGroups.ONLINE_GROUPSDataTable online = new HDS_OnlineGroups.ONLINE_GROUPSDataTable();
            Assert.True(Server_Class.FillOnlineGroups(online, out er), er);
            Assert.True(BasicClass.InsertDownloadedGroup(online.FindByGroup_Id(id), out er), er);
            // Each page from the server is inserted in turn.
            foreach (HDS_General.ONLINE_MOBILESDataTable page in OnlinePages(id))
                BasicClass.InsertPhonesFromOnlineGroup(id, page);

            Assert.Equal(1, BasicClass.IsGroupExists(id, out er));
            Assert.Equal(60, BasicClass.GetNumberOfMobilesInGroup(id, out er));
            // A second download of the same group updates it and adds no number twice.
            Assert.True(BasicClass.InsertDownloadedGroup(online.FindByGroup_Id(id), out er), er);
            // Only the first page is inserted again. The count staying at 60 shows that existing
            // numbers are not duplicated.
            BasicClass.InsertPhonesFromOnlineGroup(id, OnlinePages(id)[0]);
            Assert.Equal(1, BasicClass.IsGroupExists(id, out er));
            Assert.Equal(60, BasicClass.GetNumberOfMobilesInGroup(id, out er));
        }

        // Templates are uploaded, listed, updated, downloaded into the database and deleted on the server.
        [Fact]
        public void TemplateIsBackedUpDownloadedAndDeletedOnline()
        {
            string er;
            // Ids run from 5000 to 5999. The second call with the same id replaces the name, so
            // the listing must show the later one.
            int id = 5000 + new Random().Next(1000);
            Assert.True(Server_Class.AddOrUpdateUserTemplate(id, true, EditAt, "عرض", "نص\r\nالعرض", "MyShop", out er), er);
            Assert.True(Server_Class.AddOrUpdateUserTemplate(id, true, EditAt, "عرض 2", "نص\r\nالعرض", "MyShop", out er), er);

            HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable online = new HDS_OnlineTemplates.ONLINE_TEMPLATESDataTable();
            Assert.True(Server_Class.FillOnlineTemplates(online, out er), er);
            HDS_OnlineTemplates.ONLINE_TEMPLATESRow t = online.FindByTemplate_Id(id);
            Assert.Equal("عرض 2", t.Template_Name);
            Assert.Equal("نص\r\nالعرض", t.Template_Body);
            Assert.Equal("MyShop", t.Template_Originator);
            Assert.True(t.Template_Is_Unicode);
            Assert.Equal(EditAt, t.Template_Last_Edit_At);

            // Writes the online row into the database, and Stored reads it back from the file.
            Assert.True(BasicClass.InsertDownloadedTemplate(t, out er), er);
            Assert.Equal("عرض 2", Stored(id).Template_Name);
            Assert.Equal("نص\r\nالعرض", Stored(id).Template_Body);

            Assert.True(Server_Class.DeleteOnlineTemplate(id, out er), er);
            // Refills the same table after the delete and expects the id to be gone.
            Assert.True(Server_Class.FillOnlineTemplates(online, out er), er);
            Assert.Null(online.FindByTemplate_Id(id));
        }

        // Asking the server about a backup it does not hold gives its error reply, in the interface's language.
        [Fact]
        public void WhatTheServerDoesNotHoldGivesTheErrorReply()
        {
            string er;
            Assert.False(Server_Class.DeleteOnlineGroup(99999, out er));
            Assert.Equal("Server error 5 in request 64", er);
            Assert.False(Server_Class.DeleteOnlineTemplate(99999, out er));
            Assert.Equal("Server error 5 in request 70", er);
            // The mobiles request signals the error by returning null rather than false.
            Assert.Null(Server_Class.GetMobilesFromOnlineGroup(99999, 0, out er));
            Assert.Equal("Server error 5 in request 65", er);
            // The interface language is a shared static setting, and finally sets it back to
            // English for the other tests.
            ConfigClass.Use_Arabic_Interface = true;
            try
            {
                Assert.False(Server_Class.DeleteOnlineGroup(99999, out er));
                Assert.Equal("خطأ من السيرفر رقم 5 في الطلب رقم 64", er);
            }
            finally { ConfigClass.Use_Arabic_Interface = false; }
        }

        // One upload request holds 1 to 52 numbers; other counts are refused before anything is sent.
        [Theory]
        [InlineData(0)]
        public void UploadChunkOutsideOneToFiftyTwoIsRefused(int count)
        {
            HDS_General.ONLINE_MOBILESDataTable table = new HDS_General.ONLINE_MOBILESDataTable();
            foreach (long m in Numbers(count)) table.AddONLINE_MOBILESRow(m, "", "");
            string er;
            Assert.False(Server_Class.AddOrUpdateMobilesToOnlineGroup(1, table, out er));
            Assert.Equal("Error in Server_Class.AddOrUpdateMobilesToOnlineGroup: Invalid Mobiles table", er);
        }
    }
}
