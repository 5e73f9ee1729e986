using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSequence
    {
        public GeneralCodes Adjust() { throw new NotImplementedException(); }
        public GeneralCodes DOAction(Sequence p0) { throw new NotImplementedException(); }
        public GeneralCodes Force() { throw new NotImplementedException(); }
        public string Identifier { get; set; }
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow) { throw new NotImplementedException(); }
        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;
        public GeneralCodes Start() { throw new NotImplementedException(); }
    }
}
