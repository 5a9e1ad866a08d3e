using System;
using System.Collections.Generic;

namespace SYVILIA
{
    /// <summary>
    /// Shared settings, choice lists and helpers of the program
    /// </summary>
    public static class YCE02Utility
    {
        #region Enum

        /// <summary>
        /// Edition the program starts as
        /// </summary>
        public enum StartupMode
        {
            YCE03,
        }

        /// <summary>
        /// What a write to the radio sends
        /// </summary>
        public enum WriteMode
        {
            MMSIRegister,
        }

        /// <summary>
        /// Individual Reply choices
        /// </summary>
        public enum IndividualReply
        {
            AUTO = 0,
            MANUAL = 1,
        }

        /// <summary>
        /// Individual call beep choices
        /// </summary>
        public enum Individual
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Group call beep choices
        /// </summary>
        public enum Group
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Position request beep choices
        /// </summary>
        public enum POSRequest
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Position report beep choices
        /// </summary>
        public enum POSReport
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Polling beep choices
        /// </summary>
        public enum Polling
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Test call beep choices
        /// </summary>
        public enum TestCall
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// All ships call beep choices
        /// </summary>
        public enum AllShips
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Geographic call beep choices
        /// </summary>
        public enum Geographic
        {
            OFF = 0,
            ON = 1,
        }

        /// <summary>
        /// Latitude hemisphere, as the byte of its letter
        /// </summary>
        public enum NS : byte
        {
            N = (byte)'N',
            S = (byte)'S',
        }

        /// <summary>
        /// Longitude hemisphere, as the byte of its letter
        /// </summary>
        public enum EW : byte
        {
            E = (byte)'E',
            W = (byte)'W',
        }

        /// <summary>
        /// How a position is shown: degrees and decimal minutes, or degrees, minutes and seconds
        /// </summary>
        public enum LocationFormatType
        {
            DDDMM_MMMM = 0,
            DDDMMSS = 1,
        }

        #endregion

        #region Constant

        /// <summary>
        /// Digits of an individual MMSI
        /// </summary>
        public const int IndividualMMSILength = 9;
        /// <summary>
        /// Member slots of a group mode group
        /// </summary>
        public const int MaxGMGroupDirectoryMemberCount = 10;
        /// <summary>
        /// Waypoint slots of a route
        /// </summary>
        public const int MaxRouteDirectoryMemberCount = 30;
        /// <summary>
        /// Contacts in the individual directory
        /// </summary>
        public const int MaxIndividualDirectoryCount = 20;
        /// <summary>
        /// Characters of a contact's name in the individual directory
        /// </summary>
        public const int IndividualNameLength = 12;

        /// <summary>
        /// DSC log format text of a distress call
        /// </summary>
        public const string DSCLOGDATA_FORMAT_DISTRESS = "DISTRESS";
        /// <summary>
        /// DSC log format text of an all ships call
        /// </summary>
        public const string DSCLOGDATA_FORMAT_ALLSHIPS = "ALL SHIPS";
        /// <summary>
        /// DSC log text of the end of sequence
        /// </summary>
        public const string DSCLOGDATA_EOS_EOS = "EOS";
        /// <summary>
        /// DSC log status text of an acknowledged distress call
        /// </summary>
        public const string DSCLOGDATA_STATUS_ACKNOWLEDGED_STR = "ACKNOWLEDGED";
        /// <summary>
        /// DSC log status text of a canceled distress call
        /// </summary>
        public const string DSCLOGDATA_STATUS_CANCELED_STR = "CANCELED";

        #endregion

        #region Choice lists

        /// <summary>
        /// Individual Ack choices
        /// </summary>
        public static readonly Dictionary<int, string> IndividualAck = new Dictionary<int, string>
        {
            { 0, "UNABLE" },
            { 1, "ABLE" },
        };

        /// <summary>
        /// Individual Ring choices
        /// </summary>
        public static readonly Dictionary<int, string> IndividualRing = new Dictionary<int, string>
        {
            { 0, "5 sec" },
            { 1, "10 sec" },
            { 2, "15 sec" },
            { 3, "20 sec" },
        };

        /// <summary>
        /// Auto POS Polling choices
        /// </summary>
        public static readonly Dictionary<int, string> AutoPOSPolling = new Dictionary<int, string>
        {
            { 0, "OFF" },
            { 1, "ON" },
        };

        /// <summary>
        /// Auto POS Time choices
        /// </summary>
        public static readonly Dictionary<int, string> AutoPOSTime = new Dictionary<int, string>
        {
            { 0, "30 sec" },
            { 1, "1 min" },
            { 2, "2 min" },
            { 3, "3 min" },
            { 4, "5 min" },
        };

        /// <summary>
        /// CH Switch Timer choices
        /// </summary>
        public static readonly Dictionary<int, string> CHSwitchTimer = new Dictionary<int, string>
        {
            { 0, "OFF" },
            { 1, "10 sec" },
            { 2, "30 sec" },
            { 3, "1 min" },
            { 4, "2 min" },
        };

        /// <summary>
        /// No ACT Timer choices
        /// </summary>
        public static readonly Dictionary<int, string> NoACTTimer = new Dictionary<int, string>
        {
            { 0, "OFF" },
            { 1, "1 min" },
            { 2, "3 min" },
            { 3, "5 min" },
            { 4, "10 min" },
            { 5, "15 min" },
        };

