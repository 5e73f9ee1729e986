using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public static class ResourceStrings
    {
        public static string DTM_INVALID_DATA { get; set; }
    }
}
