/*
 * A small per-channel tile that shows the touch state as its background colour, and the sense
 * count and percent from ComVar.CHData in a two-row grid. The dummy channel index is labelled "D
 * M" instead of a channel number. InitTouch and InitPercent set the starting look, and
 * DisplayTouch and DisplayPercent refresh it from the shared data.
 */
using System.Drawing;
using System.Windows.Forms;

using static AGS04.Class.CDefine;

namespace AGS04_UI.Control
{
    public partial class CPercentCtrl : UserControl
    {
        public int C_ROW_CNT = 2;

        private int m_iChNo = -1;
        private bool m_bDMFlag = false;

        public CPercentCtrl(int ch)
        {
            InitializeComponent();
            m_iChNo = ch;

            if (m_iChNo == C_DUMMY_CH_IDX)
                m_bDMFlag = true;
            else
                m_bDMFlag = false;
        }

        public void InitTouch()
        {
            if (m_bDMFlag == true)
                LB_Ch.Text = "D M";
            else
                LB_Ch.Text = "CH" + m_iChNo.ToString("0");

            this.BackColor = SystemColors.ControlDark;
            this.LB_Ch.BackColor = SystemColors.ControlDark;
        }

        public void InitPercent()
        {
            // Rows 0 and 1 exist only after RowCount is set, so InitPercent must run before
            // DisplayPercent; a C_ROW_CNT below 2 would make Rows[1] throw.
            DGV_Data.RowCount = C_ROW_CNT;

            DGV_Data.Rows[0].Height = 18;
            DGV_Data.Rows[1].Height = 18;

            DGV_Data.Rows[0].Cells[0].Value = "0";
            DGV_Data.Rows[1].Cells[0].Value = "0%";
        }

        public void DisplayTouch()
        {
            if (ComVar.CHData.Touch[m_iChNo])
            {
                this.BackColor = Color.DarkRed;
                this.LB_Ch.BackColor = Color.DarkRed;
            }
            else
            {
                this.BackColor = SystemColors.ControlDark;
                this.LB_Ch.BackColor = SystemColors.ControlDark;
            }
        }

        public void DisplayPercent()
        {
            DGV_Data.Rows[0].Cells[0].Value = ComVar.CHData[m_iChNo].SenseCnt.ToString();
            DGV_Data.Rows[1].Cells[0].Value = ComVar.CHData[m_iChNo].StrPercent + "%";
        }
    }
}
