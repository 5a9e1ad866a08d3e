/*
 * Supplies a program entry point that builds a YCE02Main subclass, whose constructor sets the
 * startup mode to YCE03, then calls the inherited Start on that instance.
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;
using System.Windows.Forms;

namespace SYVILIA
{
    /// <summary>
    /// SYVILIA Utility
    /// </summary>
    public class YCE02Main_ForUser : YCE02Main
    {
        #region Method

        /// <summary>
        /// Constructor
        /// </summary>
        public YCE02Main_ForUser()
        {
            // Assigned in the constructor, so the mode already holds YCE03 when Main calls Start.
            startupMode = YCE02Utility.StartupMode.YCE03;
        }

        /// <summary>
        /// Start Application
        /// </summary>
        [STAThread]
        public static new void Main()
        {
            YCE02Main_ForUser main = new YCE02Main_ForUser();
            main.Start();
        }

        #endregion
    }
}
