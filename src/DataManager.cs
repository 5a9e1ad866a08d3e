/*
 * Describes where each setting, keyed by a DataManagerID, lives in a flat byte buffer. Each
 * MemoryMapTableData entry gives a conversion type, a byte offset, a byte size, an optional
 * validity check and a bit position. GetMemoryPosition and GetMemorySize read that layout from the
 * _MemoryMapTable dictionary by ID. Both return -1 for an ID that has no entry, so callers can
 * tell a missing mapping apart from a real offset of 0 or a size of 0. According to its
 * documentation, the CheckDelegate attached to an entry receives the ID being processed, and a
 * false result marks the data as invalid and makes a zero value come back instead.
 */
using System;
using System.Drawing;

namespace SYVILIA
{
    /// <summary>
    /// ２次元配列に相当するデータを管理するクラス
    /// </summary>
    internal partial class DataManager
    {
        /// <summary>
        /// Selects how the bytes of one table entry are turned into a value. Each
        /// MemoryMapTableData stores one of these in DataType. Some members name a plain kind (Int,
        /// Bit, String) and others name a specific block, such as directories, logs or channel
        /// lists.
        /// </summary>
        internal enum DataManagerConvType
        {
            /// <summary>
            /// Values are implicit and count up from 0 in declaration order. Inserting or
            /// reordering members changes the number of every later member wherever a type is
            /// stored or cast as an int.
            /// </summary>
            Int,
            Bit,
            BitReverse,
            DSCShipBeep,
            IndividualDirectory,
            IndividualMMSI,
            IndividualName,
            GroupDirectory,
            GroupMMSI,
            GroupName,
            GMGroupDirectory,
            WaypointDirectory,
            LastWaypoint,
            RouteDirectory,
            LastRoute,
            CHGroupName,
            Frequency,
            GPSTimeSetup,
            ListChannelGroup1,
            ListChannelGroup2,
            ListChannelGroup3,
            ListChannelGroup1ALL,
            ListChannelGroup2ALL,
            ListChannelGroup3ALL,
            ListWeatherChannel,
            ListWeatherChannelALL,
            ChannelName,
            ScanMem,
            ChannelEnableBit,
            ChannelTXPO,
            ChannelPUP,
            ChannelSMPDUP,
            ChannelInterShipCH,
            UserMMSI,
            ATISCode,
            TransmittedLogs,
            RXDistressLogs,
            RXOtherCallLogs,
            String,
            ListEXPChannels,
        };

        /// <summary>
        /// Keys of the memory map, each naming one setting or data block. Blank lines group related
        /// members. Values are implicit, so adding a member in the middle shifts the numeric value
        /// of every member after it. That matters for any code that stores or compares these IDs as
        /// numbers.
        /// </summary>
        internal enum DataManagerID
        {
            /// <summary>
            /// HeaderModelCode and FooterModelCode are the first and last members, so they bracket
            /// every other ID in the list.
            /// </summary>
            HeaderModelCode,

            Destination,
            UserMMSI,
            UserMMSIRegistrationCount,
            IndividualReply,
            IndividualAck,
            DSCOtherSetup2,
            IndividualRing,
            AutoPOSPolling,
            AutoPOSTime,
            CHSwitchTimer,
            NoACTTimer,
            POSFixWait,
            Individual,
            Group,
            POSRequest,
            POSReport,
            Polling,
            TestCall,
            AllShips,

            Geographic,
            IndividualDirectory,
            IndividualMMSI,
            IndividualName,
            GroupDirectory,
            GroupMMSI,
            GroupName,
            GMInterval,
            GMGroupDirectory,
            LastGMGroup,
            DisplayRange,
            ArrivalRange,
            RoutingOperation,
            WaypointDirectory,
            RouteDirectory,
            LastWPTAddress,
            LastWaypoint,
            LastViaAddress,
            LastRouteAddress,
            LastRoute,

            SCANType,
            SCANResumeTime,
            NoiseCancelTX,
            NoiseCancelRX,
            NoiseCancelRXLevel,
            AFPitchCONT,
            VOX,
            VOXLEVEL,
            VOXDelayTime,
            WeatherAlert,
            MultiWatch,

            /// <summary>
            /// Each of the three channel groups gets the same run of 13 IDs: a group name, a
            /// priority channel, a sub channel and ten preset slots. CHG1, CHG2 and CHG3 therefore
            /// line up member for member.
            /// </summary>
            LastPresetCHGroup1,
            LastPresetCHGroup2,
            LastPresetCHGroup3,
            CHG1GroupName,
            CHG1PriorityCH,
            CHG1SubCH,
            CHG1PresetCH1,
            CHG1PresetCH2,
            CHG1PresetCH3,
            CHG1PresetCH4,
            CHG1PresetCH5,
            CHG1PresetCH6,
            CHG1PresetCH7,
            CHG1PresetCH8,
            CHG1PresetCH9,
            CHG1PresetCH10,
            CHG2GroupName,
            CHG2PriorityCH,
            CHG2SubCH,
            CHG2PresetCH1,
            CHG2PresetCH2,
            CHG2PresetCH3,
            CHG2PresetCH4,
            CHG2PresetCH5,
            CHG2PresetCH6,
            CHG2PresetCH7,
            CHG2PresetCH8,
            CHG2PresetCH9,
            CHG2PresetCH10,
            CHG3GroupName,
            CHG3PriorityCH,
            CHG3SubCH,
            CHG3PresetCH1,
            CHG3PresetCH2,
            CHG3PresetCH3,
            CHG3PresetCH4,
            CHG3PresetCH5,
            CHG3PresetCH6,
            CHG3PresetCH7,
            CHG3PresetCH8,
            CHG3PresetCH9,
            CHG3PresetCH10,

