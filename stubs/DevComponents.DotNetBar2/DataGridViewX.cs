// Stand-in for DevComponents.DotNetBar2: the grid the contacts screen uses, a plain DataGridView.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
    }
}
