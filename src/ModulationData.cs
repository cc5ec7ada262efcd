/*
 * Holds the modulation settings: a fixed set of sixteen ModulationChannel objects plus current
 * channel, step, gain and mode indices for the FM, AM and SSB sides, all plain stored values with
 * no checks.
 */
using System;

namespace DRAVERIX
{
    /// <summary>
    /// 调制模块设置: 16 channels per band, each slot its own object.
    /// </summary>
    [Serializable]
    public class ModulationData
    {
        /// <summary>
        /// ConvertAll replaces each of the sixteen null slots of the new array with its own
        /// ModulationChannel, so no slot starts null and no two slots share an object; the setter,
        /// though, accepts whatever array it is given.
        /// </summary>
        private ModulationChannel[] modulationChannels = Array.ConvertAll(new ModulationChannel[16], _ => new ModulationChannel());
        private int cbB_FMCurChID = 0;
        private int cbB_WorkMode = 0;
        private int cbB_AMCurChID = 0;
        private int cbB_ModulationMode = 0;
        private int cbB_AMRxGain = 0;
        private int cbB_SSBCurChID = 0;
        private int cbB_SSBStepFreq = 0;
        private int cbB_AMStepFreq = 0;
        private int cbB_SSBRxGain = 0;

        public ModulationChannel[] ModulationChannels { get => modulationChannels; set => modulationChannels = value; }
        public int CbB_FMCurChID { get => cbB_FMCurChID; set => cbB_FMCurChID = value; }
        public int CbB_WorkMode { get => cbB_WorkMode; set => cbB_WorkMode = value; }
        public int CbB_AMCurChID { get => cbB_AMCurChID; set => cbB_AMCurChID = value; }
        public int CbB_ModulationMode { get => cbB_ModulationMode; set => cbB_ModulationMode = value; }
        public int CbB_AMRxGain { get => cbB_AMRxGain; set => cbB_AMRxGain = value; }
        public int CbB_SSBCurChID { get => cbB_SSBCurChID; set => cbB_SSBCurChID = value; }
        public int CbB_SSBStepFreq { get => cbB_SSBStepFreq; set => cbB_SSBStepFreq = value; }
        public int CbB_AMStepFreq { get => cbB_AMStepFreq; set => cbB_AMStepFreq = value; }
        public int CbB_SSBRxGain { get => cbB_SSBRxGain; set => cbB_SSBRxGain = value; }
    }
}
