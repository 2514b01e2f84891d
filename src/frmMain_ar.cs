/*
 * Hosts the signed-in user's main window. A right-hand column of buttons swaps one of eight
 * reusable screens into the centre panel. The bottom strip shows the user's name, mobile number,
 * balance, server time and connection state, and a top browser shows remote content. Load starts
 * two endless background loops: one redraws the clock and connection icon each second on the UI
 * thread, and one pings the server after 29 seconds without received data. The shared
 * BasicClass._is_system_busy flag gates closing, screen switching, balance refresh, pings and
 * browser reloads.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace win_app
{
	internal class frmMain_ar : Form
	{
		internal frmMain_ar()
		{
			InitializeComponent();

			// Each screen is created once and reused. ShowSubForm only swaps which one sits in
			// pnlCurrentForm, so a screen keeps its state between visits.
			// The sub forms sit in pnlCurrentForm as child controls, not as MDI children (a panel
			// takes no MDI child under Mono).
			BasicClass._frmGroupManagement_ar = new frmGroupManagement_ar();
			BasicClass._frmGroupManagement_ar.TopLevel = false;

			BasicClass._frmTemplatesManagement_ar = new frmTemplatesManagement_ar();
			BasicClass._frmTemplatesManagement_ar.TopLevel = false;

			BasicClass._frmNormalMessages_ar = new frmNormalMessages_ar();
			BasicClass._frmNormalMessages_ar.TopLevel = false;

			BasicClass._frmDynamicMessages_ar = new frmDynamicMessages_ar();
			BasicClass._frmDynamicMessages_ar.TopLevel = false;

			BasicClass._frmSentMessagesReport_ar = new frmSentMessagesReport_ar();
			BasicClass._frmSentMessagesReport_ar.TopLevel = false;

			BasicClass._frmScheduledMessagesManagement_ar = new frmScheduledMessagesManagement_ar();
			BasicClass._frmScheduledMessagesManagement_ar.TopLevel = false;

			BasicClass._frmOptions_ar = new frmOptions_ar();
			BasicClass._frmOptions_ar.TopLevel = false;
			// Only users with Parent_Code 0 get the administration screen; ShowSubForm(8) checks
			// the same condition before using it.
			if (BasicClass.CurrentUser.Parent_Code == 0)
			{
				BasicClass._frmAdministration_ar = new frmAdministration_ar();
				BasicClass._frmAdministration_ar.TopLevel = false;
			}
		}

		private System.Windows.Forms.WebBrowser wbCurrentAdds;
		private System.Windows.Forms.Button btnGroups;
		private System.Windows.Forms.Panel pnlCurrentForm;
		private System.Windows.Forms.Label lblServerTime;
		private System.Windows.Forms.Label lblU_Mobile_Number;
		private System.Windows.Forms.Label lblUserFullName;
		private System.Windows.Forms.PictureBox pbConnected;
		private System.Windows.Forms.Label lblCurrentBalance;
		private System.Windows.Forms.Button btnRefreshBalance;
		private System.Windows.Forms.Timer WebBrowserTimer;
		private System.Windows.Forms.PictureBox pbRefreshBalance;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.LinkLabel lnkAddBalance;
		private System.Windows.Forms.Panel pnlBackGround;
		private System.Windows.Forms.Button btnMessages;
		private System.Windows.Forms.Button btnSentMessages;
		private System.Windows.Forms.Button btnTemplates;
		private System.Windows.Forms.Button btnScheduledManagement;
		private System.Windows.Forms.Button btnDynamicMessages;
		private System.Windows.Forms.Button btnOptions;
		private System.Windows.Forms.Button btnAdministration;
		private System.Windows.Forms.ImageList ilRefrsh;
		private System.Windows.Forms.Panel pnlAddBalance;
		private System.Windows.Forms.ToolTip ttForAllButtons;
		private System.Windows.Forms.ImageList il36X26;
		private System.Windows.Forms.ImageList ilButtons150X40;
		private System.ComponentModel.IContainer components = null;

		//========================================================================
		private bool _success = false;
		private string _er = "";

		/// <summary>
		/// Index of the screen now in pnlCurrentForm, 1 to 8 as in ShowSubForm; 0 means none, so
		/// the first request always goes through.
		/// </summary>
		private int _currentFormIndex = 0;

		private VoidDelegate _delegate_WatchServerTimeAndAutomaticUpdates = null;
		private VoidDelegate _delegate_WatchWebConnection = null;

		//========================================================================
		private void frmMain_ar_Load(object sender, EventArgs e)
		{
			string ErrMsg;
			try
			{
				//..................
				lblUserFullName.Text = BasicClass.CurrentUser.Full_Name;
				lblCurrentBalance.Text = BasicClass.CurrentUser.Balance.ToString("#0.0");
				lblU_Mobile_Number.Text = BasicClass.CurrentUser.Mobile.ToString();

				// The administration button and the add-balance panel are shown only to users with
				// Parent_Code 0.
				btnAdministration.Visible = (BasicClass.CurrentUser.Parent_Code == 0);
				pnlAddBalance.Visible = (BasicClass.CurrentUser.Parent_Code == 0);

				//..................
				_delegate_WatchServerTimeAndAutomaticUpdates = new VoidDelegate(WatchServerTimeAndAutomaticUpdates);
				// Both loops run forever on thread-pool threads started by BeginInvoke, so no
				// completion callback is passed.
				_delegate_WatchServerTimeAndAutomaticUpdates.BeginInvoke(null, null);

				_delegate_WatchWebConnection = new VoidDelegate(WatchWebConnection);
				_delegate_WatchWebConnection.BeginInvoke(null, null);

				// Its own try block means a failure getting the URL only leaves the browser blank,
				// without the error box used for the rest of Load.
				try
				{
					string URL = Server_Class.Get_Update_URL();
					if (URL != null) wbCurrentAdds.Navigate(URL);
				}
				catch
				{

				}
			}
			catch (Exception ex)
			{
				ErrMsg = "Exception in frmMain_ar.frmMain_ar_Load: " + ex.Message;
				BasicClass.WriteToLog(ErrMsg);
				MyMessageBox.Show(ErrMsg);
			}
		}

		private void frmMain_ar_Shown(object sender, EventArgs e)
		{
			// Both handler arguments are unused, so null is passed. Since _currentFormIndex is
			// still 0, the messages screen is shown first.
			btnMessages_Click(null, null);
			// Paints the window before the modal gateway dialog below blocks this handler.
			this.Refresh();
			if (BasicClass.CurrentUser.Parent_Code == 0 && BasicClass.CurrentUser.Authorization_Status == 1)
			{
				frmTestGateway_ar testGateway = new frmTestGateway_ar();
				testGateway.ShowDialog();
			}
		}

		private void frmMain_ar_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (BasicClass._is_system_busy)
			{
				e.Cancel = true;
				MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
			}
		}

		private void frmMain_ar_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Ends the whole message loop, so closing this window quits the program.
			Application.Exit();
		}
		//========================================================================
		private void WatchWebConnection()
		{
			try
			{
				// The check runs every second, but a ping is sent only once 29 seconds pass with
				// no received data, and only if neither the connection nor the busy flag is taken.
				// Example: last data at 10:00:00 means the first ping comes at the first check at
				// or after 10:00:29.
				TimeSpan _tiemSpan = new System.TimeSpan(0, 0, 29);
				while (true)
				{
					System.Threading.Thread.Sleep(1000);
					// A failing ping is swallowed so the loop keeps running.
					try
					{
						if (DateTime.Now - WebConnection.Last_Received_Data_At >= _tiemSpan && WebConnection.Busy == false && BasicClass._is_system_busy == false)
						{
							string error;
							Server_Class.PingConnection(out error);
						}
					}
					catch
					{

					}
				}
			}
			catch
			{
				//Exception can be ignored
			}
		}

		private void WatchServerTimeAndAutomaticUpdates()
		{
			try
			{

				MethodInvoker _invokeDelegate = new MethodInvoker(UpdateInterface_WatchServerTimeAndAutomaticUpdates);
				while (true)
				{
					System.Threading.Thread.Sleep(1000);
					try
					{

						// Invoke blocks this worker until the UI thread has run the update. Any
						// error, such as a window whose handle is gone, is swallowed and retried a
						// second later.
						this.Invoke(_invokeDelegate);
					}
					catch
					{

					}
				}
			}
			catch
			{
				//Exception can be ignored
			}
		}

		private void UpdateInterface_WatchServerTimeAndAutomaticUpdates()
		{
			try
			{
				pbConnected.Visible = (WebConnection.Connected);

				// Formats as two digits each, e.g. 9:05:07 becomes "09:05:07".
				lblServerTime.Text =
					Server_Class._Server_Time.Hour.ToString("#00") + ":" +
					Server_Class._Server_Time.Minute.ToString("#00") + ":" +
					Server_Class._Server_Time.Second.ToString("#00") ;
			}
			catch
			{
				//Exception can be ignored
			}
		}



		//========================================================================
		private void btnRefreshBalance_Click(object sender, EventArgs e)
		{
			try
			{

				// Refuses to start while another operation holds the flag. The flag, spinner and
				// disabled button set below are undone in RefreshBalance_UpdateInterface.
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
					return;
				}

				BasicClass._is_system_busy = true;
				pbRefreshBalance.Visible = true;
				btnRefreshBalance.Enabled = false;

				_RefreshBalanceDelegate = new VoidDelegate(RefreshBalance);
				_RefreshBalanceCallback = new AsyncCallback(RefreshBalance_Callback);
				// RefreshBalance runs on a thread-pool thread, and RefreshBalance_Callback runs
				// once it completes.
				_RefreshBalanceDelegate.BeginInvoke(_RefreshBalanceCallback, null);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmMain_ar.btnRefreshBalance_Click: " + ex.Message;
				BasicClass.WriteToLog(_er);
				// If starting the worker fails, the UI is restored here on the UI thread with
				// _success false, which brings up the error box.
				RefreshBalance_UpdateInterface();
			}
		}

		private VoidDelegate _RefreshBalanceDelegate = null;
		private AsyncCallback _RefreshBalanceCallback = null;


		private void RefreshBalance()
		{
			try
			{
				// Only _success and _er come from this call; the label is refreshed afterwards
				// from BasicClass.CurrentUser.Balance.
				_success = Server_Class.LoadCurrentUserBalance(out _er);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmMain_ar.RefreshBalance: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void RefreshBalance_Callback(IAsyncResult ar)
		{
			try
			{
				// EndInvoke finishes the call started by BeginInvoke. Invoke then moves the UI
				// update onto the UI thread, since controls may only be touched there.
				_RefreshBalanceDelegate.EndInvoke(ar);

				MethodInvoker _updateInterface = new MethodInvoker(RefreshBalance_UpdateInterface);
				this.Invoke(_updateInterface);
			}
			catch (Exception ex)
			{
				_success = false;
				_er = "Exception in frmMain_ar.RefreshBalance_Callback: " + ex.Message;
				BasicClass.WriteToLog(_er);
			}
		}

		private void RefreshBalance_UpdateInterface()
		{
			try
			{

				// Clearing the busy flag first keeps the program unblocked even if a later line
				// throws.
				BasicClass._is_system_busy = false;
				pbRefreshBalance.Visible = false;
				btnRefreshBalance.Enabled = true;
				// When the text changes, lblCurrentBalance_TextChanged recolours it.
				lblCurrentBalance.Text = BasicClass.CurrentUser.Balance.ToString("#0.0");
				if (!_success)
				{
					ErrorBox.Show("خطأ في الحصول على الرصيد", _er);
				}
			}
			catch (Exception ex)
			{
				_er = "Exception in frmMain_ar.RefreshBalance_UpdateInterface: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}
		//========================================================================
		private void btnGroups_Click(object sender, EventArgs e)
		{
			// Screen indexes per button: messages 1, groups 2, templates 3, sent report 4,
			// scheduled 5, dynamic 6, options 7, administration 8.
			ShowSubForm(2);
		}

		private void btnTemplates_Click(object sender, EventArgs e)
		{
			ShowSubForm(3);
		}

		private void btnMessages_Click(object sender, EventArgs e)
		{
			ShowSubForm(1);
		}

		private void btnDynamicMessages_Click(object sender, EventArgs e)
		{
			ShowSubForm(6);
		}

		private void btnSentMessages_Click(object sender, EventArgs e)
		{
			ShowSubForm(4);
		}

		private void btnScheduledManagement_Click(object sender, EventArgs e)
		{
			ShowSubForm(5);
		}

		private void btnOptions_Click(object sender, EventArgs e)
		{
			ShowSubForm(7);
		}

		private void btnAdministration_Click(object sender, EventArgs e)
		{
			ShowSubForm(8);
		}

		//========================================================================
		internal void ShowSubForm(int FormIndex)
		{
			try
			{
				// An index below 1, or one equal to the screen already shown, does nothing.
				if (FormIndex < 1) return;
				if (_currentFormIndex == FormIndex) return;
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
					return;
				}
				//............... Back To Normal ............
				btnMessages.BackgroundImage = ilButtons150X40.Images[0];
				btnGroups.BackgroundImage = ilButtons150X40.Images[1];
				btnTemplates.BackgroundImage = ilButtons150X40.Images[2];
				btnSentMessages.BackgroundImage = ilButtons150X40.Images[3];
				btnScheduledManagement.BackgroundImage = ilButtons150X40.Images[4];
				btnDynamicMessages.BackgroundImage = ilButtons150X40.Images[5];
				btnOptions.BackgroundImage = ilButtons150X40.Images[6];
				btnAdministration.BackgroundImage = ilButtons150X40.Images[7];

				//............... Current Form and Button ....
				if (FormIndex == 1)
				{
					btnMessages.BackgroundImage = ilButtons150X40.Images[8];
					// Clear detaches the previous screen without disposing it; that instance stays
					// in BasicClass and is added back on its next visit.
					pnlCurrentForm.Controls.Clear();
					pnlCurrentForm.Controls.Add(BasicClass._frmNormalMessages_ar);
					BasicClass._frmNormalMessages_ar.Dock = DockStyle.Fill;
					BasicClass._frmNormalMessages_ar.Show();
					_currentFormIndex = 1;
				}
				if (FormIndex == 2)
				{
					btnGroups.BackgroundImage = ilButtons150X40.Images[9];
					pnlCurrentForm.Controls.Clear();
					pnlCurrentForm.Controls.Add(BasicClass._frmGroupManagement_ar);
					BasicClass._frmGroupManagement_ar.Dock = DockStyle.Fill;
					BasicClass._frmGroupManagement_ar.Show();
					_currentFormIndex = 2;
				}
				if (FormIndex == 3)
				{
					btnTemplates.BackgroundImage = ilButtons150X40.Images[10];
					pnlCurrentForm.Controls.Clear();
					pnlCurrentForm.Controls.Add(BasicClass._frmTemplatesManagement_ar);
					BasicClass._frmTemplatesManagement_ar.Dock = DockStyle.Fill;
					BasicClass._frmTemplatesManagement_ar.Show();
					_currentFormIndex = 3;
				}
				if (FormIndex == 4)
				{
					btnSentMessages.BackgroundImage = ilButtons150X40.Images[11];
					pnlCurrentForm.Controls.Clear();
					pnlCurrentForm.Controls.Add(BasicClass._frmSentMessagesReport_ar);
					BasicClass._frmSentMessagesReport_ar.Dock = DockStyle.Fill;
					BasicClass._frmSentMessagesReport_ar.Show();
					_currentFormIndex = 4;
				}
				if (FormIndex == 5)
				{
					btnScheduledManagement.BackgroundImage = ilButtons150X40.Images[12];
					pnlCurrentForm.Controls.Clear();
					pnlCurrentForm.Controls.Add(BasicClass._frmScheduledMessagesManagement_ar);
					BasicClass._frmScheduledMessagesManagement_ar.Dock = DockStyle.Fill;
					BasicClass._frmScheduledMessagesManagement_ar.Show();
					_currentFormIndex = 5;
				}
				if (FormIndex == 6)
				{
					btnDynamicMessages.BackgroundImage = ilButtons150X40.Images[13];
					pnlCurrentForm.Controls.Clear();
					pnlCurrentForm.Controls.Add(BasicClass._frmDynamicMessages_ar);
					BasicClass._frmDynamicMessages_ar.Dock = DockStyle.Fill;
					BasicClass._frmDynamicMessages_ar.Show();
					_currentFormIndex = 6;
				}
				if (FormIndex == 7)
				{
					btnOptions.BackgroundImage = ilButtons150X40.Images[14];
					pnlCurrentForm.Controls.Clear();
					pnlCurrentForm.Controls.Add(BasicClass._frmOptions_ar);
					BasicClass._frmOptions_ar.Dock = DockStyle.Fill;
					BasicClass._frmOptions_ar.Show();
					_currentFormIndex = 7;
				}
				if (FormIndex == 8)
				{
					// Matches the constructor, which creates _frmAdministration_ar only for
					// Parent_Code 0.
					if (BasicClass.CurrentUser.Parent_Code != 0)
					{
						return;
					}
					btnAdministration.BackgroundImage = ilButtons150X40.Images[15];
					pnlCurrentForm.Controls.Clear();
					pnlCurrentForm.Controls.Add(BasicClass._frmAdministration_ar);
					BasicClass._frmAdministration_ar.Dock = DockStyle.Fill;
					BasicClass._frmAdministration_ar.Show();
					_currentFormIndex = 8;
				}
				pnlCurrentForm.Focus();
			}
			catch (Exception ex)
			{
				// Reset to 0 so that retrying the same index is not skipped by the equality check.
				_currentFormIndex = 0;
				_er = "Exception in frmMain_ar.ShowSubForm: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Lets other code refresh the balance label after BasicClass.CurrentUser.Balance changes.
		/// </summary>
		internal void ShowCurrentBalance()
		{
			lblCurrentBalance.Text = BasicClass.CurrentUser.Balance.ToString("#0.0");
		}

		private void WebBrowserTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Skips the reload while busy. The browser stays hidden until
				// wbCurrentAdds_DocumentCompleted finds the marker in the new page's title.
				if (BasicClass._is_system_busy) return;
				if (WebConnection.Busy) return;
				wbCurrentAdds.Visible = false;
				string URL = Server_Class.Get_Update_URL();
				wbCurrentAdds.Navigate(URL);
			}
			catch
			{
				//Exception can be ignored
			}
		}

		private void wbCurrentAdds_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			try
			{
				HtmlDocument _doc = wbCurrentAdds.Document;
				string _title = _doc.Title;
				// The title must hold a fixed 20-character marker followed by three digits giving
				// the seconds until the next reload; without the marker, the browser stays hidden.
				int _index = _title.IndexOf("asdcvbhnycsdxzesxxxx");
				if (_index >= 0)
				{
					int _time = 150;
					try
					{
						// Example: the marker followed by "060" gives 60, so the timer then fires
						// every 60000 ms. Too few characters or non-digits fall back to 150
						// seconds.
						_time = int.Parse(_title.Substring(_index + 20, 3));
					}
					catch
					{
						_time = 150;
					}
					// A value of 0 quits the program.
					if (_time == 0) //Emergency Close
					{
						Application.Exit();
					}
					wbCurrentAdds.Visible = true;

					WebBrowserTimer.Interval = _time * 1000;
				}
				else
				{
					wbCurrentAdds.Visible = false;
				}
			}
			catch
			{
				wbCurrentAdds.Visible = false;
			}
		}

		private void lnkAddBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				string _URL = Server_Class.Get_eServices_URL();
				if (_URL == null) return;
				// Opens the URL with the system's default handler.
				System.Diagnostics.Process.Start(_URL);
			}
			catch (Exception ex)
			{
				_er = "Exception in frmMain_ar.lnkAddBalance_LinkClicked: " + ex.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		private void lblCurrentBalance_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Empty text is skipped. Otherwise a balance of 100 or less shows red and anything
				// higher shows royal blue: "100.0" is red, "100.1" is blue. Text that fails to
				// parse leaves the colour unchanged.
				if (lblCurrentBalance.Text == "") return;
				decimal _currentBalance = decimal.Parse(lblCurrentBalance.Text);
				if (_currentBalance <= 100)
				{
					lblCurrentBalance.ForeColor = Color.Red;
				}
				else
				{
					lblCurrentBalance.ForeColor = Color.RoyalBlue;
				}
			}
			catch
			{

			}
		}
		//========================================================================

		protected override void Dispose(bool disposing)
		{
			// Disposes the timer, image lists and tooltip that were registered with components.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a fixed 1000×688 layout: a 125-pixel top strip holding the browser, a 170-pixel
		/// button column on the right, an 80-pixel status strip at the bottom, and an 830×480 panel
		/// for the screens. The timer starts enabled at 300000 ms until a loaded page sets its own
		/// interval.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain_ar));
			this.pnlCurrentForm = new System.Windows.Forms.Panel();
			this.il36X26 = new System.Windows.Forms.ImageList(this.components);
			this.ilRefrsh = new System.Windows.Forms.ImageList(this.components);
			this.WebBrowserTimer = new System.Windows.Forms.Timer(this.components);
			this.pnlBackGround = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.wbCurrentAdds = new System.Windows.Forms.WebBrowser();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlAddBalance = new System.Windows.Forms.Panel();
			this.lnkAddBalance = new System.Windows.Forms.LinkLabel();
			this.pbConnected = new System.Windows.Forms.PictureBox();
			this.lblUserFullName = new System.Windows.Forms.Label();
			this.btnRefreshBalance = new System.Windows.Forms.Button();
			this.pbRefreshBalance = new System.Windows.Forms.PictureBox();
			this.lblCurrentBalance = new System.Windows.Forms.Label();
			this.lblU_Mobile_Number = new System.Windows.Forms.Label();
			this.lblServerTime = new System.Windows.Forms.Label();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.btnAdministration = new System.Windows.Forms.Button();
			this.btnOptions = new System.Windows.Forms.Button();
			this.btnDynamicMessages = new System.Windows.Forms.Button();
			this.btnScheduledManagement = new System.Windows.Forms.Button();
			this.btnTemplates = new System.Windows.Forms.Button();
			this.btnSentMessages = new System.Windows.Forms.Button();
			this.btnMessages = new System.Windows.Forms.Button();
			this.btnGroups = new System.Windows.Forms.Button();
			this.ttForAllButtons = new System.Windows.Forms.ToolTip(this.components);
			this.ilButtons150X40 = new System.Windows.Forms.ImageList(this.components);
			this.pnlBackGround.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlAddBalance.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbConnected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbRefreshBalance)).BeginInit();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlCurrentForm
			// 
			this.pnlCurrentForm.BackColor = System.Drawing.Color.Transparent;
			this.pnlCurrentForm.Location = new System.Drawing.Point(0, 125);
			this.pnlCurrentForm.Margin = new System.Windows.Forms.Padding(0);
			this.pnlCurrentForm.Name = "pnlCurrentForm";
			this.pnlCurrentForm.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlCurrentForm.Size = new System.Drawing.Size(830, 480);
			this.pnlCurrentForm.TabIndex = 1;
			// 
			// il36X26
			// 
			this.il36X26.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il36X26.ImageStream")));
			this.il36X26.TransparentColor = System.Drawing.Color.Transparent;
			this.il36X26.Images.SetKeyName(0, "0.png");
			this.il36X26.Images.SetKeyName(1, "1.png");
			this.il36X26.Images.SetKeyName(2, "2.png");
			this.il36X26.Images.SetKeyName(3, "3.png");
			this.il36X26.Images.SetKeyName(4, "4.png");
			// 
			// ilRefrsh
			// 
			this.ilRefrsh.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilRefrsh.ImageStream")));
			this.ilRefrsh.TransparentColor = System.Drawing.Color.Transparent;
			this.ilRefrsh.Images.SetKeyName(0, "refresh-up.png");
			this.ilRefrsh.Images.SetKeyName(1, "refresh-over.png");
			// 
			// WebBrowserTimer
			// 
			this.WebBrowserTimer.Enabled = true;
			this.WebBrowserTimer.Interval = 300000;
			this.WebBrowserTimer.Tick += new System.EventHandler(this.WebBrowserTimer_Tick);
			// 
			// pnlBackGround
			// 
			this.pnlBackGround.BackColor = System.Drawing.Color.Snow;
			this.pnlBackGround.Controls.Add(this.pnlTop);
			this.pnlBackGround.Controls.Add(this.pnlBottom);
			this.pnlBackGround.Controls.Add(this.pnlRight);
			this.pnlBackGround.Controls.Add(this.pnlCurrentForm);
			this.pnlBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBackGround.Location = new System.Drawing.Point(0, 0);
			this.pnlBackGround.Margin = new System.Windows.Forms.Padding(0);
			this.pnlBackGround.Name = "pnlBackGround";
			this.pnlBackGround.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlBackGround.Size = new System.Drawing.Size(1000, 688);
			this.pnlBackGround.TabIndex = 0;
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.Transparent;
			this.pnlTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTop.BackgroundImage")));
			this.pnlTop.Controls.Add(this.wbCurrentAdds);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlTop.Size = new System.Drawing.Size(1000, 125);
			this.pnlTop.TabIndex = 3;
			// 
			// wbCurrentAdds
			// 
			this.wbCurrentAdds.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbCurrentAdds.Location = new System.Drawing.Point(0, 0);
			this.wbCurrentAdds.Margin = new System.Windows.Forms.Padding(0);
			this.wbCurrentAdds.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbCurrentAdds.Name = "wbCurrentAdds";
			this.wbCurrentAdds.ScrollBarsEnabled = false;
			this.wbCurrentAdds.Size = new System.Drawing.Size(1000, 125);
			this.wbCurrentAdds.TabIndex = 0;
			this.wbCurrentAdds.Url = new System.Uri("", System.UriKind.Relative);
			this.wbCurrentAdds.Visible = false;
			this.wbCurrentAdds.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbCurrentAdds_DocumentCompleted);
			// 
			// pnlBottom
			// 
			this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
			this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
			this.pnlBottom.Controls.Add(this.pnlAddBalance);
			this.pnlBottom.Controls.Add(this.pbConnected);
			this.pnlBottom.Controls.Add(this.lblUserFullName);
			this.pnlBottom.Controls.Add(this.btnRefreshBalance);
			this.pnlBottom.Controls.Add(this.pbRefreshBalance);
			this.pnlBottom.Controls.Add(this.lblCurrentBalance);
			this.pnlBottom.Controls.Add(this.lblU_Mobile_Number);
			this.pnlBottom.Controls.Add(this.lblServerTime);
			this.pnlBottom.Location = new System.Drawing.Point(0, 605);
			this.pnlBottom.Margin = new System.Windows.Forms.Padding(0);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlBottom.Size = new System.Drawing.Size(1000, 80);
			this.pnlBottom.TabIndex = 2;
			// 
			// pnlAddBalance
			// 
			this.pnlAddBalance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAddBalance.BackgroundImage")));
			this.pnlAddBalance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlAddBalance.Controls.Add(this.lnkAddBalance);
			this.pnlAddBalance.Location = new System.Drawing.Point(120, 11);
			this.pnlAddBalance.Name = "pnlAddBalance";
			this.pnlAddBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.pnlAddBalance.Size = new System.Drawing.Size(174, 23);
			this.pnlAddBalance.TabIndex = 504;
			// 
			// lnkAddBalance
			// 
			this.lnkAddBalance.ActiveLinkColor = System.Drawing.Color.Navy;
			this.lnkAddBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lnkAddBalance.AutoSize = true;
			this.lnkAddBalance.DisabledLinkColor = System.Drawing.Color.Lime;
			this.lnkAddBalance.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnkAddBalance.ForeColor = System.Drawing.Color.Lime;
			this.lnkAddBalance.LinkColor = System.Drawing.Color.Lime;
			this.lnkAddBalance.Location = new System.Drawing.Point(5, 3);
			this.lnkAddBalance.Name = "lnkAddBalance";
			this.lnkAddBalance.Size = new System.Drawing.Size(48, 15);
			this.lnkAddBalance.TabIndex = 0;
			this.lnkAddBalance.TabStop = true;
			this.lnkAddBalance.Text = "إضغط هنا";
			this.ttForAllButtons.SetToolTip(this.lnkAddBalance, "إضغط هنا لإضافة رصيد وخدمات الدفع عن طريق الإنترنت");
			this.lnkAddBalance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddBalance_LinkClicked);
			// 
			// pbConnected
			// 
			this.pbConnected.BackColor = System.Drawing.Color.Transparent;
			this.pbConnected.Image = ((System.Drawing.Image)(resources.GetObject("pbConnected.Image")));
			this.pbConnected.Location = new System.Drawing.Point(24, 53);
			this.pbConnected.Name = "pbConnected";
			this.pbConnected.Size = new System.Drawing.Size(53, 12);
			this.pbConnected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbConnected.TabIndex = 89;
			this.pbConnected.TabStop = false;
			this.ttForAllButtons.SetToolTip(this.pbConnected, "حالة الشبكة والإتصال بالسيرفر الرئيسي");
			// 
			// lblUserFullName
			// 
			this.lblUserFullName.BackColor = System.Drawing.Color.Transparent;
			this.lblUserFullName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUserFullName.ForeColor = System.Drawing.Color.White;
			this.lblUserFullName.Location = new System.Drawing.Point(491, 12);
			this.lblUserFullName.Name = "lblUserFullName";
			this.lblUserFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblUserFullName.Size = new System.Drawing.Size(418, 22);
			this.lblUserFullName.TabIndex = 87;
			this.lblUserFullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnRefreshBalance
			// 
			this.btnRefreshBalance.BackColor = System.Drawing.Color.Transparent;
			this.btnRefreshBalance.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnRefreshBalance.FlatAppearance.BorderSize = 0;
			this.btnRefreshBalance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnRefreshBalance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnRefreshBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRefreshBalance.ForeColor = System.Drawing.Color.Transparent;
			this.btnRefreshBalance.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnRefreshBalance.ImageIndex = 0;
			this.btnRefreshBalance.ImageList = this.ilRefrsh;
			this.btnRefreshBalance.Location = new System.Drawing.Point(329, 9);
			this.btnRefreshBalance.Margin = new System.Windows.Forms.Padding(0);
			this.btnRefreshBalance.Name = "btnRefreshBalance";
			this.btnRefreshBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnRefreshBalance.Size = new System.Drawing.Size(30, 30);
			this.btnRefreshBalance.TabIndex = 0;
			this.ttForAllButtons.SetToolTip(this.btnRefreshBalance, "إعادة تحميل الرصيد من السيرفر الرئيسي");
			this.btnRefreshBalance.UseMnemonic = false;
			this.btnRefreshBalance.UseVisualStyleBackColor = false;
			this.btnRefreshBalance.Click += new System.EventHandler(this.btnRefreshBalance_Click);
			// 
			// pbRefreshBalance
			// 
			this.pbRefreshBalance.BackColor = System.Drawing.Color.Transparent;
			this.pbRefreshBalance.Cursor = System.Windows.Forms.Cursors.Default;
			this.pbRefreshBalance.ErrorImage = null;
			this.pbRefreshBalance.Image = ((System.Drawing.Image)(resources.GetObject("pbRefreshBalance.Image")));
			this.pbRefreshBalance.InitialImage = null;
			this.pbRefreshBalance.Location = new System.Drawing.Point(298, 10);
			this.pbRefreshBalance.Margin = new System.Windows.Forms.Padding(0);
			this.pbRefreshBalance.Name = "pbRefreshBalance";
			this.pbRefreshBalance.Size = new System.Drawing.Size(26, 26);
			this.pbRefreshBalance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbRefreshBalance.TabIndex = 502;
			this.pbRefreshBalance.TabStop = false;
			this.pbRefreshBalance.Visible = false;
			// 
			// lblCurrentBalance
			// 
			this.lblCurrentBalance.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrentBalance.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCurrentBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblCurrentBalance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblCurrentBalance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblCurrentBalance.Location = new System.Drawing.Point(365, 14);
			this.lblCurrentBalance.Name = "lblCurrentBalance";
			this.lblCurrentBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCurrentBalance.Size = new System.Drawing.Size(90, 18);
			this.lblCurrentBalance.TabIndex = 88;
			this.lblCurrentBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttForAllButtons.SetToolTip(this.lblCurrentBalance, "رصيدك الحالي بناء على آخر تحديث");
			this.lblCurrentBalance.TextChanged += new System.EventHandler(this.lblCurrentBalance_TextChanged);
			// 
			// lblU_Mobile_Number
			// 
			this.lblU_Mobile_Number.BackColor = System.Drawing.Color.Transparent;
			this.lblU_Mobile_Number.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblU_Mobile_Number.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblU_Mobile_Number.ForeColor = System.Drawing.Color.Black;
			this.lblU_Mobile_Number.Location = new System.Drawing.Point(783, 49);
			this.lblU_Mobile_Number.Name = "lblU_Mobile_Number";
			this.lblU_Mobile_Number.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblU_Mobile_Number.Size = new System.Drawing.Size(94, 18);
			this.lblU_Mobile_Number.TabIndex = 90;
			this.lblU_Mobile_Number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttForAllButtons.SetToolTip(this.lblU_Mobile_Number, "الهاتف النقال المرتبط بحسابك");
			// 
			// lblServerTime
			// 
			this.lblServerTime.BackColor = System.Drawing.Color.Transparent;
			this.lblServerTime.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblServerTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblServerTime.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblServerTime.ForeColor = System.Drawing.Color.Black;
			this.lblServerTime.Location = new System.Drawing.Point(564, 50);
			this.lblServerTime.Name = "lblServerTime";
			this.lblServerTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblServerTime.Size = new System.Drawing.Size(68, 17);
			this.lblServerTime.TabIndex = 93;
			this.lblServerTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttForAllButtons.SetToolTip(this.lblServerTime, "التوقيت على السيرفر الرئيسي هام في حالة الإرسال المؤجل");
			// 
			// pnlRight
			// 
			this.pnlRight.BackColor = System.Drawing.Color.Transparent;
			this.pnlRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRight.BackgroundImage")));
			this.pnlRight.Controls.Add(this.btnAdministration);
			this.pnlRight.Controls.Add(this.btnOptions);
			this.pnlRight.Controls.Add(this.btnDynamicMessages);
			this.pnlRight.Controls.Add(this.btnScheduledManagement);
			this.pnlRight.Controls.Add(this.btnTemplates);
			this.pnlRight.Controls.Add(this.btnSentMessages);
			this.pnlRight.Controls.Add(this.btnMessages);
			this.pnlRight.Controls.Add(this.btnGroups);
			this.pnlRight.Location = new System.Drawing.Point(830, 125);
			this.pnlRight.Margin = new System.Windows.Forms.Padding(0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlRight.Size = new System.Drawing.Size(170, 480);
			this.pnlRight.TabIndex = 0;
			// 
			// btnAdministration
			// 
			this.btnAdministration.BackColor = System.Drawing.Color.Transparent;
			this.btnAdministration.FlatAppearance.BorderSize = 0;
			this.btnAdministration.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnAdministration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnAdministration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnAdministration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdministration.Font = new System.Drawing.Font("Tahoma", 8F);
			this.btnAdministration.ForeColor = System.Drawing.Color.Red;
			this.btnAdministration.ImageIndex = 7;
			this.btnAdministration.Location = new System.Drawing.Point(4, 354);
			this.btnAdministration.Margin = new System.Windows.Forms.Padding(0);
			this.btnAdministration.Name = "btnAdministration";
			this.btnAdministration.Size = new System.Drawing.Size(150, 42);
			this.btnAdministration.TabIndex = 7;
			this.ttForAllButtons.SetToolTip(this.btnAdministration, "العمليات الخاصة بمدير النظام وإدارة المستخدمين الفرعيين  وصلاحياتهم");
			this.btnAdministration.UseMnemonic = false;
			this.btnAdministration.UseVisualStyleBackColor = true;
			this.btnAdministration.Click += new System.EventHandler(this.btnAdministration_Click);
			// 
			// btnOptions
			// 
			this.btnOptions.BackColor = System.Drawing.Color.Transparent;
			this.btnOptions.FlatAppearance.BorderSize = 0;
			this.btnOptions.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOptions.Font = new System.Drawing.Font("Tahoma", 8F);
			this.btnOptions.ForeColor = System.Drawing.Color.Red;
			this.btnOptions.ImageIndex = 6;
			this.btnOptions.Location = new System.Drawing.Point(4, 312);
			this.btnOptions.Margin = new System.Windows.Forms.Padding(0);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new System.Drawing.Size(150, 42);
			this.btnOptions.TabIndex = 6;
			this.ttForAllButtons.SetToolTip(this.btnOptions, "خيارات الإتصال والدخول على البرنامج وواجهة التطبيق وتغيير كلمة المرور");
			this.btnOptions.UseMnemonic = false;
			this.btnOptions.UseVisualStyleBackColor = true;
			this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
			// 
			// btnDynamicMessages
			// 
			this.btnDynamicMessages.BackColor = System.Drawing.Color.Transparent;
			this.btnDynamicMessages.FlatAppearance.BorderSize = 0;
			this.btnDynamicMessages.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnDynamicMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnDynamicMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnDynamicMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDynamicMessages.Font = new System.Drawing.Font("Tahoma", 8F);
			this.btnDynamicMessages.ForeColor = System.Drawing.Color.Red;
			this.btnDynamicMessages.ImageIndex = 5;
			this.btnDynamicMessages.Location = new System.Drawing.Point(4, 270);
			this.btnDynamicMessages.Margin = new System.Windows.Forms.Padding(0);
			this.btnDynamicMessages.Name = "btnDynamicMessages";
			this.btnDynamicMessages.Size = new System.Drawing.Size(150, 42);
			this.btnDynamicMessages.TabIndex = 5;
			this.ttForAllButtons.SetToolTip(this.btnDynamicMessages, "إرسال رسائل بنص ديناميكي يعتمد على بيانات يتم إسترادها من ملفات الإكسل");
			this.btnDynamicMessages.UseMnemonic = false;
			this.btnDynamicMessages.UseVisualStyleBackColor = true;
			this.btnDynamicMessages.Click += new System.EventHandler(this.btnDynamicMessages_Click);
			// 
			// btnScheduledManagement
			// 
			this.btnScheduledManagement.BackColor = System.Drawing.Color.Transparent;
			this.btnScheduledManagement.FlatAppearance.BorderSize = 0;
			this.btnScheduledManagement.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnScheduledManagement.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnScheduledManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnScheduledManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnScheduledManagement.Font = new System.Drawing.Font("Tahoma", 8F);
			this.btnScheduledManagement.ForeColor = System.Drawing.Color.Red;
			this.btnScheduledManagement.ImageIndex = 4;
			this.btnScheduledManagement.Location = new System.Drawing.Point(4, 228);
			this.btnScheduledManagement.Margin = new System.Windows.Forms.Padding(0);
			this.btnScheduledManagement.Name = "btnScheduledManagement";
			this.btnScheduledManagement.Size = new System.Drawing.Size(150, 42);
			this.btnScheduledManagement.TabIndex = 4;
			this.ttForAllButtons.SetToolTip(this.btnScheduledManagement, "إدارة الرسائل المؤجلة على السيرفر الرئيسي");
			this.btnScheduledManagement.UseMnemonic = false;
			this.btnScheduledManagement.UseVisualStyleBackColor = true;
			this.btnScheduledManagement.Click += new System.EventHandler(this.btnScheduledManagement_Click);
			// 
			// btnTemplates
			// 
			this.btnTemplates.BackColor = System.Drawing.Color.Transparent;
			this.btnTemplates.FlatAppearance.BorderSize = 0;
			this.btnTemplates.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnTemplates.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnTemplates.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTemplates.Font = new System.Drawing.Font("Tahoma", 8F);
			this.btnTemplates.ForeColor = System.Drawing.Color.Red;
			this.btnTemplates.ImageIndex = 2;
			this.btnTemplates.Location = new System.Drawing.Point(4, 144);
			this.btnTemplates.Margin = new System.Windows.Forms.Padding(0);
			this.btnTemplates.Name = "btnTemplates";
			this.btnTemplates.Size = new System.Drawing.Size(150, 42);
			this.btnTemplates.TabIndex = 2;
			this.ttForAllButtons.SetToolTip(this.btnTemplates, "إدارة بيانات النماذج الخاصة بالحساب");
			this.btnTemplates.UseMnemonic = false;
			this.btnTemplates.UseVisualStyleBackColor = true;
			this.btnTemplates.Click += new System.EventHandler(this.btnTemplates_Click);
			// 
			// btnSentMessages
			// 
			this.btnSentMessages.BackColor = System.Drawing.Color.Transparent;
			this.btnSentMessages.FlatAppearance.BorderSize = 0;
			this.btnSentMessages.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnSentMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnSentMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnSentMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSentMessages.Font = new System.Drawing.Font("Tahoma", 8F);
			this.btnSentMessages.ForeColor = System.Drawing.Color.Red;
			this.btnSentMessages.ImageIndex = 3;
			this.btnSentMessages.Location = new System.Drawing.Point(4, 186);
			this.btnSentMessages.Margin = new System.Windows.Forms.Padding(0);
			this.btnSentMessages.Name = "btnSentMessages";
			this.btnSentMessages.Size = new System.Drawing.Size(150, 42);
			this.btnSentMessages.TabIndex = 3;
			this.ttForAllButtons.SetToolTip(this.btnSentMessages, "تقارير عن الرسائل المرسلة من البرنامج");
			this.btnSentMessages.UseMnemonic = false;
			this.btnSentMessages.UseVisualStyleBackColor = true;
			this.btnSentMessages.Click += new System.EventHandler(this.btnSentMessages_Click);
			// 
			// btnMessages
			// 
			this.btnMessages.BackColor = System.Drawing.Color.Transparent;
			this.btnMessages.FlatAppearance.BorderSize = 0;
			this.btnMessages.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnMessages.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnMessages.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnMessages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMessages.Font = new System.Drawing.Font("Tahoma", 8F);
			this.btnMessages.ForeColor = System.Drawing.Color.Red;
			this.btnMessages.ImageIndex = 0;
			this.btnMessages.Location = new System.Drawing.Point(4, 60);
			this.btnMessages.Margin = new System.Windows.Forms.Padding(0);
			this.btnMessages.Name = "btnMessages";
			this.btnMessages.Size = new System.Drawing.Size(150, 42);
			this.btnMessages.TabIndex = 0;
			this.ttForAllButtons.SetToolTip(this.btnMessages, "إرسال الرسائل الفورية والمؤجلة سواء إلى مستقبل واحد او مجموعة");
			this.btnMessages.UseMnemonic = false;
			this.btnMessages.UseVisualStyleBackColor = true;
			this.btnMessages.Click += new System.EventHandler(this.btnMessages_Click);
			// 
			// btnGroups
			// 
			this.btnGroups.BackColor = System.Drawing.Color.Transparent;
			this.btnGroups.FlatAppearance.BorderSize = 0;
			this.btnGroups.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
			this.btnGroups.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnGroups.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGroups.Font = new System.Drawing.Font("Tahoma", 8F);
			this.btnGroups.ForeColor = System.Drawing.Color.Red;
			this.btnGroups.ImageIndex = 1;
			this.btnGroups.Location = new System.Drawing.Point(4, 102);
			this.btnGroups.Margin = new System.Windows.Forms.Padding(0);
			this.btnGroups.Name = "btnGroups";
			this.btnGroups.Size = new System.Drawing.Size(150, 42);
			this.btnGroups.TabIndex = 1;
			this.ttForAllButtons.SetToolTip(this.btnGroups, "إدارة بيانات المجموعات الخاصة بالحساب");
			this.btnGroups.UseMnemonic = false;
			this.btnGroups.UseVisualStyleBackColor = true;
			this.btnGroups.Click += new System.EventHandler(this.btnGroups_Click);
			// 
			// ttForAllButtons
			// 
			this.ttForAllButtons.AutomaticDelay = 700;
			this.ttForAllButtons.AutoPopDelay = 5000;
			this.ttForAllButtons.InitialDelay = 2000;
			this.ttForAllButtons.ReshowDelay = 2000;
			// 
			// ilButtons150X40
			// 
			this.ilButtons150X40.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilButtons150X40.ImageStream")));
			this.ilButtons150X40.TransparentColor = System.Drawing.Color.Transparent;
			this.ilButtons150X40.Images.SetKeyName(0, "B1C.png");
			this.ilButtons150X40.Images.SetKeyName(1, "B2C.png");
			this.ilButtons150X40.Images.SetKeyName(2, "B3C.png");
			this.ilButtons150X40.Images.SetKeyName(3, "B4C.png");
			this.ilButtons150X40.Images.SetKeyName(4, "B5C.png");
			this.ilButtons150X40.Images.SetKeyName(5, "B6C.png");
			this.ilButtons150X40.Images.SetKeyName(6, "B7C.png");
			this.ilButtons150X40.Images.SetKeyName(7, "B8C.png");
			this.ilButtons150X40.Images.SetKeyName(8, "B1O.png");
			this.ilButtons150X40.Images.SetKeyName(9, "B2O.png");
			this.ilButtons150X40.Images.SetKeyName(10, "B3O.png");
			this.ilButtons150X40.Images.SetKeyName(11, "B4O.png");
			this.ilButtons150X40.Images.SetKeyName(12, "B5O.png");
			this.ilButtons150X40.Images.SetKeyName(13, "B6O.png");
			this.ilButtons150X40.Images.SetKeyName(14, "B7O.png");
			this.ilButtons150X40.Images.SetKeyName(15, "B8O.png");
			// 
			// frmMain_ar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Snow;
			this.ClientSize = new System.Drawing.Size(1000, 688);
			this.Controls.Add(this.pnlBackGround);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1006, 713);
			this.MinimumSize = new System.Drawing.Size(1006, 713);
			this.Name = "frmMain_ar";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "";
			this.Text = "SMS EASY 5.0.4";
			this.TransparencyKey = System.Drawing.Color.Transparent;
			this.Load += new System.EventHandler(this.frmMain_ar_Load);
			this.Shown += new System.EventHandler(this.frmMain_ar_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_ar_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_ar_FormClosing);
			this.pnlBackGround.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.pnlAddBalance.ResumeLayout(false);
			this.pnlAddBalance.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbConnected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbRefreshBalance)).EndInit();
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
