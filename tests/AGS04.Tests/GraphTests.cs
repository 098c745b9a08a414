/*
 * Drives the graph window through its menus and dialogs, fed by the stub jig's simulated finger,
 * and checks what the panes plot, what they save to disk and what they store as options. Each test
 * body runs inside Run. Tests that change the shared CDefine.ComVar graph options or average count
 * put them back in a finally block, because that static state carries over to later tests. The
 * private helpers reach panes, charts and the last plotted value through the forms' field names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AGS04.Class;
using AGS04.Class.Data;
using Xunit;
using static AGS04.Tests.Ui;

namespace AGS04.Tests
{
    public class GraphTests
    {
        /// <summary>
        /// Polls until MM_Graph is enabled before clicking it, then pumps 100 ms so the window can
        /// appear. It returns the window from CDefine.ComVar.MGraph, the shared reference that the
        /// first test expects to become null on close.
        /// </summary>
        private static MDIPGraph OpenGraph(FormMain fm)
        {
            Assert.True(PumpUntil(() => Get<ToolStripMenuItem>(fm, "MM_Graph").Enabled));
            Click(fm, "MM_Graph");
            Pump(100);
            return CDefine.ComVar.MGraph;
        }

        private static List<FormGraphChild> Panes(MDIPGraph g)
        {
            return Get<List<FormGraphChild>>(g, "m_listChild");
        }

        private static Chart ChartOf(FormGraphChild c)
        {
            return Get<Chart>(c, "Chart");
        }

        private static double LastPoint(FormGraphChild c)
        {
            // Y value of the newest point in the first series, which the tests read as the
            // channel's percent.
            return ChartOf(c).Series[0].Points.Last().YValues[0];
        }

        /// <summary>
        /// Puts all five channel options (indexes 0 to 4) and the save-file flag back to one common
        /// set of values, so option tests do not leak into each other.
        /// </summary>
        private static void ResetOptions()
        {
            for (int i = 0; i < 5; i++)
                CDefine.ComVar.GraphOptData.Set(i, true, false, -1, 1);
            CDefine.ComVar.GraphOptData.SFOFlag = CGraphOptData.SaveFileOptFlag.SINGLE;
        }

        [Fact]
        public void GraphPlotsChannelPercentAndClosesWhenTouchStops()
        {
            Run(() =>
            {
                FormMain fm = Monitoring();
                MDIPGraph g = OpenGraph(fm);
                List<FormGraphChild> panes = Panes(g);
                Assert.Equal(5, panes.Count(p => p.Visible));

                // 6 s is enough because the stub moves its finger over four channels and then off
                // in a 5 s cycle. A value above 10 singles out the touched pane from the untouched
                // ones.
                Assert.True(PumpUntil(() => panes.Any(p => LastPoint(p) > 10), 6000));
                FormGraphChild touched = panes.First(p => LastPoint(p) > 10);
                // The touched pane must agree across its chart point, its percent box and its
                // sense-count box.
                Assert.Equal(10.53, LastPoint(touched), 2);
                Assert.Equal("10.53%", Get<TextBox>(touched, "TB_Percent").Text);
                Assert.Equal("900", Get<TextBox>(touched, "TB_SenseCnt").Text);
                Assert.Equal(50, ChartOf(touched).Series[0].Points.Count);

                // Turning touch monitoring off is expected to close the graph too, clearing the
                // shared MGraph reference and hiding the window.
                Click(fm, "MM_Touch");
                Assert.Null(CDefine.ComVar.MGraph);
                Assert.False(g.Visible);
            });
        }

        [Fact]
        public void AverageCountSetChangesGraphRefresh()
        {
            Run(() =>
            {
                try
                {
                    FormMain fm = Monitoring();
                    MDIPGraph g = OpenGraph(fm);
                    // Registered before the menu click that opens the average-count dialog; it
                    // enters 6 and presses OK.
                    WhenOpen<FormAverageCntSet>(d =>
                    {
                        Get<NumericUpDown>(d, "NUD_AverageCnt").Value = 6;
                        Get<Button>(d, "Btn_OK").PerformClick();
                    });
                    Click(fm, "MM_AverCntSet");

                    Assert.Equal(6, CDefine.ComVar.AverageCnt);
                    // 300 ms is 6 × 50 ms, the refresh interval the test expects for an average
                    // count of 6.
                    Assert.Equal(300, Get<Timer>(g, "timer").Interval);
                }
                finally
                {
                    // 4 is the value the other tests also restore AverageCnt to.
                    CDefine.ComVar.AverageCnt = 4;
                }
            });
        }

        [Fact]
        public void SaveWritesDataFileUnderEachFileOption()
        {
            Run(() =>
            {
                DateTime now = DateTime.Now;
                string dir = Application.StartupPath + "\\Data\\";
                string daily = dir + "GraphData_CH2_" + now.ToString("yyyyMMdd") + ".txt";
                string hourly = dir + "GraphData_CH3_" + now.ToString("yyyyMMddHH") + ".txt";
                string off = dir + "GraphData_CH1_" + now.ToString("yyyyMMdd") + ".txt";
                // File names carry the channel number and today's date (daily) or date and hour
                // (hourly). Deleting them first means any file found later was written by this
                // run.
                foreach (string f in new[] { daily, hourly, off })
                    File.Delete(f);
                try
                {
                    // The options for channels 1 and 2 differ only in their first flag. Channel
                    // 1's file is expected to hold only [X, 0, 0.00] entries, and channel 2's at
                    // least two lines.
                    CDefine.ComVar.GraphOptData.Set(1, false, true, -1, 1);
                    CDefine.ComVar.GraphOptData.Set(2, true, true, -1, 1);
                    FormMain fm = Monitoring();
                    OpenGraph(fm);
                    Assert.True(PumpUntil(() => File.Exists(daily) && File.ReadAllLines(daily).Length >= 2));
                    Assert.All(File.ReadAllLines(off), l => Assert.EndsWith("[X, 0, 0.00]", l));

                    // Changing the shared flag to HOURLY while monitoring runs must take effect
                    // without reopening the graph, so channel 3's next write goes to a file named
                    // by the hour.
                    CDefine.ComVar.GraphOptData.Set(3, true, true, -1, 1);
                    CDefine.ComVar.GraphOptData.SFOFlag = CGraphOptData.SaveFileOptFlag.HOURLY;
                    Assert.True(PumpUntil(() => File.Exists(hourly)));
                    // Each line is a bracketed hh:mm:ss:mmm time, two spaces, then a bracketed O
                    // or X marker, a count and a percent with two decimals.
                    Assert.Matches(@"^\[\d\d:\d\d:\d\d:\d{3}\]  \[[OX], \d+, \d+\.\d\d\]$", File.ReadAllLines(hourly)[0]);
                }
                finally
                {
                    ResetOptions();
                }
            });
        }

        [Fact]
        public void GraphOptionStoresRowsAndRefusesNonNumber()
        {
            Run(() =>
            {
                try
                {
                    // The graph window is created directly, with no jig connection, since this
                    // test only edits options.
                    MDIPGraph g = new MDIPGraph();
                    g.Show();
                    Pump(100);
                    bool refused = false, stayedOpen = false;
                    double maxAfterRefusal = 0;

                    // Row 1 is edited and row 0 gets a non-number, so the first OK must be refused
                    // with a message box while the dialog stays open. Row 0 then gets a valid
                    // value and OK is pressed again.
                    WhenOpen<FormGraphOption>(d =>
                    {
                        DataGridView grid = Get<DataGridView>(d, "DGV_Option");
                        grid.Rows[1].Cells[1].Value = false;
                        grid.Rows[1].Cells[2].Value = true;
                        grid.Rows[1].Cells[3].Value = "-5";
                        grid.Rows[1].Cells[4].Value = "30";
                        grid.Rows[0].Cells[3].Value = "abc";
                        Get<CheckBox>(d, "ChkBox_Hourly").Checked = true;

                        // Registered before Btn_OK, so the message box raised by the refusal is
                        // recorded and closed.
                        WhenOpen(IsMessageBox, m => { refused = true; m.Close(); });
                        Get<Button>(d, "Btn_OK").PerformClick();
                        stayedOpen = d.Visible;
                        // Read between the two presses: row 1's Max still being 1 shows the
                        // refusal stored nothing from the grid, not even the valid row.
                        maxAfterRefusal = CDefine.ComVar.GraphOptData.Get(1).Max;

                        grid.Rows[0].Cells[3].Value = "-2";
                        Get<Button>(d, "Btn_OK").PerformClick();
                    });
                    Click(g, "OptionMenu");

                    Assert.True(refused);
                    Assert.True(stayedOpen);
                    Assert.Equal(1, maxAfterRefusal);
                    CGraphOption opt = CDefine.ComVar.GraphOptData.Get(1);
                    Assert.False(opt.GraphOn);
                    Assert.True(opt.DataSave);
                    Assert.Equal(-5, opt.Min);
                    Assert.Equal(30, opt.Max);
                    Assert.Equal(-2, CDefine.ComVar.GraphOptData.Get(0).Min);
                    Assert.Equal(CGraphOptData.SaveFileOptFlag.HOURLY, CDefine.ComVar.GraphOptData.SFOFlag);
                    // Pane 1's chart is expected to use the stored minimum and maximum as its
                    // Y-axis range.
                    Assert.Equal(30, ChartOf(Panes(g)[1]).ChartAreas[0].AxisY.Maximum);
                    Assert.Equal(-5, ChartOf(Panes(g)[1]).ChartAreas[0].AxisY.Minimum);
                }
                finally
                {
                    ResetOptions();
                }
            });
        }

        [Fact]
        public void DoubleClickZoomsChannelAndDoubleClickOnZoomClosesIt()
        {
            Run(() =>
            {
                MDIPGraph g = new MDIPGraph();
                g.Show();
                Pump(100);
                List<FormGraphChild> panes = Panes(g);

                // OnDoubleClick is raised through Control so the chart's double-click handler runs
                // without a real mouse event. Pane index 3 belongs to channel CH3.
                Raise(ChartOf(panes[3]), typeof(Control), "OnDoubleClick", EventArgs.Empty);
                FormGraphChild zoom = Get<FormGraphChild>(g, "m_FGraphChildZoom");
                Pump(100);
                Assert.True(g.ZoomFormExist);
                Assert.True(zoom.Visible);
                Assert.Equal("CH3", Get<Label>(zoom, "LB_Channel").Text);
                // While the zoom is open, every small pane is disabled. Double-clicking the zoom
                // chart closes it and enables them again.
                Assert.All(panes, p => Assert.False(p.Enabled));

                Raise(ChartOf(zoom), typeof(Control), "OnDoubleClick", EventArgs.Empty);
                Assert.False(g.ZoomFormExist);
                Assert.False(zoom.Visible);
                Assert.All(panes, p => Assert.True(p.Enabled));
            });
        }
    }
}
