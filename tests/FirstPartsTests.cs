/*
 * Checks three parts that work without the network. JsonConnection reads a network file from the
 * data folder into profiles, nodes and node configs, and returns null for a file that is not JSON
 * or does not exist. CRC computes the CRC-16 of the usual nine-digit check string.
 */
using System.IO;
using System.Text;
using GalvaNix;
using Xunit;
using ZenveRa;

namespace WeldaVo.Tests
{
    public class FirstPartsTests
    {
        [Fact]
        public void DvaFileIsReadWithItsProfilesAndNodes()
        {
            var list = JsonConnection.GalvaNixFromDvaFile(Path.Combine("data", "network.dva"));

            Assert.NotNull(list);
            Assert.Equal(1234, list.PINCode);
            Assert.Equal("Air BV", list.InstallerInformation.InstallerCompany);
            var home = list.Profiles["Home"];
            Assert.Equal("net-1", home.UniqueID);
            Assert.Equal(2, home.Nodes.Count);
            Assert.Equal("Kitchen", home.NodeConfigs[0].Location);
        }

        [Fact]
        public void FileThatIsNoDvaGivesNull()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "this is not json {");
            try
            {
                Assert.Null(JsonConnection.GalvaNixFromDvaFile(path));
                // Adding a suffix gives a path that does not exist, so the same call also covers
                // the missing-file case.
                Assert.Null(JsonConnection.GalvaNixFromDvaFile(path + ".missing"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Crc16GivesTheCcittCheckValues()
        {
            var crc = new CRC();
            crc.reset();
            foreach (var b in Encoding.ASCII.GetBytes("123456789"))
                crc.addByteToCRC16(b);
            Assert.Equal("31C3", crc.getCrcAsHexString());

            // The init vector counts from the next reset on.
            crc.setCrcInitVector(0xFFFF);
            // Only the start value of the register differs between the two runs, and that alone
            // gives the second expected value.
            crc.reset();
            foreach (var b in Encoding.ASCII.GetBytes("123456789"))
                crc.addByteToCRC16(b);
            Assert.Equal("29B1", crc.getCrcAsHexString());
        }
    }
}
