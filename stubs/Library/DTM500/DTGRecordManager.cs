using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGRecordManager
    {
        public DTGRecordManager(DTGSVItems p0) { }
        public List<DTGRecord> FetchAllRegisteredRecords() { throw new NotImplementedException(); }
        public DTGRecord GetRecordByIdentifier(string p0) { throw new NotImplementedException(); }
        public void RegisterRecord(string p0) { throw new NotImplementedException(); }
        public void UnRegisterAllRecords() { throw new NotImplementedException(); }
    }
}
