using System;
using System.Windows.Forms;

namespace win_app
{
    /// <summary>
    /// Dialog that edits one number of a group: the caller fills lblGroupName, txtPhone, txtName
    /// and txtNote, and on OK reads them back trimmed. OK is given only for a valid mobile number,
    /// so the caller's Int64.Parse of txtPhone cannot fail.
    /// </summary>
    public partial class frmAddOrUpdatePhone_en : Form
    {
        public frmAddOrUpdatePhone_en()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string _phone = txtPhone.Text.Trim();
                if (!BasicClass.Is_Valid_Mobile_Number(_phone))
                {
                    MyMessageBox.Show("Invalid mobile number, insert the number with the country code e.g. 96599999999");
                    txtPhone.Focus();
                    return;
                }
                txtPhone.Text = _phone;
                // Name and note are stored in 125-character database fields; MaxLength keeps
                // typed text within it and this trims pasted or preset text.
                if (txtName.Text.Trim().Length > 125) txtName.Text = txtName.Text.Trim().Substring(0, 125);
                if (txtNote.Text.Trim().Length > 125) txtNote.Text = txtNote.Text.Trim().Substring(0, 125);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                string s = "Exception in frmAddOrUpdatePhone_en.btnOK_Click: " + ex.Message;
                BasicClass.WriteToLog(s);
                MyMessageBox.Show(s);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only digits and control keys go into the number box; Enter moves to the name.
        /// </summary>
        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                txtName.Focus();
                return;
            }
            if (char.IsControl(e.KeyChar)) return;
            if (!char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        /// <summary>
        /// Index 0 is the normal image and 1 the hover image in both lists.
        /// </summary>
        private void btnOK_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnOK.ImageIndex = 0;
        }

        private void btnOK_MouseEnter(object sender, EventArgs e)
        {
            this.btnOK.ImageIndex = 1;
        }

        private void btnOK_MouseLeave(object sender, EventArgs e)
        {
            this.btnOK.ImageIndex = 0;
        }

        private void btnOK_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnOK.ImageIndex = 1;
        }

        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            this.btnCancel.ImageIndex = 1;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            this.btnCancel.ImageIndex = 0;
        }

        private void btnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnCancel.ImageIndex = 1;
        }
    }
}
