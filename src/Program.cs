using System;
using System.Windows.Forms;

namespace QuizApplication
{
    static class Program
    {
        /// <summary>
        /// Starts the program on its main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
            Application.Run( new frmMain() );
        }
    }
}
