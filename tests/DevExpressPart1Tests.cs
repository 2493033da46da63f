using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using WeldaVo.GUI;
using Xunit;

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
            using (var form = new UpdateAvailable(null, "3.1.0.0", true, "", "www.vendor.example", DateTime.Today, true))
            {
                form.Show();
                Application.DoEvents();

                Control info = Named(form, "labelControlInfo");
                Control current = Named(form, "labelControlCurrentVersion");
                Control latest = Named(form, "labelControlNewVersion");
                Control link = Named(form, "hyperLinkEditLink");
                Control changelog = Named(form, "richTextBoxChangelog");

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
                var newVersionItem = (DevExpress.XtraLayout.LayoutControlItem)typeof(UpdateAvailable).GetField("layoutControlItemNewVersion", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                newVersionItem.Visibility = LayoutVisibility.Never;
                Assert.False(latest.Visible);
                Assert.True(link.Top < linkTop);

                newVersionItem.Visibility = LayoutVisibility.Always;
                Assert.True(latest.Visible);
                Assert.Equal(linkTop, link.Top);
            }
        }

        private static Control Named(Form form, string name) => form.Controls.Find(name, true).Single();
    }
}
