/*
 * Holds one channel row as text, with one string property per column and every field starting
 * empty. Unlike the other data classes here, it is not marked serializable and declares no
 * constructor, so it relies on the default parameterless one.
 */
namespace DRAVERIX
{
    public class ChirpChannel
    {
        /// <summary>
        /// Every value, including numeric ones, stays a string. This class parses nothing, so empty
        /// text and malformed numbers are stored exactly as given, and any conversion happens in
        /// the code that fills or reads these objects.
        /// </summary>
        private string location = "";
        private string name = "";
        private string frequency = "";
        private string duplex = "";
        private string offset = "";
        private string tone = "";
        private string rToneFreq = "";
        private string cToneFreq = "";
        private string dtcsCode = "";
        private string dtcsPolarity = "";
        private string rxDtcsCode = "";
        private string crossMode = "";
        private string mode = "";
        private string tStep = "";
        private string skip = "";
        private string power = "";
        private string comment = "";
        private string urCall = "";
        private string rpt1Call = "";
        private string rpt2Call = "";
        private string dvCode = "";

        /// <summary>
        /// All properties pass straight through, with no trimming or null checks, so a null
        /// assigned here is returned as null.
        /// </summary>
        public string Location { get => location; set => location = value; }
        public string Name { get => name; set => name = value; }
        public string Frequency { get => frequency; set => frequency = value; }
        public string Duplex { get => duplex; set => duplex = value; }
        public string Offset { get => offset; set => offset = value; }
        public string Tone { get => tone; set => tone = value; }
        public string RToneFreq { get => rToneFreq; set => rToneFreq = value; }
        public string CToneFreq { get => cToneFreq; set => cToneFreq = value; }
        public string DtcsCode { get => dtcsCode; set => dtcsCode = value; }
        public string DtcsPolarity { get => dtcsPolarity; set => dtcsPolarity = value; }
        public string RxDtcsCode { get => rxDtcsCode; set => rxDtcsCode = value; }
        public string CrossMode { get => crossMode; set => crossMode = value; }
        public string Mode { get => mode; set => mode = value; }
        public string TStep { get => tStep; set => tStep = value; }
        public string Skip { get => skip; set => skip = value; }
        public string Power { get => power; set => power = value; }
        public string Comment { get => comment; set => comment = value; }
        public string UrCall { get => urCall; set => urCall = value; }
        public string Rpt1Call { get => rpt1Call; set => rpt1Call = value; }
        public string Rpt2Call { get => rpt2Call; set => rpt2Call = value; }
        public string DvCode { get => dvCode; set => dvCode = value; }
    }
}
