// Stand-in for the library's HART command record of one view: its state and response come from the applet item
// manager, and the view's NotifyChanged on the record item comes back out as RecordStateChanged.
using System;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGRecord
    {
        private readonly DTGSVItems items;

        internal DTGRecord(DTGSVItems items, string identifier)
        {
            this.items = items;
            Identifier = identifier;
        }

        public string Identifier { get; private set; }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        private AppletItemManager Manager
        {
            get { return (AppletItemManager)items.AppletItemManager; }
        }

        public RecordState FetchRecordState()
        {
            return Manager.RecordStateOf(Identifier);
        }

        /// <summary>[command, response code, device status].</summary>
        public int[] GetRecordResponseCode()
        {
            return Manager.RecordResponse(Identifier);
        }

        public GeneralCodes DoAction(RecordState action)
        {
            return Manager.RecordAction(Identifier, action);
        }

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            if (RecordStateChanged != null)
            {
                RecordStateChanged(this, new RecordStateEventArgs(FetchRecordState()));
            }
        }
    }
}
