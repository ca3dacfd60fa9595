using System;
using System.Windows.Forms;

namespace MyApplication
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // the static constructor opens the database, checks the licence and logs the user in
            if (!ProgramParameters.shutdownApplication)
            {
                Application.Run(new MainForm());
            }
        }
    }
}
