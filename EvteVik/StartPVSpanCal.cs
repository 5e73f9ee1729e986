/*
 * Runs a PV span calibration from one start button by driving two device sequences and then asking
 * the host to show another page. A click marks communication and calibration as busy and forces
 * the ReadCalModeStatus sequence. When that sequence reports READY after a read, its handler
 * adjusts it, checks hardware and software write protection, and reads calibrationStatus. For
 * status 0, 7, 8 or 11 the view stores new status and mode values and forces WriteCalModeStatus,
 * whose READY after a write raises OnShowGUI with AutoBuffCal_RAC; any other status raises
 * OnShowGUI with AutoBuffCal_NoSecSeq_SC. The host must call SetAlwaysView before
 * SetAppletItemManagRef, which builds the item collection and sequence manager every later step
 * uses.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using EvteVik.Properties;
namespace EvteVik
{
    public sealed class StartPVSpanCal : System.Windows.Forms.UserControl, IView
    {
        /// <summary>
        /// Raised with a CalEventArgs that carries a page key: AutoBuffCal_RAC after the write
        /// sequence finishes, or AutoBuffCal_NoSecSeq_SC when the stored calibration status is not
        /// one that allows a start. It is only raised when a handler is attached, and off the UI
        /// thread it is raised through BeginInvoke.
        /// </summary>
        internal event System.EventHandler<CalEventArgs> OnShowGUI;
        /// <summary>
        /// Supplied through SetAlwaysView. SetAppletItemManagRef, RegisterEvent, GetLockState and
        /// DisplayMessagenAbort dereference it, so it must be set before any of them runs.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Used as the source name in every log entry and error dialog raised by this view.
        /// </summary>
        private string strComponentName = "Calibration - Start Zero PV Cal";
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private System.Globalization.CultureInfo objCurrentCulture;
        /// <summary>
        /// Created in SetAppletItemManagRef over objDtgItems; both sequences are registered, looked
        /// up and unregistered through it.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Holds the read sequence between ExecuteSequence and its state handler, which adjusts and
        /// unregisters it by this reference.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Kept apart from seqCurrSequence so that starting the write sequence does not replace the
        /// reference the read handler still uses.
        /// </summary>
        private DTGSequence seqWriteSequence;
        /// <summary>
        /// Culture used to parse item values into numbers. It is first built from the country code
        /// and then replaced on every culture change.
        /// </summary>
        private System.Globalization.CultureInfo  objCurrentCultureInfo;
        /// <summary>
        /// Set in an AFTER state of the read sequence and cleared at READY, so the READY branch
        /// runs its follow-up only once per read or write.
        /// </summary>
        private bool bCurrStateActive = false;
        private bool bReadSequence = false;
        public StartPVSpanCal()
        {
            InitializeComponent();
        }

        #region IView Members

        #region "IView Function definition"


        /// <summary>
        /// This disposes the item collection created in SetAppletItemManagRef and removes the culture
        /// handler. If that method never ran, the collection is null and is skipped.
        /// </summary>
        public ViewResult Destroy()
        {
            //clean up
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            if (objAlwaysView != null)
            {
                objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
            }
            return ViewResult.CONTINUE;
        }

        /// <summary>
        /// Hide and Show do no work and always let the host continue.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.CONTINUE;
        }

        /// <summary>
        /// - This method is used for notification.
        /// </summary>
        /// <param name="lAppletItemHandle">- Integer.It is a Handle of the DTGSVItem</param>
        /// <param name="bShadowValue">- Boolean.</param>
        /// <param name="lStateInfo">- Integer.State information</param>
        /// <param name="lUserlong">- Integer.</param>
        /// <returns>- It returns an integer value.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            // Any state word with bit value 16 set is ignored. For example, 18 & 16 = 16 returns
            // CONTINUE at once, while 2 & 16 = 0 goes on to the item lookup. The finally block
            // restores the default cursor on every path, including the early returns and the wait
            // cursor set for the Connect item.
            try
            {
                //update only for Update and write state changed
                if ((lStateInfo & 16) != 0)
                    return ViewResult.CONTINUE;


                //Get the DTGSVItem Object Reference using DTGSVItemManager
                if (objDtgItems == null)
                {
                    // Reached when a notification arrives before SetAppletItemManagRef has built
                    // the collection.
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }
                // A handle that does not belong to this collection is not an error; the
                // notification is passed over with CONTINUE.
                DTGSVItem objItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                    return ViewResult.CONTINUE;
                //Get the current value
                object objCurrentValue = objDtgItems.GetItemCurrentValue(objItem);

                // The Connect item is handled here by name. Every other item goes to the type
                // switch below.
                switch (objItem.ItemName)
                {
                    case "&&private&&Connect":
                        // change the cursor as busy 
                        Cursor.Current = Cursors.WaitCursor;
                        ConnectState iConnectState = ConnectState.ConnectNo;
                        // The value is parsed with objCurrentCultureInfo, so after a culture
                        // change the new number format applies.
                        iConnectState = (ConnectState)System.Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        if (iConnectState == ConnectState.ConnectOK)
                        {
                        }
                        if (iConnectState == ConnectState.ConnectNo)
                        {
                        }
                        break;

                    default:
                        switch (objItem.ItemType)
                        {
                            // Only plain items are forwarded. The sequence is found by the item's
                            // name, and the item name, current value, state word and shadow flag
                            // are passed to it. When no sequence carries that identifier, nothing
                            // happens.
                            case DTGSVItemType.idtgsvItem:
                                //Rais the event for the Sequnce manager to take care on the changes 
                                //pass the item name and value to the handler
                                DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                                if (objSequence != null)
                                    objSequence.RaiseEvent(objItem.ItemName, objCurrentValue, lStateInfo, bShadowValue);

                                break;
                        }
                        break;
                }

                return ViewResult.CONTINUE;

            }
            catch (Exception objEx)
            {
                // Any exception is logged and the method still returns CONTINUE below, so the host
                // sees no failure.
                DebugTrace.LogError(strComponentName, "Exception Raised from StartPVZeroCal - Notifychanged " + objEx.Message);
            }
            finally {
                // Change the cursor back 
                Cursor.Current = Cursors.Default;
            }
            return ViewResult.CONTINUE;
        }

        //######################################################
        //*********************************************
        //* Method: SetAppletItemManagRef
        //* Description: Intialises the Object
        //*               
        //* Arguments:
        //*  lViewHandle - Handle to the window
        //*  clsAppletItemManager - AppletItemManager object to be passed
        //* 
        //*********************************************
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Only NullReferenceException is caught. For example, when SetAlwaysView was not
            // called, objAlwaysView is null on the next line, and the catch shows an error dialog
            // and returns ERROR before anything is registered.
            try
            {
                bool bRegResult = true;
                // Both culture objects are built from the same country code at start-up.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                //Use the controller DTGSVItem to retrieve for any values registered by controller
                //You may use this option for those items registered by controller and imlement every thing on views.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Every sequence this view runs is registered through this manager, so it must
                // exist before the button can be used.
                sequenceManager = new DTGSequenceManager(objDtgItems);


                //Register the objects returned by the controller,Example given below
                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                // Register returns null on failure. Only this registration and the
                // CommunicationActive one below can turn the result into ERROR.
                DTGSVItem objConnectState = objDtgItems.Register(DataTypeId.dtInteger, "&&private&&Connect", false, DTGSVItemType.idtgsvItemControlled);
                if (objConnectState == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bRegResult = false;
                }

                DTGSVItem objConnectactive = DTGItems.Register(DataTypeId.dtbool, "&&private&&CommunicationActive", false, DTGSVItemType.idtgsvItemControlled);
                if (objConnectactive == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bRegResult = false;
                }


                // Failures from here on are logged only and do not change the returned result.
                DTGSVItem objItemUserLevel = DTGItems.Register(DataTypeId.dtInteger, "&&private&&UserLevel", false, DTGSVItemType.idtgsvItemControlled);
                if (objItemUserLevel == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                DTGSVItem objitemFDTLocked = DTGItems.Register(DataTypeId.dtbool, "&&private_Fdt&&Locked", false, DTGSVItemType.idtgsvItemControlled);
                if (objitemFDTLocked == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                DTGSVItem objCalStatus = DTGItems.Register(DataTypeId.dtInteger, "calibrationStatus", false, DTGSVItemType.idtgsvItemControlled);
                if (objCalStatus == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");
                }

                DTGSVItem objCalInProgress = DTGItems.Register(DataTypeId.dtbool, "dummy_CalInProgress", false, DTGSVItemType.idtgsvItemControlled);
                if (objCalInProgress == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
                }
                DTGSVItem ObjCalSta = DTGItems.Register(DataTypeId.dtInteger, "calibrationStatus", false, DTGSVItemType.idtgsvItemControlled);
                if (ObjCalSta == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                DTGSVItem ObjCalMode = DTGItems.Register(DataTypeId.dtInteger, "calibrationMode", false, DTGSVItemType.idtgsvItemControlled);
                if (ObjCalMode == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // Invoke the communication call from within a MethodInvoker so that 
                // while waiting for completion of this call
                // the UI won't might block.
                if (this.InvokeRequired == true)
                {
                    // Off the UI thread, the subscription is posted with BeginInvoke and may
                    // happen after this method has already returned.
                    MethodInvoker mi = delegate
                    {
                        RegisterEvent();
                    };
                    this.BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }

                // CONTINUE only when both Connect and CommunicationActive registered; the other
                // items do not affect this result.
                if (bRegResult)
                {
                    return ViewResult.CONTINUE;
                }
                return ViewResult.ERROR;
            }
            catch (NullReferenceException e)
            {
                // The exception may come before objDlg was assigned above, so the dialog instance
                // is fetched here.
                if (objDlg == null)
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, e.Message + e.StackTrace);
                return ViewResult.ERROR;
            }
        }
        #endregion

        #region "IView Method definition"
        public ViewResult Show()
        {
            return ViewResult.CONTINUE;
        }

        #endregion

        /// <summary>
        /// The same collection as objDtgItems, and null until SetAppletItemManagRef has run.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }


        private void RegisterEvent()
        {
            // A second item manager does not add a second handler.
            objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Later number parsing in NotifyChanged, PerformPVSpanCalOperation and
        /// StartPVSpanCalibration uses the culture built here from the event's country code.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        //Call should be done to translate and apply all the resources to the controls
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Each control's current text is used as the resource key. After one call the text is
            // already the translated string, and that string becomes the key on the next call.
            if (objAlwaysView != null)
            {
                grpSpanCal.Text = objAlwaysView.LoadResString(grpSpanCal.Text);
                btnStartCal.Text = objAlwaysView.LoadResString(btnStartCal.Text);
                dtgLblStartCal.Text = objAlwaysView.LoadResString(dtgLblStartCal.Text);
            }
        }

        //to apply the user access level, apply security at the control level here
        public void ApplyUserAccess(bool bVal)
        {
            // Both the button and its label follow the same access flag.
            btnStartCal.Enabled = bVal;
            dtgLblStartCal.Enabled = bVal;
        }
        /// <summary>
        /// Starts the flow. It marks communication active, records the start page, sets
        /// dummy_CalInProgress, and forces the read sequence on the UI thread. The busy marks stay
        /// set until ReleaseBusy or DisplayMessagenAbort clears them.
        /// </summary>
        private void btnStartCal_Click(object sender, EventArgs e)
        {
            Helper.AlwaysView.CommunicationActive = true;
            // The page key is stored for code outside this view.
            CalPage.StartPage = "DTM_PV_SPAN_CAL";
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            if (this.InvokeRequired == true)
            {
                MethodInvoker mi = delegate
                {
                    ExecuteSequence("ReadCalModeStatus");
                };
                this.BeginInvoke(mi);
            }
            else
            {
                ExecuteSequence("ReadCalModeStatus");
            }
        }
        /// <summary>
        /// Registers the named sequence, attaches seqCurrSequence_SequenceStateChanged and forces
        /// it. ERR_NO_ERROR means the sequence has started and its handler carries the flow on.
        /// ERR_NO_CHANGES and other failures show a dialog and release the busy marks, and
        /// ERR_SEQ_ALREADY_RUNNING shows a dialog but keeps them. An empty name returns ERR_FALSE
        /// and leaves the busy marks as they are.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
           
            GeneralCodes nResult = GeneralCodes.ERR_FALSE;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // A new registration and handler are made on each call. If registration returns
                // null, the method returns ERR_FALSE without forcing anything, and the view is no
                // longer busy.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    ReleaseBusy();
                    return nResult;
                }
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                // The record manager reports a device's error answer for the sequence named here.
                Helper.CurrentSequenceName = strSequenceName;
                // Force returns at once with a code; the outcome of the sequence itself comes
                // later through the state handler.
                nResult = seqCurrSequence.Force();
                if (nResult != GeneralCodes.ERR_NO_ERROR)
                {
                    if (nResult == GeneralCodes.ERR_NO_CHANGES)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    }
                    else
                        if (nResult == GeneralCodes.ERR_SEQ_ALREADY_RUNNING)
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                        }
                        else
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Error in Starting Sequence");
                        }
                    // A sequence that did not start leaves the view no longer busy; one already
                    // running goes on.
                    if (nResult != GeneralCodes.ERR_SEQ_ALREADY_RUNNING)
                        ReleaseBusy();
                }

            }
            return nResult;
        }
        /// <summary>
        /// Flags for the write sequence handler. Like bCurrStateActive and bReadSequence, they are
        /// instance fields and keep their values from one sequence run to the next.
        /// </summary>
        bool bWriteSequence = false;
        bool bWriteStateActive = false;
        bool bWReadSequence = false;
        bool bWWriteSequence = false;
        /// <summary>
        /// Runs in two steps. An AFTER state records what the read sequence did. The next READY
        /// then acts on it: after a write it only unregisters, and after a read it adjusts,
        /// unregisters and goes on to the lock and status check.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // The write flag is checked before the read flag at READY. If both are set,
                    // only the write branch runs and bReadSequence stays set for a later READY.
                    case Sequence.SEQ_AFTER_WRITE:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;

                    case Sequence.SEQ_AFTER_READ:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;

                    // Without an AFTER state before it, READY does nothing here, because
                    // bCurrStateActive is still false.
                    case Sequence.SEQ_READY:
                        DebugTrace.LogError(strComponentName, "Seq Ready State*************************jdoe ***************************");
                        if (bCurrStateActive == true)
                        {
                            bCurrStateActive = false;

                            if (bWriteSequence == true)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                            else
                                if (bReadSequence == true)
                                {
                                    bReadSequence = false;
                                    // Adjust is called while the sequence is still registered;
                                    // only then is it removed from the manager.
                                    seqCurrSequence.Adjust();
                                    DebugTrace.LogError(strComponentName, " Called Adjust *************************jdoe ***************************");
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                    // PerformPVSpanCalOperation can lead to dialogs and to forcing
                                    // another sequence, so it is run on the UI thread.
                                    if (this.InvokeRequired == true)
                                    {
                                        MethodInvoker mi = delegate
                                        {
                                            PerformPVSpanCalOperation();
                                        };
                                        this.BeginInvoke(mi);
                                    }
                                    else
                                    {
                                        PerformPVSpanCalOperation();
                                    }
                                }
                        }

                        break;

                }
                // This runs for every state except READY, including the two AFTER states handled
                // above. Their flags are therefore set before the abort is requested and are read
                // at the READY that follows.
                if (e.SeqState != Sequence.SEQ_READY && seqCurrSequence != null)
                {
                    //// Action shoud be taken to move the sequence into the "READY" state 
                    DebugTrace.LogError(strComponentName, " Sequence state is not ready *************************jdoe ***************************");

                    seqCurrSequence.DOAction(Sequence.SEQ_ACTION_ABORT);
                }

            }
            catch (Exception objEx)
            {
                // The same abort is requested on failure, so an exception in one step does not
                // leave a sequence outside READY.
                DebugTrace.LogError(strComponentName, "Exception Raised from StartPVSpanCal " + objEx.Message);
                if (e.SeqState != Sequence.SEQ_READY && seqCurrSequence != null)
                {
                    ////Action shoud be taken to move the sequence into the "READY" state
                    seqCurrSequence.DOAction(Sequence.SEQ_ACTION_ABORT);
                }

            }

        }
        /// <summary>
        /// Reads both protection items as shadow values and reports locked when either equals 1.
        /// For example, hw 0 and sw 1 gives true, hw 1 and sw 0 gives true, and hw 2 and sw 0 gives
        /// false.
        /// </summary>
        internal bool GetLockState()
        {
            bool bLocked = false;
            int nCheckValue_Hw_Sw;
            nCheckValue_Hw_Sw = Convert.ToInt32(GetObjectValue("hwWriteProtection", DataTypeId.dtInteger, true),
            objAlwaysView.CurrentFrameCulture.NumberFormat);
            // The hardware value is copied out because the same local is reused for the software
            // value.
            int nCheckHw = nCheckValue_Hw_Sw;
            nCheckValue_Hw_Sw = Convert.ToInt32(GetObjectValue("swWriteProtection", DataTypeId.dtInteger, true),
            objAlwaysView.CurrentFrameCulture.NumberFormat);
            
            if ((nCheckValue_Hw_Sw == 1) || (nCheckHw == 1)) 
            {
                bLocked = true;
            }
            return bLocked;
        }

        /// <summary>
        /// Reads one value on demand. The item is registered if the collection does not have it,
        /// read, and then unregistered again, even when it was registered before this call.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Returned unchanged when the name is empty, the collection is null, or a
            // NullReferenceException occurs.
            object objectValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objDtgItems != null)
                {
                    if (objDtgItems.GetItemByName(objectName) == null)
                    {
                        objDtgItems.Register(dataType, objectName, blnShadow, DTGSVItemType.idtgsvItemControlled);
                    }
                    objectValue = objDtgItems.GetItemCurrentValue(objectName);
                    objDtgItems.UnRegister(objDtgItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - General", ex.Message);
            }
            return objectValue;
        }
        /// <summary>
        /// The calibration did not start: communication is no longer active and no calibration is in
        /// progress.
        /// </summary>
        private void ReleaseBusy()
        {
            Helper.AlwaysView.CommunicationActive = false;
            DTGItems.PutItemValue("dummy_CalInProgress", false);
        }
        /// <summary>
        /// Used when GetLockState reports protection. It shows the translated DTM_CAL_WRITEPROT_MSG
        /// in an information box with one OK button.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string sMessage = string.Empty;
            sMessage = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            // This clears the CommunicationActive flag that btnStartCal_Click set, because the flow
            // stops here.
            Helper.AlwaysView.CommunicationActive = false;
            // dummy_CalInProgress is not reset here, unlike in ReleaseBusy.
            objDlg.DTGMessageBox(sMessage, MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO DTM ACA592-xx HART",
                string.Empty, 0);
        }
        /// <summary>
        /// Runs after the read sequence has refreshed the values. Write protection is checked
        /// first; only then is the stored calibration status used to choose between starting the
        /// calibration and asking the host for another page.
        /// </summary>
        private void PerformPVSpanCalOperation()
        {
            bool blnLock = GetLockState();
            if (blnLock)
            {
                DisplayMessagenAbort();
                return;
            }
            // double check if the any Active Sequence (CalibrationStatus != 0 &&  calibrationMode !=0) -> display warning and step back (Status/Mode korrigieren - Selection Screen)

            UInt16 cal_status = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true),
                    objCurrentCultureInfo.NumberFormat);

            // Status 0, 7, 8 and 11 start the calibration. Any other value, for example 3, takes
            // the default branch and raises OnShowGUI with AutoBuffCal_NoSecSeq_SC.
            switch (cal_status)
            {
                case 0:
                case 7:
                case 8:
                case 11:
                    StartPVSpanCalibration();
                    break;
                default:
                    // When no handler is attached, the default branch does nothing further.
                    if (OnShowGUI != null)
                    {
                        if (this.InvokeRequired == true)
                        {
                            MethodInvoker mi = delegate
                            {
                                OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq_SC", false));
                            };
                            this.BeginInvoke(mi);
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq_SC", false));
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Procedure to start a calibration:
        /// sets the calibration status to active and the calibration mode,
        /// then starts the sequence that writes both to the device.
        /// </summary>
        private void StartPVSpanCalibration()
        {
            UInt16 i_Current_CalStatus;
            UInt16 i_Current_CalMode;


            i_Current_CalStatus = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true),
                    objCurrentCultureInfo.NumberFormat);
            i_Current_CalMode = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationMode", true),
                    objCurrentCultureInfo.NumberFormat);

            // Status 1 and mode 7 are stored in the collection first; the write sequence started
            // below is what sends them to the device.
            DTGItems.PutItemValue("calibrationStatus", 1);
            DTGItems.PutItemValue("calibrationMode", 7);


            i_Current_CalStatus = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true),
                    objCurrentCultureInfo.NumberFormat);
            i_Current_CalMode = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationMode", true),
                    objCurrentCultureInfo.NumberFormat);
            // The write sequence is started on the UI thread, because ExecuteWriteSequence may
            // show dialogs.
            if (this.InvokeRequired == true)
            {
                MethodInvoker mi = delegate
                {
                    ExecuteWriteSequence("WriteCalModeStatus");
                };
                this.BeginInvoke(mi);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus");
            }
        }

        /// <summary>
        /// Works like ExecuteSequence but stores the sequence in seqWriteSequence and attaches
        /// seqWriteSequence_SequenceStateChanged. The outcome codes, dialogs and busy release
        /// follow the same rules, and an empty name again returns ERR_FALSE without releasing
        /// anything.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {

            GeneralCodes nResult = GeneralCodes.ERR_FALSE;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // A failed registration ends the calibration attempt and clears both busy marks.
                seqWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqWriteSequence == null)
                {
                    ReleaseBusy();
                    return nResult;
                }
                seqWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqWriteSequence_SequenceStateChanged);
                Helper.CurrentSequenceName = strSequenceName;
                nResult = seqWriteSequence.Force();
                if (nResult != GeneralCodes.ERR_NO_ERROR)
                {
                    if (nResult == GeneralCodes.ERR_NO_CHANGES)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    }
                    else
                        if (nResult == GeneralCodes.ERR_SEQ_ALREADY_RUNNING)
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                        }
                        else
                        {
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Error in Starting Sequence");
                        }
                    // A sequence that did not start leaves the view no longer busy; one already
                    // running goes on.
                    if (nResult != GeneralCodes.ERR_SEQ_ALREADY_RUNNING)
                        ReleaseBusy();
                }

            }
            return nResult;
        }
        /// <summary>
        /// Same two-step pattern as the read handler, with its own flags. A READY after a write
        /// unregisters the sequence and asks the host for the AutoBuffCal_RAC page. A READY after a
        /// read only adjusts and unregisters.
        /// </summary>
        private void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_AFTER_WRITE:
                        bWriteStateActive = true;
                        bWWriteSequence = true;
                        break;

                    case Sequence.SEQ_AFTER_READ:
                        bWriteStateActive = true;
                        bWReadSequence = true;
                        break;

                    case Sequence.SEQ_READY:
                        DebugTrace.LogError(strComponentName, "Seq Ready State*************************jdoe ***************************");
                        if (bWriteStateActive == true)
                        {
                            bWriteStateActive = false;

                            // Checked before bWReadSequence, so a write result takes priority when
                            // both flags are set.
                            if (bWWriteSequence == true)
                            {
                                sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);
                                //Raise the event carefully by passing which button has been clicked
                                if (null != OnShowGUI)
                                {
                                    // The host is notified on the UI thread, because the page
                                    // change affects controls.
                                    if (this.InvokeRequired == true)
                                    {
                                        MethodInvoker mi = delegate
                                        {
                                            OnShowGUI(this, new CalEventArgs("AutoBuffCal_RAC", false));
                                        };
                                        this.BeginInvoke(mi);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("AutoBuffCal_RAC", false));
                                    }
                                  
                                }

                            }
                            else
                                if (bWReadSequence == true)
                                {
                                    // The read branch clears its own flag before the adjust, so
                                    // the same READY does not repeat it.
                                    bWReadSequence = false;
                                    seqWriteSequence.Adjust();
                                    DebugTrace.LogError(strComponentName, " Called Adjust *************************jdoe ***************************");
                                    sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);
                                }
                        }

                        break;

                }
                // As in the read handler, every state except READY requests an abort, including
                // the AFTER states whose flags were just set.
                if (e.SeqState != Sequence.SEQ_READY && seqWriteSequence != null)
                {
                    //// Action shoud be taken to move the sequence into the "READY" state 
                    DebugTrace.LogError(strComponentName, " Sequence state is not ready *************************jdoe ***************************");

                    seqWriteSequence.DOAction(Sequence.SEQ_ACTION_ABORT);
                }

            }
            catch (Exception objEx)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Unstableinput " + objEx.Message);
                if (e.SeqState != Sequence.SEQ_READY && seqWriteSequence != null)
                {
                    ////Action shoud be taken to move the sequence into the "READY" state
                    seqWriteSequence.DOAction(Sequence.SEQ_ACTION_ABORT);
                }

            }

        }
        #endregion

        /// <summary>
        /// Designer container released in Dispose when it exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSpanCal;
        private System.Windows.Forms.Button btnStartCal;
        private DTGLabel dtgLblStartCal;

        /// <summary>
        /// Called with disposing true from Dispose() and with false from the finalizer; only the
        /// first releases managed components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the group box holding the label and start button, and wires the button's Click
        /// event. The texts set here are resource keys that ApplyResources replaces with translated
        /// strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSpanCal = new System.Windows.Forms.GroupBox();
            this.dtgLblStartCal = new DTGLabel();
            this.btnStartCal = new System.Windows.Forms.Button();
            this.grpSpanCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSpanCal
            // 
            this.grpSpanCal.Controls.Add(this.dtgLblStartCal);
            this.grpSpanCal.Controls.Add(this.btnStartCal);
            this.grpSpanCal.Location = new System.Drawing.Point(17, 12);
            this.grpSpanCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpSpanCal.Name = "grpSpanCal";
            this.grpSpanCal.Size = new System.Drawing.Size(533, 54);
            this.grpSpanCal.TabIndex = 14;
            this.grpSpanCal.TabStop = false;
            this.grpSpanCal.Text = "DTM_PV_SPAN_CAL1";
            // 
            // dtgLblStartCal
            // 
            this.dtgLblStartCal.AllowDrop = true;
            this.dtgLblStartCal.Caption = "DTM_PV_SPAN_CAL";
            this.dtgLblStartCal.LabelTextID = "";
            this.dtgLblStartCal.Location = new System.Drawing.Point(9, 20);
            this.dtgLblStartCal.Name = "dtgLblStartCal";
            this.dtgLblStartCal.ObjectNameLabel = "";
            this.dtgLblStartCal.SetPrecision = 2;
            this.dtgLblStartCal.Size = new System.Drawing.Size(139, 24);
            this.dtgLblStartCal.TabIndex = 55;
            this.dtgLblStartCal.Text = "DTM_PV_SPAN_CAL";
            this.dtgLblStartCal.ToolTipTextID = "";
            // 
            // btnStartCal
            // 
            this.btnStartCal.Location = new System.Drawing.Point(154, 17);
            this.btnStartCal.Name = "btnStartCal";
            this.btnStartCal.Size = new System.Drawing.Size(65, 27);
            this.btnStartCal.TabIndex = 48;
            this.btnStartCal.Text = "DTM_START";
            this.btnStartCal.UseVisualStyleBackColor = true;
            this.btnStartCal.Click += new System.EventHandler(this.btnStartCal_Click);
            // 
            // StartPVSpanCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpSpanCal);
            this.Name = "StartAutoBuffCal";
            this.Size = new System.Drawing.Size(593, 79);
            this.grpSpanCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
