using System.Drawing;
using System.Windows.Forms;

namespace AGS04
{
    /// <summary>
    /// Shows the name of the running operation, centred on (x, y); SetFail turns it into the
    /// failure notice with an OK button.
    /// </summary>
    public partial class FormProgress : Form
    {
        private string m_sName;

        public FormProgress(int x, int y, string name)
        {
            InitializeComponent();

            m_sName = name;
            LB_Name.Text = name + " ...";
            Location = new Point(x - (Width / 2), y - (Height / 2));
        }

        public void SetFail()
        {
            LB_Name.Text = m_sName + " Fail !!";
            Btn_OK.Visible = true;
        }
    }
}
