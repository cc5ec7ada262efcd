using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVERIX.Library;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    /// <summary>
    /// The boot picture import against the radio stand-in (stubs/RadioStandIn on a pseudo-terminal;
    /// the program's SerialPort opens it with stubs/ptyshim in LD_PRELOAD).
    /// </summary>
    public class ImportPicTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly StandIn standIn = new StandIn();

        public ImportPicTests()
        {
            Directory.CreateDirectory(folder);
            // Mono's file dialog opens in the folder it last used, kept in the user's settings, and
            // falls back to the desktop folder when that one is gone; with no desktop folder either
            // it stops on an error box. Its desktop folder here is an empty one: in a folder with
            // pictures its thumbnail thread deadlocks with the Open button.
            string desktop = Path.Combine(folder, "desktop");
            Directory.CreateDirectory(desktop);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            FormMain.curUiLCID = 1033;
        }

        public void Dispose()
        {
            standIn.Dispose();
            Directory.Delete(folder, true);
        }

        private string SavePicture(int width, int height, PixelFormat format)
        {
            string path = Path.Combine(folder, width + "x" + height + format + ".bmp");
            using (Bitmap bmp = new Bitmap(width, height, format))
            {
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        bmp.SetPixel(x, y, Color.FromArgb(x * 255 / width, y * 255 / height, (x * 7 + y * 13) % 256));
                    }
                }
                bmp.Save(path, ImageFormat.Bmp);
            }
            return path;
        }

        /// <summary>
        /// Clicks Open picture and answers the file dialog with path.
        /// </summary>
        private static void OpenPicture(FormImportPic form, string path)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Mono's file dialog is a form that keeps its FileDialog as owner. It is answered
                    // on every tick while it is shown, since an answer given while it is still
                    // loading can be lost.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                    if (dialog != null)
                    {
                        object owner = dialog.GetType().GetField("owner", Private).GetValue(dialog);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(owner)).Text = path;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(owner)).PerformClick();
                    }
                };
                timer.Start();
                typeof(FormImportPic).GetMethod("btn_OpenPic_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            }
        }

        private static T Field<T>(FormImportPic form, string name)
        {
            return (T)typeof(FormImportPic).GetField(name, Private).GetValue(form);
        }

        [Fact]
        public void ImportedPictureIsSavedByTheRadio()
        {
            string pty = standIn.Start(Path.Combine(folder, "memory.bin"));
            string path = SavePicture(160, 128, PixelFormat.Format24bppRgb);
            using (FormImportPic form = new FormImportPic(pty))
            {
                form.Show();
                List<string> texts = MessageBoxes.Collect(() =>
                {
                    OpenPicture(form, path);
                    typeof(FormImportPic).GetMethod("btn_ImportPic_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
                    Stopwatch watch = Stopwatch.StartNew();
                    while (Field<bool>(form, "flagBusy") && watch.ElapsedMilliseconds < 30000)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                });

                Assert.Equal(new[] { "Import Boot Picture Success!" }, texts);
                Assert.Equal(100, Field<ProgressBar>(form, "progressBar").Value);
                form.Close();
            }
            using (Bitmap sent = new Bitmap(path))
            using (Bitmap saved = new Bitmap(Path.Combine(folder, "bootpicture.bmp")))
            {
                Assert.Equal(sent.Size, saved.Size);
                for (int y = 0; y < sent.Height; y++)
                {
                    for (int x = 0; x < sent.Width; x++)
                    {
                        // 5 bits of red and blue, 6 of green.
                        Color a = sent.GetPixel(x, y), b = saved.GetPixel(x, y);
                        Assert.True(Math.Abs(a.R - b.R) < 8 && Math.Abs(a.G - b.G) < 4 && Math.Abs(a.B - b.B) < 8,
                            "pixel " + x + "," + y + ": sent " + a + ", saved " + b);
                    }
                }
            }
        }

        [Theory]
        [InlineData(128, 128, PixelFormat.Format24bppRgb, "Picture size error!\r\nPlease use size 160*128px picture.")]
        [InlineData(160, 128, PixelFormat.Format32bppArgb, "Image format error!\r\nPlease use a picture with 24bit bitmap.")]
        public void FormRefusesAPictureTheRadioDoesNotTake(int width, int height, PixelFormat format, string message)
        {
            string path = SavePicture(width, height, format);
            using (FormImportPic form = new FormImportPic(""))
            {
                List<string> texts = MessageBoxes.Collect(() => OpenPicture(form, path));

                Assert.Equal(new[] { message }, texts);
                Assert.Null(Field<PictureBox>(form, "pictureBox").Image);
            }
        }

        [Theory]
        // The radio refuses a picture that is not its display's size.
        [InlineData(true)]
        // No stand-in: a pty that nobody answers.
        [InlineData(false)]
        public void ImportFailsWhenTheRadioRefusesOrIsSilent(bool radio)
        {
            string pty = radio ? standIn.Start(Path.Combine(folder, "memory.bin")) : standIn.Silent();
            SerialPort port = StandIn.Open(pty);
            try
            {
                using (Bitmap picture = new Bitmap(radio ? 128 : 160, 128, PixelFormat.Format24bppRgb))
                {
                    Assert.False(new ImportBmpOperation(port, picture).Doit());
                }
                Assert.False(File.Exists(Path.Combine(folder, "bootpicture.bmp")));
            }
            finally
            {
                SerialPortHelper.CloseSerialPort(port);
            }
        }
    }
}
