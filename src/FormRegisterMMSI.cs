using System;
using System.Windows.Forms;

namespace SYVILIA {
    /// <summary>
    /// Asks whether to write the MMSI to the radio, which takes it only once, and runs the write
    /// </summary>
    public partial class FormRegisterMMSI : Form {
        /// <summary>
        /// Runs the write
        /// </summary>
        private FormProgramToRadio.Register _Register;

        /// <summary>
        /// True once the user chose to write
        /// </summary>
        public bool DoWrite { get; private set; }
        /// <summary>
        /// The result the write reported; false until then
        /// </summary>
        public bool WriteResult { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="register">Runs the write</param>
        public FormRegisterMMSI(FormProgramToRadio.Register register) {
            InitializeComponent();
            Text = YCE02Resources.CaptionRegisterMMSI;
            _Register = register;
        }

        #region Event
        /// <summary>
        /// Runs the write, then closes
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e) {
            DoWrite = true;
            _Register(AfterWrite);
            Close();
        }

        /// <summary>
        /// Closes without writing
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion

        #region Method
        /// <summary>
        /// Keeps the result of the write
        /// </summary>
        /// <param name="result">True when the write succeeded</param>
        private void AfterWrite(bool result) {
            WriteResult = result;
        }
        #endregion
    }
}
