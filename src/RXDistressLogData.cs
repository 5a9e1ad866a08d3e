/*
 * Holds one received distress-call log entry: the raw LogByteData plus decoded fields for date,
 * format, MMSIs, nature, category, status, position and end-of-sequence code. Each Get...String
 * method builds display text by looking codes up in YCE02Utility tables. When a code is not in its
 * table, it returns an empty string or the raw value. Ship names come from the individual
 * directory reached through YCE02Utility.GetDataManager. Most Get...PrintString methods call their
 * UI counterpart and replace Environment.NewLine with a space to get single-line text.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace SYVILIA
{
    /// <summary>
    ///　受信Distressコールログ情報管理クラス
    /// </summary>
    internal class RXDistressLogData
    {
        /// <summary>
        /// ログのバイトデータ
        /// </summary>
        internal byte[] LogByteData;

        /// <summary>
        /// インデックス
        /// </summary>
        internal int Index { get; set; }
        /// <summary>
        /// 未読状態
        /// </summary>
        internal int NoReadStatus { get; set; }
        /// <summary>
        /// 受信日時
        /// </summary>
        internal DateTime RXDate { get; set; }
        /// <summary>
        /// フォーマット
        /// </summary>
        internal int Format { get; set; }
        /// <summary>
        /// DistressMMSI
        /// </summary>
        internal string DistressMMSI { get; set; }
        /// <summary>
        /// ACK MMSI
        /// </summary>
        internal string ACKMMSI { get; set; }
        /// <summary>
        /// Nature Of
        /// </summary>
        internal int NatureOf { get; set; }
        /// <summary>
        /// Category
        /// </summary>
        internal int Category { get; set; }
        /// <summary>
        /// 1st Telecommand
        /// </summary>
        internal int Telec1 { get; set; }
        /// <summary>
        /// Status
        /// </summary>
        internal int Status { get; set; }
        /// <summary>
        /// Position Time H
        /// </summary>
        internal string PositionTimeH { get; set; }
        /// <summary>
        /// Position Time M
        /// </summary>
        internal string PositionTimeM { get; set; }
        /// <summary>
        /// Position Lat
        /// </summary>
        internal string PositionLat { get; set; }
        /// <summary>
        /// Position Lat NS
        /// </summary>
        internal byte PositionLatNS { get; set; }
        /// <summary>
        /// Position Lon
        /// </summary>
        internal string PositionLon { get; set; }
        /// <summary>
        /// Position Lon EW
        /// </summary>
        internal byte PositionLonEW { get; set; }
        /// <summary>
        /// Is the End of Sequence
        /// </summary>
        internal int EOS { get; set; }

        /// <summary>
        /// Sets nothing, so until a caller fills the fields, strings and LogByteData are null,
        /// numeric codes are 0 and RXDate is DateTime.MinValue.
        /// </summary>
        public RXDistressLogData()
        {
        }

        /// <summary>
        /// 受信時間を文字列で返す
        /// </summary>
        /// <returns>受信時間</returns>
        internal string GetDateTimeUIString()
        {
            // The en-US culture keeps the month abbreviation in English whatever the machine
            // culture is. The result is a month abbreviation, two-digit day and four-digit year,
            // then HH:mm on a second line. " UTC" is only appended as text; RXDate is not
            // converted.
            CultureInfo ci = new CultureInfo("en-US");
            return RXDate.ToString("MMM dd, yyyy\nHH:mm", ci) + " UTC";
        }

        /// <summary>
        /// 受信時間を文字列で返す
        /// </summary>
        /// <returns>受信時間</returns>
        internal string GetDateTimePrintString()
        {
            // Builds its own single-line format instead of reusing the UI string. The UI form
            // breaks with a bare "\n", which a Replace of Environment.NewLine would not match
            // where NewLine is "\r\n".
            CultureInfo ci = new CultureInfo("en-US");
            return RXDate.ToString("MMM dd, yyyy HH:mm", ci) + " UTC";
        }

        /// <summary>
        /// コール情報を文字列で返す
        /// </summary>
        /// <returns>コール情報</returns>
        internal string GetCallString()
        {
            // Three gates must pass in order before any text is produced: the format code must be
            // known, the EOS code must be known, and the EOS must map to the EOS constant. Any
            // failure returns "".
            string strResult = string.Empty;

            // 無効データの場合は空文字を返す
            if (!YCE02Utility.DSCLogDataFormat.ContainsKey(Format))
            {
                return strResult;
            }
            else if (!YCE02Utility.DSCLogDataEOS.ContainsKey(EOS))
            {
                return strResult;
            }

            // 有効データでない場合は空文字を返す
            string strEOS = YCE02Utility.DSCLogDataEOS[EOS];
            // Only entries whose EOS code maps to DSCLOGDATA_EOS_EOS are described. Other known
            // EOS values still yield an empty string.
            if (!strEOS.Equals(YCE02Utility.DSCLOGDATA_EOS_EOS))
            {
                return strResult;
            }

            string strFormat = YCE02Utility.DSCLogDataFormat[Format];

            // A distress-format entry shows just the format text on one line.
            if (strFormat.Equals(YCE02Utility.DSCLOGDATA_FORMAT_DISTRESS))
            {
                strResult = strFormat;
            }
            else if (strFormat.Equals(YCE02Utility.DSCLOGDATA_FORMAT_ALLSHIPS))
            {
                // An all-ships entry shows the distress heading, then a second line. It reads
                // canceled when the distressed ship's MMSI equals the acknowledging MMSI, and
                // acknowledged otherwise. DistressMMSI must be non-null at this point, since
                // Equals is called on it.
                strResult = YCE02Utility.DSCLOGDATA_FORMAT_DISTRESS + Environment.NewLine;

                if (DistressMMSI.Equals(ACKMMSI))
                {
                    strResult += YCE02Utility.DSCLOGDATA_STATUS_CANCELED_STR;
                }
                else
                {
                    strResult += YCE02Utility.DSCLOGDATA_STATUS_ACKNOWLEDGED_STR;
                }
            }

            // Any other known format falls through with the empty string it started with.
            return strResult;
        }

        /// <summary>
        /// コール情報を文字列で返す
        /// </summary>
        /// <returns>コール情報</returns>
        internal string GetCallPrintString()
        {
            string strResult = GetCallString();
            strResult = strResult.Replace(Environment.NewLine, " ");

            return strResult;
        }

        /// <summary>
        /// Nature of Distressを文字列で返す
        /// </summary>
        /// <returns>Nature of Distress</returns>
        internal string GetNatureOfString()
        {
            string strResult = string.Empty;

            // 無効データの場合は空文字を返す
            if (!YCE02Utility.DSCLogDataNatureOf.ContainsKey(NatureOf))
            {
                return strResult;
            }

            strResult = YCE02Utility.DSCLogDataNatureOf[NatureOf];
            return strResult;
        }

        /// <summary>
        /// Nature of Distressを文字列で返す
        /// </summary>
        /// <returns>Nature of Distress</returns>
        internal string GetNatureOfPrintString()
        {
            string strResult = GetNatureOfString();
            strResult = strResult.Replace(Environment.NewLine, " ");

            return strResult;
        }

        /// <summary>
        /// 遭難船を文字列で返す
        /// </summary>
        /// <returns>遭難船</returns>
        internal string GetDistressShipString()
        {
            string strResult = string.Empty;

            // 無効データの場合は空文字を返す
            if (string.IsNullOrEmpty(DistressMMSI))
            {
                return strResult;
            }

            strResult = DistressMMSI;

            // 個人データが見つからない場合はMMSIのみを返す
            DataManager dmPersonal = YCE02Utility.GetDataManager();
            // If no directory entry has this MMSI, the bare MMSI is returned.
            IndividualData idIndividualData = dmPersonal.GetIndividualDataByMMSI(DistressMMSI);
            if (idIndividualData == null)
            {
                return strResult;
            }

            // When a directory entry matches, the individual's name is added in brackets on a
            // second line, giving the MMSI, then "[name]".
            strResult = strResult + Environment.NewLine + "[" + idIndividualData.IndividualName + "]";

            return strResult;
        }

        /// <summary>
        /// 遭難船を文字列で返す
        /// </summary>
        /// <returns>遭難船</returns>
        internal string GetDistressShipPrintString()
        {
            string strResult = GetDistressShipString();
            strResult = strResult.Replace(Environment.NewLine, " ");

            return strResult;
        }

        /// <summary>
        /// 位置情報を文字列で返す
        /// </summary>
        /// <returns>位置情報</returns>
        internal string GetPositionCHString()
        {
            string strResult = string.Empty;

            // 緯度
            DataManager dm = YCE02Utility.GetDataManager();
            string uiLatString = string.Empty;
            YCE02Utility.CreateUIText(PositionLat, (YCE02Utility.LocationFormatType)dm.GetData(DataManager.DataManagerID.LocationFormat), true, out uiLatString);
            string latNS = string.Empty;
            // The hemisphere letter is shown only when the stored byte is a defined NS member. The
            // byte is then converted straight to a char. Otherwise the letter is left blank.
            if (Enum.IsDefined(typeof(YCE02Utility.NS), PositionLatNS))
            {
                latNS = Convert.ToChar(PositionLatNS).ToString();
            }

            // 経度
            string uiLonString = string.Empty;
            YCE02Utility.CreateUIText(PositionLon, (YCE02Utility.LocationFormatType)dm.GetData(DataManager.DataManagerID.LocationFormat), false, out uiLonString);
            string lonEW = string.Empty;
            if (Enum.IsDefined(typeof(YCE02Utility.EW), PositionLonEW))
            {
                lonEW = Convert.ToChar(PositionLonEW).ToString();
            }

            // The result is two lines: latitude text, a space and N/S, then longitude text, a
            // space and E/W. A blank hemisphere still leaves the trailing space.
            strResult = uiLatString + " " + latNS + Environment.NewLine + uiLonString + " " + lonEW;

            return strResult;
        }

        /// <summary>
        /// 位置情報を文字列で返す
        /// </summary>
        /// <returns>位置情報</returns>
        internal string GetPositionCHPrintString()
        {
            string strResult = GetPositionCHString();
            strResult = strResult.Replace(Environment.NewLine, " ");

            return strResult;
        }

        /// <summary>
        /// 位置確定時刻を文字列で返す
        /// </summary>
        /// <returns>位置確定時刻</returns>
        internal string GetPositionTimeString()
        {
            string strResult = string.Empty;

            // Both hour and minute must be present. Each is left-padded to two digits, so "7" and
            // "5" become "07:05 UTC".
            if (!string.IsNullOrEmpty(PositionTimeH) && !string.IsNullOrEmpty(PositionTimeM))
            {
                string strH = PositionTimeH.PadLeft(2, '0');
                string strM = PositionTimeM.PadLeft(2, '0');
                strResult = string.Format(
                      "{0}:{1} UTC"
                    , strH
                    , strM);
            }

            return strResult;
        }

        /// <summary>
        /// 位置確定時刻を文字列で返す
        /// </summary>
        /// <returns>位置確定時刻</returns>
        internal string GetPositionTimePrintString()
        {
            string strResult = GetPositionTimeString();
            strResult = strResult.Replace(Environment.NewLine, " ");

            return strResult;
        }

        /// <summary>
        /// Acknowledged ShipのMMSIを文字列で返す
        /// </summary>
        /// <returns>Acknowledged ShipのMMSI</returns>
        internal string GetACKMMSIString()
        {
            // Defaults to the raw ACKMMSI. For unknown formats, formats other than all-ships, or
            // unknown status codes, that value is returned unchanged.
            string strResult = ACKMMSI;

            // 無効データの場合はMMSIをそのまま返す
            if (!YCE02Utility.DSCLogDataFormat.ContainsKey(Format))
            {
                return strResult;
            }

            string strFormat = YCE02Utility.DSCLogDataFormat[Format];
            // The name lookup only happens for all-ships entries whose Status code is in
            // DSCLogDataStatus.
            if (strFormat.Equals(YCE02Utility.DSCLOGDATA_FORMAT_ALLSHIPS))
            {
                // 無効データの場合はMMSIをそのまま返す
                if (!YCE02Utility.DSCLogDataStatus.ContainsKey(Status))
                {
                    return strResult;
                }

                DataManager dmPersonal = YCE02Utility.GetDataManager();
                IndividualData idIndividualData = dmPersonal.GetIndividualDataByMMSI(ACKMMSI);
                if (idIndividualData != null)
                {
                    // A matching directory entry adds "[name]" on a second line, the same way
                    // GetDistressShipString does.
                    strResult = strResult + Environment.NewLine + "[" + idIndividualData.IndividualName + "]";
                }
            }

            return strResult;
        }

        /// <summary>
        /// Acknowledged ShipのMMSIを文字列で返す
        /// </summary>
        /// <returns>Acknowledged ShipのMMSI</returns>
        internal string GetACKMMSIPrintString()
        {
            string strResult = GetACKMMSIString();
            strResult = strResult.Replace(Environment.NewLine, " ");

            return strResult;
        }

        /// <summary>
        /// ステータスを文字列で返す
        /// </summary>
        /// <returns>ステータス</returns>
        internal string GetStatusString()
        {
            string strStatus = string.Empty;
            // An unknown status code yields "" instead of a failed dictionary lookup.
            if (YCE02Utility.DSCLogDataStatus.ContainsKey(Status))
            {
                strStatus = YCE02Utility.DSCLogDataStatus[Status];
            }

            return strStatus;
        }

        /// <summary>
        /// ステータスを文字列で返す
        /// </summary>
        /// <returns>ステータス</returns>
        internal string GetStatusPrintString()
        {
            string strResult = GetStatusString();
            strResult = strResult.Replace(Environment.NewLine, " ");

            return strResult;
        }
    }
}
