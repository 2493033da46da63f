using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace WeldaVo
{
    /// <summary>
    /// About box of the older version (menu Help > About in FormNetworkTree): the program's name,
    /// version, copyright and description, read from the assembly.
    /// </summary>
    public class FormAboutBox : Form
    {
        public FormAboutBox()
        {
            // The executing assembly is the one that holds this class, so every detail shown comes
            // from this program's own assembly.
            Assembly assembly = Assembly.GetExecutingAssembly();

            this.Text = "About " + AssemblyTitle(assembly);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 230);

            PictureBox logo = new PictureBox();
            logo.Image = global::WeldaVo.Properties.Resources.NornetixLogo_O2;
            logo.SizeMode = PictureBoxSizeMode.Zoom;
            logo.SetBounds(12, 12, 130, 170);

            Label labelText = new Label();
            labelText.SetBounds(155, 12, 253, 170);
            // A missing attribute yields null through ?. and string concatenation turns that null
            // into an empty string, so its line stays blank instead of throwing.
            labelText.Text = AssemblyTitle(assembly) + Environment.NewLine
                + "Version " + assembly.GetName().Version + Environment.NewLine
                + Attribute<AssemblyCopyrightAttribute>(assembly)?.Copyright + Environment.NewLine
                + Attribute<AssemblyCompanyAttribute>(assembly)?.Company + Environment.NewLine + Environment.NewLine
                + Attribute<AssemblyDescriptionAttribute>(assembly)?.Description;

            Button buttonOk = new Button();
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.SetBounds(333, 195, 75, 23);
            // DialogResult alone only ends a ShowDialog call; the explicit Close also closes the
            // form when it is shown modeless.
            buttonOk.Click += (sender, e) => this.Close();

            this.Controls.Add(logo);
            this.Controls.Add(labelText);
            this.Controls.Add(buttonOk);
            // Setting the same button for both roles means Enter and Escape both end the dialog.
            this.AcceptButton = buttonOk;
            this.CancelButton = buttonOk;
        }

        private static T Attribute<T>(Assembly assembly) where T : Attribute
        {
            // GetCustomAttribute returns null when the assembly lacks the attribute, and casting
            // null to T is allowed; if the attribute appears more than once, the call throws.
            return (T)System.Attribute.GetCustomAttribute(assembly, typeof(T));
        }

        private static string AssemblyTitle(Assembly assembly)
        {
            AssemblyTitleAttribute title = Attribute<AssemblyTitleAttribute>(assembly);
            // For example, a missing title attribute or a title of "" both give the assembly's
            // simple name.
            return title != null && title.Title != "" ? title.Title : assembly.GetName().Name;
        }
    }
}
