using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Timers;

namespace DRAVERIX.Library
{
    /// <summary>
    /// 进度更新的参数
    /// </summary>
    public class ComInfoEventArgs : EventArgs
    {
        /// <summary>
        /// 0..100, the share of the picture's rows the radio has confirmed.
        /// </summary>
        public int ProgressValue { get; set; }
    }

    /// <summary>
    /// 进度更新事件
    /// </summary>
    public class ProgressUpdateEvents
    {
        public event EventHandler<ComInfoEventArgs> ComInfo;

        /// <summary>
        /// 通知进度
        /// </summary>
        public void OnComInfo(object sender, int value)
        {
            ComInfo?.Invoke(sender, new ComInfoEventArgs() { ProgressValue = value });
        }
    }

    /// <summary>
    /// 导入开机图片: 握手, 跳线握手进入烧录模式, 设定地址, 擦除, 逐行写入16位色(RGB565)数据, 结束.
    /// Every frame sent is: command, flash address (4 bytes, high byte first), payload length
    /// (2 bytes, high byte first), payload, checksum (low byte of the sum of all bytes before it).
    /// Every reply is: command echoed, status, checksum (low byte of echo + status).
    /// </summary>
    public class ImportBmpOperation
    {
        private SerialPort sP;           //串口对象

        ///定时器相关
        private System.Timers.Timer timer;
        private volatile bool flagRetry = false;  //是否重试的标志
        /// <summary>
        /// This is the number of resends allowed per step before Doit gives up.
        /// </summary>
        private byte timesRetry = 3;     //重试次数

        ///命令字 (lower-case letters, so none of them is the 'P' that starts a data handshake)
        private const byte CMD_HANDSHAKE = 0x68;    //'h' 正常握手
        private const byte CMD_JUMP = 0x6a;         //'j' 跳线握手, payload 1 byte: 1..4
        private const byte CMD_ADDRESS = 0x61;      //'a' 设定地址, payload: width, height (2 bytes each)
        private const byte CMD_ERASE = 0x65;        //'e' 擦除, payload: byte count (4 bytes)
        private const byte CMD_WRITE = 0x77;        //'w' 写一行数据, payload: the row in RGB565
        private const byte CMD_OVER = 0x6f;         //'o' 结束

        ///应答状态字
        private const byte ACK_OK = 0x06;       //确认
        private const byte ACK_REFUSE = 0x15;   //拒绝
        /// <summary>
        /// 空命令: the radio is still busy (erasing) and sends this to keep the wait alive.
        /// </summary>
        private const byte ACK_EMPTY = 0x00;

        /// <summary>
        /// FLASH中开机图片的起始地址
        /// </summary>
        public const int addrImage = 0x00100000;

        //图片数据 (16位色, 每像素2字节, 高字节在前, 自上而下逐行)
        private int widthImage;
        private int heightImage;
        private byte[] bufImageData;

        public IMPORT_STEP step = IMPORT_STEP.Step_HandShake;
        /// <summary>
        /// The step whose frame is in bufTxData, so Step_Receive2 knows what an acknowledgement
        /// confirms.
        /// </summary>
        private IMPORT_STEP stepSent = IMPORT_STEP.Step_HandShake;
        private byte[] bufTxData = new byte[1];//发送给电台的数据
        private byte[] bufRxData = new byte[2];//从电台接收到的数据
        private int rowImage = 0;   //正在写入的行

        public ProgressUpdateEvents ProgressUpdate = new ProgressUpdateEvents();

        /// <summary>
        /// 构造函数. The picture is converted here, on the caller's thread, so Doit never touches
        /// an Image that the form may be drawing.
        /// </summary>
        public ImportBmpOperation(SerialPort sp, Image image)
        {
            sP = sp;
            widthImage = image.Width;
            heightImage = image.Height;
            bufImageData = new byte[widthImage * heightImage * 2];
            using (Bitmap bmp = new Bitmap(image))
            {
                for (int y = 0, i = 0; y < heightImage; y++)
                {
                    for (int x = 0; x < widthImage; x++)
                    {
                        //24位色转16位色: R 5位, G 6位, B 5位
                        Color c = bmp.GetPixel(x, y);
                        int rgb565 = ((c.R >> 3) << 11) | ((c.G >> 2) << 5) | (c.B >> 3);
                        bufImageData[i++] = (byte)(rgb565 >> 8);
                        bufImageData[i++] = (byte)(rgb565 & 0xff);
                    }
                }
            }
            TimerInit();
        }

        /// <summary>
        /// 初始化定时器
        /// </summary>
        private void TimerInit()
        {
            timer = new System.Timers.Timer();
            //设置间隔时间为1秒 1000 * 1毫秒 = 1秒
            timer.Interval = 1000;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            timer.AutoReset = true;
        }

        /// <summary>
        /// 定时结束后执行的函数
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            flagRetry = true;
        }

        /// <summary>
        /// 将重试初始化, and restart the one-second wait.
        /// </summary>
        private void resetRetryCount()
        {
            timer.Stop();
            flagRetry = false;
            timesRetry = 3;
            timer.Start();
        }

