using System.Windows.Forms;

namespace DRAVERIX.View
{
    /// <summary>
    /// 调制模块. Only the lowest FM frequency is here: the modulation screen itself is not part of
    /// this program. RWDataOperation reads it to scale the FM channel frequencies.
    /// </summary>
    public partial class FormModulation : Form
    {
        /// <summary>
        /// FM最低频率(MHz). At 64 the FM frequencies are kept in units of 10 kHz both in the data and
        /// on the radio.
        /// </summary>
        public static int minFMFreq = 64;
    }
}
