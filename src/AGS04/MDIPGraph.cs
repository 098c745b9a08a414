/*
 * An MDI container that shows one FormGraphChild per channel in a grid two rows tall, plus an
 * optional zoomed child. The constructor works out the grid, sets the refresh timer from
 * ComVar.AverageCnt, builds the children and registers itself through ComVar.MGraph and GraphOn,
 * which closing clears. Each timer tick drives DataProc on every child and on the zoom form, a
 * resize lays the grid out again, and the Option dialog re-applies chart settings when it returns
 * OK. ChildZoomShow and ChildZoomClose are exposed as delegates; they open or hide the zoom form
 * and disable or enable the grid children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static AGS04.Class.CDefine;
using AGS04.Class.Data;

namespace AGS04
{
    public partial class MDIPGraph : Form
    {
        public delegate void DisplayZoomChild(int ch);
        public delegate void DisplayZoomChildClose();

        private const int C_PERCTRL_VERTICAL_CNT = 2;
        private const int C_TIMER_INTERVAL_UNIT = 50;

        private int m_iVerDisFormCnt;
        private int m_iHorDisFormCnt;

        private List<FormGraphChild> m_listChild = new List<FormGraphChild>();

        private bool m_bZoomFlag;

        private FormGraphChild m_FGraphChildZoom;
        public DisplayZoomChild m_DisZoomChild;
        public DisplayZoomChildClose m_DisZoomChildClose;

        public bool ZoomFormExist
        {
            get { return m_bZoomFlag; }
            set { m_bZoomFlag = value; }
        }

        public MDIPGraph()
        {
            InitializeComponent();

            m_iVerDisFormCnt = C_PERCTRL_VERTICAL_CNT;
            // This is ceiling division, so an odd channel count still gets a column; with 5
            // channels it gives 5 / 2 + 1 = 3 columns.
            m_iHorDisFormCnt = C_MAX_CH_CNT / m_iVerDisFormCnt + (C_MAX_CH_CNT % m_iVerDisFormCnt > 0 ? 1 : 0);

            // A WinForms Timer needs an Interval of at least 1, so AverageCnt must be positive;
            // for example, 4 gives 200 ms.
            timer.Interval = ComVar.AverageCnt * C_TIMER_INTERVAL_UNIT;

            m_DisZoomChild = new DisplayZoomChild(ChildZoomShow);
            m_DisZoomChildClose = new DisplayZoomChildClose(ChildZoomClose);

            InitForm();

            ComVar.MGraph = this;
            ComVar.GraphOn = true;
        }

        /// <summary>
        /// The children are built in the constructor but shown only after the parent is shown.
        /// </summary>
        private void MDIPGraph_Shown(object sender, EventArgs e)
        {
            for (int i = 0; i < C_MAX_CH_CNT; i++)
                m_listChild[i].Show();
        }

        #region Form Event

        private void InitForm()
        {
            int width;
            int height;
            Point sp;

            int i;

            // Four pixels are kept as a margin, and the menu height is removed before the rows are
            // split.
            width = (ClientSize.Width - 4) / m_iHorDisFormCnt;
            height = (ClientSize.Height - menuStrip.Height - 4) / m_iVerDisFormCnt;

            sp = new Point(0, 0);
            for (i = 0; i < C_MAX_CH_CNT; i++)
            {
                // Channels fill columns first: channel i goes in column i / 2 and row i % 2, so
                // channels 0 and 1 stack in the first column.
                sp.X = i / m_iVerDisFormCnt * width;
                sp.Y = (i % m_iVerDisFormCnt) * height;
                // A child's list index equals its channel number, which the layout, timer and zoom
                // loops all rely on.
                m_listChild.Add(new FormGraphChild(i, sp, width, height));
                m_listChild[i].MdiParent = this;
            }
        }

        private void DisplayForm()
        {
            try
            {
                int width;
                int height;
                Point sp;

                int i;

                width = (ClientSize.Width - 4) / m_iHorDisFormCnt;
                height = (ClientSize.Height - menuStrip.Height - 4) / m_iVerDisFormCnt;

                sp = new Point(0, 0);
                for (i = 0; i < C_MAX_CH_CNT; i++)
                {
                    sp.X = i / m_iVerDisFormCnt * width;
                    sp.Y = (i % m_iVerDisFormCnt) * height;
                    m_listChild[i].SetForm(sp, width, height);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Main Event

        private void MDIPGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            ComVar.GraphOn = false;
            ComVar.MGraph = null;
        }

        private void MDIPGraph_Resize(object sender, EventArgs e)
        {
            DisplayForm();
        }
        #endregion

        #region Timer Event

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while it works so a slow pass cannot overlap the next tick, and
            // it is re-enabled after the catch even when a child throws.
            timer.Enabled = false;

            try
            {
                for (int i = 0; i < C_MAX_CH_CNT; i++)
                    m_listChild[i].DataProc();

                // The zoom form is a separate FormGraphChild, so it needs its own update alongside
                // its channel's grid child.
                if (m_bZoomFlag == true)
                    m_FGraphChildZoom.DataProc();

            }
            catch (Exception err)
            {
                PelneMex.CLog.ERROUT(err.ToString());
            }

            timer.Enabled = true;
        }

        #endregion

        #region MenuStrip Event

        private void OptionMenu_Click(object sender, EventArgs e)
        {
            FormGraphOption dlg = new FormGraphOption();
            dlg.ShowDialog(this);

            // Chart settings are re-applied only on OK; a cancelled dialog leaves the charts as
            // they are.
            if (dlg.DialogResult == DialogResult.OK)
            {
                for (int i = 0; i < C_MAX_CH_CNT; i++)
                    m_listChild[i].SetChart();
            }

            dlg.Dispose();
        }
        #endregion

        public void ChildZoomShow(int ch)
        {
            if (m_bZoomFlag == false)
            {
                m_bZoomFlag = true;

                int width;
                int height;
                int resX, resY;
                Point sp;

                int i;

                // The zoom form is half the client size and is offset by a quarter, which centres
                // it; a client width of 804 gives width 400 and x 200.
                width = (ClientSize.Width - 4) / 2;
                height = (ClientSize.Height - menuStrip.Height - 4) / 2;

                resX = width / 2;
                resY = height / 2;

                sp = new Point(resX, resY);
                m_FGraphChildZoom = new FormGraphChild(ch, sp, width, height, true);
                m_FGraphChildZoom.MdiParent = this;

                m_FGraphChildZoom.StartPosition = FormStartPosition.CenterParent;
                m_FGraphChildZoom.Show();

                // Disabling the grid children blocks their mouse input while the zoom form is
                // open.
                for (i = 0; i < C_MAX_CH_CNT; i++) //차트 Mouse Event Disable
                    m_listChild[i].Enabled = false;
            }
        }

        public void ChildZoomClose()
        {
            // Calling this when no zoom form is open does nothing; closing hides the form and
            // drops the reference.
            if (m_bZoomFlag == true)
            {
                m_bZoomFlag = false;

                m_FGraphChildZoom.Hide();
                m_FGraphChildZoom = null;

                for (int i = 0; i < C_MAX_CH_CNT; i++) //차트 Mouse Event Enable
                    m_listChild[i].Enabled = true;
            }
        }

        /// <summary>
        /// Call this after AverageCnt changes so the refresh rate follows it, at the same 50 ms per
        /// count as the constructor.
        /// </summary>
        public void SetTimerInterval()
        {
            timer.Interval = ComVar.AverageCnt * C_TIMER_INTERVAL_UNIT;
        }
    }
}
