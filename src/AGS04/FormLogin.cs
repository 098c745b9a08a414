/*
 * Login window: lists the roles, stores the chosen one in shared state, then hides itself and
 * opens the main window.
 */
using System;
using System.Windows.Forms;
using AGS04.Class;

namespace AGS04
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();

            // Stepping through the enum adds every value from Engineer to Admin inclusive, in
            // order, so index 0 is Engineer.
            for (CDefine.LOGIN_ID id = CDefine.LOGIN_ID.Engineer; id <= CDefine.LOGIN_ID.Admin; id++)
            {
                CBox_LoginID.Items.Add(id);
            }
            CBox_LoginID.SelectedIndex = 0;

            // FormMain shows this window again on Logout.
            CDefine.ComVar.FMLogin = this;
        }

        private void Btn_Login_Click(object sender, EventArgs e)
        {
            CDefine.ComVar.LoginID = (CDefine.LOGIN_ID)CBox_LoginID.SelectedItem;

            // Hide, not Close: this is the form passed to Application.Run, and closing it would
            // end the program.
            Hide();
            new FormMain().Show();
        }
    }
}
