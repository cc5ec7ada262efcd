/*
 * Programs a radio over a serial port: DoIt runs a handshake and then either reads the radio's
 * memory into the shared RadioData model or encodes that model and writes it back. Every exchange
 * is a busy-polling state machine paced by a one-second timer whose ticks raise flagRetry. A tick
 * with no progress triggers a resend, and the fourth such tick in a row gives a failure result.
 * Memory moves in 128-byte blocks through fixed address regions, each with a Get decoder and a Set
 * encoder that share one byte layout. With encryption on, the handshake picks a key that XORs
 * every block payload in both directions.
 */
using DRAVERIX.View;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Timers;

namespace DRAVERIX
{
    /// <summary>
    /// 与固件进行数据交互及具体的控件值和数据进行互换
    /// </summary>
    public class RWDataOperation
    {
        /// <summary>
        /// Port supplied by the caller. No code here opens it, but DoIt closes it on every exit
        /// path.
        /// </summary>
        private SerialPort sP;           //串口对象
        /// <summary>
        /// Model that ReadRadioData fills and WriteRadioData encodes; the decoders change its
        /// sub-objects in place.
        /// </summary>
        private RadioData radioData;     //总电台数据对象
        /// <summary>
        /// Chosen at construction: DoIt runs ReadRadioData for READ and WriteRadioData for any
        /// other value.
        /// </summary>
        private OPERATION_TYPE oP;       //读或写的操作类型

        ///定时器相关
        private Timer timer;
        /// <summary>
        /// Set by the timer's Elapsed handler, which System.Timers.Timer raises on a thread-pool
        /// thread, and cleared by the polling loops when they act on it.
        /// </summary>
        private bool flagRetry = false;  //是否重试的标志
        /// <summary>
        /// Retries left for the current step; resetRetryCount puts it back to 3 whenever a step
        /// makes progress.
        /// </summary>
        private byte timesRetry = 3;     //重试次数

        ///握手识别码、机型识别码
        public static string strHandShakeCode = "PROGRAMBT9000U";//握手识别码
        /// <summary>
        /// Compared with the 12-byte model code the radio sends in handshake step 4, after NUL
        /// bytes are removed and whitespace is trimmed.
        /// </summary>
        public static string strModelCode = "RT-950";     //机型识别码

        //握手/读/写时，收发数据缓冲区(双端均初始化为最小字节数)
        public bool flagTransmitting = false;//是否正在通讯的标志
        /// <summary>
        /// Current step of whichever state machine is running; HandShake, ReadRadioData and
        /// WriteRadioData each reset it on entry.
        /// </summary>
        public STATE state = STATE.HandShakeStep1;
        /// <summary>
        /// Last frame sent. The retry branches resend it unchanged, so it must hold the frame the
        /// radio is expected to answer.
        /// </summary>
        public byte[] bufTxData = new byte[1];//发送给电台的数据
        /// <summary>
        /// Replaced in each step by a buffer of exactly the number of bytes awaited.
        /// </summary>
        private byte[] bufRxData = new byte[1];//从电台接收到的数据

        //启动通讯时，加密电台相关常量
        private int indexEncrySymbol = 0;
        /// <summary>
        /// Twenty key strings. The handshake packet carries random values from 0 to 19, one of
        /// which picks the entry, so the chosen index is always in range.
        /// </summary>
        private string[] tblEncrySymbol =    
        {
            "<SYMBOL_01>" , "<SYMBOL_02>" , "<SYMBOL_03>" , "<SYMBOL_04>",
            "<SYMBOL_05>" , "<SYMBOL_06>" , "<SYMBOL_07>" , "<SYMBOL_08>",
            "<SYMBOL_09>" , "<SYMBOL_10>" , "<SYMBOL_11>" , "<SYMBOL_12>",
            "<SYMBOL_13>" , "<SYMBOL_14>" , "<SYMBOL_15>" , "<SYMBOL_16>",
            "<SYMBOL_17>" , "<SYMBOL_18>" , "<SYMBOL_19>" , "<SYMBOL_20>"
        };
        /// <summary>
        /// Key for the block XOR; only its first four bytes are used, cycled over the payload.
        /// </summary>
        private byte[] bufEncrySymbol = new byte[4];
        //加/解密 相关常量
        private bool enableEncrypt = true; //电台需要加解密的标志
        
        /// <summary>
        /// Address of the block being read or written. It is public, so other code can follow
        /// progress, and it restarts at 0 for the APRS command.
        /// </summary>
        public int eepAddr = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RWDataOperation(SerialPort sp, RadioData data, OPERATION_TYPE op)
        {
            sP = sp;
            radioData = data;
            oP = op;
            // The timer is enabled here, so it already ticks before DoIt runs; each loop begins
            // with resetRetryCount so that an earlier tick is not taken as a timeout.
            TimerInit();         
        }

        /// <summary>
        /// 初始化定时器并开启
        /// </summary>
        private void TimerInit()
        {
            // Auto-reset timer with a one-second interval; each tick only raises flagRetry, and
            // the polling loops decide what it means for their current step.
            timer = new System.Timers.Timer();
            //设置间隔时间为1秒 1000 * 1毫秒 = 1秒
            timer.Interval = 1000;
            //到达时间的时候执行事件；
            timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            //设置是执行一次（false）还是一直执行（true）
            timer.AutoReset = true;
            //是否执行System.Timers.Timer.Elapsed事件
            timer.Enabled = true;
        }
        /// <summary>
        /// 定时结束后执行的函数
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Only raises the flag; resending and giving up are both handled on the polling
            // thread.
            flagRetry = true;
        }

        /// <summary>
        /// 将重试初始化
        /// </summary>
        private void resetRetryCount()
        {
            // Called whenever a step gets the reply it waited for: clearing the flag drops any
            // tick that arrived in the meantime, and the count goes back to three.
            flagRetry = false;
            timesRetry = 3;
        }

        /// <summary>
        /// 区分读和写的操作
        /// </summary>
        public OPERATION_RESULT DoIt()
        {
            // Handshake and data transfer share one port and one timer. Any exception on the way
            // is returned as EXCABORT instead of being thrown to the caller, with the timer
            // stopped and the port closed.
            try
            {
                // Reading or writing only starts after a successful handshake; any other handshake
                // result, such as MODELERR or TOOVER, is returned as it is.
                OPERATION_RESULT result = HandShake();

                if (result == OPERATION_RESULT.AUTHOK)
                    result = oP == OPERATION_TYPE.READ ? 
                        ReadRadioData() : WriteRadioData();

                // The result of HandShake, ReadRadioData or WriteRadioData is returned after the
                // port is closed, whether or not it is a success.
                sP.Close();
                return result;
            }
            catch (Exception)
            {
                timer.Stop();
                sP.Close();
                return OPERATION_RESULT.EXCABORT;
            }
        }

