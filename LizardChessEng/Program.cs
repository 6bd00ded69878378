using System;
using System.Windows.Forms;

namespace LizardChess
{
    static class Program
    {
        /// <summary>
        /// The main entry point for LizardChessEng.exe.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmEng());
        }
    }
}
