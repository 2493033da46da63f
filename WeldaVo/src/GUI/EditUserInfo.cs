/*
 * Shows the signed-in user's cloud account details in a dialog, tracks which fields the user has
 * changed, and sends only those fields to the cloud service. The constructor fills the text boxes
 * from the loaded user. Each box's EditValueChanged handler compares the text with that user, sets
 * or clears that field's flag, colours the box and updates the Save button. Save reads the flags
 * to build an EditUser, reads the environment from settings, awaits the edit call, stores the
 * returned user on the main form and closes the dialog. Delete clears the stored credentials,
 * awaits the delete call and closes both forms. A failed call from either button shows a message
 * box and leaves the dialog open.
 */
using System;
using DevExpress.XtraEditors;
using WeldaVo.Properties;
using WeldeRa.Infra;
using WeldeRa.BusinessObjects.User;
using System.Windows.Forms;
using WeldeRa.Infra.Constants;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.Utils;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Dialog for editing the signed-in user's cloud account. Each field has a changed flag, and
    /// Save sends only the flagged fields.
    /// </summary>
    public class EditUserInfo : XtraForm
    {
        /// <summary>
        /// The user passed to the constructor. The handlers read it as the baseline, and Save does
        /// not update it after a successful edit.
        /// </summary>
        User originalUser;

        /// <summary>
        /// One flag per field. Only the EditValueChanged handlers set or clear them, and Save reads
        /// them to decide which values go into EditUser.
        /// </summary>
        bool emailaddresChanged;
        bool passwordChanged;
        bool firstnameChanged;
        bool lastnameChanged;
        bool phoneNumberChanged;
        /// <summary>
        /// The owning form. Save replaces its user, and Delete closes it.
        /// </summary>
        Main main;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private TextEdit textEditNewPassword;
        private TextEdit textEditCurrentPassword;
        private SimpleButton simpleButtonDelete;
        private SimpleButton simpleButtonSave;
        private TextEdit textEditPhoneNumber;
        private TextEdit textEditEmailAddress;
        private TextEdit textEditLastName;
        private TextEdit textEditFirstName;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem6;

        /// <summary>
        /// Save and Delete replace this from the LastEnvironment setting.
        /// </summary>
        private CloudEnvironment env = CloudEnvironment.BFF;

        public EditUserInfo(Main main, User user)
        {
            // This creates the boxes and attaches the handlers, so it must run before the Text
            // assignments below.
            InitializeComponent();

            this.main = main;
            // This must be set before the Text assignments below, because they raise the
            // EditValueChanged handlers, which compare against originalUser.
            originalUser = user;

            // A field that matches the loaded user ends up unflagged and without the green
            // background.
            textEditEmailAddress.Text = user.emailAddress;
            textEditFirstName.Text = user.firstName;
            textEditLastName.Text = user.lastName;
            textEditPhoneNumber.Text = user.phoneNumber;
        }

        private void textEditEmailAddress_EditValueChanged(object sender, EventArgs e)
        {
            // An empty field never counts as a change, so this dialog cannot clear a value. The
            // comparison is untrimmed, so a trailing space counts as a change even though Save
            // trims it.
            if (!string.IsNullOrEmpty(textEditEmailAddress.Text) &&
                originalUser?.emailAddress != textEditEmailAddress.Text)
            {
                // Save starts disabled in the designer, so the first flagged field is what enables
                // it.
                emailaddresChanged = true;
                simpleButtonSave.Enabled = true;
                // Light green marks a field whose value will be sent.
                textEditEmailAddress.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                textEditEmailAddress.Properties.Appearance.Options.UseBackColor = true;
            }
            else
            {
                emailaddresChanged = false;
                textEditEmailAddress.Properties.Appearance.Options.UseBackColor = false;
            }
        }

        /// <summary>
        /// The result depends on both boxes together. For example, current "x" with an empty new
        /// box gives no change, and filling the new box with "y" then flags both boxes and turns
        /// them green.
        /// </summary>
        private void textEditPassword_EditValueChanged(object sender, EventArgs e)
        {
            // Both password boxes share this handler. A change needs both boxes filled, and
            // neither is compared with stored data.
            if (!string.IsNullOrEmpty(textEditCurrentPassword.Text) &&
                !string.IsNullOrEmpty(textEditNewPassword.Text))
            {
                passwordChanged = true;
                simpleButtonSave.Enabled = true;
                textEditCurrentPassword.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                textEditCurrentPassword.Properties.Appearance.Options.UseBackColor = true;
                textEditNewPassword.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                textEditNewPassword.Properties.Appearance.Options.UseBackColor = true;
            }
            else
            {
                passwordChanged = false;
                textEditCurrentPassword.Properties.Appearance.Options.UseBackColor = false;
                textEditNewPassword.Properties.Appearance.Options.UseBackColor = false;
            }
        }

        /// <summary>
        /// Uses the same test as the email handler, applied to the first name.
        /// </summary>
        private void textEditFirstName_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textEditFirstName.Text) &&
                originalUser?.firstName != textEditFirstName.Text)
            {
                firstnameChanged = true;
                simpleButtonSave.Enabled = true;
                textEditFirstName.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                textEditFirstName.Properties.Appearance.Options.UseBackColor = true;
            }
            else
            {
                firstnameChanged = false;
                // Save stays enabled only while another field is flagged. This field's flag was
                // just cleared, so it is left out of the OR.
                simpleButtonSave.Enabled = emailaddresChanged || passwordChanged || lastnameChanged || phoneNumberChanged;
                textEditFirstName.Properties.Appearance.Options.UseBackColor = false;
            }
        }

        private void textEditLastName_EditValueChanged(object sender, EventArgs e)
        {
            // Compares with the loaded last name the same way, so clearing the box leaves the
            // stored last name unchanged.
            if (!string.IsNullOrEmpty(textEditLastName.Text) &&
                originalUser?.lastName != textEditLastName.Text)
            {
                lastnameChanged = true;
                simpleButtonSave.Enabled = true;
                textEditLastName.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                textEditLastName.Properties.Appearance.Options.UseBackColor = true;
            }
            else
            {
                lastnameChanged = false;
                // Recomputes Save from the four flags other than the last-name flag.
                simpleButtonSave.Enabled = emailaddresChanged || passwordChanged || firstnameChanged || phoneNumberChanged;
                textEditLastName.Properties.Appearance.Options.UseBackColor = false;
            }
        }

        private void textEditPhoneNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Compares with the loaded phone number the same way.
            if (!string.IsNullOrEmpty(textEditPhoneNumber.Text) &&
                originalUser?.phoneNumber != textEditPhoneNumber.Text)
            {
                phoneNumberChanged = true;
                simpleButtonSave.Enabled = true;
                textEditPhoneNumber.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                textEditPhoneNumber.Properties.Appearance.Options.UseBackColor = true;
            }
            else
            {
                phoneNumberChanged = false;
                // Recomputes Save from the four flags other than the phone flag.
                simpleButtonSave.Enabled = emailaddresChanged || passwordChanged || firstnameChanged || lastnameChanged;
                textEditPhoneNumber.Properties.Appearance.Options.UseBackColor = false;
            }
        }

        /// <summary>
        /// The handler is async void, so the try block is what keeps a failed cloud call from
        /// escaping as an unhandled exception.
        /// </summary>
        private async void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // Fields left unset on EditUser are not sent as changes.
            var editUser = new EditUser();

            // Each flag is checked on its own. For example, if only the phone flag is set, the
            // request carries only phoneNumber.
            if (emailaddresChanged)
            {
                editUser.emailAddress = textEditEmailAddress.Text.Trim();
            }
            if (passwordChanged)
            {
                // Passwords are sent exactly as typed, without trimming.
                editUser.currentPassword = textEditCurrentPassword.Text;
                editUser.newPassword = textEditNewPassword.Text;
            }
            if (firstnameChanged)
            {
                editUser.firstName = textEditFirstName.Text.Trim();
            }
            if (lastnameChanged)
            {
                editUser.lastName = textEditLastName.Text.Trim();
            }
            if (phoneNumberChanged)
            {
                editUser.phoneNumber = textEditPhoneNumber.Text.Trim();
            }
            // The EditUser is built before this point, so a retry after an error rebuilds it from
            // the current flags and text.
            try
            {
                // If the setting does not parse, TryParse sets env to the enum's default value,
                // not to BFF.
                Enum.TryParse(Settings.Default.LastEnvironment, out env);
                // The returned user replaces the main form's copy. The dialog closes only on
                // success, so the user's edits remain after an error.
                main.user = await WeldeRa.NornetixCloudAPI.Instance.EditUserAsync(env, editUser);
                // This is reached only when the awaited call returns without throwing.
                Close();
            }
            catch (CloudException ex)
            {
                // The full exception text is shown for cloud errors, and only the message for
                // other errors.
                XtraMessageBox.Show($"Update is failed!\nReason: {ex}", "Cloud error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Covers every failure other than CloudException, such as a failure while awaiting
                // the call.
                XtraMessageBox.Show($"Update is failed!\nReason: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The handler is async void like Save, so errors from the delete call are caught here and
        /// shown.
        /// </summary>
        private async void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            // The stored token and user are cleared before the delete call, so they are gone even
            // if the call throws.
            Settings.Default.LastToken = string.Empty;
            Settings.Default.User = null;
            // Settings.Default.Save persists the cleared token and user to the application
            // settings, so they stay cleared after a restart.
            Settings.Default.Save();
            try
            {
                // LastEnvironment is not cleared above, so the environment is still available to
                // choose where the delete goes.
                Enum.TryParse(Settings.Default.LastEnvironment, out env);
                await WeldeRa.NornetixCloudAPI.Instance.DeleteUserAsync(env);
                // The main form is closed only after the delete call has completed.
                main.Close();
                Close();
            }
            catch (CloudException ex)
            {
                // Both buttons show the same "Update is failed!" text, so a failed delete reads
                // like a failed update.
                XtraMessageBox.Show($"Update is failed!\nReason: {ex}", "Cloud error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Update is failed!\nReason: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The designer container is disposed only when disposing is true and it exists. The base
        /// form then disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in four parts: the credentials group on top, the user info group, the
        /// Save item, and the account group holding Delete. It attaches each box's handler, with
        /// both password boxes sharing one handler. Save starts disabled, the password boxes mask
        /// their input, and the email box starts green. Because AcceptButton is Save, pressing
        /// Enter triggers Save only when it is enabled. The BeginInit and EndInit calls bracket the
        /// setup so the layout is applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            textEditNewPassword = new TextEdit();
            textEditCurrentPassword = new TextEdit();
            simpleButtonDelete = new SimpleButton();
            simpleButtonSave = new SimpleButton();
            textEditPhoneNumber = new TextEdit();
            textEditEmailAddress = new TextEdit();
            textEditLastName = new TextEdit();
            textEditFirstName = new TextEdit();
            Root = new LayoutControlGroup();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem6 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)textEditNewPassword.Properties).BeginInit();
            ((ISupportInitialize)textEditCurrentPassword.Properties).BeginInit();
            ((ISupportInitialize)textEditPhoneNumber.Properties).BeginInit();
            ((ISupportInitialize)textEditEmailAddress.Properties).BeginInit();
            ((ISupportInitialize)textEditLastName.Properties).BeginInit();
            ((ISupportInitialize)textEditFirstName.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();

            layoutControl1.Controls.Add(textEditNewPassword);
            layoutControl1.Controls.Add(textEditCurrentPassword);
            layoutControl1.Controls.Add(simpleButtonDelete);
            layoutControl1.Controls.Add(simpleButtonSave);
            layoutControl1.Controls.Add(textEditPhoneNumber);
            layoutControl1.Controls.Add(textEditEmailAddress);
            layoutControl1.Controls.Add(textEditLastName);
            layoutControl1.Controls.Add(textEditFirstName);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(437, 351);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";

            textEditNewPassword.Location = new Point(122, 93);
            textEditNewPassword.Name = "textEditNewPassword";
            textEditNewPassword.Properties.UseSystemPasswordChar = true;
            textEditNewPassword.Size = new Size(291, 20);
            textEditNewPassword.StyleController = layoutControl1;
            textEditNewPassword.TabIndex = 11;
            textEditNewPassword.EditValueChanged += new EventHandler(textEditPassword_EditValueChanged);

            textEditCurrentPassword.Location = new Point(122, 69);
            textEditCurrentPassword.Name = "textEditCurrentPassword";
            textEditCurrentPassword.Properties.UseSystemPasswordChar = true;
            textEditCurrentPassword.Size = new Size(291, 20);
            textEditCurrentPassword.StyleController = layoutControl1;
            textEditCurrentPassword.TabIndex = 10;
            textEditCurrentPassword.EditValueChanged += new EventHandler(textEditPassword_EditValueChanged);

            simpleButtonDelete.Appearance.ForeColor = Color.Red;
            simpleButtonDelete.Appearance.Options.UseForeColor = true;
            simpleButtonDelete.DialogResult = DialogResult.Cancel;
            simpleButtonDelete.Location = new Point(24, 305);
            simpleButtonDelete.Name = "simpleButtonDelete";
            simpleButtonDelete.Size = new Size(389, 22);
            simpleButtonDelete.StyleController = layoutControl1;
            simpleButtonDelete.TabIndex = 9;
            simpleButtonDelete.Text = "Delete account";
            simpleButtonDelete.Click += new EventHandler(simpleButtonDelete_Click);

            simpleButtonSave.Enabled = false;
            simpleButtonSave.Location = new Point(12, 246);
            simpleButtonSave.Name = "simpleButtonSave";
            simpleButtonSave.Size = new Size(413, 22);
            simpleButtonSave.StyleController = layoutControl1;
            simpleButtonSave.TabIndex = 8;
            simpleButtonSave.Text = "Save";
            simpleButtonSave.Click += new EventHandler(simpleButtonSave_Click);

            textEditPhoneNumber.Location = new Point(122, 210);
            textEditPhoneNumber.Name = "textEditPhoneNumber";
            textEditPhoneNumber.Size = new Size(291, 20);
            textEditPhoneNumber.StyleController = layoutControl1;
            textEditPhoneNumber.TabIndex = 7;
            textEditPhoneNumber.EditValueChanged += new EventHandler(textEditPhoneNumber_EditValueChanged);

            textEditEmailAddress.Location = new Point(122, 45);
            textEditEmailAddress.Name = "textEditEmailAddress";
            textEditEmailAddress.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
            textEditEmailAddress.Properties.Appearance.Options.UseBackColor = true;
            textEditEmailAddress.Size = new Size(291, 20);
            textEditEmailAddress.StyleController = layoutControl1;
            textEditEmailAddress.TabIndex = 6;
            textEditEmailAddress.EditValueChanged += new EventHandler(textEditEmailAddress_EditValueChanged);

            textEditLastName.Location = new Point(122, 186);
            textEditLastName.Name = "textEditLastName";
            textEditLastName.Size = new Size(291, 20);
            textEditLastName.StyleController = layoutControl1;
            textEditLastName.TabIndex = 5;
            textEditLastName.EditValueChanged += new EventHandler(textEditLastName_EditValueChanged);

            textEditFirstName.Location = new Point(122, 162);
            textEditFirstName.Name = "textEditFirstName";
            textEditFirstName.Size = new Size(291, 20);
            textEditFirstName.StyleController = layoutControl1;
            textEditFirstName.TabIndex = 4;
            textEditFirstName.EditValueChanged += new EventHandler(textEditFirstName_EditValueChanged);

            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem5, layoutControlGroup1, layoutControlGroup2, layoutControlGroup3 });
            Root.Name = "Root";
            Root.Size = new Size(437, 351);
            Root.TextVisible = false;

            layoutControlItem5.Control = simpleButtonSave;
            layoutControlItem5.Location = new Point(0, 234);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(417, 26);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;

            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem4, layoutControlItem2, layoutControlItem1 });
            layoutControlGroup1.Location = new Point(0, 117);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(417, 117);
            layoutControlGroup1.Text = "User info";

            layoutControlItem4.Control = textEditPhoneNumber;
            layoutControlItem4.Location = new Point(0, 48);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(393, 24);
            layoutControlItem4.Text = "Phone number";
            layoutControlItem4.TextSize = new Size(86, 13);

            layoutControlItem2.Control = textEditLastName;
            layoutControlItem2.Location = new Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(393, 24);
            layoutControlItem2.Text = "Lastname";
            layoutControlItem2.TextSize = new Size(86, 13);

            layoutControlItem1.Control = textEditFirstName;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(393, 24);
            layoutControlItem1.Text = "Firstname";
            layoutControlItem1.TextSize = new Size(86, 13);

            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem7, layoutControlItem8 });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(417, 117);
            layoutControlGroup2.Text = "User credentials";

            layoutControlItem3.Control = textEditEmailAddress;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(393, 24);
            layoutControlItem3.Text = "Email address";
            layoutControlItem3.TextSize = new Size(86, 13);

            layoutControlItem7.Control = textEditCurrentPassword;
            layoutControlItem7.Location = new Point(0, 24);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(393, 24);
            layoutControlItem7.Text = "Current password";
            layoutControlItem7.TextSize = new Size(86, 13);

            layoutControlItem8.Control = textEditNewPassword;
            layoutControlItem8.Location = new Point(0, 48);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(393, 24);
            layoutControlItem8.Text = "New pasword";
            layoutControlItem8.TextSize = new Size(86, 13);

            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem6 });
            layoutControlGroup3.Location = new Point(0, 260);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new Size(417, 71);
            layoutControlGroup3.Text = "Account";

            layoutControlItem6.Control = simpleButtonDelete;
            layoutControlItem6.Location = new Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(393, 26);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;

            AcceptButton = simpleButtonSave;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(437, 351);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.Image = Resources.NornetixLog_O2_2;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditUserInfo";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit user info";

            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)textEditNewPassword.Properties).EndInit();
            ((ISupportInitialize)textEditCurrentPassword.Properties).EndInit();
            ((ISupportInitialize)textEditPhoneNumber.Properties).EndInit();
            ((ISupportInitialize)textEditEmailAddress.Properties).EndInit();
            ((ISupportInitialize)textEditLastName.Properties).EndInit();
            ((ISupportInitialize)textEditFirstName.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
        }
    }
}
