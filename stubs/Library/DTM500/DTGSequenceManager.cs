using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSequenceManager
    {
        public DTGSequenceManager(DTGSVItems p0) { }
        public DTGSequence GetSequenceByIdentifier(string p0) { throw new NotImplementedException(); }
        public DTGSequence RegisterSequence(string identifier, short option) { throw new NotImplementedException(); }
        public void UnRegisterSequence(string identifier) { throw new NotImplementedException(); }
    }
}
