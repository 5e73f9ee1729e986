// Stand-in for the library's control/item handler of a view: binds each item control of the view (text,
// combo and label controls) to its device item, and keeps track of the edits made in them: which are
// modified, which are invalid; commits or discards them for the whole view. The enumeration texts of an item
// are device data, offered as the item &&Enum&&<item> = "value,text;value,text;...".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGCtrlItemHandler : UserControl
    {
        private readonly List<IItemControl> bound = new List<IItemControl>();

        /// <summary>True while the handler has the view's controls bound.</summary>
        public bool RegisterStatus { get; set; }

        /// <summary>Binds every item control inside the view (the resource, or else the handler's parent) to its items.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            UnRegister();
            Control root = (resource as Control) ?? Parent;
            if (root != null)
            {
                Collect(root);
            }
            foreach (IItemControl control in bound)
            {
                control.Register(appletItemManager, resource);
            }
            RegisterStatus = true;
        }

        private void Collect(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                IItemControl itemControl = child as IItemControl;
                if (itemControl != null)
                {
                    // A control already bound by another handler (a hosted view's own) is left to it.
                    if (!itemControl.IsBound)
                    {
                        bound.Add(itemControl);
                    }
                    continue;
                }
                Collect(child);
            }
        }

        public void UnRegister()
        {
            foreach (IItemControl control in bound)
            {
                control.UnRegister();
            }
            bound.Clear();
            RegisterStatus = false;
        }

        /// <summary>
        /// Invalid if any control holds invalid data, else Modified if any holds an edit, else Unchanged. An entry
        /// still being typed is taken first, as leaving its box would.
        /// </summary>
        public DataState ControlDataModifiedStatus()
        {
            DataState state = DataState.Unchanged;
            foreach (IItemControl control in bound)
            {
                control.AcceptEdit();
                if (control.State == DataState.Invalid)
                {
                    return DataState.Invalid;
                }
                if (control.State == DataState.Modified)
                {
                    state = DataState.Modified;
                }
            }
            return state;
        }

        /// <summary>The edits written to the items become their values; invalid entries are dropped.</summary>
        public void CommitDataChanges()
        {
            foreach (IItemControl control in bound)
            {
                control.AcceptEdit();
                control.Commit();
            }
        }

        /// <summary>The items get back the values they had before the edits, and the controls show them.</summary>
        public void DiscardDataChanges()
        {
            foreach (IItemControl control in bound)
            {
                control.Discard();
            }
        }
    }

    /// <summary>An item control as the handler sees it.</summary>
    internal interface IItemControl
    {
        bool IsBound { get; }
        DataState State { get; }
        void Register(IAppletItemManager manager, IResource resource);
        void UnRegister();
        void AcceptEdit();
        void Commit();
        void Discard();
    }

    /// <summary>
    /// The link of one control to the item manager: registered there as a view, at each item the control
    /// shows; reads and writes item values as strings and hands item notifications to the control.
    /// </summary>
    internal sealed class ItemLink : IView
    {
        private readonly Control owner;
        private readonly Action<string> changed;
        private readonly Dictionary<string, int> handles = new Dictionary<string, int>();
        private IAppletItemManager manager;
        private int viewHandle = -1;

        internal ItemLink(Control owner, Action<string> changed)
        {
            this.owner = owner;
            this.changed = changed;
        }

        internal IAppletItemManager Manager { get { return manager; } }

        internal bool Register(IAppletItemManager appletItemManager, IEnumerable<string> names)
        {
            manager = appletItemManager;
            if (manager == null || manager.fncRegisterView(this) != GeneralCodes.Ok)
            {
                manager = null;
                return false;
            }
            foreach (string name in names)
            {
                if (string.IsNullOrEmpty(name) || handles.ContainsKey(name)) continue;
                int handle = -1;
                if (manager.fncRegisterViewAtAppletItem(name, false, viewHandle, ref handle, 0, 0) == GeneralCodes.Ok && handle >= 0)
                {
                    handles[name] = handle;
                }
            }
            return true;
        }

        internal void UnRegister()
        {
            if (manager == null) return;
            foreach (int handle in handles.Values)
            {
                manager.fncUnRegisterViewAtAppletItem(viewHandle, handle, false);
            }
            manager.fncUnRegisterView(this);
            handles.Clear();
            manager = null;
        }

        internal bool Has(string name)
        {
            return !string.IsNullOrEmpty(name) && handles.ContainsKey(name);
        }

        /// <summary>The item's value as text, or null when the item is unknown or has no value.</summary>
        internal string Get(string name)
        {
            if (!Has(name)) return null;
            string value = null;
            manager.fncGetAsString(handles[name], ref value, false);
            return string.IsNullOrEmpty(value) ? null : value;
        }

        internal double? GetNumber(string name)
        {
            double number;
            string text = Get(name);
            if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return null;
        }

        internal int[] GetOctets(string name)
        {
            if (!Has(name)) return null;
            int[] octets = null;
            manager.fncGetOctetsValue(handles[name], ref octets);
            return (octets == null || octets.Length == 0) ? null : octets;
        }

        internal bool Put(string name, string value)
        {
            return Has(name) && manager.fncPutValueAsString(handles[name], value) == GeneralCodes.Ok;
        }

        /// <summary>The text of a resource key from the view's resources; the key itself when they give none.</summary>
        internal static string Translate(IResource resource, string key)
        {
            if (string.IsNullOrEmpty(key) || resource == null) return key;
            string text = resource.GetTextFromResource(key);
            return string.IsNullOrEmpty(text) ? key : text;
        }

        /// <summary>Prefix of the item that holds an item's enumeration texts, "value,text;value,text;...".</summary>
        internal const string ENUMERATION = "&&Enum&&";

        /// <summary>The entries (value, text) of an enumeration item in device order, or null when it has none.</summary>
        internal IList<KeyValuePair<int, string>> GetEnumeration(string name)
        {
            string texts = string.IsNullOrEmpty(name) ? null : Get(ENUMERATION + name);
            if (texts == null) return null;
            List<KeyValuePair<int, string>> entries = new List<KeyValuePair<int, string>>();
            foreach (string entry in texts.Split(';'))
            {
                int comma = entry.IndexOf(',');
                int value;
                if (comma > 0 && int.TryParse(entry.Substring(0, comma).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                {
                    entries.Add(new KeyValuePair<int, string>(value, entry.Substring(comma + 1)));
                }
            }
            return entries;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            viewHandle = lViewHandle;
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            foreach (KeyValuePair<string, int> entry in handles)
            {
                if (entry.Value != lAppletItemHandle) continue;
                string name = entry.Key;
                if (owner.InvokeRequired && owner.IsHandleCreated)
                {
                    owner.BeginInvoke(new MethodInvoker(delegate { changed(name); }));
                }
                else
                {
                    changed(name);
                }
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show() { return ViewResult.OK; }

        ViewResult IView.Hide() { return ViewResult.OK; }

        ViewResult IView.Destroy() { return ViewResult.OK; }
    }
}
