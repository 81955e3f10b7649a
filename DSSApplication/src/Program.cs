using System;
using System.Windows.Forms;

namespace DSSApplication
{
    static class Program
    {
        /// <summary>
        /// The program starts on the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
