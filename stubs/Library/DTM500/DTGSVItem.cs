// Stand-in for the library's registered item of one view; RaiseEvent passes a change on to the item's listeners.
using System;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItem
    {
        internal DTGSVItem(DTGSVItems owner, string name, int handle, DTGSVItemType type, bool shadow, DataTypeId dataType)
        {
            Owner = owner;
            ItemName = name;
            ItemHandle = handle;
            ItemType = type;
            Shadow = shadow;
            DataType = dataType;
        }

        internal DTGSVItems Owner { get; private set; }

        public int ItemHandle { get; private set; }

        public string ItemName { get; private set; }

        public DTGSVItemType ItemType { get; private set; }

        public DataTypeId DataType { get; private set; }

        public bool Shadow { get; private set; }

        /// <summary>Raised by RaiseEvent: (item, value).</summary>
        public event EventHandler<DTGSVItemEventArgs> ValueChanged;

        public void RaiseEvent(object value, int stateInfo, bool shadow)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, new DTGSVItemEventArgs { Value = value, StateInfo = stateInfo, Shadow = shadow });
            }
        }
    }

    public class DTGSVItemEventArgs : EventArgs
    {
        public object Value { get; set; }
        public int StateInfo { get; set; }
        public bool Shadow { get; set; }
    }
}
