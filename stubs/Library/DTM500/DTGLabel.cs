using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGLabel : UserControl
    {
        public string Caption { get; set; }
        public string LabelTextID { get; set; }
        public string ObjectNameLabel { get; set; }
        public int SetPrecision { get; set; }
        public string ToolTipTextID { get; set; }
        public DTGLabel() { }
    }
}
