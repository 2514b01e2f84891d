/*
 * Builds two read-only permission grids when the form loads, one for groups and one for templates,
 * each with a row per sub-user of the current user and a Show/Edit pair of check box columns per
 * group or template that is not deleted. initGroups and initTemplates add bool columns to the
 * form's helper dataset tables and matching grid columns, fill them from the link tables in
 * BasicClass._basicDataSet, and then attach Paint and Scroll handlers that draw each name in a
 * band over its column pair. Clicking a check box cell writes the change to the link table through
 * the shared data adapter, accepts it, and then sets the grid cell by hand, because the columns
 * are read-only. Grid column positions, helper column positions and the order of the filtered,
 * sorted rows must stay aligned, or the paint and click code will pick the wrong id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace win_app
{
    public partial class frmSubUsersGroupsAndTemplates_en : Form
    {
        /// <summary>
        /// Holds the last error text built by a check or a catch block, just before it is logged
        /// and shown.
        /// </summary>
        private string _er = "";
        public frmSubUsersGroupsAndTemplates_en()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Templates are built first, then groups; each method catches its own errors, so a failure
        /// in one leaves the other grid usable.
        /// </summary>
        private void frmSubUsersGroupsAndTemplates_Load(object sender, EventArgs e)
        {
            initTemplates();
            initGroups();
        }
        private void initGroups()
        {
            try
            {
                // Only groups that are not deleted, sorted by Group_Id; dgvGroups_Paint repeats
                // this exact filter and sort, so the i-th row here is the i-th column pair there.
                BasicDataSet.GROUPS_DATARow[] gdrs = (BasicDataSet.GROUPS_DATARow[])BasicClass._basicDataSet.GROUPS_DATA.Select("Group_Is_Deleted = 0", "Group_Id");
                // With no groups, the grid is hidden and the Paint and Scroll handlers are never
                // attached.
                if ((gdrs == null) || (gdrs.Length < 1))
                {
                    dgvGroups.Visible = false;
                    return;
                }
                DataGridViewCheckBoxColumn cbcl = null;
                DataColumn dc = null;
                // Four styles are shared by all columns: dgvIn/dgvIn2 for the cells of even/odd
                // pairs, and dgvIn3/dgvIn4 for their headers. Header text is bottom-aligned so
                // that "Show" and "Edit" stay visible under the 40-pixel name band that is painted
                // across the top of the 60-pixel header row.
                DataGridViewCellStyle dgvIn = new DataGridViewCellStyle();
                DataGridViewCellStyle dgvIn2 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgvIn3 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgvIn4 = new DataGridViewCellStyle();
                dgvIn.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvIn.BackColor = Color.LemonChiffon;
                dgvIn.Font = new Font("Tahoma", 8F);
                dgvIn.ForeColor = SystemColors.WindowText;
                dgvIn.SelectionBackColor = Color.LemonChiffon;
                dgvIn.SelectionForeColor = SystemColors.HighlightText;
                dgvIn2.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvIn2.BackColor = Color.WhiteSmoke;
                dgvIn2.Font = new Font("Tahoma", 8F);
                dgvIn2.ForeColor = SystemColors.WindowText;
                dgvIn2.SelectionBackColor = Color.WhiteSmoke;
                dgvIn2.SelectionForeColor = SystemColors.HighlightText;
                dgvIn3.Alignment = DataGridViewContentAlignment.BottomCenter;
                dgvIn3.BackColor = Color.LemonChiffon;
                dgvIn3.Font = new Font("Tahoma", 8F);
                dgvIn3.ForeColor = SystemColors.WindowText;
                dgvIn3.SelectionBackColor = Color.LemonChiffon;
                dgvIn3.SelectionForeColor = SystemColors.HighlightText;
                dgvIn4.Alignment = DataGridViewContentAlignment.BottomCenter;
                dgvIn4.BackColor = Color.WhiteSmoke;
                dgvIn4.Font = new Font("Tahoma", 8F);
                dgvIn4.ForeColor = SystemColors.WindowText;
                dgvIn4.SelectionBackColor = Color.WhiteSmoke;
                dgvIn4.SelectionForeColor = SystemColors.HighlightText;
                // For each group, adds two bool helper columns and two check box grid columns
                // bound to them. Helper columns 0 and 1 hold code and name, so group j lands at
                // helper and grid indexes 2j+2 (Show) and 2j+3 (Edit); for example, the third
                // group (j=2) uses columns 6 and 7.
                for (int i = 0; i < gdrs.Length; i++)
                {
                    // The id is padded to eight digits, so Group_Id 7 gives "dc00000007_0". The
                    // click handler reads the id back from characters 2–9 of the grid column name
                    // and the Show/Edit flag from character 11, so ids are expected to fit in
                    // eight digits.
                    dc = new DataColumn("dc" + gdrs[i].Group_Id.ToString("#00000000") + "_0", typeof(bool));
                    helperDataSet.USERS_FOR_GROUPS.Columns.Add(dc);
                    dc = new DataColumn("dc" + gdrs[i].Group_Id.ToString("#00000000") + "_1", typeof(bool));
                    helperDataSet.USERS_FOR_GROUPS.Columns.Add(dc);
                    cbcl = new DataGridViewCheckBoxColumn();
                    cbcl.DataPropertyName = "dc" + gdrs[i].Group_Id.ToString("#00000000") + "_0";
                    cbcl.HeaderText = "Show";
                    cbcl.MinimumWidth = 45;
                    cbcl.Name = "dc" + gdrs[i].Group_Id.ToString("#00000000") + "_0DataGridViewCheckBoxColumn";
                    // Read-only, so a click never toggles the cell itself;
                    // dgvGroups_CellContentClick sets the value only after the database write
                    // succeeds.
                    cbcl.ReadOnly = true;
                    cbcl.Width = 45;
                    // Colours alternate per group, not per column, so both columns of a pair share
                    // one colour.
                    if (i % 2 == 0)
                    {
                        cbcl.DefaultCellStyle = dgvIn;
                        cbcl.HeaderCell.Style = dgvIn3;
                    }
                    else
                    {
                        cbcl.DefaultCellStyle = dgvIn2;
                        cbcl.HeaderCell.Style = dgvIn4;
                    }
                    dgvGroups.Columns.Add(cbcl);
                    cbcl = new DataGridViewCheckBoxColumn();
                    cbcl.DataPropertyName = "dc" + gdrs[i].Group_Id.ToString("#00000000") + "_1";
                    cbcl.HeaderText = "Edit";
                    cbcl.MinimumWidth = 45;
                    cbcl.Name = "dc" + gdrs[i].Group_Id.ToString("#00000000") + "_1DataGridViewCheckBoxColumn";
                    cbcl.ReadOnly = true;
                    cbcl.Width = 45;
                    if (i % 2 == 0)
                    {
                        cbcl.DefaultCellStyle = dgvIn;
                        cbcl.HeaderCell.Style = dgvIn3;
                    }
                    else
                    {
                        cbcl.DefaultCellStyle = dgvIn2;
                        cbcl.HeaderCell.Style = dgvIn4;
                    }
                    dgvGroups.Columns.Add(cbcl);
                }
                User u = null;
                DataRow dr = null;
                BasicDataSet.USERS_FOR_GROUPSRow ufgr = null;
                // One helper row per sub-user. Show is true when a link row exists for that group
                // and user code, and Edit copies that row's U_Can_Edit; with no link row, both are
                // false.
                for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                {
                    u = (User)BasicClass.CurrentUser.Sub_Users.GetByIndex(i);
                    dr = helperDataSet.USERS_FOR_GROUPS.NewRow();
                    dr[0] = u.Code;
                    dr[1] = u.Full_Name;
                    for (int j = 0; j < gdrs.Length; j++)
                    {
                        ufgr = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(gdrs[j].Group_Id, u.Code);
                        if (ufgr == null)
                        {
                            dr[(j * 2) + 2] = false;
                            dr[(j * 2) + 3] = false;
                        }
                        else
                        {
                            dr[(j * 2) + 2] = true;
                            dr[(j * 2) + 3] = ufgr.U_Can_Edit;
                        }
                    }
                    helperDataSet.USERS_FOR_GROUPS.Rows.Add(dr);
                }
                // Attached only after the columns exist, so the name band is drawn only over real
                // column pairs.
                dgvGroups.Paint += new PaintEventHandler(dgvGroups_Paint);
                dgvGroups.Scroll += new ScrollEventHandler(dgvGroups_Scroll);
            }
            catch (Exception ex)
            {
                // Any failure hides the whole grid instead of leaving partly built columns, then
                // logs and shows the message.
                _er = "Exception in frmSubUsersGroupsAndTemplates.initGroups: " + ex.Message;
                dgvGroups.Visible = false;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Same build as initGroups, applied to TEMPLATES_DATA, the USERS_FOR_TEPLATES helper table
        /// and the USERS_FOR_TEMPLATES link table; any change to column layout or naming has to be
        /// made in both methods.
        /// </summary>
        private void initTemplates()
        {
            try
            {
                // Filter and sort must match dgvTemplates_Paint so that the template index maps to
                // the right header pair.
                BasicDataSet.TEMPLATES_DATARow[] tdrs = (BasicDataSet.TEMPLATES_DATARow[])BasicClass._basicDataSet.TEMPLATES_DATA.Select("Template_Is_Deleted = 0", "Template_Id");
                if ((tdrs == null) || (tdrs.Length < 1))
                {
                    dgvTemplates.Visible = false;
                    return;
                }
                DataGridViewCheckBoxColumn cbcl = null;
                DataColumn dc = null;
                DataGridViewCellStyle dgvIn = new DataGridViewCellStyle();
                DataGridViewCellStyle dgvIn2 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgvIn3 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgvIn4 = new DataGridViewCellStyle();
                dgvIn.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvIn.BackColor = Color.LemonChiffon;
                dgvIn.Font = new Font("Tahoma", 8F);
                dgvIn.ForeColor = SystemColors.WindowText;
                dgvIn.SelectionBackColor = Color.LemonChiffon;
                dgvIn.SelectionForeColor = SystemColors.HighlightText;
                dgvIn2.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvIn2.BackColor = Color.WhiteSmoke;
                dgvIn2.Font = new Font("Tahoma", 8F);
                dgvIn2.ForeColor = SystemColors.WindowText;
                dgvIn2.SelectionBackColor = Color.WhiteSmoke;
                dgvIn2.SelectionForeColor = SystemColors.HighlightText;
                dgvIn3.Alignment = DataGridViewContentAlignment.BottomCenter;
                dgvIn3.BackColor = Color.LemonChiffon;
                dgvIn3.Font = new Font("Tahoma", 8F);
                dgvIn3.ForeColor = SystemColors.WindowText;
                dgvIn3.SelectionBackColor = Color.LemonChiffon;
                dgvIn3.SelectionForeColor = SystemColors.HighlightText;
                dgvIn4.Alignment = DataGridViewContentAlignment.BottomCenter;
                dgvIn4.BackColor = Color.WhiteSmoke;
                dgvIn4.Font = new Font("Tahoma", 8F);
                dgvIn4.ForeColor = SystemColors.WindowText;
                dgvIn4.SelectionBackColor = Color.WhiteSmoke;
                dgvIn4.SelectionForeColor = SystemColors.HighlightText;
                for (int i = 0; i < tdrs.Length; i++)
                {
                    // Same naming scheme as the groups: Template_Id 42 gives "dc00000042_0" for
                    // Show and "dc00000042_1" for Edit.
                    dc = new DataColumn("dc" + tdrs[i].Template_Id.ToString("#00000000") + "_0", typeof(bool));
                    helperDataSet.USERS_FOR_TEPLATES.Columns.Add(dc);
                    dc = new DataColumn("dc" + tdrs[i].Template_Id.ToString("#00000000") + "_1", typeof(bool));
                    helperDataSet.USERS_FOR_TEPLATES.Columns.Add(dc);
                    cbcl = new DataGridViewCheckBoxColumn();
                    cbcl.DataPropertyName = "dc" + tdrs[i].Template_Id.ToString("#00000000") + "_0";
                    cbcl.HeaderText = "Show";
                    cbcl.MinimumWidth = 45;
                    cbcl.Name = "dc" + tdrs[i].Template_Id.ToString("#00000000") + "_0DataGridViewCheckBoxColumn";
                    cbcl.ReadOnly = true;
                    cbcl.Width = 45;
                    if (i % 2 == 0)
                    {
                        cbcl.DefaultCellStyle = dgvIn;
                        cbcl.HeaderCell.Style = dgvIn3;
                    }
                    else
                    {
                        cbcl.DefaultCellStyle = dgvIn2;
                        cbcl.HeaderCell.Style = dgvIn4;
                    }
                    dgvTemplates.Columns.Add(cbcl);
                    cbcl = new DataGridViewCheckBoxColumn();
                    cbcl.DataPropertyName = "dc" + tdrs[i].Template_Id.ToString("#00000000") + "_1";
                    cbcl.HeaderText = "Edit";
                    cbcl.MinimumWidth = 45;
                    cbcl.Name = "dc" + tdrs[i].Template_Id.ToString("#00000000") + "_1DataGridViewCheckBoxColumn";
                    cbcl.ReadOnly = true;
                    cbcl.Width = 45;
                    if (i % 2 == 0)
                    {
                        cbcl.DefaultCellStyle = dgvIn;
                        cbcl.HeaderCell.Style = dgvIn3;
                    }
                    else
                    {
                        cbcl.DefaultCellStyle = dgvIn2;
                        cbcl.HeaderCell.Style = dgvIn4;
                    }
                    dgvTemplates.Columns.Add(cbcl);
                }
                User u = null;
                DataRow dr = null;
                BasicDataSet.USERS_FOR_TEMPLATESRow uftr = null;
                // Each sub-user's Show/Edit values come from the link row found by template id and
                // user code; with no link row, both are false.
                for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                {
                    u = (User)BasicClass.CurrentUser.Sub_Users.GetByIndex(i);
                    dr = helperDataSet.USERS_FOR_TEPLATES.NewRow();
                    dr[0] = u.Code;
                    dr[1] = u.Full_Name;
                    for (int j = 0; j < tdrs.Length; j++)
                    {
                        uftr = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(tdrs[j].Template_Id, u.Code);
                        if (uftr == null)
                        {
                            dr[(j * 2) + 2] = false;
                            dr[(j * 2) + 3] = false;
                        }
                        else
                        {
                            dr[(j * 2) + 2] = true;
                            dr[(j * 2) + 3] = uftr.U_Can_Edit;
                        }
                    }
                    helperDataSet.USERS_FOR_TEPLATES.Rows.Add(dr);
                }
                // Attached only after a successful build, as with the groups grid.
                dgvTemplates.Paint += new PaintEventHandler(dgvTemplates_Paint);
                dgvTemplates.Scroll += new ScrollEventHandler(dgvTemplates_Scroll);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmSubUsersGroupsAndTemplates.initTemplates: " + ex.Message;
                // On failure, only the templates grid is hidden; the groups grid is built
                // separately afterwards.
                dgvTemplates.Visible = false;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Invalidates only the top 40 pixels, the height of the name band, so the band is redrawn
        /// at the new column positions after a scroll.
        /// </summary>
        private void dgvGroups_Scroll(object sender, ScrollEventArgs e)
        {
            Rectangle r = dgvGroups.DisplayRectangle;
            r.Height = 40;   
            dgvGroups.Invalidate(r);
        }
        /// <summary>
        /// Runs after the grid paints itself and draws each group's name centred in a band over its
        /// Show/Edit header pair.
        /// </summary>
        private void dgvGroups_Paint(object sender, PaintEventArgs e)
        {
            // Re-queried on every paint; this relies on the same filter and sort as initGroups to
            // map group index to column pair.
            BasicDataSet.GROUPS_DATARow[] gdrs = (BasicDataSet.GROUPS_DATARow[])BasicClass._basicDataSet.GROUPS_DATA.Select("Group_Is_Deleted = 0", "Group_Id");
            if ((gdrs == null) || (gdrs.Length < 1)) return;
            // i steps by two over grid column offsets, so group i/2 owns grid columns i+2 and i+3.
            for (int i = 0; i < gdrs.Length * 2; i += 2)
            {
                // Row index -1 selects the header cell; with cutOverflow true, the rectangle is
                // clipped to its visible part, so a column partly scrolled out of view gets a
                // narrower band.
                Rectangle r = dgvGroups.GetCellDisplayRectangle(i + 2, -1, true);
                int w = dgvGroups.GetCellDisplayRectangle(i + 2, -1, true).Width;   //Actual width of the cell
                r.X += 1;
                r.Y += 1;
                // The width becomes twice the Show header's displayed width minus 2. With 45-pixel
                // columns, that is 88 pixels, spanning Show and Edit with a one-pixel inset on
                // each side.
                r.Width = r.Width + w - 2;
                r.Height = 40;
                // Uses the same even/odd rule as the column styles, so the band matches the colour
                // of the cells below it.
                if (((i/2) % 2) == 0)
                    e.Graphics.FillRectangle(new SolidBrush(Color.LemonChiffon), r);
                else e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), r);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(gdrs[i/2].Group_Name, dgvGroups.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(dgvGroups.ColumnHeadersDefaultCellStyle.ForeColor), r, format);
            }
        }
        /// <summary>
        /// Toggles one permission and saves it at once. A ticked Edit clears only U_Can_Edit, and a
        /// ticked Show deletes the link row and clears both cells. An unticked cell creates or
        /// updates the link row, with U_Can_Edit true only for Edit; ticking Edit also ticks Show.
        /// </summary>
        private void dgvGroups_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Refuses the click while BasicClass._is_system_busy is set, before anything is
                // read or changed.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                // Header clicks (row -1) and the two leading code/name columns carry no
                // permission.
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex < 2) return;
                bool CurrentCellChecked = (bool)dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int cur_sub_user_code = (int)dgvGroups.Rows[e.RowIndex].Cells[0].Value;
                string cur_index_name = dgvGroups.Columns[e.ColumnIndex].Name;
                // Example: the column name "dc00000007_1DataGridViewCheckBoxColumn" gives
                // Substring(2,8) "00000007", so group 7, and character 11 is '1', so this is the
                // Edit column.
                int cur_group_id = int.Parse(cur_index_name.Substring(2, 8));
                bool cur_check_edit = cur_index_name[11] == '1';
                BasicDataSet.USERS_FOR_GROUPSRow ufgr = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(cur_group_id, cur_sub_user_code);
                if (CurrentCellChecked)
                {
                    // A ticked cell with no link row means the grid and the dataset disagree; the
                    // error is logged and shown, and nothing is changed.
                    if (ufgr == null)
                    {
                        _er = "Error in frmSubUsersGroupsAndTemplates.dgvGroups_CellContentClick: ((CurrentCellChecked) && (ufgr == null))";
                        BasicClass.WriteToLog(_er);
                        MyMessageBox.Show(_er);
                        return;
                    }
                    if (cur_check_edit)
                    {
                        ufgr.U_Can_Edit = false;
                        // Update sends every pending change of the whole USERS_FOR_GROUPS table,
                        // and AcceptChanges then marks them as saved; the grid cell changes only
                        // after both succeed.
                        BasicClass._USERS_FOR_GROUPS_DA.Update(BasicClass._basicDataSet.USERS_FOR_GROUPS);
                        BasicClass._basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                        dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                        return;
                    }
                    // Removing Show removes the link itself, so the Edit cell in the next column
                    // (ColumnIndex + 1) is cleared as well.
                    ufgr.Delete();
                    BasicClass._USERS_FOR_GROUPS_DA.Update(BasicClass._basicDataSet.USERS_FOR_GROUPS);
                    BasicClass._basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = false;
                    return;
                }
                // Unticked cell: a new link row is created if none exists; otherwise, the existing
                // row's U_Can_Edit is set according to which column was clicked.
                if (ufgr == null)
                {
                    ufgr = BasicClass._basicDataSet.USERS_FOR_GROUPS.NewUSERS_FOR_GROUPSRow();
                    ufgr.U_Code = cur_sub_user_code;
                    ufgr.Group_Id = cur_group_id;
                    ufgr.U_Can_Edit = cur_check_edit;
                    BasicClass._basicDataSet.USERS_FOR_GROUPS.AddUSERS_FOR_GROUPSRow(ufgr);
                }
                else
                {
                    ufgr.U_Can_Edit = cur_check_edit;
                }
                BasicClass._USERS_FOR_GROUPS_DA.Update(BasicClass._basicDataSet.USERS_FOR_GROUPS);
                BasicClass._basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                // Edit implies Show, so the Show cell just to the left is ticked too.
                if (cur_check_edit) dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = true;
            }
            catch (Exception ex)
            {
                // RejectChanges rolls back every change in the table not yet accepted, including
                // this click's change, so the cached table matches its last accepted state; the
                // grid cells were not touched, because they are set only after a save.
                BasicClass._basicDataSet.USERS_FOR_GROUPS.RejectChanges();
                _er = "Exception in frmSubUsersGroupsAndTemplates.dgvGroups_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        /// <summary>
        /// Same as dgvGroups_Scroll: repaints only the 40-pixel name band of the templates grid.
        /// </summary>
        private void dgvTemplates_Scroll(object sender, ScrollEventArgs e)
        {
            Rectangle r = dgvTemplates.DisplayRectangle;
            r.Height = 40;
            dgvTemplates.Invalidate(r);
        }
        /// <summary>
        /// Draws each template's name over its Show/Edit header pair, with the same geometry and
        /// colour rule as dgvGroups_Paint.
        /// </summary>
        private void dgvTemplates_Paint(object sender, PaintEventArgs e)
        {
            BasicDataSet.TEMPLATES_DATARow[] tdrs = (BasicDataSet.TEMPLATES_DATARow[])BasicClass._basicDataSet.TEMPLATES_DATA.Select("Template_Is_Deleted = 0", "Template_Id");
            if ((tdrs == null) || (tdrs.Length < 1)) return;
            // Template i/2 owns grid columns i+2 (Show) and i+3 (Edit).
            for (int i = 0; i < tdrs.Length * 2; i += 2)
            {
                Rectangle r = dgvTemplates.GetCellDisplayRectangle(i + 2, -1, true);
                int w = dgvTemplates.GetCellDisplayRectangle(i + 2, -1, true).Width;   //Actual width of the cell
                r.X += 1;
                r.Y += 1;
                r.Width = r.Width + w - 2;
                r.Height = 40;
                if (((i/2) % 2) == 0)
                    e.Graphics.FillRectangle(new SolidBrush(Color.LemonChiffon), r);
                else e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), r);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(tdrs[i/2].Template_Name, dgvTemplates.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(dgvTemplates.ColumnHeadersDefaultCellStyle.ForeColor), r, format);                          
            }
        }
        /// <summary>
        /// Same rules as dgvGroups_CellContentClick, applied to USERS_FOR_TEMPLATES through
        /// _USERS_FOR_TEMPLATES_DA.
        /// </summary>
        private void dgvTemplates_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex < 2) return;
                bool CurrentCellChecked = (bool)dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int cur_sub_user_code = (int)dgvTemplates.Rows[e.RowIndex].Cells[0].Value;
                string cur_index_name = dgvTemplates.Columns[e.ColumnIndex].Name;
                // Example: "dc00000042_0DataGridViewCheckBoxColumn" gives template 42, and
                // character 11 is '0', so this is the Show column.
                int cur_template_id = int.Parse(cur_index_name.Substring(2, 8));
                bool cur_check_edit = cur_index_name[11] == '1';
                BasicDataSet.USERS_FOR_TEMPLATESRow uftr = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(cur_template_id, cur_sub_user_code);
                // For a ticked cell, the link row must already exist; otherwise, the mismatch is
                // reported and nothing changes.
                if (CurrentCellChecked)
                {
                    if (uftr == null)
                    {
                        _er = "Error in frmSubUsersGroupsAndTemplates.dgvTemplates_CellContentClick: ((CurrentCellChecked) && (uftr == null))";
                        BasicClass.WriteToLog(_er);
                        MyMessageBox.Show(_er);
                        return;
                    }
                    if (cur_check_edit)
                    {
                        uftr.U_Can_Edit = false;
                        BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                        BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                        dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                        return;
                    }
                    // Unticking Show deletes the link, saves it, and clears both the Show cell and
                    // the Edit cell to its right.
                    uftr.Delete();
                    BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                    BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                    dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = false;
                    return;
                }
                if (uftr == null)
                {
                    uftr = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.NewUSERS_FOR_TEMPLATESRow();
                    uftr.U_Code = cur_sub_user_code;
                    uftr.Template_Id = cur_template_id;
                    uftr.U_Can_Edit = cur_check_edit;
                    BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AddUSERS_FOR_TEMPLATESRow(uftr);
                }
                else
                {
                    uftr.U_Can_Edit = cur_check_edit;
                }
                // The whole USERS_FOR_TEMPLATES table is saved and accepted before the grid cell
                // is ticked.
                BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                // Ticking Edit also ticks the Show cell to its left, since an editable template is
                // always shown.
                if (cur_check_edit) dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = true;
            }
            catch (Exception ex)
            {
                // Rolls back all unaccepted template link changes so the cached table matches its
                // last accepted state; the grid stays as it was before the click.
                BasicClass._basicDataSet.USERS_FOR_TEMPLATES.RejectChanges();
                _er = "Exception in frmSubUsersGroupsAndTemplates.dgvTemplates_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
    }
}
