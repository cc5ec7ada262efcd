/*
 * Keeps the radio's function settings as plain integers, each a private field behind a property
 * that only passes the value through. No setter checks its value, so an index past the end of a
 * screen's list, or a scan range whose low end is above its high end, is stored as given and left
 * to whoever reads it. FormMain hands this object, as RadioData.funConfigData, to FormFunConfig
 * for editing, and it is saved to and opened from data files together with the rest of RadioData.
 */
using System;

namespace DRAVERIX
{
    /// <summary>
    /// 功能配置: each value is the index of a choice on the function settings screen, except the
    /// VFO scan range, which is in whole MHz. Each starts at the value the screen falls back to.
    /// </summary>
    [Serializable]
    public class FunConfigData
    {
        /// <summary>
        /// The serializer that [Serializable] enables records the private fields by name, not the
        /// properties, so a renamed or removed field no longer matches what an existing data file
        /// holds for it. Zero is a valid index, the first entry of a list, so a fresh object and
        /// one whose fields were all set to 0 look the same.
        /// </summary>
        private int cbB_SQL = 0;
        private int cbB_SaveMode = 0;
        private int cbB_VOX = 0;
        private int cbB_AutoBacklight = 0;
        private int cbB_TDR = 0;
        private int cbB_TOT = 0;
        private int cbB_BeepPrompt = 0;
        private int cbB_VoicePrompt = 0;
        private int cbB_Language = 0;
        private int cbB_DTMF = 0;
        private int cbB_Scan = 0;
        private int cbB_PTTID = 0;
        private int cbB_SendIDDelay = 0;
        /// <summary>
        /// Display mode, work mode and current work zone each come as an A, B and C set, the same
        /// three letters that name VfoA, VfoB and VfoC in FreqModeData.
        /// </summary>
        private int cbB_DisplayModeA = 0;
        private int cbB_DisplayModeB = 0;
        private int cbB_DisplayModeC = 0;
        private int cbB_AutoKeyLock = 0;
        private int cbB_AlarmMode = 0;
        private int cbB_AlarmSound = 0;
        private int cbB_TailNoiseClear = 0;
        private int cbB_PassRepetNoiseClear = 0;
        private int cbB_PassRepetNoiseDetect = 0;
        private int cbB_SoundTxEnd = 0;
        /// <summary>
        /// CurWorkMode is one value of its own, kept apart from the per-letter WorkModeA to
        /// WorkModeC fields below; setting one changes none of the others.
        /// </summary>
        private int cbB_CurWorkMode = 0;
        private int cbB_FMRadio = 0;
        private int cbB_WorkModeA = 0;
        private int cbB_WorkModeB = 0;
        private int cbB_WorkModeC = 0;
        private int cbB_LockKeyBoard = 0;
        private int cbB_PowerMsg = 0;
        private int cbB_BTWriteSwitch = 0;
        private int cbB_RTone = 0;
        private int cbB_VoxDelay = 0;
        private int cbB_MenuExitTime = 0;
        private int cbB_PowerOnDelayTime = 0;
        private int cbB_WeatherCH = 0;
        private int cbB_DivideCH = 0;
        private int cbB_SubaudioScanSave = 0;
        /// <summary>
        /// VOXSwitch is separate from VOX and VoxDelay above, so each of the three is stored and
        /// read on its own.
        /// </summary>
        private int cbB_VOXSwitch = 0;
        /// <summary>
        /// Each side key has two fields, a plain one and an L one, while Key0L to Key9L further
        /// down have only the L form.
        /// </summary>
        private int cbB_KeySide1 = 0;
        private int cbB_KeySide1L = 0;
        private int cbB_KeySide2 = 0;
        private int cbB_KeySide2L = 0;
        private int cbB_CurWorkZoneA = 0;
        private int cbB_CurWorkZoneB = 0;
        private int cbB_CurWorkZoneC = 0;
        private int cbB_ABUVTransfer = 0;
        private int cbB_SoundTransfer = 0;
        private int cbB_Key0L = 0;
        private int cbB_Key1L = 0;
        private int cbB_Key2L = 0;
        private int cbB_Key3L = 0;
        private int cbB_Key4L = 0;
        private int cbB_Key5L = 0;
        private int cbB_Key6L = 0;
        private int cbB_Key7L = 0;
        private int cbB_Key8L = 0;
        private int cbB_Key9L = 0;
        private int cbB_RadioRxInterruption = 0;
        private int cbB_BreathingLight = 0;
        private int cbB_NoaaAlarm = 0;
        private int cbB_RadioBacklight = 0;
        /// <summary>
        /// Unlike every other field these two hold a number, not a list index: a new object scans
        /// 400 to 470 MHz, a span of 70 MHz. Each setter stores its own end without looking at the
        /// other.
        /// </summary>
        private int nUD_VfoScanRangeLow = 400;
        private int nUD_VfoScanRangeHigh = 470;

