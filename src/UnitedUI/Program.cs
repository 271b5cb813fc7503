using System;
using System.Windows.Forms;

namespace UnitedUI
{
    static class Program
    {
        /// <summary>
        /// Starts at the login window; it opens FormMain and comes back after Logout.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Define.FrmLogin = new FormLogin();
            Application.Run(Define.FrmLogin);
        }
    }
}
