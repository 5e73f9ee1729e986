using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Common part of the calibration pages that the Calibration view registers as views: the item
    /// collection and sequence manager made in SetAppletItemManagRef, sequence runs, the
    /// write-protection check and the start / result steps of a calibration, done the way
    /// StartPVSpanCal does them.
    /// </summary>
    public class CalPage : UserControl, IView
    {
        protected IAlwaysView objAlwaysView;
        protected IDlg objDlg;
        protected DTGSVItems objDtgItems;
        protected DTGSequenceManager sequenceManager;
        protected CultureInfo objCurrentCultureInfo = CultureInfo.InvariantCulture;
        protected string strComponentName = "Calibration";

        /// <summary>
        /// The start page of the procedure that runs; its result and busy pages lead back to it.
        /// </summary>
        internal static string StartPage = "DTM_PV_SPAN_CAL";

        /// <summary>Asks the Calibration view to show the named page or step.</summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>Calibration hands itself to some of its pages; no page uses it.</summary>
        internal Calibration SetParent
        {
            set { }
        }

        #region IView

        public ViewResult Show()
        {
            return ViewResult.CONTINUE;
        }

        public ViewResult Hide()
        {
            return ViewResult.CONTINUE;
        }

        public ViewResult Destroy()
        {
            if (objDtgItems != null)
                objDtgItems.Dispose();
            return ViewResult.CONTINUE;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (objDtgItems == null)
                return ViewResult.CONTINUE;
            DTGSVItem objItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null)
                return ViewResult.CONTINUE;
            // Items that belong to a sequence are passed on to it, as in StartPVSpanCal.
            DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
            if (objSequence != null)
                objSequence.RaiseEvent(objItem.ItemName, objDtgItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
            string strName = objItem.ItemName;
            Post(delegate { ItemChanged(strName); });
            return ViewResult.CONTINUE;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objCurrentCultureInfo = objAlwaysView.CurrentFrameCulture;
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(objDtgItems);
            objDlg = Dlg.GetInstance;
            RegisterItems();
            return ViewResult.CONTINUE;
        }

        #endregion

        /// <summary>
        /// Lays out a step page: a group box holding the step's text (if any) and one button below it.
        /// </summary>
        internal static void LayoutStep(UserControl page, GroupBox grp, Label lbl, Button btn, string strButtonName, EventHandler click)
        {
            page.SuspendLayout();
            grp.Name = "grpStep";
            grp.Location = new System.Drawing.Point(17, 12);
            grp.Size = new System.Drawing.Size(533, 130);
            if (lbl != null)
            {
                lbl.Name = "lblStep";
                lbl.Location = new System.Drawing.Point(9, 20);
                lbl.Size = new System.Drawing.Size(515, 60);
                grp.Controls.Add(lbl);
            }
            btn.Name = strButtonName;
            btn.Location = new System.Drawing.Point(9, 90);
            btn.Size = new System.Drawing.Size(75, 27);
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            grp.Controls.Add(btn);
            page.Controls.Add(grp);
            page.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            page.Size = new System.Drawing.Size(559, 160);
            page.ResumeLayout(false);
        }

        /// <summary>
        /// Lays out one row of a value page: the label and the value's text box, named after the item.
        /// </summary>
        internal static TextBox LayoutRow(GroupBox grp, Label lbl, string strItemName, int nRow)
        {
            TextBox txt = new TextBox();
            lbl.Name = "lbl_" + strItemName;
            lbl.Location = new System.Drawing.Point(9, 23 + nRow * 30);
            lbl.Size = new System.Drawing.Size(220, 20);
            txt.Name = "txt_" + strItemName;
            txt.Location = new System.Drawing.Point(235, 20 + nRow * 30);
            txt.Size = new System.Drawing.Size(100, 20);
            grp.Controls.Add(lbl);
            grp.Controls.Add(txt);
            return txt;
        }

        /// <summary>Registers the items the page reads or writes.</summary>
        protected virtual void RegisterItems()
        {
        }

        /// <summary>Runs on the page's thread after a registered item changed.</summary>
        protected virtual void ItemChanged(string strItemName)
        {
        }

        /// <summary>Raises the page's OnShowGUI with the given page or step name.</summary>
        protected virtual void ShowStep(string strControlName)
        {
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }

        protected void RegisterItem(DataTypeId dataType, string strItemName)
        {
            if (objDtgItems.Register(dataType, strItemName, false, DTGSVItemType.idtgsvItemControlled) == null)
                DebugTrace.LogError(strComponentName, "Failed to register " + strItemName);
        }

        protected double GetValue(string strItemName)
        {
            return Convert.ToDouble(objDtgItems.GetItemCurrentValue(strItemName), objCurrentCultureInfo.NumberFormat);
        }

        protected void Post(MethodInvoker mi)
        {
            if (InvokeRequired)
                BeginInvoke(mi);
            else
                mi();
        }

        /// <summary>
        /// Registers and forces a sequence; when it is back in READY after running, a read
        /// is adjusted (its values become the current values), the sequence is unregistered and next
        /// runs on the page's thread. A command the device refused aborts the sequence once the record
        /// manager has reported it; then a calibration step shows strStopStep instead of going on (its
        /// start page before the calibration runs on the device, its error page while it runs), and a
        /// page outside a calibration (no strStopStep) goes on with next.
        /// </summary>
        protected GeneralCodes RunSequence(string strSequenceName, MethodInvoker next, string strStopStep = null)
        {
            DTGSequence seq = sequenceManager.RegisterSequence(strSequenceName, 0);
            if (seq == null)
                return GeneralCodes.ERR_FALSE;
            // A forced sequence runs at once, so its first READY ends it (also when a refused command
            // transferred nothing); the READY after Adjust is not.
            bool bStateActive = true;
            bool bRead = false;
            bool bRefused = false;
            // The record manager reports the refusal, but aborts only the always-view's own sequences.
            EventHandler<AbortSeqEventArgs> aborted = delegate(object sender, AbortSeqEventArgs e)
            {
                if (e.SequenceName == strSequenceName)
                {
                    bRefused = true;
                    seq.DOAction(Sequence.ABORT);
                }
            };
            objAlwaysView.OnAbortSequence += aborted;
            seq.SequenceStateChanged += delegate(object sender, SequenceStateEventArgs e)
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_AFTER_READ:
                        bRead = true;
                        break;
                    case Sequence.SEQ_READY:
                        if (bStateActive)
                        {
                            bStateActive = false;
                            if (bRead)
                                seq.Adjust();
                            sequenceManager.UnRegisterSequence(seq.Identifier);
                            objAlwaysView.OnAbortSequence -= aborted;
                            if (bRefused && strStopStep != null)
                                Post(delegate { ShowStep(strStopStep); });
                            else if (next != null)
                                Post(next);
                        }
                        break;
                }
                // Every other state is acknowledged so the sequence goes on, as the always-view does.
                if (e.SeqState != Sequence.SEQ_READY)
                    seq.DOAction(Sequence.RUN);
            };
            // The record manager reports a device's error answer for the sequence named here, as
            // IAlwaysView.StartSequence sets it.
            Helper.CurrentSequenceName = strSequenceName;
            GeneralCodes nResult = seq.Force();
            if (nResult != GeneralCodes.ERR_NO_ERROR)
            {
                sequenceManager.UnRegisterSequence(seq.Identifier);
                objAlwaysView.OnAbortSequence -= aborted;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Error in Starting Sequence " + strSequenceName);
            }
            return nResult;
        }

        /// <summary>Shows the items' current values in their text boxes.</summary>
        protected void ShowValues(string[] strItemNames, TextBox[] txtValues)
        {
            for (int i = 0; i < strItemNames.Length; i++)
                txtValues[i].Text = GetValue(strItemNames[i]).ToString(objCurrentCultureInfo.NumberFormat);
        }

        /// <summary>
        /// Puts the values entered in the text boxes into the items and lets the always-view check
        /// the data set (VerifyDataset); text that is no number or a value out of range is refused:
        /// the old values are put back and the user is told.
        /// </summary>
        protected bool PutEnteredValues(string[] strItemNames, TextBox[] txtValues)
        {
            double[] dblNew = new double[strItemNames.Length];
            bool bValid = true;
            for (int i = 0; i < strItemNames.Length; i++)
                bValid &= double.TryParse(txtValues[i].Text, NumberStyles.Float, objCurrentCultureInfo.NumberFormat, out dblNew[i]);
            if (bValid)
            {
                double[] dblOld = new double[strItemNames.Length];
                for (int i = 0; i < strItemNames.Length; i++)
                {
                    dblOld[i] = GetValue(strItemNames[i]);
                    objDtgItems.PutItemValue(strItemNames[i], dblNew[i]);
                }
                bValid = ((IDTMStartAlwaysCallback)objAlwaysView).VerifyDataset();
                if (!bValid)
                {
                    for (int i = 0; i < strItemNames.Length; i++)
                        objDtgItems.PutItemValue(strItemNames[i], dblOld[i]);
                }
            }
            if (!bValid)
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString(MessageId.DTM_MBOX_INVALID_DATA), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0,
                    objAlwaysView.LoadResString(ResourceStrings.DTM_INVALID_DATA), string.Empty, 0);
                ShowValues(strItemNames, txtValues);
            }
            return bValid;
        }

        /// <summary>The device is locked if its hardware or software write protection is 1.</summary>
        protected bool GetLockState()
        {
            return 1 == Convert.ToInt32(GetObjectValue("hwWriteProtection"), objCurrentCultureInfo.NumberFormat)
                || 1 == Convert.ToInt32(GetObjectValue("swWriteProtection"), objCurrentCultureInfo.NumberFormat);
        }

        private object GetObjectValue(string strItemName)
        {
            if (objDtgItems.GetItemByName(strItemName) == null)
                objDtgItems.Register(DataTypeId.dtInteger, strItemName, true, DTGSVItemType.idtgsvItemControlled);
            object objValue = objDtgItems.GetItemCurrentValue(strItemName);
            objDtgItems.UnRegister(objDtgItems.GetItemByName(strItemName));
            return objValue;
        }

        /// <summary>Items used by StartCalibration, ShowResult and EndCalibration.</summary>
        protected void RegisterCalibrationItems()
        {
            RegisterItem(DataTypeId.dtInteger, "calibrationStatus");
            RegisterItem(DataTypeId.dtInteger, "calibrationMode");
            RegisterItem(DataTypeId.dtInteger, "calibrationErrorValue");
            RegisterItem(DataTypeId.dtbool, "dummy_CalInProgress");
        }

        /// <summary>
        /// Starts a calibration as StartPVSpanCal does: reads the calibration state; a write-protected
        /// device gets the message and nothing is written; an idle device (status 0, 7, 8 or 11) gets
        /// status 1 and the mode, then nextStep is shown; a calibration already running shows busyStep
        /// (or, without one, a message).
        /// </summary>
        protected void StartCalibration(string strStart, int nMode, string strNextStep, string strBusyStep)
        {
            StartPage = strStart;
            Helper.AlwaysView.CommunicationActive = true;
            objDtgItems.PutItemValue("dummy_CalInProgress", true);
            RunSequence("ReadCalModeStatus", delegate
            {
                if (GetLockState())
                {
                    EndWithMessage("DTM_CAL_WRITEPROT_MSG");
                    return;
                }
                switch (Convert.ToInt32(GetValue("calibrationStatus")))
                {
                    case 0:
                    case 7:
                    case 8:
                    case 11:
                        objDtgItems.PutItemValue("calibrationStatus", 1);
                        objDtgItems.PutItemValue("calibrationMode", nMode);
                        RunSequence("WriteCalModeStatus", delegate { ShowStep(strNextStep); }, strStart);
                        break;
                    default:
                        // A calibration without a busy page tells the user in a message instead.
                        if (strBusyStep == null)
                            EndWithMessage("DTM_CAL_BUSY");
                        else
                            ShowStep(strBusyStep);
                        break;
                }
            }, strStart);
        }

        /// <summary>
        /// Reads the calibration progress and result and shows the result page for the device's
        /// result code (0 success, 1 unstable input, others error).
        /// </summary>
        protected void ShowResult()
        {
            RunSequence("ReadCalProgressAndError", delegate
            {
                switch ((Constants.ENM_CAL_ERR_VAL)Convert.ToInt32(GetValue("calibrationErrorValue")))
                {
                    case Constants.ENM_CAL_ERR_VAL.CAL_RESULT_NO_FAILURE:
                        ShowStep("sC_Success1");
                        break;
                    case Constants.ENM_CAL_ERR_VAL.CAL_RESULT_FAIL_UNSTABLE_INPUT:
                        ShowStep("sC_UnstableInput1");
                        break;
                    default:
                        ShowStep("sC_Error1");
                        break;
                }
            }, "sC_Error1");
        }

        /// <summary>
        /// Ends the calibration: status and mode back to 0 on the device, then the start page again.
        /// </summary>
        protected void EndCalibration()
        {
            objDtgItems.PutItemValue("calibrationStatus", 0);
            objDtgItems.PutItemValue("calibrationMode", 0);
            objDtgItems.PutItemValue("dummy_CalInProgress", false);
            RunSequence("WriteCalModeStatus", delegate
            {
                Helper.AlwaysView.CommunicationActive = false;
                ShowStep(StartPage);
            });
        }

        /// <summary>Shows a message and stops the flow without writing anything.</summary>
        protected void EndWithMessage(string strMessageId)
        {
            objDtgItems.PutItemValue("dummy_CalInProgress", false);
            Helper.AlwaysView.CommunicationActive = false;
            objDlg.DTGMessageBox(objAlwaysView.LoadResString(strMessageId), MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0,
                objAlwaysView.LoadResString("DTM_CALIBRATION"), string.Empty, 0);
        }
    }
}
