/*
 * Shows a language choice between two radio buttons and closes with DialogResult.OK once one of
 * them is checked. Both radio buttons are internal, so other code in the assembly can read the
 * choice. The OK button switches between its two images on mouse events.
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    internal partial class frmSelectUserInterface : Form
    {
        #region Constructor of the Class

        internal frmSelectUserInterface()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Neither radio button is set as checked in the designer, so pressing OK before
                // choosing shows a bilingual prompt and leaves the form open.
                if (!rdoArabicInterface.Checked && !rdoEnglishInterface.Checked)
                {
                    MessageBox.Show("من فضلك قم بإختيار لغة واجهة تطبيق البرنامج التي تريد العمل عليها" + "\r\n" + 
                        "Please select language for application interface.");
                    return;
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch { ; }
        }

        private void btnOK_MouseDown(object sender, MouseEventArgs e)
        {
            // Image 0 is the normal picture and image 1 the hover picture. Pressing shows the
            // normal one, and releasing over the button shows the hover one again.
            btnOK.ImageIndex = 0;
        }

        private void btnOK_MouseEnter(object sender, EventArgs e)
        {
            btnOK.ImageIndex = 1;
        }

        private void btnOK_MouseLeave(object sender, EventArgs e)
        {
            btnOK.ImageIndex = 0;
        }

        private void btnOK_MouseUp(object sender, MouseEventArgs e)
        {
            btnOK.ImageIndex = 1;
        }

        #endregion
    }
}
