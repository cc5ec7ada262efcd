/*
 * Holds a radio's DTMF settings in serializable fields behind pass-through properties, with
 * defaults of empty text and zero indexes.
 */
using System;

namespace DRAVERIX
{
    /// <summary>
    /// DTMF设置. The 22 code groups fill the 352 bytes that RWDataOperation sends; each starts empty,
    /// not null.
    /// </summary>
    [Serializable]
    public class DTMFData
    {
        private string tB_DTMFCurId = "";
        private int cbB_PTTID = 0;
        private int cbB_LastTimeSend = 0;
        private int cbB_LastTimeStop = 0;
        /// <summary>
        /// ConvertAll maps each null slot of a fresh 22-element array to an empty string.
        /// </summary>
        private string[] dTMFCodeGroup = Array.ConvertAll(new string[22], _ => "");

        public string TB_DTMFCurId { get => tB_DTMFCurId; set => tB_DTMFCurId = value; }
        public int CbB_PTTID { get => cbB_PTTID; set => cbB_PTTID = value; }
        public int CbB_LastTimeSend { get => cbB_LastTimeSend; set => cbB_LastTimeSend = value; }
        public int CbB_LastTimeStop { get => cbB_LastTimeStop; set => cbB_LastTimeStop = value; }
        /// <summary>
        /// The setter stores whatever array it is given, with no check on its length.
        /// </summary>
        public string[] DTMFCodeGroup { get => dTMFCodeGroup; set => dTMFCodeGroup = value; }
    }
}
