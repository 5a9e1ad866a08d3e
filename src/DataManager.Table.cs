using System;
using System.Collections.Generic;
using System.Text;

namespace SYVILIA
{
    /// <summary>
    /// The radio's memory image and its memory map table
    /// </summary>
    internal partial class DataManager
    {
        #region Field

        /// <summary>
        /// Size of the memory image (Byte)
        /// </summary>
        private const int DataBufferSize = 0x0200;
        /// <summary>
        /// Size of a stored MMSI (Byte): 10 BCD digits, padded with F
        /// </summary>
        private const int MMSISize = 5;
        /// <summary>
        /// Size of one contact of the individual directory (Byte): the MMSI, then the name
        /// </summary>
        private const int IndividualDataSize = MMSISize + YCE02Utility.IndividualNameLength;
        /// <summary>
        /// Byte that pads an MMSI and a name, and marks a blank one
        /// </summary>
        private const byte BlankByte = 0xFF;

        /// <summary>
        /// The radio's memory image
        /// </summary>
        private byte[] _DataBuffer;
        /// <summary>
        /// Where each setting lies in the memory image
        /// </summary>
        private Dictionary<DataManagerID, MemoryMapTableData> _MemoryMapTable;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the memory map table and a blank memory image: every setting 0 or false, the
        /// MMSI and the individual directory blank
        /// </summary>
        internal DataManager()
        {
            _MemoryMapTable = new Dictionary<DataManagerID, MemoryMapTableData>
            {
                { DataManagerID.UserMMSI, new MemoryMapTableData(DataManagerConvType.UserMMSI, 0x0000, MMSISize, null) },
                { DataManagerID.UserMMSIRegistrationCount, new MemoryMapTableData(DataManagerConvType.Int, 0x0005, 1, null) },
                { DataManagerID.IndividualReply, new MemoryMapTableData(DataManagerConvType.Bit, 0x0006, 1, null, 0) },
                { DataManagerID.IndividualAck, new MemoryMapTableData(DataManagerConvType.Bit, 0x0006, 1, null, 1) },
                { DataManagerID.IndividualReplyMenu, new MemoryMapTableData(DataManagerConvType.Bit, 0x0006, 1, null, 2) },
                { DataManagerID.IndividualACKMenu, new MemoryMapTableData(DataManagerConvType.Bit, 0x0006, 1, null, 3) },
                { DataManagerID.IndividualRing, new MemoryMapTableData(DataManagerConvType.Int, 0x0007, 1, null) },
                { DataManagerID.AutoPOSPolling, new MemoryMapTableData(DataManagerConvType.Int, 0x0008, 1, null) },
                { DataManagerID.AutoPOSTime, new MemoryMapTableData(DataManagerConvType.Int, 0x0009, 1, null) },
                { DataManagerID.CHSwitchTimer, new MemoryMapTableData(DataManagerConvType.Int, 0x000A, 1, null) },
                { DataManagerID.NoACTTimer, new MemoryMapTableData(DataManagerConvType.Int, 0x000B, 1, null) },
                { DataManagerID.POSFixWait, new MemoryMapTableData(DataManagerConvType.Int, 0x000C, 1, null) },
                { DataManagerID.Individual, new MemoryMapTableData(DataManagerConvType.Bit, 0x000D, 1, null, 0) },
                { DataManagerID.Group, new MemoryMapTableData(DataManagerConvType.Bit, 0x000D, 1, null, 1) },
                { DataManagerID.POSRequest, new MemoryMapTableData(DataManagerConvType.Bit, 0x000D, 1, null, 2) },
                { DataManagerID.POSReport, new MemoryMapTableData(DataManagerConvType.Bit, 0x000D, 1, null, 3) },
                { DataManagerID.Polling, new MemoryMapTableData(DataManagerConvType.Bit, 0x000D, 1, null, 4) },
                { DataManagerID.TestCall, new MemoryMapTableData(DataManagerConvType.Bit, 0x000D, 1, null, 5) },
                { DataManagerID.AllShips, new MemoryMapTableData(DataManagerConvType.Bit, 0x000D, 1, null, 6) },
                { DataManagerID.Geographic, new MemoryMapTableData(DataManagerConvType.Bit, 0x000D, 1, null, 7) },
                { DataManagerID.LocationFormat, new MemoryMapTableData(DataManagerConvType.Int, 0x000E, 1, null) },
                { DataManagerID.IndividualDirectory, new MemoryMapTableData(DataManagerConvType.IndividualDirectory, 0x0010,
                    YCE02Utility.MaxIndividualDirectoryCount * IndividualDataSize, null) },
            };

            _DataBuffer = new byte[DataBufferSize];
            SetData(DataManagerID.UserMMSI, string.Empty);
            SetData(DataManagerID.IndividualDirectory, new List<IndividualData>());
        }

        #endregion

        #region Method

        /// <summary>
        /// The memory image, as it is written to the radio
        /// </summary>
        /// <returns>Memory image</returns>
        internal byte[] GetDataBuffer()
        {
            return _DataBuffer;
        }

