using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGButtonControl : UserControl
    {
        public event EventHandler Button1Click;
        public bool Button1Enabled { get; set; }
        public string Button1Text { get; set; }
        public event EventHandler Button2Click;
        public bool Button2Enabled { get; set; }
        public string Button2Text { get; set; }
        public event EventHandler Button3Click;
        public bool Button3Enabled { get; set; }
        public string Button3Text { get; set; }
        public bool Button4Enabled { get; set; }
        public string Button4Text { get; set; }
        public bool ShowButton1 { get; set; }
        public bool ShowButton2 { get; set; }
        public bool ShowButton3 { get; set; }
        public bool ShowButton4 { get; set; }
        public DTGButtonControl() { }
    }
}
