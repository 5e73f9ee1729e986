// Stand-in for the Telerik root element of a control: only its border thickness is set by the views.
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RootRadElement
    {
        public Padding BorderThickness { get; set; }
    }
}
