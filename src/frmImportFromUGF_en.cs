/*
 * Reads a group backup XML file into a typed dataset and fills lstGroups with "All groups" plus
 * one item per group in file order. Each open or list change calls StartLoadData, which disables
 * the inputs, clears hds.ImportedPhones and runs LoadUGFData on a pool thread through BeginInvoke.
 * CallBackForLoadData ends that call and marshals UpdateInterfaceForLoadData back to the UI
 * thread, which shows any stored error and rebinds the grid. Errors pass between the threads
 * through _last_operation_sccess and _last_error_msg, and progress passes through _counter and the
 * cached _mi invoker.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Dialog that loads the numbers of a group file written by this program (the HDS_Backups XML
    /// that the groups panel saves) into hds.ImportedPhones. The file may hold several groups; the
    /// list chooses all of them or one. On OK, the caller reads that table.
    /// </summary>
    public partial class frmImportFromUGF_en : Form
    {
        internal bool OpenForStudent = false;

        /// <summary>
        /// Written by whichever step fails (StartLoadData, the worker or the callback) and read on
        /// the UI thread by UpdateInterfaceForLoadData, which shows the message and sets the flag
        /// back to true.
        /// </summary>
        string _last_error_msg = "";
        bool _last_operation_sccess = true;

        /// <summary>
        /// Built once in the constructor so each progress report from the worker reuses the same
        /// invoker of updateCounter.
        /// </summary>
        System.Windows.Forms.MethodInvoker _mi = null;
        /// <summary>
        /// Kept in fields so CallBackForLoadData can call EndInvoke on the same delegate instance
        /// that began the call.
        /// </summary>
        VoidDelegate _load_data_delegate = null;
        AsyncCallback _load_data_call_back = null;

        /// <summary>
        /// Handed from the worker to updateCounter; it is written just before each Invoke.
        /// </summary>
        int _counter = 0;

        /// <summary>
        /// The file read by the last open, and the group chosen in lstGroups (0 means all groups).
        /// Both are set on the UI thread before the worker starts and only read by it.
        /// </summary>
        HDS_Backups _file_data = null;
        int _selected_group_id = 0;

        public frmImportFromUGF_en()
        {
            InitializeComponent();

            _mi = new MethodInvoker(updateCounter);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.FileName = "";
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr != DialogResult.OK)
                    return;

                // ReadXml throws on a malformed file, and the catch below then resets the form.
                HDS_Backups data = new HDS_Backups();
                data.ReadXml(openFileDialog1.FileName);
                // A file with groups but no phones, or phones but no groups, is refused, and the
                // previously loaded _file_data stays in place.
                if (data.GROUPS_DATA.Count < 1 || data.PHONES_DATA.Count < 1)
                {
                    MyMessageBox.Show("No records found.");
                    return;
                }
                _file_data = data;
                lblCurrentFileName.Text = openFileDialog1.FileName;

                // Item 0 stands for every group in the file; item i is GROUPS_DATA[i - 1].
                lstGroups.SelectedIndexChanged -= new System.EventHandler(this.lstGroups_SelectedIndexChanged);
                lstGroups.Items.Clear();
                lstGroups.Items.Add("All groups");
                foreach (HDS_Backups.GROUPS_DATARow gr in _file_data.GROUPS_DATA)
                {
                    lstGroups.Items.Add(gr.Group_Name);
                }
                lstGroups.SelectedIndex = 0;
                lstGroups.SelectedIndexChanged += new System.EventHandler(this.lstGroups_SelectedIndexChanged);

                // The id is reset to 0 to match item 0 selected above.
                _selected_group_id = 0;
                StartLoadData();
            }
            catch (System.Exception ex)
            {
                // After a failure no file is held, so lstGroups_SelectedIndexChanged returns early
                // until a file is opened successfully.
                _file_data = null;
                lblCurrentFileName.Text = "";
                lstGroups.Items.Clear();
                _last_error_msg = "Exception in frmImportFromUGF_en.btnOpen_Click: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
                MyMessageBox.Show("Invalid File Or bad Format");
            }
        }

        private void lstGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 while the list is empty, for example right after Clear.
                if (_file_data == null || lstGroups.SelectedIndex < 0) return;
                if (lstGroups.SelectedIndex == 0)
                    _selected_group_id = 0;
                else
                    _selected_group_id = _file_data.GROUPS_DATA[lstGroups.SelectedIndex - 1].Group_Id;
                StartLoadData();
            }
            catch (System.Exception ex)
            {
                _last_error_msg = "Exception in frmImportFromUGF_en.lstGroups_SelectedIndexChanged: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
                MyMessageBox.Show(_last_error_msg);
            }
        }

        /// <summary>
        /// All inputs stay disabled and the grid unbound until UpdateInterfaceForLoadData, while
        /// the worker fills hds.ImportedPhones.
        /// </summary>
        void StartLoadData()
        {
            try
            {
                lblCounter.Text = "";
                _last_operation_sccess = true;
                btnOpen.Enabled = false;
                lstGroups.Enabled = false;
                btnCancel.Enabled = false;
                btnImport.Enabled = false;
                dataGridView2.Visible = false;
                // The grid is unbound before the worker starts, so it is not bound to the table
                // while rows are added from another thread.
                dataGridView2.DataSource = null;
                pbFillNumbersInGroup.Visible = true;
                // Clearing and accepting here means the worker's FindByPhone duplicate check sees
                // only rows from this load.
                hds.ImportedPhones.Clear();
                hds.ImportedPhones.AcceptChanges();

                _load_data_delegate = new VoidDelegate(LoadUGFData);
                _load_data_call_back = new AsyncCallback(CallBackForLoadData);
                // Runs LoadUGFData on a thread-pool thread and calls CallBackForLoadData when it
                // returns.
                _load_data_delegate.BeginInvoke(_load_data_call_back, null);
            }
            catch (System.Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromUGF_en.StartLoadData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
                // If starting fails, the inputs are enabled again at once and the stored message
                // is shown.
                UpdateInterfaceForLoadData();
            }
        }

        /// <summary>
        /// Runs on a pool thread. Numbers are checked again as the program's own validator does, and
        /// a number met twice keeps its first name and note.
        /// </summary>
        void LoadUGFData()
        {
            try
            {
                DataRow[] phones;
                // Group id 0 takes every phone row; any other id filters PHONES_DATA with a Select
                // expression on Group_Id.
                if (_selected_group_id == 0)
                    phones = _file_data.PHONES_DATA.Select();
                else
                    phones = _file_data.PHONES_DATA.Select("Group_Id = " + _selected_group_id);

                string phone;
                int counter = 0;
                HDS_General.ImportedPhonesRow importedPhonesRow = null;
                foreach (DataRow r in phones)
                {
                    try
                    {
                        // Parsing as Int64 normalizes the number, so a stored text "00123" becomes
                        // "123". A value that is not an integer throws, and the inner catch skips
                        // that row.
                        phone = Convert.ToInt64(r["Mobile_Number"]).ToString();
                        if (!BasicClass.Is_Valid_Mobile_Number(phone))
                            continue;
                        // FindByPhone means Phone is the table's primary key, so adding the same
                        // phone twice would throw a constraint error.
                        if (hds.ImportedPhones.FindByPhone(phone) != null)
                            continue;

                        importedPhonesRow = hds.ImportedPhones.NewImportedPhonesRow();
                        importedPhonesRow.Phone = phone;
                        importedPhonesRow.Name = r.IsNull("Person_Name") ? "" : r["Person_Name"].ToString();
                        importedPhonesRow.Note = r.IsNull("Person_Note") ? "" : r["Person_Note"].ToString();
                        importedPhonesRow.Selected = true;
                        hds.ImportedPhones.AddImportedPhonesRow(importedPhonesRow);
                        counter++;
                        // Only added rows advance the counter, so the label shows 10, 20, 30 and
                        // so on. The exact final count is set later from the table's Count.
                        if (counter % 10 == 0)
                        {
                            updateCounterFromRunningThread(counter);
                        }
                    }
                    catch { }
                }
                // Marks the added rows as unchanged before the UI thread binds the table.
                hds.ImportedPhones.AcceptChanges();
            }
            catch (System.Exception ex)
            {
                // An outer failure leaves any rows already added in the table, and the UI thread
                // shows the message.
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromUGF_en.LoadUGFData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        void CallBackForLoadData(IAsyncResult ar)
        {
            try
            {
                // LoadUGFData catches its own exceptions, so EndInvoke normally just completes the
                // call.
                _load_data_delegate.EndInvoke(ar);
                MethodInvoker mi = new MethodInvoker(UpdateInterfaceForLoadData);
                // Invoke blocks this pool thread until the UI update has run on the form's thread.
                this.Invoke(mi);
            }
            catch (System.Exception ex)
            {
                _last_operation_sccess = false;
                _last_error_msg = "Exception in frmImportFromUGF_en.CallBackForLoadData: " + ex.Message;
                BasicClass.WriteToLog(_last_error_msg);
            }
        }

        void UpdateInterfaceForLoadData()
        {
            string str;
            try
            {
                if (!_last_operation_sccess)
                {
                    // The flag is reset before showing the message, so a later load does not show
                    // the same error again.
                    _last_operation_sccess = true;
                    MyMessageBox.Show(_last_error_msg);
                }

                // The count includes rows added before any error that stopped the load partway.
                lblCounter.Text = hds.ImportedPhones.Count.ToString();
                btnOpen.Enabled = true;
                lstGroups.Enabled = true;
                btnImport.Enabled = true;
                btnCancel.Enabled = true;
                pbFillNumbersInGroup.Visible = false;
                dataGridView2.DataSource = hds.ImportedPhones;
                dataGridView2.Visible = true;
                dataGridView2.Refresh();
                this.Refresh();
            }
            catch (System.Exception ex)
            {
                str = "Exception In frmImportFromUGF_en.UpdateInterfaceForLoadData: " + ex.Message;
                BasicClass.WriteToLog(str);
                MyMessageBox.Show(str);
            }
        }

        void updateCounterFromRunningThread(int counter)
        {
            try
            {
                _counter = counter;
                // Invoke waits for the UI thread. Any exception it raises is ignored, so a failed
                // progress update never stops the load.
                this.Invoke(_mi);
            }
            catch { }
        }

        void updateCounter()
        {
            try
            {
                lblCounter.Text = _counter.ToString();
            }
            catch { }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // OK is returned only when at least one row was loaded.
            if (hds.ImportedPhones.Count < 1)
            {
                MyMessageBox.Show("No records found.");
                return;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Index 1 is shown while the pointer is over a button and 0 when it leaves or is pressed.
        /// On release btnImport returns to 0, while btnCancel returns to 1.
        /// </summary>
        private void btnImport_MouseDown(object sender, MouseEventArgs e)
        {
            btnImport.ImageIndex = 0;
        }
        private void btnImport_MouseEnter(object sender, EventArgs e)
        {
            btnImport.ImageIndex = 1;
        }
        private void btnImport_MouseLeave(object sender, EventArgs e)
        {
            btnImport.ImageIndex = 0;
        }
        private void btnImport_MouseUp(object sender, MouseEventArgs e)
        {
            btnImport.ImageIndex = 0;
        }
        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            btnCancel.ImageIndex = 0;
        }
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            btnCancel.ImageIndex = 1;
        }
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.ImageIndex = 0;
        }
        private void btnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            btnCancel.ImageIndex = 1;
        }
    }
}
