/*
 * Builds received distress records and checks the display and print texts they give, which depend
 * on the installed DataManager for contact names and the location format. Display texts split on
 * Environment.NewLine while print texts join with a space. The last tests cover the position
 * parser, the time and date texts, and the channel text.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace SYVILIA
{
    /// <summary>
    /// The texts of a received distress call, over the program's DataManager
    /// </summary>
    public class RXDistressLogDataTests
    {
        private static readonly string NL = Environment.NewLine;

        /// <summary>
        /// A new DataManager with one contact in its individual directory
        /// </summary>
        private static DataManager DataManagerWithContact(string mmsi, string name)
        {
            DataManager dm = new DataManager();
            // The directory is read, edited in place at entry 3 and written back with SetData,
            // then the DataManager is installed so the record's name lookups find it.
            List<IndividualData> directory = (List<IndividualData>)dm.GetData(DataManager.DataManagerID.IndividualDirectory);
            directory[3].MMSI = mmsi;
            directory[3].IndividualName = name;
            directory[3].Enable = true;
            dm.SetData(DataManager.DataManagerID.IndividualDirectory, directory);
            YCE02Utility.SetDataManager(dm);
            return dm;
        }

        [Fact]
        public void DistressCallFromAContactShowsItsName()
        {
            DataManagerWithContact("123456789", "SEA BIRD");
            RXDistressLogData log = new RXDistressLogData { Format = 112, EOS = 127, NatureOf = 100, DistressMMSI = "123456789" };
            Assert.Equal("DISTRESS", log.GetCallString());
            // A known MMSI gets its contact name in brackets on the next line; after the change to
            // an unknown MMSI only the number is shown.
            Assert.Equal("123456789" + NL + "[SEA BIRD]", log.GetDistressShipString());
            Assert.Equal("123456789 [SEA BIRD]", log.GetDistressShipPrintString());
            Assert.Equal("FIRE" + NL + "EXPLOSION", log.GetNatureOfString());
            Assert.Equal("FIRE EXPLOSION", log.GetNatureOfPrintString());

            log.DistressMMSI = "987654321";
            Assert.Equal("987654321", log.GetDistressShipString());
        }

        [Fact]
        public void AllShipsRecordIsCanceledBySameShipAndAcknowledgedByAnother()
        {
            DataManagerWithContact("111111111", "HELPER");
            // With the same MMSI as sender and acknowledger the record reads as canceled; another
            // MMSI makes it acknowledged.
            RXDistressLogData log = new RXDistressLogData { Format = 116, EOS = 127, Status = 1, DistressMMSI = "123456789", ACKMMSI = "123456789" };
            Assert.Equal("DISTRESS" + NL + "CANCELED", log.GetCallString());
            Assert.Equal("DISTRESS CANCELED", log.GetCallPrintString());

            log.ACKMMSI = "111111111";
            Assert.Equal("DISTRESS" + NL + "ACKNOWLEDGED", log.GetCallString());
            Assert.Equal("111111111" + NL + "[HELPER]", log.GetACKMMSIString());
            Assert.Equal("ACKNOWLEDGED", log.GetStatusString());

            // Changing Format from 116 to 112 drops the bracketed contact name from the
            // acknowledging MMSI text.
            log.Format = 112;
            Assert.Equal("111111111", log.GetACKMMSIString());
        }

        [Theory]
        [InlineData(999, 127)]
        [InlineData(112, 999)]
        [InlineData(112, 117)]
        public void UnknownFormatOrEOSOrNoEndOfSequenceGivesNoCallText(int format, int eos)
        {
            RXDistressLogData log = new RXDistressLogData { Format = format, EOS = eos, DistressMMSI = "123456789" };
            // Each row breaks only one of the values that a call text needs, and any such row
            // gives an empty text.
            Assert.Equal("", log.GetCallString());
        }

        [Theory]
        [InlineData(0, 'N', 'E', "35°40.1234' N", "139°45.5000' E")]
        [InlineData(1, 'S', 'W', "35°40'07\" S", "139°45'30\" W")]
        [InlineData(0, 'X', '\0', "35°40.1234' ", "139°45.5000' ")]
        public void PositionFollowsTheLocationFormat(int locationFormat, char ns, char ew, string lat, string lon)
        {
            DataManager dm = DataManagerWithContact("111111111", "HELPER");
            dm.SetData(DataManager.DataManagerID.LocationFormat, locationFormat);
            RXDistressLogData log = new RXDistressLogData
            {
                PositionLat = "35401234", PositionLatNS = (byte)ns, PositionLon = "139455000", PositionLonEW = (byte)ew,
            };
            Assert.Equal(lat + NL + lon, log.GetPositionCHString());
            Assert.Equal(lat + " " + lon, log.GetPositionCHPrintString());
        }

        [Theory]
        [InlineData("")]
        [InlineData("3540123")]
        [InlineData("3540A234")]
        public void PositionOfWrongLengthOrNotDigitsGivesNoText(string position)
        {
            string uiText;
            // The position must be all digits and of full length; otherwise the call returns false
            // and gives an empty text.
            Assert.False(YCE02Utility.CreateUIText(position, YCE02Utility.LocationFormatType.DDDMMSS, true, out uiText));
            Assert.Equal("", uiText);
        }

        [Fact]
        public void PositionTimeAndReceivedDate()
        {
            RXDistressLogData log = new RXDistressLogData { PositionTimeH = "7", PositionTimeM = "5", RXDate = new DateTime(2024, 3, 5, 14, 30, 0) };
            // Hours and minutes are padded to two digits; a null minute makes the whole text
            // empty.
            Assert.Equal("07:05 UTC", log.GetPositionTimeString());
            // The display form breaks the line with "\n" rather than Environment.NewLine.
            Assert.Equal("Mar 05, 2024\n14:30 UTC", log.GetDateTimeUIString());
            Assert.Equal("Mar 05, 2024 14:30 UTC", log.GetDateTimePrintString());

            log.PositionTimeM = null;
            Assert.Equal("", log.GetPositionTimeString());
        }

        [Fact]
        public void ChannelTextLeavesOutEmptyCharacters()
        {
            EXPChannelData channel = new EXPChannelData();
            Assert.Equal("", channel.CH);
            channel.CH1 = '7';
            // CH joins CH1 and CH2 and leaves out whichever of the two is '\0'.
            Assert.Equal("7", channel.CH);
            channel.CH2 = '1';
            Assert.Equal("71", channel.CH);
            channel.CH1 = '\0';
            Assert.Equal("1", channel.CH);
        }
    }
}
