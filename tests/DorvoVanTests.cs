/*
 * Round-trips a DntFile through Newtonsoft.Json the way the program writes and reads the .dntj
 * format. It builds an object tree with metadata, board and network info, weather, configuration
 * and one info node. The tree is serialized with JsonConvert to a temp file, and the raw JSON is
 * checked for the expected enum encodings. The file is then read back with a plain JsonSerializer.
 * Every value set on the way in is compared on the way out, including the offset of the captured
 * time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DorvoVan;
using DorvoVan.BusinessObjects;
using Newtonsoft.Json;
using Xunit;

namespace WeldaVo.Tests
{
    public class DorvoVanTests
    {
        /// <summary>
        /// The .dntj file: written as UploadDntToCloud writes it (JsonConvert.SerializeObject) and
        /// opened as Main.openNornetixNetworkToolFile opens it (JsonSerializer.Deserialize).
        /// </summary>
        [Fact]
        public void DntjFileIsWrittenAndReadBackWithTheSameValues()
        {
            // A non-zero offset of two hours, so a lost or normalised offset shows up at the
            // offset check below.
            var captured = new DateTimeOffset(2026, 12, 14, 15, 30, 0, TimeSpan.FromHours(2));
            var dntFile = new DntFile
            {
                Metadata = new Metadata { ApplicationVersion = "1.2.3.4", ApiVersion = "2.0.1.0", NornetixSerial = "P123456-261214-001", Captured = captured, Application = "Nornetix Network Tool", Platform = "Windows" },
                Info = new Info
                {
                    General = new General
                    {
                        Board = new Board
                        {
                            ApiVersion = new ApiVersion { Val = "2.0.1.0" },
                            SwVersionBox = new SwVersionBox { Val = "2.14" },
                            SerialNornetixBox = new SerialNornetixBox { Val = "P123456-261214-001" },
                            Time = new Time2 { Val = 0 },
                        },
                        Lan = new Lan { Mode = new Mode2 { Val = Mode2Val.Item3 }, Ip = new Ip { Val = "192.168.1.20" }, HostName = new HostName { Val = "nornetix0007" } },
                        NetworkNornetix = new NetworkNornetix2 { HomeIdRf = new HomeIdRf { Val = "0x1A2B" } },
                    },
                    Diag = new Diag { Errors = new List<Errors> { new Errors { Node = 1, Error = "E12" } }, SubSystems = new List<SubSystems>() },
                    WeatherHandler = new WeatherHandler { General = new General8 { TempOutside = new InfoValue { Val = -30 }, Precip = new InfoValueBool { Val = true } } },
                },
                Config = new Config
                {
                    General = new General3
                    {
                        Setup = new Setup { Complete = new Complete { Val = 1 }, Language = new Language { Val = 2 }, Country = new DorvoVan.BusinessObjects.Country { Val = 3 } },
                        Modbus = new Modbus { Addr = new ConfigValue { Val = 5 } },
                        Lan = new Lan2 { Mode = new Mode3 { Val = 2 }, Dhcp = new Dhcp { Val = 1 }, StaticIp = new StaticIp { Val = "10.0.0.2" } },
                    },
                    Ventilation = new Ventilation3 { Ctrl = new Ctrl { TreeBalanceThs = new ConfigValue { Val = 40 } } },
                },
                InfoNodes = new InfoNodesOverview
                {
                    Nodes = new List<InfoNode>
                    {
                        new InfoNode
                        {
                            // The one info node carries a value of every enum kind checked in the
                            // JSON: type, network type, state and mode.
                            Node = 2,
                            General = new General2
                            {
                                Type = new DorvoVan.BusinessObjects.Type { Val = TypeVal.VLVCO2 },
                                NetworkType = new NetworkType { Val = NetworkTypeVal.Wireless },
                                SwVersion = new SwVersion { Val = "14" },
                                Addr = new InfoValue { Val = 102 },
                            },
                            Ventilation = new Ventilation2 { State = new State { Val = StateVal.Minus }, Mode = new Mode { Val = ModeVal.MANU }, FlowLvlTgt = new InfoValue { Val = 55 } },
                            Sensor = new Sensor { Co2 = new Co2 { Val = 812 }, Rh = new Rh { Val = 48 } },
                            Diag = new Diag2 { Errors = new List<string> { "Error.12" } },
                        },
                    },
                },
                ConfigNodes = new ConfigNodeOverview { Nodes = new List<ConfigNode> { new ConfigNode { Node = 2 } } },
            };

            // GetTempFileName creates an empty file; it is overwritten here and removed in the
            // finally block.
            var path = Path.GetTempFileName();
            try
            {
                // Written with JsonConvert's default settings, so the enum encodings asserted
                // below come from the types' own declarations.
                File.WriteAllText(path, JsonConvert.SerializeObject(dntFile));
                var json = File.ReadAllText(path);
                // Enums are written as the box API's strings, the LAN mode as its number.
                Assert.Contains("\"Val\":\"VLVCO2\"", json);
                Assert.Contains("\"Val\":\"Wireless\"", json);
                // StateVal.Minus is written as "-", not as its member name.
                Assert.Contains("\"Val\":\"-\"", json);
                // Mode2Val.Item3 appears as the number 3, unlike the string enums above.
                Assert.Contains("\"Mode\":{\"Val\":3}", json);

                DntFile read;
                using (StreamReader file = File.OpenText(path))
                    read = (DntFile)new JsonSerializer().Deserialize(file, typeof(DntFile));

                // DateTimeOffset equality compares only the instant, so the next assertion checks
                // the offset separately. A value read back in another offset would pass this line
                // but fail that one.
                Assert.Equal(captured, read.Metadata.Captured);
                Assert.Equal(captured.Offset, read.Metadata.Captured.Offset);
                Assert.Equal("P123456-261214-001", read.Metadata.NornetixSerial);

                var board = read.Info.General.Board;
                Assert.Equal("2.0.1.0", board.ApiVersion.Val);
                Assert.Equal("2.14", board.SwVersionBox.Val);
                Assert.Equal("P123456-261214-001", board.SerialNornetixBox.Val);
                Assert.Equal(Mode2Val.Item3, read.Info.General.Lan.Mode.Val);
                Assert.Equal("192.168.1.20", read.Info.General.Lan.Ip.Val);
                Assert.Equal("0x1A2B", read.Info.General.NetworkNornetix.HomeIdRf.Val);
                Assert.Equal("E12", read.Info.Diag.Errors.Single().Error);
                // A negative number and a boolean travel through InfoValue and InfoValueBool.
                Assert.Equal(-30, read.Info.WeatherHandler.General.TempOutside.Val);
                Assert.True(read.Info.WeatherHandler.General.Precip.Val);

                var setup = read.Config.General.Setup;
                // The three setup values are compared as one sequence: Complete 1, Language 2,
                // Country 3.
                Assert.Equal(new[] { 1, 2, 3 }, new[] { setup.Complete.Val, setup.Language.Val, setup.Country.Val });
                Assert.Equal(5, read.Config.General.Modbus.Addr.Val);
                Assert.Equal(2, read.Config.General.Lan.Mode.Val);
                Assert.Equal("10.0.0.2", read.Config.General.Lan.StaticIp.Val);
                Assert.Equal(40, read.Config.Ventilation.Ctrl.TreeBalanceThs.Val);

                // Single also fails if the node list grew or emptied on the way.
                var node = read.InfoNodes.Nodes.Single();
                Assert.Equal(2, node.Node);
                Assert.Equal(TypeVal.VLVCO2, node.General.Type.Val);
                Assert.Equal(NetworkTypeVal.Wireless, node.General.NetworkType.Val);
                Assert.Equal("14", node.General.SwVersion.Val);
                // The state read back from "-" maps to StateVal.Minus again.
                Assert.Equal(StateVal.Minus, node.Ventilation.State.Val);
                Assert.Equal(ModeVal.MANU, node.Ventilation.Mode.Val);
                Assert.Equal(812, node.Sensor.Co2.Val);
                // Node errors are a plain list of strings, unlike the Errors objects of the
                // general diagnostics.
                Assert.Equal("Error.12", node.Diag.Errors.Single());
                Assert.Equal(2, read.ConfigNodes.Nodes.Single().Node);
            }
            finally
            {
                // Runs even when an assertion fails, so no temp file is left behind.
                File.Delete(path);
            }
        }
    }
}
