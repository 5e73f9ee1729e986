using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItems
    {
        public DTGSVItems(IAppletItemManager p0, int p1) { }
        public IAppletItemManager AppletItemManager { get; set; }
        public void CloseActivex(string p0) { throw new NotImplementedException(); }
        public void Dispose() { throw new NotImplementedException(); }
        public string FetchHelpFileName() { throw new NotImplementedException(); }
        public string FncEnumFromDdm2String(string p0) { throw new NotImplementedException(); }
        public GeneralCodes ForceSequence(string p0) { throw new NotImplementedException(); }
        public void GetItemArrayValue(string p0, ref int[] p1) { throw new NotImplementedException(); }
        public DTGSVItem GetItemByHandle(int p0) { throw new NotImplementedException(); }
        public DTGSVItem GetItemByName(string name) { throw new NotImplementedException(); }
        public object GetItemCurrentValue(DTGSVItem item) { throw new NotImplementedException(); }
        public object GetItemCurrentValue(string name) { throw new NotImplementedException(); }
        public object GetItemCurrentValue(string name, bool shadow) { throw new NotImplementedException(); }
        public object GetItemOldValue(string p0) { throw new NotImplementedException(); }
        public GeneralCodes LoadFromDatabase(string p0) { throw new NotImplementedException(); }
        public GeneralCodes LoadFromDevice(string p0) { throw new NotImplementedException(); }
        public GeneralCodes PutItemValue(string p0, object p1) { throw new NotImplementedException(); }
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType) { throw new NotImplementedException(); }
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int group, DTGSVItemType itemType) { throw new NotImplementedException(); }
        public bool RegisterFDTItems() { throw new NotImplementedException(); }
        public void StartSequence(string p0) { throw new NotImplementedException(); }
        public void UnRegister(DTGSVItem item) { throw new NotImplementedException(); }
        public int ViewHandle { get; set; }
    }
}
