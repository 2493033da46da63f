/*
 * A fixed dialog with a masked password field and OK and Cancel buttons. OK never closes it: it
 * shows an error and empties the field. That leaves Cancel, Escape or the close box as the only
 * ways out, and all of them end in DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.Properties;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Asks the service password (Main.barCheckItemService_CheckedChanged: OK turns service mode
    /// on). No service password is known to the program, so none is accepted and the dialog never
    /// ends with OK; service mode comes with a service role of the cloud account (Main
    /// constructor).
    /// </summary>
    public class ServiceLogin : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControlPassword;
        private TextEdit textEditPassword;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;

        public ServiceLogin()
        {
            InitializeComponent();
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // AcceptButton is this button, so pressing Enter also lands here.
            XtraMessageBox.Show("The service password is not accepted.\nService mode comes with a service role of your cloud account.", "Service", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Emptied so the next attempt starts from a blank field.
            textEditPassword.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            // components is never created by InitializeComponent, so this null check is what keeps
            // Dispose from failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelControlPassword = new LabelControl();
            textEditPassword = new TextEdit();
            simpleButtonOk = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            SuspendLayout();

            labelControlPassword.Location = new Point(12, 15);
            labelControlPassword.Name = "labelControlPassword";
            labelControlPassword.Size = new Size(100, 13);
            labelControlPassword.Text = "Service password";

            textEditPassword.Location = new Point(118, 12);
            textEditPassword.Name = "textEditPassword";
            textEditPassword.Properties.UseSystemPasswordChar = true;
            textEditPassword.Size = new Size(150, 20);
            textEditPassword.TabIndex = 0;

            simpleButtonOk.Location = new Point(112, 46);
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Size = new Size(75, 23);
            simpleButtonOk.TabIndex = 1;
            simpleButtonOk.Text = "OK";
            simpleButtonOk.Click += new EventHandler(simpleButtonOk_Click);

            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Location = new Point(193, 46);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new Size(75, 23);
            simpleButtonCancel.TabIndex = 2;
            simpleButtonCancel.Text = "Cancel";

            AcceptButton = simpleButtonOk;
            CancelButton = simpleButtonCancel;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 81);
            Controls.Add(labelControlPassword);
            Controls.Add(textEditPassword);
            Controls.Add(simpleButtonOk);
            Controls.Add(simpleButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Image = Resources.NornetixLogo_O2;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ServiceLogin";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Service login";
            ResumeLayout(false);
        }
    }
}
