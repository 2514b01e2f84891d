/*
 * Lets the signed-in user manage one sub-user passed in as a row: view and refresh its balance,
 * move whole credits to or from it, and move originators between the list of all originators and
 * the sub-user's list. Each server operation follows the same chain. A click handler checks
 * BasicClass._is_system_busy, sets it, shows a busy picture, disables its button and starts a
 * worker with _delegate.BeginInvoke. The worker calls Server_Class and stores _success, _er and
 * any result in fields, and the callback ends the call and hands over to the UI thread with
 * Invoke. The matching _UpdateInterface method clears the flag, re-enables controls and either
 * shows the error or applies the result. Every starter refuses to run while the flag is set, so
 * only one chain uses these shared fields at a time.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace win_app
{
	internal partial class frmSubUserManagement_en : Form
	{
		/// <summary>
		/// Outcome of the running chain. Starters set it true before the worker runs, and a worker
		/// or catch block sets it false. Each _UpdateInterface method reads it and sets it back to
		/// true after showing an error.
		/// </summary>
		private bool _success = false;

		/// <summary>
		/// Error text for the running chain, filled either by a server call's out parameter or by a
		/// catch block, and shown by ErrorBox when _success is false.
		/// </summary>
		private string _er = "";

		/// <summary>
		/// Worker of the current chain, kept in a field so the callback can call EndInvoke on the
		/// same delegate that was started.
		/// </summary>
		private VoidDelegate _delegate = null;

		/// <summary>
		/// Completion callback given to BeginInvoke. It runs off the UI thread, which is why each
		/// callback goes through Invoke before touching controls.
		/// </summary>
		private AsyncCallback _callback = null;

		/// <summary>
		/// Balance returned by the last refresh, add or remove call. It is copied to
		/// _sub_user_row.U_Balance and the label only when _success is true.
		/// </summary>
		private float _sub_user_balance = 0f;

		/// <summary>
		/// Originator id chosen on the UI thread by the add or remove click and read by the worker.
		/// After an add it is also used to select the new entry in lstSubUserOriginators.
		/// </summary>
		private int _current_originator_id = 0;

		/// <summary>
		/// Credit amount parsed on the UI thread before BeginInvoke, so the balance workers do not
		/// have to read the text boxes.
		/// </summary>
		private int _credit_number = 0;

		/// <summary>
		/// Sub-user being managed. Its U_Code identifies the sub-user in every server call, and
		/// U_Balance is written in place after each successful balance change, so whoever holds the
		/// row sees the new value.
		/// </summary>
		internal HDS_Administration.SUB_USERSRow _sub_user_row = null;

		/// <summary>
		/// Working copy of the sub-user's originators. Workers write only this table. The bound
		/// helperDataSet.SUB_USER_ORIGINATORS is rebuilt from it on the UI thread by
		/// ShowSubUserOriginators.
		/// </summary>
		private HDS_SubUserManagement.ORIGINATORSDataTable _sub_user_originators = new HDS_SubUserManagement.ORIGINATORSDataTable();

		/// <summary>
		/// Chains to the private constructor, so InitializeComponent has built the controls before
		/// the row is stored.
		/// </summary>
		internal frmSubUserManagement_en(HDS_Administration.SUB_USERSRow sur)
			: this()
		{
			_sub_user_row = sur;
		}

		/// <summary>
		/// Fills the header from the row alone, without a server call. The balance uses the "#0.0"
		/// format, so 7 shows as 7.0 and 0 as 0.0.
		/// </summary>
		private void frmSubUserManagement_en_Load(object sender, EventArgs e)
		{
			try
			{
				lblSubUserName.Text = _sub_user_row.U_Full_Name;
				lblSubUserBalance.Text = _sub_user_row.U_Balance.ToString("#0.0");
				// The same U_Blocked_By_Parent flag that picks the red or green text also stops
				// adding balance and adding originators later.
				lblSubUserAccountStatus.Text = (_sub_user_row.U_Blocked_By_Parent ? "Blocked Account" : "Active Account");
				lblSubUserAccountStatus.ForeColor = (_sub_user_row.U_Blocked_By_Parent ? System.Drawing.Color.Red : System.Drawing.Color.Green);
				// Fills helperDataSet.ORIGINATORS, the table behind lstAllOriginators.
				BasicClass.FillSenderTable(helperDataSet.ORIGINATORS);
			}
			catch (Exception ex)
			{
				// A failure here, such as a null row, is logged and shown, but the form stays
				// open.
				_er = "Exception in frmSubUserManagement_en.frmSubUserManagement_en_Load: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Loading starts on Shown, after Load has filled the list of all originators, so the form
		/// is already visible while the busy picture shows.
		/// </summary>
		private void frmSubUserManagement_en_Shown(object sender, EventArgs e)
		{
			StartLoadSubUserOriginators();
		}

		/// <summary>
		/// While BasicClass._is_system_busy is set, closing is cancelled, whether this form or
		/// another part of the program set the flag.
		/// </summary>
		private void frmSubUserManagement_en_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (BasicClass._is_system_busy)
			{
				MyMessageBox.Show("The application processing another operation please wait.");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// If another operation is running, the button only shows the wait message, and the refresh
		/// is skipped rather than queued.
		/// </summary>
		private void btnRefreshSubUserBalance_Click(object sender, EventArgs e)
		{
			try
			{
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("The application processing another operation please wait.");
					return;
				}
				_success = true;
				BasicClass._is_system_busy = true;
				pbBalance.Visible = true;
				btnRefreshSubUserBalance.Enabled = false;
				_delegate = RefreshSubUserBalance;
				_callback = RefreshSubUserBalance_Callback;
				// BeginInvoke returns at once. RefreshSubUserBalance_Callback runs when the worker
				// ends.
				_delegate.BeginInvoke(_callback, null);
			}
			catch (Exception ex)
			{
				// If starting fails, the UI-side finish is called directly, so the flag and the
				// button are restored and the error is shown.
				_success = false;
				_er = "Exception in frmSubUserManagement_en.btnRefreshSubUserBalance_Click: " + ex.Message;
				BasicClass.WriteToLog(_er);
				RefreshSubUserBalance_UpdateInterface();
			}
		}

		private void RefreshSubUserBalance()
		{
			try
			{
				// GetSubUserBalance writes its success and error text straight into the shared
				// fields through out parameters.
				_sub_user_balance = Server_Class.GetSubUserBalance(_sub_user_row.U_Code, out _success, out _er);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.RefreshSubUserBalance: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void RefreshSubUserBalance_Callback(IAsyncResult ar)
		{
			try
			{
				// EndInvoke completes the asynchronous call and would rethrow an exception that
				// escaped the worker.
				_delegate.EndInvoke(ar);
				MethodInvoker method = RefreshSubUserBalance_UpdateInterface;
				// Invoke waits until the UI-thread finish has run.
				Invoke(method);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.RefreshSubUserBalance_Callback: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void RefreshSubUserBalance_UpdateInterface()
		{
			try
			{
				// The busy flag is cleared before anything else, so an exception later in this
				// method still leaves the form usable.
				BasicClass._is_system_busy = false;
				pbBalance.Visible = false;
				btnRefreshSubUserBalance.Enabled = true;
				if (!_success)
				{
					ErrorBox.Show("Error", _er);
					_success = true;
				}
				else
				{
					_sub_user_row.U_Balance = _sub_user_balance;
					lblSubUserBalance.Text = _sub_user_balance.ToString("#0.0");
				}
			}
			catch (Exception ex)
			{
				_er = "Exception in frmSubUserManagement_en.RefreshSubUserBalance_UpdateInterface: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Backspace passes untouched. Enter with text moves focus to the Add button instead of
		/// being typed, but does not click it. Enter in an empty box and every non-digit character
		/// are swallowed.
		/// </summary>
		private void txtAddBalance_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == '\b')
				{
					return;
				}
				if (e.KeyChar == '\r' && txtAddBalance.Text.Length > 0)
				{
					e.Handled = true;
					btnAddBalance.Focus();
				}
				else if ("0123456789".IndexOf(e.KeyChar) < 0)
				{
					e.Handled = true;
				}
			}
			catch
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Stops with a message when busy, when the sub-user is blocked, when the box is empty, or
		/// when the amount is not a whole number from 1 up to BasicClass.CurrentUser.Balance. With
		/// a balance of 50.5, for example, 50 passes and 51 is refused.
		/// </summary>
		private void btnAddBalance_Click(object sender, EventArgs e)
		{
			try
			{
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("The application processing another operation please wait.");
					return;
				}
				if (_sub_user_row.U_Blocked_By_Parent)
				{
					MyMessageBox.Show("You cannot add balance to blocked account");
					return;
				}
				if (txtAddBalance.Text.Length < 1)
				{
					MyMessageBox.Show("Write balance to add");
					txtAddBalance.Focus();
					return;
				}
				try
				{
					// int.Parse throws on a value beyond int range, such as ten nines, and the
					// catch below shows the same message.
					int units = int.Parse(txtAddBalance.Text);
					if (units < 1 || (float)units > BasicClass.CurrentUser.Balance)
					{
						MyMessageBox.Show("Added balance should be an integer number and less than or equal your balance.");
						txtAddBalance.Focus();
						return;
					}
				}
				catch
				{
					MyMessageBox.Show("Added balance should be an integer number and less than or equal your balance.");
					txtAddBalance.Focus();
					return;
				}
				_success = true;
				BasicClass._is_system_busy = true;
				pbBalance.Visible = true;
				btnAddBalance.Enabled = false;
				// The box stays disabled while the worker runs, so the value the worker sends is
				// the value checked here.
				txtAddBalance.Enabled = false;
				// The text is parsed again because the checked value lived only inside the inner
				// try. The disabled box guarantees both parses see the same text.
				_credit_number = int.Parse(txtAddBalance.Text);
				_delegate = AddBalance;
				_callback = AddBalance_Callback;
				_delegate.BeginInvoke(_callback, null);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.btnAddBalance_Click: " + ex.Message;
				BasicClass.WriteToLog(_er);
				AddBalance_UpdateInterface();
			}
		}

		/// <summary>
		/// Reads the amount from _credit_number instead of the text box, since controls belong to
		/// the UI thread. The server returns the sub-user's new balance through the out parameter.
		/// </summary>
		private void AddBalance()
		{
			try
			{
				int creditNumber = _credit_number;
				_success = Server_Class.AddCreditsToSubUser(_sub_user_row.U_Code, creditNumber, out _sub_user_balance, out _er);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.AddBalance: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void AddBalance_Callback(IAsyncResult ar)
		{
			try
			{
				_delegate.EndInvoke(ar);
				MethodInvoker method = AddBalance_UpdateInterface;
				Invoke(method);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.AddBalance_Callback: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		/// <summary>
		/// Restores the busy flag and controls on both outcomes. The main form's ShowCurrentBalance
		/// is called before the error check, so it runs even after a failure.
		/// </summary>
		private void AddBalance_UpdateInterface()
		{
			try
			{
				BasicClass._is_system_busy = false;
				pbBalance.Visible = false;
				btnAddBalance.Enabled = true;
				txtAddBalance.Enabled = true;
				BasicClass._frmMain_en.ShowCurrentBalance();
				if (!_success)
				{
					ErrorBox.Show("Error", _er);
					_success = true;
					return;
				}
				// The box is cleared only on success, so a failed amount stays in place for
				// another try.
				txtAddBalance.Text = "";
				_sub_user_row.U_Balance = _sub_user_balance;
				lblSubUserBalance.Text = _sub_user_balance.ToString("#0.0");
			}
			catch (Exception ex)
			{
				_er = "Exception in frmSubUserManagement_en.AddBalance_UpdateInterface: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Same filter as the add box. Enter with text moves focus to the Remove button.
		/// </summary>
		private void txtRemoveBalance_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == '\b')
				{
					return;
				}
				if (e.KeyChar == '\r' && txtRemoveBalance.Text.Length > 0)
				{
					e.Handled = true;
					btnRemoveBalance.Focus();
				}
				else if ("0123456789".IndexOf(e.KeyChar) < 0)
				{
					e.Handled = true;
				}
			}
			catch
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Unlike adding, removing is allowed for a blocked sub-user. The upper bound is the row's
		/// last known U_Balance: with 20.0 on the row, 20 passes and 21 is refused.
		/// </summary>
		private void btnRemoveBalance_Click(object sender, EventArgs e)
		{
			try
			{
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("The application processing another operation please wait.");
					return;
				}
				if (txtRemoveBalance.Text.Length < 1)
				{
					MyMessageBox.Show("Write balance to remove");
					txtRemoveBalance.Focus();
					return;
				}
				try
				{
					int units = int.Parse(txtRemoveBalance.Text);
					if (units < 1 || (float)units > _sub_user_row.U_Balance)
					{
						MyMessageBox.Show("Removed balance should be an integer number and less than or equal sub user balance.");
						txtRemoveBalance.Focus();
						return;
					}
				}
				catch
				{
					MyMessageBox.Show("Removed balance should be an integer number and less than or equal sub user balance.");
					txtRemoveBalance.Focus();
					return;
				}
				_success = true;
				BasicClass._is_system_busy = true;
				pbBalance.Visible = true;
				btnRemoveBalance.Enabled = false;
				txtRemoveBalance.Enabled = false;
				// Taken while the box is disabled, so the worker sends exactly the amount that was
				// validated.
				_credit_number = int.Parse(txtRemoveBalance.Text);
				_delegate = RemoveBalance;
				_callback = RemoveBalance_Callback;
				_delegate.BeginInvoke(_callback, null);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.btnRemoveBalance_Click: " + ex.Message;
				BasicClass.WriteToLog(_er);
				RemoveBalance_UpdateInterface();
			}
		}

		/// <summary>
		/// Works like AddBalance but calls RemoveCreditsFromSubUser, which also returns the new
		/// balance through the out parameter.
		/// </summary>
		private void RemoveBalance()
		{
			try
			{
				int creditNumber = _credit_number;
				_success = Server_Class.RemoveCreditsFromSubUser(_sub_user_row.U_Code, creditNumber, out _sub_user_balance, out _er);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.RemoveBalance: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void RemoveBalance_Callback(IAsyncResult ar)
		{
			try
			{
				_delegate.EndInvoke(ar);
				MethodInvoker method = RemoveBalance_UpdateInterface;
				Invoke(method);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.RemoveBalance_Callback: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void RemoveBalance_UpdateInterface()
		{
			try
			{
				BasicClass._is_system_busy = false;
				pbBalance.Visible = false;
				btnRemoveBalance.Enabled = true;
				txtRemoveBalance.Enabled = true;
				BasicClass._frmMain_en.ShowCurrentBalance();
				if (!_success)
				{
					ErrorBox.Show("Error", _er);
					_success = true;
					return;
				}
				// On success the box is cleared and both the row and the label take the returned
				// balance.
				txtRemoveBalance.Text = "";
				_sub_user_row.U_Balance = _sub_user_balance;
				lblSubUserBalance.Text = _sub_user_balance.ToString("#0.0");
			}
			catch (Exception ex)
			{
				_er = "Exception in frmSubUserManagement_en.RemoveBalance_UpdateInterface: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		private void btnRefreshSubUseOriginators_Click(object sender, EventArgs e)
		{
			StartLoadSubUserOriginators();
		}

		/// <summary>
		/// Shared by the Shown event and the refresh button. If another operation is running when
		/// the form is shown, the sub-user list stays empty until the refresh button is used.
		/// </summary>
		private void StartLoadSubUserOriginators()
		{
			try
			{
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("The application processing another operation please wait.");
					return;
				}
				_success = true;
				BasicClass._is_system_busy = true;
				pbOriginators.Visible = true;
				btnRefreshSubUseOriginators.Enabled = false;
				_delegate = LoadSubUserOriginators;
				_callback = LoadSubUserOriginators_Callback;
				_delegate.BeginInvoke(_callback, null);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.StartLoadSubUserOriginators: " + ex.Message;
				BasicClass.WriteToLog(_er);
				LoadSubUserOriginators_UpdateInterface();
			}
		}

		/// <summary>
		/// FillSubUserOriginators writes into the working table _sub_user_originators. The bound
		/// list changes only when ShowSubUserOriginators runs on the UI thread.
		/// </summary>
		private void LoadSubUserOriginators()
		{
			try
			{
				_success = Server_Class.FillSubUserOriginators(_sub_user_originators, _sub_user_row.U_Code, out _er);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.LoadSubUserOriginators: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void LoadSubUserOriginators_Callback(IAsyncResult ar)
		{
			try
			{
				_delegate.EndInvoke(ar);
				MethodInvoker method = LoadSubUserOriginators_UpdateInterface;
				Invoke(method);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.LoadSubUserOriginators_Callback: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		/// <summary>
		/// On failure the list keeps its previous rows. On success it is rebuilt from the working
		/// copy.
		/// </summary>
		private void LoadSubUserOriginators_UpdateInterface()
		{
			try
			{
				BasicClass._is_system_busy = false;
				pbOriginators.Visible = false;
				btnRefreshSubUseOriginators.Enabled = true;
				if (!_success)
				{
					ErrorBox.Show("Error", _er);
					_success = true;
				}
				else
				{
					ShowSubUserOriginators();
				}
			}
			catch (Exception ex)
			{
				_er = "Exception in frmSubUserManagement_en.LoadSubUserOriginators_UpdateInterface: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Rebuilds the bound table from the working copy. It clears the table, copies the rows
		/// sorted by Originator_Name using Select with an empty filter, then calls AcceptChanges so
		/// the rows are marked unchanged. Working rows B and A therefore show as A, B.
		/// </summary>
		private void ShowSubUserOriginators()
		{
			try
			{
				helperDataSet.SUB_USER_ORIGINATORS.Clear();
				HDS_SubUserManagement.ORIGINATORSRow[] sortedOriginators = (HDS_SubUserManagement.ORIGINATORSRow[])_sub_user_originators.Select("", "Originator_Name");
				foreach (HDS_SubUserManagement.ORIGINATORSRow originatorRow in sortedOriginators)
				{
					helperDataSet.SUB_USER_ORIGINATORS.AddSUB_USER_ORIGINATORSRow(originatorRow.Originator_Id, originatorRow.Originator_Name);
				}
				helperDataSet.SUB_USER_ORIGINATORS.AcceptChanges();
			}
			catch (Exception ex)
			{
				_er = "Exception in frmSubUserManagement_en.ShowSubUserOriginators: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Same start pattern as the other chains, but it disables btnRefreshBasicUseOriginators
		/// and shares pbOriginators with the sub-user list operations.
		/// </summary>
		private void btnRefreshBasicUseOriginators_Click(object sender, EventArgs e)
		{
			try
			{
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("The application processing another operation please wait.");
					return;
				}
				_success = true;
				BasicClass._is_system_busy = true;
				pbOriginators.Visible = true;
				btnRefreshBasicUseOriginators.Enabled = false;
				_delegate = RefreshBasicUseOriginators;
				_callback = RefreshBasicUseOriginators_Callback;
				_delegate.BeginInvoke(_callback, null);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.btnRefreshBasicUseOriginators_Click: " + ex.Message;
				BasicClass.WriteToLog(_er);
				RefreshBasicUseOriginators_UpdateInterface();
			}
		}

		private void RefreshBasicUseOriginators()
		{
			try
			{
				// Only the server call runs on the worker. helperDataSet.ORIGINATORS is refilled on the
				// UI thread afterwards.
				_success = Server_Class.ReloadUserOriginators(out _er);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.RefreshBasicUseOriginators: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void RefreshBasicUseOriginators_Callback(IAsyncResult ar)
		{
			try
			{
				_delegate.EndInvoke(ar);
				MethodInvoker method = RefreshBasicUseOriginators_UpdateInterface;
				Invoke(method);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.RefreshBasicUseOriginators_Callback: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		/// <summary>
		/// Shows any error first, then refills helperDataSet.ORIGINATORS through FillSenderTable on
		/// both outcomes.
		/// </summary>
		private void RefreshBasicUseOriginators_UpdateInterface()
		{
			try
			{
				BasicClass._is_system_busy = false;
				pbOriginators.Visible = false;
				btnRefreshBasicUseOriginators.Enabled = true;
				if (!_success)
				{
					ErrorBox.Show("Error", _er);
					_success = true;
				}
				BasicClass.FillSenderTable(helperDataSet.ORIGINATORS);
			}
			catch (Exception ex)
			{
				_er = "Exception in frmSubUserManagement_en.RefreshBasicUseOriginators_UpdateInterface: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Each of these stops with a message before anything starts: busy, blocked sub-user, empty
		/// source list, not exactly one selection, an id missing from ORIGINATORS, or an id already
		/// in SUB_USER_ORIGINATORS. The last check keeps the same originator from being added twice
		/// through this form.
		/// </summary>
		private void btnAddOriginator_Click(object sender, EventArgs e)
		{
			try
			{
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("The application processing another operation please wait.");
					return;
				}
				if (_sub_user_row.U_Blocked_By_Parent)
				{
					MyMessageBox.Show("You cannot add originator to blocked accounts.");
					return;
				}
				if (lstAllOriginators.Items.Count < 1)
				{
					MyMessageBox.Show("Error");
					btnRefreshBasicUseOriginators.Focus();
					return;
				}
				if (lstAllOriginators.SelectedItems == null)
				{
					MyMessageBox.Show("Select Originator to add.");
					return;
				}
				if (lstAllOriginators.SelectedItems.Count != 1)
				{
					MyMessageBox.Show("Select Originator to add.");
					return;
				}
				// SelectedValue is the Originator_Id column because ValueMember names it, and the
				// cast requires that column to hold an int.
				int originatorId = (int)lstAllOriginators.SelectedValue;
				HDS_SubUserManagement.ORIGINATORSRow originatorRow = helperDataSet.ORIGINATORS.FindByOriginator_Id(originatorId);
				if (originatorRow == null)
				{
					MyMessageBox.Show("Error");
					return;
				}
				HDS_SubUserManagement.SUB_USER_ORIGINATORSRow subUserOriginatorRow = helperDataSet.SUB_USER_ORIGINATORS.FindByOriginator_Id(originatorId);
				if (subUserOriginatorRow != null)
				{
					MyMessageBox.Show("Error");
					return;
				}
				_current_originator_id = originatorId;
				_success = true;
				BasicClass._is_system_busy = true;
				pbOriginators.Visible = true;
				btnAddOriginator.Enabled = false;
				_delegate = AddOriginator;
				_callback = AddOriginator_Callback;
				_delegate.BeginInvoke(_callback, null);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.btnAddOriginator_Click: " + ex.Message;
				BasicClass.WriteToLog(_er);
				AddOriginator_UpdateInterface();
			}
		}

		/// <summary>
		/// Looks the originator up again by id to get its name. The row is added to the working
		/// copy only after the server accepts, so the rebuilt list matches the server's answer.
		/// </summary>
		private void AddOriginator()
		{
			try
			{
				HDS_SubUserManagement.ORIGINATORSRow originatorRow = helperDataSet.ORIGINATORS.FindByOriginator_Id(_current_originator_id);
				if (originatorRow == null)
				{
					_success = false;
					_er = "Error in frmSubUserManagement_en.AddOriginator: (or == null)";
					BasicClass.WriteToLog(_er);
					return;
				}
				_success = Server_Class.AddOriginatorToSubUser(_sub_user_row.U_Code, _current_originator_id, out _er);
				if (_success)
				{
					_sub_user_originators.AddORIGINATORSRow(originatorRow.Originator_Id, originatorRow.Originator_Name);
					// AcceptChanges marks the new row unchanged, keeping the working copy free of
					// pending edits.
					_sub_user_originators.AcceptChanges();
				}
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.AddOriginator: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void AddOriginator_Callback(IAsyncResult ar)
		{
			try
			{
				_delegate.EndInvoke(ar);
				MethodInvoker method = AddOriginator_UpdateInterface;
				Invoke(method);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.AddOriginator_Callback: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void AddOriginator_UpdateInterface()
		{
			try
			{
				BasicClass._is_system_busy = false;
				pbOriginators.Visible = false;
				btnAddOriginator.Enabled = true;
				if (!_success)
				{
					ErrorBox.Show("Error", _er);
					_success = true;
					return;
				}
				ShowSubUserOriginators();
				// Selecting by value works because ShowSubUserOriginators has just rebuilt the
				// bound table with the new id.
				lstSubUserOriginators.SelectedValue = _current_originator_id;
			}
			catch (Exception ex)
			{
				_er = "Exception in frmSubUserManagement_en.AddOriginator_UpdateInterface: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// A removal needs at least two entries in the bound table, the working copy and the list
		/// box, so the last originator can never be removed here. With one originator, the first
		/// count check shows its message and nothing starts.
		/// </summary>
		private void btnRemoveOriginator_Click(object sender, EventArgs e)
		{
			try
			{
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("The application processing another operation please wait.");
				}
				else if (helperDataSet.SUB_USER_ORIGINATORS.Count < 2)
				{
					MyMessageBox.Show("You cannot remove the only originator that sub user have.");
				}
				else if (_sub_user_originators.Count < 2)
				{
					MyMessageBox.Show("You cannot remove the only originator that sub user have.");
				}
				else if (lstSubUserOriginators.Items.Count < 2)
				{
					MyMessageBox.Show("Error");
					btnRefreshSubUseOriginators.Focus();
				}
				else if (lstSubUserOriginators.SelectedItems == null)
				{
					MyMessageBox.Show("Error");
				}
				else if (lstSubUserOriginators.SelectedItems.Count != 1)
				{
					MyMessageBox.Show("Select originator to remove");
				}
				else
				{
					// The id must exist in both the bound table and the working copy. A mismatch
					// shows a message and starts nothing.
					int originatorId = (int)lstSubUserOriginators.SelectedValue;
					HDS_SubUserManagement.SUB_USER_ORIGINATORSRow subUserOriginatorRow = helperDataSet.SUB_USER_ORIGINATORS.FindByOriginator_Id(originatorId);
					if (subUserOriginatorRow == null)
					{
						MyMessageBox.Show("Error");
						return;
					}
					HDS_SubUserManagement.ORIGINATORSRow originatorRow = _sub_user_originators.FindByOriginator_Id(originatorId);
					if (originatorRow == null)
					{
						MyMessageBox.Show("Error");
						return;
					}
					_current_originator_id = originatorId;
					_success = true;
					BasicClass._is_system_busy = true;
					pbOriginators.Visible = true;
					btnRemoveOriginator.Enabled = false;
					_delegate = RemoveOriginator;
					_callback = RemoveOriginator_Callback;
					_delegate.BeginInvoke(_callback, null);
				}
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.btnRemoveOriginator_Click: " + ex.Message;
				BasicClass.WriteToLog(_er);
				RemoveOriginator_UpdateInterface();
			}
		}

		/// <summary>
		/// Checks again that both tables hold _current_originator_id. The working-copy row is
		/// removed only after RemoveOriginatorFromSubUser succeeds.
		/// </summary>
		private void RemoveOriginator()
		{
			try
			{
				HDS_SubUserManagement.SUB_USER_ORIGINATORSRow subUserOriginatorRow = helperDataSet.SUB_USER_ORIGINATORS.FindByOriginator_Id(_current_originator_id);
				if (subUserOriginatorRow == null)
				{
					_success = false;
					_er = "Error in frmSubUserManagement_en.RemoveOriginator: (or == null)";
					BasicClass.WriteToLog(_er);
					return;
				}
				HDS_SubUserManagement.ORIGINATORSRow originatorRow = _sub_user_originators.FindByOriginator_Id(_current_originator_id);
				if (originatorRow == null)
				{
					_success = false;
					_er = "Error in frmSubUserManagement_en.RemoveOriginator: (_tor == null)";
					BasicClass.WriteToLog(_er);
					return;
				}
				_success = Server_Class.RemoveOriginatorFromSubUser(_sub_user_row.U_Code, _current_originator_id, out _er);
				if (_success)
				{
					_sub_user_originators.RemoveORIGINATORSRow(originatorRow);
					_sub_user_originators.AcceptChanges();
				}
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.RemoveOriginator: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void RemoveOriginator_Callback(IAsyncResult ar)
		{
			try
			{
				_delegate.EndInvoke(ar);
				MethodInvoker method = RemoveOriginator_UpdateInterface;
				Invoke(method);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmSubUserManagement_en.RemoveOriginator_Callback: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		/// <summary>
		/// On success the bound list is rebuilt without the removed originator. On failure it keeps
		/// its rows.
		/// </summary>
		private void RemoveOriginator_UpdateInterface()
		{
			try
			{
				BasicClass._is_system_busy = false;
				pbOriginators.Visible = false;
				btnRemoveOriginator.Enabled = true;
				if (!_success)
				{
					ErrorBox.Show("Error", _er);
					_success = true;
				}
				else
				{
					ShowSubUserOriginators();
				}
			}
			catch (Exception ex)
			{
				_er = "Exception in frmSubUserManagement_en.RemoveOriginator_UpdateInterface: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Ctrl+A, Ctrl+C and Ctrl+X are handled here on the box. The three checks are separate
		/// ifs, and each acts only on its own key.
		/// </summary>
		private void txtAddBalance_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.A)
			{
				txtAddBalance.SelectAll();
			}
			if (e.Control && e.KeyCode == Keys.C)
			{
				txtAddBalance.Copy();
			}
			if (e.Control && e.KeyCode == Keys.X)
			{
				txtAddBalance.Cut();
			}
		}

		/// <summary>
		/// Same shortcut handling as txtAddBalance_KeyDown, applied to the remove box.
		/// </summary>
		private void txtRemoveBalance_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.A)
			{
				txtRemoveBalance.SelectAll();
			}
			if (e.Control && e.KeyCode == Keys.C)
			{
				txtRemoveBalance.Copy();
			}
			if (e.Control && e.KeyCode == Keys.X)
			{
				txtRemoveBalance.Cut();
			}
		}
	}
}