        /// <summary>
        /// POS Fix Wait choices
        /// </summary>
        public static readonly Dictionary<int, string> POSFixWait = new Dictionary<int, string>
        {
            { 0, "15 sec" },
            { 1, "30 sec" },
            { 2, "1 min" },
            { 3, "1.5 min" },
            { 4, "2 min" },
        };

        #endregion

        #region DSC log tables

        /// <summary>
        /// Format specifiers of a DSC call (ITU-R M.493)
        /// </summary>
        public static readonly Dictionary<int, string> DSCLogDataFormat = new Dictionary<int, string>
        {
            { 102, "GEOGRAPHIC" },
            { 112, DSCLOGDATA_FORMAT_DISTRESS },
            { 114, "GROUP" },
            { 116, DSCLOGDATA_FORMAT_ALLSHIPS },
            { 120, "INDIVIDUAL" },
        };

        /// <summary>
        /// End of sequence codes of a DSC call (ITU-R M.493)
        /// </summary>
        public static readonly Dictionary<int, string> DSCLogDataEOS = new Dictionary<int, string>
        {
            { 117, "ACK RQ" },
            { 122, "ACK BQ" },
            { 127, DSCLOGDATA_EOS_EOS },
        };

        /// <summary>
        /// Nature of distress codes (ITU-R M.493); a two-word text is split over two lines
        /// </summary>
        public static readonly Dictionary<int, string> DSCLogDataNatureOf = new Dictionary<int, string>
        {
            { 100, "FIRE" + Environment.NewLine + "EXPLOSION" },
            { 101, "FLOODING" },
            { 102, "COLLISION" },
            { 103, "GROUNDING" },
            { 104, "LISTING" },
            { 105, "SINKING" },
            { 106, "DISABLED" + Environment.NewLine + "ADRIFT" },
            { 107, "UNDESIGNATED" },
            { 108, "ABANDONING" },
            { 109, "PIRACY" },
            { 110, "MAN OVERBOARD" },
            { 112, "EPIRB" },
        };

        /// <summary>
        /// Status of a received distress call
        /// </summary>
        public static readonly Dictionary<int, string> DSCLogDataStatus = new Dictionary<int, string>
        {
            { 0, "RECEIVED" },
            { 1, DSCLOGDATA_STATUS_ACKNOWLEDGED_STR },
            { 2, DSCLOGDATA_STATUS_CANCELED_STR },
        };

        #endregion

        #region Field

        /// <summary>
        /// The one DataManager of the program
        /// </summary>
        private static DataManager _DataManager;
        /// <summary>
        /// The main window, whose status bar shows the messages
        /// </summary>
        private static FormMain _MainForm;

        #endregion

        #region Method

        /// <summary>
        /// Gets the DataManager
        /// </summary>
        /// <returns>DataManager</returns>
        internal static DataManager GetDataManager()
        {
            return _DataManager;
        }

        /// <summary>
        /// Sets the DataManager that GetDataManager returns
        /// </summary>
        /// <param name="dataManager">DataManager</param>
        internal static void SetDataManager(DataManager dataManager)
        {
            _DataManager = dataManager;
        }

        /// <summary>
        /// Sets the main window whose status bar SetStatusBarMessage writes to
        /// </summary>
        /// <param name="mainForm">Main window</param>
        internal static void SetMainForm(FormMain mainForm)
        {
            _MainForm = mainForm;
        }

        /// <summary>
        /// Shows a message in the main window's status bar
        /// </summary>
        /// <param name="message">Message</param>
        internal static void SetStatusBarMessage(string message)
        {
            if (_MainForm != null)
            {
                _MainForm.SetStatusBarMessage(message);
            }
        }

        /// <summary>
        /// Makes the text of a position: degrees (2 digits for a latitude, 3 for a longitude),
        /// minutes (2 digits) and 4 decimal digits of minutes
        /// </summary>
        /// <param name="position">Position digits</param>
        /// <param name="format">Location format</param>
        /// <param name="isLatitude">True for a latitude</param>
        /// <param name="uiText">Position text; empty when the position is not valid</param>
        /// <returns>True when the position is valid</returns>
        internal static bool CreateUIText(string position, LocationFormatType format, bool isLatitude, out string uiText)
        {
            uiText = string.Empty;
            int degreeLength = isLatitude ? 2 : 3;
            if (string.IsNullOrEmpty(position) || position.Length != degreeLength + 6)
            {
                return false;
            }
            foreach (char c in position)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }

            string degrees = position.Substring(0, degreeLength);
            string minutes = position.Substring(degreeLength, 2);
            string decimalMinutes = position.Substring(degreeLength + 2, 4);
            if (format == LocationFormatType.DDDMM_MMMM)
            {
                uiText = degrees + "°" + minutes + "." + decimalMinutes + "'";
            }
            else
            {
                // The decimal minutes become whole seconds, cut off
                int seconds = int.Parse(decimalMinutes) * 60 / 10000;
                uiText = degrees + "°" + minutes + "'" + seconds.ToString("00") + "\"";
            }
            return true;
        }

        #endregion
    }
}
