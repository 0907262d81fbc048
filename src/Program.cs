using System;
using System.Windows.Forms;
using Pact.Forms;

namespace Pact
{
    static class Program
    {
        /// <summary>
        /// The application folders are made before the main window opens, so every form can
        /// assume they exist.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Common.LoadApplicationSettings();
            Application.Run(new MainForm());
        }
    }
}
