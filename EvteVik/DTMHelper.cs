using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace EvteVik
{
    /// <summary>
    /// Shared helpers of the views: the references a view hands over when it starts, and the navigation
    /// tree of a view.
    /// </summary>
    internal static class DTMHelper
    {
        /// <summary>The always-view of the running view; it localises the tree texts.</summary>
        internal static IAlwaysView objAlwaysView;

        internal static IDlg objDlg;

        /// <summary>The items of the running view.</summary>
        internal static DTGSVItems objSvItems;

        /// <summary>
        /// Fills the tree in place with one root and the view's pages below it, each node showing the
        /// localised text of its resource key (the key is the node's Name). An unknown view or a missing
        /// always-view leaves the tree empty.
        /// </summary>
        internal static void MakeTree(ref RadTreeView tree, string viewName)
        {
            tree.Nodes.Clear();
            if (objAlwaysView == null)
            {
                return;
            }

            switch (viewName)
            {
                case "Resets":
                    {
                        RadTreeNode root = AddNode(tree.Nodes, "DTM_EXTRAS_RESET");
                        AddNode(root.Nodes, "DTM_EXTRAS_COMM");
                        break;
                    }
                case "Calibration":
                    {
                        RadTreeNode root = AddNode(tree.Nodes, DTMConstants.MENU_CALIBRATION);
                        // The first page is the one Calibration opens for the device type.
                        switch (DeviceInfo.DeviceProperty.nDeviceType)
                        {
                            case Constants.EC_DEVICE:
                            case Constants.TE_DEVICE:
                                AddNode(root.Nodes, "DTM_CAL_COND_CONCEN_CAL");
                                break;
                            case Constants.TC_DEVICE:
                                AddNode(root.Nodes, "DTM_PV_ZERO_CAL");
                                AddNode(root.Nodes, "DTM_PV_SPAN_CAL");
                                break;
                        }
                        AddNode(root.Nodes, "DTM_TEMP_CAL");
                        AddNode(root.Nodes, "DTM_EDIT_PV_TEMP_CAL");
                        AddNode(root.Nodes, "DTM_RST_PV_TEMP_CAL");
                        RadTreeNode trim = AddNode(root.Nodes, "DTM_ANALOG_OP_RTIM");
                        AddNode(trim.Nodes, "DTM_CAL_TRIM_4_MA");
                        AddNode(trim.Nodes, "DTM_CAL_TRIM_20_MA");
                        // Device type 51 zero-calibrates on the auto buffer page, so only 49 and 50 list
                        // the auto buffer calibration; Calibration enables it for a pH analyser only.
                        if (DeviceInfo.DeviceProperty.nDeviceType == Constants.EC_DEVICE || DeviceInfo.DeviceProperty.nDeviceType == Constants.TE_DEVICE)
                        {
                            AddNode(root.Nodes, "DTM_PERFORM_AUTO_BUFF_CAL");
                        }
                        break;
                    }
            }
        }

        private static RadTreeNode AddNode(RadTreeNodeCollection nodes, string key)
        {
            RadTreeNode node = new RadTreeNode(objAlwaysView.LoadResString(key));
            node.Name = key;
            return nodes.Add(node);
        }
    }
}
