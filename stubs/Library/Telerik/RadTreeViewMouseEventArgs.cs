using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTreeViewMouseEventArgs
    {
        public RadTreeNode Node { get; set; }
    }
}
