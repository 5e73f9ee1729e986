using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public static class MessageId
    {
        public static string DTM_MBOX_INVALID_DATA { get; set; }
        public static string ERROR_HELP { get; set; }
    }
}