            /// <summary>
            /// For each of the three channel groups and the weather channels there is a triple of
            /// IDs: the channel data, its names and its scan memory.
            /// </summary>
            ChannelGroup1,
            ChannelGroup1ChannelName,
            ChannelGroup1ScanMem,
            ChannelGroup2,
            ChannelGroup2ChannelName,
            ChannelGroup2ScanMem,
            ChannelGroup3,
            ChannelGroup3ChannelName,
            ChannelGroup3ScanMem,
            WeatherChannel,
            WeatherChannelName,
            WeatherChannelScanMem,

            UnitPower,
            PowerSave,
            LocationFormat,
            TimeSetup,
            UnitsOfMeasureSetupDistance,
            UnitsOfMeasureSetupSpeed,
            UnitsOfMeasureSetupAltitude,
            Pinning,
            DifferentialGPS,
            LoggerInterval,
            Direction,
            GLL,
            GGA,
            GSA,
            GSV,
            RMC,
            DSCDSE,
            Dimmer,
            Lamp,
            Contrast,
            KeyBeep,
            BatterySave,
            EmergencyLED,
            WaterHazardLED,
            KeyTimer,

            /// <summary>
            /// Four soft-key groups with three keys each, giving twelve IDs, followed by the ID of
            /// the last group.
            /// </summary>
            SoftKeyGroup1_1,
            SoftKeyGroup1_2,
            SoftKeyGroup1_3,
            SoftKeyGroup2_1,
            SoftKeyGroup2_2,
            SoftKeyGroup2_3,
            SoftKeyGroup3_1,
            SoftKeyGroup3_2,
            SoftKeyGroup3_3,
            SoftKeyGroup4_1,
            SoftKeyGroup4_2,
            SoftKeyGroup4_3,
            LastSoftLeyGroup,

            ATISCode,
            ATISCodeRegistrationCount,
            UsableATISCHGroup1,
            UsableATISCHGroup2,
            UsableATISCHGroup3,
            TransmittedLogs,
            RXDistressLogs,
            RXOtherCallLogs,

            /// <summary>
            /// After the usable-group and display IDs comes a block of 48 per-call IDs. It covers
            /// six call types (all-ships, individual, group, position request, position report,
            /// test). Each type has an enable ID and a power ID for each of four priorities:
            /// distress, urgency, safety and routine.
            /// </summary>
            UsableCHGroup1,
            UsableCHGroup2,
            UsableCHGroup3,
            UsableEXPCH,
            TxPoDisplay,
            Scan,
            DualWatch,
            UICChannelGroup,
            ALLShipCallDistressEnable,
            ALLShipCallUrgencyEnable,
            ALLShipCallSafetyEnable,
            ALLShipCallRoutineEnable,
            ALLShipCallDistressPower,
            ALLShipCallUrgencyPower,
            ALLShipCallSafetyPower,
            ALLShipCallRoutinePower,
            IndividualCallDistressEnable,
            IndividualCallUrgencyEnable,
            IndividualCallSafetyEnable,
            IndividualCallRoutineEnable,
            IndividualCallDistressPower,
            IndividualCallUrgencyPower,
            IndividualCallSafetyPower,
            IndividualCallRoutinePower,
            GroupCallDistressEnable,
            GroupCallUrgencyEnable,
            GroupCallSafetyEnable,
            GroupCallRoutineEnable,
            GroupCallDistressPower,
            GroupCallUrgencyPower,
            GroupCallSafetyPower,
            GroupCallRoutinePower,
            PositionRequestCallDistressEnable,
            PositionRequestCallUrgencyEnable,
            PositionRequestCallSafetyEnable,
            PositionRequestCallRoutineEnable,
            PositionRequestCallDistressPower,
            PositionRequestCallUrgencyPower,
            PositionRequestCallSafetyPower,
            PositionRequestCallRoutinePower,
            PositionReportCallDistressEnable,
            PositionReportCallUrgencyEnable,
            PositionReportCallSafetyEnable,
            PositionReportCallRoutineEnable,
            PositionReportCallDistressPower,
            PositionReportCallUrgencyPower,
            PositionReportCallSafetyPower,
            PositionReportCallRoutinePower,
            TestCallDistressEnable,
            TestCallUrgencyEnable,
            TestCallSafetyEnable,
            TestCallRoutineEnable,
            TestCallDistressPower,
            TestCallUrgencyPower,
            TestCallSafetyPower,
            TestCallRoutinePower,
            IndividualReplyMenu,
            IndividualACKMenu,
            PositionReplyMenu,
            ATISEnable,

