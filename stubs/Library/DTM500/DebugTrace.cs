using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public static class DebugTrace
    {
        public static void LogError(string p0, string p1) { throw new NotImplementedException(); }
    }
}