        /// <summary>
        /// The properties raise no change events, so a screen already showing this object sees
        /// edits made through them only when it is given the data again, as FormMain.LoadData does
        /// after a read or an open.
        /// </summary>
        public int CbB_SQL { get => cbB_SQL; set => cbB_SQL = value; }
        public int CbB_SaveMode { get => cbB_SaveMode; set => cbB_SaveMode = value; }
        public int CbB_VOX { get => cbB_VOX; set => cbB_VOX = value; }
        public int CbB_AutoBacklight { get => cbB_AutoBacklight; set => cbB_AutoBacklight = value; }
        public int CbB_TDR { get => cbB_TDR; set => cbB_TDR = value; }
        public int CbB_TOT { get => cbB_TOT; set => cbB_TOT = value; }
        public int CbB_BeepPrompt { get => cbB_BeepPrompt; set => cbB_BeepPrompt = value; }
        public int CbB_VoicePrompt { get => cbB_VoicePrompt; set => cbB_VoicePrompt = value; }
        public int CbB_Language { get => cbB_Language; set => cbB_Language = value; }
        public int CbB_DTMF { get => cbB_DTMF; set => cbB_DTMF = value; }
        public int CbB_Scan { get => cbB_Scan; set => cbB_Scan = value; }
        public int CbB_PTTID { get => cbB_PTTID; set => cbB_PTTID = value; }
        public int CbB_SendIDDelay { get => cbB_SendIDDelay; set => cbB_SendIDDelay = value; }
        public int CbB_DisplayModeA { get => cbB_DisplayModeA; set => cbB_DisplayModeA = value; }
        public int CbB_DisplayModeB { get => cbB_DisplayModeB; set => cbB_DisplayModeB = value; }
        public int CbB_DisplayModeC { get => cbB_DisplayModeC; set => cbB_DisplayModeC = value; }
        public int CbB_AutoKeyLock { get => cbB_AutoKeyLock; set => cbB_AutoKeyLock = value; }
        public int CbB_AlarmMode { get => cbB_AlarmMode; set => cbB_AlarmMode = value; }
        public int CbB_AlarmSound { get => cbB_AlarmSound; set => cbB_AlarmSound = value; }
        public int CbB_TailNoiseClear { get => cbB_TailNoiseClear; set => cbB_TailNoiseClear = value; }
        public int CbB_PassRepetNoiseClear { get => cbB_PassRepetNoiseClear; set => cbB_PassRepetNoiseClear = value; }
        public int CbB_PassRepetNoiseDetect { get => cbB_PassRepetNoiseDetect; set => cbB_PassRepetNoiseDetect = value; }
        public int CbB_SoundTxEnd { get => cbB_SoundTxEnd; set => cbB_SoundTxEnd = value; }
        public int CbB_CurWorkMode { get => cbB_CurWorkMode; set => cbB_CurWorkMode = value; }
        public int CbB_FMRadio { get => cbB_FMRadio; set => cbB_FMRadio = value; }
        public int CbB_WorkModeA { get => cbB_WorkModeA; set => cbB_WorkModeA = value; }
        public int CbB_WorkModeB { get => cbB_WorkModeB; set => cbB_WorkModeB = value; }
        public int CbB_WorkModeC { get => cbB_WorkModeC; set => cbB_WorkModeC = value; }
        public int CbB_LockKeyBoard { get => cbB_LockKeyBoard; set => cbB_LockKeyBoard = value; }
        public int CbB_PowerMsg { get => cbB_PowerMsg; set => cbB_PowerMsg = value; }
        public int CbB_BTWriteSwitch { get => cbB_BTWriteSwitch; set => cbB_BTWriteSwitch = value; }
        public int CbB_RTone { get => cbB_RTone; set => cbB_RTone = value; }
        public int CbB_VoxDelay { get => cbB_VoxDelay; set => cbB_VoxDelay = value; }
        public int CbB_MenuExitTime { get => cbB_MenuExitTime; set => cbB_MenuExitTime = value; }
        public int CbB_PowerOnDelayTime { get => cbB_PowerOnDelayTime; set => cbB_PowerOnDelayTime = value; }
        public int CbB_WeatherCH { get => cbB_WeatherCH; set => cbB_WeatherCH = value; }
        public int CbB_DivideCH { get => cbB_DivideCH; set => cbB_DivideCH = value; }
        public int CbB_SubaudioScanSave { get => cbB_SubaudioScanSave; set => cbB_SubaudioScanSave = value; }
        public int CbB_VOXSwitch { get => cbB_VOXSwitch; set => cbB_VOXSwitch = value; }
        public int CbB_KeySide1 { get => cbB_KeySide1; set => cbB_KeySide1 = value; }
        public int CbB_KeySide1L { get => cbB_KeySide1L; set => cbB_KeySide1L = value; }
        public int CbB_KeySide2 { get => cbB_KeySide2; set => cbB_KeySide2 = value; }
        public int CbB_KeySide2L { get => cbB_KeySide2L; set => cbB_KeySide2L = value; }
        public int CbB_CurWorkZoneA { get => cbB_CurWorkZoneA; set => cbB_CurWorkZoneA = value; }
        public int CbB_CurWorkZoneB { get => cbB_CurWorkZoneB; set => cbB_CurWorkZoneB = value; }
        public int CbB_CurWorkZoneC { get => cbB_CurWorkZoneC; set => cbB_CurWorkZoneC = value; }
        public int CbB_ABUVTransfer { get => cbB_ABUVTransfer; set => cbB_ABUVTransfer = value; }
        public int CbB_SoundTransfer { get => cbB_SoundTransfer; set => cbB_SoundTransfer = value; }
        public int CbB_Key0L { get => cbB_Key0L; set => cbB_Key0L = value; }
        public int CbB_Key1L { get => cbB_Key1L; set => cbB_Key1L = value; }
        public int CbB_Key2L { get => cbB_Key2L; set => cbB_Key2L = value; }
        public int CbB_Key3L { get => cbB_Key3L; set => cbB_Key3L = value; }
        public int CbB_Key4L { get => cbB_Key4L; set => cbB_Key4L = value; }
        public int CbB_Key5L { get => cbB_Key5L; set => cbB_Key5L = value; }
        public int CbB_Key6L { get => cbB_Key6L; set => cbB_Key6L = value; }
        public int CbB_Key7L { get => cbB_Key7L; set => cbB_Key7L = value; }
        public int CbB_Key8L { get => cbB_Key8L; set => cbB_Key8L = value; }
        public int CbB_Key9L { get => cbB_Key9L; set => cbB_Key9L = value; }
        public int CbB_RadioRxInterruption { get => cbB_RadioRxInterruption; set => cbB_RadioRxInterruption = value; }
        public int CbB_BreathingLight { get => cbB_BreathingLight; set => cbB_BreathingLight = value; }
        public int CbB_NoaaAlarm { get => cbB_NoaaAlarm; set => cbB_NoaaAlarm = value; }
        public int CbB_RadioBacklight { get => cbB_RadioBacklight; set => cbB_RadioBacklight = value; }
        /// <summary>
        /// DataFileTests writes a High of 455 to a data file and reads 455 back, so a value away
        /// from the 400 and 470 defaults survives the round trip.
        /// </summary>
        public int NUD_VfoScanRangeLow { get => nUD_VfoScanRangeLow; set => nUD_VfoScanRangeLow = value; }
        public int NUD_VfoScanRangeHigh { get => nUD_VfoScanRangeHigh; set => nUD_VfoScanRangeHigh = value; }
    }
}
