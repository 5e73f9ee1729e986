using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGRecord
    {
        public GeneralCodes DoAction(RecordState p0) { throw new NotImplementedException(); }
        public RecordState FetchRecordState() { throw new NotImplementedException(); }
        public int[] GetRecordResponseCode() { throw new NotImplementedException(); }
        public string Identifier { get; set; }
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow) { throw new NotImplementedException(); }
        public event EventHandler<RecordStateEventArgs> RecordStateChanged;
    }
}
