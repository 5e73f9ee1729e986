/*
 * Hosts the calibration pages of a device DTM as an FDT ActiveX user control. A navigation tree
 * sits on the left, and the child calibration views are stacked in pnlMain, where ShowControl
 * shows one at a time. Init takes the FDT manager and always view from the DTM and registers the
 * view. SetAppletItemManagRef reads the always view's country code, so it has to follow Init; it
 * builds svItems, registers the applet items this control reacts to and wires the child views.
 * NotifyChanged then tracks lock state, units, analyzer type, connection and data source, and
 * passes common items on to their sequences. Child views ask for their next step through OnShowGUI
 * and showGUI, and PrepareToRelease ends with Cleanup, which drops every registration.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;

namespace EvteVik
{
    /// <summary>
    /// To handle the Calibration views
    /// </summary>
    public sealed partial class Calibration : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        
        #region Fields and Properties

        //Start Variables
        private DTGSVItems svItems = null;
        /// <summary>
        /// FDT manager callback taken from the DTM in Init. It supplies the always view and applet
        /// item manager and receives audit trail events. Cleanup sets it back to null.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef = null;
        /// <summary>
        /// Always view from the FDT manager. It supplies resource strings, culture, user level and
        /// connection state, and RegisterControls hands it to the child pages. It is null before
        /// Init and after Cleanup, and the IResource members and ApplyUserAccess check for that.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Message dialog instance, fetched in SetAppletItemManagRef. While it is null, the
        /// single-argument CloseOnError returns without doing anything.
        /// </summary>
        private IDlg objDlg = null;
        /// <summary>
        /// Help dialog created in the constructor. Both help paths use it to open the help file for
        /// the frame's country code.
        /// </summary>
        private IDlgHelp objHelp = null;
        /// <summary>
        /// Holds this control typed as IView, so Init can pass it by ref to the FDT registration
        /// and form start calls.
        /// </summary>
        private IView objIView;
        /// <summary>
        /// Applet item manager. Init sets it and SetAppletItemManagRef sets it again; it registers
        /// the child pages, the private FDT items and the print view.
        /// </summary>
        private IAppletItemManager objAppManager;        
        /// <summary>
        /// Page node currently shown in bold. ShowControl's node loop sets it, and UpdateDisplay,
        /// BoldNode and the tree click handler read it. It stays null until some page name has
        /// matched a first-level node.
        /// </summary>
        RadTreeNode lastSelectedNode;
        /// <summary>
        /// Invoke id passed to Init. Every call that closes the ActiveX through
        /// svItems.CloseActivex passes it back.
        /// </summary>
        private string strInvokeID = null;
        private string strComponentName = "Calibration";
        private bool blnDisposed = false;
        /// <summary>
        /// Handles for the three private FDT items. SetAppletItemManagRef fills them by ref when it
        /// registers the items and uses them right afterwards to unregister the items. They hold -1
        /// until then.
        /// </summary>
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Current data source as last notified through the
        /// &amp;&amp;private&amp;&amp;CurrentSource item. OnDBClicked writes 1 for database data
        /// and OnDVCClicked writes 2 for device data; 0 is the start value, before any
        /// notification.
        /// </summary>
        private double dblDataSet = 0;
        /// <summary>
        /// Connection flag taken from the &amp;&amp;private&amp;&amp;Connect item; any nonzero
        /// value counts as connected.
        /// </summary>
        private bool blnConnected = false;
        // End

        //Resource Strings for Jump Nodes
        private string calPVManual, calPVZero, calPVSpan,calAutoBuffSetup, calAutoBuffCal, calTemp, calEditPVTemp, calRstPVTemp, calAlarmLim, 
            calAnalogOpTrim, calAutoBuff, calOnePt, calTrim4mA, calTrim20mA,calPVTrend, calPVTrend1;
        

        /// <summary>
        /// Culture built from the always view's country code in SetAppletItemManagRef and rebuilt
        /// when the culture changes. It is used to convert item values and stays null until that
        /// method has run.
        /// </summary>
        internal System.Globalization.CultureInfo objCurrentCultureInfo;

        /// <summary>
        /// Node name last passed to SetNodeFont. The next call uses it to find the previous node
        /// and set it back to regular.
        /// </summary>
        string strLastSelectedNode = "";

        /// <summary>
        /// True only while analyzerType equals Constants.ANALYZER_PH. ReDrawTree uses it to enable
        /// or disable the auto buffer node, its subtree and auto_buffer_setup1.
        /// </summary>
        private bool blnAutoBuffer = false;
        /// <summary>
        /// Lock state of the FDT frame. ApplyUserAccess rereads it from its item each time. While
        /// it is set, the device and to-device buttons and the child pages' user access are turned
        /// off, unless the user level overrides them.
        /// </summary>
        private bool blnFdtLocked = false;
        /// <summary>
        /// Set while the DTM_ANALOG_OP_RTIM page is shown. Leaving that page while connected, or
        /// releasing the control, resets the fixed output values to 0 and writes them.
        /// </summary>
        private bool blnCurrenOutputView = false;
        /// <summary>
        /// Sequence most recently started by ExecuteSequence; each call replaces it.
        /// </summary>
        private DTGSequence seqCurrSequence = null;
        /// <summary>
        /// Created in SetAppletItemManagRef over svItems. NotifyChanged uses it to find sequences
        /// by item name, and ExecuteSequence and the state handler use it to register and
        /// unregister sequences.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Help topic id of the page shown. ShowControl sets it and IContextHelp.ContextHelpID
        /// returns it; it is 0 until a page has been shown.
        /// </summary>
        private int intHelpIndex = 0; 
        /// <summary>
        /// Flags for seqCurrSequence_SequenceStateChanged. They are set when a sequence reports a
        /// read or write state and cleared when it returns to its init state. They decide whether
        /// the sequence is adjusted before it is unregistered.
        /// </summary>
        private bool bCurrStateActive = false;
        private bool bReadSequence = false;
        private bool bWriteSequence = false;
        #endregion
        
        #region Constructor

        /// <summary>
        /// Builds the designer layout, then wires the header bar menu items, help button and close
        /// item. It hides the file, database and settings menu entries and keeps the navigation
        /// panel collapsed until MakeTree finds pages to list.
        /// </summary>
        public Calibration()
        {
            InitializeComponent();

            dtgHeaderBar1.DataBaseButtonClick += new EventHandler(OnDBClicked);
            dtgHeaderBar1.DeviceButtonClick += new EventHandler(OnDVCClicked);
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            // Both menu items start checked, matching the navigation and identification buttons
            // that the designer sets as checked.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);

            // Only the visibility of these menu items changes here; ApplyUserAccess later sets the
            // enabled state of the save item as well.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            // MakeTree opens the panel only when the root node has child pages.
            splitContainer1.Panel1Collapsed = true;
            
            // One help dialog serves both the menu item and F1 for the control's whole lifetime.
            objHelp = new DlgHelp();
            // F1 on the control opens the same help as the menu item and the header help button.
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
        }

        #endregion

        #region COM Registration

        /// <summary>
        /// Runs when the assembly is registered for COM. It adds the ActiveX control entries
        /// Control, MiscStatus, TypeLib and Version under the class's CLSID key in
        /// HKEY_CLASSES_ROOT.
        /// </summary>
        [ComRegisterFunction]
        private static void ComRegister(Type t)
        {
            // The key name uses the braced GUID form, CLSID\{...}. The key must already exist,
            // because OpenSubKey returns null for a missing key and the next call would then
            // throw.
            string keyName = "CLSID\\" + t.GUID.ToString("B");
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyName, true))
            {
                // The empty Control subkey marks the class as an ActiveX control; the Close
                // releases the handle at once.
                key.CreateSubKey("Control").Close();

                using (RegistryKey subKey = key.CreateSubKey("MiscStatus"))
                {
                    // The default value of MiscStatus is written as the fixed string shown, not as
                    // a number.
                    subKey.SetValue("", "131457");
                }

                using (RegistryKey subKey = key.CreateSubKey("TypeLib"))
                {
                    // The type library GUID is read from the assembly through Marshal and written
                    // in braced form.
                    Guid libId = Marshal.GetTypeLibGuidForAssembly(t.Assembly);
                    subKey.SetValue("", libId.ToString("B"));
                }

                using (RegistryKey subKey = key.CreateSubKey("Version"))
                {
                    System.Version ver = t.Assembly.GetName().Version;
                    string version = string.Format("{0}.{1}", ver.Major, ver.Minor);
                    if (version == "0.0")
                        version = "1.0";
                    subKey.SetValue("", version);
                }
            }
        }

        /// <summary>
        /// Removes the CLSID key together with every subkey that ComRegister wrote.
        /// </summary>
        [ComUnregisterFunction]
        private static void ComUnregister(Type t)
        {
            string keyName = "CLSID\\" + t.GUID.ToString("B");
            Registry.ClassesRoot.DeleteSubKeyTree(keyName);
        }

        #endregion

        /// <summary>
        /// Closes the ActiveX through svItems with the stored invoke id. Cleanup sets
        /// dtgCtrlItemHandler1 to null, so after a release Destroy skips the close and only reports
        /// success.
        /// </summary>
        ViewResult IView.Destroy()
        {
            if (dtgCtrlItemHandler1 != null)
                svItems.CloseActivex(strInvokeID);
            return ViewResult.succeeded;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.succeeded;
        }

        #region "IView's Notify Changes"

        /// <summary>
        /// Receives change notifications for the registered applet items. The item is found by its
        /// handle and its current value is read. The item name then selects the action, and common
        /// items with no case of their own go to the sequence with the same identifier. UI work is
        /// posted with BeginInvoke when the call arrives off the UI thread. Exceptions are logged,
        /// and success is still returned.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem;
            object varValue;
            int intUnit;

            int intAnalyzerType = 0;

            try
            {
                // Get the item
                objItem = svItems.GetItemByHandle(lAppletItemHandle);

                // Get its value
                varValue = svItems.GetItemCurrentValue(objItem);

                // We have device connection information
                if ((lStateInfo & 8) == 0)
                {
                    // Reached only when the bit with value 8 in lStateInfo is clear. For example,
                    // lStateInfo 1 passes, while 9 (8 | 1) skips every case and the method simply
                    // returns success.
                    switch (objItem.ItemName)
                    {
                        // The lock value is stored first; ApplyUserAccess, run on the UI thread,
                        // rereads the same item and updates the buttons and child pages.
                        case "&&private_Fdt&&Locked":
                            //Fetching Level
                            blnFdtLocked = Convert.ToBoolean(varValue, objCurrentCultureInfo.NumberFormat);
                            if (!InvokeRequired)
                                ApplyUserAccess();
                            else
                                this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
                            break;

                        case "temperatureUnit":
                            intUnit = Convert.ToInt32(svItems.GetItemCurrentValue("temperatureUnit", true), objCurrentCultureInfo.NumberFormat);
                            // Only the Celsius and Fahrenheit values are copied to
                            // dispTemperatureUnit; any other unit value leaves the display item as
                            // it was.
                            if (intUnit == (int)TemperatureUnit.cclTempUnitCELSIUS || intUnit == (int)TemperatureUnit.cclTempUnitFAHRENHEIT)
                                svItems.PutItemValue("dispTemperatureUnit", intUnit);
                            break;
                        case "primaryValueUnit":
                            // The primary value unit is copied to its display item without any
                            // check on its value.
                            intUnit = Convert.ToInt32(svItems.GetItemCurrentValue("primaryValueUnit", true), objCurrentCultureInfo.NumberFormat);
                            svItems.PutItemValue("dispPrimaryValueUnit", intUnit);
                            break;
                        case "analyzerType":
                            intAnalyzerType = Convert.ToInt32(svItems.GetItemCurrentValue("analyzerType", true),objCurrentCultureInfo.NumberFormat);
                            // blnAutoBuffer follows the analyzer type. The tree is then redrawn so
                            // the auto buffer node is enabled only for Constants.ANALYZER_PH.
                            switch (intAnalyzerType)
                            {
                                case Constants.ANALYZER_PH:                                    
                                    blnAutoBuffer = true;
                                    break;
                                default:
                                    blnAutoBuffer = false;
                                    break;
                            }

                            if (InvokeRequired)
                            {
                                MethodInvoker mi = delegate
                                {
                                    ReDrawTree(radTreeView1.Nodes);
                                };
                                BeginInvoke(mi);
                            }
                            else
                            {
                                ReDrawTree(radTreeView1.Nodes);
                            }

                            break;

                        case "&&private&&Connect":                            
                            // The value goes through double before bool, so any nonzero number
                            // counts as connected: 1 becomes 1.0 and then true, and 0 becomes
                            // false.
                            varValue = Convert.ToDouble(varValue, objCurrentCultureInfo.NumberFormat);
                            blnConnected = Convert.ToBoolean(varValue, objCurrentCultureInfo.NumberFormat);
                            
                            // When disconnected, the whole control is disabled and the current
                            // source is set to the database; when connected, the control and the
                            // device buttons are enabled again.
                            if (!blnConnected)
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker mi = delegate
                                    {
                                        UpdateControls(false);
                                    };
                                    BeginInvoke(mi);
                                }
                                else
                                    UpdateControls(false);

                                svItems.PutItemValue("&&private&&CurrentSource", DataSource.DataSourceDatabase);
                            }
                            else
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker mi = delegate
                                    {
                                        UpdateControls(true);
                                    };
                                    BeginInvoke(mi);
                                }
                                else
                                    UpdateControls(true);
                            }

                            // The title is refreshed in both branches, after the enable state has
                            // changed.
                            if (InvokeRequired)
                            {
                                MethodInvoker mi = delegate
                                {
                                    UpdateDisplay();
                                };
                                BeginInvoke(mi);
                            }
                            else
                                UpdateDisplay();

                            break;
                        case "&&private&&CurrentSource":
                            // Stored for OnDBClicked and OnDVCClicked, which compare it with 1 and
                            // 2 to skip a reload of the source already shown.
                            dblDataSet = Convert.ToDouble(varValue);

                            break;
                        case "&&private&&PreparetoRelease":
                        case "&&private&&PreparetoReleaseComm":
                            // Either release item closes the ActiveX when it turns true; a false
                            // value is ignored.
                            bool blnRelease = Convert.ToBoolean(varValue);
                            if (blnRelease)
                                svItems.CloseActivex(strInvokeID);
                            break;
                        default:
                            {
                                DRAVEVIO.DTM500.Library.DTGSVItemType objSVItemType = objItem.ItemType;

                                // Only common items are routed to sequences. Internal items that
                                // have no case above fall through without any action.
                                if ((objSVItemType == DTGSVItemType.DTGSVItemType_Common))
                                {
                                    // The item name is used as the sequence identifier; when no
                                    // sequence has that identifier, the change is dropped.
                                    DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                                    if (objSequence != null)
                                        objSequence.RaiseEvent(objItem.ItemName, varValue, lStateInfo, bShadowValue);
                                }
                            }
                            break;
                    }

                }


                return ViewResult.succeeded;
                
            }
            catch (Exception ex)
            {
                //Handle exception
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration - Notifychanged " + ex.Message);
                // Any exception is logged, and the caller still gets succeeded.
                return ViewResult.succeeded;
            }

        }

        /// <summary>
        /// blnEnable true enables the device buttons and the whole control; false greys out everything,
        /// including the tree.
        /// </summary>
        private void UpdateControls(bool blnEnable)
        {
            dtgHeaderBar1.EnableButtonDevice = blnEnable;
            dtgHeaderBar1.EnableFromDeviceButton = blnEnable;
            dtgHeaderBar1.EnableToDeviceButton = blnEnable;
            Enabled = blnEnable;
        }
        #endregion

        #region SetAppletItemManagRef
        /// <summary>
        /// Second stage of set-up, after Init has set objAlwaysView. It builds svItems for this
        /// view handle and registers the item handler, the FDT items and every item that
        /// NotifyChanged handles by name, then wires the child views. A failed registration of the
        /// FDT items or of the lock, source or release items ends it with failed; other failures
        /// are only logged. A NullReferenceException goes to CloseOnError, and failed is returned.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            ViewResult functionReturnValue;
            GeneralCodes stateInfo;

            try
            {
                functionReturnValue = ViewResult.failed;
                stateInfo = GeneralCodes.none;

                // objAlwaysView must already be set. Its country code fixes the culture used for
                // value conversions in NotifyChanged, MakeTree and ContextHelpID.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                objAppManager = clsAppletItemManager;
                svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // SaveChanges, the header device buttons, OK and Cancel later commit or discard
                // edits through this handler.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                objDlg = Dlg.GetInstance;

                // If the FDT items fail to register, set-up stops with failed, and no sequence
                // manager or private items are created.
                if (svItems.RegisterFDTItems() == false)
                    return functionReturnValue; ;

                // Needs svItems. NotifyChanged and ExecuteSequence use this manager, so it must
                // exist before any common item or sequence is handled.
                sequenceManager = new DTGSequenceManager(svItems);

                if (svItems.Register(DataTypeId.dtBoolean, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVItemType_Internal) == null)
                    return functionReturnValue;

                // Unlike the items around it, a failed Connect registration is only logged, and
                // set-up continues.
                if (svItems.Register(DataTypeId.dtLong, "&&private&&Connect", false, DTGSVItemType.DTGSVItemType_Internal) == null)
                    DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");

                if (svItems.Register(DataTypeId.dtLong, "&&private&&CurrentSource", false, DTGSVItemType.DTGSVItemType_Internal) == null)
                    return functionReturnValue;

                if (svItems.Register(DataTypeId.dtBoolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTGSVItemType_Internal) == null)
                    return functionReturnValue;

                if (svItems.Register(DataTypeId.dtBoolean, "&&private&&PreparetoRelease", false, DTGSVItemType.DTGSVItemType_Internal) == null)
                    return functionReturnValue;

                                
                // Each registration fills its handle by ref. The three unregister calls below pass
                // those handles back, so the view ends up registered at none of these three items.
                stateInfo = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle,
                    ref intFDTInvokeIdHdl, 0, 0);

                if (stateInfo != GeneralCodes.none)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.debug, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
                }
                
                stateInfo = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle,
                    ref intFDTActiveXViewNameHdl, 0, 0);

                if (stateInfo != GeneralCodes.none)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.debug, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
                }

                stateInfo = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle,
                    ref intFDTOperationHdl, 0, 0);

                if (stateInfo != GeneralCodes.none)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.debug, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
                }

                // The manager's numeric result is cast to GeneralCodes, so the same none check
                // applies as for the registration calls.
                stateInfo = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTInvokeIdHdl, false);
                if (stateInfo != GeneralCodes.none)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.debug, "Unregister AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
                }

                stateInfo = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTActiveXViewNameHdl, false);
                if (stateInfo != GeneralCodes.none)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.debug, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
                }

                stateInfo = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTOperationHdl, false);
                if (stateInfo != GeneralCodes.none)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.debug, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
                }

                // The third argument is the shadow flag, as GetObjectValue's blnShadow shows.
                // analyzerType and temperatureUnit are registered with it set, and the remaining
                // items without it.
                if (svItems.Register(DataTypeId.dtLong, "analyzerType", true, DTGSVItemType.DTGSVItemType_Internal) == null)
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_ANALYSETYPE");

                svItems.Register(DataTypeId.dtLong, "temperatureUnit", true, DTGSVItemType.DTGSVItemType_Internal);
                svItems.Register(DataTypeId.dtDouble, "pvSlope", false, DTGSVItemType.DTGSVItemType_Internal);
                svItems.Register(DataTypeId.dtDouble, "pvOffset", false, DTGSVItemType.DTGSVItemType_Internal);
                svItems.Register(DataTypeId.dtDouble, "tempOffset_value", false, DTGSVItemType.DTGSVItemType_Internal);
                svItems.Register(DataTypeId.dtDouble, "tempSlope", false, DTGSVItemType.DTGSVItemType_Internal);
                svItems.Register(DataTypeId.dtLong, "dispTemperatureUnit", false, DTGSVItemType.DTGSVItemType_Internal);
                svItems.Register(DataTypeId.dtLong, "dispPrimaryValueUnit", false, DTGSVItemType.DTGSVItemType_Internal);
                svItems.Register(DataTypeId.dtLong, "primaryValueUnit", false, DTGSVItemType.DTGSVItemType_Internal);

                // fixedOutputValue and its current limit item are the two values that the current
                // output reset writes as 0; a failed registration of either is only logged.
                if (svItems.Register(DataTypeId.dtDouble, "fixedOutputValue", false, DTGSVItemType.DTGSVItemType_Internal) == null)
                    DebugTrace.LogError(strComponentName, "Failed to Register fixed output value");

                if (svItems.Register(DataTypeId.dtDouble, "&&CurrentLimitMin&&fixedOutputValue", false, DTGSVItemType.DTGSVItemType_Internal) == null)
                    DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");

                // Child views are wired on the UI thread; RegisterControls needs objAlwaysView and
                // objAppManager, which are already set at this point.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RegisterControls));
                else
                    RegisterControls();


                // Init sets this item back to true at its end.
                svItems.PutItemValue("&&private&&CommunicationActive", false);

                return ViewResult.succeeded;

            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here; any other exception reaches the
                // caller.
                CloseOnError(ex);
                return ViewResult.failed;
            }
        }
        #endregion

        ViewResult IView.Show()
        {
            return ViewResult.succeeded;
        }



        #region Interface IResource (Implementation)
        /// <summary>
        /// Before Init there is no always view, and the resource id itself is returned, so callers
        /// get the key back instead of null.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return (ResourceId);
            else
                return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);

        }
        
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true reconfigures the header. The menu strip is emptied, the identification
                // button and status bar are removed, and only the toolbar remains, without its
                // help and print buttons and the last separator. Setting false changes nothing.
                if (value == true)
                {

                    //no buttons on the Identification block            
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;

                    //no status bar
                    dtgStatusBar1.Visible = false;

                    //We have only the ToolBar
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;

                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards audit trail changes to the FDT manager, which is set in Init and null after
            // Cleanup.
            this.objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        /// <summary>
        /// Images, like icons below, come from the always view, and null is returned while there is
        /// none.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return (null);
            else
                return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return (null);
            else
                return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }
        
        #endregion

        #region IDtmActiveXControl (Imlementation)
        /// <summary>
        /// First stage of set-up. It takes the FDT manager callback from the DTM, fetches the
        /// always view, registers this view and starts the form by its type name. It then loads the
        /// title and tree strings, hooks the always-view events, builds the tree and applies user
        /// access. It returns false if registration or the form start fails; a
        /// NullReferenceException goes to CloseOnError and also gives false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // The control stays hidden until MakeTree has built the tree and picked the start
                // page; MakeTree sets Visible to true at its end.
                this.Visible = false;
                // The as-cast yields null for a DTM that does not implement the callback; the next
                // call then throws and Init fails.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                
                bool blnRegistered = false;

                // Set before any registration, because SetAppletItemManagRef reads its country
                // code and RegisterControls hands it to the child views.
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();

                objIView = this;
                // Takes this control as an IView by ref. If it reports false, Init returns false
                // before the applet item manager is fetched.
                blnRegistered = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

                if (blnRegistered == false)
                {
                    DebugTrace.LogError("DTM Template - Calibration", "Returning since not registered.");
                    return false;
                }

                // The applet item manager is fetched here, after the view has been registered, so
                // the form can be started through it.
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();

                // The string is this class's full name; renaming the class or its namespace means
                // changing it here too.
                GeneralCodes StateInfo = objAppManager.fncStartFormbyRef(ref objIView, "EvteVik.Calibration");
                if (StateInfo != GeneralCodes.none)
                {
                    return false;
                }

                // The base title comes from the DTM_CALIBRATION resource; UpdateDisplay and
                // ShowControl later append the page.
                dtglblWindowName.Text = objAlwaysView.LoadResString("DTM_CALIBRATION");
                // The lines below use svItems and objDlg, which only SetAppletItemManagRef sets,
                // so that method has to have run by this point.
                strInvokeID = invokeId;                
                // DTMHelper keeps static copies of these references for the shared tree-building
                // and helper code.
                DTMHelper.objAlwaysView = this.objAlwaysView;
                DTMHelper.objDlg = this.objDlg;
                DTMHelper.objSvItems = this.svItems;

                // Must run before MakeTree, because ReDrawTree and the tree click handler compare
                // node texts with these cached strings.
                LoadResourceStrings();

                // Off the UI thread, each step is posted with BeginInvoke. Posted calls run in the
                // order they were posted, so events, tree and access are still set up in that
                // order.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RegisterEvent));
                else
                    RegisterEvent();

                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(MakeTree));
                else
                    MakeTree();

                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
                else
                    ApplyUserAccess();

                // Communication is marked active at the end of Init; SetAppletItemManagRef sets
                // the same item to false.
                svItems.PutItemValue("&&private&&CommunicationActive", true);

                if (!InvokeRequired)
                {
                    // The same 758 x 644 size that the designer gives; from another thread, this
                    // step is skipped.
                    this.Size = new System.Drawing.Size(758, 644);
                }

                return true;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// On release, if the current output page is active, its fixed output values are first
        /// reset to 0 and written through the always view's sequence. Cleanup then drops all
        /// registrations, and the method returns true.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            //if current output window is the currrent view
            if (blnCurrenOutputView)
            {
                //Clearing of limits is non blocking and doesn't wait for HART response so a flag is maintained 
                blnCurrenOutputView = false; 
                // The same steps ShowControl takes when leaving the current output page; here the
                // sequence starts through the always view instead of ExecuteSequence.
                objAlwaysView.blnStarted4mCal = true;
                
                //setting the values back to zero
                svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                svItems.PutItemValue("fixedOutputValue", 0);
                
                //Calling the sequence so that the io is send to device
                objAlwaysView.StartSequence("fixed_Output_value_Write");
            }

            Cleanup();

            return true;
        }

        #endregion

        #region IContextHelp Members

        /// <summary>
        /// Returns the help id of the last page ShowControl showed, or 0 before any page.
        /// objCurrentCultureInfo has to be set already, because its NumberFormat is read for the
        /// conversion.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return Convert.ToInt32(intHelpIndex, objCurrentCultureInfo.NumberFormat); }
        }

        #endregion

        #region Local Methods

        /*!
         * <summary>
         *  Calls MakeTree function in DTMHelper to get the nodes. Redraws the tree depending
         *  on the device state.
         * </summary>
         */
        void MakeTree()
        {
            // DTMHelper fills the tree for the view name Calibration; the tree may come back
            // empty, and the method then stops after the next check.
            DTMHelper.MakeTree(ref radTreeView1,"Calibration");

            // The navigation button stays disabled and the panel collapsed unless the root node
            // has child pages.
            dtgHeaderBar1.EnableNavigationButton = false;
            if (radTreeView1.Nodes.Count == 0)
                return;

            // Nodes[0] is the root. Its first page is bolded and selected, navigation is enabled
            // and the panel opened, and the whole tree is expanded.
            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
                    
            }

            // The device type picks the start page: EC and TE devices open
            // DTM_CAL_COND_CONCEN_CAL, TC devices open DTM_PV_ZERO_CAL, and other types open no
            // page here.
            switch (DeviceInfo.DeviceProperty.nDeviceType)
            {
                case Constants.EC_DEVICE:
                case Constants.TE_DEVICE:
                    ShowControl("DTM_CAL_COND_CONCEN_CAL");
                    break;
                case Constants.TC_DEVICE:
                    ShowControl("DTM_PV_ZERO_CAL");
                    break;

            }

            // The same rule as NotifyChanged's analyzerType case, applied once at start. The tree
            // is then redrawn and the title set before the control becomes visible.
            int analyzerType = Convert.ToInt32(svItems.GetItemCurrentValue("analyzerType"), objCurrentCultureInfo.NumberFormat);
            if (analyzerType == Constants.ANALYZER_PH)            
                blnAutoBuffer = true;            
            else
                blnAutoBuffer = false;

            ReDrawTree(radTreeView1.Nodes);
            UpdateDisplay();
            Visible = true;
        }

        /// <summary>
        /// This function gets the lock state of the device
        /// </summary>
        /// <returns>If device is locked returns true, otherwise false</returns>
        internal bool GetLockState()
        {
            // A value of exactly 1 in either protection item marks the device locked. For example,
            // hardware 0 and software 1 gives true, and 0 and 0 gives false.
            bool blnLockStatus = false;

            // Each protection value is read as a temporary shadow item through GetObjectValue and
            // converted with the frame culture.
            double dblTempHWP = Convert.ToInt32(GetObjectValue("hwWriteProtection", DataTypeId.dtLong, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double dblTempSWP = Convert.ToInt32(GetObjectValue("swWriteProtection", DataTypeId.dtLong, true), objAlwaysView.CurrentFrameCulture.NumberFormat);

            //Checks for HW and SW protections 
            if (1 == dblTempSWP || 1 == dblTempHWP)
                blnLockStatus = true;

            return blnLockStatus;
        }

        /// <summary>
        /// Getting the current value of object. Method to make code elegant.
        /// </summary>
        /// <param name="objectName">Object or Variable name</param>
        /// <param name="dataType">Data type of variable, need when registering</param>
        /// <param name="blnShadow">shadow or online value</param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Starts as a bare object, and that object is returned unchanged when the name is
            // empty, svItems is null or a NullReferenceException occurs.
            object objReturnObj = new object();
            try
            {
                if (!String.IsNullOrEmpty(objectName) && svItems != null)
                {
                    // The item is registered only if svItems does not know it yet. After the read
                    // it is unregistered either way.
                    if (svItems.GetItemByName(objectName) == null)
                        svItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DTGSVItemType_Internal);

                    objReturnObj = svItems.GetItemCurrentValue(objectName);

                    svItems.UnRegister(svItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - General", ex.Message);
            }

            return objReturnObj;
        }

        
        /*!
         * <summary>
         *  Display's the context sensitive help for DTM.
         * </summary>
         */
        void ShowHelp()
        {
            // Opens help for the frame's country code with the help file name from svItems. On a
            // NullReferenceException it shows the help error message titled with the view name and
            // logs the message and stack.
            try
            {
                string strHelpFile = svItems.FetchHelpFileName();

                string strFilepath = objDlg.GetInstallationRoot + strHelpFile;

                objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHelpFile);
            }
            catch(NullReferenceException ex)
            {
                objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.error, objAlwaysView.LoadResString(MessageId.ERROR_HELP));
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /*!
         * <summary>
         *  Registering events that needs to be hooked.
         * </summary>
         */
        void RegisterEvent()
        {
            // Cleanup removes both handlers, so any new subscription added here needs a matching
            // removal there.
            objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        #region "Event Handling"

        /*!
         * <summary>
         *  Event Handler for UserLevel change from DTMMain. It just calls ApplyUserAccess
         *  function to do the GUI level manipulation.
         * </summary>
         */
        void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
        {
            // A lock status change from the frame reruns the full access update, including the
            // read sequence at its end.
            ApplyUserAccess();
        }

        /*!
         * <summary>
         *  Applies user level settings on the GUI level.
         * </summary>
         */
        void ApplyUserAccess()
        {
            // Does nothing before Init and after Cleanup, when there is no always view.
            if (objAlwaysView == null)
                return;

            // The lock is reread from its item on every call, so a call from the frame's lock
            // event sees the current value.
            blnFdtLocked = Convert.ToBoolean(svItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                objAlwaysView.CurrentFrameCulture.NumberFormat);            

            // The lock decides first: print is on, and save, device and to-device are on only
            // while unlocked. The user level then overrides this. Engineer gets the device button
            // but never to-device or save, even when locked, and Operator loses print and every
            // device button. Other levels keep the lock-based settings.
            this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !(blnFdtLocked);
            this.dtgHeaderBar1.EnableButtonDevice = !(blnFdtLocked);
            this.dtgHeaderBar1.EnableToDeviceButton = !(blnFdtLocked);
            
            
            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.Engineer:                    
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = true;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                case SV4USER.Operator:
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = false;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }

            //Applying user level onto calibration sub views.
            auto_buffer_setup1.ApplyUserAccess(!blnFdtLocked);
            // Each child page receives the inverse of the lock, so all of these pages get false
            // while the frame is locked.
            currentOutput1.ApplyUserAccess(!blnFdtLocked);
            edit_PV_Temp_cal1.ApplyUserAccess(!blnFdtLocked);
            reset_PV_Temp_cal1.ApplyUserAccess(!blnFdtLocked);
            startPVCal1.ApplyUserAccess(!blnFdtLocked);
            startTempCal1.ApplyUserAccess(!blnFdtLocked);
            startPVSpanCal1.ApplyUserAccess(!blnFdtLocked);

            // Every access update starts Calibration_Read_Sequence again, so each lock change
            // triggers a new read.
            ExecuteSequence("Calibration_Read_Sequence");       

            
            
        }

        /*!
         * <summary>
         *  Closes calibration activex.
         * </summary>
         */
        void CloseGUI()
        {
            // Pending edits are discarded before closing, so Cancel, the close menu and
            // CloseOnError never commit.
            dtgCtrlItemHandler1.DiscardDataChanges();
            svItems.CloseActivex(strInvokeID);
        }

        #endregion

        /*!
         * <summary>
         *  Registers IView pointer and member objects for the IView pointer,in the central looping
         *  of FDT.
         * </summary>
         */
        void RegisterControls()
        {
            // Gives the child pages the always view and, for some, this control as parent, then
            // registers the pages with the applet item manager.
            currentOutput1.SetAlwaysView = objAlwaysView;
            
            //supplying alwaysview instance to child activex
            reset_PV_Temp_cal1.SetAlwaysView = objAlwaysView;
            edit_PV_Temp_cal1.SetAlwaysView = objAlwaysView;
            edit_PV_Temp_cal1.SetParent = this;
            startPVCal1.SetAlwaysView = objAlwaysView;
            onePtManualCal_Seq41.SetAlwaysView = objAlwaysView;
            onePtManualCal_Seq21.SetAlwaysView = objAlwaysView;
            onePtManualCal_Seq31.SetAlwaysView = objAlwaysView;
            onePtManualCal_Seq51.SetAlwaysView = objAlwaysView;
            startTempCal1.SetAlwaysView = objAlwaysView;
            startPVSpanCal1.SetAlwaysView = objAlwaysView;
            tempCal_Seq11.SetAlwaysView = objAlwaysView;
            tempCal_Seq21.SetAlwaysView = objAlwaysView;
            tempCal_Seq31.SetAlwaysView = objAlwaysView;
            tempCal_Seq32.SetAlwaysView = objAlwaysView;
            auto_buffer_setup1.SetAlwaysView = objAlwaysView;
            auto_buffer_setup1.SetParent = this;
            autoBuffCal_HAC1.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq11.SetAlwaysView = objAlwaysView;
            autoBuffCal_RAC1.SetAlwaysView = objAlwaysView;
            onePtManualCal_Seq21.SetParent = this;
            autoBuffCal_Seq31.SetParent = this;
            tempCal_Seq11.SetParent = this;
            autoBuffCal_Seq61.SetParent = this;
            currentOutput1.SetParent = this;
            onePtManualCal_Seq41.SetParent = this;
            tempCal_Seq31.SetParent = this;
            onePtManualCal_Seq31.SetParent = this;
            autoBuffCal_Seq51.SetParent = this;
            autoBuffCal_Seq21.SetParent = this;
            sC_UnstableInput1.SetParent = this;

            autoBuffCal_Seq21.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq31.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq51.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq61.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq71.SetAlwaysView = objAlwaysView;
            sC_Error1.SetAlwaysView = objAlwaysView;
            sC_Success1.SetAlwaysView = objAlwaysView;
            sC_UnstableInput1.SetAlwaysView = objAlwaysView;

            // Registration with the applet item manager is listed per page. A new page that needs
            // registration, its parent or the always view has to be added to the matching block
            // here.
            objAppManager.fncRegisterView(currentOutput1);
            objAppManager.fncRegisterView(reset_PV_Temp_cal1);
            objAppManager.fncRegisterView(edit_PV_Temp_cal1);
            objAppManager.fncRegisterView(startPVCal1);
            objAppManager.fncRegisterView(onePtManualCal_Seq21);
            objAppManager.fncRegisterView(onePtManualCal_Seq31);
            objAppManager.fncRegisterView(onePtManualCal_Seq41);
            objAppManager.fncRegisterView(onePtManualCal_Seq51);
            objAppManager.fncRegisterView(startTempCal1);
            objAppManager.fncRegisterView(tempCal_Seq11);
            objAppManager.fncRegisterView(tempCal_Seq21);
            objAppManager.fncRegisterView(tempCal_Seq31);
            objAppManager.fncRegisterView(tempCal_Seq32);
            objAppManager.fncRegisterView(startPVSpanCal1);
            objAppManager.fncRegisterView(auto_buffer_setup1);
            objAppManager.fncRegisterView(autoBuffCal_HAC1);
            objAppManager.fncRegisterView(autoBuffCal_Seq11);
            objAppManager.fncRegisterView(autoBuffCal_Seq21);
            objAppManager.fncRegisterView(autoBuffCal_Seq31);
            objAppManager.fncRegisterView(autoBuffCal_Seq51);
            objAppManager.fncRegisterView(autoBuffCal_Seq61);
            objAppManager.fncRegisterView(autoBuffCal_Seq71);
            objAppManager.fncRegisterView(autoBuffCal_RAC1);
            objAppManager.fncRegisterView(sC_UnstableInput1);
            objAppManager.fncRegisterView(sC_Success1);
            objAppManager.fncRegisterView(sC_Error1);
        }

        /*!
         * <summary>
         *  Enables the header bar, navigation tree, button bar and status bar controls.
         * </summary>
         */
        void EnableControls()
        {
            // Called by several start pages; DisableControls, called from showGUI, locks the same
            // four controls while a step page is shown.
            dtgHeaderBar1.Enabled = true;
            radTreeView1.Enabled = true;
            dtgButtonControl1.Enabled = true;
            dtgStatusBar1.Enabled = true;
        }

        /*!
         * <summary>
         *  Disables the header bar, navigation tree, button bar and status bar controls.
         * </summary>
         */
        void DisableControls()
        {
            dtgHeaderBar1.Enabled = false;
            radTreeView1.Enabled = false;
            dtgButtonControl1.Enabled = false;
            dtgStatusBar1.Enabled = false;
        }

        /*!
         * <summary>
         *  Displays the passed control.
         * </summary>
         * <param name="controlName">Control name for user control to be displayed into center panel.</param>
         */
        internal void ShowControl(string controlName)
        {
            try
            {
                // Every child of pnlMain is a UserControl, as the loop's cast requires. All pages
                // are hidden before one is shown.
                foreach (UserControl itm in pnlMain.Controls)
                    itm.Visible = false;

                //Restricting the monitoring while we're in calibration
                Helper.AlwaysView.CommunicationActive = false;

                //checking if the output callibration is running
                if (blnCurrenOutputView && !controlName.Equals("DTM_ANALOG_OP_RTIM") && objAlwaysView.IsConnected)
                {
                    // Leaving the current output page while connected resets both fixed output
                    // values to 0 and writes them. For example, a move to DTM_TEMP_CAL does this,
                    // while another DTM_ANALOG_OP_RTIM request does not.
                    blnCurrenOutputView = false;
                    objAlwaysView.blnStarted4mCal = true;
                    svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                    svItems.PutItemValue("fixedOutputValue", 0);

                    ExecuteSequence("fixed_Output_value_Write");
                }

                // Each case sets the help index, applies resources, shows its page and subscribes
                // showGUI to that page's OnShowGUI, so the page can request its next step. Several
                // start pages also show calWarning1 and re-enable navigation through
                // EnableControls.
                switch (controlName)
                {
                    case "sC_Success1":
                        // The three status pages share the same help index.
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageCalibrationCancelled, objCurrentCultureInfo.NumberFormat);
                        sC_Success1.Visible = true;
                        sC_Success1.ApplyResources(objAlwaysView);
                        sC_Success1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "sC_UnstableInput1":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageCalibrationCancelled, objCurrentCultureInfo.NumberFormat);
                        sC_UnstableInput1.Visible = true;
                        sC_UnstableInput1.ApplyResources(objAlwaysView);
                        sC_UnstableInput1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "sC_Error1":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageCalibrationCancelled, objCurrentCultureInfo.NumberFormat);
                        sC_Error1.Visible = true;
                        sC_Error1.ApplyResources(objAlwaysView);
                        sC_Error1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "DTM_CAL_COND_CONCEN_CAL":                        
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageOnePointManualCalibration, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        startPVCal1.ApplyResources(objAlwaysView);
                        startPVCal1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI); 
                        startPVCal1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI); 
                        startPVCal1.Visible = true;
                        EnableControls();

                        break;
                    case "DTM_PV_SPAN_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageCalibrationCancelled, objCurrentCultureInfo.NumberFormat);
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        startPVSpanCal1.Visible = true;
                        startPVSpanCal1.ApplyResources(objAlwaysView);
                        startPVSpanCal1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        EnableControls();

                        break;
                    case "TempCal_Seq_NoSecSeq":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Calibrate_the_Analytical_Reading, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        tempCal_Seq_NoSecSeq1.ApplyResources(objAlwaysView);
                        tempCal_Seq_NoSecSeq1.Visible = true;
                        tempCal_Seq_NoSecSeq1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "AutoBuffCal_HAC":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        autoBuffCal_HAC1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_HAC1.ApplyResources(objAlwaysView);
                        autoBuffCal_HAC1.Visible = true;
                        break;
                    case "AutoBuffCal_NoSecSeq_SC":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageCalibrationCancelled, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        // The same page serves zero and span calibration; the case decides which
                        // resource set it loads.
                        autoBuffCal_NoSecSeq1.ApplyResources_SpanCal(objAlwaysView);
                        autoBuffCal_NoSecSeq1.Visible = true;
                        autoBuffCal_NoSecSeq1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "AutoBuffCal_NoSecSeq_ZC":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        autoBuffCal_NoSecSeq1.ApplyResources_ZeroCal(objAlwaysView);
                        autoBuffCal_NoSecSeq1.Visible = true;
                        autoBuffCal_NoSecSeq1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "DTM_TEMP_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Calibrate_the_Analytical_Reading, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        startTempCal1.ApplyResources(objAlwaysView);
                        startTempCal1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        startTempCal1.Visible = true;
                        EnableControls();
                        break;
                    case "DTM_PERFORM_AUTO_BUFF_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageCalibrationCancelled, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        auto_buffer_setup1.ApplyResources(objAlwaysView);
                        auto_buffer_setup1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        auto_buffer_setup1.Visible = true;
                        EnableControls();
                        break;
                    case "DTM_PV_ZERO_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        auto_buffer_setup1.ApplyResources(objAlwaysView);
                        auto_buffer_setup1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        auto_buffer_setup1.Visible = true;
                        EnableControls();
                        break;
                    case "DTM_EDIT_PV_TEMP_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Edit_PV_Temp_Cal, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        edit_PV_Temp_cal1.ApplyResources(objAlwaysView);
                        edit_PV_Temp_cal1.Visible = true;
                        break;
                    case "DTM_ANALOG_OP_RTIM":
                        // Marks the current output page as active for the reset above and the one
                        // in PrepareToRelease.
                        blnCurrenOutputView = true;
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Current_Output, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        currentOutput1.ApplyResources(objAlwaysView);
                        currentOutput1.Visible = true;
                        break;
                    case "DTM_RST_PV_TEMP_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Reset_PV_Temp_Cal, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        reset_PV_Temp_cal1.ApplyResources(objAlwaysView);
                        reset_PV_Temp_cal1.Visible = true;

                        break;
                    case "DTM_CAL_TRIM_20_MA":
                        // The 4 mA and 20 mA trim entries show the current output page without
                        // setting blnCurrenOutputView.
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Current_Output, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        currentOutput1.ApplyResources(objAlwaysView);
                        currentOutput1.Visible = true;
                        break;
                    case "DTM_CAL_TRIM_4_MA":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Current_Output, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        currentOutput1.ApplyResources(objAlwaysView);
                        currentOutput1.Visible = true;
                        break;
                   
                    case "TempSeq1":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Calibrate_the_Analytical_Reading, objCurrentCultureInfo.NumberFormat);
                        tempCal_Seq11.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        tempCal_Seq11.ApplyResources(objAlwaysView);
                        tempCal_Seq11.Visible = true;
                        // Step pages replace controlName with the cached string of their parent
                        // page. The node loop below passes that string to LoadResString instead of
                        // the step name.
                        controlName = calTemp;
                        break;
                    case "TempSeq2":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Calibrate_the_Analytical_Reading, objCurrentCultureInfo.NumberFormat);
                        tempCal_Seq21.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        tempCal_Seq21.ApplyResources(objAlwaysView);
                        tempCal_Seq21.Visible = true;
                        controlName = calTemp;
                        break;
                    case "TempSeq3":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Calibrate_the_Analytical_Reading, objCurrentCultureInfo.NumberFormat);
                        tempCal_Seq31.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        tempCal_Seq31.ApplyResources(objAlwaysView);
                        tempCal_Seq31.Visible = true;
                        controlName = calTemp;
                        break;
                    case "TempSeq4":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_Calibrate_the_Analytical_Reading, objCurrentCultureInfo.NumberFormat);
                        tempCal_Seq41.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        tempCal_Seq41.ApplyResources(objAlwaysView);
                        tempCal_Seq41.Visible = true;
                        controlName = calTemp;
                        break;
                    case "AutoBuffSeq1":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageCalibrationCancelled, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq11.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq11.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq11.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq2":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq21.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq21.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq21.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq3":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq31.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq31.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq31.Visible = true;
                        controlName = calAutoBuff;
                        break;

                    case "AutoBuffSeq5":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq51.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq51.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq51.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq6":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq61.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq61.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq61.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq7":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq71.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq71.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq75":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        // AutoBuffSeq75, AutoBuffSeq8 and TwoPtCalSeq10 reuse the step 7 page,
                        // each loading a different resource set.
                        autoBuffCal_Seq71.ApplyResources5(objAlwaysView);
                        autoBuffCal_Seq71.Visible = true;
                        controlName = calAutoBuff;
                        break;

                    case "AutoBuffSeq8":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_4mA_Hold_Settings, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq71.ApplyResources8(objAlwaysView);
                        autoBuffCal_Seq71.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "OnePtCalSeq1":

                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageOnePointManualCalibration, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq11.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq11.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq11.Visible = true;
                        break;
                    case "OnePtCalSeq2":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageOnePointManualCalibration, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq21.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq21.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq21.Visible = true;
                        break;
                    case "OnePtCalSeq3":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageOnePointManualCalibration, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq31.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq31.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq31.Visible = true;
                        break;
                    case "OnePtCalSeq4":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageOnePointManualCalibration, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq41.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq41.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq41.Visible = true;
                        break;
                    case "OnePtCalSeq5":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageOnePointManualCalibration, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq51.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq51.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq51.Visible = true;
                        break;
                    case "TwoPtCalSeq10":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageOnePointManualCalibration, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq71.ApplyResources_2Pt(objAlwaysView);
                        autoBuffCal_Seq71.Visible = true;
                        break;
                    case "AutoBuffCal_RAC":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.TalreNo_StatusMessageOnePointManualCalibration, objCurrentCultureInfo.NumberFormat);
                        DisplayRACCtrl();
                        break;

                }

                //Setting Selected Node as Bold
                foreach (RadTreeNode tvNode in radTreeView1.Nodes[0].Nodes)
                {
                    // Only first-level nodes under the root are searched. The first node whose
                    // text matches the looked-up string becomes lastSelectedNode and is bolded,
                    // and the previous node is set back to regular.
                    if (tvNode.Text == objAlwaysView.LoadResString(controlName))
                    {
                        if(lastSelectedNode!=null)
                            lastSelectedNode.Font = new Font(lastSelectedNode.Font, FontStyle.Regular);

                        lastSelectedNode = tvNode;
                        // Slowness is observed in displaying the bold fonts, as they are getting misplaced/overlapped with other node fonts. 
                        // Put in try catch to handle this; on failure the bold font is applied again later.
                        try
                        {
                            lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
                        }
                        catch (Exception)
                        {
                            // The retry is posted, so BoldNode runs after this call returns, when
                            // lastSelectedNode already points at the new node.
                            BeginInvoke(new MethodInvoker(BoldNode));
                        }
                        

                        // The root node is bolded again whenever a page node matches.
                        if (radTreeView1.Nodes.Count > 0)
                            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);

                        //bug 2367
                        radTreeView1.Invalidate(true);

                        break;
                    }
                }

                // The title here uses the node's displayed text, while UpdateDisplay uses the
                // node's name as a resource key.
                dtglblWindowName.Text = objAlwaysView.LoadResString("DTM_CALIBRATION") + " / " + lastSelectedNode.Text;
                radTreeView1.InvalidateLayout();
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Handles the pages' OnShowGUI requests: refresh the title, lock navigation with
        /// DisableControls, then show the page named in the event. The same args object reaches
        /// every subscribed handler, so the EventHandled flag lets only the first handler call on
        /// an event act.
        /// </summary>
        void showGUI(object sender, CalEventArgs e)
        {
            if (e.EventHandled == false)
            {
                e.EventHandled = true;
                UpdateDisplay();
                DisableControls();
                ShowControl(e.ControlName);
            }

        }

        /// <summary>
        /// Shows the RAC page with the same steps as the other step cases in ShowControl.
        /// </summary>
        private void DisplayRACCtrl()
        {
            UpdateDisplay();
            autoBuffCal_RAC1.ApplyResources(objAlwaysView);
            autoBuffCal_RAC1.Visible = true;
            autoBuffCal_RAC1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
            
        }

        /*!
         * <summary>
         *  Set the current node as bold.
         * </summary>
         * <param name="nodeName">Name of the node to be selected</param>
         */
        private void SetNodeFont(string nodeName)
        {
            // The first call only stores the name. Later calls unbold the previous node and bold
            // the new one, each found by name anywhere in the tree.
            if (strLastSelectedNode.Length > 0)
            {
                RadTreeNode[] tNode = radTreeView1.Nodes.Find(strLastSelectedNode,true);
                if(tNode.Length>0)
                    tNode[0].Font = new Font(Font, FontStyle.Regular);
                

                tNode = radTreeView1.Nodes.Find(nodeName, true);
                if (tNode.Length > 0)
                    tNode[0].Font = new Font(Font, FontStyle.Bold);

            }

            strLastSelectedNode = nodeName;
            radTreeView1.InvalidateLayout();
        }

        /// <summary>
        /// Updates the window levels controls. Removing Closing Window which is updated in every control. 
        /// </summary>
        private void UpdateDisplay()
        {
            // The title is looked up by the keys of the view and of the page shown (the node's
            // name), so it follows a language switch.
            dtglblWindowName.Text = objAlwaysView.LoadResString("DTM_CALIBRATION") + (lastSelectedNode == null ? "" : " / " + objAlwaysView.LoadResString(lastSelectedNode.Name));
        }

        /*!
         * <summary>
         *  Sets changes on selecting apply button on central control i.e calibration view
         *  also works for other pages.
         * </summary>
         */
        void SaveChanges()
        {
            try
            {
                // The handler's data state picks the action; any state other than invalid or
                // modified does nothing.
                DataState ds = dtgCtrlItemHandler1.ControlDataModifiedStatus();

                switch (ds)
                {
                    case DataState.invalid:
                        // For invalid data, Yes discards the edits, while No leaves them in place
                        // without writing anything, and the OK button then keeps the window open.
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString(MessageId.DTM_MBOX_INVALID_DATA),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        0, objAlwaysView.LoadResString(ResourceStrings.DTM_INVALID_DATA),
                        "", 0) == DialogResult.Yes)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                        break;

                    case DataState.modified:
                        //if data set is live, the changes have to be send to the dev not the db
                        if(objAlwaysView.IsConnected)
                        {
                            // Each branch makes the same commit call through the item handler,
                            // whatever the connection state and data source.
                            if (dblDataSet == 2)
                                dtgCtrlItemHandler1.CommitDataChanges();
                            else
                                dtgCtrlItemHandler1.CommitDataChanges();
                        }
                        else
                            dtgCtrlItemHandler1.CommitDataChanges();
                        
                        break;

                    default:
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Shows a critical message from the given resource id, logs the message and stack, then
        /// closes through the Cancel path. The database and device handlers use it with
        /// DTM_UPDATE_FAILED.
        /// </summary>
        private void CloseOnError(NullReferenceException ex, string messageID)
        {
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.critical, 
                objAlwaysView.LoadResString(messageID));

            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);

            //Close the active X
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        private void CloseOnError(NullReferenceException ex)
        {
            // Both overloads close the window by running the Cancel path, which discards edits.
            // Before the view is registered there is no dialog, always view or window to close.
            if (objDlg == null || objAlwaysView == null || svItems == null)
                return;
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.critical,
                objAlwaysView.LoadResString("DTM_FATAL_ERROR"));

            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);

            //Close the active X
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        /*!
         * <summary>
         *  Shows the header bar parts according to the checked menu items.
         * </summary>
         */
        void ShowHeaderBar()
        {
            // The toolbar and identification menu check states pick the layout. Toolbar and
            // identification clear ShowMenuAndIdent, toolbar only sets ShowMenuAndTool, neither
            // sets ShowOnlyMenuBar, and identification only sets ShowMenuAndIdent.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)//tool and ident
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else//tool alone
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)//menu alone
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else//menu and ident
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /*!
         * <summary>
         *  Clean up of resources
         * </summary>
         */
        void Cleanup()
        {
            // A second call returns at once, so repeated release or cleanup calls do nothing.
            if (blnDisposed)
                return;

            // The order is: the item handler is unregistered, then this view is unregistered and
            // svItems disposed, then the always-view events are removed, and finally the
            // references are dropped.
            if (dtgCtrlItemHandler1 != null)
                dtgCtrlItemHandler1.UnRegister();

            if (svItems != null)
            {
                svItems.AppletItemManager.fncUnRegisterView(this);
                svItems.Dispose();
                svItems = null;
            }

            if (objAlwaysView != null)
            {
                // Removal works with new delegate instances, because delegates with the same
                // target and method compare equal.
                objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
                objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
            }

            objFDTManagerRef = null;
            objAlwaysView = null;
            dtgCtrlItemHandler1 = null;
            blnDisposed = true;
            objDlg = null;
        }

        /*!
         * <summary>
         *  Shows or hides navigation panel.
         * </summary>
         * <param name="show">Takes true as argument to show Panel1 or TreeView in splitcontainer.
         *  Takes false to hide the view.</param>
         */
        void ShowNavigation(bool Show)
        {
            // Collapsing Panel1 hides the tree and gives its width to the page area.
            if (!Show)
            {
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = false;
            }
        }

        private void BoldNode()
        {
            // Deferred retry from ShowControl for when setting the bold font threw there.
            lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }

        /// <summary>
        /// Loads strings from Localization Manager for Navigation Tree display
        /// Custom strings shouldn't have any special characters like spaces
        /// etc which cannot be used in a string comparison.
        /// Special chars are stripped from the generated tree and ":" is appended by 
        /// Localization manager as it always puts its name in display
        /// </summary>
        private void LoadResourceStrings()
        {
            // Without an always view these strings stay null, and no tree node text can match
            // them.
            if (objAlwaysView != null)
            {
                calPVManual = objAlwaysView.LoadResString("DTM_CAL_COND_CONCEN_CAL");
                calPVZero = objAlwaysView.LoadResString("DTM_PV_ZERO_CAL");
                calPVSpan = objAlwaysView.LoadResString("DTM_PV_SPAN_CAL");
                calAutoBuffCal = objAlwaysView.LoadResString("DTM_AUTO_BUFF_CAL");
                calAutoBuffSetup = objAlwaysView.LoadResString("DTM_AUTO_BUFF_SETUP");
                calTemp = objAlwaysView.LoadResString("DTM_TEMP_CAL");
                calEditPVTemp = objAlwaysView.LoadResString("DTM_EDIT_PV_TEMP_CAL");
                calRstPVTemp = objAlwaysView.LoadResString("DTM_RST_PV_TEMP_CAL");
                calAlarmLim = objAlwaysView.LoadResString("DTM_PV_CAL_ALARM_LIM");
                calAnalogOpTrim = objAlwaysView.LoadResString("DTM_ANALOG_OP_RTIM");
                calAutoBuff = objAlwaysView.LoadResString("DTM_PERFORM_AUTO_BUFF_CAL");
                calOnePt = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
                calTrim4mA = objAlwaysView.LoadResString("DTM_CAL_TRIM_4_MA");
                calTrim20mA = objAlwaysView.LoadResString("DTM_CAL_TRIM_20_MA");
                calPVTrend = objAlwaysView.LoadResString("DTM_PV_CAL_TREND");
                calPVTrend1 = objAlwaysView.LoadResString("DTM_PV_CAL_TREND1");
            }
        }

        /// <summary>
        /// Redraw Tree structure based on various condition.
        /// </summary>
        /// <param name="rTNodeCollection">Node collection for the tree</param>
        private void ReDrawTree(RadTreeNodeCollection rTNodeCollection)
        {
            // Walks the whole tree depth first. The node whose text equals calAutoBuff exactly has
            // its subtree, and auto_buffer_setup1, follow blnAutoBuffer.
            foreach (RadTreeNode rTn in rTNodeCollection)
            {
                if (rTn.Text != null)
                {
                    // The auto buffer node carries the text of its resource key in the frame's
                    // language.
                    if (string.Equals(rTn.Text, calAutoBuff))
                    {
                        EnableDisableNodes(rTn, blnAutoBuffer);
                        auto_buffer_setup1.Enabled = blnAutoBuffer;
                    }
                }

                if (rTn.Nodes.Count > 0)
                {
                    ReDrawTree(rTn.Nodes);
                }
            }
        }

        /// <summary>
        /// Enable and disable nodes of the tree.
        /// </summary>
        /// <param name="rTNode">Node parameter shows which node will be enabled or disabled.</param>
        /// <param name="action">Action parameter tells if the node has to enabled or disabled.</param>
        private void EnableDisableNodes(RadTreeNode rTNode, bool action)
        {
            // Sets the flag on the node and every descendant, and collapses the leaves. For
            // example, a parent with two leaf children gets three Enabled changes and two
            // collapses.
            rTNode.Enabled = action;
            if (rTNode.Nodes.Count > 0)
            {
                foreach (RadTreeNode itNode in rTNode.Nodes)
                {
                    EnableDisableNodes(itNode, action);
                }
            }
            else
            {
                rTNode.Collapse();
            }
        }

        #endregion

        /*!
         * <summary>
         *  Executes specific Commom Sequence with below defined name
         * </summary>
         * <param name="strSequenceName">Read methods sequence name in Sequence.xml</param>
         */
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes status = GeneralCodes.none;
            // An empty name, or a name the manager cannot register, returns none, the same result
            // as a sequence that started without error.
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // Each call replaces seqCurrSequence; the state events of an earlier sequence still
                // running are handled against that sequence, their sender.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrSequence == null)
                    return status;

                // The state handler unregisters the sequence when it returns to its init state
                // after a read or write state.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                // Force starts the sequence. eNoSequence and eSequenceActive produce information
                // messages, and any other status except none produces a critical one.
                status = seqCurrSequence.Force();

                if (status != GeneralCodes.none)
                {
                    if (status == (GeneralCodes)SequenceIds.eNoSequence)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.information, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (status == (GeneralCodes)SequenceIds.eSequenceActive)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.information, "Sequence is running in background, Please Wait!");
                    }
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.critical, "Error in Starting Sequence");
                }
            }

            return status;
        }

        void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Rebuilds the conversion culture from the new country code and refreshes the title,
            // so it shows in the new language.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
            UpdateDisplay();
        }

        /// <summary>
        /// Follows a sequence from its read or write state back to init. For a read:
        /// StateReadSequence sets bCurrStateActive and bReadSequence and notifies the sequence. The
        /// following StateInit clears both, calls Adjust, unregisters the sequence and sends no
        /// notification.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            DTGSequence seqSender = (DTGSequence)sender;
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.StateWriteSequence:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.StateReadSequence:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.StateInit:
                        // StateInit without a read or write state before it changes nothing.
                        if (bCurrStateActive)
                        {                            
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqSender.Identifier);
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Only a read sequence is adjusted before it is unregistered; a
                                // write sequence is only unregistered.
                                seqSender.Adjust();
                                sequenceManager.UnRegisterSequence(seqSender.Identifier);
                            }

                        }
                        break;

                }
                // Every state except init is acknowledged with ActNotifyEvent, including after an
                // exception in the switch.
                if (e.SeqState != Sequence.StateInit && seqSender != null)
                    seqSender.DOAction(Sequence.ActNotifyEvent);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration " + ex.Message);
                if (e.SeqState != Sequence.StateInit && seqSender != null)
                    seqSender.DOAction(Sequence.ActNotifyEvent);
            }            
        }
        #region Toolbar Events

        void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Keeps the navigation button's check in step with the menu item, then shows or hides the
        /// tree panel.
        /// </summary>
        void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        //Communication between toolstripmenu item and headerbar
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // Mirrors the identification button into the menu item, then lays out the header
            // again.
            if (dtgHeaderBar1.CheckIdentificationButton == true)
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            else
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            ShowHeaderBar();
        }

        void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The reverse of the header click: the menu item's check drives the identification
            // button.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /*!
         * <summary>
         *  Loads data from the database.
         * </summary>
         */
        void OnDBClicked(object sender, EventArgs e)
        {
            try
            {
                // dblDataSet 1 means database data is already shown, and the handler returns
                // without loading.
                GeneralCodes itemStatus = GeneralCodes.none;

                //checking if the data in the database is being displayed already
                if (dblDataSet == 1)
                    return;
                else
                {
                    //calling the loadfrom database static method that sets the data into the avs from XML
                    itemStatus = svItems.LoadFromDatabase("");
                    
                    // A failed load returns without a message and leaves the source item and check
                    // marks unchanged.
                    if (itemStatus != GeneralCodes.none)
                        return;

                    //putting value onto data source so that this can say that the data loaded is from database
                    itemStatus = svItems.PutItemValue("&&private&&CurrentSource", 1.0);
                    // On success, the database check mark replaces the device mark. dblDataSet
                    // itself changes when NotifyChanged receives the CurrentSource item.
                    if (itemStatus == GeneralCodes.none)
                    {
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.information, objAlwaysView.LoadResString("DTM_EBOX_S"));
                        dtgHeaderBar1.CheckDevice = false;
                        dtgHeaderBar1.CheckDataBase = true;
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.error, objAlwaysView.LoadResString("DTM_EBOX_F"));
                        return;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex, "DTM_UPDATE_FAILED");
            }

        }

        /*!
         * <summary>
         *  Loads data from the live device.
         * </summary>
         */
        void OnDVCClicked(object sender, EventArgs e)
        {
            try
            {
                // Mirrors OnDBClicked with source 2.0 and the device check mark. dblDataSet 2
                // means device data is already shown, and nothing is loaded.
                GeneralCodes status = GeneralCodes.none;

                //checking for which data is being displayed
                if (dblDataSet == 2)
                    return;
                else
                {
                    // Set in order to show acknowledge dialog 
                    status = svItems.LoadFromDevice("");
                    
                    
                    if (status != GeneralCodes.none)
                    {
                        return;
                    }

                    status = svItems.PutItemValue("&&private&&CurrentSource", 2.0);
                    
                    if (status == GeneralCodes.none)
                    {
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.information, objAlwaysView.LoadResString("DTM_EBOX_SDEV"));
                        dtgHeaderBar1.CheckDevice = true;
                        dtgHeaderBar1.CheckDataBase = false;
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.error, objAlwaysView.LoadResString("DTM_EBOX_FDEV"));
                        return;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }

        }

        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            try
            {
                // To-device commits pending edits through the item handler.
                dtgCtrlItemHandler1.CommitDataChanges();
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
        }

        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            try
            {
                // From-device drops pending edits and reads the values from the device.
                dtgCtrlItemHandler1.DiscardDataChanges();
                svItems.LoadFromDevice("");
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
        }

        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes StateInfo = GeneralCodes.none;
            // A new print view is created on each click and shown only if the applet item manager
            // accepts its registration.
            IView objPrintView = new DTMPrintView();

            StateInfo = objAppManager.fncRegisterView(objPrintView);

            if (StateInfo == GeneralCodes.none)
            {
                objPrintView.Show();
            }
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseGUI();
        }
        #endregion
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // Cancel discards edits and closes; both CloseOnError overloads also end here.
            CloseGUI();
        }

        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
            // The window stays open when the user chose to keep invalid data.
            if (dtgCtrlItemHandler1.ControlDataModifiedStatus() != DataState.invalid)
                svItems.CloseActivex(strInvokeID);
        }

        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            // Apply saves but leaves the window open, unlike OK.
            SaveChanges();
        }

        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // The reverse of NavigationToolStripMenuItem_Click: the button's state drives the menu
            // check and the panel.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// Event handler for Radtreeview's mouse up event
        /// </summary>
        /// <param name="sender">Radtree view</param>
        /// <param name="e">Event argument contains node which is clicked</param>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // A click on the root node reselects the page node last shown instead of opening a
                // page.
                if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_CALIBRATION")))
                {
                    if (lastSelectedNode != null)
                        lastSelectedNode.Selected = true;
                }
                else
                {
                    // A click on the page already shown, or on a node whose ancestor from
                    // GetParentByDepth is that page, does nothing.
                    if (e.Node.Equals(lastSelectedNode) || e.Node.GetParentByDepth(e.Node.Level - 1) == lastSelectedNode)
                        return;

                    // Each check matches the node's text, or that ancestor's text, against one
                    // cached page string, ignoring case in the frame culture, and opens the page
                    // by its resource key. The checks are separate ifs, so a node that matches two
                    // strings runs ShowControl twice, and the last page stays shown.
                    if (string.Compare(e.Node.Text, calPVManual, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calPVManual, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_CAL_COND_CONCEN_CAL");
                    }

                    if (string.Compare(e.Node.Text, calPVZero, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calPVZero, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_PV_ZERO_CAL");
                    }
                    if (string.Compare(e.Node.Text, calPVSpan, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calPVSpan, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_PV_SPAN_CAL");
                    }

                    if (string.Compare(e.Node.Text, calRstPVTemp, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calRstPVTemp, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_RST_PV_TEMP_CAL");
                    }
                    if (string.Compare(e.Node.Text, calTemp, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calTemp, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_TEMP_CAL");
                    }
                    if (string.Compare(e.Node.Text, calAnalogOpTrim, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAnalogOpTrim, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_ANALOG_OP_RTIM");
                    }
                    if (string.Compare(e.Node.Text, calAutoBuff, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAutoBuff, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_PERFORM_AUTO_BUFF_CAL");
                    }
                    if (string.Compare(e.Node.Text, calAutoBuffSetup, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAutoBuffSetup, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_AUTO_BUFF_SETUP");
                    }
                    if (string.Compare(e.Node.Text, calAutoBuffCal, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAutoBuffCal, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_AUTO_BUFF_CAL");
                    }
                    if (string.Compare(e.Node.Text, calEditPVTemp, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calEditPVTemp, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_EDIT_PV_TEMP_CAL");
                    }
                    if (string.Compare(e.Node.Text, calAlarmLim, true, objAlwaysView.CurrentFrameCulture) == 0 ||
                        (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAlarmLim, true, objAlwaysView.CurrentFrameCulture) == 0))
                    {
                        ShowControl("DTM_PV_CAL_ALARM_LIM");
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }
        /// <summary>
        /// Same body as ShowHelp. The help menu item, the header help button and F1 through
        /// HelpRequested all reach it.
        /// </summary>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strHelpFile = svItems.FetchHelpFileName();

                string strFilepath = objDlg.GetInstallationRoot + strHelpFile;
                
                objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHelpFile);
            }
            catch(NullReferenceException ex)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.error, objAlwaysView.LoadResString(MessageId.ERROR_HELP));
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }
        private void dtgStatusBar1_Load(object sender, EventArgs e)
        {

        }
    }
}
