// Stand-in for DevComponents.DotNetBar2: a combo item the settings screen creates and hands to
// ApplyResources, and never adds to a list.
using System.ComponentModel;

namespace DevComponents.Editors
{
    public class ComboItem : Component
    {
    }
}
