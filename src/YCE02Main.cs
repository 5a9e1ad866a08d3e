using System;
using System.Windows.Forms;

namespace SYVILIA
{
    /// <summary>
    /// Starts the program
    /// </summary>
    public class YCE02Main
    {
        #region Field

        /// <summary>
        /// Edition the program starts as
        /// </summary>
        protected YCE02Utility.StartupMode startupMode;

        #endregion

        #region Method

        /// <summary>
        /// Start Application
        /// </summary>
        public void Start()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            YCE02Utility.SetDataManager(new DataManager());
            Application.Run(new FormMain(startupMode));
        }

        /// <summary>
        /// Start Application
        /// </summary>
        [STAThread]
        public static void Main()
        {
            YCE02Main main = new YCE02Main();
            main.Start();
        }

        #endregion
    }
}
