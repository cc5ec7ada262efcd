/*
 * Checks the APRS screen: that its menu item shows it on the main window's data, that key presses
 * in the call sign and routing boxes are upper-cased or dropped, and that leaving a field trims,
 * cuts or bounds what it stores. Message text is compared in English, so the message test sets
 * curUiLCID to 1033 first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    public class APRSTests
    {
        [Fact]
        public void APRSMenuShowsTheSettingsAndAnEditLandsInTheRadioData()
        {
            using (FormMain main = new FormMain())
            {
                // The two edits below land in main.radioData.aprsData without any Leave handler
                // being named.
                FormAPRS form = Ui.OpenFromMenu<FormAPRS>(main, "APRS");

                Ui.Get<TextBox>(form, "tB_CallSign").Text = "AB1CD";
                Ui.Get<ComboBox>(form, "cbB_SSID").SelectedIndex = 9;

                Assert.True(form.Visible);
                Assert.Equal("AB1CD", main.radioData.aprsData.TB_CallSign);
                Assert.Equal(9, main.radioData.aprsData.CbB_SSID);
            }
        }

        [Theory]
        [InlineData("tB_CallSign_KeyPress", 'a', 'A', false)]
        [InlineData("tB_CallSign_KeyPress", '-', '-', true)]
        [InlineData("tB_CustomRouting_KeyPress", 'w', 'W', false)]
        [InlineData("tB_CustomRouting_KeyPress", '*', '*', true)]
        public void CallSignAndRoutingKeysAreUpperCasedAndOthersSwallowed(string handler, char key, char entered, bool swallowed)
        {
            // Lower-case letters come back upper case, while - and * are marked Handled, so they
            // never reach the box.
            using (FormAPRS form = new FormAPRS(new APRSData()))
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);

                Ui.Raise(form, handler, null, e);

                Assert.Equal(entered, e.KeyChar);
                Assert.Equal(swallowed, e.Handled);
            }
        }

        [Theory]
        [InlineData("tB_CallSign", "tB_CallSign_Leave", " AB1CD ", "AB1CD")]
        [InlineData("tB_CallSign", "tB_CallSign_Leave", "   ", "")]
        [InlineData("tB_CustomRoutingTwo", "tB_CustomRouting_Leave", " WIDE3 ", "WIDE3")]
        public void LeavingCallSignOrRoutingStoresTheTrimmedText(string box, string handler, string typed, string stored)
        {
            // The screen writes into this same data object, which the assertions read directly.
            APRSData data = new APRSData();
            using (FormAPRS form = new FormAPRS(data))
            {
                form.Show();
                TextBox textBox = Ui.Get<TextBox>(form, box);
                textBox.Text = typed;

                // Spaces around the text go, and text of only spaces is stored as empty.
                Ui.Raise(form, handler, textBox, System.EventArgs.Empty);

                Assert.Equal(stored, textBox.Text);
                Assert.Equal(stored, box == "tB_CallSign" ? data.TB_CallSign : data.TB_CustomRoutingTwo);
            }
        }

        [Theory]
        // 15 Han characters count 30, with 10 letters exactly the limit of 40.
        [InlineData("\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4bABCDEFGHIJ", 40, false)]
        // The eleventh letter passes 40 and is cut, with a warning.
        [InlineData("\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4b\u6d4bABCDEFGHIJK", 40, true)]
        [InlineData("  ", 0, false)]
        public void CustomMessageIsCutToFortyCountingHanAsTwo(string typed, int count, bool warned)
        {
            // curUiLCID is static and shared by every test, so it is set here for the English
            // warning text.
            FormMain.curUiLCID = 1033;
            APRSData data = new APRSData();
            using (FormAPRS form = new FormAPRS(data))
            {
                form.Show();
                TextBox textBox = Ui.Get<TextBox>(form, "tB_CustomMessages");
                textBox.Text = typed;

                List<string> boxes = MessageBoxes.Collect(() => Ui.Raise(form, "tB_CustomMessages_Leave", textBox, System.EventArgs.Empty));

                // The byte count is what is limited; the stored text must also be the start of the
                // trimmed input, so the cut drops characters from the end only.
                Assert.Equal(count, System.Text.Encoding.GetEncoding("GB2312").GetByteCount(data.TB_CustomMessages));
                Assert.Equal(typed.Trim().Substring(0, data.TB_CustomMessages.Length), data.TB_CustomMessages);
                Assert.Equal(warned ? 1 : 0, boxes.Count);
                Assert.All(boxes, text => Assert.StartsWith("Messages length error!", text));
            }
        }

        [Theory]
        [InlineData("17", 16)]
        [InlineData("nothing", 0)]
        public void TypedIconSelectsTheMatchingItemOrTheFirst(string typed, int selected)
        {
            // Starting from 5 shows that unmatched text resets the choice to 0 rather than keeping
            // the old value.
            APRSData data = new APRSData { CbB_UserDefinedIcon = 5 };
            using (FormAPRS form = new FormAPRS(data))
            {
                form.Show();
                ComboBox icon = Ui.Get<ComboBox>(form, "cbB_UserDefinedIcon");
                icon.Text = typed;

                // The item whose text is 17 sits at index 16.
                Ui.Raise(form, "cbB_UserDefinedIcon_Leave", icon, System.EventArgs.Empty);

                Assert.Equal(selected, icon.SelectedIndex);
                Assert.Equal(selected, data.CbB_UserDefinedIcon);
            }
        }

        [Theory]
        [InlineData("90°0′0″S/85°15′0″E", "90°0′0″S/85°15′0″E")]
        [InlineData("90°30′0″S/120°0′0″W", "90°0′0″S/180°0′0″W")]
        [InlineData("12°30′45″N", "0°0′0″N/0°0′0″W")]
        public void LatitudeLongitudeIsKeptWhenValidElseReplacedByTheMaximum(string given, string kept)
        {
            using (FormAPRS form = new FormAPRS(new APRSData()))
            {
                // A valid string comes back as given; latitude 90°30′ passes 90° and gives the
                // maximum for its hemispheres, 90° and 180°, and a string with no longitude half
                // gives zeros, N and W.
                Assert.Equal(kept, form.VerifyLatitudeLongitude(given));
            }
        }

        [Fact]
        public void LeavingAnInvalidLatitudeStoresTheMaximumOfItsHemispheres()
        {
            APRSData data = new APRSData { NUD_LongitudeDegree = 120, CbB_EastWestLongitude = 1 };
            using (FormAPRS form = new FormAPRS(data))
            {
                form.Show();
                Ui.Get<NumericUpDown>(form, "nUD_LatitudeDegree").Value = 90;
                Ui.Get<NumericUpDown>(form, "nUD_LatitudeMinute").Value = 30;

                // Latitude 90°30′ is out of range, so all six fields take the maximum 90, 0, 0,
                // 180, 0, 0 while the east-west choice stays at 1.
                Ui.Raise(form, "nUD_LatitudeLongitude_Leave", null, System.EventArgs.Empty);

                Assert.Equal(new[] { 90m, 0m, 0m, 180m, 0m, 0m }, new[] { data.NUD_LatitudeDegree, data.NUD_LatitudeMinute, data.NUD_LatitudeSecond, data.NUD_LongitudeDegree, data.NUD_LongitudeMinute, data.NUD_LongitudeSecond });
                Assert.Equal(1, data.CbB_EastWestLongitude);
            }
        }
    }
}
