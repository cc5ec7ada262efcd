/*
 * A dialog for sending a bitmap over a serial port. btn_OpenPic_Click loads a 24-bit BMP whose
 * size must exactly match pictureBox. btn_ImportPic_Click opens the port named in portName and
 * hands the shown image to an ImportBmpOperation running on threadCommunication. Progress and the
 * final result come back to the UI thread through Invoke. Task_CommunicationResult then closes the
 * port, re-enables the buttons and ends the thread. flagBusy and panel.Enabled are switched
 * together by UpdateComResult, so a second import is refused while one runs; closing the form
 * mid-transfer goes through suspendCommunicationThread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using DRAVERIX.Library;

namespace DRAVERIX.View
{
    public partial class FormImportPic : Form
    {
        /// <summary>
        /// Opened in btn_ImportPic_Click and closed in Task_CommunicationResult, so it is only open
        /// while a transfer is in progress.
        /// </summary>
        private SerialPort sP;
        /// <summary>
        /// Must be assigned before the worker starts, because ProgressUpdate_ComInfo invokes it for
        /// every progress event.
        /// </summary>
        private delUpdateProgressValue delProgressValue;
        private Thread threadCommunication;

        /// <summary>
        /// portName is set after InitializeComponent; the Load handler hides the port selector, so
        /// this value is the port used unless UpdatePortList later replaces it.
        /// </summary>
        public FormImportPic(String portName)
        {
            InitializeComponent();
            this.portName = portName;
        }

        /// <summary>
        /// An empty string means no port; btn_ImportPic_Click refuses to start in that case.
        /// </summary>
        public String portName = "";

        /// <summary>
        /// True from the start of a transfer until its result has been handled; it is written only
        /// through UpdateComResult.
        /// </summary>
        private Boolean flagBusy = false;

        /// <summary>
        /// Because the port label and combo box are hidden here, the port passed to the constructor
        /// is the one used for the import.
        /// </summary>
        private void FormImportPicture_Load(Object sender, EventArgs e)
        {
            label_PortList.Visible = false;
            cbB_PortList.Visible = false;
            // Sends Tab and then Shift+Tab to the focused window, so focus moves forward one
            // control and back again before the form takes focus.
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            this.Focus();
        }

        /// <summary>
        /// The port list is rebuilt on every click, so ports plugged in after the form opened
        /// appear.
        /// </summary>
        private void cbB_PortList_Click(Object sender, EventArgs e)
        {
            UpdatePortList();
        }

        /// <summary>
        /// Fills the combo box from the ports present now and preselects one. For example, with
        /// ports COM1 and COM3 and portName "COM3", IndexOf gives 1 and COM3 is selected. If
        /// portName is not found, or is empty, the first port is selected instead. Setting
        /// SelectedIndex raises SelectedIndexChanged, which overwrites portName with the chosen
        /// entry.
        /// </summary>
        private void UpdatePortList()
        {
            this.cbB_PortList.Items.Clear();
            String[] portList = System.IO.Ports.SerialPort.GetPortNames();
            if (portList.Length > 0)
            {
                cbB_PortList.Items.AddRange(portList);

                // 초기 선택 COM를 자동으로 검색하여 선택하여 목록에 표시함
                if (portName != "")
                {
                    Int32 index = Array.IndexOf(portList, portName);
                    if (index != -1)
                    {
                        cbB_PortList.SelectedIndex = index;
                    }
                    else
                    {
                        cbB_PortList.SelectedIndex = 0;
                    }
                }
                else
                {
                    cbB_PortList.SelectedIndex = 0;
                }
            }
            else
            {
                // With no ports present, the stored name is cleared so that an import reports that
                // no port is selected.
                portName = "";
            }
        }

        private void cbB_PortList_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Convert.ToString of a null item returns an empty string, so having no selection also
            // leaves portName empty.
            portName = Convert.ToString(cbB_PortList.SelectedItem);
        }

        private void btn_OpenPic_Click(Object sender, EventArgs e)
        {
            // 파일 오픈
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // Only .bmp files are offered; the size and pixel-format checks below decide whether a
            // file is accepted.
            openFileDialog.Filter = "bmp file(*.bmp)|*.bmp";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // 파일 속성 체크 및 읽기전용 속성 해제
                    FileAttributes attributes = File.GetAttributes(openFileDialog.FileName);
                    // The read-only flag is removed from the file on disk and stays removed after
                    // the dialog closes.
                    if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        attributes = attributes & ~FileAttributes.ReadOnly;
                        File.SetAttributes(openFileDialog.FileName, attributes);
                    }

                    Image image = Image.FromFile(openFileDialog.FileName);

                    // Width and height must both equal the picture box exactly, in pixels. For
                    // example, with a 128×64 box, a 128×65 image is rejected.
                    if (image.Width != pictureBox.Width || image.Height != pictureBox.Height)
                    {
                        if (FormMain.curUiLCID == 2052)
                        {
                            MessageBox.Show("图片尺寸错误!" + "\r\n" + 
                                "请使用尺寸" + Convert.ToString(pictureBox.Width) + "*" + Convert.ToString(pictureBox.Height) +
                                "像素的图片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (FormMain.curUiLCID == 1028)
                        {
                            MessageBox.Show("圖片尺寸錯誤!" + "\r\n" + 
                                "請使用尺寸" + Convert.ToString(pictureBox.Width) + "*" + Convert.ToString(pictureBox.Height) +
                                "像素的圖片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Picture size error!" + "\r\n" + 
                                "Please use size " + Convert.ToString(pictureBox.Width) + "*" + Convert.ToString(pictureBox.Height) +
                                "px picture.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Rejected images are disposed so their file is released; the previously
                        // shown picture stays in place.
                        image.Dispose();
                    }
                    else if (image.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb)
                    {
                        if (FormMain.curUiLCID == 2052)
                        {
                            MessageBox.Show("图片格式错误!" + "\r\n" +
                                "请使用24位位图的图片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (FormMain.curUiLCID == 1028)
                        {
                            MessageBox.Show("圖片格式錯誤!" + "\r\n" +
                                "請使用24位位圖的圖片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Image format error!" + "\r\n" +
                                "Please use a picture with 24bit bitmap.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        image.Dispose();
                    }
                    else
                    {
                        // The picture shown before keeps its file open until it is disposed.
                        pictureBox.Image?.Dispose();
                        pictureBox.Image = image;
                        // Refresh repaints the box at once rather than waiting for the next paint
                        // message.
                        pictureBox.Refresh();
                    }
                }
                catch (Exception)
                {
                    // Any failure while reading attributes or loading the image ends here. No new
                    // image is assigned, so the old picture remains. The LCID values 2052 and 1028
                    // pick the two Chinese message sets here and throughout; any other value shows
                    // English.
                    if (FormMain.curUiLCID == 2052)
                    {
                        MessageBox.Show("图片打开失败!" + "\r\n" +
                            "数据文件不匹配或已损坏.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (FormMain.curUiLCID == 1028)
                    {
                        MessageBox.Show("圖片打開失敗!" + "\r\n" +
                            "數據文件不匹配或已損壞.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Image open failed!" + "\r\n" +
                            "The data file does not match or is corrupted.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private delegate void delHandleResult(Boolean result);
        /// <summary>
        /// Raised from the worker thread. Invoke blocks that thread until UpdateProgressValue has
        /// run on the UI thread.
        /// </summary>
        private void ProgressUpdate_ComInfo(Object sender, ComInfoEventArgs e)
        {
            this.Invoke(delProgressValue, e.ProgressValue);
        }

        private delegate void delUpdateProgressValue(Int32 val);
        private void UpdateProgressValue(Int32 val)
        {
            // The reported value is assigned directly, so it has to lie within the bar's Minimum
            // to Maximum range or the assignment throws.
            this.progressBar.Value = val;
        }

        private delegate void delUpdateComResult(Boolean result);

        /// <summary>
        /// panel holds both buttons, so false locks Open and Import and marks the form busy, while
        /// true unlocks them and clears flagBusy.
        /// </summary>
        private void UpdateComResult(Boolean result)
        {
            if (result)
            {
                this.panel.Enabled = true;
                this.flagBusy = false;
            }
            else
            {
                this.panel.Enabled = false;
                this.flagBusy = true;
            }
        }

        private void btn_ImportPic_Click(Object sender, EventArgs e)
        {
            // The bar is reset before any check, so even a refused click leaves it at zero.
            progressBar.Value = 0;

            // The checks run in a fixed order: busy, then picture, then port. Only when all pass
            // is the serial port opened.
            if (flagBusy)
            {
                if (FormMain.curUiLCID == 2052)
                {
                    MessageBox.Show("通信繁忙!" + "\r\n" + "请等待当前通信完成.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (FormMain.curUiLCID == 1028)
                {
                    MessageBox.Show("通信繁忙!" + "\r\n" + "請等待當前通信完成.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Communication busy!" + "\r\n" + "Please wait for the current communication to complete.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            if (pictureBox.Image == null)
            {
                if (FormMain.curUiLCID == 2052)
                {
                    MessageBox.Show("图片未选择!" + "\r\n" + "请选择要导入的图片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (FormMain.curUiLCID == 1028)
                {
                    MessageBox.Show("圖片未選擇!" + "\r\n" + "請選擇要導入的圖片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Picture not selected!" + "\r\n" + "Please select the picture you want to import.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            if (portName == "")
            {
                if (FormMain.curUiLCID == 2052)
                {
                    MessageBox.Show("端口未选择!" + "\r\n" + "请选择有效端口.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (FormMain.curUiLCID == 1028)
                {
                    MessageBox.Show("端口未選擇!" + "\r\n" + "請選擇有效端口.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Port not selected!" + "\r\n" + "Please select a valid port.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            else
            {
                // The helper's null return is treated as a failure to open; the settings passed
                // are fixed for every import.
                sP = SerialPortHelper.ConfigOpenSerialPort(new SerialPort(), portName, 115200, 8, 0, 1);

                // 端口打开失败
                if (sP == null)
                {
                    if (FormMain.curUiLCID == 2052)
                    {
                        MessageBox.Show("端口打开失败!" + "\r\n" + "请确认连接线路.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (FormMain.curUiLCID == 1028)
                    {
                        MessageBox.Show("端口打開失敗!" + "\r\n" + "請確認連接線路.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Port opening failed!" + "\r\n" + "Please confirm the connection line.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                try
                {
                    // Called on the UI thread, where Invoke runs UpdateComResult directly. This
                    // sets the form busy before the worker exists.
                    this.Invoke(new delUpdateComResult(UpdateComResult), false);
                    // The operation receives the Image object shown in pictureBox, together with
                    // the opened port.
                    ImportBmpOperation importOperation = new ImportBmpOperation(sP, pictureBox.Image);

                    delProgressValue = new delUpdateProgressValue(UpdateProgressValue);

                    ParameterizedThreadStart start = new ParameterizedThreadStart(this.Task_Communication);
                    threadCommunication = new Thread(start);
                    // The operation travels as the thread's start argument and is cast back in
                    // Task_Communication.
                    threadCommunication.Start(importOperation);
                }
                catch (Exception)
                {
                    if (FormMain.curUiLCID == 2052)
                    {
                        MessageBox.Show("通信异常!" + "\r\n" + "请稍后重试或联系开发商.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (FormMain.curUiLCID == 1028)
                    {
                        MessageBox.Show("通信異常!" + "\r\n" + "請稍後重試或聯系開發商.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Communication exception!" + "\r\n" + "Please try again later or contact the manufacturer.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It subscribes to progress events before Doit so no report is
        /// missed, then marshals Doit's result to the UI thread.
        /// </summary>
        private void Task_Communication(Object importOperation)
        {
            ImportBmpOperation Operation = (ImportBmpOperation)importOperation;
            Operation.ProgressUpdate.ComInfo += new EventHandler<ComInfoEventArgs>(this.ProgressUpdate_ComInfo);
            Boolean result = Operation.Doit();
            this.Invoke(new delHandleResult(this.Task_CommunicationResult), result);
        }

        /// <summary>
        /// Runs on the UI thread, either through Invoke from the worker or directly from
        /// suspendCommunicationThread. It closes the port first, shows success or failure, and then
        /// clears the busy state.
        /// </summary>
        private void Task_CommunicationResult(Boolean result)
        {
            SerialPortHelper.CloseSerialPort(sP);

            if (result)
            {
                if (FormMain.curUiLCID == 2052)
                {
                    MessageBox.Show(this.Text + "成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else if (FormMain.curUiLCID == 1028)
                {
                    MessageBox.Show(this.Text + "成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    MessageBox.Show(this.Text + " Success!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            else
            {
                if (FormMain.curUiLCID == 2052)
                {
                    MessageBox.Show(this.Text + "失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (FormMain.curUiLCID == 1028)
                {
                    MessageBox.Show(this.Text + "失敗!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(this.Text + " Failure!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            this.Invoke(new delUpdateComResult(UpdateComResult), true);

            // When reached through Task_Communication, the worker is still alive, blocked inside
            // its Invoke call, so this ends that thread.
            abortCommunicationThread();
        }

        /// <summary>
        /// Acts only while busy. It freezes the worker and then runs the failure path, which closes
        /// the port, clears the busy state and aborts the thread.
        /// </summary>
        private void suspendCommunicationThread()
        {
            if (flagBusy)
            {
                if (threadCommunication != null && threadCommunication.IsAlive)
                {
                    threadCommunication.Suspend();
                }
                Task_CommunicationResult(false);
            }
        }

        private void abortCommunicationThread()
        {
            if (threadCommunication != null && threadCommunication.IsAlive)
            {
                // 线程挂起状态时调用Abort()，系统不会抛出ThreadAbortException，而且线程不会终止
                // 解决方法: 线程挂起状态时，先调用Resume()，然后再调用Abort()
                if ((threadCommunication.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) != 0)
                {
                    threadCommunication.Resume();
                }
                threadCommunication.Abort();
            }
        }

        /// <summary>
        /// Disposing the image first releases the file Image.FromFile kept open. A running transfer
        /// is then stopped, and e.Cancel is left false so the form always closes.
        /// </summary>
        private void FormImportPic_FormClosing(Object sender, FormClosingEventArgs e)
        {
            if (pictureBox.Image != null)
            {
                pictureBox.Image.Dispose();
                pictureBox.Image = null;
                pictureBox.Refresh();
            }

            if (flagBusy)
            {
                suspendCommunicationThread();
            }

            e.Cancel = false;
        }
    }
}
