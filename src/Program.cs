/*
 * Starts the Windows Forms application, setting visual styles and text rendering before running
 * ACOForm as the main window.
 */
using System;
using System.Windows.Forms;

namespace ACO
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any form is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ACOForm());
        }
    }
}
