using System.Windows.Forms;

namespace DRAVERIX.View
{
    /// <summary>
    /// 关于. Only the software name is here: the about screen itself is not part of this program.
    /// The version notes and the function settings screen read the name.
    /// </summary>
    public partial class FormAbout : Form
    {
        public static string strSoftwareName = "Northwind Radio_CPS";
    }
}
