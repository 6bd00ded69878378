using System;
using System.Windows.Forms;

namespace LizardChess
{
    static class Program
    {
        /// <summary>
        /// The main entry point for LizardChess.exe.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
