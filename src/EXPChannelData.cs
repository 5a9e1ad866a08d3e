/*
 * Holds one user EXP channel entry: receive and transmit frequency strings, a two-character
 * channel number, a name, power flags, an enable flag and scan registration. Each channel-number
 * character is kept in a private byte, where 255 means "no character". CH1 and CH2 translate that
 * marker to and from '\0', and CH joins only the characters actually present. The constructor sets
 * both bytes to 255, so a new entry has an empty CH and empty strings rather than null.
 */
using System;

namespace SYVILIA
{
    /// <summary>
    /// ユーザーEXPチャンネルリスト情報管理クラス
    /// </summary>
    internal class EXPChannelData
    {
        /// <summary>
        /// インデックス
        /// </summary>
        internal int Index { get; set; }
        /// <summary>
        /// 受信周波数
        /// </summary>
        internal string FrequencyRX { get; set; }
        /// <summary>
        /// 送信周波数
        /// </summary>
        internal string FrequencyTX { get; set; }
        /// <summary>
        /// チャンネル番号
        /// </summary>
        internal string CH
        {
            get
            {
                string strCH = string.Empty;
                // Empty slots are skipped independently. For example, CH1 '8' with CH2 empty gives
                // "8", and both empty gives "".
                if (CH1 != Convert.ToChar(0))
                {
                    strCH += CH1.ToString();
                }
                if (CH2 != Convert.ToChar(0))
                {
                    strCH += CH2.ToString();
                }
                return strCH;
            }
        }
        /// <summary>
        /// チャンネル番号（１文字目）
        /// </summary>
        internal char CH1
        {
            get
            {
                // The byte 255 is the stored "empty" marker, and it reads back as '\0' rather than
                // as the character with code 255.
                if (ch1 == 255)
                {
                    return Convert.ToChar(0);
                }

                return Convert.ToChar(ch1);
            }
            set
            {
                // Writing '\0' stores the 255 marker, so clearing the character and reading it
                // back round-trips to '\0'.
                if (value == Convert.ToChar(0))
                {
                    ch1 = 255;
                }
                else
                {
                    // Convert.ToByte on a char throws OverflowException when the code is above
                    // 255, so only single-byte character codes can be assigned.
                    ch1 = Convert.ToByte(value);
                }
            }
        }
        /// <summary>
        /// Raw storage for CH1. A value of 255 means empty, and the constructor sets it to that.
        /// </summary>
        private byte ch1;
        /// <summary>
        /// チャンネル番号（２文字目）
        /// </summary>
        internal char CH2
        {
            get
            {
                if (ch2 == 255)
                {
                    return Convert.ToChar(0);
                }

                return Convert.ToChar(ch2);
            }
            set
            {
                if (value == Convert.ToChar(0))
                {
                    ch2 = 255;
                }
                else
                {
                    ch2 = Convert.ToByte(value);
                }
            }
        }
        private byte ch2;
        /// <summary>
        /// チャンネル名
        /// </summary>
        internal string ChannelName { get; set; }
        /// <summary>
        /// Low Power Only
        /// </summary>
        internal byte LowPowerOnly { get; set; }
        /// <summary>
        /// Power Up
        /// </summary>
        internal byte PowerUp { get; set; }
        /// <summary>
        /// 有効／無効
        /// </summary>
        internal bool Enable { get; set; }
        /// <summary>
        /// SCAN登録
        /// </summary>
        internal byte SCANMemory { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal EXPChannelData()
        {
            Index = 0;
            ch1 = 255;
            ch2 = 255;
            Enable = false;
            FrequencyRX = string.Empty;
            FrequencyTX = string.Empty;
            ChannelName = string.Empty;
        }
    }
}
