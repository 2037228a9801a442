using System;
using System.Windows.Forms;
using PC_Application.View;
using PC_Application.View.Setup;

namespace PC_Application
{
    static class Program
    {
        /// <summary>
        /// Starts the main window with the application's pages; MainForm reads the command line
        /// (serial port or host[:port], and the EIOP address) itself.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(SetupFactory.getPageSetup()));
        }
    }
}
