// Stand-in for the library's registered item of one view; the plug-in listens to no item's events, so RaiseEvent
// has nothing to pass on.
namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItem
    {
        internal DTGSVItem(string name, int handle, DTGSVItemType type, bool shadow, DataTypeId dataType)
        {
            ItemName = name;
            ItemHandle = handle;
            ItemType = type;
            Shadow = shadow;
            DataType = dataType;
        }

        public int ItemHandle { get; private set; }

        public string ItemName { get; private set; }

        public DTGSVItemType ItemType { get; private set; }

        public DataTypeId DataType { get; private set; }

        public bool Shadow { get; private set; }

        public void RaiseEvent(object value, int stateInfo, bool shadow)
        {
        }
    }
}
