// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): forms, user controls, message box and
// input box on Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form owner;
        private Icon icon;
        private Image image;

        public FormIconOptions(Form owner) { this.owner = owner; }

        public Icon Icon
        {
            get { return icon; }
            set { icon = value; if (value != null) owner.Icon = value; }
        }

        /// <summary>The form's icon given as an image.</summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (value is Bitmap bmp)
                {
                    try { owner.Icon = Icon.FromHandle(bmp.GetHicon()); }
                    catch (Exception) { /* the platform cannot make an icon from this image: keep the default icon */ }
                }
            }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
    }

    /// <summary>
    /// Shows the standard Windows Forms message box, not the skinned dialog that DevExpress
    /// XtraMessageBox draws.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>A small dialog that asks for one line of text.</summary>
    public static class XtraInputBox
    {
        /// <returns>The text entered, or null when the dialog is cancelled.</returns>
        public static string Show(string prompt, string title, string defaultResponse, MessageBoxButtons buttons)
        {
            using (var form = new Form())
            {
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new Size(320, 110);
                var label = new Label { Text = prompt, Location = new Point(10, 10), Size = new Size(300, 20) };
                var box = new TextBox { Text = defaultResponse, Location = new Point(10, 35), Size = new Size(300, 20) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 72), Size = new Size(75, 25) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, 72), Size = new Size(75, 25) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                if (buttons == MessageBoxButtons.OK) cancel.Visible = false;
                else form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }
    }
}
