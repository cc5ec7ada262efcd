/*
 * Checks that a saved data file opens again with every edit in place, and that a file OpenFile
 * cannot read leaves the current data alone and shows one English message.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    public class DataFileTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName already creates an empty file; each test instance gets its own path,
        /// deleted in Dispose.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        public DataFileTests()
        {
            Ui.AttachLoader();
            // English is forced so the message compared below matches.
            FormMain.curUiLCID = 1033;
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void SavedDataOpensAgainAfterARestart()
        {
            using (FormMain main = new FormMain())
            {
                RadioData data = main.radioData;
                // One edit per part of RadioData, several at the last index of their list
                // (modulation channel 15 of 16, contact 255), so a save that drops a part or
                // shortens a list fails here.
                data.channelData.ChannelList[5].RxFreq = "438.50000";
                data.channelData.ZoneName12 = "Harbour";
                data.freqModeData.VfoB.CbB_TxQT = "D023N";
                data.funConfigData.NUD_VfoScanRangeHigh = 455;
                data.dtmfData.DTMFCodeGroup[21] = "12AB*#";
                data.modulationData.ModulationChannels[15].SSBBeatFreqOffset = -1000;
                data.aprsData.TB_CallSign = "BG7XYZ";
                data.contactData.ContactList[255].CallSign = "N0CALL";
                data.contactData.ContactList[255].SsidCode = "9";
                main.SaveFile(path);
            }

            // A second FormMain starts from fresh data, so every value asserted below can only
            // have come from the file.
            using (FormMain main = new FormMain())
            {
                main.OpenFile(path);

                RadioData data = main.radioData;
                Assert.Equal("438.50000", data.channelData.ChannelList[5].RxFreq);
                Assert.Equal("Harbour", data.channelData.ZoneName12);
                Assert.Equal("D023N", data.freqModeData.VfoB.CbB_TxQT);
                Assert.Equal(455, data.funConfigData.NUD_VfoScanRangeHigh);
                Assert.Equal("12AB*#", data.dtmfData.DTMFCodeGroup[21]);
                Assert.Equal(-1000, data.modulationData.ModulationChannels[15].SSBBeatFreqOffset);
                Assert.Equal("BG7XYZ", data.aprsData.TB_CallSign);
                Assert.Equal("N0CALL", data.contactData.ContactList[255].CallSign);
                Assert.Equal("9", data.contactData.ContactList[255].SsidCode);
            }
        }

        public static TheoryData<byte[]> RefusedFiles()
        {
            // A type outside the binder's list (System.Text), and bytes that are no data file.
            MemoryStream foreign = new MemoryStream();
            new BinaryFormatter().Serialize(foreign, new StringBuilder("not radio data"));
            byte[] random = new byte[4096];
            // The fixed seed gives the same 4096 bytes on every run.
            new Random(7).NextBytes(random);
            return new TheoryData<byte[]> { foreign.ToArray(), random };
        }

        [Theory]
        [MemberData(nameof(RefusedFiles))]
        public void AFileThatIsNoDataFileLeavesTheDataAndSaysSo(byte[] content)
        {
            File.WriteAllBytes(path, content);
            using (FormMain main = new FormMain())
            {
                RadioData before = main.radioData;

                // Exactly one message box is expected, and radioData must still be the object it
                // was before.
                var messages = MessageBoxes.Collect(() => main.OpenFile(path));

                Assert.Same(before, main.radioData);
                Assert.Equal(new[] { "File open failed!\r\nThe data file does not match or is corrupted." }, messages);
            }
        }
    }
}
