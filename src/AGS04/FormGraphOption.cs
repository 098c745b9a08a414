/*
 * Fills one grid row per channel from the shared options. On OK it parses every row's Min and Max
 * before storing any, then writes back all rows and the hourly or single file flag. Cancel closes
 * and leaves the stored options untouched.
 */
using System;
using System.Windows.Forms;
using AGS04.Class;
using AGS04.Class.Data;

namespace AGS04
{
    /// <summary>
    /// Graph and data file options of the five channels, one grid row each, kept in
    /// CDefine.ComVar.GraphOptData.
    /// </summary>
    public partial class FormGraphOption : Form
    {
        /// <summary>
        /// Grid column indexes; column 0 holds the read-only channel label.
        /// </summary>
        private const int C_COL_GRAPH = 1;
        private const int C_COL_SAVE = 2;
        private const int C_COL_MIN = 3;
        private const int C_COL_MAX = 4;

        public FormGraphOption()
        {
            InitializeComponent();

            CGraphOptData god = CDefine.ComVar.GraphOptData;

            // Setting RowCount first creates the rows, so Rows[i] exists for each channel index
            // below.
            DGV_Option.RowCount = CDefine.C_MAX_CH_CNT;
            for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
            {
                CGraphOption opt = god.Get(i);

                // The dummy channel is labelled "D M", and the others CH plus their index, such as
                // CH3. Min and Max go in as text so they can be edited freely and are parsed on
                // OK.
                DGV_Option.Rows[i].SetValues(
                    (i == CDefine.C_DUMMY_CH_IDX) ? "D M" : "CH" + i.ToString(),
                    opt.GraphOn, opt.DataSave, opt.Min.ToString(), opt.Max.ToString());
            }

            ChkBox_Hourly.Checked = (god.SFOFlag == CGraphOptData.SaveFileOptFlag.HOURLY);
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being edited; without it that cell's Value
            // would still hold its old content when read below.
            DGV_Option.EndEdit();

            double[] min = new double[CDefine.C_MAX_CH_CNT];
            double[] max = new double[CDefine.C_MAX_CH_CNT];

            // Every row is checked before any is stored, so a refused entry changes nothing.
            for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
            {
                DataGridViewCellCollection cells = DGV_Option.Rows[i].Cells;

                // Convert.ToString turns an empty cell into an empty string, so TryParse fails and
                // the row is refused rather than throwing; "1.5e3", for example, parses as 1500.
                if (!double.TryParse(Convert.ToString(cells[C_COL_MIN].Value), out min[i]) ||
                    !double.TryParse(Convert.ToString(cells[C_COL_MAX].Value), out max[i]))
                {
                    MessageBox.Show(cells[0].Value + " : Min and Max must be numbers !!", "Graph Option"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            for (int i = 0; i < CDefine.C_MAX_CH_CNT; i++)
            {
                DataGridViewCellCollection cells = DGV_Option.Rows[i].Cells;

                CDefine.ComVar.GraphOptData.Set(i, (bool)cells[C_COL_GRAPH].Value,
                    (bool)cells[C_COL_SAVE].Value, min[i], max[i]);
            }

            CDefine.ComVar.GraphOptData.SFOFlag = ChkBox_Hourly.Checked ?
                CGraphOptData.SaveFileOptFlag.HOURLY : CGraphOptData.SaveFileOptFlag.SINGLE;

            // Setting DialogResult closes the modal dialog and reports OK to its caller.
            DialogResult = DialogResult.OK;
        }
    }
}
