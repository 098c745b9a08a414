/*
 * Dialog for the shared average count: OK stores the spinner value, and Cancel leaves the stored
 * count as it was.
 */
using System;
using System.Windows.Forms;
using AGS04.Class;

namespace AGS04
{
    public partial class FormAverageCntSet : Form
    {
        public FormAverageCntSet()
        {
            InitializeComponent();

            // The stored count must lie between 1 and 100, or NumericUpDown throws.
            NUD_AverageCnt.Value = CDefine.ComVar.AverageCnt;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            CDefine.ComVar.AverageCnt = (int)NUD_AverageCnt.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
