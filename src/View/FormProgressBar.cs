/*
 * Runs one radio read or write over a serial port in a modal dialog that shows progress. Start
 * opens the port at 115200 baud and launches two worker threads. One thread builds an
 * RWDataOperation, choosing read or write from the form's caption, and blocks in DoIt. The other
 * polls that object's flagTransmitting, state, bufTxData and eepAddr fields and pushes percentages
 * and text to the UI through Invoke. Both paths end in HandleRWDataResult on the UI thread, which
 * closes the port, reports the result and aborts any worker still alive. btn_Start.Enabled serves
 * as the idle flag: while it is false, Cancel and closing the form stop the transfer instead of
 * closing.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace DRAVERIX.View
{
    public partial class FormProgressBar : Form
    {
        /// <summary>
        /// An empty value means no port was chosen, in which case Start only shows an invalid-port
        /// message.
        /// </summary>
        private string portName = "";
        /// <summary>
        /// Opened in btn_Start_Click and closed in HandleRWDataResult. It is null when
        /// ConfigOpenSerialPort fails.
        /// </summary>
        private SerialPort sP = null;
        /// <summary>
        /// Replaced by the constructor argument and handed to RWDataOperation in Task_RWData.
        /// </summary>
        public RadioData radioData = new RadioData();
        /// <summary>
        /// Written by the transfer thread and polled without locking by the progress thread, which
        /// spins until it is non-null.
        /// </summary>
        private RWDataOperation rwData = null;

        private Thread threadRWData = null;
        private Thread threadProgress = null;

        /// <summary>
        /// These delegate types are used with Invoke so that worker threads run UI updates on the
        /// form's thread.
        /// </summary>
        private delegate void getRWDataProgress(int value);
        private delegate void getRWDataProgressText(string text);
        private delegate void getRWDataResult(OPERATION_RESULT result);

        public FormProgressBar(string portName, RadioData radioData)
        {
            InitializeComponent();
            this.portName = portName;
            this.radioData = radioData;
        }

        /// <summary>
        /// Moves focus forward and back once with Tab and Shift+Tab, then focuses the form.
        /// </summary>
        private void FormProgressBar_Load(object sender, EventArgs e)
        {
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            this.Focus();
        }

        // 启动线程
        private void btn_Start_Click(object sender, EventArgs e)
        {
            // Stays disabled for the whole transfer, because Cancel and FormClosing read that as a
            // transfer in progress. Only the failure branches below and HandleRWDataResult enable
            // it again.
            btn_Start.Enabled = false;

            progressBar.Value = 0;
            if (!string.IsNullOrEmpty(portName))
            {
                // Opens at 115200 baud with 8 data bits and the remaining arguments passed as 0
                // and 1. A null result means the port could not be opened.
                sP = SerialPortHelper.ConfigOpenSerialPort(new SerialPort(), portName, 115200, 8, 0, 1);
                if (sP != null)
                {
                    // The start order does not matter for correctness, since Task_GetProgress
                    // spins until rwData is set.
                    threadRWData = new Thread(Task_RWData);
                    threadRWData.Start();
                    threadProgress = new Thread(Task_GetProgress);
                    threadProgress.Start();
                }
                else
                {
                    // 2052 shows simplified Chinese, 1028 traditional Chinese and any other value
                    // English. The same three-way choice recurs throughout this form.
                    if (FormMain.curUiLCID == 2052)
                    {
                        MessageBox.Show("端口打开失败!\r\n请检查端口并重试.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (FormMain.curUiLCID == 1028)
                    {
                        MessageBox.Show("端口打開失敗!\r\n請檢查端口並重試.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Port open failed!\r\nPlease check the port and try again.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    btn_Start.Enabled = true;
                }
            }
            else
            {
                if (FormMain.curUiLCID == 2052)
                {
                    MessageBox.Show("通信端口无效!\r\n请选择有效端口.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (FormMain.curUiLCID == 1028)
                {
                    MessageBox.Show("通信端口無效!\r\n請選擇有效端口.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Communication port is invalid!\r\nPlease select a valid port.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                btn_Start.Enabled = true;
            }
        }

        /// <summary>
        /// While a transfer runs (Start disabled), Cancel stops it instead of closing the form.
        /// When idle, Cancel closes the form.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (!btn_Start.Enabled)
            {
                suspendRWDataThread();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Freezes both workers where they are, then reports MANCANC through HandleRWDataResult,
        /// which closes the port and aborts the frozen threads. Called on the UI thread, Invoke
        /// runs the delegate directly.
        /// </summary>
        private void suspendRWDataThread()
        {
            if (!btn_Start.Enabled)
            {
                if ((threadRWData != null) && (threadRWData.IsAlive))
                {
                    threadRWData.Suspend();
                }
                if ((threadProgress != null) && (threadProgress.IsAlive))
                {
                    threadProgress.Suspend();
                }
                this.Invoke(new getRWDataResult(HandleRWDataResult), new object[] { OPERATION_RESULT.MANCANC });
            }
        }

        /// <summary>
        /// 开启线程进行读写
        /// </summary>
        private void Task_RWData()
        {
        	// Gives the worker thread the application's chosen cultures, so culture-dependent
        	// formatting and resource lookups follow the selected language.
        	System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(FormMain.curSysLCID);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(FormMain.curUiLCID);
            
            // Chooses read when the caption is the read caption in any of the three languages.
            // Every other caption means WRITE.
            if (this.Text == "读频" || this.Text == "讀頻" || this.Text == "Read Data")
            {
                rwData = new RWDataOperation(sP, radioData, OPERATION_TYPE.READ);
            }
            else
            {
                rwData = new RWDataOperation(sP, radioData, OPERATION_TYPE.WRITE);
            }

            // Blocks until the transfer ends, then hands the result to the UI thread.
            OPERATION_RESULT result = rwData.DoIt();
            this.Invoke(new getRWDataResult(HandleRWDataResult), new object[] { result });
        }

        /// <summary>
        /// 开启线程获取进度
        /// </summary>
        private void Task_GetProgress()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(FormMain.curSysLCID);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(FormMain.curUiLCID);
            
            // 握手显示只显示一次
            bool flag = false;
            // Kept across loop passes, so the handshake and HandShakeStep5 cases show the last
            // computed percentage.
            int progressValue = 0;

            // 等待rwData创建
            while (rwData == null) { }
            // 等待线程开始通信
            while (!rwData.flagTransmitting) { }
            // 正在收发数据时执行
            while (rwData.flagTransmitting)
            {
                // flag limits each step to one display update per entry. Step5 and Read/WriteStep2
                // set it after showing progress, while handshake steps 1-4 and Read/WriteStep1
                // clear it so that the next Step2 recomputes the percentage. Without it, the loop
                // would call Invoke on every pass while the state stayed the same.
                switch (rwData.state)
                {
                    case STATE.HandShakeStep1:
                    case STATE.HandShakeStep2:
                    case STATE.HandShakeStep3:
                    case STATE.HandShakeStep4:
                        string pbStr = null;
                        if (FormMain.curUiLCID == 2052)
                        {
                            pbStr = "握手...";
                        }
                        else if (FormMain.curUiLCID == 1028)
                        {
                            pbStr = "握手...";
                        }
                        else
                        {
                            pbStr = "Handshake...";
                        }
                        flag = false;
                        this.Invoke(new getRWDataProgress(UpdataRWDataProgress), new object[] { progressValue });
                        this.Invoke(new getRWDataProgressText(UpdataRWDataProgressText), new object[] { pbStr });
                        break;
                    case STATE.HandShakeStep5:
                        if (!flag)
                        {
                            string pbStr1 = null;
                            if (FormMain.curUiLCID == 2052)
                            {
                                pbStr1 = "进度...";
                            }
                            else if (FormMain.curUiLCID == 1028)
                            {
                                pbStr1 = "進度...";
                            }
                            else
                            {
                                pbStr1 = "Progress...";
                            }
                            flag = true;
                            this.Invoke(new getRWDataProgress(UpdataRWDataProgress), new object[] { progressValue });
                            this.Invoke(new getRWDataProgressText(UpdataRWDataProgressText), new object[] { pbStr1 + Convert.ToString(progressValue) + "%" });
                            Application.DoEvents();
                        }
                        break;
                    case STATE.ReadStep1:
                    case STATE.WriteStep1:
                        flag = false;
                        break;
                    case STATE.ReadStep2:
                    case STATE.WriteStep2:
                        if (!flag)
                        {
                            string pbStr2 = null;
                            if (FormMain.curUiLCID == 2052)
                            {
                                pbStr2 = "进度...";
                            }
                            else if (FormMain.curUiLCID == 1028)
                            {
                                pbStr2 = "進度...";
                            }
                            else
                            {
                                pbStr2 = "Progress...";
                            }
                            flag = true;
                            
                            // 计算发送进度
                            if (rwData.bufTxData[0] == 'R' || rwData.bufTxData[0] == 'W')
                            {
                            	// R or W commands fill 0 to 50 percent over addresses 0 to 0xD300.
                            	// For example, eepAddr 0x6980 (27008) gives 27008*50/54016 = 25.
                            	progressValue = (rwData.eepAddr * 50) / 0xD300;
                            }
                            else if (rwData.bufTxData[0] == 'T' || rwData.bufTxData[0] == 'X')
                            {
                            	// T or X commands fill the upper half over addresses 0 to 0x3000.
                            	// For example, eepAddr 0x1800 (6144) gives 50 + 307200/12288 = 75.
                            	progressValue = 50 + (rwData.eepAddr * 50) / 0x3000;
                            }
                            else
                            {
                            	progressValue = 0;
                            }
                            // Clamps the value to 0-100, because an address beyond the divisor
                            // would give more than 100, and ProgressBar.Value throws when set
                            // outside its range.
                            progressValue = Math.Max(0, Math.Min(progressValue, 100));
                            
                            this.Invoke(new getRWDataProgress(UpdataRWDataProgress), new object[] { progressValue });
                            this.Invoke(new getRWDataProgressText(UpdataRWDataProgressText), new object[] { pbStr2 + Convert.ToString(progressValue) + "%" });
                            Application.DoEvents();
                        }
                        break;
                    default: break;
                }
            }
        }
        
        /// <summary>
        /// Runs on the UI thread through Invoke, and value must lie within the bar's Minimum and
        /// Maximum.
        /// </summary>
        private void UpdataRWDataProgress(int value)
        {
            progressBar.Value = value;
        }
        private void UpdataRWDataProgressText(string text)
        {
            lab_progress.Text = text;
        }

        /// <summary>
        /// Handles every outcome on the UI thread: it closes the port, shows the message for the
        /// result, re-enables Start and aborts any worker still alive. That includes the transfer
        /// thread, which is still waiting in its Invoke call.
        /// </summary>
        private void HandleRWDataResult(OPERATION_RESULT result)
        {
        	SerialPortHelper.CloseSerialPort(sP);
        	
            // Each array is indexed by the OPERATION_RESULT value (0 to 5), so its order must
            // match the enum.
            string[] RESULT = new string[] { "握手成功,通信超时.", "通信成功,数据有效.", "鉴权失败,机型不符.", "超时结束,检查重试.", "手动取消,操作终止.", "异常中止,未知错误." };
            string[] RESULT_T = new string[] { "握手成功,通信超時.", "通信成功,數據有效.", "鑒權失敗,機型不符.", "超時結束,檢查重試.", "手動取消,操作終止.", "異常中止,未知錯誤." };
            string[] RESULT_E = new string[] { "Handshake successful, communication timedout.", 
                                               "Communication successful, data valid.", 
                                               "Authentication failed, model mismatch.", 
                                               "Timeout occurred, check retry.", 
                                               "Manually canceled, operation terminated.", 
                                               "Exception abort, unknown error." };
            if (result == OPERATION_RESULT.COMMOK)
            {
                // Forces a full bar, because the computed progress can stop short of 100.
                progressBar.Value = 100;
                if (FormMain.curUiLCID == 2052)
                {
                    lab_progress.Text = this.Text + "成功!";
                    MessageBox.Show(lab_progress.Text + "\r\n" + RESULT[(int)result], "提示", MessageBoxButtons.OK);
                }
                else if (FormMain.curUiLCID == 1028)
                {
                    lab_progress.Text = this.Text + "成功!";
                    MessageBox.Show(lab_progress.Text + "\r\n" + RESULT_T[(int)result], "提示", MessageBoxButtons.OK);
                }
                else
                {
                    lab_progress.Text = this.Text + " Success!";
                    MessageBox.Show(lab_progress.Text + "\r\n" + RESULT_E[(int)result], "Prompt", MessageBoxButtons.OK);
                }
                
                // Only a read sets DialogResult to OK, which closes the modal dialog and reports
                // OK to its caller. After a write, the dialog stays open.
                if (this.Text == "读频" || this.Text == "讀頻" || this.Text == "Read Data")
                {
                    // Mono raises FormClosing as soon as DialogResult is set on a modal form, so the
                    // dialog must already count as idle there or the close turns into a cancel.
                    btn_Start.Enabled = true;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
            	if (FormMain.curUiLCID == 2052)
            	{
	                lab_progress.Text = this.Text + "失败!";
	                MessageBox.Show(lab_progress.Text + "\r\n" + RESULT[(int)result], "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            	}
            	else if (FormMain.curUiLCID == 1028)
            	{
	                lab_progress.Text = this.Text + "失敗!";
	                MessageBox.Show(lab_progress.Text + "\r\n" + RESULT_T[(int)result], "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            	}
            	else
            	{
	                lab_progress.Text = this.Text + " Failure!";
	                MessageBox.Show(lab_progress.Text + "\r\n" + RESULT_E[(int)result], "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            	}
                // A failure resets the bar to empty.
                progressBar.Value = 0;
            }

            // Marks the dialog as idle, so that Cancel closes it and FormClosing allows the close.
            btn_Start.Enabled = true;

            abortRWDataThread();
        }
        /// <summary>
        /// Called from HandleRWDataResult after the port is closed. A worker frozen by
        /// suspendRWDataThread is resumed before being aborted.
        /// </summary>
        private void abortRWDataThread()
        {
            if ((threadRWData != null) && (threadRWData.IsAlive))
            {
                // Thread.Abort throws ThreadStateException on a suspended thread, so it is resumed
                // first. ThreadState is a set of flags: a thread suspended in a wait also has
                // WaitSleepJoin, and one whose suspend is pending has SuspendRequested.
                if ((threadRWData.ThreadState & (System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested)) != 0)
                {
                    threadRWData.Resume();
                }
                threadRWData.Abort();
            }
            if ((threadProgress != null) && (threadProgress.IsAlive))
            {
                if ((threadProgress.ThreadState & (System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested)) != 0)
                {
                    threadProgress.Resume();
                }
                threadProgress.Abort();
            }
        }

        /// <summary>
        /// While a transfer runs, the close is refused and turned into a Cancel click, which stops
        /// the transfer. Once the dialog is idle, the close goes ahead.
        /// </summary>
        private void FormProgressBar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!btn_Start.Enabled)
            {
                e.Cancel = true;
                // PerformClick runs btn_Cancel_Click, which sees Start disabled and takes the
                // suspend path rather than Close, so this handler is not re-entered.
                btn_Cancel.PerformClick();
            }
            else
            {
                e.Cancel = false;
            }
        }
    }
}
