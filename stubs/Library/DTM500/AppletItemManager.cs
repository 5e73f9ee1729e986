// Stand-in for the library's applet item manager: holds the items of one DTM instance (device parameters, frame
// items "&&...", sequences, HART command records) by name and handle, each with a current, shadow and old value,
// notifies every view registered at an item through IView.NotifyChanged, and runs the sequences of the program's
// Sequence.xml against the simulated device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Stubs.Device;

namespace DRAVEVIO.DTM500.Library
{
    public class AppletItemManager : IAppletItemManager
    {
        /// <summary>lStateInfo bit sent with a change of the shadow (device) value.</summary>
        public const int SHADOW_CHANGE = 8;

        private sealed class Item
        {
            public int Handle;
            public string Name;
            public DTGSVItemType Kind;
            public object Current;
            public object Shadow;
            public object Old;
            public int[] Response = new int[3];
            public RecordState? Answer;
            public readonly List<KeyValuePair<int, bool>> Views = new List<KeyValuePair<int, bool>>();
        }

        private sealed class Step
        {
            public bool Write;
            public string Record;
            public int Command;
            public string[] Items;
        }

        private readonly Dictionary<string, Item> byName = new Dictionary<string, Item>();
        private readonly Dictionary<int, Item> byHandle = new Dictionary<int, Item>();
        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();
        private readonly Dictionary<string, List<Step>> sequences = new Dictionary<string, List<Step>>();
        private readonly Dictionary<string, List<string>> pendingAdjust = new Dictionary<string, List<string>>();
        private readonly HashSet<string> running = new HashSet<string>();
        private readonly HashSet<string> aborted = new HashSet<string>();
        private int nextHandle = 1;
        private int nextView = 1;

        public SimulatedDevice Device { get; private set; }

        /// <summary>The stored dataset of the DTM instance (the device's values when the instance was made).</summary>
        public Dictionary<string, object> Database { get; private set; }

        /// <summary>Set by the frame: creates the view named by class name (fncStartFormbyRef).</summary>
        public Func<string, IView> FormStarter { get; set; }

        /// <summary>Raised when a view asks the frame to close it (DTGSVItems.CloseActivex), with its invoke id.</summary>
        public event Action<string> CloseActivexRequested;

        /// <summary>Raised after every change of an item's current value (name), for the frame window.</summary>
        public event Action<string> ItemChanged;

        /// <summary>The dataset starts with the device's values and the DTM's own items of the file localItemsFile
        /// (name=value lines, not on the device), then those of its device type's file beside it (dtm-local-50.txt);
        /// sequences come from the Sequence.xml file.</summary>
        public AppletItemManager(SimulatedDevice device, string sequenceFile, string localItemsFile)
        {
            Device = device;
            Database = new Dictionary<string, object>(device.Values);
            foreach (var kv in device.Values)
            {
                // Until a value changes, its old value is the value itself (a view comparing old and current sees no change).
                Item item = Create(kv.Key, DTGSVItemType.DeviceData);
                item.Current = item.Old = kv.Value;
            }
            string typeFile = Path.Combine(Path.GetDirectoryName(localItemsFile), Path.GetFileNameWithoutExtension(localItemsFile)
                + "-" + device.DeviceType.ToString(CultureInfo.InvariantCulture) + ".txt");
            foreach (var kv in new[] { localItemsFile, typeFile }.Where(File.Exists).SelectMany(SimulatedDevice.ReadLines))
            {
                (Find(kv.Key) ?? Create(kv.Key, DTGSVItemType.DeviceData)).Current = SimulatedDevice.Parse(kv.Value);
            }
            var doc = new XmlDocument();
            doc.Load(sequenceFile);
            foreach (XmlElement seq in doc.SelectNodes("//Sequence"))
            {
                var steps = new List<Step>();
                foreach (XmlElement st in seq.ChildNodes.OfType<XmlElement>())
                {
                    string record = st.GetAttribute("record");
                    string cmd = st.HasAttribute("command") ? st.GetAttribute("command") : record.Split('_')[2];
                    steps.Add(new Step
                    {
                        Write = st.Name == "Write",
                        Record = record,
                        Command = int.Parse(cmd, CultureInfo.InvariantCulture),
                        Items = st.GetAttribute("items").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    });
                }
                sequences[seq.GetAttribute("name")] = steps;
                Create(seq.GetAttribute("name"), DTGSVItemType.Sequence).Current = (int)Sequence.READY;
            }
        }

        #region items

        private Item Create(string name, DTGSVItemType kind)
        {
            var item = new Item { Handle = nextHandle++, Name = name, Kind = kind };
            byName[name] = item;
            byHandle[item.Handle] = item;
            return item;
        }

