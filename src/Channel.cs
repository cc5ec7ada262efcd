/*
 * Holds the settings of one channel as private fields with defaults and pass-through properties.
 * It is marked serializable so arrays of it can be saved along with their owner. Frequencies,
 * tones, the FHSSCode and the name are strings, and every other setting is an int.
 */
using System;
namespace DRAVERIX
{
    [Serializable]
    public class Channel
    {
        /// <summary>
        /// Frequencies are kept as text and start empty. No parsing or format check happens in this
        /// class, so conversion to a number is left to callers.
        /// </summary>
        private string rxFreq = "";
        private string txFreq = "";
        /// <summary>
        /// Both tone fields start as the text OFF rather than empty, so a fresh channel reports
        /// OFF.
        /// </summary>
        private string rxQT = "OFF";
        private string txQT = "OFF";
        private int signallingGroup = 0;
        private int pttId = 0;
        private int txPower = 0;
        private int scram = 0;
        private int learnFHSS = 0;
        private int bandWide = 0;
        private int encrypt = 0;
        private int busyLockout = 0;
        /// <summary>
        /// ScanAdd is the only int field here that starts at 1; all the other ints start at 0.
        /// </summary>
        private int scanAdd = 1;
        private int rxModulation = 0;
        private string fhssCode = "";
        private string chName = "";

        /// <summary>
        /// The explicit parameterless constructor is what ChannelData calls to fill its table. It
        /// does nothing beyond the field initializers.
        /// </summary>
        public Channel()
        {
        }

        public string RxFreq { get => rxFreq; set => rxFreq = value; }
        public string TxFreq { get => txFreq; set => txFreq = value; }
        public string RxQT { get => rxQT; set => rxQT = value; }
        public string TxQT { get => txQT; set => txQT = value; }
        public int SignallingGroup { get => signallingGroup; set => signallingGroup = value; }
        public int PttId { get => pttId; set => pttId = value; }
        public int TxPower { get => txPower; set => txPower = value; }
        public int Scram { get => scram; set => scram = value; }
        public int LearnFHSS { get => learnFHSS; set => learnFHSS = value; }
        public int BandWide { get => bandWide; set => bandWide = value; }
        public int Encrypt { get => encrypt; set => encrypt = value; }
        public int BusyLockout { get => busyLockout; set => busyLockout = value; }
        public int ScanAdd { get => scanAdd; set => scanAdd = value; }
        public int RxModulation { get => rxModulation; set => rxModulation = value; }
        public string FHSSCode { get => fhssCode; set => fhssCode = value; }
        public string ChName { get => chName; set => chName = value; }
    }
}
