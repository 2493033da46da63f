using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaVo
{
    /// <summary>
    /// Service password of the older version (FormNetworkTree's "Service settings"): OK would open
    /// the service settings, Yes the same read-only. The service passwords are not in the
    /// sources, so no password is known here and every entry is refused; the dialog then ends
    /// with Cancel and service mode stays off.
    /// </summary>
    public class FormServiceLogin : Form
    {
        private TextBox textBoxPassword;
        private Label labelMessage;

        public FormServiceLogin()
        {
            this.Text = "Service login";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(300, 110);

            Label labelPassword = new Label();
            labelPassword.Text = "Password:";
            labelPassword.SetBounds(12, 15, 70, 20);

            textBoxPassword = new TextBox();
            textBoxPassword.UseSystemPasswordChar = true;
            textBoxPassword.SetBounds(85, 12, 200, 20);

            labelMessage = new Label();
            labelMessage.ForeColor = Color.Red;
            labelMessage.SetBounds(12, 42, 276, 20);

            Button buttonLogin = new Button();
            buttonLogin.Text = "Login";
            buttonLogin.SetBounds(129, 75, 75, 23);
            buttonLogin.Click += buttonLogin_Click;

            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(210, 75, 75, 23);

            this.Controls.Add(labelPassword);
            this.Controls.Add(textBoxPassword);
            this.Controls.Add(labelMessage);
            this.Controls.Add(buttonLogin);
            this.Controls.Add(buttonCancel);
            this.AcceptButton = buttonLogin;
            this.CancelButton = buttonCancel;
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // No password is known, so none is accepted.
            labelMessage.Text = "Wrong password.";
            textBoxPassword.SelectAll();
            textBoxPassword.Focus();
        }
    }
}
