using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using WeldaVo.GUI;
using Xunit;

// The program's UpdateAvailable window is built by its Designer file (linked into this project, see
// WeldaVo.Tests.csproj). Its other part, UpdateAvailable.cs, needs the main window and the network
// classes, which are not in the program's build yet; until they are, this part gives the window its
// constructor and the two handlers that the Designer file wires.
namespace WeldaVo.GUI
{
    partial class UpdateAvailable : DevExpress.XtraEditors.XtraForm
    {
        public UpdateAvailable()
        {
            InitializeComponent();
        }

        private void hyperLinkEditLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) { }

        private void UpdateAvailable_FormClosed(object sender, FormClosedEventArgs e) { }

        internal Control ControlNamed(string name) => Controls.Find(name, true).Single();

        internal DevExpress.XtraLayout.LayoutControlItem NewVersionItem => layoutControlItemNewVersion;
    }
}

namespace WeldaVo.Tests
{
    public class DevExpressPart1Tests
    {
        // The window opens with the layout the designer gave it: the info text on top, the version
        // lines below it with their captions to the left, the changelog inside its group; an item
        // set to Never hides its control and the rows below close up, Always brings it back.
        [Fact]
        public void UpdateAvailableWindowOpensWithItsLayout()
        {
            using (var form = new UpdateAvailable())
            {
                form.Show();
                Application.DoEvents();

                Control info = form.ControlNamed("labelControlInfo");
                Control current = form.ControlNamed("labelControlCurrentVersion");
                Control latest = form.ControlNamed("labelControlNewVersion");
                Control link = form.ControlNamed("hyperLinkEditLink");
                Control changelog = form.ControlNamed("richTextBoxChangelog");

                Assert.StartsWith("An update of the Nornetix Network Tool is available!", info.Text);
                Assert.Equal("3.1.0.0", latest.Text);
                Assert.Equal("www.vendor.example", link.Text);
                Assert.True(info.Visible && current.Visible && latest.Visible && changelog.Visible);

                // Captions ("Installed version:" ...) take the left part of the version rows.
                Assert.True(current.Left > info.Left + 90);
                Assert.True(info.Bottom <= current.Top && current.Bottom <= latest.Top && latest.Bottom <= link.Top);
                Assert.True(link.Bottom < changelog.Top);
                Assert.True(changelog.Bottom <= form.ClientSize.Height);

                int linkTop = link.Top;
                form.NewVersionItem.Visibility = LayoutVisibility.Never;
                Assert.False(latest.Visible);
                Assert.True(link.Top < linkTop);

                form.NewVersionItem.Visibility = LayoutVisibility.Always;
                Assert.True(latest.Visible);
                Assert.Equal(linkTop, link.Top);
            }
        }
    }
}
