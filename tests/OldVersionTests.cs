using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace WeldaVo.Tests
{
    /// <summary>
    /// The older version's jobs (FormNetworkTree and its windows).
    /// </summary>
    public class OldVersionTests
    {
        /// <summary>
        /// Save/print information (FormSaveInformation): the network node list of 40 nodes takes
        /// two pages (35 a page), and the page header (TwoColumnHeaderFooter: "Group", "Nornetix",
        /// "1") stands on both.
        /// </summary>
        [Fact]
        public void SavedNodeListHasThePageHeaderOnEveryPage()
        {
            List<ClassComponentsInterface> components = new List<ClassComponentsInterface>();
            for (int node = 1; node <= 40; node++)
            {
                // A node whose link is lost ("10") is read without asking the driver.
                ClassComponentsUnknown component = new ClassComponentsUnknown();
                component.setupComponent((ModuleDriver_2013)null, new[] { node.ToString(), "40", "unknown", "0", "10", "1", "1", "0", "auto", "0", "0", "0", "0", "0", "255", "0" });
                component.refreshParams(false);
                components.Add(component);
            }
            ClassComponents.updateComponentsList(components);
            string pdf = Path.Combine(Path.GetTempPath(), "OldVersionTests-" + Guid.NewGuid() + ".pdf");

            try
            {
                using (FormSaveInformation form = new FormSaveInformation(false, "-1"))
                {
                    ComboBox report = form.Controls.Find("comboBox1", true).OfType<ComboBox>().Single();
                    report.SelectedIndex = report.Items.IndexOf("Network nodelist");
                    Assert.True(form.createPDF(pdf));
                }

                PdfReader reader = new PdfReader(pdf);
                Assert.Equal(2, reader.NumberOfPages);
                for (int page = 1; page <= reader.NumberOfPages; page++)
                {
                    string content = Encoding.GetEncoding(28591).GetString(reader.GetPageContent(page));
                    Assert.Contains("(Nornetix)", content);
                    Assert.Contains("(Group)", content);
                    Assert.Contains("(1)", content);
                }
                reader.Close();
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        /// <summary>
        /// A service setting of a valve whose earlier parameters are unassigned (read back empty,
        /// so they get no service row) goes to the parameter of the row it was set on.
        /// </summary>
        [Fact]
        public void ServiceSettingReachesTheParameterOfItsRow()
        {
            using (new DeviceStandIn(Path.GetFullPath(Path.Combine("data", "old", "network-valve.json"))))
            {
                ModuleDriver_2013 driver = new ModuleDriver_2013();
                try
                {
                    Assert.True(driver.connection_connect());
                    ClassComponentsVcb valve = new ClassComponentsVcb();
                    valve.setupComponent(driver, new[] { "2", "2", "vlv", "0", "0", "1", "1", "auto", "auto", "0", "0", "0", "0", "0", "255", "50", "0", "1.2", "21.5", "" });
                    valve.refreshParams(true);
                    ClassComponents.updateComponentsList(new List<ClassComponentsInterface> { valve });

                    ClassComponents.setServiceSetting("2", "MAX MOTOR STEPS", "900");
                    Assert.Equal("900", driver.node_paraGet("2", "199"));
                }
                finally
                {
                    driver.connection_disconnect();
                }
            }
        }
    }
}
