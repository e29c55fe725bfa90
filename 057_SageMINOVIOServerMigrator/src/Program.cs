/*
 * Starts the application: turns on visual styles, keeps new controls on GDI text rendering, and
 * runs ServerLocationForm as the main form, whose closing ends the message loop and the program.
 */
namespace Sage.MINOVIO.ServerMigrator
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// This class provides the point of initial entry to process the migration
    /// of the old server to the new server.
    /// </summary>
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
            Application.Run(new ServerLocationForm());
        }
    }
}
