/*
 * Starts the application with Splash as its main form, so the process ends when that form closes.
 */
using System;
using System.Windows.Forms;

namespace Rank_Checker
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
            Application.Run(new Splash());
        }
    }
}