        /// <summary>An item exists when the dataset or Sequence.xml holds it; frame items (&&...) and HART command
        /// records (HART_CMD_...) are created on first use.</summary>
        private Item Find(string name)
        {
            Item item;
            if (name == null)
            {
                return null;
            }
            if (byName.TryGetValue(name, out item))
            {
                return item;
            }
            if (name.StartsWith("&&", StringComparison.Ordinal))
            {
                return Create(name, DTGSVItemType.DeviceData);
            }
            if (name.StartsWith("HART_CMD_", StringComparison.Ordinal))
            {
                var rec = Create(name, DTGSVItemType.Record);
                rec.Current = (int)RecordState.RE_RESET;
                return rec;
            }
            return null;
        }

        private Item Get(int handle)
        {
            Item item;
            byHandle.TryGetValue(handle, out item);
            return item;
        }

        /// <summary>Current (or shadow) value of an item by name; null for an unknown item.</summary>
        public object GetValue(string name, bool shadow = false)
        {
            Item item = Find(name);
            return item == null ? null : (shadow ? ShadowOf(item) : item.Current);
        }

        /// <summary>Shadow value: while the device is connected, the device's own value of a device parameter (online);
        /// otherwise the value last read from it.</summary>
        private object ShadowOf(Item item)
        {
            object value;
            return Device.Connected && Device.Values.TryGetValue(item.Name, out value) ? value : item.Shadow;
        }

        public object GetOldValue(string name)
        {
            Item item = Find(name);
            return item == null ? null : item.Old;
        }

        /// <summary>Writes the current value of an item by name and notifies its views on a change.</summary>
        public GeneralCodes PutValue(string name, object value)
        {
            Item item = Find(name);
            if (item == null)
            {
                return GeneralCodes.EXE_ERR;
            }
            SetValue(item, value, false);
            return GeneralCodes.ALL_OK;
        }

        private static bool Same(object a, object b)
        {
            if (a is int[] && b is int[])
            {
                return ((int[])a).SequenceEqual((int[])b);
            }
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
            }
            return Equals(a, b);
        }

        private void SetValue(Item item, object value, bool shadow)
        {
            if (Same(shadow ? item.Shadow : item.Current, value))
            {
                return;
            }
            if (shadow)
            {
                item.Shadow = value;
            }
            else
            {
                item.Old = item.Current;
                item.Current = value;
            }
            Notify(item, shadow, shadow ? SHADOW_CHANGE : 0);
            if (!shadow && ItemChanged != null)
            {
                ItemChanged(item.Name);
            }
        }

        /// <summary>Calls NotifyChanged once on every view registered at the item (for a shadow change: every view
        /// registered for the shadow value).</summary>
        private void Notify(Item item, bool shadow, int stateInfo)
        {
            var targets = item.Views.Where(v => !shadow || v.Value).Select(v => v.Key).Distinct().ToList();
            foreach (int viewHandle in targets)
            {
                IView view;
                if (views.TryGetValue(viewHandle, out view))
                {
                    view.NotifyChanged(item.Handle, shadow, stateInfo, 0);
                }
            }
        }

        #endregion

        #region IAppletItemManager

        public GeneralCodes GetItemHandle(string name, out int handle)
        {
            Item item = Find(name);
            handle = item == null ? 0 : item.Handle;
            return item == null ? GeneralCodes.EXE_ERR : GeneralCodes.ALL_OK;
        }

        public void fncGetAsString(int handle, ref string value, bool shadow)
        {
            Item item = Get(handle);
            if (item != null)
            {
                value = AsText(shadow ? ShadowOf(item) : item.Current);
            }
        }

