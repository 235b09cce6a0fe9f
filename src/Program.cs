/*
 * Starts the Windows Forms app: it sets up visual styles and text rendering, then runs the main
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace מחשבון_סוד
{
    internal static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created, or WinForms throws an exception.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until this form closes, then Main returns.
            Application.Run(new מחשבון_רמז());
        }
    }
}
