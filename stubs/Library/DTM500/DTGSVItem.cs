using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItem
    {
        public int ItemHandle { get; set; }
        public string ItemName { get; set; }
        public DTGSVItemType ItemType { get; set; }
        public void RaiseEvent(object value, int stateInfo, bool shadow) { throw new NotImplementedException(); }
        public bool Shadow { get; set; }
    }
}
