using System;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace SYVILIA {
    /// <summary>
    /// Writes the DataManager's memory image to the radio over the serial cable. Each range goes
    /// as one frame: 'W', address high byte, address low byte, length, data bytes. The radio
    /// answers ACK, or NAK for a range outside its memory.
    /// </summary>
    public partial class FormProgramToRadio : Form {
        /// <summary>
        /// Starts a write, which reports its result to afterWrite
        /// </summary>
        /// <param name="afterWrite">Called with the result of the write</param>
        public delegate void Register(AfterWrite afterWrite);
        /// <summary>
        /// Receives the result of a write
        /// </summary>
        /// <param name="result">True when the radio took every frame</param>
        public delegate void AfterWrite(bool result);

        #region Constant
        /// <summary>
        /// Asks whether the radio is there
        /// </summary>
        private const byte ENQ = 0x05;
        /// <summary>
        /// The radio's yes
        /// </summary>
        private const byte ACK = 0x06;
        /// <summary>
        /// Starts a write frame
        /// </summary>
        private const byte WRITE = 0x57;
        /// <summary>
        /// How long the radio may take to answer (ms)
        /// </summary>
        private const int ReadTimeout = 2000;
        #endregion

        #region Field
        /// <summary>
        /// What the write sends
        /// </summary>
        private YCE02Utility.WriteMode _WriteMode;
        /// <summary>
        /// Receives the result of the write
        /// </summary>
        private AfterWrite _AfterWrite;
        /// <summary>
        /// The radio's serial port
        /// </summary>
        private SerialPort _SerialPort;
        /// <summary>
        /// State of the transfer
        /// </summary>
        private SerialStatus _SerialStatus;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mode">What the write sends</param>
        /// <param name="afterWrite">Receives the result of the write</param>
        public FormProgramToRadio(YCE02Utility.WriteMode mode, AfterWrite afterWrite) {
            InitializeComponent();
            _WriteMode = mode;
            _AfterWrite = afterWrite;
            string portName = ConfigurationManager.AppSettings["PortName"] ?? "COM1";
            _SerialPort = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
            _SerialPort.Handshake = Handshake.None;
            _SerialPort.ReadTimeout = ReadTimeout;
            _SerialPort.WriteTimeout = ReadTimeout;
        }

        #region Method
        /// <summary>
        /// Opens the port and checks that the radio answers
        /// </summary>
        /// <param name="openPort">Opens the port</param>
        /// <param name="checkRadio">Sends ENQ and expects ACK</param>
        /// <returns>False, with the port closed, when the port cannot be opened or the radio does not answer</returns>
        public bool Init(bool openPort, bool checkRadio) {
            try {
                if (openPort) {
                    _SerialPort.Open();
                }
                if (checkRadio && !Send(new byte[] { ENQ })) {
                    _SerialPort.Close();
                    return false;
                }
                return true;
            } catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is InvalidOperationException) {
                _SerialPort.Close();
                return false;
            }
        }

        /// <summary>
        /// Sends the ranges of the write mode, closes the port and reports whether the radio took
        /// every frame
        /// </summary>
        public void programToRadio() {
            _SerialStatus = SerialStatus.Processing;
            if (_WriteMode == YCE02Utility.WriteMode.MMSIRegister) {
                DataManager dm = YCE02Utility.GetDataManager();
                foreach (DataManager.DataManagerID id in new[] {
                    DataManager.DataManagerID.UserMMSI, DataManager.DataManagerID.UserMMSIRegistrationCount }) {
                    int position = dm.GetMemoryPosition(id);
                    int size = dm.GetMemorySize(id);
                    byte[] frame = new byte[4 + size];
                    frame[0] = WRITE;
                    frame[1] = (byte)(position >> 8);
                    frame[2] = (byte)position;
                    frame[3] = (byte)size;
                    Array.Copy(dm.GetDataBuffer(), position, frame, 4, size);
                    if (!Send(frame)) {
                        _SerialStatus = SerialStatus.Error;
                        break;
                    }
                }
            }
            if (_SerialStatus == SerialStatus.Processing) {
                _SerialStatus = SerialStatus.Success;
            }
            _SerialPort.Close();
            _AfterWrite(_SerialStatus == SerialStatus.Success);
        }

        /// <summary>
        /// Sends bytes and reads the radio's answer
        /// </summary>
        /// <param name="data">Bytes to send</param>
        /// <returns>True when the radio answers ACK; false for any other answer or none in time</returns>
        private bool Send(byte[] data) {
            _SerialPort.Write(data, 0, data.Length);
            try {
                return _SerialPort.ReadByte() == ACK;
            } catch (TimeoutException) {
                return false;
            }
        }
        #endregion
    }
}
