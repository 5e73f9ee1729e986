using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGDebuggerHelper
    {
        public void DTGTraceMessage(string component, Severity severity, string message) { throw new NotImplementedException(); }
        public static DTGDebuggerHelper GetInstance { get; set; }
    }
}
