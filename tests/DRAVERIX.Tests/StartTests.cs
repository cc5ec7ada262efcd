using System;
using System.Linq;
using System.Windows.Forms;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramOpensTheMainWindowWithEveryMenu()
        {
            string[] menus = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    FormMain main = Application.OpenForms.OfType<FormMain>().FirstOrDefault();
                    if (main != null && main.Visible)
                    {
                        timer.Stop();
                        menus = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                            .Select(m => m.Text + ":" + string.Join(",", m.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text)))
                            .ToArray();
                        main.Close();
                    }
                };
                timer.Start();
                typeof(RadioData).Assembly.EntryPoint.Invoke(null, null);
            }

            Assert.Equal(new[]
            {
                "File:Open...,Save...",
                "Radio:Port...,Read,Write",
                "Edit:Frequency mode,Functions,APRS,Contacts",
                "Tools:Import boot picture...",
                "Help:Version notes"
            }, menus);
        }

        [Fact]
        public void ExitClosesTheScreensThatTheirUserClosed()
        {
            Ui.AttachLoader();
            FormMain main = new FormMain();
            main.Show();
            // Every screen of the Edit menu is shown, then closed by its user, which only hides it.
            foreach (ToolStripItem item in main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Edit").DropDownItems)
            {
                item.PerformClick();
            }
            // The contacts' delayed fill runs first, as it would before a user's close.
            FormContact contacts = main.OwnedForms.OfType<FormContact>().Single();
            Ui.PumpUntil(() => !Ui.Get<bool>(contacts, "isUpdatingDgv"));
            foreach (Form screen in main.OwnedForms)
            {
                screen.Close();
            }

            Application.Exit();

            Assert.Empty(Application.OpenForms);
            // Exit ends with a quit message, which a loop of its own takes here.
            Application.Run();
        }

        [Fact]
        public void AssemblyLoaderResolvesTheControlLibraryFromTheExe()
        {
            Ui.AttachLoader();

            Type grid = Type.GetType("DevComponents.DotNetBar.Controls.DataGridViewX, DevComponents.DotNetBar2");

            Assert.NotNull(grid);
            Assert.True(grid.IsSubclassOf(typeof(DataGridView)));
            // Loaded from bytes, not from a file beside the tests.
            Assert.Equal("", grid.Assembly.Location);
        }
    }
}