        /// <summary>
        /// 组帧并发送: 命令 + 地址 + 长度 + 数据 + 校验和
        /// </summary>
        private void SendFrame(IMPORT_STEP stepFrame, byte cmd, int addr, byte[] dat)
        {
            bufTxData = new byte[7 + dat.Length + 1];
            bufTxData[0] = cmd;
            bufTxData[1] = (byte)(addr >> 24);
            bufTxData[2] = (byte)(addr >> 16);
            bufTxData[3] = (byte)(addr >> 8);
            bufTxData[4] = (byte)(addr & 0xff);
            bufTxData[5] = (byte)(dat.Length >> 8);
            bufTxData[6] = (byte)(dat.Length & 0xff);
            Array.Copy(dat, 0, bufTxData, 7, dat.Length);
            byte sum = 0;
            for (int i = 0; i < bufTxData.Length - 1; i++)
            {
                sum += bufTxData[i];
            }
            bufTxData[bufTxData.Length - 1] = sum;

            sP.Write(bufTxData, 0, bufTxData.Length);
            resetRetryCount();
            stepSent = stepFrame;
            step = IMPORT_STEP.Step_Receive1;
        }

        /// <summary>
        /// 执行导入; true when the radio has confirmed every step, false when a step is refused or
        /// not answered within its retries.
        /// </summary>
        public bool Doit()
        {
            try
            {
                return ImportImage();
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// 导入的状态机: each step sends its frame, then Step_Receive1/2 take the reply and choose
        /// the next step.
        /// </summary>
        private bool ImportImage()
        {
            int rowBytes = widthImage * 2;
            step = IMPORT_STEP.Step_HandShake;
            rowImage = 0;
            sP.DiscardInBuffer();
            ProgressUpdate.OnComInfo(this, 0);
            while (true)
            {
                if (!flagRetry)
                {
                    switch (step)
                    {
                        case IMPORT_STEP.Step_HandShake:        //正常握手
                            SendFrame(step, CMD_HANDSHAKE, 0, new byte[0]);
                            break;
                        case IMPORT_STEP.Step_HandShakeJump1:   //跳线握手1~4: 依次进入烧录模式
                        case IMPORT_STEP.Step_HandShakeJump2:
                        case IMPORT_STEP.Step_HandShakeJump3:
                        case IMPORT_STEP.Step_HandShakeJump4:
                            SendFrame(step, CMD_JUMP, 0,
                                new byte[] { (byte)(step - IMPORT_STEP.Step_HandShake) });
                            break;
                        case IMPORT_STEP.Step_SetImageAddress:  //设定FLASH写入的地址及图片尺寸
                            SendFrame(step, CMD_ADDRESS, addrImage, new byte[] {
                                (byte)(widthImage >> 8), (byte)(widthImage & 0xff),
                                (byte)(heightImage >> 8), (byte)(heightImage & 0xff) });
                            break;
                        case IMPORT_STEP.Step_Erase:            //擦除FLASH数据, 确认后才可写入
                            SendFrame(step, CMD_ERASE, addrImage, new byte[] {
                                (byte)(bufImageData.Length >> 24), (byte)(bufImageData.Length >> 16),
                                (byte)(bufImageData.Length >> 8), (byte)(bufImageData.Length & 0xff) });
                            break;
                        case IMPORT_STEP.Step_WriteData:        //写FLASH数据, 每帧一行
                            byte[] row = new byte[rowBytes];
                            Array.Copy(bufImageData, rowImage * rowBytes, row, 0, rowBytes);
                            SendFrame(step, CMD_WRITE, addrImage + rowImage * rowBytes, row);
                            break;
                        case IMPORT_STEP.Step_Over:             //结束
                            SendFrame(step, CMD_OVER, 0, new byte[0]);
                            break;
                        case IMPORT_STEP.Step_Receive1:         //接收1: 等待回送的命令字, 其余字节丢弃
                            if (sP.BytesToRead >= 1)
                            {
                                sP.Read(bufRxData, 0, 1);
                                if (bufRxData[0] == bufTxData[0])
                                {
                                    step = IMPORT_STEP.Step_Receive2;
                                }
                            }
                            else
                            {
                                Thread.Sleep(1);
                            }
                            break;
                        case IMPORT_STEP.Step_Receive2:         //接收2: 状态字及校验和
                            if (sP.BytesToRead >= 2)
                            {
                                sP.Read(bufRxData, 0, 2);
                                // A reply whose checksum does not match is dropped; the timer then
                                // resends the frame.
                                if ((byte)(bufTxData[0] + bufRxData[0]) != bufRxData[1])
                                {
                                    step = IMPORT_STEP.Step_Receive1;
                                    break;
                                }
                                if (bufRxData[0] == ACK_EMPTY)
                                {
                                    //空命令: 电台仍在处理, 重新计时继续接收
                                    resetRetryCount();
                                    step = IMPORT_STEP.Step_Receive1;
                                    break;
                                }
                                if (bufRxData[0] != ACK_OK)
                                {
                                    return false;
                                }
                                switch (stepSent)
                                {
                                    case IMPORT_STEP.Step_WriteData:
                                        rowImage++;
                                        ProgressUpdate.OnComInfo(this, rowImage * 100 / heightImage);
                                        step = rowImage < heightImage ?
                                            IMPORT_STEP.Step_WriteData : IMPORT_STEP.Step_Over;
                                        break;
                                    case IMPORT_STEP.Step_Over:
                                        return true;
                                    default:
                                        // The steps up to the erase follow one another in the
                                        // order of IMPORT_STEP.
                                        step = stepSent + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Thread.Sleep(1);
                            }
                            break;
                    }
                }
                else
                {
                    // On a timeout the last frame is resent and the reply is awaited again. After
                    // three resends without a reply the import fails.
                    if (timesRetry > 0)
                    {
                        flagRetry = false;
                        sP.Write(bufTxData, 0, bufTxData.Length);
                        step = IMPORT_STEP.Step_Receive1;
                        timesRetry--;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }
    }
}
