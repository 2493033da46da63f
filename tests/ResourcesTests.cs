using System.Drawing;
using System.Resources;
using Xunit;

namespace WeldaVo.Tests
{
    public class ResourcesTests
    {
        // The .resx with images are built as preserialized resources; under Mono they must still
        // come back as a Bitmap and an Icon, under the names that the generated classes and the
        // forms' ComponentResourceManager look up.
        [Fact]
        public void ImagesAndIconsLoadUnderTheNamesTheCodeLooksUp()
        {
            var assembly = typeof(LogEvent).Assembly;
            var resources = new ResourceManager("WeldaVo.Properties.Resources", assembly);
            Assert.IsType<Bitmap>(resources.GetObject("icon_refresh"));
            Assert.IsType<Icon>(resources.GetObject("O21"));

            var main = new ResourceManager("WeldaVo.GUI.Main", assembly);
            Assert.IsType<Icon>(main.GetObject("Main.IconOptions.Icon"));
            Assert.IsType<Bitmap>(main.GetObject("barButtonItemOpen.ImageOptions.LargeImage"));
        }
    }
}
