// Stand-in for the FDT frame's side of one DTM instance: the IDtm the views are given, which is also the
// IFDTManagerCallback. Start builds the device, the applet item manager and AlwaysView the way a host does.
using System;
using System.Collections.Generic;
using System.IO;
using DRAVEVIO.DTM500.Library;
using EvteVik;
using Jigfdt.Fdt100;
using Stubs.Device;

namespace Frame
{
    public class FrameDtm : IDtm, IFDTManagerCallback
    {
        public AppletItemManager Items { get; private set; }

        public SimulatedDevice Device { get; private set; }

        public AlwaysView AlwaysView { get; private set; }

        /// <summary>Result of registering AlwaysView (its SetAppletItemManagRef).</summary>
        public GeneralCodes RegisterResult { get; private set; }

        /// <summary>
        /// Creates the device of the type (values from its data file, changed by deviceValues; a name starting with
        /// "&&" sets a frame item instead), the applet item manager and AlwaysView; initializes and registers
        /// AlwaysView, shows it, passes it the items' values and connects the device.
        /// </summary>
        public static FrameDtm Start(int deviceType, IDictionary<string, string> deviceValues = null)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            var frameItems = new Dictionary<string, string>();
            var values = new Dictionary<string, string>();
            if (deviceValues != null)
            {
                foreach (var kv in deviceValues)
                {
                    (kv.Key.StartsWith("&&", StringComparison.Ordinal) ? frameItems : values)[kv.Key] = kv.Value;
                }
            }
            var dtm = new FrameDtm();
            dtm.Device = SimulatedDevice.Load(deviceType, root, values);
            dtm.Items = new AppletItemManager(dtm.Device, Path.Combine(root, "Sequence.xml"), Path.Combine(root, "Device", "dtm-local.txt"));
            dtm.SetFrameItem("&&private&&Connect", (int)ConnectState.ConnectNo);
            dtm.SetFrameItem("&&private&&CountryCode", 1033);
            dtm.SetFrameItem("&&private&&UserLevel", (int)SV4USER.Maintenance);
            dtm.SetFrameItem("&&private_Fdt&&Locked", false);
            dtm.SetFrameItem("&&private_PM&&TagName", dtm.Items.GetValue("tag"));
            dtm.SetFrameItem("&&private_PM&&Descriptor", dtm.Items.GetValue("descriptor"));
            foreach (var kv in frameItems)
            {
                dtm.SetFrameItem(kv.Key, SimulatedDevice.Parse(kv.Value));
            }

            dtm.AlwaysView = new AlwaysView();
            ((IDTMStartAlwaysCallback)dtm.AlwaysView).Initialize(dtm);
            dtm.RegisterResult = dtm.Items.fncRegisterView(dtm.AlwaysView);
            ((IView)dtm.AlwaysView).Show();
            dtm.Items.Refresh(dtm.AlwaysView);
            dtm.Connect();
            return dtm;
        }

        public void Connect()
        {
            Device.Connected = true;
            SetFrameItem("&&private&&Connect", (int)ConnectState.DEVICECONNECTED);
        }

        public void Disconnect()
        {
            Device.Connected = false;
            SetFrameItem("&&private&&Connect", (int)ConnectState.ConnectNo);
        }

        /// <summary>Sets a frame-side item (&&private&&UserLevel, &&private&&CountryCode, ...).</summary>
        public void SetFrameItem(string name, object value)
        {
            Items.PutValue(name, value);
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return Items;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return AlwaysView;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return Items.fncRegisterView(view) == GeneralCodes.ALL_OK;
        }

        public void OnItemListChanged(ItemListtype type)
        {
        }

        public void ProcessAuditTrailVariableEvent(string parameter, string changedFrom, string changedTo)
        {
        }

        public void ReleaseStartAlwaysViewRef()
        {
            AlwaysView = null;
        }
    }
}
