/*
 * Checks the frequency mode screen by its handlers: how it loads VFO text, snaps and checks typed
 * frequencies, tones and offsets, which messages it shows, and that its menu item reuses one
 * screen. Each edit is framed by the box's Enter and Leave handler names, in that order, and
 * expected messages are in English, set in the constructor.
 */
using System;
using System.Windows.Forms;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    public class FreqModeTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every one.
        /// </summary>
        public FreqModeTests()
        {
            Ui.AttachLoader();
            FormMain.curUiLCID = 1033;
        }

        [Fact]
        public void MenuShowsTheVfosOfTheDataAndEditsLandInIt()
        {
            using (FormMain main = new FormMain())
            {
                VFOData vfoB = main.radioData.freqModeData.VfoB;
                vfoB.TB_RxFreq = "145.5";
                main.Show();
                Ui.Raise(main, "FreqMode_Click", main, EventArgs.Empty);
                FormFreqMode form = Ui.Get<FormFreqMode>(main, "formFreqMode");
                TextBox rxFreq = Ui.Get<TextBox>(form, "tB_VFOB_RxFreq");

                // Loading normalises the stored text and derives the band from it.
                Assert.Equal("145.50000", rxFreq.Text);
                Assert.Equal("145.50000", vfoB.TB_RxFreq);
                Assert.Equal(0, vfoB.CbB_FreqBand);

                // A typed frequency is snapped down to 10 Hz and the band follows it.
                Ui.Raise(form, "tB_VFO_RxFreq_Enter", rxFreq, EventArgs.Empty);
                rxFreq.Text = "438.123456";
                Ui.Raise(form, "tB_VFO_RxFreq_Leave", rxFreq, EventArgs.Empty);
                // Truncated, not rounded: 438.123456 keeps five decimals, 438.12345, and 438 falls
                // in band 1 where 145.5 was in band 0.
                Assert.Equal("438.12345", vfoB.TB_RxFreq);
                Assert.Equal(1, vfoB.CbB_FreqBand);

                // Closing hides the screen; the menu shows the same one again.
                form.Close();
                Assert.False(form.Visible);
                Ui.Raise(main, "FreqMode_Click", main, EventArgs.Empty);
                Assert.Same(form, Ui.Get<FormFreqMode>(main, "formFreqMode"));
                Assert.True(form.Visible);
                // Dispose is called by hand, since the screen belongs to the main window's field
                // and not to a using block.
                form.Dispose();
            }
        }

        private static FormFreqMode ShowForm(FreqModeData data)
        {
            FormFreqMode form = new FormFreqMode(data);
            form.Show();
            return form;
        }

        /// <summary>
        /// A new FreqModeData holds 400.12500, which loads as band 1; a refused or empty entry
        /// leaves both unchanged, and only out-of-range or malformed text raises a message, 480
        /// counting as out of range.
        /// </summary>
        [Theory]
        [InlineData("145.5", "145.50000", 0, null)]
        [InlineData("480", "400.12500", 1, "Frequency value error!\r\nFrequency range: 136-480MHz")]
        [InlineData("4.00.1", "400.12500", 1, "Frequency format error!")]
        [InlineData("", "400.12500", 1, null)]
        public void RxFrequencyIsKeptOnlyWhenInRangeAndWellFormed(string typed, string text, int band, string message)
        {
            FreqModeData data = new FreqModeData();
            using (FormFreqMode form = ShowForm(data))
            {
                TextBox box = Ui.Get<TextBox>(form, "tB_VFOA_RxFreq");
                Ui.Raise(form, "tB_VFO_RxFreq_Enter", box, EventArgs.Empty);
                box.Text = typed;

                var shown = MessageBoxes.Collect(() => Ui.Raise(form, "tB_VFO_RxFreq_Leave", box, EventArgs.Empty));

                Assert.Equal(message == null ? new string[0] : new[] { message }, shown);
                Assert.Equal(text, data.VfoA.TB_RxFreq);
                Assert.Equal(band, data.VfoA.CbB_FreqBand);
            }
        }

        /// <summary>
        /// Every case starts with Rx OFF and Tx 88.5, so a changed Tx shows a copy from Rx, and an
        /// unchanged one shows the Rx edit was refused or made no change.
        /// </summary>
        [Theory]
        // A code in the list is upper-cased, and a change on Rx is copied to Tx.
        [InlineData("cbB_VFOA_RxQT", "d754i", "D754I", "D754I", null)]
        // Retyping the old Rx value is no change, so Tx keeps its own tone.
        [InlineData("cbB_VFOA_RxQT", "off", "OFF", "88.5", null)]
        // A non-standard analog tone is rounded to one decimal, half to even.
        [InlineData("cbB_VFOA_RxQT", "67.25", "67.2", "67.2", null)]
        [InlineData("cbB_VFOA_RxQT", "59.9", "OFF", "88.5", "Subaudio format or value error!\r\nNon-standard analog subaudio range: 60.0-260.0")]
        // A D...N / D...I code outside the list is refused without reading it as a number.
        [InlineData("cbB_VFOA_RxQT", "D999N", "OFF", "88.5", "Subaudio format or value error!")]
        [InlineData("cbB_VFOA_RxQT", " ", "OFF", "88.5", null)]
        // Editing Tx never touches Rx.
        [InlineData("cbB_VFOA_TxQT", "100", "OFF", "100.0", null)]
        public void TypedToneFollowsTheListAndTheAnalogRange(string boxName, string typed, string rx, string tx, string message)
        {
            FreqModeData data = new FreqModeData();
            data.VfoA.CbB_TxQT = "88.5";
            using (FormFreqMode form = ShowForm(data))
            {
                ComboBox box = Ui.Get<ComboBox>(form, boxName);
                Ui.Raise(form, "cbB_VFO_RxTxQT_Enter", box, EventArgs.Empty);
                box.Text = typed;

                var shown = MessageBoxes.Collect(() => Ui.Raise(form, "cbB_VFO_RxTxQT_Leave", box, EventArgs.Empty));

                Assert.Equal(message == null ? new string[0] : new[] { message }, shown);
                Assert.Equal(rx, data.VfoA.CbB_RxQT);
                Assert.Equal(tx, data.VfoA.CbB_TxQT);
            }
        }

        /// <summary>
        /// 0.6123 MHz is 612300 Hz; snapping down to 500 Hz gives 612000 Hz, stored as 000.6120.
        /// 1000 is refused, and .5 fails the format because it has no digit before the point.
        /// </summary>
        [Theory]
        // Snapped down to 500 Hz and shown as 000.0000.
        [InlineData("0.6123", "000.6120", null)]
        [InlineData("1000", "000.0000", "Offset frequency value error!\r\nOffset frequency range: 0-1000MHz")]
        [InlineData(".5", "000.0000", "Offset frequency format error!")]
        [InlineData("", "000.0000", null)]
        public void OffsetIsKeptOnlyWhenInRangeAndWellFormed(string typed, string text, string message)
        {
            FreqModeData data = new FreqModeData();
            using (FormFreqMode form = ShowForm(data))
            {
                // The same handlers serve every VFO; this test uses VFO C's box.
                TextBox box = Ui.Get<TextBox>(form, "tB_VFOC_OffsetFreq");
                Ui.Raise(form, "tB_VFO_OffsetFreq_Enter", box, EventArgs.Empty);
                box.Text = typed;

                var shown = MessageBoxes.Collect(() => Ui.Raise(form, "tB_VFO_OffsetFreq_Leave", box, EventArgs.Empty));

                Assert.Equal(message == null ? new string[0] : new[] { message }, shown);
                Assert.Equal(text, data.VfoC.TB_OffsetFreq);
            }
        }

        /// <summary>
        /// 12 is past the end of the step list, so loading resets both the stored index and the box
        /// to 0.
        /// </summary>
        [Fact]
        public void StoredIndexOutsideTheListFallsBackToTheDefault()
        {
            FreqModeData data = new FreqModeData();
            data.VfoB.CbB_StepFreq = 12;
            using (FormFreqMode form = ShowForm(data))
            {
                Assert.Equal(0, data.VfoB.CbB_StepFreq);
                Assert.Equal(0, Ui.Get<ComboBox>(form, "cbB_VFOB_StepFreq").SelectedIndex);
            }
        }
    }
}
