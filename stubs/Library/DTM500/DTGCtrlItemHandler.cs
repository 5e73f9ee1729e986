using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGCtrlItemHandler : UserControl
    {
        public void CommitDataChanges() { throw new NotImplementedException(); }
        public DataState ControlDataModifiedStatus() { throw new NotImplementedException(); }
        public void DiscardDataChanges() { throw new NotImplementedException(); }
        public void Register(IAppletItemManager appletItemManager, IResource resource) { throw new NotImplementedException(); }
        public bool RegisterStatus { get; set; }
        public void UnRegister() { throw new NotImplementedException(); }
        public DTGCtrlItemHandler() { }
    }
}
