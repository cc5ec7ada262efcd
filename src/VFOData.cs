/*
 * Holds the settings of one VFO as the frequency mode screen edits them: the receive frequency,
 * the offset and the two tones as text, the rest as list indices. FreqModeData exposes three of
 * these, VfoA, VfoB and VfoC.
 */
using System;

namespace DRAVERIX
{
    /// <summary>
    /// 一个VFO的设置. Each field starts at the value the frequency mode screen falls back to, and the
    /// text fields are never null, as RWDataOperation formats them directly.
    /// </summary>
    [Serializable]
    public class VFOData
    {
        /// <summary>
        /// Text in the screen's own form, five decimals for 10 Hz steps: the tests see 145.5 stored
        /// back as 145.50000 and 438.123456 as 438.12345.
        /// </summary>
        private string tB_RxFreq = "400.12500";
        /// <summary>
        /// Tones are text, OFF, an analog value such as 88.5 or a code such as D754I, so Rx and Tx
        /// can differ.
        /// </summary>
        private string cbB_RxQT = "OFF";
        private string cbB_TxQT = "OFF";
        private int cbB_BusyLockout = 0;
        private int cbB_OffsetDir = 0;
        private int cbB_SignallingGroup = 0;
        private int cbB_TxPower = 0;
        private int cbB_Scram = 0;
        private int cbB_LearnFHSS = 0;
        private int cbB_BandWide = 0;
        private int cbB_Encrypt = 0;
        private int cbB_RxModulation = 0;
        /// <summary>
        /// FreqBand starts at 0, but the screen derives it from the frequency on load; for the
        /// default 400.12500 the tests find it becomes 1.
        /// </summary>
        private int cbB_FreqBand = 0;
        private int cbB_StepFreq = 0;
        /// <summary>
        /// Offset text has four decimals after the screen snaps it to 500 Hz: 0.6123 is kept as
        /// 000.6120.
        /// </summary>
        private string tB_OffsetFreq = "000.0000";

        public string TB_RxFreq { get => tB_RxFreq; set => tB_RxFreq = value; }
        public string CbB_RxQT { get => cbB_RxQT; set => cbB_RxQT = value; }
        public string CbB_TxQT { get => cbB_TxQT; set => cbB_TxQT = value; }
        public int CbB_BusyLockout { get => cbB_BusyLockout; set => cbB_BusyLockout = value; }
        public int CbB_OffsetDir { get => cbB_OffsetDir; set => cbB_OffsetDir = value; }
        public int CbB_SignallingGroup { get => cbB_SignallingGroup; set => cbB_SignallingGroup = value; }
        public int CbB_TxPower { get => cbB_TxPower; set => cbB_TxPower = value; }
        public int CbB_Scram { get => cbB_Scram; set => cbB_Scram = value; }
        public int CbB_LearnFHSS { get => cbB_LearnFHSS; set => cbB_LearnFHSS = value; }
        public int CbB_BandWide { get => cbB_BandWide; set => cbB_BandWide = value; }
        public int CbB_Encrypt { get => cbB_Encrypt; set => cbB_Encrypt = value; }
        public int CbB_RxModulation { get => cbB_RxModulation; set => cbB_RxModulation = value; }
        public int CbB_FreqBand { get => cbB_FreqBand; set => cbB_FreqBand = value; }
        public int CbB_StepFreq { get => cbB_StepFreq; set => cbB_StepFreq = value; }
        public string TB_OffsetFreq { get => tB_OffsetFreq; set => tB_OffsetFreq = value; }
    }
}
