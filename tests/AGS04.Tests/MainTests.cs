/*
 * Checks main-window behaviour without connecting a jig: login and logout, and how register edits
 * from the grid, the bit check boxes and the two hex digit boxes land in the shared
 * CDefine.ComVar.RegData. It also covers saving and reloading the registers through the file
 * dialogs, and the log output switches. ClearRegisters sets every register to 00 first where a
 * test reads exact values, since RegData is shared between tests. The log test runs outside Run
 * and counts marker lines across all files in the Log folder, so it compares counts rather than
 * totals.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AGS04.Class;
using AGS04.Class.Data;
using PelneMex;
using Xunit;
using static AGS04.Tests.Ui;

namespace AGS04.Tests
{
    public class MainTests
    {
        private static void ClearRegisters()
        {
            foreach (string addr in CRegData.C_REG_ADDR)
                CDefine.ComVar.RegData.setVal(addr, "00");
        }

        private static DataGridView Grid(FormMain fm)
        {
            return Get<DataGridView>(fm, "DGV_Reg");
        }

        [Fact]
        public void LoginOpensMainWithRoleAndLogoutShowsLoginAgain()
        {
            Run(() =>
            {
                FormMain fm = Login(CDefine.LOGIN_ID.Test);

                Assert.True(fm.Visible);
                Assert.False(CDefine.ComVar.FMLogin.Visible);
                Assert.Equal("Test", Get<ToolStripStatusLabel>(fm, "StatusLabel_ID").Text);
                Assert.Equal("00", (string)Grid(fm).Rows[0].Cells[0].Value);

                // Logging out is expected to dispose the main form and show the shared login form
                // again.
                Click(fm, "FM_Logout");
                Pump(100);

                Assert.True(fm.IsDisposed);
                Assert.True(CDefine.ComVar.FMLogin.Visible);
            });
        }

        [Fact]
        public void GridEditStoresUpperCaseAndNonHexAsZero()
        {
            Run(() =>
            {
                ClearRegisters();
                FormMain fm = Login(CDefine.LOGIN_ID.Admin);
                DataGridView dgv = Grid(fm);

                // Each tuple is row, typed text and stored value: lowercase is raised to upper
                // case, a non-hex text and an empty text both become 00, and a single digit is
                // padded to two.
                foreach (var edit in new[] { Tuple.Create(1, "a5", "A5"), Tuple.Create(2, "zz", "00"),
                                          Tuple.Create(3, "5", "05"), Tuple.Create(4, "", "00") })
                {
                    // Column 1 holds the values of the first 20 registers, so row n is register n,
                    // as the hex getData key shows.
                    dgv.CurrentCell = dgv.Rows[edit.Item1].Cells[1];
                    dgv.BeginEdit(true);
                    dgv.EditingControl.Text = edit.Item2;
                    dgv.EndEdit();

                    Assert.Equal(edit.Item3, (string)dgv.Rows[edit.Item1].Cells[1].Value);
                    Assert.Equal(edit.Item3, CDefine.ComVar.RegData.getData(edit.Item1.ToString("X2")).Value);
                }
            });
        }

        [Fact]
        public void BitButtonsHexBoxesAndSetStoreSelectedRegister()
        {
            Run(() =>
            {
                ClearRegisters();
                FormMain fm = Login(CDefine.LOGIN_ID.Admin);
                DataGridView dgv = Grid(fm);
                // Selecting row 3, even in its address column, makes register 03 the one that
                // Btn_Setting stores.
                dgv.CurrentCell = dgv.Rows[3].Cells[0];

                // BIT7 and BIT0 give the high digit 8 and the low digit 1, so Btn_Setting stores
                // 81.
                Get<CheckBox>(fm, "ChkBox_Val7").Checked = true;
                Get<CheckBox>(fm, "ChkBox_Val0").Checked = true;
                Assert.Equal("8", Get<TextBox>(fm, "TBox_SetVal1").Text);
                Assert.Equal("1", Get<TextBox>(fm, "TBox_SetVal0").Text);
                Get<Button>(fm, "Btn_Setting").PerformClick();
                Assert.Equal("81", CDefine.ComVar.RegData.getData("03").Value);
                Assert.Equal("81", (string)dgv.Rows[3].Cells[1].Value);

                // Typing the digits works the other way: 3C is 0011 1100, so BIT5 to BIT2 are set
                // and BIT0 is cleared.
                Get<TextBox>(fm, "TBox_SetVal1").Text = "3";
                Get<TextBox>(fm, "TBox_SetVal0").Text = "C";
                Assert.True(Get<CheckBox>(fm, "ChkBox_Val5").Checked);
                Assert.False(Get<CheckBox>(fm, "ChkBox_Val0").Checked);
                Assert.Equal("BIT5", Get<CheckBox>(fm, "ChkBox_Val5").Text);
                Get<Button>(fm, "Btn_Setting").PerformClick();
                Assert.Equal("3C", CDefine.ComVar.RegData.getData("03").Value);

                // An emptied digit box is shown as 0, which clears bits 3 to 0, BIT2 among them.
                Get<TextBox>(fm, "TBox_SetVal0").Text = "";
                Assert.Equal("0", Get<TextBox>(fm, "TBox_SetVal0").Text);
                Assert.False(Get<CheckBox>(fm, "ChkBox_Val2").Checked);
            });
        }

        [Fact]
        public void FileSaveThenOpenRestoresEveryRegister()
        {
            Run(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), "ags04_regs.txt");
                FormMain fm = Login(CDefine.LOGIN_ID.Admin);
                // The values i * 4 run from 00 to E0 (56 * 4 = 224) and are all different, so a
                // reload in the wrong order would show.
                for (int i = 0; i < 57; i++)
                    CDefine.ComVar.RegData.setVal(CRegData.C_REG_ADDR[i], (i * 4).ToString("X2"));

                SaveFileDialog save = Get<SaveFileDialog>(fm, "saveFileDialog");
                save.FileName = file;
                // Raising OnFileOk runs the dialog's FileOk handlers directly, saving to the
                // preset file name without showing the dialog.
                Raise(save, typeof(FileDialog), "OnFileOk", new System.ComponentModel.CancelEventArgs());
                ClearRegisters();

                OpenFileDialog open = Get<OpenFileDialog>(fm, "openFileDialog");
                open.FileName = file;
                Raise(open, typeof(FileDialog), "OnFileOk", new System.ComponentModel.CancelEventArgs());

                for (int i = 0; i < 57; i++)
                    Assert.Equal((i * 4).ToString("X2"), CDefine.ComVar.RegData.getData(CRegData.C_REG_ADDR[i]).Value);
                // Row 0, column 5 is register 40 (the third column pair), whose value is 40 * 4 =
                // 160, A0 in hex.
                Assert.Equal("A0", (string)Grid(fm).Rows[0].Cells[5].Value);
                // The save is expected to write all 57 values on a single line.
                Assert.Single(File.ReadAllLines(file));
            });
        }

        [Fact]
        public void LogWritesWithAllAndNothingWithNone()
        {
            string dir = Application.StartupPath + "\\Log\\";
            // Counts lines containing log-check in every file of the Log folder.
            Func<int> lines = () => Directory.GetFiles(dir).Sum(f => File.ReadAllLines(f).Count(l => l.Contains("log-check")));
            CLog.OUTFLAG old = CLog.OutFlag;
            try
            {
                CLog.OutFlag = CLog.OUTFLAG.ALL;
                int before = lines();
                // With ALL, both normal and error output are written, adding two lines.
                CLog.LOGOUT("log-check");
                CLog.ERROUT("log-check");
                Assert.Equal(before + 2, lines());

                CLog.OutFlag = CLog.OUTFLAG.None;
                CLog.DBGOUT("log-check");
                Assert.Equal(before + 2, lines());

                // A locked file fails the write, and the next write from another thread still goes through.
                CLog.OutFlag = CLog.OUTFLAG.ALL;
                // FileMode.Open needs today's log file to exist, which the writes above ensure.
                // FileShare.None makes the next LOGOUT fail with an IOException.
                using (new FileStream(dir + "Log_" + DateTime.Now.ToString("yyMMdd") + ".data", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    Assert.ThrowsAny<IOException>(() => CLog.LOGOUT("log-locked"));
                // The write from another thread must finish within 2 s and add exactly one counted
                // line. log-locked is never counted because it lacks the marker.
                System.Threading.Thread other = new System.Threading.Thread(() => CLog.LOGOUT("log-check"));
                other.Start();
                Assert.True(other.Join(2000));
                Assert.Equal(before + 3, lines());
            }
            finally
            {
                // OutFlag is static, so the previous value is restored for the other tests.
                CLog.OutFlag = old;
            }
        }
    }
}
