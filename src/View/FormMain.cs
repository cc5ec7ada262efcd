/*
 * Builds the main window's menu and routes each item to its work: opening and saving data files,
 * choosing the port, reading from or writing to the radio, and showing the edit screens. All of
 * them act on the single radioData field. An edit screen is created on first use with the matching
 * part of radioData and kept in a field; when OpenFile replaces radioData or a read succeeds,
 * LoadData hands each screen already made the part it should now show.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DRAVERIX.Properties;

namespace DRAVERIX.View
{
    /// <summary>
    /// 主窗体: holds the one RadioData and a menu that reaches every screen. Each screen is made
    /// once on its part of that data; the screens hide on close and are shown again.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// 界面语言与系统区域 (2052 简体, 1028 繁體, else English), read by every screen.
        /// </summary>
        public static int curUiLCID = CultureInfo.CurrentUICulture.LCID;
        /// <summary>
        /// Both are read once when the class loads; since they are plain static fields, tests set
        /// curUiLCID to 1033 to get the English messages.
        /// </summary>
        public static int curSysLCID = CultureInfo.CurrentCulture.LCID;

        /// <summary>
        /// OpenFile swaps in a new object rather than copying into this one, so anything holding
        /// the old parts keeps them until LoadData runs.
        /// </summary>
        public RadioData radioData = new RadioData();

        /// <summary>
        /// Each stays null until its menu item is first clicked, which is why LoadData uses ?. on
        /// them.
        /// </summary>
        private FormFreqMode formFreqMode;
        private FormFunConfig formFunConfig;
        private FormAPRS formAPRS;
        private FormContact formContact;

        public MenuStrip menuStrip;

        public FormMain()
        {
            menuStrip = new MenuStrip();
            menuStrip.Items.Add(NewMenu("File",
                Item("Open...", OpenFile_Click),
                Item("Save...", SaveFile_Click)));
            menuStrip.Items.Add(NewMenu("Radio",
                Item("Port...", Port_Click),
                Item("Read", ReadRadio_Click),
                Item("Write", WriteRadio_Click)));
            menuStrip.Items.Add(NewMenu("Edit",
                Item("Frequency mode", FreqMode_Click),
                Item("Functions", FunConfig_Click),
                Item("APRS", APRS_Click),
                Item("Contacts", Contact_Click)));
            menuStrip.Items.Add(NewMenu("Tools",
                Item("Import boot picture...", ImportPic_Click)));
            menuStrip.Items.Add(NewMenu("Help",
                Item("Version notes", VersionNote_Click)));
            MainMenuStrip = menuStrip;
            Controls.Add(menuStrip);
            Text = FormAbout.strSoftwareName;
            ClientSize = new System.Drawing.Size(640, 400);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private static ToolStripMenuItem NewMenu(string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        private static ToolStripMenuItem Item(string text, EventHandler click)
        {
            return new ToolStripMenuItem(text, null, click);
        }

        /// <summary>
        /// Points every screen made so far at the current data, after a read or an open.
        /// </summary>
        private void LoadData()
        {
            // Only the four screens reachable from this menu are updated; the channel, DTMF and
            // modulation parts of radioData have no screen here.
            formFreqMode?.LoadData(radioData.freqModeData);
            formFunConfig?.LoadData(radioData.funConfigData);
            formAPRS?.LoadData(radioData.aprsData);
            formContact?.LoadData(radioData.contactData);
        }

        private void ShowScreen(Form form)
        {
            // Show with this as owner ties the screen to the main window, and Activate brings
            // forward one that was already visible from an earlier click.
            form.Show(this);
            form.Activate();
        }

        private void OpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Data file(*.dat)|*.dat|All files(*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 打开数据文件. A file that is not a data file, or holds a type the binder refuses, leaves
        /// the data as it was and shows a message.
        /// </summary>
        public void OpenFile(string fileName)
        {
            // The new object is kept in a local, so a throw while reading never reaches radioData.
            RadioData data;
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    data = RadioData.CreatObjFromFile(stream);
                }
            }
            catch (Exception)
            {
                // Any exception, from the file system or from deserializing, ends here; the
                // message language follows curUiLCID and radioData is left untouched.
                if (curUiLCID == 2052)
                {
                    MessageBox.Show("文件打开失败!\r\n数据文件不匹配或已损坏.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (curUiLCID == 1028)
                {
                    MessageBox.Show("文件打開失敗!\r\n數據文件不匹配或已損壞.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("File open failed!\r\nThe data file does not match or is corrupted.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            // Replacing the data must come before LoadData, else the screens would be handed the
            // old object's parts again.
            radioData = data;
            LoadData();
        }

        private void SaveFile_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Data file(*.dat)|*.dat";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 保存数据文件
        /// </summary>
        public void SaveFile(string fileName)
        {
            // File.Create truncates an existing file, so a save always overwrites rather than
            // appends.
            using (FileStream stream = File.Create(fileName))
            {
                radioData.SaveToFile(stream);
            }
        }

        private void Port_Click(object sender, EventArgs e)
        {
            // The port dialog gets the saved port name and is disposed when it closes.
            using (FormSerialPort form = new FormSerialPort(Settings.Default.portName))
            {
                form.ShowDialog(this);
            }
        }

        private void ReadRadio_Click(object sender, EventArgs e)
        {
            // Only an OK answer, which the progress dialog gives after a read, refreshes the
            // screens; any other answer leaves them as they were.
            if (RunRadioOperation(curUiLCID == 2052 ? "读频" : curUiLCID == 1028 ? "讀頻" : "Read Data") == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void WriteRadio_Click(object sender, EventArgs e)
        {
            // The result is ignored; nothing on the screens is refreshed after a write.
            RunRadioOperation(curUiLCID == 2052 ? "写频" : curUiLCID == 1028 ? "寫頻" : "Write Data");
        }

        /// <summary>
        /// The progress dialog picks read or write by its title, and answers OK after a read.
        /// </summary>
        private DialogResult RunRadioOperation(string title)
        {
            // The dialog is given this same radioData object, and radioData is not reassigned
            // here, so a read needs only LoadData afterwards rather than a swap as in OpenFile.
            using (FormProgressBar form = new FormProgressBar(FormSerialPort.GetCurPortName(Settings.Default.portName), radioData))
            {
                form.Text = title;
                return form.ShowDialog(this);
            }
        }

        private void FreqMode_Click(object sender, EventArgs e)
        {
            // ?? creates the screen once, on the data part current at that moment; later clicks
            // show the same instance, since closing only hides it, as FreqModeTests shows.
            ShowScreen(formFreqMode ?? (formFreqMode = new FormFreqMode(radioData.freqModeData)));
        }

        private void FunConfig_Click(object sender, EventArgs e)
        {
            ShowScreen(formFunConfig ?? (formFunConfig = new FormFunConfig(radioData.funConfigData)));
        }

        private void APRS_Click(object sender, EventArgs e)
        {
            ShowScreen(formAPRS ?? (formAPRS = new FormAPRS(radioData.aprsData)));
        }

        private void Contact_Click(object sender, EventArgs e)
        {
            ShowScreen(formContact ?? (formContact = new FormContact(radioData.contactData)));
        }

        private void ImportPic_Click(object sender, EventArgs e)
        {
            // Importing a boot picture takes only the port name, not radioData.
            using (FormImportPic form = new FormImportPic(FormSerialPort.GetCurPortName(Settings.Default.portName)))
            {
                form.ShowDialog(this);
            }
        }

        private void VersionNote_Click(object sender, EventArgs e)
        {
            using (FormVersionNote form = new FormVersionNote())
            {
                form.ShowDialog(this);
            }
        }
    }
}
