using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class Dlg : IDlg
    {
        public static IDlg GetInstance { get; set; }
        public Dlg() { }
        public IAppletItemManager AppletItemMngRef { get; set; }
        public void CleanUp() { throw new NotImplementedException(); }
        public void DTGErrorMsg(string component, SeverityLevel level, string message) { throw new NotImplementedException(); }
        public DialogResult DTGMessageBox(string p0, MessageBoxButtons p1, MessageBoxIcon p2, MessageBoxDefaultButton p3, int p4, string p5, string p6, int p7) { throw new NotImplementedException(); }
        public string GetInstallationRoot { get; set; }
    }
}
