using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DlgHelp : IDlgHelp
    {
        public DlgHelp() { }
        public void ShowHelp(object p0, int p1, string p2) { throw new NotImplementedException(); }
    }
}
