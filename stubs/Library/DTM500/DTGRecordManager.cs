// Stand-in for the library's record manager of one view: registers the view at HART command record items.
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGRecordManager
    {
        private readonly DTGSVItems items;
        private readonly Dictionary<string, DTGRecord> records = new Dictionary<string, DTGRecord>();

        public DTGRecordManager(DTGSVItems items)
        {
            this.items = items;
        }

        public void RegisterRecord(string identifier)
        {
            if (!records.ContainsKey(identifier) && items.Register(DataTypeId.index_T, identifier, false, DTGSVItemType.Record) != null)
            {
                records[identifier] = new DTGRecord(items, identifier);
            }
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return records.Values.ToList();
        }

        public DTGRecord GetRecordByIdentifier(string identifier)
        {
            DTGRecord record = null;
            if (identifier != null)
            {
                records.TryGetValue(identifier, out record);
            }
            return record;
        }

        public void UnRegisterAllRecords()
        {
            foreach (string identifier in records.Keys.ToList())
            {
                items.UnRegister(items.GetItemByName(identifier));
            }
            records.Clear();
        }
    }
}
