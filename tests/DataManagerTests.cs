/*
 * Checks how the DataManager lays settings into its byte buffer: MMSI digits, single-bit flags
 * that share a byte, and the lookup of an ID that has no memory entry. Bytes copies the region an
 * ID occupies, so each assertion compares raw memory rather than the value read back.
 */
using System;
using Xunit;

namespace SYVILIA
{
    /// <summary>
    /// The DataManager's conversions between settings and the memory image
    /// </summary>
    public class DataManagerTests
    {
        private static byte[] Bytes(DataManager dm, DataManager.DataManagerID id)
        {
            // Fails with a negative array size for an ID whose size is -1, as the last test shows
            // for such IDs.
            byte[] bytes = new byte[dm.GetMemorySize(id)];
            Array.Copy(dm.GetDataBuffer(), dm.GetMemoryPosition(id), bytes, 0, bytes.Length);
            return bytes;
        }

        [Fact]
        public void MMSIIsStoredAsBCDDigitsPaddedWithF()
        {
            DataManager dm = new DataManager();
            // A fresh buffer holds all 0xFF in the MMSI bytes, which reads back as an empty MMSI.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, Bytes(dm, DataManager.DataManagerID.UserMMSI));
            Assert.Equal("", dm.GetData(DataManager.DataManagerID.UserMMSI));

            dm.SetData(DataManager.DataManagerID.UserMMSI, "123456789");
            // Two digits per byte, high nibble first: "123456789" fills 0x12 0x34 0x56 0x78, and
            // the ninth digit 9 is padded with F to give 0x9F.
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9F }, Bytes(dm, DataManager.DataManagerID.UserMMSI));
            Assert.Equal("123456789", dm.GetData(DataManager.DataManagerID.UserMMSI));

            dm.SetData(DataManager.DataManagerID.UserMMSI, "FFFFFFFFFF");
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, Bytes(dm, DataManager.DataManagerID.UserMMSI));
            Assert.Equal("", dm.GetData(DataManager.DataManagerID.UserMMSI));
        }

        [Fact]
        public void BitSettingChangesOnlyItsOwnBitOfTheSharedByte()
        {
            DataManager dm = new DataManager();
            dm.SetData(DataManager.DataManagerID.Group, true);
            dm.SetData(DataManager.DataManagerID.Geographic, true);
            // Group and Geographic land in the byte read through Individual: 0x80 comes from
            // Geographic and 0x02 from Group, and Individual's own bit stays clear.
            Assert.Equal(new byte[] { 0x82 }, Bytes(dm, DataManager.DataManagerID.Individual));
            Assert.Equal(false, dm.GetData(DataManager.DataManagerID.Individual));
            Assert.Equal(true, dm.GetData(DataManager.DataManagerID.Group));

            dm.SetData(DataManager.DataManagerID.Geographic, false);
            // Clearing Geographic removes only 0x80, leaving Group's 0x02 intact.
            Assert.Equal(new byte[] { 0x02 }, Bytes(dm, DataManager.DataManagerID.Individual));
            Assert.Equal(false, dm.GetData(DataManager.DataManagerID.Geographic));
        }

        [Fact]
        public void MemoryPositionAndSizeAreMinusOneForAnIDWithNoEntry()
        {
            DataManager dm = new DataManager();
            Assert.Equal(-1, dm.GetMemoryPosition(DataManager.DataManagerID.HeaderModelCode));
            Assert.Equal(-1, dm.GetMemorySize(DataManager.DataManagerID.HeaderModelCode));
        }
    }
}
