using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RootRadElement
    {
        public Padding BorderThickness { get; set; }
    }
}