        /// <summary>
        /// Reads a setting from the memory image
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>int for Int, bool for Bit, string for UserMMSI, List&lt;IndividualData&gt; for IndividualDirectory</returns>
        public object GetData(DataManagerID id)
        {
            MemoryMapTableData table = _MemoryMapTable[id];
            switch (table.DataType)
            {
                case DataManagerConvType.Int:
                    int value = 0;
                    for (int i = 0; i < table.Size; i++)
                    {
                        value = (value << 8) | _DataBuffer[table.MemoryPosition + i];
                    }
                    return value;
                case DataManagerConvType.Bit:
                    return (_DataBuffer[table.MemoryPosition] & (1 << table.BitPosition)) != 0;
                case DataManagerConvType.UserMMSI:
                    return GetMMSI(table.MemoryPosition, table.Size);
                case DataManagerConvType.IndividualDirectory:
                    return GetIndividualDirectory(table.MemoryPosition);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Writes a setting into the memory image
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="value">int for Int, bool for Bit, string for UserMMSI, List&lt;IndividualData&gt; for IndividualDirectory</param>
        public void SetData(DataManagerID id, object value)
        {
            MemoryMapTableData table = _MemoryMapTable[id];
            switch (table.DataType)
            {
                case DataManagerConvType.Int:
                    int intValue = Convert.ToInt32(value);
                    for (int i = table.Size - 1; i >= 0; i--)
                    {
                        _DataBuffer[table.MemoryPosition + i] = (byte)intValue;
                        intValue >>= 8;
                    }
                    break;
                case DataManagerConvType.Bit:
                    if (Convert.ToBoolean(value))
                    {
                        _DataBuffer[table.MemoryPosition] |= (byte)(1 << table.BitPosition);
                    }
                    else
                    {
                        _DataBuffer[table.MemoryPosition] &= (byte)~(1 << table.BitPosition);
                    }
                    break;
                case DataManagerConvType.UserMMSI:
                    SetMMSI(table.MemoryPosition, table.Size, (string)value);
                    break;
                case DataManagerConvType.IndividualDirectory:
                    SetIndividualDirectory(table.MemoryPosition, (List<IndividualData>)value);
                    break;
            }
        }

        /// <summary>
        /// Finds the enabled contact of the individual directory that has the MMSI
        /// </summary>
        /// <param name="mmsi">MMSI</param>
        /// <returns>The contact, or null</returns>
        internal IndividualData GetIndividualDataByMMSI(string mmsi)
        {
            foreach (IndividualData data in (List<IndividualData>)GetData(DataManagerID.IndividualDirectory))
            {
                if (data.Enable && data.MMSI == mmsi)
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads an MMSI stored as BCD digits padded with F
        /// </summary>
        /// <param name="position">Position</param>
        /// <param name="size">Size</param>
        /// <returns>The digits; empty for a blank MMSI</returns>
        private string GetMMSI(int position, int size)
        {
            StringBuilder mmsi = new StringBuilder();
            for (int i = 0; i < size * 2; i++)
            {
                int nibble = (_DataBuffer[position + i / 2] >> (i % 2 == 0 ? 4 : 0)) & 0x0F;
                if (nibble == 0x0F)
                {
                    break;
                }
                mmsi.Append(nibble.ToString("X"));
            }
            return mmsi.ToString();
        }

        /// <summary>
        /// Stores an MMSI as BCD digits padded with F
        /// </summary>
        /// <param name="position">Position</param>
        /// <param name="size">Size</param>
        /// <param name="mmsi">Digits</param>
        private void SetMMSI(int position, int size, string mmsi)
        {
            for (int i = 0; i < size; i++)
            {
                _DataBuffer[position + i] = (byte)((GetNibble(mmsi, i * 2) << 4) | GetNibble(mmsi, i * 2 + 1));
            }
        }

        /// <summary>
        /// The value of one hex digit of an MMSI, F past its end
        /// </summary>
        /// <param name="mmsi">Digits</param>
        /// <param name="index">Index of the digit</param>
        /// <returns>Nibble</returns>
        private static int GetNibble(string mmsi, int index)
        {
            return index < mmsi.Length ? Convert.ToInt32(mmsi.Substring(index, 1), 16) : 0x0F;
        }

        /// <summary>
        /// Reads the individual directory
        /// </summary>
        /// <param name="position">Position</param>
        /// <returns>Every contact slot; Enable is true where the MMSI is not blank</returns>
        private List<IndividualData> GetIndividualDirectory(int position)
        {
            List<IndividualData> directory = new List<IndividualData>();
            for (int i = 0; i < YCE02Utility.MaxIndividualDirectoryCount; i++)
            {
                int entryPosition = position + i * IndividualDataSize;
                int nameLength = 0;
                while (nameLength < YCE02Utility.IndividualNameLength
                    && _DataBuffer[entryPosition + MMSISize + nameLength] != BlankByte)
                {
                    nameLength++;
                }

                IndividualData data = new IndividualData();
                data.Index = i;
                data.MMSI = GetMMSI(entryPosition, MMSISize);
                data.IndividualName = Encoding.ASCII.GetString(_DataBuffer, entryPosition + MMSISize, nameLength);
                data.Enable = data.MMSI.Length > 0;
                directory.Add(data);
            }
            return directory;
        }

        /// <summary>
        /// Stores the individual directory; slots past the list and disabled contacts are stored
        /// blank
        /// </summary>
        /// <param name="position">Position</param>
        /// <param name="directory">Contacts, in slot order</param>
        private void SetIndividualDirectory(int position, List<IndividualData> directory)
        {
            for (int i = 0; i < YCE02Utility.MaxIndividualDirectoryCount; i++)
            {
                IndividualData data = (i < directory.Count && directory[i].Enable) ? directory[i] : new IndividualData();
                int entryPosition = position + i * IndividualDataSize;
                SetMMSI(entryPosition, MMSISize, data.MMSI);

                byte[] name = Encoding.ASCII.GetBytes(data.IndividualName);
                for (int j = 0; j < YCE02Utility.IndividualNameLength; j++)
                {
                    _DataBuffer[entryPosition + MMSISize + j] = (j < name.Length) ? name[j] : BlankByte;
                }
            }
        }

        #endregion
    }
}
