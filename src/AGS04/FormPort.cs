/*
 * Port dialog: it lists the system's serial port names, preselects the stored name, and on OK
 * stores whatever the box holds.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using AGS04.Class;

namespace AGS04
{
    public partial class FormPort : Form
    {
        public FormPort()
        {
            InitializeComponent();

            CBox_Port.Items.AddRange(SerialPort.GetPortNames());
            // The combo box is editable, so a stored name that is not in the list still shows as
            // text.
            CBox_Port.Text = CDefine.ComVar.ComPort;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // The name is checked when FormMain opens the port.
            CDefine.ComVar.ComPort = CBox_Port.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
