/*
 * Connects one device's views to an applet item server. Once the item manager is handed in, it
 * registers items, menus and sequences. It then answers each change notification: it syncs tag and
 * descriptor text, refreshes derived display and filter items, and tracks lock, user level,
 * connection and culture. Items without their own case go to their data, sequence or record
 * handler. Sequence handlers keep paired flags so that Adjust runs once per read, send RUN for
 * other states, show gathered response messages on a separate thread and start follow-up
 * sequences. The host's dataset callbacks compare, collect, range-check or write-test values.
 */
namespace EvteVik
{
    #region <using directives>

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;

    #endregion

    /// <summary>
    /// View class to handle the always applets.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("EB727FC3-269D-43c3-A909-87525631BFBD")]
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region <Members>

        /// <summary>
        /// This member holds the component name for logging purposes.
        /// </summary>
        private const string COMPONENT_NAME = "ABBDTMStarlight_ACA592HART DTMStartAlways View";

        /// <summary>
        /// This member holds the DeviceInfo instance for handling the hostbus
        /// scan and device information display  in the lower part of the applet.
        /// </summary>
        private DeviceInfo deviceInfo;

        /// <summary>
        /// This member holds the ResourceServer instance.
        /// </summary>
        private IResourceServer objResourseServer;

        /// <summary>
        /// This member holds the dialog instance.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// This member holds the MenuManager instance.
        /// </summary>
        private DTGMenuManager objMenuManager;

        /// <summary>
        /// This member holds the current sequence instance.
        /// </summary>
        private DTGSequence currentSequence;

        /// <summary>
        /// This member holds the list IDs of IDM MB dataserver.
        /// </summary>
        private ItemListtype enumType;

        /// <summary>
        /// This member holds the FDT Manager callback instance.
        /// </summary>        
        private IFDTManagerCallback objFDTManagerCallback;

        /// <summary>
        /// This member holds the AppletItemManager instance.
        /// </summary>
        private IAppletItemManager objAppletItemManager;

        /// <summary>
        /// This member holds the RecordManager instance.
        /// </summary>
        private DTGRecordManager objRecordManager;

        /// <summary>
        /// This member holds the SequenceManager instance.
        /// </summary>
        private DTGSequenceManager objSequenceManager;

        /// <summary>
        /// This member holds the dtgItems instance.
        /// </summary>
        private DTGSVItems dtgItems;

        private static bool blnRead;

        /// <summary>
        /// This member holds the current new culture information.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCulture = new System.Globalization.CultureInfo(1033);

        /// <summary>
        /// This member holds the countrycode.
        /// </summary>
        private int intCountrycode;

        /// <summary>
        /// To hold diagnostic values
        /// </summary>
        private int[] intDiagTmp = new int[4];
        private int[] intDiagExtTmp = new int[6];
        private byte[] bytDiagbytes = new byte[4];
        private byte[] bytDiagExtbytes = new byte[8];
        /// <summary>
        /// Replaced on each GetOnlineDeviceStatus read by the integer array returned for
        /// diagnosisDeviceStatus, so its initial four slots matter only until the first read. Each
        /// of its entries is copied into bytarrDiagbytes at the same index before the diagnosis
        /// word is built.
        /// </summary>
        private int[] intarrDiagTmp = new int[4];
        /// <summary>
        /// Four bytes that BitConverter.ToUInt32 turns into the 32-bit diagnosis word. Because the
        /// array is a field of fixed length, the array read from the device may have at most four
        /// entries, each in 0 to 255. A longer array runs past the end and ends in the
        /// IndexOutOfRangeException branch of GetOnlineDeviceStatus. A shorter one leaves bytes
        /// from an earlier read in the upper positions.
        /// </summary>
        private byte[] bytarrDiagbytes = new byte[4];
        /// <summary>
        /// Holds the enumeration text that GetOnlineDeviceStatus fetches for Diagnosis_Bit_Def
        /// before it walks the bits. DTGHelper.FncStringValFromEnmString takes it by reference and
        /// maps a bit index to a name. An empty name means that bit is not reported.
        /// </summary>
        private string enmStr = string.Empty;
        /// <summary>
        /// To check the UserLevel
        /// </summary>
        private SV4USER objUserLevel;

        /// <summary>
        /// Holds the value last set through SetCommunicationActive or the
        /// IAlwaysView.CommunicationActive setter, and that getter returns this field. The main
        /// upload and easy-setup upload handlers write false straight to the
        /// &amp;&amp;private&amp;&amp;CommunicationActive item with PutItemValue and leave this
        /// field as it was. Field and item can therefore differ until one of the two setters runs
        /// again.
        /// </summary>
        private bool blnCommunicationActive;

        /// <summary>
        /// Reader for the application specific response codes.
        /// </summary>
        ResponseCodesReader objResCodeReader;

        /// <summary>
        /// This member to check if the main upload sequence is ready now
        /// </summary>
        private bool blnReadActiveMainUpload;

        //Flag for done main upload start and adjust issue
        private bool blnReadAdjustActive;

        /// <summary>
        /// Set while the main upload handler's READY branch calls Adjust and cleared before that
        /// branch returns. It stops a READY delivered during that call from running the branch a
        /// second time. UploadUserCurve uses the same handler and so shares this flag.
        /// </summary>
        private bool blnDoAdjustMainUpload;

        /// <summary>
        /// This member to check for the easy setup upload sequence ready state
        /// </summary>
        private bool blnReadActiveEasySetupUpload;

        //Flag for done easy setup upload start and adjust issue
        private bool blnDoAdjustEasySetupUpload;

        /// <summary>
        /// This member to check the identify upload sequence is ready state
        /// </summary>
        private bool blnReadActiveIdentifyUpload;

        //Flag for done identify upload start and adjust issue
        private bool blnDoAdjustIdentifyUpload;

        /// <summary>
        /// This member to check the parametrize upload sequence
        /// </summary>
        private bool blnReadActiveParUpload;

        /// <summary>
        /// Guard for the PARAMETERIZE_UPLOAD READY branch, set before Adjust and cleared right
        /// after it. The branch runs once per read because blnReadActiveParUpload is cleared in the
        /// same branch; this flag only blocks a nested entry.
        /// </summary>
        private bool blnAdjustInReadActiveParUpload;

        /// <summary>
        /// This member to check the calibration upload sequence
        /// </summary>
        private bool blnReadActiveCalUpload;

        /// <summary>
        /// This member to check the adjust of calibration upload sequence
        /// </summary>
        private bool blnAdjustInReadActiveCalUpload;

        /// <summary>
        /// This member for parametrize readback sequence
        /// </summary>
        private bool blnReadActiveReadback;

        /// <summary>
        /// This member for the adjust of parametrize readback sequence
        /// </summary>
        private bool blnAdjustInReadActiveReadback;

        /// <summary>
        /// This member holds the lock state of the Fdt
        /// </summary>
        private bool blnFDTLock;

        /// <summary>
        /// This member is used to check whether the view has been disposed the resources or not
        /// </summary>
        private bool blnIsDisposed;

        /// <summary>
        /// This member holds whether the DTM is connected to device or not
        /// </summary>
        private bool blnIsConnected;

        #region Private Menu Status Masks
        /// <summary>
        /// Flags to indicatie the menu status.
        /// </summary>
        internal enum MenuStatusMasks
        {
            /// <summary>
            /// Bit values combined into a menu state number: 1 visible, 2 active, 4 checked. A
            /// state of 3 means visible and active but not checked. RegisterMenus writes IsActive
            /// alone, which is 2, and IsCommunicationSet tests only the active bit.
            /// </summary>
            IsVisible = 0x1,
            IsActive = 0x1 << 1,
            IsChecked = 0x1 << 2
        }

        #endregion

        /// <summary>
        /// This member to check if the parametrize download sequence has finished its download
        /// </summary>
        private bool blnParameterizeDownloadFinish;

        /// <summary>
        /// To check the parameterize write active
        /// </summary>
        private bool fullORParamDownloadActive;

        /// <summary>
        /// To indicate Session Setup or upload started.
        /// </summary>
        private bool blnUploadFinished;

        /// <summary>
        /// Single-bit mask walked across the diagnosis word in GetOnlineDeviceStatus. It is reset
        /// to 1 before each walk and doubles on each of the 32 passes, 1, 2, 4 and so on up to
        /// 2147483648. It ends at 4294967296, which still fits in a ulong.
        /// </summary>
        private ulong ulErrValue;

        /// <summary>
        /// This member holds the last read diagnosis value.
        /// </summary>
        private long lDiagValue;

        /// <summary>
        /// Easy Setup Sequence Download
        /// </summary>
        private bool blnWriteEasySetup;
        /// <summary>
        /// Kept as a field because its state handler sends RUN to this sequence itself rather than
        /// to currentSequence. The field is set in RegisterSequences when the handler is attached.
        /// </summary>
        private DTGSequence seqEasySetupDownload;
        private DTGSequence objParameterizeDownload;
        /// <summary>
        /// Held so the DOWNLOAD state handler can send RUN to this sequence directly and not depend
        /// on currentSequence.
        /// </summary>
        private DTGSequence objDownloadSeq;

        /// <summary>
        /// EditPVTemoeratureCalibration Sequence
        /// </summary>
        private DTGSequence seqEditPVTempCal;
        /// <summary>
        /// The communication write, parameterize download and general write sequences are fields
        /// for the same reason: each handler sends RUN to its own field and not to currentSequence.
        /// </summary>
        private DTGSequence seqCommunicationWrite;
        private DTGSequence seqParamDownload;
        private DTGSequence seqGeneralWrite;

        /// <summary>
        /// Download Write
        /// </summary>
        private bool blnDownloadWriteActive; 


        /// <summary>
        /// To check the analyser type.
        /// </summary>
        private int intAnalyserType;

        /// <summary>
        /// To update the limits.
        /// </summary>
        private bool blnUpdateLimits;

        /// <summary>
        /// For Manual Trim
        /// </summary>
        private bool blnStarted4mCal;

        /// <summary>
        /// To hold unsaved modified sv manual temp setpoint
        /// </summary>
        private bool blnAlteredManTempSetPt;

        /// <summary>
        /// To hold the current sv manual temp setpoint value
        /// </summary>
        private double dblManualTempCurrentVal;

        /// <summary>
        /// To hold the current sv reference temperatue setpoint
        /// </summary>
        private double dblRefTempCurrentVal;
        
        /// <summary>
        /// To check the unsaved data should be abandoned or not
        /// </summary>
        private bool blnDiscardChanges;

        /// <summary>
        /// To trace messagebox started
        /// </summary>
        private Thread messageBoxThread;

        /// <summary>
        /// To start messagebox outisde of sequence
        /// </summary>
        private string strMessage;

        /// <summary>
        /// To store the message box result
        /// </summary>
        private DialogResult result;

        /// <summary>
        /// To check if it is Write or Read active
        /// </summary>
        private bool bWriteActive;
        /// <summary>
        /// Write flags for the parameterize download, general write and communication write
        /// handlers, set on WRITE_ACTIVE and cleared at the next READY. bParamDownload also decides
        /// whether that handler starts PARAMETERIZE_READBACK at READY: the readback starts only
        /// when a write came first.
        /// </summary>
        private bool bParamDownload;
        private bool bGenWriteActive;
        private bool bCommWriteActive;
        #endregion

        #region Record and Sequence Manager classes

        /// <summary>
        /// Record class to handle all the record
        /// </summary>
        private RecordMgr recordMgr;

        /// <summary>
        /// Sequence class to handle all the sequences
        /// </summary>
        private SequenceMgr seqMgr;

        #endregion

        #region Local Event Declaration

        /// <summary>
        /// Occurs when a custom event is fired.
        /// </summary>

        public event EventHandler<CustomEventArgs> OnUploadCompleted;

        /// <summary>
        /// Occurs when culture changed.
        /// </summary>

        public event EventHandler<CultureArgs> OnCultureChanged;

        /// <summary>
        /// Occurs when device is locked / unlocked.
        /// </summary> 
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Occurs when the sequence is aborted.
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        ///<summary>
        /// Occurs when a custom event is fired.
        /// </summary>
        public event EventHandler<CustomEventArgs> SeqComplete;

        /// <summary>
        /// Occurs when a custom event is fired.
        /// </summary>
        public event EventHandler<CustomEventArgs> ConnectStateChanged;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AlwaysView"/> class.
        /// Constructor for class, that handles the always applet.
        /// </summary>
        public AlwaysView()
        {            
            // Starts at dtgPV. NotifyChanged passes it to OnItemListChanged. The single data
            // access callbacks switch it to dtgMBO for online upload or download and back to dtgPV
            // for offline access.
            enumType = ItemListtype.dtgPV;
            // The resource server and objCurrentCulture both start at en-US. They stay there until
            // a country-code notification in NotifyChanged replaces them. Conversions in this
            // class pass objCurrentCulture, so numbers are parsed and formatted with en-US rules
            // until then.
            this.objResourseServer = new ResourceServer();
            this.objResourseServer.SetCulture("en-US");
            this.objCurrentCulture = new CultureInfo("en-US");
        }        
        #region IView Interface Implementation
        /// <summary>
        /// This method shutsdown the view.
        /// </summary>
        /// <returns>
        /// ALL_OK : if operation was successful;
        /// EXE_ERR : if operation was failed.
        /// </returns>
        ViewResult IView.Destroy()
        {
            // Shares DisposeInternal with Dispose. The blnIsDisposed check there makes a second
            // release do nothing. ALL_OK is returned whatever the release did.
            this.DisposeInternal();
            return ViewResult.ALL_OK;
        }

