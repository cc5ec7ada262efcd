namespace DRAVERIX
{
    /// <summary>
    /// 子音频类型, CTCSS 连续的亚音频, CDCSS 数字的亚音频
    /// </summary>
    public enum SUBAUDIO_TYPE
    {
        /// <summary>
        /// 连续的亚音频
        /// </summary>
        CTCSS = 0x00,

        /// <summary>
        /// 数字的亚音频
        /// </summary>
        CDCSS = 0x01
    }

    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OPERATION_TYPE
    {
        /// <summary>
        /// 读取数据
        /// </summary>
        READ = 0x00,

        /// <summary>
        /// 写入数据
        /// </summary>
        WRITE = 0x01
    }

    /// <summary>
    /// 状态机
    /// </summary>
    public enum STATE
    {
        /// <summary>
        /// The progress dialog shows handshake text for steps 1 to 4 and a percentage for
        /// HandShakeStep5 and both Step2 values; ReadStep1 and WriteStep1 rearm that percentage
        /// update.
        /// </summary>
        HandShakeStep1,
        HandShakeStep2,
        HandShakeStep3,
        HandShakeStep4,
        HandShakeStep5,

        ReadStep1,
        ReadStep2,

        WriteStep1,
        WriteStep2
    }
    
    /// <summary>
    /// 读写操作结果
    /// </summary>
    public enum OPERATION_RESULT
    {
        /// <summary>
        /// 握手成, 通信超时
        /// </summary>
        AUTHOK = 0x00,

        /// <summary>
        /// 通信成功, 数据有效
        /// </summary>
        COMMOK = 0x01,

        /// <summary>
        /// 鉴权失败, 机型不符
        /// </summary>
        MODELERR = 0x02,

        /// <summary>
        /// 超时结束, 检查重试
        /// </summary>
        TOOVER = 0x03,

        /// <summary>
        /// 手动取消, 操作终止
        /// </summary>
        MANCANC = 0x04,
        
        /// <summary>
        /// 异常中止, 未知错误
        /// </summary>
        EXCABORT = 0x05
    }

    /// <summary>
    /// 下载烧录步骤
    /// </summary>
    public enum IMPORT_STEP 
    {
		/// <summary>
		/// Values run consecutively from 0, so Step_Over is 10.
		/// </summary>
		Step_HandShake = 0,			// 正常握手
		Step_HandShakeJump1,		// 跳线握手1
		Step_HandShakeJump2,		// 跳线握手2
		Step_HandShakeJump3,		// 跳线握手3
		Step_HandShakeJump4,		// 跳线握手4
		Step_SetImageAddress,		// 设定FLASH写入的地址
		Step_Erase,					// 擦除FLASH数据
		Step_WriteData,				// 写FLASH数据
		Step_Receive1,				// 接收返回的命令，并做一定的处理（空命令继续循环接收）内外串口接收均分为两个步骤
		Step_Receive2,				// 接收返回的命令，并做一定的处理（空命令继续循环接收）内外串口接收均分为两个步骤
		Step_Over
    }
}
