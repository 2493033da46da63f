/*
 * Runs the cloud login dialog. The constructor fills the environment list and restores the last
 * environment and user name from Settings. The Login handler authenticates, fetches the user and,
 * only when both succeed, saves the settings, sets the public result fields and closes with OK.
 * Callers read loginSuccesful and loggedInUser after ShowDialog returns. Cancel closes through its
 * DialogResult without touching either field, so they stay false and null. Both cloud calls block
 * the UI thread while the wait cursor shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using WeldaVo.Properties;
using WeldeRa;
using WeldeRa.BusinessObjects.User;
using WeldeRa.Infra;
using WeldeRa.Infra.Constants;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Cloud login: environment, user name (e-mail address) and password. A successful login sets
    /// loginSuccesful and loggedInUser and stores the environment, user name, refresh token and user
    /// in the settings that Program reads at the next start. A failed login shows the client's error
    /// and the dialog stays open.
    /// </summary>
    public class LoginScreen : XtraForm
    {
        /// <summary>
        /// Read by the caller once the dialog has closed. It is set to true only after the settings
        /// have been saved.
        /// </summary>
        public bool loginSuccesful = false;
        /// <summary>
        /// The user returned by GetUserAsync; it stays null unless the login succeeded.
        /// </summary>
        public User loggedInUser = null;

        private IContainer components = null;
        private LabelControl labelControlEnvironment;
        private LabelControl labelControlUsername;
        private LabelControl labelControlPassword;
        private ComboBoxEdit comboBoxEditEnvironment;
        private TextEdit textEditUsername;
        private TextEdit textEditPassword;
        private SimpleButton simpleButtonLogin;
        private SimpleButton simpleButtonCancel;

        /// <param name="startup">True when the dialog is shown at the program's start, before any
        /// window is open: it then shows in the task bar and Cancel ends the program.</param>
        public LoginScreen(bool startup)
        {
            InitializeComponent();

            ShowInTaskbar = startup;
            simpleButtonCancel.Text = startup ? "Exit" : "Cancel";

            // The environments the cloud client has addresses for.
            foreach (CloudEnvironment environment in new[] { CloudEnvironment.DEV, CloudEnvironment.INT, CloudEnvironment.TST, CloudEnvironment.PRD })
            {
                comboBoxEditEnvironment.Properties.Items.Add(environment);
            }
            // The last environment and user name are offered again.
            CloudEnvironment lastEnvironment;
            // The stored environment is used only when Enum.TryParse accepts the text and the
            // value is one of the listed environments. Otherwise PRD is chosen, for example when
            // the setting is null, empty or unknown.
            comboBoxEditEnvironment.EditValue = Enum.TryParse(Settings.Default.LastEnvironment, out lastEnvironment) && comboBoxEditEnvironment.Properties.Items.Contains(lastEnvironment)
                ? lastEnvironment : CloudEnvironment.PRD;
            textEditUsername.Text = Settings.Default.LastUsername ?? "";
        }

        private void simpleButtonLogin_Click(object sender, EventArgs e)
        {
            // The user name needs at least one non-space character, while the password only has to
            // be non-empty. If either check fails, nothing is sent and the dialog stays open.
            if (string.IsNullOrWhiteSpace(textEditUsername.Text) || string.IsNullOrEmpty(textEditPassword.Text))
            {
                XtraMessageBox.Show("Enter your user name and password.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CloudEnvironment environment = (CloudEnvironment)comboBoxEditEnvironment.EditValue;
            // Only the user name is trimmed; the password is sent exactly as typed.
            string username = textEditUsername.Text.Trim();
            Cursor = Cursors.WaitCursor;
            try
            {
                // The installer api: the program's cloud calls are the user's own data and its
                // projects (upload), and the project calls need this type.
                NornetixCloudAPI.Instance.SetApi(ApiType.INSTALLER);
                // Task.Run keeps the awaited calls off the UI synchronization context, so waiting
                // here cannot block on itself; GetResult throws the client's own exception.
                bool authenticated = System.Threading.Tasks.Task.Run(async () => await NornetixCloudAPI.Instance.Authenticate(environment, username, textEditPassword.Text)).GetAwaiter().GetResult();
                // GetUserAsync is called only after a successful authentication. A refused
                // authentication and a null user both lead to the same message below.
                User user = authenticated ? System.Threading.Tasks.Task.Run(async () => await NornetixCloudAPI.Instance.GetUserAsync(environment)).GetAwaiter().GetResult() : null;
                if (user == null)
                {
                    XtraMessageBox.Show("Login failed!\nReason: the cloud gave no user for this account.", "Cloud error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning inside the try block still runs the finally block, so the cursor
                    // is reset. The typed password is kept for another try.
                    return;
                }

                // The settings are saved before the result fields are set. A Save failure
                // therefore ends in the general catch, with loginSuccesful still false.
                Settings.Default.LastEnvironment = environment.ToString();
                Settings.Default.LastUsername = username;
                Settings.Default.LastToken = NornetixCloudAPI.Instance.GetRefreshToken(environment);
                Settings.Default.User = JsonConvert.SerializeObject(user);
                Settings.Default.Save();

                loggedInUser = user;
                loginSuccesful = true;
                // This OK is the value ShowDialog returns to the caller.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (CloudException ex)
            {
                // As in EditUserInfo: the whole exception text for cloud errors, the message for
                // others. The password is cleared for the next try.
                XtraMessageBox.Show($"Login failed!\nReason: {ex}", "Cloud error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textEditPassword.Text = "";
            }
            catch (Exception ex)
            {
                // Other failures show only the message and keep the password.
                XtraMessageBox.Show($"Login failed!\nReason: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The environment combo has its text editor disabled, so only listed values can be chosen
        /// and the cast in the Login handler sees a CloudEnvironment. Enter triggers Login and
        /// Escape triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            labelControlEnvironment = new LabelControl();
            labelControlUsername = new LabelControl();
            labelControlPassword = new LabelControl();
            comboBoxEditEnvironment = new ComboBoxEdit();
            textEditUsername = new TextEdit();
            textEditPassword = new TextEdit();
            simpleButtonLogin = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            SuspendLayout();

            labelControlEnvironment.Location = new Point(12, 15);
            labelControlEnvironment.Name = "labelControlEnvironment";
            labelControlEnvironment.Size = new Size(90, 13);
            labelControlEnvironment.Text = "Environment";

            comboBoxEditEnvironment.Location = new Point(110, 12);
            comboBoxEditEnvironment.Name = "comboBoxEditEnvironment";
            comboBoxEditEnvironment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditEnvironment.Size = new Size(220, 20);
            comboBoxEditEnvironment.TabIndex = 0;

            labelControlUsername.Location = new Point(12, 41);
            labelControlUsername.Name = "labelControlUsername";
            labelControlUsername.Size = new Size(90, 13);
            labelControlUsername.Text = "E-mail address";

            textEditUsername.Location = new Point(110, 38);
            textEditUsername.Name = "textEditUsername";
            textEditUsername.Size = new Size(220, 20);
            textEditUsername.TabIndex = 1;

            labelControlPassword.Location = new Point(12, 67);
            labelControlPassword.Name = "labelControlPassword";
            labelControlPassword.Size = new Size(90, 13);
            labelControlPassword.Text = "Password";

            textEditPassword.Location = new Point(110, 64);
            textEditPassword.Name = "textEditPassword";
            textEditPassword.Properties.UseSystemPasswordChar = true;
            textEditPassword.Size = new Size(220, 20);
            textEditPassword.TabIndex = 2;

            simpleButtonLogin.Location = new Point(174, 98);
            simpleButtonLogin.Name = "simpleButtonLogin";
            simpleButtonLogin.Size = new Size(75, 23);
            simpleButtonLogin.TabIndex = 3;
            simpleButtonLogin.Text = "Login";
            simpleButtonLogin.Click += new EventHandler(simpleButtonLogin_Click);

            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Location = new Point(255, 98);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new Size(75, 23);
            simpleButtonCancel.TabIndex = 4;
            simpleButtonCancel.Text = "Cancel";

            AcceptButton = simpleButtonLogin;
            CancelButton = simpleButtonCancel;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(342, 133);
            Controls.Add(labelControlEnvironment);
            Controls.Add(comboBoxEditEnvironment);
            Controls.Add(labelControlUsername);
            Controls.Add(textEditUsername);
            Controls.Add(labelControlPassword);
            Controls.Add(textEditPassword);
            Controls.Add(simpleButtonLogin);
            Controls.Add(simpleButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Image = Resources.NornetixLog_O2_2;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoginScreen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Nornetix Network Tool - Login";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
