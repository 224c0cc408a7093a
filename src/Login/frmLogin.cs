/*
 * Shows a fixed-size login dialog whose Login button is enabled only while both the user name and
 * password boxes hold text. The Load handler and both TextChanged handlers apply the same check,
 * so the button is right whether the text is typed or set beforehand through the public text
 * boxes. Login and Cancel close the dialog through their DialogResult values, and Enter in the
 * password box acts like Login while it is enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QandAi.Login
{
	public partial class frmLogin : System.Windows.Forms.Form
	{
        /// <summary>
        /// Buttons take the text-box background with the form background as their text color, which
        /// with the constructor's values gives LightSteelBlue on SteelBlue, the same resting colors
        /// ctr_btn restores on mouse leave.
        /// </summary>
        private void ApplyColorScheme(Color backcolor, Color forecolor, Color txt_backcolor, Color txt_forecolor, Color btn_forecolor)
        {
            this.BackColor = backcolor;
            this.ForeColor = forecolor;
            grbLogin.BackColor = backcolor;
            grbLogin.ForeColor = forecolor;
            txtUserName.BackColor = txt_backcolor;
            txtUserName.ForeColor = txt_forecolor;
            txtPassword.BackColor = txt_backcolor;
            txtPassword.ForeColor = txt_forecolor;
            btnLogin.BackColor = txt_backcolor;
            btnLogin.ForeColor = backcolor;
            btnCancel.BackColor = txt_backcolor;
            btnCancel.ForeColor = backcolor;
            pictureBox.BackColor = backcolor;
        }

		public frmLogin()
		{
			InitializeComponent();
            ApplyColorScheme(Color.SteelBlue, Color.Gold, Color.LightSteelBlue, Color.Black, Color.Black);
		}

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Runs at load as well as on every edit, so text placed in the public boxes before the
            // form is shown is counted.
            if (txtUserName.Text == "" || txtPassword.Text == "")
            {
                btnLogin.Enabled = false;
            }
            else
            {
                btnLogin.Enabled = true;
            }
        }

        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            if (txtUserName.Text == "" || txtPassword.Text == "")
            {
                btnLogin.Enabled = false;
            }
            else
            {
                btnLogin.Enabled = true;
            }
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (txtPassword.Text == "" || txtUserName.Text == "")
            {
                btnLogin.Enabled = false;
            }
            else
            {
                btnLogin.Enabled = true;
            }
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, so Enter submits
            // like the Login button; the Enabled check keeps an empty field from submitting.
            if (e.KeyChar == (char)Keys.Enter && btnLogin.Enabled)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
	}
}
