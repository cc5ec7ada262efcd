/*
 * Drives FormFunConfig through its controls and checks the FunConfigData behind it. A choice
 * reaches the data at once, and stored values the controls cannot hold are replaced by defaults
 * when the form loads. One key item is blanked under a software name. Each test builds its own
 * form after the constructor has called Ui.AttachLoader.
 */
using System.Windows.Forms;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    public class FunConfigTests
    {
        public FunConfigTests()
        {
            Ui.AttachLoader();
        }

        [Fact]
        public void FunctionsMenuShowsTheSettingsAndAChoiceLandsInTheRadioData()
        {
            using (FormMain main = new FormMain())
            {
                FormFunConfig form = Ui.OpenFromMenu<FormFunConfig>(main, "Functions");

                // The asserts read main.radioData right after the controls are set, with no OK or
                // save step, so each change must reach the data as it happens.
                Ui.Get<ComboBox>(form, "cbB_SQL").SelectedIndex = 3;
                Ui.Get<NumericUpDown>(form, "nUD_VfoScanRangeHigh").Value = 450;

                Assert.True(form.Visible);
                Assert.Equal(3, main.radioData.funConfigData.CbB_SQL);
                Assert.Equal(450, main.radioData.funConfigData.NUD_VfoScanRangeHigh);
            }
        }

        [Fact]
        public void StoredValuesOutsideTheControlsFallBackToTheDefaults()
        {
            FunConfigData data = new FunConfigData { CbB_SQL = 15, NUD_VfoScanRangeHigh = 500 };
            using (FormFunConfig form = new FormFunConfig(data))
            {
                // Show raises the form's Load, which swaps the stored 15 and 500 for 0 and 470 in
                // both the data and the control.
                form.Show();

                Assert.Equal(0, data.CbB_SQL);
                Assert.Equal(470, data.NUD_VfoScanRangeHigh);
                Assert.Equal(470m, Ui.Get<NumericUpDown>(form, "nUD_VfoScanRangeHigh").Value);
            }
        }

        [Theory]
        [InlineData("Northwind Radio_EnCPS", "", 0)]
        [InlineData("Northwind Radio_CPS", "Function 17", 16)]
        public void KeyItemBlankedUnderTheVariantNameIsSentBackToTheFirstItem(string softwareName, string item, int stored)
        {
            // strSoftwareName is static, so the finally block restores it before any other test
            // reads it.
            string name = FormAbout.strSoftwareName;
            FormAbout.strSoftwareName = softwareName;
            try
            {
                FunConfigData data = new FunConfigData();
                using (FormFunConfig form = new FormFunConfig(data))
                {
                    form.Show();
                    ComboBox key = Ui.Get<ComboBox>(form, "cbB_Key5L");

                    // Item 16 is blank under the first name, so the choice falls back to 0 in the
                    // control and the data; under the second name it is listed, so 16 stays.
                    key.SelectedIndex = 16;

                    Assert.Equal(item, key.Items[16]);
                    Assert.Equal(stored, key.SelectedIndex);
                    Assert.Equal(stored, data.CbB_Key5L);
                }
            }
            finally
            {
                FormAbout.strSoftwareName = name;
            }
        }
    }
}
