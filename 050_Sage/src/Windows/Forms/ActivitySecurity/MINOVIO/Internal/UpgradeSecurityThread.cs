/*
 * Runs the security files upgrade of a given upgrader on its own named thread, created through the
 * ThreadManager base class.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Sage.ActivitySecurity.Migration.MINOVIO;
using Sage.Threading;

/// <summary>
/// internal classes, not meant for public use.
/// </summary>
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    internal class UpgradeSecurityThread : ThreadManager
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UpgradeSecurityThread(object Object) 
            : base (Object)
        {
        }

        /// <summary>
        /// Create the thread object that runs the security files upgrade of
        /// the upgrader passed in.
        /// </summary>
        protected override void CreateThread(object Object)
        {
            SecurityFilesUpgrader obj = Object as SecurityFilesUpgrader;
            _thread = new System.Threading.Thread(new ThreadStart(obj.UpgradeSecurityFiles));
            _thread.Name = "UpgradingSecurity";
            // A foreground thread keeps the process alive until the upgrade finishes, even if the
            // UI closes.
            _thread.IsBackground = false;
        }
    }
}
