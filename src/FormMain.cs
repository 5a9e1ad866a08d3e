using System;
using System.Drawing;
using System.Windows.Forms;

namespace SYVILIA {
    /// <summary>
    /// Main window: holds the DSC Setup page above a status bar
    /// </summary>
    public partial class FormMain : Form {
        /// <summary>
        /// The page shown in the window
        /// </summary>
        private FormDSCSetup _FormDSCSetup;

        /// <summary>
        /// Creates the window and its page, and makes the window the one whose status bar shows
        /// the messages
        /// </summary>
        /// <param name="startupMode">Edition the program starts as, shown in the title</param>
        public FormMain(YCE02Utility.StartupMode startupMode) {
            InitializeComponent();
            Text = Text + " - " + startupMode;
            _FormDSCSetup = new FormDSCSetup();
            _FormDSCSetup.TopLevel = false;
            _FormDSCSetup.Location = Point.Empty;
            _FormDSCSetup.ClientSize = new Size(513, 450);
            Controls.Add(_FormDSCSetup);
            _FormDSCSetup.Show();
            YCE02Utility.SetMainForm(this);
        }

        #region Method
        /// <summary>
        /// Shows a message in the status bar
        /// </summary>
        /// <param name="message">Message</param>
        internal void SetStatusBarMessage(string message) {
            toolStripStatusLabelMessage.Text = message;
        }
        #endregion

        #region Event
        /// <summary>
        /// Fills the page from the DataManager and focuses its first setting
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e) {
            _FormDSCSetup.Refresh();
            ((IFormBase)_FormDSCSetup).ActivateForm();
        }

        /// <summary>
        /// Keeps the window open while the page's data does not pass its check
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e) {
            string errMessage;
            if (!((IFormBase)_FormDSCSetup).CheckData(out errMessage)) {
                MessageBox.Show(errMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }
        #endregion
    }
}
