/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs the main
 * form until it closes.
 */
using genlib;
using System;
using System.Windows.Forms;

namespace PassGen
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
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
