/*
 * Runs a user activation dialog. Digit-only boxes collect an 8-digit mobile number, a 6-digit
 * account number split 3+3 and a 9-digit activation code split 3+3+3, and focus moves forward as
 * each box fills. The activate button and the query link each check their inputs through
 * BasicClass, set the shared BasicClass._is_system_busy flag, disable the inputs and start a
 * Server_Class call through a delegate's BeginInvoke. The matching callback collects the results
 * with EndInvoke into the form's fields and marshals to the UI thread. There an UpdateInterface
 * method clears the busy flag, re-enables the controls and reports the outcome. A successful
 * activation closes the form with DialogResult.OK, and a third failed activation exits the
 * application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace win_app
{
	public class frmActivateUser_ar : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnActivate;
		private System.Windows.Forms.Label lblCountryCode;
		private System.Windows.Forms.PictureBox pbWorking;
		/// <summary>
		/// First of the three 3-character activation code boxes; its text is joined with txtUAC2
		/// and txtUAC3 in that order.
		/// </summary>
		private System.Windows.Forms.TextBox txtUAC1;
		internal System.Windows.Forms.TextBox txtU_Mobile;
		/// <summary>
		/// Left half of the account number; it is joined as first + second with
		/// txtU_Account_Number2 before validation and parsing.
		/// </summary>
		internal System.Windows.Forms.TextBox txtU_Account_Number1;

		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Holds the two button faces: index 0 is the normal image and index 1 the hover image,
		/// switched by the btnActivate mouse handlers.
		/// </summary>
		private System.Windows.Forms.ImageList il_108X29;
		private System.Windows.Forms.TextBox txtUAC3;
		private System.Windows.Forms.TextBox txtUAC2;

		private System.Windows.Forms.LinkLabel lnkQueryActivationMessage;
		internal System.Windows.Forms.TextBox txtU_Account_Number2;

		
		/// <summary>
		/// These signatures match Server_Class.ActivateUser and
		/// Server_Class.QueryActivationMessage, so those calls can run through BeginInvoke off the
		/// UI thread.
		/// </summary>
		internal delegate bool ActivateDelegate(int U_Account_Number, int U_Activation_Code, long U_Mobile_Number,out string er);
		internal delegate bool QueryActivationMessageDelegate(int U_Parent_Code, long U_Mobile_Number, out byte Msg_Staus, out string er);
		/// <summary>
		/// Kept in fields because each callback must call EndInvoke on the same delegate instance
		/// that BeginInvoke was called on; cb is reused by whichever operation started last.
		/// </summary>
		private ActivateDelegate ad = null;
		private QueryActivationMessageDelegate qd = null;
		private AsyncCallback cb = null;

		/// <summary>
		/// The callbacks write these results on the worker thread, and the UpdateInterface methods
		/// read them after Invoke. The exception handlers also write them directly, so the
		/// UpdateInterface methods see a failure.
		/// </summary>
		private bool _success = false;
		private string _er = "";
		private byte _message_status = 0;
		/// <summary>
		/// Counts failed activation attempts for the lifetime of this form;
		/// Activate_UpdateInterface exits the application when the count reaches 3.
		/// </summary>
		private int FailedActivation = 0;
		
		private System.ComponentModel.IContainer components = null;

		public frmActivateUser_ar()	{	InitializeComponent();	}

		/// <summary>
		/// Lets through only digits, Enter (13) and Backspace (8). On Enter with exactly 8 digits
		/// and a valid prefixed number, it swallows the key and moves to the account number; an
		/// invalid number leaves focus where it is.
		/// </summary>
		private void txtU_Mobile_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 13 && e.KeyChar != 8)
			{
				e.Handled = true;
			}
			else if (e.KeyChar == 13 && txtU_Mobile.Text.Length == 8)
			{
				if (BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
				{
					e.Handled = true;
					txtU_Account_Number1.Focus();
				}
				else//رقم الهاتف الجوال غير صالح
				{}
			}
		}

		/// <summary>
		/// Auto-advances once the box holds its MaxLength of 8 characters and the prefixed number
		/// is valid; for example, "965" + "12345678" is checked as "96512345678".
		/// </summary>
		private void txtU_Mobile_TextChanged(object sender, System.EventArgs e)
		{
			if (txtU_Mobile.Text.Length == 8)
			{
				if(BasicClass.Is_Valid_Kuwaiti_Mobile(lblCountryCode.Text + txtU_Mobile.Text))
				{
					txtU_Account_Number1.Focus();
				}
				else//رقم الهاتف الجوال غير صالح
				{ }
			}
		}

		/// <summary>
		/// On Enter with 3 digits, moves to the second half without validating, since the account
		/// can only be checked once both halves are known.
		/// </summary>
		private void txtU_Account_Number1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 13 && e.KeyChar != 8)
			{
				e.Handled = true;
			}
			else if (e.KeyChar == 13 && txtU_Account_Number1.Text.Length == 3)
			{
				e.Handled = true;
				txtU_Account_Number2.Focus();
			}
		}

		/// <summary>
		/// On Enter with 3 digits, validates the six-digit account joined from both halves before
		/// moving to the activation code. Enter in an incomplete box is passed through unhandled.
		/// </summary>
		private void txtU_Account_Number2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 13 && e.KeyChar != 8)
			{
				e.Handled = true;
			}
			else if (e.KeyChar == 13 && txtU_Account_Number2.Text.Length == 3)
			{
				string temp = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
				if (BasicClass.Is_Valid_User_Account_Number(temp))
				{
					e.Handled = true;
					txtUAC1.Focus();
				}
				else//رقم الحساب غير صالح
				{}
			}
		}

		private void txtU_Account_Number1_TextChanged(object sender, System.EventArgs e)
		{
			if (txtU_Account_Number1.Text.Length == 3)
			{
				txtU_Account_Number2.Focus();
			}
		}

		/// <summary>
		/// Checks that both halves are full before joining them, so a short first half never
		/// reaches Is_Valid_User_Account_Number from here.
		/// </summary>
		private void txtU_Account_Number2_TextChanged(object sender, System.EventArgs e)
		{
			if (txtU_Account_Number1.Text.Length == 3 && txtU_Account_Number2.Text.Length == 3)
			{
				string temp = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
				if(BasicClass.Is_Valid_User_Account_Number(temp))
				{
					txtUAC1.Focus();
				}
				else//رقم الحساب غير صالح
				{}
			}
		}

		/// <summary>
		/// Checks mobile, account and activation code in that order, stops at the first bad field
		/// with a message and focus on it, then locks the form and starts Server_Class.ActivateUser
		/// asynchronously. Any exception here is logged and routed through
		/// Activate_UpdateInterface, so it unlocks the form and counts as a failed attempt.
		/// </summary>
		private void btnActivate_Click(object sender, System.EventArgs e)
		{
			try
            {
				//system is busy
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
					return;
				}
				string temp = lblCountryCode.Text + txtU_Mobile.Text;
				if (!BasicClass.Is_Valid_Kuwaiti_Mobile(temp))
				{
					MyMessageBox.Show("تأكد من رقم الهاتف الجوال");
					txtU_Mobile.Focus();
					return;
				}
				// Eleven digits such as 96512345678 exceed the range of int, so the mobile number
				// is parsed as long.
				long U_Mobile_Number = long.Parse(temp);

				if (txtU_Account_Number1.Text.Length != 3)
				{
					MyMessageBox.Show("تأكد من رقم الحساب");
					txtU_Account_Number1.Focus();
					return;
				}
				if (txtU_Account_Number2.Text.Length != 3)
				{
					MyMessageBox.Show("تأكد من رقم الحساب");
					txtU_Account_Number2.Focus();
					return;
				}
				temp = txtU_Account_Number1.Text + txtU_Account_Number2.Text;
				if (!BasicClass.Is_Valid_User_Account_Number(temp))
				{
					MyMessageBox.Show("تأكد من رقم الحساب");
					txtU_Account_Number1.Focus();
					return;
				}
				// Six digits, for example "123" + "456" gives 123456.
				int U_Account_Number = int.Parse(temp);

				if (txtUAC1.Text.Length != 3)
				{
					MyMessageBox.Show("تأكد من كود التفعيل");
					txtUAC1.Focus();
					return;
				}
				if (txtUAC2.Text.Length != 3)
				{
					MyMessageBox.Show("تأكد من كود التفعيل");
					txtUAC2.Focus();
					return;
				}
				if (txtUAC3.Text.Length != 3)
				{
					MyMessageBox.Show("تأكد من كود التفعيل");
					txtUAC3.Focus();
					return;
				}
				temp = txtUAC1.Text + txtUAC2.Text + txtUAC3.Text;
				if (!BasicClass.Is_Valid_User_Activation_Code(temp))
				{
					MyMessageBox.Show("تأكد من كود التفعيل");
					return;
				}
				// Nine digits at most, 999999999, still fit in int.
				int U_Activation_Code = int.Parse(temp);

                
				// Set before the controls are disabled and the call starts, so the click handler,
				// the query link and FormClosing all refuse to act until the callback's UI update
				// runs.
				BasicClass._is_system_busy = true;
				pbWorking.Visible = true;
                txtU_Mobile.Enabled = false;
				txtU_Account_Number1.Enabled = false;
				txtU_Account_Number2.Enabled = false;
                txtUAC1.Enabled = false;
				txtUAC2.Enabled = false;
				txtUAC3.Enabled = false;
				btnActivate.Enabled = false;
				lnkQueryActivationMessage.Enabled = false;
				this.Refresh();

				// The call runs on a thread-pool thread, and Activate_Callback runs there too when
				// it finishes. The out argument here only satisfies the signature; the real error
				// text comes back through EndInvoke.
				ad = new ActivateDelegate(Server_Class.ActivateUser);
				cb = new AsyncCallback(Activate_Callback);
				ad.BeginInvoke(U_Account_Number, U_Activation_Code, U_Mobile_Number, out _er, cb, null);
				this.Refresh();
            }
            catch(Exception ex)
            {
                _success = false;
                _er = "Exception in frmActivateUser_ar.btnActivate_Click: " + ex.Message;
                BasicClass.WriteToLog(_er);
                Activate_UpdateInterface();
            }
		}

		/// <summary>
		/// Runs on the worker thread, so it only stores the results and uses Invoke to run
		/// Activate_UpdateInterface on the UI thread, where controls may be touched. Invoke blocks
		/// until that update returns.
		/// </summary>
		private void Activate_Callback(IAsyncResult isr)
		{
			_success = ad.EndInvoke(out _er, isr);
			MethodInvoker mi = new MethodInvoker(Activate_UpdateInterface);
			this.Invoke(mi);
		}

		/// <summary>
		/// Unlocks the form first, whether the call succeeded, failed or threw before starting, and
		/// then reports the result.
		/// </summary>
		private void Activate_UpdateInterface()
		{
			try
			{
				BasicClass._is_system_busy = false;
				pbWorking.Visible = false;
				txtU_Mobile.Enabled = true;
				txtU_Account_Number1.Enabled = true;
				txtU_Account_Number2.Enabled = true;
				txtUAC1.Enabled = true;
				txtUAC2.Enabled = true;
				txtUAC3.Enabled = true;
				btnActivate.Enabled = true;
				lnkQueryActivationMessage.Enabled = true;

				if (!_success)
				{
					FailedActivation += 1;
					ErrorBox.Show("فشل في التفعيل", _er);
					// With the counter starting at 0, the third failure (1, 2, 3) ends the
					// application.
					if (FailedActivation >= 3)
					{
						Application.Exit();
					}
				}
				else//success
				{
					MyMessageBox.Show("تمت عملية التفعيل بنجاح", "تم التفعيل", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					// Setting DialogResult before Close lets a caller using ShowDialog see OK.
					// FormClosing allows the close because the busy flag was already cleared
					// above.
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (Exception e)
			{
				_er = "Exception in frmActivateUser_ar.Activate_UpdateInterface: " + e.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		private void txtU_Account_Number_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
		
		}

		/// <summary>
		/// MouseDown and MouseLeave show image 0, and MouseEnter and MouseUp show image 1, so the
		/// hover face returns after a click while the pointer stays over the button.
		/// </summary>
		private void btnActivate_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnActivate.ImageIndex = 0;
		}

		private void btnActivate_MouseEnter(object sender, System.EventArgs e)
		{
			btnActivate.ImageIndex = 1;
		}

		private void btnActivate_MouseLeave(object sender, System.EventArgs e)
		{
			btnActivate.ImageIndex = 0;
		}

		private void btnActivate_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnActivate.ImageIndex = 1;
		}

		/// <summary>
		/// Uses the same digit, Enter and Backspace filter as the other boxes; the activation code
		/// boxes take no action on Enter.
		/// </summary>
		private void txtUAC1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 13 && e.KeyChar != 8)
			{
				e.Handled = true;
			}
		}

		private void txtUAC1_TextChanged(object sender, System.EventArgs e)
		{
			if (txtUAC1.Text.Length == 3)
			{
				txtUAC2.Focus();
			}
		}

		private void txtUAC2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 13 && e.KeyChar != 8)
			{
				e.Handled = true;
			}
		}

		private void txtUAC2_TextChanged(object sender, System.EventArgs e)
		{
			if (txtUAC2.Text.Length == 3)
			{
				txtUAC3.Focus();
			}
		}

		private void txtUAC3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != 13 && e.KeyChar != 8)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Moves focus to the activate button once the third part is full and all nine digits form
		/// a valid code.
		/// </summary>
		private void txtUAC3_TextChanged(object sender, System.EventArgs e)
		{
			if (txtUAC3.Text.Length == 3)
			{
				string temp = txtUAC1.Text + txtUAC2.Text + txtUAC3.Text;
				if (BasicClass.Is_Valid_User_Activation_Code(temp))
				{
					btnActivate.Focus();
				}
				else//كود التفعيل غير صالح
				{ }
			}
		}

		/// <summary>
		/// Needs only a valid mobile number. It locks the form like the activate button and asks
		/// Server_Class.QueryActivationMessage for the message status, passing 0 as U_Parent_Code.
		/// Exceptions unlock the form through QueryActivationMessage_UpdateInterface without
		/// touching FailedActivation.
		/// </summary>
		private void lnkQueryActivationMessage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				//system is busy
				if (BasicClass._is_system_busy)
				{
					MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
					return;
				}
				string temp = lblCountryCode.Text + txtU_Mobile.Text;
				if (!BasicClass.Is_Valid_Kuwaiti_Mobile(temp))
				{
					MyMessageBox.Show("تأكد من رقم الهاتف الجوال");
					txtU_Mobile.Focus();
					return;
				}
				long U_Mobile_Number = long.Parse(temp);

				BasicClass._is_system_busy = true;
				pbWorking.Visible = true;
				txtU_Mobile.Enabled = false;
				txtU_Account_Number1.Enabled = false;
				txtU_Account_Number2.Enabled = false;
				txtUAC1.Enabled = false;
				txtUAC2.Enabled = false;
				txtUAC3.Enabled = false;
				btnActivate.Enabled = false;
				lnkQueryActivationMessage.Enabled = false;
				this.Refresh();

				qd = new QueryActivationMessageDelegate(Server_Class.QueryActivationMessage);
				cb = new AsyncCallback(QueryActivationMessage_Callback);
				qd.BeginInvoke(0, U_Mobile_Number, out _message_status, out _er, cb, null);
				this.Refresh();
			}
			catch(Exception ex)
			{
				_success = false;
				_er = "Exception in frmActivateUser_ar.lnkQueryActivationMessage_LinkClicked: " + ex.Message;
				BasicClass.WriteToLog(_er);
				QueryActivationMessage_UpdateInterface();
			}
		}

		/// <summary>
		/// Works like Activate_Callback: it collects the status byte and the error through
		/// EndInvoke on the worker thread and marshals the display to the UI thread.
		/// </summary>
		private void QueryActivationMessage_Callback(IAsyncResult isr)
		{
			_success = qd.EndInvoke(out _message_status, out _er, isr);
			MethodInvoker mi = new MethodInvoker(QueryActivationMessage_UpdateInterface);
			this.Invoke(mi);
		}

		private void QueryActivationMessage_UpdateInterface()
		{
			try
			{
				BasicClass._is_system_busy = false;
				pbWorking.Visible = false;
				txtU_Mobile.Enabled = true;
				txtU_Account_Number1.Enabled = true;
				txtU_Account_Number2.Enabled = true;
				txtUAC1.Enabled = true;
				txtUAC2.Enabled = true;
				txtUAC3.Enabled = true;
				btnActivate.Enabled = true;
				lnkQueryActivationMessage.Enabled = true;

				// A failed query only shows the error; unlike a failed activation, it is not
				// counted.
				if (!_success)
				{
					ErrorBox.Show("فشل في الإستعلام عن حالة رسالة التفغيل", _er);
				}
				else//success
				{
					// Status 5 gets a fixed multi-line warning; every other status is turned into
					// text by MessageStatus.GetStatus.
					if (_message_status == 5)
					{
						string msg = "لم يتمكن نظام الرسائل من إرسال رسالة كود التفعيل نتيجة أحد الأسباب التالية\r\n";
						msg += "أولا: قد يكون الهاتف مشترك في أحد الخدمات التي تمنع استقبال الرسائل الإخبارية او الإعلانية\r\n";
						msg += "ثانيا: قد يكون الهاتف مغلق او محجوب بواسطة مزود الخدمة\r\n";
						msg += "ثالثا: قد يكون الهاتف بنظام الكارت خارج فترة الصلاحية\r\n";
						msg += "إذا كان لديك رقم هاتف آخر من فضلك حاول التسجيل برقم الهاتف الآخر";

						MyMessageBox.Show(msg, "نأسف: فشل في إرسال كود التفعيل", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					}
					else
					{
						MyMessageBox.Show("حالة رسالة التفعيل هي\r\n" + MessageStatus.GetStatus(_message_status), "رسالة كود التفعيل", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					}
				}
			}
			catch (Exception e)
			{
				_er = "Exception in frmActivateUser_ar.Activate_UpdateInterface: " + e.Message;
				BasicClass.WriteToLog(_er);
				MyMessageBox.Show(_er);
			}
		}

		/// <summary>
		/// Cancels closing while an operation is in flight, so the form stays open for the
		/// callback's Invoke to reach it.
		/// </summary>
		private void frmActivateUser_ar_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(BasicClass._is_system_busy)
			{
				MyMessageBox.Show("يقوم البرنامج بإجراء عملية أخرى برجاء الانتظار");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Maps Ctrl+A, Ctrl+V, Ctrl+C and Ctrl+X to the TextBox's own select-all and clipboard
		/// methods; the other five KeyDown handlers do the same for their boxes.
		/// </summary>
		private void txtU_Mobile_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.Control & e.KeyCode == Keys.A)	txtU_Mobile.SelectAll();
			if(e.Control & e.KeyCode == Keys.V)	txtU_Mobile.Paste();
			if(e.Control & e.KeyCode == Keys.C)	txtU_Mobile.Copy();
			if(e.Control & e.KeyCode == Keys.X)	txtU_Mobile.Cut();
		}

		private void txtU_Account_Number1_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.Control & e.KeyCode == Keys.A)	txtU_Account_Number1.SelectAll();
			if(e.Control & e.KeyCode == Keys.V)	txtU_Account_Number1.Paste();
			if(e.Control & e.KeyCode == Keys.C)	txtU_Account_Number1.Copy();
			if(e.Control & e.KeyCode == Keys.X)	txtU_Account_Number1.Cut();
		}

		private void txtU_Account_Number2_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.Control & e.KeyCode == Keys.A)	txtU_Account_Number2.SelectAll();
			if(e.Control & e.KeyCode == Keys.V)	txtU_Account_Number2.Paste();
			if(e.Control & e.KeyCode == Keys.C)	txtU_Account_Number2.Copy();
			if(e.Control & e.KeyCode == Keys.X)	txtU_Account_Number2.Cut();
		}

		private void txtUAC1_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.Control & e.KeyCode == Keys.A)	txtUAC1.SelectAll();
			if(e.Control & e.KeyCode == Keys.V)	txtUAC1.Paste();
			if(e.Control & e.KeyCode == Keys.C)	txtUAC1.Copy();
			if(e.Control & e.KeyCode == Keys.X)	txtUAC1.Cut();
		}

		private void txtUAC2_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.Control & e.KeyCode == Keys.A)	txtUAC2.SelectAll();
			if(e.Control & e.KeyCode == Keys.V)	txtUAC2.Paste();
			if(e.Control & e.KeyCode == Keys.C)	txtUAC2.Copy();
			if(e.Control & e.KeyCode == Keys.X)	txtUAC2.Cut();
		}

		private void txtUAC3_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.Control & e.KeyCode == Keys.A)	txtUAC3.SelectAll();
			if(e.Control & e.KeyCode == Keys.V)	txtUAC3.Paste();
			if(e.Control & e.KeyCode == Keys.C)	txtUAC3.Copy();
			if(e.Control & e.KeyCode == Keys.X)	txtUAC3.Cut();
		}

		/// <summary>
		/// Standard designer disposal: it disposes the components container, which owns il_108X29,
		/// and then the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-built layout. It caps the mobile box at 8 characters and the other five boxes
		/// at 3, which the TextChanged auto-advance relies on. It sets the tab order as mobile,
		/// account halves, code parts, button and link, and wires the event handlers. The form is
		/// right-to-left, while the panel and the boxes are left-to-right.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivateUser_ar));
			this.btnActivate = new System.Windows.Forms.Button();
			this.il_108X29 = new System.Windows.Forms.ImageList(this.components);
			this.txtU_Mobile = new System.Windows.Forms.TextBox();
			this.lblCountryCode = new System.Windows.Forms.Label();
			this.pbWorking = new System.Windows.Forms.PictureBox();
			this.txtU_Account_Number1 = new System.Windows.Forms.TextBox();
			this.txtUAC1 = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtU_Account_Number2 = new System.Windows.Forms.TextBox();
			this.lnkQueryActivationMessage = new System.Windows.Forms.LinkLabel();
			this.txtUAC3 = new System.Windows.Forms.TextBox();
			this.txtUAC2 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.pbWorking)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnActivate
			// 
			this.btnActivate.BackColor = System.Drawing.Color.Transparent;
			this.btnActivate.FlatAppearance.BorderSize = 0;
			this.btnActivate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnActivate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnActivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnActivate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnActivate.ForeColor = System.Drawing.Color.Transparent;
			this.btnActivate.ImageIndex = 0;
			this.btnActivate.ImageList = this.il_108X29;
			this.btnActivate.Location = new System.Drawing.Point(220, 195);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(119, 29);
			this.btnActivate.TabIndex = 6;
			this.btnActivate.UseVisualStyleBackColor = false;
			this.btnActivate.MouseLeave += new System.EventHandler(this.btnActivate_MouseLeave);
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			this.btnActivate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnActivate_MouseDown);
			this.btnActivate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnActivate_MouseUp);
			this.btnActivate.MouseEnter += new System.EventHandler(this.btnActivate_MouseEnter);
			// 
			// il_108X29
			// 
			this.il_108X29.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_108X29.ImageStream")));
			this.il_108X29.TransparentColor = System.Drawing.Color.Transparent;
			this.il_108X29.Images.SetKeyName(0, "ACTIVATE-USER---UP.png");
			this.il_108X29.Images.SetKeyName(1, "ACTIVATE-USER---OVER.png");
			// 
			// txtU_Mobile
			// 
			this.txtU_Mobile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtU_Mobile.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtU_Mobile.Location = new System.Drawing.Point(244, 74);
			this.txtU_Mobile.MaxLength = 8;
			this.txtU_Mobile.Name = "txtU_Mobile";
			this.txtU_Mobile.Size = new System.Drawing.Size(94, 22);
			this.txtU_Mobile.TabIndex = 0;
			this.txtU_Mobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtU_Mobile.TextChanged += new System.EventHandler(this.txtU_Mobile_TextChanged);
			this.txtU_Mobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Mobile_KeyDown);
			this.txtU_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Mobile_KeyPress);
			// 
			// lblCountryCode
			// 
			this.lblCountryCode.BackColor = System.Drawing.Color.Transparent;
			this.lblCountryCode.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCountryCode.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblCountryCode.Location = new System.Drawing.Point(190, 76);
			this.lblCountryCode.Name = "lblCountryCode";
			this.lblCountryCode.Size = new System.Drawing.Size(36, 17);
			this.lblCountryCode.TabIndex = 8;
			this.lblCountryCode.Text = "965";
			this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbWorking
			// 
			this.pbWorking.BackColor = System.Drawing.Color.Transparent;
			this.pbWorking.Cursor = System.Windows.Forms.Cursors.Default;
			this.pbWorking.ErrorImage = null;
			this.pbWorking.Image = ((System.Drawing.Image)(resources.GetObject("pbWorking.Image")));
			this.pbWorking.InitialImage = null;
			this.pbWorking.Location = new System.Drawing.Point(178, 192);
			this.pbWorking.Name = "pbWorking";
			this.pbWorking.Size = new System.Drawing.Size(35, 35);
			this.pbWorking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbWorking.TabIndex = 34;
			this.pbWorking.TabStop = false;
			this.pbWorking.Visible = false;
			// 
			// txtU_Account_Number1
			// 
			this.txtU_Account_Number1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtU_Account_Number1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtU_Account_Number1.Location = new System.Drawing.Point(243, 109);
			this.txtU_Account_Number1.MaxLength = 3;
			this.txtU_Account_Number1.Name = "txtU_Account_Number1";
			this.txtU_Account_Number1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtU_Account_Number1.Size = new System.Drawing.Size(39, 22);
			this.txtU_Account_Number1.TabIndex = 1;
			this.txtU_Account_Number1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtU_Account_Number1.TextChanged += new System.EventHandler(this.txtU_Account_Number1_TextChanged);
			this.txtU_Account_Number1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Account_Number1_KeyDown);
			this.txtU_Account_Number1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Account_Number1_KeyPress);
			// 
			// txtUAC1
			// 
			this.txtUAC1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtUAC1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtUAC1.Location = new System.Drawing.Point(188, 147);
			this.txtUAC1.MaxLength = 3;
			this.txtUAC1.Name = "txtUAC1";
			this.txtUAC1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtUAC1.Size = new System.Drawing.Size(39, 22);
			this.txtUAC1.TabIndex = 3;
			this.txtUAC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtUAC1.TextChanged += new System.EventHandler(this.txtUAC1_TextChanged);
			this.txtUAC1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUAC1_KeyDown);
			this.txtUAC1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUAC1_KeyPress);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.txtU_Account_Number2);
			this.panel1.Controls.Add(this.lnkQueryActivationMessage);
			this.panel1.Controls.Add(this.txtUAC3);
			this.panel1.Controls.Add(this.txtUAC2);
			this.panel1.Controls.Add(this.txtU_Account_Number1);
			this.panel1.Controls.Add(this.txtUAC1);
			this.panel1.Controls.Add(this.btnActivate);
			this.panel1.Controls.Add(this.txtU_Mobile);
			this.panel1.Controls.Add(this.pbWorking);
			this.panel1.Controls.Add(this.lblCountryCode);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.panel1.Size = new System.Drawing.Size(466, 271);
			this.panel1.TabIndex = 0;
			// 
			// txtU_Account_Number2
			// 
			this.txtU_Account_Number2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtU_Account_Number2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtU_Account_Number2.Location = new System.Drawing.Point(299, 109);
			this.txtU_Account_Number2.MaxLength = 3;
			this.txtU_Account_Number2.Name = "txtU_Account_Number2";
			this.txtU_Account_Number2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtU_Account_Number2.Size = new System.Drawing.Size(39, 22);
			this.txtU_Account_Number2.TabIndex = 2;
			this.txtU_Account_Number2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtU_Account_Number2.TextChanged += new System.EventHandler(this.txtU_Account_Number2_TextChanged);
			this.txtU_Account_Number2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtU_Account_Number2_KeyDown);
			this.txtU_Account_Number2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtU_Account_Number2_KeyPress);
			// 
			// lnkQueryActivationMessage
			// 
			this.lnkQueryActivationMessage.AutoSize = true;
			this.lnkQueryActivationMessage.BackColor = System.Drawing.Color.Transparent;
			this.lnkQueryActivationMessage.DisabledLinkColor = System.Drawing.Color.Gray;
			this.lnkQueryActivationMessage.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lnkQueryActivationMessage.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lnkQueryActivationMessage.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lnkQueryActivationMessage.LinkColor = System.Drawing.Color.RoyalBlue;
			this.lnkQueryActivationMessage.Location = new System.Drawing.Point(12, 212);
			this.lnkQueryActivationMessage.Name = "lnkQueryActivationMessage";
			this.lnkQueryActivationMessage.Size = new System.Drawing.Size(143, 15);
			this.lnkQueryActivationMessage.TabIndex = 7;
			this.lnkQueryActivationMessage.TabStop = true;
			this.lnkQueryActivationMessage.Text = "الإستعلام عن حالة رسالة التفعيل";
			this.lnkQueryActivationMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkQueryActivationMessage_LinkClicked);
			// 
			// txtUAC3
			// 
			this.txtUAC3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtUAC3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtUAC3.Location = new System.Drawing.Point(299, 147);
			this.txtUAC3.MaxLength = 3;
			this.txtUAC3.Name = "txtUAC3";
			this.txtUAC3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtUAC3.Size = new System.Drawing.Size(39, 22);
			this.txtUAC3.TabIndex = 5;
			this.txtUAC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtUAC3.TextChanged += new System.EventHandler(this.txtUAC3_TextChanged);
			this.txtUAC3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUAC3_KeyDown);
			this.txtUAC3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUAC3_KeyPress);
			// 
			// txtUAC2
			// 
			this.txtUAC2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtUAC2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtUAC2.Location = new System.Drawing.Point(243, 147);
			this.txtUAC2.MaxLength = 3;
			this.txtUAC2.Name = "txtUAC2";
			this.txtUAC2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtUAC2.Size = new System.Drawing.Size(39, 22);
			this.txtUAC2.TabIndex = 4;
			this.txtUAC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtUAC2.TextChanged += new System.EventHandler(this.txtUAC2_TextChanged);
			this.txtUAC2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUAC2_KeyDown);
			this.txtUAC2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUAC2_KeyPress);
			// 
			// frmActivateUser_ar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(466, 271);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(290, 198);
			this.Name = "frmActivateUser_ar";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SMS EASY 5.0.4";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmActivateUser_ar_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pbWorking)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
