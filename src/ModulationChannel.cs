using System;

namespace DRAVERIX
{
    /// <summary>
    /// 调制信道: one FM, one AM and one SSB channel that share a slot number. A frequency of 0 is
    /// an empty channel.
    /// </summary>
    [Serializable]
    public class ModulationChannel
    {
        private int fMFreq = 0;
        private string fMName = "";
        private int aMFreq = 0;
        private string aMName = "";
        private int sSBFreq = 0;
        private int sSBBandwidth = 0;
        private short sSBBeatFreqOffset = 0;
        private string sSBName = "";

        public int FMFreq { get => fMFreq; set => fMFreq = value; }
        public string FMName { get => fMName; set => fMName = value; }
        public int AMFreq { get => aMFreq; set => aMFreq = value; }
        public string AMName { get => aMName; set => aMName = value; }
        public int SSBFreq { get => sSBFreq; set => sSBFreq = value; }
        public int SSBBandwidth { get => sSBBandwidth; set => sSBBandwidth = value; }
        public short SSBBeatFreqOffset { get => sSBBeatFreqOffset; set => sSBBeatFreqOffset = value; }
        public string SSBName { get => sSBName; set => sSBName = value; }
    }
}
