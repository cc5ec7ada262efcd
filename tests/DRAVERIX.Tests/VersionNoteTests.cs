/*
 * Checks the version notes shown by FormVersionNote. Opened from the main menu, the notes must
 * start with the newest header, with the caret and the view at the top. In each of three UI
 * languages, every version must appear once, newest first, even after the notes are filled twice.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    public class VersionNoteTests
    {
        /// <summary>
        /// The suffix the first header must carry after strSoftwareName.
        /// </summary>
        private const string Newest = "_v1.4.2_20261201";

        public VersionNoteTests()
        {
            Ui.AttachLoader();
        }

        [Fact]
        public void MenuOpensTheNotesAtTheNewestEntry()
        {
            FormMain.curUiLCID = 1033;
            string firstLine = null;
            int caret = -1, topChar = -1;
            using (FormMain main = new FormMain())
            using (Timer timer = new Timer { Interval = 100 })
            {
                // The timer is running before the click handler is raised, so its ticks find the
                // notes window among the open forms, record the caret and the view, and close it.
                timer.Tick += (s, e) =>
                {
                    FormVersionNote form = Application.OpenForms.OfType<FormVersionNote>().FirstOrDefault();
                    if (form != null && form.Visible)
                    {
                        timer.Stop();
                        RichTextBox notes = Ui.Get<RichTextBox>(form, "rTB_VersionNote");
                        firstLine = notes.Lines[0];
                        caret = notes.SelectionStart;
                        // The character under the point (3, 3) is the first one shown; 0 means the
                        // view is scrolled to the top.
                        topChar = notes.GetCharIndexFromPosition(new Point(3, 3));
                        form.Close();
                    }
                };
                main.Show();
                timer.Start();
                Ui.Raise(main, "VersionNote_Click", main, EventArgs.Empty);
            }

            Assert.Equal(FormAbout.strSoftwareName + Newest, firstLine);
            Assert.Equal(0, caret);
            Assert.Equal(0, topChar);
        }

        [Theory]
        [InlineData(2052)]
        [InlineData(1028)]
        [InlineData(1033)]
        public void EachLanguageListsEveryVersionOnceNewestFirst(int lcid)
        {
            FormMain.curUiLCID = lcid;
            using (FormVersionNote form = new FormVersionNote())
            {
                form.VersionNoteAdd();
                // A second call must not add a second copy, since the check below fails on any
                // repeated version.
                form.VersionNoteAdd();

                string[] headers = Ui.Get<RichTextBox>(form, "rTB_VersionNote").Text
                    .Split('\n').Select(l => l.TrimEnd('\r'))
                    .Where(l => l.StartsWith(FormAbout.strSoftwareName + "_v")).ToArray();
                // Index 2 is the version only when strSoftwareName holds exactly one underscore:
                // A_B_vx.y.z_… splits into A, B, vx.y.z and the rest, and Substring(1) drops the
                // v.
                Version[] versions = headers.Select(h => new Version(h.Split('_')[2].Substring(1))).ToArray();

                Assert.Equal(FormAbout.strSoftwareName + Newest, headers[0]);
                // Sorting newest first and removing repeats must give back the same sequence, so
                // the headers must be strictly descending with no version twice.
                Assert.Equal(versions.OrderByDescending(v => v).Distinct(), versions);
            }
        }
    }
}
