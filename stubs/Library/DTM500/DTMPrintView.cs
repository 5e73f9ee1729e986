// Stand-in for the host's print view: a view that, once registered at the item manager, reads the print file
// the plug-in names in &&private&&PRINT_FILE; Show records it with the dataset's parameter values it would print
// and shows them in a plain window.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class DTMPrintView : IView
    {
        private const string PRINT_FILE = "&&private&&PRINT_FILE";
        private IAppletItemManager manager;
        private int viewHandle = -1;
        private int fileHandle = -1;

        /// <summary>Print file of the last print shown.</summary>
        public static string LastPrintFile { get; set; }

        /// <summary>Parameter values (name, value as text) of the last print shown.</summary>
        public static IDictionary<string, string> LastPrintValues { get; set; }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            manager = clsAppletItemManager;
            viewHandle = lViewHandle;
            manager.fncRegisterViewAtAppletItem(PRINT_FILE, false, viewHandle, ref fileHandle, (int)DataTypeId.ascii_T, 0);
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            string file = null;
            if (manager != null && fileHandle >= 0)
            {
                manager.fncGetAsString(fileHandle, ref file, false);
            }
            LastPrintFile = file ?? string.Empty;
            LastPrintValues = new SortedDictionary<string, string>();
            AppletItemManager items = manager as AppletItemManager;
            if (items != null)
            {
                foreach (string name in items.Device.Values.Keys)
                {
                    LastPrintValues[name] = System.Convert.ToString(items.GetValue(name), CultureInfo.InvariantCulture);
                }
            }
            ShowWindow.Show("Print", "Print file: " + LastPrintFile + "\r\n" + string.Join("\r\n", LastPrintValues.Select(v => v.Key + " = " + v.Value).ToArray()));
            return Destroy();
        }

        /// <summary>The print view leaves the item manager once it has printed.</summary>
        public ViewResult Destroy()
        {
            if (manager != null)
            {
                if (fileHandle >= 0) manager.fncUnRegisterViewAtAppletItem(viewHandle, fileHandle, false);
                manager.fncUnRegisterView(this);
                manager = null;
            }
            return ViewResult.OK;
        }

        public ViewResult Hide() { return ViewResult.OK; }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.OK; }
    }
}
