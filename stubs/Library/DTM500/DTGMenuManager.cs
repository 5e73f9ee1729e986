using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGMenuManager
    {
        public DTGMenuManager(DTGSVItems p0) { }
        public void AddMenu(string menuIdentifier, MenuType type) { throw new NotImplementedException(); }
        public void EnableDisableMenus(ConnectState p0) { throw new NotImplementedException(); }
        public DTGMenu GetMenu(string p0) { throw new NotImplementedException(); }
    }
}