        /// <summary>
        /// This method hides the view and issues user interaction.
        /// </summary>
        /// <returns> 
        /// ALL_OK : if operation was successful;
        /// EXE_ERR : if operation was failed.
        /// </returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work in this view and always reports ALL_OK.
            return ViewResult.ALL_OK;
        }

        /// <summary>
        /// This method notifies all SVD changes.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet item handle.</param>
        /// <param name="bShadowValue">Indicates whether the shadow or current DD value is changed.</param>
        /// <param name="lStateInfo">Indicates external change or user interaction caused the change.</param>
        /// <param name="lUserlong">
        /// This is an optional flag. It will be used by fncPutValueAsString 
        /// and fncPutValueAsByte to save if the value was provided by the 
        /// user or from the database. 
        /// The actual flag or flags are defined by the MBSViewInterfaceProxy
        /// and the viewer has to match this flags with the DataBase interface.
        /// </param>
        /// <returns>
        /// ALL_OK : if operation was successful;
        /// EXE_ERR : if operation was failed.
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The whole body runs inside one catch for all exceptions. An exception from a
            // handler, a conversion or an event subscriber is logged with its stack trace, and the
            // host still receives ALL_OK, so a failing notification never reaches the server as an
            // error.
            try
            {
                #region Variable Declarations
                // Notifications that arrive before SetAppletItemManagRef has created dtgItems are
                // accepted and ignored.
                if (null == dtgItems)
                {
                    return ViewResult.ALL_OK;
                }

                double dblTmpValue = 0;

                #endregion
                // A handle this view has not registered yields no item, and the notification is
                // dropped without a log entry.
                DTGSVItem objDTGSvDItem = dtgItems.GetItemByHandle(lAppletItemHandle);
                if (null == objDTGSvDItem)
                {
                    return ViewResult.ALL_OK;
                }
                // The item's current value is read once here. The cases that convert value
                // directly and the default dispatch use it. Several cases re-read other items by
                // name instead, because they combine more than one value.
                object value = dtgItems.GetItemCurrentValue(objDTGSvDItem.ItemName);

                // Items named below are handled in their own case and never reach the default
                // dispatch. Adding a name here takes that item away from the data, sequence or
                // record handler that would otherwise receive its event.
                switch (objDTGSvDItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        bool blnLocked = Convert.ToBoolean(value, objCurrentCulture);
                        // The lock event is raised only when the converted value differs from the
                        // stored state, so repeated notifications with the same state do nothing.
                        // The new state is stored before subscribers run, so GetFDTLockStatus
                        // already reports it to them.
                        if (blnFDTLock != blnLocked)
                        {
                            blnFDTLock = blnLocked;
                            if (blnFDTLock)
                            {
                                if (null != FDTLockStatus)
                                {
                                    FDTLockStatus(this, new CustomEventArgs(true));
                                }
                            }
                            else
                            {
                                if (null != FDTLockStatus)
                                {
                                    FDTLockStatus(this, new CustomEventArgs(false));
                                }
                            }
                        }
                        break;
                    // A tag change is pushed to the frame tag item and to Paramtag. Both copies
                    // pass false for bSync, so the text is copied as it is, without being
                    // shortened or upper-cased.
                    case "tag": // Refresh masterdata via IDM_MB */
                        // When the value-8 bit of lStateInfo is set, the frame tag copy is skipped
                        // but the Paramtag copy still runs. The same bit test guards the other
                        // frame copies, the pvRange_unit case and the item-list callback after the
                        // switch.
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems((dtgItems.GetItemByName("tag")).ItemHandle, (dtgItems.GetItemByName("&&private_PM&&TagName")).ItemHandle, false, true);                            
                        }

                        CopyStringsBetweenAppletItems((dtgItems.GetItemByName("tag")).ItemHandle, (dtgItems.GetItemByName("Paramtag")).ItemHandle, false, true);
                        break;

                    // tag1 is handled exactly like tag and copies into the same frame tag item and
                    // Paramtag. Whichever of the two changes last decides what those items hold.
                    case "tag1": // Refresh masterdata via IDM_MB */
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems((dtgItems.GetItemByName("tag1")).ItemHandle, (dtgItems.GetItemByName("&&private_PM&&TagName")).ItemHandle, false, true);                            
                        }

                        CopyStringsBetweenAppletItems((dtgItems.GetItemByName("tag1")).ItemHandle, (dtgItems.GetItemByName("Paramtag")).ItemHandle, false, true);                        
                        break;

                    // A frame tag change flows back into tag and tag1 with bSync and bTag true, so
                    // ChopString cuts it to eight characters and upper-cases it: reactor_feed
                    // arrives as REACTOR_. CopyStringsBetweenAppletItems writes only when the
                    // trimmed texts differ. If these writes raise further notifications, the
                    // exchange therefore stops once both sides hold the same text.
                    case "&&private_PM&&TagName": // Refresh masterdata via MB
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems((dtgItems.GetItemByName("&&private_PM&&TagName")).ItemHandle, (dtgItems.GetItemByName("tag")).ItemHandle, true, true);                            
                            CopyStringsBetweenAppletItems((dtgItems.GetItemByName("&&private_PM&&TagName")).ItemHandle, (dtgItems.GetItemByName("tag1")).ItemHandle, true, true);
                        }
                        break;

                    // The device descriptor is copied to the frame descriptor unchanged. The
                    // reverse direction below cuts to sixteen characters and upper-cases. A longer
                    // descriptor copied here comes back shortened if the frame item's change is
                    // notified to this view.
                    case "descriptor":  // Refresh masterdata via IDM_MB */
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems((dtgItems.GetItemByName("descriptor")).ItemHandle, (dtgItems.GetItemByName("&&private_PM&&Descriptor")).ItemHandle, false, false);                            
                        }
                        break;

                    case "&&private_PM&&Descriptor": // Refresh masterdata via MB
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems((dtgItems.GetItemByName("&&private_PM&&Descriptor")).ItemHandle, (dtgItems.GetItemByName("descriptor")).ItemHandle, true, false);                            
                        }
                        break;

                    case "&&private&&UserLevel":
                        // The user level arrives as a number. It is converted to double and then
                        // cast to SV4USER, which drops any fractional part. The stored level is
                        // what IAlwaysView.UserLevel returns.
                        dblTmpValue = Convert.ToDouble(value, objCurrentCulture);
                        objUserLevel = (SV4USER)dblTmpValue;
                        DebugTrace.LogError(COMPONENT_NAME, "Userlevel " + objUserLevel.ToString());
                        // The open views apply their access on the lock event, so it is raised
                        // with the current lock state.
                        if (null != FDTLockStatus)
                        {
                            FDTLockStatus(this, new CustomEventArgs(blnFDTLock));
                        }
                        break;

                    // Either identifier changing rebuilds the display text, so both are re-read by
                    // name rather than taken from value. X2 pads to at least two hex digits but
                    // does not cut longer values: 300 and 5 give 0x12C05.
                    case "mfrId":
                    case "mfrDeviceType":
                        int manufacturerId = Convert.ToInt32(dtgItems.GetItemCurrentValue("mfrId") ,objCurrentCulture.NumberFormat);
                        int mfrDeviceType = Convert.ToInt32(dtgItems.GetItemCurrentValue("mfrDeviceType"), objCurrentCulture.NumberFormat);
                        // Each value is written as two-digit hex and the two are joined. For
                        // example, 26 and 5 give "0x1A05".
                        dtgItems.PutItemValue("DEVICE_ID_DISPLAY", "0x" + manufacturerId.ToString("X2") + mfrDeviceType.ToString("X2"));

                        break;

                    // An analyzer type change is mirrored into IdenAnalyzerType. Then the
                    // pvRange_unit filter, the unit items and the print file name are refreshed,
                    // in that order.
                    case "analyzerType":
                        
                        int analyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"),objCurrentCulture);
                        dtgItems.PutItemValue("IdenAnalyzerType", analyzerType);

                        //added for handling various types of hosts
                        int analyzerTypeOldValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType", false), objCurrentCulture);
                        int analyzerTypeNewValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType", true), objCurrentCulture);
                        // Only the value read with false goes to the filter step.
                        // ArrangePrimaryValueUnitContents writes one mask for Conductivity and the
                        // complementary mask for any other type.
                        this.ArrangePrimaryValueUnitContents(analyzerTypeOldValue);
                        // UpdatePVRangeunit writes the concentration unit into both unit items,
                        // and does so only when the analyzer type is Concentration. For other
                        // types it leaves both items as they are.
                        this.UpdatePVRangeunit();
                        //&&private&&PRINT_FILE should update printfilename  
                        UpdatePrintFileName();
                        break;
                    // The primary value unit is copied into dispPrimaryValueUnit. The write result
                    // only picks which of two lines is logged; nothing else reacts to a rejected
                    // write.
                    case "primaryValueUnit":
                        int pvUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("primaryValueUnit"), objCurrentCulture.NumberFormat);
                        int[] dispPrimaryValueUnitContents = new int[8];
                        dtgItems.GetItemArrayValue("&&ObjectLimit&&dispPrimaryValueUnit", ref dispPrimaryValueUnitContents);

                        GeneralCodes generalcodes = dtgItems.PutItemValue("dispPrimaryValueUnit", pvUnit);
                        int dispPrimaryValueUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("dispPrimaryValueUnit"));
                        if (generalcodes != GeneralCodes.ALL_OK)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "pvUnit in ALways view" + pvUnit.ToString());
                        }
                        else
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "dispPrimaryValueUnit in ALways view" + dispPrimaryValueUnit.ToString());
                        }
                        break;

                    // Range unit changes that carry the value-8 state bit are ignored. Otherwise
                    // dispPVRange_unit is written only when the new unit differs from the old
                    // value, so a notification that repeats the same unit writes nothing.
                    case "pvRange_unit":
                        if ((lStateInfo & 8) > 0)
                        {
                            break;
                        }
                        int pvRangeUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit"), objCurrentCulture.NumberFormat);
                        int oldPVRangeUnit = Convert.ToInt32(dtgItems.GetItemOldValue("pvRange_unit"));
                        DebugTrace.LogError(COMPONENT_NAME, "#####Tracer##### In pvrange");
                        DebugTrace.LogError(COMPONENT_NAME, "#####Tracer##### pvRangeUnit in ALways view" + pvRangeUnit.ToString());
                        DebugTrace.LogError(COMPONENT_NAME, "#####Tracer##### pvRangeUnit in ALways view" + oldPVRangeUnit.ToString());
                        if (pvRangeUnit != oldPVRangeUnit)
                        {
                            dtgItems.PutItemValue("dispPVRange_unit", pvRangeUnit);
                            DebugTrace.LogError(COMPONENT_NAME, "#####Tracer##### putitem value " + pvRangeUnit.ToString());
                        }
                        Convert.ToInt32(dtgItems.GetItemCurrentValue("dispPVRange_unit"), objCurrentCulture.NumberFormat);
                        break;

                    // A connection change re-reads &&private&&Connect through SetConnectState.
                    // That updates blnIsConnected before the menus are switched and before
                    // ConnectStateChanged subscribers run, so they can read the new IsConnected
                    // value.
                    case "&&private&&Connect":
                        SetConnectionStateMenus();
                        if (null != ConnectStateChanged)
                        {
                            OnConnectStateChanged();
                        }
                        break;

                    // A linearity change only triggers a refresh of the print file name. That name
                    // is computed from the analyzer type and the device type alone.
                    case "linearity":
                        UpdatePrintFileName();
                        break;

                    case "temperatureUnit":
                        // Applying dummy variable as A-value will not be lost
                        dtgItems.Register(DataTypeId.index_T, "dummytemperatureUnit", false, DTGSVItemType.DeviceData);
                        int temperatureUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCurrentCulture);
                        dtgItems.PutItemValue("dummytemperatureUnit", temperatureUnit);
                        dtgItems.UnRegister(dtgItems.GetItemByName("dummytemperatureUnit"));
                        // After the unit is written through the temporary item, the cached manual
                        // and reference temperature set points are re-read.
                        // IAlwaysView.ManualTempCurrentVal and RefTempCurrentVal then return the
                        // values current after the unit change.
                        this.dblManualTempCurrentVal = Convert.ToDouble(dtgItems.GetItemCurrentValue("manualTemp_value"));
                        this.dblRefTempCurrentVal = Convert.ToDouble(dtgItems.GetItemCurrentValue("refTemp"));
                        break;
                        
                    // The country code is used as a culture identifier. When it changes, the
                    // resource server, the conversion culture and the OnCultureChanged event all
                    // move to it. If CultureInfo rejects the identifier, the exception reaches the
                    // outer catch after intCountrycode and the resource server have already
                    // changed, and objCurrentCulture keeps the old culture.
                    case "&&private&&CountryCode":

                        dblTmpValue = Convert.ToDouble(value, objCurrentCulture.NumberFormat);
                        int intTmpCode = Convert.ToInt32(dblTmpValue, objCurrentCulture.NumberFormat);
                        if (intCountrycode != intTmpCode)
                        {
                            intCountrycode = intTmpCode;
                            this.objResourseServer.SetCulture(intCountrycode);
                            objCurrentCulture = new System.Globalization.CultureInfo(intCountrycode);                            
                            if (null != OnCultureChanged)
                            {
                                this.CultureChanged(this, new CultureArgs(intCountrycode));
                            }
                        }                        
                        break;

                    // Items without a named case are routed by their registered type. Device data
                    // raises the item's own event. Sequence and record items are looked up by item
                    // name, and their event is raised only when the manager knows that identifier.
                    default:
                        

                        switch (objDTGSvDItem.ItemType)
                        {
                            case DTGSVItemType.DeviceData:
                                // Helper.CurrentObjectName is set before the event, so code that
                                // reads Helper during the event sees which object changed.
                                Helper.CurrentObjectName = objDTGSvDItem.ItemName;
                                objDTGSvDItem.RaiseEvent(value, lStateInfo, bShadowValue);
                                break;

                            case DTGSVItemType.Sequence:
                                // This is where currentSequence is set. The upload handlers later
                                // call Adjust and RUN on currentSequence rather than on their
                                // sender, so they act on the sequence whose item was most recently
                                // dispatched here. A name the manager does not know leaves
                                // currentSequence null.
                                currentSequence = objSequenceManager.GetSequenceByIdentifier(objDTGSvDItem.ItemName);
                                if (currentSequence != null)
                                {
                                    Helper.CurrentSequenceName = currentSequence.Identifier;
                                    currentSequence.RaiseEvent(objDTGSvDItem.ItemName, value, lStateInfo, bShadowValue);
                                }                                
                                break;

                            case DTGSVItemType.Record:
                                DTGRecord Record = objRecordManager.GetRecordByIdentifier(objDTGSvDItem.ItemName);
                                if (Record != null)
                                {
                                    Helper.CurrentRecordName = Record.Identifier;
                                    Record.RaiseEvent(objDTGSvDItem.ItemName, value, lStateInfo, bShadowValue);
                                }
                                break;
                        }

                        break;
                }

                // After the switch, the item with handle 5 also tells the frame manager that the
                // item list of type enumType changed. This is skipped when the value-8 state bit
                // is set, and it runs only if Initialize supplied a callback.
                if (lAppletItemHandle == 5)
                {
                    if ((lStateInfo & 8) > 0)
                    {
                        return ViewResult.ALL_OK;
                    }
                    if (null != objFDTManagerCallback)
                    {
                        objFDTManagerCallback.OnItemListChanged(enumType);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from  - Notifychanged " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IView.NotifyChanged :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            }
            return ViewResult.ALL_OK;
        }

        /// <summary>
        /// This method applies the primary value unit filter for the given analyser type.
        /// </summary>
        /// <param name="nDevAnalyserType">Analyzer type.</param>
        public void ApplyBusinessLogic_IonCon(int nDevAnalyserType)
        {
            // The primary value unit filter item is registered for this call only, written for the
            // given analyzer type and then unregistered. The unit read afterwards is only logged.
            int pvUnit = 0;

            /*To be updated acc to different stage of device*/
            this.Registerobjectlimits();

            // Only Conductivity and Concentration write the filter, and both make the same call
            // because AllowPrimaryValueUnit picks the mask itself. For any other type the item is
            // registered and unregistered without a write.
            if ((int)AnalyserType.Conductivity == nDevAnalyserType)
            {
                this.AllowPrimaryValueUnit("&&ObjectLimit&&primaryValueUnit", nDevAnalyserType);
            }
            else if ((int)AnalyserType.Concentration == nDevAnalyserType)
            {
                this.AllowPrimaryValueUnit("&&ObjectLimit&&primaryValueUnit", nDevAnalyserType);
            }

            this.UnRegisterLimits();

            pvUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("primaryValueUnit"));
            DebugTrace.LogError(COMPONENT_NAME, "*****pvunit value in ApplyBusinessLogic_IonCon "+pvUnit.ToString());
        }

        /// <summary>
        /// Registers the octet-string limit item for primaryValueUnit so AllowPrimaryValueUnit can
        /// write it. A failed registration is only logged, and the caller continues regardless.
        /// </summary>
        private void Registerobjectlimits()
        {
            if (dtgItems.Register(DataTypeId.octetstring_T, "&&ObjectLimit&&primaryValueUnit", false, DTGSVItemType.DeviceData)
                    == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to Register OBJECTLIMIT_PRIMARYVALUNIT");
            }
        }

        /// <summary>
        /// Counterpart of Registerobjectlimits. It runs after the write so the limit item does not
        /// stay registered with this view.
        /// </summary>
        private void UnRegisterLimits()
        {
            dtgItems.UnRegister(dtgItems.GetItemByName("&&ObjectLimit&&primaryValueUnit"));
        }

        /// <summary>
        /// Writes the concentration unit into the primary value and range units.
        /// </summary>
        public void UpdatePVRangeunit()
        {
            int primaryValueUnit;
            int oldPvRangeUnit = 0;//value of pvrangeunit before writing.
            int pvRangeUnitHandle = 0;//pvrangeunit handle
            int analyzerType = 0;
            float[] filterContents = new float[8];

            int objPrimaryValueUnitHandle = 0;
            int objPVRangeUnitHandle = 0;
            int pvLimitFilterHandle = 0;

            // The analyzer type is read with false, the same reading NotifyChanged passes to the
            // filter step. The unit copy and the filter therefore follow the same value.
            analyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType", false), objCurrentCulture.NumberFormat);

          
            // Handles are fetched directly from the applet item manager and their return codes are
            // not checked. The writes below go through the manager and not through dtgItems.
            objAppletItemManager.GetItemHandle("primaryValueUnit", out objPrimaryValueUnitHandle);
            objAppletItemManager.GetItemHandle("pvRange_unit", out objPVRangeUnitHandle);
            objAppletItemManager.GetItemHandle("&&ObjectLimit&&pvRange_unit", out pvLimitFilterHandle);
            // For Concentration, the concentration unit is written into both primaryValueUnit and
            // pvRange_unit, so the two show the same unit. For Conductivity and every other type
            // neither item is changed here.
            if (analyzerType == (int)AnalyserType.Concentration )
            {
                primaryValueUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("concUnit"), objCurrentCulture.NumberFormat);
                objAppletItemManager.fncPutUIntValue(objPrimaryValueUnitHandle, (double)primaryValueUnit);

                int[] msgvalue = new int[8];

                // The eight-entry filter mask in force is read only for the log line below, which
                // records it beside the unit being written.
                objAppletItemManager.fncGetOctetsValue(pvLimitFilterHandle, ref msgvalue);
                DebugTrace.LogError(COMPONENT_NAME, "####filter values in : Concentration" + msgvalue[0] + msgvalue[1] + msgvalue[2] + msgvalue[3] + msgvalue[4] + msgvalue[5] + msgvalue[6] + msgvalue[7]);
                DebugTrace.LogError(COMPONENT_NAME, "####Mira value to be written in pvrangeunit :" + primaryValueUnit.ToString());
                GeneralCodes generalcode = new GeneralCodes();
                // Only the pvRange_unit write result is checked. A failure is logged and not
                // retried.
                generalcode = objAppletItemManager.fncPutUIntValue(objPVRangeUnitHandle, (double)primaryValueUnit);
                if(generalcode !=GeneralCodes.ALL_OK)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "####Error in writing pvrangeunit:");
                }
            }
            int pvU = Convert.ToInt32(dtgItems.GetItemCurrentValue("primaryValueUnit"), objCurrentCulture.NumberFormat);
            int pvRU = Convert.ToInt32(dtgItems.GetItemCurrentValue("pvRange_unit"), objCurrentCulture.NumberFormat);

        }
        /// <summary>
        /// Updates the range limits from the user defined concentration table.
        /// </summary>
        /// <param name="analyzer">analyser type for which the range is updated</param>
        public void UpdateURVOnConcentration(int analyzer)
        {
            int conUsrDefTableY0Handle = 0;
            int conUsrDefTableY5Handle = 0;
            int rangeHiLimHandle = 0;
            int rangeLoLimHandle = 0;

            float flTableY0Value = 0;
            float flTableY5Value = 0;
            int analyzerType;
            analyzerType = Convert.ToInt32(dtgItems.GetItemOldValue("analyzerType"));

          
            // For Concentration, the larger of concUsrDefTableY_00 and concUsrDefTableY_05 becomes
            // the upper range limit and the smaller the lower one. With 20 and 2, hiLim is 20 and
            // loLim 2; with 1 and 8, hiLim is 8 and loLim 1. Equal values write the same number to
            // both limits. Other analyzer types leave the limits alone.
            if (analyzer == (int)AnalyserType.Concentration)
            {
                objAppletItemManager.GetItemHandle("concUsrDefTableY_00", out conUsrDefTableY0Handle);
                objAppletItemManager.GetItemHandle("concUsrDefTableY_05", out conUsrDefTableY5Handle);
                objAppletItemManager.GetItemHandle("pvRange_hiLim", out rangeHiLimHandle);
                objAppletItemManager.GetItemHandle("pvRange_loLim", out rangeLoLimHandle);
                objAppletItemManager.fncGetFloatValue(conUsrDefTableY0Handle, ref flTableY0Value);
                objAppletItemManager.fncGetFloatValue(conUsrDefTableY5Handle, ref flTableY5Value);
                if (flTableY0Value > flTableY5Value)
                {
                    objAppletItemManager.fncPutFloatValue(rangeHiLimHandle, flTableY0Value);
                    objAppletItemManager.fncPutFloatValue(rangeLoLimHandle, flTableY5Value);
                }
                else
                {
                    objAppletItemManager.fncPutFloatValue(rangeHiLimHandle, flTableY5Value);
                    objAppletItemManager.fncPutFloatValue(rangeLoLimHandle, flTableY0Value);
               
                }
               
            }
        
        }
        /// <summary>
        /// Writes the primary value unit filter for the given analyser type.
        /// </summary>
        /// <param name="svdObject">object name.</param>
        /// <param name="analyzerType">Analyzer type.</param>
        private void AllowPrimaryValueUnit(string svdObject, int analyzerType)
        {
            // Builds an eight-entry mask of 0 and 255 and writes it to the named limit item.
            // Conductivity sets entries 1 and 2 to 255. Every other analyzer type sets entries 0
            // and 3 through 7, so the two masks are exact complements. The same masks serve the
            // primaryValueUnit and pvRange_unit limit items.
            int[] msgvalue = new int[8];
            if (analyzerType == (int)AnalyserType.Conductivity)
            {
                DebugTrace.LogError(COMPONENT_NAME, "*****Applying conductivity filter");
                msgvalue[0] = 0;
                msgvalue[1] = 255;
                msgvalue[2] = 255;
                msgvalue[3] = 0;
                msgvalue[4] = 0;
                msgvalue[5] = 0;
                msgvalue[6] = 0;
                msgvalue[7] = 0;
            }
            else 
            {
                DebugTrace.LogError(COMPONENT_NAME, "*****Applying Concentration filter");
                msgvalue[0] = 255;
                msgvalue[1] = 0;
                msgvalue[2] = 0;
                msgvalue[3] = 255;
                msgvalue[4] = 255;
                msgvalue[5] = 255;
                msgvalue[6] = 255;
                msgvalue[7] = 255;
            }

            GeneralCodes objCode = dtgItems.PutItemValue(svdObject, msgvalue);

            // A rejected write is logged with the object name as the component and is otherwise
            // ignored.
            if (objCode != GeneralCodes.ALL_OK)
            {
                DebugTrace.LogError(svdObject + "Writing", "--Failed");
            }
        }

        /// <summary>
        /// This method is used to arrange the business objects list contents.
        /// </summary>
        /// <param name="svdObject">object name.</param>
        /// <param name="grp">Analyzer type.</param>
        public void ArrangeConcSolnContents(string svdObject, int grp)
        {
            // Writes a five-entry 0/255 mask. Group 0 sets all five entries to 255. Any other
            // group value sets only the last entry, index 4.
            int[] msgvalue = new int[5];
            if (grp == 0)
            {
                msgvalue[0] = 255;
                msgvalue[1] = 255;
                msgvalue[2] = 255;
                msgvalue[3] = 255;
                msgvalue[4] = 255;
            }
            else
            {
                msgvalue[0] = 0;
                msgvalue[1] = 0;
                msgvalue[2] = 0;
                msgvalue[3] = 0;
                msgvalue[4] = 255;
            }
            dtgItems.PutItemValue(svdObject, msgvalue);
        }

        /// <summary>
        ///  This method is used to arrange the business objects list contents.
        /// </summary>
        /// <param name="svdObject">object name.</param>
        /// <param name="grp">Analyzer type.</param>

        public void ArrangeAutoTcoptions(string svdObject, int grp)
        {
            // Writes a seven-entry 0/255 mask in the same way. Group 0 sets all seven entries. Any
            // other group sets only entries 0, 1 and 6.
            int[] msgvalue = new int[7];
            if (grp == 0)
            {
                msgvalue[0] = 255;
                msgvalue[1] = 255;
                msgvalue[2] = 255;
                msgvalue[3] = 255;
                msgvalue[4] = 255;
                msgvalue[5] = 255;
                msgvalue[6] = 255;
            }
            else
            {
                msgvalue[0] = 255;
                msgvalue[1] = 255;
                msgvalue[2] = 0;
                msgvalue[3] = 0;
                msgvalue[4] = 0;
                msgvalue[5] = 0;
                msgvalue[6] = 255;
            }
            dtgItems.PutItemValue(svdObject, msgvalue);
        }
        #endregion //type IView

        /// <summary>
        /// This method gets the value in Unsigned Integer format
        /// </summary>
        /// <param name="objAppManager">AppManager instance</param>
        /// <param name="objectName">objectname, which is getting the data <data type="string"/>.</param>
        /// <param name="shadow">bool specifying the data was changed</param>
        /// <returns>Unsigned Integer value of the svd object.</returns>
        public double GetUIntObjectValue(IAppletItemManager objAppManager, string objectName, bool shadow)
        {

            // Returns -1 when the handle lookup fails. When the read itself fails, the failure is
            // logged and whatever value the read left in objValue is returned, so the caller gets
            // no separate failure code.
            int itemHandle = 0;
            double objValue = -1;

            GeneralCodes code = unchecked((GeneralCodes)0x80004005);

            code = objAppManager.GetItemHandle(objectName, out itemHandle);

            if (code != GeneralCodes.ALL_OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to get the Item Handle for " + objectName);
                return objValue;
            }

            code = objAppManager.fncGetUInt(itemHandle, ref objValue, shadow);

            if (code != GeneralCodes.ALL_OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to update the value for " + objectName);
            }
            return objValue;
        }

        /// <summary>
        /// Writes a float value to the given svd object.
        /// </summary>
        /// <param name="objAppManager">AppManager instance</param>
        /// <param name="objectName">object name</param>
        /// <param name="value">value to write</param>
        public void UpdateFloatSVDObject(IAppletItemManager objAppManager, string objectName, float value)
        {

            // Resolves the handle by name and writes the float. Each failure is logged and ends
            // the call. Since the method returns nothing, callers never learn whether the write
            // happened.
            int intItemHandle = 0;

            GeneralCodes code = unchecked((GeneralCodes)0x80004005);

            code = objAppManager.GetItemHandle(objectName, out intItemHandle);

            if (code != GeneralCodes.ALL_OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to get the Item Handle for " + objectName);
                return;
            }
            else
            {
                code = objAppManager.fncPutFloatValue(intItemHandle, value);

                if (code != GeneralCodes.ALL_OK)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to update the value for " + objectName);
                }
            }
            return;
        }
        /// <summary>
        /// Sets the print template name from the device type and the current analyzer type.
        /// Concentration selects the concentration template of that device type, and every other
        /// analyzer value selects the conductivity template. A device type outside the three
        /// handled constants leaves &amp;&amp;private&amp;&amp;PRINT_FILE unchanged.
        /// </summary>
        private void UpdatePrintFileName()
        {
            int analyzerValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCurrentCulture.NumberFormat);

            //set the property name according to the dtm type
            switch (DeviceInfo.DeviceProperty.nDeviceType)
            {
                case Constants.EC_DEVICE:  // ACA592 EC DTM
                    if (analyzerValue == (int)AnalyserType.Concentration)
                    {
                        dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM ACA592-EC HART Print_Conc.xml");
                    }
                    else
                    {
                        dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM ACA592-EC HART Print_Cond.xml");
                    }
                    break;
                
                case Constants.TE_DEVICE: // ACA592 TE DTM
                    if (analyzerValue == (int)AnalyserType.Concentration)
                    {
                        dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM ACA592-TE HART Print_Conc.xml");
                    }
                    else
                    {
                        dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM ACA592-TE HART Print_Cond.xml");
                    }
                    break;
                
                case Constants.TC_DEVICE: // ACA592 TC DTM
                    if (analyzerValue == (int)AnalyserType.Concentration)
                    {
                        dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM ACA592-TC HART Print_Conc.xml");
                    }
                    else
                    {
                        dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM ACA592-TC HART Print_Cond.xml");
                    }
                    break;
            
            }
            
        }

        #region Interface Methods

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Builds everything the view needs, in an order that matters: the item collection,
            // then the menu, record and sequence managers on top of it, then menus, private items,
            // sequences and device items, and finally components, the response code reader and the
            // print file name. A failed registration that is checked sets bSuccessFlag false. The
            // rest of the setup still runs; only the returned code becomes EXE_ERR.
            ViewResult objViewResult = ViewResult.EXE_ERR;
            bool bSuccessFlag = true;
            try
            {                
                // The manager is stored first because UpdatePVRangeunit, the dataset callbacks and
                // DisposeInternal call it directly instead of going through dtgItems.
                this.objAppletItemManager = clsAppletItemManager;
                this.dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle); //Instantiate svd items class.
                this.objDlg = Dlg.GetInstance;

                if (null == dtgItems) //If items not created failed to create dimension.
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ALL_OK;
                }

                // The menu, record and sequence managers are all built on this one item
                // collection, which is why it must exist first.
                this.objMenuManager = new DTGMenuManager(dtgItems); //Instantiate MenuManager class.
                this.objRecordManager = new DTGRecordManager(dtgItems); //Instantiate RecordManager class
                this.objSequenceManager = new DTGSequenceManager(dtgItems); //Instantiate SequenceManager class

                this.RegisterMenus();

                // The connection item is registered before SetConnectState, which reads it to set
                // blnIsConnected and to give the menus their first state.
                DTGSVItem objConnect = dtgItems.Register(DataTypeId.index_T, "&&private&&Connect", false, DTGSVItemType.DeviceData);
                if (null == objConnect)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item connect");
                    bSuccessFlag = false;
                }
                DTGSVItem objPrintFile = dtgItems.Register(DataTypeId.ascii_T, "&&private&&PRINT_FILE", false, DTGSVItemType.DeviceData);
                if (null == objPrintFile)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PrintFile");
                }

                DTGSVItem objMenuConnect = dtgItems.Register(DataTypeId.index_T, "&&Menu_State&&Connect", false, DTGSVItemType.DeviceData);
                if (null == objMenuConnect)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateConnect");
                }
                DTGSVItem objCommunicationActive = dtgItems.Register(DataTypeId.boolean_T, "&&private&&CommunicationActive", false, DTGSVItemType.DeviceData);
                if (null == objCommunicationActive)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register &&private&&CommunicationActive");
                }

                // SetConnectState runs here and again inside SetConnectionStateMenus. The first
                // call only sets blnIsConnected; the second also applies the state to the menus.
                this.SetConnectState();

                this.SetConnectionStateMenus();

                DTGSVItem objCountryCode = dtgItems.Register(DataTypeId.index_T, "&&private&&CountryCode", false, DTGSVItemType.DeviceData);
                if (null == objCountryCode)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item country code");
                    bSuccessFlag = false;
                }

                DTGSVItem objPrivateApplet_UserLevel = dtgItems.Register(DataTypeId.index_T, "&&private&&UserLevel", false, DTGSVItemType.DeviceData);
                if (null == objPrivateApplet_UserLevel)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_USERLEVEL");
                    bSuccessFlag = false;
                }

                DTGSVItem dtgManualTemp = dtgItems.Register(DataTypeId.float_T, "manualTemp_value", false, DTGSVItemType.DeviceData);
                if (null == dtgManualTemp)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register : manualTemp_value");
                }
                // Registered without a check. GetSupressResponseMessageVal reads it in the
                // sequence handlers to decide whether gathered response messages are shown.
                dtgItems.Register(DataTypeId.boolean_T, "SuppressSingleResponseMessage", false, DTGSVItemType.DeviceData);

                // Sequences are registered and their state handlers attached here, before the
                // device items below.
                this.RegisterSequences();
                DebugTrace.LogError("SetAppItemMgr called ", "Sequences Registered");

                // The manufacturer identifiers are registered with true as the third argument,
                // unlike most items here. NotifyChanged combines the two into DEVICE_ID_DISPLAY.
                DTGSVItem objMfrId = dtgItems.Register(DataTypeId.index_T, "mfrId", true, DTGSVItemType.DeviceData);
                if (null == objMfrId)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register mfrId");
                    bSuccessFlag = false;
                }

                DTGSVItem objMfrDeviceType = dtgItems.Register(DataTypeId.index_T, "mfrDeviceType", true, DTGSVItemType.DeviceData);
                if (null == objMfrDeviceType)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register mfrDeviceType");
                    bSuccessFlag = false;
                }

                DTGSVItem objDeviceId = dtgItems.Register(DataTypeId.ascii_T, "DEVICE_ID_DISPLAY", false, DTGSVItemType.DeviceData);
                if (null == objDeviceId)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register DEVICE_ID_DISPLAY");
                    bSuccessFlag = false;
                }

                DTGSVItem objIdenAnalyzerType = dtgItems.Register(DataTypeId.index_T, "IdenAnalyzerType", false, DTGSVItemType.DeviceData);
                if (null == objIdenAnalyzerType)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register IdenAnalyzerType");
                    bSuccessFlag = false;
                }

                // analyzerType must be registered before UpdatePrintFileName runs at the end of
                // this method. NotifyChanged's analyzer case also depends on it.
                DTGSVItem objAnalyzerType = dtgItems.Register(DataTypeId.index_T, "analyzerType", false, DTGSVItemType.DeviceData);
                if (null == objAnalyzerType)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register analyzerType");
                    bSuccessFlag = false;
                }

                DTGSVItem objIdenPollAddr = dtgItems.Register(DataTypeId.index_T, "IdenPollAddr", false, DTGSVItemType.DeviceData);
                if (null == objIdenPollAddr)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register IdenPollAddr");
                    bSuccessFlag = false;
                }

                DTGSVItem objPollAddr = dtgItems.Register(DataTypeId.index_T, "pollAddr", true, DTGSVItemType.DeviceData);
                if (null == objPollAddr)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register pollAddr");
                    bSuccessFlag = false;
                }

                DTGSVItem ParamTag = dtgItems.Register(DataTypeId.visiblestring_T, "Paramtag", false, DTGSVItemType.DeviceData);
                if (null == ParamTag)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Param Tag name for DTM");
                    bSuccessFlag = false;
                }

                // The frame tag and the two device tags are registered together because
                // NotifyChanged copies text between them in both directions, and Paramtag receives
                // every device tag change.
                DTGSVItem frameTag = dtgItems.Register(DataTypeId.ascii_T, "&&private_PM&&TagName", false, DTGSVItemType.DeviceData);
                if (null == frameTag)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for Frame");
                    bSuccessFlag = false;
                }
                DTGSVItem objTag = dtgItems.Register(DataTypeId.visiblestring_T, "tag", false, DTGSVItemType.DeviceData);
                if (null == objTag)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM");
                    bSuccessFlag = false;
                }


                DTGSVItem objTag1 = dtgItems.Register(DataTypeId.visiblestring_T, "tag1", false, DTGSVItemType.DeviceData);
                if (null == objTag1)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag1 name for DTM");
                    bSuccessFlag = false;
                }

                DTGSVItem linearity = dtgItems.Register(DataTypeId.index_T, "linearity", false, DTGSVItemType.DeviceData);
                if (null == linearity)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register : linearity");
                    bSuccessFlag = false;
                }

                DTGSVItem temperatureUnit = dtgItems.Register(DataTypeId.index_T, "temperatureUnit", false, DTGSVItemType.DeviceData);
                if (null == temperatureUnit)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register : temperatureUnit");
                    bSuccessFlag = false;
                }

                // concUnit and pvRange_unit feed UpdatePVRangeunit. Their registration failures
                // are only logged and do not change the returned code.
                DTGSVItem concUnit = dtgItems.Register(DataTypeId.index_T, "concUnit", false, DTGSVItemType.DeviceData);
                if (null == concUnit)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register : concUnit");
                }

                DTGSVItem pVRange_unit = dtgItems.Register(DataTypeId.index_T, "pvRange_unit", false, DTGSVItemType.DeviceData);
                if (null == pVRange_unit)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register : pvRange_unit");
                }

                // The concentration solution and temperature compensation limit items stay
                // registered with the view, so ArrangeConcSolnContents and ArrangeAutoTcoptions
                // can write them at any time.
                DTGSVItem concSolutionFilter = dtgItems.Register(DataTypeId.octetstring_T, "&&ObjectLimit&&concSolution", false, DTGSVItemType.DeviceData);
                if (null == concSolutionFilter)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register OBJECTLIMIT_CONCSOLN");
                }

                DTGSVItem TempAutoTCOption = dtgItems.Register(DataTypeId.octetstring_T, "&&ObjectLimit&&tempAutoTCOption", false, DTGSVItemType.DeviceData);
                if (null == TempAutoTCOption)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register OBJECTLIMIT_TEMPAUTO_TC_OPTION");
                }

                // NotifyChanged handles these items, so the view registers at them: the frame lock, the
                // descriptor pair synced with the frame, and the primary value unit shown in its display item.
                dtgItems.Register(DataTypeId.boolean_T, "&&private_Fdt&&Locked", false, DTGSVItemType.DeviceData);
                dtgItems.Register(DataTypeId.visiblestring_T, "descriptor", false, DTGSVItemType.DeviceData);
                dtgItems.Register(DataTypeId.ascii_T, "&&private_PM&&Descriptor", false, DTGSVItemType.DeviceData);
                dtgItems.Register(DataTypeId.index_T, "primaryValueUnit", false, DTGSVItemType.DeviceData);

                if (bSuccessFlag)
                {
                    objViewResult = ViewResult.ALL_OK;
                }
                else
                {
                    objViewResult = ViewResult.EXE_ERR;
                }

                // Helper.AlwaysView is set before CreateComponents. The easy-setup download
                // handler uses it to start PARAMETERIZE_UPLOAD.
                Helper.AlwaysView = this;
              
                this.CreateComponents();

                // The response code file path is the installation root joined with the help file
                // name returned by the item list. The reader picks the file by the device type,
                // so it is created after CreateComponents has read that type.
                string strfile = objDlg.GetInstallationRoot + dtgItems.FetchHelpFileName();
                this.objResCodeReader = new ResponseCodesReader(strfile, this);

                // Runs once now that analyzerType is registered, so the print file item holds a
                // name before the first analyzer notification arrives.
                this.UpdatePrintFileName();

                return objViewResult;
            }
            catch(NullReferenceException ex)
            {
                // Only a NullReferenceException is turned into EXE_ERR here. Any other exception
                // leaves this method and reaches the caller.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return ViewResult.EXE_ERR;
            }
        }

        /// <summary>
        /// This method shows the view and issues user interaction.
        /// </summary>
        /// <returns> 
        /// ALL_OK : if operation was successful;
        /// EXE_ERR : if operation was failed.
        /// </returns>
        ViewResult IView.Show()
        {
            return ViewResult.ALL_OK;
        }

        #endregion // type IDTMStartAlwaysCallback

        #region Private Members

        /// <summary>
        /// This method creates the component classes
        /// </summary>
        private void CreateComponents()
        {
            // DeviceInfo is built on the shared item collection and registers its own items.
            this.deviceInfo = new DeviceInfo(this.dtgItems);
            this.deviceInfo.Register();

            // The record wrapper receives this view and the applet item manager. Its abort event
            // is forwarded through recordMgr_OnAbortSequence and detached again in
            // DisposeInternal.
            this.recordMgr = new RecordMgr(this.objRecordManager, this.objSequenceManager, this, this.objAppletItemManager);
            recordMgr.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);

            this.recordMgr.Register();

            this.seqMgr = new SequenceMgr(this.objSequenceManager);
            this.seqMgr.Register();

            DebugTrace.LogError(COMPONENT_NAME, "SVD objects registration completed successfully!");
        }

        /// <summary>
        /// This method is used to register menus to dataserver.
        /// </summary>
        private void RegisterMenus()
        {            
            // Adds each menu with the behaviour type it needs; SetConnectionStateMenus later
            // switches them by connection state. The two easy-setup menu-state items are
            // registered straight at the applet item manager and set to IsActive, value 2, which
            // sets the active bit but not the visible one.
            objMenuManager.AddMenu("Connect", MenuType.Button);
            objMenuManager.AddMenu("Disconnect", MenuType.block);
            objMenuManager.AddMenu("Identification", MenuType.LastState);
            objMenuManager.AddMenu("MainOperation", MenuType.LastState);
            objMenuManager.AddMenu("About", MenuType.LastState);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.LastState);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.LastState);
            objMenuManager.AddMenu("Print", MenuType.LastState);
            objMenuManager.AddMenu("Parameterize", MenuType.LastState);
            objMenuManager.AddMenu("Calibration", MenuType.block);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.block);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.block);
            objMenuManager.AddMenu("SaveToDevice", MenuType.block);
            objMenuManager.AddMenu("EasySetUp", MenuType.block);
            objMenuManager.AddMenu("Diagnosis", MenuType.block);
            objMenuManager.AddMenu("Simulation", MenuType.block);
            objMenuManager.AddMenu("Operate", MenuType.block);
            objMenuManager.AddMenu("Resets", MenuType.block);
            objMenuManager.AddMenu("DTM_EXTRAS_COMM", MenuType.block);
            objMenuManager.AddMenu("DTM_EXTRAS_GENERAL", MenuType.block);
            int intMenuHandle = 0;
            GeneralCodes code = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&SensorSetup_easySetup",
                false, dtgItems.ViewHandle, ref intMenuHandle, 0, 0);
            if (code == GeneralCodes.ALL_OK)
            {
                code = dtgItems.AppletItemManager.fncPutUIntValue(intMenuHandle, (double)(MenuStatusMasks.IsActive));
                DebugTrace.LogError("Easy setup menu registartion", "success register");
            }
            // intMenuHandle is reused for the second item. The write below uses it only when this
            // second registration returned ALL_OK.
            code = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&InputOutput_easySetup",
                false, dtgItems.ViewHandle, ref intMenuHandle, 0, 0);
            if (code == GeneralCodes.ALL_OK)
            {
                code = dtgItems.AppletItemManager.fncPutUIntValue(intMenuHandle, (double)(MenuStatusMasks.IsActive));
            }
        }

        /// <summary>
        /// This method is used to enable and disable the 
        /// menus depending on the connection state.
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // Reading the state through SetConnectState keeps blnIsConnected and the menu state
            // derived from the same value.
            ConnectState ConnectionState = this.SetConnectState();
            objMenuManager.EnableDisableMenus(ConnectionState);
        }

        /// <summary>
        /// This method reads the connection state and updates the connected flag.
        /// </summary>
        /// <returns>The current connection state.</returns>
        private ConnectState SetConnectState()
        {
            // The connection item is converted to a 16-bit integer and cast to ConnectState. Only
            // DEVICECONNECTED counts as connected. Every other state, including a value with no
            // named member, clears blnIsConnected, which IAlwaysView.StartSequence checks before
            // starting anything.
            ConnectState ConnectionState = new ConnectState();

            ConnectionState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
            if (ConnectionState == ConnectState.DEVICECONNECTED)
            {
                blnIsConnected = true;
            }
            else
            {
                blnIsConnected = false;
            }
            return ConnectionState;
        }

        /// <summary>
        /// Compares the current and the shadow value of an object for the online diagnosis.
        /// </summary>
        /// <param name="enmDataTypeId"></param>
        /// <param name="svdObject"></param>
        /// <param name="bStatus"></param>
        /// <param name="StatusInfo"></param>
        /// <param name="intCount"></param>
        /// <param name="bIdentify"></param>
        /// <param name="bRegistered"></param>
        private void GetOnlineDiagnosis(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref StatusInformation[] StatusInfo, ref int intCount, bool bIdentify, bool bRegistered)
        {
            // Compares one object's current value with the value read using the shadow argument.
            // On a mismatch it fills StatusInfo at intCount and advances the count, so successive
            // calls add entries without gaps. With bRegistered false the object is registered for
            // this call and unregistered at the end; a failed registration returns at once without
            // touching bStatus or the count.
            double dblCurrentValue = 0;
            double dblShadowValue = 0;

            if (!bRegistered)
            {
                if (dtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.DeviceData) != null)
                {

                }
                else
                {
                    return;
                }
            }

            switch (enmDataTypeId)
            {
                // Numeric types are compared as doubles, so 5 and 5.0 match. A float that converts
                // to NaN on both sides still counts as a mismatch, because NaN never equals NaN.
                case DataTypeId.index_T:
                case DataTypeId.ulong_T:
                case DataTypeId.float_T:
                case DataTypeId.bitenum_T:
                    {
                        dblCurrentValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                        dblShadowValue = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject, true), objCurrentCulture);

                        if (dblShadowValue != dblCurrentValue)
                        {
                            bStatus = false;
                            if (bIdentify)
                            {
                                StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Identify'";
                            }
                            else
                            {
                                StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Parameterize'";
                            }
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount = intCount + 1;
                        }

                    }
                    break;

                // ASCII text is trimmed on both sides before comparing, so padding spaces do not
                // count as a difference. string.Compare with two arguments uses the current
                // culture's rules.
                case DataTypeId.ascii_T:                  
                    {
                        string strCurrentValue = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                        string strShadowValue = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, true), objCurrentCulture);

                        if (string.Compare(strCurrentValue.Trim(), strShadowValue.Trim()) != 0)
                        {
                            bStatus = false;
                            if (bIdentify)
                            {
                                StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Identify'";
                            }
                            else
                            {
                                StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Parameterize'";
                            }
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount = intCount + 1;
                        }

                    }
                    break;

                // Visible and octet strings are read as text through fncGetAsString, the last
                // argument choosing current or shadow. They are then trimmed and compared as
                // above.
                case DataTypeId.visiblestring_T:
                case DataTypeId.octetstring_T:
                    {
                        string itemValue = string.Empty;
                        string shadowValue = string.Empty;
                        objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref itemValue, false);
                        objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref shadowValue, true);
                        if (string.Compare(itemValue.Trim(), shadowValue.Trim()) != 0)
                        {
                            bStatus = false;
                            if (bIdentify)
                            {
                                StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Identify'";
                            }
                            else
                            {
                                StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Parameterize'";
                            }
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount = intCount + 1;
                        }
                    }
                    break;
                // Dates are read as integer arrays and compared element by element with
                // CompareArrayData. Two null arrays count as equal.
                case DataTypeId.hartdate_T:
                    {
                        int[] currentVal = null;
                        int[] shadowVal = null;
                        objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref currentVal, false);
                        objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref shadowVal, true);
                        if (!CompareArrayData(currentVal, shadowVal))
                        {
                            bStatus = false;
                            if (bIdentify)
                            {
                                StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Identify'";
                            }
                            else
                            {
                                StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Parameterize'";
                            }
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount = intCount + 1;
                        }
                    }
                    break;
            }

            // Only the registration made above is released. With bRegistered true the item is left
            // registered as it was.
            if (!bRegistered)
            {
                dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));
            }
        }
        /// <summary>
        /// Turns each integer into one character: {72, 105} becomes Hi. Convert.ToChar throws
        /// OverflowException for values outside 0 to 65535, and a null array throws
        /// NullReferenceException in the loop. The dataset callbacks that reach this method catch
        /// both.
        /// </summary>
        private static string ConvertToString(int[] value)
        {

            // Build the character string.
            StringBuilder objText = new StringBuilder();
            foreach (int number in value)
            {
                objText.Append(Convert.ToChar(number).ToString());
            }
            return objText.ToString();
        }

        /// <summary>
        /// Fetches the dataset for diagnosis comparison.
        /// </summary>
        /// <param name="enmDataTypeId">The enm data type id.</param>
        /// <param name="svdObject">The SVD object.</param>
        /// <param name="bStatus">if set to <c>true</c> [b status].</param>
        /// <param name="Dataset">The dataset.</param>
        /// <param name="intCount">The int count.</param>
        /// <param name="shadow">if set to <c>true</c> [shadow].</param>
        /// <param name="groupName">Name of the group.</param>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount, bool shadow, int groupName)
        {
            // Adds one parameter/value pair at intCount. The item is registered with the requested
            // shadow setting and group when it is missing, or when it was registered with the
            // other shadow setting. It is not unregistered afterwards. A failed registration sets
            // bStatus false and adds no entry, so the entries after it move up one slot.
            string strValue = string.Empty;

            DTGSVItem objDTGSvDItem = dtgItems.GetItemByName(svdObject);

            if (null == objDTGSvDItem)
            {
                objDTGSvDItem = dtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.DeviceData);

            }
            else if (objDTGSvDItem.Shadow != shadow)
            {
                objDTGSvDItem = dtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.DeviceData);
            }

            if (null != objDTGSvDItem)
            {
                // Every type is read with the shadow argument: the device's value online, the
                // current value offline.
                if (enmDataTypeId == DataTypeId.visiblestring_T)
                {
                    objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref strValue, shadow);
                }
                else if (enmDataTypeId == DataTypeId.octetstring_T)
                {
                    // Octet strings come back as an integer array and are turned into text by
                    // ConvertToString, one character per entry.
                    strValue = ConvertToString((int[])dtgItems.GetItemCurrentValue(svdObject, shadow));
                }
                else
                {
                    strValue = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, shadow), objCurrentCulture);
                }
                Dataset[intCount].Parameter = svdObject;
                Dataset[intCount].Value = strValue;
                intCount = intCount + 1;
            }
            else
            {
                bStatus = false;
            }
        }

        /// <summary>
        /// Gets the dataset for diagnosis comparison.
        /// </summary>
        /// <param name="enmDataTypeId">The enm data type id.</param>
        /// <param name="svdObject">The SVD object.</param>
        /// <param name="bStatus">if set to <c>true</c> [b status].</param>
        /// <param name="Dataset">The dataset.</param>
        /// <param name="intCount">The int count.</param>
        /// <param name="bRegistered">if set to <c>true</c> [b registered].</param>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount, bool bRegistered)
        {
            // Produces the same pairs as FetchDatasetforDiagnosisComparison, but from non-shadow
            // values only. An item missing from dtgItems is registered just for this read and
            // released before the count advances.
            DebugTrace.LogError(COMPONENT_NAME, " svdObject + +++++  bStatus" + svdObject + "   " + bStatus.ToString());
            string strValue = string.Empty;
            DTGSVItem objDTGSvDItem = dtgItems.GetItemByName(svdObject);
            if (objDTGSvDItem == null)
            {
                objDTGSvDItem = dtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.DeviceData);
                bRegistered = true;
            }
            // Reaching here with no item means the temporary registration failed. bStatus becomes
            // false and no entry is added.
            if (objDTGSvDItem == null)
            {
                bStatus = false;
                return;
            }
            if (enmDataTypeId == DataTypeId.visiblestring_T)
            {
                objAppletItemManager.fncGetAsString(dtgItems.GetItemByName(svdObject).ItemHandle, ref strValue, false);
            }
            else if (enmDataTypeId == DataTypeId.octetstring_T)
            {
                strValue = ConvertToString((int[])dtgItems.GetItemCurrentValue(svdObject, false));
            }
            else
            {
                // Other types go through Convert.ToString with objCurrentCulture, so a float is
                // written with that culture's decimal separator: 0.5 under en-US.
                strValue = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
            }
            Dataset[intCount].Parameter = svdObject;
            Dataset[intCount].Value = strValue;
            if (bRegistered)
            {
                dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));
            }
            intCount = intCount + 1;
            DebugTrace.LogError(COMPONENT_NAME, " svdObject + +++++  bStatus" + svdObject + "   " + bStatus.ToString());
        }

        /// <summary>
        /// Checks whether the frame's value of an object can be written to it, and writes it.
        /// </summary>
        /// <param name="strSVDObjectName">object name</param>
        /// <param name="strValue">value handed in by the frame</param>
        /// <param name="intCount">index in the status information</param>
        /// <param name="StatusInfo">status information</param>
        /// <returns><c>true</c> if the value is valid.</returns>
        private bool SingleDataAccessCheckValidity(string strSVDObjectName, string strValue, int intCount, ref StatusInformation[] StatusInfo)
        {
            GeneralCodes generalcodes;
            bool bValidData = true;

            // An object this view has not registered is not written and counts as valid, so it
            // never adds a status entry.
            DTGSVItem objDTGSvDItem = dtgItems.GetItemByName(strSVDObjectName);
            if (null != objDTGSvDItem)
            {
                // Validity is tested by writing the frame's value to the item. A rejected
                // write marks the entry invalid and is recorded at StatusInfo[intCount].
                generalcodes = dtgItems.PutItemValue(strSVDObjectName, strValue);
                // A value that is accepted stays written. Nothing undoes it if a later entry of
                // the same dataset is rejected.
                if (generalcodes != GeneralCodes.ALL_OK)
                {
                    bValidData = false;
                    StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    StatusInfo[intCount].name = strSVDObjectName;
                    StatusInfo[intCount].index = intCount;
                }
            }
            return bValidData;
        }

        /// <summary>
        /// Compares the array data.
        /// </summary>
        /// <param name="arrBase">The arr base.</param>
        /// <param name="arrCmp">The arr CMP.</param>
        /// <returns>
        ///   <c>true</c> if both the array are equal, otherwise <c>false</c>.
        /// </returns>
        private static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            // Two null arrays count as equal, a null on only one side as unequal.
            if (arrBase == null || arrCmp == null)
            {
                return arrBase == arrCmp;
            }
            // Lengths must match before elements are compared in order. {1, 2, 3} against {1, 2,
            // 4} stops at index 2 and returns false.
            if (arrCmp.Length != arrBase.Length)
            {
                return false;
            }
            for (int i = 0; i < arrCmp.Length; i++)
            {
                if (arrCmp[i] != arrBase[i])
                {
                    return false;
                }
            }
            return true;
        }
                
        /// <summary>
        /// Copy string item values between two applet items, optionally synchronizing both
        /// </summary>
        /// <param name="intSourceHandle">Handle of the item the text is copied from</param>
        /// <param name="intTargetHandle">Handle of the item the text is written to</param>
        /// <param name="bSync">Whether to sync intTargetHandle with intSourceHandle</param>
        /// <param name="bTag">Masterdata tag, which has a shorter length construct</param>
        private void CopyStringsBetweenAppletItems(int intSourceHandle, int intTargetHandle, bool bSync, bool bTag)
        {
            // Copies the source item's text into the target item when the two differ after NUL
            // characters are removed and the text is trimmed. bSync also cuts and upper-cases the
            // copied text through ChopString: eight characters for tags, sixteen otherwise.
            // Null-reference and index exceptions are caught and logged here; others reach
            // NotifyChanged's catch.
            try
            {
                string strReadValue = string.Empty;
                string strSourceValue = string.Empty;
                string strTargetValue = string.Empty;

                // The target is read first so its text can be compared. An empty target counts as
                // an empty string.
                objAppletItemManager.fncGetAsString(intTargetHandle, ref strReadValue, false);

                if (!string.IsNullOrEmpty(strReadValue))
                {
                    strTargetValue = StripASCIIZeros(strReadValue);
                }

                // strReadValue is reused to hold the first handle's value. An empty value leaves
                // strSourceValue empty, and an empty string is then written.
                objAppletItemManager.fncGetAsString(intSourceHandle, ref strReadValue, false);

                if (!string.IsNullOrEmpty(strReadValue))
                {
                    strSourceValue = StripASCIIZeros(strReadValue);
                }

                // The comparison uses trimmed text, so "PUMP " and "PUMP" count as equal and
                // nothing is written.
                if (strSourceValue.Trim() != strTargetValue.Trim())
                {

                    if (bSync) //Because it has to be in sync with the HostBus/DD (update and cross-updating with the DD's tag, descriptor & message)!!
                    {
                        strSourceValue = ChopString(strSourceValue, bTag);
                    }

                    // The returned code only goes to the log. A rejected write is not reported to
                    // NotifyChanged.
                    GeneralCodes objCode = objAppletItemManager.fncPutValueAsString(intTargetHandle, strSourceValue);

                    DebugTrace.LogError(COMPONENT_NAME, "In CopyStringsBetweenAppletItems: " + objCode.ToString());
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Strips the ASCII zeros.
        /// Strip the trailing Nulls in the string
        /// </summary>
        /// <param name="strData">The STR data.</param>
        /// <returns>
        /// The string without ASCII zeros
        /// </returns>
        private static string StripASCIIZeros(string strData)
        {
            // Removes every NUL character, wherever it stands, then trims white space at both
            // ends: A, B, two NULs and a space become AB. ASCII encoding maps each non-ASCII
            // character to a question-mark byte, which is not zero, so only real NULs are dropped.
            // Null or empty input yields an empty string.
            try
            {
                // Strip ASCII zeroes
                string sReturn = string.Empty;
                StringBuilder objStrippedText = new StringBuilder(sReturn);

                if (!string.IsNullOrEmpty(strData))
                {
                    char[] cTmpData = strData.ToCharArray();
                    byte[] tmpByte = Encoding.ASCII.GetBytes(strData);

                    for (int i = 0; i < cTmpData.Length; i++)
                    {
                        if (tmpByte[i] != 0)
                        {
                            objStrippedText.Append(cTmpData[i]);
                        }
                    }

                    sReturn = objStrippedText.ToString();
                    sReturn = sReturn.TrimStart().TrimEnd();
                }

                return sReturn;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Chops the string.
        /// </summary>
        /// <param name="strBase">The field text.</param>
        /// <param name="bTag">if set to <c>true</c> [b tag].</param>
        /// <returns>
        /// String segment
        /// </returns>
        private string ChopString(string strBase, bool bTag)
        {
            //get the first 8 characters - transfer it to masterdata 3.0
            if (bTag)
            {
                // Tags keep their first eight characters, upper-cased with objCurrentCulture.
                // Substring throws for shorter text, and the catch keeps the whole string
                // upper-cased: pump becomes PUMP, while flowmeter_inlet becomes FLOWMETE.
                try
                {
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            else
            {
                //get the first 16 characters - transfer it to masterdata 3.0
                try
                {
                    // Non-tag text such as descriptors is cut at sixteen characters: a
                    // 20-character descriptor keeps its first 16, and shorter text is kept whole.
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            return strBase;
        }

        /// <summary>
        /// This method is used to register sequences to FDT server
        /// </summary>
        private void RegisterSequences()
        {
            //Parameterize_Download
            this.seqParamDownload = objSequenceManager.RegisterSequence("PARAMETERIZE_DOWNLOAD", (short)0);
            // Each state handler is attached right after its sequence is registered. Some handlers
            // send RUN to their own field; the upload handlers act on currentSequence instead.
            this.seqParamDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqParamDownload_SequenceStateChanged);

            //Upload
            DTGSequence seqMainUpload = objSequenceManager.RegisterSequence("UPLOAD", (short)0);
            seqMainUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqMainUpload_SequenceStateChanged);

            //Parameterize_Upload
            DTGSequence seqParUpload = objSequenceManager.RegisterSequence("PARAMETERIZE_UPLOAD", (short)0);
            seqParUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqParametrizeUpload_SequenceStateChanged);

            //Parameterize_Readback            
            DTGSequence seqParReadback = objSequenceManager.RegisterSequence("PARAMETERIZE_READBACK", (short)0);
            seqParReadback.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqParametrizeReadback_SequenceStateChanged);           

            //EasySetup_Upload
            DTGSequence seqEasySetupUpload = objSequenceManager.RegisterSequence("EasySetup_Upload", (short)0);
            seqEasySetupUpload.SequenceStateChanged +=new EventHandler<SequenceStateEventArgs>(seqEasySetupUpload_SequenceStateChanged);

            //Identify_Upload
            DTGSequence seqIdentifyUpload = objSequenceManager.RegisterSequence("Identify_Upload", (short)0);
            seqIdentifyUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqIdentifyUpload_SequenceStateChanged);

            //Calibration_Upload
            DTGSequence seqCalUpload = objSequenceManager.RegisterSequence("Calibration_Upload", (short)0);
            seqCalUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCalibrationUpload_SequenceStateChanged);

            // UploadUserCurve reuses the main upload handler, so it shares that handler's read and
            // adjust flags and its upload-completed check.
            DTGSequence seqUploadUserCurve = objSequenceManager.RegisterSequence("UploadUserCurve", (short)0);
            seqUploadUserCurve.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqMainUpload_SequenceStateChanged);

            //EasySetup_Download
            this.seqEasySetupDownload = objSequenceManager.RegisterSequence("EasySetUp_Download", (short)0);
            this.seqEasySetupDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqEasySetupDownload_SequenceStateChanged);

            //DOWNLOAD Sequence
            objDownloadSeq = objSequenceManager.GetSequenceByIdentifier("DOWNLOAD");
            // DOWNLOAD is registered only if the manager does not know it yet. The state handler
            // is attached only in that case, so a DOWNLOAD sequence found already in place gets no
            // handler from this view.
            if (objDownloadSeq == null)
            {
                objDownloadSeq = objSequenceManager.RegisterSequence("DOWNLOAD", (short)0);
                objDownloadSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownloadSeq_SequenceStateChanged);
            }

            //EditPVTempCal Sequence
            this.seqEditPVTempCal = objSequenceManager.RegisterSequence("EditPVTempCal", (short)0);
            this.seqEditPVTempCal.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqEditPVTempCal_SequenceStateChanged);

            //General write sequence To disable menus
            seqGeneralWrite = objSequenceManager.RegisterSequence("WRProtection_Download", (short)0);
            // The general and communication write sequences only track their write flags. Their
            // handlers keep them moving with RUN.
            seqGeneralWrite.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqGeneralWrite_SequenceStateChanged);

            //Communication Write sequence to disable menus
            seqCommunicationWrite = objSequenceManager.RegisterSequence("Communication_Download", (short)0);
            seqCommunicationWrite.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCommunicationWrite_SequenceStateChanged);
        }

        /// <summary>
        /// Get the supress response flag
        /// </summary>
        /// <returns></returns>
        public bool GetSupressResponseMessageVal()
        {
            // Reads the suppression item registered in SetAppletItemManagRef. When it is true, the
            // sequence handlers show the response messages gathered in Helper.ResponseMessages in
            // one box at READY and then clear the list.
            object value = dtgItems.GetItemCurrentValue("SuppressSingleResponseMessage");
            return Convert.ToBoolean(value, objCurrentCulture);
        }
        #endregion

        #region <SequenceStateChanged(s)>

        /// <summary>
        /// Set the COMMUNICATION ACTIVE
        /// </summary>
        /// <param name="isActive"></param>
        private void SetCommunicationActive(bool isActive)
        {
            // The field is updated first, and the item only when dtgItems exists. A call before
            // SetAppletItemManagRef therefore changes only the field.
            this.blnCommunicationActive = isActive;
            if (dtgItems != null)
            {
                dtgItems.PutItemValue("&&private&&CommunicationActive", isActive);
            }
        }

        #region Edit PV Temoerature Calibration
        private void seqEditPVTempCal_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Tracks the write of the temperature calibration edit: WRITE_ACTIVE sets the write
            // flag and READY clears it. For every state other than READY the handler sends RUN
            // back to this sequence. The catch repeats the RUN, so an exception does not leave the
            // sequence waiting. The other write handlers below follow the same pattern.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bWriteActive = true;
                        break;
                    case Sequence.READY:
                        if (bWriteActive)
                        {
                            bWriteActive = false;
                        }
                        break;
                    default:
                        break;
                }
                if (e.SeqState != Sequence.READY)
                {
                    if (seqEditPVTempCal != null)
                    {
                        seqEditPVTempCal.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.READY)
                {
                    if (seqEditPVTempCal != null)
                    {
                        seqEditPVTempCal.DOAction(Sequence.RUN);
                    }
                }
            }
        } 
        #endregion

        #region <Parameterize download>

        //Parameterize Download
        private void seqParamDownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // WRITE_ACTIVE marks the parameterize write; READY clears the flags and, after a
            // write, starts the readback. Every other state keeps the sequence moving with RUN.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        // fullORParamDownloadActive is shared with the DOWNLOAD and easy-setup
                        // download handlers and with the IAlwaysView property. Each handler sets
                        // it on its write and clears it at its READY.
                        bParamDownload = true;
                        fullORParamDownloadActive = true;
                        break;
                    case Sequence.READY:
                        // The write protection chain (SequenceMgr) ends here, so the next write
                        // starts it again.
                        blnParameterizeDownloadFinish = false;
                        if (bParamDownload)
                        {
                            bParamDownload = false;
                            fullORParamDownloadActive = false;
                            // The readback is started directly through dtgItems. It therefore
                            // skips the connection check in IAlwaysView.StartSequence and leaves
                            // Helper.CurrentSequenceName unchanged.
                            dtgItems.StartSequence("PARAMETERIZE_READBACK");
                        }
                        break;
                    default:
                        break;
                }
                if (e.SeqState != Sequence.READY)
                {
                    if (seqParamDownload != null)
                    {
                        seqParamDownload.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.READY)
                {
                    if (seqParamDownload != null)
                    {
                        seqParamDownload.DOAction(Sequence.RUN);
                    }
                }
            }
        } 
        #endregion

        #region General Write

        void seqGeneralWrite_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Same RUN-until-READY pattern as the other write handlers. bGenWriteActive is set on
            // WRITE_ACTIVE and cleared at the next READY.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bGenWriteActive = true;
                        break;
                    case Sequence.READY:
                        if (bGenWriteActive)
                        {
                            bGenWriteActive = false;
                        }
                        break;
                    default:
                        break;
                }
                if (e.SeqState != Sequence.READY)
                {
                    if (seqGeneralWrite != null)
                    {
                        seqGeneralWrite.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);
                if (e.SeqState != Sequence.READY)
                {
                    if (seqGeneralWrite != null)
                    {
                        seqGeneralWrite.DOAction(Sequence.RUN);
                    }
                }
            }
        } 
        #endregion

        #region Communication Write

        void seqCommunicationWrite_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Same pattern for the communication write sequence, with bCommWriteActive as its
            // flag.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCommWriteActive = true;
                        break;
                    case Sequence.READY:
                        if (bCommWriteActive)
                        {
                            bCommWriteActive = false;
                        }
                        break;
                    default:
                        break;
                }
                if (e.SeqState != Sequence.READY)
                {
                    if (seqCommunicationWrite != null)
                    {
                        seqCommunicationWrite.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);
                if (e.SeqState != Sequence.READY)
                {
                    if (seqCommunicationWrite != null)
                    {
                        seqCommunicationWrite.DOAction(Sequence.RUN);
                    }
                }
            }
        } 
        #endregion

        #region Easy Setup Sequence Download

        private void seqEasySetupDownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // On WRITE_ACTIVE the handler marks the download and the communication as active,
                // sets blnUpdateLimits and sends RUN itself. This branch does not reach the RUN in
                // the else-if below.
                if (e.SeqState == Sequence.WRITE_ACTIVE)
                {
                    blnWriteEasySetup = true;
                    fullORParamDownloadActive = true;

                    this.SetCommunicationActive(true);

                    this.blnUpdateLimits = true;

                    this.seqEasySetupDownload.DOAction(Sequence.RUN);
                }
                else if (e.SeqState != Sequence.READY)
                {
                    // Every other state except READY only keeps the easy-setup download running.
                    if (null != this.seqEasySetupDownload)
                    {
                        this.seqEasySetupDownload.DOAction(Sequence.RUN);
                    }
                }
                else if (e.SeqState == Sequence.READY)
                {
                    // Only a READY that follows a write ends the download. The flags are cleared,
                    // gathered messages are shown, and PARAMETERIZE_UPLOAD is started to read the
                    // written values back. Then communication is marked inactive and the altered
                    // set point flag is cleared. A READY without an earlier write does nothing.
                    if (blnWriteEasySetup)
                    {
                        blnWriteEasySetup = false;
                        this.blnUpdateLimits = false;
                        fullORParamDownloadActive = false;
                        if (GetSupressResponseMessageVal() == true)
                        {
                            if (Helper.ResponseMessages.Count > 0)
                            {
                                string msg = string.Empty;
                                // Messages are joined with a separator after each one: A and B
                                // become "A ;; B ;; ".
                                foreach (string s in Helper.ResponseMessages)
                                {
                                    msg = msg + s + " ;; ";
                                }
                                strMessage = msg;
                                if (!string.IsNullOrEmpty(strMessage))
                                {
                                    this.MessageBoxThread();
                                }
                                Helper.ResponseMessages.Clear();
                            }
                        }
                        DebugTrace.LogError(COMPONENT_NAME, "EasySetup_Download Sequence came to ready state");
                        
                        DebugTrace.LogError(COMPONENT_NAME, "Now PARAMETERIZE_UPLOAD is goint to start");
                        // Starting through Helper.AlwaysView goes through
                        // IAlwaysView.StartSequence. It needs the device connected and records
                        // PARAMETERIZE_UPLOAD as the name that the upload handlers compare at
                        // READY.
                        Helper.AlwaysView.StartSequence("PARAMETERIZE_UPLOAD");
                        this.SetCommunicationActive(false);
                        blnAlteredManTempSetPt = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Calibration " + ex.Message);

                if (e.SeqState != Sequence.READY)
                {
                    if (this.seqEasySetupDownload != null)
                    {
                        this.seqEasySetupDownload.DOAction(Sequence.RUN);
                    }
                }
            }
        }
        #endregion

        #region Calibration Upload Sequence Download

        private void seqCalibrationUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Calibration upload follows the read pattern: READ_ACTIVE marks the read, the next
            // READY finishes it, and every other state sends RUN to currentSequence.
            try
            {
                GeneralCodes generalcode;
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveCalUpload = true;
                        break;

                    case Sequence.READY:
                        // A READY finishes the upload only after a READ_ACTIVE. Adjust is started
                        // on currentSequence, and gathered messages are shown before the Adjust
                        // result is logged. Both flags are then cleared, so later READY
                        // notifications do nothing until the next READ_ACTIVE.
                        if (blnReadActiveCalUpload && !blnAdjustInReadActiveCalUpload)
                        {
                            blnAdjustInReadActiveCalUpload = true;
                            generalcode = this.currentSequence.Adjust();

                            if (GetSupressResponseMessageVal() == true)
                            {
                                if (Helper.ResponseMessages.Count > 0)
                                {
                                    string msg = string.Empty;
                                    foreach (string s in Helper.ResponseMessages)
                                    {
                                        msg = msg + s + " ;; ";
                                    }
                                    strMessage = msg;
                                    if (!string.IsNullOrEmpty(strMessage))
                                    {
                                        this.MessageBoxThread();
                                    }
                                    Helper.ResponseMessages.Clear();
                                }
                            }

                            if (GeneralCodes.ALL_OK != generalcode)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Calibration_Upload. reason :" + generalcode.ToString());
                            }
                            else
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for Calibration_Upload Sequence");
                            }
                            blnAdjustInReadActiveCalUpload = false;
                            blnReadActiveCalUpload = false;
                        }
                        break;
                    default:
                        break;
                }
                if (e.SeqState != Sequence.READY)
                {
                    if (null != this.currentSequence)
                    {
                        this.currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.READY)
                {
                    if (this.currentSequence != null)
                    {
                        this.currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
        }
        #endregion
                
        #endregion //</SequenceStateChanged(s)>

        /// <summary>
        /// Defines the CompareOnlineDiagnosis method
        /// on the IDTMStartAlwaysCallback interface.
        /// </summary>
        /// <param name="Status"><see cref="DatasetComparisonStatusFlag"/></param>
        /// <param name="StatusInfo"><see cref="StatusInformation"/></param>
        /// <returns>Success/Exit code.</returns>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(
            ref DatasetComparisonStatusFlag Status,
            ref StatusInformation[] StatusInfo)
        {
            bool bStatus = true;
            try
            {
                // A new 32-slot array replaces the caller's array. The 22 objects compared below
                // can add at most 22 entries, and slots after intCount keep their default values.
                StatusInfo = new StatusInformation[32];
                int intCount = 0;

                // Without an item collection nothing can be compared, so the dataset is reported
                // as having no problem.
                if (null == dtgItems)
                {
                    Status = DatasetComparisonStatusFlag.NOPROBLEM;
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    return true;
                }

                // The first seven objects are reported as Identify mismatches and the rest as
                // Parameterize mismatches. bRegistered false means each object is registered for
                // its own comparison and released after it.
                this.GetOnlineDiagnosis(DataTypeId.hartdate_T, "deviceInstallDate", ref bStatus, ref StatusInfo, ref intCount, true, false);
                this.GetOnlineDiagnosis(DataTypeId.visiblestring_T, "tag", ref bStatus, ref StatusInfo, ref intCount, true, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "finalAssyNumber", ref bStatus, ref StatusInfo, ref intCount, true, false);
                this.GetOnlineDiagnosis(DataTypeId.visiblestring_T, "descriptor", ref bStatus, ref StatusInfo, ref intCount, true, false);
                this.GetOnlineDiagnosis(DataTypeId.visiblestring_T, "deviceMessage", ref bStatus, ref StatusInfo, ref intCount, true, false);
                this.GetOnlineDiagnosis(DataTypeId.ascii_T, "longTag", ref bStatus, ref StatusInfo, ref intCount, true, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "sensorSerialNumber", ref bStatus, ref StatusInfo, ref intCount, true, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "analyzerType", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "primaryValueUnit", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "sensorDiag", ref bStatus, ref StatusInfo, ref intCount, false, false);

                this.GetOnlineDiagnosis(DataTypeId.index_T, "temperatureUnit", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "tempCompType", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.float_T, "manualTemp_value", ref bStatus, ref StatusInfo, ref intCount, false, false);

                this.GetOnlineDiagnosis(DataTypeId.float_T, "pvRange_loLim", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.float_T, "pvRange_hiLim", ref bStatus, ref StatusInfo, ref intCount, false, false);

                this.GetOnlineDiagnosis(DataTypeId.float_T, "damping", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "linearity", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "alarmSelection", ref bStatus, ref StatusInfo, ref intCount, false, false);

                this.GetOnlineDiagnosis(DataTypeId.index_T, "pollAddr", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "numberRespPream", ref bStatus, ref StatusInfo, ref intCount, false, false);

                this.GetOnlineDiagnosis(DataTypeId.index_T, "burstModeSelectCode", ref bStatus, ref StatusInfo, ref intCount, false, false);
                this.GetOnlineDiagnosis(DataTypeId.index_T, "burstCmdNumber", ref bStatus, ref StatusInfo, ref intCount, false, false);

                // The method returns true whenever the comparisons ran. The outcome travels in
                // Status: PROBLEMS if any mismatch cleared bStatus, NOPROBLEM otherwise.
                if (bStatus)
                {
                    Status = DatasetComparisonStatusFlag.NOPROBLEM;
                }
                else
                {
                    Status = DatasetComparisonStatusFlag.PROBLEMS;
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Null references and overflows return false and leave Status as the caller passed
                // it.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Defines the FetchDatasetforDiagnosisComparison method
        /// on the IDTMStartAlwaysCallback interface.
        /// </summary>
        /// <param name="Dataset"><see cref="DatasetItem"/></param>
        /// <returns>Success/Exit code.</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset)
        {
            try
            {
                // Without an item collection the call reports success and leaves Dataset
                // untouched.
                if (null == dtgItems)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                    return true;
                }

                // Filled with the same 22 objects, in the same order, that
                // CompareOnlineDiagnosisDataset checks. Entries start at slot 0, and the result
                // turns false only when an item could not be registered.
                Dataset = new DatasetItem[32];
                int intCount = 0;
                bool bStatus = true;

                this.GetDatasetforDiagnosisComparison(DataTypeId.hartdate_T, "deviceInstallDate", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.visiblestring_T, "tag", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "finalAssyNumber", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.visiblestring_T, "descriptor", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.visiblestring_T, "deviceMessage", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.ascii_T, "longTag", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "sensorSerialNumber", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "analyzerType", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "primaryValueUnit", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "sensorDiag", ref bStatus, ref Dataset, ref intCount,false);

                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "temperatureUnit", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "tempCompType", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.float_T, "manualTemp_value", ref bStatus, ref Dataset, ref intCount,false);

                this.GetDatasetforDiagnosisComparison(DataTypeId.float_T, "pvRange_loLim", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.float_T, "pvRange_hiLim", ref bStatus, ref Dataset, ref intCount,false);

                this.GetDatasetforDiagnosisComparison(DataTypeId.float_T, "damping", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "linearity", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "alarmSelection", ref bStatus, ref Dataset, ref intCount,false);

                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "pollAddr", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "numberRespPream", ref bStatus, ref Dataset, ref intCount,false);

                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "burstModeSelectCode", ref bStatus, ref Dataset, ref intCount,false);
                this.GetDatasetforDiagnosisComparison(DataTypeId.index_T, "burstCmdNumber", ref bStatus, ref Dataset, ref intCount,false);

                return bStatus;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Defines the FetchDatasetforSingleDataAccess method
        /// on the IDTMStartAlwaysCallback interface.
        /// </summary>
        /// <param name="Dataset"><see cref="DatasetItem"/></param>
        /// <param name="Type"><see cref="SingleDataAccessType"/></param>
        /// <returns>Success/Exit code.</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            try
            {
                if (null == dtgItems)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    return true;
                }

                bool bMeasurementType = false;

                // Online access reads with shadow true and switches the reported item list to
                // dtgMBO. Offline access reads with false and uses dtgPV. Any other access type
                // keeps the previous enumType and reads with false.
                if (Type == SingleDataAccessType.ONLINE_UPLOAD ||
                        Type == SingleDataAccessType.ONLINE_DOWNLOAD)
                {
                    enumType = ItemListtype.dtgMBO;
                    bMeasurementType = true;
                }
                else if (Type == SingleDataAccessType.OFFLINE_UPLOAD ||
                      Type == SingleDataAccessType.OFFLINE_DOWNLOAD)
                {
                    enumType = ItemListtype.dtgPV;
                    bMeasurementType = false;
                }

                // 27 objects are collected, which fits the 32 slots: the 22 of the comparison list
                // plus temperature and the slope and offset calibration values. Items read here
                // stay registered in the single data access group.
                Dataset = new DatasetItem[32];
                int intCount = 0;
                bool bStatus = true;

                this.FetchDatasetforDiagnosisComparison(DataTypeId.hartdate_T, "deviceInstallDate", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.visiblestring_T, "tag", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "finalAssyNumber", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.visiblestring_T, "descriptor", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.visiblestring_T, "deviceMessage", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.ascii_T, "longTag", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "sensorSerialNumber", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "analyzerType", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "primaryValueUnit", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "sensorDiag", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);

                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "temperatureUnit", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "tempCompType", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.float_T, "manualTemp_value", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);

                this.FetchDatasetforDiagnosisComparison(DataTypeId.float_T, "pvRange_loLim", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.float_T, "pvRange_hiLim", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);

                this.FetchDatasetforDiagnosisComparison(DataTypeId.float_T, "damping", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "linearity", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "alarmSelection", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);

                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "pollAddr", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "numberRespPream", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);

                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "burstModeSelectCode", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "burstCmdNumber", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.index_T, "temperature", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.float_T, "pvSlope", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.float_T, "pvOffset", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.float_T, "tempSlope", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);
                this.FetchDatasetforDiagnosisComparison(DataTypeId.float_T, "tempOffset_value", ref bStatus, ref Dataset, ref intCount, bMeasurementType, Constants.SVDGROUP_SINGLEDATAACCESS);

                return bStatus;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Defines the GetOnlineDeviceStatus method
        /// on the IDTMStartAlwaysCallback interface.
        /// </summary>
        /// <param name="Status"><see cref="DeviceStatusFlag"/></param>
        /// <param name="StatusInfo"><see cref="StatusInformation"/></param>
        /// <returns>Success/Exit code.</returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            // Unlike the other callbacks, a missing item collection reports failure here.
            if (null == dtgItems)
            {
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }
            DebugTrace.LogError(COMPONENT_NAME, "Inside GetOnlineDeviceStatus");
                
            bool bStatus = true;
            // The local lDiagValue hides the field of the same name, which is why the field is
            // assigned through this. below.
            uint lDiagValue = 0;

            try
            {
                StatusInfo = new StatusInformation[Constants.STATUSINFOLENGTH];
                int intCount = 0;

                //Connection Check
                ConnectState ConnectionState = new ConnectState();

                ConnectionState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), 
                    objCurrentCulture.NumberFormat);
                
                // When the device is not yet connected, the calling thread sleeps 20 seconds
                // (20000 ms) and reads the state once more. There is no further retry.
                if (ConnectionState != ConnectState.DEVICECONNECTED)
                {
                    System.Threading.Thread.Sleep(20000);
                }

                ConnectionState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), 
                    objCurrentCulture.NumberFormat);
                // Still not connected: one Connection entry is written, the status becomes WARNING
                // and the call returns true.
                if (ConnectionState != ConnectState.DEVICECONNECTED)
                {
                    StatusInfo[intCount].description = "Error in Establishing Connection";
                    StatusInfo[intCount].name = "Connection";
                    StatusInfo[intCount].index = intCount;
                    Status = DeviceStatusFlag.WARNING;
                    return true;
                }

                #region onlinediag
                
                // diagnosisDeviceStatus is registered with true as the third argument for this
                // read only, and unregistered after the bit walk.
                if (dtgItems.Register(DataTypeId.octetstring_T, "diagnosisDeviceStatus", true, DTGSVItemType.DeviceData) != null)
                {
                    intarrDiagTmp = (int[])dtgItems.GetItemCurrentValue("diagnosisDeviceStatus", true);
                    
                    // Each integer entry becomes one byte at the same position. The read array
                    // must therefore have at most four entries, each from 0 to 255.
                    for (int i = 0; i < intarrDiagTmp.Length ; i++)
                    {
                        bytarrDiagbytes[i] = Convert.ToByte(intarrDiagTmp[i]);
                    }

                    // BitConverter uses the machine's byte order, which is little-endian on
                    // Windows: bytes 01 00 00 80 give 0x80000001, with bits 0 and 31 set.
                    lDiagValue = BitConverter.ToUInt32(bytarrDiagbytes, 0);

                    //Error bit validation code                   
                        this.enmStr = dtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");                        
                        this.lDiagValue = lDiagValue;
                        this.ulErrValue = 1;
                        // Bits are tested from 0 to 31. A set bit counts only if Diagnosis_Bit_Def
                        // yields a non-empty name for its index; it then adds one entry and makes
                        // the result WARNING. With bits 0 and 31 set and both named, entries are
                        // written at indexes 0 and 1.
                        for (int bitcount = 0; bitcount <= 31; bitcount++)
                        {
                            if ((lDiagValue & this.ulErrValue) != 0)
                            {
                                string errorState = DTGHelper.FncStringValFromEnmString(ref this.enmStr, bitcount);
                                if (!String.IsNullOrEmpty(errorState))
                                {
                                    bStatus = false;
                                    StatusInfo[intCount].description = "Alarm detetced in "+errorState;
                                    StatusInfo[intCount].name = errorState;
                                    StatusInfo[intCount].index = intCount;
                                    intCount++;
                                }
                            }
                            this.ulErrValue = this.ulErrValue * 2;
                        }
                    //till here - Error bit validation

                    dtgItems.UnRegister(dtgItems.GetItemByName("diagnosisDeviceStatus"));
                }
                #endregion

                

                if (bStatus)
                {
                    Status = DeviceStatusFlag.OK;
                }
                else
                {
                    Status = DeviceStatusFlag.WARNING;
                }

                DebugTrace.LogError(COMPONENT_NAME, "Finished GetOnlineDeviceStatusResult--" + bStatus);
                return true;
            }
            catch (IndexOutOfRangeException ex)
            {
                // Only IndexOutOfRangeException is caught here. It reports failure and leaves
                // Status as the caller passed it.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Defines the Initialize method
        /// on the IDTMStartAlwaysCallback interface.
        /// </summary>
        /// <param name="fDTManagerCallback"><see cref="IFDTManagerCallback"/></param>
        /// <returns>Success/Exit code.</returns>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            // The callback is kept for the item-list notification in NotifyChanged and released in
            // DisposeInternal.
            this.objFDTManagerCallback = fDTManagerCallback;
            return true;
        }

        /// <summary>
        /// Defines the VerifyDataset method
        /// on the IDTMStartAlwaysCallback interface.
        /// </summary>
        /// <returns>Success/Exit code.</returns>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            try
            {
                if (null == dtgItems)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;
                }

                // Checks the values below one after another in a fixed order and returns false at
                // the first one outside its inclusive range, without reading the rest. An item
                // missing from dtgItems is registered for its check and released again. An item
                // that cannot be registered is skipped and counts as valid.
                bool bDataValid = true;
                double dblValue;
                bool bRegistered = false;

                DTGSVItem objDTGSvDItem = dtgItems.GetItemByName("damping");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "damping", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("damping"), objCurrentCulture);
                    // Damping must lie between 0 and 99.9. A value of 100 fails and ends the check
                    // here.
                    if (dblValue < 0 || dblValue > 99.9)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("damping"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("numberRespPream");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.index_T, "numberRespPream", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("numberRespPream"), objCurrentCulture);
                    // The response preamble count must be 5 to 20.
                    if (dblValue < 5 || dblValue > 20)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("numberRespPream"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("manualTemp_value");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "manualTemp_value", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("manualTemp_value"), objCurrentCulture);
                    // The unit item is converted to an integer, held as a double and compared with
                    // the two unit constants.
                    double dblTemperatureUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCurrentCulture);
                    // The two ranges are the same span in each unit: -20 to 150 °C equals -4 to
                    // 302 °F. Any other unit skips the manual temperature check.
                    if (dblTemperatureUnit == Constants.TEMPERATURE_DEGC)
                    {
                        if (dblValue < -20 || dblValue > 150)
                        {
                            bDataValid = false;
                        }
                    }
                    else if (dblTemperatureUnit == Constants.TEMPERATURE_DEGF)
                    {
                        if (dblValue < -4 || dblValue > 302)
                        {
                            bDataValid = false;
                        }
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("manualTemp_value"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("fixedOutputValue");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "fixedOutputValue", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("fixedOutputValue"), objCurrentCulture);
                    // The fixed output value must be 0 to 23.6. The trim endpoints below must be
                    // 3.5 to 4.5 and 19.5 to 20.5.
                    if (dblValue < 0 || dblValue > 23.6)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("fixedOutputValue"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("trimDacLowerEndpoint");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "trimDacLowerEndpoint", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("trimDacLowerEndpoint"), objCurrentCulture);
                    if (dblValue < 3.5 || dblValue > 4.5)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("trimDacLowerEndpoint"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("trimDacUpperEndpoint");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "trimDacUpperEndpoint", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("trimDacUpperEndpoint"), objCurrentCulture);
                    if (dblValue < 19.5 || dblValue > 20.5)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("trimDacUpperEndpoint"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("pvSlope");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "pvSlope", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvSlope"), objCurrentCulture);
                    // pvSlope 40 to 150, pvOffset -1000 to 1000, tempSlope 20 to 150 and
                    // tempOffset_value -40 to 40 complete the list.
                    if (dblValue < 40 || dblValue > 150)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("pvSlope"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("pvOffset");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "pvOffset", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvOffset"), objCurrentCulture);
                    if (dblValue < -1000 || dblValue > 1000)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("pvOffset"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("tempSlope");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "tempSlope", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("tempSlope"), objCurrentCulture);
                    if (dblValue < 20 || dblValue > 150)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("tempSlope"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                bRegistered = false;
                objDTGSvDItem = dtgItems.GetItemByName("tempOffset_value");
                if (null == objDTGSvDItem)
                {
                    objDTGSvDItem = dtgItems.Register(DataTypeId.float_T, "tempOffset_value", false, DTGSVItemType.DeviceData);
                    bRegistered = true;
                }

                if (objDTGSvDItem != null)
                {
                    dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("tempOffset_value"), objCurrentCulture);
                    if (dblValue < -40 || dblValue > 40)
                    {
                        bDataValid = false;
                    }
                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("tempOffset_value"));
                    }
                }

                if (!bDataValid)
                {
                    return bDataValid;
                }

                return bDataValid;
            }
            catch (NullReferenceException ex)
            {
                // Null references, overflows and invalid casts during conversion all report the
                // dataset as invalid.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch(InvalidCastException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Defines the VerifyDatasetForSingleDataAccess method
        /// on the IDTMStartAlwaysCallback interface.
        /// </summary>
        /// <param name="Dataset"><see cref="DatasetItem"/></param>
        /// <param name="StatusInfo"><see cref="StatusInformation"/></param>
        /// <param name="Type"><see cref="SingleDataAccessType"/></param>
        /// <returns>Success/Exit code.</returns>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(
            ref DatasetItem[] Dataset,ref StatusInformation[] StatusInfo,
            SingleDataAccessType Type)
        {
            // Without an item collection the dataset is accepted.
            if (null == dtgItems)
            {
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return true;
            }

          

            bool bIsDatasetValid, bDataValid, bResult;
            int intCount;
            try
            {

                bIsDatasetValid = true;
                intCount = 0;
                // Each listed parameter is write-tested by SingleDataAccessCheckValidity, which
                // writes the value into its item. A valid value continues the loop and stays
                // written. An invalid one clears bIsDatasetValid and takes the next status slot,
                // so failures fill StatusInfo from index 0 without gaps.
                StatusInfo = new StatusInformation[32];
                foreach (DatasetItem item in Dataset)
                {
                    // 21 parameter names are handled here. Any other name goes to the default
                    // branch and is not written; that includes pvRange_hiLim and the calibration
                    // values that the single data access fetch collects.
                    switch (item.Parameter)
                    {

                        //visible string
                        case "tag":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "deviceInstallDate":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "descriptor":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "deviceMessage":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "finalAssyNumber":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "longTag":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        //unsigned Int
                        case "sensorSerialNumber":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "analyzerType":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "primaryValueUnit":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "sensorDiag":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;

                        case "temperatureUnit":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "tempCompType":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;


                        case "manualTemp_value":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;

                        case "pollAddr":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "numberRespPream":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "burstModeSelectCode":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "burstCmdNumber":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        //float
                        case "pvRange_loLim":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "damping":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount,  ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "linearity":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;
                        case "alarmSelection":
                            bDataValid = SingleDataAccessCheckValidity(item.Parameter, item.Value, intCount, ref StatusInfo);
                            if (bDataValid)
                            {
                                continue;
                            }

                            bIsDatasetValid &= bDataValid;
                            intCount++;
                            break;

                        default:
                            continue;    
                    }
                }

                // The reported item list follows the access type, as in
                // FetchDatasetforSingleDataAccess. It is set only after all writes.
                if (Type == SingleDataAccessType.ONLINE_UPLOAD ||
                Type == SingleDataAccessType.ONLINE_DOWNLOAD)
                {
                    this.enumType = ItemListtype.dtgMBO;
                }
                else if (Type == SingleDataAccessType.OFFLINE_UPLOAD ||
                      Type == SingleDataAccessType.OFFLINE_DOWNLOAD)
                {
                    this.enumType = ItemListtype.dtgPV;
                }

                 bResult = bIsDatasetValid;
            }
            catch (NullReferenceException ex)
            {
                // Exceptions report the dataset as invalid. Writes made before the exception stay
                // in place.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                bResult = false;
            }
            catch(OverflowException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                bResult = false;
            }
            catch (InvalidCastException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                bResult = false;
            }
            return bResult;
        }

        #region <Other Methods>

        /// <summary>
        /// Icons and images come from one fixed resource file name whatever the device type.
        /// Strings can fall back to a file chosen by device type.
        /// </summary>
        private object LoadResIcon(string resourceId)
        {
            if (null == this.objResourseServer)
            {
                return null;
            }
            return this.objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM ACA592-TC HARTResources");
        }

        private object LoadResImage(string resourceId)
        {
            if (null == this.objResourseServer)
            {
                return null;
            }
            return this.objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM ACA592-TC HARTResources");
        }

        /// <summary>
        /// Asks the resource server first. A result equal to the requested name counts as not found
        /// and leads to a lookup in the resource file of the current device type. An unknown device
        /// type returns the name itself.
        /// </summary>
        private string LoadResString(string resourceName)
        {
            string strText = string.Empty;

            if (null == this.objResourseServer)
            {
                return strText;
            }

            strText = this.objResourseServer.GetString(resourceName);

            if (strText.Equals(resourceName))
            {
                switch (DeviceInfo.DeviceProperty.nDeviceType)
                {

                    case Constants.EC_DEVICE:  // ACA592 EC DTM
                        strText = this.objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM ACA592-EC HARTResources");
                        break;
                    case Constants.TC_DEVICE: // ACA592 TC DTM
                        strText = this.objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM ACA592-TC HARTResources");
                        break;
                    case Constants.TE_DEVICE: // ACA592 TE DTM
                        strText = this.objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM ACA592-TE HARTResources");
                        break;

                }
            }

            return strText;
        }

        private void CultureChanged(object sender, CultureArgs e)
        {
            if (null != this.OnCultureChanged)
            {
                // Raises OnCultureChanged with the current country code.
                this.OnCultureChanged(this, new CultureArgs(intCountrycode));
            }
        }

        private void OnConnectStateChanged()
        {
            // Subscribers receive an empty CustomEventArgs, so the new state has to be read from
            // the view, for example through IAlwaysView.IsConnected.
            if (null != this.ConnectStateChanged)
            {
                this.ConnectStateChanged(this, new CustomEventArgs());
            }
        }
        #endregion <Other Methods>

        #region <IResource Implementation>

        /// <summary>
        /// This method returns the required icon from resoures.
        /// </summary>
        /// <param name="ResourceId"><see cref="string"/>icon resource name in embedded resource file.</param>
        /// <returns><see cref="Icon"/></returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // A null from LoadResIcon passes the cast as null. Any other object that is not an
            // Icon makes the cast throw.
            return (Icon)this.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// This method returns the required image from resoures.
        /// </summary>
        /// <param name="ResourceId"><see cref="string"/>image resource name in embedded resource file.</param>
        /// <returns><see cref="Image"/></returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (Image)this.LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // GetString is tried first. Only a result equal to the id goes on to LoadResString,
            // which asks GetString again and then tries the device-specific file.
            string strText = "";
            strText = this.objResourseServer.GetString(ResourceId);
            if (strText == ResourceId)
            {
                strText = LoadResString(ResourceId);
            }
            return strText;
        }

        /// <summary>
        /// This property setter and the IResource methods below have no behaviour in this view.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {           
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion

        private void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // Forwards the record manager's abort with the original sender, so OnAbortSequence
            // subscribers see the record manager as sender.
            if (null != OnAbortSequence)
            {
                OnAbortSequence(sender, e);
            }
        }
               
        #region <Sequence State changed section (Download and Upload only!!)>
        private void seqMainUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Serves UPLOAD and UploadUserCurve. READ_ACTIVE marks the read and sets
                // blnUpdateLimits. The next READY starts Adjust on currentSequence once, writes
                // false to the communication item and clears the flags. Clearing
                // blnReadActiveMainUpload makes later READY notifications do nothing until a new
                // READ_ACTIVE.
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnUpdateLimits = true;
                        blnReadActiveMainUpload = true;
                        break;

                    // Starting Adjust in ready state of Upload Sequence
                    case Sequence.READY:
                        if (blnReadActiveMainUpload && !blnDoAdjustMainUpload) //state changes many times after 1st change to READY so need flags to avoid repeated calls to Adjust
                        {
                            blnDoAdjustMainUpload = true;
                            GeneralCodes generalCodes;

                            generalCodes = this.currentSequence.Adjust();
                            if (generalCodes != GeneralCodes.ALL_OK)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Upload. reason :" + generalCodes.ToString());
                            }
                            else
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for Upload Sequence");
                            }

                            // The item is written directly, so blnCommunicationActive keeps its
                            // previous value.
                            dtgItems.PutItemValue("&&private&&CommunicationActive", false);
                            blnDoAdjustMainUpload = false;
                            // for identification upload
                            blnReadActiveMainUpload = false;                            
                            this.blnUpdateLimits = false;

                            // blnReadAdjustActive is shared with the parameterize upload and
                            // readback handlers. Whichever of them reaches its READY branch first
                            // uses it and clears it. Completion is reported only when the name
                            // recorded by StartSequence is UPLOAD or PARAMETERIZE_UPLOAD, and the
                            // event carries the country code.
                            if (blnReadAdjustActive)
                            {
                                if ("UPLOAD" == Helper.CurrentSequenceName || "PARAMETERIZE_UPLOAD" == Helper.CurrentSequenceName)
                                {
                                    blnUploadFinished = true;
                                    if (null != OnUploadCompleted)
                                    {
                                        OnUploadCompleted(this, new CustomEventArgs(intCountrycode));
                                    }
                                }

                                blnReadAdjustActive = false;
                            }

                            // Gathered messages are shown after the completion event, joined with
                            // " ;; " as in the other handlers.
                            if (GetSupressResponseMessageVal() == true)
                            {
                                if (Helper.ResponseMessages.Count > 0)
                                {
                                    string msg = string.Empty;
                                    foreach (string s in Helper.ResponseMessages)
                                    {
                                        msg = msg + s + " ;; ";
                                    }
                                    strMessage = msg;
                                    if (!string.IsNullOrEmpty(strMessage))
                                    {
                                        this.MessageBoxThread();
                                    }
                                    Helper.ResponseMessages.Clear();
                                }
                            }
                        }
                        break;

                    // Setting the flag blnReadAdjustActive to true in ADJUSTACTIVE state  
                    //because the HART DTM adjust in Ready state of READ_ACTIVE state
                    // and some times Adjust Started from Ready of ADJUST_ACTIVE state 
                    //of READ_ACTIVE so failed to raise even
                    case Sequence.ADJUST_ACTIVE:
                        blnReadAdjustActive = true;
                        dtgItems.PutItemValue("&&private&&CommunicationActive", false);
                        break;
                }

                // Every state except READY, ADJUST_ACTIVE included, sends RUN to currentSequence.
                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
        }

        //Parameterize_Upload
        private void seqParametrizeUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                DebugTrace.LogError(COMPONENT_NAME, "Entered PARAMETERIZE_UPLOAD seq state event");
                // Same read pattern as the main upload. ADJUST_ACTIVE only sets the shared adjust
                // flag, the communication item is not written, and blnUploadFinished is not set.
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveParUpload = true;
                        break;
                    case Sequence.ADJUST_ACTIVE:
                        blnReadAdjustActive = true;
                        break;
                    case Sequence.READY:
                        DebugTrace.LogError(COMPONENT_NAME, "Feb 7 Inside Now PARAMETERIZE_UPLOAD ready state");
                        if (blnReadActiveParUpload && !blnAdjustInReadActiveParUpload)
                        {
                            blnAdjustInReadActiveParUpload = true;
                            GeneralCodes generalCodes;
                            generalCodes = this.currentSequence.Adjust();
                            if (generalCodes != GeneralCodes.ALL_OK)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Feb 7Failed to start Adjust for Parametrize_Upload. reason :" + generalCodes.ToString());
                            }
                            else
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Feb 7 Started Adjust for Parametrize_Upload Sequence");
                            }
                            blnAdjustInReadActiveParUpload = false;
                            blnReadActiveParUpload = false;

                            this.blnUpdateLimits = false;

                            if (blnReadAdjustActive)
                            {
                                if ("UPLOAD" == Helper.CurrentSequenceName || "PARAMETERIZE_UPLOAD" == Helper.CurrentSequenceName)
                                    {
                                    DebugTrace.LogError(COMPONENT_NAME, "goint to raise an event on upload complete");
                                    if (null != OnUploadCompleted)
                                    {
                                        OnUploadCompleted(this, new CustomEventArgs(intCountrycode));
                                    }
                                }
                                blnReadAdjustActive = false;
                            }

                            if (GetSupressResponseMessageVal() == true)
                            {
                                if (Helper.ResponseMessages.Count > 0)
                                {
                                    string msg = string.Empty;
                                    foreach (string s in Helper.ResponseMessages)
                                    {
                                        msg = msg + s + " ;; ";
                                    }
                                    strMessage = msg;
                                    if (!string.IsNullOrEmpty(strMessage))
                                    {
                                        this.MessageBoxThread();
                                    }
                                    Helper.ResponseMessages.Clear();
                                }
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);
                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
        }

        //Parameterize Readback
        private void seqParametrizeReadback_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Same pattern again, but the completion check also accepts PARAMETERIZE_READBACK
                // as the recorded name. Readbacks that the download handlers start through
                // dtgItems do not record that name.
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveReadback = true;
                        break;
                    case Sequence.ADJUST_ACTIVE:
                        blnReadAdjustActive = true;
                        break;
                    case Sequence.READY:
                        DebugTrace.LogError(COMPONENT_NAME, "Feb 7 Inside Parametrize_REadBack ready state");
                        if (blnReadActiveReadback && !blnAdjustInReadActiveReadback)
                        {
                            blnAdjustInReadActiveReadback = true;
                            GeneralCodes generalCodes;
                              generalCodes = this.currentSequence.Adjust();
                            if (generalCodes != GeneralCodes.ALL_OK)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Parametrize_Readback. reason :" + generalCodes.ToString());
                            }
                            else
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Feb 7 Success Started Adjust for Parametrize_Readback Sequence");
                               
                            }
                            blnAdjustInReadActiveReadback = false;
                            blnReadActiveReadback = false;

                            this.blnUpdateLimits = false;

                            if (blnReadAdjustActive)
                            {
                                if ("UPLOAD" == Helper.CurrentSequenceName || "PARAMETERIZE_UPLOAD" == Helper.CurrentSequenceName || "PARAMETERIZE_READBACK" == Helper.CurrentSequenceName)
                                    {
                                    DebugTrace.LogError(COMPONENT_NAME, "goint to raise an event on upload complete");
                                    if (null != OnUploadCompleted)
                                    {
                                        OnUploadCompleted(this, new CustomEventArgs(intCountrycode));
                                    }
                                }
                                blnReadAdjustActive = false;
                            }

                            if (GetSupressResponseMessageVal() == true)
                            {
                                if (Helper.ResponseMessages.Count > 0)
                                {
                                    string msg = string.Empty;
                                    foreach (string s in Helper.ResponseMessages)
                                    {
                                        msg = msg + s + " ;; ";
                                    }
                                    strMessage = msg;
                                    if (!string.IsNullOrEmpty(strMessage))
                                    {
                                        this.MessageBoxThread();
                                    }
                                    Helper.ResponseMessages.Clear();
                                }
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);
                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
        }

        //DOWNLOAD Sequence
        private void objDownloadSeq_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // WRITE_ACTIVE marks the download and sets blnUpdateLimits. This handler does
                    // not clear blnUpdateLimits; an upload, readback or easy-setup READY branch
                    // does.
                    case Sequence.WRITE_ACTIVE:
                        this.blnUpdateLimits = true;
                        blnDownloadWriteActive = true;
                        fullORParamDownloadActive = true;
                        break;
                    case Sequence.READY:
                        DebugTrace.LogError(COMPONENT_NAME, "Feb 7 Inside Parametrize_Download ready state");

                        // The download flags are cleared on every READY; a readback is started
                        // only after a write.
                        fullORParamDownloadActive = false;
                        // Gathered messages are shown on every READY, whether or not a write came
                        // first.
                        if (GetSupressResponseMessageVal() == true)
                        {
                            if (Helper.ResponseMessages.Count > 0)
                            {
                                string msg = string.Empty;
                                foreach (string s in Helper.ResponseMessages)
                                {
                                    msg = msg + s + " ;; ";
                                }
                                strMessage = msg;

                                if (!string.IsNullOrEmpty(strMessage))
                                {
                                    this.MessageBoxThread();
                                }
                                Helper.ResponseMessages.Clear();
                            }

                        }

                        if (blnDownloadWriteActive)
                        {
                            blnDownloadWriteActive = false;
                            DebugTrace.LogError(COMPONENT_NAME, "Feb 7 GGOIN TO STARTTTTT PARAMETERIZE_READBACK SEQ");
                            // A READY of DOWNLOAD after its write starts PARAMETERIZE_READBACK.
                            dtgItems.StartSequence("PARAMETERIZE_READBACK");
                            blnAlteredManTempSetPt = false;
                        }

                        break;
                }
                if (e.SeqState != Sequence.READY)
                {
                    if (objDownloadSeq != null)
                    {
                        objDownloadSeq.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.READY)
                {
                    if (objDownloadSeq != null)
                    {
                        objDownloadSeq.DOAction(Sequence.RUN);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Shows the collected messages (strMessage at the call) on a thread of its own.
        /// </summary>
        private void MessageBoxThread()
        {
            // Each call starts a new thread, and the field keeps only the latest one. The text is
            // passed as the thread's argument, so a later change of strMessage does not alter a
            // box already started, and the sequence handler returns without waiting for OK.
            messageBoxThread = new Thread(new ParameterizedThreadStart(ShowMessageBox));
            // A new Thread is a foreground thread by default, so an open box keeps the process
            // alive until it is closed.
            messageBoxThread.Start(strMessage);
        }
        /// <summary>
        /// This Method is to show the Response Messages 
        /// </summary>
        private void ShowMessageBox(object message)
        {
            // Shows the message in a modal OK box and stores the answer in result.
            result = Dlg.GetInstance.DTGMessageBox((string)message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "Record Manager", "", 0);
        }

        #region EasySetUP Upload
        private void seqEasySetupUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // A READY after READ_ACTIVE starts Adjust once and sets blnUploadFinished, but
                // raises no OnUploadCompleted, unlike the main upload. ADJUST_ACTIVE writes false
                // to the communication item directly.
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveEasySetupUpload = true;
                        this.blnUpdateLimits = true;
                        break;

                    case Sequence.READY:
                        if (blnReadActiveEasySetupUpload && !blnDoAdjustEasySetupUpload)
                        {
                            blnDoAdjustEasySetupUpload = true;
                            GeneralCodes generalCodes;

                            generalCodes = this.currentSequence.Adjust();
                            if (generalCodes != GeneralCodes.ALL_OK)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for EasySetup_Upload. reason :" + generalCodes.ToString());
                            }
                            else
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for EasySetup_Upload Sequence");
                            }

                            blnDoAdjustEasySetupUpload = false;
                            blnReadActiveEasySetupUpload = false;
                            this.blnUpdateLimits = false;
                            blnUploadFinished = true;

                            if (GetSupressResponseMessageVal() == true)
                            {
                                if (Helper.ResponseMessages.Count > 0)
                                {
                                    string msg = string.Empty;
                                    foreach (string s in Helper.ResponseMessages)
                                    {
                                        msg = msg + s + " ;; ";
                                    }
                                    strMessage = msg;
                                    if (!string.IsNullOrEmpty(strMessage))
                                    {
                                        this.MessageBoxThread();
                                    }
                                    Helper.ResponseMessages.Clear();
                                }
                            }

                        }
                        break;
                    case Sequence.ADJUST_ACTIVE:
                        dtgItems.PutItemValue("&&private&&CommunicationActive", false);
                        break;
                }

                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);
                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
        }
        #endregion

        #region Identify Upload Sequence

        private void seqIdentifyUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Same once-per-read Adjust at READY, without limit flags, completion event or
                // communication item handling.
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveIdentifyUpload = true;
                        break;

                    case Sequence.READY:
                        if (blnReadActiveIdentifyUpload && !blnDoAdjustIdentifyUpload)
                        {
                            blnDoAdjustIdentifyUpload = true;
                            GeneralCodes generalCodes;
                            generalCodes = this.currentSequence.Adjust();
                            if (generalCodes != GeneralCodes.ALL_OK)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Identify_Upload. reason :" + generalCodes.ToString());
                            }
                            else
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for Identify_Upload Sequence");
                            }

                            blnDoAdjustIdentifyUpload = false;
                            blnReadActiveIdentifyUpload = false;

                            if (GetSupressResponseMessageVal() == true)
                            {
                                if (Helper.ResponseMessages.Count > 0)
                                {
                                    string msg = string.Empty;
                                    foreach (string s in Helper.ResponseMessages)
                                    {
                                        msg = msg + s + " ;; ";
                                    }
                                    strMessage = msg;
                                    if (!string.IsNullOrEmpty(strMessage))
                                    {
                                        this.MessageBoxThread();
                                    }
                                    Helper.ResponseMessages.Clear();
                                }
                            }

                           
                        }
                        break;
                }

                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Raised from Easy SetUp " + ex.Message);

                if (e.SeqState != Sequence.READY)
                {
                    if (currentSequence != null)
                    {
                        currentSequence.DOAction(Sequence.RUN);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// To raise sequence complete event
        /// </summary>
        /// <param name="seqName"></param>
        private void OnSeqComplete(string seqName)
        {
            if (null != this.SeqComplete)
            {
                this.SeqComplete(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Gets the menu.
        /// </summary>
        /// <param name="menuIdentifier">The menu identifier.</param>
        /// <returns>Dtgmenu object corresponding to the menu identifier</returns>
        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            return this.objMenuManager.GetMenu(menuIdentifier);
        }

        object IAlwaysView.LoadResIcon(string resourceId)
        {
            // These read the resource server without a null test, so they need it to be present;
            // DisposeInternal sets it to null.
            return this.objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM ACA592-TC HARTResources");
        }

        object IAlwaysView.LoadResImage(string resourceId)
        {
            return this.objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM ACA592-TC HARTResources");
        }

        /// <summary>
        /// Loads the resource string.
        /// </summary>
        /// <param name="resourceName">Name of the resource.</param>
        /// <returns>String corresponding to the resource name</returns>
        string IAlwaysView.LoadResString(string resourceName)
        {
            // A null result returns the name itself. A result equal to the name falls back to the
            // device-specific lookup in LoadResString. Anything else is the text found: a missing
            // Title comes back as Title and is then looked up in the device file.
            string strText = this.objResourseServer.GetString(resourceName);

            if (strText != null && strText.Equals(resourceName))
            {
                return LoadResString(resourceName);
            }
            else if (strText == null)
            {
                return resourceName;
            }
            return strText;
        }

        /// <summary>
        /// Arranges the primary value unit contents
        /// </summary>
        /// <param name="value">The value.</param>
        public void ArrangePrimaryValueUnitContents(int value)
        {
            // The pvRange_unit limit item exists only for this call. It is registered, written
            // with the mask for the given analyzer type and unregistered, in that order.
            DebugTrace.LogError(COMPONENT_NAME, "Mira *****Going to register OBJECTLIMIT_PVRANGEUNIT");
            this.CallRegister();
            this.AllowPrimaryValueUnit("&&ObjectLimit&&pvRange_unit", value);
            this.CallUnregister();
        }

        private void CallRegister()
        {
            // A failed registration is logged, and ArrangePrimaryValueUnitContents still goes on
            // to the write.
            if (dtgItems.Register(DataTypeId.octetstring_T, "&&ObjectLimit&&pvRange_unit", false, DTGSVItemType.DeviceData)== null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Mira *****Register failed OBJECTLIMIT_PVRANGEUNIT");
            }
        }

        private void CallUnregister()
        {
            dtgItems.UnRegister(dtgItems.GetItemByName("&&ObjectLimit&&pvRange_unit"));
        }

        private void RegisterPvRangeLimits()
        {

            // Registers the current upper limit item and pvRange_hiLim. Nothing in this method
            // unregisters them.
            if (dtgItems.Register(DataTypeId.float_T, "&&CurrentLimitMax&&pvRange_hiLim", false, DTGSVItemType.DeviceData) == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to register Object Limit Item&&CurrentLimitMax&&pvRange_hiLim");
            }

            if (dtgItems.Register(DataTypeId.float_T, "pvRange_hiLim", false, DTGSVItemType.DeviceData) == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to register Object Limit ItempvRange_hiLim");
            }
        }
        
        /// <summary>
        /// Starts the sequence.
        /// </summary>
        /// <param name="sequenceName">Name of the sequence.</param>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            // Refuses with EXE_ERR while blnIsConnected is false, before the sequence name is
            // touched.
            GeneralCodes retCode = GeneralCodes.EXE_ERR;
            if (!blnIsConnected)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                return retCode;
            }
            // The name is recorded before the start and stays even if the start fails. The upload
            // handlers compare it at READY to decide whether to raise OnUploadCompleted.
            Helper.CurrentSequenceName = sequenceName;
            retCode = dtgItems.StartSequence(sequenceName);
            if (retCode != GeneralCodes.ALL_OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Error in Starting Sequence " + sequenceName);
                return retCode;
            }
            DebugTrace.LogError(COMPONENT_NAME, "Sequence Started Successfully " + sequenceName);
            return retCode;
        }
        
        /// <summary>
        /// Gets the count ry code.
        /// </summary>
        /// <value>The count ry code.</value>
        int IAlwaysView.GetCountryCode
        {
            // Zero until the first country-code notification in NotifyChanged changes it.
            get
            {
                return intCountrycode;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is connected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is connected; otherwise, <c>false</c>.
        /// </value>
        bool IAlwaysView.IsConnected
        {
            get
            {
                return blnIsConnected;
            }
        }

        /// <summary>
        /// Determines whether [is communications connected].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is communications connected]; otherwise, <c>false</c>.
        /// </returns>
        bool IAlwaysView.IsCommunicationSet()
        {
            // The Connect menu state is read as a double, cut to an integer and tested for the
            // active bit only. 3 and 2 give true; 1, 4 and 5 give false.
            double dblValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), objCurrentCulture.NumberFormat);

            if ((MenuStatusMasks.IsActive & (MenuStatusMasks)(int)dblValue) == MenuStatusMasks.IsActive)
            {
                return true;
            }
            return false;
        }

        #region IAlwaysView Members
        
        /// <summary>
        /// Occurs when a custom event is fired.
        /// </summary>
        event EventHandler<CultureArgs> IAlwaysView.OnCultureChanged
        {
            add
            {
                // The public add and remove attach the handler supplied by the caller.
                this.OnCultureChanged += value;
            }
            remove
            {
                this.OnCultureChanged -= value;
            }
        }

        /// <summary>
        /// Enables / Disables communication active.
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return blnCommunicationActive;
            }
            set
            {
                // The item is written only when the new value differs from the field. The
                // comparison is against the field, not the item, and the upload handlers can
                // change the item without touching the field.
                if (blnCommunicationActive != value)
                {                    
                    this.blnCommunicationActive = value;                    
                    this.dtgItems.PutItemValue("&&private&&CommunicationActive", value); 
                }
            }
        }

        /// <summary>
        /// gets To check the UserLevel.
        /// </summary>
        /// <value></value>
        SV4USER IAlwaysView.UserLevel
        {
            get
            {
                return this.objUserLevel;
            }
        }

        /// <summary>
        /// Device is Locked / Unlocked
        /// </summary>
        bool IAlwaysView.GetFDTLockStatus
        {
            get
            {
                return blnFDTLock;
            }
        }

        /// <summary>
        /// Gets the DTG dlg.
        /// </summary>
        /// <value>The DTG DLG.</value>
        IDlg IAlwaysView.GetDTGDlg
        {
            get
            {
                return this.objDlg;
            }
        }

        /// <summary>
        /// Gets the current frame culture.
        /// </summary>
        /// <value>The current frame culture.</value>
        CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get
            {
                return this.objCurrentCulture;
            }
        }

        /// <summary>
        /// Gets the Response Code Reader Command Class to decode the Application Specific Response Codes
        /// </summary>
        /// <value>The Response Code Reader Command Class.</value>
        ResponseCodesReader IAlwaysView.ResCodeReader
        {
            get
            {
                return this.objResCodeReader;
            }
        }
                
        /// <summary>
        /// To check if the parameterize download finished.
        /// </summary>
        bool IAlwaysView.ParameterizeDownloadFinish
        {
            // The parameterize download READY handler clears it; callers set it through this
            // property.
            get
            {
                return blnParameterizeDownloadFinish;
            }
            set
            {
                blnParameterizeDownloadFinish = value;
            }
        }

        /// <summary>
        /// To Check the parameterize write active
        /// </summary>
        bool IAlwaysView.FullORParamDownloadActive
        {
            get
            {
                return fullORParamDownloadActive;
            }
            set
            {
                fullORParamDownloadActive = value;
            }
        }

        /// <summary>
        /// Checks whether "Session Setup" or any Uploading (saving/loading) is Finished
        /// </summary>
        bool IAlwaysView.UploadFinished
        {
            // Set true by the main upload and easy-setup upload READY branches. Only callers of
            // this property reset it.
            get
            {
                return blnUploadFinished;
            }
            set
            {
                blnUploadFinished = value;
            }
        }
        /// <summary>
        /// To check the analyser type.
        /// </summary>
        int IAlwaysView.AnalyserType
        {
            // Only stored here; nothing in this class derives it from the analyzerType item.
            get
            {
                return intAnalyserType;
            }
            set
            {
                intAnalyserType = value;
            }
        }
        /// <summary>
        /// To update the limits.
        /// </summary>

        bool IAlwaysView.UpdateLimits
        {
            // Set while uploads and downloads read or write, cleared by their READY branches, and
            // open to callers at any time.
            get
            {
                return blnUpdateLimits;
            }
            set
            {
                blnUpdateLimits = value;
            }
        }

        bool IAlwaysView.blnStarted4mCal
        {
            get
            {
                return blnStarted4mCal;
            }
            set
            {
                blnStarted4mCal = value;
            }
        }

        bool IAlwaysView.AlteredManTempSetPt
        {
            // Cleared by the easy-setup download and DOWNLOAD READY branches after a write; set
            // only by callers.
            get
            {
                return blnAlteredManTempSetPt;
            }
            set
            {
                blnAlteredManTempSetPt = value;
            }
        }

        double IAlwaysView.ManualTempCurrentVal
        {
            // Refreshed by NotifyChanged on a temperature unit change and otherwise changed only
            // by callers.
            get
            {
                return dblManualTempCurrentVal;
            }
            set
            {
                dblManualTempCurrentVal = value;
            }
        }

        double IAlwaysView.RefTempCurrentVal
        {
            get
            {
                return dblRefTempCurrentVal;
            }
            set
            {
                dblRefTempCurrentVal = value;
            }
        }

        bool IAlwaysView.DiscardChanges
        {
            set
            {
                blnDiscardChanges = value;
            }
            get
            {
                return blnDiscardChanges;
            }
        }
     
        #endregion

        #region <IDisposable implementation>

        /// <summary>
        /// Releases all resources used by this <see cref="AlwaysView"/> instance.
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize tells the runtime not to run a finalizer for this instance.
            this.DisposeInternal();
            System.GC.SuppressFinalize(this);
        }

        #endregion <IDisposable implementation>

        #region <IDisposable internal implementation>

        /// <summary>
        /// Dispose all the resources used.
        /// </summary>
        private void DisposeInternal()
        {
            // Runs the release once. It expects SetAppletItemManagRef to have completed, because
            // dtgItems, recordMgr and objDlg are used without null checks. The view is
            // unregistered and the frame callback told to drop its reference before the items are
            // disposed.
            if (!blnIsDisposed)
            {
                if (null != objAppletItemManager)
                {
                    objAppletItemManager.fncUnRegisterView(this);
                }
                objAppletItemManager = null;

                if (null != objFDTManagerCallback)
                {
                    objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                }
                objFDTManagerCallback = null;
                
                this.dtgItems.Dispose();

                // A new delegate for the same method on this instance removes the one added in
                // CreateComponents, because delegates are compared by target and method.
                recordMgr.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);
                objRecordManager = null;

                this.objResourseServer = null;
                this.objMenuManager = null;
                this.objSequenceManager = null;
                this.objDlg.CleanUp();
            }
            // The flag is set after the block. An exception inside the release leaves it false,
            // and a later call starts the release again from the beginning.
            blnIsDisposed = true;
        }

        #endregion <IDisposable internal implementation>
    }
}
