/*
 * Tests NornetixCsm's frame encoding and decoding and its firmware update sequence against a
 * simulated box. Run crosses two BlockingCollections into a pair of LineEnd streams, starts a
 * FakeBox on one end and gives the driver the other. It also writes a 100-byte image to a temp
 * file and records every UpdateActionEvent. FakeBox decodes each CR-terminated frame, logs it, and
 * answers board, Nornetix and update items. It keeps the received image and switches its software
 * version only at UPGRADE_END. Tests steer the box through DropReply and then inspect Requests,
 * Image, Software and the recorded events.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;
using ZenveRa;
using static ZenveRa.Constants;

namespace WeldaVo.Tests
{
    public class CsmTests
    {
        // Stands for the caller's WeldaVo.Constants.ComponentType: a box name, and an actuator name the CSM tables know.
        private enum TestComponentType { NornetixBoxReno, NornetixActuator0 }

        [Fact]
        public void FrameIsWrittenAndReadWithItsCrc()
        {
            // The empty serial and value are written as empty fields.
            var request = new CsmMessage { serialNumber = "", CsmList = CsmList.Board, CsmAction = CsmAction.ItemGet, parameterId = 2, parameterName = "SERIALNB", value = "" };
            Assert.Equal("$;1;3;2;SERIALNB;*4B3D\r", NornetixCsm.Encode(request));

            // Text before the "$" is skipped, and the lowercase checksum is accepted.
            var reply = NornetixCsm.Decode("boot log $ABC123;1;5;2;SERIALNB;ABC123*a957\r");
            Assert.True(reply.validMessage);
            Assert.Equal("ABC123", reply.serialNumber);
            Assert.Equal(CsmList.Board, reply.CsmList);
            Assert.Equal(CsmAction.ItemGetSetResponse, reply.CsmAction);
            Assert.Equal(2, reply.parameterId);
            Assert.Equal("ABC123", reply.value);

            // Both frames must be refused. The first changes the serial under a checksum taken for
            // the original frame. The second has a correct checksum but lacks the value field and
            // the closing CR.
            Assert.False(NornetixCsm.Decode("$ABC124;1;5;2;SERIALNB;ABC123*A957\r").validMessage);
            Assert.False(NornetixCsm.Decode("$ABC123;1;5;2;SERIALNB*" + NornetixCsm.Crc(Encoding.ASCII.GetBytes("ABC123;1;5;2;SERIALNB"))).validMessage);
        }

        [Fact]
        public void UpdateSendsTheFileAndTheNodeRunsTheNewSoftware()
        {
            using (var run = new Run())
            {
                // Discovery returns the serial the box reports for its Board item 2.
                Assert.Equal("ABC123", run.Csm.DiscoverNewMaster(CancellationToken.None));
                // 17 is the product the box accepts in PREPARE. Its Software later becomes
                // "2.1.0", so the three numbers that follow reach the box as the version. 5 is
                // where the refusal test passes 2 and sees three trials.
                bool done = run.Csm.UpdateComponents(new List<string> { "ABC123" }, TestComponentType.NornetixBoxReno, 17, 2, 1, 0, run.File, CancellationToken.None, 5, true);

                Assert.True(done);
                Assert.Equal(run.Image, run.Box.Image.ToArray());
                Assert.Equal("2.1.0", run.Box.Software);
                // Each update item id from 0 to 5 was requested at least once.
                Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, run.Box.Requests.Where(m => m.CsmList == CsmList.Update).Select(m => m.parameterId).Distinct());
                Assert.DoesNotContain(run.Box.Requests, m => m.CsmList == CsmList.Nornetix);
                var percentages = run.Events.Select(e => e.Item1).ToList();
                // Progress percentages are reported in non-decreasing order.
                Assert.Equal(percentages.OrderBy(p => p), percentages);
                // The last event is 100 percent at trial 0 and marked final. Single confirms that
                // no earlier event was marked final.
                Assert.Equal(Tuple.Create(100.0, 0, true), run.Events.Last());
                Assert.Single(run.Events, e => e.Item3);
            }
        }

        [Fact]
        public void ActuatorIsPreparedOnItsNornetixItemFirst()
        {
            using (var run = new Run())
            {
                Assert.True(run.Csm.UpdateComponents(new List<string> { "ABC123" }, TestComponentType.NornetixActuator0, 17, 2, 1, 0, run.File, CancellationToken.None, 0, false));

                // For an actuator, the first frame sets Nornetix item 10, and PREPARE follows
                // directly.
                var first = run.Box.Requests[0];
                Assert.Equal(CsmList.Nornetix, first.CsmList);
                Assert.Equal(CsmAction.ItemSet, first.CsmAction);
                Assert.Equal(10, first.parameterId);
                Assert.Equal((int)UpgradeState.PREPARE, run.Box.Requests[1].parameterId);
            }
        }

        [Fact]
        public void LostReplyStartsAgainAtPrepareAsARetry()
        {
            using (var run = new Run())
            {
                int checks = 0;
                // The post-increment drops only the first UPGRADE_CHECK reply. checks counts only
                // update-check frames because && stops early on the others.
                run.Box.DropReply = m => m.CsmList == CsmList.Update && m.parameterId == (int)UpgradeState.UPGRADE_CHECK && checks++ == 0;

                Assert.True(run.Csm.UpdateComponents(new List<string> { "ABC123" }, TestComponentType.NornetixBoxReno, 17, 2, 1, 0, run.File, CancellationToken.None, 5, false));

                // Two PREPAREs show that the whole sequence restarted, and an event for trial 1
                // that is not final is reported along the way.
                Assert.Equal(2, run.Box.Requests.Count(m => m.CsmList == CsmList.Update && m.parameterId == (int)UpgradeState.PREPARE));
                Assert.Contains(run.Events, e => e.Item2 == 1 && !e.Item3);
                Assert.Equal(run.Image, run.Box.Image.ToArray());
            }
        }

        [Fact]
        public void FileOfAnotherProductIsRefusedOnEveryTrial()
        {
            using (var run = new Run())
            {
                // Product 99 makes the PREPARE value fail the box's "17." check, so each of the
                // three trials stops at PREPARE. The last event reports 0 percent, trial 2, final.
                Assert.False(run.Csm.UpdateComponents(new List<string> { "ABC123" }, TestComponentType.NornetixBoxReno, 99, 2, 1, 0, run.File, CancellationToken.None, 2, true));

                Assert.Equal(3, run.Box.Requests.Count(m => m.CsmList == CsmList.Update));
                Assert.Equal("1.0.0", run.Box.Software);
                Assert.Equal(Tuple.Create(0.0, 2, true), run.Events.Last());
            }
        }

        [Fact]
        public void CancelStopsTheUpdateBeforeItEnds()
        {
            using (var run = new Run())
            using (var cts = new CancellationTokenSource())
            {
                // DropReply is used here only as a hook: it cancels when the line for image offset
                // 32 arrives and still lets the box reply.
                run.Box.DropReply = m =>
                {
                    if (m.parameterId == (int)UpgradeState.UPGRADE_SENDNEXTLINE && m.value.StartsWith("32,"))
                        cts.Cancel();
                    return false;
                };

                Assert.False(run.Csm.UpdateComponents(new List<string> { "ABC123" }, TestComponentType.NornetixBoxReno, 17, 2, 1, 0, run.File, cts.Token, 5, true));

                // No update item with an id above UPGRADE_SENDNEXTLINE was requested, so the
                // transfer stopped before the check and end steps.
                Assert.DoesNotContain(run.Box.Requests, m => m.CsmList == CsmList.Update && m.parameterId > (int)UpgradeState.UPGRADE_SENDNEXTLINE);
                Assert.Equal("1.0.0", run.Box.Software);
                Assert.True(run.Events.Last().Item3);
            }
        }

        /// <summary>
        /// A driver on an in-memory line with a box answering on the other end, and a firmware file.
        /// </summary>
        private sealed class Run : IDisposable
        {
            public readonly FakeBox Box;
            public readonly NornetixCsm Csm;
            public readonly string File = Path.GetTempFileName();
            /// <summary>
            /// The cast wraps values above 255; for example, i = 40 gives 280, stored as 24.
            /// </summary>
            public readonly byte[] Image = Enumerable.Range(0, 100).Select(i => (byte)(i * 7)).ToArray();
            public readonly List<Tuple<double, int, bool>> Events = new List<Tuple<double, int, bool>>();

            public Run()
            {
                System.IO.File.WriteAllBytes(File, Image);
                // toBox carries the driver's writes to the box and toDriver carries the box's
                // replies. Each LineEnd takes its output first, so the two ends are crossed.
                var toBox = new BlockingCollection<byte>();
                var toDriver = new BlockingCollection<byte>();
                Box = new FakeBox(new LineEnd(toDriver, toBox));
                // The 500 ms reply timeout makes dropped replies lead to a retry quickly. It is
                // also longer than the box's 300 ms reboot pause.
                Csm = new NornetixCsm(new LineEnd(toBox, toDriver)) { replyTimeoutMs = 500 };
                Csm.UpdateActionEvent += (p, t, f) => Events.Add(Tuple.Create(p, t, f));
            }

            public void Dispose()
            {
                Box.Stop();
                System.IO.File.Delete(File);
            }
        }

        /// <summary>
        /// One end of a serial line: reads what the other end writes, with a read timeout like a port's.
        /// </summary>
        private sealed class LineEnd : Stream
        {
            private readonly BlockingCollection<byte> output;
            private readonly BlockingCollection<byte> input;

            public LineEnd(BlockingCollection<byte> output, BlockingCollection<byte> input)
            {
                this.output = output;
                this.input = input;
            }

            public override int ReadTimeout { get; set; } = 100;
            public override bool CanTimeout => true;
            public override bool CanRead => true;
            public override bool CanWrite => true;
            public override bool CanSeek => false;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

            /// <summary>
            /// Waits up to ReadTimeout for the first byte and throws TimeoutException like a port.
            /// It then takes only bytes already queued, up to count, so it never returns 0.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count)
            {
                if (!input.TryTake(out byte first, ReadTimeout))
                    throw new TimeoutException();
                buffer[offset] = first;
                int n = 1;
                while (n < count && input.TryTake(out byte next))
                    buffer[offset + n++] = next;
                return n;
            }

            /// <summary>
            /// The collections are unbounded, so Write never blocks on a slow reader.
            /// </summary>
            public override void Write(byte[] buffer, int offset, int count)
            {
                for (int i = 0; i < count; i++)
                    output.Add(buffer[offset + i]);
            }

            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
        }

        /// <summary>
        /// A box of product 17 running software 1.0.0 that answers the update items as the driver's top comment says.
        /// </summary>
        private sealed class FakeBox
        {
            public const string Serial = "ABC123";
            public string Software = "1.0.0";
            public MemoryStream Image = new MemoryStream();
            public readonly List<CsmMessage> Requests = new List<CsmMessage>();
            /// <summary>
            /// DropReply is consulted after the request is logged and answered. Returning true
            /// suppresses the reply, but Answer's effects, such as written image bytes, remain.
            /// </summary>
            public Func<CsmMessage, bool> DropReply = m => false;

            private readonly LineEnd line;
            private readonly Thread thread;
            private volatile bool stop;
            /// <summary>
            /// pending holds the version from PREPARE until UPGRADE_END makes it the running
            /// software.
            /// </summary>
            private string pending;
            /// <summary>
            /// Frames arriving within 300 ms after UPGRADE_END are ignored, as by a rebooting box.
            /// </summary>
            private DateTime rebootUntil;

            public FakeBox(LineEnd line)
            {
                this.line = line;
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public void Stop()
            {
                stop = true;
                thread.Join();
            }

            private void Serve()
            {
                var text = new StringBuilder();
                while (!stop)
                {
                    int next;
                    // The read timeout lets the loop check stop regularly while the line is quiet.
                    try { next = line.ReadByte(); }
                    catch (TimeoutException) { continue; }
                    if (next != '\r')
                    {
                        text.Append((char)next);
                        continue;
                    }
                    CsmMessage request = NornetixCsm.Decode(text.ToString());
                    text.Clear();
                    // Invalid frames, frames during a reboot, and frames for another serial get no
                    // reply. An empty serial is accepted, which discovery relies on.
                    if (!request.validMessage || DateTime.Now < rebootUntil || (request.serialNumber != "" && request.serialNumber != Serial))
                        continue;
                    lock (Requests)
                        Requests.Add(request);
                    string value = Answer(request);
                    // A null answer means an item the box does not serve, so it stays silent.
                    if (value == null || DropReply(request))
                        continue;
                    byte[] reply = Encoding.ASCII.GetBytes(NornetixCsm.Encode(new CsmMessage
                    {
                        serialNumber = Serial, CsmList = request.CsmList, CsmAction = CsmAction.ItemGetSetResponse,
                        parameterId = request.parameterId, parameterName = request.parameterName, value = value
                    }));
                    line.Write(reply, 0, reply.Length);
                }
            }

            private string Answer(CsmMessage m)
            {
                if (m.CsmList == CsmList.Board)
                    return m.parameterId == 2 ? Serial : m.parameterId == 0 ? Software : null;
                if (m.CsmList == CsmList.Nornetix)
                    return "OK";
                switch ((UpgradeState)m.parameterId)
                {
                    case UpgradeState.PREPARE:
                        if (!m.value.StartsWith("17."))
                            return "ERROR";
                        pending = m.value.Substring(3);
                        return "OK";
                    case UpgradeState.BUFFERSIZE:
                        return "16";
                    case UpgradeState.UPGRADE_START:
                        // Starting again clears the image, so a retried transfer does not append
                        // to an earlier one.
                        Image = new MemoryStream();
                        return "OK";
                    case UpgradeState.UPGRADE_SENDNEXTLINE:
                        string[] parts = m.value.Split(',');
                        // A line is "offset,hex". Bytes are written only when the offset equals
                        // the current length, so a repeated line is ignored. The reply is the new
                        // length; for example, "0," followed by 32 hex digits makes it 16.
                        if (int.Parse(parts[0]) == Image.Length)
                            for (int i = 0; i < parts[1].Length; i += 2)
                                Image.WriteByte(Convert.ToByte(parts[1].Substring(i, 2), 16));
                        return Image.Length.ToString();
                    case UpgradeState.UPGRADE_CHECK:
                        // The box returns the checksum of what it received, for the driver to
                        // compare with its file.
                        return NornetixCsm.Crc(Image.ToArray());
                    case UpgradeState.UPGRADE_END:
                        Software = pending;
                        rebootUntil = DateTime.Now.AddMilliseconds(300);
                        return "OK";
                }
                return null;
            }
        }
    }
}
