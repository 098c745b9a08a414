/*
 * Runs the application against the stub jig on COM1 and checks connection, relay state by login
 * role, firmware identity, register write and read, chip reset and both monitoring streams. The
 * expected values follow the stub's answers: it keeps written registers, sets all 57 to 00 on a
 * chip reset, reports fixed firmware fields, and moves a finger over four channels in a 5 s cycle.
 * SetRegisters fills the shared register data that a write then sends. AssertRegisters checks both
 * that data and the main grid after a read.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AGS04.Class;
using AGS04.Class.Data;
using AGS04_UI.Control;
using Xunit;
using static AGS04.Tests.Ui;

namespace AGS04.Tests
{
    public class JigTests
    {
        private static void SetRegisters(System.Func<int, string> value)
        {
            for (int i = 0; i < 57; i++)
                CDefine.ComVar.RegData.setVal(CRegData.C_REG_ADDR[i], value(i));
        }

        /// <summary>
        /// Waits for the item to enable, clicks it, then waits for the given success text in the
        /// status, so the next step starts only after the jig has answered.
        /// </summary>
        private static void RunOperation(FormMain fm, string item, string done)
        {
            Assert.True(PumpUntil(() => Get<ToolStripMenuItem>(fm, item).Enabled));
            Click(fm, item);
            Assert.True(PumpUntil(() => Status(fm) == done));
        }

        private static void AssertRegisters(FormMain fm, System.Func<int, string> value)
        {
            DataGridView dgv = Get<DataGridView>(fm, "DGV_Reg");
            for (int i = 0; i < 57; i++)
            {
                Assert.Equal(value(i), CDefine.ComVar.RegData.getData(CRegData.C_REG_ADDR[i]).Value);
                // The grid lays the 57 registers out in 20 rows of address and value column pairs:
                // register i is in row i % 20, value column (i / 20) * 2 + 1. For example,
                // register 45 is row 5, column 5.
                Assert.Equal(value(i), (string)dgv.Rows[i % 20].Cells[(i / 20 * 2) + 1].Value);
            }
        }

        [Fact]
        public void ConnectToJigAndDisconnect_WrongPortShowsErrorAndStaysDisconnected()
        {
            Run(() =>
            {
                FormMain fm = Login(CDefine.LOGIN_ID.Admin);
                object port = Get<object>(fm, "serialPort");
                // IsOpen is read through reflection on whatever port object FormMain holds.
                System.Func<bool> isOpen = () => (bool)port.GetType().GetProperty("IsOpen").GetValue(port);
                bool error = false;
                WhenOpen(IsMessageBox, f => { error = true; f.Close(); });
                // The stub's Open throws IOException for any name but COM1. The application is
                // expected to show that as a message box and stay disconnected.
                Connect(fm, "COM9");
                Assert.True(error);
                Assert.False(isOpen());
                Assert.True(Get<ToolStripMenuItem>(fm, "FM_Connect").Enabled);

                Connect(fm, "COM1");
                Assert.True(isOpen());
                Assert.Equal("COM1", Get<ToolStripStatusLabel>(fm, "StatusLabel_Port").Text);
                Assert.True(Get<ToolStripMenuItem>(fm, "RM_5V").Enabled);

                Click(fm, "FM_Disconnect");
                Assert.False(isOpen());
                Assert.Equal("", Get<ToolStripStatusLabel>(fm, "StatusLabel_Port").Text);
                Assert.False(Get<ToolStripMenuItem>(fm, "RM_5V").Enabled);
            });
        }

        /// <summary>
        /// Work users get the relays but not the register read and write menus; chip reset stays
        /// available to all three roles.
        /// </summary>
        [Theory]
        [InlineData("Admin", true)]
        [InlineData("Test", true)]
        [InlineData("Work", false)]
        public void RelaysOnReadBackEnableRegistersByRole(string role, bool registers)
        {
            Run(() =>
            {
                FormMain fm = Ready((CDefine.LOGIN_ID)System.Enum.Parse(typeof(CDefine.LOGIN_ID), role));

                Assert.True(Get<ToolStripButton>(fm, "TBar_5V").Checked);
                Assert.True(Get<ToolStripButton>(fm, "TBar_I2C").Checked);
                Assert.Equal(registers, Get<ToolStripMenuItem>(fm, "GM_RegRead").Enabled);
                Assert.Equal(registers, Get<ToolStripMenuItem>(fm, "GM_RegWrite").Enabled);
                Assert.True(Get<ToolStripMenuItem>(fm, "GM_ChipReset").Enabled);

                // Clearing the relays is expected to disable touch monitoring and register reads;
                // PumpUntil waits for the change rather than checking at once.
                Click(fm, "RM_Clear");
                Assert.True(PumpUntil(() => !Get<ToolStripMenuItem>(fm, "MM_Touch").Enabled));
                Assert.False(Get<ToolStripMenuItem>(fm, "GM_RegRead").Enabled);
            });
        }

        [Fact]
        public void FirmwareInfoReachesStatusLabel()
        {
            Run(() =>
            {
                FormMain fm = Login(CDefine.LOGIN_ID.Work);
                Connect(fm, "COM1");
                Click(fm, "RM_FWInfo");
                // The stub answers with version, date and target in that order; the status is
                // expected to show the target first.
                Assert.True(PumpUntil(() => Status(fm) == "[AGS04 : V1.00 : 20170406]"));
            });
        }

        [Fact]
        public void RegisterWriteThenReadFillsGridFromJig()
        {
            Run(() =>
            {
                FormMain fm = Ready(CDefine.LOGIN_ID.Admin);
                // Writes 255 - i, e.g. FF for the first register and C7 for the last. The local
                // copy is then set to 11, so the following read can only pass by taking the values
                // from the jig.
                SetRegisters(i => (255 - i).ToString("X2"));
                RunOperation(fm, "GM_RegWrite", "I2C Write Success.");

                SetRegisters(i => "11");
                RunOperation(fm, "GM_RegRead", "I2C Read Success.");
                AssertRegisters(fm, i => (255 - i).ToString("X2"));

                // A jig that stops answering: the read times out as a failure and disconnects.
                object port = Get<object>(fm, "serialPort");
                // Closing the stub port ends its jig thread, so the next command gets no answer.
                port.GetType().GetMethod("Close").Invoke(port, null);
                bool failShown = false;
                WhenOpen(f => f is FormProgress && Get<Button>(f, "Btn_OK").Visible, f => { failShown = true; f.Close(); });
                Click(fm, "GM_RegRead");
                Assert.True(PumpUntil(() => failShown, 15000));
                Pump(100);
                Assert.Equal("I2C Read Fail !!", Status(fm));
                // After the failure the progress mode is back to None, the packet timer is stopped
                // and Connect is enabled again.
                Assert.Equal("None", Get<object>(fm, "m_ProgressMod").ToString());
                Assert.False(Get<Timer>(fm, "timer_PKProc").Enabled);
                Assert.True(Get<ToolStripMenuItem>(fm, "FM_Connect").Enabled);
            });
        }

        [Fact]
        public void ChipResetBringsBackPowerOnValues()
        {
            Run(() =>
            {
                FormMain fm = Ready(CDefine.LOGIN_ID.Admin);
                // 5A is written first, so reading 00 afterwards can only come from the stub's
                // reset, which sets all 57 of its registers back to 00.
                SetRegisters(i => "5A");
                RunOperation(fm, "GM_RegWrite", "I2C Write Success.");
                RunOperation(fm, "GM_ChipReset", "Chip Reset Success.");
                RunOperation(fm, "GM_RegRead", "I2C Read Success.");
                AssertRegisters(fm, i => "00");
            });
        }

        [Fact]
        public void TouchMonitoringTurnsTouchedChannelRed()
        {
            Run(() =>
            {
                FormMain fm = Ready(CDefine.LOGIN_ID.Test);
                List<CPercentCtrl> ctrls = Get<List<CPercentCtrl>>(fm, "m_ListPerCtrl");
                Click(fm, "MM_Touch");

                // 6 s covers one 5 s finger cycle of the stub, which marks one channel as touched
                // for a second at a time.
                Assert.True(PumpUntil(() => ctrls.Any(c => c.BackColor == Color.DarkRed), 6000));
                for (int ch = 0; ch < 4; ch++)
                    Assert.Equal(CDefine.ComVar.CHData.Touch[ch], ctrls[ch].BackColor == Color.DarkRed);
                Assert.Equal(1, ctrls.Count(c => c.BackColor == Color.DarkRed));
                Assert.NotEqual(Color.DarkRed, ctrls[4].BackColor);
            });
        }

        [Fact]
        public void PercentMonitoringShowsTouchedSenseCountAndPercent()
        {
            Run(() =>
            {
                CDefine.ComVar.AverageCnt = 3;
                FormMain fm = Ready(CDefine.LOGIN_ID.Work);
                List<DataGridView> grids = Get<List<CPercentCtrl>>(fm, "m_ListPerCtrl")
                    .Select(c => Get<DataGridView>(c, "DGV_Data")).ToList();
                Click(fm, "MM_Percent");

                // The touched grid is found by its sense count, since the stub changes which
                // channel is touched every second.
                Assert.True(PumpUntil(() => grids.Any(g => (string)g.Rows[0].Cells[0].Value == "900"), 6000));
                DataGridView touched = grids.First(g => (string)g.Rows[0].Cells[0].Value == "900");
                Assert.Equal("10.53%", (string)touched.Rows[1].Cells[0].Value);
                Assert.Equal("1000", (string)grids[4].Rows[0].Cells[0].Value);
                Assert.Equal("0.00%", (string)grids[4].Rows[1].Cells[0].Value);
                CDefine.ComVar.AverageCnt = 4;
            });
        }
    }
}
