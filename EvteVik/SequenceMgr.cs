using System;
using System.Threading;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// Class for Sequence Manager.
    /// </summary>
    internal sealed class SequenceMgr
    {
        /// <summary>
        /// Component name for debug logs.
        /// </summary>
        private string strComponentName = "Start Always View - Sequence Manager";

        /// <summary>
        /// Store the instance of SequenceManger.
        /// </summary>
        private DTGSequenceManager objSeqMgr;

        /// <summary>
        /// Store the instance of Parameterize Download sequence.
        /// </summary>
        private DTGSequence objParameterizeDownload;

        /// <summary>
        /// Store the instance of Easy setup Download sequence.
        /// </summary>
        private DTGSequence objEasySetupDownload;

        /// <summary>
        /// Store the instance of Identify Download sequence.
        /// </summary>
        private DTGSequence objIdentifyDownload;

        /// <summary>
        /// Store the instance of Write Protection Download sequence.
        /// </summary>
        private DTGSequence objWriteProtectionDownload;

        /// <summary>
        /// Store the instance of Read User Curve sequence.
        /// </summary>
        private DTGSequence objReadUserCurve;

        /// <summary>
        /// Store the instance of Write user curve sequence.
        /// </summary>
        private DTGSequence objWriteUserCurve;

        /// <summary>
        /// Store the instance of Simulation Download sequence.
        /// </summary>
        private DTGSequence objSimulationDownload;

        /// <summary>
        /// Flag to check Write Sequence Active.
        /// </summary>
        private bool blnWriteActive = false;

        /// <summary>
        /// Store the instance of Write Diagnostic Simulation sequence.
        /// </summary>
        private DTGSequence objWriteDiagSimulation;

        /// <summary>
        /// Store the instance of Conditional Upload sequence.
        /// </summary>
        private DTGSequence objConditionalUpload = null;

        /// <summary>
        /// Flag to check Read Active state for Conditional Upload.
        /// </summary>
        private bool blnReadActive = false;

        /// <summary>
        /// Flag to check Adjust Sequence Active.
        /// </summary>
        private bool blnAdjustActive = false;

        /// <summary>
        /// Flag to check Adjust Completed.
        /// </summary>
        private bool blnAdjustComplete = false;

        /// <summary>
        /// Event Handler for FDT Manager Call-Back.
        /// </summary>
        public event EventHandler<CustomEventArgs> OnFDTManagerCallback;

        /// <summary>
        /// Store the instance of Upload sequence.
        /// </summary>
        private DTGSequence objParameterizeUpload = null;

        /// <summary>
        /// Store the instance of ParameterizeRead back sequence.
        /// </summary>
        private DTGSequence objParameterizeReadback;

        /// <summary>
        /// Constructor for Sequence Manager class. Set Sequence manager instance.
        /// </summary>
        /// <param name="seqMgr">Instance of Sequence Manager.</param>
        public SequenceMgr(DTGSequenceManager seqMgr)
        {
            // The sequences themselves are not created here. Register must run before any sequence
            // events arrive.
            this.objSeqMgr = seqMgr;
            this.objConditionalUpload = null;
        }

        /// <summary>
        /// function to register all the sequences used in the UI. 
        /// </summary>
        public void Register()
        {
            // All write sequences share one handler. It uses Helper.CurrentSequenceName rather
            // than the sender to find which sequence finished.
            objIdentifyDownload = objSeqMgr.RegisterSequence("Identify_Download", 0);
            objIdentifyDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objWriteUserCurve = objSeqMgr.RegisterSequence("DownloadUserCurve", 0);
            objWriteUserCurve.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objWriteProtectionDownload = objSeqMgr.RegisterSequence("WriteSoftwareWriteProtection_139", 0);
            objWriteProtectionDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objSimulationDownload = objSeqMgr.RegisterSequence("fixed_Output_value_Write", 0);
            objSimulationDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            // The upload gets its own handler because its completion has two stages: a Ready after
            // reading, which triggers Adjust, and a second Ready after Adjust.
            objParameterizeUpload = objSeqMgr.RegisterSequence("PARAMETERIZE_UPLOAD", 0);
            objParameterizeUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objParameterizeUpload_SequenceStateChanged);
        }
        /// <summary>
        /// function to handle download sequence complete.
        /// </summary>
        /// <param name="sender">instance of sender.</param>
        /// <param name="e">SequenceStateEventArgs which contains the state of sequence.</param>
        private void queuedownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            DTGSequence objSeq = null;
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Running:
                    case Sequence.Activated:
                        {
                            // Marks that a write has really run, so only the Ready that follows it
                            // does the completion work.
                            blnWriteActive = true;
                            break;
                        }
                    case Sequence.Ready:
                        {


                            if (blnWriteActive)
                            {
                                blnWriteActive = false;
                                // Messages collected during the write are joined into one text,
                                // e.g. "A ;; B ;; ", and shown only when the view's suppress
                                // setting returns true.
                                if (Helper.AlwaysView.GetSupressResponseMessageVal() && Helper.ResponseMessages.Count > 0)
                                {
                                    string msg = string.Empty;
                                    foreach (string strResponse in Helper.ResponseMessages)
                                    {
                                        msg += strResponse + " ;; ";
                                    }
                                    this.strMessage = msg;
                                    if (!string.IsNullOrEmpty(strMessage))
                                    {
                                        // The dialog is shown on a separate thread so this state
                                        // callback returns without waiting for the user.
                                        MessageBoxThread();

                                    }
                                    //the response messages should happen for only one sequence
                                    //after the messages has been handled the list should be reset
                                    Helper.ResponseMessages.Clear();
                                }
                                DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);

                                // The finished sequence is found by the name saved when it was
                                // started, and the name is then cleared so it cannot be handled
                                // twice.
                                objSeq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                                Helper.CurrentSequenceName = string.Empty;

                                if (objSeq == null)
                                    return;

                                string strFinishedSeqName = objSeq.Identifier;
                                // A parameterize download and a write protection write are
                                // chained. Whichever finishes first starts the other, and
                                // ParameterizeDownloadFinish guards the second Ready so it does
                                // not start the first one again.
                                if (strFinishedSeqName == "PARAMETERIZE_DOWNLOAD" || strFinishedSeqName == "WriteSoftwareWriteProtection_139")
                                {
                                    if (!Helper.AlwaysView.ParameterizeDownloadFinish)
                                    {
                                        Helper.AlwaysView.ParameterizeDownloadFinish = true;

                                        string SeqName = string.Empty;
                                        if (strFinishedSeqName.Equals("WriteSoftwareWriteProtection_139", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            SeqName = "PARAMETERIZE_DOWNLOAD";
                                        }
                                        else
                                        {
                                            SeqName = "WriteSoftwareWriteProtection_139";
                                        }

                                        Helper.CurrentSequenceName = SeqName;
                                        DTGSequence objNextSequence = objSeqMgr.GetSequenceByIdentifier(SeqName);
                                        GeneralCodes Status = GeneralCodes.Success;

                                        if (objNextSequence != null)
                                        {
                                            Status = objNextSequence.Start();
                                        }
                                        // Communication is marked inactive even when the next
                                        // sequence started, and the chained sequence marks it
                                        // again through its own events.
                                        Helper.AlwaysView.CommunicationActive = false;

                                        if (Status != GeneralCodes.Success)
                                        {
                                            // If the chained start failed, the name is cleared so
                                            // its Ready is not taken for a running sequence.
                                            Helper.CurrentSequenceName = string.Empty;
                                            DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                                        }
                                    }
                                    else
                                    {
                                        // After the second step of the chain, the values are read
                                        // back from the device.
                                        Helper.AlwaysView.StartSequence("PARAMETERIZE_READBACK");
                                    }
                                    // If PARAMETERIZE_DOWNLOAD was just started it still needs the
                                    // limit update, so UpdateLimits is reset only in the other
                                    // cases.
                                    if (!Helper.CurrentSequenceName.Equals("PARAMETERIZE_DOWNLOAD"))
                                        Helper.AlwaysView.UpdateLimits = false;
                                    Helper.AlwaysView.AlteredManTempSetPt = false;
                                }
                                if (Helper.AlwaysView.CommunicationActive)
                                    Helper.AlwaysView.CommunicationActive = false;
                            }

                            break;
                        }
                }

                // objSeq is set only inside the Ready branch, so this test never passes. The
                // invalidation runs only from the catch block.
                if (e.SeqState != Sequence.Ready && objSeq != null)
                {
                    objSeq = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                    if (objSeq != null)
                    {
                        objSeq.DOAction(Sequence.Invalidated);
                    }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + ex.Message);
                if (e.SeqState != Sequence.Ready && objSeq != null)
                {
                    objSeq.DOAction(Sequence.Invalidated);
                }
            }
        }

        /// <summary>
        /// function to handle sequence state changes for upload.
        /// </summary>
        /// <param name="sender">instance of Sender.</param>
        /// <param name="e">Instance of Sequence state changed event.</param>
        private void OnUploadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Activated:
                        {
                            blnReadActive = true;
                            break;
                        }
                    case Sequence.Ready:
                        {

                            // The first Ready after activation ends the read and calls Adjust.
                            // blnAdjustActive keeps a Ready raised during Adjust from entering
                            // this branch again.
                            if (blnReadActive && !blnAdjustActive)
                            {
                                blnReadActive = false;
                                // Set before Adjust so that the next Ready is handled as the end
                                // of the adjust step.
                                blnAdjustComplete = true;
                                blnAdjustActive = true;
                                DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);
                                Helper.CurrentSequenceName = string.Empty;
                                objConditionalUpload.Adjust();
                                blnAdjustActive = false;

                            }
                            else if (blnAdjustComplete)
                            {
                                blnAdjustComplete = false;
                                if (objConditionalUpload.Identifier == "PARAMETERIZE_UPLOAD")
                                {
                                    // Raise call-back to refresh FDT Application.
                                    if (OnFDTManagerCallback != null)
                                    {
                                        OnFDTManagerCallback(this, new CustomEventArgs());
                                    }
                                }
                                objSeqMgr.UnRegisterSequence(objConditionalUpload.Identifier);
                            }
                            break;
                        }
                }
                // Any state other than Ready, including Running, invalidates the conditional
                // upload, because this runs after the switch for every event.
                if (e.SeqState != Sequence.Ready && objConditionalUpload != null)
                {
                    objConditionalUpload.DOAction(Sequence.Invalidated);
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + ex.Message);
                if (e.SeqState != Sequence.Ready && objConditionalUpload != null)
                {
                    objConditionalUpload.DOAction(Sequence.Invalidated);
                }
            }
        }

        void objParameterizeUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Activated:
                        {
                            blnReadActive = true;
                            break;
                        }
                    case Sequence.Ready:
                        {

                            // Follows the same two-stage Ready handling as the conditional upload,
                            // and it also shows the collected messages after Adjust. It keeps
                            // Helper.CurrentSequenceName, which AlwaysView's own handler of this
                            // sequence still reads after its Adjust to report the upload completed.
                            if (blnReadActive && !blnAdjustActive)
                            {
                                blnReadActive = false;
                                blnAdjustComplete = true;
                                blnAdjustActive = true;
                                DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);
                                objParameterizeUpload.Adjust();
                                blnAdjustActive = false;

                                if (Helper.AlwaysView.GetSupressResponseMessageVal() && Helper.ResponseMessages.Count > 0)
                                {
                                    string msg = string.Empty;
                                    foreach (string strResponse in Helper.ResponseMessages)
                                    {
                                        msg += strResponse + " ;; ";
                                    }
                                    this.strMessage = msg;
                                    if (!string.IsNullOrEmpty(strMessage))
                                    {
                                        MessageBoxThread();

                                    }
                                    //the response messages should happen for only one sequence
                                    //after the messages has been handled the list should be reset
                                    Helper.ResponseMessages.Clear();
                                }
                            }
                            else if (blnAdjustComplete)
                            {
                                blnAdjustComplete = false;
                                if (objParameterizeUpload.Identifier == "PARAMETERIZE_UPLOAD")
                                {
                                    // Raise call-back to refresh FDT Application.
                                    if (OnFDTManagerCallback != null)
                                    {
                                        OnFDTManagerCallback(this, new CustomEventArgs());
                                    }
                                }
                                // Unlike the conditional upload, this sequence stays registered
                                // because Register created it once for reuse.
                                Helper.AlwaysView.UpdateLimits = false;
                            }
                            break;
                        }
                }
                // Every non-Ready state, Activated included, invalidates the upload once the
                // switch is done.
                if (e.SeqState != Sequence.Ready && objParameterizeUpload != null)
                {
                    objParameterizeUpload.DOAction(Sequence.Invalidated);
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + ex.Message);
                if (e.SeqState != Sequence.Ready && objParameterizeUpload != null)
                {
                    objParameterizeUpload.DOAction(Sequence.Invalidated);
                }
            }
        }

        Thread messageBoxThread = null;

        /// <summary>
        /// Each call starts a new thread, and the field keeps only the latest one. The thread is
        /// handed the text of strMessage at the call, so a later call cannot replace it.
        /// </summary>
        private void MessageBoxThread()
        {
            messageBoxThread = new Thread(new ParameterizedThreadStart(ShowMessageBox));
            messageBoxThread.Start(strMessage);

        }
        string strMessage = null;
        DialogResult result = DialogResult.None;
        private void ShowMessageBox(object message)
        {
            // The result is stored but only OK is offered, so it carries no choice.
            result = Dlg.GetInstance.DTGMessageBox((string)message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "Record Manager", string.Empty, 0);
        }
    }
}
