using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTMPrintView : IView
    {
        public DTMPrintView() { }
        public ViewResult Show() { throw new NotImplementedException(); }
        public ViewResult Destroy() { throw new NotImplementedException(); }
        public ViewResult Hide() { throw new NotImplementedException(); }
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { throw new NotImplementedException(); }
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) { throw new NotImplementedException(); }
    }
}