            /// <summary>
            /// Per-group channel attribute IDs (ALL, enable bits, TX power, PUP, SMPDUP,
            /// inter-ship) repeat for groups 1 to 3. Weather and EXP channel IDs follow them.
            /// </summary>
            LastChannel,
            marineEXPChannel,
            ChannelGroup1ALL,
            ChannelGroup1EnableBit,
            ChannelGroup1TXPO,
            ChannelGroup1PUP,
            ChannelGroup1SMPDUP,
            ChannelGroup1InterShipCH,
            ChannelGroup2ALL,
            ChannelGroup2EnableBit,
            ChannelGroup2TXPO,
            ChannelGroup2PUP,
            ChannelGroup2SMPDUP,
            ChannelGroup2InterShipCH,
            ChannelGroup3ALL,
            ChannelGroup3EnableBit,
            ChannelGroup3TXPO,
            ChannelGroup3PUP,
            ChannelGroup3SMPDUP,
            ChannelGroup3InterShipCH,
            WeatherChannelALL,
            WeatherChannelEnableBit,
            LastWeatherChannel,
            ListEXPChannels,
            EXPEnableBit,
            EXPCHData,
            EXPChannelName,
            EXPChannelScanMem,

            FooterModelCode,
        }

        /// <summary>
        /// 内部テーブルクラス
        /// </summary>
        internal class MemoryMapTableData
        {
            /// <summary>
            /// 処理タイプ
            /// </summary>
            internal DataManagerConvType DataType { get; set; }
            /// <summary>
            /// データバッファマップ内ポジション（Byte）
            /// </summary>
            internal int MemoryPosition { get; set; }
            /// <summary>
            /// サイズ（Byte）
            /// </summary>
            internal int Size { get; set; }
            /// <summary>
            /// 有効性チェック（条件によってデータ処理が違う場合に指定する）
            /// 設定したメソッドがFalseを返した場合は無効データとみなし、Zero値を返すようにする
            /// </summary>
            internal CheckDelegate CheckMethod { get; set; }
            /// <summary>
            /// ビットのポジション
            /// </summary>
            internal int BitPosition { get; set; }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="dataType">処理タイプ</param>
            /// <param name="memoryPosition">データバッファマップ内ポジション</param>
            /// <param name="size">サイズ</param>
            /// <param name="checkMethod">有効性チェック</param>
            internal MemoryMapTableData(DataManagerConvType dataType, int memoryPosition, int size, CheckDelegate checkMethod)
            {
                DataType = dataType;
                MemoryPosition = memoryPosition;
                Size = size;
                CheckMethod = checkMethod;
                // The four-argument form leaves BitPosition at 0. The five-argument form chains
                // through here first, so every entry starts from the same defaults before any bit
                // position is applied.
                BitPosition = 0;
            }
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="dataType">処理タイプ</param>
            /// <param name="memoryPosition">データバッファマップ内ポジション</param>
            /// <param name="size">サイズ</param>
            /// <param name="checkMethod">有効性チェック</param>
            /// <param name="bitPosition">ビットポジション</param>
            internal MemoryMapTableData(DataManagerConvType dataType, int memoryPosition, int size, CheckDelegate checkMethod, int bitPosition)
                : this(dataType, memoryPosition, size, checkMethod)
            {
                // Runs after the chained constructor has already set BitPosition to 0, so the
                // value passed in here is the one that stays.
                BitPosition = bitPosition;
            }
        }

        /// <summary>
        /// 有効性チェック用デリゲート
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>有効な場合はTrue</returns>
        internal delegate bool CheckDelegate(DataManagerID id);

        /// <summary>
        /// IDを指定してデータバッファマップ内ポジションを取得する
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>ポジション</returns>
        public int GetMemoryPosition(DataManagerID id)
        {
            // Checking ContainsKey before indexing means an ID with no layout entry never reaches
            // the indexer. The method reports a sentinel instead.
            if (!_MemoryMapTable.ContainsKey(id))
            {
                // No buffer offset is negative, so -1 marks "not mapped". Callers must test for it
                // before using the result as an index into the buffer.
                return -1;
            }

            // The result is the entry's byte offset within the data buffer, exactly as stored when
            // the entry was built.
            return _MemoryMapTable[id].MemoryPosition;
        }

        /// <summary>
        /// IDを指定してデータバッファマップ内サイズを取得する
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>サイズ</returns>
        public int GetMemorySize(DataManagerID id)
        {
            // Uses the same lookup pattern as GetMemoryPosition, so an unmapped ID behaves the
            // same way in both methods.
            if (!_MemoryMapTable.ContainsKey(id))
            {
                // A -1 here means the ID has no entry. A mapped entry can still legitimately
                // report 0, so callers must not treat 0 as "missing".
                return -1;
            }

            // The size is in bytes. Together with GetMemoryPosition it marks out the range
            // [position, position + size) in the buffer.
            return _MemoryMapTable[id].Size;
        }
    }
}