        /// <summary>
        /// 握手，若未成功，返回未正常结束异常
        /// </summary>
        private OPERATION_RESULT HandShake()
        {
            // Loop condition. The loop never sleeps; on each pass it checks flagRetry and the
            // bytes waiting on the port.
            flagTransmitting = true;
            resetRetryCount();
            state = STATE.HandShakeStep1;
            // One-byte placeholders; each step replaces them with a buffer of the size it sends or
            // expects.
            bufTxData = new byte[1];
            bufRxData = new byte[1];
            while (flagTransmitting)
            {
                // Normal path: act on the current step. A raised flagRetry goes to the retry
                // branch below instead.
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.HandShakeStep1:  //握手通讯步骤1：发送握手代码
                            // Step 1 sends the handshake code as ASCII and starts the timer that
                            // paces retries.
                            bufTxData =
                                Encoding.ASCII.GetBytes(strHandShakeCode);
                            sP.Write(bufTxData, 0, bufTxData.Length);
                            timer.Start();
                            state = STATE.HandShakeStep2;
                            break;
                        case STATE.HandShakeStep2:  //握手通讯步骤2：接收返回字1，并发送返回字1
                            // Waits for one byte. Only 0x06 advances; any other byte is consumed
                            // and dropped while the timer keeps running.
                            if (sP.BytesToRead >= 1)
                            {
                                bufRxData = new byte[1];
                                sP.Read(bufRxData, 0, bufRxData.Length);
                                if (bufRxData[0] == 0x06)
                                {
                                    // Progress resets the retry count, and then the reply 0x46 is
                                    // sent and step 3 begins to wait.
                                    resetRetryCount();
                                    bufTxData = new byte[] { 0x46 };
                                    sP.Write(bufTxData, 0, bufTxData.Length);
                                    state = STATE.HandShakeStep3;
                                }
                            }
                            break;
                        case STATE.HandShakeStep3:  //握手通讯步骤3：接收机型及版本识别码，并发送返回字2
                            // The 16 bytes are read so that they leave the port buffer, but their
                            // content is not checked.
                            if (sP.BytesToRead >= 16)
                            {
                                bufRxData = new byte[16];
                                sP.Read(bufRxData, 0, bufRxData.Length);
                                resetRetryCount();
                                // 0x4d is answered by the 12-byte model code that step 4 checks.
                                bufTxData = new byte[] { 0x4d };
                                sP.Write(bufTxData, 0, bufTxData.Length);
                                state = STATE.HandShakeStep4;
                            }
                            break;
                        case STATE.HandShakeStep4:  //握手通讯步骤4：接收三防码,验证
                            // Step 4 reads 12 bytes, strips NULs, trims and compares the text with
                            // strModelCode. A mismatch leaves the state at step 4, waiting for
                            // another 12 bytes.
                            if (sP.BytesToRead >= 12)
                            {
                                bufRxData = new byte[12];
                                sP.Read(bufRxData, 0, bufRxData.Length);
                                string strModeCode = Encoding.ASCII.GetString(bufRxData, 0, 12).Replace("\0", "").Trim();
                                if (strModeCode == strModelCode)
                                {
                                    if (enableEncrypt)
                                    {
                                        // 25-byte packet: the ASCII text SEND at bytes 0 to 3, the
                                        // key-selector byte at 4 and random bytes from 5 on.
                                        bufTxData = new byte[25];
                                        byte[] tempCode = Encoding.ASCII.GetBytes("SEND");
                                        for (int i = 0; i < 4; i++)
                                        {
                                            bufTxData[i] = tempCode[i];
                                        }
                                        //启动加密后，需发送加密用的随机码及加密密钥
                                        Random rnd = new Random(DateTime.Now.Millisecond);
                                        //产生加密密钥
                                        bufTxData[4] = (byte)(rnd.Next(1, 3) << 4);
                                        rnd.Next(0, 4);
                                        // Byte 4 gets 0x10 or 0x20 in its high nibble and 0 to 4
                                        // in its low nibble, so it is one of 0x10 to 0x14 or 0x20
                                        // to 0x24.
                                        bufTxData[4] |= (byte)(rnd.Next(0, 5));
                                        // The high nibble chooses odd or even positions: 0x2n
                                        // gives 2n+1 and 0x1n gives 2n, and the increment then
                                        // adds 1. Example: 0x23 gives 7, then 8, so byte 12 picks
                                        // the key; 0x10 gives 0, then 1, so byte 5 picks it. The
                                        // result is always 1 to 10, so the chosen byte is one of
                                        // the random bytes.
                                        if ((bufTxData[4] & 0x20) == 0x20)
                                        {
                                            indexEncrySymbol = bufTxData[4] - 0x20;
                                            indexEncrySymbol = indexEncrySymbol * 2 + 1;
                                        }
                                        else
                                        {
                                            indexEncrySymbol = bufTxData[4] - 0x10;
                                            indexEncrySymbol = indexEncrySymbol * 2;
                                        }
                                        indexEncrySymbol++;

                                        //产生随机数
                                        for (int i = 0; i < 19; i++)
                                        {
                                            // Each random byte is 0 to 19, matching the 20 entries
                                            // of tblEncrySymbol, so any byte chosen above indexes
                                            // the table in range.
                                            bufTxData[4 + i + 1] = (byte)(rnd.Next(0, 20));
                                        }
                                        // The key is the ASCII bytes of the table entry that the
                                        // selected random byte points to; the packet carrying
                                        // selector and random bytes is then sent.
                                        bufEncrySymbol = Encoding.ASCII.GetBytes(tblEncrySymbol[bufTxData[4 + indexEncrySymbol]]);
                                        sP.Write(bufTxData, 0, bufTxData.Length);
                                    }
                                    // With encryption off nothing is sent here, and step 5 accepts
                                    // at once.
                                    resetRetryCount();
                                    state = STATE.HandShakeStep5;
                                }
                            }
                            break;
                        case STATE.HandShakeStep5:  //握手通讯步骤5：等待返回字3,握手通讯成功
                            // Starts from a zeroed byte so that, when nothing has arrived yet, the
                            // 0x06 test fails and the loop polls again.
                            bufRxData = new byte[1];
                            if (enableEncrypt)
                            {
                                if (sP.BytesToRead >= 1)
                                {
                                    sP.Read(bufRxData, 0, bufRxData.Length);
                                }
                            }
                            else
                            {
                                // Without encryption no reply is awaited, so an acknowledgement is
                                // filled in.
                                bufRxData[0] = 0x06;
                            }
                            if (bufRxData[0] == 0x06)
                            {
                                // The timer is stopped, but flagTransmitting stays true;
                                // ReadRadioData and WriteRadioData set it again on entry.
                                timer.Stop();
                                return OPERATION_RESULT.AUTHOK;
                            }
                            break;
                    }
                }
                else
                {
                    // Retry branch, entered on a timer tick with no progress since the last
                    // resetRetryCount.
                    if (timesRetry > 0)
                    {
                        timesRetry--;
                        flagRetry = false;
                        switch (state)
                        {
                            case STATE.HandShakeStep1:
                            case STATE.HandShakeStep2:
                                // Steps 1 and 2 restart from step 1, which resends the handshake
                                // code and starts the timer again.
                                state = STATE.HandShakeStep1;
                                break;
                            case STATE.HandShakeStep3:
                            case STATE.HandShakeStep4:
                            case STATE.HandShakeStep5:
                                // Later steps resend the last frame (0x46, 0x4d or the key packet)
                                // and keep waiting in the same state.
                                sP.Write(bufTxData, 0, bufTxData.Length);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // With no progress, the fourth tick gets here, since the first three each
                        // used up one retry.
                        timer.Stop();
                        flagTransmitting = false;
                        // Running out of retries in Step4 means the model code never matched or
                        // never arrived, and this is reported as MODELERR. Running out in any
                        // other step is reported as TOOVER.
                        return
                            state == STATE.HandShakeStep4 ?
                                OPERATION_RESULT.MODELERR : OPERATION_RESULT.TOOVER;
                    }
                }
            }
            // Reached only if flagTransmitting is cleared from outside the loop, since it is
            // public.
            return OPERATION_RESULT.TOOVER;
        }
        
        /// <summary>
        /// 读电台数据
        /// </summary>
        private OPERATION_RESULT ReadRadioData()
        {
            flagTransmitting = true;
            resetRetryCount();
            state = STATE.ReadStep1;
            eepAddr = 0;
            // Read request header: command 0x52, address high byte, address low byte and block
            // length 0x80, that is 128 bytes.
            byte[] tagEepRdInfo = new byte[] { 0x52, 0x00, 0x00, 0x80 };
            // The request is the 4-byte header alone; bytes 1 and 2 are rewritten with each new
            // address.
            bufTxData = Array.ConvertAll(new byte[4], _ => (byte)0xff);
            Array.Copy(tagEepRdInfo, bufTxData, tagEepRdInfo.Length);
            // A reply is the 4-byte echo plus 128 payload bytes, 132 in all.
            bufRxData = Array.ConvertAll(new byte[4 + tagEepRdInfo[3]], _ => (byte)0xff);
            // Index of the next channel to fill; it advances by up to four per channel block.
            int channelNo = 0;

            //定义暂存区
            byte[] tmpChInfo = new byte[384];           //384 字节，12个信道数据
            // Like tmpChInfo, which collects the three blocks from 0xa000 for DTMF, these buffers
            // gather regions longer than one block and are decoded only when the last block of
            // their region arrives.
            byte[] tmpModInfo = new byte[256];          //调制模块参数存储区
            byte[] tmpZoneNameInfo = new byte[256];     //区域名情报存储区
            byte[] tmpModChNameInfo = new byte[768];    //调制信道名, 768 字节, 48个左右
            byte[] tmpAprsInfo = new byte[128];         //aprs 128字节

            // No sleep in the loop: each pass checks flagRetry and then BytesToRead for the
            // current step.
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.ReadStep1:   //读取通讯步骤1：发送读取命令
                            // Sends the 4-byte request for eepAddr; the timer then bounds the wait
                            // for the reply.
                            sP.Write(bufTxData, 0, bufTxData.Length);
                            state = STATE.ReadStep2;
                            timer.Start();
                            break;
                        case STATE.ReadStep2:   //读取通讯步骤2：接收返回数据
                            // Waits until the whole 132-byte reply is buffered before reading, so
                            // a block is never handled in parts.
                            if (sP.BytesToRead >= 4 + bufTxData[3])
                            {
                                sP.Read(bufRxData, 0, 4 + bufTxData[3]);
                                if (enableEncrypt)
                                {
                                    // The XOR covers only the payload, bytes 4 to 131. k walks the
                                    // key bytes 0, 1, 2, 3, 0 and so on, advancing on every byte
                                    // including skipped ones, so the key byte used depends only on
                                    // the position.
                                    for (int k = 0, i = 4; i < 4 + bufTxData[3]; i++)
                                    {
                                        // Bytes that are 0x00 or 0xff, equal to the key byte or to
                                        // its complement, and any position whose key byte is a
                                        // space, pass through unchanged. WriteRadioData applies
                                        // the same test before sending.
                                        if (!(
                                            (bufEncrySymbol[k] == ' ') ||  //加密符号中有空格，不做运算
                                            (bufRxData[i] == 0x00) ||       //内容是空格的，不做运算
                                            (bufRxData[i] == 0xff) ||       //内容是空格的，不做运算
                                            (bufRxData[i] == bufEncrySymbol[k]) ||     //内容和加密符相同，不做运算
                                            (bufRxData[i] == (bufEncrySymbol[k] ^ 0xff)    //内容为原数值
                                        )))
                                        {
                                            bufRxData[i] ^= bufEncrySymbol[k];
                                        }
                                        k = ++k < 4 ? k : 0;
                                    }
                                }
                                // The radio echoes the address in bytes 1–2. These were not XORed,
                                // so they compare in clear against the request. A block for
                                // another address is ignored, and the timer keeps running so the
                                // request is sent again.
                                if (bufRxData[1] == bufTxData[1] && bufRxData[2] == bufTxData[2])
                                {
                                    // A matching reply ends the wait: the timer is stopped and
                                    // retries restored before the payload is handled.
                                    timer.Stop();
                                    resetRetryCount();
                                    //接收到的存放每块128字节数据的块
                                    byte[][] tmpInfo = Array.ConvertAll(new byte[4], _ => Array.ConvertAll(new byte[32], __ => (byte)0x00));

                                    // Splits the 128-byte payload into four 32-byte pieces; the
                                    // channel, VFO and function regions decode one record per
                                    // piece.
                                    for (int i = 0; i < 32; i++)
                                    {
                                        tmpInfo[0][i] = bufRxData[4 + i];
                                        tmpInfo[1][i] = bufRxData[4 + i + 32];
                                        tmpInfo[2][i] = bufRxData[4 + i + 64];
                                        tmpInfo[3][i] = bufRxData[4 + i + 96];
                                    }
                                    // 0x52 marks the main memory pass; after 0xd300 the command
                                    // becomes 0x54 and only the APRS branch below applies.
                                    if (bufTxData[0] == 0x52)
                                    {
                                        // Channel region: each block holds four 32-byte channel
                                        // records. Blocks run from 0x0000 to 0x7b80, 248 in all,
                                        // but records beyond ChannelList.Length are skipped.
                                        if (0x0000 <= eepAddr && eepAddr < 0x7bc0)
                                        {
                                            for (int i = 0; i < 4; i++)
                                            {
                                                // ref lets an empty record replace the list element
                                                // with a new Channel.
                                                if (channelNo < radioData.channelData.ChannelList.Length)
                                                    GetCHInfo_Parameter(
                                                        ref radioData.channelData.ChannelList[channelNo++], tmpInfo[i]);
                                            }
                                        }
                                        else if (0x8000 <= eepAddr && eepAddr < 0x8080)
                                        {
                                            // One block holds VFO A, B and C in pieces 0 to 2;
                                            // piece 3 is not decoded.
                                            GetVFOInfo_Parameter(
                                                radioData.freqModeData.VfoA, tmpInfo[0]);
                                            GetVFOInfo_Parameter(
                                                radioData.freqModeData.VfoB, tmpInfo[1]);
                                            GetVFOInfo_Parameter(
                                                radioData.freqModeData.VfoC, tmpInfo[2]);
                                        }
                                        else if (0x9000 <= eepAddr && eepAddr < 0x9080)
                                        {
                                            // Function settings take pieces 0 to 2 of the single
                                            // block at 0x9000.
                                            GetFunConfigInfo_Part1(
                                                radioData.funConfigData, tmpInfo[0]);
                                            GetFunConfigInfo_Part2(
                                                radioData.funConfigData, tmpInfo[1]);
                                            GetFunConfigInfo_Part3(
                                                radioData.funConfigData, tmpInfo[2]);
                                        }
                                        else if (0xa000 <= eepAddr && eepAddr < 0xa180)
                                        {
                                            // Block index inside the region: 0xa080 gives 1, so
                                            // its payload lands at offset 128 of the 384-byte
                                            // buffer.
                                            int u = (eepAddr - 0xa000) / bufTxData[3];
                                            Array.Copy(bufRxData, 4, tmpChInfo, u * bufTxData[3], bufTxData[3]);
                                            // 0xa100 is the last of the three blocks, so the
                                            // buffer is now complete: settings are in its first 32
                                            // bytes and the code groups start at 0x20.
                                            if (eepAddr == 0xa100)
                                            {
                                                GetDTMFInfo_Parameter(radioData.dtmfData, tmpChInfo);
                                                GetDTMFCodeGroupInfo_Parameter(radioData.dtmfData.DTMFCodeGroup, tmpChInfo.Skip(0x20).ToArray());
                                            }
                                        }
                                        else if (0xb000 <= eepAddr && eepAddr < 0xb100) 
                                        { //调制模块
                                            // Two blocks, 0xb000 and 0xb080, fill the 256-byte
                                            // modulation buffer, which is decoded after the
                                            // second.
                                            int u = (eepAddr - 0xb000) / bufTxData[3];
                                            Array.Copy(bufRxData, 4, tmpModInfo, u * bufTxData[3], bufTxData[3]);
                                            if (eepAddr == 0xb080)
                                            {
                                                GetModulationInfo_Parameter(radioData.modulationData, tmpModInfo);
                                            }
                                        }
                                        else if (0xc000 <= eepAddr && eepAddr < 0xc100)
                                        {
                                            // Zone names also take two blocks and are decoded
                                            // after 0xc080.
                                            int u = (eepAddr - 0xc000) / bufTxData[3];
                                            Array.Copy(bufRxData, 4, tmpZoneNameInfo, u * bufTxData[3], bufTxData[3]);
                                            if (eepAddr == 0xc080)
                                            {
                                                GetZoneNameInfo_Parameter(radioData.channelData, tmpZoneNameInfo);
                                            }
                                        }
                                        else if (0xd000 <= eepAddr && eepAddr < 0xd300)
                                        {
                                            // Six blocks, 0xd000 to 0xd280, fill the 768-byte name
                                            // buffer; FM, AM and SSB names get 256 bytes each.
                                            int u = (eepAddr - 0xd000) / bufTxData[3];
                                            Array.Copy(bufRxData, 4, tmpModChNameInfo, u * bufTxData[3], bufTxData[3]);
                                            if (eepAddr == 0xd280)
                                            {
                                                GetModulationChNameInfo_Parameter(radioData.modulationData.ModulationChannels, tmpModChNameInfo);
                                            }
                                        }
                                    }
                                    else
                                    { //GPS/APRS,128字节
                                        // APRS pass under command 0x54: a single block at 0x0000,
                                        // decoded at once.
                                        if (0x0000 <= eepAddr && eepAddr < 0x0080)
                                        {
                                            int u = eepAddr / bufTxData[3];
                                            Array.Copy(bufRxData, 4, tmpAprsInfo, u * bufTxData[3], bufTxData[3]);
                                            if (eepAddr == 0x0000)
                                            {
                                                GetAPRSInfo_Parameter(radioData.aprsData, tmpAprsInfo);
                                            }
                                        }
                                    }
                                    
                                    // Advance to the next block while still in the main pass. The
                                    // switch jumps over the gaps between regions: 0x7b80 + 0x80 =
                                    // 0x7c00 becomes 0x8000, and 0x8000 + 0x80 = 0x8080 becomes
                                    // 0x9000.
                                    if (bufTxData[0] == 0x52 && eepAddr < 0xd300)
                                    {
                                        eepAddr += bufTxData[3];
                                        switch (eepAddr)
                                        {
                                            case 0x7c00:
                                                eepAddr = 0x8000;
                                                break;
                                            case 0x8080:
                                                eepAddr = 0x9000;
                                                break;
                                            case 0x9080:
                                                eepAddr = 0xa000;
                                                break;
                                            case 0xa180:
                                                eepAddr = 0xb000;
                                                break;
                                            case 0xb100:
                                                eepAddr = 0xc000;
                                                break;
                                            case 0xc100:
                                                eepAddr = 0xd000;
                                                break;
                                            case 0xd300:
                                                // After the last name block the command changes to
                                                // 0x54 and the address restarts at 0 for the APRS
                                                // block.
                                                tagEepRdInfo[0] = 0x54;
                                                bufTxData[0] = tagEepRdInfo[0];
                                                eepAddr = 0x0000;
                                                break;
                                        }
                                        // The new address goes into bytes 1 and 2 of the request,
                                        // high byte first, and the state returns to step 1 to send
                                        // it.
                                        bufTxData[1] = (byte)(eepAddr >> 8);
                                        bufTxData[2] = (byte)(eepAddr & 0xff);
                                        timer.Start();
                                        state = STATE.ReadStep1;
                                    }
                                    else
                                    {
                                        // Reached after the APRS block: 0x45 is sent, the port is
                                        // closed by DoIt, and the read reports COMMOK.
                                        bufTxData = new byte[] { 0x45 };
                                        sP.Write(bufTxData, 0, bufTxData.Length);
                                        timer.Stop();
                                        flagTransmitting = false;
                                        return OPERATION_RESULT.COMMOK;
                                    }
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Tick without a matching reply: resend the same request and wait again. After
                    // three resends, the next tick gives TOOVER.
                    if (timesRetry > 0)
                    {
                        flagRetry = false;
                        sP.Write(bufTxData, 0, bufTxData.Length);
                        state = STATE.ReadStep2;
                        timesRetry--;
                    }
                    else
                    {
                        timer.Stop();
                        flagTransmitting = false;
                        return OPERATION_RESULT.TOOVER;
                    }
                }
            }
            // Reached only if flagTransmitting is cleared from outside the loop.
            return OPERATION_RESULT.TOOVER;
        }

        /// <summary>
        /// 获取信道信息
        /// 没有数据时,是FF
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="dat"></param>
        private void GetCHInfo_Parameter(ref Channel channel, byte[] dat)
        {
            //信道内容全为0x00或0xff，则认为无信道
            if ((dat[0] == 0xff && dat[1] == 0xff && dat[2] == 0xff && dat[3] == 0xff) ||
                (dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00))
            {
                // Empty record: the list element is replaced by a new Channel, so values from an
                // earlier read do not remain.
                channel = new Channel();
            }
            else
            {
                // Record layout: bytes 0 to 3 RX and 4 to 7 TX frequency, 8 to 11 tones, 12 to 15
                // settings, 16 to 19 hop code and 20 to 31 the name.
                GetFreqInfo_HexToStr(channel, dat);                 //获取信道发送接收频率格式化
                GetQTInfo_HexToStr(channel, dat);                   //获取信道QT格式化
                GetCHOtherInfo_Parameter(channel, dat);             //获取信道信道其他设置
                GetFHSSCode_HexToStr(channel, dat);                 //获取跳转码格式化
                GetCHName_HexToStr(channel, dat);                   //获取信道名格式化
            }
        }

        /// <summary>
        /// 获取信道的频率，转成16进制数据
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="dat"></param>
        private void GetFreqInfo_HexToStr(Channel channel, byte[] dat)
        {
            // Copies are passed because GetFreq_HexToStr overwrites its input bytes while
            // converting them.
            byte[] tmpRxFreq = new byte[] { dat[0], dat[1], dat[2], dat[3] };
            byte[] tmpTxFreq = new byte[] { dat[4], dat[5], dat[6], dat[7] };
            channel.RxFreq = GetFreq_HexToStr(tmpRxFreq);
            channel.TxFreq = GetFreq_HexToStr(tmpTxFreq);
        }

        /// <summary>
        /// 获取信道的频率
        /// </summary>
        /// <param name="dat"></param>
        private string GetFreq_HexToStr(byte[] dat)
        {
            string strFreqInfo = "";        //转化出的格式化数据，输出值
            // All 0xff or all zero means no frequency and gives an empty string.
            if ((dat[0] == 0xff && dat[1] == 0xff && dat[2] == 0xff && dat[3] == 0xff) ||
                (dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00))
            {
                strFreqInfo = "";
            }
            else
            {
                int valFreq = 0;            //格式化的数据，中间值
                //把数据转化为10进制的频率
                for (int i = 0; i < 4; i++)
                {
                    // Each byte holds two BCD digits; this turns it into its value 0 to 99, so
                    // 0x65 becomes 65.
                    dat[i] = (byte)(((dat[i] >> 4) & 0x0f) * 10 + (dat[i] & 0x0f));
                }
                //注意顺序
                for (int i = 3; i >= 0; i--)
                {
                    // Digit pairs are stored lowest first, so they are read from byte 3 down.
                    // Example: 0x00, 0x25, 0x65, 0x14 gives 14, 1465, 146525 and then 14652500.
                    valFreq = valFreq * 100 + dat[i];
                }
                //把数据转化为字符串并转化格式            
                strFreqInfo = Convert.ToString(valFreq);
                // Five decimal places: 14652500 becomes 146.52500.
                strFreqInfo = strFreqInfo.Insert(strFreqInfo.Length - 5, ".");

                // Parsing and formatting with the invariant culture keep the dot as separator
                // whatever the system locale is.
                strFreqInfo = Math.Round(Convert.ToDouble(strFreqInfo, CultureInfo.InvariantCulture), 5).ToString("0.00000",CultureInfo.InvariantCulture);
            }
            return strFreqInfo;
        }

        /// <summary>
        /// 获取信道亚音的情报
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="dat"></param>
        private void GetQTInfo_HexToStr(Channel channel, byte[] dat)
        {
            // Bytes 8 and 9 are the RX tone and 10 and 11 the TX tone, low byte first; the high
            // byte decides the kind of tone.
            byte[] tmpRxQT = new byte[] { dat[8], dat[9] };
            byte[] tmpTxQT = new byte[] { dat[10], dat[11] };
            if (GetSubaudioType_HexToStr(tmpRxQT[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                channel.RxQT = GetCTCSS_HexToStr(tmpRxQT);
            }
            else
            {
                channel.RxQT = GetCDCSS_HexToStr(tmpRxQT);
            }
            if (GetSubaudioType_HexToStr(tmpTxQT[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                channel.TxQT = GetCTCSS_HexToStr(tmpTxQT);
            }
            else
            {
                channel.TxQT = GetCDCSS_HexToStr(tmpTxQT);
            }
        }

        /// <summary>
        /// 获取信道亚音的类型
        /// </summary>
        /// <param name="dat"></param>
        /// <returns></returns>
        private SUBAUDIO_TYPE GetSubaudioType_HexToStr(byte dat)
        {
            // A high byte of 0x00 means a DCS code; anything else, including the 0xff of an empty
            // tone, is treated as CTCSS.
            return dat == 0x00 ? SUBAUDIO_TYPE.CDCSS : SUBAUDIO_TYPE.CTCSS;
        }

        /// <summary>
        /// 获取信道亚音的值CTCSS
        /// </summary>
        /// <param name="dat"></param>
        private string GetCTCSS_HexToStr(byte[] dat)
        {
            // Only 0x0000 and 0xffff are empty: a tone such as 76.7 (0x02ff) or 102.4 (0x0400) has
            // a low byte of 0xff or 0x00.
            if ((dat[0] != 0x00 || dat[1] != 0x00) && (dat[0] != 0xff || dat[1] != 0xff))
            {
                // Tone in tenths: bytes 0x75, 0x03 give 0x0375 = 885, shown as 88.5.
                int valQT = (dat[1] << 8) + dat[0];
                string strQT = Convert.ToString(valQT);
                strQT = strQT.Insert(strQT.Length - 1, ".");
                return strQT;
            }
            return "OFF";
        }

        /// <summary>
        /// 获取信道亚音的值CDCSS
        /// </summary>
        /// <param name="dat"></param>
        private string GetCDCSS_HexToStr(byte[] dat)
        {
            // The low byte is a 1-based index into DcsTable for codes 1 to 0xd2 (210); 0 or any
            // higher value shows as OFF.
            if (dat[0] == 0x00 || dat[0] > 0xd2)
            {
                return "OFF";
            }
            else
            {
                return QtTables.DcsTable[dat[0] - 0x01];
            }
        }

        /// <summary>
        /// 获取信道其他信息
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="dat"></param>
        private void GetCHOtherInfo_Parameter(Channel channel, byte[] dat)
        {
            // Each field is masked to its bits, and the modulo keeps the value within the choices
            // of its control by wrapping, so a power nibble of 4 becomes 1. Byte 14 holds
            // scrambling in its high nibble and power in its low one; byte 15 holds single-bit
            // flags, encryption in bits 4 and 5 and RX modulation in bits 0 and 1.
            channel.SignallingGroup = (dat[12] & 0x0f) % 15;				//群组
            channel.PttId = (dat[13] & 0x0f) % 4;							//Id
            channel.TxPower = (dat[14] & 0x0f) % 3;                         //功率  0 1 2
            channel.Scram = ((dat[14] & 0xf0) >> 4) % 9;                    //加扰 0 off
            channel.LearnFHSS = ((dat[15] & 0x80) >> 7) % 2;                //跳频
            channel.BandWide = ((dat[15] & 0x40) >> 6) % 2;                 //带宽 0 wide 1 narrow
            channel.Encrypt = ((dat[15] & 0x30) >> 4) % 4;                  //加密 0 off
            channel.BusyLockout = ((dat[15] & 0x08) >> 3) % 2;              //繁忙
            channel.ScanAdd = ((dat[15] & 0x04) >> 2) % 2;                  //扫描添加
            channel.RxModulation = (dat[15] & 0x03) % 2;                    //接收调制 off 0 1
        }

        /// <summary>
        /// 跳转码
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="dat"></param>
        private void GetFHSSCode_HexToStr(Channel channel, byte[] dat)
        {
            string fhssCode = "";
            // 0xa0 in byte 19 marks a hop code; otherwise the code is empty. The six hex digits
            // come from bytes 18, 17 and 16, high nibble first, and the first digit keeps only
            // three bits. Example: 0x56, 0x34, 0x12, 0xa0 in bytes 16 to 19 gives 123456.
            if (dat[19] == 0xa0)
            {
                string sHex = "0123456789ABCDEF";
                fhssCode += sHex[(dat[18] & 0x70) >> 4];
                fhssCode += sHex[dat[18] & 0x0f];
                fhssCode += sHex[(dat[17] & 0xf0) >> 4];
                fhssCode += sHex[dat[17] & 0x0f];
                fhssCode += sHex[(dat[16] & 0xf0) >> 4];
                fhssCode += sHex[dat[16] & 0x0f];
            }
            channel.FHSSCode = fhssCode;
        }

        /// <summary>
        /// 信道名称
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="dat"></param>
        private void GetCHName_HexToStr(Channel channel, byte[] dat)
        {
            int valNameLen = 0;
            // The name is up to 12 GB2312 bytes at offset 20, ended by the first 0x00 or 0xff.
            for (int i = 0; i < 12; i++)
            {
                if (dat[20 + i] == 0x00 || dat[20 + i] == 0xff)
                {
                    break;
                }
                else
                {
                    valNameLen++;
                }
            }
            channel.ChName =
                Encoding.GetEncoding("GB2312").GetString(dat, 20, valNameLen).Replace("\0", "").Trim();
        }

        //解读区域名信道
        private void GetZoneNameInfo_Parameter(ChannelData channelData, byte[] dat)
        {
            // Each name has a 16-byte slot in the 256-byte buffer, of which up to 12 bytes are
            // text.
            for (int i = 0; i < channelData.ArrayZoneName.Length; i++)
            {
                channelData.ArrayZoneName[i] = GetZoneName_HexToStr(dat, i * 0x10);
            }
        }

        /// <summary>
        /// 获取区域名
        /// </summary>
        /// <returns>10进制区域名字符</returns>
        private string GetZoneName_HexToStr(byte[] dat, int offset)
        {
            // Same end rule as channel names: the first 0x00 or 0xff within 12 bytes.
            int valNameLen = 0;
            for (int i = 0; i < 12; i++)
            {
                if (dat[offset + i] == 0x00 || dat[offset + i] == 0xff)
                {
                    break;
                }
                else
                {
                    valNameLen++;
                }
            }
            return
                Encoding.GetEncoding("GB2312").GetString(dat, offset, valNameLen).Replace("\0", "").Trim();
        }

        //解读VFO
        private void GetVFOInfo_Parameter(VFOData vfos, byte[] dat)
        {
            // VFO piece layout: bytes 0 to 7 RX frequency, 8 to 11 tones, 13 to 19 settings and 20
            // to 26 the offset.
            byte[] rxFreq = new byte[8];
            byte[] rxTxQT = new byte[4];
            byte[] offsetFreq = new byte[7];
            Array.Copy(dat, 0, rxFreq, 0, rxFreq.Length);
            Array.Copy(dat, 8, rxTxQT, 0, rxTxQT.Length);
            Array.Copy(dat, 20, offsetFreq, 0, offsetFreq.Length);

            vfos.TB_RxFreq = GetVFOFreq_HexToStr(rxFreq);
            string[] qT = GetVFOQT_HexToStr(rxTxQT);
            vfos.CbB_RxQT = qT[0];
            vfos.CbB_TxQT = qT[1];
            GetVFOOtherInfo_Parameter(vfos, dat);
            vfos.TB_OffsetFreq = GetVFOOffsetFreq_HexToStr(offsetFreq);
        }

        /// <summary>
        /// 获取VFO的频率
        /// </summary>
        /// <returns>返回10进制的频率</returns>
        private string GetVFOFreq_HexToStr(byte[] dat)
        {
            string res = "";        //转化出的格式化数据
            // An empty frequency gives the default 400.12500 rather than an empty string.
            if ((dat[0] == 0xff && dat[1] == 0xff && dat[2] == 0xff && dat[3] == 0xff &&
                dat[4] == 0xff && dat[5] == 0xff && dat[6] == 0xff && dat[7] == 0xff) ||
                (dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00 &&
                dat[4] == 0x00 && dat[5] == 0x00 && dat[6] == 0x00 && dat[7] == 0x00))
            {
                res = "400.12500";
            }
            else
            {
                //注意顺序
                for (int i = 0; i < 8; i++)
                {
                    // Each byte holds one decimal digit, most significant first, unlike the BCD
                    // pairs of channel frequencies.
                    res += Convert.ToString(dat[i]);
                }
                // The Int32 round trip drops leading zeros: 0, 4, 4, 6, 0, 0, 0, 0 gives 04460000,
                // then 4460000, and finally 44.60000.
                res = Convert.ToString(Convert.ToInt32(res));
                res = res.Insert(res.Length - 5, ".");

                res = Math.Round(Convert.ToDouble(res, CultureInfo.InvariantCulture), 5).ToString("0.00000",CultureInfo.InvariantCulture);
            }
            return res;
        }

        /// <summary>
        /// 获取VFO的亚音
        /// </summary>
        /// <returns>字符串的亚音</returns>
        private string[] GetVFOQT_HexToStr(byte[] dat)
        {
            byte[] rxQT = new byte[] { dat[0], dat[1] };
            byte[] txQT = new byte[] { dat[2], dat[3] };
            string[] res = new string[2];
            // Same tone rules as channels, returned as RX and then TX.
            if (GetSubaudioType_HexToStr(rxQT[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                res[0] = GetCTCSS_HexToStr(rxQT);
            }
            else
            {
                res[0] = GetCDCSS_HexToStr(rxQT);
            }
            if (GetSubaudioType_HexToStr(txQT[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                res[1] = GetCTCSS_HexToStr(txQT);
            }
            else
            {
                res[1] = GetCDCSS_HexToStr(txQT);
            }
            return res;
        }

        /// <summary>
        /// 获取VFO 的其他
        /// </summary>
        private void GetVFOOtherInfo_Parameter(VFOData vfos, byte[] dat)
        {
            // Byte 15 is not read. Byte 17 has the flag layout of a channel's byte 15 but without
            // the busy-lockout and scan-add bits.
            vfos.CbB_BusyLockout = (dat[13] & 0x0f) % 2;            //繁忙
            vfos.CbB_OffsetDir = ((dat[14] & 0x30) >> 4) % 3;       //频差方向
            vfos.CbB_SignallingGroup = (dat[14] & 0x0f) % 15;       //信令群组
            vfos.CbB_TxPower = (dat[16] & 0x0f) % 3;                //发射功率
            vfos.CbB_Scram = ((dat[16] & 0xf0) >> 4) % 9;           //加扰
            vfos.CbB_LearnFHSS = ((dat[17] & 0x80) >> 7) % 2 % 1;   //跳频
            vfos.CbB_BandWide = ((dat[17] & 0x40) >> 6) % 2;        //带宽
            vfos.CbB_Encrypt = ((dat[17] & 0x30) >> 4) % 4;         //加密
            vfos.CbB_RxModulation = (dat[17] & 0x03) % 2;           //接收方式
            vfos.CbB_FreqBand = (dat[18] & 0x0f) % 2;               //频段
            vfos.CbB_StepFreq = (dat[19] & 0x0f) % 10;              //步进
        }

        /// <summary>
        /// 获取VFO的频差
        /// </summary>
        /// <returns>字符串-使用10进制的方式表示</returns>
        private string GetVFOOffsetFreq_HexToStr(byte[] dat)
        {
            string res = "";
            // Seven single-digit bytes with four decimal places and leading zeros kept: 0, 0, 0,
            // 6, 0, 0, 0 gives 000.6000.
            for (int i = 0; i < 7; i++)
            {
                res += Convert.ToString(dat[i]);
            }
            res = res.Insert(res.Length - 4, ".");
            return res;
        }
        
        /// <summary>
        /// 这里是 功能配置 界面的配置
        /// </summary>
        /// <param name="funConfigData">窗体对象</param>
        /// <param name="dat">硬件传输的数据</param>
        private void GetFunConfigInfo_Part1(FunConfigData funConfigData, byte[] dat)
        {
            // Part 1 is piece 0 of the 0x9000 block; byte 0x13 is skipped, and each value is
            // masked and reduced modulo its number of choices.
            funConfigData.CbB_SQL = (dat[0x00] & 0x0f) % 10;                           //静噪设置
            funConfigData.CbB_SaveMode = (dat[0x01] & 0x0f) % 4;                       //省电模式
            funConfigData.CbB_VOX = (dat[0x02] & 0x0f) % 9;                            //声控发射延时
            funConfigData.CbB_AutoBacklight = (dat[0x03] & 0x0f) % 9;                  //背光自动熄灭
            funConfigData.CbB_TDR = (dat[0x04] & 0x0f) % 2;                            //双守功能
            funConfigData.CbB_TOT = (dat[0x05] & 0x0f) % 9;                            //发射超时时间
            funConfigData.CbB_BeepPrompt = (dat[0x06] & 0x0f) % 2;                     //Beep提示
            funConfigData.CbB_VoicePrompt = (dat[0x07] & 0x0f) % 2;                    //语音提示
            funConfigData.CbB_Language = (dat[0x08] & 0x0f) % 2;                       //语音语言
            funConfigData.CbB_DTMF = (dat[0x09] & 0x0f) % 4;                           //DTMF侧音
            funConfigData.CbB_Scan = (dat[0x0a] & 0x0f) % 3;                           //扫描方式
            funConfigData.CbB_PTTID = (dat[0x0b] & 0x0f) % 4;                          //发送PTTID
            funConfigData.CbB_SendIDDelay = (dat[0x0c] & 0x0f) % 7;                    //发送ID延时
            funConfigData.CbB_DisplayModeA = (dat[0x0d] & 0x0f) % 3;                   //显示屏字体A
            funConfigData.CbB_DisplayModeB = (dat[0x0e] & 0x0f) % 3;                   //显示屏字体B
            funConfigData.CbB_DisplayModeC = (dat[0x0f] & 0x0f) % 3;                   //显示屏字体C

            funConfigData.CbB_AutoKeyLock = (dat[0x10] & 0x0f) % 4;                    //自动锁定
            funConfigData.CbB_AlarmMode = (dat[0x11] & 0x0f) % 3;                      //发射截止告警
            funConfigData.CbB_AlarmSound = (dat[0x12] & 0x0f) % 2;                     //发射截止告警音
            funConfigData.CbB_TailNoiseClear = (dat[0x14] & 0x0f) % 2;                 //尾音消除
            funConfigData.CbB_PassRepetNoiseClear = (dat[0x15] & 0x0f) % 11;           //亚音尾消除
            funConfigData.CbB_PassRepetNoiseDetect = (dat[0x16] & 0x0f) % 11;          //亚音尾检测
            funConfigData.CbB_SoundTxEnd = (dat[0x17] & 0x0f) % 3;                     //收发提示音
            funConfigData.CbB_CurWorkMode = (dat[0x18] & 0x0f) % 3;                    //当前工作模式 VFOA VFOB 频率模式
            funConfigData.CbB_FMRadio = (dat[0x19] & 0x0f) % 2;                        //FM收音机
            // Byte 0x1a packs three 2-bit work modes: A in bits 0 and 1, B in bits 2 and 3, C in
            // bits 4 and 5.
            funConfigData.CbB_WorkModeA = (dat[0x1a] & 0x03) % 2;                      //工作模式A
            funConfigData.CbB_WorkModeB = ((dat[0x1a] & 0x0c) >> 2) % 2;               //工作模式B
            funConfigData.CbB_WorkModeC = ((dat[0x1a] & 0x30) >> 4) % 2;               //工作模式C
            funConfigData.CbB_LockKeyBoard = (dat[0x1b] & 0x0f) % 2;                   //锁定键盘
            funConfigData.CbB_PowerMsg = (dat[0x1c] & 0x0f) % 2;                       //开机留言
            funConfigData.CbB_BTWriteSwitch = (dat[0x1d] & 0x0f) % 2;                   //BT写数据开关
            funConfigData.CbB_RTone = (dat[0x1e] & 0x0f) % 4;                          //R-Tone
        }

        private void GetFunConfigInfo_Part2(FunConfigData funConfigData, byte[] dat)
        {
            // Part 2 is piece 1; bytes 0x02 and 0x03 and 0x10 to 0x18 are not read. The key
            // assignments use five bits and 23 choices.
            funConfigData.CbB_VoxDelay = (dat[0x00] & 0x0f) % 16;                      //声控延时
            funConfigData.CbB_MenuExitTime = (dat[0x01] & 0x0f) % 11;                  //菜单退出时间
            funConfigData.CbB_PowerOnDelayTime = (dat[0x04] & 0x0f) % 15;              //开机延时时间
            funConfigData.CbB_WeatherCH = (dat[0x05] & 0x0f) % 10;                     //天气预警信道
            funConfigData.CbB_DivideCH = (dat[0x06] & 0x0f) % 2;                       //分频投票CH
            funConfigData.CbB_SubaudioScanSave = (dat[0x07] & 0x0f) % 3;               //亚音扫描保存
            funConfigData.CbB_VOXSwitch = (dat[0x08] & 0x0f) % 2;                      //声控开关
            funConfigData.CbB_KeySide1 = (dat[0x09] & 0x0f) % 8;                       //Key side1
            funConfigData.CbB_KeySide1L = (dat[0x0a] & 0x0f) % 8;                      //Key side1L
            funConfigData.CbB_KeySide2 = (dat[0x0b] & 0x0f) % 7;                       //Key side2
            funConfigData.CbB_KeySide2L = (dat[0x0c] & 0x0f) % 7;                      //Key side2L
            funConfigData.CbB_CurWorkZoneA = (dat[0x0d] & 0x0f) % 15;                  //当前工作区域A
            funConfigData.CbB_CurWorkZoneB = (dat[0x0e] & 0x0f) % 15;                  //当前工作区域B
            funConfigData.CbB_CurWorkZoneC = (dat[0x0f] & 0x0f) % 15;                  //当前工作区域C
            funConfigData.CbB_ABUVTransfer = (dat[0x19] & 0x0f) % 2;                   //A-B段ABUV切换
            funConfigData.CbB_SoundTransfer = (dat[0x1a] & 0x0f) % 2;                  //语音转换
            funConfigData.CbB_Key0L = (dat[0x1b] & 0x1f) % 23;                         //Key0L
            funConfigData.CbB_Key1L = (dat[0x1c] & 0x1f) % 23;                         //Key1L
            funConfigData.CbB_Key2L = (dat[0x1d] & 0x1f) % 23;                         //Key2L
            funConfigData.CbB_Key3L = (dat[0x1e] & 0x1f) % 23;                         //Key3L
            funConfigData.CbB_Key4L = (dat[0x1f] & 0x1f) % 23;                         //Key4L
        }
        
        private void GetFunConfigInfo_Part3(FunConfigData funConfigData, byte[] dat)
        {
            // Part 3 is piece 2 of the same block.
            funConfigData.CbB_Key5L = (dat[0x00] & 0x1f) % 23;                         //Key5L
            funConfigData.CbB_Key6L = (dat[0x01] & 0x1f) % 23;                         //Key6L
            funConfigData.CbB_Key7L = (dat[0x02] & 0x1f) % 23;                         //Key7L
            funConfigData.CbB_Key8L = (dat[0x03] & 0x1f) % 23;                         //Key8L
            funConfigData.CbB_Key9L = (dat[0x04] & 0x1f) % 23;                         //Key9L
            funConfigData.CbB_RadioRxInterruption = (dat[0x05] & 0x0f) % 2;            //广播接收中断
            funConfigData.CbB_BreathingLight = (dat[0x06] & 0x0f) % 2;                 //呼吸灯
            funConfigData.CbB_NoaaAlarm = (dat[0x07] & 0x0f) % 2;                      //NOAA警告
            funConfigData.CbB_RadioBacklight = (dat[0x08] & 0x0f) % 2;                 //收音机背光
            // Scan limits are 16-bit little-endian values at 0x09 and 0x0a and at 0x0b and 0x0c,
            // clamped to minFreq through maxFreq - 1.
            funConfigData.NUD_VfoScanRangeLow =
                Math.Max(FrequencyHelper.minFreq,
                    Math.Min((dat[0x0a] << 8 | dat[0x09]), FrequencyHelper.maxFreq - 1));  //VFO扫描范围低  大于 vfo频率范围 低
            funConfigData.NUD_VfoScanRangeHigh = 
                Math.Max(FrequencyHelper.minFreq, 
                    Math.Min((dat[0x0c] << 8 | dat[0x0b]), FrequencyHelper.maxFreq - 1));  //VFO扫描范围高  大于 vfo频率范围 低
        }
        
        /// <summary>
        /// 解读DTMF信息
        /// </summary>
        private void GetDTMFInfo_Parameter(DTMFData dtmfData, byte[] dat)
        {
            // DTMF settings bytes: ID digits at 0 to 4, PTT ID at 6, and the two last-time options
            // at 7 and 8.
            dtmfData.TB_DTMFCurId = GetDTMFCurId_HexToStr(dat);
            dtmfData.CbB_PTTID = (dat[0x06] & 0x0f) % 4;
            dtmfData.CbB_LastTimeSend = (dat[0x07] & 0x0f) % 5;
            dtmfData.CbB_LastTimeStop = (dat[0x08] & 0x0f) % 5;
        }

        /// <summary>
        /// 获取DTMF的ID码
        /// </summary>
        /// <param name="dat">格式化的ASCii码</param>
        private string GetDTMFCurId_HexToStr(byte[] dat)
        {
            string res = "";            //转化的结果
            // 0xff in the first byte means no ID. Otherwise up to five bytes are each mapped
            // through the 16-symbol table, stopping at 0xff, so 1, 0x0e, 0x0f gives 1*#.
            if (dat[0] != 0xff)
            {
                string strHex = "0123456789ABCD*#";            //资料表
                for (int i = 0; i < 5; i++)
                {
                    if (dat[i] != 0xff)
                    {
                        if (strHex[dat[i]] != -1)
                        {
                            res += strHex[dat[i]];
                        }
                        else
                        {
                            res += '0';
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// 解读DTMF组号码
        /// </summary>
        private void GetDTMFCodeGroupInfo_Parameter(
            string[] dtmfCodeGroup, byte[] dat)
        {
            // Each code group has a 16-byte slot starting at 0x20 of the DTMF buffer; the 352
            // bytes there leave room for 22.
            for (int i = 0; i < dtmfCodeGroup.Length; i++)
            {
                dtmfCodeGroup[i] = GetDTMFCode_HexToStr(dat, i * 0x10);
            }
        }

        /// <summary>
        /// 获取DTMF码
        /// </summary>
        /// <returns></returns>
        private string GetDTMFCode_HexToStr(byte[] dat, int offset)
        {
            string res = "";
            // Same symbol table as the ID, with up to six digits per group.
            if (dat[offset] != 0xff)
            {
                string stbHex = "0123456789ABCD*#";             //资料表
                for (int i = 0; i < 6; i++)
                {
                    if (dat[offset + i] != 0xff)
                    {
                        if (stbHex[dat[offset + i]] != -1)
                        {
                            res += stbHex[dat[offset + i]];
                        }
                        else
                        {
                            res += '0';
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return res;
        }

        //解读调制信息
        private void GetModulationInfo_Parameter(ModulationData modulationData, byte[] dat)
        {
            //FM部分
            for (int i = 0; i < 16; i++)
            {
                // FM channels are 16 two-byte frequencies at 0x00 to 0x1f. The stored value is
                // kept as is when minFMFreq * 100 is 6400 and multiplied by 10 otherwise, so 8750
                // becomes 87500; SetModulationInfo_Parameter divides by 10 in the same case.
                int tmpFmFreq = GetModulationCHFreq_HexToStr(dat, i * 2);
                modulationData.ModulationChannels[i].FMFreq = FormModulation.minFMFreq * 100 == 6400? tmpFmFreq : tmpFmFreq * 10;
            }
            // Channel 0 falls back to a default frequency when stored empty; AM and SSB below do
            // the same with their own constants.
            if (modulationData.ModulationChannels[0].FMFreq == 0)
            {
                modulationData.ModulationChannels[0].FMFreq = FormModulation.minFMFreq * 100;
            }
            modulationData.CbB_FMCurChID = dat[0x20] % 15;                              //FM当前信道ID
            modulationData.CbB_WorkMode = dat[0x21] % 2;                                //FM工作模式

            //AM部分
            for (int i = 0; i < 16; i++)
            {
                // AM channels are 16 two-byte frequencies at 0x22 to 0x41, without scaling.
                modulationData.ModulationChannels[i].AMFreq = GetModulationCHFreq_HexToStr(dat, 0x22 + i * 2);
            }
            if (modulationData.ModulationChannels[0].AMFreq == 0)
            {
                modulationData.ModulationChannels[0].AMFreq = 0x99;
            }
            modulationData.CbB_AMCurChID = dat[0x42] % 15;                              //AM当前信道ID
            modulationData.CbB_ModulationMode = dat[0x43] % 5;                          //调制模式
            modulationData.CbB_AMRxGain = dat[0x44] % 37;                               //AM高端180模式增益  RT950.75

            //SSB部分
            for (int i = 0; i < 16; i++)
            {
                // SSB channels are 16 five-byte records from 0x45, each with a 2-byte frequency, a
                // bandwidth byte and a 2-byte signed beat-frequency offset; the last record ends
                // at 0x94.
                modulationData.ModulationChannels[i].SSBFreq = GetModulationCHFreq_HexToStr(dat, 0x45 + i * 5);
                modulationData.ModulationChannels[i].SSBBandwidth = dat[0x47 + i * 5] % 6;
                modulationData.ModulationChannels[i].SSBBeatFreqOffset = GetModulationSSBCHBeatFreqOffset_HexToStr(dat, 0x48 + i * 5);
            }
            if (modulationData.ModulationChannels[0].SSBFreq == 0)
            {
                modulationData.ModulationChannels[0].SSBFreq = 0x96;
            }
            modulationData.CbB_SSBCurChID = dat[0x95] % 15;                             //SSB当前信道ID
            modulationData.CbB_SSBStepFreq = dat[0x96] % 6;                             //SSB跳跃频率
            modulationData.CbB_AMStepFreq = dat[0x97] % 4;                              //AM跳跃频率   
            modulationData.CbB_SSBRxGain = dat[0x98] % 37;                              //AM高端180模式增益  RT950.75

        }

        /// <summary>
        /// 获取调制本体的信道频率
        /// </summary>
        /// <param name="dat"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private int GetModulationCHFreq_HexToStr(byte[] dat, int offset)
        {
            int res = 0;
            // 0x0000 and 0xffff mean empty and give 0; otherwise the two bytes are read low byte
            // first, so 0x2e, 0x22 gives 0x222e = 8750.
            if ((dat[offset] != 0x00 || dat[offset + 1] != 0x00)//频率为空
                && !(dat[offset] == 0xff && dat[offset + 1] == 0xff))//频率为空
            {
                int valFreq = dat[offset + 1];
                valFreq = valFreq << 8;
                res = valFreq + dat[offset];
            }
            return res;
        }

        /// <summary>
        /// 获取调制本体SSB信道偏移频率
        /// [-32760,27240]
        /// </summary>
        /// <param name="dat"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private short GetModulationSSBCHBeatFreqOffset_HexToStr(byte[] dat, int offset)
        {
            short res = 0;
            // Builds a signed 16-bit value, low byte first: 0x18, 0xfc gives 0xfc00 = -1024 as a
            // short, plus 0x18, which is -1000.
            short valFreq = (short)dat[offset + 1];
            valFreq = (short)(valFreq << 8);
            res = (short)(valFreq + dat[offset]);

            // Values outside -32760 to 27240 become 0.
            if (-32760 > res || res > 27240)
            {
                res = 0;
            }

            return res;
        }

        //解读调制信道名字
        private void GetModulationChNameInfo_Parameter(ModulationChannel[] modulationChannels, byte[] dat)
        {
            // Names use 16-byte slots: FM at 0x000, AM at 0x100 and SSB at 0x200 of the 768-byte
            // buffer.
            for (int i = 0; i < modulationChannels.Length; i++)
            {
                modulationChannels[i].FMName = GetModulationCHName_HexToStr(dat, i * 0x10);
                modulationChannels[i].AMName = GetModulationCHName_HexToStr(dat, 0x100 + i * 0x10);
                modulationChannels[i].SSBName = GetModulationCHName_HexToStr(dat, 0x200 + i * 0x10);
            }
        }

        /// <summary>
        /// 获取信道的名字
        /// </summary>
        /// <returns></returns>
        private string GetModulationCHName_HexToStr(byte[] dat, int offset)
        {
            int valNameLen = 0;
            for (int i = 0; i < 12; i++)
            {
                if (dat[offset + i] == 0x00 || dat[offset + i] == 0xff)
                {
                    break;
                }
                else
                {
                    valNameLen++;
                }
            }
            return Encoding.GetEncoding("GB2312").GetString(
                dat,
                offset,
                valNameLen).Replace("\0", "").Trim();
        }

        //APRS
        //解读APRS设置
        private void GetAPRSInfo_Parameter(APRSData aprsData, byte[] dat)
        {
            // APRS block layout: settings at 0x00 to 0x06, position at 0x07 to 0x10, call sign at
            // 0x11 to 0x16, further settings, routes at 0x2b and 0x32, and a 40-byte message at
            // 0x4f.
            aprsData.CbB_AprsSwitch = (dat[0] & 0x0f) % 2;                               //APRS开关
            aprsData.CbB_GpsSwitch = (dat[1] & 0x0f) % 2;                                //GPS开关
            aprsData.CbB_LatitudeLongitudeUnit = (dat[2] & 0x0f) % 3;                    //经纬度单位
            aprsData.CbB_SpeedUnit = (dat[3] & 0x0f) % 3;                                //速度单位
            aprsData.CbB_DistanceUnit = (dat[4] & 0x0f) % 3;                             //距离单位
            aprsData.CbB_AltitudeUnit = (dat[5] & 0x0f) % 2;                             //高度单位
            aprsData.CbB_TimeZone = (dat[6] & 0x1f) % 27;                                //时区
            // The hemisphere is stored as an ASCII letter: N (0x4e) gives 0 and any other byte 1;
            // longitude below uses W (0x57) the same way.
            aprsData.CbB_NorthSouthLatitude = dat[0x07] == 0x4e ? 0 : 1;                 //南北纬 
            // Position fields are clamped rather than wrapped, so a minute byte of 75 gives 59.
            aprsData.NUD_LatitudeMinute =
                Math.Max(0,
                    Math.Min(59, (int)dat[0x08]));                                            //纬度分
            aprsData.NUD_LatitudeDegree =
                Math.Max(0,
                    Math.Min(90, (int)dat[0x09]));                                            //纬度度
            aprsData.NUD_LatitudeSecond =
                Math.Max(0,
                    Math.Min(59, (int)dat[0x0a]));                                            //纬度秒
            aprsData.CbB_EastWestLongitude = dat[0x0b] == 0x57 ? 0 : 1;                  //经度东西
            aprsData.NUD_LongitudeMinute =
                Math.Max(0,
                    Math.Min(59, (int)dat[0x0c]));                                            //经度分
            aprsData.NUD_LongitudeDegree =
                Math.Max(0,
                    Math.Min(180, (int)dat[0x0d]));                                           //经度度
            aprsData.NUD_LongitudeSecond =
                Math.Max(0,
                    Math.Min(59, (int)dat[0x0e]));                                            //经度秒
            // Altitude is a signed 16-bit value with its low byte at 0x0f, clamped to the range
            // -10000 to 10000.
            aprsData.NUD_Altitude =
                Math.Max(-10000,
                    Math.Min(10000, (int)(short)(dat[0x10] << 8 | dat[0x0f])));               //高度
            aprsData.TB_CallSign = GetCallSign_HexToStr(dat, 0x11);                      //CallSign
            aprsData.CbB_SSID = (dat[0x17] & 0x0f) % 16;                                 //SSID
            aprsData.CbB_RoutingSelect = (dat[0x18] & 0x0f) % 5;                         //路由选择
            aprsData.CbB_SiteType = (dat[0x19] & 0x0f) % 2;                              //站点类型
            aprsData.CbB_RadioSymbol = (dat[0x1a] & 0x0f) % 5;                           //电台符号
            aprsData.CbB_UserDefinedIcon = (dat[0x1b] & 0x7f) % 90;                      //用户自定义ICON
            aprsData.CbB_AprsWorkingCH = (dat[0x1c] & 0x0f) % 3;                         //APRS工作信道
            aprsData.CbB_AprsPriority = (dat[0x1d] & 0x0f) % 2;                          //APRS优先级
            aprsData.CbB_DataTxDelay = (dat[0x1e] & 0x0f) % 9;                           //数据发射延时
            aprsData.CbB_AprsCHMute = (dat[0x1f] & 0x0f) % 2;                            //APRS数据静音发射
            aprsData.CbB_AprsDecodePromptTone = (dat[0x20] & 0x0f) % 2;                  //APRS解码提示音
            aprsData.CbB_AprsRxAutoPopUp = (dat[0x21] & 0x0f) % 2;                       //APRS接收自动弹出
            aprsData.CbB_BeaconTxType = (dat[0x22] & 0x0f) % 2;                          //Beacon发射类型
            aprsData.CbB_TimedBeaconTime = (dat[0x24] & 0x0f) % 10;                      //定时Beacon时间
            aprsData.CbB_MicEType = (dat[0x26] & 0x0f) % 8;                              //Mic-E类型
            aprsData.CbB_TncDataType = (dat[0x27] & 0x0f) % 2;                           //TNC数据类型
            aprsData.CbB_AprsForwardChannel = (dat[0x28] & 0x0f) % 3;                    //APRS转发信道
            aprsData.CbB_AprsForwardRouting = (dat[0x29] & 0x0f) % 5;                    //APRS转发路由
            aprsData.CbB_AprsWaitForward = (dat[0x2a] & 0x0f) % 10;                      //APRS等待转发
            aprsData.TB_CustomRoutingOne = GetCustomRouting_HexToStr(dat, 0x2b);         //自定义路由一
            aprsData.CbB_CustomRoutingOneSSID = (dat[0x31] & 0x0f) % 16;                 //自定义路由一SSID
            aprsData.TB_CustomRoutingTwo = GetCustomRouting_HexToStr(dat, 0x32);         //自定义路由二
            aprsData.CbB_CustomRoutingTwoSSID = (dat[0x38] & 0x0f) % 16;                 //自定义路由二SSID
            aprsData.CbB_SendCustomMessages = (dat[0x4e] & 0x0f) % 2;                    //发送自定义消息
            aprsData.TB_CustomMessages = GetCustomMessages_HexToStr(dat, 0x4f);          //自定义消息
            aprsData.CbB_AprsTxDataReporting = (dat[0x77] & 0x0f) % 2;                   //APRS-TX数据上报
            aprsData.CbB_BeaconPopUpTime = (dat[0x78] & 0x0f) % 6;          					//信标弹窗时间
		}
		
		//呼号
		private string GetCallSign_HexToStr(byte[] dat, int offset)
        {
            // Call sign: up to six ASCII bytes ended only by 0xff; NUL bytes are removed
            // afterwards.
            int valLen = 0;
            for (int i = 0; i < 6; i++)
            {
                if (dat[offset + i] == 0xff)
                {
                    break;
                }
                else
                {
                    valLen++;
                }
            }
            return Encoding.ASCII.GetString(dat, offset, valLen).Replace("\0", "").Trim();
        }

        //自定义路由
        private string GetCustomRouting_HexToStr(byte[] dat, int offset)
        {
            // Routes follow the call-sign rule: six ASCII bytes ended by 0xff.
            int valLen = 0;
            for (int i = 0; i < 6; i++)
            {
                if (dat[offset + i] == 0xff)
                {
                    break;
                }
                else
                {
                    valLen++;
                }
            }
            return Encoding.ASCII.GetString(dat, offset, valLen).Replace("\0", "").Trim();
        }

        //自定义消息
        private string GetCustomMessages_HexToStr(byte[] dat, int offset)
        {
            int valLen = 0;
            // The message is up to 40 GB2312 bytes, ended by 0x00 or 0xff; 0x4f + 40 ends just
            // before the byte at 0x77.
            for (int i = 0; i < 40; i++)
            {
                if (dat[offset + i] == 0x00 || dat[offset + i] == 0xff)
                {
                    break;
                }
                else
                {
                    valLen++;
                }
            }
            return
                Encoding.GetEncoding("GB2312").GetString(dat, offset, valLen).Replace("\0", "").Trim();
        }
        
        #region 写数据相关     
        /// <summary>
        /// 写电台数据
        /// </summary>
        private OPERATION_RESULT WriteRadioData()
        {
            flagTransmitting = true;
            resetRetryCount();
            state = STATE.WriteStep1;
            eepAddr = 0;
            // Write command 0x57 with the same address and length layout as reading.
            byte[] tagEepWrInfo = new byte[] { 0x57, 0x00, 0x00, 0x80 };
            // Frame of 4 header bytes and 128 payload bytes, starting as 0xff padding.
            bufTxData = Array.ConvertAll(new byte[4 + tagEepWrInfo[3]], _ => (byte)0xff);
            Array.Copy(tagEepWrInfo, bufTxData, tagEepWrInfo.Length);
            // The radio answers each block with a single byte.
            bufRxData = Array.ConvertAll(new byte[1], _ => (byte)0xff);
            int channelNo = 0;

            //定义暂存区
            byte[] tmpChInfo = new byte[384];           //384 字节，12个信道数据
            byte[] tmpModInfo = new byte[256];          //调制模块参数存储区
            byte[] tmpZoneNameInfo = new byte[256];     //区域名情报存储区
            byte[] tmpModChNameInfo = new byte[768];    //调制信道名, 768 字节, 48个左右
            byte[] tmpAprsInfo = new byte[128];         //aprs 128字节

            //每次写入前的发送数据块
            byte[][] tmpInfo = 
                Array.ConvertAll(new byte[4], _ => Array.ConvertAll(new byte[32], __ => (byte)0xff));
            // tmpInfo holds the four 32-byte pieces of the next block. It is refilled with 0xff
            // after each acknowledged block, so pieces a region does not set go out as 0xff.
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.WriteStep1:  //写入通讯步骤1：发送写入命令，及要写入的数据
                            // Step 1 builds the block for eepAddr from the model, encrypts and
                            // sends it. Regions longer than one block are encoded into their
                            // buffer once, when their first block comes up, and then sliced 128
                            // bytes at a time.
                            if (bufTxData[0] == 0x57)
                            {
                                // Four channels per block; once ChannelList runs out, the
                                // remaining pieces stay 0xff.
                                if (0x0000 <= eepAddr && eepAddr < 0x7bc0)
                                {
                                    for (int i = 0; i < 4; i++)
                                    {
                                        if (channelNo < radioData.channelData.ChannelList.Length)
                                            tmpInfo[i] = SetCHInfo_Parameter(
                                                radioData.channelData.ChannelList[channelNo++]);
                                    }
                                }
                                else if (0x8000 <= eepAddr && eepAddr < 0x8080)
                                {
                                    // VFO A, B and C fill pieces 0 to 2; piece 3 stays 0xff.
                                    tmpInfo[0] = SetVFOInfo_Parameter(radioData.freqModeData.VfoA);
                                    tmpInfo[1] = SetVFOInfo_Parameter(radioData.freqModeData.VfoB);
                                    tmpInfo[2] = SetVFOInfo_Parameter(radioData.freqModeData.VfoC);
                                }
                                else if (0x9000 <= eepAddr && eepAddr < 0x9080)
                                {
                                    tmpInfo[0] = SetFunConfigInfo_Part1(radioData.funConfigData);
                                    tmpInfo[1] = SetFunConfigInfo_Part2(radioData.funConfigData);
                                    tmpInfo[2] = SetFunConfigInfo_Part3(radioData.funConfigData);
                                }
                                else if (0xa000 <= eepAddr && eepAddr < 0xa180)
                                {
                                    // The DTMF buffer is built at the first of the three blocks:
                                    // 32 settings bytes, then the 352 code-group bytes from 0x20,
                                    // filling all 384 bytes.
                                    if (eepAddr == 0xa000)
                                    {
                                        //DTMF对象编码
                                        byte[] tmpDtmf = SetDTMFInfo_Parameter(radioData.dtmfData);
                                        Array.Copy(tmpDtmf, 0, tmpChInfo, 0, tmpDtmf.Length);
                                        //DTMF方案编码
                                        byte[] tmpDtmfGroup = SetDTMFCodeGroupInfo_Parameter(
                                            radioData.dtmfData.DTMFCodeGroup);
                                        Array.Copy(tmpDtmfGroup, 0, tmpChInfo, 0x20, tmpDtmfGroup.Length);
                                    }
                                    // Slice index: 0xa100 gives 2, so bytes 256 to 383 are copied
                                    // into the four pieces.
                                    int offsetTmpInfo = (eepAddr - 0xa000) / bufTxData[3];
                                    for (int i = 0; i < 4; i++)
                                    {
                                        Array.Copy(
                                            tmpChInfo,
                                            offsetTmpInfo * bufTxData[3] + i * 0x20,
                                            tmpInfo[i],
                                            0,
                                            0x20);
                                    }
                                }
                                else if (0xb000 <= eepAddr && eepAddr < 0xb100)
                                { //调制模块
                                    if (eepAddr == 0xb000)
                                    {
                                        // Encoding the modulation also writes the default
                                        // frequencies into channel 0 of the model when they are 0.
                                        tmpModInfo = SetModulationInfo_Parameter(radioData.modulationData);
                                    }
                                    int offsetTmpInfo = (eepAddr - 0xb000) / bufTxData[3];
                                    for (int i = 0; i < 4; i++)
                                    {
                                        Array.Copy(
                                            tmpModInfo,
                                            offsetTmpInfo * bufTxData[3] + i * 0x20,
                                            tmpInfo[i],
                                            0,
                                            0x20);
                                    }
                                }
                                else if (0xc000 <= eepAddr && eepAddr < 0xc100)
                                {
                                    if (eepAddr == 0xc000)
                                    {
                                        tmpZoneNameInfo = SetZoneNameInfo_Parameter(radioData.channelData);
                                    }
                                    int offsetTmpInfo = (eepAddr - 0xc000) / bufTxData[3];
                                    for (int i = 0; i < 4; i++)
                                    {
                                        Array.Copy(
                                            tmpZoneNameInfo,
                                            offsetTmpInfo * bufTxData[3] + i * 0x20,
                                            tmpInfo[i],
                                            0,
                                            0x20);
                                    }
                                }
                                else if (0xd000 <= eepAddr && eepAddr < 0xd300)
                                {
                                    if (eepAddr == 0xd000)
                                    {
                                        tmpModChNameInfo = SetModulationChNameInfo_Parameter(radioData.modulationData.ModulationChannels);
                                    }
                                    int offsetTmpInfo = (eepAddr - 0xd000) / bufTxData[3];
                                    for (int i = 0; i < 4; i++)
                                    {
                                        Array.Copy(
                                            tmpModChNameInfo,
                                            offsetTmpInfo * bufTxData[3] + i * 0x20,
                                            tmpInfo[i],
                                            0,
                                            0x20);
                                    }
                                }
                            }
                            else
                            {
                                if (0x0000 <= eepAddr && eepAddr < 0x0080)
                                {
                                    // Under command 0x58 the single APRS block is encoded and sent
                                    // from address 0.
                                    tmpAprsInfo = SetAPRSInfo_Parameter(radioData.aprsData);
                                    int offsetTmpInfo = eepAddr / bufTxData[3];
                                    for (int i = 0; i < 4; i++)
                                    {
                                        Array.Copy(
                                            tmpAprsInfo,
                                            offsetTmpInfo * bufTxData[3] + i * 0x20,
                                            tmpInfo[i],
                                            0,
                                            0x20);
                                    }
                                }
                            }
                            // The pieces go back into the payload at offsets 4, 0x24, 0x44 and
                            // 0x64.
                            for (int i = 0; i < 0x20; i++)
                            {
                                bufTxData[4 + i] = tmpInfo[0][i];
                                bufTxData[4 + i + 0x20] = tmpInfo[1][i];
                                bufTxData[4 + i + 0x40] = tmpInfo[2][i];
                                bufTxData[4 + i + 0x60] = tmpInfo[3][i];
                            }
                            if (enableEncrypt)
                            {
                                // Same XOR and skip rules as in ReadRadioData, applied to the
                                // plain payload. bufTxData keeps the encrypted bytes, which is
                                // what a retry resends.
                                for (int k = 0, i = 4; i < 4 + bufTxData[3]; i++)
                                {
                                    if (!(
                                            (bufEncrySymbol[k] == ' ') ||  //加密符号中有空格，不做运算
                                            (bufTxData[i] == 0x00) ||       //内容是空格的，不做运算
                                            (bufTxData[i] == 0xff) ||       //内容是空格的，不做运算
                                            (bufTxData[i] == bufEncrySymbol[k]) ||     //内容和加密符相同，不做运算
                                            (bufTxData[i] == (bufEncrySymbol[k] ^ 0xff)    //内容为原数值
                                   )))
                                    {
                                        bufTxData[i] ^= bufEncrySymbol[k];
                                    }
                                    k = ++k < 4 ? k : 0;
                                }
                            } 
                            sP.Write(bufTxData, 0, bufTxData.Length);
                            // The timer bounds the wait for the one-byte acknowledgement in step
                            // 2.
                            timer.Start();
                            state = STATE.WriteStep2;
                            break;
                        case STATE.WriteStep2:  //写入通讯步骤2：等待返回字4
                            if (sP.BytesToRead >= 1)
                            {
                                sP.Read(bufRxData, 0, 1);
                                // Only 0x06 acknowledges; other bytes are dropped and the timer
                                // keeps running, which leads to a resend.
                                if (bufRxData[0] == 0x06)
                                {
                                    timer.Stop();
                                    resetRetryCount();
                                    // Fresh 0xff pieces, so the next block does not carry over
                                    // data from this one.
                                    tmpInfo = Array.ConvertAll(new byte[4], _ => Array.ConvertAll(new byte[32], __ => (byte)0xff));
                                    // Same address walk as reading: add 0x80, jump over the gaps,
                                    // and after 0xd300 switch to command 0x58 at address 0.
                                    if (bufTxData[0] == 0x57 && eepAddr < 0xd300)
                                    {
                                        eepAddr += bufTxData[3];
                                        switch (eepAddr)
                                        {
                                            case 0x7c00:
                                                eepAddr = 0x8000;
                                                break;
                                            case 0x8080:
                                                eepAddr = 0x9000;
                                                break;
                                            case 0x9080:
                                                eepAddr = 0xa000;
                                                break;
                                            case 0xa180:
                                                eepAddr = 0xb000;
                                                break;
                                            case 0xb100:
                                                eepAddr = 0xc000;
                                                break;
                                            case 0xc100:
                                                eepAddr = 0xd000;
                                                break;
                                            case 0xd300:
                                                tagEepWrInfo[0] = 0x58;
                                                bufTxData[0] = tagEepWrInfo[0];
                                                eepAddr = 0x0000;
                                                break;
                                        }
                                        bufTxData[1] = (byte)(eepAddr >> 8);
                                        bufTxData[2] = (byte)(eepAddr & 0xff);
                                        timer.Start();
                                        state = STATE.WriteStep1;
                                    }
                                    else
                                    {
                                        // After the APRS block is acknowledged, 0x45 is sent and
                                        // the write reports COMMOK.
                                        bufTxData = new byte[] { 0x45 };
                                        sP.Write(bufTxData, 0, bufTxData.Length);
                                        timer.Stop();
                                        flagTransmitting = false;
                                        return OPERATION_RESULT.COMMOK;
                                    }
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // The resend goes straight to step 2, so the block is neither rebuilt nor
                    // encrypted a second time.
                    if (timesRetry > 0)
                    {
                        flagRetry = false;
                        sP.Write(bufTxData, 0, bufTxData.Length);
                        state = STATE.WriteStep2;
                        timesRetry--;
                    }
                    else
                    {
                        timer.Stop();
                        flagTransmitting = false;
                        return OPERATION_RESULT.TOOVER;
                    }
                }
            }
            // Reached only if flagTransmitting is cleared from outside the loop.
            return OPERATION_RESULT.TOOVER;
        }

        /// <summary>
        /// 设置信道信息，生成符合要求的硬件数据
        /// </summary>
        private byte[] SetCHInfo_Parameter(Channel channel)
        {
            //如果频率为空，认为无内容，信道全为FF
            byte[] res = new byte[32];
            // A record starts as all 0xff, the form the reader treats as an empty channel.
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            // A channel without an RX frequency stays all 0xff, and none of its other fields are
            // written.
            if (!String.IsNullOrEmpty(channel.RxFreq))
            {
                SetFreqInfo_StrToHex(channel, res);                             //获取信道发送接收频率格式化
                SetQTInfo_StrToHex(channel, res);                               //获取信道QT格式化
                SetCHOtherInfo_Parameter(channel, res);                         //获取信道信道其他设置
                SetFHSSCode_StrToHex(channel, res, 0x10);                       //获取跳转码格式化
                SetCHName_StrToHex(channel, res, 0x14);                         //获取信道名格式化
            }
            return res;
        }

        /// <summary>
        /// 获取信道的频率，转成16进制数据，赋给buf
        /// </summary>
        private void SetFreqInfo_StrToHex(Channel channel, byte[] buf)
        {
            // RX goes to bytes 0 to 3 and TX to bytes 4 to 7; an empty TX frequency gives four
            // 0xff bytes.
            byte[] rxFreq = SetFreq_StrToHex(channel.RxFreq);
            byte[] txFreq = SetFreq_StrToHex(channel.TxFreq);
            for (int i = 0; i < 4; i++)
            {
                buf[i] = rxFreq[i];
                buf[4 + i] = txFreq[i];
            }
        }

        /// <summary>
        /// 获取信道的频率16进制数据
        /// </summary>
        private byte[] SetFreq_StrToHex(string dat)
        {
            byte[] res = { 0xff, 0xff, 0xff, 0xff };     //转化出的16进制数据
            if (!String.IsNullOrEmpty(dat))
            {
                // Normalises to five decimals so that removing the dot gives the frequency times
                // 100000: 146.525 becomes 146.52500 and then 14652500.
                dat = Math.Round(Convert.ToDouble(dat, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture);
                int valFreq = Int32.Parse(dat.Replace(".", ""));
                //把数据转化为8位的16进制
                for (int i = 0; i < 4; i++)
                {
                    // Splits the number into two-digit groups, lowest first, each packed as BCD:
                    // 14652500 gives 0x00, 0x25, 0x65, 0x14, the inverse of GetFreq_HexToStr.
                    int tmpFreq = valFreq % 100;
                    valFreq /= 100;
                    res[i] = (byte)(tmpFreq / 10 << 4 | tmpFreq % 10);
                }
            }
            return res;
        }

        /// <summary>
        /// 获取信道亚音的情报，转成16进制数据，赋给buf
        /// </summary>
        private void SetQTInfo_StrToHex(Channel channel, byte[] buf)
        {
            byte[] rxQT = SetSubaudio_StrToHex(channel.RxQT);
            buf[8] = rxQT[0];
            buf[9] = rxQT[1];
            byte[] txQT = SetSubaudio_StrToHex(channel.TxQT);
            buf[10] = txQT[0];
            buf[11] = txQT[1];
        }

        /// <summary>
        /// 获取信道亚音的值,转成16进制数据
        /// </summary>
        private byte[] SetSubaudio_StrToHex(string strDat)
        {
            byte[] res = new byte[2];
            // Expects a non-empty string: a leading D means a DCS code, OFF means none, and
            // anything else is a tone with one decimal digit.
            if (strDat[0] == 'D')
            {
                int i = 0;
                for (; i < 210; i++)		//DCS资料表从1-210
                {
                    // A match at table index i is stored as i + 1 with high byte 0, which
                    // GetCDCSS_HexToStr maps back through dat[0] - 1.
                    if (strDat == QtTables.DcsTable[i])
                    {
                        i++;
                        break;
                    }
                }
                res[0] = (byte)i;
                res[1] = 0;
            }
            else
            {
                if (strDat != "OFF")	//若不匹配，清除亚音
                {
                    // Removes the decimal point before the last digit: 88.5 becomes 885 = 0x0375,
                    // stored low byte first as 0x75, 0x03.
                    int tmpSrtDataLen = strDat.Length - 2;
                    strDat = strDat.Remove(tmpSrtDataLen, 1);
                    int valSubaudio = Int32.Parse(strDat);
                    byte val0_7 = (byte)(valSubaudio);
                    byte val8_15 = (byte)((valSubaudio & 0xff00) >> 8);
                    res[0] = val0_7;
                    res[1] = val8_15;
                }
                else
                {
                    res[0] = 0;
                    res[1] = 0;
                }
            }
            return res;
        }

        /// <summary>
        /// 设置信道的其他
        /// 生成充映射的数据，赋给buf
        /// </summary>
        private void SetCHOtherInfo_Parameter(Channel channel, byte[] buf)
        {
            // Packs the fields back into bytes 12 to 15 in the layout GetCHOtherInfo_Parameter
            // reads, so scrambling 5 and power 2 give 0x52 in byte 14.
            buf[12] = (byte)channel.SignallingGroup;         //群组
            buf[13] = (byte)channel.PttId;                   //Id
            buf[14] = (byte)(channel.Scram << 4 | channel.TxPower);     //功率和加扰
            buf[15] =
                (byte)
                (channel.LearnFHSS << 7 |
                channel.BandWide << 6 |
                channel.Encrypt << 4 |
                channel.BusyLockout << 3 |
                channel.ScanAdd << 2 |
                channel.RxModulation);              //跳频，带宽，加密，繁忙，扫描添加，接收调制
        }

        /// <summary>
        /// 设置跳转码，转成16进制数据，赋给buf[offset]
        /// </summary>
        private void SetFHSSCode_StrToHex(Channel channel, byte[] buf, int offset)
        {
            byte[] res = { 0xff, 0xff, 0xff, 0xff };
            // An empty code leaves 0xff in all four bytes. Otherwise byte 3 gets the 0xa0 marker
            // and bytes 2, 1 and 0 get digit pairs 0-1, 2-3 and 4-5, so 123456 gives 0x56, 0x34,
            // 0x12, 0xa0.
            if (!String.IsNullOrEmpty(channel.FHSSCode))
            {
                string strHex = "0123456789ABCDEF";
                res[3] = 0xa0;
                res[2] = (byte)(strHex.IndexOf(channel.FHSSCode[0]) << 4 | strHex.IndexOf(channel.FHSSCode[1]));
                res[1] = (byte)(strHex.IndexOf(channel.FHSSCode[2]) << 4 | strHex.IndexOf(channel.FHSSCode[3]));
                res[0] = (byte)(strHex.IndexOf(channel.FHSSCode[4]) << 4 | strHex.IndexOf(channel.FHSSCode[5]));
            }
            buf[offset] = res[0];
            buf[offset + 1] = res[1];
            buf[offset + 2] = res[2];
            buf[offset + 3] = res[3];
        }

        /// <summary>
        /// 设置信道名称，转成16进制数据，赋给buf[offset]
        /// </summary>
        private void SetCHName_StrToHex(Channel channel, byte[] buf, int offset)
        {
            if (!String.IsNullOrEmpty(channel.ChName))
            {
                byte[] name =
                        Encoding.GetEncoding("GB2312").GetBytes(channel.ChName);//字符串转换
                // At most 12 GB2312 bytes are written; the rest of the slot stays 0xff, which ends
                // the name when it is read.
                int tmpValLen = Math.Min(name.Length, 12);
                for (int i = 0; i < tmpValLen; i++)		//最多取12字节
                {
                    buf[offset + i] = name[i];
                }
            }
        }

        /// <summary>
        /// 设置区域名信息
        /// </summary>
        private byte[] SetZoneNameInfo_Parameter(ChannelData channelData)
        {
            //如果区域名为空，认为无内容，信区域名全为FF
            byte[] res = new byte[256];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            // Each zone name goes into its own 16-byte slot; empty names leave their slot all
            // 0xff.
            for (int i = 0; i < channelData.ArrayZoneName.Length; i++)
            {
                SetZoneName_StrToHex(channelData.ArrayZoneName[i], res, i * 0x10);
            }
            return res;
        }

        /// <summary>
        /// 获取区域名, 并转为16进制数据，保存到输出数据中
        /// </summary>
        /// <returns></returns>
        private void SetZoneName_StrToHex(string name, byte[] buf, int offset)
        {
            if (!String.IsNullOrEmpty(name))
            {
                byte[] getName =
                    Encoding.GetEncoding("GB2312").GetBytes(name);
                int tmpNameLen = Math.Min(getName.Length, 12);
                for (int i = 0; i < tmpNameLen; i++)
                {
                    buf[offset + i] = getName[i];
                }
            }
        }

        /// <summary>
        /// 设置VFO的信息
        /// </summary>
        private byte[] SetVFOInfo_Parameter(VFOData vfos)
        {
            //先做空的初始化
            byte[] res = new byte[32];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            // Same piece layout that GetVFOInfo_Parameter reads: frequency at 0, tones at 8,
            // settings at 13 to 19 and the offset at 20; bytes 12, 15 and 27 to 31 stay 0xff.
            SetVFOCurFreq_StrToHex(vfos.TB_RxFreq, res, 0);            //接收频率
            SetVFOQT_StrToHex(
                vfos.CbB_RxQT, vfos.CbB_TxQT, res);                   //亚音
            SetVFOOtherInfo_Parameter(vfos, res);                      //其他信息
            SetVFOOffsetFreq_StrToHex(vfos.TB_OffsetFreq, res, 20);    //频差
            return res;
        }

        /// <summary>
        /// 格式化VFO的频率，转为16进制，赋给buf[offset]
        /// </summary>
        /// <param name="strVFOFreq"></param>
        private void SetVFOCurFreq_StrToHex(string strVFOFreq, byte[] buf, int offset)
        {
            // The frequency becomes eight single-digit bytes: 44.6 gives 44.60000, then 4460000,
            // padded to 04460000.
            strVFOFreq = Math.Round(Convert.ToDouble(strVFOFreq, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture).Replace(".", "");
            int tmpNeedAppendLen = 8 - strVFOFreq.Length;
            for (int i = 0; i < tmpNeedAppendLen; i++)
            {
                strVFOFreq = "0" + strVFOFreq;
            }
            for (int i = 0; i < strVFOFreq.Length; i++)     //保存
            {
                // Each character is stored as its digit value 0 to 9, not as ASCII.
                buf[offset + i] = (byte)Int32.Parse(Convert.ToString(strVFOFreq[i]));
            }
        }

        /// <summary>
        /// 格式化VFO的亚音,转为16进制，保存到输出
        /// </summary>
        /// <param name="rxQT"></param>
        /// <param name="txQT"></param>
        private void SetVFOQT_StrToHex(string rxQT, string txQT, byte[] buf)
        {
            byte[] bufQT = SetSubaudio_StrToHex(rxQT);
            buf[8] = bufQT[0];
            buf[9] = bufQT[1];

            bufQT = SetSubaudio_StrToHex(txQT);
            buf[10] = bufQT[0];
            buf[11] = bufQT[1];
        }

        /// <summary>
        /// 格式化VFO的其他信息,转为16进制，保存到输出
        /// </summary>
        private void SetVFOOtherInfo_Parameter(VFOData vfos, byte[] buf)
        {
            buf[13] = (byte)vfos.CbB_BusyLockout;
            // Offset direction goes in bits 4 and 5 and the signalling group in the low nibble,
            // matching the decoder.
            buf[14] = (byte)(vfos.CbB_OffsetDir << 4 | vfos.CbB_SignallingGroup);
            buf[16] = (byte)(vfos.CbB_Scram << 4 | vfos.CbB_TxPower);
            buf[17] =
                (byte)(
                    vfos.CbB_LearnFHSS << 7 |
                    vfos.CbB_BandWide << 6 |
                    vfos.CbB_Encrypt << 4 |
                    vfos.CbB_RxModulation);
            buf[18] = (byte)vfos.CbB_FreqBand;
            buf[19] = (byte)vfos.CbB_StepFreq;
        }

        /// <summary>
        /// 保存频差的数据,保存到输出
        /// </summary>
        private void SetVFOOffsetFreq_StrToHex(string strOffsetFreq, byte[] buf, int offset)
        {
            // The offset becomes seven single-digit bytes with four decimals: 0.6 gives 0.6000,
            // then 06000, padded to 0006000.
            strOffsetFreq = Math.Round(Convert.ToDouble(strOffsetFreq, CultureInfo.InvariantCulture), 4).ToString("0.0000", CultureInfo.InvariantCulture).Replace(".", "");
            int tmpNeedAppendLen = 7 - strOffsetFreq.Length;
            for (int i = 0; i < tmpNeedAppendLen; i++)
            {
                strOffsetFreq = "0" + strOffsetFreq;
            }
            for (int i = 0; i < strOffsetFreq.Length; i++)      //保存
            {
                buf[offset + i] = (byte)Int32.Parse(Convert.ToString(strOffsetFreq[i]));
            }
        }

        /// <summary>
        /// 格式化硬件功能配置 part1数据
        /// </summary>
        /// <param name="funConfigData">窗体对象</param>
        private byte[] SetFunConfigInfo_Part1(FunConfigData funConfigData)
        {
            //先做空的初始化
            byte[] res = new byte[32];
            // Bytes of the piece that are not set below, 0x13 and 0x1f, stay 0xff.
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            res[0x00] = (byte)funConfigData.CbB_SQL;                           //静噪设置
            res[0x01] = (byte)funConfigData.CbB_SaveMode;                      //省电模式
            res[0x02] = (byte)funConfigData.CbB_VOX;                           //VOX
            res[0x03] = (byte)funConfigData.CbB_AutoBacklight;                 //自动背光灯
            res[0x04] = (byte)funConfigData.CbB_TDR;                           //双向守候
            res[0x05] = (byte)funConfigData.CbB_TOT;                           //发射传送超时
            res[0x06] = (byte)funConfigData.CbB_BeepPrompt;                    //蜂鸣器
            res[0x07] = (byte)funConfigData.CbB_VoicePrompt;                   //语音提示
            res[0x08] = (byte)funConfigData.CbB_Language;                      //语言
            res[0x09] = (byte)funConfigData.CbB_DTMF;                          //DTMF侧音
            res[0x0a] = (byte)funConfigData.CbB_Scan;                          //扫描
            res[0x0b] = (byte)funConfigData.CbB_PTTID;                         //PTTID
            res[0x0c] = (byte)funConfigData.CbB_SendIDDelay;                   //发射ID延时
            res[0x0d] = (byte)funConfigData.CbB_DisplayModeA;                  //显示模式A
            res[0x0e] = (byte)funConfigData.CbB_DisplayModeB;                  //显示模式B
            res[0x0f] = (byte)funConfigData.CbB_DisplayModeC;                  //显示模式C

            res[0x10] = (byte)funConfigData.CbB_AutoKeyLock;                   //自动键锁
            res[0x11] = (byte)funConfigData.CbB_AlarmMode;                     //发射禁转警告铃
            res[0x12] = (byte)funConfigData.CbB_AlarmSound;                    //发射禁转警告音
            res[0x14] = (byte)funConfigData.CbB_TailNoiseClear;                //尾音消除
            res[0x15] = (byte)funConfigData.CbB_PassRepetNoiseClear;           //亚音尾消除
            res[0x16] = (byte)funConfigData.CbB_PassRepetNoiseDetect;          //亚音尾检测
            res[0x17] = (byte)funConfigData.CbB_SoundTxEnd;                    //收发提示音
            res[0x18] = (byte)funConfigData.CbB_CurWorkMode;                   //当前工作模式
            res[0x19] = (byte)funConfigData.CbB_FMRadio;                       //FM收音机
            // Three 2-bit work modes packed as C << 4 | B << 2 | A, the layout the decoder
            // unpacks.
            res[0x1a] =
                (byte)(funConfigData.CbB_WorkModeC << 4 |
                funConfigData.CbB_WorkModeB << 2 |
                funConfigData.CbB_WorkModeA);                                  //工作模式
            res[0x1b] = (byte)funConfigData.CbB_LockKeyBoard;                  //锁定键盘
            res[0x1c] = (byte)funConfigData.CbB_PowerMsg;                      //开机留言
            res[0x1d] = (byte)funConfigData.CbB_BTWriteSwitch;                  //BT写数据开关
            res[0x1e] = (byte)funConfigData.CbB_RTone;                         //R-Tone
            return res;
        }

        /// <summary>
        /// 格式化硬件功能配置 part2数据
        /// </summary>
        /// <param name="funConfigData">窗体对象</param>
        private byte[] SetFunConfigInfo_Part2(FunConfigData funConfigData)
        {
            //先做空的初始化
            byte[] res = new byte[32];
            // Bytes 0x02 and 0x03 and 0x10 to 0x18 of this piece stay 0xff.
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            //第二部分
            res[0x00] = (byte)funConfigData.CbB_VoxDelay;                      //声控延时
            res[0x01] = (byte)funConfigData.CbB_MenuExitTime;                  //菜单退出时间
            res[0x04] = (byte)funConfigData.CbB_PowerOnDelayTime;              //开机延时时间
            res[0x05] = (byte)funConfigData.CbB_WeatherCH;                     //天气预警信道
            res[0x06] = (byte)funConfigData.CbB_DivideCH;                      //分频投票CH
            res[0x07] = (byte)funConfigData.CbB_SubaudioScanSave;              //亚音扫描保存
            res[0x08] = (byte)funConfigData.CbB_VOXSwitch;                     //声控开关
            res[0x09] = (byte)funConfigData.CbB_KeySide1;                           //Key side1
            res[0x0a] = (byte)funConfigData.CbB_KeySide1L;                     //Key side1L
            res[0x0b] = (byte)funConfigData.CbB_KeySide2;                     //Key side2
            res[0x0c] = (byte)funConfigData.CbB_KeySide2L;                     //Key side2L
            res[0x0d] = (byte)funConfigData.CbB_CurWorkZoneA;                  //当前工作区域A
            res[0x0e] = (byte)funConfigData.CbB_CurWorkZoneB;                  //当前工作区域B
            res[0x0f] = (byte)funConfigData.CbB_CurWorkZoneC;                  //当前工作区域C
            res[0x19] = (byte)funConfigData.CbB_ABUVTransfer;                  //AB段UV切换
            res[0x1a] = (byte)funConfigData.CbB_SoundTransfer;                 //语音转换
            res[0x1b] = (byte)funConfigData.CbB_Key0L;                         //Key0L
            res[0x1c] = (byte)funConfigData.CbB_Key1L;                         //Key1L
            res[0x1d] = (byte)funConfigData.CbB_Key2L;                         //Key2L
            res[0x1e] = (byte)funConfigData.CbB_Key3L;                         //Key3L
            res[0x1f] = (byte)funConfigData.CbB_Key4L;                         //Key4L
            return res;
        }

        /// <summary>
        /// 格式化硬件功能配置 part3数据
        /// </summary>
        /// <param name="funConfigData">窗体对象</param>
        private byte[] SetFunConfigInfo_Part3(FunConfigData funConfigData)
        {
            //先做空的初始化
            byte[] res = new byte[32];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            //第三部分
            res[0x00] = (byte)funConfigData.CbB_Key5L;                         //Key5L
            res[0x01] = (byte)funConfigData.CbB_Key6L;                         //Key6L
            res[0x02] = (byte)funConfigData.CbB_Key7L;                         //Key7L
            res[0x03] = (byte)funConfigData.CbB_Key8L;                         //Key8L
            res[0x04] = (byte)funConfigData.CbB_Key9L;                         //Key9L
            res[0x05] = (byte)funConfigData.CbB_RadioRxInterruption;           //广播接收中断是否
            res[0x06] = (byte)funConfigData.CbB_BreathingLight;                //呼吸灯
            res[0x07] = (byte)funConfigData.CbB_NoaaAlarm;                     //NOAA警告
            res[0x08] = (byte)funConfigData.CbB_RadioBacklight;                //收音机背光
            // Scan limits go out little-endian, low byte first, as the decoder reads them.
            res[0x09] = (byte)funConfigData.NUD_VfoScanRangeLow;               //VFO扫描范围低值
            res[0x0a] = (byte)(funConfigData.NUD_VfoScanRangeLow >> 8);
            res[0x0b] = (byte)funConfigData.NUD_VfoScanRangeHigh;              //VFO扫描范围高值
            res[0x0c] = (byte)(funConfigData.NUD_VfoScanRangeHigh >> 8);
            return res;

        }

        /// <summary>
        /// 设置DTMF的信息，并返回该结果
        /// </summary>
        private byte[] SetDTMFInfo_Parameter(DTMFData dtmfData)
        {
            //先做空的初始化
            byte[] res = new byte[32];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            // ID digits at bytes 0 to 4 as symbol-table indexes; bytes left unset stay 0xff, which
            // ends the ID when it is read.
            SetDTMFCurId_StrToHex(dtmfData.TB_DTMFCurId, res, 0);
            res[0x06] = (byte)dtmfData.CbB_PTTID;
            res[0x07] = (byte)dtmfData.CbB_LastTimeSend;
            res[0x08] = (byte)dtmfData.CbB_LastTimeStop;
            return res;
        }

        /// <summary>
        /// 设置DTMF的ID
        /// </summary>
        /// <param name="dtmfCurId"></param>
        private void SetDTMFCurId_StrToHex(string dtmfCurId, byte[] buf, int offset)
        {
            if (dtmfCurId != "")
            {
                string strHex = "0123456789ABCD*#";            //资料表
                for (int i = 0; i < dtmfCurId.Length; i++)
                {
                    // Each character is stored as its position in the table, so * becomes 0x0e.
                    buf[offset + i] = (byte)strHex.IndexOf(dtmfCurId[i]);
                }
            }
        }

        /// <summary>
        /// 设置DTMF组码，并返回该结果
        /// </summary>
        private byte[] SetDTMFCodeGroupInfo_Parameter(string[] dtmfCodeGroup)
        {
            //DTMF码的情报保存区，每个DTMF码占16个字节
            //先做空的初始化
            byte[] res = new byte[352];
            // 352 bytes hold up to 22 groups of 16 bytes; this buffer is copied to offset 0x20 of
            // the DTMF region.
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            for (int i = 0; i < dtmfCodeGroup.Length; i++)
            {
                SetDTMFCode_StrToHex(dtmfCodeGroup[i], res, i * 0x10);
            }
            return res;
        }

        /// <summary>
        /// 设置DTMF组码
        /// </summary>
        private void SetDTMFCode_StrToHex(string dtmfCode, byte[] buf, int offset)
        {
            if (dtmfCode != "")
            {
                string strHex = "0123456789ABCD*#";            //资料表
                for (int i = 0; i < dtmfCode.Length; i++)
                {
                    // Same mapping as the ID; unused bytes of the slot stay 0xff.
                    buf[offset + i] = (byte)strHex.IndexOf(dtmfCode[i]);
                }
            }
        }

        //格式化调制信道数据
        private byte[] SetModulationInfo_Parameter(ModulationData modulationData)
        {
            //先做空的初始化
            byte[] res = new byte[256];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }

            // Defaults are written into the model itself before encoding, so an empty channel 0
            // reads back with the default.
            if (modulationData.ModulationChannels[0].FMFreq == 0)
            {
                modulationData.ModulationChannels[0].FMFreq = FormModulation.minFMFreq * 100;
            }
            for (int i = 0; i < 16; i++)
            {
                int fmFreq = modulationData.ModulationChannels[i].FMFreq;
                // Inverse of the read scaling: divided by 10 unless minFMFreq * 100 is 6400.
                int tmpFmFreq = FormModulation.minFMFreq * 100 == 6400 ? fmFreq : fmFreq / 10;
                SetModulationCHFreq_StrToHex(tmpFmFreq, res, i * 2);            //FM  频率
            }
            res[0x20] = (byte)modulationData.CbB_FMCurChID;                         //设置FM当前信道ID
            res[0x21] = (byte)modulationData.CbB_WorkMode;                          //设置FM工作模式

            if (modulationData.ModulationChannels[0].AMFreq == 0)
            {
                modulationData.ModulationChannels[0].AMFreq = 0x99;
            }
            for (int i = 0; i < 16; i++)
            {
                SetModulationCHFreq_StrToHex(modulationData.ModulationChannels[i].AMFreq, res, 0x22 + i * 2);     //AM  频率
            }
            res[0x42] = (byte)modulationData.CbB_AMCurChID;                         //设置AM当前信道ID
            res[0x43] = (byte)modulationData.CbB_ModulationMode;                    //设置调制模式
            res[0x44] = (byte)modulationData.CbB_AMRxGain;                          //设置AM高端180模式增益  RT950.75
            
            if (modulationData.ModulationChannels[0].SSBFreq == 0)
            {
                modulationData.ModulationChannels[0].SSBFreq = 0x96;
            }
            for (int i = 0; i < 16; i++)
            {
                SetModulationCHFreq_StrToHex(modulationData.ModulationChannels[i].SSBFreq, res, 0x45 + i * 5);   //SSB 频率
                // Each SSB record is five bytes: frequency, bandwidth, then the beat offset.
                res[0x47 + i * 5] = (byte)modulationData.ModulationChannels[i].SSBBandwidth;                     //SSB 带宽
                SetModulationSSBCHBeatFreqOffset_StrToHex(modulationData.ModulationChannels[i].SSBBeatFreqOffset, res, 0x48 + i * 5);
            }

            res[0x95] = (byte)modulationData.CbB_SSBCurChID;                        //设置SSB当前信道ID
            res[0x96] = (byte)modulationData.CbB_SSBStepFreq;                       //设置SSB跳跃频率
            res[0x97] = (byte)modulationData.CbB_AMStepFreq;                        //设置AM跳跃频率
            res[0x98] = (byte)modulationData.CbB_SSBRxGain;                         //设置SSB高端180模式增益  RT950.75

            return res;
        }

        /// <summary>
        /// 设置调制本体的信道频率
        /// </summary>
        /// <param name="freq">需设置的信道频率</param>
        /// <param name="buf">需设置的数据区</param>
        /// <param name="offset">需设置的偏移地址</param>
        private void SetModulationCHFreq_StrToHex(int freq, byte[] buf, int offset)
        {
            // Low byte first, so 8750 gives 0x2e, 0x22.
            buf[offset] = (byte)freq;
            buf[offset + 1] = (byte)(freq >> 8);
        }

        /// <summary>
        /// 获取调制本体SSB信道偏移频率
        /// </summary>
        /// <param name="freq">需设置的信道偏移频率</param>
        /// <param name="buf">需设置的数据区</param>
        /// <param name="offset">需设置的偏移地址</param>
        private void SetModulationSSBCHBeatFreqOffset_StrToHex(short freq, byte[] buf, int offset)
        {
            // Same range as the decoder; an out-of-range offset is written as 0. The two bytes go
            // low first, so -1000 gives 0x18, 0xfc.
            if (-32760 > freq || freq > 27240)
            {
                freq = 0;
            }
            buf[offset] = (byte)freq;
            buf[offset + 1] = (byte)(freq >> 8);
        }
        
        /// <summary>
        /// 设置信道的名字
        /// </summary>
        /// <returns></returns>
        private void SetModulationCHName_StrToHex(string name, byte[] buf, int offset)
        {
            if (!String.IsNullOrEmpty(name))
            {
                byte[] getName =
                    Encoding.GetEncoding("GB2312").GetBytes(name);
                // At most 12 bytes per 16-byte slot; the rest stays 0xff.
                int tmpNameLen = Math.Min(getName.Length, 12);
                for (int i = 0; i < tmpNameLen; i++)
                {
                    buf[offset + i] = getName[i];
                }
            }
        }

        //格式化调制信道名字数据
        private byte[] SetModulationChNameInfo_Parameter(ModulationChannel[] modulationChannels)
        {
            //先做空的初始化
            byte[] res = new byte[768];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }
            // FM, AM and SSB names go to 0x000, 0x100 and 0x200 plus 16 bytes per channel, where
            // GetModulationChNameInfo_Parameter reads them.
            for (int i = 0; i < modulationChannels.Length; i++)
            {
                SetModulationCHName_StrToHex(modulationChannels[i].FMName, res, i * 0x10);
                SetModulationCHName_StrToHex(modulationChannels[i].AMName, res, 0x100 + i * 0x10);
                SetModulationCHName_StrToHex(modulationChannels[i].SSBName, res, 0x200 + i * 0x10);
            }
            return res;
        }

        //格式化APRS信道数据
        private byte[] SetAPRSInfo_Parameter(APRSData aprsData)
        {
            //先做空的初始化
            byte[] res = new byte[128];
            for (int i = 0; i < res.Length; i++)
            {
                res[i] = 0xff;
            }

            res[0x00] = (byte)aprsData.CbB_AprsSwitch;                         //APRS开关
            res[0x01] = (byte)aprsData.CbB_GpsSwitch;                          //GPS开关
            res[0x02] = (byte)aprsData.CbB_LatitudeLongitudeUnit;              //经纬度单位
            res[0x03] = (byte)aprsData.CbB_SpeedUnit;                          //速度单位
            res[0x04] = (byte)aprsData.CbB_DistanceUnit;                       //距离单位
            res[0x05] = (byte)aprsData.CbB_AltitudeUnit;                       //高度单位
            res[0x06] = (byte)aprsData.CbB_TimeZone;                           //时区
            // Hemispheres go out as ASCII letters, the form the decoder compares against.
            res[0x07] = (byte)(aprsData.CbB_NorthSouthLatitude == 0 ? 'N' : 'S');//北南
            res[0x08] = (byte)aprsData.NUD_LatitudeMinute;                     //纬度分
            res[0x09] = (byte)aprsData.NUD_LatitudeDegree;                     //纬度度
            res[0x0a] = (byte)aprsData.NUD_LatitudeSecond;                     //纬度秒
            res[0x0b] = (byte)(aprsData.CbB_EastWestLongitude == 0 ? 'W' : 'E');//东西
            res[0x0c] = (byte)aprsData.NUD_LongitudeMinute;                    //经度分
            res[0x0d] = (byte)aprsData.NUD_LongitudeDegree;                    //经度度
            res[0x0e] = (byte)aprsData.NUD_LongitudeSecond;                    //经度秒
            //海拔高度
            res[0x0f] = (byte)(short)aprsData.NUD_Altitude;
            // High byte of the signed 16-bit altitude; the low byte went to 0x0f just before.
            res[0x10] = (byte)((short)aprsData.NUD_Altitude >> 8);
            //当前设定的呼号
            SetCallSign_StrToHex(aprsData.TB_CallSign, res, 0x11);
            res[0x17] = (byte)aprsData.CbB_SSID;          //SSID
            res[0x18] = (byte)aprsData.CbB_RoutingSelect;//路由选择
            res[0x19] = (byte)aprsData.CbB_SiteType;     //站点类型
            res[0x1a] = (byte)aprsData.CbB_RadioSymbol; //电台符号
            res[0x1b] = (byte)aprsData.CbB_UserDefinedIcon; //用户自定义ICON
            res[0x1c] = (byte)aprsData.CbB_AprsWorkingCH; //APRS工作信道
            res[0x1d] = (byte)aprsData.CbB_AprsPriority;  //APRS优先级
            res[0x1e] = (byte)aprsData.CbB_DataTxDelay;   //数据发射延时
            res[0x1f] = (byte)aprsData.CbB_AprsCHMute;    //APRS数据静音发射
            res[0x20] = (byte)aprsData.CbB_AprsDecodePromptTone; //APRS解码提示音
            res[0x21] = (byte)aprsData.CbB_AprsRxAutoPopUp;  //APRS接收自动弹出
            res[0x22] = (byte)aprsData.CbB_BeaconTxType;     //Beacon发射类型
            res[0x24] = (byte)aprsData.CbB_TimedBeaconTime;   //定时Beacon时间
            res[0x26] = (byte)aprsData.CbB_MicEType;            //Mic-E类型
            res[0x27] = (byte)aprsData.CbB_TncDataType;     //TNC数据类型
            res[0x28] = (byte)aprsData.CbB_AprsForwardChannel;    //APRS转发信道
            res[0x29] = (byte)aprsData.CbB_AprsForwardRouting;   //APRS转发路由
            res[0x2a] = (byte)aprsData.CbB_AprsWaitForward;       //APRS等待转发
            SetCustomRouting_StrToHex(aprsData.TB_CustomRoutingOne, res, 0x2b);  //自定义路由一
            res[0x31] = (byte)aprsData.CbB_CustomRoutingOneSSID; //自定义路由一SSID
            SetCustomRouting_StrToHex(aprsData.TB_CustomRoutingTwo, res, 0x32);//自定义路由二
            res[0x38] = (byte)aprsData.CbB_CustomRoutingTwoSSID;  //自定义路由二SSID
            res[0x4e] = (byte)aprsData.CbB_SendCustomMessages;    //发送自定义消息
            SetCustomMessages_StrToHex(aprsData.TB_CustomMessages, res, 0x4f);  //自定义消息
            res[0x77] = (byte)aprsData.CbB_AprsTxDataReporting;    //APRS-TX数据上报
            res[0x78] = (byte)aprsData.CbB_BeaconPopUpTime;				//信标弹窗时间
            return res;
        }

        /// <summary>
        /// 获取呼号
        /// </summary>
        /// <returns></returns>
        private byte[] SetCallSign_StrToHex(string strCallSign, byte[] buf, int offset)
        {
            if (!String.IsNullOrEmpty(strCallSign))
            {
                byte[] getDat =
                    Encoding.ASCII.GetBytes(strCallSign);
                // Up to six ASCII bytes; a shorter call sign leaves the rest 0xff, which ends it
                // when read. The returned array is buf itself.
                int tmpVal = Math.Min(getDat.Length, 6);
                Array.Copy(getDat, 0, buf, offset, tmpVal);
            }
            return buf;
        }

        /// <summary>
        /// 设置自定义路由
        /// </summary>
        /// <returns></returns>
        private byte[] SetCustomRouting_StrToHex(string strCustomRouting, byte[] buf, int offset)
        {
            if (!String.IsNullOrEmpty(strCustomRouting))
            {
                byte[] getDat =
                    Encoding.ASCII.GetBytes(strCustomRouting);
                // Same rule as the call sign: up to six ASCII bytes, with the remaining bytes left
                // 0xff.
                int tmpVal = Math.Min(getDat.Length, 6);
                Array.Copy(getDat, 0, buf, offset, tmpVal);
            }
            return buf;
        }

        /// <summary>
        /// 设置自定义消息
        /// </summary>
        /// <returns></returns>
        private byte[] SetCustomMessages_StrToHex(string strCustomMessages, byte[] buf, int offset)
        {
            if (!String.IsNullOrEmpty(strCustomMessages))
            {
                byte[] getDat =
                    Encoding.GetEncoding("GB2312").GetBytes(strCustomMessages);
                // Up to 40 GB2312 bytes, ending before 0x77; shorter text is ended by the 0xff
                // that remains.
                int tmpVal = Math.Min(getDat.Length, 40);
                Array.Copy(getDat, 0, buf, offset, tmpVal);
            }
            return buf;
        }
        #endregion     
    }
}
