/*
 * Shows, for each sub-user of the current user, which groups and which templates that user belongs
 * to and whether they may edit each one, and saves every change as soon as a cell is clicked. On
 * load, each grid gets two Boolean columns per non-deleted group or template, added both to a
 * helper table and to the grid. The helper table is filled with one row per sub-user from the
 * membership tables. A paint handler draws the item's name over each column pair, and a click
 * handler parses the column name to find which membership row to insert, update or delete through
 * the shared data adapters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmSubUsersGroupsAndTemplates_ar : Form
    {
        /// <summary>
        /// Holds the most recent error text; it is both logged and shown to the user.
        /// </summary>
        private string _er = "";
        public frmSubUsersGroupsAndTemplates_ar()
        {
            // Builds the designer controls, including the hidden code column and the name column;
            // the load step appends its checkbox columns after these two.
            InitializeComponent();
        }
        private void frmSubUsersGroupsAndTemplates_Load(object sender, EventArgs e)
        {
            // Each init call catches its own exceptions and hides only its own grid, so a failure
            // in templates does not stop the groups grid from loading.
            initTemplates();
            initGroups();
        }
        private void initGroups()
        {
            try
            {
                // Non-deleted groups sorted by Group_Id; the paint handler repeats this exact
                // filter and sort, so column pair k and groups[k] keep matching only while this
                // data is unchanged.
                BasicDataSet.GROUPS_DATARow[] groups = (BasicDataSet.GROUPS_DATARow[])BasicClass._basicDataSet.GROUPS_DATA.Select("Group_Is_Deleted = 0", "Group_Id");
                // With no groups, the grid is hidden and no columns or handlers are added, so the
                // paint handler never runs for it.
                if ((groups == null) || (groups.Length < 1))
                {
                    dgvGroups.Visible = false;
                    return;
                }
                DataGridViewCheckBoxColumn c = null;
                DataColumn dc = null;
                // Two alternating colour sets give each group's pair of columns one shared colour.
                // Selection colours equal the back colours, so a selected row does not recolour
                // these cells.
                DataGridViewCellStyle dgv_cell_style_1 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgv_cell_style_2 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgv_header_style_1 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgv_header_style_2 = new DataGridViewCellStyle();

                dgv_cell_style_1.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_cell_style_1.BackColor = Color.LemonChiffon;
                dgv_cell_style_1.Font = new Font("Tahoma", 8.0F);
                dgv_cell_style_1.ForeColor = SystemColors.WindowText;
                dgv_cell_style_1.SelectionBackColor = Color.LemonChiffon;
                dgv_cell_style_1.SelectionForeColor = SystemColors.HighlightText;

                dgv_cell_style_2.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_cell_style_2.BackColor = Color.WhiteSmoke;
                dgv_cell_style_2.Font = new Font("Tahoma", 8.0F);
                dgv_cell_style_2.ForeColor = SystemColors.WindowText;
                dgv_cell_style_2.SelectionBackColor = Color.WhiteSmoke;
                dgv_cell_style_2.SelectionForeColor = SystemColors.HighlightText;

                // Header text is aligned to the bottom so that the band the paint handler draws
                // over the top 40 pixels of the 60-pixel header leaves it visible.
                dgv_header_style_1.Alignment = DataGridViewContentAlignment.BottomCenter;
                dgv_header_style_1.BackColor = Color.LemonChiffon;
                dgv_header_style_1.Font = new Font("Tahoma", 8.0F);
                dgv_header_style_1.ForeColor = SystemColors.WindowText;
                dgv_header_style_1.SelectionBackColor = Color.LemonChiffon;
                dgv_header_style_1.SelectionForeColor = SystemColors.HighlightText;

                dgv_header_style_2.Alignment = DataGridViewContentAlignment.BottomCenter;
                dgv_header_style_2.BackColor = Color.WhiteSmoke;
                dgv_header_style_2.Font = new Font("Tahoma", 8.0F);
                dgv_header_style_2.ForeColor = SystemColors.WindowText;
                dgv_header_style_2.SelectionBackColor = Color.WhiteSmoke;
                dgv_header_style_2.SelectionForeColor = SystemColors.HighlightText;

                // Each group adds two columns in order: suffix _0 for membership, then _1 for the
                // edit right. Group k therefore owns grid and helper columns 2k+2 and 2k+3, after
                // code and name.
                for (int i = 0; i < groups.Length; i++)
                {
                    // Worked example: Group_Id 42 formats as "00000042", which gives the column
                    // "dc00000042_0".
                    dc = new DataColumn("dc" + groups[i].Group_Id.ToString("#00000000") + "_0", typeof(Boolean));
                    helperDataSet.USERS_FOR_GROUPS.Columns.Add(dc);
                    dc = new DataColumn("dc" + groups[i].Group_Id.ToString("#00000000") + "_1", typeof(Boolean));
                    helperDataSet.USERS_FOR_GROUPS.Columns.Add(dc);

                    c = new DataGridViewCheckBoxColumn();
                    c.DataPropertyName = "dc" + groups[i].Group_Id.ToString("#00000000") + "_0";
                    c.HeaderText = "عرض";
                    c.MinimumWidth = 45;
                    // The click handler parses this name: characters 2 to 9 hold the id and
                    // character 11 holds the 0 or 1 flag. For
                    // "dc00000042_0DataGridViewCheckBoxColumn", that gives 42 and '0'.
                    c.Name = "dc" + groups[i].Group_Id.ToString("#00000000") + "_0DataGridViewCheckBoxColumn";
                    // Read-only, so a click never toggles the box by itself. The click handler
                    // sets the cell value only after the database update has succeeded.
                    c.ReadOnly = true;
                    c.Width = 45;
                    // Even-indexed groups get the LemonChiffon styles and odd-indexed ones get
                    // WhiteSmoke, matching the band colours in the paint handler.
                    if (i % 2 == 0)
                    {
                        c.DefaultCellStyle = dgv_cell_style_1;
                        c.HeaderCell.Style = dgv_header_style_1;
                    }
                    else
                    {
                        c.DefaultCellStyle = dgv_cell_style_2;
                        c.HeaderCell.Style = dgv_header_style_2;
                    }
                    dgvGroups.Columns.Add(c);

                    c = new DataGridViewCheckBoxColumn();
                    c.DataPropertyName = "dc" + groups[i].Group_Id.ToString("#00000000") + "_1";
                    c.HeaderText = "تحديث";
                    c.MinimumWidth = 45;
                    c.Name = "dc" + groups[i].Group_Id.ToString("#00000000") + "_1DataGridViewCheckBoxColumn";
                    c.ReadOnly = true;
                    c.Width = 45;
                    if (i % 2 == 0)
                    {
                        c.DefaultCellStyle = dgv_cell_style_1;
                        c.HeaderCell.Style = dgv_header_style_1;
                    }
                    else
                    {
                        c.DefaultCellStyle = dgv_cell_style_2;
                        c.HeaderCell.Style = dgv_header_style_2;
                    }
                    dgvGroups.Columns.Add(c);
                }
                User user;
                DataRow dr;
                BasicDataSet.USERS_FOR_GROUPSRow ufgr;
                // One helper row per sub-user, read by index from 0 to Count-1.
                for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                {
                    user = (User)BasicClass.CurrentUser.Sub_Users.GetByIndex(i);
                    dr = helperDataSet.USERS_FOR_GROUPS.NewRow();
                    // Index 0 and index 1 must be the typed table's code and name columns, which
                    // the designer's hidden code column and name column bind to. Group columns
                    // start at index 2.
                    dr[0] = user.Code;
                    dr[1] = user.Full_Name;
                    for (int j = 0; j < groups.Length; j++)
                    {
                        // A row for this (group, user) key means the user belongs to the group.
                        // Membership goes to column j*2+2 and U_Can_Edit to j*2+3; for example, j
                        // = 1 fills columns 4 and 5.
                        ufgr = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(groups[j].Group_Id, user.Code);
                        if (ufgr == null)
                        {
                            // A user who is not a member shows both boxes unchecked, so every cell
                            // holds a bool, which the click handler's cast needs.
                            dr[(j*2) + 2] = false;
                            dr[(j*2) + 3] = false;
                        }
                        else
                        {
                            dr[(j*2) + 2] = true;
                            dr[(j*2) + 3] = ufgr.U_Can_Edit;
                        }
                    }
                    helperDataSet.USERS_FOR_GROUPS.Rows.Add(dr);
                }
                // Handlers are attached only after all columns exist, because the paint handler
                // addresses header cells by those column indexes.
                dgvGroups.Paint += new PaintEventHandler(dgvGroups_Paint);
                dgvGroups.Scroll += new ScrollEventHandler(dgvGroups_Scroll);
            }
            catch (Exception ex)
            {
                // Columns added before the failure stay in place; the grid is hidden so that a
                // half-built layout is not shown.
                _er = "Exception in frmSubUsersGroupsAndTemplates.initGroups: " + ex.Message;

                dgvGroups.Visible = false;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        private void initTemplates()
        {
            try
            {
                // Same layout as the groups grid, but keyed by Template_Id and filled from
                // USERS_FOR_TEMPLATES into the helper table USERS_FOR_TEPLATES. The
                // dgvTemplates_Paint handler repeats this filter and sort.
                BasicDataSet.TEMPLATES_DATARow[] templates = (BasicDataSet.TEMPLATES_DATARow[])BasicClass._basicDataSet.TEMPLATES_DATA.Select("Template_Is_Deleted = 0", "Template_Id");
                // With no templates, the grid stays hidden and no handlers are attached.
                if ((templates == null) || (templates.Length < 1))
                {
                    dgvTemplates.Visible = false;
                    return;
                }
                DataGridViewCheckBoxColumn c = null;
                DataColumn dc = null;
                DataGridViewCellStyle dgv_cell_style_1 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgv_cell_style_2 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgv_header_style_1 = new DataGridViewCellStyle();
                DataGridViewCellStyle dgv_header_style_2 = new DataGridViewCellStyle();

                dgv_cell_style_1.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_cell_style_1.BackColor = Color.LemonChiffon;
                dgv_cell_style_1.Font = new Font("Tahoma", 8.0F);
                dgv_cell_style_1.ForeColor = SystemColors.WindowText;
                dgv_cell_style_1.SelectionBackColor = Color.LemonChiffon;
                dgv_cell_style_1.SelectionForeColor = SystemColors.HighlightText;

                dgv_cell_style_2.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv_cell_style_2.BackColor = Color.WhiteSmoke;
                dgv_cell_style_2.Font = new Font("Tahoma", 8.0F);
                dgv_cell_style_2.ForeColor = SystemColors.WindowText;
                dgv_cell_style_2.SelectionBackColor = Color.WhiteSmoke;
                dgv_cell_style_2.SelectionForeColor = SystemColors.HighlightText;

                dgv_header_style_1.Alignment = DataGridViewContentAlignment.BottomCenter;
                dgv_header_style_1.BackColor = Color.LemonChiffon;
                dgv_header_style_1.Font = new Font("Tahoma", 8.0F);
                dgv_header_style_1.ForeColor = SystemColors.WindowText;
                dgv_header_style_1.SelectionBackColor = Color.LemonChiffon;
                dgv_header_style_1.SelectionForeColor = SystemColors.HighlightText;

                dgv_header_style_2.Alignment = DataGridViewContentAlignment.BottomCenter;
                dgv_header_style_2.BackColor = Color.WhiteSmoke;
                dgv_header_style_2.Font = new Font("Tahoma", 8.0F);
                dgv_header_style_2.ForeColor = SystemColors.WindowText;
                dgv_header_style_2.SelectionBackColor = Color.WhiteSmoke;
                dgv_header_style_2.SelectionForeColor = SystemColors.HighlightText;

                // Template k owns columns 2k+2 (membership, _0) and 2k+3 (edit, _1); the click
                // handler decodes the id and flag from the column name.
                for (int i = 0; i < templates.Length; i++)
                {
                    dc = new DataColumn("dc" + templates[i].Template_Id.ToString("#00000000") + "_0", typeof(Boolean));
                    helperDataSet.USERS_FOR_TEPLATES.Columns.Add(dc);
                    dc = new DataColumn("dc" + templates[i].Template_Id.ToString("#00000000") + "_1", typeof(Boolean));
                    helperDataSet.USERS_FOR_TEPLATES.Columns.Add(dc);

                    c = new DataGridViewCheckBoxColumn();
                    c.DataPropertyName = "dc" + templates[i].Template_Id.ToString("#00000000") + "_0";
                    c.HeaderText = "عرض";
                    c.MinimumWidth = 45;
                    c.Name = "dc" + templates[i].Template_Id.ToString("#00000000") + "_0DataGridViewCheckBoxColumn";
                    // Read-only, as in the groups grid; the click handler writes the value after
                    // saving.
                    c.ReadOnly = true;
                    c.Width = 45;
                    if (i % 2 == 0)
                    {
                        c.DefaultCellStyle = dgv_cell_style_1;
                        c.HeaderCell.Style = dgv_header_style_1;
                    }
                    else
                    {
                        c.DefaultCellStyle = dgv_cell_style_2;
                        c.HeaderCell.Style = dgv_header_style_2;
                    }
                    dgvTemplates.Columns.Add(c);

                    c = new DataGridViewCheckBoxColumn();
                    c.DataPropertyName = "dc" + templates[i].Template_Id.ToString("#00000000") + "_1";
                    c.HeaderText = "تحديث";
                    c.MinimumWidth = 45;
                    c.Name = "dc" + templates[i].Template_Id.ToString("#00000000") + "_1DataGridViewCheckBoxColumn";
                    c.ReadOnly = true;
                    c.Width = 45;
                    if (i % 2 == 0)
                    {
                        c.DefaultCellStyle = dgv_cell_style_1;
                        c.HeaderCell.Style = dgv_header_style_1;
                    }
                    else
                    {
                        c.DefaultCellStyle = dgv_cell_style_2;
                        c.HeaderCell.Style = dgv_header_style_2;
                    }
                    dgvTemplates.Columns.Add(c);
                }
                User user;
                DataRow dr;
                BasicDataSet.USERS_FOR_TEMPLATESRow uftr;
                // One row per sub-user. Membership comes from whether a (template, user) row
                // exists, and the edit box mirrors that row's U_Can_Edit.
                for (int i = 0; i < BasicClass.CurrentUser.Sub_Users.Count; i++)
                {
                    user = (User)BasicClass.CurrentUser.Sub_Users.GetByIndex(i);
                    dr = helperDataSet.USERS_FOR_TEPLATES.NewRow();
                    // Assumes the helper table starts with code and name, as the designer bindings
                    // do.
                    dr[0] = user.Code;
                    dr[1] = user.Full_Name;
                    for (int j = 0; j < templates.Length; j++)
                    {
                        uftr = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(templates[j].Template_Id, user.Code);
                        if (uftr == null)
                        {
                            dr[(j*2) + 2] = false;
                            dr[(j*2) + 3] = false;
                        }
                        else
                        {
                            dr[(j*2) + 2] = true;
                            dr[(j*2) + 3] = uftr.U_Can_Edit;
                        }
                    }
                    helperDataSet.USERS_FOR_TEPLATES.Rows.Add(dr);
                }
                // Attached only on success, so an empty or failed template grid never runs the
                // paint code.
                dgvTemplates.Paint += new PaintEventHandler(dgvTemplates_Paint);
                dgvTemplates.Scroll += new ScrollEventHandler(dgvTemplates_Scroll);
            }
            catch (Exception ex)
            {
                // The grid is hidden on failure; the message is logged and then shown.
                _er = "Exception in frmSubUsersGroupsAndTemplates.initTemplates: " + ex.Message;

                dgvTemplates.Visible = false;

                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        private void dgvGroups_Scroll(object sender, ScrollEventArgs e)
        {
            // When scrolling moves the header cells, the bands drawn earlier stay where they were.
            // This invalidates the top 40-pixel strip so the paint handler redraws them in their
            // new places.
            Rectangle rect_scroll = dgvGroups.DisplayRectangle;

            rect_scroll.Height = 40;
            dgvGroups.Invalidate(rect_scroll);
        }
        private void dgvGroups_Paint(object sender, PaintEventArgs e)
        {
            // Queries again with the load step's filter and order, so groups[k] lines up with
            // column pair 2k+2 and 2k+3.
            BasicDataSet.GROUPS_DATARow[] groups = (BasicDataSet.GROUPS_DATARow[])BasicClass._basicDataSet.GROUPS_DATA.Select("Group_Is_Deleted = 0", "Group_Id");
            if ((groups == null) || (groups.Length < 1))
                return;
            // i steps through the first column of each pair: 0, 2, 4 and so on. For i = 2 the pair
            // is columns 4 and 5 and the name is groups[1].
            for (int i = 0; i < (groups.Length * 2); i += 2)
            {
                // The band starts at the pair's second column. The grid takes right-to-left layout
                // from its tab control, so that column sits to the left of the first one.
                Rectangle r = dgvGroups.GetCellDisplayRectangle(i + 3, -1, true);
                int w2 = dgvGroups.GetCellDisplayRectangle(i + 3, -1, true).Width;
                r.X += 1;
                r.Y += 1;
                // Doubles the width, which spans both columns when they share a width (both are
                // 45). Subtracting 2, together with the 1-pixel X and Y shift, keeps the grid
                // lines visible.
                r.Width = r.Width + w2 - 2;
                // The band covers the top 40 of the 60 header pixels; the bottom-aligned
                // per-column headers show beneath it.
                r.Height = 40;
                // Group index i/2 alternates colour in step with the column styles chosen in
                // initGroups.
                if ((i / 2) % 2 == 0)
                    e.Graphics.FillRectangle(new SolidBrush(Color.LemonChiffon), r);
                else
                    e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), r);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(groups[i / 2].Group_Name, dgvGroups.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(dgvGroups.ColumnHeadersDefaultCellStyle.ForeColor), r, sf);
            }
        }
        /// <summary>
        /// Handles clicks on a checkbox cell. It decides the new state from the cell's current
        /// value, writes the change to USERS_FOR_GROUPS through the shared adapter, then updates
        /// the grid cells to match.
        /// </summary>
        private void dgvGroups_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // While another operation is running, the click is refused and nothing changes.
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                // Header clicks (row -1) and clicks on the code or name columns (0 and 1) are
                // ignored.
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex < 2) return;
                bool currentCellChecked = (bool)dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // Column 0 is the hidden Sub_User_Code, which gives the user half of the
                // membership key.
                int uc = (int)dgvGroups.Rows[e.RowIndex].Cells[0].Value;
                string s = dgvGroups.Columns[e.ColumnIndex].Name;
                int gid = int.Parse(s.Substring(2, 8));
                // Character 11 is the suffix digit: '1' means the edit column, '0' the membership
                // column.
                bool t = s[11] == '1';
                BasicDataSet.USERS_FOR_GROUPSRow ufgr = BasicClass._basicDataSet.USERS_FOR_GROUPS.FindByGroup_IdU_Code(gid, uc);
                // The cell is checked, so the click removes a right.
                if (currentCellChecked)
                {
                    // A checked cell with no backing row means the grid and the data disagree; the
                    // error is reported and nothing is changed.
                    if (ufgr == null)
                    {
                        _er = "Error in frmSubUsersGroupsAndTemplates.dgvGroups_CellContentClick: ((CurrentCellChecked) && (ufgr == null))";
                        BasicClass.WriteToLog(_er);
                        MyMessageBox.Show(_er);
                        return;
                    }
                    // Unchecking edit only clears U_Can_Edit and keeps the membership row and its
                    // _0 box.
                    if (t)
                    {
                        ufgr.U_Can_Edit = false;
                        // Saves through the adapter first, then marks the table unchanged, so a
                        // later RejectChanges in the catch only reverts edits that were never
                        // saved.
                        BasicClass._USERS_FOR_GROUPS_DA.Update(BasicClass._basicDataSet.USERS_FOR_GROUPS);
                        BasicClass._basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                        dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                        return;
                    }

                    // Unchecking membership deletes the row, which removes the edit right too, so
                    // the _1 box at ColumnIndex+1 is cleared as well.
                    ufgr.Delete();
                    BasicClass._USERS_FOR_GROUPS_DA.Update(BasicClass._basicDataSet.USERS_FOR_GROUPS);
                    BasicClass._basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = false;
                    return;
                }

                // The cell is unchecked, so the click grants a right. A missing row is created
                // with U_Can_Edit equal to the flag, so checking _0 makes a read-only member.
                if (ufgr == null)
                {
                    ufgr = BasicClass._basicDataSet.USERS_FOR_GROUPS.NewUSERS_FOR_GROUPSRow();
                    ufgr.U_Code = uc;
                    ufgr.Group_Id = gid;
                    ufgr.U_Can_Edit = t;
                    BasicClass._basicDataSet.USERS_FOR_GROUPS.AddUSERS_FOR_GROUPSRow(ufgr);
                }
                else
                {
                    // The row already exists, so membership was already checked and the click was
                    // on the edit box; this sets U_Can_Edit to true.
                    ufgr.U_Can_Edit = t;
                }
                BasicClass._USERS_FOR_GROUPS_DA.Update(BasicClass._basicDataSet.USERS_FOR_GROUPS);
                BasicClass._basicDataSet.USERS_FOR_GROUPS.AcceptChanges();
                dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                // Granting edit also implies membership, so the _0 box at ColumnIndex-1 is checked
                // too.
                if (t)
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = true;
            }
            catch (Exception ex)
            {
                // Reverts every unaccepted change in the in-memory table after a failed update;
                // the grid cells are left as they were.
                BasicClass._basicDataSet.USERS_FOR_GROUPS.RejectChanges();
                _er = "Exception in frmSubUsersGroupsAndTemplates.dgvGroups_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
        private void dgvTemplates_Scroll(object sender, ScrollEventArgs e)
        {
            // Same purpose as dgvGroups_Scroll: it repaints the 40-pixel band strip after
            // scrolling.
            Rectangle rect_scroll = dgvTemplates.DisplayRectangle;

            rect_scroll.Height = 40;
            dgvTemplates.Invalidate(rect_scroll);
        }
        private void dgvTemplates_Paint(object sender, PaintEventArgs e)
        {
            // Must use the same filter and sort as initTemplates so each name lands over its own
            // column pair.
            BasicDataSet.TEMPLATES_DATARow[] templates = (BasicDataSet.TEMPLATES_DATARow[])BasicClass._basicDataSet.TEMPLATES_DATA.Select("Template_Is_Deleted = 0", "Template_Id");
            if ((templates == null) || (templates.Length < 1))
                return;
            for (int i = 0; i < (templates.Length * 2); i += 2)
            {
                // Measured from the pair's second column, which lies to the left in the
                // right-to-left grid; the width is then doubled to span both columns.
                Rectangle r = dgvTemplates.GetCellDisplayRectangle(i + 3, -1, true);
                int w2 = dgvTemplates.GetCellDisplayRectangle(i + 3, -1, true).Width;
                r.X += 1;
                r.Y += 1;
                r.Width = r.Width + w2 - 2;
                r.Height = 40;
                // Template index i/2 alternates between the two colours used by the template
                // column styles.
                if ((i / 2) % 2 == 0)
                    e.Graphics.FillRectangle(new SolidBrush(Color.LemonChiffon), r);
                else
                    e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), r);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(templates[i / 2].Template_Name, dgvTemplates.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(dgvTemplates.ColumnHeadersDefaultCellStyle.ForeColor), r, sf);
            }
        }
        /// <summary>
        /// Same rules as the group click handler, applied to USERS_FOR_TEMPLATES: unchecking edit
        /// clears U_Can_Edit, unchecking membership deletes the row, and checking inserts or
        /// updates the row.
        /// </summary>
        private void dgvTemplates_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
                    return;
                }
                if (e.RowIndex < 0) return;
                // Ignores header clicks and the code and name columns.
                if (e.ColumnIndex < 2) return;
                bool currentCellChecked = (bool)dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                int uc = (int)dgvTemplates.Rows[e.RowIndex].Cells[0].Value;
                string s = dgvTemplates.Columns[e.ColumnIndex].Name;
                int tid = int.Parse(s.Substring(2, 8));
                // tid is read from characters 2 to 9 of the column name and the flag from
                // character 11, following the naming used in initTemplates.
                bool t = s[11] == '1';
                BasicDataSet.USERS_FOR_TEMPLATESRow uftr = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.FindByTemplate_IdU_Code(tid, uc);
                if (currentCellChecked)
                {
                    // The checked box has no backing row, so the grid and the data are out of
                    // step; the problem is reported and nothing is saved.
                    if (uftr == null)
                    {
                        _er = "Error in frmSubUsersGroupsAndTemplates.dgvTemplates_CellContentClick: ((CurrentCellChecked) && (uftr == null))";
                        BasicClass.WriteToLog(_er);
                        MyMessageBox.Show(_er);
                        return;
                    }
                    // Removing edit leaves the membership row in place.
                    if (t)
                    {
                        uftr.U_Can_Edit = false;
                        BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                        BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                        dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                        return;
                    }
                    // Deleting membership also unchecks the paired edit box to its right in index
                    // order.
                    uftr.Delete();
                    BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                    BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                    dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = false;
                    return;
                }

                // Creates the membership row with U_Can_Edit set from the clicked column's flag.
                if (uftr == null)
                {
                    uftr = BasicClass._basicDataSet.USERS_FOR_TEMPLATES.NewUSERS_FOR_TEMPLATESRow();
                    uftr.U_Code = uc;
                    uftr.Template_Id = tid;
                    uftr.U_Can_Edit = t;
                    BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AddUSERS_FOR_TEMPLATESRow(uftr);
                }
                else
                {
                    uftr.U_Can_Edit = t;
                }
                BasicClass._USERS_FOR_TEMPLATES_DA.Update(BasicClass._basicDataSet.USERS_FOR_TEMPLATES);
                BasicClass._basicDataSet.USERS_FOR_TEMPLATES.AcceptChanges();
                dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                // Checking edit also checks membership in the column before it.
                if (t)
                    dgvTemplates.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = true;
            }
            catch (Exception ex)
            {
                // Rolls the in-memory table back to its last accepted state after a failure.
                BasicClass._basicDataSet.USERS_FOR_TEMPLATES.RejectChanges();
                _er = "Exception in frmSubUsersGroupsAndTemplates.dgvTemplates_CellContentClick: " + ex.Message;
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }
        }
    }
}
