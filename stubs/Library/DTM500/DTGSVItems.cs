// Stand-in for the library's per-view item helper: registers the view at items of the applet item manager and
// reads/writes item values by name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItems
    {
        /// <summary>The registrations of each name, in order; an item goes with its last UnRegister.</summary>
        private readonly Dictionary<string, List<DTGSVItem>> items = new Dictionary<string, List<DTGSVItem>>();

        public DTGSVItems(IAppletItemManager appletItemManager, int viewHandle)
        {
            AppletItemManager = appletItemManager;
            ViewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        public int ViewHandle { get; private set; }

        private AppletItemManager Manager
        {
            get { return (AppletItemManager)AppletItemManager; }
        }

        /// <summary>Registers the view at an item; null when the item does not exist.</summary>
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType)
        {
            return Register(type, name, shadow, 0, itemType);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int group, DTGSVItemType itemType)
        {
            int handle = 0;
            if (AppletItemManager.fncRegisterViewAtAppletItem(name, shadow, ViewHandle, ref handle, group, (int)type) != GeneralCodes.ALL_OK)
            {
                return null;
            }
            var item = new DTGSVItem(name, handle, itemType, shadow, type);
            if (!items.ContainsKey(name))
            {
                items[name] = new List<DTGSVItem>();
            }
            items[name].Add(item);
            return item;
        }

        /// <summary>Registers the frame's private items (connection, user level, lock, country code, tag name).</summary>
        public bool RegisterFDTItems()
        {
            return new[] { "&&private&&Connect", "&&private&&UserLevel", "&&private_Fdt&&Locked", "&&private&&CountryCode", "&&private_PM&&TagName" }
                .Select(n => Register(DataTypeId.index_T, n, false, DTGSVItemType.DeviceData))
                .ToList().All(i => i != null);
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item == null)
            {
                return;
            }
            AppletItemManager.fncUnRegisterViewAtAppletItem(ViewHandle, item.ItemHandle, item.Shadow);
            List<DTGSVItem> registered;
            if (items.TryGetValue(item.ItemName, out registered) && registered.Remove(item) && registered.Count == 0)
            {
                items.Remove(item.ItemName);
            }
        }

        public DTGSVItem GetItemByHandle(int handle)
        {
            return items.Values.Select(r => r.Last()).LastOrDefault(i => i.ItemHandle == handle);
        }

        public DTGSVItem GetItemByName(string name)
        {
            List<DTGSVItem> registered;
            return items.TryGetValue(name, out registered) ? registered.Last() : null;
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return item == null ? null : AsDate(item.ItemName, Manager.GetValue(item.ItemName));
        }

        public object GetItemCurrentValue(string name)
        {
            return AsDate(name, Manager.GetValue(name));
        }

        public object GetItemCurrentValue(string name, bool shadow)
        {
            return AsDate(name, Manager.GetValue(name, shadow));
        }

        /// <summary>The HART date {day, month, year - 1900} of an item registered as hartdate_T is given as a date.</summary>
        private object AsDate(string name, object value)
        {
            DTGSVItem item = GetItemByName(name);
            int[] date = value as int[];
            return item != null && item.DataType == DataTypeId.hartdate_T && date != null && date.Length == 3
                ? (object)new DateTime(date[2] + 1900, date[1], date[0]) : value;
        }

        public object GetItemOldValue(string name)
        {
            return Manager.GetOldValue(name);
        }

        /// <summary>Copies an array value (octet string) into the caller's array.</summary>
        public void GetItemArrayValue(string name, ref int[] value)
        {
            int[] octets = Manager.GetValue(name) as int[];
            if (octets != null)
            {
                value = (int[])octets.Clone();
            }
        }

        /// <summary>Writes the current value; a text is taken as a number for an item registered with a numeric type, as a
        /// date for a HART date, and refused when it is none.</summary>
        public GeneralCodes PutItemValue(string name, object value)
        {
            DTGSVItem item = GetItemByName(name);
            double number;
            DateTime date;
            if (item != null && item.DataType >= DataTypeId.index_T && item.DataType <= DataTypeId.bitenum_T && value is string)
            {
                if (!double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    return GeneralCodes.EXE_ERR;
                }
                value = number;
            }
            else if (item != null && item.DataType == DataTypeId.hartdate_T && value is string)
            {
                if (!DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    return GeneralCodes.EXE_ERR;
                }
                value = date;
            }
            if (value is DateTime)
            {
                value = new[] { ((DateTime)value).Day, ((DateTime)value).Month, ((DateTime)value).Year - 1900 };
            }
            return Manager.PutValue(name, value);
        }

        public GeneralCodes StartSequence(string name)
        {
            return Manager.RunSequence(name);
        }

        public GeneralCodes ForceSequence(string name)
        {
            return Manager.RunSequence(name, true);
        }

        /// <summary>Help file of the DTM, relative to the installation root.</summary>
        public string FetchHelpFileName()
        {
            return "\\EvteVik.chm";
        }

        /// <summary>A DD enumeration as text "value,name;value,name;..." (device parameter of that name).</summary>
        public string FncEnumFromDdm2String(string enumName)
        {
            return Convert.ToString(Manager.GetValue(enumName), CultureInfo.InvariantCulture);
        }

        public void CloseActivex(string invokeId)
        {
            Manager.CloseActivex(invokeId);
        }

        /// <summary>Reads every registered device item from the device (shadow) and takes it into the dataset.</summary>
        public GeneralCodes LoadFromDevice(string name)
        {
            if (!Manager.Device.Connected)
            {
                return GeneralCodes.EXE_ERR;
            }
            foreach (string itemName in items.Keys.ToList())
            {
                object value;
                if (Manager.Device.Values.TryGetValue(itemName, out value))
                {
                    Manager.PutValue(itemName, value);
                }
            }
            return GeneralCodes.ALL_OK;
        }

        /// <summary>Takes the stored dataset back into every registered device item.</summary>
        public GeneralCodes LoadFromDatabase(string name)
        {
            foreach (string itemName in items.Keys.ToList())
            {
                object stored;
                if (Manager.Database.TryGetValue(itemName, out stored))
                {
                    Manager.PutValue(itemName, stored);
                }
            }
            return GeneralCodes.ALL_OK;
        }

        public void Dispose()
        {
            foreach (DTGSVItem item in items.Values.SelectMany(r => r).ToList())
            {
                UnRegister(item);
            }
        }
    }
}
