/*
 * Starts the main form with visual styles and passes any exception that escapes the message loop
 * to the Trace logger without showing a box.
 */
using System;
using System.Windows.Forms;
using GalviVia.AppDiagnostics;

namespace GalviVia
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(new FormMain());                
            }
            catch (Exception ex)
            {
                // Without TRACE this call is compiled away, and the catch just ends Main.
                Logger.LogTraceError(ex, NotificationType.Silent);
            }
        }
    }
}
