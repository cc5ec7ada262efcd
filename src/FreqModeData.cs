using System;

namespace DRAVERIX
{
    /// <summary>
    /// 频率模式: the three VFOs, each its own object.
    /// </summary>
    [Serializable]
    public class FreqModeData
    {
        private VFOData vfoA = new VFOData();
        private VFOData vfoB = new VFOData();
        private VFOData vfoC = new VFOData();

        public VFOData VfoA { get => vfoA; set => vfoA = value; }
        public VFOData VfoB { get => vfoB; set => vfoB = value; }
        public VFOData VfoC { get => vfoC; set => vfoC = value; }
    }
}
