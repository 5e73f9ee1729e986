using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public static class DTGHelper
    {
        public static string FncStringValFromEnmString(ref string p0, int p1) { throw new NotImplementedException(); }
    }
}
