/*
 * Tests three protocol rules against the static state in CDefine.ComVar: how the receive thread
 * cuts incoming text into packets, how channel values wait for AverageCnt samples before
 * appearing, and how outgoing commands are framed.
 */
using AGS04.Class;
using AGS04.Class.Data;
using AGS04.Class.Packet;
using Xunit;

namespace AGS04.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// The main queue is static, so it is cleared first. Each chunk gets its own Run call, so a
        /// frame split over chunks must survive between calls. Assert.Single fails if the chunks
        /// gave no packet or more than one.
        /// </summary>
        private static CPacketAGS04 Receive(params string[] chunks)
        {
            CDefine.ComVar.RecvPKMainQue.Clear();
            CRecvThread rth = new CRecvThread();
            foreach (string c in chunks)
            {
                CDefine.ComVar.RecvDataQue.Enqueue(c);
                rth.Run();
            }
            Assert.Single(CDefine.ComVar.RecvPKMainQue);
            return CDefine.ComVar.RecvPKMainQue.Dequeue();
        }

        [Fact]
        public void RecvThreadFramesPackets()
        {
            // The two halves join into one RegRead with data "0101A5", and reading it stores A5
            // under register 01.
            CPacketAGS04 split = Receive("$RR0101", "A5#");
            Assert.Equal(CPacketAGS04.PacketKind.RegRead, split.PKKind);
            Assert.Equal("0101A5", split.PKData);
            Assert.Equal("A5", CDefine.ComVar.RegData.getData("01").Value);

            // Text before the start sign is dropped, including a stray end sign.
            CPacketAGS04 noise = Receive("x#z$HR06#");
            Assert.Equal(CPacketAGS04.PacketKind.HWRead, noise.PKKind);
            Assert.Equal("06", noise.PKData);

            // A second start sign before any end sign discards the unfinished HF frame.
            CPacketAGS04 cut = Receive("$HF12$HR04#");
            Assert.Equal(CPacketAGS04.PacketKind.HWRead, cut.PKKind);
            Assert.Equal("04", cut.PKData);

            // An end sign with no open frame gives no packet.
            CPacketAGS04 noStart = Receive("x#", "$HR02#");
            Assert.Equal("02", noStart.PKData);
        }

        [Fact]
        public void ChannelsAverageEveryAverageCntSamples()
        {
            CChData data = CDefine.ComVar.CHData;
            int old = CDefine.ComVar.AverageCnt;
            CDefine.ComVar.AverageCnt = 2;
            try
            {
                data.Clear();
                // Reference 1000/950, channel 0 sense 900, channel 1 raw reference 2048 (100%).
                string sample = "0103E803B6" + "0200000384" + "04080003B6" + "08000003B6" + "10000003B6";

                data.SetPercent(sample);
                // With AverageCnt at 2, a single sample publishes nothing, so the counts stay 0.
                Assert.Equal(0, data[4].SenseCnt);
                Assert.Equal(0, data[0].SenseCnt);

                data.SetPercent(sample);
                Assert.Equal(950, data[4].SenseCnt);
                Assert.Equal("5.00", data[4].StrPercent);
                Assert.Equal(850, data[0].SenseCnt);
                Assert.Equal("11.11", data[0].StrPercent);
                Assert.Equal("100.00", data[1].StrPercent);
                Assert.Equal("0.00", data[2].StrPercent);
            }
            finally
            {
                // Restored in finally so that a failed assertion cannot leave the shared count or
                // data changed for later tests.
                CDefine.ComVar.AverageCnt = old;
                data.Clear();
            }
        }

        [Fact]
        public void PacketMakerBuildsCommands()
        {
            // Commands are '@', a two-letter code, optional data and '#'. A bool argument adds E
            // for true and D for false.
            CPacketMakeAGS04 pm = new CPacketMakeAGS04();

            Assert.Equal("@RR020001#", pm.MakePacket(CPacketAGS04.PacketKind.RegRead, "020001"));
            Assert.Equal("@RW0101A5#", pm.MakePacket(CPacketAGS04.PacketKind.RegWrite, "0101A5"));
            Assert.Equal("@RI#", pm.MakePacket(CPacketAGS04.PacketKind.RegICReset));
            Assert.Equal("@MTE#", pm.MakePacket(CPacketAGS04.PacketKind.MonTouch, true));
            Assert.Equal("@MPD#", pm.MakePacket(CPacketAGS04.PacketKind.MonPercent, false));
            Assert.Equal("@HR#", pm.MakePacket(CPacketAGS04.PacketKind.HWRead));
            Assert.Equal("@HW06#", pm.MakePacket(CPacketAGS04.PacketKind.HWWrite, "06"));
            Assert.Equal("@HF#", pm.MakePacket(CPacketAGS04.PacketKind.HWFWInfo));

            // The earlier data does not carry over into the next command, which is still "@HC#".
            pm.MakePacket(CPacketAGS04.PacketKind.RegWrite, "0101A5");
            Assert.Equal("@HC#", pm.MakePacket(CPacketAGS04.PacketKind.HWJigModeChk));
        }
    }
}