        private static string AsText(object value)
        {
            int[] chars = value as int[];
            if (chars != null)
            {
                return new string(chars.Select(c => (char)c).ToArray());
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public void fncGetFloatValue(int handle, ref float value)
        {
            Item item = Get(handle);
            if (item != null)
            {
                value = Convert.ToSingle(item.Current, CultureInfo.InvariantCulture);
            }
        }

        public void fncGetHartDate(int handle, ref int[] value, bool shadow)
        {
            Item item = Get(handle);
            if (item != null)
            {
                value = (shadow ? ShadowOf(item) : item.Current) as int[];
            }
        }

        public void fncGetOctetsValue(int handle, ref int[] value)
        {
            Item item = Get(handle);
            int[] octets = item == null ? null : item.Current as int[];
            if (octets != null)
            {
                value = (int[])octets.Clone();
            }
        }

        public GeneralCodes fncGetUInt(int handle, ref double value, bool shadow)
        {
            Item item = Get(handle);
            if (item == null)
            {
                return GeneralCodes.EXE_ERR;
            }
            value = Convert.ToDouble(shadow ? ShadowOf(item) : item.Current, CultureInfo.InvariantCulture);
            return GeneralCodes.ALL_OK;
        }

        public GeneralCodes fncPutFloatValue(int handle, float value)
        {
            return Put(handle, (double)value);
        }

        public GeneralCodes fncPutStringValue(int handle, string value)
        {
            return Put(handle, value);
        }

        public GeneralCodes fncPutUIntValue(int handle, double value)
        {
            return Put(handle, (int)value);
        }

        /// <summary>Writes a text; an item that holds a number takes the text as a number.</summary>
        public GeneralCodes fncPutValueAsString(int handle, string value)
        {
            Item item = Get(handle);
            if (item != null && !(item.Current is string) && item.Current is IConvertible)
            {
                double number;
                if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    return GeneralCodes.EXE_ERR;
                }
                return Put(handle, number);
            }
            return Put(handle, value);
        }

        private GeneralCodes Put(int handle, object value)
        {
            Item item = Get(handle);
            if (item == null)
            {
                return GeneralCodes.EXE_ERR;
            }
            SetValue(item, value, false);
            return GeneralCodes.ALL_OK;
        }

        /// <summary>Registers a view (AlwaysView, a view or a calibration page) and hands it this manager.</summary>
        public GeneralCodes fncRegisterView(IView view)
        {
            int handle = nextView++;
            views[handle] = view;
            ViewResult result = view.SetAppletItemManagRef(handle, this);
            return result == ViewResult.ALL_OK ? GeneralCodes.ALL_OK : GeneralCodes.EXE_ERR;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int handle, int group, int dataType)
        {
            Item item = Find(name);
            if (item == null)
            {
                return GeneralCodes.EXE_ERR;
            }
            // Each registration counts: the view stays registered until its last unregistration.
            item.Views.Add(new KeyValuePair<int, bool>(viewHandle, shadow));
            handle = item.Handle;
            return GeneralCodes.ALL_OK;
        }

        public GeneralCodes fncStartFormbyRef(ref IView view, string className)
        {
            view = FormStarter == null ? null : FormStarter(className);
            return view == null ? GeneralCodes.EXE_ERR : GeneralCodes.ALL_OK;
        }

        public void fncUnRegisterView(IView view)
        {
            foreach (int handle in views.Where(v => ReferenceEquals(v.Value, view)).Select(v => v.Key).ToList())
            {
                views.Remove(handle);
                foreach (Item item in byName.Values)
                {
                    item.Views.RemoveAll(v => v.Key == handle);
                }
            }
        }

        public object fncUnRegisterViewAtAppletItem(int viewHandle, int handle, bool shadow)
        {
            Item item = Get(handle);
            if (item == null)
            {
                return GeneralCodes.EXE_ERR;
            }
            item.Views.Remove(new KeyValuePair<int, bool>(viewHandle, shadow));
            return GeneralCodes.ALL_OK;
        }

        /// <summary>Passes a view the current values of the data items it registered (NotifyChanged on each), as the
        /// host does once the view is shown.</summary>
        public void Refresh(IView view)
        {
            foreach (int viewHandle in views.Where(v => ReferenceEquals(v.Value, view)).Select(v => v.Key).ToList())
            {
                foreach (Item item in byHandle.Values.Where(i => i.Kind == DTGSVItemType.DeviceData && i.Views.Any(v => v.Key == viewHandle)).OrderBy(i => i.Handle).ToList())
                {
                    view.NotifyChanged(item.Handle, false, 0, 0);
                }
            }
        }

        /// <summary>Asks the frame to close the view with this invoke id.</summary>
        public void CloseActivex(string invokeId)
        {
            if (CloseActivexRequested != null)
            {
                CloseActivexRequested(invokeId);
            }
        }

        #endregion

        #region sequences

        /// <summary>Sets the state of a sequence item and notifies its views (each state is reported, also a repeated one).</summary>
        private void SetState(Item item, Sequence state)
        {
            item.Current = (int)state;
            Notify(item, false, 0);
        }

        /// <summary>
        /// Runs a sequence of Sequence.xml against the device: Activated, Running (not when forced: a forced sequence
        /// runs at once), then each HART command record in
        /// order (a read puts the device's values into the shadow values, a write sends the current values to the
        /// device), then READ_ACTIVE / WRITE_ACTIVE for the kinds of transfer done, then READY. DOAction(ABORT) stops
        /// the remaining records and ends the sequence with READY only. The values read reach the current values
        /// with Adjust.
        /// </summary>
        public GeneralCodes RunSequence(string name, bool forced = false)
        {
            List<Step> steps;
            Item item = Find(name);
            if (item == null || !sequences.TryGetValue(name, out steps) || !Device.Connected)
            {
                return GeneralCodes.EXE_ERR;
            }
            if (running.Contains(name))
            {
                return GeneralCodes.ERR_SEQ_ALREADY_RUNNING;
            }
            running.Add(name);
            aborted.Remove(name);
            var read = new List<string>();
            bool wrote = false, readAny = false;
            if (!forced)
            {
                SetState(item, Sequence.Activated);
                SetState(item, Sequence.Running);
            }
            foreach (Step step in steps)
            {
                if (aborted.Contains(name))
                {
                    break;
                }
                if (!Transmit(step))
                {
                    continue;
                }
                wrote |= step.Write;
                readAny |= !step.Write;
                foreach (string itemName in step.Items)
                {
                    Item data = Find(itemName);
                    if (data == null)
                    {
                        continue;
                    }
                    if (step.Write)
                    {
                        Device.Values[itemName] = data.Current;
                        SetValue(data, data.Current, true);
                    }
                    else
                    {
                        object value;
                        Device.Values.TryGetValue(itemName, out value);
                        SetValue(data, value, true);
                        read.Add(itemName);
                    }
                }
            }
            if (!aborted.Contains(name))
            {
                if (wrote)
                {
                    SetState(item, Sequence.WRITE_ACTIVE);
                }
                if (readAny)
                {
                    pendingAdjust[name] = read;
                    SetState(item, Sequence.READ_ACTIVE);
                }
            }
            running.Remove(name);
            SetState(item, Sequence.READY);
            return GeneralCodes.ALL_OK;
        }

        /// <summary>Copies the values the last run read (shadow) into the current values: ADJUST_ACTIVE, copy, READY.
        /// Nothing to adjust gives ERR_NO_CHANGES.</summary>
        public GeneralCodes AdjustSequence(string name)
        {
            List<string> read;
            Item item = Find(name);
            if (item == null || !pendingAdjust.TryGetValue(name, out read))
            {
                return GeneralCodes.ERR_NO_CHANGES;
            }
            pendingAdjust.Remove(name);
            SetState(item, Sequence.ADJUST_ACTIVE);
            foreach (string itemName in read)
            {
                Item data = Find(itemName);
                SetValue(data, data.Shadow, false);
            }
            SetState(item, Sequence.READY);
            return GeneralCodes.ALL_OK;
        }

        /// <summary>RUN, ResumeFinish, ActNotifyEvent and Invalidated acknowledge a state; ABORT stops a running
        /// sequence after the record being sent.</summary>
        public GeneralCodes SequenceAction(string name, Sequence action)
        {
            if (!sequences.ContainsKey(name))
            {
                return GeneralCodes.EXE_ERR;
            }
            if (action == Sequence.ABORT)
            {
                if (!running.Contains(name))
                {
                    return GeneralCodes.EXE_ERR;
                }
                aborted.Add(name);
            }
            return GeneralCodes.ALL_OK;
        }

        #endregion

        #region records

        /// <summary>
        /// Sends one HART command. The device answers with its response code for the command; 0 transfers the data.
        /// Any other code puts the record into RESPONSE_ERROR (FATAL_ERROR for a communication error, 128 and up) and
        /// notifies the record's views, whose answer decides: PRE_RESEND sends the command again, anything else
        /// (RE_RESET, ERROR_RESPONSE or no answer) skips the data of this command.
        /// </summary>
        private bool Transmit(Step step)
        {
            Item record = Find(step.Record);
            for (int sent = 0; sent < 10; sent++)
            {
                int code = Device.ResponseCode(step.Command);
                record.Response = new[] { step.Command, code, 0 };
                if (code == 0)
                {
                    record.Current = (int)RecordState.RE_RESET;
                    return true;
                }
                record.Answer = null;
                record.Current = (int)(code >= 128 ? RecordState.FATAL_ERROR : RecordState.RESPONSE_ERROR);
                Notify(record, false, 0);
                if (record.Answer != RecordState.PRE_RESEND)
                {
                    return false;
                }
            }
            return false;
        }

        public RecordState RecordStateOf(string name)
        {
            Item record = Find(name);
            return record == null ? RecordState.RE_RESET : (RecordState)Convert.ToInt32(record.Current, CultureInfo.InvariantCulture);
        }

        public int[] RecordResponse(string name)
        {
            Item record = Find(name);
            return record == null ? new int[3] : (int[])record.Response.Clone();
        }

        /// <summary>A view's answer to a record state: it becomes the record's state.</summary>
        public GeneralCodes RecordAction(string name, RecordState action)
        {
            Item record = Find(name);
            if (record == null || record.Kind != DTGSVItemType.Record)
            {
                return GeneralCodes.EXE_ERR;
            }
            record.Answer = action;
            record.Current = (int)action;
            return GeneralCodes.ALL_OK;
        }

        #endregion
    }
}
