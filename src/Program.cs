using System;
using System.Windows.Forms;

using TSL.ConfigTool.Forms;

namespace TSL.ConfigTool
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
            // Run returns when the settings window closes, which ends the program.
            Application.Run(new ConfigForm());
        }
    }
}
