/*
 * Runs RWDataOperation end to end against a serial device on a pty. One test fills a RadioData
 * across channels, VFOs, function settings, DTMF, modulation and APRS, writes it, and reads it
 * back into a fresh RadioData. Another runs the same work through FormProgressBar, and the rest
 * check how a wrong model, silence and a reply for the wrong block are reported. xUnit builds a
 * new instance for each test and disposes it afterwards, so every test gets its own StandIn and
 * temp path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    /// <summary>
    /// Reading and writing the radio against the radio stand-in (stubs/RadioStandIn, started as a
    /// process on a pseudo-terminal). The program's SerialPort opens the pty only with the shim of
    /// stubs/ptyshim in LD_PRELOAD.
    /// </summary>
    public class RadioTests : IDisposable
    {
        private readonly StandIn standIn = new StandIn();
        private readonly string memoryFile = Path.GetTempFileName();

        public RadioTests()
        {
            // GetTempFileName creates the file, so it is deleted here; standIn.Start then gets a
            // path that names no existing file, and Dispose removes whatever the run leaves there.
            File.Delete(memoryFile);
            // curUiLCID is static; 1033 is the Windows LCID for English (United States), the
            // language of the message texts asserted below.
            FormMain.curUiLCID = 1033;
        }

        public void Dispose()
        {
            standIn.Dispose();
            File.Delete(memoryFile);
        }

        private static OPERATION_RESULT Run(string portName, RadioData data, OPERATION_TYPE type)
        {
            // Each call opens a fresh port, and DoIt runs the whole operation before returning, so
            // a write and a later read on one pty share only what the device keeps.
            return new RWDataOperation(StandIn.Open(portName), data, type).DoIt();
        }

        [Fact]
        public void WrittenDataReadsBackFromTheRadio()
        {
            string pty = standIn.Start(memoryFile);
            RadioData written = new RadioData();
            ChannelData channels = written.channelData;
            SetChannel(channels.ChannelList[0], "431.42500", "436.42500", "88.5", "D023N", "12ABCD", "中文名");
            // The last slot the radio holds (4 per block up to 0x7bc0).
            SetChannel(channels.ChannelList[987], "145.52500", "145.52500", "D754I", "254.1", "7FFFFF", "Last-CH");
            // Typed tones whose low byte is 0xff (0x02ff) and 0x00 (0x0400).
            SetChannel(channels.ChannelList[1], "146.52000", "146.52000", "76.7", "102.4", "", "");
            // Every tone the screens offer, each on a channel of its own.
            string[] tones = QtTables.QtTable;
            // With n tones, channel 10 gets tones[0] to receive and tones[n-1] to send, and
            // channel 10+n-1 the reverse, so every tone is used both ways; channel 987 stays
            // untouched only while n is below 977.
            for (int i = 0; i < tones.Length; i++)
            {
                SetChannel(channels.ChannelList[10 + i], "462.56250", "467.56250", tones[i], tones[tones.Length - 1 - i], "", "");
            }
            channels.ArrayZoneName[0] = "区域一";
            channels.ArrayZoneName[14] = "Zone 15";
            SetVfo(written.freqModeData.VfoA, "145.52500", "100.0", "D023I", "005.0000", 1);
            SetVfo(written.freqModeData.VfoB, "438.50000", "D506N", "67.0", "009.9990", 2);
            SetVfo(written.freqModeData.VfoC, "136.00000", "OFF", "250.3", "000.6000", 0);
            FunConfigData config = written.funConfigData;
            // SetValue with a boxed int works only while every public property of FunConfigData is
            // an int; the lines below then raise a few settings above 1.
            foreach (PropertyInfo property in typeof(FunConfigData).GetProperties())
            {
                property.SetValue(config, 1);
            }
            config.CbB_SQL = 9;
            config.CbB_PassRepetNoiseDetect = 10;
            config.CbB_CurWorkZoneC = 14;
            config.CbB_Key9L = 22;
            config.NUD_VfoScanRangeLow = 144;
            config.NUD_VfoScanRangeHigh = 440;
            DTMFData dtmf = written.dtmfData;
            dtmf.TB_DTMFCurId = "1A*#0";
            dtmf.CbB_PTTID = 3;
            dtmf.CbB_LastTimeSend = 4;
            dtmf.CbB_LastTimeStop = 2;
            dtmf.DTMFCodeGroup[0] = "123456";
            dtmf.DTMFCodeGroup[21] = "#*DCB";
            ModulationData modulation = written.modulationData;
            // The values spread over the 16 channels: i = 15 gives FM 8900, AM 666, SSB 7065,
            // bandwidth 15 % 6 = 3 and offset 2000, while i = 0 gives offset -1000, so negative
            // shorts are covered too.
            for (int i = 0; i < 16; i++)
            {
                ModulationChannel channel = modulation.ModulationChannels[i];
                channel.FMFreq = 8750 + i * 10;
                channel.AMFreq = 531 + i * 9;
                channel.SSBFreq = 7050 + i;
                channel.SSBBandwidth = i % 6;
                channel.SSBBeatFreqOffset = (short)(-1000 + i * 200);
            }
            modulation.ModulationChannels[0].FMName = "音乐台";
            modulation.ModulationChannels[15].AMName = "AM 1602";
            modulation.ModulationChannels[7].SSBName = "SSB-40m";
            modulation.CbB_FMCurChID = 14;
            modulation.CbB_WorkMode = 1;
            modulation.CbB_AMCurChID = 3;
            modulation.CbB_ModulationMode = 4;
            modulation.CbB_AMRxGain = 36;
            modulation.CbB_SSBCurChID = 7;
            modulation.CbB_SSBStepFreq = 5;
            modulation.CbB_AMStepFreq = 3;
            modulation.CbB_SSBRxGain = 20;
            APRSData aprs = written.aprsData;
            aprs.CbB_AprsSwitch = 1;
            aprs.CbB_TimeZone = 26;
            aprs.CbB_NorthSouthLatitude = 1;
            aprs.NUD_LatitudeDegree = 45;
            aprs.NUD_LatitudeMinute = 30;
            aprs.NUD_LatitudeSecond = 59;
            aprs.CbB_EastWestLongitude = 1;
            aprs.NUD_LongitudeDegree = 180;
            aprs.NUD_Altitude = -1000;
            aprs.TB_CallSign = "BG7ABC";
            aprs.CbB_SSID = 15;
            aprs.CbB_UserDefinedIcon = 89;
            aprs.TB_CustomRoutingTwo = "RELAY";
            aprs.CbB_CustomRoutingTwoSSID = 2;
            aprs.TB_CustomMessages = "你好 APRS";
            aprs.CbB_BeaconPopUpTime = 5;

            // The read goes to the same pty after the write, so the data read back comes from what
            // the write left in the device.
            Assert.Equal(OPERATION_RESULT.COMMOK, Run(pty, written, OPERATION_TYPE.WRITE));
            RadioData read = new RadioData();
            // An empty slot of the radio clears a channel that the data held before the read.
            read.channelData.ChannelList[2].RxFreq = "146.52000";
            Assert.Equal(OPERATION_RESULT.COMMOK, Run(pty, read, OPERATION_TYPE.READ));

            // The whole tree is compared, so any field the write drops or the read misparses fails
            // with its path, such as radioData.channelData.ChannelList[987].
            AssertSame("radioData", written, read);
        }

        [Fact]
        public void ProgressDialogWritesAndReadsByItsTitle()
        {
            string pty = standIn.Start(memoryFile);
            RadioData written = new RadioData();
            written.channelData.ChannelList[1].RxFreq = "438.50000";
            RadioData read = new RadioData();

            // Each run must show exactly one message box, and its text names the dialog title,
            // which is what selects write or read.
            Assert.Equal(new[] { "Write Data Success!\r\nCommunication successful, data valid." }, RunDialog("Write Data", pty, written, out DialogResult writeResult));
            Assert.Equal(new[] { "Read Data Success!\r\nCommunication successful, data valid." }, RunDialog("Read Data", pty, read, out DialogResult readResult));

            // Only a read answers OK, which makes the main window refresh its screens.
            Assert.NotEqual(DialogResult.OK, writeResult);
            Assert.Equal(DialogResult.OK, readResult);
            Assert.Equal("438.50000", read.channelData.ChannelList[1].RxFreq);
        }

        /// <summary>
        /// Shows the dialog as the main window does, presses Start, and closes the dialog once the
        /// operation has ended if it has not closed itself.
        /// </summary>
        private static List<string> RunDialog(string title, string pty, RadioData data, out DialogResult result)
        {
            using (FormProgressBar form = new FormProgressBar(pty, data) { Text = title })
            using (Timer timer = new Timer { Interval = 50 })
            {
                // btn_Start is private and read by reflection, so renaming that field breaks this
                // helper.
                Button start = (Button)typeof(FormProgressBar).GetField("btn_Start", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // Start is pressed only from Shown, once the modal loop of ShowDialog is running,
                // and the timer starts with it.
                form.Shown += (s, e) =>
                {
                    start.PerformClick();
                    timer.Start();
                };
                timer.Tick += (s, e) =>
                {
                    // Start enabled again is taken as the end of the operation; a dialog that has
                    // already closed itself is no longer Visible and is left alone.
                    if (start.Enabled && form.Visible)
                    {
                        form.Close();
                    }
                };
                // ShowDialog blocks until the dialog closes; the texts of the message boxes raised
                // meanwhile come back as the list.
                List<string> texts = MessageBoxes.Collect(() => form.ShowDialog());
                // DialogResult is read before the using block disposes the form.
                result = form.DialogResult;
                return texts;
            }
        }

        /// <summary>
        /// Everything but frequencies, tones, FHSS code and name is the same on every channel, so
        /// those four fields are what tell channels apart.
        /// </summary>
        private static void SetChannel(Channel channel, string rx, string tx, string rxQT, string txQT, string fhss, string name)
        {
            channel.RxFreq = rx;
            channel.TxFreq = tx;
            channel.RxQT = rxQT;
            channel.TxQT = txQT;
            channel.SignallingGroup = 14;
            channel.PttId = 3;
            channel.TxPower = 2;
            channel.Scram = 8;
            channel.LearnFHSS = 1;
            channel.BandWide = 1;
            channel.Encrypt = 3;
            channel.BusyLockout = 1;
            channel.ScanAdd = 0;
            channel.RxModulation = 1;
            channel.FHSSCode = fhss;
            channel.ChName = name;
        }

        private static void SetVfo(VFOData vfo, string freq, string rxQT, string txQT, string offset, int option)
        {
            vfo.TB_RxFreq = freq;
            vfo.CbB_RxQT = rxQT;
            vfo.CbB_TxQT = txQT;
            vfo.TB_OffsetFreq = offset;
            vfo.CbB_BusyLockout = 1;
            // option shifts several indices at once: 0, 1 and 2 give signalling group 12 to 14,
            // scrambler 6 to 8, encryption 1 to 3 and step 7 to 9, so the three VFOs differ in
            // each field.
            vfo.CbB_OffsetDir = option;
            vfo.CbB_SignallingGroup = 12 + option;
            vfo.CbB_TxPower = option;
            vfo.CbB_Scram = 6 + option;
            vfo.CbB_BandWide = 1;
            vfo.CbB_Encrypt = 1 + option;
            vfo.CbB_RxModulation = 1;
            vfo.CbB_FreqBand = 1;
            vfo.CbB_StepFreq = 7 + option;
        }

        /// <summary>
        /// Compares public fields and properties of the program's records, arrays item by item.
        /// </summary>
        private static void AssertSame(string path, object expected, object actual)
        {
            // Lists and arrays are matched first, by count and then item by item; actual is cast
            // without a check, so it must be a list too.
            if (expected is IList list)
            {
                IList other = (IList)actual;
                Assert.True(list.Count == other.Count, path + ".Length");
                for (int i = 0; i < list.Count; i++)
                {
                    AssertSame(path + "[" + i + "]", list[i], other[i]);
                }
                return;
            }
            // Nulls, value types and types from outside the program's assembly, strings among
            // them, are compared with Equals, so a string matches by its text.
            if (expected == null || !expected.GetType().IsClass || expected.GetType().Assembly != typeof(RadioData).Assembly)
            {
                Assert.True(Equals(expected, actual), path + ": wrote " + expected + ", read " + actual);
                return;
            }
            foreach (FieldInfo field in expected.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                AssertSame(path + "." + field.Name, field.GetValue(expected), field.GetValue(actual));
            }
            // Indexed properties are skipped because GetValue without index arguments cannot read
            // them.
            foreach (PropertyInfo property in expected.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.GetIndexParameters().Length == 0))
            {
                AssertSame(path + "." + property.Name, property.GetValue(expected), property.GetValue(actual));
            }
        }

        [Fact]
        public void ReplyForAnotherBlockIsAskedForAgainUntilTheRetriesRunOut()
        {
            // Silent gives a pty with nothing behind it, so each Answer call below plays one reply
            // of the radio.
            string pty = standIn.Silent();
            // The read runs on another thread so that this thread can answer while the read blocks
            // on the port.
            Task<OPERATION_RESULT> read = Task.Run(() => Run(pty, new RadioData(), OPERATION_TYPE.READ));
            // The test plays the radio through the handshake.
            standIn.Answer(RWDataOperation.strHandShakeCode.Length, new byte[] { 0x06 });
            standIn.Answer(1, new byte[16]);
            // The model code is padded with NUL bytes to 12 bytes.
            standIn.Answer(1, Encoding.ASCII.GetBytes(RWDataOperation.strModelCode.PadRight(12, '\0')));
            standIn.Answer(25, new byte[] { 0x06 });
            // Asked for block 0x0000, it answers block 0x0080 (empty 0xff bytes, which the XOR
            // leaves as they are), then falls silent.
            standIn.Answer(4, new byte[] { 0x52, 0x00, 0x80, 0x80 }.Concat(Enumerable.Repeat((byte)0xff, 0x80)).ToArray());

            // Wait returns false after 15 seconds, so a read that never gives up fails with this
            // message instead of stopping the test run.
            Assert.True(read.Wait(15000), "the read still waits for a reply after a block for another address");
            Assert.Equal(OPERATION_RESULT.TOOVER, read.Result);
        }

        [Theory]
        [InlineData("XX-000", OPERATION_RESULT.MODELERR)]
        // No stand-in: a pty that nobody answers.
        [InlineData(null, OPERATION_RESULT.TOOVER)]
        public void HandshakeFailureIsReported(string model, OPERATION_RESULT expected)
        {
            // A model name starts the device with that model passed as an argument, which must
            // give MODELERR; null gives a silent pty, which must give TOOVER.
            string pty = model != null ? standIn.Start(memoryFile, "--model", model) : standIn.Silent();

            Assert.Equal(expected, Run(pty, new RadioData(), OPERATION_TYPE.READ));
        }
    }
}
