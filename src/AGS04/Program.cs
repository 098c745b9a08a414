using System;
using System.Windows.Forms;

namespace AGS04
{
    static class Program
    {
        /// <summary>
        /// Starts at the login window; it opens the main window for the chosen role.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLogin());
        }
    }
}
