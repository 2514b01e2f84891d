/*
 * Shows the user's requested originators in a grid and lets one whose status is 0 be cancelled.
 * Loading and deleting each follow the same chain: a Start method checks and sets the global
 * BasicClass._is_system_busy flag, runs the worker method through VoidDelegate.BeginInvoke, and
 * the callback then marshals to the UI thread. There, the UpdateInterface method clears the flag,
 * reports any error and rebuilds the grid. Both chains share _er, _success, _delegate and
 * _callback, so the busy flag is what keeps one chain from starting while the other is running.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace win_app
{
    public partial class frmShowRequestedOriginators_en : Form
    {
        #region "variable"
        /// <summary>
        /// Error text, filled either by the server calls through their out parameter or by a catch
        /// block, and shown once the work is done.
        /// </summary>
        string _er = "";
     
        /// <summary>
        /// Serial of the grid row chosen for deletion, captured on the UI thread before the worker
        /// starts.
        /// </summary>
        int _serial_to_delete = 0;
 
        /// <summary>
        /// Result of the last worker run; UpdateInterface shows _er only when this is false.
        /// </summary>
        bool _success = false;
        VoidDelegate _delegate = null;
        AsyncCallback _callback = null;

        /// <summary>
        /// Table the server fills; the grid's hds table is rebuilt from it on every show, so it
        /// holds the data between reloads and deletes.
        /// </summary>
        HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable _OriginTabale = new HDS_RequestedOriginators.REQUESTED_ORIGINATORSDataTable();

        #endregion



        #region "Form Events"
        public frmShowRequestedOriginators_en()
        {
            this.InitializeComponent();
        }

       
        private void frmShowRequestedOriginators_en_Shown(object sender, EventArgs e)
        {
            StartLoadRequestedOriginators();
        }

        private void frmShowRequestedOriginators_en_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The busy flag is global, so closing is blocked while any operation is running, not
            // only this form's; this also keeps the form alive until a pending callback has
            // invoked back onto it.
            if (BasicClass._is_system_busy)
            {
                MyMessageBox.Show("The application processing another operation please wait.");
                e.Cancel = true;
            }
        }

        #endregion

        #region "Control Events"
        private void lnkReload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            StartLoadRequestedOriginators();
        }
        #endregion

        #region "Load Requested Originators"

        void StartLoadRequestedOriginators()
        {


            try
            {
                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // Set before the worker starts; only UpdateInterface clears it, so every path,
                // including the catch below, must reach that method.
                BasicClass._is_system_busy = true;
                pbWorking.Visible = true;
                lblLoading.Text = "Loading please wait.";
                lblLoading.Visible = true;
                lnkReload.Enabled = false;
                // Forces the spinner and label to paint now rather than on the next message-loop
                // pass.
                this.Refresh();

                _delegate = new VoidDelegate(LoadRequestedOriginators);
                _callback = new AsyncCallback(LoadRequestedOriginators_Callback);

                _delegate.BeginInvoke(_callback, null);
            }
            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmShowRequestedOriginators_en.StartLoadRequestedOriginators: " + ex.Message; 
                BasicClass.WriteToLog(_er);

                // Runs directly on the UI thread here to clear the busy flag and show the error,
                // because no callback will come.
                LoadRequestedOriginators_UpdateInterface();

            }


        }

        void LoadRequestedOriginators()
        {
            try
            {
              
                // Fills _OriginTabale on a thread-pool thread; on failure the server call writes
                // its reason into _er.
                _success  =  Server_Class.FillUserRequestedOriginators(_OriginTabale, out _er);
               
               
            }
            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmShowRequestedOriginators_en.LoadRequestedOriginators: " + ex.Message; 
                BasicClass.WriteToLog(_er);

            }
        }


        void LoadRequestedOriginators_Callback(IAsyncResult ar)
        {

            try
            {

                // Completes the asynchronous delegate call; an exception that escaped the worker
                // would be rethrown here and logged.
                _delegate.EndInvoke(ar);

                MethodInvoker mi = new MethodInvoker(LoadRequestedOriginators_UpdateInterface);
                // The callback runs on the worker's thread, and controls may only be touched on
                // the UI thread, hence Invoke.
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmShowRequestedOriginators_en.LoadRequestedOriginators_Callback: " + ex.Message; 
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }

        }

        void LoadRequestedOriginators_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbWorking.Visible = false;
                lblLoading.Visible = false;
                lnkReload.Enabled = true;

                if (!_success)
                {
                    // Reset after showing so that a later run that returns without assigning
                    // _success does not repeat a stale error.
                    _success = true; 
                    ErrorBox.Show("Error", _er);

                }

                ShowRequestedOriginator();

            }
            catch (Exception ex)
            {
                _er = "Exception in frmShowRequestedOriginators_en.LoadRequestedOriginators_UpdateInterface: " + ex.Message; 
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }



        }


        void ShowRequestedOriginator()
        {
            string bg = "";

            try
            {
                // The grid's table is emptied and rebuilt each time, so it always mirrors
                // _OriginTabale.
                hds.REQUESTED_ORIGINATORS.Clear();
                hds.REQUESTED_ORIGINATORS.AcceptChanges();

                // Newest request first, and serials are renumbered from 1; for rows requested at
                // 10:00, 12:00 and 11:00, the 12:00 row gets serial 1, 11:00 gets 2 and 10:00 gets
                // 3.
                HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow[] _fields = (HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow[])_OriginTabale.Select("", "Origin_Requested_At DESC");

                if (_fields != null)
                {
                    if (_fields.Length > 0)
                    {

                        for (int i = 0; i < _fields.Length; i++)
                        {

                            hds.REQUESTED_ORIGINATORS.AddREQUESTED_ORIGINATORSRow( (i + 1)
                                                                                  ,_fields[i].Origin_Status
                                                                                  ,_fields[i].Origin_Requested_At
                                                                                  ,_fields[i].Origin_Name
                                                                                  ,_fields[i].Origin_Description
                                                                                  ,_fields[i].Origin_Status_Name);





                        }

                        // Marks the copied rows unchanged, so the grid's table holds no pending
                        // inserts.
                        hds.REQUESTED_ORIGINATORS.AcceptChanges();

                    }
                }

            }
            catch (Exception ex)
            {

                bg = "Exception in frmShowRequestedOriginators_en.ShowRequestedOriginator: " + ex.Message; 

                BasicClass.WriteToLog(bg);
                MyMessageBox.Show(bg);
            }

        }

        #endregion

        #region "Origin ContextMenu"
        private void dgvRequestedOriginatoes_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                e.ContextMenuStrip = null;

                // A header cell has index -1; it returns with no menu assigned.
                if (e.RowIndex < 0) return;

                // Selects the right-clicked row so that StartDeleteRequestedOriginators acts on
                // the same row.
                dgvRequestedOriginatoes.Rows[e.RowIndex].Selected = true;

                e.ContextMenuStrip = cmsOrigin;

                // Disabled first, so an early return or an exception leaves Delete unavailable.
                tsmiDeleteRequest.Enabled = false;

                // Cell 0 is the Serial column, the first column added to the grid.
                int _serial = (int)dgvRequestedOriginatoes.Rows[e.RowIndex].Cells[0].Value;

                HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow _field = hds.REQUESTED_ORIGINATORS.FindBySerial(_serial);

                if (_field == null) return;

                // Only a request with status 0 can be deleted.
                tsmiDeleteRequest.Enabled = (_field.Origin_Status == 0);


             
            }
            catch (Exception ex)
            {
                _er = "Exception in frmShowRequestedOriginators_en.dgvRequestedOriginatoes_CellContextMenuStripNeeded: " + ex.Message; 
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }




        }

        private void tsmiDeleteRequest_Click(object sender, EventArgs e)
        {
            StartDeleteRequestedOriginators();
        }

        #endregion

        #region "Delete Requested Originators"
        void StartDeleteRequestedOriginators()
        {

            try
            {

                if (BasicClass._is_system_busy)
                {
                    MyMessageBox.Show("The application processing another operation please wait.");
                    return;
                }

                // With MultiSelect off, this rejects the case where no row is selected.
                if (dgvRequestedOriginatoes.SelectedRows.Count != 1)
                {
                    MyMessageBox.Show("Select originator to delete");

                    return;
                }


                int _serial = (int)dgvRequestedOriginatoes.SelectedRows[0].Cells[0].Value;


                HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow _field = hds.REQUESTED_ORIGINATORS.FindBySerial(_serial);

                if (_field == null)
                {
                    MyMessageBox.Show("Error ");
                    return;

                }


                // Repeats the status rule from the context menu before any server call is made.
                if (_field.Origin_Status != 0)
                {
                    MyMessageBox.Show("Error ");
                    return;
                }

                // Copied into a field because the worker method takes no arguments.
                _serial_to_delete = _field.Serial;

                BasicClass._is_system_busy = true;
                pbWorking.Visible = true;
                lblLoading.Text = "Deleting....";
                lblLoading.Visible = true;
                lnkReload.Enabled = false;


                _delegate = new VoidDelegate(DeleteRequestedOriginators);
                _callback = new AsyncCallback(DeleteRequestedOriginators_Callback);
                _delegate.BeginInvoke(_callback, null);


            }
            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmShowRequestedOriginators_en.StartDeleteRequestedOriginators: " + ex.Message; 
                BasicClass.WriteToLog(_er);

                DeleteRequestedOriginators_UpdateInterface();

            }

      



        }

        void DeleteRequestedOriginators()
        {
            try
            {

                // The row is looked up in the grid's table by the serial captured earlier; if it
                // is missing, this returns without touching _success.
                HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow _field = hds.REQUESTED_ORIGINATORS.FindBySerial(_serial_to_delete); 
                
                if (_field == null) return;

                // The server cancels by originator name, and local data changes only if that call
                // succeeds.
                _success = Server_Class.CancelRequestedOriginator(_field.Origin_Name, out _er);

                if (_success)
                {

                    // The grid numbers its rows newest first and this table in the server's order,
                    // so the row is found by its name, not by the grid's serial.
                    string _name = _field.Origin_Name; _field = null;
                    // If several rows share the name, the last one in table order is the one
                    // deleted.
                    foreach (HDS_RequestedOriginators.REQUESTED_ORIGINATORSRow r in _OriginTabale.Rows) if (r.Origin_Name == _name) _field = r;

                    if (_field == null) return; 

                    _field.Delete();

                    // Commits the deletion so the row is gone from _OriginTabale before
                    // ShowRequestedOriginator rebuilds the grid.
                    _OriginTabale.AcceptChanges();

                }


            }
            catch (Exception ex)
            {
                _success = false;

                _er = "Exception in frmShowRequestedOriginators_en.DeleteRequestedOriginators: " + ex.Message; 
                BasicClass.WriteToLog(_er);

            }



        }


        void DeleteRequestedOriginators_Callback(IAsyncResult ar)
        {

            try
            {

                // Same completion and UI-thread hand-off as the load callback, ending in
                // DeleteRequestedOriginators_UpdateInterface.
                _delegate.EndInvoke(ar);

                MethodInvoker mi = new MethodInvoker(DeleteRequestedOriginators_UpdateInterface);
                this.Invoke(mi);
            }
            catch (Exception ex)
            {
                _er = "Exception in frmShowRequestedOriginators_en.DeleteRequestedOriginators_Callback: " + ex.Message; 
                BasicClass.WriteToLog(_er);

                MyMessageBox.Show(_er);
            }

        }

        void DeleteRequestedOriginators_UpdateInterface()
        {
            try
            {
                BasicClass._is_system_busy = false;
                pbWorking.Visible = false;
                lblLoading.Visible = false;
                lnkReload.Enabled = true;

                // On a failed cancel, _OriginTabale is unchanged, so the rebuild below shows the
                // same rows again.
                if (!_success)
                {
                    _success = true; 
                    
                    ErrorBox.Show("Error", _er);
               
                }

                // Rebuilding renumbers the serials, so a serial captured before this call may now
                // point to a different row.
                ShowRequestedOriginator();


         


            }
            catch (Exception ex)
            {
                _er = "Exception in frmShowRequestedOriginators_en.DeleteRequestedOriginators_UpdateInterface: " + ex.Message; 
                BasicClass.WriteToLog(_er);
                MyMessageBox.Show(_er);
            }

        }

        #endregion





    }
}
