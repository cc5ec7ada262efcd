using System;
using System.Linq;
using System.Windows.Forms;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    public class ContactTests
    {
        public ContactTests()
        {
            Ui.AttachLoader();
            FormMain.curUiLCID = 1033;
        }

        /// <summary>
        /// Waits for the screen's delayed fill of the grid.
        /// </summary>
        private static void WaitForFill(FormContact form)
        {
            Ui.PumpUntil(() => !Ui.Get<bool>(form, "isUpdatingDgv"));
            Assert.False(Ui.Get<bool>(form, "isUpdatingDgv"));
        }

        private static DataGridView Grid(FormContact form)
        {
            return Ui.Get<DataGridView>(form, "dGV");
        }

        private static object[] Row(FormContact form, int row)
        {
            return Grid(form).Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        /// <summary>
        /// Leaves a value in a cell as its editor does, then lets the form check it.
        /// </summary>
        private static void Edit(FormContact form, int row, int column, string value)
        {
            DataGridView grid = Grid(form);
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.CurrentCell.Value = value;
            Ui.Raise(form, "dGV_CellEndEdit", grid, new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void MenuShowsTheContactsOfTheDataAndEditsLandInIt()
        {
            using (FormMain main = new FormMain())
            {
                Contact second = main.radioData.contactData.ContactList[1];
                second.CallSign = "AB1CD";
                second.SsidCode = "9";
                second.UserName = "Base";
                main.Show();
                Ui.Raise(main, "Contact_Click", main, EventArgs.Empty);
                FormContact form = Ui.Get<FormContact>(main, "formContact");
                WaitForFill(form);

                Assert.Equal(256, Grid(form).Rows.Count);
                Assert.Equal(new object[] { "2", "AB1CD", "9", "Base" }, Row(form, 1));

                Edit(form, 1, 1, "XY9Z");
                Assert.Equal("XY9Z", main.radioData.contactData.ContactList[1].CallSign);

                // After an open the screen shows the new data.
                main.radioData = new RadioData();
                Ui.Raise(main, "LoadData");
                WaitForFill(form);
                Assert.Equal(new object[] { "2", "", "", "" }, Row(form, 1));
                form.Dispose();
            }
        }

        [Theory]
        // Only 0-9 and A-Z stay in a call sign; anything else is dropped.
        [InlineData(1, "ab-12C", "12C", null)]
        // The SSID is clamped to 0..15.
        [InlineData(2, "20", "15", null)]
        // With no digit left the cell goes back to the stored SSID.
        [InlineData(2, "x", "3", null)]
        [InlineData(2, "", "", null)]
        // A CJK character counts two; the one that passes 12 is cut with the rest.
        [InlineData(3, "ABCDEFGHIJK\u4e2d", "ABCDEFGHIJK",
            "Name length error! Automatically optimized.\r\nName length limit: within 12 digits.\r\n1 Chinese character is equal to 2 characters,\r\n1 non-Chinese character is equal to 1 character.")]
        [InlineData(3, "\u4e2d\u6587\u4e2d\u6587\u4e2d\u6587", "\u4e2d\u6587\u4e2d\u6587\u4e2d\u6587", null)]
        public void EditedCellFollowsItsColumnRule(int column, string typed, string kept, string message)
        {
            ContactData data = new ContactData();
            data.ContactList[0].CallSign = "OLD";
            data.ContactList[0].SsidCode = "3";
            data.ContactList[0].UserName = "Old";
            using (FormContact form = new FormContact(data))
            {
                form.Show();
                WaitForFill(form);

                var shown = MessageBoxes.Collect(() => Edit(form, 0, column, typed));

                Assert.Equal(message == null ? new string[0] : new[] { message }, shown);
                Assert.Equal(kept, Grid(form).Rows[0].Cells[column].Value);
                Contact contact = data.ContactList[0];
                Assert.Equal(kept, new[] { null, contact.CallSign, contact.SsidCode, contact.UserName }[column]);
            }
        }
    }
}
